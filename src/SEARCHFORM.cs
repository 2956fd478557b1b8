/*
 * Lists the rows of one lookup table in a read-only grid, narrows them as the user types, and
 * hands the chosen row back to the form that opened the list. One TXTPDATA overload must be called
 * before the form is shown, because Load reads the help text, session, firm and bill-date fields
 * to build its query. Load fills the shared DataTable, and the search box's TextChanged filters
 * that table's default view. CHOOSE sends the chosen row to a Pass... method picked by the owner's
 * type and the help text, then closes the list.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CLINICAL_AYURVEDA.CLASS;

namespace CLINICAL_AYURVEDA
{
    /// <summary>
    /// Help list shared by GENERATEBILL, PATIENTCASEHISTORY and PATIENTEXAMINATION. The help text
    /// passed through TXTPDATA names what is listed; double-clicking a row, or Enter in the search
    /// box, hands the row's id to the owner's Pass... method and closes the list.
    /// </summary>
    public partial class SEARCHFORM : Form
    {
        DataLAccess dlac = new DataLAccess();
        SqlConnection con;
        SqlDataAdapter da;
        DataTable dt;
        Form frmowner;
        /// <summary>
        /// All fields start empty, so if no TXTPDATA is called, Load falls to the last branch and
        /// lists patients under an empty title.
        /// </summary>
        string helptext = "", session = "", organization = "", billdateenb = "", billdate = "";

        public SEARCHFORM(Form frm)
        {
            dlac.CreateConnection();
            con = new SqlConnection(dlac.SqlCon.ConnectionString);
            frmowner = frm;
            InitializeComponent();
        }

        public void TXTPDATA(string help, string ssn, string fm)
        {
            helptext = help;
            session = ssn;
            organization = fm;
        }

        /// <summary>
        /// Bill help: when the bill date is locked (bdenb "N"), only the bills of bdate are listed.
        /// </summary>
        public void TXTPDATA(string help, string bdenb, string bdate, string ssn, string fm)
        {
            // The bill date is kept here, then the shared overload sets the rest. Only the "Bill
            // Profile" query reads these two fields.
            billdateenb = bdenb;
            billdate = bdate;
            TXTPDATA(help, ssn, fm);
        }

        /// <summary>
        /// The consult id starts the search box, so the list opens on that consult.
        /// </summary>
        public void TXTPDATA(string help, string consultid, string ssn, string fm)
        {
            TXTPDATA(help, ssn, fm);
            // This runs after the three-argument overload. Setting Text fires TextChanged while dt
            // is still null, so no filter is applied yet; Load applies it later.
            txtSEARCH.Text = consultid;
        }

        private void SEARCHFORM_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = helptext.ToUpper();
                string mysql = "";
                // The help text must match exactly, including case. The title uses the upper-cased
                // copy only.
                if (helptext == "Bill Profile")
                {
                    mysql = "select distinct BILLNO,BILLDATE,PVID,PVNAME from TELRONO_BILL where TRANSACTIONTYPE=@TRANSACTIONTYPE and SESSION=@SESSION and FIRM=@FIRM";
                    // The date test appears twice, once for the SQL and once for the parameter, so
                    // that @BILLDATE is added only when the query names it.
                    if (billdateenb == "N")
                    {
                        mysql = mysql + " and BILLDATE=@BILLDATE";
                    }
                    da = new SqlDataAdapter(mysql, con);
                    da.SelectCommand.Parameters.AddWithValue("@TRANSACTIONTYPE", "BILL");
                    da.SelectCommand.Parameters.AddWithValue("@SESSION", session);
                    da.SelectCommand.Parameters.AddWithValue("@FIRM", organization);
                    if (billdateenb == "N")
                    {
                        // If billdate cannot be read as a date, this throws, and the general catch
                        // below shows the message.
                        da.SelectCommand.Parameters.AddWithValue("@BILLDATE", Convert.ToDateTime(billdate));
                    }
                }
                else if (helptext == "Particular Profile")
                {
                    // This is the one query that filters by neither session nor firm.
                    mysql = "select PRODUCTNAME,PARTICULARTYPE,PRICE,QOH from TELRONO_PRODUCTMASTER";
                    da = new SqlDataAdapter(mysql, con);
                }
                else if (helptext == "Examination Profile")
                {
                    // ConsultId DESC puts the newest consults first. Column 0 is the consult
                    // number and column 1 is the patient id, which CHOOSE relies on.
                    mysql = "select TELRONO_CONSULTID.ConsultNo,TELRONO_CONSULTID.CPateintId,TELRONO_PATEINT.PateintName,TELRONO_CONSULTID.ConsultDate,TELRONO_CONSULTID.CStatus from TELRONO_CONSULTID INNER JOIN TELRONO_PATEINT ON TELRONO_CONSULTID.CPateintId=TELRONO_PATEINT.PateintId where TELRONO_CONSULTID.CType=@CType and TELRONO_CONSULTID.Firm=@Firm order by TELRONO_CONSULTID.ConsultId DESC";
                    da = new SqlDataAdapter(mysql, con);
                    da.SelectCommand.Parameters.AddWithValue("@CType", "Consult");
                    da.SelectCommand.Parameters.AddWithValue("@Firm", organization);
                }
                else
                {
                    // "Patient Profile", "Visitor Profile" and "PatientCase Profile" list the
                    // patient master rows of that type.
                    mysql = "select PateintId,PateintName,MobileNo from TELRONO_PATEINT where Type=@Type";
                    da = new SqlDataAdapter(mysql, con);
                    // "Visitor Profile" selects Type "Visitor". Every other help text that reaches
                    // this branch selects "Patient".
                    da.SelectCommand.Parameters.AddWithValue("@Type", helptext == "Visitor Profile" ? "Visitor" : "Patient");
                }
                dt = new DataTable();
                da.Fill(dt);
                dgvSEARCH.DataSource = dt;
                // This applies any text already in the search box. A consult id set earlier by
                // TXTPDATA was skipped, because dt was null at that time.
                txtSEARCH_TextChanged(sender, e);
                this.ActiveControl = txtSEARCH;
            }
            catch (SqlException sqe)
            {
                MessageBox.Show(sqe.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Keeps the rows where any column contains the typed text.
        /// </summary>
        private void txtSEARCH_TextChanged(object sender, EventArgs e)
        {
            if (dt == null)
            {
                return;
            }
            // A single quote is doubled to fit inside the filter's quoted literal. The characters
            // [, ], * and % are wrapped in brackets so LIKE matches them literally. For example,
            // typing 5% gives 5[%].
            string s = Regex.Replace(txtSEARCH.Text.Trim().Replace("'", "''"), @"([\[\]\*%])", "[$1]");
            string filter = "";
            foreach (DataColumn c in dt.Columns)
            {
                // Each column is converted to text so that numbers and dates can be matched too,
                // and the column tests are joined with "or". With columns A and B and the text X,
                // this gives Convert([A], 'System.String') like '%X%' or Convert([B],
                // 'System.String') like '%X%'. Empty text gives like '%%'.
                filter = filter + (filter == "" ? "" : " or ") + "Convert([" + c.ColumnName + "], 'System.String') like '%" + s + "%'";
            }
            dt.DefaultView.RowFilter = filter;
        }

        private void txtSEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                CHOOSE();
            }
        }

        private void dgvSEARCH_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the header row, so double-clicking a header chooses nothing.
            if (e.RowIndex >= 0)
            {
                // This moves the current cell to the clicked row, because CHOOSE reads CurrentRow,
                // not the event's row.
                dgvSEARCH.CurrentCell = dgvSEARCH[0, e.RowIndex];
                CHOOSE();
            }
        }

        private void SEARCHFORM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Hands the current row to the owner: the first column is the id; for an examination
        /// profile the second is the consult's patient.
        /// </summary>
        private void CHOOSE()
        {
            // CurrentRow is null when the filter leaves no rows; Enter then does nothing and the
            // list stays open.
            if (dgvSEARCH.CurrentRow == null)
            {
                return;
            }
            string id = dgvSEARCH.CurrentRow.Cells[0].Value.ToString();
            // The owner's type decides which method receives the id. For an owner of any other
            // type nothing is passed, but the list still closes.
            if (frmowner is GENERATEBILL)
            {
                GENERATEBILL gb = (GENERATEBILL)frmowner;
                if (helptext == "Bill Profile")
                {
                    gb.PassBillNo(id);
                }
                else if (helptext == "Particular Profile")
                {
                    gb.PassParticular(id);
                }
                else
                {
                    // Any other help text under GENERATEBILL, such as the patient or visitor
                    // lists, is treated as a party code.
                    gb.PassPartyCode(id);
                }
            }
            else if (frmowner is PATIENTCASEHISTORY)
            {
                ((PATIENTCASEHISTORY)frmowner).PassPatientId(id);
            }
            else if (frmowner is PATIENTEXAMINATION)
            {
                ((PATIENTEXAMINATION)frmowner).PassConsult(dgvSEARCH.CurrentRow.Cells[1].Value.ToString(), id);
            }
            this.Close();
        }
    }
}
