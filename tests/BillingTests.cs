/*
 * Drives the billing form through its named controls, as a desk user would, and checks what it
 * shows, what it writes to the database and what lands in the print folder. Open resets the
 * tables, seeds two particulars with their tax codes, two settlement modes, a round-off row and
 * one patient, then signs in and returns the form. Every test starts there, so bill 1 and visitor
 * 1 are the first numbers handed out. Line, Settle and Help fill a combo and a text box and press
 * a button, or pick the first row of the search form. Q flattens query results so that a whole set
 * of rows can be compared as one string.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CLINICAL_AYURVEDA.Tests
{
    public class BillingTests
    {
        // Particulars and their tax codes: TRIPHALA 100 less 10%, 12% split on the discounted
        // value, added on top; ABHYANGA 590 with 18% split on the value, inside the price.
        static GENERATEBILL Open(string more = "")
        {
            // Reset and Clear come first in every test, so tables are empty and Ui.Messages holds
            // only what this test raises; the check that one mistake gives exactly one message
            // relies on that.
            TestDb.Reset();
            Ui.Clear();
            // The last product column is the stock that a save reduces: TRIPHALA 50 and ABHYANGA
            // 20 become 48 and 19 after a bill for 2 and 1. The statements in more run in the same
            // batch, after these rows.
            TestDb.Exec("insert into TELRONO_PRODUCTMASTER values ('TRIPHALA','MEDICINE',120,100,10,'G12E',50),('ABHYANGA','TREATMENT',590,590,0,'G18I',20);" +
                "insert into TELRONO_TAXCODE values ('G12E',12,6,6,0,'Percentage','On Tax','On Discounted Value','Extra','T-Taxable'),('G18I',18,9,9,0,'Percentage','On Tax','On Value','Inclusive','T-Taxable');" +
                "insert into TELRONO_SETTLEMENTMASTER values ('CASH'),('UPI'); insert into TELRONO_ROUNDOFF values (1,1,'','');" +
                "insert into TELRONO_PATEINT(PateintId,PateintName,MobileNo,Type) values ('P1','RAM','9000000001','Patient');" + more);
            var form = new GENERATEBILL();
            // The "ADMIN" user given here is the MUID that the modify test expects on the updated
            // receivable row.
            form.DATA("ADMIN", "", "Admin");
            return SignIn.Open(form);
        }

        static void Line(GENERATEBILL form, string particular, string qty)
        {
            Ui.Get<ComboBox>(form, "cmbPARTICULAR").Text = particular;
            Ui.Type(form, "txtQUANTITY", qty);
            Ui.Click(form, "btnADD");
        }

        static void Settle(GENERATEBILL form, string mode, string amount)
        {
            Ui.Get<ComboBox>(form, "cmbSETTMODE").Text = mode;
            Ui.Type(form, "txtSETTAMOUNT", amount);
            Ui.Click(form, "btnSETTADD");
        }

        // Opens the help of a picture box and double-clicks the first row listed.
        static void Help(GENERATEBILL form, string pb)
        {
            // The handler is named by pb plus "_Click"; Single fails the test unless exactly one
            // search form is open afterwards.
            Ui.Fire(form, pb + "_Click");
            var search = Application.OpenForms.OfType<SEARCHFORM>().Single();
            Ui.Call(search, "dgvSEARCH_CellDoubleClick", search, new DataGridViewCellEventArgs(0, 0));
            // DoEvents processes the messages queued by the double-click before the caller reads
            // the filled boxes.
            Application.DoEvents();
        }

        static string Text(GENERATEBILL form, string box)
        {
            return Ui.Get<TextBox>(form, box).Text;
        }

        // The rows a query reads, as "a|b c|d".
        static string Q(string sql)
        {
            // Values go through ToString, so each keeps the scale its column type gives, as in
            // 21.6 beside 292.00.
            return string.Join(" ", TestDb.Query(sql).Rows.Cast<System.Data.DataRow>().Select(r => string.Join("|", r.ItemArray)));
        }

        /// <summary>
        /// Saves bill 1 for P1 with the two seeded lines and CASH 500. The total is 792, so 292
        /// stays unpaid.
        /// </summary>
        static void SavePatientBill(GENERATEBILL form)
        {
            Help(form, "pbPVHELP");
            Line(form, "TRIPHALA", "2");
            Line(form, "ABHYANGA", "1");
            Settle(form, "CASH", "500");
            Ui.Answer = DialogResult.Yes;
            Ui.Click(form, "btnSAVE");
        }

        [Fact]
        public void NewPatientBillWritesLinesSettlementArStockSeriesAndPrints()
        {
            var form = Open();
            Help(form, "pbPVHELP");
            Assert.Equal("RAM", Text(form, "txtPVNAME"));
            // TRIPHALA is 2 × 100 = 200, less 10% = 180, taxed 12% = 21.60 (10.80 each half).
            // ABHYANGA's 590 holds 18% inside it: 500 + 90 (45 each half). So the taxable total is
            // 680, each half is 10.80 + 45 = 55.80, and IGST is 0.
            Line(form, "TRIPHALA", "2");
            Line(form, "ABHYANGA", "1");
            // 180 + 21.60 tax, and 500 + 90 tax: 791.60 rounds to 792.
            Assert.Equal(new[] { "3", "680.00", "55.80", "55.80", "0.00", "0.40", "792.00" },
                new[] { "txtTOTQTY", "txtTAXAMT", "txtSGST", "txtCGST", "txtIGST", "txtROUNDOFF", "txtGROSSAMOUNT" }.Select(b => Text(form, b)));
            // UPI 100 goes in and the content click on row 0 of the settlement grid takes it out
            // again. Only CASH 500 is left, so 792 - 500 = 292 stays unpaid and the settlement
            // table later holds just the CASH row.
            Settle(form, "UPI", "100");
            Ui.Call(form, "dgvSETTMODE_CellContentClick", form, new DataGridViewCellEventArgs(0, 0));
            Settle(form, "CASH", "500");
            Assert.Equal("292.00", Text(form, "txtREMAMT"));
            // Only print files that appear during this save count, since the folder may already
            // hold files from earlier runs.
            string prints = Path.Combine(RunFolder.Path, "PRINTS");
            var before = Directory.Exists(prints) ? Directory.GetFiles(prints) : new string[0];
            Ui.Answer = DialogResult.Yes;
            Ui.Click(form, "btnSAVE");

            Assert.Contains("BILL SAVED SUCCESSFULLY", Ui.Messages);
            // Both lines carry the bill's unpaid 292.00 and round-off 0.40. The receivable row
            // below is debited the 792 total and credited the 500 paid.
            Assert.Equal("TRIPHALA|2|20|180|21.6|292.00|0.40 ABHYANGA|1|0|500|90|292.00|0.40",
                Q("select PARTICULARNAME,QUANTITY,DISCAMT,TAXABLEAMT,GST,BALAMOUNT,ROUNDOFF from TELRONO_BILL where BILLNO='1' and TRANSACTIONTYPE='BILL' and PVID='P1' order by SNO"));
            Assert.Equal("792.00|500", Q("select DR,CR from TELRONO_BILL where ARRECEIPTNO='1' and TRANSACTIONTYPE='ARBILL' and STATUS='COMPLETED'"));
            Assert.Equal("CASH|500.00", Q("select SETTBILLMODE,SETTBILLAMOUNT from TELRONO_SETTBILLMASTER where SETTBILLNO='1' and SETTFORM='BILL'"));
            Assert.Equal("48.000 19.000", Q("select QOH from TELRONO_PRODUCTMASTER order by PRODUCTNAME desc"));
            // After a save the form moves on to the next bill number.
            Assert.Equal("2", Text(form, "txtBILLNO"));
            // Except(before).Single() requires that the save wrote exactly one new file.
            string print = File.ReadAllText(Directory.GetFiles(prints).Except(before).Single());
            Assert.Contains("GA4-B1.rpt", print);
            Assert.Contains("TRIPHALA", print);
            form.Close();
        }

        [Fact]
        public void NewVisitorBillKeepsVisitorOpeningBalanceAndBillUnderOneId()
        {
            var form = Open();
            Ui.Fire(form, "pbNEWPVID_Click");
            // In an empty series the new-visitor button offers id 1.
            Assert.Equal("1", Text(form, "txtPVID"));
            // Another desk takes visitor 1 before this bill is saved.
            TestDb.Exec("insert into TELRONO_BILLSERIES values ('VISITOR',@s,@f,1)", "@s", SignIn.Session, "@f", SignIn.Firm);
            // The series row written just above marks visitor 1 as used, so the save is expected
            // to take 2 rather than the id shown on screen.
            Ui.Type(form, "txtPVNAME", "SITA");
            Line(form, "ABHYANGA", "1");
            Settle(form, "CASH", "590");
            Ui.Answer = DialogResult.No;
            Ui.Click(form, "btnSAVE");

            Assert.Equal("2|SITA|Visitor", Q("select PateintId,PateintName,Type from TELRONO_PATEINT where Type='Visitor'"));
            // The patient row, every bill line, the settlement and the opening-balance row all
            // carry id 2, and the form then offers 3.
            Assert.Equal("2 2|2|" + SignIn.Firm + "|" + SignIn.Session, Q("select distinct PVID from TELRONO_BILL union all select SETTBILLPVID from TELRONO_SETTBILLMASTER") + "|" + Q("select OpnPCode,OpnFirm,OpnSession from TELRONO_POPNBAL"));
            Assert.Equal("3", Text(form, "txtPVID"));
            form.Close();
        }

        [Fact]
        public void ModifiedBillReplacesLinesMovesStockAgainAndUpdatesThenCancelsAr()
        {
            var form = Open();
            SavePatientBill(form);
            Ui.Answer = DialogResult.No;
            // pbBILLHELP loads saved bill 1 back into the form with both of its lines.
            Help(form, "pbBILLHELP");
            Assert.Equal("1", Text(form, "txtBILLNO"));
            Assert.Equal(2, Ui.Get<DataGridView>(form, "dgvITEM").Rows.Count);
            // Quantity 3 replaces the TRIPHALA line rather than adding a line: 300 less 10% = 270
            // taxable and 32.40 tax. Then 270 + 32.40 + 590 = 892.40 rounds to 892, and 892 - 500
            // leaves 392.
            Line(form, "TRIPHALA", "3");
            Ui.Click(form, "btnSAVE");

            Assert.Contains("BILL UPDATED SUCCESSFULLY", Ui.Messages);
            Assert.Equal("3|270", Q("select QUANTITY,TAXABLEAMT from TELRONO_BILL where BILLNO='1' and TRANSACTIONTYPE='BILL' and PARTICULARNAME='TRIPHALA'"));
            Assert.Equal(2L, TestDb.Scalar("select count(*) from TELRONO_BILL where BILLNO='1' and TRANSACTIONTYPE='BILL'"));
            // Stock reads 50 - 3 = 47, so the 2 taken by the first save do not stay taken along
            // with the new 3.
            Assert.Equal("47.000 19.000", Q("select QOH from TELRONO_PRODUCTMASTER order by PRODUCTNAME desc"));
            Assert.Equal("892.00|500|COMPLETED|ADMIN", Q("select DR,CR,STATUS,MUID from TELRONO_BILL where ARRECEIPTNO='1' and TRANSACTIONTYPE='ARBILL'"));
            // The bill's own unpaid balance is not counted again as a previous balance.
            Assert.Equal("0.00|392.00", Q("select distinct PREVBALAMOUNT,BALAMOUNT from TELRONO_BILL where BILLNO='1' and TRANSACTIONTYPE='BILL'"));

            // Settled in full: the receivable is cancelled.
            Help(form, "pbBILLHELP");
            // Paying the remaining 392 brings the remainder to 0, so the receivable is cancelled
            // and the bill has two settlement rows.
            Settle(form, "UPI", "392");
            Assert.Equal("0.00", Text(form, "txtREMAMT"));
            Ui.Click(form, "btnSAVE");
            Assert.Equal("CANCELLED", TestDb.Scalar("select STATUS from TELRONO_BILL where ARRECEIPTNO='1' and TRANSACTIONTYPE='ARBILL'"));
            Assert.Equal(2L, TestDb.Scalar("select count(*) from TELRONO_SETTBILLMASTER where SETTBILLNO='1'"));

            // A save that fails part way keeps the bill as it was, and writes no part of a new one.
            TestDb.Exec("update TELRONO_BILL set PREVBALAMOUNT='100.00' where BILLNO='1'");
            Help(form, "pbBILLHELP");
            Line(form, "TRIPHALA", "4");
            // Dropping the settlement table makes this save fail part way; the TRIPHALA line and
            // its stock must still read 3 and 47 afterwards.
            TestDb.Exec("drop table TELRONO_SETTBILLMASTER");
            Ui.Click(form, "btnSAVE");
            Assert.Equal("3|47.000", Q("select QUANTITY,QOH from TELRONO_BILL join TELRONO_PRODUCTMASTER on PRODUCTNAME=PARTICULARNAME where BILLNO='1' and PARTICULARNAME='TRIPHALA'"));
            Ui.Get<RadioButton>(form, "rbtnNEW").Checked = true;
            // A new bill shows 0.00 as the previous balance even though stored bill 1 now reads
            // 100.00 in PREVBALAMOUNT.
            Assert.Equal("0.00", Text(form, "txtPREVBALAMT"));
            // With the settlement table still gone, saving a second bill fails too, and no row of
            // bill 2 may be left behind.
            SavePatientBill(form);
            Assert.Equal(0L, TestDb.Scalar("select count(*) from TELRONO_BILL where BILLNO='2'"));
            form.Close();
        }

        [Fact]
        public void HarmlessMistakesGiveTheMessageAndSaveNothing()
        {
            var form = Open();
            Line(form, "TRIPHALA", "");
            Assert.Equal(0, Ui.Get<DataGridView>(form, "dgvITEM").Rows.Count);
            Assert.Single(Ui.Messages);
            Line(form, "TRIPHALA", "1");
            // With no patient chosen, the save is stopped with a tooltip titled EMPTY instead of a
            // message box.
            Ui.Click(form, "btnSAVE");
            Assert.Equal("EMPTY", Ui.Get<ToolTip>(form, "toolTip").ToolTipTitle);
            Help(form, "pbPVHELP");
            // Once a patient is picked, the content click on row 0 removes the only line, so the
            // save stops at the rule that a bill needs a particular.
            Ui.Call(form, "dgvITEM_CellContentClick", form, new DataGridViewCellEventArgs(0, 0));
            Ui.Click(form, "btnSAVE");
            Assert.Equal("MUST BE ONE PARTICULAR IN A BILL", Ui.Messages.Last());
            Assert.Equal(0L, TestDb.Scalar("select count(*) from TELRONO_BILL"));
            // No series row either, so a rejected save takes no number.
            Assert.Equal(0L, TestDb.Scalar("select count(*) from TELRONO_BILLSERIES"));
            form.Close();
        }

        [Fact]
        public void TaxBranchesOfTheLineCalculation()
        {
            // name: price, discount %, then VAT, VAT1, VAT2, CESSPER, CUMTYPE, TAXON, TAXON1, STAX, STRUCTAXTYPE.
            var cases = new[,]
            {
                { "VALUE EXTRA", "500", "10", "18,0,0,1,'Percentage','On Value','','Extra','T-Taxable'", "100|1000|1000|0|180|0|0|10" },
                { "VALUE INCL", "1180", "0", "18,0,0,0,'Percentage','On Value','','Inclusive','T-Taxable'", "0|1000|1000|0|180|0|0|0" },
                { "DISC EXTRA", "1000", "10", "12,0,0,0,'Percentage','On Discounted Value','','Extra','T-Taxable'", "100|900|900|0|108|0|0|0" },
                { "DISC INCL", "1000", "10", "18,0,0,2,'Percentage','On Discounted Value','','Inclusive','T-Taxable'", "100|750|750|0|135|0|0|15" },
                { "TAX VALUE EXTRA", "1000", "10", "18,9,9,0,'Percentage','On Tax','On Value','Extra','T-Taxable'", "100|1000|1000|0|180|90|90|0" },
                { "TAX DISC INCL", "125", "20", "18,9,9,0,'Percentage','On Tax','On Discounted Value','Inclusive','T-Taxable'", "25|84.74|84.74|0|15.26|7.63|7.63|0" },
                { "NON TAXABLE", "200", "0", "0,0,0,0,'Percentage','On Value','','Extra','N-NonTaxable'", "0|200|0|200|0|0|0|0" },
                { "VALUE INCL CESS", "1190", "0", "18,0,0,1,'Percentage','On Value','','Inclusive','T-Taxable'", "0|1000|1000|0|180|0|0|10" },
                { "AMOUNT RATE", "100", "0", "0,0,0,0,'Amount','On Value','','Extra','T-Taxable'", "0|0|0|0|0|0|0|0" },
                { "TAX DISC INCL CESS", "125", "20", "18,9,9,2,'Percentage','On Tax','On Discounted Value','Inclusive','T-Taxable'", "25|83.33|83.33|0|15|7.5|7.5|1.67" },
            };
            // Each case becomes a product priced at cases[i,1] with discount cases[i,2] and tax
            // code C0, C1 and so on. Its tax-code row takes the listed columns in order, and all
            // of it goes in through Open's extra statements.
            string more = "";
            for (int i = 0; i < cases.GetLength(0); i++)
            {
                more += "insert into TELRONO_PRODUCTMASTER values ('" + cases[i, 0] + "','MEDICINE'," + cases[i, 1] + "," + cases[i, 1] + "," + cases[i, 2] + ",'C" + i + "',0)"
                    + ";insert into TELRONO_TAXCODE values ('C" + i + "'," + cases[i, 3] + ");";
            }
            var form = Open(more);
            var grid = Ui.Get<DataGridView>(form, "dgvITEM");
            for (int i = 0; i < cases.GetLength(0); i++)
            {
                // Only the first case uses quantity 2: VALUE EXTRA makes 1000, discount 100.
                // Because it is On Value, tax 180 and cess 10 are reckoned on the full 1000.
                Line(form, cases[i, 0], i == 0 ? "2" : "1");
                var row = grid.Rows[grid.Rows.Count - 1];
                // DISC INCL: 1000 less 10% = 900, which holds 18% tax and 2% cess, so 900 / 1.20 =
                // 750, with 135 tax and 15 cess. TAX DISC INCL: 125 less 20% = 100, and 100 / 1.18
                // = 84.74 with 15.26 tax, split 7.63 each. VALUE INCL CESS: 1190 / 1.19 = 1000.
                // NON TAXABLE puts its 200 in the fourth field. The Amount rate type gives zeros
                // throughout.
                Assert.Equal(cases[i, 4], string.Join("|", new[] { 7, 8, 11, 12, 13, 15, 17, 19 }.Select(c => row.Cells[c].FormattedValue)));
            }
            // The same particular at the same price again replaces its line in a new bill.
            Line(form, "DISC EXTRA", "2");
            Assert.Equal(cases.GetLength(0), grid.Rows.Count);
            // DISC EXTRA is row 2. At quantity 2 it becomes 2000 less 200 = 1800, taxed 12% = 216,
            // and the row count stays at ten.
            Assert.Equal("2|200|1800|216", string.Join("|", new[] { 5, 7, 8, 13 }.Select(c => grid.Rows[2].Cells[c].FormattedValue)));
            form.Close();
        }
    }
}
