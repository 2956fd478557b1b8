/*
 * Sets up a new installation from one form. When the form loads, it creates the database named in
 * the DataLAccess connection string inside a folder on the drive passed through GETDRIVE, creates
 * and seeds the lookup tables, fills the city, state and country lists, and reads the machine
 * keys. Saving checks the required fields, runs db/schema.sql, writes the organisation, super
 * user, session and an encrypted enrolment row, and sends a plain copy to the DataGAccess database
 * when LOGIN.CheckInternetConnection returns true. LOADHPKEY sets the checkpid, checkhdid and
 * generatemachineuid flags and the pid and hdid values from which btnSAVE_Click builds the
 * enrolment string.
 */
using CLINICAL_AYURVEDA.CLASS;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;

namespace CLINICAL_AYURVEDA
{
    public partial class REGISTEREDORGANIZATION : Form
    {
        /// <summary>
        /// Connection to the installation database, built in the constructor from DataLAccess. Load
        /// only closes it, and btnSAVE_Click opens it for the schema script and every local insert.
        /// </summary>
        SqlConnection con = new SqlConnection();
        /// <summary>
        /// Connection built from DataGAccess. It is used only for the LICENSE_ACTIVE insert in
        /// btnSAVE_Click.
        /// </summary>
        SqlConnection oconn = new SqlConnection();
        DataLAccess dlac = new DataLAccess();
        DataGAccess dgac = new DataGAccess();
        SqlCommand cmd;
        SqlCommand cmdLICENSEACTIVE;
        SqlDataReader readerEnroll;
        SqlDataAdapter da;
        DataSet ds;
        /// <summary>
        /// State shared between handlers: Load fills datasource, db, uid, pwd, mdf, ldf and mname;
        /// GETDRIVE sets drive and mscheck; LOADHPKEY sets pid and hdid; btnSAVE_Click builds
        /// enroll and unienroll from them.
        /// </summary>
        String encryptenroll, getencrypt, set, set1, mpid, hdid, pid, padd, pcname, server, ipaddress, connectionstring, db, datasource, mdf, ldf, uid, pwd, drive, strHostName, encryptpwd, adminpwd, pip, dnsaddress, enroll, mscheck, unienroll, mname;
        /// <summary>
        /// The three flags start as "Y", but LOADHPKEY replaces them with the INI values, and only
        /// the exact string "Y" turns a key source on.
        /// </summary>
        String checkpid = "Y";
        String checkhdid = "Y";
        String generatemachineuid = "Y";
        /// <summary>
        /// One tooltip serves every validation message in btnSAVE_Click, and its title is set again
        /// before each Show.
        /// </summary>
        ToolTip tooltip = new ToolTip();

        private System.ComponentModel.IContainer components;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label13;
        private Label label14;
        private TextBox txtFIRM;
        private TextBox txtADDRESS1;
        private TextBox txtADDRESS2;
        private ComboBox cmbCITY;
        private TextBox txtPINCODE;
        private TextBox txtMOBNOO;
        private TextBox txtMOBNOR;
        private TextBox txtFAX;
        private TextBox txtEMAIL;
        private TextBox txtWEBSITE;
        private TextBox txtSUPERUID;
        private TextBox txtSUPERPWD;
        private Button btnSAVE;
        private Button btnCLOSE;
        private Label label19;
        private Label label20;
        private Label label18;
        private Label label17;
        private GroupBox groupBox1;
        private Label label21;
        private Label label16;
        /// <summary>
        /// These boxes show the processor and disk keys that LOADHPKEY reads, but the enrolment
        /// string is built from the pid and hdid fields, not from these boxes.
        /// </summary>
        private TextBox txtPROCESSORKEY;
        private TextBox txtHARDWAREKEY;
        private TextBox txtCONTACTPERSON;
        private Label label15;
        private ComboBox cmbCOUNTRY;
        private ComboBox cmbSTATE;
        private Label label23;
        private Label label22;
        private TextBox txtCST;
        private Label label24;
        private TextBox txtGSTIN;
        private Label label1;
        private Label label26;
        private TextBox txtLOCATION;
        private Label label6;
        private PictureBox pbLoadHpKey;
        private Label label28;
        private Label label27;
        /// <summary>
        /// dateEnd supplies both the super user's expiry and the first session's end, and dateStart
        /// only the session start; both are stored with the time part dropped.
        /// </summary>
        private DateTimePicker dateEnd;
        private DateTimePicker dateStart;
        private Label label12;
        /// <summary>
        /// LOADHPKEY fills this with the WMI UUID. When its trimmed text is not blank, it becomes
        /// unienroll instead of the built enroll string.
        /// </summary>
        private TextBox txtMachineUid;
        /// <summary>
        /// Checked with MaskCompleted, so every required mask position must be filled before
        /// saving.
        /// </summary>
        private MaskedTextBox txtSESSION;

