/*
 * Checks the patient case-history form and the patients' DOB report against rows inserted straight
 * into the test database with SQL. OpenHistory and OpenDob each reset the database and clear
 * recorded messages before seeding, so every test starts from the same known rows, and both open
 * their form through SignIn.Open. Grid contents are read back as display text through Column, cell
 * clicks go straight to the form's CellContentClick handlers, and reports are checked through the
 * text that the report viewer's first child control shows. Printing and Excel export are checked
 * by reading the files they leave in folders under the run folder.
 */
using System;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OfficeOpenXml;
using Xunit;

namespace CLINICAL_AYURVEDA.Tests
{
    /// <summary>Patient case history and the patients' DOB report, on rows inserted with SQL.</summary>
    public class HistoryTests
    {
        /// <summary>
        /// The firm every seeded consult and treatment line belongs to; the Excel export is also
        /// expected to show it as its heading.
        /// </summary>
        const string Firm = SignIn.Firm;

        static void Patient(string id, string name, string mobile, string dob, int dobAct)
        {
            // Age, gender and type are fixed. DOBAct 0 is used for a patient the DOB report must
            // leave out, as P100 shows.
            TestDb.Exec("insert into TELRONO_PATEINT (PateintId,PateintName,Age,Gender,MobileNo,DOB,DOBAct,Type) values (@i,@n,'40','F',@m,@d,@a,'Patient')",
                "@i", id, "@n", name, "@m", mobile, "@d", dob, "@a", dobAct);
        }

        static void Consult(string no, string type, string subType, string against, string status)
        {
            // Every consult is for patient P0001, dated 2026-06-01 with the same complaint and
            // diet; only the number, type, sub type, the consult it follows and the status vary.
            TestDb.Exec("insert into TELRONO_CONSULTID (ConsultNo,CPateintId,ConsultDate,CNextVisit,CComplaint,CDiet,CType,CSubType,AgnstConsultNo,CStatus,Session,Firm) values (@no,'P0001','2026-06-01','2026-06-15','ACIDITY','NO SPICE',@t,@s,@a,@st,@ss,@f)",
                "@no", no, "@t", type, "@s", subType, "@a", against, "@st", status, "@ss", SignIn.Session, "@f", Firm);
        }

        static void Line(string cid, string type, string name)
        {
            // The one name fills all four name columns, and every line is taken after food for
            // seven days.
            TestDb.Exec("insert into TELRONO_PATEINTTEMT (TENAME,MEDNAME,MEDIAD,TMTNAME,TMTDAYS,TEMTTYPE,TEMTCID,TEMTSESSION,TEMTFIRM) values (@n,@n,'AFTER FOOD',@n,'7',@t,@c,@s,@f)",
                "@n", name, "@t", type, "@c", cid, "@s", SignIn.Session, "@f", Firm);
        }

        /// <summary>Patient P0001 with completed consult C/1 (a medicine and a treatment line, one
        /// image), a pending consult C/2, and follow-ups F/1 (Treatment) and F/2 (Medicine).</summary>
        static PATIENTCASEHISTORY OpenHistory()
        {
            TestDb.Reset();
            Ui.Clear();
            Patient("P0001", "RAMA DEVI", "9000000001", "1985-03-05", 1);
            Consult("C/1", "Consult", null, null, "Completed");
            Consult("C/2", "Consult", null, null, "Pending");
            Consult("F/1", "Followup", "Treatment", "C/1", "Completed");
            Consult("F/2", "Followup", "Medicine", "C/1", "Completed");
            Line("C/1", "MEDICINE", "TRIPHALA");
            Line("C/1", "TREATMENT", "ABHYANGA");
            Line("F/2", "MEDICINE", "ASHWAGANDHA");
            // One three-byte image is attached to C/1, which the image report must show as a
            // single row.
            TestDb.Exec("insert into TELRONO_PATEINTDOC (DocCFNo,DocCFType,DocCFPateintId,DocFileContent) values ('C/1','Consult','P0001',@b)", "@b", new byte[] { 1, 2, 3 });
            var form = SignIn.Open(new PATIENTCASEHISTORY());
            // Loads the patient as a choice handed back from the search form would.
            form.PassPatientId("P0001");
            return form;
        }

