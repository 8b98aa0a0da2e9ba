using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace GE2RBSkillSimulator.Tests
{
    /// <summary>
    /// Drives the program's forms through their own controls and handlers.
    /// </summary>
    internal static class Ui
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        static Ui()
        {
            // The program looks the database up in the working directory, beside the exe.
            Environment.CurrentDirectory = Path.GetDirectoryName(typeof(FRMMain).Assembly.Location);
        }

        /// <summary>FRMMain as Program creates it, shown so that Load runs.</summary>
        public static FRMMain Main(string targetFile = "")
        {
            // The grid sorts skill names in the current culture; the tests expect the invariant one's order.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            var frm = new FRMMain(targetFile);
            frm.Show();
            Application.DoEvents();
            return frm;
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Members).GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, Members).Invoke(owner, args);
        }

        /// <summary>Picks the entry with this text, as a user does from the list.</summary>
        public static void Choose(object owner, string combo, string text)
        {
            var cmb = Get<ComboBox>(owner, combo);
            cmb.SelectedIndex = cmb.FindStringExact(text);
        }

        public static List<string> Items(ListControl list)
        {
            var items = list is ComboBox ? (System.Collections.IList)((ComboBox)list).Items : ((ListBox)list).Items;
            return items.Cast<object>().Select(list.GetItemText).ToList();
        }

        /// <summary>The visible cells of each row, joined by a space.</summary>
        public static List<string> Rows(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Where(c => c.Visible).Select(c => c.FormattedValue)))
                .ToList();
        }

        /// <summary>The colour and boldness that formatting gave one column, row by row.</summary>
        public static List<string> Looks(DataGridView grid, int column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r =>
            {
                var cell = r.Cells[column];
                // Reading the value runs the grid's CellFormatting.
                _ = cell.FormattedValue;
                var look = cell.Style.ForeColor.IsEmpty ? "" : cell.Style.ForeColor.Name;
                return cell.Style.Font != null && cell.Style.Font.Bold ? (look + " Bold").Trim() : look;
            }).ToList();
        }

        public static string TempPath(string name)
        {
            var dir = Path.Combine(Path.GetTempPath(), "ge2rb-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, name);
        }

        /// <summary>A .sav file holding these slots.</summary>
        public static string Sav(InputDto dto, string name = "build.sav")
        {
            var path = TempPath(name);
            using (var fs = new FileStream(path, FileMode.Create))
            {
                new XmlSerializer(typeof(InputDto)).Serialize(fs, dto);
            }
            return path;
        }

        /// <summary>Runs act on the first open form that matches, once the program waits for input.</summary>
        public static void OnShown(Func<Form, bool> match, Action<Form> act)
        {
            EventHandler idle = null;
            idle = (s, e) =>
            {
                var frm = Application.OpenForms.Cast<Form>().FirstOrDefault(match);
                if (frm == null)
                {
                    return;
                }
                Application.Idle -= idle;
                act(frm);
            };
            Application.Idle += idle;
        }

        /// <summary>Answers the next message boxes, in turn, with the buttons of these texts; the list gets their titles.</summary>
        public static List<string> Answer(params string[] buttons)
        {
            var titles = new List<string>();
            var answered = new List<Form>();
            Action<int> next = null;
            next = i => OnShown(f => f.GetType().Name == "MessageBoxForm" && !answered.Contains(f), f =>
            {
                answered.Add(f);
                titles.Add(f.Text);
                if (i + 1 < buttons.Length)
                {
                    next(i + 1);
                }
                f.Controls.OfType<Button>().First(b => b.Text == buttons[i]).PerformClick();
            });
            next(0);
            return titles;
        }

        /// <summary>Answers the next file dialog with this path; the list gets the name it proposed.</summary>
        public static List<string> SaveAs(string path)
        {
            var proposed = new List<string>();
            OnShown(f => f.GetType().Name == "DialogForm", f =>
            {
                var name = f.Controls.OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox));
                proposed.Add(name.Text);
                name.Text = path;
                f.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
            });
            return proposed;
        }
    }
}
