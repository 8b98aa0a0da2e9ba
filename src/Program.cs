/*
 * Entry point that enables visual styles and then allows only one running instance, using a mutex
 * named after the product. The instance that acquires the mutex opens the main form with the first
 * command-line argument, or an empty string. A later instance exits without opening any window.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace GE2RBSkillSimulator
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // 多重起動防止
            var mutex = new Mutex(false, Application.ProductName);

            if (mutex.WaitOne(0, false))
            {
                var param = (args.Length > 0 ? args[0] : string.Empty);

                // メインフォーム表示
                Application.Run(new FRMMain(param));
            }

            // Keeps the mutex reachable until the main form closes, so it cannot be collected
            // early.
            GC.KeepAlive(mutex);
            mutex.Close();
        }
    }
}
