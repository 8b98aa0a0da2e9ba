/*
 * Shows an about dialog and fills its labels at load time from the caller's title text and the
 * application's product version. The form title from the designer contains a {0} placeholder that
 * is filled with the parent text. The dialog closes on OK or Escape, and both link labels share
 * one click handler that opens their text.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace GE2RBSkillSimulator
{
    public partial class FRMVersion : Form
    {
        private string parentText = string.Empty;

        public FRMVersion(string _parentText)
        {
            InitializeComponent();
            // The parent text is stored so that the Load handler can fill the title and the
            // heading from it.
            this.parentText = _parentText;
        }

        private void FRMVersion_Load(object sender, EventArgs e)
        {
            // Formatting replaces the {0} placeholder, so running this a second time would find no
            // placeholder and leave the title unchanged.
            this.Text             = string.Format(this.Text, this.parentText);
            this.lblTitle.Text    = this.parentText;
            this.lblVersion.Text  = string.Format("Ver. {0}", Application.ProductVersion);
            this.lblCopyright.Text = "Copyright © 2015 Sample Author. All Rights Reserved.";
            this.lblUrl1.Text     = "http://author.example/";
            this.lblUrl2.Text     = "https://twitter.com/sample_author";
        }

        /// <summary>
        /// キー押下イベント
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void FRMVersion_KeyDown(object sender, KeyEventArgs e)
        {
            // ESCキーが押された時、フォームを閉じる
            if (e.KeyCode == Keys.Escape)
            {
                // KeyPreview is enabled, so the form receives Escape even when a child control has
                // focus.
                Close();
            }
        }

        /// <summary>
        /// OKボタン押下
        /// </summary>
        /// <param name="sender">インターフェース</param>
        /// <param name="e">イベント</param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void lblUrl_Click(object sender, EventArgs e)
        {
            var link = sender as LinkLabel;
            // If the sender is not a LinkLabel, the handler falls back to the first link's text.
            // Process.Start then opens that text with its associated program.
            Process.Start(link != null ? link.Text : this.lblUrl1.Text);
        }
    }
}