        public REGISTEREDORGANIZATION()
        {
            // CreateConnection must run before SqlCon is read. The new connection takes only the
            // connection string, so con is a separate object from the DataLAccess connection.
            dlac.CreateConnection();
            con = new SqlConnection(dlac.SqlCon.ConnectionString);

            // The licence-side connection is prepared the same way from DataGAccess and is opened
            // only when saving.
            dgac.CreateConnection();
            oconn = new SqlConnection(dgac.SqlCon.ConnectionString);

            // Kept so that Load can split it into server, database and credentials with
            // SqlConnectionStringBuilder.
            connectionstring = dlac.SqlCon.ConnectionString;
            InitializeComponent();
        }


        //To prevent moving the form through the system menu
        protected override void WndProc(ref Message m)
        {
            // WM_SYSCOMMAND with SC_MOVE; Windows keeps the low four bits of wParam for itself.
            if (m.Msg == 0x112)
            {
                // The mask clears those low four bits, so 0xF012 also reduces to 0xF010 and is
                // swallowed.
                if ((m.WParam.ToInt32() & 0xFFF0) == 0xF010)
                {
                    // Returning without calling base.WndProc means Windows never starts the move,
                    // so the form stays where it was placed.
                    return;
                }
            }
            // All other messages, including other system commands such as minimize or close, take
            // the normal path.
            base.WndProc(ref m);
        }
        #region GETTING DATA
        /// <summary>
        /// For Data is Sent TO Registered Tab
        /// </summary>
        public void PdData(string get)
        {
            // Only records the passed string in set1; no other work happens here.
            set1 = get;
        }
        #endregion
        #region GETTING DRIVE NAME
        /// <summary>
        /// Load puts drive in front of the folder name with no separator, so "D:\" gives a folder
        /// at the root of D. Load runs on first show, so this must be called before then; a null
        /// drive leaves a relative folder name under the current directory. MS is kept in mscheck.
        /// </summary>
        public void GETDRIVE(ComboBox getdrive, string MS)
        {
            drive = getdrive.Text;
            mscheck = MS;
        }
        #endregion
        #region For Get Ip Address
        /// <summary>
        /// Pings the host and returns the address from the reply only when the status is Success,
        /// otherwise null. An exception thrown by Send reaches the caller.
        /// </summary>
        public static IPAddress GetIPAddress(string hostName)
        {

            Ping ping = new Ping();
            PingReply reply = ping.Send(hostName);

            if (reply.Status == IPStatus.Success)
            {
                return reply.Address;
            }
            return null;
        }

