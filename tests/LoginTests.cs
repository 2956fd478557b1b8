/*
 * Checks LOGIN, the form the program starts on and whose buttons open every other screen. Started
 * resets the database and leaves LOGIN as the only open form. SignedIn writes its private user
 * fields by reflection and enables the menu as a sign-in does, and Press fires a button's OnClick
 * and returns the one form it opened. Spoken messages are caught through a script put first on
 * PATH, which logs its arguments to a file that Spoken polls. The tests share the process's PATH,
 * the settings file and Application.OpenForms, so each one closes the forms it opened.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CLINICAL_AYURVEDA.CLASS;
using CLINICAL_AYURVEDA.REPORT;
using CrystalDecisions.Windows.Forms;
using Xunit;

namespace CLINICAL_AYURVEDA.Tests
{
    public class LoginTests
    {
        /// <summary>
        /// The firm and session that the seeded rows and the expected report text share with
        /// SignIn.
        /// </summary>
        const string F = SignIn.Firm, S = SignIn.Session;

        // A fake espeak-ng first on PATH appends each call's arguments to a file; returns that file.
        static string FakeEspeak()
        {
            string dir = Path.Combine(RunFolder.Path, "fakebin"), log = Path.Combine(dir, "spoken.txt");
            Directory.CreateDirectory(dir);
            // The script writes all its arguments as one line to the log, whose path is
            // single-quoted in the script.
            File.WriteAllText(Path.Combine(dir, "espeak-ng"), "#!/bin/sh\necho \"$@\" >> '" + log + "'\n");
            // The script is marked executable so that a PATH lookup can run it.
            Process.Start("chmod", "+x " + Path.Combine(dir, "espeak-ng")).WaitForExit();
            // Deleting the log means text spoken in an earlier test cannot match.
            File.Delete(log);
            string path = Environment.GetEnvironmentVariable("PATH");
            // The folder is put in front only once, so repeated calls do not grow PATH; ':' is the
            // Unix separator.
            if (!path.StartsWith(dir)) Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            return log;
        }

        static bool Spoken(string log, string text)
        {
            // Speech runs in another process and may land after the click returns, so the log is
            // checked up to 50 times, 100 ms apart (about five seconds); the last line checks once
            // more so a write during the final sleep still counts.
            for (int i = 0; i < 50 && !(File.Exists(log) && File.ReadAllText(log).Contains(text)); i++) Thread.Sleep(100);
            return File.Exists(log) && File.ReadAllText(log).Contains(text);
        }

        static void CloseAllBut(Form keep)
        {
            // Works on a copy because closing a form removes it from OpenForms; passing null
            // closes every form.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) if (f != keep) { f.Close(); f.Dispose(); }
            Application.DoEvents();
        }

        // LOGIN shown as the program starts it (its Load opens database setup on an empty database).
        static LOGIN Started()
        {
            TestDb.Reset();
            Ui.Clear();
            CloseAllBut(null);
            var login = new LOGIN();
            login.Show();
            Application.DoEvents();
            // Closes the database setup form that LOGIN's Load opened over the empty database.
            CloseAllBut(login);
            return login;
        }

        // A LOGIN signed in as a sign-in leaves it: labels, title, the user's id and type, the menu.
        static LOGIN SignedIn(string uid, string type)
        {
            var login = SignIn.As(uid, type);
            // uid and gettype are private instance fields; if one were renamed, GetField would
            // return null and SetValue would throw.
            Set(login, "uid", uid);
            Set(login, "gettype", type);
            Ui.Call(login, "MENUENABLED");
            return login;
        }

        static void Set(LOGIN login, string field, string value)
        {
            typeof(LOGIN).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(login, value);
        }

        // Clicks a menu button as its Click event does (the menu panel is not on screen here).
        static Form Press(Form form, string button)
        {
            var before = Application.OpenForms.Cast<Form>().ToList();
            // OnClick is protected, so it is called by name; this runs the Click handlers although
            // the menu panel is not shown.
            Ui.Call(Ui.Get<Button>(form, button), "OnClick", EventArgs.Empty);
            Application.DoEvents();
            // Yields null when no new form opened, and throws if more than one did.
            return Application.OpenForms.Cast<Form>().Except(before).SingleOrDefault();
        }

        [Fact]
        public void WithNoDatabaseReachableStartOpensDatabaseSetup()
        {
            Ui.Clear();
            CloseAllBut(null);
            RunFolder.SetSetting("SERVER", "127.0.0.2");
            try
            {
                var login = new LOGIN();
                login.Show();
                Application.DoEvents();
                Assert.Equal("CLINIC DESK SUITE", login.Text);
                // The setup form must be owned by LOGIN, and no message box may be raised.
                Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is CONFIGUREDATABASE && f.Owner == login);
                Assert.Empty(Ui.Messages);
                CloseAllBut(null);
            }
            finally
            {
                RunFolder.SetSetting("SERVER", "127.0.0.1");
            }
        }

        [Fact]
        public void EmptyUserIdOrPasswordIsSpokenAndResetClearsBoth()
        {
            string log = FakeEspeak();
            var login = Started();
            // Focus is moved off the text boxes first, so the test can see the empty field take it
            // back.
            Ui.Get<ComboBox>(login, "cmbSession").Focus();
            Ui.Click(login, "btnLogin");
            Assert.True(Spoken(log, "User ID Should not Empty"));
            Assert.Same(Ui.Get<TextBox>(login, "txtUID"), login.ActiveControl);
            Ui.Type(login, "txtUID", "U1");
            Ui.Get<ComboBox>(login, "cmbSession").Focus();
            Ui.Click(login, "btnLogin");
            Assert.True(Spoken(log, "Password Should not Empty"));
            Assert.Same(Ui.Get<TextBox>(login, "txtPWD"), login.ActiveControl);
            Ui.Type(login, "txtPWD", "x");
            Ui.Click(login, "btnReset");
            Assert.Equal("", Ui.Get<TextBox>(login, "txtUID").Text + Ui.Get<TextBox>(login, "txtPWD").Text);
            login.Close();
        }

        [Fact]
        public void UnknownUserIdIsRefused()
        {
            string log = FakeEspeak();
            var login = Started();
            // Columns in table order: user id, encrypted password, name, type, status and the
            // Logged flag.
            TestDb.Exec("insert into TELRONO_LOGIN values('U1',@p,'USER ONE','H','Active','0')", "@p", EDPassword.Encrypt("secret"));
            Ui.Type(login, "txtUID", "NOBODY");
            Ui.Type(login, "txtPWD", "secret");
            Ui.Click(login, "btnLogin");
            Assert.True(Spoken(log, "Incorrect User Id"));
            // A refused id is cleared, and the sign-in panel stays up while the menu panel stays
            // hidden.
            Assert.Equal("", Ui.Get<TextBox>(login, "txtUID").Text);
            Assert.True(Ui.Get<Panel>(login, "panel1").Visible);
            Assert.False(Ui.Get<Panel>(login, "panel2").Visible);
            login.Close();
        }

        [Fact]
        public void MenuFollowsTheUsersPermissionRows()
        {
            TestDb.Reset();
            Ui.Clear();
            // Each row is user, item and two flags. U1's GENERATE BILL (1,1) is enabled and its
            // SALE REPORT (1,0) is not, so a zero second flag is enough to disable. U2's row does
            // not apply to U1, and CREATE USER has no row and stays disabled.
            TestDb.Exec("insert into TELRONO_USERPERMISSION values('U1','GENERATE BILL',1,1),('U1','SALE REPORT',1,0),('U2','SALE REPORT',1,1)");
            var login = SignIn.As("U1", "H");
            Ui.Type(login, "txtUID", "U1");
            Ui.Call(login, "MENUENABLEDDISABLED");
            Assert.True(Ui.Get<Button>(login, "btnGENERATEBILL").Enabled);
            Assert.False(Ui.Get<Button>(login, "btnSALEREPORT").Enabled);
            Assert.False(Ui.Get<Button>(login, "btnCREATEUSER").Enabled);
            // F1 follows the registration button's permission, which U1 lacks.
            Ui.Call(login, "LOGIN_KeyDown", login, new KeyEventArgs(Keys.F1));
            Assert.Null(LOGIN.IsFormAlreadyOpen(typeof(PATIENTREGISTRATION)));
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void EachMenuButtonOpensItsForm()
        {
            TestDb.Reset();
            Ui.Clear();
            CloseAllBut(null);
            var login = SignedIn("ADMIN", "Admin");
            int opened = 0;
            // Every button on the four menu panels is pressed except the ones listed below; 35 of
            // them must each open a form owned by LOGIN, so adding or removing such a button
            // changes that count.
            foreach (var name in "panel4 panel5 panel6 panel7".Split(' '))
            {
                foreach (Button b in Ui.Get<Panel>(login, name).Controls)
                {
                    // Unwired buttons, and those that open no form.
                    if ("btnLOGOUT btnChromeDriver btnARSETTLEMENT btnConfigFeatures btnGDRIVEFILE btnTRANSFERBAL btnSESSION btnPRETRANTYPE btnREFSETUP btnSMLEAD".Split(' ').Contains(b.Name)) continue;
                    Form form = Press(login, b.Name);
                    // The button name is the failure message, so a failing assertion names the
                    // button.
                    Assert.True(form != null && form.Owner == login, b.Name);
                    opened++;
                }
            }
            Assert.Equal(35, opened);
            CloseAllBut(null);
        }

        [Fact]
        public void LogOutByButtonOrAltLMarksTheUserOutAndShowsSignIn()
        {
            var login = Started();
            TestDb.Exec("insert into TELRONO_LOGIN values('U1',@p,'USER ONE','H','Active','1')", "@p", EDPassword.Encrypt("secret"));
            // Four rounds: the user row is stored under the plain id and then under its encrypted
            // form, and each is logged out once by the button and once by Alt+L.
            Set(login, "uid", "U1");
            // A user stored by the plain id, then by its encrypted form.
            foreach (string id in new[] { "U1", EDPassword.Encrypt("U1") })
            foreach (bool button in new[] { true, false })
            {
                // The update has no where clause and hits every row, which here is the single U1
                // row.
                TestDb.Exec("update TELRONO_LOGIN set Logged='1', User_Id=@u", "@u", id);
                Set(login, "loginflag", "1");
                Ui.Get<Panel>(login, "panel1").Hide();
                Ui.Get<Panel>(login, "panel2").Show();
                login.Text = "TELRONO->" + F;
                // Each round rebuilds the signed-in state, including an open report form, which
                // the log-out must close so that only LOGIN is left.
                Ui.Call(login, "MENUENABLED");
                Ui.Click(login, "btnCFREPORT");
                if (button) Ui.Click(login, "btnLOGOUT");
                else Ui.Call(login, "LOGIN_KeyDown", login, new KeyEventArgs(Keys.Alt | Keys.L));
                Application.DoEvents();
                Assert.Equal("0", TestDb.Scalar("select Logged from TELRONO_LOGIN"));
                // Ui.Get<string> reads the private loginflag field, which log-out must reset to
                // "0".
                Assert.Equal("0", Ui.Get<string>(login, "loginflag"));
                Assert.Equal(new Form[] { login }, Application.OpenForms.Cast<Form>().ToArray());
                Assert.True(Ui.Get<Panel>(login, "panel1").Visible);
                Assert.False(Ui.Get<Panel>(login, "panel2").Visible);
                Assert.Equal("CLINIC DESK SUITE", login.Text);
            }
            login.Close();
        }

        [Fact]
        public void ChangePasswordRefusesWrongInputAndChangesIt()
        {
            TestDb.Reset();
            Ui.Clear();
            TestDb.Exec("insert into TELRONO_LOGIN values('U1',@p,'USER ONE','H','Active','1'),('U2',@p,'USER TWO','H','Active','0')", "@p", EDPassword.Encrypt("old"));
            var form = Press(SignedIn("U1", "H"), "btnCPWD");
            // Each case is current, new and confirm password, then the message expected last. Only
            // the fourth case may change U1's password.
            foreach (var t in new[] { new[] { "old", "", "", "New Password Should not Empty" }, new[] { "old", "new", "neu", "New Password and Confirm Password do not Match" },
                new[] { "bad", "new", "new", "Incorrect Current Password" }, new[] { "old", "new", "new", "Password Changed Successfully" } })
            {
                Ui.Type(form, "txtOLDPWD", t[0]);
                Ui.Type(form, "txtNEWPWD", t[1]);
                Ui.Type(form, "txtCONFIRMPWD", t[2]);
                Ui.Click(form, "btnSAVE");
                Assert.Equal(t[3], Ui.Messages.Last());
                // Only "Password Changed Successfully" starts with "Password"; each of the three
                // refusals must leave the stored old password in place.
                Assert.Equal(EDPassword.Encrypt(t[3].StartsWith("Password") ? "new" : "old"), TestDb.Scalar("select Password from TELRONO_LOGIN where User_Id='U1'"));
            }
            // U2 has the same old password but must keep it, so the change reaches U1's row only.
            Assert.Equal(EDPassword.Encrypt("old"), TestDb.Scalar("select Password from TELRONO_LOGIN where User_Id='U2'"));
        }

        [Fact]
        public void ReportSelectorsOpenTheirReportsWithWhatWasChosen()
        {
            TestDb.Reset();
            Ui.Clear();
            CloseAllBut(null);
            // These two products are what the product lists must offer.
            TestDb.Exec("insert into TELRONO_PRODUCTMASTER(PRODUCTNAME,PARTICULARTYPE) values('ASHWAGANDHA','MEDICINE'),('TRIPHALA','MEDICINE')");
            TestDb.Exec("insert into TELRONO_PATEINT(PateintId,PateintName,MobileNo) values('P1','RAMA','9000000001')");
            TestDb.Exec("insert into TELRONO_POPNBAL values('P1',@f,@s,'DR','50.00','0.00')", "@f", F, "@s", S);
            // Bill 1 has two medicine lines on 2 April 2024; ARBILL 9 on 6 April has
            // reconciliation status N, for the outstanding report.
            TestDb.Exec("insert into TELRONO_BILL(BILLNO,BILLDATE,PVID,PVNAME,PARTICULARNAME,QUANTITY,TAXABLEAMT,NONTAXAMT,GST,AMOUNT,DR,CR,PARTICULARTYPE,TRANSACTIONTYPE,STATUS,RECONSTATUS,SESSION,FIRM) values"
                + "('1','2024-04-02','P1','RAMA','ASHWAGANDHA','2','100.00','0.00','12.00','112.00',NULL,NULL,'MEDICINE','BILL','COMPLETED',NULL,@s,@f),"
                + "('1','2024-04-02','P1','RAMA','TRIPHALA','1','50.00','0.00','6.00','56.00',NULL,NULL,'MEDICINE','BILL','COMPLETED',NULL,@s,@f),"
                + "('9','2024-04-06','P1','RAMA',NULL,NULL,NULL,NULL,NULL,'80.00','80.00','0.00',NULL,'ARBILL','COMPLETED','N',@s,@f)", "@s", S, "@f", F);
            var login = SignedIn("ADMIN", "Admin");

            var psp = Press(login, "btnPSPREPORT");
            var from = Ui.Get<ComboBox>(psp, "cmbFROMPRODUCT");
            Assert.Equal(new object[] { "ASHWAGANDHA", "TRIPHALA" }, from.Items.Cast<object>().ToArray());
            // The range "A" to "B" takes ASHWAGANDHA and leaves out TRIPHALA, which sorts after
            // "B".
            from.Text = "A";
            Ui.Get<ComboBox>(psp, "cmbTOPRODUCT").Text = "B";
            Ui.Get<DateTimePicker>(psp, "dtpFROMDATE").Value = new DateTime(2024, 4, 1);
            Ui.Get<DateTimePicker>(psp, "dtpTODATE").Value = new DateTime(2024, 4, 30);
            Form report = Press(psp, "btnSHOW");
            string text = Ui.Get<CrystalReportViewer>(report, "crystalReportViewer1").Controls[0].Text;
            // The header shows the dates day first, e.g. 1 April 2024 as 01/04/2024.
            Assert.Contains("PARAMETER HEADER = PARTICULAR SALE FROM 01/04/2024 TO 30/04/2024", text);
            Assert.Contains("ASHWAGANDHA | 2 | 100.00", text);
            Assert.DoesNotContain("TRIPHALA", text);

            var cdo = Press(login, "btnCDOUTSTANDING");
            Ui.Get<CheckBox>(cdo, "chkWD").Checked = true;
            Ui.Get<DateTimePicker>(cdo, "dtpFROMDATE").Value = new DateTime(2024, 4, 1);
            Ui.Get<DateTimePicker>(cdo, "dtpTODATE").Value = new DateTime(2024, 4, 30);
            // Reconciliation N picks ARBILL 9; the row is expected to carry the patient's opening
            // balance of 50.00 DR from TELRONO_POPNBAL.
            Ui.Get<ComboBox>(cdo, "cmbRECON").SelectedItem = "N";
            report = Press(cdo, "btnSHOW");
            text = Ui.Get<CrystalReportViewer>(report, "crystalReportViewer1").Controls[0].Text;
            Assert.Contains("PARAMETER HEADER = PENDING PAYMENT FROM 01/04/2024 TO 30/04/2024", text);
            Assert.Contains("| 9 | RAMA | 9000000001 | DR | 50.00 | 0.00", text);
            Assert.Empty(Ui.Messages);
            CloseAllBut(null);
        }

        [Fact]
        public void ChromeButtonStartsChromium()
        {
            Ui.Clear();
            var login = SignedIn("ADMIN", "Admin");
            Press(login, "btnChromeDriver");
            try
            {
                // A data: URL gives a page with a known title without going to the network.
                GlobalDriver.Driver.Url = "data:text/html,<title>CLINIC</title>";
                Assert.Equal("CLINIC", GlobalDriver.Driver.Title);
            }
            finally
            {
                // In finally, so that the browser process ends and the shared driver is cleared
                // even when the title check fails.
                GlobalDriver.Driver.Quit();
                GlobalDriver.Driver = null;
            }
        }
    }
}
