namespace CLINICAL_AYURVEDA
{
    partial class PRODUCTSALEPURCHASE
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
            this.cmbFROMPRODUCT = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbTOPRODUCT = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpFROMDATE = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpTODATE = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbREPORTTYPE = new System.Windows.Forms.ComboBox();
            this.btnSHOW = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Text = "FROM PRODUCT";
            // 
            // cmbFROMPRODUCT
            // 
            this.cmbFROMPRODUCT.Location = new System.Drawing.Point(150, 20);
            this.cmbFROMPRODUCT.Name = "cmbFROMPRODUCT";
            this.cmbFROMPRODUCT.Size = new System.Drawing.Size(230, 22);
            this.cmbFROMPRODUCT.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 58);
            this.label2.Name = "label2";
            this.label2.Text = "TO PRODUCT";
            // 
            // cmbTOPRODUCT
            // 
            this.cmbTOPRODUCT.Location = new System.Drawing.Point(150, 55);
            this.cmbTOPRODUCT.Name = "cmbTOPRODUCT";
            this.cmbTOPRODUCT.Size = new System.Drawing.Size(230, 22);
            this.cmbTOPRODUCT.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 93);
            this.label3.Name = "label3";
            this.label3.Text = "FROM DATE";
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
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 128);
            this.label4.Name = "label4";
            this.label4.Text = "TO DATE";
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
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 163);
            this.label5.Name = "label5";
            this.label5.Text = "REPORT TYPE";
            // 
            // cmbREPORTTYPE
            // 
            this.cmbREPORTTYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbREPORTTYPE.Items.AddRange(new object[] {
            "SALE",
            "PURCHASE",
            "SALE/PURCHASE"});
            this.cmbREPORTTYPE.Location = new System.Drawing.Point(150, 160);
            this.cmbREPORTTYPE.Name = "cmbREPORTTYPE";
            this.cmbREPORTTYPE.Size = new System.Drawing.Size(230, 22);
            this.cmbREPORTTYPE.TabIndex = 4;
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
            // PRODUCTSALEPURCHASE
            // 
            this.ClientSize = new System.Drawing.Size(400, 250);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbFROMPRODUCT);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbTOPRODUCT);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtpFROMDATE);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtpTODATE);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cmbREPORTTYPE);
            this.Controls.Add(this.btnSHOW);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "PRODUCTSALEPURCHASE";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PRODUCT SALE/PURCHASE REPORT";
            this.Load += new System.EventHandler(this.PRODUCTSALEPURCHASE_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbFROMPRODUCT;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbTOPRODUCT;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpFROMDATE;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpTODATE;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbREPORTTYPE;
        private System.Windows.Forms.Button btnSHOW;
    }
}
