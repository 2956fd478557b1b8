using CrystalDecisions.CrystalReports.Engine;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CLINICAL_AYURVEDA.REPORT
{
    public partial class REPRINTBILLFORM : Form
    {
        public REPRINTBILLFORM()
        {
            dlac.CreateConnection();
            con = new SqlConnection(dlac.SqlCon.ConnectionString);

            InitializeComponent();
        }
        DataLAccess dlac = new DataLAccess();
        SqlConnection con;
        string date;
        ComboBox billno;
        string session;
        string organization;
        string defgst;
        string format;
        /// <summary>
        /// True for a bill; REPRINTARFORM, the AR receipt's preview, sets it false.
        /// </summary>
        protected bool bill = true;

        /// <summary>
        /// REPRINTBILLAR's btnSHOW calls this before Show, since Load reads these fields.
        /// </summary>
        public void DATA(string dt, ComboBox bno, string ssn, string fm, string df, string billtype)
        {
            date = dt;
            billno = bno;
            session = ssn;
            organization = fm;
            defgst = df;
            format = billtype;
        }

        private void REPRINTBILLFORM_Load(object sender, EventArgs e)
        {
            try
            {
                // The same report that REPRINTBILLAR prints for this bill or AR receipt; a number with no rows
                // leaves the viewer empty.
                crystalReportViewer1.ReportSource = REPRINTBILLAR.GETREPORT(con, date, billno, session, organization, defgst, format, bill);
                // The report stays open while the viewer shows it; closing the form releases it.
                ReportDocument shown = crystalReportViewer1.ReportSource as ReportDocument;
                this.FormClosed += delegate { if (shown != null) { shown.Close(); shown.Dispose(); } };
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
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
    }
}
