namespace CLINICAL_AYURVEDA
{
    partial class OTHERMASTER
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripClose;
        private System.Windows.Forms.ToolStripButton toolStripNew;
        private System.Windows.Forms.ToolStripButton toolStripAlert;
        private System.Windows.Forms.ToolStripButton toolStripPrint;
        private System.Windows.Forms.TabControl tbcMASTER;
        private System.Windows.Forms.TabPage tbDISEASE;
        private System.Windows.Forms.Button btnCLOSE;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.DataGridView dgvDISEASE;
        private System.Windows.Forms.ComboBox cmbDISEASENAME;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tbMS;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dgvMSMASTER;
        private System.Windows.Forms.ComboBox cmbMSNAME;
        private System.Windows.Forms.TabPage tbREACHUS;
        private System.Windows.Forms.TabPage tbEDUCATION;
        private System.Windows.Forms.TabPage tbOCCUPATION;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbREACHUS;
        private System.Windows.Forms.DataGridView dgvREACHUS;
        private System.Windows.Forms.DataGridView dgvEDUCATION;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbEDUCATION;
        private System.Windows.Forms.DataGridView dgvOCCUPATION;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbOCCUPATION;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewButtonColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewButtonColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn3;
        private System.Windows.Forms.TabPage tbTEST;
        private System.Windows.Forms.TabPage tbEXAMINATION;
        private System.Windows.Forms.ComboBox cmbTEST;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridView dgvTEST;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn4;
        private System.Windows.Forms.ComboBox cmbEXAMINATION;
        private System.Windows.Forms.DataGridView dgvEXAMINATION;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn5;
        private System.Windows.Forms.TabPage tbLEADSTATUS;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DataGridView dgvLEADSTATUS;
        private System.Windows.Forms.ComboBox cmbLEADSTATUS;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn6;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripAlert = new System.Windows.Forms.ToolStripButton();
            this.toolStripPrint = new System.Windows.Forms.ToolStripButton();
            this.tbcMASTER = new System.Windows.Forms.TabControl();
            this.tbDISEASE = new System.Windows.Forms.TabPage();
            this.dgvDISEASE = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.cmbDISEASENAME = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbMS = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.dgvMSMASTER = new System.Windows.Forms.DataGridView();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.cmbMSNAME = new System.Windows.Forms.ComboBox();
            this.tbREACHUS = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbREACHUS = new System.Windows.Forms.ComboBox();
            this.dgvREACHUS = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewButtonColumn1 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.tbEDUCATION = new System.Windows.Forms.TabPage();
            this.dgvEDUCATION = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewButtonColumn2 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbEDUCATION = new System.Windows.Forms.ComboBox();
            this.tbOCCUPATION = new System.Windows.Forms.TabPage();
            this.dgvOCCUPATION = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewButtonColumn3 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbOCCUPATION = new System.Windows.Forms.ComboBox();
            this.tbTEST = new System.Windows.Forms.TabPage();
            this.dgvTEST = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewButtonColumn4 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.cmbTEST = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbEXAMINATION = new System.Windows.Forms.TabPage();
            this.label7 = new System.Windows.Forms.Label();
            this.dgvEXAMINATION = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewButtonColumn5 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.cmbEXAMINATION = new System.Windows.Forms.ComboBox();
            this.btnCLOSE = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.tbLEADSTATUS = new System.Windows.Forms.TabPage();
            this.label8 = new System.Windows.Forms.Label();
            this.dgvLEADSTATUS = new System.Windows.Forms.DataGridView();
            this.cmbLEADSTATUS = new System.Windows.Forms.ComboBox();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewButtonColumn6 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.toolStrip1.SuspendLayout();
            this.tbcMASTER.SuspendLayout();
            this.tbDISEASE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDISEASE)).BeginInit();
            this.tbMS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMSMASTER)).BeginInit();
            this.tbREACHUS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvREACHUS)).BeginInit();
            this.tbEDUCATION.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEDUCATION)).BeginInit();
            this.tbOCCUPATION.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOCCUPATION)).BeginInit();
            this.tbTEST.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTEST)).BeginInit();
            this.tbEXAMINATION.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEXAMINATION)).BeginInit();
            this.tbLEADSTATUS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLEADSTATUS)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripClose,
            this.toolStripNew,
            this.toolStripAlert,
            this.toolStripPrint});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(948, 25);
            this.toolStrip1.TabIndex = 2;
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
            // tbcMASTER
            // 
            this.tbcMASTER.Controls.Add(this.tbDISEASE);
            this.tbcMASTER.Controls.Add(this.tbMS);
            this.tbcMASTER.Controls.Add(this.tbREACHUS);
            this.tbcMASTER.Controls.Add(this.tbEDUCATION);
            this.tbcMASTER.Controls.Add(this.tbOCCUPATION);
            this.tbcMASTER.Controls.Add(this.tbTEST);
            this.tbcMASTER.Controls.Add(this.tbEXAMINATION);
            this.tbcMASTER.Controls.Add(this.tbLEADSTATUS);
            this.tbcMASTER.Location = new System.Drawing.Point(5, 37);
            this.tbcMASTER.Name = "tbcMASTER";
            this.tbcMASTER.SelectedIndex = 0;
            this.tbcMASTER.Size = new System.Drawing.Size(939, 291);
            this.tbcMASTER.TabIndex = 3;
            this.tbcMASTER.SelectedIndexChanged += new System.EventHandler(this.tbcMASTER_SelectedIndexChanged);
            // 
            // tbDISEASE
            // 
            this.tbDISEASE.Controls.Add(this.dgvDISEASE);
            this.tbDISEASE.Controls.Add(this.cmbDISEASENAME);
            this.tbDISEASE.Controls.Add(this.label1);
            this.tbDISEASE.Location = new System.Drawing.Point(4, 23);
            this.tbDISEASE.Name = "tbDISEASE";
            this.tbDISEASE.Padding = new System.Windows.Forms.Padding(3);
            this.tbDISEASE.Size = new System.Drawing.Size(931, 264);
            this.tbDISEASE.TabIndex = 0;
            this.tbDISEASE.Text = "DISEASE MASTER";
            this.tbDISEASE.UseVisualStyleBackColor = true;
            // 
            // dgvDISEASE
            // 
            this.dgvDISEASE.AllowUserToAddRows = false;
            this.dgvDISEASE.AllowUserToDeleteRows = false;
            this.dgvDISEASE.AllowUserToResizeRows = false;
            this.dgvDISEASE.BackgroundColor = System.Drawing.Color.White;
            this.dgvDISEASE.ColumnHeadersHeight = 30;
            this.dgvDISEASE.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvDISEASE.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
            this.dgvDISEASE.Location = new System.Drawing.Point(262, 71);
            this.dgvDISEASE.Name = "dgvDISEASE";
            this.dgvDISEASE.Size = new System.Drawing.Size(445, 187);
            this.dgvDISEASE.TabIndex = 15;
            this.dgvDISEASE.TabStop = false;
            this.dgvDISEASE.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDISEASE_CellContentClick);
            this.dgvDISEASE.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvDISEASE_DataBindingComplete);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "DISEASE ID";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Visible = false;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "DISEASE NAME";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 300;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "DELETE";
            this.Column3.Name = "Column3";
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column3.Text = "DELETE";
            this.Column3.UseColumnTextForButtonValue = true;
            this.Column3.Width = 65;
            // 
            // cmbDISEASENAME
            // 
            this.cmbDISEASENAME.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbDISEASENAME.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDISEASENAME.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbDISEASENAME.FormattingEnabled = true;
            this.cmbDISEASENAME.Location = new System.Drawing.Point(428, 27);
            this.cmbDISEASENAME.MaxLength = 80;
            this.cmbDISEASENAME.Name = "cmbDISEASENAME";
            this.cmbDISEASENAME.Size = new System.Drawing.Size(279, 27);
            this.cmbDISEASENAME.TabIndex = 1;
            this.cmbDISEASENAME.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDISEASENAME_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(258, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "DISEASE NAME";
            // 
            // tbMS
            // 
            this.tbMS.Controls.Add(this.label2);
            this.tbMS.Controls.Add(this.dgvMSMASTER);
            this.tbMS.Controls.Add(this.cmbMSNAME);
            this.tbMS.Location = new System.Drawing.Point(4, 23);
            this.tbMS.Name = "tbMS";
            this.tbMS.Padding = new System.Windows.Forms.Padding(3);
            this.tbMS.Size = new System.Drawing.Size(931, 264);
            this.tbMS.TabIndex = 1;
            this.tbMS.Text = "MEDICATION/SURGERY MASTER";
            this.tbMS.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(258, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 19);
            this.label2.TabIndex = 4;
            this.label2.Text = "M/S NAME";
            // 
            // dgvMSMASTER
            // 
            this.dgvMSMASTER.AllowUserToAddRows = false;
            this.dgvMSMASTER.AllowUserToDeleteRows = false;
            this.dgvMSMASTER.AllowUserToResizeRows = false;
            this.dgvMSMASTER.BackgroundColor = System.Drawing.Color.White;
            this.dgvMSMASTER.ColumnHeadersHeight = 30;
            this.dgvMSMASTER.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvMSMASTER.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column4,
            this.Column5,
            this.Column6});
            this.dgvMSMASTER.Location = new System.Drawing.Point(262, 71);
            this.dgvMSMASTER.Name = "dgvMSMASTER";
            this.dgvMSMASTER.Size = new System.Drawing.Size(445, 187);
            this.dgvMSMASTER.TabIndex = 14;
            this.dgvMSMASTER.TabStop = false;
            this.dgvMSMASTER.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMSMASTER_CellContentClick);
            this.dgvMSMASTER.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvMSMASTER_DataBindingComplete);
            // 
            // Column4
            // 
            this.Column4.HeaderText = "MS ID";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Visible = false;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "M/S NAME";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 300;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "DELETE";
            this.Column6.Name = "Column6";
            this.Column6.Text = "DELETE";
            this.Column6.UseColumnTextForButtonValue = true;
            this.Column6.Width = 65;
            // 
            // cmbMSNAME
            // 
            this.cmbMSNAME.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbMSNAME.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbMSNAME.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbMSNAME.FormattingEnabled = true;
            this.cmbMSNAME.Location = new System.Drawing.Point(428, 27);
            this.cmbMSNAME.MaxLength = 80;
            this.cmbMSNAME.Name = "cmbMSNAME";
            this.cmbMSNAME.Size = new System.Drawing.Size(279, 27);
            this.cmbMSNAME.TabIndex = 2;
            this.cmbMSNAME.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbMSNAME_KeyPress);
            // 
            // tbREACHUS
            // 
            this.tbREACHUS.Controls.Add(this.label3);
            this.tbREACHUS.Controls.Add(this.cmbREACHUS);
            this.tbREACHUS.Controls.Add(this.dgvREACHUS);
            this.tbREACHUS.Location = new System.Drawing.Point(4, 23);
            this.tbREACHUS.Name = "tbREACHUS";
            this.tbREACHUS.Padding = new System.Windows.Forms.Padding(3);
            this.tbREACHUS.Size = new System.Drawing.Size(931, 264);
            this.tbREACHUS.TabIndex = 2;
            this.tbREACHUS.Text = "REACH US MASTER";
            this.tbREACHUS.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(258, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(162, 19);
            this.label3.TabIndex = 6;
            this.label3.Text = "REACH US PLATFORM";
            // 
            // cmbREACHUS
            // 
            this.cmbREACHUS.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbREACHUS.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbREACHUS.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbREACHUS.FormattingEnabled = true;
            this.cmbREACHUS.Location = new System.Drawing.Point(428, 27);
            this.cmbREACHUS.MaxLength = 80;
            this.cmbREACHUS.Name = "cmbREACHUS";
            this.cmbREACHUS.Size = new System.Drawing.Size(279, 27);
            this.cmbREACHUS.TabIndex = 3;
            this.cmbREACHUS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbREACHUS_KeyPress);
            // 
            // dgvREACHUS
            // 
            this.dgvREACHUS.AllowUserToAddRows = false;
            this.dgvREACHUS.AllowUserToDeleteRows = false;
            this.dgvREACHUS.AllowUserToResizeRows = false;
            this.dgvREACHUS.BackgroundColor = System.Drawing.Color.White;
            this.dgvREACHUS.ColumnHeadersHeight = 30;
            this.dgvREACHUS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvREACHUS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewButtonColumn1});
            this.dgvREACHUS.Location = new System.Drawing.Point(262, 71);
            this.dgvREACHUS.Name = "dgvREACHUS";
            this.dgvREACHUS.Size = new System.Drawing.Size(445, 187);
            this.dgvREACHUS.TabIndex = 13;
            this.dgvREACHUS.TabStop = false;
            this.dgvREACHUS.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvREACHUS_CellContentClick);
            this.dgvREACHUS.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvREACHUS_DataBindingComplete);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "REACHUS ID";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "REACH US PLATFORM";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 300;
            // 
            // dataGridViewButtonColumn1
            // 
            this.dataGridViewButtonColumn1.HeaderText = "DELETE";
            this.dataGridViewButtonColumn1.Name = "dataGridViewButtonColumn1";
            this.dataGridViewButtonColumn1.Text = "DELETE";
            this.dataGridViewButtonColumn1.UseColumnTextForButtonValue = true;
            this.dataGridViewButtonColumn1.Width = 65;
            // 
            // tbEDUCATION
            // 
            this.tbEDUCATION.Controls.Add(this.dgvEDUCATION);
            this.tbEDUCATION.Controls.Add(this.label4);
            this.tbEDUCATION.Controls.Add(this.cmbEDUCATION);
            this.tbEDUCATION.Location = new System.Drawing.Point(4, 23);
            this.tbEDUCATION.Name = "tbEDUCATION";
            this.tbEDUCATION.Padding = new System.Windows.Forms.Padding(3);
            this.tbEDUCATION.Size = new System.Drawing.Size(931, 264);
            this.tbEDUCATION.TabIndex = 3;
            this.tbEDUCATION.Text = "EDUCATION MASTER";
            this.tbEDUCATION.UseVisualStyleBackColor = true;
            // 
            // dgvEDUCATION
            // 
            this.dgvEDUCATION.AllowUserToAddRows = false;
            this.dgvEDUCATION.AllowUserToDeleteRows = false;
            this.dgvEDUCATION.AllowUserToResizeRows = false;
            this.dgvEDUCATION.BackgroundColor = System.Drawing.Color.White;
            this.dgvEDUCATION.ColumnHeadersHeight = 30;
            this.dgvEDUCATION.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvEDUCATION.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewButtonColumn2});
            this.dgvEDUCATION.Location = new System.Drawing.Point(262, 71);
            this.dgvEDUCATION.Name = "dgvEDUCATION";
            this.dgvEDUCATION.Size = new System.Drawing.Size(445, 187);
            this.dgvEDUCATION.TabIndex = 12;
            this.dgvEDUCATION.TabStop = false;
            this.dgvEDUCATION.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEDUCATION_CellContentClick);
            this.dgvEDUCATION.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvEDUCATION_DataBindingComplete);
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "EDUCATION ID";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Visible = false;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "EDUCATION MASTER";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 300;
            // 
            // dataGridViewButtonColumn2
            // 
            this.dataGridViewButtonColumn2.HeaderText = "DELETE";
            this.dataGridViewButtonColumn2.Name = "dataGridViewButtonColumn2";
            this.dataGridViewButtonColumn2.Text = "DELETE";
            this.dataGridViewButtonColumn2.UseColumnTextForButtonValue = true;
            this.dataGridViewButtonColumn2.Width = 65;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(258, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(155, 19);
            this.label4.TabIndex = 8;
            this.label4.Text = "EDUCATION MASTER";
            // 
            // cmbEDUCATION
            // 
            this.cmbEDUCATION.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbEDUCATION.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbEDUCATION.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbEDUCATION.FormattingEnabled = true;
            this.cmbEDUCATION.Location = new System.Drawing.Point(428, 27);
            this.cmbEDUCATION.MaxLength = 80;
            this.cmbEDUCATION.Name = "cmbEDUCATION";
            this.cmbEDUCATION.Size = new System.Drawing.Size(279, 27);
            this.cmbEDUCATION.TabIndex = 4;
            this.cmbEDUCATION.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbEDUCATION_KeyPress);
            // 
            // tbOCCUPATION
            // 
            this.tbOCCUPATION.Controls.Add(this.dgvOCCUPATION);
            this.tbOCCUPATION.Controls.Add(this.label5);
            this.tbOCCUPATION.Controls.Add(this.cmbOCCUPATION);
            this.tbOCCUPATION.Location = new System.Drawing.Point(4, 23);
            this.tbOCCUPATION.Name = "tbOCCUPATION";
            this.tbOCCUPATION.Padding = new System.Windows.Forms.Padding(3);
            this.tbOCCUPATION.Size = new System.Drawing.Size(931, 264);
            this.tbOCCUPATION.TabIndex = 4;
            this.tbOCCUPATION.Text = "OCCUPATION MASTER";
            this.tbOCCUPATION.UseVisualStyleBackColor = true;
            // 
            // dgvOCCUPATION
            // 
            this.dgvOCCUPATION.AllowUserToAddRows = false;
            this.dgvOCCUPATION.AllowUserToDeleteRows = false;
            this.dgvOCCUPATION.AllowUserToResizeRows = false;
            this.dgvOCCUPATION.BackgroundColor = System.Drawing.Color.White;
            this.dgvOCCUPATION.ColumnHeadersHeight = 30;
            this.dgvOCCUPATION.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvOCCUPATION.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewButtonColumn3});
            this.dgvOCCUPATION.Location = new System.Drawing.Point(262, 71);
            this.dgvOCCUPATION.Name = "dgvOCCUPATION";
            this.dgvOCCUPATION.Size = new System.Drawing.Size(445, 187);
            this.dgvOCCUPATION.TabIndex = 11;
            this.dgvOCCUPATION.TabStop = false;
            this.dgvOCCUPATION.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOCCUPATION_CellContentClick);
            this.dgvOCCUPATION.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvOCCUPATION_DataBindingComplete);
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "OCCUPATION ID";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Visible = false;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "OCCUPATION MASTER";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 300;
            // 
            // dataGridViewButtonColumn3
            // 
            this.dataGridViewButtonColumn3.HeaderText = "DELETE";
            this.dataGridViewButtonColumn3.Name = "dataGridViewButtonColumn3";
            this.dataGridViewButtonColumn3.Text = "DELETE";
            this.dataGridViewButtonColumn3.UseColumnTextForButtonValue = true;
            this.dataGridViewButtonColumn3.Width = 65;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(258, 31);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(162, 19);
            this.label5.TabIndex = 10;
            this.label5.Text = "OCCUPATION MASTER";
            // 
            // cmbOCCUPATION
            // 
            this.cmbOCCUPATION.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbOCCUPATION.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbOCCUPATION.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbOCCUPATION.FormattingEnabled = true;
            this.cmbOCCUPATION.Location = new System.Drawing.Point(428, 27);
            this.cmbOCCUPATION.MaxLength = 80;
            this.cmbOCCUPATION.Name = "cmbOCCUPATION";
            this.cmbOCCUPATION.Size = new System.Drawing.Size(279, 27);
            this.cmbOCCUPATION.TabIndex = 5;
            this.cmbOCCUPATION.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbOCCUPATION_KeyPress);
            // 
            // tbTEST
            // 
            this.tbTEST.Controls.Add(this.dgvTEST);
            this.tbTEST.Controls.Add(this.cmbTEST);
            this.tbTEST.Controls.Add(this.label6);
            this.tbTEST.Location = new System.Drawing.Point(4, 23);
            this.tbTEST.Name = "tbTEST";
            this.tbTEST.Padding = new System.Windows.Forms.Padding(3);
            this.tbTEST.Size = new System.Drawing.Size(931, 264);
            this.tbTEST.TabIndex = 5;
            this.tbTEST.Text = "TEST MASTER";
            this.tbTEST.UseVisualStyleBackColor = true;
            // 
            // dgvTEST
            // 
            this.dgvTEST.AllowUserToAddRows = false;
            this.dgvTEST.AllowUserToDeleteRows = false;
            this.dgvTEST.AllowUserToResizeRows = false;
            this.dgvTEST.BackgroundColor = System.Drawing.Color.White;
            this.dgvTEST.ColumnHeadersHeight = 30;
            this.dgvTEST.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvTEST.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewButtonColumn4});
            this.dgvTEST.Location = new System.Drawing.Point(262, 71);
            this.dgvTEST.Name = "dgvTEST";
            this.dgvTEST.Size = new System.Drawing.Size(445, 187);
            this.dgvTEST.TabIndex = 13;
            this.dgvTEST.TabStop = false;
            this.dgvTEST.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTEST_CellContentClick);
            this.dgvTEST.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvTEST_DataBindingComplete);
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "TEST ID";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Visible = false;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "TEST MASTER";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Width = 300;
            // 
            // dataGridViewButtonColumn4
            // 
            this.dataGridViewButtonColumn4.HeaderText = "DELETE";
            this.dataGridViewButtonColumn4.Name = "dataGridViewButtonColumn4";
            this.dataGridViewButtonColumn4.Text = "DELETE";
            this.dataGridViewButtonColumn4.UseColumnTextForButtonValue = true;
            this.dataGridViewButtonColumn4.Width = 65;
            // 
            // cmbTEST
            // 
            this.cmbTEST.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbTEST.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbTEST.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTEST.FormattingEnabled = true;
            this.cmbTEST.Location = new System.Drawing.Point(428, 27);
            this.cmbTEST.MaxLength = 80;
            this.cmbTEST.Name = "cmbTEST";
            this.cmbTEST.Size = new System.Drawing.Size(279, 27);
            this.cmbTEST.TabIndex = 6;
            this.cmbTEST.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbTEST_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(258, 31);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(107, 19);
            this.label6.TabIndex = 11;
            this.label6.Text = "TEST MASTER";
            // 
            // tbEXAMINATION
            // 
            this.tbEXAMINATION.Controls.Add(this.label7);
            this.tbEXAMINATION.Controls.Add(this.dgvEXAMINATION);
            this.tbEXAMINATION.Controls.Add(this.cmbEXAMINATION);
            this.tbEXAMINATION.Location = new System.Drawing.Point(4, 23);
            this.tbEXAMINATION.Name = "tbEXAMINATION";
            this.tbEXAMINATION.Padding = new System.Windows.Forms.Padding(3);
            this.tbEXAMINATION.Size = new System.Drawing.Size(931, 264);
            this.tbEXAMINATION.TabIndex = 6;
            this.tbEXAMINATION.Text = "EXAMINATION MASTER";
            this.tbEXAMINATION.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(258, 31);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(173, 19);
            this.label7.TabIndex = 15;
            this.label7.Text = "EXAMINATION MASTER";
            // 
            // dgvEXAMINATION
            // 
            this.dgvEXAMINATION.AllowUserToAddRows = false;
            this.dgvEXAMINATION.AllowUserToDeleteRows = false;
            this.dgvEXAMINATION.AllowUserToResizeRows = false;
            this.dgvEXAMINATION.BackgroundColor = System.Drawing.Color.White;
            this.dgvEXAMINATION.ColumnHeadersHeight = 30;
            this.dgvEXAMINATION.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvEXAMINATION.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewButtonColumn5});
            this.dgvEXAMINATION.Location = new System.Drawing.Point(262, 71);
            this.dgvEXAMINATION.Name = "dgvEXAMINATION";
            this.dgvEXAMINATION.Size = new System.Drawing.Size(445, 187);
            this.dgvEXAMINATION.TabIndex = 14;
            this.dgvEXAMINATION.TabStop = false;
            this.dgvEXAMINATION.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEXAMINATION_CellContentClick);
            this.dgvEXAMINATION.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvEXAMINATION_DataBindingComplete);
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.HeaderText = "EXAMINATION ID";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Visible = false;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.HeaderText = "EXAMINATION MASTER";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Width = 300;
            // 
            // dataGridViewButtonColumn5
            // 
            this.dataGridViewButtonColumn5.HeaderText = "DELETE";
            this.dataGridViewButtonColumn5.Name = "dataGridViewButtonColumn5";
            this.dataGridViewButtonColumn5.Text = "DELETE";
            this.dataGridViewButtonColumn5.UseColumnTextForButtonValue = true;
            this.dataGridViewButtonColumn5.Width = 65;
            // 
            // cmbEXAMINATION
            // 
            this.cmbEXAMINATION.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbEXAMINATION.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbEXAMINATION.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbEXAMINATION.FormattingEnabled = true;
            this.cmbEXAMINATION.Location = new System.Drawing.Point(437, 27);
            this.cmbEXAMINATION.MaxLength = 80;
            this.cmbEXAMINATION.Name = "cmbEXAMINATION";
            this.cmbEXAMINATION.Size = new System.Drawing.Size(270, 27);
            this.cmbEXAMINATION.TabIndex = 7;
            this.cmbEXAMINATION.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbEXAMINATION_KeyPress);
            // 
            // btnCLOSE
            // 
            this.btnCLOSE.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnCLOSE.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCLOSE.Image = global::CLINICAL_AYURVEDA.Properties.Resources.close_icon;
            this.btnCLOSE.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCLOSE.Location = new System.Drawing.Point(859, 330);
            this.btnCLOSE.Name = "btnCLOSE";
            this.btnCLOSE.Size = new System.Drawing.Size(85, 45);
            this.btnCLOSE.TabIndex = 9;
            this.btnCLOSE.Text = "CLOSE";
            this.btnCLOSE.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCLOSE.UseVisualStyleBackColor = false;
            this.btnCLOSE.Click += new System.EventHandler(this.btnCLOSE_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnOK.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Image = global::CLINICAL_AYURVEDA.Properties.Resources.save;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnOK.Location = new System.Drawing.Point(775, 330);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 45);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // tbLEADSTATUS
            // 
            this.tbLEADSTATUS.Controls.Add(this.label8);
            this.tbLEADSTATUS.Controls.Add(this.dgvLEADSTATUS);
            this.tbLEADSTATUS.Controls.Add(this.cmbLEADSTATUS);
            this.tbLEADSTATUS.Location = new System.Drawing.Point(4, 23);
            this.tbLEADSTATUS.Name = "tbLEADSTATUS";
            this.tbLEADSTATUS.Padding = new System.Windows.Forms.Padding(3);
            this.tbLEADSTATUS.Size = new System.Drawing.Size(931, 264);
            this.tbLEADSTATUS.TabIndex = 7;
            this.tbLEADSTATUS.Text = "LEAD STATUS MASTER";
            this.tbLEADSTATUS.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(258, 31);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(167, 19);
            this.label8.TabIndex = 18;
            this.label8.Text = "LEAD STATUS MASTER";
            // 
            // dgvLEADSTATUS
            // 
            this.dgvLEADSTATUS.AllowUserToAddRows = false;
            this.dgvLEADSTATUS.AllowUserToDeleteRows = false;
            this.dgvLEADSTATUS.AllowUserToResizeRows = false;
            this.dgvLEADSTATUS.BackgroundColor = System.Drawing.Color.White;
            this.dgvLEADSTATUS.ColumnHeadersHeight = 30;
            this.dgvLEADSTATUS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvLEADSTATUS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewButtonColumn6});
            this.dgvLEADSTATUS.Location = new System.Drawing.Point(262, 71);
            this.dgvLEADSTATUS.Name = "dgvLEADSTATUS";
            this.dgvLEADSTATUS.Size = new System.Drawing.Size(445, 187);
            this.dgvLEADSTATUS.TabIndex = 17;
            this.dgvLEADSTATUS.TabStop = false;
            this.dgvLEADSTATUS.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLEADSTATUS_CellContentClick);
            this.dgvLEADSTATUS.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvLEADSTATUS_DataBindingComplete);
            // 
            // cmbLEADSTATUS
            // 
            this.cmbLEADSTATUS.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbLEADSTATUS.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbLEADSTATUS.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbLEADSTATUS.FormattingEnabled = true;
            this.cmbLEADSTATUS.Location = new System.Drawing.Point(437, 27);
            this.cmbLEADSTATUS.MaxLength = 80;
            this.cmbLEADSTATUS.Name = "cmbLEADSTATUS";
            this.cmbLEADSTATUS.Size = new System.Drawing.Size(270, 27);
            this.cmbLEADSTATUS.TabIndex = 16;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.HeaderText = "LEAD STATUS ID";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Visible = false;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.HeaderText = "LEAD STATUS MASTER";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.Width = 300;
            // 
            // dataGridViewButtonColumn6
            // 
            this.dataGridViewButtonColumn6.HeaderText = "DELETE";
            this.dataGridViewButtonColumn6.Name = "dataGridViewButtonColumn6";
            this.dataGridViewButtonColumn6.Text = "DELETE";
            this.dataGridViewButtonColumn6.UseColumnTextForButtonValue = true;
            this.dataGridViewButtonColumn6.Width = 65;
            // 
            // OTHERMASTER
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(948, 389);
            this.Controls.Add(this.btnCLOSE);
            this.Controls.Add(this.tbcMASTER);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "OTHERMASTER";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MASTER";
            this.Load += new System.EventHandler(this.OTHERMASTER_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OTHERMASTER_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tbcMASTER.ResumeLayout(false);
            this.tbDISEASE.ResumeLayout(false);
            this.tbDISEASE.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDISEASE)).EndInit();
            this.tbMS.ResumeLayout(false);
            this.tbMS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMSMASTER)).EndInit();
            this.tbREACHUS.ResumeLayout(false);
            this.tbREACHUS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvREACHUS)).EndInit();
            this.tbEDUCATION.ResumeLayout(false);
            this.tbEDUCATION.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEDUCATION)).EndInit();
            this.tbOCCUPATION.ResumeLayout(false);
            this.tbOCCUPATION.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOCCUPATION)).EndInit();
            this.tbTEST.ResumeLayout(false);
            this.tbTEST.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTEST)).EndInit();
            this.tbEXAMINATION.ResumeLayout(false);
            this.tbEXAMINATION.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEXAMINATION)).EndInit();
            this.tbLEADSTATUS.ResumeLayout(false);
            this.tbLEADSTATUS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLEADSTATUS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
