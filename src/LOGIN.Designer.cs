namespace CLINICAL_AYURVEDA
{
    partial class LOGIN
    {
        private CLINICAL_AYURVEDA.btnProduct.Button_WOC btnORDERBOOKING;
        private CLINICAL_AYURVEDA.btnProduct.Button_WOC btnENQUIRY;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// One menu button in a group of the menu panel. Enabled is false for the buttons that
        /// MENUENABLED and MENUENABLEDDISABLED switch on at sign-in.
        /// </summary>
        private static CLINICAL_AYURVEDA.btnProduct.Button_WOC MENUBUTTON(System.Windows.Forms.Panel group, string name, string text, bool enabled, System.EventHandler click)
        {
            CLINICAL_AYURVEDA.btnProduct.Button_WOC button = new CLINICAL_AYURVEDA.btnProduct.Button_WOC();
            button.Name = name;
            button.Text = text;
            button.Size = new System.Drawing.Size(240, 34);
            button.Enabled = enabled;
            button.UseVisualStyleBackColor = true;
            if (click != null)
            {
                button.Click += click;
            }
            group.Controls.Add(button);
            return button;
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbLOGO = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtUID = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPWD = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbSession = new System.Windows.Forms.ComboBox();
            this.btnLogin = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnCONFIGURE = new System.Windows.Forms.Button();
            this.pnlReminder = new System.Windows.Forms.Panel();
            this.lbllicenseexp = new System.Windows.Forms.Label();
            this.lblMessage = new System.Windows.Forms.Label();
            this.pbCLOSE = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lbluserlevel = new System.Windows.Forms.Label();
            this.lbluid = new System.Windows.Forms.Label();
            this.txtPCSINFO = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1.SuspendLayout();
            this.pnlReminder.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1 (sign-in)
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pbLOGO);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtUID);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtPWD);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.cmbSession);
            this.panel1.Controls.Add(this.btnLogin);
            this.panel1.Controls.Add(this.btnReset);
            this.panel1.Controls.Add(this.btnCONFIGURE);
            this.panel1.Controls.Add(this.pnlReminder);
            this.panel1.Location = new System.Drawing.Point(350, 150);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(400, 340);
            this.panel1.TabIndex = 0;
            // 
            // pbLOGO
            // 
            this.pbLOGO.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbLOGO.Location = new System.Drawing.Point(10, 10);
            this.pbLOGO.Name = "pbLOGO";
            this.pbLOGO.Size = new System.Drawing.Size(378, 80);
            this.pbLOGO.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 105);
            this.label1.Name = "label1";
            this.label1.Text = "USER ID";
            // 
            // txtUID
            // 
            this.txtUID.Location = new System.Drawing.Point(130, 102);
            this.txtUID.Name = "txtUID";
            this.txtUID.Size = new System.Drawing.Size(240, 22);
            this.txtUID.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 140);
            this.label2.Name = "label2";
            this.label2.Text = "PASSWORD";
            // 
            // txtPWD
            // 
            this.txtPWD.Location = new System.Drawing.Point(130, 137);
            this.txtPWD.Name = "txtPWD";
            this.txtPWD.PasswordChar = '*';
            this.txtPWD.Size = new System.Drawing.Size(240, 22);
            this.txtPWD.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 175);
            this.label7.Name = "label7";
            this.label7.Text = "SESSION";
            // 
            // cmbSession
            // 
            this.cmbSession.Location = new System.Drawing.Point(130, 172);
            this.cmbSession.Name = "cmbSession";
            this.cmbSession.Size = new System.Drawing.Size(240, 22);
            this.cmbSession.TabIndex = 2;
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(20, 215);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(110, 32);
            this.btnLogin.TabIndex = 3;
            this.btnLogin.Text = "LOGIN";
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(140, 215);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(110, 32);
            this.btnReset.TabIndex = 4;
            this.btnReset.Text = "RESET";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnCONFIGURE
            // 
            this.btnCONFIGURE.Location = new System.Drawing.Point(260, 215);
            this.btnCONFIGURE.Name = "btnCONFIGURE";
            this.btnCONFIGURE.Size = new System.Drawing.Size(110, 32);
            this.btnCONFIGURE.TabIndex = 5;
            this.btnCONFIGURE.Text = "CONFIGURE";
            this.btnCONFIGURE.UseVisualStyleBackColor = true;
            this.btnCONFIGURE.Click += new System.EventHandler(this.btnCONFIGURE_Click);
            // 
            // pnlReminder (licence reminder, shown by Form1_Load)
            // 
            this.pnlReminder.BackColor = System.Drawing.Color.LightYellow;
            this.pnlReminder.Controls.Add(this.lbllicenseexp);
            this.pnlReminder.Controls.Add(this.lblMessage);
            this.pnlReminder.Controls.Add(this.pbCLOSE);
            this.pnlReminder.Location = new System.Drawing.Point(10, 260);
            this.pnlReminder.Name = "pnlReminder";
            this.pnlReminder.Size = new System.Drawing.Size(378, 68);
            this.pnlReminder.Visible = false;
            // 
            // lbllicenseexp
            // 
            this.lbllicenseexp.AutoSize = true;
            this.lbllicenseexp.Location = new System.Drawing.Point(5, 8);
            this.lbllicenseexp.Name = "lbllicenseexp";
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new System.Drawing.Point(5, 36);
            this.lblMessage.Name = "lblMessage";
            // 
            // pbCLOSE
            // 
            this.pbCLOSE.Image = global::CLINICAL_AYURVEDA.Properties.Resources.close_icon;
            this.pbCLOSE.Location = new System.Drawing.Point(352, 5);
            this.pbCLOSE.Name = "pbCLOSE";
            this.pbCLOSE.Size = new System.Drawing.Size(20, 20);
            this.pbCLOSE.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbCLOSE.TabStop = false;
            this.pbCLOSE.Click += new System.EventHandler(this.pbCLOSE_Click);
            // 
            // panel2 (menu, hidden until sign-in)
            // 
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.panel7);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Name = "panel2";
            this.panel2.Visible = false;
            // 
            // panel3 (who, when and where)
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Controls.Add(this.lbluserlevel);
            this.panel3.Controls.Add(this.lbluid);
            this.panel3.Controls.Add(this.txtPCSINFO);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1100, 70);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 12);
            this.label3.Name = "label3";
            this.label3.Text = "DATE :";
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(90, 12);
            this.label9.Name = "label9";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 42);
            this.label4.Name = "label4";
            this.label4.Text = "TIME :";
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(90, 42);
            this.label10.Name = "label10";
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(230, 12);
            this.label5.Name = "label5";
            this.label5.Text = "USER :";
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(320, 12);
            this.label11.Name = "label11";
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(230, 42);
            this.label6.Name = "label6";
            this.label6.Text = "MACHINE :";
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(320, 42);
            this.label12.Name = "label12";
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(480, 12);
            this.label8.Name = "label8";
            this.label8.Text = "SESSION :";
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(570, 12);
            this.label13.Name = "label13";
            this.lbluserlevel.AutoSize = true;
            this.lbluserlevel.Location = new System.Drawing.Point(480, 42);
            this.lbluserlevel.Name = "lbluserlevel";
            this.lbluid.AutoSize = true;
            this.lbluid.Location = new System.Drawing.Point(570, 42);
            this.lbluid.Name = "lbluid";
            this.txtPCSINFO.Location = new System.Drawing.Point(700, 9);
            this.txtPCSINFO.Name = "txtPCSINFO";
            this.txtPCSINFO.Size = new System.Drawing.Size(240, 22);
            this.txtPCSINFO.TabStop = false;
            // 
            // panel4, panel5, panel6, panel7: the menu's four groups, one button under another
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Location = new System.Drawing.Point(10, 80);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(260, 610);
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.Location = new System.Drawing.Point(280, 80);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(260, 610);
            this.panel6.BackColor = System.Drawing.Color.Transparent;
            this.panel6.Location = new System.Drawing.Point(550, 80);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(260, 610);
            this.panel7.BackColor = System.Drawing.Color.Transparent;
            this.panel7.Location = new System.Drawing.Point(820, 80);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(260, 610);
            this.btnPRODMASTER = MENUBUTTON(this.panel4, "btnPRODMASTER", "PARTICULAR MASTER", false, this.btnPRODMASTER_Click);
            this.btnOTHERMASTER = MENUBUTTON(this.panel4, "btnOTHERMASTER", "OTHER MASTER", false, this.btnOTHERMASTER_Click);
            this.btnSPECIFICATIONMASTER = MENUBUTTON(this.panel4, "btnSPECIFICATIONMASTER", "IAD/IAT/SPECIFICATION MASTER", false, this.btnSPECIFICATIONMASTER_Click);
            this.btnSETTLEMENTMASTER = MENUBUTTON(this.panel4, "btnSETTLEMENTMASTER", "SETTLEMENT MASTER", false, this.btnSETTLEMENTMASTER_Click);
            this.btnTAXCODEMASTER = MENUBUTTON(this.panel4, "btnTAXCODEMASTER", "TAX CODE MASTER", false, this.btnTAXCODEMASTER_Click);
            this.btnTAXSTRUCMASTER = MENUBUTTON(this.panel4, "btnTAXSTRUCMASTER", "TAX STRUCTURE MASTER", false, this.btnTAXSTRUCMASTER_Click);
            this.btnEMPLOYEE = MENUBUTTON(this.panel4, "btnEMPLOYEE", "EMPLOYEE MASTER", false, this.btnEMPLOYEE_Click);
            this.btnSUPPLIER = MENUBUTTON(this.panel4, "btnSUPPLIER", "SUPPLIER MASTER", false, this.btnSUPPLIER_Click);
            this.btnDBHEADMASTER = MENUBUTTON(this.panel4, "btnDBHEADMASTER", "DAYBOOK HEAD MASTER", false, this.btnDBHEADMASTER_Click);
            this.btnSHF = MENUBUTTON(this.panel4, "btnSHF", "SET HEADER && FOOTER", false, this.btnSHF_Click);
            this.btnRPATEINT = MENUBUTTON(this.panel5, "btnRPATEINT", "PATIENT REGISTRATION", false, this.btnRPATEINT_Click);
            this.btnPATIENTEXAMINATION = MENUBUTTON(this.panel5, "btnPATIENTEXAMINATION", "PATIENT EXAMINATION", false, this.btnPATIENTEXAMINATION_Click);
            this.btnFOLLOWUP = MENUBUTTON(this.panel5, "btnFOLLOWUP", "PATIENT FOLLOWUP", false, this.btnFOLLOWUP_Click);
            this.btnPATIENTCASEHISTORY = MENUBUTTON(this.panel5, "btnPATIENTCASEHISTORY", "PATIENT CASE HISTORY", false, this.btnPATIENTCASEHISTORY_Click);
            this.btnGENERATEBILL = MENUBUTTON(this.panel5, "btnGENERATEBILL", "GENERATE BILL", false, this.btnGENERATEBILL_Click);
            this.btnPURHCASEENTRY = MENUBUTTON(this.panel5, "btnPURHCASEENTRY", "PURCHASE ENTRY", false, this.btnPURHCASEENTRY_Click);
            this.btnDAYBOOKMASTER = MENUBUTTON(this.panel5, "btnDAYBOOKMASTER", "DAYBOOK MASTER", false, this.btnDAYBOOKMASTER_Click);
            this.btnARSETTLEMENT = MENUBUTTON(this.panel5, "btnARSETTLEMENT", "AR SETTLEMENT", false, null);
            this.btnORDERBOOKING = MENUBUTTON(this.panel5, "btnORDERBOOKING", "ORDER BOOKING", true, this.btnORDERBOOKING_Click);
            this.btnENQUIRY = MENUBUTTON(this.panel5, "btnENQUIRY", "CUSTOMER ENQUIRY", true, this.btnENQUIRY_Click);
            this.btnCDOUTSTANDING = MENUBUTTON(this.panel6, "btnCDOUTSTANDING", "C/D OUTSTANDING REPORT", false, this.btnCDOUTSTANDING_Click);
            this.btnDBREPORT = MENUBUTTON(this.panel6, "btnDBREPORT", "DAYBOOK REPORT", false, this.btnDBREPORT_Click);
            this.btnQOHREPORT = MENUBUTTON(this.panel6, "btnQOHREPORT", "QOH REPORT", false, this.btnQOHREPORT_Click);
            this.btnREPRINTBILLAR = MENUBUTTON(this.panel6, "btnREPRINTBILLAR", "REPRINT BILL", false, this.btnREPRINTBILLAR_Click);
            this.btnSALEREPORT = MENUBUTTON(this.panel6, "btnSALEREPORT", "SALE REPORT", false, this.btnSALEREPORT_Click);
            this.btnTAXCOLLECTION = MENUBUTTON(this.panel6, "btnTAXCOLLECTION", "TAX COLLECTION REPORT", false, this.btnTAXCOLLECTION_Click);
            this.btnBILLSETTREPORT = MENUBUTTON(this.panel6, "btnBILLSETTREPORT", "BILL SETTLEMENT REPORT", false, this.btnBILLSETTREPORT_Click);
            this.btnPSPREPORT = MENUBUTTON(this.panel6, "btnPSPREPORT", "PRODUCT SALE/PURCHASE REPORT", false, this.btnPSPREPORT_Click);
            this.btnCFREPORT = MENUBUTTON(this.panel6, "btnCFREPORT", "CONSULT/FOLLOWUP REPORT", false, this.btnCFREPORT_Click);
            this.btnPATEINTDOBREPORT = MENUBUTTON(this.panel6, "btnPATEINTDOBREPORT", "PATIENT DOB REPORT", false, this.btnPATEINTDOBREPORT_Click);
            this.btnCREATEUSER = MENUBUTTON(this.panel7, "btnCREATEUSER", "CREATE USER", false, this.btnCREATEUSER_Click);
            this.btnCPWD = MENUBUTTON(this.panel7, "btnCPWD", "CHANGE PASSWORD", false, this.btnCPWD_Click);
            this.btnUSERPERMISSION = MENUBUTTON(this.panel7, "btnUSERPERMISSION", "USER PERMISSION", false, this.btnUSERPERMISSION_Click);
            this.btnConfigFeatures = MENUBUTTON(this.panel7, "btnConfigFeatures", "CONFIGURE FEATURES", false, null);
            this.btnGDRIVEFILE = MENUBUTTON(this.panel7, "btnGDRIVEFILE", "GOOGLE DRIVE FILE", false, null);
            this.btnCONFIGSMSAPI = MENUBUTTON(this.panel7, "btnCONFIGSMSAPI", "CONFIGURE SMS API", true, this.btnCONFIGSMSAPI_Click);
            this.btnADDFORM = MENUBUTTON(this.panel7, "btnADDFORM", "ADD FORM", true, this.btnADDFORM_Click);
            this.btnCAQUERY = MENUBUTTON(this.panel7, "btnCAQUERY", "CREATE/ALTER QUERY", true, this.btnCAQUERY_Click);
            this.btnChromeDriver = MENUBUTTON(this.panel7, "btnChromeDriver", "CHROME DRIVER", true, this.btnChromeDriver_Click);
            this.btnTRANSFERBAL = MENUBUTTON(this.panel7, "btnTRANSFERBAL", "TRANSFER BALANCE", true, null);
            this.btnSESSION = MENUBUTTON(this.panel7, "btnSESSION", "SESSION", true, null);
            this.btnPRETRANTYPE = MENUBUTTON(this.panel7, "btnPRETRANTYPE", "PRE TRAN TYPE", true, null);
            this.btnREFSETUP = MENUBUTTON(this.panel7, "btnREFSETUP", "REF SETUP", true, null);
            this.btnSMLEAD = MENUBUTTON(this.panel7, "btnSMLEAD", "SM LEAD", true, null);
            this.btnLOGOUT = MENUBUTTON(this.panel7, "btnLOGOUT", "LOG OUT", true, this.btnLOGOUT_Click);
            // 
            // LOGIN
            // 
            this.ClientSize = new System.Drawing.Size(1100, 700);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.KeyPreview = true;
            this.Name = "LOGIN";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CLINIC DESK SUITE";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LOGIN_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlReminder.ResumeLayout(false);
            this.pnlReminder.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
