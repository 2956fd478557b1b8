/*
 * Runs the startup checks for the login window and decides which form the user sees first. The
 * constructor prepares three SQL connections from data-access helpers and picks a speech voice.
 * Form1_Load then loads images and INI switches, builds a machine identity from hardware IDs or
 * the WMI product UUID, and looks up the enrollment row that matches that identity, machine name,
 * location and firm. A valid row leads to the optional expiry reminder, UACTIVE and LOGINLOAD,
 * which fills the session list and report flags. A missing row or a SQL error opens
 * CONFIGUREDATABASE; an invalid row, a decryption error or a bad number or date opens
 * REGISTRATION.
 */
using System;
using System.Speech.Synthesis;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CLINICAL_AYURVEDA;
using CLINICAL_AYURVEDA.CLASS;
using System.Management;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using System.Data.SqlTypes;

namespace CLINICAL_AYURVEDA
{
    public partial class LOGIN : Form
    {
        #region Declaration
        /// <summary>
        /// Starts as an empty connection; the constructor replaces it with one built from the
        /// DataLAccess connection string, and every query in Form1_Load and LOGINLOAD runs on it.
        /// </summary>
        SqlConnection con = new SqlConnection();
        /// <summary>
        /// Replaced in the constructor by a connection that copies the DataGAccess connection
        /// string.
        /// </summary>
        SqlConnection oconn = new SqlConnection();
        /// <summary>
        /// Assigned in the constructor from the DataMYSAccess connection string.
        /// </summary>
        SqlConnection mscon;
        DataLAccess dlac = new DataLAccess();
        DataGAccess dgac = new DataGAccess();
        DataMYSAccess dmysac = new DataMYSAccess();
        SpeechSynthesizer speaker = new SpeechSynthesizer();

        SqlDataAdapter da;
        SqlDataAdapter msda;
        DataTable msdt;
        SqlCommand cmd;
        SqlCommand gcmd;
        SqlDataAdapter daOUID;
        /// <summary>
        /// ds is reused by every query below and is replaced with a new DataSet before each Fill,
        /// not cleared.
        /// </summary>
        DataSet ds, dsOLICENSE, dsOUID;
        DataTable dt, dtMENU;

        /// <summary>
        /// Holds the name of the last voice returned by GetInstalledVoices, or null when no voice
        /// is installed.
        /// </summary>
        string voicename;
        string uid = "";
        string pwd = "";
        string getpwd = "";
        string shwrpt = "N";
        string shwenq = "N";
        string getstatus;
        string gettype;
        string getuname;
        string mname;
        string organization;

        string cdf;

        string firm;
        string comlocation;
        string cperson;
        string strdate, date;
        string session = "";
        string c_name;
        string c_code;
        string c_location = "";
        string exdate = "";
        string level;
        string userlevel;
        /// <summary>
        /// Holds the literal "InActive".
        /// </summary>
        string s = "InActive";
        string lexpdate = "";
        /// <summary>
        /// The license flags below hold decrypted text and are compared to "True" or "False" as
        /// strings, not parsed as booleans; they keep "False" until an enrollment row is read.
        /// </summary>
        string luactive = "False";
        string lactive = "False";
        string lactiveinfo = "False";
        string lactiveftpinfo = "False";
        string lactiveadminlicf = "False";
        string lactiveexpmsg = "False";
        string text;
        string llicenseno = "";
        string str;
        /// <summary>
        /// These defaults last only until Form1_Load reads the same switches from the INI file; a
        /// switch counts as on only when its value is exactly "Y".
        /// </summary>
        string checkpid = "N";
        string checkhdid = "N";
        string generatemachineuid = "Y";
        string swrun;
        string playvoice = "N";
        string sname;
        string dbuid = "";
        string dbpwd = "";
        string pwd1;
        string typlogg;
        string actPEODC;
        string pid;
        string hdid;
        string pip;
        string enrolllic;
        string mscheck;
        string unienroll;
        string ftphost = "";
        string ftppath = "";
        string ftpuid = "";
        string ftppwd = "";
        string ftpactive = "";
        string comport;
        string codepage;
        string dbname = "";
        string backupdbloc = "";
        string filedbbackupName = "";
        string sZipFile = "";
        string databaseName = "";
        string ldbuid = "";
        string ldbpwd = "";
        string backupdrive = "";
        string fileName = "";
        string gdrivefolderid = "";
        string oauthclientid = "";
        string oauthclientsecret = "";
        /// <summary>
        /// Holds the string "0", not a number.
        /// </summary>
        string loginflag = "0";
        string unconbkup = "Y";
        string googledrivermsg = "";
        string getmname;
        /// <summary>
        /// Stays empty unless the WMI query runs and returns a row; an empty value makes the
        /// enrollment lookup use enrolllic instead.
        /// </summary>
        string machineuid = "";