        #endregion
        /// <summary>
        /// Runs when the form first shows. It derives paths from the stored connection string and
        /// drive, creates the database through master, creates and seeds the lookup tables, binds
        /// the three combo boxes and reads the machine keys. A CREATE DATABASE failure closes the
        /// form; any later failure is shown by the catches below and the form stays open.
        /// </summary>
        private void REGISTEREDORGANIZATION_Load(object sender, EventArgs e)
        {
            mname = Environment.MachineName;
            SqlConnectionStringBuilder ob = new SqlConnectionStringBuilder();
            ob.ConnectionString = connectionstring;
            // Example: "Data Source=PC1;Initial Catalog=Clinic;User ID=u1;Password=p1" gives
            // datasource PC1, db Clinic, uid u1 and pwd p1.
            datasource = ob.DataSource;
            db = ob.InitialCatalog;
            uid = ob.UserID;
            pwd = ob.Password;
            pcname = SystemInformation.ComputerName;
            // Convert.ToString of a null address returns an empty string, so a failed ping leaves
            // ipaddress empty rather than null.
            ipaddress = Convert.ToString(GetIPAddress(Dns.GetHostName()));
            // 1433 is SQL Server's default TCP port; the rest of the value comes from the computer
            // name alone.
            server = "tcp:" + pcname + ",1433";
            try
            {
                string database_path = drive + "TELRONO_Database";
                // CreateDirectory raises no error when the folder already exists, and it also
                // creates any missing parent folders.
                System.IO.Directory.CreateDirectory(database_path);
                // The data and log paths are the folder plus the database name plus .mdf or .ldf,
                // so db Clinic gives Clinic.mdf and Clinic.ldf inside the folder.
                mdf = database_path + "\\" + db + ".mdf";
                ldf = database_path + "\\" + db + ".ldf";

                // This connects to master with SQL authentication because the target database does
                // not exist yet. The connection is opened only inside the try below.
                SqlConnection CusConnection = new SqlConnection("Server='" + datasource + "';uid='" + uid + "';pwd='" + pwd + "';Integrated Security=false;database=master");

                DirectoryInfo DirInfo = new DirectoryInfo(database_path);
                if (!DirInfo.Exists)
                {
                    DirInfo.Delete();
                }
                if (DirInfo.Exists == true)
                {
                    // Doubling ] keeps a name like A]B valid inside brackets as [A]]B]. Doubling '
                    // does the same for the file paths inside single-quoted literals.
                    string qdb = db.Replace("]", "]]");
                    // The data and log files each start at 10 MB, grow by 10% of their current
                    // size and stop at 700 MB. Their logical names are the database name with
                    // _Data and _Log added.
                    SqlCommand cmd = new SqlCommand(" CREATE DATABASE  [" + qdb + "]  ON PRIMARY "
                  + " (NAME = [" + qdb + "_Data], FILENAME = '" + mdf.Replace("'", "''") + "', SIZE = 10MB, MAXSIZE = 700MB, FILEGROWTH = 10%) "
                  + " LOG ON (NAME = [" + qdb + "_Log], FILENAME = '" + ldf.Replace("'", "''") + "', SIZE = 10MB, MAXSIZE = 700MB, FILEGROWTH = 10%)", CusConnection);
                    try
                    {
                        CusConnection.Open();
                        cmd.ExecuteNonQuery();
                        MessageBox.Show("DataBase is Created Successfully", "Database Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception e1)
                    {
                        // Any failure here, such as the database already existing, shows two
                        // messages and closes the form. Returning skips the table setup below, so
                        // nothing is seeded a second time.
                        MessageBox.Show(e1.Message);
                        MessageBox.Show("Something wrong or Database Already Exist or You are Client ", "Database Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Close();
                        return;
                    }
                    finally
                    {
                        // The master connection is closed in every outcome, but only if Open
                        // succeeded.
                        if (CusConnection.State == ConnectionState.Open)
                        {
                            CusConnection.Close();
                        }
                    }
                }

                /// creates tables in company database///////////////////////////////
                SqlConnection dbcon = new SqlConnection("Server='" + datasource + "';database='" + db + "';uid='" + uid + "';pwd='" + pwd + "';Integrated Security=false");
                // The commands are only built here. They run once dbcon opens, in a different
                // order from the one in which they are built.
                SqlCommand cmd1 = new SqlCommand("create table TELRONO_DRIVE(Drive nvarchar(12),SHWRPT varchar(5),SHWEMO varchar(5),SHWENQ varchar(5))", dbcon);
                SqlCommand cmd2 = new SqlCommand("create table TELRONO_CITY(City nvarchar(120),State nvarchar(120),Country nvarchar(120))", dbcon);

                // Only City is filled, so State and Country stay null in these rows.
                SqlCommand s1 = new SqlCommand("insert into TELRONO_CITY(City)values('Kanpur')", dbcon);
                SqlCommand s2 = new SqlCommand("insert into TELRONO_CITY(City)values('Dehradun')", dbcon);
                SqlCommand s3 = new SqlCommand("insert into TELRONO_CITY(City)values('Lucknow')", dbcon);
                SqlCommand s4 = new SqlCommand("insert into TELRONO_CITY(City)values('Merrut')", dbcon);
                SqlCommand s5 = new SqlCommand("insert into TELRONO_CITY(City)values('Moradabad')", dbcon);
                SqlCommand s6 = new SqlCommand("insert into TELRONO_CITY(City)values('Etawah')", dbcon);
                SqlCommand s7 = new SqlCommand("insert into TELRONO_CITY(City)values('Ramnagar')", dbcon);
                SqlCommand s8 = new SqlCommand("insert into TELRONO_CITY(City)values('Bareilly')", dbcon);
                SqlCommand s9 = new SqlCommand("insert into TELRONO_CITY(City)values('Gurgaon')", dbcon);
                SqlCommand s10 = new SqlCommand("insert into TELRONO_CITY(City)values('Faridabad')", dbcon);
                SqlCommand s11 = new SqlCommand("insert into TELRONO_CITY(City)values('Bijnor')", dbcon);
                SqlCommand s12 = new SqlCommand("insert into TELRONO_CITY(City)values('Haldwani')", dbcon);
                SqlCommand s13 = new SqlCommand("insert into TELRONO_CITY(City)values('Haridwar')", dbcon);
                SqlCommand s14 = new SqlCommand("insert into TELRONO_CITY(City)values('Rudrapur')", dbcon);
                SqlCommand s15 = new SqlCommand("insert into TELRONO_CITY(City)values('Ghaziabad')", dbcon);
                SqlCommand s16 = new SqlCommand("insert into TELRONO_CITY(City)values('Bijnor')", dbcon);
                SqlCommand s17 = new SqlCommand("insert into TELRONO_CITY(City)values('Gandhinagar')", dbcon);
                SqlCommand s18 = new SqlCommand("insert into TELRONO_CITY(City)values('Varansi')", dbcon);
                SqlCommand s19 = new SqlCommand("insert into TELRONO_CITY(City)values('Pune')", dbcon);
                SqlCommand s20 = new SqlCommand("insert into TELRONO_CITY(City)values('Bhopal')", dbcon);

                SqlCommand cmd3 = new SqlCommand("create table TELRONO_STATE(Country nvarchar(120),State nvarchar(120))", dbcon);
                // Each state row pairs a country with a state. The country combo is later drawn
                // from this same table.
                SqlCommand s22 = new SqlCommand("insert into TELRONO_STATE(Country,State)values('India','Uttar Pradesh')", dbcon);
                SqlCommand s21 = new SqlCommand("insert into TELRONO_STATE(Country,State)values('India','Delhi')", dbcon);
                SqlCommand s23 = new SqlCommand("insert into TELRONO_STATE(Country,State)values('India','Uttarakhand')", dbcon);
                SqlCommand s24 = new SqlCommand("insert into TELRONO_STATE(Country,State)values('India','Punjab')", dbcon);
                SqlCommand s25 = new SqlCommand("insert into TELRONO_STATE(Country,State)values('India','Hariyana')", dbcon);
                SqlCommand s26 = new SqlCommand("insert into TELRONO_STATE(Country,State)values('India','Maharashtra')", dbcon);
                SqlCommand s27 = new SqlCommand("insert into TELRONO_STATE(Country,State)values('India','Rajsthan')", dbcon);
                SqlCommand s28 = new SqlCommand("insert into TELRONO_STATE(Country,State)values('India','Gujrat')", dbcon);
                SqlCommand s29 = new SqlCommand("insert into TELRONO_STATE(Country,State)values('India','West Bengal')", dbcon);
                SqlCommand s30 = new SqlCommand("insert into TELRONO_STATE(Country,State)values('India','Bihar')", dbcon);
                SqlCommand s31 = new SqlCommand("insert into TELRONO_STATE(Country,State)values('India','Jharkhand')", dbcon);
                SqlCommand s32 = new SqlCommand("insert into TELRONO_STATE(Country,State)values('India','Goa')", dbcon);
                SqlCommand s33 = new SqlCommand("insert into TELRONO_STATE(Country,State)values('India','Chhattisgarh')", dbcon);
                SqlCommand s34 = new SqlCommand("insert into TELRONO_STATE(Country,State)values('India','Orissa')", dbcon);
                SqlCommand s35 = new SqlCommand("insert into TELRONO_STATE(Country,State)values('India','Karnatka')", dbcon);
                SqlCommand s36 = new SqlCommand("insert into TELRONO_STATE(Country,State)values('India','Andhra Pradesh')", dbcon);
                SqlCommand s37 = new SqlCommand("insert into TELRONO_STATE(Country,State)values('India','Chennai')", dbcon);
                SqlCommand s38 = new SqlCommand("insert into TELRONO_STATE(Country,State)values('India','Arunanchal Pradesh')", dbcon);
                SqlCommand s39 = new SqlCommand("insert into TELRONO_STATE(Country,State)values('India','Jammu & Kashmir')", dbcon);
                SqlCommand s40 = new SqlCommand("insert into TELRONO_STATE(Country,State)values('India','Meghalya')", dbcon);
                SqlCommand s41 = new SqlCommand("insert into TELRONO_STATE(Country,State)values('India','Sikkim')", dbcon);
                SqlCommand s42 = new SqlCommand("insert into TELRONO_STATE(Country,State)values('India','Andman & Nicobar')", dbcon);
                SqlCommand s43 = new SqlCommand("insert into TELRONO_STATE(Country,State)values('India','Nagaland')", dbcon);
                SqlCommand s44 = new SqlCommand("insert into TELRONO_STATE(Country,State)values('India','Madhya Pradesh')", dbcon);
                SqlCommand s45 = new SqlCommand("insert into TELRONO_STATE(Country,State)values('Nepal','Kathmandu')", dbcon);
                SqlCommand s46 = new SqlCommand("insert into TELRONO_STATE(Country,State)values('China','Bizing')", dbcon);

                SqlCommand cmd4 = new SqlCommand("create table TELRONO_CONNECTION(Server_Name nvarchar(200),Database_Name nvarchar(200),UserId nvarchar(20),Password nvarchar(100),Security nvarchar(100),Firm nvarchar(200),Session nvarchar(20))", dbcon);
                // The connection table gets one row: the server, database and credentials parsed
                // from the connection string, plus a fixed Security text. Firm and Session are not
                // set and stay null.
                SqlCommand s47 = new SqlCommand("insert into TELRONO_CONNECTION(Server_Name,Database_Name,UserId,Password,Security)values(@Server_Name,@Database_Name,@UserId,@Password,'Integrated Security=true')", dbcon);
                s47.Parameters.AddWithValue("@Server_Name", datasource ?? "");
                s47.Parameters.AddWithValue("@Database_Name", db ?? "");
                s47.Parameters.AddWithValue("@UserId", uid ?? "");
                s47.Parameters.AddWithValue("@Password", pwd ?? "");
                // The drive row stores the chosen drive with all three flags set to 'N'.
                SqlCommand s48 = new SqlCommand("insert into TELRONO_DRIVE(Drive,SHWRPT,SHWEMO,SHWENQ)values(@Drive,'N','N','N')", dbcon);
                // drive is still null if GETDRIVE was never called; it is then stored as an empty
                // string.
                s48.Parameters.AddWithValue("@Drive", drive ?? "");
                SqlCommand cmdrr = new SqlCommand("create table TELRONO_RPTFMT(Report_Format nvarchar(17))", dbcon);
                SqlCommand cmdfolder = new SqlCommand("create table TELRONO_RPTPATH(Drive nvarchar(15),Type nvarchar(15),Folder_Name nvarchar(50))", dbcon);

                // The statements run one at a time on this open connection, with no transaction.
                // If one throws, such as a create for a table that already exists, the tables and
                // rows already made stay in place. Control then jumps to the catch and skips the
                // combo binding and LOADHPKEY.
                dbcon.Open();
                cmd2.ExecuteNonQuery();
                s1.ExecuteNonQuery();
                s2.ExecuteNonQuery();
                s3.ExecuteNonQuery();
                s4.ExecuteNonQuery();
                s5.ExecuteNonQuery();
                s6.ExecuteNonQuery();
                s7.ExecuteNonQuery();
                s8.ExecuteNonQuery();
                s9.ExecuteNonQuery();
                s10.ExecuteNonQuery();
                s11.ExecuteNonQuery();
                s12.ExecuteNonQuery();
                s13.ExecuteNonQuery();
                s14.ExecuteNonQuery();
                s15.ExecuteNonQuery();
                s16.ExecuteNonQuery();
                s17.ExecuteNonQuery();
                s18.ExecuteNonQuery();
                s19.ExecuteNonQuery();
                s20.ExecuteNonQuery();
                cmd3.ExecuteNonQuery();
                s22.ExecuteNonQuery();
                s21.ExecuteNonQuery();
                s23.ExecuteNonQuery();
                s24.ExecuteNonQuery();
                s25.ExecuteNonQuery();
                s26.ExecuteNonQuery();
                s27.ExecuteNonQuery();
                s28.ExecuteNonQuery();
                s29.ExecuteNonQuery();
                s30.ExecuteNonQuery();
                s31.ExecuteNonQuery();
                s32.ExecuteNonQuery();
                s33.ExecuteNonQuery();
                s34.ExecuteNonQuery();
                s35.ExecuteNonQuery();
                s36.ExecuteNonQuery();
                s37.ExecuteNonQuery();
                s38.ExecuteNonQuery();
                s39.ExecuteNonQuery();
                s40.ExecuteNonQuery();
                s41.ExecuteNonQuery();
                s42.ExecuteNonQuery();
                s43.ExecuteNonQuery();
                s44.ExecuteNonQuery();
                s45.ExecuteNonQuery();
                s46.ExecuteNonQuery();
                cmd4.ExecuteNonQuery();
                s47.ExecuteNonQuery();
                cmdrr.ExecuteNonQuery();
                cmdfolder.ExecuteNonQuery();

                // The drive table is created last even though its command was built first, and its
                // row is inserted right after.
                cmd1.ExecuteNonQuery();
                s48.ExecuteNonQuery();
                dbcon.Close();

                // distinct merges repeated names, so a city inserted twice appears once in the
                // list. Fill opens the closed dbcon itself and closes it again afterwards.
                String select = "select distinct City from TELRONO_CITY";
                da = new SqlDataAdapter(select, dbcon);
                ds = new DataSet();
                da.Fill(ds, "TELRONO_CITY");
                // The combo is bound only when rows come back; otherwise it keeps whatever items
                // it already had.
                if (ds.Tables["TELRONO_CITY"].Rows.Count > 0)
                {
                    cmbCITY.DataSource = ds.Tables[0];
                    cmbCITY.DisplayMember = "City";
                    // SelectedIndex -1 leaves the box with no city picked. Saving reads the
                    // combo's Text, not a selected item.
                    cmbCITY.SelectedIndex = -1;
                }

                String select1 = "select distinct State from TELRONO_STATE";
                da = new SqlDataAdapter(select1, dbcon);
                ds = new DataSet();
                da.Fill(ds, "TELRONO_STATE");
                if (ds.Tables["TELRONO_STATE"].Rows.Count > 0)
                {
                    cmbSTATE.DataSource = ds.Tables[0];
                    cmbSTATE.DisplayMember = "State";
                    cmbSTATE.SelectedIndex = -1;
                }

                // Countries come from the state table, so the seeded rows give three entries:
                // India, Nepal and China.
                String select2 = "select distinct Country from TELRONO_STATE";
                da = new SqlDataAdapter(select2, dbcon);
                ds = new DataSet();
                // A fresh DataSet is used, so reusing the table name does not clash with the state
                // list already bound.
                da.Fill(ds, "TELRONO_STATE");
                if (ds.Tables["TELRONO_STATE"].Rows.Count > 0)
                {
                    cmbCOUNTRY.DataSource = ds.Tables[0];
                    cmbCOUNTRY.DisplayMember = "Country";
                    cmbCOUNTRY.SelectedIndex = -1;
                }
               
                // The key flags and keys are read only after the lists are bound, and the save
                // handler depends on the values this sets.
                LOADHPKEY();
                txtFIRM.Focus();
            }

            catch (SqlException ce)
            {
                // Both catches show the raw error and then a fixed message. The form stays open
                // with whatever tables were made so far.
                MessageBox.Show(ce.Message);
                MessageBox.Show("Drive doesn't Exist or Bad Database Name", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ce)
            {
                MessageBox.Show(ce.Message);
                MessageBox.Show("Drive doesn't Exist or Bad Database Name", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                con.Close();
            }


        }

        private void btnCLOSE_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Lets the user read the INI flags and hardware keys again. LOADHPKEY clears the three
        /// boxes before filling them.
        /// </summary>
        private void pbLoadHpKey_Click(object sender, EventArgs e)
        {
            LOADHPKEY();
        }

        /// <summary>
        /// Lays db/schema.sql over the database Load created, then writes the organisation, its
        /// super user, the first session and this machine's enrolment row, unregistered: the
        /// licence number, expiry and status come later from REGISTRATION.
        /// </summary>
        private void btnSAVE_Click(object sender, EventArgs e)
        {
            // The checks run in form order and stop at the first failure, showing the tooltip on
            // that field and moving focus to it. Nothing is written until all five pass.
            if (string.IsNullOrEmpty(txtFIRM.Text.Trim()))
            {
                tooltip.ToolTipTitle = "EMPTY";
                tooltip.Show("FIRM NAME SHOULDN'T EMPTY", txtFIRM);
                txtFIRM.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtLOCATION.Text.Trim()))
            {
                tooltip.ToolTipTitle = "EMPTY";
                tooltip.Show("LOCATION SHOULDN'T EMPTY", txtLOCATION);
                txtLOCATION.Focus();
                return;
            }
            if (!txtSESSION.MaskCompleted)
            {
                tooltip.ToolTipTitle = "EMPTY";
                tooltip.Show("SESSION SHOULDN'T EMPTY", txtSESSION);
                txtSESSION.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtSUPERUID.Text.Trim()))
            {
                tooltip.ToolTipTitle = "EMPTY";
                tooltip.Show("SUPER USER ID SHOULDN'T EMPTY", txtSUPERUID);
                txtSUPERUID.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtSUPERPWD.Text.Trim()))
            {
                tooltip.ToolTipTitle = "EMPTY";
                tooltip.Show("SUPER USER PASSWORD SHOULDN'T EMPTY", txtSUPERPWD);
                txtSUPERPWD.Focus();
                return;
            }
            try
            {
                // The enrolment string is built as LOGIN builds it, so that LOGIN finds this row.
                if (checkpid == "Y")
                {
                    // pid.Substring(3, 7) needs at least 10 characters, and hdid.Substring(2, 5)
                    // needs at least 7. With pid 0123456789ABCDEF the first gives 3456789.
                    if (checkhdid == "Y")
                    {
                        enroll = "AUTO" + pid.Substring(3, 7) + "TELRONO" + hdid.Substring(2, 5) + "2015POS";
                    }
                    else
                    {
                        // Without a disk key, the processor id is used twice. Substring(6, 9)
                        // needs 15 characters, so 0123456789ABCDEF gives 6789ABCDE. A shorter id
                        // throws ArgumentOutOfRangeException, which the general catch shows, and
                        // nothing is written.
                        enroll = "AUTO" + pid.Substring(3, 7) + "TELRONO" + pid.Substring(6, 9) + "2015POS";
                    }
                }
                else if (checkhdid == "Y")
                {
                    // hdid.Substring(4, 8) needs at least 12 characters, or the general catch
                    // shows the exception.
                    enroll = "AUTO" + hdid.Substring(4, 8) + "TELRONO" + hdid.Substring(2, 5) + "2015POS";
                }
                else
                {
                    // With both key sources off, every such machine gets this same fixed string.
                    enroll = "AUTOBFBFF00TELRONO4567892015POS";
                }
                // The WMI UUID is used when present. Otherwise unienroll falls back to the built
                // string, and the two values are identical.
                unienroll = string.IsNullOrEmpty(txtMachineUid.Text.Trim()) ? enroll : txtMachineUid.Text.Trim();

                // con stays open for the schema script and all five inserts below, which share no
                // transaction. A failure part way leaves the earlier rows in place and the form
                // open.
                con.Open();
                // db/schema.sql sits next to the program (the test runner loads it from its own folder).
                cmd = new SqlCommand(File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(REGISTEREDORGANIZATION).Assembly.Location), "db/schema.sql")), con);
                // The whole script runs as one batch before any insert, so the tables the inserts
                // name must come from it.
                cmd.ExecuteNonQuery();

                // User_Level is fixed at 'T'. Empty optional boxes are stored as empty strings,
                // not nulls.
                cmd = new SqlCommand("insert into TELRONO_ORGANIZATION(Organization_Name,Location,Address1,Address2,City,State,Country,Pin_Code,Mobile_No_O,Mobile_No_R,Fax,Email,Website,Contact_Person,CST,GSTIN,User_Level)values(@Organization_Name,@Location,@Address1,@Address2,@City,@State,@Country,@Pin_Code,@Mobile_No_O,@Mobile_No_R,@Fax,@Email,@Website,@Contact_Person,@CST,@GSTIN,'T')", con);
                cmd.Parameters.AddWithValue("@Organization_Name", txtFIRM.Text.Trim());
                cmd.Parameters.AddWithValue("@Location", txtLOCATION.Text.Trim());
                cmd.Parameters.AddWithValue("@Address1", txtADDRESS1.Text.Trim());
                cmd.Parameters.AddWithValue("@Address2", txtADDRESS2.Text.Trim());
                cmd.Parameters.AddWithValue("@City", cmbCITY.Text.Trim());
                cmd.Parameters.AddWithValue("@State", cmbSTATE.Text.Trim());
                cmd.Parameters.AddWithValue("@Country", cmbCOUNTRY.Text.Trim());
                cmd.Parameters.AddWithValue("@Pin_Code", txtPINCODE.Text.Trim());
                cmd.Parameters.AddWithValue("@Mobile_No_O", txtMOBNOO.Text.Trim());
                cmd.Parameters.AddWithValue("@Mobile_No_R", txtMOBNOR.Text.Trim());
                cmd.Parameters.AddWithValue("@Fax", txtFAX.Text.Trim());
                cmd.Parameters.AddWithValue("@Email", txtEMAIL.Text.Trim());
                cmd.Parameters.AddWithValue("@Website", txtWEBSITE.Text.Trim());
                cmd.Parameters.AddWithValue("@Contact_Person", txtCONTACTPERSON.Text.Trim());
                cmd.Parameters.AddWithValue("@CST", txtCST.Text.Trim());
                cmd.Parameters.AddWithValue("@GSTIN", txtGSTIN.Text.Trim());
                cmd.ExecuteNonQuery();

                // LOGIN signs the super user in as type 'T' by the plain id and the EDPassword
                // password.
                cmd = new SqlCommand("insert into TELRONO_LOGIN(User_Id,Password,User_Name,Type,Status,Logged)values(@User_Id,@Password,@User_Name,'T','Active','0')", con);
                cmd.Parameters.AddWithValue("@User_Id", txtSUPERUID.Text.Trim());
                cmd.Parameters.AddWithValue("@Password", EDPassword.Encrypt(txtSUPERPWD.Text.Trim()));
                cmd.Parameters.AddWithValue("@User_Name", txtSUPERUID.Text.Trim());
                cmd.ExecuteNonQuery();

                // The super user's account expires on the session end date from dateEnd.
                cmd = new SqlCommand("insert into TELRONO_CREATEUSER(UserId,Expiry_Date,Status)values(@UserId,@Expiry_Date,'Active')", con);
                cmd.Parameters.AddWithValue("@UserId", txtSUPERUID.Text.Trim());
                cmd.Parameters.AddWithValue("@Expiry_Date", dateEnd.Value.Date);
                cmd.ExecuteNonQuery();

                // The session row is stored with Status 'True' and the dates from the two pickers.
                cmd = new SqlCommand("insert into TELRONO_SESSION(Session,Start_Date,End_Date,Status)values(@Session,@Start_Date,@End_Date,'True')", con);
                cmd.Parameters.AddWithValue("@Session", txtSESSION.Text.Trim());
                cmd.Parameters.AddWithValue("@Start_Date", dateStart.Value.Date);
                cmd.Parameters.AddWithValue("@End_Date", dateEnd.Value.Date);
                cmd.ExecuteNonQuery();

                // No Enroll_No and Status False: LOGIN opens REGISTRATION for this row.
                cmd = new SqlCommand("insert into AUTOENROLL(Machine_Name,Firm,Location,MachineUId,MachineUIdBckUp,Status)values(@Machine_Name,@Firm,@Location,@MachineUId,@MachineUIdBckUp,@Status)", con);
                cmd.Parameters.AddWithValue("@Machine_Name", mname);
                cmd.Parameters.AddWithValue("@Firm", txtFIRM.Text.Trim());
                cmd.Parameters.AddWithValue("@Location", txtLOCATION.Text.Trim());
                // The local row keeps both identifiers only in encrypted form, each with its own
                // cipher class. Status is encrypted as well rather than stored as plain False.
                cmd.Parameters.AddWithValue("@MachineUId", EDMachineUId.Encrypt(unienroll));
                cmd.Parameters.AddWithValue("@MachineUIdBckUp", EDLicense.Encrypt(enroll));
                cmd.Parameters.AddWithValue("@Status", EDIActive.Encrypt("False"));
                cmd.ExecuteNonQuery();
                // con is closed here, before the licence insert. A failure on oconn after this
                // point does not undo the local rows, which are already written.
                con.Close();

                // The licence server learns of this machine only when it can be reached, as in
                // LOGIN's UACTIVE.
                if (LOGIN.CheckInternetConnection())
                {
                    // Unlike AUTOENROLL, this copy stores the machine identifiers as plain text
                    // and tags the row with a fixed software type.
                    cmdLICENSEACTIVE = new SqlCommand("insert into LICENSE_ACTIVE(Firm,Location,MachineName,MachineUId,MachineUIdBckUp,SoftwareType)values(@Firm,@Location,@MachineName,@MachineUId,@MachineUIdBckUp,@SoftwareType)", oconn);
                    cmdLICENSEACTIVE.Parameters.AddWithValue("@Firm", txtFIRM.Text.Trim());
                    cmdLICENSEACTIVE.Parameters.AddWithValue("@Location", txtLOCATION.Text.Trim());
                    cmdLICENSEACTIVE.Parameters.AddWithValue("@MachineName", mname);
                    cmdLICENSEACTIVE.Parameters.AddWithValue("@MachineUId", unienroll);
                    cmdLICENSEACTIVE.Parameters.AddWithValue("@MachineUIdBckUp", enroll);
                    cmdLICENSEACTIVE.Parameters.AddWithValue("@SoftwareType", "Ayurveda");
                    oconn.Open();
                    cmdLICENSEACTIVE.ExecuteNonQuery();
                    oconn.Close();
                }
                MessageBox.Show("Organization Registered Successfully", "Registration", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reached only when every step has succeeded; any exception skips this message and
                // keeps the form open.
                this.Close();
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
                // Both connections are closed whatever happened. Close on a connection that is not
                // open does nothing.
                con.Close();
                oconn.Close();
            }
        }

