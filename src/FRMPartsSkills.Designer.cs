namespace GE2RBSkillSimulator
{
    partial class FRMPartsSkills
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lbParts = new System.Windows.Forms.ListBox();
            this.bsParts = new System.Windows.Forms.BindingSource(this.components);
            this.dsGE2RB = new GE2RBSkillSimulator.DSGE2RB();
            this.dgvSkills = new System.Windows.Forms.DataGridView();
            this.skillIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skillNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skillTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.effectLevelDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsAllSkills = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.cmbSkills = new System.Windows.Forms.ComboBox();
            this.bsSkills = new System.Windows.Forms.BindingSource(this.components);
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bsParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGE2RB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSkills)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAllSkills)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSkills)).BeginInit();
            this.SuspendLayout();
            // 
            // lbParts
            // 
            this.lbParts.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbParts.DataSource = this.bsParts;
            this.lbParts.DisplayMember = "Name";
            this.lbParts.FormattingEnabled = true;
            this.lbParts.ItemHeight = 12;
            this.lbParts.Location = new System.Drawing.Point(11, 34);
            this.lbParts.Name = "lbParts";
            this.lbParts.Size = new System.Drawing.Size(200, 148);
            this.lbParts.TabIndex = 2;
            this.lbParts.ValueMember = "ID";
            this.lbParts.SelectedIndexChanged += new System.EventHandler(this.lbParts_SelectedIndexChanged);
            // 
            // bsParts
            // 
            this.bsParts.DataMember = "Parts";
            this.bsParts.DataSource = this.dsGE2RB;
            // 
            // dsGE2RB
            // 
            this.dsGE2RB.DataSetName = "DSGE2RB";
            this.dsGE2RB.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dgvSkills
            // 
            this.dgvSkills.AllowUserToAddRows = false;
            this.dgvSkills.AllowUserToDeleteRows = false;
            this.dgvSkills.AllowUserToResizeColumns = false;
            this.dgvSkills.AllowUserToResizeRows = false;
            this.dgvSkills.AutoGenerateColumns = false;
            this.dgvSkills.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSkills.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSkills.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSkills.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSkills.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.skillIDDataGridViewTextBoxColumn,
            this.skillNameDataGridViewTextBoxColumn,
            this.skillTypeDataGridViewTextBoxColumn,
            this.effectLevelDataGridViewTextBoxColumn});
            this.dgvSkills.DataSource = this.bsAllSkills;
            this.dgvSkills.Location = new System.Drawing.Point(219, 34);
            this.dgvSkills.MultiSelect = false;
            this.dgvSkills.Name = "dgvSkills";
            this.dgvSkills.ReadOnly = true;
            this.dgvSkills.RowHeadersVisible = false;
            this.dgvSkills.RowTemplate.Height = 21;
            this.dgvSkills.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSkills.Size = new System.Drawing.Size(200, 148);
            this.dgvSkills.TabIndex = 9;
            this.dgvSkills.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvSkills_CellFormatting);
            this.dgvSkills.SelectionChanged += new System.EventHandler(this.dgvSkills_SelectionChanged);
            // 
            // skillIDDataGridViewTextBoxColumn
            // 
            this.skillIDDataGridViewTextBoxColumn.DataPropertyName = "SkillID";
            this.skillIDDataGridViewTextBoxColumn.HeaderText = "SkillID";
            this.skillIDDataGridViewTextBoxColumn.Name = "skillIDDataGridViewTextBoxColumn";
            this.skillIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.skillIDDataGridViewTextBoxColumn.Visible = false;
            // 
            // skillNameDataGridViewTextBoxColumn
            // 
            this.skillNameDataGridViewTextBoxColumn.DataPropertyName = "SkillName";
            this.skillNameDataGridViewTextBoxColumn.HeaderText = "スキル名";
            this.skillNameDataGridViewTextBoxColumn.Name = "skillNameDataGridViewTextBoxColumn";
            this.skillNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // skillTypeDataGridViewTextBoxColumn
            // 
            this.skillTypeDataGridViewTextBoxColumn.DataPropertyName = "SkillType";
            this.skillTypeDataGridViewTextBoxColumn.HeaderText = "SkillType";
            this.skillTypeDataGridViewTextBoxColumn.Name = "skillTypeDataGridViewTextBoxColumn";
            this.skillTypeDataGridViewTextBoxColumn.ReadOnly = true;
            this.skillTypeDataGridViewTextBoxColumn.Visible = false;
            // 
            // effectLevelDataGridViewTextBoxColumn
            // 
            this.effectLevelDataGridViewTextBoxColumn.DataPropertyName = "EffectLevel";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.effectLevelDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.effectLevelDataGridViewTextBoxColumn.FillWeight = 50F;
            this.effectLevelDataGridViewTextBoxColumn.HeaderText = "レベル";
            this.effectLevelDataGridViewTextBoxColumn.Name = "effectLevelDataGridViewTextBoxColumn";
            this.effectLevelDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // bsAllSkills
            // 
            this.bsAllSkills.DataMember = "AllSkills";
            this.bsAllSkills.DataSource = this.dsGE2RB;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(217, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "を含む強化パーツ";
            // 
            // cmbSkills
            // 
            this.cmbSkills.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSkills.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSkills.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmbSkills.DataSource = this.bsSkills;
            this.cmbSkills.DisplayMember = "Name";
            this.cmbSkills.FormattingEnabled = true;
            this.cmbSkills.Location = new System.Drawing.Point(11, 8);
            this.cmbSkills.Name = "cmbSkills";
            this.cmbSkills.Size = new System.Drawing.Size(200, 20);
            this.cmbSkills.TabIndex = 1;
            this.cmbSkills.ValueMember = "ID";
            this.cmbSkills.SelectedIndexChanged += new System.EventHandler(this.cmbSkills_SelectedIndexChanged);
            this.cmbSkills.Validated += new System.EventHandler(this.cmbSkills_Validated);
            // 
            // bsSkills
            // 
            this.bsSkills.DataMember = "Skills";
            this.bsSkills.DataSource = this.dsGE2RB;
            // 
            // btnCancel
            // 
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.Location = new System.Drawing.Point(344, 188);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOk.Enabled = false;
            this.btnOk.Location = new System.Drawing.Point(263, 188);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "選択";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // FRMPartsSkills
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 218);
            this.Controls.Add(this.lbParts);
            this.Controls.Add(this.dgvSkills);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbSkills);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRMPartsSkills";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "強化パーツスキル逆引き";
            this.Load += new System.EventHandler(this.FRMPartsSkills_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bsParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGE2RB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSkills)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAllSkills)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSkills)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox lbParts;
        private System.Windows.Forms.DataGridView dgvSkills;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbSkills;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.BindingSource bsSkills;
        private DSGE2RB dsGE2RB;
        private System.Windows.Forms.BindingSource bsParts;
        private System.Windows.Forms.BindingSource bsAllSkills;
        private System.Windows.Forms.DataGridViewTextBoxColumn skillIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn skillNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn skillTypeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn effectLevelDataGridViewTextBoxColumn;
    }
}