        static string[] Column(DataGridView grid, int col)
        {
            // FormattedValue gives each cell as displayed, so the assertions compare strings.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[col].FormattedValue.ToString()).ToArray();
        }

        static void ClickCell(Form form, string grid, int col, int row)
        {
            // Calls the handler directly with a column and a row index; row -1 stands for the
            // header row.
            Ui.Call(form, grid + "_CellContentClick", Ui.Get<DataGridView>(form, grid), new DataGridViewCellEventArgs(col, row));
        }

        static string Viewer(Form form)
        {
            // The viewer's first child control carries the report's text, which the assertions
            // search.
            return Ui.Get<Control>(form, "crystalReportViewer1").Controls[0].Text;
        }

        [Fact]
        public void FindsPatientByIdNameMobileOrHelpAndListsCompletedConsults()
        {
            var form = OpenHistory();
            var consults = Ui.Get<DataGridView>(form, "dgvCONSULT");
            // The name, mobile and id each find P0001 and list only C/1: pending C/2 and the
            // follow-ups stay out. "NOBODY" blanks the name and empties the grid.
            foreach (string term in new[] { "RAMA DEVI", "9000000001", "P0001", "NOBODY" })
            {
                Ui.Type(form, "txtSEARCH", term);
                Assert.Equal(term == "NOBODY" ? "PATIENT NAME : " : "PATIENT NAME : RAMA DEVI", Ui.Get<Label>(form, "lblPATIENTNAME").Text);
                Assert.Equal(term == "NOBODY" ? new string[0] : new[] { "C/1" }, Column(consults, 1));
            }
            // SEARCHFORM (not yet in main) hands the chosen id back through PassPatientId.
            Ui.Fire(form, "hpPID_Click");
            // Exactly one search form must be open after the help link is clicked.
            var search = Application.OpenForms.Cast<Form>().Single(f => f is SEARCHFORM);
            Assert.Same(form, search.Owner);
            form.PassPatientId("P0001");
            search.Close();
            Assert.Equal("PATIENT ID : P0001", Ui.Get<Label>(form, "lblPATIENTID").Text);
            Assert.Equal(new[] { "C/1" }, Column(consults, 1));
            form.Close();
        }

        [Fact]
        public void ListsFollowUpsOfAConsultByTreatmentOrMedicine()
        {
            var form = OpenHistory();
            var followups = Ui.Get<DataGridView>(form, "dgvFOLLOWUP");
            // Clicking C/1's number lists its follow-ups: with the box unchecked only the
            // Treatment follow-up F/1 shows, and checking chkFM switches the list to the Medicine
            // follow-up F/2.
            ClickCell(form, "dgvCONSULT", 1, 0);
            Assert.Equal(new[] { "F/1" }, Column(followups, 1));
            Ui.Get<CheckBox>(form, "chkFM").Checked = true;
            Assert.Equal(new[] { "F/2" }, Column(followups, 1));
            Ui.Get<CheckBox>(form, "chkFM").Checked = false;
            // After the box has been checked and unchecked, a fresh click on C/1 is expected to
            // list both F/1 and F/2.
            ClickCell(form, "dgvCONSULT", 1, 0);
            Assert.Equal(new[] { "F/1", "F/2" }, Column(followups, 1));
            // Another patient found drops the earlier patient's follow-ups.
            Patient("P0002", "SITA", "9000000002", "1990-01-01", 1);
            Ui.Type(form, "txtSEARCH", "P0002");
            Ui.Get<CheckBox>(form, "chkFM").Checked = true;
            Assert.Empty(Column(followups, 1));
            form.Close();
        }

