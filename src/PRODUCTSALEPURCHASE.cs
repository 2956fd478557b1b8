/*
 * Loads every product name into both product boxes and reads the session and firm from the owning
 * LOGIN form; the show button passes the boxes, the date texts and those two strings to a new
 * report form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CLINICAL_AYURVEDA
{
    /// <summary>
    /// Chooses what REPORT.PRODUCTSALEPURCHASEFORM shows: a product range, a date range and the
    /// report type. Session and firm come from the owner LOGIN.
    /// </summary>
    public partial class PRODUCTSALEPURCHASE : Form
    {
        SqlConnection con = new SqlConnection();
        DataLAccess dlac = new DataLAccess();
        SqlDataAdapter da;
        DataTable dt;
        string session;
        string organization;

        public PRODUCTSALEPURCHASE()
        {
            // CreateConnection must run first so that SqlCon holds a connection string; this form
            // then opens its own connection from that string.
            dlac.CreateConnection();
            con = new SqlConnection(dlac.SqlCon.ConnectionString);
            InitializeComponent();
        }

        private void PRODUCTSALEPURCHASE_Load(object sender, EventArgs e)
        {
            try
            {
                // If the owner is not a LOGIN form, this cast throws and the general catch below
                // shows its message.
                LOGIN lgn = (LOGIN)this.Owner;
                session = lgn.label13.Text;
                // For "A->B", IndexOf gives 1, plus 2 is 3, so the result is "B"; without "->",
                // IndexOf gives -1 and only the first character is dropped.
                organization = lgn.Text.Substring(lgn.Text.IndexOf("->") + 2);
                cmbREPORTTYPE.SelectedIndex = 0;
                // Both product boxes list the same names; left empty, the report takes every
                // product.
                string sql = "select PRODUCTNAME from TELRONO_PRODUCTMASTER order by PRODUCTNAME";
                da = new SqlDataAdapter(sql, con);
                dt = new DataTable();
                da.Fill(dt);
                foreach (DataRow row in dt.Rows)
                {
                    cmbFROMPRODUCT.Items.Add(row["PRODUCTNAME"].ToString());
                    cmbTOPRODUCT.Items.Add(row["PRODUCTNAME"].ToString());
                }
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

        private void btnSHOW_Click(object sender, EventArgs e)
        {
            REPORT.PRODUCTSALEPURCHASEFORM frmpspreport = new REPORT.PRODUCTSALEPURCHASEFORM();
            // The combo boxes themselves are passed rather than their values, and each click opens
            // another report form.
            frmpspreport.SPDATA(cmbFROMPRODUCT, cmbTOPRODUCT, dtpFROMDATE.Text, dtpTODATE.Text, cmbREPORTTYPE, session, organization);
            frmpspreport.Show();
        }
    }
}
