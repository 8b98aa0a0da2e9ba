namespace GE2RBSkillSimulator
{
    partial class FRMVersion
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblCopyright = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblUrl1 = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblUrl2 = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(6, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(300, 23);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "アプリケーション名";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new System.Drawing.Point(6, 32);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(300, 23);
            this.lblVersion.TabIndex = 0;
            this.lblVersion.Text = "バージョン";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCopyright
            // 
            this.lblCopyright.Location = new System.Drawing.Point(6, 55);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(300, 23);
            this.lblCopyright.TabIndex = 0;
            this.lblCopyright.Text = "Copyright";
            this.lblCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOk
            // 
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOk.Location = new System.Drawing.Point(118, 173);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblUrl1
            // 
            this.lblUrl1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblUrl1.Location = new System.Drawing.Point(6, 78);
            this.lblUrl1.Name = "lblUrl1";
            this.lblUrl1.Size = new System.Drawing.Size(300, 23);
            this.lblUrl1.TabIndex = 2;
            this.lblUrl1.TabStop = true;
            this.lblUrl1.Text = "linkLabel1";
            this.lblUrl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUrl1.Click += new System.EventHandler(this.lblUrl_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 130);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(300, 40);
            this.label1.TabIndex = 0;
            this.label1.Text = "『GOD EATER/ゴッドイーター』および関連の商標は、\r\n株式会社バンダイナムコゲームスの商標または登録商標です。";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUrl2
            // 
            this.lblUrl2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblUrl2.Location = new System.Drawing.Point(6, 101);
            this.lblUrl2.Name = "lblUrl2";
            this.lblUrl2.Size = new System.Drawing.Size(300, 23);
            this.lblUrl2.TabIndex = 2;
            this.lblUrl2.TabStop = true;
            this.lblUrl2.Text = "linkLabel1";
            this.lblUrl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUrl2.Click += new System.EventHandler(this.lblUrl_Click);
            // 
            // FRMVersion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(310, 208);
            this.Controls.Add(this.lblUrl2);
            this.Controls.Add(this.lblUrl1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRMVersion";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "{0} のバージョン情報";
            this.Load += new System.EventHandler(this.FRMVersion_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FRMVersion_KeyDown);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblCopyright;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.LinkLabel lblUrl1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel lblUrl2;
    }
}