        /// <summary>
        /// Reads three switches from section SP of a fixed INI path and gathers the keys they
        /// enable. It fills both the text boxes and the pid and hdid fields that btnSAVE_Click
        /// slices. Any value other than Y leaves that key off.
        /// </summary>
        private void LOADHPKEY()
        {
            IniFile ini = new IniFile(@"C:\CLINICALAYURVEDAREPORTS\SETTING.ini");
            checkpid = ini.IniReadValue("SP", "PROCID");
            checkhdid = ini.IniReadValue("SP", "HARDID");
            generatemachineuid = ini.IniReadValue("SP", "GENERATEMCHNUID");
            // The boxes are cleared first, so a source switched off since the last read shows
            // blank. pid and hdid keep their old values, but btnSAVE_Click reads them only when
            // the matching flag is Y.
            txtPROCESSORKEY.Text = "";
            txtHARDWAREKEY.Text = "";
            txtMachineUid.Text = "";

            if (checkpid == "Y")
            {
                pid = HardwareInfo.GetProcessorId();
                txtPROCESSORKEY.Text = pid;
            }
            if (checkhdid == "Y")
            {
                hdid = HardwareInfo.GetHDDSerialNo();
                txtHARDWAREKEY.Text = hdid;
            }
            if (generatemachineuid == "Y")
            {
                string machine_name = "localhost";
                ManagementScope mgtScope = new ManagementScope(@"\\" + machine_name + @"\root\CIMV2");
                // The scope to the local CIMV2 namespace is connected before the query runs.
                mgtScope.Connect();
                ObjectQuery objQuery = new ObjectQuery("SELECT UUID FROM Win32_ComputerSystemProduct");
                ManagementObjectSearcher mgtSearcher = new ManagementObjectSearcher(mgtScope, objQuery);
                // If WMI returns several products, the loop leaves the last UUID in the box. With
                // none, the box stays empty and btnSAVE_Click falls back to the built enrolment
                // string.
                foreach (ManagementObject obj in mgtSearcher.Get())
                {
                    txtMachineUid.Text = obj["UUID"].ToString();
                }
            }
        }


    }
}