        Server srv;
        Backup bkp;
        ServerConnection conn;
        #endregion Declaration

        #region Controls
        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private Button btnCONFIGURE;
        private ComboBox cmbSession;
        private Label label7;
        private Button btnReset;
        private Button btnLogin;
        private TextBox txtPWD;
        private TextBox txtUID;
        private Label label2;
        private Label label1;
        private Panel panel2;
        private TextBox txtPCSINFO;
        public Label label9;
        private Label label3;
        public Label label13;
        public Label label12;
        public Label label11;
        public Label label10;
        private Label label8;
        private Label label6;
        private Label label5;
        private Label label4;
        private Panel panel3;
        private PictureBox pbLOGO;
        private Panel pnlReminder;
        private PictureBox pbCLOSE;
        private Label lbllicenseexp;
        private Label lblMessage;
        public Label lbluserlevel;
        private Panel panel4;
        private CLINICAL_AYURVEDA.btnProduct.Button_WOC btnPRODMASTER;
        private Panel panel5;
        private Panel panel6;
        private Panel panel7;
        private CLINICAL_AYURVEDA.btnProduct.Button_WOC btnGENERATEBILL;
        private CLINICAL_AYURVEDA.btnProduct.Button_WOC btnFOLLOWUP;
        private CLINICAL_AYURVEDA.btnProduct.Button_WOC btnPATIENTEXAMINATION;
        private CLINICAL_AYURVEDA.btnProduct.Button_WOC btnRPATEINT;
        private CLINICAL_AYURVEDA.btnProduct.Button_WOC btnSHF;
        private CLINICAL_AYURVEDA.btnProduct.Button_WOC btnSUPPLIER;
        private CLINICAL_AYURVEDA.btnProduct.Button_WOC btnEMPLOYEE;
        private CLINICAL_AYURVEDA.btnProduct.Button_WOC btnCREATEUSER;
        private CLINICAL_AYURVEDA.btnProduct.Button_WOC btnTAXSTRUCMASTER;
        private CLINICAL_AYURVEDA.btnProduct.Button_WOC btnTAXCODEMASTER;
        private CLINICAL_AYURVEDA.btnProduct.Button_WOC btnSETTLEMENTMASTER;
        private CLINICAL_AYURVEDA.btnProduct.Button_WOC btnSPECIFICATIONMASTER;
        private CLINICAL_AYURVEDA.btnProduct.Button_WOC btnOTHERMASTER;
        private CLINICAL_AYURVEDA.btnProduct.Button_WOC btnDBHEADMASTER;
        private CLINICAL_AYURVEDA.btnProduct.Button_WOC btnPURHCASEENTRY;
        private CLINICAL_AYURVEDA.btnProduct.Button_WOC btnDAYBOOKMASTER;
        private CLINICAL_AYURVEDA.btnProduct.Button_WOC btnPSPREPORT;
        private CLINICAL_AYURVEDA.btnProduct.Button_WOC btnBILLSETTREPORT;
        private CLINICAL_AYURVEDA.btnProduct.Button_WOC btnTAXCOLLECTION;
        private CLINICAL_AYURVEDA.btnProduct.Button_WOC btnSALEREPORT;
        private CLINICAL_AYURVEDA.btnProduct.Button_WOC btnREPRINTBILLAR;
        private CLINICAL_AYURVEDA.btnProduct.Button_WOC btnQOHREPORT;
        private CLINICAL_AYURVEDA.btnProduct.Button_WOC btnLOGOUT;
        private CLINICAL_AYURVEDA.btnProduct.Button_WOC btnCPWD;
        private CLINICAL_AYURVEDA.btnProduct.Button_WOC btnUSERPERMISSION;
        private CLINICAL_AYURVEDA.btnProduct.Button_WOC btnPATIENTCASEHISTORY;
        private CLINICAL_AYURVEDA.btnProduct.Button_WOC btnChromeDriver;
        private CLINICAL_AYURVEDA.btnProduct.Button_WOC btnCONFIGSMSAPI;
        private CLINICAL_AYURVEDA.btnProduct.Button_WOC btnADDFORM;
        private CLINICAL_AYURVEDA.btnProduct.Button_WOC btnCAQUERY;
        private CLINICAL_AYURVEDA.btnProduct.Button_WOC btnCFREPORT;
        public Label lbluid;
        private CLINICAL_AYURVEDA.btnProduct.Button_WOC btnDBREPORT;
        private CLINICAL_AYURVEDA.btnProduct.Button_WOC btnARSETTLEMENT;
        private CLINICAL_AYURVEDA.btnProduct.Button_WOC btnCDOUTSTANDING;
        private CLINICAL_AYURVEDA.btnProduct.Button_WOC btnREFSETUP;
        private CLINICAL_AYURVEDA.btnProduct.Button_WOC btnPRETRANTYPE;
        private CLINICAL_AYURVEDA.btnProduct.Button_WOC btnSESSION;
        private CLINICAL_AYURVEDA.btnProduct.Button_WOC btnTRANSFERBAL;
        private CLINICAL_AYURVEDA.btnProduct.Button_WOC btnPATEINTDOBREPORT;
        private CLINICAL_AYURVEDA.btnProduct.Button_WOC btnConfigFeatures;
        private CLINICAL_AYURVEDA.btnProduct.Button_WOC btnGDRIVEFILE;
        private CLINICAL_AYURVEDA.btnProduct.Button_WOC btnSMLEAD;
        #endregion Controls

