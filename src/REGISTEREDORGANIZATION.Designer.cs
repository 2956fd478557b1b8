namespace CLINICAL_AYURVEDA
{
    partial class REGISTEREDORGANIZATION
    {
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
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFIRM = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtLOCATION = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtADDRESS1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtADDRESS2 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbCITY = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cmbSTATE = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cmbCOUNTRY = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtPINCODE = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtMOBNOO = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtMOBNOR = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtFAX = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtEMAIL = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtWEBSITE = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtCONTACTPERSON = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtCST = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtGSTIN = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtSESSION = new System.Windows.Forms.MaskedTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.dateStart = new System.Windows.Forms.DateTimePicker();
            this.label28 = new System.Windows.Forms.Label();
            this.dateEnd = new System.Windows.Forms.DateTimePicker();
            this.label14 = new System.Windows.Forms.Label();
            this.txtSUPERUID = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtSUPERPWD = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtPROCESSORKEY = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtHARDWAREKEY = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtMachineUid = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pbLoadHpKey = new System.Windows.Forms.PictureBox();
            this.btnSAVE = new System.Windows.Forms.Button();
            this.btnCLOSE = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLoadHpKey)).BeginInit();
            this.SuspendLayout();
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 15);
            this.label6.Name = "label6";
            this.label6.Text = "REGISTER ORGANIZATION";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 53);
            this.label2.Name = "label2";
            this.label2.Text = "FIRM NAME";
            // 
            // txtFIRM
            // 
            this.txtFIRM.Location = new System.Drawing.Point(150, 50);
            this.txtFIRM.Name = "txtFIRM";
            this.txtFIRM.Size = new System.Drawing.Size(240, 20);
            this.txtFIRM.TabIndex = 0;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(20, 81);
            this.label26.Name = "label26";
            this.label26.Text = "LOCATION";
            // 
            // txtLOCATION
            // 
            this.txtLOCATION.Location = new System.Drawing.Point(150, 78);
            this.txtLOCATION.Name = "txtLOCATION";
            this.txtLOCATION.Size = new System.Drawing.Size(240, 20);
            this.txtLOCATION.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 109);
            this.label3.Name = "label3";
            this.label3.Text = "ADDRESS 1";
            // 
            // txtADDRESS1
            // 
            this.txtADDRESS1.Location = new System.Drawing.Point(150, 106);
            this.txtADDRESS1.Name = "txtADDRESS1";
            this.txtADDRESS1.Size = new System.Drawing.Size(240, 20);
            this.txtADDRESS1.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 137);
            this.label4.Name = "label4";
            this.label4.Text = "ADDRESS 2";
            // 
            // txtADDRESS2
            // 
            this.txtADDRESS2.Location = new System.Drawing.Point(150, 134);
            this.txtADDRESS2.Name = "txtADDRESS2";
            this.txtADDRESS2.Size = new System.Drawing.Size(240, 20);
            this.txtADDRESS2.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 165);
            this.label5.Name = "label5";
            this.label5.Text = "CITY";
            // 
            // cmbCITY
            // 
            this.cmbCITY.Location = new System.Drawing.Point(150, 162);
            this.cmbCITY.Name = "cmbCITY";
            this.cmbCITY.Size = new System.Drawing.Size(240, 20);
            this.cmbCITY.TabIndex = 4;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(20, 193);
            this.label22.Name = "label22";
            this.label22.Text = "STATE";
            // 
            // cmbSTATE
            // 
            this.cmbSTATE.Location = new System.Drawing.Point(150, 190);
            this.cmbSTATE.Name = "cmbSTATE";
            this.cmbSTATE.Size = new System.Drawing.Size(240, 20);
            this.cmbSTATE.TabIndex = 5;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(20, 221);
            this.label23.Name = "label23";
            this.label23.Text = "COUNTRY";
            // 
            // cmbCOUNTRY
            // 
            this.cmbCOUNTRY.Location = new System.Drawing.Point(150, 218);
            this.cmbCOUNTRY.Name = "cmbCOUNTRY";
            this.cmbCOUNTRY.Size = new System.Drawing.Size(240, 20);
            this.cmbCOUNTRY.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 249);
            this.label7.Name = "label7";
            this.label7.Text = "PIN CODE";
            // 
            // txtPINCODE
            // 
            this.txtPINCODE.Location = new System.Drawing.Point(150, 246);
            this.txtPINCODE.Name = "txtPINCODE";
            this.txtPINCODE.Size = new System.Drawing.Size(240, 20);
            this.txtPINCODE.TabIndex = 7;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 277);
            this.label8.Name = "label8";
            this.label8.Text = "MOBILE NO. (O)";
            // 
            // txtMOBNOO
            // 
            this.txtMOBNOO.Location = new System.Drawing.Point(150, 274);
            this.txtMOBNOO.Name = "txtMOBNOO";
            this.txtMOBNOO.Size = new System.Drawing.Size(240, 20);
            this.txtMOBNOO.TabIndex = 8;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 305);
            this.label9.Name = "label9";
            this.label9.Text = "MOBILE NO. (R)";
            // 
            // txtMOBNOR
            // 
            this.txtMOBNOR.Location = new System.Drawing.Point(150, 302);
            this.txtMOBNOR.Name = "txtMOBNOR";
            this.txtMOBNOR.Size = new System.Drawing.Size(240, 20);
            this.txtMOBNOR.TabIndex = 9;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(20, 333);
            this.label10.Name = "label10";
            this.label10.Text = "FAX";
            // 
            // txtFAX
            // 
            this.txtFAX.Location = new System.Drawing.Point(150, 330);
            this.txtFAX.Name = "txtFAX";
            this.txtFAX.Size = new System.Drawing.Size(240, 20);
            this.txtFAX.TabIndex = 10;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(20, 361);
            this.label11.Name = "label11";
            this.label11.Text = "EMAIL";
            // 
            // txtEMAIL
            // 
            this.txtEMAIL.Location = new System.Drawing.Point(150, 358);
            this.txtEMAIL.Name = "txtEMAIL";
            this.txtEMAIL.Size = new System.Drawing.Size(240, 20);
            this.txtEMAIL.TabIndex = 11;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(20, 389);
            this.label13.Name = "label13";
            this.label13.Text = "WEBSITE";
            // 
            // txtWEBSITE
            // 
            this.txtWEBSITE.Location = new System.Drawing.Point(150, 386);
            this.txtWEBSITE.Name = "txtWEBSITE";
            this.txtWEBSITE.Size = new System.Drawing.Size(240, 20);
            this.txtWEBSITE.TabIndex = 12;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(20, 417);
            this.label15.Name = "label15";
            this.label15.Text = "CONTACT PERSON";
            // 
            // txtCONTACTPERSON
            // 
            this.txtCONTACTPERSON.Location = new System.Drawing.Point(150, 414);
            this.txtCONTACTPERSON.Name = "txtCONTACTPERSON";
            this.txtCONTACTPERSON.Size = new System.Drawing.Size(240, 20);
            this.txtCONTACTPERSON.TabIndex = 13;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(20, 445);
            this.label24.Name = "label24";
            this.label24.Text = "CST NO.";
            // 
            // txtCST
            // 
            this.txtCST.Location = new System.Drawing.Point(150, 442);
            this.txtCST.Name = "txtCST";
            this.txtCST.Size = new System.Drawing.Size(240, 20);
            this.txtCST.TabIndex = 14;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 473);
            this.label1.Name = "label1";
            this.label1.Text = "GSTIN";
            // 
            // txtGSTIN
            // 
            this.txtGSTIN.Location = new System.Drawing.Point(150, 470);
            this.txtGSTIN.Name = "txtGSTIN";
            this.txtGSTIN.Size = new System.Drawing.Size(240, 20);
            this.txtGSTIN.TabIndex = 15;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(430, 53);
            this.label18.Name = "label18";
            this.label18.Text = "SESSION";
            // 
            // txtSESSION
            // 
            this.txtSESSION.Location = new System.Drawing.Point(560, 50);
            this.txtSESSION.Name = "txtSESSION";
            this.txtSESSION.Size = new System.Drawing.Size(200, 20);
            this.txtSESSION.TabIndex = 16;
            this.txtSESSION.Mask = "0000-0000";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(430, 81);
            this.label27.Name = "label27";
            this.label27.Text = "START DATE";
            // 
            // dateStart
            // 
            this.dateStart.Location = new System.Drawing.Point(560, 78);
            this.dateStart.Name = "dateStart";
            this.dateStart.Size = new System.Drawing.Size(200, 20);
            this.dateStart.TabIndex = 17;
            this.dateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateStart.CustomFormat = "dd/MM/yyyy";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(430, 109);
            this.label28.Name = "label28";
            this.label28.Text = "END DATE";
            // 
            // dateEnd
            // 
            this.dateEnd.Location = new System.Drawing.Point(560, 106);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(200, 20);
            this.dateEnd.TabIndex = 18;
            this.dateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateEnd.CustomFormat = "dd/MM/yyyy";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 25);
            this.label14.Name = "label14";
            this.label14.Text = "USER ID";
            // 
            // txtSUPERUID
            // 
            this.txtSUPERUID.Location = new System.Drawing.Point(130, 22);
            this.txtSUPERUID.Name = "txtSUPERUID";
            this.txtSUPERUID.Size = new System.Drawing.Size(200, 20);
            this.txtSUPERUID.TabIndex = 19;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 53);
            this.label17.Name = "label17";
            this.label17.Text = "PASSWORD";
            // 
            // txtSUPERPWD
            // 
            this.txtSUPERPWD.Location = new System.Drawing.Point(130, 50);
            this.txtSUPERPWD.Name = "txtSUPERPWD";
            this.txtSUPERPWD.Size = new System.Drawing.Size(200, 20);
            this.txtSUPERPWD.TabIndex = 20;
            this.txtSUPERPWD.PasswordChar = '*';
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(430, 229);
            this.label20.Name = "label20";
            this.label20.Text = "MACHINE KEYS";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(430, 257);
            this.label16.Name = "label16";
            this.label16.Text = "PROCESSOR KEY";
            // 
            // txtPROCESSORKEY
            // 
            this.txtPROCESSORKEY.Location = new System.Drawing.Point(560, 254);
            this.txtPROCESSORKEY.Name = "txtPROCESSORKEY";
            this.txtPROCESSORKEY.Size = new System.Drawing.Size(200, 20);
            this.txtPROCESSORKEY.TabIndex = 21;
            this.txtPROCESSORKEY.ReadOnly = true;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(430, 285);
            this.label21.Name = "label21";
            this.label21.Text = "HARDWARE KEY";
            // 
            // txtHARDWAREKEY
            // 
            this.txtHARDWAREKEY.Location = new System.Drawing.Point(560, 282);
            this.txtHARDWAREKEY.Name = "txtHARDWAREKEY";
            this.txtHARDWAREKEY.Size = new System.Drawing.Size(200, 20);
            this.txtHARDWAREKEY.TabIndex = 22;
            this.txtHARDWAREKEY.ReadOnly = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(430, 313);
            this.label12.Name = "label12";
            this.label12.Text = "MACHINE UID";
            // 
            // txtMachineUid
            // 
            this.txtMachineUid.Location = new System.Drawing.Point(560, 310);
            this.txtMachineUid.Name = "txtMachineUid";
            this.txtMachineUid.Size = new System.Drawing.Size(200, 20);
            this.txtMachineUid.TabIndex = 23;
            this.txtMachineUid.ReadOnly = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.txtSUPERUID);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.txtSUPERPWD);
            this.groupBox1.Location = new System.Drawing.Point(420, 139);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(350, 85);
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "SUPER USER";
            // 
            // pbLoadHpKey
            // 
            this.pbLoadHpKey.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbLoadHpKey.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLoadHpKey.Image = global::CLINICAL_AYURVEDA.Properties.Resources.view_icon;
            this.pbLoadHpKey.Location = new System.Drawing.Point(766, 310);
            this.pbLoadHpKey.Name = "pbLoadHpKey";
            this.pbLoadHpKey.Size = new System.Drawing.Size(20, 20);
            this.pbLoadHpKey.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbLoadHpKey.TabStop = false;
            this.pbLoadHpKey.Click += new System.EventHandler(this.pbLoadHpKey_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(20, 521);
            this.label19.Name = "label19";
            this.label19.Text = "FIRM NAME, LOCATION, SESSION AND SUPER USER ARE REQUIRED";
            // 
            // btnSAVE
            // 
            this.btnSAVE.Location = new System.Drawing.Point(560, 513);
            this.btnSAVE.Name = "btnSAVE";
            this.btnSAVE.Size = new System.Drawing.Size(95, 28);
            this.btnSAVE.TabIndex = 24;
            this.btnSAVE.Text = "SAVE";
            this.btnSAVE.Click += new System.EventHandler(this.btnSAVE_Click);
            // 
            // btnCLOSE
            // 
            this.btnCLOSE.Location = new System.Drawing.Point(665, 513);
            this.btnCLOSE.Name = "btnCLOSE";
            this.btnCLOSE.Size = new System.Drawing.Size(95, 28);
            this.btnCLOSE.TabIndex = 25;
            this.btnCLOSE.Text = "CLOSE";
            this.btnCLOSE.Click += new System.EventHandler(this.btnCLOSE_Click);
            // 
            // REGISTEREDORGANIZATION
            // 
            this.ClientSize = new System.Drawing.Size(800, 558);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtFIRM);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.txtLOCATION);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtADDRESS1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtADDRESS2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cmbCITY);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.cmbSTATE);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.cmbCOUNTRY);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtPINCODE);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtMOBNOO);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtMOBNOR);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtFAX);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtEMAIL);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtWEBSITE);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtCONTACTPERSON);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.txtCST);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtGSTIN);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.txtSESSION);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.dateStart);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.dateEnd);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtPROCESSORKEY);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.txtHARDWAREKEY);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtMachineUid);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pbLoadHpKey);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.btnSAVE);
            this.Controls.Add(this.btnCLOSE);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "REGISTEREDORGANIZATION";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "REGISTERED ORGANIZATION";
            this.Load += new System.EventHandler(this.REGISTEREDORGANIZATION_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbLoadHpKey)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
