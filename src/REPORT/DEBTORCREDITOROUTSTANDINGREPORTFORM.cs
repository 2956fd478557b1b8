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
    /// Displays outstanding bills for either suppliers or patients in a Crystal Reports viewer. The
    /// selection and filter values come from DATA, and the report is built once when the form
    /// loads.
    /// </summary>
    public class DEBTORCREDITOROUTSTANDINGREPORTFORM : Form
    {
        /// <summary>
        /// dlac is used only to obtain the connection string in the constructor.
        /// </summary>
        DataLAccess dlac = new DataLAccess();
        SqlConnection con;
        SqlDataAdapter da;
        DataTable dt;
        DataSet ds;
        string firm;
        string session;
        string sno;
        string pmtrt;
        string wod;
        string frmdt;
        string todt;
        string header;
        string dramt = "0.00";
        string cramt = "0.00";
        /// <summary>
        /// The default "All" matches neither "Y" nor "N", so unless DATA supplies another value, no
        /// reconciliation filter applies.
        /// </summary>
        String enbrecon = "All";
        private IContainer components;
        private CrystalReportViewer crystalReportViewer1;

        public DEBTORCREDITOROUTSTANDINGREPORTFORM()
        {
            // CreateConnection has to run first so that SqlCon holds a connection string. This
            // form then opens its own SqlConnection from that string rather than using dlac's.
            dlac.CreateConnection();
            con = new SqlConnection(dlac.SqlCon.ConnectionString);
            InitializeComponent();
        }

        /// <summary>
        /// Must be called before the form is shown, because the Load handler reads only these
        /// fields. The combo's text is copied once here, so later changes to the combo do not
        /// affect this report.
        /// </summary>
        public void DATA(string pt, string wd, string fdt, string tdt, ComboBox cmbRecon, string fm, string ssn)
        {
            pmtrt = pt;
            wod = wd;
            frmdt = fdt;
            todt = tdt;
            enbrecon = cmbRecon.Text;
            firm = fm;
            session = ssn;
        }

        /// <summary>
        /// Picks one of eight query variants: with or without a date range, creditor or patient,
        /// and with or without a reconciliation filter. It fills a fresh DataTable and binds the
        /// matching report file.
        /// </summary>
        private void DEBTORCREDITOROUTSTANDINGREPORTFORM_Load(object sender, EventArgs e)
        {
            try
            {
                sno = "Developed by Sample Soft - 555-0100";
                // Only the exact value "WD" applies the date range. Any other value, including
                // null when DATA was never called, ignores frmdt and todt and reports every date.
                if (wod == "WD")
                {
                    // The header is built from the date strings exactly as passed in, not from the
                    // parsed dates. For example, "01/04/2023" and "31/03/2024" print as they were
                    // typed.
                    header = "PENDING PAYMENT FROM " + frmdt + " TO " + todt;

                    // Only "CREDITOR" selects supplier bills (AS/ASPURCHASE). Every other value,
                    // including null, falls through to patient bills (AR/ARBILL).
                    if (pmtrt == "CREDITOR")
                    {
                        // Only the exact, case-sensitive texts "Y" and "N" add the RECONSTATUS
                        // filter. Any other combo text, including the default "All" or an empty
                        // string, lists bills of every reconciliation status.
                        if (enbrecon == "Y" || enbrecon == "N")
                        {
                            // The INNER JOIN on TELRONO_POPNBAL keeps a bill only when an
                            // opening-balance row exists for the same party, firm and session. A
                            // party with no such row disappears from the report, and several
                            // matching rows repeat the bill once per row.
                            string sqlquery = "SELECT TELRONO_BILL.ARRECEIPTNO, TELRONO_BILL.PVID, TELRONO_BILL.PVNAME, TELRONO_BILL.AMOUNT, TELRONO_BILL.BILLDATE,TELRONO_BILL.STATUS, TELRONO_BILL.TRANSACTIONTYPE, TELRONO_BILL.FIRM, TELRONO_BILL.SESSION, TELRONO_BILL.DR, TELRONO_BILL.CR, TELRONO_BILL.BILLNO,TELRONO_ENTITY.Entity_Name,TELRONO_POPNBAL.OpnBalType,TELRONO_POPNBAL.OpnDebit,TELRONO_POPNBAL.OpnCredit FROM TELRONO_BILL INNER JOIN TELRONO_ENTITY ON TELRONO_BILL.PVNAME=TELRONO_ENTITY.Entity_Name INNER JOIN TELRONO_POPNBAL on TELRONO_BILL.PVID=TELRONO_POPNBAL.OpnPCode and TELRONO_BILL.FIRM=TELRONO_POPNBAL.OpnFirm and TELRONO_BILL.SESSION=TELRONO_POPNBAL.OpnSession where TELRONO_BILL.RECONSTATUS=@ReconStatus and TELRONO_BILL.FIRM=@Firm and TELRONO_BILL.SESSION=@Session and TELRONO_BILL.STATUS<>'CANCELLED' and (TELRONO_BILL.TRANSACTIONTYPE='AS' or TELRONO_BILL.TRANSACTIONTYPE='ASPURCHASE') and TELRONO_BILL.BILLDATE between @FRMDT and @TODT";
                            da = new SqlDataAdapter(sqlquery, con);
                            da.SelectCommand.Parameters.AddWithValue("@ReconStatus", enbrecon);
                            da.SelectCommand.Parameters.AddWithValue("@Firm", firm);
                            da.SelectCommand.Parameters.AddWithValue("@Session", session);
                            // Convert.ToDateTime parses with the current culture. Text it cannot
                            // read throws FormatException, which the general catch shows as a
                            // message, leaving the viewer empty.
                            da.SelectCommand.Parameters.AddWithValue("@FRMDT", Convert.ToDateTime(frmdt));
                            da.SelectCommand.Parameters.AddWithValue("@TODT", Convert.ToDateTime(todt));
                            dt = new DataTable();
                            da.Fill(dt);
                            ReportDocument cryRpt = new ReportDocument();
                            // The report stays open while the viewer shows it; closing the form releases it.
                            this.FormClosed += delegate { cryRpt.Close(); cryRpt.Dispose(); };
                            // Absolute path: the .rpt file has to exist at this location on every
                            // machine that opens the form.
                            cryRpt.Load(@"C:\CLINICALAYURVEDAREPORTS\PAYMENTSUPPROUTEREPORT.rpt");
                            cryRpt.SetDataSource(dt);
                            // The names FIRM, SNO and HEADER must match the parameters defined in
                            // the .rpt file. A missing name throws, and the general catch handles
                            // it.
                            cryRpt.SetParameterValue("FIRM", firm);
                            cryRpt.SetParameterValue("SNO", sno);
                            cryRpt.SetParameterValue("HEADER", header);
                            crystalReportViewer1.ReportSource = cryRpt;
                        }
                        else
                        {
                            // This is identical to the query above except that RECONSTATUS is left
                            // out. Any change to the columns, joins or filters has to be made in
                            // all eight query strings.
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
                        if (enbrecon == "Y" || enbrecon == "N")
                        {
                            // Patients are matched to bills by id (PVID to PateintId), while the
                            // creditor queries match suppliers by name. Renaming a supplier
                            // therefore affects which bills appear, but renaming a patient does
                            // not.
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
                            cryRpt.Load(@"C:\CLINICALAYURVEDAREPORTS\PAYMENTCUSTROUTEREPORT.rpt");
                            cryRpt.SetDataSource(dt);
                            cryRpt.SetParameterValue("FIRM", firm);
                            cryRpt.SetParameterValue("SNO", sno);
                            cryRpt.SetParameterValue("HEADER", header);
                            crystalReportViewer1.ReportSource = cryRpt;
                        }
                        else
                        {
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
                    header = "PENDING PAYMENT";
                    if (pmtrt == "CREDITOR")
                    {
                        if (enbrecon == "Y" || enbrecon == "N")
                        {
                            // Without a date range, the query still limits bills to the given firm
                            // and session and excludes cancelled bills.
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
                        if (enbrecon == "Y" || enbrecon == "N")
                        {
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
                MessageBox.Show(sqlerr.Message);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            finally
            {
                // Fill opens the connection itself and closes it again when it had opened it.
                // Closing an already closed SqlConnection does nothing, so this line runs safely
                // on every path.
                con.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