        /// <summary>
        /// Each helper must create its connection before its SqlCon.ConnectionString is read, so
        /// CreateConnection comes first. Only the connection string is taken into a new
        /// SqlConnection, which opens nothing. The voice loop overwrites voicename on each pass, so
        /// the last installed voice wins. InitializeComponent runs last, after all field
        /// initializers have already run.
        /// </summary>
        public LOGIN()
        {
            dlac.CreateConnection();
            con = new SqlConnection(dlac.SqlCon.ConnectionString);

            dgac.CreateConnection();
            oconn = new SqlConnection(dgac.SqlCon.ConnectionString);

            dmysac.CreateConnection();
            mscon = new SqlConnection(dmysac.SqlCon.ConnectionString);

            foreach (InstalledVoice voice in speaker.GetInstalledVoices())
            {
                voicename = voice.VoiceInfo.Name;
            }
            InitializeComponent();
        }

        string pdshow;

        /// <summary>
        /// Load handler that routes the user to login, registration or database configuration. All
        /// work sits in one try, so the first failing step ends the rest, and the exception type
        /// picks the form shown.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
         
            try
            {
                    // Keeps panel2 hidden and blanks the info labels before anything else is
                    // shown.
                    panel2.Hide();

                    label9.Text = "";
                    label10.Text = "";
                    label11.Text = "";
                    label12.Text = "";
                    label13.Text = "";

                    // The Bitmap constructor throws if a file is missing or unreadable, which
                    // lands in the general Exception handler and skips every license check below.
                    pbLOGO.BackgroundImage = new System.Drawing.Bitmap(@"C:\CLINICALAYURVEDAREPORTS\LOGO.jpg");
                    this.BackgroundImage = new System.Drawing.Bitmap(@"C:\CLINICALAYURVEDAREPORTS\AYURVEDA.jpg");
                    panel2.BackgroundImage = new System.Drawing.Bitmap(@"C:\CLINICALAYURVEDAREPORTS\PANELIMAGE.jpg");

                    // The INI switches read here control which hardware IDs are read and how the
                    // enrollment key is built.
                    IniFile myIni = new IniFile(@"C:\CLINICALAYURVEDAREPORTS\SETTING.ini");
                    checkpid = myIni.IniReadValue("SP", "PROCID");
                    checkhdid = myIni.IniReadValue("SP", "HARDID");
                    generatemachineuid = myIni.IniReadValue("SP", "GENERATEMCHNUID");
                    playvoice = myIni.IniReadValue("SP", "PLAYVOICE");
                    unconbkup = myIni.IniReadValue("SP", "UNCONBKUP");

                    if (playvoice == "Y")
                    {
                        // Play is given the welcome text only when PLAYVOICE is "Y".
                        Play("Welcome User Please Enjoy TELRONO and make your business more effective and responsive");
                    }                    

                    // The machine name is one of the four filters on the enrollment query.
                    mname = Environment.MachineName;

                    if (checkpid == "Y")
                    {
                        pid = HardwareInfo.GetProcessorId();
                    }

                    if (checkhdid == "Y")
                    {
                        hdid = HardwareInfo.GetHDDSerialNo();
                    }

                    // WMI runs on the local machine's root\CIMV2 namespace; ms.Connect throws if
                    // WMI cannot be reached, which falls to the general Exception handler. If the
                    // query returns several rows, the last UUID read is kept.
                    if (generatemachineuid.Equals("Y"))
                    {
                        string host = @"localhost";
                        ManagementScope ms = new ManagementScope(String.Format(@"\\{0}\root\CIMV2", host), null);

                        ms.Connect();
                        ObjectQuery oq = new ObjectQuery("SELECT UUID FROM Win32_ComputerSystemProduct");
                        ManagementObjectSearcher mos = new ManagementObjectSearcher(ms, oq);

                        foreach (ManagementObject mo in mos.Get())
                        {
                            machineuid = mo["UUID"].ToString();
                        }
                    }

                    // enrolllic is built from fixed-position slices of the hardware IDs.
                    // Substring(start, length) needs the string to reach start+length:
                    // pid.Substring(3,7) needs 10 characters, pid.Substring(6,9) needs 15,
                    // hdid.Substring(4,8) needs 12 and hdid.Substring(2,5) needs 7. A shorter or
                    // null ID throws, which reaches the general Exception handler. For example, a
                    // pid of "0123456789ABCDEF" gives "3456789" from Substring(3,7) and
                    // "6789ABCDE" from Substring(6,9).
                    if (checkpid == "Y")
                    {
                        if (checkhdid == "Y")
                        {
                            enrolllic = "AUTO" + pid.Substring(3, 7) + "TELRONO" + hdid.Substring(2, 5) + "2015POS";
                        }
                        else
                        {
                            enrolllic = "AUTO" + pid.Substring(3, 7) + "TELRONO" + pid.Substring(6, 9) + "2015POS";
                        }
                    }
                    else if (checkhdid == "Y")
                    {
                        enrolllic = "AUTO" + hdid.Substring(4, 8) + "TELRONO" + hdid.Substring(2, 5) + "2015POS";
                    }
                    else
                    {
                        // With both hardware checks off, the key is a fixed literal, so all such
                        // machines produce the same enrolllic.
                        enrolllic = "AUTOBFBFF00TELRONO4567892015POS";
                    }

                    // Only the first organization row with User_Level 'T' is used. When no row
                    // exists, firm and comlocation stay null; AddWithValue with a null value sends
                    // the parameter as missing, SQL Server rejects the query, and the SqlException
                    // handler opens CONFIGUREDATABASE.
                    string dataS = "select Organization_Name,Location from TELRONO_ORGANIZATION where User_Level='T'";
                    da = new SqlDataAdapter(dataS, con);
                    ds = new DataSet();
                    da.Fill(ds, "TELRONO_ORGANIZATION");
                    if (ds.Tables["TELRONO_ORGANIZATION"].Rows.Count > 0)
                    {
                        firm = ds.Tables["TELRONO_ORGANIZATION"].Rows[0]["Organization_Name"].ToString();
                        comlocation = ds.Tables["TELRONO_ORGANIZATION"].Rows[0]["Location"].ToString();
                    }

                    string sa = "select Status,MachineUId,MachineUIdBckUp,Enroll_No,ExpiryDate,BegDays,ActiveFlash,Message,BalAmount,UActive,ActiveAdminLicF,ActiveExpMsg from AUTOENROLL where MachineUId=@MachineUId and Machine_Name=@Machine_Name and Location=@Location and Firm=@Firm";
                    da = new SqlDataAdapter(sa, con);
                    // The machine is identified by the encrypted WMI UUID when one was read, and
                    // otherwise by the encrypted enrolllic. The same choice is repeated in the
                    // validity check below, so both must stay in step.
                    da.SelectCommand.Parameters.AddWithValue("@MachineUId", string.IsNullOrEmpty(machineuid) ? EDMachineUId.Encrypt(enrolllic) : EDMachineUId.Encrypt(machineuid));
                    da.SelectCommand.Parameters.AddWithValue("@Machine_Name", mname);
                    da.SelectCommand.Parameters.AddWithValue("@Location", comlocation);
                    da.SelectCommand.Parameters.AddWithValue("@Firm", firm);
                    ds = new DataSet();
                    da.Fill(ds, "AUTOENROLL");
                    // No matching row means the machine is not enrolled for this firm and
                    // location, so the else branch opens CONFIGUREDATABASE. The decrypt calls here
                    // throw CryptographicException or FormatException on bad stored values, and
                    // those handlers open REGISTRATION.
                    if (ds.Tables["AUTOENROLL"].Rows.Count > 0)
                    {
                        llicenseno = EDLicense.Decrypt(ds.Tables["AUTOENROLL"].Rows[0]["Enroll_No"].ToString());
                        lexpdate = EDDate.Decrypt(ds.Tables["AUTOENROLL"].Rows[0]["ExpiryDate"].ToString());
                        luactive = EDIActive.Decrypt(ds.Tables["AUTOENROLL"].Rows[0]["UActive"].ToString());
                        lactiveadminlicf = EDIActive.Decrypt(ds.Tables["AUTOENROLL"].Rows[0]["ActiveAdminLicF"].ToString());
                        lactiveexpmsg = EDIActive.Decrypt(ds.Tables["AUTOENROLL"].Rows[0]["ActiveExpMsg"].ToString());

                        // A row is rejected when its decrypted Status is "False", its Enroll_No is
                        // empty, or its stored MachineUId differs from the encrypted identity used
                        // in the query. In any of these cases only REGISTRATION is offered, and
                        // LOGINLOAD is not called, so the session list stays empty.
                        if (EDIActive.Decrypt(ds.Tables["AUTOENROLL"].Rows[0]["Status"].ToString()).Equals("False") || string.IsNullOrEmpty(ds.Tables["AUTOENROLL"].Rows[0]["Enroll_No"].ToString()) || !ds.Tables["AUTOENROLL"].Rows[0]["MachineUId"].ToString().Equals(string.IsNullOrEmpty(machineuid) ? EDMachineUId.Encrypt(enrolllic) : EDMachineUId.Encrypt(machineuid)))
                        {
                            REGISTRATION REGd = new REGISTRATION();
                            if (IsFormAlreadyOpen(typeof(REGISTRATION)) == null)
                            {
                                REGd.Owner = this;
                                REGd.Show();
                            }
                            else
                            {
                                REGd.BringToFront();
                                REGd.Focus();
                            }
                        }
                        else
                        {
                            // All three success paths call UACTIVE when luactive is "True", then
                            // LOGINLOAD, then focus the user ID box; they differ only in whether
                            // the expiry reminder panel is shown.
                            if (EDIActive.Decrypt(ds.Tables["AUTOENROLL"].Rows[0]["ActiveFlash"].ToString()).Equals("True"))
                            {
                                // Days left are the expiry date minus today's date taken at
                                // midnight, compared with BegDays. Example: an expiry 10 days away
                                // and BegDays of 15 gives 10 <= 15, so the reminder is shown; with
                                // 20 days left it is not. An expiry date already passed gives a
                                // negative count, which also passes the check. A date or BegDays
                                // value that cannot be parsed throws FormatException and opens
                                // REGISTRATION.
                                if (Convert.ToDateTime(lexpdate).Subtract(Convert.ToDateTime(DateTime.Now.ToString("dd/MM/yyyy"))).TotalDays <= Convert.ToDouble(ds.Tables["AUTOENROLL"].Rows[0]["BegDays"].ToString()))
                                {
                                    pnlReminder.Visible = true;
                                    // The countdown text is shown only when the decrypted
                                    // ActiveExpMsg flag is not "False"; the Message column is
                                    // shown either way.
                                    lbllicenseexp.Text = lactiveexpmsg.Equals("False") ? "" : Convert.ToDateTime(lexpdate).Subtract(Convert.ToDateTime(DateTime.Now.ToString("dd / MM / yyyy"))).TotalDays.ToString() + " Days to go to expire license.";
                                    lblMessage.Text = ds.Tables["AUTOENROLL"].Rows[0]["Message"].ToString();
                                    if (luactive == "True")
                                    {
                                        UACTIVE();
                                    }
                                    LOGINLOAD();                                                                        
                                    txtUID.Focus();

                                }
                                else
                                {
                                    if (luactive == "True")
                                    {
                                        UACTIVE();
                                    }
                                    LOGINLOAD();
                                    txtUID.Focus();
                                }
                            }
                            else
                            {
                                if (luactive == "True")
                                {
                                    UACTIVE();
                                }
                                LOGINLOAD();
                                txtUID.Focus();
                            }
                        }
                    }
                    else
                    {
                        CONFIGUREDATABASE CONFIGURE = new CONFIGUREDATABASE();
                        if (IsFormAlreadyOpen(typeof(CONFIGUREDATABASE)) == null)
                        {
                            CONFIGURE.Owner = this;
                            CONFIGURE.Show();
                        }
                        else
                        {
                            // An instance is already open, so the new form is disposed unused and
                            // the open one is raised instead.
                            CONFIGURE.Dispose();
                            CONFIGURE = (CONFIGUREDATABASE)IsFormAlreadyOpen(typeof(CONFIGUREDATABASE));
                            CONFIGURE.BringToFront();
                            CONFIGURE.Focus();
                        }
                    }

            }
            catch (SqlException ex)
            {
                ex.ToString();
                CONFIGUREDATABASE CONFIGURE = new CONFIGUREDATABASE();
                if (IsFormAlreadyOpen(typeof(CONFIGUREDATABASE)) == null)
                {
                    CONFIGURE.Owner = this;
                    CONFIGURE.Show();
                }
                else
                {
                    CONFIGURE.BringToFront();
                    CONFIGURE.Focus();
                }
            }
            catch (System.Security.Cryptography.CryptographicException)
            {
                REGISTRATION REGd = new REGISTRATION();
                if (IsFormAlreadyOpen(typeof(REGISTRATION)) == null)
                {
                    REGd.Owner = this;
                    REGd.Show();
                }
                else
                {
                    REGd.BringToFront();
                    REGd.Focus();
                }
            }
            catch (System.FormatException)
            {
                REGISTRATION REGd = new REGISTRATION();
                if (IsFormAlreadyOpen(typeof(REGISTRATION)) == null)
                {
                    REGd.Owner = this;
                    REGd.Show();
                }
                else
                {
                    REGd.BringToFront();
                    REGd.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                MessageBox.Show("Please Run Software as an Administrator or Please Check Connection");
            }
            finally
            {
                // SqlDataAdapter.Fill opens and closes a closed connection by itself, so this
                // Close covers any path that left con open and does nothing otherwise.
                con.Close();
            }
        }

        
        /// <summary>
        /// Fills the session selector and reads the report display flags; Form1_Load calls it only
        /// after the enrollment row has passed its checks. Errors are shown as messages and leave
        /// the form usable with whatever loaded before the failure.
        /// </summary>
        private void LOGINLOAD()
        {
            try
            {
                String sa = "select Session from TELRONO_SESSION";
                da = new SqlDataAdapter(sa, con);
                ds = new DataSet();
                da.Fill(ds, "TELRONO_SESSION");
                if (ds.Tables["TELRONO_SESSION"].Rows.Count > 0)
                {
                    // The combo box binds to this DataTable itself; ds is replaced for the next
                    // query rather than cleared, so the bound table keeps its rows. SelectedIndex
                    // -1 clears the automatic selection of the first row.
                    cmbSession.DataSource = ds.Tables["TELRONO_SESSION"];
                    cmbSession.DisplayMember = "Session";
                    cmbSession.SelectedIndex = -1;
                }

                // When several sessions have Status 'True', the first row returned becomes the
                // displayed text; when none does, the combo box stays with no selection.
                String ss = "select Session from TELRONO_SESSION where Status='True'";
                da = new SqlDataAdapter(ss, con);
                ds = new DataSet();
                da.Fill(ds, "TELRONO_SESSION");
                if (ds.Tables["TELRONO_SESSION"].Rows.Count > 0)
                {
                    cmbSession.Text = ds.Tables["TELRONO_SESSION"].Rows[0]["Session"].ToString();
                }

                // Only the first row of the drive table is read; SHWRPT and SHWENQ keep whatever
                // text is stored there. An empty table resets both flags to "N".
                String ssh = "select SHWRPT,SHWENQ from TELRONO_DRIVE";
                da = new SqlDataAdapter(ssh, con);
                ds = new DataSet();
                da.Fill(ds, "TELRONO_DRIVE");
                if (ds.Tables["TELRONO_DRIVE"].Rows.Count > 0)
                {
                    shwrpt = ds.Tables["TELRONO_DRIVE"].Rows[0]["SHWRPT"].ToString();
                    shwenq = ds.Tables["TELRONO_DRIVE"].Rows[0]["SHWENQ"].ToString();
                }
                else
                {
                    shwrpt = "N";
                    shwenq = "N";
                }
                    
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                con.Close();
            }

        }

    }
}
