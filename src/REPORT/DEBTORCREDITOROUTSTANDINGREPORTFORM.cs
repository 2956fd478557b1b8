/*
 * Shows a pending-payment report for one firm and session in a Crystal Reports viewer. A caller
 * first passes the selection through DATA, which only stores it in fields. When the form loads,
 * its Load handler reads those fields and picks one of eight SQL queries. It fills a DataTable
 * through a SqlDataAdapter on the form's own connection, then binds the table and three parameters
 * to a report file loaded from a fixed path. Three choices decide the query: a date range or none,
 * the CREDITOR path or the other path, and a reconciliation-status filter or none.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace CLINICAL_AYURVEDA.REPORT
{
    /// <summary>
    /// Report form whose selection must be set through DATA before it is shown, because the Load
    /// handler reads the fields and nothing else fills them.
    /// </summary>
    public class DEBTORCREDITOROUTSTANDINGREPORTFORM : Form
    {
        /// <summary>
        /// Supplies the connection string only. Its CreateConnection is called once in the
        /// constructor, and the form then builds its own SqlConnection from it.
        /// </summary>
        DataLAccess dlac = new DataLAccess();
        /// <summary>
        /// Used by every adapter this form creates. Fill opens and closes it around each query, and
        /// the finally block in Load closes it again.
        /// </summary>
        SqlConnection con;
        SqlDataAdapter da;
        DataTable dt;
        DataSet ds;
        string firm;
        string session;
        string sno;
        string pmtrt;
        /// <summary>
        /// Only the exact value "WD" selects the date-bounded queries and the dated header. Any
        /// other value, null included, lists pending rows with no date filter.
        /// </summary>
        string wod;
        string frmdt;
        string todt;
        /// <summary>
        /// Passed to the report as HEADER. It is set by the branch that runs, so it shows the date
        /// range only on the "WD" path.
        /// </summary>
        string header;
        string dramt = "0.00";
        string cramt = "0.00";
        /// <summary>
        /// Holds the reconciliation choice taken from the combo box text. Only "Y" or "N" add a
        /// RECONSTATUS filter, so this default and any other text show rows of every status.
        /// </summary>
        String enbrecon = "All";
        private IContainer components;
        private CrystalReportViewer crystalReportViewer1;

        /// <summary>
        /// The connection is built before InitializeComponent, so it exists before the Load handler
        /// can run.
        /// </summary>
        public DEBTORCREDITOROUTSTANDINGREPORTFORM()
        {
            dlac.CreateConnection();
            // Takes a fresh SqlConnection from the shared object's connection string, so closing
            // it in Load leaves that object's own connection alone.
            con = new SqlConnection(dlac.SqlCon.ConnectionString);
            InitializeComponent();
        }

        /// <summary>
        /// Copies the caller's selection into fields and does nothing more. It must be called
        /// before the form is shown, since Load reads these fields once. The dates stay as strings
        /// until Load converts them.
        /// </summary>
        public void DATA(string pt, string wd, string fdt, string tdt, ComboBox cmbRecon, string fm, string ssn)
        {
            pmtrt = pt;
            wod = wd;
            frmdt = fdt;
            todt = tdt;
            // Reads Text at call time, so later changes to the combo box do not reach the report.
            // A null combo box throws here.
            enbrecon = cmbRecon.Text;
            firm = fm;
            session = ssn;
        }

        /// <summary>
        /// Runs once when the form first shows. It uses wod, then pmtrt, then enbrecon to choose
        /// among eight query branches, each ending with the viewer's ReportSource set. The branches
        /// differ only in the date clause, the joined table, the transaction types, the RECONSTATUS
        /// clause and the report file.
        /// </summary>
        private void DEBTORCREDITOROUTSTANDINGREPORTFORM_Load(object sender, EventArgs e)
        {
            try
            {
                // Fixed text sent to every report as its SNO parameter.
                sno = "Developed by Sample Soft - 555-0100";
                if (wod == "WD")
                {
                    // Dates are copied in as the caller passed them, so they appear in the header
                    // exactly as typed, e.g. "PENDING PAYMENT FROM 01/04/2023 TO 31/03/2024".
                    header = "PENDING PAYMENT FROM " + frmdt + " TO " + todt;

                    // The string comparison is exact and case-sensitive: only "CREDITOR" takes the
                    // AS/ASPURCHASE path, and every other value, null included, takes the
                    // AR/ARBILL path.
                    if (pmtrt == "CREDITOR")
                    {
                        // Also case-sensitive, so "y" counts as no filter and the query without
                        // RECONSTATUS runs.
                        if (enbrecon == "Y" || enbrecon == "N")
                        {
                            // Credit-side rows are matched to entities by name, not by id. The
                            // opening-balance row must share the bill's PVID, firm and session.
                            // Because both joins are inner, a bill with no match in either table
                            // is dropped, and a bill that matches several rows appears once for
                            // each. Cancelled bills are excluded, and BETWEEN keeps bills dated on
                            // either bound.
                            string sqlquery = "SELECT TELRONO_BILL.ARRECEIPTNO, TELRONO_BILL.PVID, TELRONO_BILL.PVNAME, TELRONO_BILL.AMOUNT, TELRONO_BILL.BILLDATE,TELRONO_BILL.STATUS, TELRONO_BILL.TRANSACTIONTYPE, TELRONO_BILL.FIRM, TELRONO_BILL.SESSION, TELRONO_BILL.DR, TELRONO_BILL.CR, TELRONO_BILL.BILLNO,TELRONO_ENTITY.Entity_Name,TELRONO_POPNBAL.OpnBalType,TELRONO_POPNBAL.OpnDebit,TELRONO_POPNBAL.OpnCredit FROM TELRONO_BILL INNER JOIN TELRONO_ENTITY ON TELRONO_BILL.PVNAME=TELRONO_ENTITY.Entity_Name INNER JOIN TELRONO_POPNBAL on TELRONO_BILL.PVID=TELRONO_POPNBAL.OpnPCode and TELRONO_BILL.FIRM=TELRONO_POPNBAL.OpnFirm and TELRONO_BILL.SESSION=TELRONO_POPNBAL.OpnSession where TELRONO_BILL.RECONSTATUS=@ReconStatus and TELRONO_BILL.FIRM=@Firm and TELRONO_BILL.SESSION=@Session and TELRONO_BILL.STATUS<>'CANCELLED' and (TELRONO_BILL.TRANSACTIONTYPE='AS' or TELRONO_BILL.TRANSACTIONTYPE='ASPURCHASE') and TELRONO_BILL.BILLDATE between @FRMDT and @TODT";
                            da = new SqlDataAdapter(sqlquery, con);
                            // AddWithValue infers each parameter's type from the value, so the
                            // recon status and firm go as strings and the two dates as DateTime.
                            da.SelectCommand.Parameters.AddWithValue("@ReconStatus", enbrecon);
                            da.SelectCommand.Parameters.AddWithValue("@Firm", firm);
                            da.SelectCommand.Parameters.AddWithValue("@Session", session);
                            // Convert.ToDateTime parses using the current culture. Text it cannot
                            // parse throws a FormatException, which the general catch shows as a
                            // message before any report is created.
                            da.SelectCommand.Parameters.AddWithValue("@FRMDT", Convert.ToDateTime(frmdt));
                            da.SelectCommand.Parameters.AddWithValue("@TODT", Convert.ToDateTime(todt));
                            dt = new DataTable();
                            // Fill opens the closed connection for the query and closes it again.
                            // With no matching bills the table is empty, and the report still
                            // loads with no detail rows.
                            da.Fill(dt);
                            ReportDocument cryRpt = new ReportDocument();
                            // The report stays open while the viewer shows it; closing the form releases it.
                            this.FormClosed += delegate { cryRpt.Close(); cryRpt.Dispose(); };
                            // The report layout is read from a fixed local path. If the file is
                            // missing, Load throws, the general catch shows the message, and the
                            // viewer keeps no report.
                            cryRpt.Load(@"C:\CLINICALAYURVEDAREPORTS\PAYMENTSUPPROUTEREPORT.rpt");
                            cryRpt.SetDataSource(dt);
                            // The parameter names must match those defined in the report file, or
                            // SetParameterValue throws.
                            cryRpt.SetParameterValue("FIRM", firm);
                            cryRpt.SetParameterValue("SNO", sno);
                            cryRpt.SetParameterValue("HEADER", header);
                            // The source is assigned only after data and all parameters are in
                            // place, so a failure at any earlier step leaves the viewer without a
                            // report.
                            crystalReportViewer1.ReportSource = cryRpt;
                        }
                        else
                        {
                            // Same as the filtered creditor query but without the RECONSTATUS
                            // condition, so no @ReconStatus parameter is added below.
                            string sqlquery = "SELECT TELRONO_BILL.ARRECEIPTNO, TELRONO_BILL.PVID, TELRONO_BILL.PVNAME, TELRONO_BILL.AMOUNT, TELRONO_BILL.BILLDATE,TELRONO_BILL.STATUS, TELRONO_BILL.TRANSACTIONTYPE, TELRONO_BILL.FIRM, TELRONO_BILL.SESSION, TELRONO_BILL.DR, TELRONO_BILL.CR, TELRONO_BILL.BILLNO,TELRONO_ENTITY.Entity_Name,TELRONO_POPNBAL.OpnBalType,TELRONO_POPNBAL.OpnDebit,TELRONO_POPNBAL.OpnCredit FROM TELRONO_BILL INNER JOIN TELRONO_ENTITY ON TELRONO_BILL.PVNAME=TELRONO_ENTITY.Entity_Name INNER JOIN TELRONO_POPNBAL on TELRONO_BILL.PVID=TELRONO_POPNBAL.OpnPCode and TELRONO_BILL.FIRM=TELRONO_POPNBAL.OpnFirm and TELRONO_BILL.SESSION=TELRONO_POPNBAL.OpnSession where TELRONO_BILL.FIRM=@Firm and TELRONO_BILL.SESSION=@Session and TELRONO_BILL.STATUS<>'CANCELLED' and (TELRONO_BILL.TRANSACTIONTYPE='AS' or TELRONO_BILL.TRANSACTIONTYPE='ASPURCHASE') and TELRONO_BILL.BILLDATE between @FRMDT and @TODT";
                            da = new SqlDataAdapter(sqlquery, con);
                            da.SelectCommand.Parameters.AddWithValue("@Firm", firm);
                            da.SelectCommand.Parameters.AddWithValue("@Session", session);
                            da.SelectCommand.Parameters.AddWithValue("@FRMDT", Convert.ToDateTime(frmdt));
                            da.SelectCommand.Parameters.AddWithValue("@TODT", Convert.ToDateTime(todt));
                            dt = new DataTable();
                            da.Fill(dt);
                            ReportDocument cryRpt = new ReportDocument();
                            this.FormClosed += delegate { cryRpt.Close(); cryRpt.Dispose(); };
                            cryRpt.Load(@"C:\CLINICALAYURVEDAREPORTS\PAYMENTSUPPROUTEREPORT.rpt");
                            cryRpt.SetDataSource(dt);
                            cryRpt.SetParameterValue("FIRM", firm);
                            cryRpt.SetParameterValue("SNO", sno);
                            cryRpt.SetParameterValue("HEADER", header);
                            crystalReportViewer1.ReportSource = cryRpt;
                        }
                    }
                    else
                    {
                        // Any pmtrt other than "CREDITOR" arrives here.
                        if (enbrecon == "Y" || enbrecon == "N")
                        {
                            // The other path joins the patient table by id, not by name, and adds
                            // patient name and mobile number columns. It keeps AR and ARBILL
                            // transactions, and the same firm, session and opening-balance rules
                            // apply.
                            string sqlquery = "SELECT TELRONO_BILL.ARRECEIPTNO, TELRONO_BILL.PVID, TELRONO_BILL.PVNAME, TELRONO_BILL.AMOUNT, TELRONO_BILL.BILLDATE,TELRONO_BILL.STATUS, TELRONO_BILL.TRANSACTIONTYPE, TELRONO_BILL.FIRM, TELRONO_BILL.SESSION, TELRONO_BILL.DR, TELRONO_BILL.CR, TELRONO_BILL.BILLNO,TELRONO_PATEINT.PateintName,TELRONO_PATEINT.MobileNo,TELRONO_POPNBAL.OpnBalType,TELRONO_POPNBAL.OpnDebit,TELRONO_POPNBAL.OpnCredit FROM TELRONO_BILL INNER JOIN TELRONO_PATEINT ON TELRONO_BILL.PVID=TELRONO_PATEINT.PateintId INNER JOIN TELRONO_POPNBAL on TELRONO_BILL.PVID=TELRONO_POPNBAL.OpnPCode and TELRONO_BILL.FIRM=TELRONO_POPNBAL.OpnFirm and TELRONO_BILL.SESSION=TELRONO_POPNBAL.OpnSession where TELRONO_BILL.RECONSTATUS=@ReconStatus and TELRONO_BILL.FIRM=@Firm and TELRONO_BILL.SESSION=@Session and TELRONO_BILL.STATUS<>'CANCELLED' and (TELRONO_BILL.TRANSACTIONTYPE='AR' or TELRONO_BILL.TRANSACTIONTYPE='ARBILL') and TELRONO_BILL.BILLDATE between @FRMDT and @TODT";
                            da = new SqlDataAdapter(sqlquery, con);
                            da.SelectCommand.Parameters.AddWithValue("@ReconStatus", enbrecon);
                            da.SelectCommand.Parameters.AddWithValue("@Firm", firm);
                            da.SelectCommand.Parameters.AddWithValue("@Session", session);
                            da.SelectCommand.Parameters.AddWithValue("@FRMDT", Convert.ToDateTime(frmdt));
                            da.SelectCommand.Parameters.AddWithValue("@TODT", Convert.ToDateTime(todt));
                            dt = new DataTable();
                            da.Fill(dt);
                            ReportDocument cryRpt = new ReportDocument();
                            this.FormClosed += delegate { cryRpt.Close(); cryRpt.Dispose(); };
                            // The other path uses a different report file, which expects the
                            // patient columns selected above.
                            cryRpt.Load(@"C:\CLINICALAYURVEDAREPORTS\PAYMENTCUSTROUTEREPORT.rpt");
                            cryRpt.SetDataSource(dt);
                            cryRpt.SetParameterValue("FIRM", firm);
                            cryRpt.SetParameterValue("SNO", sno);
                            cryRpt.SetParameterValue("HEADER", header);
                            crystalReportViewer1.ReportSource = cryRpt;
                        }
                        else
                        {
                            // The unfiltered version of the date-bounded AR/ARBILL query. It
                            // covers every reconciliation status.
                            string sqlquery = "SELECT TELRONO_BILL.ARRECEIPTNO, TELRONO_BILL.PVID, TELRONO_BILL.PVNAME, TELRONO_BILL.AMOUNT, TELRONO_BILL.BILLDATE,TELRONO_BILL.STATUS, TELRONO_BILL.TRANSACTIONTYPE, TELRONO_BILL.FIRM, TELRONO_BILL.SESSION, TELRONO_BILL.DR, TELRONO_BILL.CR, TELRONO_BILL.BILLNO,TELRONO_PATEINT.PateintName,TELRONO_PATEINT.MobileNo,TELRONO_POPNBAL.OpnBalType,TELRONO_POPNBAL.OpnDebit,TELRONO_POPNBAL.OpnCredit FROM TELRONO_BILL INNER JOIN TELRONO_PATEINT ON TELRONO_BILL.PVID=TELRONO_PATEINT.PateintId INNER JOIN TELRONO_POPNBAL on TELRONO_BILL.PVID=TELRONO_POPNBAL.OpnPCode and TELRONO_BILL.FIRM=TELRONO_POPNBAL.OpnFirm and TELRONO_BILL.SESSION=TELRONO_POPNBAL.OpnSession where TELRONO_BILL.FIRM=@Firm and TELRONO_BILL.SESSION=@Session and TELRONO_BILL.STATUS<>'CANCELLED' and (TELRONO_BILL.TRANSACTIONTYPE='AR' or TELRONO_BILL.TRANSACTIONTYPE='ARBILL') and TELRONO_BILL.BILLDATE between @FRMDT and @TODT";
                            da = new SqlDataAdapter(sqlquery, con);
                            da.SelectCommand.Parameters.AddWithValue("@Firm", firm);
                            da.SelectCommand.Parameters.AddWithValue("@Session", session);
                            da.SelectCommand.Parameters.AddWithValue("@FRMDT", Convert.ToDateTime(frmdt));
                            da.SelectCommand.Parameters.AddWithValue("@TODT", Convert.ToDateTime(todt));
                            dt = new DataTable();
                            da.Fill(dt);
                            ReportDocument cryRpt = new ReportDocument();
                            this.FormClosed += delegate { cryRpt.Close(); cryRpt.Dispose(); };
                            cryRpt.Load(@"C:\CLINICALAYURVEDAREPORTS\PAYMENTCUSTROUTEREPORT.rpt");
                            cryRpt.SetDataSource(dt);
                            cryRpt.SetParameterValue("FIRM", firm);
                            cryRpt.SetParameterValue("SNO", sno);
                            cryRpt.SetParameterValue("HEADER", header);
                            crystalReportViewer1.ReportSource = cryRpt;
                        }
                    }
                }
                else
                {
                    // No dates are used on this path, so frmdt and todt are never parsed and may
                    // hold any text.
                    header = "PENDING PAYMENT";
                    if (pmtrt == "CREDITOR")
                    {
                        // The same case-sensitive "Y"/"N" test as the dated branches decides
                        // whether RECONSTATUS filters the rows.
                        if (enbrecon == "Y" || enbrecon == "N")
                        {
                            // The same as the dated creditor query minus the BILLDATE condition,
                            // so every uncancelled AS/ASPURCHASE bill of the firm and session is
                            // listed.
                            string sqlquery = "SELECT TELRONO_BILL.ARRECEIPTNO, TELRONO_BILL.PVID, TELRONO_BILL.PVNAME, TELRONO_BILL.AMOUNT, TELRONO_BILL.BILLDATE,TELRONO_BILL.STATUS, TELRONO_BILL.TRANSACTIONTYPE, TELRONO_BILL.FIRM, TELRONO_BILL.SESSION, TELRONO_BILL.DR, TELRONO_BILL.CR, TELRONO_BILL.BILLNO,TELRONO_ENTITY.Entity_Name,TELRONO_POPNBAL.OpnBalType,TELRONO_POPNBAL.OpnDebit,TELRONO_POPNBAL.OpnCredit FROM TELRONO_BILL INNER JOIN TELRONO_ENTITY ON TELRONO_BILL.PVNAME=TELRONO_ENTITY.Entity_Name INNER JOIN TELRONO_POPNBAL on TELRONO_BILL.PVID=TELRONO_POPNBAL.OpnPCode and TELRONO_BILL.FIRM=TELRONO_POPNBAL.OpnFirm and TELRONO_BILL.SESSION=TELRONO_POPNBAL.OpnSession where TELRONO_BILL.RECONSTATUS=@ReconStatus and TELRONO_BILL.FIRM=@Firm and TELRONO_BILL.SESSION=@Session and TELRONO_BILL.STATUS<>'CANCELLED' and (TELRONO_BILL.TRANSACTIONTYPE='AS' or TELRONO_BILL.TRANSACTIONTYPE='ASPURCHASE')";
                            da = new SqlDataAdapter(sqlquery, con);
                            da.SelectCommand.Parameters.AddWithValue("@ReconStatus", enbrecon);
                            da.SelectCommand.Parameters.AddWithValue("@Firm", firm);
                            da.SelectCommand.Parameters.AddWithValue("@Session", session);
                            dt = new DataTable();
                            da.Fill(dt);
                            ReportDocument cryRpt = new ReportDocument();
                            this.FormClosed += delegate { cryRpt.Close(); cryRpt.Dispose(); };
                            cryRpt.Load(@"C:\CLINICALAYURVEDAREPORTS\PAYMENTSUPPROUTEREPORT.rpt");
                            cryRpt.SetDataSource(dt);
                            cryRpt.SetParameterValue("FIRM", firm);
                            cryRpt.SetParameterValue("SNO", sno);
                            cryRpt.SetParameterValue("HEADER", header);
                            crystalReportViewer1.ReportSource = cryRpt;
                        }
                        else
                        {
                            // Neither date nor reconciliation status limits this creditor query,
                            // only firm, session, status and transaction type.
                            string sqlquery = "SELECT TELRONO_BILL.ARRECEIPTNO, TELRONO_BILL.PVID, TELRONO_BILL.PVNAME, TELRONO_BILL.AMOUNT, TELRONO_BILL.BILLDATE,TELRONO_BILL.STATUS, TELRONO_BILL.TRANSACTIONTYPE, TELRONO_BILL.FIRM, TELRONO_BILL.SESSION, TELRONO_BILL.DR, TELRONO_BILL.CR, TELRONO_BILL.BILLNO,TELRONO_ENTITY.Entity_Name,TELRONO_POPNBAL.OpnBalType,TELRONO_POPNBAL.OpnDebit,TELRONO_POPNBAL.OpnCredit FROM TELRONO_BILL INNER JOIN TELRONO_ENTITY ON TELRONO_BILL.PVNAME=TELRONO_ENTITY.Entity_Name INNER JOIN TELRONO_POPNBAL on TELRONO_BILL.PVID=TELRONO_POPNBAL.OpnPCode and TELRONO_BILL.FIRM=TELRONO_POPNBAL.OpnFirm and TELRONO_BILL.SESSION=TELRONO_POPNBAL.OpnSession where TELRONO_BILL.FIRM=@Firm and TELRONO_BILL.SESSION=@Session and TELRONO_BILL.STATUS<>'CANCELLED' and (TELRONO_BILL.TRANSACTIONTYPE='AS' or TELRONO_BILL.TRANSACTIONTYPE='ASPURCHASE')";
                            da = new SqlDataAdapter(sqlquery, con);
                            da.SelectCommand.Parameters.AddWithValue("@Firm", firm);
                            da.SelectCommand.Parameters.AddWithValue("@Session", session);
                            dt = new DataTable();
                            da.Fill(dt);
                            ReportDocument cryRpt = new ReportDocument();
                            this.FormClosed += delegate { cryRpt.Close(); cryRpt.Dispose(); };
                            cryRpt.Load(@"C:\CLINICALAYURVEDAREPORTS\PAYMENTSUPPROUTEREPORT.rpt");
                            cryRpt.SetDataSource(dt);
                            cryRpt.SetParameterValue("FIRM", firm);
                            cryRpt.SetParameterValue("SNO", sno);
                            cryRpt.SetParameterValue("HEADER", header);
                            crystalReportViewer1.ReportSource = cryRpt;
                        }
                    }
                    else
                    {
                        // The undated AR/ARBILL branches follow, split again by the reconciliation
                        // choice.
                        if (enbrecon == "Y" || enbrecon == "N")
                        {
                            // The undated AR/ARBILL query restricted to one RECONSTATUS value.
                            string sqlquery = "SELECT TELRONO_BILL.ARRECEIPTNO, TELRONO_BILL.PVID, TELRONO_BILL.PVNAME, TELRONO_BILL.AMOUNT, TELRONO_BILL.BILLDATE,TELRONO_BILL.STATUS, TELRONO_BILL.TRANSACTIONTYPE, TELRONO_BILL.FIRM, TELRONO_BILL.SESSION, TELRONO_BILL.DR, TELRONO_BILL.CR, TELRONO_BILL.BILLNO,TELRONO_PATEINT.PateintName,TELRONO_PATEINT.MobileNo,TELRONO_POPNBAL.OpnBalType,TELRONO_POPNBAL.OpnDebit,TELRONO_POPNBAL.OpnCredit FROM TELRONO_BILL INNER JOIN TELRONO_PATEINT ON TELRONO_BILL.PVID=TELRONO_PATEINT.PateintId INNER JOIN TELRONO_POPNBAL on TELRONO_BILL.PVID=TELRONO_POPNBAL.OpnPCode and TELRONO_BILL.FIRM=TELRONO_POPNBAL.OpnFirm and TELRONO_BILL.SESSION=TELRONO_POPNBAL.OpnSession where TELRONO_BILL.RECONSTATUS=@ReconStatus and TELRONO_BILL.FIRM=@Firm and TELRONO_BILL.SESSION=@Session and TELRONO_BILL.STATUS<>'CANCELLED' and (TELRONO_BILL.TRANSACTIONTYPE='AR' or TELRONO_BILL.TRANSACTIONTYPE='ARBILL')";
                            da = new SqlDataAdapter(sqlquery, con);
                            da.SelectCommand.Parameters.AddWithValue("@ReconStatus", enbrecon);
                            da.SelectCommand.Parameters.AddWithValue("@Firm", firm);
                            da.SelectCommand.Parameters.AddWithValue("@Session", session);
                            dt = new DataTable();
                            da.Fill(dt);
                            ReportDocument cryRpt = new ReportDocument();
                            this.FormClosed += delegate { cryRpt.Close(); cryRpt.Dispose(); };
                            cryRpt.Load(@"C:\CLINICALAYURVEDAREPORTS\PAYMENTCUSTROUTEREPORT.rpt");
                            cryRpt.SetDataSource(dt);
                            cryRpt.SetParameterValue("FIRM", firm);
                            cryRpt.SetParameterValue("SNO", sno);
                            cryRpt.SetParameterValue("HEADER", header);
                            crystalReportViewer1.ReportSource = cryRpt;
                        }
                        else
                        {
                            // The broadest query on the other path: every uncancelled AR/ARBILL
                            // bill of the firm and session with a patient and opening-balance
                            // match.
                            string sqlquery = "SELECT TELRONO_BILL.ARRECEIPTNO, TELRONO_BILL.PVID, TELRONO_BILL.PVNAME, TELRONO_BILL.AMOUNT, TELRONO_BILL.BILLDATE,TELRONO_BILL.STATUS, TELRONO_BILL.TRANSACTIONTYPE, TELRONO_BILL.FIRM, TELRONO_BILL.SESSION, TELRONO_BILL.DR, TELRONO_BILL.CR, TELRONO_BILL.BILLNO,TELRONO_PATEINT.PateintName,TELRONO_PATEINT.MobileNo,TELRONO_POPNBAL.OpnBalType,TELRONO_POPNBAL.OpnDebit,TELRONO_POPNBAL.OpnCredit FROM TELRONO_BILL INNER JOIN TELRONO_PATEINT ON TELRONO_BILL.PVID=TELRONO_PATEINT.PateintId INNER JOIN TELRONO_POPNBAL on TELRONO_BILL.PVID=TELRONO_POPNBAL.OpnPCode and TELRONO_BILL.FIRM=TELRONO_POPNBAL.OpnFirm and TELRONO_BILL.SESSION=TELRONO_POPNBAL.OpnSession where TELRONO_BILL.FIRM=@Firm and TELRONO_BILL.SESSION=@Session and TELRONO_BILL.STATUS<>'CANCELLED' and (TELRONO_BILL.TRANSACTIONTYPE='AR' or TELRONO_BILL.TRANSACTIONTYPE='ARBILL')";
                            da = new SqlDataAdapter(sqlquery, con);
                            da.SelectCommand.Parameters.AddWithValue("@Firm", firm);
                            da.SelectCommand.Parameters.AddWithValue("@Session", session);
                            dt = new DataTable();
                            da.Fill(dt);
                            ReportDocument cryRpt = new ReportDocument();
                            this.FormClosed += delegate { cryRpt.Close(); cryRpt.Dispose(); };
                            cryRpt.Load(@"C:\CLINICALAYURVEDAREPORTS\PAYMENTCUSTROUTEREPORT.rpt");
                            cryRpt.SetDataSource(dt);
                            cryRpt.SetParameterValue("FIRM", firm);
                            cryRpt.SetParameterValue("SNO", sno);
                            cryRpt.SetParameterValue("HEADER", header);
                            crystalReportViewer1.ReportSource = cryRpt;
                        }
                    }
                }
            }
            catch (System.Data.SqlClient.SqlException sqlerr)
            {
                // SQL errors, such as a bad connection string or a missing table, are reported
                // only as a message box, and the form stays open with an empty viewer.
                MessageBox.Show(sqlerr.Message);
            }
            catch (Exception err)
            {
                // Catches the other failures: an unparseable date, a missing report file or a
                // parameter name the report lacks.
                MessageBox.Show(err.Message);
            }
            finally
            {
                // Runs on every path. Fill has normally closed the connection already, and Close
                // on a closed connection does nothing.
                con.Close();
            }
        }

        /// <summary>
        /// Releases the designer container when one exists. base.Dispose then disposes the form's
        /// child controls, including the viewer. The report document itself is released by the
        /// FormClosed handlers attached in Load.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the single viewer control, filling the maximized window. The close and refresh
        /// buttons, logo and tool panel are hidden, so the report shows only the data bound in
        /// Load. This method also wires the Load handler that runs the query.
        /// </summary>
        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalReportViewer();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = BorderStyle.FixedSingle;
            this.crystalReportViewer1.Cursor = Cursors.Default;
            this.crystalReportViewer1.Dock = DockStyle.Fill;
            this.crystalReportViewer1.Location = new Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.ShowCloseButton = false;
            this.crystalReportViewer1.ShowLogo = false;
            this.crystalReportViewer1.ShowRefreshButton = false;
            this.crystalReportViewer1.Size = new Size(333, 292);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ToolPanelView = ToolPanelViewType.None;
            // 
            // DEBTORCREDITOROUTSTANDINGREPORTFORM
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ButtonHighlight;
            this.ClientSize = new Size(333, 292);
            this.Controls.Add(this.crystalReportViewer1);
            this.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "DEBTORCREDITOROUTSTANDINGREPORTFORM";
            this.Text = "DEBTOR/CREDITOR BALANCE";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.DEBTORCREDITOROUTSTANDINGREPORTFORM_Load);
            this.ResumeLayout(false);
        }
    }
}
