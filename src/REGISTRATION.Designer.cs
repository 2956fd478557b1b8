namespace CLINICAL_AYURVEDA
{
    partial class REGISTRATION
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
            this.txtReg = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtMachineUid = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.pbSENDMAIL = new System.Windows.Forms.PictureBox();
            this.btnReconfigure = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pbSENDMAIL)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(22, 98);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "License No.";
            // 
            // txtReg
            // 
            this.txtReg.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtReg.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReg.Location = new System.Drawing.Point(120, 96);
            this.txtReg.Name = "txtReg";
            this.txtReg.Size = new System.Drawing.Size(250, 23);
            this.txtReg.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Indigo;
            this.label2.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label2.Location = new System.Drawing.Point(27, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(343, 17);
            this.label2.TabIndex = 4;
            this.label2.Text = "Software not Registered Please Enter License No.";
            // 
            // txtMachineUid
            // 
            this.txtMachineUid.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMachineUid.Enabled = false;
            this.txtMachineUid.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMachineUid.Location = new System.Drawing.Point(120, 71);
            this.txtMachineUid.Name = "txtMachineUid";
            this.txtMachineUid.Size = new System.Drawing.Size(318, 23);
            this.txtMachineUid.TabIndex = 1;
            this.txtMachineUid.UseSystemPasswordChar = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(22, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 17);
            this.label3.TabIndex = 5;
            this.label3.Text = "Machine UID";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Snow;
            this.btnClose.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Image = global::CLINICAL_AYURVEDA.Properties.Resources.close_icon;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnClose.Location = new System.Drawing.Point(198, 136);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(79, 46);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "CLOSE";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Snow;
            this.btnOK.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Image = global::CLINICAL_AYURVEDA.Properties.Resources.ok;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnOK.Location = new System.Drawing.Point(120, 136);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(79, 46);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pbSENDMAIL
            // 
            this.pbSENDMAIL.BackColor = System.Drawing.Color.Transparent;
            this.pbSENDMAIL.Image = global::CLINICAL_AYURVEDA.Properties.Resources.message;
            this.pbSENDMAIL.Location = new System.Drawing.Point(440, 71);
            this.pbSENDMAIL.Name = "pbSENDMAIL";
            this.pbSENDMAIL.Size = new System.Drawing.Size(20, 21);
            this.pbSENDMAIL.TabIndex = 6;
            this.pbSENDMAIL.TabStop = false;
            this.pbSENDMAIL.Click += new System.EventHandler(this.pbSENDMAIL_Click);
            // 
            // btnReconfigure
            // 
            this.btnReconfigure.BackColor = System.Drawing.Color.Purple;
            this.btnReconfigure.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnReconfigure.Font = new System.Drawing.Font("Cambria", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReconfigure.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnReconfigure.Location = new System.Drawing.Point(431, 0);
            this.btnReconfigure.Name = "btnReconfigure";
            this.btnReconfigure.Size = new System.Drawing.Size(74, 31);
            this.btnReconfigure.TabIndex = 25;
            this.btnReconfigure.TabStop = false;
            this.btnReconfigure.Text = "Configure";
            this.btnReconfigure.UseVisualStyleBackColor = false;
            this.btnReconfigure.Click += new System.EventHandler(this.btnReconfigure_Click);
            // 
            // REGISTRATION
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(505, 205);
            this.Controls.Add(this.btnReconfigure);
            this.Controls.Add(this.pbSENDMAIL);
            this.Controls.Add(this.txtMachineUid);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtReg);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "REGISTRATION";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Registration";
            this.Load += new System.EventHandler(this.Registration_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbSENDMAIL)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtReg;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtMachineUid;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pbSENDMAIL;
        private System.Windows.Forms.Button btnReconfigure;
    }
}
