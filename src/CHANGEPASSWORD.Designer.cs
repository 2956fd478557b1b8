namespace CLINICAL_AYURVEDA
{
    partial class CHANGEPASSWORD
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
            this.txtOLDPWD = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNEWPWD = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCONFIRMPWD = new System.Windows.Forms.TextBox();
            this.btnSAVE = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Text = "CURRENT PASSWORD";
            // 
            // txtOLDPWD
            // 
            this.txtOLDPWD.Location = new System.Drawing.Point(180, 20);
            this.txtOLDPWD.Name = "txtOLDPWD";
            this.txtOLDPWD.PasswordChar = '*';
            this.txtOLDPWD.Size = new System.Drawing.Size(200, 22);
            this.txtOLDPWD.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 58);
            this.label2.Name = "label2";
            this.label2.Text = "NEW PASSWORD";
            // 
            // txtNEWPWD
            // 
            this.txtNEWPWD.Location = new System.Drawing.Point(180, 55);
            this.txtNEWPWD.Name = "txtNEWPWD";
            this.txtNEWPWD.PasswordChar = '*';
            this.txtNEWPWD.Size = new System.Drawing.Size(200, 22);
            this.txtNEWPWD.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 93);
            this.label3.Name = "label3";
            this.label3.Text = "CONFIRM PASSWORD";
            // 
            // txtCONFIRMPWD
            // 
            this.txtCONFIRMPWD.Location = new System.Drawing.Point(180, 90);
            this.txtCONFIRMPWD.Name = "txtCONFIRMPWD";
            this.txtCONFIRMPWD.PasswordChar = '*';
            this.txtCONFIRMPWD.Size = new System.Drawing.Size(200, 22);
            this.txtCONFIRMPWD.TabIndex = 2;
            // 
            // btnSAVE
            // 
            this.btnSAVE.Location = new System.Drawing.Point(270, 130);
            this.btnSAVE.Name = "btnSAVE";
            this.btnSAVE.Size = new System.Drawing.Size(110, 32);
            this.btnSAVE.TabIndex = 3;
            this.btnSAVE.Text = "SAVE";
            this.btnSAVE.UseVisualStyleBackColor = true;
            this.btnSAVE.Click += new System.EventHandler(this.btnSAVE_Click);
            // 
            // CHANGEPASSWORD
            // 
            this.ClientSize = new System.Drawing.Size(400, 180);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtOLDPWD);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtNEWPWD);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtCONFIRMPWD);
            this.Controls.Add(this.btnSAVE);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "CHANGEPASSWORD";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CHANGE PASSWORD";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtOLDPWD;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtNEWPWD;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCONFIRMPWD;
        private System.Windows.Forms.Button btnSAVE;
    }
}
