/*
 * Drives the patient examination form by control name through recording, modifying and failing
 * consultations. It checks the consult row, its test, examination, medicine and treatment lines,
 * uploaded documents and the consult report. Open resets the database and seeds patient P1 with
 * open consult C1, dated today, for the signed-in firm and session. It also adds two test masters
 * and one examination master, then signs in as the given user. Report reads the newest consult
 * report's document as text and closes that form. AnswerFileDialog arms a timer before the click
 * that opens a file dialog, so the answer arrives while the dialog is showing.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Xunit;

namespace CLINICAL_AYURVEDA.Tests
{
    public class ExaminationTests
    {
        // A patient with an open consult, and the test and examination masters.
        static PATIENTEXAMINATION Open(string uid = "DOCTOR1")
        {
            TestDb.Reset();
            Ui.Clear();
            TestDb.Exec("insert into TELRONO_PATEINT(PateintId,PateintName,Age,MobileNo,Type) values('P1','RAMA','40','9000000001','Patient')");
            // CURDATE() dates the consult today, and C1 is the only consult, which is what a
            // search by P1 or by the mobile number finds.
            TestDb.Exec("insert into TELRONO_CONSULTID(ConsultNo,CPateintId,ConsultDate,CType,CStatus,Firm,Session) values('C1','P1',CURDATE(),'Consult','Open',@f,@s)", "@f", SignIn.Firm, "@s", SignIn.Session);
            // dgvTEST shows BLOOD SUGAR in row 0 and ECG in row 1, in the order inserted here, and
            // the tests rely on that.
            TestDb.Exec("insert into TELRONO_MASTER(MASTERNAME,MASTERTYPE) values('BLOOD SUGAR','TEST'),('ECG','TEST'),('PULSE','EXAMINATION')");
            return SignIn.Open(new PATIENTEXAMINATION(), SignIn.As(uid));
        }

        static void Grid(PATIENTEXAMINATION f, string grid, int row, string value)
        {
            // Column 1 is the remark cell; the value is set in the grid directly, with no typing.
            Ui.Get<DataGridView>(f, grid).Rows[row].Cells[1].Value = value;
        }

        static void Medicine(PATIENTEXAMINATION f, string name, string inaday)
        {
            Ui.Type(f, "cmbMEDICINE", name);
            Ui.Type(f, "cmbINADAY", inaday);
            Ui.Type(f, "cmbINATIME", "AFTER FOOD");
            Ui.Click(f, "btnADDMEDICINE");
        }

        static string Report()
        {
            // Last takes the most recently opened report form, and it is closed here so the next
            // call finds its own.
            var report = Application.OpenForms.OfType<REPORT.CONSULTFORM>().Last();
            var doc = (ReportDocument)Ui.Get<CrystalDecisions.Windows.Forms.CrystalReportViewer>(report, "crystalReportViewer1").ReportSource;
            string text = doc.ToText();
            report.Close();
            return text;
        }

        // Answers the next open or save dialog with a file name, as a person typing it would.
        static void AnswerFileDialog(string path)
        {
            // Mono's dialog makes thumbnails of the listed images on a thread of its own; closing it
            // before they are done deadlocks, so the answer waits a second.
            var t = new Timer { Interval = 1000 };
            t.Tick += delegate
            {
                // Each tick looks for a visible DialogForm; until one is open the tick returns and
                // the timer keeps going every second.
                Form dlg = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == "DialogForm" && x.Visible);
                if (dlg == null) return;
                t.Stop();
                const BindingFlags any = BindingFlags.Instance | BindingFlags.NonPublic;
                // CommonDialog keeps its window in a private field named form, and that field's
                // type has an owner field holding the FileDialog. The FileDialog's file-name combo
                // and open/save button are then used as a person would use them.
                object owner = typeof(CommonDialog).GetField("form", any).FieldType.GetField("owner", any).GetValue(dlg);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", any).GetValue(owner)).Text = path;
                ((Button)typeof(FileDialog).GetField("openSaveButton", any).GetValue(owner)).PerformClick();
            };
            // A Windows Forms timer ticks on the UI thread, and the modal dialog's message loop
            // keeps delivering the ticks.
            t.Start();
        }

        [Fact]
        public void RecordingAConsultationWritesItAndItsLinesAndTheReportShowsThem()
        {
            var f = Open();
            // Typing the mobile number is enough to load the patient and open consult C1.
            Ui.Type(f, "txtSEARCH", "9000000001");
            Assert.Equal("PATIENT NAME : RAMA", Ui.Get<Label>(f, "lblPATIENTNAME").Text);
            Assert.Equal("CONSULT NO. C1", Ui.Get<Label>(f, "lblCONSULTNO").Text);
            Ui.Type(f, "txtCOMPLAINTS", "JOINT PAIN");
            Ui.Type(f, "txtHISTORY", "TWO YEARS");
            Ui.Type(f, "txtDIAGNOSIS", "AMAVATA");
            Ui.Type(f, "txtFINDINGS", "SWELLING");
            Ui.Type(f, "txtNVDAYS", "10");
            Grid(f, "dgvTEST", 0, "120 MG/DL");
            Grid(f, "dgvEXAMINATION", 0, "VATA PITTA");
            Medicine(f, "YOGARAJ GUGGULU", "2");
            Medicine(f, "RASNA SAPTAK", "3");
            Ui.Type(f, "cmbTREATMENTNAME", "ABHYANGA");
            Ui.Type(f, "txtCOST", "150");
            Ui.Type(f, "txtDAYS", "7");
            // ABHYANGA at 150 for 7 days is stored as 150 × 7 = 1050.
            Ui.Click(f, "btnADDTREATMENT");
            // A click on the header of a remove column removes nothing.
            Ui.Call(f, "dgvTREATMENT_CellContentClick", Ui.Get<DataGridView>(f, "dgvTREATMENT"), new DataGridViewCellEventArgs(0, -1));
            Ui.Call(f, "dgvMEDICINE_CellContentClick", Ui.Get<DataGridView>(f, "dgvMEDICINE"), new DataGridViewCellEventArgs(0, -1));
            Ui.Click(f, "btnSAVE");

            Assert.Equal(new[] { "COUNSULTATION SAVED SUCCESSFULLY" }, Ui.Messages);
            var c = TestDb.Query("select CStatus,CComplaint,CDiagnosis,CDays,CNextVisit,CUid,ConsultDate from TELRONO_CONSULTID where ConsultNo='C1'").Rows[0];
            Assert.Equal("Completed", c["CStatus"]);
            Assert.Equal("JOINT PAIN", c["CComplaint"]);
            Assert.Equal("DOCTOR1", c["CUid"]);
            // The next visit is the consult date plus the 10 typed into txtNVDAYS.
            Assert.Equal(((DateTime)c["ConsultDate"]).AddDays(10), c["CNextVisit"]);
            Assert.Equal("120 MG/DL", TestDb.Scalar("select TEREMARK from TELRONO_PATEINTTEMT where TEMTTYPE='TEST' and TENAME='BLOOD SUGAR' and TEMTCID='C1'"));
            // All three test and examination masters are written, not only the two that were given
            // values.
            Assert.Equal(3L, TestDb.Scalar("select count(*) from TELRONO_PATEINTTEMT where TEMTTYPE in ('TEST','EXAMINATION') and TEMTPID='P1'"));
            Assert.Equal(2L, TestDb.Scalar("select count(*) from TELRONO_PATEINTTEMT where TEMTTYPE='MEDICINE' and TEMTFIRM=@f", "@f", SignIn.Firm));
            Assert.Equal("1050", TestDb.Scalar("select TMTAMOUNT from TELRONO_PATEINTTEMT where TEMTTYPE='TREATMENT' and TMTNAME='ABHYANGA'"));

            string report = Report();
            Assert.Contains("CONSULTREPORT.rpt", report);
            Assert.Contains("JOINT PAIN", report);
            Assert.Contains("YOGARAJ GUGGULU | 2 | AFTER FOOD", report);
            Assert.Contains("RASNA SAPTAK", report);
            Assert.Contains("ABHYANGA | 7 | 150 | 1050", report);
            f.Close();
        }

        [Fact]
        public void ModifyReplacesTheLinesAndRecordsWhoModified()
        {
            // Signed in as DOCTOR2 to modify a consult that DOCTOR1 completed, so creator and
            // modifier differ.
            var f = Open("DOCTOR2");
            TestDb.Exec("update TELRONO_CONSULTID set CStatus='Completed',CComplaint='FEVER',CDays=5,CUid='DOCTOR1' where ConsultNo='C1'");
            TestDb.Exec("insert into TELRONO_PATEINTTEMT(MEDNAME,MEDIAD,TEMTTYPE,TEMTCID,TEMTPID,TEMTFIRM) values('SUDARSHAN','3','MEDICINE','C1','P1',@f),('AMRITARISHTA','2','MEDICINE','C1','P1',@f)", "@f", SignIn.Firm);
            TestDb.Exec("insert into TELRONO_PATEINTTEMT(TENAME,TEREMARK,TEMTTYPE,TEMTCID,TEMTPID,TEMTFIRM) values('ECG','NORMAL','TEST','C1','P1',@f)", "@f", SignIn.Firm);
            Ui.Get<RadioButton>(f, "rbtnMODIFY").Checked = true;
            Ui.Type(f, "txtSEARCH", "P1");
            Assert.Equal("FEVER", Ui.Get<TextBox>(f, "txtCOMPLAINTS").Text);
            Assert.Equal("NORMAL", Ui.Get<DataGridView>(f, "dgvTEST").Rows[1].Cells[1].FormattedValue);
            var meds = Ui.Get<DataGridView>(f, "dgvMEDICINE");
            Assert.Equal("SUDARSHAN", meds.Rows[0].Cells[1].FormattedValue);
            // Row 0 is SUDARSHAN, so the click removes it; AMRITARISHTA stays and TRIBHUVAN KIRTI
            // is then added.
            Ui.Call(f, "dgvMEDICINE_CellContentClick", meds, new DataGridViewCellEventArgs(0, 0));
            Medicine(f, "TRIBHUVAN KIRTI", "2");
            Ui.Click(f, "btnSAVE");

            Assert.Equal(new[] { "COUNSULTATION UPDATE SUCCESSFULLY" }, Ui.Messages);
            // The stored medicines are replaced by the grid's. The ECG remark stays a single
            // NORMAL row, since group_concat would show a duplicate.
            Assert.Equal("AMRITARISHTA,TRIBHUVAN KIRTI", TestDb.Scalar("select group_concat(MEDNAME order by MEDNAME) from TELRONO_PATEINTTEMT where TEMTTYPE='MEDICINE' and TEMTCID='C1'"));
            Assert.Equal("NORMAL", TestDb.Scalar("select group_concat(TEREMARK) from TELRONO_PATEINTTEMT where TEMTTYPE='TEST' and TENAME='ECG'"));
            var c = TestDb.Query("select CUid,CMUid from TELRONO_CONSULTID where ConsultNo='C1'").Rows[0];
            Assert.Equal("DOCTOR1", c["CUid"]);
            Assert.Equal("DOCTOR2", c["CMUid"]);
            Assert.Contains("TRIBHUVAN KIRTI", Report());
            f.Close();
        }

        [Fact]
        public void AFailedSaveKeepsNothingAndLeavesTheStoredLines()
        {
            var f = Open();
            Ui.Type(f, "txtSEARCH", "P1");
            Medicine(f, "YOGARAJ GUGGULU", "2");
            // An empty next-visit days field makes the save fail, and it writes no line before
            // failing.
            Ui.Type(f, "txtNVDAYS", "");
            Ui.Click(f, "btnSAVE");
            Assert.Equal(0L, TestDb.Scalar("select count(*) from TELRONO_PATEINTTEMT"));
            Ui.Type(f, "txtNVDAYS", "10");
            Ui.Click(f, "btnSAVE");
            Assert.Equal("COUNSULTATION SAVED SUCCESSFULLY", Ui.Messages.Last());
            Assert.Equal(1L, TestDb.Scalar("select count(*) from TELRONO_PATEINTTEMT where TEMTTYPE='MEDICINE'"));

            Ui.Get<RadioButton>(f, "rbtnMODIFY").Checked = true;
            Ui.Type(f, "txtSEARCH", "P1");
            var meds = Ui.Get<DataGridView>(f, "dgvMEDICINE");
            while (meds.Rows.Count > 0) Ui.Call(f, "dgvMEDICINE_CellContentClick", meds, new DataGridViewCellEventArgs(0, 0));
            // Emptying the days again makes this modify save fail, so the stored medicine line
            // survives rather than being replaced by none.
            Ui.Type(f, "txtNVDAYS", "");
            Ui.Click(f, "btnSAVE");
            Assert.Equal("YOGARAJ GUGGULU", TestDb.Scalar("select group_concat(MEDNAME) from TELRONO_PATEINTTEMT where TEMTTYPE='MEDICINE'"));
            f.Close();
        }

        [Fact]
        public void AMonthFirstCultureSavesTheSameDates()
        {
            var f = Open();
            Ui.Type(f, "txtSEARCH", "P1");
            // Day 20 is above 12, so a date written in one order and read in the other could not
            // come back as 20 June.
            Ui.Get<DateTimePicker>(f, "dateCONSULT").Value = new DateTime(2026, 6, 20);
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // en-US puts the month first. The save runs under it, and finally restores the old
            // culture so later tests keep theirs.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            try { Ui.Click(f, "btnSAVE"); }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }

            Assert.Equal(new[] { "COUNSULTATION SAVED SUCCESSFULLY" }, Ui.Messages);
            var c = TestDb.Query("select ConsultDate,CNextVisit,COutDate from TELRONO_CONSULTID where ConsultNo='C1'").Rows[0];
            Assert.Equal(new DateTime(2026, 6, 20), c["ConsultDate"]);
            // No days were typed in this test, yet the next visit is 27 June, seven days after the
            // consult.
            Assert.Equal(new DateTime(2026, 6, 27), c["CNextVisit"]);
            // COutDate is the day the save ran, not the consult date.
            Assert.Equal(DateTime.Today, c["COutDate"]);
            Assert.Equal(new DateTime(2026, 6, 20), TestDb.Scalar("select max(TEMTDATE) from TELRONO_PATEINTTEMT"));
            // The report only has to open and close without throwing.
            Report();
            f.Close();
        }

        [Fact]
        public void AnImageIsAttachedDownloadedByteForByteAndDeletedIntoTheArchive()
        {
            var f = Open();
            Ui.Type(f, "txtSEARCH", "P1");
            string picked = Path.Combine(RunFolder.Path, "xray.jpg");
            // The upload stores this 1600 × 1200 JPEG as xray.png at 800 × 600, half of each side.
            using (var bmp = new Bitmap(1600, 1200)) { bmp.Save(picked, System.Drawing.Imaging.ImageFormat.Jpeg); }
            AnswerFileDialog(picked);
            Ui.Click(f, "btnBROWSE");
            Assert.Equal(picked, Ui.Get<Label>(f, "lblDOC").Text);
            Ui.Click(f, "btnUPLOAD");
            Assert.Empty(Ui.Messages);

            var doc = TestDb.Query("select DocId,DocFileName,DocFileContent from TELRONO_PATEINTDOC where DocCFNo='C1' and DocCFPateintId='P1'");
            Assert.Equal("xray.png", doc.Rows[0]["DocFileName"]);
            byte[] stored = (byte[])doc.Rows[0]["DocFileContent"];
            using (var img = Image.FromStream(new MemoryStream(stored))) { Assert.Equal(new Size(800, 600), img.Size); }
            var grid = Ui.Get<DataGridView>(f, "dgvUPLOADDOC");
            Assert.Equal(1, grid.Rows.Count);

            string saved = Path.Combine(RunFolder.Path, "download.png");
            AnswerFileDialog(saved);
            // Column 5 of the document grid downloads to the file name given to the dialog, and
            // the bytes written must equal the stored ones.
            Ui.Call(f, "dgvUPLOADDOC_CellContentClick", grid, new DataGridViewCellEventArgs(5, 0));
            Assert.Equal(stored, File.ReadAllBytes(saved));

            Ui.Answer = DialogResult.Yes;
            // Column 6 deletes after a Yes to the confirmation. The row leaves TELRONO_PATEINTDOC
            // and is kept in PCSNP_PATEINTDOCTEMP with the same id, name and bytes.
            Ui.Call(f, "dgvUPLOADDOC_CellContentClick", grid, new DataGridViewCellEventArgs(6, 0));
            Assert.Equal(new[] { "DO YOU WANT TO DELETE ?" }, Ui.Messages);
            Assert.Equal(0L, TestDb.Scalar("select count(*) from TELRONO_PATEINTDOC"));
            Assert.Equal(stored, (byte[])TestDb.Scalar("select DocFileContent from PCSNP_PATEINTDOCTEMP where DocId=@id and DocFileName='xray.png'", "@id", doc.Rows[0]["DocId"]));
            Assert.Equal(0, grid.Rows.Count);
            f.Close();
        }

        [Fact]
        public void SavingWithNoPatientOrAddingAMedicineWithNoNameSavesNothing()
        {
            var f = Open();
            // Saving with no patient loaded gives the first message and writes nothing.
            Ui.Click(f, "btnSAVE");
            Ui.Type(f, "txtSEARCH", "P1");
            // A name of one space counts as empty, so it gives the second message and adds no row.
            Medicine(f, " ", "2");
            Assert.Equal(new[] { "PATIENT ID SHOUDLN'T EMPTY", "Medicine Name Shouldn't Empty" }, Ui.Messages);
            Assert.Equal(0, Ui.Get<DataGridView>(f, "dgvMEDICINE").Rows.Count);
            Assert.Equal(0L, TestDb.Scalar("select count(*) from TELRONO_PATEINTTEMT"));
            // The consult stays Open because nothing was saved.
            Assert.Equal("Open", TestDb.Scalar("select CStatus from TELRONO_CONSULTID"));
            f.Close();
        }
    }
}
