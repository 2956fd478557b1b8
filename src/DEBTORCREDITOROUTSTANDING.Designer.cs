namespace CLINICAL_AYURVEDA
{
    partial class DEBTORCREDITOROUTSTANDING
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
            this.label1 = new System.Windows.Forms.Label();
            this.cmbPARTY = new System.Windows.Forms.ComboBox();
            this.chkWD = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpFROMDATE = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpTODATE = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbRECON = new System.Windows.Forms.ComboBox();
            this.btnSHOW = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Text = "PARTY";
            // 
            // cmbPARTY
            // 
            this.cmbPARTY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPARTY.Items.AddRange(new object[] {
            "DEBTOR",
            "CREDITOR"});
            this.cmbPARTY.Location = new System.Drawing.Point(150, 20);
            this.cmbPARTY.Name = "cmbPARTY";
            this.cmbPARTY.Size = new System.Drawing.Size(230, 22);
            this.cmbPARTY.TabIndex = 0;
            // 
            // chkWD
            // 
            this.chkWD.AutoSize = true;
            this.chkWD.Location = new System.Drawing.Point(150, 55);
            this.chkWD.Name = "chkWD";
            this.chkWD.TabIndex = 1;
            this.chkWD.Text = "WITH DATE";
            this.chkWD.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 93);
            this.label2.Name = "label2";
            this.label2.Text = "FROM DATE";
            // 
            // dtpFROMDATE
            // 
            this.dtpFROMDATE.CustomFormat = "dd/MM/yyyy";
            this.dtpFROMDATE.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFROMDATE.Location = new System.Drawing.Point(150, 90);
            this.dtpFROMDATE.Name = "dtpFROMDATE";
            this.dtpFROMDATE.Size = new System.Drawing.Size(230, 22);
            this.dtpFROMDATE.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 128);
            this.label3.Name = "label3";
            this.label3.Text = "TO DATE";
            // 
            // dtpTODATE
            // 
            this.dtpTODATE.CustomFormat = "dd/MM/yyyy";
            this.dtpTODATE.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTODATE.Location = new System.Drawing.Point(150, 125);
            this.dtpTODATE.Name = "dtpTODATE";
            this.dtpTODATE.Size = new System.Drawing.Size(230, 22);
            this.dtpTODATE.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 163);
            this.label4.Name = "label4";
            this.label4.Text = "RECONCILED";
            // 
            // cmbRECON
            // 
            this.cmbRECON.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRECON.Items.AddRange(new object[] {
            "All",
            "Y",
            "N"});
            this.cmbRECON.Location = new System.Drawing.Point(150, 160);
            this.cmbRECON.Name = "cmbRECON";
            this.cmbRECON.Size = new System.Drawing.Size(230, 22);
            this.cmbRECON.TabIndex = 4;
            // 
            // btnSHOW
            // 
            this.btnSHOW.Location = new System.Drawing.Point(270, 200);
            this.btnSHOW.Name = "btnSHOW";
            this.btnSHOW.Size = new System.Drawing.Size(110, 32);
            this.btnSHOW.TabIndex = 5;
            this.btnSHOW.Text = "SHOW";
            this.btnSHOW.UseVisualStyleBackColor = true;
            this.btnSHOW.Click += new System.EventHandler(this.btnSHOW_Click);
            // 
            // DEBTORCREDITOROUTSTANDING
            // 
            this.ClientSize = new System.Drawing.Size(400, 250);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbPARTY);
            this.Controls.Add(this.chkWD);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtpFROMDATE);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtpTODATE);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmbRECON);
            this.Controls.Add(this.btnSHOW);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "DEBTORCREDITOROUTSTANDING";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "C/D OUTSTANDING REPORT";
            this.Load += new System.EventHandler(this.DEBTORCREDITOROUTSTANDING_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbPARTY;
        private System.Windows.Forms.CheckBox chkWD;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpFROMDATE;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpTODATE;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbRECON;
        private System.Windows.Forms.Button btnSHOW;
    }
}
