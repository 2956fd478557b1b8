/*
 * Runs the program's first start against a separate database that each test drops first, so the
 * database setup form finds nothing and must build it. Configure saves the setup form and returns
 * the organisation form that follows it. The tests then check the settings file, the created lists
 * and tables, and the rows that saving the organisation writes. StartUnregistered then shows a new
 * LOGIN to reach the registration form. The constructor and Dispose share the settings file
 * through RunFolder, and Dispose must put the shared database name back for the test classes that
 * run later.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CLINICAL_AYURVEDA.CLASS;
using Xunit;

namespace CLINICAL_AYURVEDA.Tests
{
    /// <summary>
    /// The first run on a server with no database of the program's: LOGIN opens
    /// CONFIGUREDATABASE, which goes on to REGISTEREDORGANIZATION; its save registers the
    /// organisation; the next start opens REGISTRATION, which refuses.
    /// </summary>
    public class FirstRunTests : IDisposable
    {
        /// <summary>
        /// The suffix keeps these tests off the shared test database, which the other classes use
        /// as it stands.
        /// </summary>
        private static readonly string Db = TestDb.Name + "_firstrun";

        public FirstRunTests()
        {
            // Order matters: recorded messages and the shared database are reset, then the
            // per-class database is dropped, and the setting is written last so any form opened
            // afterwards reads the new name.
            Ui.Clear();
            TestDb.Reset();
            TestDb.Exec("DROP DATABASE IF EXISTS " + Db);
            RunFolder.SetSetting("DATABASE", Db);
        }

        public void Dispose()
        {
            // The open forms are copied first because closing a form removes it from
            // Application.OpenForms while the loop is still walking it.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                f.Close();
            }
            // Without this, later test classes that read DATABASE from the settings file would
            // reach the dropped first-run database.
            RunFolder.SetSetting("DATABASE", TestDb.Name);
        }

        private static T Open<T>() where T : Form
        {
            // Returns null when no form of that type is open, so the same helper fetches the next
            // form and checks that a form has gone.
            return (T)LOGIN.IsFormAlreadyOpen(typeof(T));
        }

        /// <summary>Saves the settings in CONFIGUREDATABASE and goes on, the drive being the run folder (TELRONO_Drive.Drive holds 12 characters).</summary>
        private static REGISTEREDORGANIZATION Configure()
        {
            var conf = new CONFIGUREDATABASE();
            conf.Show();
            // Pumps pending window messages so the shown form settles before its controls are
            // typed into.
            Application.DoEvents();
            Ui.Type(conf, "txtDATABASE", Db);
            Ui.Type(conf, "cmbDRIVE", "./");
            Ui.Click(conf, "btnSAVE");
            // The save is expected to close the setup form and open the organisation form, so a
            // failed save shows up here as null.
            return Open<REGISTEREDORGANIZATION>();
        }

        private static void Fill(REGISTEREDORGANIZATION org, string firm)
        {
            Ui.Type(org, "txtFIRM", firm);
            Ui.Type(org, "txtLOCATION", "Kanpur Road");
            Ui.Get<ComboBox>(org, "cmbCITY").Text = "Kanpur";
            Ui.Type(org, "txtSESSION", "2026-2027");
            Ui.Type(org, "txtSUPERUID", "SUPER");
            Ui.Type(org, "txtSUPERPWD", "secret");
        }

        private static DataTable Rows(string sql)
        {
            // Every "DB." in the query is rewritten, e.g. "select * from DB.TELRONO_DRIVE" becomes
            // a query on the per-class database; any other "DB." in the text would be rewritten
            // too.
            return TestDb.Query(sql.Replace("DB.", Db + "."));
        }

        [Fact]
        public void SavingSettingsOpensOrganisationWhichCreatesTheDatabaseAndLists()
        {
            var org = Configure();
            // The save must have written the per-class name under section SP, key DATABASE.
            Assert.Equal(Db, new IniFile(RunFolder.Settings).IniReadValue("SP", "DATABASE"));
            Assert.Null(Open<CONFIGUREDATABASE>());
            Assert.Contains("DataBase is Created Successfully", Ui.Messages);
            // These counts come from the lists the organisation form loads: 19 cities, 26 states
            // and 3 countries; changing those lists changes these numbers.
            Assert.Equal(19, Ui.Get<ComboBox>(org, "cmbCITY").Items.Count);
            Assert.Equal(26, Ui.Get<ComboBox>(org, "cmbSTATE").Items.Count);
            Assert.Equal(3, Ui.Get<ComboBox>(org, "cmbCOUNTRY").Items.Count);
            Assert.Equal(1, Rows("select * from DB.TELRONO_DRIVE").Rows.Count);
        }

        [Fact]
        public void SavingWithEmptyFirmIsRefused()
        {
            var org = Configure();
            Fill(org, "  ");
            Ui.Click(org, "btnSAVE");
            // A firm of only spaces counts as empty: the tooltip title reads EMPTY and the same
            // form instance stays open.
            Assert.Equal("EMPTY", Ui.Get<ToolTip>(org, "tooltip").ToolTipTitle);
            Assert.Same(org, Open<REGISTEREDORGANIZATION>());
            // AUTOENROLL is looked up in information_schema for the per-class schema only; MySQL
            // returns count(*) as a long, hence 0L.
            Assert.Equal(0L, TestDb.Scalar("select count(*) from information_schema.tables where table_schema=@d and table_name='AUTOENROLL'", "@d", Db));
        }

        [Fact]
        public void SavingFullFormRegistersTheOrganisation()
        {
            var org = Configure();
            Fill(org, "FIRST CLINIC");
            Ui.Click(org, "btnSAVE");
            DataRow o = Rows("select * from DB.TELRONO_ORGANIZATION").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "FIRST CLINIC", "Kanpur Road", "Kanpur", "T" }, new[] { o["Organization_Name"], o["Location"], o["City"], o["User_Level"] });
            DataRow u = Rows("select * from DB.TELRONO_LOGIN").Rows.Cast<DataRow>().Single();
            // The password is stored encrypted and is decrypted to compare; Logged is held as the
            // text "0", not a number.
            Assert.Equal(new object[] { "SUPER", "secret", "T", "Active", "0" }, new[] { u["User_Id"], EDPassword.Decrypt((string)u["Password"]), u["Type"], u["Status"], u["Logged"] });
            Assert.Equal("SUPER", Rows("select UserId from DB.TELRONO_CREATEUSER").Rows[0][0]);
            Assert.Equal("True", Rows("select Status from DB.TELRONO_SESSION where Session='2026-2027'").Rows[0][0]);
            DataRow a = Rows("select * from DB.AUTOENROLL").Rows.Cast<DataRow>().Single();
            // The enrolment row carries this machine's name, the firm and location, an encrypted
            // fixed machine id, a Status that decrypts to "False", and no Enroll_No yet.
            Assert.Equal(new object[] { Environment.MachineName, "FIRST CLINIC", "Kanpur Road", EDMachineUId.Encrypt("AUTOBFBFF00TELRONO4567892015POS"), "False", DBNull.Value },
                new[] { a["Machine_Name"], a["Firm"], a["Location"], a["MachineUId"], EDIActive.Decrypt((string)a["Status"]), a["Enroll_No"] });
        }

        /// <summary>Registers an organisation and starts again: LOGIN opens REGISTRATION over itself.</summary>
        private static REGISTRATION StartUnregistered(out LOGIN login)
        {
            var org = Configure();
            Fill(org, "FIRST CLINIC");
            Ui.Click(org, "btnSAVE");
            // A new LOGIN stands for the next program start; with the organisation saved, it is
            // expected to open REGISTRATION owned by itself.
            login = new LOGIN();
            login.Show();
            Application.DoEvents();
            return Open<REGISTRATION>();
        }

        [Fact]
        public void NextStartOpensRegistrationWhoseOkRefuses()
        {
            LOGIN login;
            var reg = StartUnregistered(out login);
            Assert.Same(login, reg.Owner);
            // Messages left over from setup are cleared so Assert.Single sees only the OK click's
            // answer.
            Ui.Clear();
            Ui.Click(reg, "btnOK");
            string answer = Assert.Single(Ui.Messages);
            // Offline the answer must be the connection message; online only success is ruled out,
            // since the remote reply is not fixed.
            if (!REGISTRATION.CheckInternetConnection())
            {
                Assert.Equal("Net Connection not Available", answer);
            }
            Assert.NotEqual("Registered Successfully", answer);
            // A refused registration must leave Enroll_No null.
            Assert.Equal(DBNull.Value, Rows("select Enroll_No from DB.AUTOENROLL").Rows[0][0]);
            reg.Close();
            login.Close();
        }

        [Fact]
        public void CloseOnRegistrationClosesLogin()
        {
            LOGIN login;
            var reg = StartUnregistered(out login);
            Ui.Click(reg, "btnClose");
            // The close is let through the message loop before checking that LOGIN, the owner, was
            // disposed along with it.
            Application.DoEvents();
            Assert.True(login.IsDisposed);
        }
    }
}