        [Fact]
        public void ShowsConsultAndFollowUpReports()
        {
            var form = OpenHistory();
            // The header click comes first and must pass without an error. Column 5 of row 0 then
            // shows C/1's consult report, with its medicine and treatment lines.
            ClickCell(form, "dgvCONSULT", 5, -1);
            ClickCell(form, "dgvCONSULT", 5, 0);
            string text = Viewer(form);
            Assert.Contains("REPORT CONSULTREPORT.rpt", text);
            Assert.Contains("C/1 | P0001", text);
            Assert.Contains("TRIPHALA | AFTER FOOD", text);
            Assert.Contains("ABHYANGA | 7", text);
            ClickCell(form, "dgvCONSULT", 1, 0);
            Ui.Get<CheckBox>(form, "chkFM").Checked = true;
            // The follow-up grid works the same way; with chkFM checked, row 0 is F/2, whose
            // medicine line and the diet from its consult must appear.
            ClickCell(form, "dgvFOLLOWUP", 5, -1);
            ClickCell(form, "dgvFOLLOWUP", 5, 0);
            text = Viewer(form);
            Assert.Contains("REPORT FOLLOWUPREPORT.rpt", text);
            Assert.Contains("ASHWAGANDHA | AFTER FOOD", text);
            Assert.Contains("NO SPICE", text);
            form.Close();
        }

        [Fact]
        public void PrintsTheMedicineSlipToThePrintFolder()
        {
            var form = OpenHistory();
            string folder = Path.Combine(RunFolder.Path, "PRINTS");
            // The print folder is emptied first so Single finds only the file written by this
            // click.
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            // Column 6 prints the medicine slip, which holds MEDICINE lines only, so the ABHYANGA
            // treatment line must not be on it.
            ClickCell(form, "dgvCONSULT", 6, 0);
            string slip = File.ReadAllText(Directory.GetFiles(folder).Single());
            Assert.Contains("REPORT CONSULTMEDICINEREPORT.rpt", slip);
            Assert.Contains("TRIPHALA | AFTER FOOD", slip);
            Assert.Contains("RAMA DEVI", slip);
            Assert.DoesNotContain("ABHYANGA", slip);
            form.Close();
        }

        [Fact]
        public void ShowsTheAttachedImages()
        {
            var form = OpenHistory();
            // Column 7 shows C/1's images under the "Consult No. :" caption.
            ClickCell(form, "dgvCONSULT", 7, 0);
            string text = Viewer(form);
            Assert.Contains("REPORT PATEINTDOC.rpt", text);
            Assert.Contains("TYPETEXT = Consult No. :", text);
            Assert.Contains("(1 rows)", text);
            Assert.Contains("C/1 | Consult", text);
            form.Close();
        }

        static PATEINTDOBREPORT OpenDob(int marchPatients)
        {
            TestDb.Reset();
            Ui.Clear();
            for (int i = 1; i <= marchPatients; i++)
            {
                // The day is i % 28 + 1, written without padding: i = 1 gives 1985-03-2, i = 2
                // gives 1985-03-3, and i = 28 wraps to 1985-03-1. Fifty-two patients therefore
                // fill days 2 to 28 and then 1 to 25.
                Patient("P" + i, "PATIENT " + i, "90000" + i, "1985-03-" + (i % 28 + 1), 1);
            }
            // Two outsiders: P100 is born in March but has DOBAct 0, and P101 is active but born
            // in April; neither may appear in a March list.
            Patient("P100", "NOT ACTIVE", "9100", "1970-03-02", 0);
            Patient("P101", "APRIL BORN", "9101", "1980-04-02", 1);
            return SignIn.Open(new PATEINTDOBREPORT());
        }

        static void ListMonth(Form form, string month)
        {
            Ui.Get<ComboBox>(form, "cmbMONTH").Text = month;
            Ui.Click(form, "btnGET");
        }

