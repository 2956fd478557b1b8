/*
 * Lets the user pick a date and a bill or AR receipt number for the logged-in session and
 * organization, see that number's lines summed per patient, and print or preview its report. Load
 * reads the date, session and organization from the LOGIN owner and the report settings from an
 * ini file, then fills the number list. The radio buttons and the date picker refill that list,
 * and any change to its text queries the grid again. Every query shares one SqlConnection and
 * filters on SESSION and FIRM. GETREPORT builds the report from an .rpt file named by the chosen
 * format; the print button prints that report, and SHOW hands the same inputs to a preview form
 * through delPASSDATA.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

using CrystalDecisions.CrystalReports.Engine;
using CLINICAL_AYURVEDA.CLASS;
using System.Drawing.Printing;
using CLINICAL_AYURVEDA.REPORT;

namespace CLINICAL_AYURVEDA
{
    public partial class REPRINTBILLAR : Form
    {

        /// <summary>
        /// One connection, built in the constructor from the data-access connection string, serves
        /// every query on this form and is also passed to GETREPORT. Each handler closes it in its
        /// finally block.
        /// </summary>
        SqlConnection con = new SqlConnection();
        DataLAccess dlac = new DataLAccess();
        /// <summary>
        /// da, ds and dt are shared by all the binding methods. Each query replaces them, so they
        /// only ever hold the results of the most recent query.
        /// </summary>
        SqlDataAdapter da;
        SqlCommand cmd;
        SqlDataReader readBILL;
        DataSet ds;
        DataTable dt;
        /// <summary>
        /// Load fills session and organization from the owner form. Every query filters SESSION and
        /// FIRM on them.
        /// </summary>
        string session;
        string date;
        string organization;
        ToolTip tooltip = new ToolTip();
        /// <summary>
        /// Holds the picker text that SHOW hands to the preview form.
        /// </summary>
        string sdt;
        /// <summary>
        /// These defaults stay in effect when Load throws before it reads the ini file, for example
        /// when the owner is not a LOGIN form. Otherwise the ini values replace them. GETREPORT
        /// compares defgst with "Y".
        /// </summary>
        string defgst="N";
        string billformat = "GA4-B1";
        string arreceiptformat = "GA5-AR1";

        /// <summary>
        /// At the SHOW call sites, dt receives the picker text and bno receives the combo box
        /// itself. ssn receives the session, fm the organization, df the DEFGST flag, and billtype
        /// the report format name, not a bill type.
        /// </summary>
        public delegate void delPASSDATA(string dt, ComboBox bno, string ssn, string fm, string df, string billtype);

        public REPRINTBILLAR()
        {
            // The connection string is copied into a fresh SqlConnection. The form keeps no
            // further link to dlac's own connection.
            dlac.CreateConnection();
            con = new SqlConnection(dlac.SqlCon.ConnectionString);
            InitializeComponent();
        }

        private void REPRINTBILL_Load(object sender, EventArgs e)
        {
            try
            {
                // The form must be shown with a LOGIN owner. Otherwise the cast or the label
                // access throws, a message appears, and the rest of Load is skipped. The number
                // list then stays empty and the field defaults remain.
                LOGIN lgn = (LOGIN)this.Owner;
                date = lgn.label9.Text;
                session = lgn.label13.Text;
                // Organization is the owner's title after "->"; "LOGIN->SHANTI CLINIC" gives
                // "SHANTI CLINIC".
                organization = lgn.Text.Substring(lgn.Text.IndexOf("->") + 2);
                // If the owner title has no "->", IndexOf returns -1 and Substring(1) drops only
                // the first character. For example, "LOGIN" gives "OGIN", and that text becomes
                // both the FIRM filter and the report header.
                this.Text = "REPRINT BILL->" + organization;
                // Reads DEFGST, BILLFORMAT and ARFORMAT from section SP of a fixed ini path. The
                // two format values name the .rpt files that GETREPORT loads.
                IniFile ini = new IniFile(@"C:\CLINICALAYURVEDAREPORTS\SETTING.ini");
                defgst = ini.IniReadValue("SP", "DEFGST");
                billformat = ini.IniReadValue("SP", "BILLFORMAT");
                arreceiptformat = ini.IniReadValue("SP", "ARFORMAT");

                // The designer starts with BILL checked but attaches the CheckedChanged handler
                // after setting it. That handler never runs at startup, so the first list is bound
                // here.
                BINDBILL();

            }
            catch (SqlException sqle)
            {
                MessageBox.Show(sqle.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Switching radios raises CheckedChanged on both buttons. Only the button that became
        /// checked rebinds, so each switch queries exactly once.
        /// </summary>
        private void rbtnBILL_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnBILL.Checked)
            {
                BINDBILL();
            }
        }

        private void rbtnAR_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnAR.Checked)
            {
                BINDAR();
            }
        }

        /// <summary>
        /// Lists the distinct non-cancelled bill numbers for the picked date, session and firm. A
        /// bill with several lines therefore appears once in the list.
        /// </summary>
        private void BINDBILL()
        {
            try
            {
                // When the box held text, clearing it raises TextChanged. The grid handler then
                // nulls the grid first, so old rows from another number or date disappear.
                cmbBILLNO.Text = "";
                cmbBILLNO.DataSource = null;
                string select = "select distinct BILLNO from TELRONO_BILL where BILLDATE=@BILLDATE and TRANSACTIONTYPE=@TRANSACTIONTYPE and STATUS<>'CANCELLED' and SESSION=@SESSION and FIRM=@FIRM";
                da = new SqlDataAdapter(select, con);
                // The picker shows only "dd MMMM yyyy". Parsing its text back therefore yields
                // midnight of that day, with the time part of the picker's Value dropped.
                da.SelectCommand.Parameters.AddWithValue("@BILLDATE", Convert.ToDateTime(dateSELECT.Text));
                da.SelectCommand.Parameters.AddWithValue("@TRANSACTIONTYPE", "BILL");
                da.SelectCommand.Parameters.AddWithValue("@SESSION", session);
                da.SelectCommand.Parameters.AddWithValue("@FIRM", organization);
                ds = new DataSet();
                da.Fill(ds, "TELRONO_BILL");
                // With no rows, DataSource stays null, so the list is empty and the user can only
                // type a number.
                if (ds.Tables["TELRONO_BILL"].Rows.Count > 0)
                {
                    cmbBILLNO.DataSource = ds.Tables["TELRONO_BILL"];
                    cmbBILLNO.DisplayMember = "BILLNO";
                    // Assigning a DataSource can preselect the first entry. Resetting
                    // SelectedIndex to -1 leaves nothing chosen, so no grid query runs until the
                    // user picks a number.
                    cmbBILLNO.SelectedIndex = -1;

                }
            }
            catch (SqlException sqle)
            {
                MessageBox.Show(sqle.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Same flow as BINDBILL, but it lists ARRECEIPTNO values of AR transactions. DisplayMember
        /// must name that column, or the list would show row objects instead of numbers.
        /// </summary>
        private void BINDAR()
        {
            try
            {
                cmbBILLNO.Text = "";
                cmbBILLNO.DataSource = null;
                string select = "select distinct ARRECEIPTNO from TELRONO_BILL where BILLDATE=@BILLDATE and TRANSACTIONTYPE=@TRANSACTIONTYPE and STATUS<>'CANCELLED' and SESSION=@SESSION and FIRM=@FIRM";
                da = new SqlDataAdapter(select, con);
                da.SelectCommand.Parameters.AddWithValue("@BILLDATE", Convert.ToDateTime(dateSELECT.Text));
                da.SelectCommand.Parameters.AddWithValue("@TRANSACTIONTYPE", "AR");
                da.SelectCommand.Parameters.AddWithValue("@SESSION", session);
                da.SelectCommand.Parameters.AddWithValue("@FIRM", organization);
                ds = new DataSet();
                da.Fill(ds, "TELRONO_BILL");
                if (ds.Tables["TELRONO_BILL"].Rows.Count > 0)
                {
                    cmbBILLNO.DataSource = ds.Tables["TELRONO_BILL"];
                    cmbBILLNO.DisplayMember = "ARRECEIPTNO";
                    cmbBILLNO.SelectedIndex = -1;

                }
            }
            catch (SqlException sqle)
            {
                MessageBox.Show(sqle.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                con.Close();
            }
        }

        private void btnCLOSE_Click(object sender, EventArgs e)
        {
            // The close button, the toolbar close button and Escape all ask the same OK/Cancel
            // question. Cancel keeps the form open.
            if (MessageBox.Show("DO YOU WANT TO CLOSE ?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                Close();
            }
        }

        private void REPRINTBILL_KeyDown(object sender, KeyEventArgs e)
        {

            // KeyPreview is on, so the form sees Enter before the focused control does.
            // Suppressing the key stops the control from handling it, and focus moves to the next
            // tab stop, wrapping at the end.
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
            if (e.KeyCode == Keys.Escape)
            {
                if (MessageBox.Show("DO YOU WANT TO CLOSE ?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    Close();
                }
            }
        }

        private void toolStripClose_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("DO YOU WANT TO CLOSE ?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                Close();
            }
        }

        /// <summary>
        /// Fires on every typed character as well as on a list choice, so each keystroke runs a
        /// query. A partial number usually matches no rows, which leaves the grid empty.
        /// </summary>
        private void cmbBILLNO_TextChanged(object sender, EventArgs e)
        {
            try
            {
               

                if (rbtnBILL.Checked)
                {
                    // Nulling the grid first means an unmatched number shows an empty grid instead
                    // of the previous bill's rows.
                    dgvBILL.DataSource = null;
                    // Lines are grouped per patient, type and status with their amounts summed.
                    // For example, lines of 100 and 50 for the same PVID, type and status show as
                    // one row of 150. Unlike the number list, this query keeps CANCELLED lines;
                    // they appear as their own row.
                    string select = "select PVID,PVTYPE,SUM(CAST(AMOUNT AS FLOAT)) AS AMOUNT,STATUS from TELRONO_BILL where BILLNO=@BILLNO and BILLDATE=@BILLDATE and TRANSACTIONTYPE=@TRANSACTIONTYPE and SESSION=@SESSION and FIRM=@FIRM GROUP BY PVID,PVTYPE,STATUS";
                    da = new SqlDataAdapter(select, con);
                    da.SelectCommand.Parameters.AddWithValue("@BILLNO", cmbBILLNO.Text.Trim());
                    da.SelectCommand.Parameters.AddWithValue("@BILLDATE", Convert.ToDateTime(dateSELECT.Text));
                    da.SelectCommand.Parameters.AddWithValue("@TRANSACTIONTYPE", "BILL");
                    da.SelectCommand.Parameters.AddWithValue("@SESSION", session);
                    da.SelectCommand.Parameters.AddWithValue("@FIRM", organization);
                    dt = new DataTable();
                    da.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        // AutoGenerateColumns is off, so only the four designer columns show.
                        // Their indexes 0 to 3 are the ID, TYPE, AMOUNT and STATUS headers in
                        // designer order. Reordering the designer columns would put data under the
                        // wrong headers; the user dragging columns does not, because that changes
                        // only the display order.
                        this.dgvBILL.AutoGenerateColumns = false;
                        this.dgvBILL.Columns[0].Name = "PVID";
                        this.dgvBILL.Columns[0].DataPropertyName = "PVID";
                        this.dgvBILL.Columns[1].Name = "PVTYPE";
                        this.dgvBILL.Columns[1].DataPropertyName = "PVTYPE";
                        this.dgvBILL.Columns[2].Name = "AMOUNT";
                        this.dgvBILL.Columns[2].DataPropertyName = "AMOUNT";
                        this.dgvBILL.Columns[3].Name = "STATUS";
                        this.dgvBILL.Columns[3].DataPropertyName = "STATUS";
                        this.dgvBILL.DataSource = dt;
                    }
                }
                // Both ifs are checked, but the radio buttons are exclusive, so only one branch
                // runs.
                if (rbtnAR.Checked)
                {
                    dgvBILL.DataSource = null;
                    string select = "select PVID,PVTYPE,SUM(CAST(AMOUNT AS FLOAT)) AS AMOUNT,STATUS from TELRONO_BILL where ARRECEIPTNO=@ARRECEIPTNO and BILLDATE=@BILLDATE and TRANSACTIONTYPE=@TRANSACTIONTYPE and SESSION=@SESSION and FIRM=@FIRM GROUP BY PVID,PVTYPE,STATUS";
                    da = new SqlDataAdapter(select, con);
                    da.SelectCommand.Parameters.AddWithValue("@ARRECEIPTNO", cmbBILLNO.Text.Trim());
                    da.SelectCommand.Parameters.AddWithValue("@BILLDATE", Convert.ToDateTime(dateSELECT.Text));
                    da.SelectCommand.Parameters.AddWithValue("@TRANSACTIONTYPE", "AR");
                    da.SelectCommand.Parameters.AddWithValue("@SESSION", session);
                    da.SelectCommand.Parameters.AddWithValue("@FIRM", organization);
                    dt = new DataTable();
                    da.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        this.dgvBILL.AutoGenerateColumns = false;
                        this.dgvBILL.Columns[0].Name = "PVID";
                        this.dgvBILL.Columns[0].DataPropertyName = "PVID";
                        this.dgvBILL.Columns[1].Name = "PVTYPE";
                        this.dgvBILL.Columns[1].DataPropertyName = "PVTYPE";
                        this.dgvBILL.Columns[2].Name = "AMOUNT";
                        this.dgvBILL.Columns[2].DataPropertyName = "AMOUNT";
                        this.dgvBILL.Columns[3].Name = "STATUS";
                        this.dgvBILL.Columns[3].DataPropertyName = "STATUS";
                        this.dgvBILL.DataSource = dt;
                    }
                }
            }
            catch (SqlException sqle)
            {
                MessageBox.Show(sqle.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                con.Close();
            }
        }

        private void dgvBILL_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after every bind, so no row starts out highlighted.
            dgvBILL.ClearSelection();
        }

        /// <summary>
        /// Rebinds the number list for the new date in the current mode. Clearing the list text
        /// also empties the grid through TextChanged.
        /// </summary>
        private void dateSELECT_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (rbtnBILL.Checked)
                {
                    BINDBILL();
                }
                if (rbtnAR.Checked)
                {
                    BINDAR();
                }
            }
            catch (SqlException sqle)
            {
                MessageBox.Show(sqle.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                con.Close();
            }
        }

        private void btnPRINT_Click(object sender, EventArgs e)
        {
            try
            {
                // Stays null when neither radio is checked.
                ReportDocument rptDCT = null;
                if (rbtnBILL.Checked)
                {
                    rptDCT = GETREPORT(con, dateSELECT.Text, cmbBILLNO, session, organization, defgst, billformat, true);
                }
                if (rbtnAR.Checked)
                {
                    rptDCT = GETREPORT(con, dateSELECT.Text, cmbBILLNO, session, organization, defgst, arreceiptformat, false);
                }
                // Null means the number has no rows for the date, type, session and firm,
                // including when the box is empty. In that case nothing is printed and no message
                // is shown.
                if (rptDCT != null)
                {
                    // A new PrintDocument's settings name the system default printer, so the
                    // report always goes there.
                    PrintDocument pd = new PrintDocument();
                    try
                    {
                        rptDCT.PrintOptions.PrinterName = pd.PrinterSettings.PrinterName;
                        // Prints one collated copy. Passing 0 for both the start and end page
                        // prints every page.
                        rptDCT.PrintToPrinter(1, true, 0, 0);
                    }
                    finally
                    {
                        // Runs even when printing throws, so the loaded report file is always
                        // released.
                        rptDCT.Close();
                        rptDCT.Dispose();
                    }
                }
            }
            catch (SqlException sqle)
            {
                MessageBox.Show(sqle.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Builds the report of one bill (bill true, BILL rows) or AR receipt (AR rows) of the date
        /// sdt: its lines, the settlement subreport and the header/footer parameters. btnPRINT
        /// prints it; REPORT.REPRINTBILLFORM and REPORT.REPRINTARFORM show it. Null when the number
        /// has no rows.
        /// </summary>
        internal static ReportDocument GETREPORT(SqlConnection con, string sdt, ComboBox cmbBILLNO, string session, string organization, string defgst, string format, bool bill)
        {
            SqlDataAdapter da;
            SqlDataAdapter daSETTBILL;
            DataSet ds;
            DataSet dsSETTBILL;
            DataTable dt;
            string bheader;
            string bfooter;
            string imagepath;
            // Sent to the report as the SNO parameter on both branches.
            string sno = "Developed by TELRONO - +00-0000000000";
            bool printimage;
            string doctorname;
          
            // Only the first row of this table is used, so extra rows have no effect.
            string HF = "select BILLHEADER,BILLFOOTER,IMAGEPATH,PRINTIMAGE,DOCTORNAME from TELRONO_HEADERFOOTER";
            da = new SqlDataAdapter(HF, con);
            ds = new DataSet();
            da.Fill(ds, "TELRONO_HEADERFOOTER");

            if (ds.Tables["TELRONO_HEADERFOOTER"].Rows.Count > 0)
            {
                bheader = ds.Tables["TELRONO_HEADERFOOTER"].Rows[0]["BILLHEADER"].ToString();
                bfooter = ds.Tables["TELRONO_HEADERFOOTER"].Rows[0]["BILLFOOTER"].ToString();
                imagepath = ds.Tables["TELRONO_HEADERFOOTER"].Rows[0]["IMAGEPATH"].ToString();
                // A NULL PRINTIMAGE makes Convert.ToBoolean throw. The exception reaches the
                // caller's catch, and no report is built.
                printimage = Convert.ToBoolean(ds.Tables["TELRONO_HEADERFOOTER"].Rows[0]["PRINTIMAGE"]);
                doctorname = ds.Tables["TELRONO_HEADERFOOTER"].Rows[0]["DOCTORNAME"].ToString();
            }
            else
            {
                bheader = "";
                bfooter = "";
                // Without a header/footer row, the report gets empty texts, this fixed logo path
                // and PRINTIMAGE false.
                imagepath = "C:\\CLINICALAYURVEDAREPORTS\\LOGO.jpg";
                printimage = false;
                doctorname = "";
            }

            if (bill)
            {
                string select = "";
                // When DEFGST is not "Y", the query also inner-joins TELRONO_PRODUCTMASTER on
                // the product name.
                if (defgst == "Y")
                {
                    select = "select TELRONO_BILL.BILLNO,TELRONO_BILL.BILLDATE,TELRONO_BILL.PVID,TELRONO_BILL.PVTYPE,TELRONO_BILL.PARTICULARNAME,TELRONO_BILL.SHORTNAME,TELRONO_BILL.PRICE,TELRONO_BILL.MRP,TELRONO_BILL.QUANTITY,TELRONO_BILL.AMOUNT,TELRONO_BILL.TAX,TELRONO_BILL.TAXCODE,TELRONO_BILL.DISCPER,TELRONO_BILL.DISCAMT,TELRONO_BILL.TAXABLEAMT,TELRONO_BILL.NONTAXAMT,TELRONO_BILL.GST,TELRONO_BILL.SGSTPER,TELRONO_BILL.SGSTAMT,TELRONO_BILL.CGSTPER,TELRONO_BILL.CGSTAMT,TELRONO_BILL.CESSPER,TELRONO_BILL.CESSAMT,TELRONO_BILL.PARTICULARTYPE,TELRONO_BILL.ROUNDOFF,TELRONO_BILL.PREVBALAMOUNT,TELRONO_BILL.BALAMOUNT,TELRONO_BILL.RXDOCTOR,TELRONO_BILL.STATUS,TELRONO_BILL.SESSION,TELRONO_BILL.FIRM,TELRONO_PATEINT.Address,TELRONO_PATEINT.PateintName,TELRONO_PATEINT.MobileNo,TELRONO_PATEINT.Pincode,TELRONO_PATEINT.District,TELRONO_PATEINT.State,TELRONO_PATEINT.Tehsil from TELRONO_BILL INNER JOIN TELRONO_PATEINT ON TELRONO_BILL.PVID=TELRONO_PATEINT.PateintId WHERE TELRONO_BILL.BILLNO=@BILLNO AND TELRONO_BILL.STATUS<>@STATUS AND TELRONO_BILL.BILLDATE=@BILLDATE AND TELRONO_BILL.TRANSACTIONTYPE=@TRANSACTIONTYPE AND TELRONO_BILL.SESSION=@SESSION AND TELRONO_BILL.FIRM=@FIRM";
                }
                else
                {
                    // Because the joins are inner, a line whose PARTICULARNAME matches no
                    // PRODUCTNAME is left off the report. A product name that occurs twice in the
                    // master duplicates its line. Lines whose PVID has no patient row are dropped
                    // in both queries.
                    select = "select TELRONO_BILL.BILLNO,TELRONO_BILL.BILLDATE,TELRONO_BILL.PVID,TELRONO_BILL.PVTYPE,TELRONO_BILL.PARTICULARNAME,TELRONO_BILL.SHORTNAME,TELRONO_BILL.PRICE,TELRONO_BILL.MRP,TELRONO_BILL.QUANTITY,TELRONO_BILL.AMOUNT,TELRONO_BILL.TAX,TELRONO_BILL.TAXCODE,TELRONO_BILL.DISCPER,TELRONO_BILL.DISCAMT,TELRONO_BILL.TAXABLEAMT,TELRONO_BILL.NONTAXAMT,TELRONO_BILL.GST,TELRONO_BILL.SGSTPER,TELRONO_BILL.SGSTAMT,TELRONO_BILL.CGSTPER,TELRONO_BILL.CGSTAMT,TELRONO_BILL.CESSPER,TELRONO_BILL.CESSAMT,TELRONO_BILL.PARTICULARTYPE,TELRONO_BILL.ROUNDOFF,TELRONO_BILL.PREVBALAMOUNT,TELRONO_BILL.BALAMOUNT,TELRONO_BILL.RXDOCTOR,TELRONO_BILL.STATUS,TELRONO_BILL.SESSION,TELRONO_BILL.FIRM,TELRONO_PATEINT.Address,TELRONO_PATEINT.PateintName,TELRONO_PATEINT.MobileNo,TELRONO_PATEINT.Pincode,TELRONO_PATEINT.District,TELRONO_PATEINT.State,TELRONO_PATEINT.Tehsil from TELRONO_BILL INNER JOIN TELRONO_PATEINT ON TELRONO_BILL.PVID=TELRONO_PATEINT.PateintId INNER JOIN TELRONO_PRODUCTMASTER ON TELRONO_BILL.PARTICULARNAME=TELRONO_PRODUCTMASTER.PRODUCTNAME WHERE TELRONO_BILL.BILLNO=@BILLNO AND TELRONO_BILL.STATUS<>@STATUS AND TELRONO_BILL.BILLDATE=@BILLDATE AND TELRONO_BILL.TRANSACTIONTYPE=@TRANSACTIONTYPE AND TELRONO_BILL.SESSION=@SESSION AND TELRONO_BILL.FIRM=@FIRM";
                }
                da = new SqlDataAdapter(select, con);
                // The number comes from the combo box's current text, trimmed. A typed number
                // works as well as one picked from the list.
                da.SelectCommand.Parameters.AddWithValue("@BILLNO",cmbBILLNO.Text.Trim());
                da.SelectCommand.Parameters.AddWithValue("@STATUS", "CANCELLED");
                da.SelectCommand.Parameters.AddWithValue("@BILLDATE", Convert.ToDateTime(sdt));
                da.SelectCommand.Parameters.AddWithValue("@TRANSACTIONTYPE", "BILL");
                da.SelectCommand.Parameters.AddWithValue("@SESSION", session);
                da.SelectCommand.Parameters.AddWithValue("@FIRM", organization);
                dt = new DataTable();
                da.Fill(dt);
                // With no rows, control falls past the AR branch, which is skipped because bill is
                // true, and the method returns null.
                if (dt.Rows.Count > 0)
                {

                    // The payment modes and amounts are found by the bill number, the date and
                    // SETTFORM "BILL". Cancelled settlements are excluded.
                    string select2 = "SELECT SETTBILLMODE,SETTBILLAMOUNT FROM TELRONO_SETTBILLMASTER WHERE SETTBILLNO=@SETTBILLNO AND SETTBILLSTATUS<>@SETTBILLSTATUS AND SETTBILLDATE=@SETTBILLDATE AND SETTFORM=@SETTFORM AND SESSION=@SESSION AND FIRM=@FIRM";
                    daSETTBILL = new SqlDataAdapter(select2, con);
                    daSETTBILL.SelectCommand.Parameters.AddWithValue("@SETTBILLNO", cmbBILLNO.Text.Trim());
                    daSETTBILL.SelectCommand.Parameters.AddWithValue("@SETTBILLSTATUS", "CANCELLED");
                    daSETTBILL.SelectCommand.Parameters.AddWithValue("@SETTBILLDATE", Convert.ToDateTime(sdt));
                    daSETTBILL.SelectCommand.Parameters.AddWithValue("@SETTFORM", "BILL");
                    daSETTBILL.SelectCommand.Parameters.AddWithValue("@SESSION",session);
                    daSETTBILL.SelectCommand.Parameters.AddWithValue("@FIRM",organization);
                    dsSETTBILL = new DataSet();
                    daSETTBILL.Fill(dsSETTBILL, "TELRONO_SETTBILLMASTER");


                    ReportDocument rptDCT = new ReportDocument();
                    // The format names the file, so "GA4-B1" loads
                    // C:\CLINICALAYURVEDAREPORTS\GA4-B1.rpt. A missing file throws here.
                    rptDCT.Load(@"C:\CLINICALAYURVEDAREPORTS\" + format + ".rpt");
                    // The .rpt must contain at least one subreport. The first one receives the
                    // settlement rows, and the main report receives the line rows.
                    rptDCT.Subreports[0].SetDataSource(dsSETTBILL.Tables["TELRONO_SETTBILLMASTER"]);
                    rptDCT.SetDataSource(dt);
                    // These parameter names must exist in the .rpt file; otherwise
                    // SetParameterValue throws and no report is returned.
                    rptDCT.SetParameterValue("Header", organization);
                    rptDCT.SetParameterValue("BILLHEADER", bheader);
                    rptDCT.SetParameterValue("BILLFOOTER", bfooter);
                    rptDCT.SetParameterValue("IMAGEPATH", imagepath);
                    rptDCT.SetParameterValue("PRINTIMAGE", printimage);
                    rptDCT.SetParameterValue("DOCTORNAME", doctorname);
                    rptDCT.SetParameterValue("SNO", sno);
                    return rptDCT;
                }
            }
            if (!bill)
            {
                // Selects by ARRECEIPTNO instead of BILLNO and adds the ARRECEIPTNO, DR and CR
                // columns that the bill query lacks. This query does not join the product master
                // for either DEFGST setting.
                string select = "select TELRONO_BILL.BILLNO,TELRONO_BILL.ARRECEIPTNO,TELRONO_BILL.BILLDATE,TELRONO_BILL.PVID,TELRONO_BILL.PVTYPE,TELRONO_BILL.PARTICULARNAME,TELRONO_BILL.SHORTNAME,TELRONO_BILL.PRICE,TELRONO_BILL.MRP,TELRONO_BILL.QUANTITY,TELRONO_BILL.AMOUNT,TELRONO_BILL.TAX,TELRONO_BILL.TAXCODE,TELRONO_BILL.DISCPER,TELRONO_BILL.DISCAMT,TELRONO_BILL.TAXABLEAMT,TELRONO_BILL.NONTAXAMT,TELRONO_BILL.GST,TELRONO_BILL.SGSTPER,TELRONO_BILL.SGSTAMT,TELRONO_BILL.CGSTPER,TELRONO_BILL.CGSTAMT,TELRONO_BILL.CESSPER,TELRONO_BILL.CESSAMT,TELRONO_BILL.PARTICULARTYPE,TELRONO_BILL.ROUNDOFF,TELRONO_BILL.PREVBALAMOUNT,TELRONO_BILL.BALAMOUNT,TELRONO_BILL.DR,TELRONO_BILL.CR,TELRONO_BILL.RXDOCTOR,TELRONO_BILL.STATUS,TELRONO_BILL.SESSION,TELRONO_BILL.FIRM,TELRONO_PATEINT.Address,TELRONO_PATEINT.PateintName,TELRONO_PATEINT.MobileNo,TELRONO_PATEINT.Pincode,TELRONO_PATEINT.District,TELRONO_PATEINT.State,TELRONO_PATEINT.Tehsil from TELRONO_BILL INNER JOIN TELRONO_PATEINT ON TELRONO_BILL.PVID=TELRONO_PATEINT.PateintId WHERE TELRONO_BILL.ARRECEIPTNO=@ARRECEIPTNO AND TELRONO_BILL.STATUS<>@STATUS AND TELRONO_BILL.BILLDATE=@BILLDATE and TELRONO_BILL.TRANSACTIONTYPE=@TRANSACTIONTYPE AND TELRONO_BILL.SESSION=@SESSION and TELRONO_BILL.FIRM=@FIRM";
                da = new SqlDataAdapter(select, con);
                da.SelectCommand.Parameters.AddWithValue("@ARRECEIPTNO", cmbBILLNO.Text.Trim());
                da.SelectCommand.Parameters.AddWithValue("@STATUS", "CANCELLED");
                da.SelectCommand.Parameters.AddWithValue("@BILLDATE", Convert.ToDateTime(sdt));
                da.SelectCommand.Parameters.AddWithValue("@TRANSACTIONTYPE", "AR");
                da.SelectCommand.Parameters.AddWithValue("@SESSION", session);
                da.SelectCommand.Parameters.AddWithValue("@FIRM", organization);
                dt = new DataTable();
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {

                    // AR settlements are matched by the receipt number under SETTFORM "AR
                    // SETTLEMENT". The parameter names differ from the bill branch, but the
                    // filters are the same.
                    string select2 = "SELECT SETTBILLMODE,SETTBILLAMOUNT FROM TELRONO_SETTBILLMASTER WHERE SETTBILLNO=@SETTBILLNO AND SETTBILLSTATUS<>@SETTBILLSTATUS AND SETTBILLDATE=@SETTBILLDATE AND SETTFORM=@SETTFORM AND SESSION=@SETTBILLSESSION AND FIRM=@SETTBILLFIRM";
                    daSETTBILL = new SqlDataAdapter(select2, con);
                    daSETTBILL.SelectCommand.Parameters.AddWithValue("@SETTBILLNO", cmbBILLNO.Text.Trim());
                    daSETTBILL.SelectCommand.Parameters.AddWithValue("@SETTBILLSTATUS", "CANCELLED");
                    daSETTBILL.SelectCommand.Parameters.AddWithValue("@SETTBILLDATE", Convert.ToDateTime(sdt));
                    daSETTBILL.SelectCommand.Parameters.AddWithValue("@SETTFORM", "AR SETTLEMENT");
                    daSETTBILL.SelectCommand.Parameters.AddWithValue("@SETTBILLSESSION", session);
                    daSETTBILL.SelectCommand.Parameters.AddWithValue("@SETTBILLFIRM", organization);
                    dsSETTBILL = new DataSet();
                    daSETTBILL.Fill(dsSETTBILL, "TELRONO_SETTBILLMASTER");

                    ReportDocument rptDCT = new ReportDocument();
                    rptDCT.Load(@"C:\CLINICALAYURVEDAREPORTS\" + format + ".rpt");
                    rptDCT.Subreports[0].SetDataSource(dsSETTBILL.Tables["TELRONO_SETTBILLMASTER"]);
                    rptDCT.SetDataSource(dt);
                    rptDCT.SetParameterValue("Header", organization);
                    rptDCT.SetParameterValue("BILLHEADER", bheader);
                    rptDCT.SetParameterValue("BILLFOOTER", bfooter);
                    rptDCT.SetParameterValue("IMAGEPATH", imagepath);
                    rptDCT.SetParameterValue("PRINTIMAGE", printimage);
                    rptDCT.SetParameterValue("DOCTORNAME", doctorname);
                    rptDCT.SetParameterValue("SNO", sno);
                    return rptDCT;
                }
            }
            // Reached whenever the chosen query returned no rows.
            return null;
        }

        private void btnSHOW_Click(object sender, EventArgs e)
        {
            // Captures the picker text at click time for the preview form.
            sdt = dateSELECT.Text;
            if (rbtnBILL.Checked)
            {
                REPORT.REPRINTBILLFORM rprtbillfrm = new REPORT.REPRINTBILLFORM();
                delPASSDATA del = rprtbillfrm.DATA;
                // The delegate is bound to the new form's DATA method and receives the combo box
                // itself. Each click opens another independent preview form.
                del(sdt, cmbBILLNO, session,organization,defgst, billformat);
                rprtbillfrm.Show();
            }
            if (rbtnAR.Checked)
            {
                REPORT.REPRINTARFORM rprtarfrm = new REPORT.REPRINTARFORM();
                delPASSDATA del = rprtarfrm.DATA;
                del(sdt, cmbBILLNO,session, organization,defgst, arreceiptformat);
                rprtarfrm.Show();
            }
        }

        private void cmbBILLNO_KeyPress(object sender, KeyPressEventArgs e)
        {
            tooltip.Hide(cmbBILLNO);
            // Turns each typed character into its upper-case form before it reaches the box.
            // Numbers typed in lower case therefore match their upper-case form.
            e.KeyChar = e.KeyChar.ToString().ToUpper()[0];
        }

        private void cmbBILLNO_MouseClick(object sender, MouseEventArgs e)
        {
            // Hides this form's tooltip whenever the number box is clicked.
            tooltip.Hide(cmbBILLNO);
        }
    }
}
