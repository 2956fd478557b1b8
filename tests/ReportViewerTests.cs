/*
 * Checks four report forms by what their viewer shows. Each test resets the database, inserts
 * rows, passes filters to the form's data method and opens it through Shown. It then asserts on
 * the parameters, row counts and rows in the viewer's text. The static released flag is set by
 * Shown and read straight after each call, before the next Shown resets it.
 */
using System.ComponentModel;
using System.Windows.Forms;
using CLINICAL_AYURVEDA.REPORT;
using CrystalDecisions.Windows.Forms;
using Xunit;

namespace CLINICAL_AYURVEDA.Tests
{
    public class ReportViewerTests
    {
        /// <summary>
        /// The firm and session of SignIn, written into the inserted rows and passed to the forms
        /// so the two match.
        /// </summary>
        const string F = SignIn.Firm, S = SignIn.Session;

        // Whether closing the form last shown by Shown disposed the report its viewer showed.
        static bool released;

        // Shows the form (its Load builds the report) and returns what its viewer shows.
        static string Shown(Form form)
        {
            form.Show();
            Application.DoEvents();
            var viewer = Ui.Get<CrystalReportViewer>(form, "crystalReportViewer1");
            // Read before closing, while the viewer still holds the report.
            string text = viewer.Controls[0].Text;
            released = false;
            // Only a form whose viewer got a report source is watched; otherwise released stays
            // false.
            if (viewer.ReportSource != null) ((Component)viewer.ReportSource).Disposed += delegate { released = true; };
            // Closing the form is what must dispose the report for released to become true.
            form.Close();
            return text;
        }

        static ComboBox Combo(string text)
        {
            // A ComboBox that is never placed on a form and carries only its Text, for methods
            // that take their filters as combos.
            return new ComboBox { Text = text };
        }

        static void Bill(string name, string date, string type, string status = "COMPLETED")
        {
            // Every row is bill 1 with quantity 2, taxable 100.00, non-taxable 0.00, GST 12.00 and
            // amount 112.00, which is the row text asserted below.
            TestDb.Exec("insert into TELRONO_BILL(BILLNO,BILLDATE,PARTICULARNAME,QUANTITY,TAXABLEAMT,NONTAXAMT,GST,AMOUNT,PARTICULARTYPE,TRANSACTIONTYPE,STATUS,SESSION,FIRM) values('1',@d,@n,'2','100.00','0.00','12.00','112.00','MEDICINE',@t,@s,@ss,@f)",
                "@d", date, "@n", name, "@t", type, "@s", status, "@ss", S, "@f", F);
        }

