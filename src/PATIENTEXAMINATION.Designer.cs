namespace CLINICAL_AYURVEDA
{
    partial class PATIENTEXAMINATION
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripClose = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSEARCH = new System.Windows.Forms.TextBox();
            this.rbtnNEW = new System.Windows.Forms.RadioButton();
            this.rbtnMODIFY = new System.Windows.Forms.RadioButton();
            this.lblPATIENTID = new System.Windows.Forms.Label();
            this.lblPATIENTNAME = new System.Windows.Forms.Label();
            this.lblPATIENTAGE = new System.Windows.Forms.Label();
            this.lblCONSULTNO = new System.Windows.Forms.Label();
            this.dgvCONSULT = new System.Windows.Forms.DataGridView();
            this.dgvPDISEASE = new System.Windows.Forms.DataGridView();
            this.dgvTEST = new System.Windows.Forms.DataGridView();
            this.dgvEXAMINATION = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.dateCONSULT = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCOMPLAINTS = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtHISTORY = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtADVICETEST = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtDIAGNOSIS = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtFINDINGS = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtNVDAYS = new System.Windows.Forms.TextBox();
            this.chkHSSScore = new System.Windows.Forms.CheckBox();
            this.btnBROWSE = new System.Windows.Forms.Button();
            this.btnUPLOAD = new System.Windows.Forms.Button();
            this.lblDOC = new System.Windows.Forms.Label();
            this.dgvUPLOADDOC = new System.Windows.Forms.DataGridView();
            this.btnSAVE = new System.Windows.Forms.Button();
            this.btnRESET = new System.Windows.Forms.Button();
            this.btnCLOSE = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbMEDICINE = new System.Windows.Forms.ComboBox();
            this.cmbINADAY = new System.Windows.Forms.ComboBox();
            this.cmbINATIME = new System.Windows.Forms.ComboBox();
            this.cmbSPECIFICATION = new System.Windows.Forms.ComboBox();
            this.btnADDMEDICINE = new System.Windows.Forms.Button();
            this.dgvMEDICINE = new System.Windows.Forms.DataGridView();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.cmbTREATMENTNAME = new System.Windows.Forms.ComboBox();
            this.txtCOST = new System.Windows.Forms.TextBox();
            this.txtDAYS = new System.Windows.Forms.TextBox();
            this.btnADDTREATMENT = new System.Windows.Forms.Button();
            this.dgvTREATMENT = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column15 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column16 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column21 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCONSULT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPDISEASE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTEST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEXAMINATION)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUPLOADDOC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMEDICINE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTREATMENT)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1114, 25);
            this.toolStrip1.TabIndex = 200;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripClose
            // 
            this.toolStripClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripClose.Image = global::CLINICAL_AYURVEDA.Properties.Resources.close_icon;
            this.toolStripClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripClose.Name = "toolStripClose";
            this.toolStripClose.Size = new System.Drawing.Size(23, 22);
            this.toolStripClose.Text = "CLOSE";
            this.toolStripClose.Click += new System.EventHandler(this.toolStripClose_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 28);
            this.label1.Name = "label1";
            this.label1.Text = "SEARCH PATIENT(F3)";
            this.label1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // txtSEARCH
            // 
            this.txtSEARCH.Location = new System.Drawing.Point(4, 48);
            this.txtSEARCH.Name = "txtSEARCH";
            this.txtSEARCH.Size = new System.Drawing.Size(191, 27);
            this.txtSEARCH.TabIndex = 0;
            this.txtSEARCH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSEARCH.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSEARCH.TextChanged += new System.EventHandler(this.txtSEARCH_TextChanged);
            // 
            // rbtnNEW
            // 
            this.rbtnNEW.AutoSize = true;
            this.rbtnNEW.Checked = true;
            this.rbtnNEW.Location = new System.Drawing.Point(200, 52);
            this.rbtnNEW.Name = "rbtnNEW";
            this.rbtnNEW.TabIndex = 1;
            this.rbtnNEW.TabStop = true;
            this.rbtnNEW.Text = "NEW(F1)";
            this.rbtnNEW.UseVisualStyleBackColor = true;
            this.rbtnNEW.CheckedChanged += new System.EventHandler(this.rbtnNEW_CheckedChanged);
            // 
            // rbtnMODIFY
            // 
            this.rbtnMODIFY.AutoSize = true;
            this.rbtnMODIFY.Location = new System.Drawing.Point(265, 52);
            this.rbtnMODIFY.Name = "rbtnMODIFY";
            this.rbtnMODIFY.TabIndex = 2;
            this.rbtnMODIFY.Text = "MODIFY(F2)";
            this.rbtnMODIFY.UseVisualStyleBackColor = true;
            this.rbtnMODIFY.CheckedChanged += new System.EventHandler(this.rbtnMODIFY_CheckedChanged);
            // 
            // lblPATIENTID
            // 
            this.lblPATIENTID.AutoSize = true;
            this.lblPATIENTID.Location = new System.Drawing.Point(4, 80);
            this.lblPATIENTID.Name = "lblPATIENTID";
            this.lblPATIENTID.Text = "PATIENT ID : ";
            this.lblPATIENTID.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPATIENTID.ForeColor = System.Drawing.Color.Purple;
            // 
            // lblPATIENTNAME
            // 
            this.lblPATIENTNAME.AutoSize = true;
            this.lblPATIENTNAME.Location = new System.Drawing.Point(4, 100);
            this.lblPATIENTNAME.Name = "lblPATIENTNAME";
            this.lblPATIENTNAME.Text = "PATIENT NAME : ";
            this.lblPATIENTNAME.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // lblPATIENTAGE
            // 
            this.lblPATIENTAGE.AutoSize = true;
            this.lblPATIENTAGE.Location = new System.Drawing.Point(4, 120);
            this.lblPATIENTAGE.Name = "lblPATIENTAGE";
            this.lblPATIENTAGE.Text = "PATIENT AGE : ";
            this.lblPATIENTAGE.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // lblCONSULTNO
            // 
            this.lblCONSULTNO.AutoSize = true;
            this.lblCONSULTNO.Location = new System.Drawing.Point(4, 140);
            this.lblCONSULTNO.Name = "lblCONSULTNO";
            this.lblCONSULTNO.Text = "CONSULT NO. ";
            this.lblCONSULTNO.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCONSULTNO.ForeColor = System.Drawing.Color.Maroon;
            // 
            // dgvCONSULT
            // 
            this.dgvCONSULT.AllowUserToAddRows = false;
            this.dgvCONSULT.BackgroundColor = System.Drawing.Color.White;
            this.dgvCONSULT.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCONSULT.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
            this.dgvCONSULT.Location = new System.Drawing.Point(4, 165);
            this.dgvCONSULT.Name = "dgvCONSULT";
            this.dgvCONSULT.RowHeadersWidth = 15;
            this.dgvCONSULT.Size = new System.Drawing.Size(361, 110);
            this.dgvCONSULT.TabIndex = 108;
            this.dgvCONSULT.TabStop = false;
            this.dgvCONSULT.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvCONSULT_DataBindingComplete);
            // 
            // dgvPDISEASE
            // 
            this.dgvPDISEASE.AllowUserToAddRows = false;
            this.dgvPDISEASE.BackgroundColor = System.Drawing.Color.White;
            this.dgvPDISEASE.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPDISEASE.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column4});
            this.dgvPDISEASE.Location = new System.Drawing.Point(4, 280);
            this.dgvPDISEASE.Name = "dgvPDISEASE";
            this.dgvPDISEASE.RowHeadersWidth = 15;
            this.dgvPDISEASE.Size = new System.Drawing.Size(361, 95);
            this.dgvPDISEASE.TabIndex = 109;
            this.dgvPDISEASE.TabStop = false;
            this.dgvPDISEASE.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvPDISEASE_DataBindingComplete);
            // 
            // dgvTEST
            // 
            this.dgvTEST.AllowUserToAddRows = false;
            this.dgvTEST.BackgroundColor = System.Drawing.Color.White;
            this.dgvTEST.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTEST.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column5,
            this.Column6});
            this.dgvTEST.Location = new System.Drawing.Point(4, 380);
            this.dgvTEST.Name = "dgvTEST";
            this.dgvTEST.RowHeadersWidth = 15;
            this.dgvTEST.Size = new System.Drawing.Size(361, 145);
            this.dgvTEST.TabIndex = 20;
            this.dgvTEST.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvTEST_DataBindingComplete);
            // 
            // dgvEXAMINATION
            // 
            this.dgvEXAMINATION.AllowUserToAddRows = false;
            this.dgvEXAMINATION.BackgroundColor = System.Drawing.Color.White;
            this.dgvEXAMINATION.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEXAMINATION.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column7,
            this.Column8});
            this.dgvEXAMINATION.Location = new System.Drawing.Point(4, 530);
            this.dgvEXAMINATION.Name = "dgvEXAMINATION";
            this.dgvEXAMINATION.RowHeadersWidth = 15;
            this.dgvEXAMINATION.Size = new System.Drawing.Size(361, 145);
            this.dgvEXAMINATION.TabIndex = 21;
            this.dgvEXAMINATION.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvEXAMINATION_DataBindingComplete);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(374, 32);
            this.label2.Name = "label2";
            this.label2.Text = "CONSULT DATE";
            // 
            // dateCONSULT
            // 
            this.dateCONSULT.CustomFormat = "dd/MM/yyyy";
            this.dateCONSULT.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateCONSULT.Location = new System.Drawing.Point(470, 28);
            this.dateCONSULT.Name = "dateCONSULT";
            this.dateCONSULT.Size = new System.Drawing.Size(96, 22);
            this.dateCONSULT.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(374, 55);
            this.label3.Name = "label3";
            this.label3.Text = "COMPLAINTS";
            // 
            // txtCOMPLAINTS
            // 
            this.txtCOMPLAINTS.Multiline = true;
            this.txtCOMPLAINTS.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCOMPLAINTS.Location = new System.Drawing.Point(374, 73);
            this.txtCOMPLAINTS.Name = "txtCOMPLAINTS";
            this.txtCOMPLAINTS.Size = new System.Drawing.Size(357, 52);
            this.txtCOMPLAINTS.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(374, 129);
            this.label4.Name = "label4";
            this.label4.Text = "HISTORY";
            // 
            // txtHISTORY
            // 
            this.txtHISTORY.Multiline = true;
            this.txtHISTORY.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHISTORY.Location = new System.Drawing.Point(374, 147);
            this.txtHISTORY.Name = "txtHISTORY";
            this.txtHISTORY.Size = new System.Drawing.Size(357, 52);
            this.txtHISTORY.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(374, 203);
            this.label5.Name = "label5";
            this.label5.Text = "ADVICE TEST";
            // 
            // txtADVICETEST
            // 
            this.txtADVICETEST.Multiline = true;
            this.txtADVICETEST.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtADVICETEST.Location = new System.Drawing.Point(374, 221);
            this.txtADVICETEST.Name = "txtADVICETEST";
            this.txtADVICETEST.Size = new System.Drawing.Size(357, 52);
            this.txtADVICETEST.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(374, 277);
            this.label6.Name = "label6";
            this.label6.Text = "DIAGNOSIS";
            // 
            // txtDIAGNOSIS
            // 
            this.txtDIAGNOSIS.Multiline = true;
            this.txtDIAGNOSIS.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDIAGNOSIS.Location = new System.Drawing.Point(374, 295);
            this.txtDIAGNOSIS.Name = "txtDIAGNOSIS";
            this.txtDIAGNOSIS.Size = new System.Drawing.Size(357, 52);
            this.txtDIAGNOSIS.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(374, 351);
            this.label7.Name = "label7";
            this.label7.Text = "FINDINGS";
            // 
            // txtFINDINGS
            // 
            this.txtFINDINGS.Multiline = true;
            this.txtFINDINGS.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtFINDINGS.Location = new System.Drawing.Point(374, 369);
            this.txtFINDINGS.Name = "txtFINDINGS";
            this.txtFINDINGS.Size = new System.Drawing.Size(357, 52);
            this.txtFINDINGS.TabIndex = 8;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(374, 429);
            this.label8.Name = "label8";
            this.label8.Text = "NEXT VISIT (DAYS)";
            // 
            // txtNVDAYS
            // 
            this.txtNVDAYS.Location = new System.Drawing.Point(487, 425);
            this.txtNVDAYS.Name = "txtNVDAYS";
            this.txtNVDAYS.Size = new System.Drawing.Size(52, 22);
            this.txtNVDAYS.TabIndex = 9;
            // 
            // chkHSSScore
            // 
            this.chkHSSScore.AutoSize = true;
            this.chkHSSScore.Location = new System.Drawing.Point(557, 427);
            this.chkHSSScore.Name = "chkHSSScore";
            this.chkHSSScore.TabIndex = 10;
            this.chkHSSScore.Text = "HSS SCORE";
            this.chkHSSScore.UseVisualStyleBackColor = true;
            this.chkHSSScore.Click += new System.EventHandler(this.chkHSSScore_Click);
            // 
            // btnBROWSE
            // 
            this.btnBROWSE.Location = new System.Drawing.Point(374, 457);
            this.btnBROWSE.Name = "btnBROWSE";
            this.btnBROWSE.Size = new System.Drawing.Size(70, 27);
            this.btnBROWSE.TabIndex = 22;
            this.btnBROWSE.Text = "BROWSE";
            this.btnBROWSE.UseVisualStyleBackColor = true;
            this.btnBROWSE.Click += new System.EventHandler(this.btnBROWSE_Click);
            // 
            // btnUPLOAD
            // 
            this.btnUPLOAD.Location = new System.Drawing.Point(448, 457);
            this.btnUPLOAD.Name = "btnUPLOAD";
            this.btnUPLOAD.Size = new System.Drawing.Size(70, 27);
            this.btnUPLOAD.TabIndex = 23;
            this.btnUPLOAD.Text = "UPLOAD";
            this.btnUPLOAD.UseVisualStyleBackColor = true;
            this.btnUPLOAD.Click += new System.EventHandler(this.btnUPLOAD_Click);
            // 
            // lblDOC
            // 
            this.lblDOC.AutoSize = true;
            this.lblDOC.Location = new System.Drawing.Point(522, 463);
            this.lblDOC.Name = "lblDOC";
            this.lblDOC.Text = "";
            // 
            // dgvUPLOADDOC
            // 
            this.dgvUPLOADDOC.AllowUserToAddRows = false;
            this.dgvUPLOADDOC.BackgroundColor = System.Drawing.Color.White;
            this.dgvUPLOADDOC.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUPLOADDOC.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column9,
            this.Column10,
            this.Column11,
            this.Column12,
            this.Column13,
            this.Column14,
            this.Column15});
            this.dgvUPLOADDOC.Location = new System.Drawing.Point(374, 489);
            this.dgvUPLOADDOC.Name = "dgvUPLOADDOC";
            this.dgvUPLOADDOC.RowHeadersWidth = 15;
            this.dgvUPLOADDOC.Size = new System.Drawing.Size(357, 138);
            this.dgvUPLOADDOC.TabIndex = 130;
            this.dgvUPLOADDOC.TabStop = false;
            this.dgvUPLOADDOC.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUPLOADDOC_CellContentClick);
            this.dgvUPLOADDOC.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvUPLOADDOC_DataBindingComplete);
            this.dgvUPLOADDOC.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvUPLOADDOC_DataError);
            // 
            // btnSAVE
            // 
            this.btnSAVE.Location = new System.Drawing.Point(374, 640);
            this.btnSAVE.Name = "btnSAVE";
            this.btnSAVE.Size = new System.Drawing.Size(78, 27);
            this.btnSAVE.TabIndex = 24;
            this.btnSAVE.Text = "SAVE";
            this.btnSAVE.UseVisualStyleBackColor = true;
            this.btnSAVE.Click += new System.EventHandler(this.btnSAVE_Click);
            // 
            // btnRESET
            // 
            this.btnRESET.Location = new System.Drawing.Point(457, 640);
            this.btnRESET.Name = "btnRESET";
            this.btnRESET.Size = new System.Drawing.Size(78, 27);
            this.btnRESET.TabIndex = 25;
            this.btnRESET.Text = "RESET";
            this.btnRESET.UseVisualStyleBackColor = true;
            this.btnRESET.Click += new System.EventHandler(this.btnRESET_Click);
            // 
            // btnCLOSE
            // 
            this.btnCLOSE.Location = new System.Drawing.Point(539, 640);
            this.btnCLOSE.Name = "btnCLOSE";
            this.btnCLOSE.Size = new System.Drawing.Size(78, 27);
            this.btnCLOSE.TabIndex = 26;
            this.btnCLOSE.Text = "CLOSE";
            this.btnCLOSE.UseVisualStyleBackColor = true;
            this.btnCLOSE.Click += new System.EventHandler(this.btnCLOSE_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(740, 30);
            this.label9.Name = "label9";
            this.label9.Text = "MEDICINE";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(857, 30);
            this.label10.Name = "label10";
            this.label10.Text = "IN A DAY";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(914, 30);
            this.label11.Name = "label11";
            this.label11.Text = "TIME";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(987, 30);
            this.label12.Name = "label12";
            this.label12.Text = "SPECIFICATION";
            // 
            // cmbMEDICINE
            // 
            this.cmbMEDICINE.FormattingEnabled = true;
            this.cmbMEDICINE.Location = new System.Drawing.Point(740, 48);
            this.cmbMEDICINE.Name = "cmbMEDICINE";
            this.cmbMEDICINE.Size = new System.Drawing.Size(113, 22);
            this.cmbMEDICINE.TabIndex = 11;
            // 
            // cmbINADAY
            // 
            this.cmbINADAY.FormattingEnabled = true;
            this.cmbINADAY.Location = new System.Drawing.Point(857, 48);
            this.cmbINADAY.Name = "cmbINADAY";
            this.cmbINADAY.Size = new System.Drawing.Size(52, 22);
            this.cmbINADAY.TabIndex = 12;
            // 
            // cmbINATIME
            // 
            this.cmbINATIME.FormattingEnabled = true;
            this.cmbINATIME.Location = new System.Drawing.Point(914, 48);
            this.cmbINATIME.Name = "cmbINATIME";
            this.cmbINATIME.Size = new System.Drawing.Size(70, 22);
            this.cmbINATIME.TabIndex = 13;
            // 
            // cmbSPECIFICATION
            // 
            this.cmbSPECIFICATION.FormattingEnabled = true;
            this.cmbSPECIFICATION.Location = new System.Drawing.Point(987, 48);
            this.cmbSPECIFICATION.Name = "cmbSPECIFICATION";
            this.cmbSPECIFICATION.Size = new System.Drawing.Size(78, 22);
            this.cmbSPECIFICATION.TabIndex = 14;
            // 
            // btnADDMEDICINE
            // 
            this.btnADDMEDICINE.Location = new System.Drawing.Point(1070, 46);
            this.btnADDMEDICINE.Name = "btnADDMEDICINE";
            this.btnADDMEDICINE.Size = new System.Drawing.Size(39, 27);
            this.btnADDMEDICINE.TabIndex = 15;
            this.btnADDMEDICINE.Text = "ADD";
            this.btnADDMEDICINE.UseVisualStyleBackColor = true;
            this.btnADDMEDICINE.Click += new System.EventHandler(this.btnADDMEDICINE_Click);
            // 
            // dgvMEDICINE
            // 
            this.dgvMEDICINE.AllowUserToAddRows = false;
            this.dgvMEDICINE.BackgroundColor = System.Drawing.Color.White;
            this.dgvMEDICINE.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMEDICINE.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column16,
            this.Column17,
            this.Column18,
            this.Column19,
            this.Column20});
            this.dgvMEDICINE.Location = new System.Drawing.Point(740, 78);
            this.dgvMEDICINE.Name = "dgvMEDICINE";
            this.dgvMEDICINE.RowHeadersWidth = 15;
            this.dgvMEDICINE.Size = new System.Drawing.Size(370, 262);
            this.dgvMEDICINE.TabIndex = 143;
            this.dgvMEDICINE.TabStop = false;
            this.dgvMEDICINE.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMEDICINE_CellContentClick);
            this.dgvMEDICINE.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvMEDICINE_DataBindingComplete);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(740, 348);
            this.label13.Name = "label13";
            this.label13.Text = "TREATMENT";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(900, 348);
            this.label14.Name = "label14";
            this.label14.Text = "COST";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(966, 348);
            this.label15.Name = "label15";
            this.label15.Text = "DAYS";
            // 
            // cmbTREATMENTNAME
            // 
            this.cmbTREATMENTNAME.FormattingEnabled = true;
            this.cmbTREATMENTNAME.Location = new System.Drawing.Point(740, 366);
            this.cmbTREATMENTNAME.Name = "cmbTREATMENTNAME";
            this.cmbTREATMENTNAME.Size = new System.Drawing.Size(157, 22);
            this.cmbTREATMENTNAME.TabIndex = 16;
            // 
            // txtCOST
            // 
            this.txtCOST.Location = new System.Drawing.Point(900, 366);
            this.txtCOST.Name = "txtCOST";
            this.txtCOST.Size = new System.Drawing.Size(61, 22);
            this.txtCOST.TabIndex = 17;
            // 
            // txtDAYS
            // 
            this.txtDAYS.Location = new System.Drawing.Point(966, 366);
            this.txtDAYS.Name = "txtDAYS";
            this.txtDAYS.Size = new System.Drawing.Size(52, 22);
            this.txtDAYS.TabIndex = 18;
            // 
            // btnADDTREATMENT
            // 
            this.btnADDTREATMENT.Location = new System.Drawing.Point(1022, 364);
            this.btnADDTREATMENT.Name = "btnADDTREATMENT";
            this.btnADDTREATMENT.Size = new System.Drawing.Size(52, 27);
            this.btnADDTREATMENT.TabIndex = 19;
            this.btnADDTREATMENT.Text = "ADD";
            this.btnADDTREATMENT.UseVisualStyleBackColor = true;
            this.btnADDTREATMENT.Click += new System.EventHandler(this.btnADDTREATMENT_Click);
            // 
            // dgvTREATMENT
            // 
            this.dgvTREATMENT.AllowUserToAddRows = false;
            this.dgvTREATMENT.BackgroundColor = System.Drawing.Color.White;
            this.dgvTREATMENT.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTREATMENT.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column21,
            this.Column22,
            this.Column23,
            this.Column24,
            this.Column25});
            this.dgvTREATMENT.Location = new System.Drawing.Point(740, 396);
            this.dgvTREATMENT.Name = "dgvTREATMENT";
            this.dgvTREATMENT.RowHeadersWidth = 15;
            this.dgvTREATMENT.Size = new System.Drawing.Size(370, 276);
            this.dgvTREATMENT.TabIndex = 151;
            this.dgvTREATMENT.TabStop = false;
            this.dgvTREATMENT.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTREATMENT_CellContentClick);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "ConsultNo";
            this.Column1.HeaderText = "CONSULT NO.";
            this.Column1.Name = "Column1";
            this.Column1.Width = 104;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "ConsultDate";
            this.Column2.HeaderText = "CONSULT DATE";
            this.Column2.Name = "Column2";
            this.Column2.Width = 104;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "CStatus";
            this.Column3.HeaderText = "STATUS";
            this.Column3.Name = "Column3";
            this.Column3.Width = 96;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "DISEASE";
            this.Column4.Name = "Column4";
            this.Column4.Width = 304;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "MASTERNAME";
            this.Column5.HeaderText = "TEST";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 139;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "REMARK";
            this.Column6.HeaderText = "REMARK";
            this.Column6.Name = "Column6";
            this.Column6.Width = 191;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "MASTERNAME";
            this.Column7.HeaderText = "EXAMINATION";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 139;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "REMARK";
            this.Column8.HeaderText = "REMARK";
            this.Column8.Name = "Column8";
            this.Column8.Width = 191;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "DOC ID";
            this.Column9.Name = "Column9";
            this.Column9.Visible = false;
            this.Column9.Width = 44;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "TYPE";
            this.Column10.Name = "Column10";
            this.Column10.Width = 52;
            // 
            // Column11
            // 
            this.Column11.HeaderText = "SUB TYPE";
            this.Column11.Name = "Column11";
            this.Column11.Width = 52;
            // 
            // Column12
            // 
            this.Column12.HeaderText = "FILE NAME";
            this.Column12.Name = "Column12";
            this.Column12.Width = 96;
            // 
            // Column13
            // 
            this.Column13.HeaderText = "FILE TYPE";
            this.Column13.Name = "Column13";
            this.Column13.Width = 61;
            // 
            // Column14
            // 
            this.Column14.HeaderText = "DOWNLOAD";
            this.Column14.Name = "Column14";
            this.Column14.Text = "DOWNLOAD";
            this.Column14.UseColumnTextForButtonValue = true;
            this.Column14.Width = 61;
            // 
            // Column15
            // 
            this.Column15.HeaderText = "DELETE";
            this.Column15.Name = "Column15";
            this.Column15.Text = "DELETE";
            this.Column15.UseColumnTextForButtonValue = true;
            this.Column15.Width = 48;
            // 
            // Column16
            // 
            this.Column16.HeaderText = "";
            this.Column16.Name = "Column16";
            this.Column16.Text = "REMOVE";
            this.Column16.UseColumnTextForButtonValue = true;
            this.Column16.Width = 57;
            // 
            // Column17
            // 
            this.Column17.HeaderText = "MEDICINE";
            this.Column17.Name = "Column17";
            this.Column17.Width = 104;
            // 
            // Column18
            // 
            this.Column18.HeaderText = "IN A DAY";
            this.Column18.Name = "Column18";
            this.Column18.Width = 57;
            // 
            // Column19
            // 
            this.Column19.HeaderText = "TIME";
            this.Column19.Name = "Column19";
            this.Column19.Width = 61;
            // 
            // Column20
            // 
            this.Column20.HeaderText = "SPECIFICATION";
            this.Column20.Name = "Column20";
            this.Column20.Width = 78;
            // 
            // Column21
            // 
            this.Column21.HeaderText = "";
            this.Column21.Name = "Column21";
            this.Column21.Text = "REMOVE";
            this.Column21.UseColumnTextForButtonValue = true;
            this.Column21.Width = 57;
            // 
            // Column22
            // 
            this.Column22.HeaderText = "TREATMENT";
            this.Column22.Name = "Column22";
            this.Column22.Width = 113;
            // 
            // Column23
            // 
            this.Column23.HeaderText = "COST";
            this.Column23.Name = "Column23";
            this.Column23.Width = 57;
            // 
            // Column24
            // 
            this.Column24.HeaderText = "DAYS";
            this.Column24.Name = "Column24";
            this.Column24.Width = 48;
            // 
            // Column25
            // 
            this.Column25.HeaderText = "AMOUNT";
            this.Column25.Name = "Column25";
            this.Column25.Width = 65;
            // 
            // PATIENTEXAMINATION
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1114, 678);
            this.Controls.Add(this.dgvTREATMENT);
            this.Controls.Add(this.btnADDTREATMENT);
            this.Controls.Add(this.txtDAYS);
            this.Controls.Add(this.txtCOST);
            this.Controls.Add(this.cmbTREATMENTNAME);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.dgvMEDICINE);
            this.Controls.Add(this.btnADDMEDICINE);
            this.Controls.Add(this.cmbSPECIFICATION);
            this.Controls.Add(this.cmbINATIME);
            this.Controls.Add(this.cmbINADAY);
            this.Controls.Add(this.cmbMEDICINE);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.btnCLOSE);
            this.Controls.Add(this.btnRESET);
            this.Controls.Add(this.btnSAVE);
            this.Controls.Add(this.dgvUPLOADDOC);
            this.Controls.Add(this.lblDOC);
            this.Controls.Add(this.btnUPLOAD);
            this.Controls.Add(this.btnBROWSE);
            this.Controls.Add(this.chkHSSScore);
            this.Controls.Add(this.txtNVDAYS);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtFINDINGS);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtDIAGNOSIS);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtADVICETEST);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtHISTORY);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtCOMPLAINTS);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dateCONSULT);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dgvEXAMINATION);
            this.Controls.Add(this.dgvTEST);
            this.Controls.Add(this.dgvPDISEASE);
            this.Controls.Add(this.dgvCONSULT);
            this.Controls.Add(this.lblCONSULTNO);
            this.Controls.Add(this.lblPATIENTAGE);
            this.Controls.Add(this.lblPATIENTNAME);
            this.Controls.Add(this.lblPATIENTID);
            this.Controls.Add(this.rbtnMODIFY);
            this.Controls.Add(this.rbtnNEW);
            this.Controls.Add(this.txtSEARCH);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "PATIENTEXAMINATION";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PATIENT EXAMINATION";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.PATIENTEXAMINATION_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PATIENTEXAMINATION_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCONSULT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPDISEASE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTEST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEXAMINATION)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUPLOADDOC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMEDICINE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTREATMENT)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripClose;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSEARCH;
        private System.Windows.Forms.RadioButton rbtnNEW;
        private System.Windows.Forms.RadioButton rbtnMODIFY;
        private System.Windows.Forms.Label lblPATIENTID;
        private System.Windows.Forms.Label lblPATIENTNAME;
        private System.Windows.Forms.Label lblPATIENTAGE;
        private System.Windows.Forms.Label lblCONSULTNO;
        private System.Windows.Forms.DataGridView dgvCONSULT;
        private System.Windows.Forms.DataGridView dgvPDISEASE;
        private System.Windows.Forms.DataGridView dgvTEST;
        private System.Windows.Forms.DataGridView dgvEXAMINATION;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateCONSULT;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCOMPLAINTS;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtHISTORY;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtADVICETEST;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtDIAGNOSIS;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtFINDINGS;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtNVDAYS;
        private System.Windows.Forms.CheckBox chkHSSScore;
        private System.Windows.Forms.Button btnBROWSE;
        private System.Windows.Forms.Button btnUPLOAD;
        private System.Windows.Forms.Label lblDOC;
        private System.Windows.Forms.DataGridView dgvUPLOADDOC;
        private System.Windows.Forms.Button btnSAVE;
        private System.Windows.Forms.Button btnRESET;
        private System.Windows.Forms.Button btnCLOSE;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbMEDICINE;
        private System.Windows.Forms.ComboBox cmbINADAY;
        private System.Windows.Forms.ComboBox cmbINATIME;
        private System.Windows.Forms.ComboBox cmbSPECIFICATION;
        private System.Windows.Forms.Button btnADDMEDICINE;
        private System.Windows.Forms.DataGridView dgvMEDICINE;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cmbTREATMENTNAME;
        private System.Windows.Forms.TextBox txtCOST;
        private System.Windows.Forms.TextBox txtDAYS;
        private System.Windows.Forms.Button btnADDTREATMENT;
        private System.Windows.Forms.DataGridView dgvTREATMENT;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column13;
        private System.Windows.Forms.DataGridViewButtonColumn Column14;
        private System.Windows.Forms.DataGridViewButtonColumn Column15;
        private System.Windows.Forms.DataGridViewButtonColumn Column16;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column17;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column18;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column19;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column20;
        private System.Windows.Forms.DataGridViewButtonColumn Column21;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column22;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column23;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column24;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column25;
    }
}
