/*
 * Registers the software on this machine by matching a typed license number against a license
 * record, then copying that record, encrypted, into the database behind con. The constructor
 * builds con and oconn from the connection strings of the two access objects. On load, LOADHPKEY
 * reads switches from an INI file, gathers the processor and disk ids, builds the fallback id
 * enroll, reads the firm and location, and can fill the machine UUID box from WMI. btnOK_Click
 * runs LOADHPKEY again, finds the LICENSE_ACTIVE row through oconn, checks it against the
 * AUTOENROLL row through con, and then writes AUTOENROLL, TELRONO_ORGANIZATION and TELRONO_LOGIN.
 * The owner form stays disabled from load until registration succeeds or Close is pressed.
 */
#region NameSpace

using CLINICAL_AYURVEDA.CLASS;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Management;
using System.Net;
using System.Windows.Forms;
using System.Linq;

#endregion

namespace CLINICAL_AYURVEDA
{
    public partial class REGISTRATION : Form
    {
        #region Variables and Objects Declaration

        /// <summary>
        /// The constructor replaces both instances. con serves TELRONO_ORGANIZATION, AUTOENROLL and
        /// TELRONO_LOGIN, while oconn serves only the LICENSE_ACTIVE lookup.
        /// </summary>
        private SqlConnection con = new SqlConnection();
        private SqlConnection oconn = new SqlConnection();
        private SqlDataAdapter da;
        private SqlDataReader reader;
        private SqlCommand cmd;
        /// <summary>
        /// dsCOMINFO holds the organization row, dsOLICENSE the license row and dsENROLL the
        /// enrollment row, and each is created anew on every fill.
        /// </summary>
        private DataSet ds, dsPIP, dsCOMINFO, dsOLICENSE, dsENROLL;
        private DataLAccess dlac = new DataLAccess();
        private DataGAccess dgac = new DataGAccess();
        /// <summary>
        /// The three switches start at "Y" and LOADHPKEY overwrites them from the INI file. The
        /// l-prefixed fields copy one LICENSE_ACTIVE row in btnOK_Click, and every one except
        /// lmachineuid and lmachineuidbckup is later written back, most of them encrypted.
        /// </summary>
        private string checkpid = "Y", checkhdid = "Y", generatemachineuid = "Y", comcode, comlocation, pid, hdid, pip, enroll, lmachineuid = "", lmachineuidbckup = "", mscheck, firm, mname,
               lexpirydate, llicenseno, ltamount, lpamount, lbamount, lactive, lactiveflash, lactivesms, lmessage, luactive, lactiveadminlicf = "", lactiveexpmsg = "";
        private ToolTip toolTipTitle = new ToolTip();
        /// <summary>
        /// count is static, so failed attempts add up across every instance of this form in the
        /// process, and nothing shown resets it.
        /// </summary>
        private static int count = 0, lbegdays;
        
        #endregion

        /// <summary>
        /// Only the connection strings are taken from the two access objects, so con and oconn are
        /// separate SqlConnection objects that this form opens and closes itself.
        /// </summary>
        public REGISTRATION()
        {
            dlac.CreateConnection();
            con = new SqlConnection(dlac.SqlCon.ConnectionString);
            dgac.CreateConnection();
            oconn = new SqlConnection(dgac.SqlCon.ConnectionString);
            InitializeComponent();
        }
        
        private void Registration_Load(object sender, EventArgs e)
        {
            // Owner must be set before the form is shown, because it is dereferenced here. The
            // owner stays disabled until btnOK succeeds or btnClose is pressed.
            this.Owner.Enabled = false;
            // The ids, firm, location and UUID box are filled before the user types, so the mail
            // icon can report them at once.
            LOADHPKEY();
            txtReg.Focus();
        }

