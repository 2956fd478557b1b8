namespace CLINICAL_AYURVEDA
{
    partial class GENERATEBILL
    {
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
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripAlert = new System.Windows.Forms.ToolStripButton();
            this.toolStripPrint = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbtnNEW = new System.Windows.Forms.RadioButton();
            this.rbtnMODIFY = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.txtBILLNO = new System.Windows.Forms.TextBox();
            this.pbBILLHELP = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dateBILL = new System.Windows.Forms.DateTimePicker();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbtnPATEINT = new System.Windows.Forms.RadioButton();
            this.rbtnVISITOR = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rbtnPVNEW = new System.Windows.Forms.RadioButton();
            this.rbtnPVMODIFY = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPVID = new System.Windows.Forms.TextBox();
            this.pbPVHELP = new System.Windows.Forms.PictureBox();
            this.pbNEWPVID = new System.Windows.Forms.PictureBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtPVNAME = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPVMOBILENO = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbPARTICULAR = new System.Windows.Forms.ComboBox();
            this.pbPRODUCTHELP = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtCOST = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtQUANTITY = new System.Windows.Forms.TextBox();
            this.btnADD = new System.Windows.Forms.Button();
            this.dgvITEM = new System.Windows.Forms.DataGridView();
            this.Column15 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbSETTMODE = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtSETTAMOUNT = new System.Windows.Forms.TextBox();
            this.btnSETTADD = new System.Windows.Forms.Button();
            this.dgvSETTMODE = new System.Windows.Forms.DataGridView();
            this.Column12 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label24 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtTOTQTY = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtTAXAMT = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtNONTAXAMT = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtSGST = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtCGST = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtIGST = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtROUNDOFF = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtGROSSAMOUNT = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPREVBALAMT = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtNETAMOUNT = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtREMAMT = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.btnSAVE = new System.Windows.Forms.Button();
            this.btnRESET = new System.Windows.Forms.Button();
            this.btnDELETE = new System.Windows.Forms.Button();
            this.btnBH = new System.Windows.Forms.Button();
            this.btnCLOSE = new System.Windows.Forms.Button();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBILLHELP)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPVHELP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNEWPVID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPRODUCTHELP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvITEM)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSETTMODE)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripClose,
            this.toolStripNew,
            this.toolStripAlert,
            this.toolStripPrint});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(920, 25);
            this.toolStrip1.TabIndex = 0;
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
            // 
            // toolStripNew
            // 
            this.toolStripNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripNew.Image = global::CLINICAL_AYURVEDA.Properties.Resources.new_icon;
            this.toolStripNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripNew.Name = "toolStripNew";
            this.toolStripNew.Size = new System.Drawing.Size(23, 22);
            this.toolStripNew.Text = "RESET";
            // 
            // toolStripAlert
            // 
            this.toolStripAlert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripAlert.Image = global::CLINICAL_AYURVEDA.Properties.Resources.alert;
            this.toolStripAlert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripAlert.Name = "toolStripAlert";
            this.toolStripAlert.Size = new System.Drawing.Size(23, 22);
            this.toolStripAlert.Text = "ALERT";
            // 
            // toolStripPrint
            // 
            this.toolStripPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripPrint.Image = global::CLINICAL_AYURVEDA.Properties.Resources.print;
            this.toolStripPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripPrint.Name = "toolStripPrint";
            this.toolStripPrint.Size = new System.Drawing.Size(23, 22);
            this.toolStripPrint.Text = "PRINT";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(12, 35);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(170, 28);
            this.panel1.TabIndex = 1;
            this.panel1.Controls.Add(this.rbtnNEW);
            this.panel1.Controls.Add(this.rbtnMODIFY);
            // 
            // rbtnNEW
            // 
            this.rbtnNEW.AutoSize = true;
            this.rbtnNEW.Checked = true;
            this.rbtnNEW.Location = new System.Drawing.Point(8, 4);
            this.rbtnNEW.Name = "rbtnNEW";
            this.rbtnNEW.Size = new System.Drawing.Size(44, 17);
            this.rbtnNEW.TabIndex = 2;
            this.rbtnNEW.TabStop = true;
            this.rbtnNEW.Text = "NEW";
            this.rbtnNEW.UseVisualStyleBackColor = true;
            this.rbtnNEW.CheckedChanged += new System.EventHandler(this.rbtnNEW_CheckedChanged);
            // 
            // rbtnMODIFY
            // 
            this.rbtnMODIFY.AutoSize = true;
            this.rbtnMODIFY.Location = new System.Drawing.Point(80, 4);
            this.rbtnMODIFY.Name = "rbtnMODIFY";
            this.rbtnMODIFY.Size = new System.Drawing.Size(68, 17);
            this.rbtnMODIFY.TabIndex = 3;
            this.rbtnMODIFY.Text = "MODIFY";
            this.rbtnMODIFY.UseVisualStyleBackColor = true;
            this.rbtnMODIFY.CheckedChanged += new System.EventHandler(this.rbtnMODIFY_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(200, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 13);
            this.label3.Text = "BILL NO.";
            // 
            // txtBILLNO
            // 
            this.txtBILLNO.Location = new System.Drawing.Point(265, 39);
            this.txtBILLNO.Name = "txtBILLNO";
            this.txtBILLNO.ReadOnly = true;
            this.txtBILLNO.Size = new System.Drawing.Size(120, 20);
            this.txtBILLNO.TabIndex = 4;
            this.txtBILLNO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pbBILLHELP
            // 
            this.pbBILLHELP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBILLHELP.Image = global::CLINICAL_AYURVEDA.Properties.Resources.help;
            this.pbBILLHELP.Location = new System.Drawing.Point(390, 39);
            this.pbBILLHELP.Name = "pbBILLHELP";
            this.pbBILLHELP.Size = new System.Drawing.Size(20, 20);
            this.pbBILLHELP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbBILLHELP.TabStop = false;
            this.pbBILLHELP.Click += new System.EventHandler(this.pbBILLHELP_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(430, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.Text = "BILL DATE";
            // 
            // dateBILL
            // 
            this.dateBILL.CustomFormat = "dd/MM/yyyy";
            this.dateBILL.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateBILL.Location = new System.Drawing.Point(505, 39);
            this.dateBILL.Name = "dateBILL";
            this.dateBILL.Size = new System.Drawing.Size(110, 20);
            this.dateBILL.TabIndex = 5;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Location = new System.Drawing.Point(12, 70);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(170, 28);
            this.panel2.TabIndex = 6;
            this.panel2.Controls.Add(this.rbtnPATEINT);
            this.panel2.Controls.Add(this.rbtnVISITOR);
            // 
            // rbtnPATEINT
            // 
            this.rbtnPATEINT.AutoSize = true;
            this.rbtnPATEINT.Checked = true;
            this.rbtnPATEINT.Location = new System.Drawing.Point(8, 4);
            this.rbtnPATEINT.Name = "rbtnPATEINT";
            this.rbtnPATEINT.Size = new System.Drawing.Size(76, 17);
            this.rbtnPATEINT.TabIndex = 7;
            this.rbtnPATEINT.TabStop = true;
            this.rbtnPATEINT.Text = "PATIENT";
            this.rbtnPATEINT.UseVisualStyleBackColor = true;
            this.rbtnPATEINT.CheckedChanged += new System.EventHandler(this.rbtnPATEINT_CheckedChanged);
            // 
            // rbtnVISITOR
            // 
            this.rbtnVISITOR.AutoSize = true;
            this.rbtnVISITOR.Location = new System.Drawing.Point(88, 4);
            this.rbtnVISITOR.Name = "rbtnVISITOR";
            this.rbtnVISITOR.Size = new System.Drawing.Size(76, 17);
            this.rbtnVISITOR.TabIndex = 8;
            this.rbtnVISITOR.Text = "VISITOR";
            this.rbtnVISITOR.UseVisualStyleBackColor = true;
            this.rbtnVISITOR.CheckedChanged += new System.EventHandler(this.rbtnVISITOR_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Location = new System.Drawing.Point(190, 70);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(150, 28);
            this.panel3.TabIndex = 9;
            this.panel3.Controls.Add(this.rbtnPVNEW);
            this.panel3.Controls.Add(this.rbtnPVMODIFY);
            // 
            // rbtnPVNEW
            // 
            this.rbtnPVNEW.AutoSize = true;
            this.rbtnPVNEW.Checked = true;
            this.rbtnPVNEW.Location = new System.Drawing.Point(8, 4);
            this.rbtnPVNEW.Name = "rbtnPVNEW";
            this.rbtnPVNEW.Size = new System.Drawing.Size(44, 17);
            this.rbtnPVNEW.TabIndex = 10;
            this.rbtnPVNEW.TabStop = true;
            this.rbtnPVNEW.Text = "NEW";
            this.rbtnPVNEW.UseVisualStyleBackColor = true;
            // 
            // rbtnPVMODIFY
            // 
            this.rbtnPVMODIFY.AutoSize = true;
            this.rbtnPVMODIFY.Location = new System.Drawing.Point(65, 4);
            this.rbtnPVMODIFY.Name = "rbtnPVMODIFY";
            this.rbtnPVMODIFY.Size = new System.Drawing.Size(84, 17);
            this.rbtnPVMODIFY.TabIndex = 11;
            this.rbtnPVMODIFY.Text = "EXISTING";
            this.rbtnPVMODIFY.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(350, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 13);
            this.label2.Text = "ID";
            // 
            // txtPVID
            // 
            this.txtPVID.Location = new System.Drawing.Point(375, 74);
            this.txtPVID.Name = "txtPVID";
            this.txtPVID.ReadOnly = true;
            this.txtPVID.Size = new System.Drawing.Size(90, 20);
            this.txtPVID.TabIndex = 12;
            this.txtPVID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pbPVHELP
            // 
            this.pbPVHELP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPVHELP.Image = global::CLINICAL_AYURVEDA.Properties.Resources.help;
            this.pbPVHELP.Location = new System.Drawing.Point(470, 74);
            this.pbPVHELP.Name = "pbPVHELP";
            this.pbPVHELP.Size = new System.Drawing.Size(20, 20);
            this.pbPVHELP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbPVHELP.TabStop = false;
            this.pbPVHELP.Click += new System.EventHandler(this.pbPVHELP_Click);
            // 
            // pbNEWPVID
            // 
            this.pbNEWPVID.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbNEWPVID.Image = global::CLINICAL_AYURVEDA.Properties.Resources.new_icon;
            this.pbNEWPVID.Location = new System.Drawing.Point(495, 74);
            this.pbNEWPVID.Name = "pbNEWPVID";
            this.pbNEWPVID.Size = new System.Drawing.Size(20, 20);
            this.pbNEWPVID.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbNEWPVID.TabStop = false;
            this.pbNEWPVID.Click += new System.EventHandler(this.pbNEWPVID_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(522, 77);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(28, 13);
            this.label19.Text = "NAME";
            // 
            // txtPVNAME
            // 
            this.txtPVNAME.Location = new System.Drawing.Point(565, 74);
            this.txtPVNAME.Name = "txtPVNAME";
            this.txtPVNAME.Size = new System.Drawing.Size(170, 20);
            this.txtPVNAME.TabIndex = 13;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(745, 77);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 13);
            this.label4.Text = "MOBILE NO.";
            // 
            // txtPVMOBILENO
            // 
            this.txtPVMOBILENO.Location = new System.Drawing.Point(825, 74);
            this.txtPVMOBILENO.Name = "txtPVMOBILENO";
            this.txtPVMOBILENO.Size = new System.Drawing.Size(85, 20);
            this.txtPVMOBILENO.TabIndex = 14;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 112);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 13);
            this.label5.Text = "PARTICULAR";
            // 
            // cmbPARTICULAR
            // 
            this.cmbPARTICULAR.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbPARTICULAR.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPARTICULAR.FormattingEnabled = true;
            this.cmbPARTICULAR.Location = new System.Drawing.Point(95, 108);
            this.cmbPARTICULAR.Name = "cmbPARTICULAR";
            this.cmbPARTICULAR.Size = new System.Drawing.Size(260, 21);
            this.cmbPARTICULAR.TabIndex = 15;
            this.cmbPARTICULAR.SelectedIndexChanged += new System.EventHandler(this.cmbPARTICULAR_SelectedIndexChanged);
            // 
            // pbPRODUCTHELP
            // 
            this.pbPRODUCTHELP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPRODUCTHELP.Image = global::CLINICAL_AYURVEDA.Properties.Resources.help;
            this.pbPRODUCTHELP.Location = new System.Drawing.Point(360, 108);
            this.pbPRODUCTHELP.Name = "pbPRODUCTHELP";
            this.pbPRODUCTHELP.Size = new System.Drawing.Size(20, 20);
            this.pbPRODUCTHELP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbPRODUCTHELP.TabStop = false;
            this.pbPRODUCTHELP.Click += new System.EventHandler(this.pbPRODUCTHELP_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(390, 112);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(28, 13);
            this.label7.Text = "COST";
            // 
            // txtCOST
            // 
            this.txtCOST.Location = new System.Drawing.Point(430, 108);
            this.txtCOST.Name = "txtCOST";
            this.txtCOST.Size = new System.Drawing.Size(80, 20);
            this.txtCOST.TabIndex = 16;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(520, 112);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 13);
            this.label9.Text = "QUANTITY";
            // 
            // txtQUANTITY
            // 
            this.txtQUANTITY.Location = new System.Drawing.Point(590, 108);
            this.txtQUANTITY.Name = "txtQUANTITY";
            this.txtQUANTITY.Size = new System.Drawing.Size(60, 20);
            this.txtQUANTITY.TabIndex = 17;
            // 
            // btnADD
            // 
            this.btnADD.Location = new System.Drawing.Point(660, 104);
            this.btnADD.Name = "btnADD";
            this.btnADD.Size = new System.Drawing.Size(75, 28);
            this.btnADD.TabIndex = 18;
            this.btnADD.Text = "ADD";
            this.btnADD.UseVisualStyleBackColor = true;
            this.btnADD.Click += new System.EventHandler(this.btnADD_Click);
            // 
            // dgvITEM
            // 
            this.dgvITEM.AllowUserToAddRows = false;
            this.dgvITEM.AllowUserToDeleteRows = false;
            this.dgvITEM.BackgroundColor = System.Drawing.Color.White;
            this.dgvITEM.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvITEM.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column15,
            this.Column24,
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column5,
            this.Column11,
            this.Column20,
            this.Column6,
            this.Column4,
            this.Column16,
            this.Column7,
            this.Column8,
            this.Column17,
            this.Column9,
            this.Column18,
            this.Column10,
            this.Column19,
            this.Column21,
            this.Column22,
            this.Column23});
            this.dgvITEM.Location = new System.Drawing.Point(12, 140);
            this.dgvITEM.Name = "dgvITEM";
            this.dgvITEM.RowHeadersVisible = false;
            this.dgvITEM.Size = new System.Drawing.Size(896, 250);
            this.dgvITEM.TabIndex = 19;
            this.dgvITEM.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvITEM_CellContentClick);
            // 
            // Column15
            // 
            this.Column15.HeaderText = "";
            this.Column15.Name = "Column15";
            this.Column15.Text = "X";
            this.Column15.UseColumnTextForButtonValue = true;
            this.Column15.Width = 30;
            // 
            // Column24
            // 
            this.Column24.HeaderText = "S.NO.";
            this.Column24.Name = "Column24";
            this.Column24.ReadOnly = true;
            this.Column24.Width = 40;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "PARTICULAR";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 180;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "MRP";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 60;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "PRICE";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 60;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "QTY";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 45;
            // 
            // Column11
            // 
            this.Column11.HeaderText = "DISC %";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            this.Column11.Width = 50;
            // 
            // Column20
            // 
            this.Column20.HeaderText = "DISC AMT";
            this.Column20.Name = "Column20";
            this.Column20.ReadOnly = true;
            this.Column20.Width = 60;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "AMOUNT";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 70;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "TAX CODE";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 70;
            // 
            // Column16
            // 
            this.Column16.HeaderText = "TAX %";
            this.Column16.Name = "Column16";
            this.Column16.ReadOnly = true;
            this.Column16.Width = 45;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "TAXABLE";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 70;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "NON TAX";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Width = 60;
            // 
            // Column17
            // 
            this.Column17.HeaderText = "GST";
            this.Column17.Name = "Column17";
            this.Column17.ReadOnly = true;
            this.Column17.Width = 60;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "SGST %";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Width = 50;
            // 
            // Column18
            // 
            this.Column18.HeaderText = "SGST";
            this.Column18.Name = "Column18";
            this.Column18.ReadOnly = true;
            this.Column18.Width = 55;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "CGST %";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Width = 50;
            // 
            // Column19
            // 
            this.Column19.HeaderText = "CGST";
            this.Column19.Name = "Column19";
            this.Column19.ReadOnly = true;
            this.Column19.Width = 55;
            // 
            // Column21
            // 
            this.Column21.HeaderText = "CESS %";
            this.Column21.Name = "Column21";
            this.Column21.ReadOnly = true;
            this.Column21.Width = 50;
            // 
            // Column22
            // 
            this.Column22.HeaderText = "CESS";
            this.Column22.Name = "Column22";
            this.Column22.ReadOnly = true;
            this.Column22.Width = 55;
            // 
            // Column23
            // 
            this.Column23.HeaderText = "TYPE";
            this.Column23.Name = "Column23";
            this.Column23.ReadOnly = true;
            this.Column23.Width = 80;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Location = new System.Drawing.Point(12, 398);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(430, 210);
            this.panel4.TabIndex = 20;
            this.panel4.Controls.Add(this.label8);
            this.panel4.Controls.Add(this.cmbSETTMODE);
            this.panel4.Controls.Add(this.label20);
            this.panel4.Controls.Add(this.txtSETTAMOUNT);
            this.panel4.Controls.Add(this.btnSETTADD);
            this.panel4.Controls.Add(this.dgvSETTMODE);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(28, 13);
            this.label8.Text = "MODE";
            // 
            // cmbSETTMODE
            // 
            this.cmbSETTMODE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSETTMODE.FormattingEnabled = true;
            this.cmbSETTMODE.Location = new System.Drawing.Point(50, 5);
            this.cmbSETTMODE.Name = "cmbSETTMODE";
            this.cmbSETTMODE.Size = new System.Drawing.Size(150, 21);
            this.cmbSETTMODE.TabIndex = 21;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(210, 9);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(42, 13);
            this.label20.Text = "AMOUNT";
            // 
            // txtSETTAMOUNT
            // 
            this.txtSETTAMOUNT.Location = new System.Drawing.Point(265, 5);
            this.txtSETTAMOUNT.Name = "txtSETTAMOUNT";
            this.txtSETTAMOUNT.Size = new System.Drawing.Size(80, 20);
            this.txtSETTAMOUNT.TabIndex = 22;
            // 
            // btnSETTADD
            // 
            this.btnSETTADD.Location = new System.Drawing.Point(350, 2);
            this.btnSETTADD.Name = "btnSETTADD";
            this.btnSETTADD.Size = new System.Drawing.Size(70, 28);
            this.btnSETTADD.TabIndex = 23;
            this.btnSETTADD.Text = "ADD";
            this.btnSETTADD.UseVisualStyleBackColor = true;
            this.btnSETTADD.Click += new System.EventHandler(this.btnSETTADD_Click);
            // 
            // dgvSETTMODE
            // 
            this.dgvSETTMODE.AllowUserToAddRows = false;
            this.dgvSETTMODE.AllowUserToDeleteRows = false;
            this.dgvSETTMODE.BackgroundColor = System.Drawing.Color.White;
            this.dgvSETTMODE.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSETTMODE.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column12,
            this.Column13,
            this.Column14});
            this.dgvSETTMODE.Location = new System.Drawing.Point(6, 35);
            this.dgvSETTMODE.Name = "dgvSETTMODE";
            this.dgvSETTMODE.RowHeadersVisible = false;
            this.dgvSETTMODE.Size = new System.Drawing.Size(414, 165);
            this.dgvSETTMODE.TabIndex = 24;
            this.dgvSETTMODE.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSETTMODE_CellContentClick);
            // 
            // Column12
            // 
            this.Column12.HeaderText = "";
            this.Column12.Name = "Column12";
            this.Column12.Text = "X";
            this.Column12.UseColumnTextForButtonValue = true;
            this.Column12.Width = 30;
            // 
            // Column13
            // 
            this.Column13.HeaderText = "SETTLEMENT MODE";
            this.Column13.Name = "Column13";
            this.Column13.ReadOnly = true;
            this.Column13.Width = 200;
            // 
            // Column14
            // 
            this.Column14.HeaderText = "AMOUNT";
            this.Column14.Name = "Column14";
            this.Column14.ReadOnly = true;
            this.Column14.Width = 110;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(455, 400);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(77, 13);
            this.label24.Text = "BILL TOTALS";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(455, 425);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(63, 13);
            this.label12.Text = "TOTAL QTY";
            // 
            // txtTOTQTY
            // 
            this.txtTOTQTY.Location = new System.Drawing.Point(610, 422);
            this.txtTOTQTY.Name = "txtTOTQTY";
            this.txtTOTQTY.ReadOnly = true;
            this.txtTOTQTY.Size = new System.Drawing.Size(80, 20);
            this.txtTOTQTY.TabIndex = 25;
            this.txtTOTQTY.Text = "0.00";
            this.txtTOTQTY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(705, 425);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(77, 13);
            this.label13.Text = "TAXABLE AMT";
            // 
            // txtTAXAMT
            // 
            this.txtTAXAMT.Location = new System.Drawing.Point(830, 422);
            this.txtTAXAMT.Name = "txtTAXAMT";
            this.txtTAXAMT.ReadOnly = true;
            this.txtTAXAMT.Size = new System.Drawing.Size(80, 20);
            this.txtTAXAMT.TabIndex = 26;
            this.txtTAXAMT.Text = "0.00";
            this.txtTAXAMT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(455, 450);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(105, 13);
            this.label14.Text = "NON TAXABLE AMT";
            // 
            // txtNONTAXAMT
            // 
            this.txtNONTAXAMT.Location = new System.Drawing.Point(610, 447);
            this.txtNONTAXAMT.Name = "txtNONTAXAMT";
            this.txtNONTAXAMT.ReadOnly = true;
            this.txtNONTAXAMT.Size = new System.Drawing.Size(80, 20);
            this.txtNONTAXAMT.TabIndex = 27;
            this.txtNONTAXAMT.Text = "0.00";
            this.txtNONTAXAMT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(705, 450);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(28, 13);
            this.label15.Text = "SGST";
            // 
            // txtSGST
            // 
            this.txtSGST.Location = new System.Drawing.Point(830, 447);
            this.txtSGST.Name = "txtSGST";
            this.txtSGST.ReadOnly = true;
            this.txtSGST.Size = new System.Drawing.Size(80, 20);
            this.txtSGST.TabIndex = 28;
            this.txtSGST.Text = "0.00";
            this.txtSGST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(455, 475);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(28, 13);
            this.label16.Text = "CGST";
            // 
            // txtCGST
            // 
            this.txtCGST.Location = new System.Drawing.Point(610, 472);
            this.txtCGST.Name = "txtCGST";
            this.txtCGST.ReadOnly = true;
            this.txtCGST.Size = new System.Drawing.Size(80, 20);
            this.txtCGST.TabIndex = 29;
            this.txtCGST.Text = "0.00";
            this.txtCGST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(705, 475);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(28, 13);
            this.label17.Text = "IGST";
            // 
            // txtIGST
            // 
            this.txtIGST.Location = new System.Drawing.Point(830, 472);
            this.txtIGST.Name = "txtIGST";
            this.txtIGST.ReadOnly = true;
            this.txtIGST.Size = new System.Drawing.Size(80, 20);
            this.txtIGST.TabIndex = 30;
            this.txtIGST.Text = "0.00";
            this.txtIGST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(455, 500);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(63, 13);
            this.label23.Text = "ROUND OFF";
            // 
            // txtROUNDOFF
            // 
            this.txtROUNDOFF.Location = new System.Drawing.Point(610, 497);
            this.txtROUNDOFF.Name = "txtROUNDOFF";
            this.txtROUNDOFF.ReadOnly = true;
            this.txtROUNDOFF.Size = new System.Drawing.Size(80, 20);
            this.txtROUNDOFF.TabIndex = 31;
            this.txtROUNDOFF.Text = "0.00";
            this.txtROUNDOFF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(705, 500);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(84, 13);
            this.label18.Text = "GROSS AMOUNT";
            // 
            // txtGROSSAMOUNT
            // 
            this.txtGROSSAMOUNT.Location = new System.Drawing.Point(830, 497);
            this.txtGROSSAMOUNT.Name = "txtGROSSAMOUNT";
            this.txtGROSSAMOUNT.ReadOnly = true;
            this.txtGROSSAMOUNT.Size = new System.Drawing.Size(80, 20);
            this.txtGROSSAMOUNT.TabIndex = 32;
            this.txtGROSSAMOUNT.Text = "0.00";
            this.txtGROSSAMOUNT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(455, 525);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(140, 13);
            this.label6.Text = "PREVIOUS ADV. AMOUNT";
            // 
            // txtPREVBALAMT
            // 
            this.txtPREVBALAMT.Location = new System.Drawing.Point(610, 522);
            this.txtPREVBALAMT.Name = "txtPREVBALAMT";
            this.txtPREVBALAMT.ReadOnly = true;
            this.txtPREVBALAMT.Size = new System.Drawing.Size(80, 20);
            this.txtPREVBALAMT.TabIndex = 33;
            this.txtPREVBALAMT.Text = "0.00";
            this.txtPREVBALAMT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(705, 525);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(70, 13);
            this.label22.Text = "NET AMOUNT";
            // 
            // txtNETAMOUNT
            // 
            this.txtNETAMOUNT.Location = new System.Drawing.Point(830, 522);
            this.txtNETAMOUNT.Name = "txtNETAMOUNT";
            this.txtNETAMOUNT.ReadOnly = true;
            this.txtNETAMOUNT.Size = new System.Drawing.Size(80, 20);
            this.txtNETAMOUNT.TabIndex = 34;
            this.txtNETAMOUNT.Text = "0.00";
            this.txtNETAMOUNT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(455, 550);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(112, 13);
            this.label11.Text = "REMAINING AMOUNT";
            // 
            // txtREMAMT
            // 
            this.txtREMAMT.Location = new System.Drawing.Point(610, 547);
            this.txtREMAMT.Name = "txtREMAMT";
            this.txtREMAMT.ReadOnly = true;
            this.txtREMAMT.Size = new System.Drawing.Size(80, 20);
            this.txtREMAMT.TabIndex = 35;
            this.txtREMAMT.Text = "0.00";
            this.txtREMAMT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(705, 400);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(63, 13);
            this.label10.Text = "IN RUPEES";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(705, 550);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(126, 13);
            this.label21.Text = "(after settlement)";
            // 
            // btnSAVE
            // 
            this.btnSAVE.Location = new System.Drawing.Point(455, 580);
            this.btnSAVE.Name = "btnSAVE";
            this.btnSAVE.Size = new System.Drawing.Size(85, 28);
            this.btnSAVE.TabIndex = 36;
            this.btnSAVE.Text = "SAVE";
            this.btnSAVE.UseVisualStyleBackColor = true;
            this.btnSAVE.Click += new System.EventHandler(this.btnSAVE_Click);
            // 
            // btnRESET
            // 
            this.btnRESET.Location = new System.Drawing.Point(545, 580);
            this.btnRESET.Name = "btnRESET";
            this.btnRESET.Size = new System.Drawing.Size(85, 28);
            this.btnRESET.TabIndex = 37;
            this.btnRESET.Text = "RESET";
            this.btnRESET.UseVisualStyleBackColor = true;
            this.btnRESET.Click += new System.EventHandler(this.btnRESET_Click);
            // 
            // btnDELETE
            // 
            this.btnDELETE.Location = new System.Drawing.Point(635, 580);
            this.btnDELETE.Name = "btnDELETE";
            this.btnDELETE.Size = new System.Drawing.Size(85, 28);
            this.btnDELETE.TabIndex = 38;
            this.btnDELETE.Text = "DELETE";
            this.btnDELETE.UseVisualStyleBackColor = true;
            // 
            // btnBH
            // 
            this.btnBH.Location = new System.Drawing.Point(725, 580);
            this.btnBH.Name = "btnBH";
            this.btnBH.Size = new System.Drawing.Size(85, 28);
            this.btnBH.TabIndex = 39;
            this.btnBH.Text = "BILL HISTORY";
            this.btnBH.UseVisualStyleBackColor = true;
            // 
            // btnCLOSE
            // 
            this.btnCLOSE.Location = new System.Drawing.Point(815, 580);
            this.btnCLOSE.Name = "btnCLOSE";
            this.btnCLOSE.Size = new System.Drawing.Size(85, 28);
            this.btnCLOSE.TabIndex = 40;
            this.btnCLOSE.Text = "CLOSE";
            this.btnCLOSE.UseVisualStyleBackColor = true;
            this.btnCLOSE.Click += new System.EventHandler(this.btnCLOSE_Click);
            // 
            // GENERATEBILL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 620);
            this.Controls.Add(this.btnCLOSE);
            this.Controls.Add(this.btnBH);
            this.Controls.Add(this.btnDELETE);
            this.Controls.Add(this.btnRESET);
            this.Controls.Add(this.btnSAVE);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtREMAMT);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtNETAMOUNT);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.txtPREVBALAMT);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtGROSSAMOUNT);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.txtROUNDOFF);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.txtIGST);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txtCGST);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtSGST);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtNONTAXAMT);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtTAXAMT);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtTOTQTY);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.dgvITEM);
            this.Controls.Add(this.btnADD);
            this.Controls.Add(this.txtQUANTITY);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtCOST);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.pbPRODUCTHELP);
            this.Controls.Add(this.cmbPARTICULAR);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtPVMOBILENO);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtPVNAME);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.pbNEWPVID);
            this.Controls.Add(this.pbPVHELP);
            this.Controls.Add(this.txtPVID);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.dateBILL);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pbBILLHELP);
            this.Controls.Add(this.txtBILLNO);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "GENERATEBILL";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GENERATE BILL";
            this.Load += new System.EventHandler(this.GENERATEBILL_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBILLHELP)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPVHELP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNEWPVID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPRODUCTHELP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvITEM)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSETTMODE)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
