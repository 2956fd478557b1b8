/*
 * Handles sign-in and license syncing for the main form. UACTIVE reads this machine's license row
 * from the remote database over oconn and copies its flags, encrypted, into the local enrollment,
 * organization and login tables over con. btnLogin_Click checks the typed user ID and password
 * against the local login table and then switches the form from the sign-in panel to the menu
 * panel. Both methods reuse the form's shared connection, adapter, command and dataset fields, one
 * statement at a time, and open and close the connection around each command. The login handler
 * reads license state (lexpdate, lactiveadminlicf) and machine identity (mname, firm) from fields,
 * so lexpdate must hold a parsable date before a sign-in reaches an expiry check.
 */
using System;
using System.Data.SqlClient;
using System.Net;
using System.Net.Mail;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Microsoft.Win32;
using System.Linq;
using System.Windows.Forms;
using System.Speech.Synthesis;
using System.Media;
using System.IO.Ports;
using System.Management;

using CLINICAL_AYURVEDA.CLASS;
namespace CLINICAL_AYURVEDA
{
    public partial class LOGIN : Form
    {
        /// <summary>
        /// Refreshes local license state from the remote LICENSE_ACTIVE table, but only when a web
        /// request succeeds. Offline, it returns without touching any table, so the local copies
        /// keep their last synced values. A matching remote row drives four local writes and one
        /// remote write. No matching row only marks the local enrollment as inactive.
        /// </summary>
        private void UACTIVE()
        {
            try
            {
                // The connectivity probe runs first, so an offline machine skips the remote query
                // and every local update below.
                if (CheckInternetConnection())
                {
                    // The row is selected by the full identity of this installation: firm,
                    // location, machine name, license number, machine UId and the fixed software
                    // type. Any single mismatch yields no row and leads to the else branch.
                    string qryswtch = "select ExpiryDate,BegDays,TotalAmount,PayAmount,BalAmount,Active,ActiveFlash,ActiveSms,UActive,LFTLIC,Message,ActiveInfo,ActiveFTPInfo,ActiveAdminLicF,ActiveExpMsg from LICENSE_ACTIVE where Firm=@Firm and Location=@Location and MachineName=@MachineName and LicenseNo=@LicenseNo and MachineUId=@MachineUId and SoftwareType=@SoftwareType";
                    da = new SqlDataAdapter(qryswtch, oconn);
                    da.SelectCommand.Parameters.AddWithValue("@Firm", firm);
                    da.SelectCommand.Parameters.AddWithValue("@Location", comlocation);
                    da.SelectCommand.Parameters.AddWithValue("@MachineName", mname);
                    da.SelectCommand.Parameters.AddWithValue("@LicenseNo", llicenseno);
                    // When machineuid is null or empty, enrolllic is used as the machine UId
                    // instead. The no-row branch below applies the same fallback.
                    da.SelectCommand.Parameters.AddWithValue("@MachineUId", string.IsNullOrEmpty(machineuid) ? enrolllic : machineuid);
                    da.SelectCommand.Parameters.AddWithValue("@SoftwareType", "Ayurveda");
                    dsOLICENSE = new DataSet();
                    da.Fill(dsOLICENSE, "LICENSE_ACTIVE");
                    // Only the first matching row is read; any further rows with the same identity
                    // are ignored.
                    if (dsOLICENSE.Tables["LICENSE_ACTIVE"].Rows.Count > 0)
                    {
                        // Kept as text and compared with "True" further down. Any other value,
                        // including the empty string a DBNull gives, takes the inactive path.
                        lactive = dsOLICENSE.Tables["LICENSE_ACTIVE"].Rows[0]["Active"].ToString();
                        // Copies the remote flags into the local AUTOENROLL row for this machine.
                        // MachineUId and Enroll_No are stored encrypted, so their parameters go
                        // through the same helpers before matching.
                        string qrypallic = "update AUTOENROLL set ExpiryDate=@ExpiryDate,BegDays=@BegDays,Message=@Message,BalAmount=@BalAmount,Status=@Status,ActiveFlash=@ActiveFlash,ActiveSms=@ActiveSms,UActive=@UActive,LFTLIC=@LFTLIC,ActiveInfo=@ActiveInfo,ActiveFTPInfo=@ActiveFTPInfo,ActiveAdminLicF=@ActiveAdminLicF,ActiveExpMsg=@ActiveExpMsg where Machine_Name=@Machine_Name and MachineUId=@MachineUId and Enroll_No=@Enroll_No and Firm=@Firm";
                        cmd = new SqlCommand(qrypallic, con);
                        // The expiry is parsed and re-rendered as dd/MM/yyyy before encryption, so
                        // the local copy has a fixed text layout. An unparsable value throws, and
                        // the catch shows its message before any write here has run.
                        cmd.Parameters.AddWithValue("@ExpiryDate", EDDate.Encrypt(Convert.ToDateTime(dsOLICENSE.Tables["LICENSE_ACTIVE"].Rows[0]["ExpiryDate"].ToString()).ToString("dd/MM/yyyy")));
                        // Convert.ToInt32 throws a FormatException for an empty or non-numeric
                        // BegDays, which ends the method before this update executes.
                        cmd.Parameters.AddWithValue("@BegDays", Convert.ToInt32(dsOLICENSE.Tables["LICENSE_ACTIVE"].Rows[0]["BegDays"].ToString()));
                        cmd.Parameters.AddWithValue("@Message", dsOLICENSE.Tables["LICENSE_ACTIVE"].Rows[0]["Message"].ToString());
                        cmd.Parameters.AddWithValue("@BalAmount", dsOLICENSE.Tables["LICENSE_ACTIVE"].Rows[0]["BalAmount"].ToString());
                        // The remote Active flag is stored locally in the Status column. Every
                        // flag is encrypted with EDIActive, the same helper that encodes "False"
                        // when a license is revoked.
                        cmd.Parameters.AddWithValue("@Status", EDIActive.Encrypt(dsOLICENSE.Tables["LICENSE_ACTIVE"].Rows[0]["Active"].ToString()));
                        cmd.Parameters.AddWithValue("@ActiveFlash", EDIActive.Encrypt(dsOLICENSE.Tables["LICENSE_ACTIVE"].Rows[0]["ActiveFlash"].ToString()));
                        cmd.Parameters.AddWithValue("@ActiveSms", EDIActive.Encrypt(dsOLICENSE.Tables["LICENSE_ACTIVE"].Rows[0]["ActiveSms"].ToString()));
                        cmd.Parameters.AddWithValue("@UActive", EDIActive.Encrypt(dsOLICENSE.Tables["LICENSE_ACTIVE"].Rows[0]["UActive"].ToString()));
                        cmd.Parameters.AddWithValue("@LFTLIC", EDIActive.Encrypt(dsOLICENSE.Tables["LICENSE_ACTIVE"].Rows[0]["LFTLIC"].ToString()));
                        cmd.Parameters.AddWithValue("@ActiveInfo", EDIActive.Encrypt(dsOLICENSE.Tables["LICENSE_ACTIVE"].Rows[0]["ActiveInfo"].ToString()));
                        cmd.Parameters.AddWithValue("@ActiveFTPInfo", EDIActive.Encrypt(dsOLICENSE.Tables["LICENSE_ACTIVE"].Rows[0]["ActiveFTPInfo"].ToString()));
                        cmd.Parameters.AddWithValue("@ActiveAdminLicF", EDIActive.Encrypt(dsOLICENSE.Tables["LICENSE_ACTIVE"].Rows[0]["ActiveAdminLicF"].ToString()));
                        cmd.Parameters.AddWithValue("@ActiveExpMsg", EDIActive.Encrypt(dsOLICENSE.Tables["LICENSE_ACTIVE"].Rows[0]["ActiveExpMsg"].ToString()));
                        cmd.Parameters.AddWithValue("@Machine_Name", mname);
                        // Unlike the lookup above, this key uses machineuid with no enrolllic
                        // fallback.
                        cmd.Parameters.AddWithValue("@MachineUId", EDMachineUId.Encrypt(machineuid));
                        cmd.Parameters.AddWithValue("@Enroll_No", EDLicense.Encrypt(llicenseno));
                        cmd.Parameters.AddWithValue("@Firm", firm);
                        // Each command opens con just before executing and closes it right after,
                        // because the next command reuses the same connection field.
                        con.Open();
                        cmd.ExecuteNonQuery();
                        con.Close();

                        // Records on the remote side when, and from which screen, this
                        // installation last ran. It matches by the lookup's identity columns
                        // except the machine UId.
                        string ulcunic = "update LICENSE_ACTIVE set LastRunningDate=@LastRunningDate, LastAccessTime=@LastAccessTime, AccessForm=@AccessForm where SoftwareType=@SoftwareType and LicenseNo=@LicenseNo and MachineName=@MachineName and Location=@Location and Firm=@Firm";
                        gcmd = new SqlCommand(ulcunic, oconn);
                        // Formatting now as "dd MMMM yyyy" and parsing it back drops the time of
                        // day, so the stored running date is midnight today.
                        gcmd.Parameters.AddWithValue("@LastRunningDate", Convert.ToDateTime(DateTime.Now.ToString("dd MMMM yyyy")));
                        // Sent as 12-hour text with an AM/PM marker; for example, 14:05:09 becomes
                        // "02:05:09 PM".
                        gcmd.Parameters.AddWithValue("@LastAccessTime", DateTime.Now.ToString("hh:mm:ss tt"));
                        gcmd.Parameters.AddWithValue("@AccessForm", "Login");
                        gcmd.Parameters.AddWithValue("@SoftwareType", "Ayurveda");
                        gcmd.Parameters.AddWithValue("@LicenseNo", llicenseno);
                        gcmd.Parameters.AddWithValue("@MachineName", mname);
                        gcmd.Parameters.AddWithValue("@Location", comlocation);
                        gcmd.Parameters.AddWithValue("@Firm", firm);
                        oconn.Open();
                        gcmd.ExecuteNonQuery();
                        oconn.Close();

                        // Copies the same encrypted expiry to the organization row with User_Level
                        // 'T', the row btnLogin_Click reads the organization name from.
                        string qrylic = "update TELRONO_ORGANIZATION set Expiry_Date=@Expiry_Date where User_Level='T'";
                        cmd = new SqlCommand(qrylic, con);
                        cmd.Parameters.AddWithValue("@Expiry_Date", EDDate.Encrypt(Convert.ToDateTime(dsOLICENSE.Tables["LICENSE_ACTIVE"].Rows[0]["ExpiryDate"].ToString()).ToString("dd/MM/yyyy")));
                        con.Open();
                        cmd.ExecuteNonQuery();
                        con.Close();

                        // Active "True" reactivates the T and Admin logins. Anything else
                        // deactivates every login except Admin, so an administrator can still sign
                        // in while the license is inactive.
                        if (lactive == "True")
                        {
                            string qrylog = "update TELRONO_LOGIN set Status=@Status where Type='T' or Type='Admin'";
                            cmd = new SqlCommand(qrylog, con);
                            cmd.Parameters.AddWithValue("@Status", "Active");
                            con.Open();
                            cmd.ExecuteNonQuery();
                            con.Close();
                        }
                        else
                        {
                            // Writes "InActive". btnLogin_Click compares Status with "Active"
                            // exactly, so these users are then refused as expired.
                            string qrylog = "update TELRONO_LOGIN set Status=@Status where Type<>'Admin'";
                            cmd = new SqlCommand(qrylog, con);
                            cmd.Parameters.AddWithValue("@Status", "InActive");
                            con.Open();
                            cmd.ExecuteNonQuery();
                            con.Close();
                        }
                    }
                    else
                    {
                        // No remote row matched this identity, so only the local enrollment status
                        // is set to encrypted "False"; the login table is left unchanged.
                        string qrypall = "update AUTOENROLL set Status=@Status where MachineUId=@MachineUId and Machine_Name=@Machine_Name and Enroll_No=@Enroll_No and Firm=@Firm";
                        cmd = new SqlCommand(qrypall, con);
                        cmd.Parameters.AddWithValue("@Status", EDIActive.Encrypt("False"));
                        // The enrolllic fallback is encrypted the same way as machineuid, matching
                        // how the key is stored locally.
                        cmd.Parameters.AddWithValue("@MachineUId", string.IsNullOrEmpty(machineuid) ? EDMachineUId.Encrypt(enrolllic) : EDMachineUId.Encrypt(machineuid));
                        cmd.Parameters.AddWithValue("@Machine_Name", mname);
                        cmd.Parameters.AddWithValue("@Enroll_No", EDLicense.Encrypt(llicenseno));
                        cmd.Parameters.AddWithValue("@Firm", firm);
                        con.Open();
                        cmd.ExecuteNonQuery();
                        con.Close();
                    }
                }
            }
            catch (SqlException ex)
            {
                // Any failure, SQL or otherwise, is shown to the user without a retry. Writes
                // already executed stay in place, since no transaction wraps them.
                MessageBox.Show(ex.Message.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                // Closes con even when a command throws between its Open and Close.
                con.Close();
            }
        }
        /// <summary>
        /// Treats the network as available when a stream to a public web address can be opened. The
        /// call is synchronous, so the caller waits until the response arrives or the request
        /// fails.
        /// </summary>
        public static bool CheckInternetConnection()
        {
            try
            {
                using (var client = new WebClient())
                using (client.OpenRead("http://www.google.com"))
                    return true;
            }
            catch
            {
                // Every exception is swallowed here, so the caller cannot tell a network failure
                // apart from any other error.
                return false;
            }
        }
        /// <summary>
        /// Speaks a prompt in the voice named by voicename. SpeakAsync queues the text and returns
        /// at once, so callers carry on, for example moving focus, while the prompt plays.
        /// </summary>
        private void Play(string words)
        {
            speaker.SelectVoice(voicename);
            speaker.SpeakAsync(words);
        }

        private void closeAllActiveForm()
        {
            // The open forms are copied to a list first. Closing a form removes it from
            // Application.OpenForms, and changing that collection while enumerating it throws
            // InvalidOperationException.
            List<Form> openForms = new List<Form>();
            foreach (Form f in Application.OpenForms)
                openForms.Add(f);

            foreach (Form f in openForms)
            {
                // Matches on the Name property, not the type, so the form named "LOGIN" stays
                // open.
                if (f.Name != "LOGIN")
                    f.Close();
            }
        }

        /// <summary>
        /// Works like closeAllActiveForm, but also keeps any form named "DAYBOOKMASTER" open.
        /// </summary>
        public void closeExceptAllActiveForm()
        {
            List<Form> openForms = new List<Form>();
            foreach (Form f in Application.OpenForms)
                openForms.Add(f);

            foreach (Form f in openForms)
            {
                if (f.Name != "LOGIN" && f.Name != "DAYBOOKMASTER")
                    f.Close();
            }
        }

        /// <summary>
        /// Returns the first open form whose runtime type equals FormType exactly, so a subclass of
        /// FormType does not count. Returns null when no such form is open.
        /// </summary>
        public static Form IsFormAlreadyOpen(Type FormType)
        {
            foreach (Form OpenForm in Application.OpenForms)
            {
                if (OpenForm.GetType() == FormType)
                    return OpenForm;
            }
            return null;
        }
        /// <summary>
        /// Keeps the date-of-birth report to a single instance: a new form is shown only when none
        /// of that type is open; otherwise the existing one is raised and focused.
        /// </summary>
        private void btnPATEINTDOBREPORT_Click(object sender, EventArgs e)
        {
            // The instance is created before the check, so when a report is already open this new
            // one is never shown.
            PATEINTDOBREPORT PATEINTDOBREPORT = new PATEINTDOBREPORT();
            Form openReport = IsFormAlreadyOpen(typeof(PATEINTDOBREPORT));
            if (openReport == null)
            {
                // Setting Owner keeps the report above this form and minimises it along with this
                // form.
                PATEINTDOBREPORT.Owner = this;
                PATEINTDOBREPORT.Show();
            }
            else
            {
                openReport.BringToFront();
                openReport.Focus();
            }
        }
        /// <summary>
        /// Checks the typed credentials against the local login table. On success it switches from
        /// panel1 to panel2 and shows the buttons allowed for the user's Type. Admin, T and every
        /// other type are handled separately, and each refuses a second sign-in while Logged is not
        /// "0". License or user expiry does not block the current sign-in; it writes Inactive or
        /// encrypted "False" statuses that later checks act on.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                // cdf holds today's date in the fixed dd/MM/yyyy layout; every expiry comparison
                // below parses it.
                cdf = DateTime.Now.ToString("dd/MM/yyyy");
                // The system short-date format must render the same as dd/MM/yyyy, because
                // DateTime.Parse below uses the current culture. For example, with an M/d/yyyy
                // pattern the fifth day of the third month renders as 3/5 while cdf has 05/03, so
                // the texts differ.
                if (DateTime.Now.ToShortDateString() != cdf)
                {
                    MessageBox.Show("You have must to Update System Date Format", "Change Date Format", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Sets the current user's short-date pattern to dd/MM/yyyy and restarts
                    // Windows so the change is picked up. This attempt does not go on to check
                    // credentials.
                    Registry.CurrentUser.OpenSubKey(@"Control Panel\International", true).SetValue("sShortDate", "dd/MM/yyyy");
                    Process.Start("ShutDown", "/r");
                }
                else if (string.IsNullOrEmpty(txtUID.Text.Trim()))
                {
                    // Empty fields are reported by voice only, with no message box, and focus
                    // moves to the empty box.
                    Play("User ID Should not Empty");
                    txtUID.Focus();
                }
                else if (string.IsNullOrEmpty(txtPWD.Text.Trim()))
                {
                    Play("Password Should not Empty");
                    txtPWD.Focus();
                }
                else
                {
                    // Both values are trimmed, so leading or trailing spaces in the typed ID or
                    // password are ignored throughout.
                    uid = txtUID.Text.Trim();
                    pwd = txtPWD.Text.Trim();
                    lbluid.Text = txtUID.Text.Trim();
                    // The organization name feeds the window title. If no User_Level 'T' row
                    // exists, organization keeps its previous value.
                    string qryord = "select Organization_Name from TELRONO_ORGANIZATION where User_Level='T'";
                    da = new SqlDataAdapter(qryord, con);
                    ds = new DataSet();
                    da.Fill(ds, "TELRONO_ORGANIZATION");
                    if (ds.Tables["TELRONO_ORGANIZATION"].Rows.Count > 0)
                    {
                        organization = ds.Tables["TELRONO_ORGANIZATION"].Rows[0]["Organization_Name"].ToString();
                    }
                    // A row matches when User_Id holds either the typed ID as plain text or its
                    // EDPassword encryption, so both stored forms are accepted. Only the first
                    // matching row is read.
                    string qrylog = "select Password,User_Name,Type,Status,Logged from TELRONO_LOGIN where User_Id=@User_Id or User_Id=@UID";
                    da = new SqlDataAdapter(qrylog, con);
                    da.SelectCommand.Parameters.AddWithValue("@User_Id", txtUID.Text.Trim());
                    da.SelectCommand.Parameters.AddWithValue("@UID", EDPassword.Encrypt(txtUID.Text.Trim()));
                    ds = new DataSet();
                    da.Fill(ds, "TELRONO_LOGIN");
                    if (ds.Tables["TELRONO_LOGIN"].Rows.Count > 0)
                    {
                        // The stored password is decrypted and compared with the typed one using
                        // ordinal, case-sensitive equality.
                        getpwd = EDPassword.Decrypt(ds.Tables["TELRONO_LOGIN"].Rows[0]["Password"].ToString());
                        getuname = ds.Tables["TELRONO_LOGIN"].Rows[0]["User_Name"].ToString();
                        getstatus = ds.Tables["TELRONO_LOGIN"].Rows[0]["Status"].ToString();
                        gettype = ds.Tables["TELRONO_LOGIN"].Rows[0]["Type"].ToString();
                        // typlogg holds Logged as text. The checks below compare it with "0", so a
                        // NULL, which reads as empty text, counts as already logged in.
                        typlogg = ds.Tables["TELRONO_LOGIN"].Rows[0]["Logged"].ToString();
                        // Any Status other than exactly "Active", including the "Inactive" and
                        // "InActive" values written on expiry, is reported as an expired user ID.
                        if (getstatus == "Active")
                        {
                            if (getpwd.Equals(txtPWD.Text.Trim()))
                            {
                                if (gettype == "Admin")
                                {
                                    // The Admin path also requires the encrypted typed ID to equal
                                    // one fixed value. An Admin row with any other ID gets the
                                    // same "Already LoggedIn" message as a row already signed in.
                                    if (typlogg == "0" && EDPassword.Encrypt(uid).Equals("PIAiVTlZBY1lJfH7HUjSFjuvJ/L7YGa9K9CwOiKbd8p="))
                                    {
                                        // When the admin license flag is "True" and the license
                                        // expiry is today or earlier, every login row is set
                                        // Inactive and the firm's enrollment is set to encrypted
                                        // "False". The admin sign-in itself still completes below.
                                        if (lactiveadminlicf.Equals("True") && DateTime.Parse(lexpdate) <= DateTime.Parse(cdf))
                                        {
                                            string qrylogst = "update TELRONO_LOGIN set Status='Inactive'";
                                            cmd = new SqlCommand(qrylogst, con);
                                            con.Open();
                                            cmd.ExecuteNonQuery();
                                            con.Close();

                                            string qrypall = "update AUTOENROLL set Status=@Status where Firm=@Firm";
                                            cmd = new SqlCommand(qrypall, con);
                                            cmd.Parameters.AddWithValue("@Status", EDIActive.Encrypt("False"));
                                            cmd.Parameters.AddWithValue("@Firm", firm);
                                            con.Open();
                                            cmd.ExecuteNonQuery();
                                            con.Close();
                                        }
                                        // Setting Logged to '1' makes the typlogg == "0" checks
                                        // refuse any further sign-in with this ID until Logged
                                        // returns to '0'.
                                        string userlog = "update TELRONO_LOGIN set Logged='1' where User_Id=@User_Id";
                                        cmd = new SqlCommand(userlog, con);
                                        cmd.Parameters.AddWithValue("@User_Id", uid);
                                        con.Open();
                                        cmd.ExecuteNonQuery();
                                        con.Close();
                                        // Hides the sign-in panel and shows the main panel. The
                                        // labels then show the user's name, the machine name, the
                                        // chosen session and the user level.
                                        panel1.Hide();
                                        panel2.Show();
                                        MENUENABLED();
                                        txtUID.Text = "";
                                        txtPWD.Text = "";
                                        label11.Text = getuname;
                                        label12.Text = mname;
                                        label13.Text = cmbSession.Text.Trim();
                                        lbluserlevel.Text = gettype;
                                        this.Text = "TELRONO->" + organization;
                                        label9.Text = DateTime.Now.ToShortDateString();
                                        label10.Text = DateTime.Now.ToShortTimeString();
                                        // loginflag "1" marks a completed sign-in; the
                                        // incorrect-ID, wrong-password and expired-ID paths set it
                                        // to "0".
                                        loginflag = "1";
                                        // Only the Admin path makes these eight setup buttons
                                        // visible; the T and other paths hide them.
                                        btnTRANSFERBAL.Visible = true;
                                        btnSESSION.Visible = true;
                                        btnPRETRANTYPE.Visible = true;
                                        btnREFSETUP.Visible = true;
                                        btnCAQUERY.Visible = true;
                                        btnCONFIGSMSAPI.Visible=true;
                                        btnADDFORM.Visible = true;
                                        btnChromeDriver.Visible = true;
                                    }
                                    else
                                    {
                                        MessageBox.Show("Software Already LoggedIn.");
                                        Play("Software Already LoggedIn");
                                    }
                                }
                                else if (gettype == "T")
                                {
                                    // T users get the same one-session rule through the Logged
                                    // flag as Admin.
                                    if (typlogg == "0")
                                    {
                                        // On an expired license, a T sign-in deactivates every T,
                                        // H, M and L user and marks the organization's enrollment
                                        // inactive. It then still signs in with the full menu, but
                                        // without the admin-only buttons.
                                        if (DateTime.Parse(lexpdate) <= DateTime.Parse(cdf))
                                        {
                                            string qrylogst = "update TELRONO_LOGIN set Status='Inactive' where  Type='T' or Type='H' or Type='M' or Type='L'";
                                            cmd = new SqlCommand(qrylogst, con);
                                            con.Open();
                                            cmd.ExecuteNonQuery();
                                            con.Close();
                                            string userlog = "update TELRONO_LOGIN set Logged='1' where User_Id=@User_Id";
                                            cmd = new SqlCommand(userlog, con);
                                            cmd.Parameters.AddWithValue("@User_Id", uid);
                                            con.Open();
                                            cmd.ExecuteNonQuery();
                                            con.Close();
                                            string qrypall = "update AUTOENROLL set Status=@Status where Firm=@Firm";
                                            cmd = new SqlCommand(qrypall, con);
                                            cmd.Parameters.AddWithValue("@Status", EDIActive.Encrypt("False"));
                                            // Here Firm is matched against organization, the name
                                            // read from the organization table at the start of
                                            // this handler.
                                            cmd.Parameters.AddWithValue("@Firm", organization);
                                            con.Open();
                                            cmd.ExecuteNonQuery();
                                            con.Close();
                                            panel1.Hide();
                                            panel2.Show();
                                            MENUENABLED();
                                            txtUID.Text = "";
                                            txtPWD.Text = "";
                                            label11.Text = getuname;
                                            label12.Text = mname;
                                            label13.Text = cmbSession.Text.Trim();
                                            lbluserlevel.Text = gettype;
                                            this.Text = "TELRONO->" + organization;
                                            label9.Text = DateTime.Now.ToShortDateString();
                                            label10.Text = DateTime.Now.ToShortTimeString();
                                            loginflag = "1";
                                            btnTRANSFERBAL.Visible = false;
                                            btnSESSION.Visible = false;
                                            btnPRETRANTYPE.Visible = false;
                                            btnREFSETUP.Visible = false;
                                            btnCAQUERY.Visible = false;
                                            btnCONFIGSMSAPI.Visible = false;
                                            btnADDFORM.Visible = false;
                                            btnChromeDriver.Visible = false;
                                        }
                                        else
                                        {
                                            // With the license still valid, the T user is only
                                            // marked logged in before the same screen setup.
                                            string userlog = "update TELRONO_LOGIN set Logged='1' where User_Id=@User_Id";
                                            cmd = new SqlCommand(userlog, con);
                                            cmd.Parameters.AddWithValue("@User_Id", uid);
                                            con.Open();
                                            cmd.ExecuteNonQuery();
                                            con.Close();
                                            panel1.Hide();
                                            panel2.Show();
                                            MENUENABLED();
                                            txtUID.Text = "";
                                            txtPWD.Text = "";
                                            label11.Text = getuname;
                                            label12.Text = mname;
                                            label13.Text = cmbSession.Text.Trim();
                                            lbluserlevel.Text = gettype;
                                            this.Text = "TELRONO->" + organization;
                                            label9.Text = DateTime.Now.ToShortDateString();
                                            label10.Text = DateTime.Now.ToShortTimeString();
                                            loginflag = "1";
                                            btnTRANSFERBAL.Visible = false;
                                            btnSESSION.Visible = false;
                                            btnPRETRANTYPE.Visible = false;
                                            btnREFSETUP.Visible = false;
                                            btnCAQUERY.Visible = false;
                                            btnCONFIGSMSAPI.Visible = false;
                                            btnADDFORM.Visible = false;
                                            btnChromeDriver.Visible = false;
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show("Software Already LoggedIn.");
                                        Play("Software Already LoggedIn");
                                    }
                                }
                                else
                                {
                                    if (typlogg == "0")
                                    {
                                        // Other user types carry their own expiry in the
                                        // user-creation table. Rows[0] throws when the ID has no
                                        // row there, and the catch shows that message without
                                        // signing in.
                                        string qrylogv = "select Expiry_Date from TELRONO_CREATEUSER where UserId=@UserId";
                                        daOUID = new SqlDataAdapter(qrylogv, con);
                                        daOUID.SelectCommand.Parameters.AddWithValue("@UserId", txtUID.Text.Trim());
                                        dsOUID = new DataSet();
                                        daOUID.Fill(dsOUID, "TELRONO_CREATEUSER");
                                        exdate = dsOUID.Tables["TELRONO_CREATEUSER"].Rows[0]["Expiry_Date"].ToString();

                                        // The license expiry is checked first; the user's own
                                        // expiry in exdate decides only while the license is
                                        // valid. All three outcomes sign in with
                                        // MENUENABLEDDISABLED instead of MENUENABLED.
                                        if (DateTime.Parse(lexpdate) <= DateTime.Parse(cdf))
                                        {
                                            // An expired license disables only this machine's
                                            // enrollment row for the firm, a narrower update than
                                            // the firm-wide ones in the Admin and T paths.
                                            string qrypall = "update AUTOENROLL set Status=@Status where Machine_Name=@Machine_Name and Firm=@Firm";
                                            cmd = new SqlCommand(qrypall, con);
                                            cmd.Parameters.AddWithValue("@Status", EDIActive.Encrypt("False"));
                                            cmd.Parameters.AddWithValue("@Machine_Name", mname);
                                            cmd.Parameters.AddWithValue("@Firm", firm);
                                            con.Open();
                                            cmd.ExecuteNonQuery();
                                            con.Close();
                                            panel1.Hide();
                                            panel2.Show();
                                            MENUENABLEDDISABLED();
                                            txtUID.Text = "";
                                            txtPWD.Text = "";
                                            label11.Text = getuname;
                                            label12.Text = mname;
                                            label13.Text = cmbSession.Text.Trim();
                                            lbluserlevel.Text = gettype;
                                            this.Text = "TELRONO->" + organization;
                                            label9.Text = DateTime.Now.ToShortDateString();
                                            label10.Text = DateTime.Now.ToShortTimeString();
                                            loginflag = "1";
                                            btnTRANSFERBAL.Visible = false;
                                            btnSESSION.Visible = false;
                                            btnPRETRANTYPE.Visible = false;
                                            btnREFSETUP.Visible = false;
                                            btnCAQUERY.Visible = false;
                                            btnCONFIGSMSAPI.Visible = false;
                                            btnADDFORM.Visible = false;
                                            btnChromeDriver.Visible = false;
                                        }
                                        else if (DateTime.Parse(exdate) <= DateTime.Parse(cdf))
                                        {
                                            // The user's own expiry has passed, so the user is
                                            // marked Inactive in both the login and user-creation
                                            // tables. This sign-in completes, but the next one
                                            // fails the Status check and hears the expired
                                            // message.
                                            string qrylogst = "update TELRONO_LOGIN set Status='Inactive' where User_Id=@User_Id";
                                            cmd = new SqlCommand(qrylogst, con);
                                            cmd.Parameters.AddWithValue("@User_Id", txtUID.Text.Trim());
                                            con.Open();
                                            cmd.ExecuteNonQuery();
                                            con.Close();
                                            string qryuserst = "update TELRONO_CREATEUSER set Status='Inactive' where UserId=@UserId";
                                            cmd = new SqlCommand(qryuserst, con);
                                            cmd.Parameters.AddWithValue("@UserId", txtUID.Text.Trim());
                                            con.Open();
                                            cmd.ExecuteNonQuery();
                                            con.Close();
                                            string userlog = "update TELRONO_LOGIN set Logged='1' where User_Id=@User_Id";
                                            cmd = new SqlCommand(userlog, con);
                                            cmd.Parameters.AddWithValue("@User_Id", uid);
                                            con.Open();
                                            cmd.ExecuteNonQuery();
                                            con.Close();
                                            panel1.Hide();
                                            panel2.Show();
                                            MENUENABLEDDISABLED();
                                            txtUID.Text = "";
                                            txtPWD.Text = "";
                                            label11.Text = getuname;
                                            label12.Text = mname;
                                            label13.Text = cmbSession.Text.Trim();
                                            lbluserlevel.Text = gettype;
                                            this.Text = "TELRONO->" + organization;
                                            label9.Text = DateTime.Now.ToShortDateString();
                                            label10.Text = DateTime.Now.ToShortTimeString();
                                            loginflag = "1";
                                            btnTRANSFERBAL.Visible = false;
                                            btnSESSION.Visible = false;
                                            btnPRETRANTYPE.Visible = false;
                                            btnREFSETUP.Visible = false;
                                            btnCAQUERY.Visible = false;
                                            btnCONFIGSMSAPI.Visible = false;
                                            btnADDFORM.Visible = false;
                                            btnChromeDriver.Visible = false;
                                        }
                                        else
                                        {
                                            string userlog = "update TELRONO_LOGIN set Logged='1' where User_Id=@User_Id";
                                            cmd = new SqlCommand(userlog, con);
                                            cmd.Parameters.AddWithValue("@User_Id", uid);
                                            con.Open();
                                            cmd.ExecuteNonQuery();
                                            con.Close();
                                            panel1.Hide();
                                            panel2.Show();
                                            MENUENABLEDDISABLED();
                                            txtUID.Text = "";
                                            txtPWD.Text = "";
                                            label11.Text = getuname;
                                            label12.Text = mname;
                                            label13.Text = cmbSession.Text.Trim();
                                            lbluserlevel.Text = gettype;
                                            this.Text = "TELRONO->" + organization;
                                            label9.Text = DateTime.Now.ToShortDateString();
                                            label10.Text = DateTime.Now.ToShortTimeString();
                                            loginflag = "1";
                                            btnTRANSFERBAL.Visible = false;
                                            btnSESSION.Visible = false;
                                            btnPRETRANTYPE.Visible = false;
                                            btnREFSETUP.Visible = false;
                                            btnCAQUERY.Visible = false;
                                            btnCONFIGSMSAPI.Visible = false;
                                            btnADDFORM.Visible = false;
                                            btnChromeDriver.Visible = false;
                                        }
                                    }
                                    else
                                    {
                                        loginflag = "0";
                                        MessageBox.Show("Software Already LoggedIn.");
                                        Play("Software Already LoggedIn");
                                    }
                                }
                            }
                            else
                            {
                                // A wrong password clears only the password box and keeps the
                                // typed ID for another attempt.
                                loginflag = "0";
                                Play("Incorrect Password");
                                txtPWD.Text = "";
                                txtPWD.Focus();
                            }
                        }
                        else
                        {
                            loginflag = "0";
                            // The user is told the ID has expired, though the row was found and
                            // its password was never compared.
                            Play("User ID has been Expired");
                        }
                    }
                    else
                    {
                        // Neither form of the ID matched a row, so the ID box is cleared for
                        // re-entry.
                        loginflag = "0";
                        Play("Incorrect User Id");
                        txtUID.Text = "";
                        txtUID.Focus();
                    }
                }
            }
            catch (SqlException ex)
            {
                // As in UACTIVE, errors appear in a message box, and status writes already
                // executed are not rolled back.
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Closes con even when a command throws between its Open and Close.
                con.Close();
            }
        }
        private void pbCLOSE_Click(object sender, EventArgs e)
        {
            // Only hides the reminder panel; setting Visible back to true shows it again with its
            // contents unchanged.
            pnlReminder.Visible = false;
        }
        /// <summary>
        /// Enables the full set of menu buttons after an Admin or T sign-in; other user types get
        /// MENUENABLEDDISABLED instead. The eight admin-only setup buttons are not in this list,
        /// because btnLogin_Click sets their visibility separately.
        /// </summary>
        private void MENUENABLED()
        {
            btnPRODMASTER.Enabled = true;
            btnOTHERMASTER.Enabled = true;
            btnSPECIFICATIONMASTER.Enabled = true;
            btnSETTLEMENTMASTER.Enabled = true;
            btnTAXCODEMASTER.Enabled = true;
            btnTAXSTRUCMASTER.Enabled = true;
            btnCREATEUSER.Enabled = true;
            btnCPWD.Enabled = true;
            btnEMPLOYEE.Enabled = true;
            btnSUPPLIER.Enabled = true;
            btnDBHEADMASTER.Enabled = true;
            btnSHF.Enabled = true;
            btnRPATEINT.Enabled = true;
            btnPATIENTEXAMINATION.Enabled = true;
            btnFOLLOWUP.Enabled = true;
            btnGENERATEBILL.Enabled = true;
            btnPURHCASEENTRY.Enabled = true;
            btnDAYBOOKMASTER.Enabled = true;
            btnARSETTLEMENT.Enabled = true;
            btnCDOUTSTANDING.Enabled = true;
            btnDBREPORT.Enabled = true;
            btnQOHREPORT.Enabled = true;
            btnREPRINTBILLAR.Enabled = true;
            btnSALEREPORT.Enabled = true;
            btnTAXCOLLECTION.Enabled = true;
            btnBILLSETTREPORT.Enabled = true;
            btnPSPREPORT.Enabled = true;
            btnCFREPORT.Enabled = true;
            btnPATIENTCASEHISTORY.Enabled = true;
            btnUSERPERMISSION.Enabled = true;
            btnPATEINTDOBREPORT.Enabled = true;
            btnConfigFeatures.Enabled = true;
            btnGDRIVEFILE.Enabled = true;
        }
    }
}
