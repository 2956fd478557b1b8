namespace CLINICAL_AYURVEDA
{
    partial class CONFIGUREDATABASE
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSERVER = new System.Windows.Forms.TextBox();
            this.txtDATABASE = new System.Windows.Forms.TextBox();
            this.txtUSERID = new System.Windows.Forms.TextBox();
            this.txtPASSWORD = new System.Windows.Forms.TextBox();
            this.cmbDRIVE = new System.Windows.Forms.ComboBox();
            this.btnSAVE = new System.Windows.Forms.Button();
            this.btnCLOSE = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Text = "SERVER";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 53);
            this.label2.Name = "label2";
            this.label2.Text = "DATABASE";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 83);
            this.label3.Name = "label3";
            this.label3.Text = "USER ID";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 113);
            this.label4.Name = "label4";
            this.label4.Text = "PASSWORD";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 143);
            this.label5.Name = "label5";
            this.label5.Text = "DRIVE";
            // 
            // txtSERVER
            // 
            this.txtSERVER.Location = new System.Drawing.Point(120, 20);
            this.txtSERVER.Name = "txtSERVER";
            this.txtSERVER.Size = new System.Drawing.Size(220, 20);
            this.txtSERVER.TabIndex = 0;
            // 
            // txtDATABASE
            // 
            this.txtDATABASE.Location = new System.Drawing.Point(120, 50);
            this.txtDATABASE.Name = "txtDATABASE";
            this.txtDATABASE.Size = new System.Drawing.Size(220, 20);
            this.txtDATABASE.TabIndex = 1;
            // 
            // txtUSERID
            // 
            this.txtUSERID.Location = new System.Drawing.Point(120, 80);
            this.txtUSERID.Name = "txtUSERID";
            this.txtUSERID.Size = new System.Drawing.Size(220, 20);
            this.txtUSERID.TabIndex = 2;
            // 
            // txtPASSWORD
            // 
            this.txtPASSWORD.Location = new System.Drawing.Point(120, 110);
            this.txtPASSWORD.Name = "txtPASSWORD";
            this.txtPASSWORD.PasswordChar = '*';
            this.txtPASSWORD.Size = new System.Drawing.Size(220, 20);
            this.txtPASSWORD.TabIndex = 3;
            // 
            // cmbDRIVE
            // 
            this.cmbDRIVE.Location = new System.Drawing.Point(120, 140);
            this.cmbDRIVE.Name = "cmbDRIVE";
            this.cmbDRIVE.Size = new System.Drawing.Size(220, 21);
            this.cmbDRIVE.TabIndex = 4;
            // 
            // btnSAVE
            // 
            this.btnSAVE.Location = new System.Drawing.Point(120, 180);
            this.btnSAVE.Name = "btnSAVE";
            this.btnSAVE.Size = new System.Drawing.Size(100, 28);
            this.btnSAVE.TabIndex = 5;
            this.btnSAVE.Text = "SAVE";
            this.btnSAVE.Click += new System.EventHandler(this.btnSAVE_Click);
            // 
            // btnCLOSE
            // 
            this.btnCLOSE.Location = new System.Drawing.Point(240, 180);
            this.btnCLOSE.Name = "btnCLOSE";
            this.btnCLOSE.Size = new System.Drawing.Size(100, 28);
            this.btnCLOSE.TabIndex = 6;
            this.btnCLOSE.Text = "CLOSE";
            this.btnCLOSE.Click += new System.EventHandler(this.btnCLOSE_Click);
            // 
            // CONFIGUREDATABASE
            // 
            this.ClientSize = new System.Drawing.Size(370, 230);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtSERVER);
            this.Controls.Add(this.txtDATABASE);
            this.Controls.Add(this.txtUSERID);
            this.Controls.Add(this.txtPASSWORD);
            this.Controls.Add(this.cmbDRIVE);
            this.Controls.Add(this.btnSAVE);
            this.Controls.Add(this.btnCLOSE);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "CONFIGUREDATABASE";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CONFIGURE DATABASE";
            this.Load += new System.EventHandler(this.CONFIGUREDATABASE_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtSERVER;
        private System.Windows.Forms.TextBox txtDATABASE;
        private System.Windows.Forms.TextBox txtUSERID;
        private System.Windows.Forms.TextBox txtPASSWORD;
        private System.Windows.Forms.ComboBox cmbDRIVE;
        private System.Windows.Forms.Button btnSAVE;
        private System.Windows.Forms.Button btnCLOSE;
    }
}
