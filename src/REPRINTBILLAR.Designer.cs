namespace CLINICAL_AYURVEDA
{
    partial class REPRINTBILLAR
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripAlert = new System.Windows.Forms.ToolStripButton();
            this.toolStripPrint = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.dateSELECT = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbBILLNO = new System.Windows.Forms.ComboBox();
            this.dgvBILL = new System.Windows.Forms.DataGridView();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnPRINT = new System.Windows.Forms.Button();
            this.btnCLOSE = new System.Windows.Forms.Button();
            this.btnSHOW = new System.Windows.Forms.Button();
            this.rbtnBILL = new System.Windows.Forms.RadioButton();
            this.rbtnAR = new System.Windows.Forms.RadioButton();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBILL)).BeginInit();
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
            this.toolStrip1.Size = new System.Drawing.Size(556, 25);
            this.toolStrip1.TabIndex = 3;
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(106, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 19);
            this.label1.TabIndex = 4;
            this.label1.Text = "DATE";
            // 
            // dateSELECT
            // 
            this.dateSELECT.CustomFormat = "dd MMMM yyyy";
            this.dateSELECT.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateSELECT.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateSELECT.Location = new System.Drawing.Point(208, 60);
            this.dateSELECT.Name = "dateSELECT";
            this.dateSELECT.Size = new System.Drawing.Size(179, 27);
            this.dateSELECT.TabIndex = 1;
            this.dateSELECT.ValueChanged += new System.EventHandler(this.dateSELECT_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(106, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 19);
            this.label2.TabIndex = 6;
            this.label2.Text = "BILL/AR NO.";
            // 
            // cmbBILLNO
            // 
            this.cmbBILLNO.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbBILLNO.FormattingEnabled = true;
            this.cmbBILLNO.Location = new System.Drawing.Point(208, 88);
            this.cmbBILLNO.Name = "cmbBILLNO";
            this.cmbBILLNO.Size = new System.Drawing.Size(162, 27);
            this.cmbBILLNO.TabIndex = 2;
            this.cmbBILLNO.TextChanged += new System.EventHandler(this.cmbBILLNO_TextChanged);
            this.cmbBILLNO.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbBILLNO_KeyPress);
            this.cmbBILLNO.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cmbBILLNO_MouseClick);
            // 
            // dgvBILL
            // 
            this.dgvBILL.AllowUserToAddRows = false;
            this.dgvBILL.AllowUserToDeleteRows = false;
            this.dgvBILL.AllowUserToOrderColumns = true;
            this.dgvBILL.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Yellow;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBILL.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBILL.ColumnHeadersHeight = 30;
            this.dgvBILL.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvBILL.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column4,
            this.Column5,
            this.Column1,
            this.Column3});
            this.dgvBILL.EnableHeadersVisualStyles = false;
            this.dgvBILL.Location = new System.Drawing.Point(5, 178);
            this.dgvBILL.Name = "dgvBILL";
            this.dgvBILL.RowHeadersWidth = 15;
            this.dgvBILL.Size = new System.Drawing.Size(546, 134);
            this.dgvBILL.TabIndex = 10;
            this.dgvBILL.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvBILL_DataBindingComplete);
            // 
            // Column4
            // 
            this.Column4.HeaderText = "PATEINT/VISITOR ID";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 150;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "TYPE";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 120;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "AMOUNT";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 95;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "STATUS";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 120;
            // 
            // btnPRINT
            // 
            this.btnPRINT.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnPRINT.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPRINT.Image = global::CLINICAL_AYURVEDA.Properties.Resources.print;
            this.btnPRINT.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPRINT.Location = new System.Drawing.Point(208, 124);
            this.btnPRINT.Name = "btnPRINT";
            this.btnPRINT.Size = new System.Drawing.Size(80, 45);
            this.btnPRINT.TabIndex = 3;
            this.btnPRINT.Text = "PRINT";
            this.btnPRINT.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPRINT.UseVisualStyleBackColor = false;
            this.btnPRINT.Click += new System.EventHandler(this.btnPRINT_Click);
            // 
            // btnCLOSE
            // 
            this.btnCLOSE.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnCLOSE.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCLOSE.Image = global::CLINICAL_AYURVEDA.Properties.Resources.close_icon;
            this.btnCLOSE.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCLOSE.Location = new System.Drawing.Point(366, 124);
            this.btnCLOSE.Name = "btnCLOSE";
            this.btnCLOSE.Size = new System.Drawing.Size(80, 45);
            this.btnCLOSE.TabIndex = 6;
            this.btnCLOSE.Text = "CLOSE";
            this.btnCLOSE.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCLOSE.UseVisualStyleBackColor = false;
            this.btnCLOSE.Click += new System.EventHandler(this.btnCLOSE_Click);
            // 
            // btnSHOW
            // 
            this.btnSHOW.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnSHOW.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSHOW.Image = global::CLINICAL_AYURVEDA.Properties.Resources.ok;
            this.btnSHOW.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSHOW.Location = new System.Drawing.Point(287, 124);
            this.btnSHOW.Name = "btnSHOW";
            this.btnSHOW.Size = new System.Drawing.Size(80, 45);
            this.btnSHOW.TabIndex = 4;
            this.btnSHOW.Text = "SHOW";
            this.btnSHOW.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSHOW.UseVisualStyleBackColor = false;
            this.btnSHOW.Click += new System.EventHandler(this.btnSHOW_Click);
            // 
            // rbtnBILL
            // 
            this.rbtnBILL.AutoSize = true;
            this.rbtnBILL.Checked = true;
            this.rbtnBILL.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnBILL.Location = new System.Drawing.Point(208, 30);
            this.rbtnBILL.Name = "rbtnBILL";
            this.rbtnBILL.Size = new System.Drawing.Size(58, 23);
            this.rbtnBILL.TabIndex = 11;
            this.rbtnBILL.TabStop = true;
            this.rbtnBILL.Text = "BILL";
            this.rbtnBILL.UseVisualStyleBackColor = true;
            this.rbtnBILL.CheckedChanged += new System.EventHandler(this.rbtnBILL_CheckedChanged);
            // 
            // rbtnAR
            // 
            this.rbtnAR.AutoSize = true;
            this.rbtnAR.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnAR.Location = new System.Drawing.Point(324, 30);
            this.rbtnAR.Name = "rbtnAR";
            this.rbtnAR.Size = new System.Drawing.Size(48, 23);
            this.rbtnAR.TabIndex = 12;
            this.rbtnAR.Text = "AR";
            this.rbtnAR.UseVisualStyleBackColor = true;
            this.rbtnAR.CheckedChanged += new System.EventHandler(this.rbtnAR_CheckedChanged);
            // 
            // REPRINTBILLAR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(556, 341);
            this.Controls.Add(this.rbtnAR);
            this.Controls.Add(this.rbtnBILL);
            this.Controls.Add(this.btnPRINT);
            this.Controls.Add(this.dgvBILL);
            this.Controls.Add(this.btnCLOSE);
            this.Controls.Add(this.btnSHOW);
            this.Controls.Add(this.cmbBILLNO);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dateSELECT);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "REPRINTBILLAR";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "REPRINT BILL/AR";
            this.Load += new System.EventHandler(this.REPRINTBILL_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.REPRINTBILL_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBILL)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripClose;
        private System.Windows.Forms.ToolStripButton toolStripNew;
        private System.Windows.Forms.ToolStripButton toolStripAlert;
        private System.Windows.Forms.ToolStripButton toolStripPrint;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dateSELECT;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbBILLNO;
        private System.Windows.Forms.Button btnSHOW;
        private System.Windows.Forms.Button btnCLOSE;
        private System.Windows.Forms.DataGridView dgvBILL;
        private System.Windows.Forms.Button btnPRINT;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.RadioButton rbtnBILL;
        private System.Windows.Forms.RadioButton rbtnAR;
    }
}