        [Fact]
        public void ProductSalePurchaseListsTheRangeOfEachKind()
        {
            TestDb.Reset();
            Ui.Clear();
            // Five bills: the 2 and 3 April sales, the 3 April purchase, a cancelled 4 April bill,
            // and a sale on 1 May that lies outside the April range used below.
            Bill("ASHWAGANDHA", "2024-04-02", "BILL");
            Bill("BRAHMI", "2024-04-03", "PURCHASE");
            Bill("TRIPHALA", "2024-04-03", "BILL");
            Bill("BRAHMI", "2024-04-04", "BILL", "CANCELLED");
            Bill("ASHWAGANDHA", "2024-05-01", "BILL");
            foreach (var kind in new[] { "SALE", "PURCHASE", "BOTH" })
            {
                var form = new PRODUCTSALEPURCHASEFORM();
                // Dates go in as dd/MM/yyyy text, while the rows store them as yyyy-MM-dd.
                form.SPDATA(Combo("A"), Combo("M"), "01/04/2024", "30/04/2024", Combo(kind), S, F);
                string text = Shown(form);
                Assert.Contains("PARAMETER FIRM = " + F, text);
                Assert.Contains("FROM 01/04/2024 TO 30/04/2024", text);
                // The ASHWAGANDHA sale must show for SALE and BOTH; BRAHMI, the purchase, must
                // show for PURCHASE and BOTH. BOTH must hold two rows and each single kind one.
                Assert.Equal(kind != "PURCHASE", text.Contains("ASHWAGANDHA | 2 | 100.00 | 0.00 | 12.00 | 112.00"));
                Assert.Equal(kind != "SALE", text.Contains("BRAHMI | 2 |"));
                Assert.Contains(kind == "BOTH" ? "(2 rows)" : "(1 rows)", text);
                Assert.True(released);
            }
            var none = new PRODUCTSALEPURCHASEFORM();
            // Empty filters and a January 2023 range with no bills; the viewer must then show
            // nothing at all.
            none.SPDATA(Combo(""), Combo(""), "01/01/2023", "31/01/2023", Combo("SALE"), S, F);
            Assert.Equal("", Shown(none));
            // No message was recorded at any point of the test.
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void DebtorCreditorListsSuppliersAndPatientsWithOpeningBalances()
        {
            TestDb.Reset();
            Ui.Clear();
            TestDb.Exec("insert into TELRONO_ENTITY values('HERB SUPPLY')");
            TestDb.Exec("insert into TELRONO_PATEINT(PateintId,PateintName,MobileNo) values('P1','RAMA','9000000001')");
            foreach (var p in new[] { "S1", "P1" })
            {
                // Both the supplier S1 and the patient P1 get an opening balance of DR 50.00.
                TestDb.Exec("insert into TELRONO_POPNBAL values(@p,@f,@s,'DR','50.00','0.00')", "@p", p, "@f", F, "@s", S);
            }
            // Supplier bills 7 (5 April) and 8 (5 June), and patient bills 9 and 10, where only 9
            // has RECONSTATUS 'N'.
            TestDb.Exec("insert into TELRONO_BILL(BILLNO,BILLDATE,PVID,PVNAME,AMOUNT,DR,CR,STATUS,RECONSTATUS,TRANSACTIONTYPE,SESSION,FIRM) values"
                + "('7','2024-04-05','S1','HERB SUPPLY','300.00','0.00','300.00','COMPLETED','N','ASPURCHASE',@s,@f),"
                + "('8','2024-06-05','S1','HERB SUPPLY','40.00','0.00','40.00','COMPLETED','N','AS',@s,@f),"
                + "('9','2024-04-06','P1','RAMA','80.00','80.00','0.00','COMPLETED','N','ARBILL',@s,@f),"
                + "('10','2024-04-07','P1','RAMA','30.00','30.00','0.00','COMPLETED','Y','ARBILL',@s,@f)", "@s", S, "@f", F);

            var creditor = new DEBTORCREDITOROUTSTANDINGREPORTFORM();
            // April range: of S1's bills only 7 falls inside, so one row with the supplier's
            // opening balance is expected.
            creditor.DATA("CREDITOR", "WD", "01/04/2024", "30/04/2024", Combo("All"), F, S);
            string text = Shown(creditor);
            Assert.Contains("PARAMETER HEADER = PENDING PAYMENT FROM 01/04/2024 TO 30/04/2024", text);
            Assert.Contains("(1 rows)", text);
            Assert.Contains("300.00 | 05/04/2024 00:00:00 | COMPLETED | ASPURCHASE", text);
            Assert.Contains("| HERB SUPPLY | DR | 50.00 | 0.00", text);

            var debtor = new DEBTORCREDITOROUTSTANDINGREPORTFORM();
            // No dates are given, and the header then carries no range. Bill 9 is expected as the
            // one row and bill 10, marked 'Y', is not.
            debtor.DATA("DEBTOR", "", "", "", Combo("N"), F, S);
            text = Shown(debtor);
            Assert.Contains("PARAMETER HEADER = PENDING PAYMENT", text);
            Assert.Contains("(1 rows)", text);
            Assert.Contains("| 9 | RAMA | 9000000001 | DR | 50.00 | 0.00", text);
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void ConsultAndFollowupCarryMedicineAndTreatmentSubreports()
        {
            TestDb.Reset();
            Ui.Clear();
            TestDb.Exec("insert into TELRONO_PATEINT(PateintId,PateintName,MobileNo,Age) values('P1','RAMA','9000000001','40')");
            // C1 is a Consult with no diet or treatment; C2 is a Followup with both.
            TestDb.Exec("insert into TELRONO_CONSULTID(ConsultNo,CPateintId,ConsultDate,CComplaint,CDiet,CTreatmentName,CType,Firm,Session) values"
                + "('C1','P1','2024-04-01','COUGH',NULL,NULL,'Consult',@f,@s),('C2','P1','2024-04-08','LESS COUGH','WARM FOOD','BASTI','Followup',@f,@s)", "@f", F, "@s", S);
            foreach (var c in new[] { "C1", "C2" })
            {
                // Each consult gets one MEDICINE and one TREATMENT row whose names end in its own
                // id, so each subreport shows it read only its consult's rows.
                TestDb.Exec("insert into TELRONO_PATEINTTEMT(TEMTCID,TEMTTYPE,MEDNAME,MEDIAD,MEDIAT,MEDSPECI,TMTNAME,TMTDAYS,TMTCOST,TMTAMOUNT,TEMTFIRM) values"
                    + "(@c,'MEDICINE',@m,'1-0-1','AFTER FOOD','WITH WATER',NULL,NULL,NULL,NULL,@f),(@c,'TREATMENT',NULL,NULL,NULL,NULL,@t,'7','100','700',@f)",
                    "@c", c, "@m", "SITOPALADI " + c, "@t", "NASYA " + c, "@f", F);
            }
            foreach (var c in new[] { "C1", "C2" })
            {
                var form = new CONSULTFORM();
                // The type passed follows the consult's CType, and decides whether CONSULTREPORT
                // or FOLLOWUPREPORT is shown.
                form.CONSULTDATA(c, "P1", S, F, c == "C1" ? "Consult" : "Followup");
                string text = Shown(form);
                Assert.Contains(c == "C1" ? "REPORT CONSULTREPORT.rpt" : "REPORT FOLLOWUPREPORT.rpt", text);
                Assert.True(released);
                Assert.Contains("PARAMETER ORGANIZATION = " + F, text);
                Assert.Contains("(2 rows)", text);
                Assert.Contains(c == "C1" ? "| COUGH |" : "| LESS COUGH | WARM FOOD |", text);
                // Carriage returns are stripped so the multi-line match holds for either line
                // ending. Subreport 0 must carry the medicine columns, with MEDIAD shown under
                // MEDIAD1.
                Assert.Contains("SUBREPORT 0\nTABLE TELRONO_PATEINTTEMT (1 rows)\nMEDNAME | MEDIAD1 | MEDIAT | MEDSPECI\nSITOPALADI " + c + " | 1-0-1 | AFTER FOOD | WITH WATER", text.Replace("\r", ""));
                // Subreport 1 must carry the treatment columns: 7 days at 100 for an amount of
                // 700.
                Assert.Contains("SUBREPORT 1\nTABLE TELRONO_PATEINTTEMT (1 rows)\nTMTNAME | TMTDAYS | TMTCOST | TMTAMOUNT\nNASYA " + c + " | 7 | 100 | 700", text.Replace("\r", ""));
            }
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void CourierDetailListsCourierOrdersOfTheRange()
        {
            TestDb.Reset();
            Ui.Clear();
            TestDb.Exec("insert into TELRONO_PATEINT(PateintId,PateintName,MobileNo) values('P1','RAMA','9000000001')");
            // Only O1 is both a COURIER order and booked in April; O2 went by HAND and O3 is in
            // May.
            TestDb.Exec("insert into TELRONO_ORDER(OrderId,PateintId,BookedDate,Amount,Barcode,POSTBY) values"
                + "('O1','P1','2024-04-02','450.00','EX1','COURIER'),('O2','P1','2024-04-03','90.00','EX2','HAND'),('O3','P1','2024-05-02','60.00','EX3','COURIER')");
            var form = new COURIERDETAIL();
            form.DATA("01/04/2024", "30/04/2024", F);
            string text = Shown(form);
            Assert.Contains("PARAMETER HEADER = COURIER WISE ORDER BOOKED FROM DATE 01/04/2024 TO 30/04/2024", text);
            Assert.Contains("PARAMETER ORGANIZATION = " + F, text);
            Assert.Contains("(1 rows)", text);
            Assert.Contains("| O1 | EX1 |", text);
            Assert.True(released);

            var none = new COURIERDETAIL();
            none.DATA("01/01/2023", "31/01/2023", F);
            // With no orders in range, this form still shows its table with zero rows rather than
            // empty text.
            Assert.Contains("(0 rows)", Shown(none));
            Assert.Empty(Ui.Messages);
        }
    }
}
