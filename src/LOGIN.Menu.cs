/*
 * Drives the signed-in side of the login form: it reads per-user menu permissions to enable or
 * disable buttons, handles keyboard shortcuts, signs the user out, and opens the child form behind
 * each button. MENUENABLEDDISABLED and the sign-out paths share the form's connection con, and
 * sign-out also uses the uid field and resets loginflag. Sign-out, from the button or Alt+L, first
 * clears the logged flag in the database, then closes child forms, swaps panel2 back to panel1 and
 * restores the default title, which the F1 shortcut tests to tell whether anyone is signed in.
 * Nearly every button handler builds a form, asks IsFormAlreadyOpen about that type, and shows the
 * new instance, owned by this form, only when the lookup yields null.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Security;
using System.Security.Cryptography;
using CLINICAL_AYURVEDA.CLASS;

namespace CLINICAL_AYURVEDA
{
    public partial class LOGIN : Form
    {
        /// <summary>
        /// Loads the permission rows for the id currently typed in txtUID into dtMENU, then sets
        /// each named button's Enabled from that row's IsTrue. Buttons whose menu has no row keep
        /// whatever Enabled state they already had, because nothing is reset first. It must run
        /// while txtUID still holds the signed-in id, since it reads the text box and not the uid
        /// field.
        /// </summary>
        private void MENUENABLEDDISABLED()
        {
            try
            {
                // The id is bound as @UserId rather than joined into the SQL text, so quotes in
                // the typed id are matched literally instead of changing the query.
                string sql = "select MenuName,IsActive,IsTrue from TELRONO_USERPERMISSION where UserId=@UserId";
                da = new SqlDataAdapter(sql, con);
                // Trim makes an entry of " admin " look up the same rows as "admin".
                da.SelectCommand.Parameters.AddWithValue("@UserId", txtUID.Text.Trim());
                // A fresh table on each call keeps one user's rows from mixing with rows loaded
                // for a previous user.
                dtMENU = new DataTable();
                // When con is closed, Fill opens it for the query and closes it again afterwards,
                // so no explicit Open is needed here.
                da.Fill(dtMENU);
                // With zero rows the loop is skipped and every button keeps its current state
                // without any error.
                if (dtMENU.Rows.Count > 0)
                {
                    // The ifs below are independent and have no else, so each row is tested
                    // against every menu name. If two rows name the same menu, the later row
                    // decides the button's state.
                    foreach (DataRow item in dtMENU.AsEnumerable())
                    {
                        // Names must match exactly, including case, so "Sale Report" enables
                        // nothing. For a row "PARTICULAR MASTER" whose bit IsTrue is 1, ToString
                        // gives "True", bool.Parse returns true, and btnPRODMASTER becomes
                        // enabled. bool.Parse accepts "True" or "False" in any case with
                        // surrounding spaces. A value such as "1" or "" throws FormatException,
                        // and the rows after it are then skipped.
                        if (item["MenuName"].ToString().Equals("PARTICULAR MASTER"))
                        {
                            btnPRODMASTER.Enabled = bool.Parse(item["IsTrue"].ToString());
                        }
                        if (item["MenuName"].ToString().Equals("OTHER MASTER"))
                        {
                            btnOTHERMASTER.Enabled = bool.Parse(item["IsTrue"].ToString());
                        }
                        if (item["MenuName"].ToString().Equals("IAD/IAT/SPECIFICATION MASTER"))
                        {
                            btnSPECIFICATIONMASTER.Enabled = bool.Parse(item["IsTrue"].ToString());
                        }
                        if (item["MenuName"].ToString().Equals("SETTLEMENT MASTER"))
                        {
                            btnSETTLEMENTMASTER.Enabled = bool.Parse(item["IsTrue"].ToString());
                        }
                        if (item["MenuName"].ToString().Equals("TAX CODE MASTER"))
                        {
                            btnTAXCODEMASTER.Enabled = bool.Parse(item["IsTrue"].ToString());
                        }
                        if (item["MenuName"].ToString().Equals("TAX STRUCTURE MASTER"))
                        {
                            btnTAXSTRUCMASTER.Enabled = bool.Parse(item["IsTrue"].ToString());
                        }
                        // This row gates btnCREATEUSER, which opens the CREATEUSER form further
                        // down.
                        if (item["MenuName"].ToString().Equals("CREATE USER"))
                        {
                            btnCREATEUSER.Enabled = bool.Parse(item["IsTrue"].ToString());
                        }
                        if (item["MenuName"].ToString().Equals("CHANGE PASSWORD"))
                        {
                            btnCPWD.Enabled = bool.Parse(item["IsTrue"].ToString());
                        }
                        if (item["MenuName"].ToString().Equals("EMPLOYEE MASTER"))
                        {
                            btnEMPLOYEE.Enabled = bool.Parse(item["IsTrue"].ToString());
                        }
                        if (item["MenuName"].ToString().Equals("SUPPLIER MASTER"))
                        {
                                btnSUPPLIER.Enabled = bool.Parse(item["IsTrue"].ToString());
                        }
                        if (item["MenuName"].ToString().Equals("DAYBOOK HEAD MASTER"))
                        {
                            btnDBHEADMASTER.Enabled = bool.Parse(item["IsTrue"].ToString());
                        }
                        if (item["MenuName"].ToString().Equals("SET HEADER & FOOTER"))
                        {
                            btnSHF.Enabled = bool.Parse(item["IsTrue"].ToString());
                        }
                        if (item["MenuName"].ToString().Equals("PATIENT REGISTRATION"))
                        {
                            // The F1 shortcut in LOGIN_KeyDown checks btnRPATEINT.Enabled, so this
                            // row also controls that shortcut.
                            btnRPATEINT.Enabled = bool.Parse(item["IsTrue"].ToString());
                        }
                        if (item["MenuName"].ToString().Equals("PATIENT EXAMINATION"))
                        {
                            btnPATIENTEXAMINATION.Enabled = bool.Parse(item["IsTrue"].ToString());
                        }
                        if (item["MenuName"].ToString().Equals("PATIENT FOLLOWUP"))
                        {
                            btnFOLLOWUP.Enabled = bool.Parse(item["IsTrue"].ToString());
                        }
                        if (item["MenuName"].ToString().Equals("GENERATE BILL"))
                        {
                            btnGENERATEBILL.Enabled = bool.Parse(item["IsTrue"].ToString());
                        }
                        if (item["MenuName"].ToString().Equals("PURCHASE ENTRY"))
                        {
                            btnPURHCASEENTRY.Enabled = bool.Parse(item["IsTrue"].ToString());
                        }
                        if (item["MenuName"].ToString().Equals("DAYBOOK MASTER"))
                        {
                            btnDAYBOOKMASTER.Enabled = bool.Parse(item["IsTrue"].ToString());
                        }
                        if (item["MenuName"].ToString().Equals("AR SETTLEMENT"))
                        {
                            btnARSETTLEMENT.Enabled = bool.Parse(item["IsTrue"].ToString());
                        }
                        if (item["MenuName"].ToString().Equals("C/D OUTSTANDING REPORT"))
                        {
                            btnCDOUTSTANDING.Enabled = bool.Parse(item["IsTrue"].ToString());
                        }
                        if (item["MenuName"].ToString().Equals("DAYBOOK REPORT"))
                        {
                            btnDBREPORT.Enabled = bool.Parse(item["IsTrue"].ToString());
                        }
                        if (item["MenuName"].ToString().Equals("QOH REPORT"))
                        {
                            btnQOHREPORT.Enabled = bool.Parse(item["IsTrue"].ToString());
                        }
                        if (item["MenuName"].ToString().Equals("REPRINT BILL"))
                        {
                            btnREPRINTBILLAR.Enabled = bool.Parse(item["IsTrue"].ToString());
                        }
                        if (item["MenuName"].ToString().Equals("SALE REPORT"))
                        {
                            btnSALEREPORT.Enabled = bool.Parse(item["IsTrue"].ToString());
                        }
                        if (item["MenuName"].ToString().Equals("TAX COLLECTION REPORT"))
                        {
                            btnTAXCOLLECTION.Enabled = bool.Parse(item["IsTrue"].ToString());
                        }
                        if (item["MenuName"].ToString().Equals("BILL SETTLEMENT REPORT"))
                        {
                            btnBILLSETTREPORT.Enabled = bool.Parse(item["IsTrue"].ToString());
                        }
                        if (item["MenuName"].ToString().Equals("PRODUCT SALE/PURCHASE REPORT"))
                        {
                            btnPSPREPORT.Enabled = bool.Parse(item["IsTrue"].ToString());
                        }
                        if (item["MenuName"].ToString().Equals("CONSULT/FOLLOWUP REPORT"))
                        {
                            btnCFREPORT.Enabled = bool.Parse(item["IsTrue"].ToString());
                        }
                        if (item["MenuName"].ToString().Equals("PATIENT CASE HISTORY"))
                        {
                            btnPATIENTCASEHISTORY.Enabled = bool.Parse(item["IsTrue"].ToString());
                        }
                        // This row gates the button that opens the USERPERMISSION form.
                        if (item["MenuName"].ToString().Equals("USER PERMISSION"))
                        {
                            btnUSERPERMISSION.Enabled = bool.Parse(item["IsTrue"].ToString());
                        }
                        if (item["MenuName"].ToString().Equals("PATIENT DOB REPORT"))
                        {
                            btnPATEINTDOBREPORT.Enabled = bool.Parse(item["IsTrue"].ToString());
                        }
                        if (item["MenuName"].ToString().Equals("CONFIGURE FEATURES"))
                        {
                            btnConfigFeatures.Enabled = bool.Parse(item["IsTrue"].ToString());
                        }
                        if (item["MenuName"].ToString().Equals("GOOGLE DRIVE FILE"))
                        {
                            btnGDRIVEFILE.Enabled = bool.Parse(item["IsTrue"].ToString());
                        }
                    }
                }
            }
            catch (SqlException exm)
            {
                // Only a message is shown. Buttons already set by earlier rows keep their new
                // state, and later rows are not applied.
                MessageBox.Show(exm.Message);
            }
            catch (Exception ex)
            {
                // A FormatException from bool.Parse on an unexpected IsTrue value ends up here.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Closing an already closed connection does nothing, so this runs whether or not
                // Fill left con open.
                con.Close();
            }
        }
        /// <summary>
        /// Clears only the two text boxes. Focus and permissions are left as they are.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            txtUID.Text = "";
            txtPWD.Text = "";
        }
        private void LOGIN_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next field, as Tab does.
            if (e.KeyCode == Keys.Return)
            {

                // Suppressing the key press stops the focused control from also handling the
                // Enter.
                e.SuppressKeyPress = true;
                // The arguments mean: move forward, stop only on tab-stop controls, include
                // controls in nested containers, and wrap from the last control to the first.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            // F1 opens patient registration once signed in (sign-in changes the title), if its
            // button is enabled.
            if(e.KeyCode == Keys.F1 && this.Text!= "CLINIC DESK SUITE" && btnRPATEINT.Enabled)
            {
                // This follows the same steps as btnRPATEINT_Click. The instance is built before
                // the open-form check and is used only when no registration form is found.
                PATIENTREGISTRATION frmpatreg = new PATIENTREGISTRATION();
                if (IsFormAlreadyOpen(typeof(PATIENTREGISTRATION)) == null)
                {
                    frmpatreg.Owner = this;
                    frmpatreg.Show();
                }
                else
                {
                    // The unused new instance was never shown, so it is disposed, and the open
                    // form returned by the same lookup is raised instead.
                    frmpatreg.Dispose();
                    frmpatreg = (PATIENTREGISTRATION)IsFormAlreadyOpen(typeof(PATIENTREGISTRATION));
                    frmpatreg.BringToFront();
                    frmpatreg.Focus();
                }
            }
            // Alt+L logs out, as the log-out button does.
            if (e.Alt && e.KeyCode == Keys.L)
            {
                // The row is matched on either uid itself or EDPassword.Encrypt(uid), so the flag
                // clears whether User_Id is stored as plain or encrypted text.
                string sql = "update TELRONO_LOGIN set Logged='0' where User_Id=@User_Id or User_Id=@EUID";
                cmd = new SqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@User_Id", uid);
                cmd.Parameters.AddWithValue("@EUID", EDPassword.Encrypt(uid));
                // ExecuteNonQuery needs an open connection, unlike Fill, so the connection is
                // opened explicitly around the single update.
                con.Open();
                cmd.ExecuteNonQuery();
                con.Close();
                // The client-side reset follows the database update, so the stored flag is cleared
                // before the UI returns to the sign-in panel.
                loginflag = "0";
                closeAllActiveForm();
                panel2.Visible = false;
                panel1.Visible = true;
                // Restoring this exact title turns the F1 shortcut off again, because F1 checks
                // for this text.
                this.Text = "CLINIC DESK SUITE";
                txtUID.Focus();
            }
        }
        private void btnLOGOUT_Click(object sender, EventArgs e)
        {
            string sql = "update TELRONO_LOGIN set Logged='0' where User_Id=@UID or User_Id=@EUID";
            cmd = new SqlCommand(sql, con);
            cmd.Parameters.AddWithValue("@UID", uid);
            cmd.Parameters.AddWithValue("@EUID", EDPassword.Encrypt(uid));
            con.Open();
            cmd.ExecuteNonQuery();
            con.Close();
            loginflag = "0";
            closeAllActiveForm();
            panel2.Visible = false;
            panel1.Visible = true;
            this.Text = "CLINIC DESK SUITE";
            txtUID.Focus();
        }
        private void btnRPATEINT_Click(object sender, EventArgs e)
        {
            // Opens registration as the F1 shortcut does. An already open form is raised, and the
            // extra instance is disposed.
            PATIENTREGISTRATION frmpatreg = new PATIENTREGISTRATION();
            if (IsFormAlreadyOpen(typeof(PATIENTREGISTRATION)) == null)
            {
                frmpatreg.Owner = this;
                frmpatreg.Show();
            }
            else
            {
                frmpatreg.Dispose();
                frmpatreg = (PATIENTREGISTRATION)IsFormAlreadyOpen(typeof(PATIENTREGISTRATION));
                frmpatreg.BringToFront();
                frmpatreg.Focus();
            }

        }
        /// <summary>
        /// No permission row in MENUENABLEDDISABLED names this button, so its Enabled state is
        /// never changed there.
        /// </summary>
        private void btnORDERBOOKING_Click(object sender, EventArgs e)
        {
            ORDERRECONFIRM frmordbook = new ORDERRECONFIRM();
            if (IsFormAlreadyOpen(typeof(ORDERRECONFIRM)) == null)
            {
                // Setting Owner keeps the child above this form, and the child is minimized and
                // closed along with it.
                frmordbook.Owner = this;
                frmordbook.Show();
            }
            else
            {
                frmordbook.BringToFront();
                frmordbook.Focus();
            }

        }
        /// <summary>
        /// This button is enabled or disabled by the "CREATE USER" permission row.
        /// </summary>
        private void btnCREATEUSER_Click(object sender, EventArgs e)
        {
            CREATEUSER frmcreateuser = new CREATEUSER();
            if (IsFormAlreadyOpen(typeof(CREATEUSER)) == null)
            {
                frmcreateuser.Owner = this;
                frmcreateuser.Show();
            }
            else
            {
                frmcreateuser.BringToFront();
                frmcreateuser.Focus();
            }

        }
        private void btnCPWD_Click(object sender, EventArgs e)
        {
            CHANGEPASSWORD frmcpwd = new CHANGEPASSWORD();
            // The delegate is bound to the new instance's DATA method and invoked at once with
            // uid, pwd and gettype, so the form has the signed-in user's details before Show.
            delPASSCP DATACP = new delPASSCP(frmcpwd.DATA);
            // The data is passed before the open-form check, so it reaches the new instance even
            // when that instance then goes unused.
            DATACP(uid, pwd, gettype);
            if (IsFormAlreadyOpen(typeof(CHANGEPASSWORD)) == null)
            {
                frmcpwd.Owner = this;
                frmcpwd.Show();
            }
            else
            {
                frmcpwd.BringToFront();
                frmcpwd.Focus();
            }


        }
        private void btnEMPLOYEE_Click(object sender, EventArgs e)
        {
            EMPLOYEEMASTER frmempmast = new EMPLOYEEMASTER();
            if (IsFormAlreadyOpen(typeof(EMPLOYEEMASTER)) == null)
            {
                frmempmast.Owner = this;
                frmempmast.Show();
            }
            else
            {
                frmempmast.BringToFront();
                frmempmast.Focus();
            }

        }
        /// <summary>
        /// This button is not in the permission list, so MENUENABLEDDISABLED leaves it untouched.
        /// </summary>
        private void btnCONFIGURE_Click(object sender, EventArgs e)
        {
            CONFIGUREDATABASE frmconfdata = new CONFIGUREDATABASE();
            if (IsFormAlreadyOpen(typeof(CONFIGUREDATABASE)) == null)
            {
                frmconfdata.Owner = this;
                frmconfdata.Show();
            }
            else
            {
                frmconfdata.BringToFront();
                frmconfdata.Focus();
            }

        }
        private void btnSHF_Click(object sender, EventArgs e)
        {
            SETHEADERFOOTER frmheaderfooter = new SETHEADERFOOTER();
            if (IsFormAlreadyOpen(typeof(SETHEADERFOOTER)) == null)
            {
                frmheaderfooter.Owner = this;
                frmheaderfooter.Show();
            }
            else
            {
                frmheaderfooter.BringToFront();
                frmheaderfooter.Focus();
            }

        }
        /// <summary>
        /// The "PARTICULAR MASTER" permission row gates this button, which opens PARTICULARMASTER.
        /// </summary>
        private void btnPRODMASTER_Click(object sender, EventArgs e)
        {
            PARTICULARMASTER frmproduct = new PARTICULARMASTER();
            if (IsFormAlreadyOpen(typeof(PARTICULARMASTER)) == null)
            {
                frmproduct.Owner = this;
                frmproduct.Show();

            }
            else
            {
                frmproduct.BringToFront();
                frmproduct.Focus();
            }
        }
        /// <summary>
        /// No permission row controls this button.
        /// </summary>
        private void btnENQUIRY_Click(object sender, EventArgs e)
        {
            CUSTOMERENQUIRY frmcusenquiry = new CUSTOMERENQUIRY();
            if (IsFormAlreadyOpen(typeof(CUSTOMERENQUIRY)) == null)
            {
                frmcusenquiry.Owner = this;
                frmcusenquiry.Show();

            }
            else
            {
                frmcusenquiry.BringToFront();
                frmcusenquiry.Focus();
            }


        }
        private void btnTAXCODEMASTER_Click(object sender, EventArgs e)
        {
            TAXCODESETUP frmtaxmast = new TAXCODESETUP();
            if (IsFormAlreadyOpen(typeof(TAXCODESETUP)) == null)
            {
                frmtaxmast.Owner = this;
                frmtaxmast.Show();

            }
            else
            {
                frmtaxmast.BringToFront();
                frmtaxmast.Focus();
            }

        }
        private void btnTAXSTRUCMASTER_Click(object sender, EventArgs e)
        {
            TAXSTRUCTURE frmtaxstructure = new TAXSTRUCTURE();
            if (IsFormAlreadyOpen(typeof(TAXSTRUCTURE)) == null)
            {
                frmtaxstructure.Owner = this;
                frmtaxstructure.Show();

            }
            else
            {
                frmtaxstructure.BringToFront();
                frmtaxstructure.Focus();
            }

        }
        /// <summary>
        /// The "SALE REPORT" permission row gates this button.
        /// </summary>
        private void btnSALEREPORT_Click(object sender, EventArgs e)
        {
            SALEREPORT frmsalereport = new SALEREPORT();
            if (IsFormAlreadyOpen(typeof(SALEREPORT)) == null)
            {
                frmsalereport.Owner = this;
                frmsalereport.Show();

            }
            else
            {
                frmsalereport.BringToFront();
                frmsalereport.Focus();
            }

        }
        private void btnTAXCOLLECTION_Click(object sender, EventArgs e)
        {
            TAXCOLLECTIONREPORT frmtaxcollectionreport = new TAXCOLLECTIONREPORT();
            if (IsFormAlreadyOpen(typeof(TAXCOLLECTIONREPORT)) == null)
            {
                frmtaxcollectionreport.Owner = this;
                frmtaxcollectionreport.Show();

            }
            else
            {
                frmtaxcollectionreport.BringToFront();
                frmtaxcollectionreport.Focus();
            }


        }
        private void btnUSERPERMISSION_Click(object sender, EventArgs e)
        {
            USERPERMISSION frmuserper = new USERPERMISSION();
            if (IsFormAlreadyOpen(typeof(USERPERMISSION)) == null)
            {
                frmuserper.Owner = this;
                frmuserper.Show();

            }
            else
            {
                frmuserper.BringToFront();
                frmuserper.Focus();
            }

        }
        /// <summary>
        /// This button is not in the permission list, so its state depends only on the designer and
        /// other code in the form.
        /// </summary>
        private void btnCONFIGSMSAPI_Click(object sender, EventArgs e)
        {
            CONFIGURESMSAPI frmconfigapi = new CONFIGURESMSAPI();
            if (IsFormAlreadyOpen(typeof(CONFIGURESMSAPI)) == null)
            {
                frmconfigapi.Owner = this;
                frmconfigapi.Show();

            }
            else
            {
                frmconfigapi.BringToFront();
                frmconfigapi.Focus();
            }


        }
        /// <summary>
        /// All the work is done by GlobalDriver.LaunchInstance, with no open-form check and no
        /// permission row.
        /// </summary>
        private void btnChromeDriver_Click(object sender, EventArgs e)
        {
            GlobalDriver.LaunchInstance();
        }
        private void btnOTHERMASTER_Click(object sender, EventArgs e)
        {
            OTHERMASTER frmothmast = new OTHERMASTER();
            if (IsFormAlreadyOpen(typeof(OTHERMASTER)) == null)
            {
                frmothmast.Owner = this;
                frmothmast.Show();
            }
            else
            {
                frmothmast.BringToFront();
                frmothmast.Focus();
            }
        }

        private void btnPATIENTEXAMINATION_Click(object sender, EventArgs e)
        {
            PATIENTEXAMINATION frmpatexam = new PATIENTEXAMINATION();
            if (IsFormAlreadyOpen(typeof(PATIENTEXAMINATION)) == null)
            {
                frmpatexam.Owner = this;
                frmpatexam.Show();
            }
            else
            {
                frmpatexam.BringToFront();
                frmpatexam.Focus();
            }
        }

        private void btnPURHCASEENTRY_Click(object sender, EventArgs e)
        {
            PURCHASEENTRY frmpurchase = new PURCHASEENTRY();
            if (IsFormAlreadyOpen(typeof(PURCHASEENTRY)) == null)
            {
                frmpurchase.Owner = this;
                frmpurchase.Show();
            }
            else
            {
                frmpurchase.BringToFront();
                frmpurchase.Focus();
            }
        }

        private void btnGENERATEBILL_Click(object sender, EventArgs e)
        {
            GENERATEBILL frmgenbill = new GENERATEBILL();
            delPASSCP DATACP = new delPASSCP(frmgenbill.DATA);
            // The signed-in user's uid, pwd and gettype are passed to the new bill form before the
            // open-form check, as in btnCPWD_Click.
            DATACP(uid, pwd, gettype);
            if (IsFormAlreadyOpen(typeof(GENERATEBILL)) == null)
            {
                frmgenbill.Owner = this;
                frmgenbill.Show();
            }
            else
            {
                // When a bill form is already open, the new instance that just received the data
                // is disposed. The open form keeps the values it was given when it was first
                // created.
                frmgenbill.Dispose();
                frmgenbill = (GENERATEBILL)IsFormAlreadyOpen(typeof(GENERATEBILL));
                frmgenbill.BringToFront();
                frmgenbill.Focus();
            }
        }

        /// <summary>
        /// The "SETTLEMENT MASTER" permission row gates this button.
        /// </summary>
        private void btnSETTLEMENTMASTER_Click(object sender, EventArgs e)
        {
            SETTLEMENTMODEMASTER frmsetmast = new SETTLEMENTMODEMASTER();
            if (IsFormAlreadyOpen(typeof(SETTLEMENTMODEMASTER)) == null)
            {
                frmsetmast.Owner = this;
                frmsetmast.Show();
            }
            else
            {
                frmsetmast.BringToFront();
                frmsetmast.Focus();
            }
        }

        /// <summary>
        /// The "BILL SETTLEMENT REPORT" permission row gates this button.
        /// </summary>
        private void btnBILLSETTREPORT_Click(object sender, EventArgs e)
        {
            BILLSETTLEMENTREPORT frmbillsettreport = new BILLSETTLEMENTREPORT();
            if (IsFormAlreadyOpen(typeof(BILLSETTLEMENTREPORT)) == null)
            {
                frmbillsettreport.Owner = this;
                frmbillsettreport.Show();
            }
            else
            {
                frmbillsettreport.BringToFront();
                frmbillsettreport.Focus();
            }
        }

        /// <summary>
        /// The "QOH REPORT" permission row gates this button, which opens PRODUCTQOH.
        /// </summary>
        private void btnQOHREPORT_Click(object sender, EventArgs e)
        {
            PRODUCTQOH frmprodqoh = new PRODUCTQOH();
            if (IsFormAlreadyOpen(typeof(PRODUCTQOH)) == null)
            {
                frmprodqoh.Owner = this;
                frmprodqoh.Show();
            }
            else
            {
                frmprodqoh.BringToFront();
                frmprodqoh.Focus();
            }
        }

        /// <summary>
        /// No permission row names this button.
        /// </summary>
        private void btnADDFORM_Click(object sender, EventArgs e)
        {
            ADDFORM frmaddform = new ADDFORM();
            if (IsFormAlreadyOpen(typeof(ADDFORM)) == null)
            {
                frmaddform.Owner = this;
                frmaddform.Show();
            }
            else
            {
                frmaddform.BringToFront();
                frmaddform.Focus();
            }
        }

        /// <summary>
        /// The "IAD/IAT/SPECIFICATION MASTER" permission row gates this button.
        /// </summary>
        private void btnSPECIFICATIONMASTER_Click(object sender, EventArgs e)
        {
            SPECIFICATIONMASTER frmspecimast = new SPECIFICATIONMASTER();
            if (IsFormAlreadyOpen(typeof(SPECIFICATIONMASTER)) == null)
            {
                frmspecimast.Owner = this;
                frmspecimast.Show();
            }
            else
            {
                frmspecimast.BringToFront();
                frmspecimast.Focus();
            }
        }

        private void btnSUPPLIER_Click(object sender, EventArgs e)
        {
            SUPPLIERMASTER frmsuppmast = new SUPPLIERMASTER();
            if (IsFormAlreadyOpen(typeof(SUPPLIERMASTER)) == null)
            {
                frmsuppmast.Owner = this;
                frmsuppmast.Show();
            }
            else
            {
                frmsuppmast.BringToFront();
                frmsuppmast.Focus();
            }
        }

        /// <summary>
        /// The "PATIENT FOLLOWUP" permission row gates this button.
        /// </summary>
        private void btnFOLLOWUP_Click(object sender, EventArgs e)
        {
            PATIENTFOLLOWUP frmfollowup = new PATIENTFOLLOWUP();
            if (IsFormAlreadyOpen(typeof(PATIENTFOLLOWUP)) == null)
            {
                frmfollowup.Owner = this;
                frmfollowup.Show();
            }
            else
            {
                frmfollowup.BringToFront();
                frmfollowup.Focus();
            }
        }

        /// <summary>
        /// This button is not in the permission list.
        /// </summary>
        private void btnCAQUERY_Click(object sender, EventArgs e)
        {
            CREATEALTERQUERY frmequery = new CREATEALTERQUERY();
            if (IsFormAlreadyOpen(typeof(CREATEALTERQUERY)) == null)
            {
                frmequery.Owner = this;
                frmequery.Show();
            }
            else
            {
                frmequery.BringToFront();
                frmequery.Focus();
            }
        }

        /// <summary>
        /// The "PRODUCT SALE/PURCHASE REPORT" permission row gates this button, which opens
        /// PRODUCTSALEPURCHASE.
        /// </summary>
        private void btnPSPREPORT_Click(object sender, EventArgs e)
        {
            PRODUCTSALEPURCHASE frmpsp = new PRODUCTSALEPURCHASE();
            if (IsFormAlreadyOpen(typeof(PRODUCTSALEPURCHASE)) == null)
            {
                frmpsp.Owner = this;
                frmpsp.Show();
            }
            else
            {
                frmpsp.BringToFront();
                frmpsp.Focus();
            }
        }

        /// <summary>
        /// The "C/D OUTSTANDING REPORT" permission row gates this button, which opens
        /// DEBTORCREDITOROUTSTANDING.
        /// </summary>
        private void btnCDOUTSTANDING_Click(object sender, EventArgs e)
        {
            DEBTORCREDITOROUTSTANDING frmcdo = new DEBTORCREDITOROUTSTANDING();
            if (IsFormAlreadyOpen(typeof(DEBTORCREDITOROUTSTANDING)) == null)
            {
                frmcdo.Owner = this;
                frmcdo.Show();
            }
            else
            {
                frmcdo.BringToFront();
                frmcdo.Focus();
            }
        }

        /// <summary>
        /// The "PATIENT CASE HISTORY" permission row gates this button.
        /// </summary>
        private void btnPATIENTCASEHISTORY_Click(object sender, EventArgs e)
        {
            PATIENTCASEHISTORY frmpch = new PATIENTCASEHISTORY();
            if (IsFormAlreadyOpen(typeof(PATIENTCASEHISTORY)) == null)
            {
                frmpch.Owner = this;
                frmpch.Show();
            }
            else
            {
                frmpch.BringToFront();
                frmpch.Focus();
            }
        }

        /// <summary>
        /// The "DAYBOOK HEAD MASTER" permission row gates this button.
        /// </summary>
        private void btnDBHEADMASTER_Click(object sender, EventArgs e)
        {
            DAYBOOKHEADMASTER frmdbht = new DAYBOOKHEADMASTER();
            if (IsFormAlreadyOpen(typeof(DAYBOOKHEADMASTER)) == null)
            {
                frmdbht.Owner = this;
                frmdbht.Show();
            }
            else
            {
                frmdbht.BringToFront();
                frmdbht.Focus();
            }
        }

        /// <summary>
        /// The "DAYBOOK MASTER" permission row gates this button. It is a separate row from the
        /// "DAYBOOK HEAD MASTER" row.
        /// </summary>
        private void btnDAYBOOKMASTER_Click(object sender, EventArgs e)
        {
            DAYBOOKMASTER frmdbm = new DAYBOOKMASTER();
            if (IsFormAlreadyOpen(typeof(DAYBOOKMASTER)) == null)
            {
                frmdbm.Owner = this;
                frmdbm.Show();
            }
            else
            {
                frmdbm.BringToFront();
                frmdbm.Focus();
            }
        }

        /// <summary>
        /// The "DAYBOOK REPORT" permission row gates this button, which opens DAYBOOKFORM.
        /// </summary>
        private void btnDBREPORT_Click(object sender, EventArgs e)
        {
            DAYBOOKFORM frmdbr = new DAYBOOKFORM();
            if (IsFormAlreadyOpen(typeof(DAYBOOKFORM)) == null)
            {
                frmdbr.Owner = this;
                frmdbr.Show();
            }
            else
            {
                frmdbr.BringToFront();
                frmdbr.Focus();
            }
        }

        /// <summary>
        /// The "CONSULT/FOLLOWUP REPORT" permission row gates this button, which opens
        /// CONSULTFOLLOWUPFORM.
        /// </summary>
        private void btnCFREPORT_Click(object sender, EventArgs e)
        {
            CONSULTFOLLOWUPFORM frmcfr = new CONSULTFOLLOWUPFORM();
            if (IsFormAlreadyOpen(typeof(CONSULTFOLLOWUPFORM)) == null)
            {
                frmcfr.Owner = this;
                frmcfr.Show();
            }
            else
            {
                frmcfr.BringToFront();
                frmcfr.Focus();
            }
        }

        /// <summary>
        /// The "REPRINT BILL" permission row gates this button, which opens REPRINTBILLAR.
        /// </summary>
        private void btnREPRINTBILLAR_Click(object sender, EventArgs e)
        {
            REPRINTBILLAR frmrba = new REPRINTBILLAR();
            if (IsFormAlreadyOpen(typeof(REPRINTBILLAR)) == null)
            {
                frmrba.Owner = this;
                frmrba.Show();
            }
            else
            {
                frmrba.BringToFront();
                frmrba.Focus();
            }
        }
    }
}
