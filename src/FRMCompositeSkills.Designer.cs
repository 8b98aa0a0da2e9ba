namespace GE2RBSkillSimulator
{
    partial class FRMCompositeSkills
    {
        /// <summary>
        /// 必要なデザイナ変数です。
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMCompositeSkills));
            this.label1 = new System.Windows.Forms.Label();
            this.cmbSkillCount = new System.Windows.Forms.ComboBox();
            this.dgvCompositeSkills = new System.Windows.Forms.DataGridView();
            this.compositeSkillNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skillName1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.magnification1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skillName2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.magnification2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skillName3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.magnification3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skillName4DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.magnification4DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skillCountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsCompositeSkills = new System.Windows.Forms.BindingSource(this.components);
            this.dsGE2RB = new GE2RBSkillSimulator.DSGE2RB();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCompositeSkills)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCompositeSkills)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGE2RB)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "スキル数";
            // 
            // cmbSkillCount
            // 
            this.cmbSkillCount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmbSkillCount.DisplayMember = "Value";
            this.cmbSkillCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSkillCount.FormattingEnabled = true;
            this.cmbSkillCount.Location = new System.Drawing.Point(64, 6);
            this.cmbSkillCount.Name = "cmbSkillCount";
            this.cmbSkillCount.Size = new System.Drawing.Size(80, 20);
            this.cmbSkillCount.TabIndex = 1;
            this.cmbSkillCount.ValueMember = "Key";
            this.cmbSkillCount.SelectedIndexChanged += new System.EventHandler(this.cmbSkillCount_SelectedIndexChanged);
            // 
            // dgvCompositeSkills
            // 
            this.dgvCompositeSkills.AllowUserToAddRows = false;
            this.dgvCompositeSkills.AllowUserToDeleteRows = false;
            this.dgvCompositeSkills.AllowUserToResizeRows = false;
            this.dgvCompositeSkills.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCompositeSkills.AutoGenerateColumns = false;
            this.dgvCompositeSkills.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCompositeSkills.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCompositeSkills.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCompositeSkills.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCompositeSkills.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.compositeSkillNameDataGridViewTextBoxColumn,
            this.skillName1DataGridViewTextBoxColumn,
            this.magnification1DataGridViewTextBoxColumn,
            this.skillName2DataGridViewTextBoxColumn,
            this.magnification2DataGridViewTextBoxColumn,
            this.skillName3DataGridViewTextBoxColumn,
            this.magnification3DataGridViewTextBoxColumn,
            this.skillName4DataGridViewTextBoxColumn,
            this.magnification4DataGridViewTextBoxColumn,
            this.skillCountDataGridViewTextBoxColumn});
            this.dgvCompositeSkills.DataSource = this.bsCompositeSkills;
            this.dgvCompositeSkills.Location = new System.Drawing.Point(14, 32);
            this.dgvCompositeSkills.MultiSelect = false;
            this.dgvCompositeSkills.Name = "dgvCompositeSkills";
            this.dgvCompositeSkills.ReadOnly = true;
            this.dgvCompositeSkills.RowHeadersVisible = false;
            this.dgvCompositeSkills.RowTemplate.Height = 21;
            this.dgvCompositeSkills.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvCompositeSkills.Size = new System.Drawing.Size(758, 518);
            this.dgvCompositeSkills.TabIndex = 2;
            this.dgvCompositeSkills.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvCompositeSkills_CellFormatting);
            this.dgvCompositeSkills.SelectionChanged += new System.EventHandler(this.dgvCompositeSkills_SelectionChanged);
            // 
            // compositeSkillNameDataGridViewTextBoxColumn
            // 
            this.compositeSkillNameDataGridViewTextBoxColumn.DataPropertyName = "CompositeSkillName";
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightPink;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.compositeSkillNameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.compositeSkillNameDataGridViewTextBoxColumn.HeaderText = "複合スキル";
            this.compositeSkillNameDataGridViewTextBoxColumn.Name = "compositeSkillNameDataGridViewTextBoxColumn";
            this.compositeSkillNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // skillName1DataGridViewTextBoxColumn
            // 
            this.skillName1DataGridViewTextBoxColumn.DataPropertyName = "SkillName1";
            this.skillName1DataGridViewTextBoxColumn.HeaderText = "スキル1";
            this.skillName1DataGridViewTextBoxColumn.Name = "skillName1DataGridViewTextBoxColumn";
            this.skillName1DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // magnification1DataGridViewTextBoxColumn
            // 
            this.magnification1DataGridViewTextBoxColumn.DataPropertyName = "Magnification1";
            this.magnification1DataGridViewTextBoxColumn.HeaderText = "Magnification1";
            this.magnification1DataGridViewTextBoxColumn.Name = "magnification1DataGridViewTextBoxColumn";
            this.magnification1DataGridViewTextBoxColumn.ReadOnly = true;
            this.magnification1DataGridViewTextBoxColumn.Visible = false;
            // 
            // skillName2DataGridViewTextBoxColumn
            // 
            this.skillName2DataGridViewTextBoxColumn.DataPropertyName = "SkillName2";
            this.skillName2DataGridViewTextBoxColumn.HeaderText = "スキル2";
            this.skillName2DataGridViewTextBoxColumn.Name = "skillName2DataGridViewTextBoxColumn";
            this.skillName2DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // magnification2DataGridViewTextBoxColumn
            // 
            this.magnification2DataGridViewTextBoxColumn.DataPropertyName = "Magnification2";
            this.magnification2DataGridViewTextBoxColumn.HeaderText = "Magnification2";
            this.magnification2DataGridViewTextBoxColumn.Name = "magnification2DataGridViewTextBoxColumn";
            this.magnification2DataGridViewTextBoxColumn.ReadOnly = true;
            this.magnification2DataGridViewTextBoxColumn.Visible = false;
            // 
            // skillName3DataGridViewTextBoxColumn
            // 
            this.skillName3DataGridViewTextBoxColumn.DataPropertyName = "SkillName3";
            this.skillName3DataGridViewTextBoxColumn.HeaderText = "スキル3";
            this.skillName3DataGridViewTextBoxColumn.Name = "skillName3DataGridViewTextBoxColumn";
            this.skillName3DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // magnification3DataGridViewTextBoxColumn
            // 
            this.magnification3DataGridViewTextBoxColumn.DataPropertyName = "Magnification3";
            this.magnification3DataGridViewTextBoxColumn.HeaderText = "Magnification3";
            this.magnification3DataGridViewTextBoxColumn.Name = "magnification3DataGridViewTextBoxColumn";
            this.magnification3DataGridViewTextBoxColumn.ReadOnly = true;
            this.magnification3DataGridViewTextBoxColumn.Visible = false;
            // 
            // skillName4DataGridViewTextBoxColumn
            // 
            this.skillName4DataGridViewTextBoxColumn.DataPropertyName = "SkillName4";
            this.skillName4DataGridViewTextBoxColumn.HeaderText = "スキル4";
            this.skillName4DataGridViewTextBoxColumn.Name = "skillName4DataGridViewTextBoxColumn";
            this.skillName4DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // magnification4DataGridViewTextBoxColumn
            // 
            this.magnification4DataGridViewTextBoxColumn.DataPropertyName = "Magnification4";
            this.magnification4DataGridViewTextBoxColumn.HeaderText = "Magnification4";
            this.magnification4DataGridViewTextBoxColumn.Name = "magnification4DataGridViewTextBoxColumn";
            this.magnification4DataGridViewTextBoxColumn.ReadOnly = true;
            this.magnification4DataGridViewTextBoxColumn.Visible = false;
            // 
            // skillCountDataGridViewTextBoxColumn
            // 
            this.skillCountDataGridViewTextBoxColumn.DataPropertyName = "SkillCount";
            this.skillCountDataGridViewTextBoxColumn.HeaderText = "SkillCount";
            this.skillCountDataGridViewTextBoxColumn.Name = "skillCountDataGridViewTextBoxColumn";
            this.skillCountDataGridViewTextBoxColumn.ReadOnly = true;
            this.skillCountDataGridViewTextBoxColumn.Visible = false;
            // 
            // bsCompositeSkills
            // 
            this.bsCompositeSkills.DataMember = "CompositeSkills";
            this.bsCompositeSkills.DataSource = this.dsGE2RB;
            this.bsCompositeSkills.Filter = "SkillCount >= 1";
            // 
            // dsGE2RB
            // 
            this.dsGE2RB.DataSetName = "DSGE2RB";
            this.dsGE2RB.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // FRMCompositeSkills
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.dgvCompositeSkills);
            this.Controls.Add(this.cmbSkillCount);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FRMCompositeSkills";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "複合スキル一覧";
            this.Load += new System.EventHandler(this.FRMCompositeSkills_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCompositeSkills)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCompositeSkills)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGE2RB)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbSkillCount;
        private System.Windows.Forms.DataGridView dgvCompositeSkills;
        private DSGE2RB dsGE2RB;
        private System.Windows.Forms.BindingSource bsCompositeSkills;
        private System.Windows.Forms.DataGridViewTextBoxColumn compositeSkillNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn skillName1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn magnification1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn skillName2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn magnification2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn skillName3DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn magnification3DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn skillName4DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn magnification4DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn skillCountDataGridViewTextBoxColumn;
    }
}