        [Fact]
        public void ListsPatientsBornInAMonthOrOnADay()
        {
            var form = OpenDob(2);
            var grid = Ui.Get<DataGridView>(form, "dgvPATIENTDOB");
            ListMonth(form, "March");
            // The names are sorted because the grid's row order is not part of what is checked.
            Assert.Equal(new[] { "PATIENT 1", "PATIENT 2" }, Column(grid, 1).OrderBy(n => n));
            // An empty month must leave the previous two rows in place.
            ListMonth(form, "");
            Assert.Equal(2, grid.Rows.Count);
            Ui.Get<RadioButton>(form, "rbtnDaily").Checked = true;
            Ui.Get<DateTimePicker>(form, "dateDAILY").Value = new DateTime(2026, 3, 2);
            // The daily pick is 2 March 2026, yet PATIENT 1 (born 2 March 1985) is found, so only
            // month and day are compared and the year is ignored.
            Ui.Click(form, "btnGET");
            Assert.Equal(new[] { "PATIENT 1" }, Column(grid, 1));
            // The month list is read the same under a culture with other month names.
            Ui.Get<RadioButton>(form, "rbtnMonthly").Checked = true;
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // Under de-DE the month names differ, but "March" must still list both patients and
            // raise no message.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try { ListMonth(form, "March"); }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
            Assert.Equal(2, grid.Rows.Count);
            Assert.Empty(Ui.Messages);
            form.Close();
        }

        [Fact]
        public void ExportsTheListToAnXlsx()
        {
            var form = OpenDob(2);
            string folder = Path.Combine(RunFolder.Path, "EXPORTS");
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            ListMonth(form, "March");
            Ui.Click(form, "btnEXPORTTOEXCEL");
            using (var book = new ExcelPackage(new FileInfo(Path.Combine(folder, "Book1.xlsx"))))
            {
                var sheet = book.Workbook.Worksheets[1];
                // Expected layout: row 2 holds the firm merged over A to D, row 3 the title, row 5
                // the headings and rows 6 to 7 the data. DOB is day first, so 1985-03-02 reads
                // 02/03/1985.
                Assert.Equal(Firm, sheet.Cells["A2"].Text);
                Assert.True(sheet.Cells["A2:D2"].Merge);
                Assert.Equal("DOB REPORT", sheet.Cells["A3"].Text);
                Assert.Equal(new[] { "Patient Id", "Patient Name", "Mobile No.", "DOB" }, Enumerable.Range(1, 4).Select(c => sheet.Cells[5, c].Text));
                // The two data rows are joined by commas and sorted, so the order they were
                // written in does not matter.
                var rows = Enumerable.Range(6, 2).Select(r => string.Join(",", Enumerable.Range(1, 4).Select(c => sheet.Cells[r, c].Text))).OrderBy(s => s);
                Assert.Equal(new[] { "P1,PATIENT 1,900001,02/03/1985", "P2,PATIENT 2,900002,03/03/1985" }, rows);
                // An empty row 8 shows that no more than the two listed patients were written.
                Assert.Equal("", sheet.Cells[8, 1].Text);
            }
            Assert.Empty(Ui.Messages);
            form.Close();
        }

        [Fact]
        public void PrintPreviewShowsThePages()
        {
            // Fifty-two March patients are meant to fill more than one printed page.
            var form = OpenDob(52);
            ListMonth(form, "March");
            int pages = 0;
            Ui.Get<PrintDocument>(form, "printPDOB").PrintPage += delegate { pages++; };
            var preview = Ui.Get<PrintPreviewDialog>(form, "printPreviewPDOB");
            int ticks = 0;
            // The click returns only once the preview is closed, so this timer closes it after the
            // first page is counted, or after 100 ticks of 100 ms (about ten seconds) if no page
            // comes.
            var close = new Timer { Interval = 100 };
            close.Tick += delegate { if (pages > 0 || ++ticks > 100) { close.Stop(); preview.Close(); } };
            close.Start();
            Ui.Click(form, "btnPRINTPREVIEW");
            // Fifty-two rows must print as exactly two pages.
            Assert.Equal(2, pages);
            Assert.Empty(Ui.Messages);
            form.Close();
        }
    }
}
