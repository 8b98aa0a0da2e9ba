namespace GE2RBSkillSimulator
{
    partial class FRMMain
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMMain));
            this.label1 = new System.Windows.Forms.Label();
            this.cmbBlade1 = new System.Windows.Forms.ComboBox();
            this.dsGE2RB = new GE2RBSkillSimulator.DSGE2RB();
            this.cmbBlade2 = new System.Windows.Forms.ComboBox();
            this.cmbBlade3 = new System.Windows.Forms.ComboBox();
            this.cmbBlade4 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbRifle1 = new System.Windows.Forms.ComboBox();
            this.cmbRifle3 = new System.Windows.Forms.ComboBox();
            this.cmbRifle2 = new System.Windows.Forms.ComboBox();
            this.cmbRifle4 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbShield1 = new System.Windows.Forms.ComboBox();
            this.cmbShield3 = new System.Windows.Forms.ComboBox();
            this.cmbShield2 = new System.Windows.Forms.ComboBox();
            this.cmbShield4 = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbUnit = new System.Windows.Forms.ComboBox();
            this.cmbParts2 = new System.Windows.Forms.ComboBox();
            this.cmbParts1 = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.dgvSkills = new System.Windows.Forms.DataGridView();
            this.bsAllSkills = new System.Windows.Forms.BindingSource(this.components);
            this.btnBlade1 = new System.Windows.Forms.Button();
            this.btnBlade2 = new System.Windows.Forms.Button();
            this.btnBlade3 = new System.Windows.Forms.Button();
            this.btnBlade4 = new System.Windows.Forms.Button();
            this.btnRifle1 = new System.Windows.Forms.Button();
            this.btnRifle3 = new System.Windows.Forms.Button();
            this.btnRifle2 = new System.Windows.Forms.Button();
            this.btnRifle4 = new System.Windows.Forms.Button();
            this.btnShield1 = new System.Windows.Forms.Button();
            this.btnShield3 = new System.Windows.Forms.Button();
            this.btnShield2 = new System.Windows.Forms.Button();
            this.btnShield4 = new System.Windows.Forms.Button();
            this.btnUnit = new System.Windows.Forms.Button();
            this.btnParts1 = new System.Windows.Forms.Button();
            this.btnParts2 = new System.Windows.Forms.Button();
            this.msMain = new System.Windows.Forms.MenuStrip();
            this.miFile = new System.Windows.Forms.ToolStripMenuItem();
            this.miNew = new System.Windows.Forms.ToolStripMenuItem();
            this.miOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.miModify = new System.Windows.Forms.ToolStripMenuItem();
            this.miInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.miClose = new System.Windows.Forms.ToolStripMenuItem();
            this.miTool = new System.Windows.Forms.ToolStripMenuItem();
            this.miCompositeSkills = new System.Windows.Forms.ToolStripMenuItem();
            this.miScreenShot = new System.Windows.Forms.ToolStripMenuItem();
            this.miHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.miVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.sfd = new System.Windows.Forms.SaveFileDialog();
            this.ofd = new System.Windows.Forms.OpenFileDialog();
            this.sfdss = new System.Windows.Forms.SaveFileDialog();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblJamming = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblStun = new System.Windows.Forms.Label();
            this.lblST = new System.Windows.Forms.Label();
            this.lblLeak = new System.Windows.Forms.Label();
            this.lblOP = new System.Windows.Forms.Label();
            this.lblVenom = new System.Windows.Forms.Label();
            this.lblHP = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.colSkillName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSkillType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEffectLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dsGE2RB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSkills)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAllSkills)).BeginInit();
            this.msMain.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.Highlight;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.label1.Location = new System.Drawing.Point(12, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 80);
            this.label1.TabIndex = 0;
            this.label1.Text = "刀身";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbBlade1
            // 
            this.cmbBlade1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbBlade1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbBlade1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmbBlade1.DisplayMember = "Name";
            this.cmbBlade1.FormattingEnabled = true;
            this.cmbBlade1.Location = new System.Drawing.Point(112, 34);
            this.cmbBlade1.Name = "cmbBlade1";
            this.cmbBlade1.Size = new System.Drawing.Size(200, 20);
            this.cmbBlade1.TabIndex = 1;
            this.cmbBlade1.ValueMember = "ID";
            this.cmbBlade1.Validating += new System.ComponentModel.CancelEventHandler(this.ComboBox_Validating);
            this.cmbBlade1.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // dsGE2RB
            // 
            this.dsGE2RB.DataSetName = "DSGE2RB";
            this.dsGE2RB.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmbBlade2
            // 
            this.cmbBlade2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbBlade2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbBlade2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmbBlade2.DisplayMember = "Name";
            this.cmbBlade2.FormattingEnabled = true;
            this.cmbBlade2.Location = new System.Drawing.Point(112, 54);
            this.cmbBlade2.Name = "cmbBlade2";
            this.cmbBlade2.Size = new System.Drawing.Size(200, 20);
            this.cmbBlade2.TabIndex = 3;
            this.cmbBlade2.ValueMember = "ID";
            this.cmbBlade2.Validating += new System.ComponentModel.CancelEventHandler(this.ComboBox_Validating);
            this.cmbBlade2.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // cmbBlade3
            // 
            this.cmbBlade3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbBlade3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbBlade3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmbBlade3.DisplayMember = "Name";
            this.cmbBlade3.FormattingEnabled = true;
            this.cmbBlade3.Location = new System.Drawing.Point(112, 74);
            this.cmbBlade3.Name = "cmbBlade3";
            this.cmbBlade3.Size = new System.Drawing.Size(200, 20);
            this.cmbBlade3.TabIndex = 5;
            this.cmbBlade3.ValueMember = "ID";
            this.cmbBlade3.Validating += new System.ComponentModel.CancelEventHandler(this.ComboBox_Validating);
            this.cmbBlade3.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // cmbBlade4
            // 
            this.cmbBlade4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbBlade4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbBlade4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmbBlade4.DisplayMember = "Name";
            this.cmbBlade4.FormattingEnabled = true;
            this.cmbBlade4.Location = new System.Drawing.Point(112, 94);
            this.cmbBlade4.Name = "cmbBlade4";
            this.cmbBlade4.Size = new System.Drawing.Size(200, 20);
            this.cmbBlade4.TabIndex = 7;
            this.cmbBlade4.ValueMember = "ID";
            this.cmbBlade4.Validating += new System.ComponentModel.CancelEventHandler(this.ComboBox_Validating);
            this.cmbBlade4.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.SystemColors.Highlight;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.label5.Location = new System.Drawing.Point(12, 122);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 80);
            this.label5.TabIndex = 0;
            this.label5.Text = "銃身";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbRifle1
            // 
            this.cmbRifle1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbRifle1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbRifle1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmbRifle1.DisplayMember = "Name";
            this.cmbRifle1.FormattingEnabled = true;
            this.cmbRifle1.Location = new System.Drawing.Point(112, 122);
            this.cmbRifle1.Name = "cmbRifle1";
            this.cmbRifle1.Size = new System.Drawing.Size(200, 20);
            this.cmbRifle1.TabIndex = 9;
            this.cmbRifle1.ValueMember = "ID";
            this.cmbRifle1.Validating += new System.ComponentModel.CancelEventHandler(this.ComboBox_Validating);
            this.cmbRifle1.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // cmbRifle3
            // 
            this.cmbRifle3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbRifle3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbRifle3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmbRifle3.DisplayMember = "Name";
            this.cmbRifle3.FormattingEnabled = true;
            this.cmbRifle3.Location = new System.Drawing.Point(112, 162);
            this.cmbRifle3.Name = "cmbRifle3";
            this.cmbRifle3.Size = new System.Drawing.Size(200, 20);
            this.cmbRifle3.TabIndex = 13;
            this.cmbRifle3.ValueMember = "ID";
            this.cmbRifle3.Validating += new System.ComponentModel.CancelEventHandler(this.ComboBox_Validating);
            this.cmbRifle3.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // cmbRifle2
            // 
            this.cmbRifle2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbRifle2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbRifle2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmbRifle2.DisplayMember = "Name";
            this.cmbRifle2.FormattingEnabled = true;
            this.cmbRifle2.Location = new System.Drawing.Point(112, 142);
            this.cmbRifle2.Name = "cmbRifle2";
            this.cmbRifle2.Size = new System.Drawing.Size(200, 20);
            this.cmbRifle2.TabIndex = 11;
            this.cmbRifle2.ValueMember = "ID";
            this.cmbRifle2.Validating += new System.ComponentModel.CancelEventHandler(this.ComboBox_Validating);
            this.cmbRifle2.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // cmbRifle4
            // 
            this.cmbRifle4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbRifle4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbRifle4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmbRifle4.DisplayMember = "Name";
            this.cmbRifle4.FormattingEnabled = true;
            this.cmbRifle4.Location = new System.Drawing.Point(112, 182);
            this.cmbRifle4.Name = "cmbRifle4";
            this.cmbRifle4.Size = new System.Drawing.Size(200, 20);
            this.cmbRifle4.TabIndex = 15;
            this.cmbRifle4.ValueMember = "ID";
            this.cmbRifle4.Validating += new System.ComponentModel.CancelEventHandler(this.ComboBox_Validating);
            this.cmbRifle4.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.SystemColors.Highlight;
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.label9.Location = new System.Drawing.Point(12, 210);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 80);
            this.label9.TabIndex = 0;
            this.label9.Text = "装甲";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbShield1
            // 
            this.cmbShield1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbShield1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbShield1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmbShield1.DisplayMember = "Name";
            this.cmbShield1.FormattingEnabled = true;
            this.cmbShield1.Location = new System.Drawing.Point(112, 210);
            this.cmbShield1.Name = "cmbShield1";
            this.cmbShield1.Size = new System.Drawing.Size(200, 20);
            this.cmbShield1.TabIndex = 17;
            this.cmbShield1.ValueMember = "ID";
            this.cmbShield1.Validating += new System.ComponentModel.CancelEventHandler(this.ComboBox_Validating);
            this.cmbShield1.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // cmbShield3
            // 
            this.cmbShield3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbShield3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbShield3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmbShield3.DisplayMember = "Name";
            this.cmbShield3.FormattingEnabled = true;
            this.cmbShield3.Location = new System.Drawing.Point(112, 250);
            this.cmbShield3.Name = "cmbShield3";
            this.cmbShield3.Size = new System.Drawing.Size(200, 20);
            this.cmbShield3.TabIndex = 21;
            this.cmbShield3.ValueMember = "ID";
            this.cmbShield3.Validating += new System.ComponentModel.CancelEventHandler(this.ComboBox_Validating);
            this.cmbShield3.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // cmbShield2
            // 
            this.cmbShield2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbShield2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbShield2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmbShield2.DisplayMember = "Name";
            this.cmbShield2.FormattingEnabled = true;
            this.cmbShield2.Location = new System.Drawing.Point(112, 230);
            this.cmbShield2.Name = "cmbShield2";
            this.cmbShield2.Size = new System.Drawing.Size(200, 20);
            this.cmbShield2.TabIndex = 19;
            this.cmbShield2.ValueMember = "ID";
            this.cmbShield2.Validating += new System.ComponentModel.CancelEventHandler(this.ComboBox_Validating);
            this.cmbShield2.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // cmbShield4
            // 
            this.cmbShield4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbShield4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbShield4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmbShield4.DisplayMember = "Name";
            this.cmbShield4.FormattingEnabled = true;
            this.cmbShield4.Location = new System.Drawing.Point(112, 270);
            this.cmbShield4.Name = "cmbShield4";
            this.cmbShield4.Size = new System.Drawing.Size(200, 20);
            this.cmbShield4.TabIndex = 23;
            this.cmbShield4.ValueMember = "ID";
            this.cmbShield4.Validating += new System.ComponentModel.CancelEventHandler(this.ComboBox_Validating);
            this.cmbShield4.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.SystemColors.Highlight;
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label13.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label13.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.label13.Location = new System.Drawing.Point(12, 298);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 20);
            this.label13.TabIndex = 0;
            this.label13.Text = "制御ユニット";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbUnit
            // 
            this.cmbUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbUnit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmbUnit.DisplayMember = "Name";
            this.cmbUnit.FormattingEnabled = true;
            this.cmbUnit.Location = new System.Drawing.Point(112, 298);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.Size = new System.Drawing.Size(200, 20);
            this.cmbUnit.TabIndex = 25;
            this.cmbUnit.ValueMember = "ID";
            this.cmbUnit.Validating += new System.ComponentModel.CancelEventHandler(this.ComboBox_Validating);
            this.cmbUnit.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // cmbParts2
            // 
            this.cmbParts2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbParts2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbParts2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmbParts2.DisplayMember = "Name";
            this.cmbParts2.FormattingEnabled = true;
            this.cmbParts2.Location = new System.Drawing.Point(112, 346);
            this.cmbParts2.Name = "cmbParts2";
            this.cmbParts2.Size = new System.Drawing.Size(200, 20);
            this.cmbParts2.TabIndex = 29;
            this.cmbParts2.ValueMember = "ID";
            this.cmbParts2.Validating += new System.ComponentModel.CancelEventHandler(this.ComboBox_Validating);
            this.cmbParts2.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // cmbParts1
            // 
            this.cmbParts1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbParts1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbParts1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmbParts1.DisplayMember = "Name";
            this.cmbParts1.FormattingEnabled = true;
            this.cmbParts1.Location = new System.Drawing.Point(112, 326);
            this.cmbParts1.Name = "cmbParts1";
            this.cmbParts1.Size = new System.Drawing.Size(200, 20);
            this.cmbParts1.TabIndex = 27;
            this.cmbParts1.ValueMember = "ID";
            this.cmbParts1.Validating += new System.ComponentModel.CancelEventHandler(this.ComboBox_Validating);
            this.cmbParts1.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.SystemColors.Highlight;
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label15.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label15.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.label15.Location = new System.Drawing.Point(12, 326);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(100, 40);
            this.label15.TabIndex = 0;
            this.label15.Text = "強化パーツ";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvSkills
            // 
            this.dgvSkills.AllowUserToAddRows = false;
            this.dgvSkills.AllowUserToDeleteRows = false;
            this.dgvSkills.AllowUserToResizeColumns = false;
            this.dgvSkills.AllowUserToResizeRows = false;
            this.dgvSkills.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.colSkillName,
            this.colSkillType,
            this.colEffectLevel,
            this.colNotes});
            this.dgvSkills.DataSource = this.bsAllSkills;
            this.dgvSkills.Location = new System.Drawing.Point(378, 34);
            this.dgvSkills.MultiSelect = false;
            this.dgvSkills.Name = "dgvSkills";
            this.dgvSkills.ReadOnly = true;
            this.dgvSkills.RowHeadersVisible = false;
            this.dgvSkills.RowTemplate.Height = 21;
            this.dgvSkills.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSkills.Size = new System.Drawing.Size(234, 452);
            this.dgvSkills.TabIndex = 31;
            this.dgvSkills.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvSkills_CellFormatting);
            this.dgvSkills.SelectionChanged += new System.EventHandler(this.dgvSkills_SelectionChanged);
            // 
            // bsAllSkills
            // 
            this.bsAllSkills.DataMember = "AllSkills";
            this.bsAllSkills.DataSource = this.dsGE2RB;
            // 
            // btnBlade1
            // 
            this.btnBlade1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBlade1.Location = new System.Drawing.Point(312, 34);
            this.btnBlade1.Name = "btnBlade1";
            this.btnBlade1.Size = new System.Drawing.Size(60, 20);
            this.btnBlade1.TabIndex = 2;
            this.btnBlade1.Text = "逆引き";
            this.btnBlade1.UseVisualStyleBackColor = true;
            this.btnBlade1.Click += new System.EventHandler(this.btnRef_Click);
            // 
            // btnBlade2
            // 
            this.btnBlade2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBlade2.Location = new System.Drawing.Point(312, 54);
            this.btnBlade2.Name = "btnBlade2";
            this.btnBlade2.Size = new System.Drawing.Size(60, 20);
            this.btnBlade2.TabIndex = 4;
            this.btnBlade2.Text = "逆引き";
            this.btnBlade2.UseVisualStyleBackColor = true;
            this.btnBlade2.Click += new System.EventHandler(this.btnRef_Click);
            // 
            // btnBlade3
            // 
            this.btnBlade3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBlade3.Location = new System.Drawing.Point(312, 74);
            this.btnBlade3.Name = "btnBlade3";
            this.btnBlade3.Size = new System.Drawing.Size(60, 20);
            this.btnBlade3.TabIndex = 6;
            this.btnBlade3.Text = "逆引き";
            this.btnBlade3.UseVisualStyleBackColor = true;
            this.btnBlade3.Click += new System.EventHandler(this.btnRef_Click);
            // 
            // btnBlade4
            // 
            this.btnBlade4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBlade4.Location = new System.Drawing.Point(312, 94);
            this.btnBlade4.Name = "btnBlade4";
            this.btnBlade4.Size = new System.Drawing.Size(60, 20);
            this.btnBlade4.TabIndex = 8;
            this.btnBlade4.Text = "逆引き";
            this.btnBlade4.UseVisualStyleBackColor = true;
            this.btnBlade4.Click += new System.EventHandler(this.btnRef_Click);
            // 
            // btnRifle1
            // 
            this.btnRifle1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRifle1.Location = new System.Drawing.Point(312, 122);
            this.btnRifle1.Name = "btnRifle1";
            this.btnRifle1.Size = new System.Drawing.Size(60, 20);
            this.btnRifle1.TabIndex = 10;
            this.btnRifle1.Text = "逆引き";
            this.btnRifle1.UseVisualStyleBackColor = true;
            this.btnRifle1.Click += new System.EventHandler(this.btnRef_Click);
            // 
            // btnRifle3
            // 
            this.btnRifle3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRifle3.Location = new System.Drawing.Point(312, 162);
            this.btnRifle3.Name = "btnRifle3";
            this.btnRifle3.Size = new System.Drawing.Size(60, 20);
            this.btnRifle3.TabIndex = 14;
            this.btnRifle3.Text = "逆引き";
            this.btnRifle3.UseVisualStyleBackColor = true;
            this.btnRifle3.Click += new System.EventHandler(this.btnRef_Click);
            // 
            // btnRifle2
            // 
            this.btnRifle2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRifle2.Location = new System.Drawing.Point(312, 142);
            this.btnRifle2.Name = "btnRifle2";
            this.btnRifle2.Size = new System.Drawing.Size(60, 20);
            this.btnRifle2.TabIndex = 12;
            this.btnRifle2.Text = "逆引き";
            this.btnRifle2.UseVisualStyleBackColor = true;
            this.btnRifle2.Click += new System.EventHandler(this.btnRef_Click);
            // 
            // btnRifle4
            // 
            this.btnRifle4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRifle4.Location = new System.Drawing.Point(312, 182);
            this.btnRifle4.Name = "btnRifle4";
            this.btnRifle4.Size = new System.Drawing.Size(60, 20);
            this.btnRifle4.TabIndex = 16;
            this.btnRifle4.Text = "逆引き";
            this.btnRifle4.UseVisualStyleBackColor = true;
            this.btnRifle4.Click += new System.EventHandler(this.btnRef_Click);
            // 
            // btnShield1
            // 
            this.btnShield1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShield1.Location = new System.Drawing.Point(312, 210);
            this.btnShield1.Name = "btnShield1";
            this.btnShield1.Size = new System.Drawing.Size(60, 20);
            this.btnShield1.TabIndex = 18;
            this.btnShield1.Text = "逆引き";
            this.btnShield1.UseVisualStyleBackColor = true;
            this.btnShield1.Click += new System.EventHandler(this.btnRef_Click);
            // 
            // btnShield3
            // 
            this.btnShield3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShield3.Location = new System.Drawing.Point(312, 250);
            this.btnShield3.Name = "btnShield3";
            this.btnShield3.Size = new System.Drawing.Size(60, 20);
            this.btnShield3.TabIndex = 22;
            this.btnShield3.Text = "逆引き";
            this.btnShield3.UseVisualStyleBackColor = true;
            this.btnShield3.Click += new System.EventHandler(this.btnRef_Click);
            // 
            // btnShield2
            // 
            this.btnShield2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShield2.Location = new System.Drawing.Point(312, 230);
            this.btnShield2.Name = "btnShield2";
            this.btnShield2.Size = new System.Drawing.Size(60, 20);
            this.btnShield2.TabIndex = 20;
            this.btnShield2.Text = "逆引き";
            this.btnShield2.UseVisualStyleBackColor = true;
            this.btnShield2.Click += new System.EventHandler(this.btnRef_Click);
            // 
            // btnShield4
            // 
            this.btnShield4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShield4.Location = new System.Drawing.Point(312, 270);
            this.btnShield4.Name = "btnShield4";
            this.btnShield4.Size = new System.Drawing.Size(60, 20);
            this.btnShield4.TabIndex = 24;
            this.btnShield4.Text = "逆引き";
            this.btnShield4.UseVisualStyleBackColor = true;
            this.btnShield4.Click += new System.EventHandler(this.btnRef_Click);
            // 
            // btnUnit
            // 
            this.btnUnit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUnit.Location = new System.Drawing.Point(312, 298);
            this.btnUnit.Name = "btnUnit";
            this.btnUnit.Size = new System.Drawing.Size(60, 20);
            this.btnUnit.TabIndex = 26;
            this.btnUnit.Text = "逆引き";
            this.btnUnit.UseVisualStyleBackColor = true;
            this.btnUnit.Click += new System.EventHandler(this.btnRef_Click);
            // 
            // btnParts1
            // 
            this.btnParts1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnParts1.Location = new System.Drawing.Point(312, 326);
            this.btnParts1.Name = "btnParts1";
            this.btnParts1.Size = new System.Drawing.Size(60, 20);
            this.btnParts1.TabIndex = 28;
            this.btnParts1.Text = "逆引き";
            this.btnParts1.UseVisualStyleBackColor = true;
            this.btnParts1.Click += new System.EventHandler(this.btnRef_Click);
            // 
            // btnParts2
            // 
            this.btnParts2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnParts2.Location = new System.Drawing.Point(312, 346);
            this.btnParts2.Name = "btnParts2";
            this.btnParts2.Size = new System.Drawing.Size(60, 20);
            this.btnParts2.TabIndex = 30;
            this.btnParts2.Text = "逆引き";
            this.btnParts2.UseVisualStyleBackColor = true;
            this.btnParts2.Click += new System.EventHandler(this.btnRef_Click);
            // 
            // msMain
            // 
            this.msMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miFile,
            this.miTool,
            this.miHelp});
            this.msMain.Location = new System.Drawing.Point(0, 0);
            this.msMain.Name = "msMain";
            this.msMain.Size = new System.Drawing.Size(624, 26);
            this.msMain.TabIndex = 32;
            this.msMain.Text = "menuStrip1";
            // 
            // miFile
            // 
            this.miFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miNew,
            this.miOpen,
            this.miModify,
            this.miInsert,
            this.toolStripSeparator1,
            this.miClose});
            this.miFile.Name = "miFile";
            this.miFile.ShowShortcutKeys = false;
            this.miFile.Size = new System.Drawing.Size(85, 22);
            this.miFile.Text = "ファイル(&F)";
            // 
            // miNew
            // 
            this.miNew.Name = "miNew";
            this.miNew.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.miNew.Size = new System.Drawing.Size(201, 22);
            this.miNew.Text = "新規作成(&N)";
            this.miNew.Click += new System.EventHandler(this.miNew_Click);
            // 
            // miOpen
            // 
            this.miOpen.Name = "miOpen";
            this.miOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.miOpen.Size = new System.Drawing.Size(201, 22);
            this.miOpen.Text = "開く(&O)";
            this.miOpen.Click += new System.EventHandler(this.miOpen_Click);
            // 
            // miModify
            // 
            this.miModify.Name = "miModify";
            this.miModify.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.miModify.Size = new System.Drawing.Size(201, 22);
            this.miModify.Text = "上書き保存(&S)";
            this.miModify.Click += new System.EventHandler(this.miModify_Click);
            // 
            // miInsert
            // 
            this.miInsert.Name = "miInsert";
            this.miInsert.Size = new System.Drawing.Size(201, 22);
            this.miInsert.Text = "名前を付けて保存(&A)";
            this.miInsert.Click += new System.EventHandler(this.miInsert_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(198, 6);
            // 
            // miClose
            // 
            this.miClose.Name = "miClose";
            this.miClose.Size = new System.Drawing.Size(201, 22);
            this.miClose.Text = "終了(&X)";
            this.miClose.Click += new System.EventHandler(this.miClose_Click);
            // 
            // miTool
            // 
            this.miTool.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miCompositeSkills,
            this.miScreenShot});
            this.miTool.Name = "miTool";
            this.miTool.Size = new System.Drawing.Size(74, 22);
            this.miTool.Text = "ツール(&T)";
            // 
            // miCompositeSkills
            // 
            this.miCompositeSkills.Name = "miCompositeSkills";
            this.miCompositeSkills.Size = new System.Drawing.Size(303, 22);
            this.miCompositeSkills.Text = "複合スキル一覧";
            this.miCompositeSkills.Click += new System.EventHandler(this.miCompositeSkills_Click);
            // 
            // miScreenShot
            // 
            this.miScreenShot.Name = "miScreenShot";
            this.miScreenShot.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.P)));
            this.miScreenShot.Size = new System.Drawing.Size(303, 22);
            this.miScreenShot.Text = "スクリーンショットを保存";
            this.miScreenShot.Click += new System.EventHandler(this.miScreenShot_Click);
            // 
            // miHelp
            // 
            this.miHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miVersion});
            this.miHelp.Name = "miHelp";
            this.miHelp.Size = new System.Drawing.Size(75, 22);
            this.miHelp.Text = "ヘルプ(&H)";
            // 
            // miVersion
            // 
            this.miVersion.Name = "miVersion";
            this.miVersion.Size = new System.Drawing.Size(178, 22);
            this.miVersion.Text = "バージョン情報(&A)";
            this.miVersion.Click += new System.EventHandler(this.miVersion_Click);
            // 
            // sfd
            // 
            this.sfd.Filter = "Saveファイル|*.sav";
            // 
            // ofd
            // 
            this.ofd.Filter = "Saveファイル|*.sav";
            // 
            // sfdss
            // 
            this.sfdss.Filter = "PNGファイル|*.png";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.lblJamming);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.lblStun);
            this.groupBox1.Controls.Add(this.lblST);
            this.groupBox1.Controls.Add(this.lblLeak);
            this.groupBox1.Controls.Add(this.lblOP);
            this.groupBox1.Controls.Add(this.lblVenom);
            this.groupBox1.Controls.Add(this.lblHP);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.ForeColor = System.Drawing.Color.Purple;
            this.groupBox1.Location = new System.Drawing.Point(12, 372);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(360, 114);
            this.groupBox1.TabIndex = 33;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "\u3000ステータス情報\u3000";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label16.Location = new System.Drawing.Point(103, 86);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(78, 12);
            this.label16.TabIndex = 0;
            this.label16.Text = "ジャミング耐性：";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label12.Location = new System.Drawing.Point(120, 66);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(61, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "スタン耐性：";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(18, 66);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(25, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "ST：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label11.Location = new System.Drawing.Point(121, 46);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 12);
            this.label11.TabIndex = 0;
            this.label11.Text = "リーク耐性：";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblJamming
            // 
            this.lblJamming.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblJamming.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblJamming.Location = new System.Drawing.Point(187, 86);
            this.lblJamming.Name = "lblJamming";
            this.lblJamming.Size = new System.Drawing.Size(45, 12);
            this.lblJamming.TabIndex = 0;
            this.lblJamming.Text = "0％";
            this.lblJamming.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(17, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "OP：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblStun
            // 
            this.lblStun.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblStun.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStun.Location = new System.Drawing.Point(187, 66);
            this.lblStun.Name = "lblStun";
            this.lblStun.Size = new System.Drawing.Size(45, 12);
            this.lblStun.TabIndex = 0;
            this.lblStun.Text = "0％";
            this.lblStun.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblST
            // 
            this.lblST.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblST.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblST.Location = new System.Drawing.Point(49, 66);
            this.lblST.Name = "lblST";
            this.lblST.Size = new System.Drawing.Size(25, 12);
            this.lblST.TabIndex = 0;
            this.lblST.Text = "100";
            this.lblST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLeak
            // 
            this.lblLeak.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLeak.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLeak.Location = new System.Drawing.Point(187, 46);
            this.lblLeak.Name = "lblLeak";
            this.lblLeak.Size = new System.Drawing.Size(45, 12);
            this.lblLeak.TabIndex = 0;
            this.lblLeak.Text = "0％";
            this.lblLeak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOP
            // 
            this.lblOP.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblOP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblOP.Location = new System.Drawing.Point(49, 46);
            this.lblOP.Name = "lblOP";
            this.lblOP.Size = new System.Drawing.Size(25, 12);
            this.lblOP.TabIndex = 0;
            this.lblOP.Text = "100";
            this.lblOP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVenom
            // 
            this.lblVenom.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblVenom.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblVenom.Location = new System.Drawing.Point(187, 26);
            this.lblVenom.Name = "lblVenom";
            this.lblVenom.Size = new System.Drawing.Size(45, 12);
            this.lblVenom.TabIndex = 0;
            this.lblVenom.Text = "0％";
            this.lblVenom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHP
            // 
            this.lblHP.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblHP.Location = new System.Drawing.Point(49, 26);
            this.lblHP.Name = "lblHP";
            this.lblHP.Size = new System.Drawing.Size(25, 12);
            this.lblHP.TabIndex = 0;
            this.lblHP.Text = "100";
            this.lblHP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(112, 26);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "ヴェノム耐性：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(17, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "HP：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // colSkillName
            // 
            this.colSkillName.DataPropertyName = "SkillName";
            this.colSkillName.HeaderText = "スキル名";
            this.colSkillName.Name = "colSkillName";
            this.colSkillName.ReadOnly = true;
            // 
            // colSkillType
            // 
            this.colSkillType.DataPropertyName = "SkillType";
            this.colSkillType.HeaderText = "SkillType";
            this.colSkillType.Name = "colSkillType";
            this.colSkillType.ReadOnly = true;
            this.colSkillType.Visible = false;
            // 
            // colEffectLevel
            // 
            this.colEffectLevel.DataPropertyName = "EffectLevel";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colEffectLevel.DefaultCellStyle = dataGridViewCellStyle2;
            this.colEffectLevel.FillWeight = 50F;
            this.colEffectLevel.HeaderText = "レベル";
            this.colEffectLevel.Name = "colEffectLevel";
            this.colEffectLevel.ReadOnly = true;
            // 
            // colNotes
            // 
            this.colNotes.DataPropertyName = "Notes";
            this.colNotes.HeaderText = "Notes";
            this.colNotes.Name = "colNotes";
            this.colNotes.ReadOnly = true;
            this.colNotes.Visible = false;
            // 
            // FRMMain
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 492);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnParts2);
            this.Controls.Add(this.btnShield4);
            this.Controls.Add(this.btnRifle4);
            this.Controls.Add(this.btnBlade4);
            this.Controls.Add(this.btnShield2);
            this.Controls.Add(this.btnRifle2);
            this.Controls.Add(this.btnBlade2);
            this.Controls.Add(this.btnParts1);
            this.Controls.Add(this.btnShield3);
            this.Controls.Add(this.btnRifle3);
            this.Controls.Add(this.btnBlade3);
            this.Controls.Add(this.btnUnit);
            this.Controls.Add(this.btnShield1);
            this.Controls.Add(this.btnRifle1);
            this.Controls.Add(this.btnBlade1);
            this.Controls.Add(this.dgvSkills);
            this.Controls.Add(this.cmbShield4);
            this.Controls.Add(this.cmbRifle4);
            this.Controls.Add(this.cmbBlade4);
            this.Controls.Add(this.cmbParts1);
            this.Controls.Add(this.cmbShield2);
            this.Controls.Add(this.cmbRifle2);
            this.Controls.Add(this.cmbBlade2);
            this.Controls.Add(this.cmbParts2);
            this.Controls.Add(this.cmbShield3);
            this.Controls.Add(this.cmbRifle3);
            this.Controls.Add(this.cmbBlade3);
            this.Controls.Add(this.cmbUnit);
            this.Controls.Add(this.cmbShield1);
            this.Controls.Add(this.cmbRifle1);
            this.Controls.Add(this.cmbBlade1);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.msMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.msMain;
            this.MinimumSize = new System.Drawing.Size(640, 530);
            this.Name = "FRMMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = FORM_TITLE;
            this.Load += new System.EventHandler(this.FRMMain_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.FRMMain_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.FRMMain_DragEnter);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FRMMain_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dsGE2RB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSkills)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAllSkills)).EndInit();
            this.msMain.ResumeLayout(false);
            this.msMain.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbBlade1;
        private System.Windows.Forms.ComboBox cmbBlade2;
        private System.Windows.Forms.ComboBox cmbBlade3;
        private System.Windows.Forms.ComboBox cmbBlade4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbRifle1;
        private System.Windows.Forms.ComboBox cmbRifle3;
        private System.Windows.Forms.ComboBox cmbRifle2;
        private System.Windows.Forms.ComboBox cmbRifle4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbShield1;
        private System.Windows.Forms.ComboBox cmbShield3;
        private System.Windows.Forms.ComboBox cmbShield2;
        private System.Windows.Forms.ComboBox cmbShield4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbUnit;
        private System.Windows.Forms.ComboBox cmbParts2;
        private System.Windows.Forms.ComboBox cmbParts1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.DataGridView dgvSkills;
        private DSGE2RB dsGE2RB;
        private System.Windows.Forms.Button btnBlade1;
        private System.Windows.Forms.Button btnBlade2;
        private System.Windows.Forms.Button btnBlade3;
        private System.Windows.Forms.Button btnBlade4;
        private System.Windows.Forms.Button btnRifle1;
        private System.Windows.Forms.Button btnRifle3;
        private System.Windows.Forms.Button btnRifle2;
        private System.Windows.Forms.Button btnRifle4;
        private System.Windows.Forms.Button btnShield1;
        private System.Windows.Forms.Button btnShield3;
        private System.Windows.Forms.Button btnShield2;
        private System.Windows.Forms.Button btnShield4;
        private System.Windows.Forms.Button btnUnit;
        private System.Windows.Forms.Button btnParts1;
        private System.Windows.Forms.Button btnParts2;
        private System.Windows.Forms.MenuStrip msMain;
        private System.Windows.Forms.ToolStripMenuItem miFile;
        private System.Windows.Forms.ToolStripMenuItem miNew;
        private System.Windows.Forms.ToolStripMenuItem miOpen;
        private System.Windows.Forms.ToolStripMenuItem miModify;
        private System.Windows.Forms.ToolStripMenuItem miInsert;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem miClose;
        private System.Windows.Forms.ToolStripMenuItem miHelp;
        private System.Windows.Forms.ToolStripMenuItem miVersion;
        private System.Windows.Forms.SaveFileDialog sfd;
        private System.Windows.Forms.OpenFileDialog ofd;
        private System.Windows.Forms.ToolStripMenuItem miTool;
        private System.Windows.Forms.ToolStripMenuItem miCompositeSkills;
        private System.Windows.Forms.ToolStripMenuItem miScreenShot;
        private System.Windows.Forms.SaveFileDialog sfdss;
        private System.Windows.Forms.BindingSource bsAllSkills;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblST;
        private System.Windows.Forms.Label lblOP;
        private System.Windows.Forms.Label lblHP;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblJamming;
        private System.Windows.Forms.Label lblStun;
        private System.Windows.Forms.Label lblLeak;
        private System.Windows.Forms.Label lblVenom;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSkillName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSkillType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEffectLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNotes;
    }
}
