/*
 * Checks the REPRINTBILLAR form: the bill or receipt numbers it lists for a day, the summary row
 * of a chosen number, the report files its print button writes, and the preview its show button
 * opens. Open builds one fixed day's data and opens the form owned by a signed-in LOGIN, on 2
 * April 2024. Choose picks a radio button and then the first listed number, in that order, because
 * the list is filled after the choice of kind.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CLINICAL_AYURVEDA.REPORT;
using CrystalDecisions.Windows.Forms;
using Xunit;

namespace CLINICAL_AYURVEDA.Tests
{
    public class ReprintBillArTests
    {
        const string F = SignIn.Firm, S = SignIn.Session;

        // Bill 5 of 2 April 2024 as GENERATEBILL saves it (two lines, paid in cash), a cancelled
        // bill 6, AR receipt R1 of the same day with its settlement, and the header/footer row;
        // then REPRINTBILLAR opened as the menu opens it, on that day.
        static REPRINTBILLAR Open()
        {
            TestDb.Reset();
            Ui.Clear();
            TestDb.Exec("insert into TELRONO_PATEINT(PateintId,PateintName,MobileNo,Address) values('P1','RAMA','9000000001','MAIN ROAD')");
            TestDb.Exec("insert into TELRONO_PRODUCTMASTER(PRODUCTNAME,PARTICULARTYPE) values('ASHWAGANDHA','MEDICINE'),('NASYA','TREATMENT')");
            TestDb.Exec("insert into TELRONO_HEADERFOOTER values('SHANTI AYURVEDA, MAIN ROAD','GET WELL SOON','LOGO.jpg',1,'DR. VAIDYA')");
            // Bill 5's two lines come to 100.00 + 68.00 = 168.00, the amount its summary and cash
            // settlement carry. Bill 6 is cancelled, and the AR row links bill 4 to receipt R1
            // with CR 40.00.
            TestDb.Exec("insert into TELRONO_BILL(BILLNO,ARRECEIPTNO,BILLDATE,PVID,PVTYPE,PVNAME,SNO,PARTICULARNAME,QUANTITY,PRICE,AMOUNT,PARTICULARTYPE,DR,CR,STATUS,TRANSACTIONTYPE,SESSION,FIRM) values"
                + "('5',NULL,'2024-04-02','P1','P','RAMA',1,'ASHWAGANDHA','2','50.00','100.00','MEDICINE',NULL,NULL,'COMPLETED','BILL',@s,@f),"
                + "('5',NULL,'2024-04-02','P1','P','RAMA',2,'NASYA','1','68.00','68.00','TREATMENT',NULL,NULL,'COMPLETED','BILL',@s,@f),"
                + "('6',NULL,'2024-04-02','P1','P','RAMA',1,'NASYA','1','68.00','68.00','TREATMENT',NULL,NULL,'CANCELLED','BILL',@s,@f),"
                + "('4','R1','2024-04-02','P1','P','RAMA',NULL,NULL,NULL,NULL,'40.00',NULL,'0.00','40.00','COMPLETED','AR',@s,@f)", "@s", S, "@f", F);
            // Bill 5 was settled in CASH for 168.00 and receipt R1 by UPI for 40.00.
            TestDb.Exec("insert into TELRONO_SETTBILLMASTER(SETTFORM,SETTBILLNO,SETTBILLPVID,SETTBILLDATE,SETTBILLMODE,SETTBILLAMOUNT,SETTBILLSTATUS,SESSION,FIRM) values"
                + "('BILL','5','P1','2024-04-02','CASH','168.00','COMPLETED',@s,@f),('AR SETTLEMENT','R1','P1','2024-04-02','UPI','40.00','COMPLETED',@s,@f)", "@s", S, "@f", F);
            var form = SignIn.Open(new REPRINTBILLAR());
            // The date is set after the form is shown, and DoEvents lets the form refill its
            // number list for that day.
            Ui.Get<DateTimePicker>(form, "dateSELECT").Value = new DateTime(2024, 4, 2);
            Application.DoEvents();
            return form;
        }

        static string[] Numbers(REPRINTBILLAR form)
        {
            var combo = Ui.Get<ComboBox>(form, "cmbBILLNO");
            // Items are compared by their displayed text, whatever their item type.
            return combo.Items.Cast<object>().Select(combo.GetItemText).ToArray();
        }

        static void Choose(REPRINTBILLAR form, string kind)
        {
            Ui.Get<RadioButton>(form, kind).Checked = true;
            Application.DoEvents();
            // Picking index 0 needs a non-empty list, which this day's data gives for both kinds.
            Ui.Get<ComboBox>(form, "cmbBILLNO").SelectedIndex = 0;
            Application.DoEvents();
        }

        [Fact]
        public void ListsTheDaysBillOrReceiptNumbers()
        {
            var form = Open();
            // Only bill 5 is listed; cancelled bill 6 and the AR row are not.
            Assert.Equal(new[] { "5" }, Numbers(form));
            Ui.Get<RadioButton>(form, "rbtnAR").Checked = true;
            Assert.Equal(new[] { "R1" }, Numbers(form));
            Ui.Get<DateTimePicker>(form, "dateSELECT").Value = new DateTime(2024, 4, 3);
            // 3 April has no bill or receipt, so the list empties without any message.
            Assert.Empty(Numbers(form));
            Assert.Empty(Ui.Messages);
            form.Close();
        }

        [Fact]
        public void ChoosingANumberShowsItsSummary()
        {
            var form = Open();
            Choose(form, "rbtnBILL");
            var row = Ui.Get<DataGridView>(form, "dgvBILL").Rows[0];
            // Customer id, type, total 168.0 (100 + 68) as a double, and status.
            Assert.Equal(new object[] { "P1", "P", 168.0, "COMPLETED" }, row.Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray());
            Choose(form, "rbtnAR");
            Assert.Equal(40.0, Ui.Get<DataGridView>(form, "dgvBILL").Rows[0].Cells[2].Value);
            form.Close();
        }

        [Fact]
        public void PrintWritesTheBillAndTheReceiptToThePrintFolder()
        {
            // The folder is cleared first so Single below finds exactly one file per report.
            string prints = Path.Combine(RunFolder.Path, "PRINTS");
            if (Directory.Exists(prints))
            {
                Directory.Delete(prints, true);
            }
            var form = Open();
            Choose(form, "rbtnBILL");
            Ui.Click(form, "btnPRINT");
            Choose(form, "rbtnAR");
            Ui.Click(form, "btnPRINT");
            Assert.Empty(Ui.Messages);
            // The bill file is named after its report, GA4-B1, followed by an underscore and more
            // text.
            string bill = File.ReadAllText(Directory.GetFiles(prints, "GA4-B1_*").Single());
            Assert.Contains("PARAMETER BILLHEADER = SHANTI AYURVEDA, MAIN ROAD\nPARAMETER BILLFOOTER = GET WELL SOON", bill);
            Assert.Contains("PARAMETER PRINTIMAGE = True\nPARAMETER DOCTORNAME = DR. VAIDYA", bill);
            Assert.Contains("(2 rows)", bill);
            Assert.Contains("| ASHWAGANDHA |", bill);
            // The bill's subreport holds its one settlement row, CASH 168.00.
            Assert.Contains("SUBREPORT 0\nTABLE TELRONO_SETTBILLMASTER (1 rows)\nSETTBILLMODE | SETTBILLAMOUNT\nCASH | 168.00", bill);
            string receipt = File.ReadAllText(Directory.GetFiles(prints, "GA5-AR1_*").Single());
            Assert.Contains("PARAMETER Header = " + F, receipt);
            // The receipt row carries bill number 4, receipt R1, the day and the patient.
            Assert.Contains("4 | R1 | 02/04/2024 00:00:00 | P1 |", receipt);
            Assert.Contains("UPI | 40.00", receipt);
            form.Close();
        }

        [Fact]
        public void ShowOpensThePreviewOfEach()
        {
            var form = Open();
            foreach (var kind in new[] { "rbtnBILL", "rbtnAR" })
            {
                Choose(form, kind);
                Ui.Click(form, "btnSHOW");
                // The form opened last is taken as the preview the click opened.
                Form preview = Application.OpenForms.Cast<Form>().Last();
                // The bill kind must open REPRINTBILLFORM and the receipt kind REPRINTARFORM.
                Assert.IsType(kind == "rbtnBILL" ? typeof(REPRINTBILLFORM) : typeof(REPRINTARFORM), preview);
                string text = Ui.Get<CrystalReportViewer>(preview, "crystalReportViewer1").Controls[0].Text;
                Assert.Contains(kind == "rbtnBILL" ? "REPORT GA4-B1.rpt" : "REPORT GA5-AR1.rpt", text);
                Assert.Contains("PARAMETER DOCTORNAME = DR. VAIDYA", text);
                Assert.Contains(kind == "rbtnBILL" ? "CASH | 168.00" : "UPI | 40.00", text);
                // A local flag, since preview forms do not go through Shown; the handler is
                // attached before closing so it sees the dispose.
                bool released = false;
                ((Component)Ui.Get<CrystalReportViewer>(preview, "crystalReportViewer1").ReportSource).Disposed += delegate { released = true; };
                preview.Close();
                // Closing the preview must dispose its report source.
                Assert.True(released);
            }
            Assert.Empty(Ui.Messages);
            form.Close();
        }
    }
}
