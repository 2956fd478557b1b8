/*
 * Shows a Crystal Reports view of medicine sales, purchases or both for a date range, an optional
 * product-name range, a session and a firm. A caller passes the filters through SPDATA before the
 * form is shown, and the Load handler turns them into one of six parameterised SELECTs on the bill
 * table. The handler fills a DataTable and binds it to a report file loaded from disk. It hands
 * the result to the viewer that the designer docks across the whole form. The filter fields are
 * the only state shared between the two methods, so SPDATA has to run before Load.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using System.Windows.Forms;
using System;
using System.Data;
using System.Data.SqlClient;
namespace CLINICAL_AYURVEDA.REPORT
{
    public partial class PRODUCTSALEPURCHASEFORM : Form
    {

        /// <summary>
        /// Connection owned by this form, built in the constructor; each adapter below runs on it
        /// and the finally block closes it after every load.
        /// </summary>
        SqlConnection con;
        SqlDataAdapter da;
        DataTable dt;
        /// <summary>
        /// The constructor uses this only to get a connection string; no queries run through it in
        /// this file.
        /// </summary>
        DataLAccess dlac = new DataLAccess();
        /// <summary>
        /// Passed to the report's SNO parameter; it is set at the start of each load, so its
        /// initial value is never shown.
        /// </summary>
        string sno = "";
        string header = "";
        /// <summary>
        /// Filter values copied in by SPDATA and read only by the Load handler; until SPDATA runs,
        /// each of them is null.
        /// </summary>
        string fromproduct, toproduct, fromdate, todate, reporttype, session,firm;
        public PRODUCTSALEPURCHASEFORM()
        {
            // CreateConnection is called before SqlCon's connection string is copied, and both
            // happen before InitializeComponent builds the viewer.
            dlac.CreateConnection();
            con = new SqlConnection(dlac.SqlCon.ConnectionString);
            InitializeComponent();

        }

        /// <summary>
        /// Must be called before the form loads, because Load reads every field set here. The combo
        /// boxes are read once, so later edits to them do not change the report.
        /// </summary>
        public void SPDATA(ComboBox frmprdct, ComboBox toprdct, string fdate, string tdate, ComboBox rpttype,string ssn="",string fm="")
        {
            // The Text property is copied, so an empty combo box gives an empty string; Load
            // treats that as "no product range".
            fromproduct = frmprdct.Text;
            toproduct = toprdct.Text;
            fromdate = fdate;
            todate = tdate;
            reporttype = rpttype.Text;
            // Session and firm default to empty strings when omitted, and they reach the SESSION
            // and FIRM filters unchanged.
            session = ssn;
            firm = fm;
        }



        /// <summary>
        /// Chooses one of three reports from reporttype and one of two queries from the product
        /// range. If data comes back, it binds that data, and shows nothing when the query returns
        /// no rows.
        /// </summary>
        private void PRODUCTSALEPURCHASEFORM_Load(object sender, EventArgs e)
        {
            // Any failure below, such as a date string Convert.ToDateTime cannot parse, a missing
            // report file or a null reporttype when SPDATA was skipped, ends in a message box
            // rather than a crash.
            try
            {
                sno = "Developed by TELRONO - +00-0000000000";
                // Equals here is ordinal and case-sensitive, so only "SALE" and "PURCHASE" exactly
                // pick those reports; any other text, including an empty one, falls through to the
                // combined report.
                if (reporttype.Equals("SALE"))
                {
                    // The header uses the raw date strings as passed in, not the parsed DateTime
                    // values, so the report shows the dates in the caller's own format.
                    header = "PARTICULAR SALE FROM " + fromdate + " TO " + todate;

                    // Leaving either end of the product range blank drops the product filter
                    // entirely; for example, from "A" with an empty "to" reports every product in
                    // the date range.
                    if (string.IsNullOrEmpty(fromproduct) || string.IsNullOrEmpty(toproduct))
                    {
                        // BETWEEN includes both end dates. STATUS<>@STATUS leaves out cancelled
                        // rows, and under SQL comparison rules it also leaves out rows whose
                        // STATUS is NULL.
                        string str = "select PARTICULARNAME,QUANTITY,TAXABLEAMT,NONTAXAMT,GST,AMOUNT from TELRONO_BILL where BILLDATE between @FROMDATE and @TODATE and PARTICULARTYPE=@PARTICULARTYPE and TRANSACTIONTYPE=@TRANSACTIONTYPE and STATUS<>@STATUS and SESSION=@SESSION and FIRM=@FIRM";
                        da = new SqlDataAdapter(str, con);
                        // Dates are parsed with the current culture before being sent, so the
                        // database compares real date values rather than text.
                        da.SelectCommand.Parameters.AddWithValue("@FROMDATE", Convert.ToDateTime(fromdate));
                        da.SelectCommand.Parameters.AddWithValue("@TODATE", Convert.ToDateTime(todate));
                        // Sales are the rows with PARTICULARTYPE MEDICINE and TRANSACTIONTYPE
                        // BILL; the purchase branches change only the transaction type.
                        da.SelectCommand.Parameters.AddWithValue("@PARTICULARTYPE", "MEDICINE");
                        da.SelectCommand.Parameters.AddWithValue("@TRANSACTIONTYPE", "BILL");
                        da.SelectCommand.Parameters.AddWithValue("@STATUS", "CANCELLED");
                        da.SelectCommand.Parameters.AddWithValue("@SESSION", session);
                        da.SelectCommand.Parameters.AddWithValue("@FIRM", firm);
                        dt = new DataTable();
                        // Fill opens the connection if it is closed and leaves it closed again
                        // afterwards, so no explicit Open is needed.
                        da.Fill(dt);
                        // With zero rows the viewer keeps no report source, and the user sees an
                        // empty viewer with no message.
                        if (dt.Rows.Count > 0)
                        {
                            ReportDocument reportdocument = new ReportDocument();
                            // The report stays open while the viewer shows it; closing the form releases it.
                            this.FormClosed += delegate { reportdocument.Close(); reportdocument.Dispose(); };
                            // The report file is read from a fixed absolute path; if it is
                            // missing, Load throws and the general catch shows the message.
                            reportdocument.Load(@"C:\CLINICALAYURVEDAREPORTS\PRODUCTSALEREPORT.rpt");
                            reportdocument.SetDataSource(dt);
                            // These names must match parameters defined in the .rpt file; firm is
                            // shown both in the filter and in the report.
                            reportdocument.SetParameterValue("FIRM", firm);
                            reportdocument.SetParameterValue("HEADER", header);
                            reportdocument.SetParameterValue("SNO", sno);
                            // Assigning ReportSource renders the report. The document stays alive
                            // until the FormClosed handler above disposes it.
                            crystalReportViewer1.ReportSource = reportdocument;
                        }
                    }
                    else
                    {
                        // The product bounds compare PARTICULARNAME as text under the database
                        // collation, and both ends are included. A "from" name that sorts after
                        // the "to" name returns no rows.
                        string str = "select PARTICULARNAME,QUANTITY,TAXABLEAMT,NONTAXAMT,GST,AMOUNT from TELRONO_BILL where PARTICULARNAME between @FROMPARTICULAR and @TOPARTICULAR and BILLDATE between @FROMDATE and @TODATE and PARTICULARTYPE=@PARTICULARTYPE and TRANSACTIONTYPE=@TRANSACTIONTYPE and STATUS<>@STATUS and SESSION=@SESSION and FIRM=@FIRM";
                        da = new SqlDataAdapter(str, con);
                        // The bounds are the combo box texts exactly as typed or selected, with no
                        // trimming or case change.
                        da.SelectCommand.Parameters.AddWithValue("@FROMPARTICULAR", fromproduct);
                        da.SelectCommand.Parameters.AddWithValue("@TOPARTICULAR", toproduct);
                        da.SelectCommand.Parameters.AddWithValue("@FROMDATE", Convert.ToDateTime(fromdate));
                        da.SelectCommand.Parameters.AddWithValue("@TODATE", Convert.ToDateTime(todate));
                        da.SelectCommand.Parameters.AddWithValue("@PARTICULARTYPE", "MEDICINE");
                        da.SelectCommand.Parameters.AddWithValue("@TRANSACTIONTYPE", "BILL");
                        da.SelectCommand.Parameters.AddWithValue("@STATUS", "CANCELLED");
                        da.SelectCommand.Parameters.AddWithValue("@SESSION", session);
                        da.SelectCommand.Parameters.AddWithValue("@FIRM", firm);
                        dt = new DataTable();
                        da.Fill(dt);
                        // The empty-result rule is the same as in the unbounded sale branch: no
                        // rows means no report.
                        if (dt.Rows.Count > 0)
                        {
                            ReportDocument reportdocument = new ReportDocument();
                            this.FormClosed += delegate { reportdocument.Close(); reportdocument.Dispose(); };
                            reportdocument.Load(@"C:\CLINICALAYURVEDAREPORTS\PRODUCTSALEREPORT.rpt");
                            reportdocument.SetDataSource(dt);
                            reportdocument.SetParameterValue("FIRM", firm);
                            reportdocument.SetParameterValue("HEADER", header);
                            reportdocument.SetParameterValue("SNO", sno);
                            crystalReportViewer1.ReportSource = reportdocument;
                        }
                    }
                }

                else if (reporttype.Equals("PURCHASE"))
                {
                    // Only the header wording and the transaction filter differ from the sale
                    // branch; the columns returned are identical.
                    header = "PARTICULAR PURCHASE FROM " + fromdate + " TO " + todate;
                    if (string.IsNullOrEmpty(fromproduct) || string.IsNullOrEmpty(toproduct))
                    {
                        string str = "select PARTICULARNAME,QUANTITY,TAXABLEAMT,NONTAXAMT,GST,AMOUNT from TELRONO_BILL where BILLDATE between @FROMDATE and @TODATE and PARTICULARTYPE=@PARTICULARTYPE and TRANSACTIONTYPE=@TRANSACTIONTYPE and STATUS<>@STATUS and SESSION=@SESSION and FIRM=@FIRM";
                        da = new SqlDataAdapter(str, con);
                        da.SelectCommand.Parameters.AddWithValue("@FROMDATE", Convert.ToDateTime(fromdate));
                        da.SelectCommand.Parameters.AddWithValue("@TODATE", Convert.ToDateTime(todate));
                        da.SelectCommand.Parameters.AddWithValue("@PARTICULARTYPE", "MEDICINE");
                        // Purchases are selected by TRANSACTIONTYPE PURCHASE, otherwise with the
                        // same MEDICINE, status, session and firm filters as sales.
                        da.SelectCommand.Parameters.AddWithValue("@TRANSACTIONTYPE", "PURCHASE");
                        da.SelectCommand.Parameters.AddWithValue("@STATUS", "CANCELLED");
                        da.SelectCommand.Parameters.AddWithValue("@SESSION", session);
                        da.SelectCommand.Parameters.AddWithValue("@FIRM", firm);
                        dt = new DataTable();
                        da.Fill(dt);
                        if (dt.Rows.Count > 0)
                        {
                            ReportDocument reportdocument = new ReportDocument();
                            this.FormClosed += delegate { reportdocument.Close(); reportdocument.Dispose(); };
                            // Purchase data uses its own report file, which expects the same six
                            // columns and the same three parameters as the sale report.
                            reportdocument.Load(@"C:\CLINICALAYURVEDAREPORTS\PRODUCTPURCHASEREPORT.rpt");
                            reportdocument.SetDataSource(dt);
                            reportdocument.SetParameterValue("FIRM", firm);
                            reportdocument.SetParameterValue("HEADER", header);
                            reportdocument.SetParameterValue("SNO", sno);
                            crystalReportViewer1.ReportSource = reportdocument;
                        }
                    }
                    else
                    {
                        // This is the product-bounded purchase query: the sale-branch range rules
                        // combined with the PURCHASE transaction type.
                        string str = "select PARTICULARNAME,QUANTITY,TAXABLEAMT,NONTAXAMT,GST,AMOUNT from TELRONO_BILL where PARTICULARNAME between @FROMPARTICULAR and @TOPARTICULAR and BILLDATE between @FROMDATE and @TODATE and PARTICULARTYPE=@PARTICULARTYPE and TRANSACTIONTYPE=@TRANSACTIONTYPE and STATUS<>@STATUS and SESSION=@SESSION and FIRM=@FIRM";
                        da = new SqlDataAdapter(str, con);
                        da.SelectCommand.Parameters.AddWithValue("@FROMPARTICULAR", fromproduct);
                        da.SelectCommand.Parameters.AddWithValue("@TOPARTICULAR", toproduct);
                        da.SelectCommand.Parameters.AddWithValue("@FROMDATE", Convert.ToDateTime(fromdate));
                        da.SelectCommand.Parameters.AddWithValue("@TODATE", Convert.ToDateTime(todate));
                        da.SelectCommand.Parameters.AddWithValue("@PARTICULARTYPE", "MEDICINE");
                        da.SelectCommand.Parameters.AddWithValue("@TRANSACTIONTYPE", "PURCHASE");
                        da.SelectCommand.Parameters.AddWithValue("@STATUS", "CANCELLED");
                        da.SelectCommand.Parameters.AddWithValue("@SESSION", session);
                        da.SelectCommand.Parameters.AddWithValue("@FIRM", firm);
                        dt = new DataTable();
                        da.Fill(dt);
                        if (dt.Rows.Count > 0)
                        {
                            ReportDocument reportdocument = new ReportDocument();
                            this.FormClosed += delegate { reportdocument.Close(); reportdocument.Dispose(); };
                            // Each load that finds rows registers one more FormClosed handler, so
                            // every report document created is closed when the form closes.
                            reportdocument.Load(@"C:\CLINICALAYURVEDAREPORTS\PRODUCTPURCHASEREPORT.rpt");
                            reportdocument.SetDataSource(dt);
                            reportdocument.SetParameterValue("FIRM", firm);
                            reportdocument.SetParameterValue("HEADER", header);
                            reportdocument.SetParameterValue("SNO", sno);
                            crystalReportViewer1.ReportSource = reportdocument;
                        }
                    }
                }

                else
                {
                    // Any reporttype other than SALE or PURCHASE lands here and shows every
                    // non-cancelled medicine row of any transaction type.
                    header = "PARTICULAR SALE/PURCHASE FROM " + fromdate + " TO " + todate;
                    if (string.IsNullOrEmpty(fromproduct) || string.IsNullOrEmpty(toproduct))
                    {
                        // This query has no TRANSACTIONTYPE condition, so the @TRANSACTIONTYPE
                        // value added below does not filter anything. TRANSACTIONTYPE and BILLDATE
                        // are selected so the combined report can tell sales and purchases apart
                        // and show when each happened.
                        string str = "select PARTICULARNAME,QUANTITY,TAXABLEAMT,NONTAXAMT,GST,AMOUNT,TRANSACTIONTYPE,BILLDATE from TELRONO_BILL where BILLDATE between @FROMDATE and @TODATE and PARTICULARTYPE=@PARTICULARTYPE and STATUS<>@STATUS and SESSION=@SESSION and FIRM=@FIRM";
                        da = new SqlDataAdapter(str, con);
                        da.SelectCommand.Parameters.AddWithValue("@FROMDATE", Convert.ToDateTime(fromdate));
                        da.SelectCommand.Parameters.AddWithValue("@TODATE", Convert.ToDateTime(todate));
                        da.SelectCommand.Parameters.AddWithValue("@PARTICULARTYPE", "MEDICINE");
                        da.SelectCommand.Parameters.AddWithValue("@TRANSACTIONTYPE", "PURCHASE");
                        da.SelectCommand.Parameters.AddWithValue("@STATUS", "CANCELLED");
                        da.SelectCommand.Parameters.AddWithValue("@SESSION", session);
                        da.SelectCommand.Parameters.AddWithValue("@FIRM", firm);
                        dt = new DataTable();
                        da.Fill(dt);
                        if (dt.Rows.Count > 0)
                        {
                            ReportDocument reportdocument = new ReportDocument();
                            this.FormClosed += delegate { reportdocument.Close(); reportdocument.Dispose(); };
                            // The combined report reads the two extra columns, so it cannot be
                            // swapped with the sale or purchase file without changing the query.
                            reportdocument.Load(@"C:\CLINICALAYURVEDAREPORTS\PRODUCTSALEPURCHASEREPORT.rpt");
                            reportdocument.SetDataSource(dt);
                            reportdocument.SetParameterValue("FIRM", firm);
                            reportdocument.SetParameterValue("HEADER", header);
                            reportdocument.SetParameterValue("SNO", sno);
                            crystalReportViewer1.ReportSource = reportdocument;
                        }
                    }
                    else
                    {
                        // The product-bounded combined query keeps the same eight columns and the
                        // same absence of a transaction-type condition.
                        string str = "select PARTICULARNAME,QUANTITY,TAXABLEAMT,NONTAXAMT,GST,AMOUNT,TRANSACTIONTYPE,BILLDATE from TELRONO_BILL where PARTICULARNAME between @FROMPARTICULAR and @TOPARTICULAR and BILLDATE between @FROMDATE and @TODATE and PARTICULARTYPE=@PARTICULARTYPE and STATUS<>@STATUS and SESSION=@SESSION and FIRM=@FIRM";
                        da = new SqlDataAdapter(str, con);
                        da.SelectCommand.Parameters.AddWithValue("@FROMPARTICULAR", fromproduct);
                        da.SelectCommand.Parameters.AddWithValue("@TOPARTICULAR", toproduct);
                        da.SelectCommand.Parameters.AddWithValue("@FROMDATE", Convert.ToDateTime(fromdate));
                        da.SelectCommand.Parameters.AddWithValue("@TODATE", Convert.ToDateTime(todate));
                        da.SelectCommand.Parameters.AddWithValue("@PARTICULARTYPE", "MEDICINE");
                        da.SelectCommand.Parameters.AddWithValue("@STATUS", "CANCELLED");
                        da.SelectCommand.Parameters.AddWithValue("@SESSION", session);
                        da.SelectCommand.Parameters.AddWithValue("@FIRM", firm);
                        dt = new DataTable();
                        da.Fill(dt);
                        if (dt.Rows.Count > 0)
                        {
                            ReportDocument reportdocument = new ReportDocument();
                            this.FormClosed += delegate { reportdocument.Close(); reportdocument.Dispose(); };
                            // The same combined report file is used with or without a product
                            // range; only the rows differ.
                            reportdocument.Load(@"C:\CLINICALAYURVEDAREPORTS\PRODUCTSALEPURCHASEREPORT.rpt");
                            reportdocument.SetDataSource(dt);
                            reportdocument.SetParameterValue("FIRM", firm);
                            reportdocument.SetParameterValue("HEADER", header);
                            reportdocument.SetParameterValue("SNO", sno);
                            crystalReportViewer1.ReportSource = reportdocument;
                        }
                    }
                }
            }
            catch (SqlException sqlexc)
            {
                // SqlException is caught ahead of the general handler; both only show the message
                // text, and the form stays open on an empty viewer.
                MessageBox.Show(sqlexc.Message);
            }
            catch (Exception exc)
            {
                // This also catches format errors from date parsing, Crystal Reports load and
                // parameter errors, and a null reporttype.
                MessageBox.Show(exc.Message);
            }
            finally
            {
                // The connection is closed whether the load succeeded, failed or found no rows;
                // closing a connection that is already closed does nothing.
                con.Close();
            }
        }
    }
}