        private void LOADHPKEY()
        {
            try
            {
                IniFile ini = new IniFile(@"C:\CLINICALAYURVEDAREPORTS\SETTING.ini");
                checkpid = ini.IniReadValue("SP", "PROCID");
                checkhdid = ini.IniReadValue("SP", "HARDID");
                generatemachineuid = ini.IniReadValue("SP", "GENERATEMCHNUID");
                // Each id is read only when its switch is exactly "Y". Otherwise the field keeps
                // its previous value, which is null on the first load.
                if (checkpid == "Y")
                {
                    pid = HardwareInfo.GetProcessorId();
                }
                if (checkhdid == "Y")
                {
                    hdid = HardwareInfo.GetHDDSerialNo();
                }
                // Substring(start, length) needs enough characters. pid needs at least 10 (15 when
                // the hard disk id is off), and hdid needs at least 7 (12 when the processor id is
                // off). Shorter ids throw and land in the catch below. Example: pid
                // "0123456789ABCDEF" gives "3456789" and hdid "SN12345678" gives "12345", so
                // enroll is "AUTO3456789TELRONO123452015POS".
                if (checkpid == "Y")
                {
                    if (checkhdid == "Y")
                    {
                        enroll = "AUTO" + pid.Substring(3, 7) + "TELRONO" + hdid.Substring(2, 5) + "2015POS";
                    }
                    else
                    {
                        // With only the processor id on, both parts come from pid. For example,
                        // "0123456789ABCDEF" gives "3456789" and "6789ABCDE", so enroll is
                        // "AUTO3456789TELRONO6789ABCDE2015POS".
                        enroll = "AUTO" + pid.Substring(3, 7) + "TELRONO" + pid.Substring(6, 9) + "2015POS";
                    }
                }
                else if (checkhdid == "Y")
                {
                    // With only the disk id on, both parts come from hdid. For example,
                    // "SN12345678AB" gives "345678AB" and "12345", so enroll is
                    // "AUTO345678ABTELRONO123452015POS".
                    enroll = "AUTO" + hdid.Substring(4, 8) + "TELRONO" + hdid.Substring(2, 5) + "2015POS";
                }
                else
                {
                    // With both switches off, enroll is a fixed constant, so every such machine
                    // presents the same fallback id.
                    enroll = "AUTOBFBFF00TELRONO4567892015POS";
                }
                // The machine name is part of the key in the LICENSE_ACTIVE lookup, the AUTOENROLL
                // lookup and the AUTOENROLL update.
                mname = Environment.MachineName;
                string select = "select Organization_Name,Location from TELRONO_ORGANIZATION";
                da = new SqlDataAdapter(select, con);
                dsCOMINFO = new DataSet();
                da.Fill(dsCOMINFO, "TELRONO_ORGANIZATION");
                // Only the first organization row is used. With no rows, firm and comlocation keep
                // their earlier values, which are null on the first load, and those values still
                // go into the later queries.
                if (dsCOMINFO.Tables["TELRONO_ORGANIZATION"].Rows.Count > 0)
                {
                    firm = dsCOMINFO.Tables["TELRONO_ORGANIZATION"].Rows[0]["Organization_Name"].ToString();
                    comlocation = dsCOMINFO.Tables["TELRONO_ORGANIZATION"].Rows[0]["Location"].ToString();
                }

                // When this switch is not "Y", the UUID box stays empty. That makes btnOK_Click
                // and the mail fall back to enroll.
                if (generatemachineuid.Equals("Y"))
                {
                    string machineName = "localhost";

                    ManagementScope scope = new ManagementScope(String.Format("\\\\{0}\\root\\CIMV2", machineName), null);
                    scope.Connect();

                    ObjectQuery query = new ObjectQuery("SELECT UUID FROM Win32_ComputerSystemProduct");
                    ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query);

                    // If WMI returns several products, the UUID of the last one wins.
                    foreach (ManagementObject m in searcher.Get())
                    {
                        txtMachineUid.Text = m["UUID"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the id reads, the SQL fill or WMI only shows a message. Fields
                // set before the failure keep their new values, and the fields after it are left
                // unchanged.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Mails the collected ids and the typed license number to a fixed address. Success is
        /// recognised only when SendAdminMail returns exactly "Mail Send".
        /// </summary>
        private void SENDMACHINEUIDMAIL()
        {
            string to = "license.admin@mail.example";
            string subject = "CLINICAL AYURVEDA ORGANIZATION LICENSE MACHINE UID";
            // The Machine UId line uses the same fallback to enroll as the lookups, so the
            // recipient sees the value that btnOK_Click will search for.
            string msg = "FIRM NAME : " + firm + " SYSTEM NAME : " + mname + " Processor Id : " + pid + " Harddisk Id : " + hdid + "  MachineUID BckUp No. : " + enroll + " Machine UId : " + (string.IsNullOrEmpty(txtMachineUid.Text.Trim()) ? enroll : txtMachineUid.Text.Trim()) + " License No. : " + txtReg.Text.Trim();
            string mailsend = SendAdminMail.SendAdminEmail(to, subject, msg);
            if (mailsend.Equals("Mail Send"))
            {
                MessageBox.Show("MAIL SEND SUCCESSFULLY....PLEASE TRY TO REGISTER AFTER FEW MINUTES");
            }
            else
            {
                MessageBox.Show("MAIL NOT SEND....PLEASE TRY TO SEND AFTER FEW MINUTES OR CHECK INTERNET CONNECTION");
            }
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckInternetConnection())
                {
                    // LOADHPKEY runs again so the switches, ids, firm and UUID are current before
                    // the license is matched.
                    LOADHPKEY();
                    // Only a row for this firm, machine, location and UUID, with SoftwareType
                    // "Ayurveda" and ActiveUser "True", is accepted. If several rows match, the
                    // first one is used.
                    string select2 = "select ExpiryDate,BegDays,MachineUId,MachineUIdBckUp,LicenseNo,TotalAmount,PayAmount,BalAmount,Active,ActiveFlash,ActiveSms,UActive,ActiveAdminLicF,ActiveExpMsg,Message from LICENSE_ACTIVE where Firm=@Firm and MachineName=@MachineName and Location=@Location and MachineUId=@MachineUId and SoftwareType=@SoftwareType and ActiveUser=@ActiveUser";
                    da = new SqlDataAdapter(select2, oconn);
                    da.SelectCommand.Parameters.AddWithValue("@Firm", firm);
                    da.SelectCommand.Parameters.AddWithValue("@MachineName", mname);
                    da.SelectCommand.Parameters.AddWithValue("@Location", comlocation);
                    // LICENSE_ACTIVE stores the UUID as plain text, whereas AUTOENROLL stores it
                    // encrypted (see the second lookup).
                    da.SelectCommand.Parameters.AddWithValue("@MachineUId", (string.IsNullOrEmpty(txtMachineUid.Text.Trim()) ? enroll : txtMachineUid.Text.Trim()));
                    da.SelectCommand.Parameters.AddWithValue("@SoftwareType", "Ayurveda");
                    da.SelectCommand.Parameters.AddWithValue("@ActiveUser", "True");
                    dsOLICENSE = new DataSet();
                    da.Fill(dsOLICENSE, "LICENSE_ACTIVE");
                    if (dsOLICENSE.Tables["LICENSE_ACTIVE"].Rows.Count > 0)
                    {
                        lexpirydate = dsOLICENSE.Tables["LICENSE_ACTIVE"].Rows[0]["ExpiryDate"].ToString();
                        // BegDays goes through a string to an int. An empty or non-numeric value
                        // throws here, and the general catch shows that error.
                        lbegdays = Convert.ToInt32(dsOLICENSE.Tables["LICENSE_ACTIVE"].Rows[0]["BegDays"].ToString());
                        lmachineuid = dsOLICENSE.Tables["LICENSE_ACTIVE"].Rows[0]["MachineUId"].ToString();
                        lmachineuidbckup = dsOLICENSE.Tables["LICENSE_ACTIVE"].Rows[0]["MachineUIdBckUp"].ToString();
                        llicenseno = dsOLICENSE.Tables["LICENSE_ACTIVE"].Rows[0]["LicenseNo"].ToString();
                        ltamount = dsOLICENSE.Tables["LICENSE_ACTIVE"].Rows[0]["TotalAmount"].ToString();
                        lpamount = dsOLICENSE.Tables["LICENSE_ACTIVE"].Rows[0]["PayAmount"].ToString();
                        lbamount = dsOLICENSE.Tables["LICENSE_ACTIVE"].Rows[0]["BalAmount"].ToString();
                        lactive = dsOLICENSE.Tables["LICENSE_ACTIVE"].Rows[0]["Active"].ToString();
                        lactiveflash = dsOLICENSE.Tables["LICENSE_ACTIVE"].Rows[0]["ActiveFlash"].ToString();
                        lactivesms = dsOLICENSE.Tables["LICENSE_ACTIVE"].Rows[0]["ActiveSms"].ToString();
                        luactive = dsOLICENSE.Tables["LICENSE_ACTIVE"].Rows[0]["UActive"].ToString();
                        lmessage = dsOLICENSE.Tables["LICENSE_ACTIVE"].Rows[0]["Message"].ToString();
                        lactiveadminlicf = dsOLICENSE.Tables["LICENSE_ACTIVE"].Rows[0]["ActiveAdminLicF"].ToString();
                        lactiveexpmsg = dsOLICENSE.Tables["LICENSE_ACTIVE"].Rows[0]["ActiveExpMsg"].ToString();
                        string select1 = "select MachineUId,MachineUIdBckUp,Enroll_No from AUTOENROLL where Machine_Name=@Machine_Name and MachineUId=@MachineUId and Firm=@Firm and Location=@Location";
                        da = new SqlDataAdapter(select1, con);
                        da.SelectCommand.Parameters.AddWithValue("@Machine_name", mname);
                        // The local row stores the UUID or fallback id encrypted with
                        // EDMachineUId, so this lookup matches only when the stored text equals
                        // this encryption.
                        da.SelectCommand.Parameters.AddWithValue("@MachineUId", (string.IsNullOrEmpty(txtMachineUid.Text.Trim()) ? EDMachineUId.Encrypt(enroll) : EDMachineUId.Encrypt(txtMachineUid.Text.Trim())));
                        da.SelectCommand.Parameters.AddWithValue("@Firm", firm);
                        da.SelectCommand.Parameters.AddWithValue("@Location", comlocation);
                        dsENROLL = new DataSet();
                        da.Fill(dsENROLL, "AUTOENROLL");
                        if (dsENROLL.Tables["AUTOENROLL"].Rows.Count > 0)
                        {
                            #region ACTUAL CODE
                            // The INI switch decides which identity is checked: the WMI UUID in
                            // the first branch, or the backup id built from hardware ids in the
                            // second.
                            if (generatemachineuid.Equals("Y"))
                            {
                                // All three conditions must hold. The typed license must equal the
                                // record's, the decrypted local UUID must equal the box, and the
                                // record's UUID, once encrypted, must equal the stored local
                                // value.
                                if (txtReg.Text.Trim().Equals(llicenseno) && EDMachineUId.Decrypt(dsENROLL.Tables["AUTOENROLL"].Rows[0]["MachineUId"].ToString()).Equals(txtMachineUid.Text.Trim()) && EDMachineUId.Encrypt(lmachineuid).Equals(dsENROLL.Tables["AUTOENROLL"].Rows[0]["MachineUId"].ToString()))
                                {
                                    // The update is keyed by machine name, location and firm, not
                                    // by UUID, so it changes every AUTOENROLL row for this machine
                                    // at that firm and location.
                                    string update = "update AUTOENROLL set Enroll_No=@Enroll_No,ExpiryDate=@ExpiryDate,BegDays=@BegDays,Message=@Message,BalAmount=@BalAmount,Status=@Status,ActiveFlash=@ActiveFlash,ActiveSms=@ActiveSms,UActive=@UActive,ActiveAdminLicF=@ActiveAdminLicF,ActiveExpMsg=@ActiveExpMsg where Machine_Name=@Machine_Name and Location=@Location and Firm=@Firm";
                                    cmd = new SqlCommand(update, con);
                                    cmd.Parameters.AddWithValue("@Enroll_No", EDLicense.Encrypt(llicenseno));
                                    // The expiry is parsed with Convert.ToDateTime under the
                                    // current culture and reformatted as dd/MM/yyyy before it is
                                    // encrypted. Text that cannot be parsed throws, and the
                                    // general catch shows that error.
                                    cmd.Parameters.AddWithValue("@ExpiryDate", EDDate.Encrypt(Convert.ToDateTime(lexpirydate).ToString("dd/MM/yyyy")));
                                    cmd.Parameters.AddWithValue("@BegDays", lbegdays);
                                    cmd.Parameters.AddWithValue("@Message", lmessage);
                                    cmd.Parameters.AddWithValue("@BalAmount", lbamount);
                                    cmd.Parameters.AddWithValue("@Status", EDIActive.Encrypt(lactive));
                                    cmd.Parameters.AddWithValue("@ActiveFlash", EDIActive.Encrypt(lactiveflash));
                                    cmd.Parameters.AddWithValue("@ActiveSms", EDIActive.Encrypt(lactivesms));
                                    cmd.Parameters.AddWithValue("@UActive", EDIActive.Encrypt(luactive));
                                    cmd.Parameters.AddWithValue("@ActiveAdminLicF", EDIActive.Encrypt(lactiveadminlicf));
                                    cmd.Parameters.AddWithValue("@ActiveExpMsg", EDIActive.Encrypt(lactiveexpmsg));
                                    cmd.Parameters.AddWithValue("@Machine_Name", mname);
                                    cmd.Parameters.AddWithValue("@Location", comlocation);
                                    cmd.Parameters.AddWithValue("@Firm", firm);
                                    // Each statement opens and closes con on its own. If a step
                                    // throws, the earlier updates remain, and the finally block
                                    // closes the connection.
                                    con.Open();
                                    cmd.ExecuteNonQuery();
                                    con.Close();
                                    // With no WHERE clause, every row of TELRONO_ORGANIZATION
                                    // receives the new expiry.
                                    string alter = "update TELRONO_ORGANIZATION set Expiry_Date=@Expiry_Date ";
                                    cmd = new SqlCommand(alter, con);
                                    cmd.Parameters.AddWithValue("@Expiry_Date", EDDate.Encrypt(Convert.ToDateTime(lexpirydate).ToString("dd/MM/yyyy")));
                                    con.Open();
                                    cmd.ExecuteNonQuery();
                                    con.Close();
                                    // Marks the type 'T' login as Active, which completes the
                                    // registration writes.
                                    string updatelog = "update TELRONO_LOGIN set Status='Active' where Type='T'";
                                    cmd = new SqlCommand(updatelog, con);
                                    con.Open();
                                    cmd.ExecuteNonQuery();
                                    con.Close();
                                    MessageBox.Show("Registered Successfully");
                                    this.Owner.Enabled = true;
                                    // Closing the owner also closes this form, because it is owned
                                    // by that form.
                                    this.Owner.Close();
                                }
                                else
                                {
                                    MessageBox.Show("Incorrect License No.");
                                    count = count + 1;
                                    // The warning shows on the fourth failure and on each one
                                    // after that, but the form stays usable.
                                    if (count > 3)
                                    {
                                        MessageBox.Show("Your try has been Finished ...Please Contact to Administrator", "Incorrect License", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                                    }
                                }
                            }
                            else
                            {
                                // This branch checks the backup id. The stored MachineUIdBckUp,
                                // decrypted with EDLicense, must equal the freshly built enroll,
                                // and the record's backup id, once encrypted, must equal the
                                // stored value. The UUID box is ignored here.
                                if (txtReg.Text.Trim().Equals(llicenseno) && EDLicense.Decrypt(dsENROLL.Tables["AUTOENROLL"].Rows[0]["MachineUIdBckUp"].ToString()).Equals(enroll) && EDLicense.Encrypt(lmachineuidbckup).Equals(dsENROLL.Tables["AUTOENROLL"].Rows[0]["MachineUIdBckUp"].ToString()))
                                {
                                    // It makes the same three writes as the UUID branch, in the
                                    // same order.
                                    string update = "update AUTOENROLL set Enroll_No=@Enroll_No,ExpiryDate=@ExpiryDate,BegDays=@BegDays,Message=@Message,BalAmount=@BalAmount,Status=@Status,ActiveFlash=@ActiveFlash,ActiveSms=@ActiveSms,UActive=@UActive,ActiveAdminLicF=@ActiveAdminLicF,ActiveExpMsg=@ActiveExpMsg where Machine_Name=@Machine_Name and Location=@Location and Firm=@Firm";
                                    cmd = new SqlCommand(update, con);
                                    cmd.Parameters.AddWithValue("@Enroll_No", EDLicense.Encrypt(llicenseno));
                                    cmd.Parameters.AddWithValue("@ExpiryDate", EDDate.Encrypt(Convert.ToDateTime(lexpirydate).ToString("dd/MM/yyyy")));
                                    cmd.Parameters.AddWithValue("@BegDays", lbegdays);
                                    cmd.Parameters.AddWithValue("@Message", lmessage);
                                    cmd.Parameters.AddWithValue("@BalAmount", lbamount);
                                    cmd.Parameters.AddWithValue("@Status", EDIActive.Encrypt(lactive));
                                    cmd.Parameters.AddWithValue("@ActiveFlash", EDIActive.Encrypt(lactiveflash));
                                    cmd.Parameters.AddWithValue("@ActiveSms", EDIActive.Encrypt(lactivesms));
                                    cmd.Parameters.AddWithValue("@UActive", EDIActive.Encrypt(luactive));
                                    cmd.Parameters.AddWithValue("@ActiveAdminLicF", EDIActive.Encrypt(lactiveadminlicf));
                                    cmd.Parameters.AddWithValue("@ActiveExpMsg", EDIActive.Encrypt(lactiveexpmsg));
                                    cmd.Parameters.AddWithValue("@Machine_Name", mname);
                                    cmd.Parameters.AddWithValue("@Location", comlocation);
                                    cmd.Parameters.AddWithValue("@Firm", firm);
                                    con.Open();
                                    cmd.ExecuteNonQuery();
                                    con.Close();
                                    string alter = "update TELRONO_ORGANIZATION set Expiry_Date=@Expiry_Date ";
                                    cmd = new SqlCommand(alter, con);
                                    cmd.Parameters.AddWithValue("@Expiry_Date", EDDate.Encrypt(Convert.ToDateTime(lexpirydate).ToString("dd/MM/yyyy")));
                                    con.Open();
                                    cmd.ExecuteNonQuery();
                                    con.Close();
                                    string updatelog = "update TELRONO_LOGIN set Status='Active' where Type='T'";
                                    cmd = new SqlCommand(updatelog, con);
                                    con.Open();
                                    cmd.ExecuteNonQuery();
                                    con.Close();
                                    MessageBox.Show("Registered Successfully");
                                    this.Owner.Enabled = true;
                                    this.Owner.Close();
                                }
                                else
                                {
                                    MessageBox.Show("Incorrect License No.");
                                    count = count + 1;
                                    if (count > 3)
                                    {
                                        MessageBox.Show("Your try has been Finished ...Please Contact to Administrator", "Incorrect License", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                                    }
                                }
                            }
                            #endregion
                        }
                        else
                        {
                            // No AUTOENROLL row matches this machine name, encrypted id, firm and
                            // location, even though an active license record exists.
                            MessageBox.Show("License No. not Found or Not Correct");
                        }
                    }
                    else
                    {
                        MessageBox.Show("License No. not Active..Please Contact Administrator");
                    }
                }
                else
                {
                    MessageBox.Show("Net Connection not Available");
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                // Closing an already closed connection is harmless, so this runs on every path.
                con.Close();
            }
        }
        /// <summary>
        /// Treats the network as available only if a stream to a fixed public web address can be
        /// opened. Any exception, including a timeout, returns false.
        /// </summary>
        public static bool CheckInternetConnection()
        {
            try
            {
                using (var wc = new WebClient())
                using (wc.OpenRead("http://www.google.com"))
                    return true;
            }
            catch
            {
                return false;
            }
        }

        private void pbSENDMAIL_Click(object sender, EventArgs e)
        {
            if (CheckInternetConnection())
            {
                // The license number is required before mailing because it is part of the message.
                if (string.IsNullOrEmpty(txtReg.Text.Trim()))
                {
                    toolTipTitle.ToolTipTitle = "EMPTY";
                    toolTipTitle.Show("LICENSE NO. SHOULDN'T EMPTY", txtReg);
                    txtReg.Focus();
                    return;
                }
                this.SENDMACHINEUIDMAIL();
            }
            else
            {
                MessageBox.Show("Net Connection not Available");
            }
        }

        /// <summary>
        /// Returns the first open form whose runtime type is exactly FormType, or null when there
        /// is none. A subclass of FormType does not count as a match.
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

        private void btnReconfigure_Click(object sender, EventArgs e)
        {
            CONFIGUREDATABASE frm = new CONFIGUREDATABASE();
            // The configuration form is shown, owned by this form, only when no form of that type
            // is already open.
            if (IsFormAlreadyOpen(typeof(CONFIGUREDATABASE)) == null)
            {
                frm.Owner = this;
                frm.Show();
            }
            else
            {
                frm.BringToFront();
                frm.Focus();
            }
        }

        /// <summary>
        /// Re-enables the owner and then closes it, which also closes this owned form and leaves
        /// the software unregistered.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Owner.Enabled = true;
            this.Owner.Close();
        }
    }
}
