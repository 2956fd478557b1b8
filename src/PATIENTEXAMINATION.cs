/*
 * Runs the patient examination screen for the firm of the logged-in session: it finds a patient,
 * picks one of their consults and records the consult's complaints, history, findings, HSS points,
 * test and examination remarks, medicine and treatment lines, and image documents. Load reads the
 * session values from the owning login form and fills the test and examination grids from the
 * master table. A search by text, or the F3 search form calling PassConsult, sets getpatientid and
 * getconsultid; the add buttons, save and upload depend on these. In Modify mode the chosen
 * consult is reloaded through CONSULTLOAD. All queries go through one shared SqlConnection and
 * reused adapter and table fields, and handlers close the connection in their finally blocks.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
namespace CLINICAL_AYURVEDA
{
    public partial class PATIENTEXAMINATION : Form
    {
        /// <summary>
        /// dlac supplies the connection string, and con is the form's own connection used by every
        /// query and insert below. da, cmd and dt are scratch fields that each method overwrites,
        /// so they hold no data from one call to the next.
        /// </summary>
        DataLAccess dlac = new DataLAccess();
        SqlConnection con = null;
        SqlCommand cmd = null;
        SqlDataAdapter da = null;
        SqlDataReader reader = null;
        DataTable dt = null;
        OpenFileDialog dlgrddoc = null;
        /// <summary>
        /// getpatientid and getconsultid are the form's selection state. The search sets them, and
        /// the mode buttons and a new search clear them. Adding lines and saving refuse to run
        /// while either one is empty, and upload needs the consult. date, session, organization and
        /// peuid are copied from the login form at load.
        /// </summary>
        string getpatientid = "", getconsultid = "", date, session, organization, peuid, helptext, nvdate;
        /// <summary>
        /// The HSS points and score are kept as text, either as typed into the input boxes or as
        /// read back from a saved consult. Empty strings mean no HSS entry.
        /// </summary>
        string hsspointa = "", hsspointb = "", hsspointc = "", hsspointd = "", hssscore = "";
        /// <summary>
        /// nvdays is the default next-visit day count. Uploaded images are scaled to fit imgw by
        /// imgh and converted under convertimagepath, the temp folder (its path ends with a
        /// separator).
        /// </summary>
        int nvdays = 7, imgw = 800, imgh = 800, row, medicinerowindex, treatmentrowindex;
        string convertimagepath = Path.GetTempPath();

        public PATIENTEXAMINATION()
        {
            // CreateConnection is called before SqlCon is read, because con is built from SqlCon's
            // connection string. con stays closed, and each query opens and closes it as needed.
            dlac.CreateConnection();
            con = new SqlConnection(dlac.SqlCon.ConnectionString);
            InitializeComponent();
        }

        private void PATIENTEXAMINATION_Load(object sender, EventArgs e)
        {
            // The owner must be the LOGIN form; the firm is the part of its title after "->".
            LOGIN l = (LOGIN)this.Owner;
            // For example, a title "X->Y" gives organization "Y". Without "->", IndexOf returns
            // -1, so the substring starts at index 1.
            date = l.label9.Text;
            organization = l.Text.Substring(l.Text.IndexOf("->") + 2);
            session = l.label13.Text;
            peuid = l.lbluid.Text;
            this.Text = "PATIENT EXAMINATION->" + organization;
            // The next-visit days start at nvdays (7). The reset and both mode handlers put the
            // same default back, and only a loaded consult replaces it with its stored CDays.
            txtNVDAYS.Text = nvdays.ToString();
            // The test and examination grids list every name of the master with an empty remark;
            // saving writes one line per name.
            MASTERBIND(dgvTEST, "TEST");
            MASTERBIND(dgvEXAMINATION, "EXAMINATION");
        }

        private void MASTERBIND(DataGridView dgv, string mastertype)
        {
            try
            {
                // The empty REMARK column gives each master name a blank, editable cell. Rows are
                // sorted by name, and CONSULTLOAD later matches saved remarks to these rows by the
                // name text in the first column.
                string q = "select MASTERNAME,'' as REMARK from TELRONO_MASTER where MASTERTYPE=@MASTERTYPE order by MASTERNAME";
                da = new SqlDataAdapter(q, con);
                da.SelectCommand.Parameters.AddWithValue("@MASTERTYPE", mastertype);
                DataTable dtm = new DataTable();
                da.Fill(dtm);
                // With automatic columns off, only the grid's existing columns are shown. Fill
                // opens the closed connection itself and closes it again, so the Close in finally
                // is a second guard.
                dgv.AutoGenerateColumns = false;
                dgv.DataSource = dtm;
            }
            catch (SqlException ex) { MessageBox.Show(ex.Message); }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
            finally { con.Close(); }
        }

        /// <summary>
        /// Finds the patient by exact id, name or mobile number and lists their consults. New takes
        /// the latest consult that is neither completed nor cancelled (the open one), Modify the
        /// latest completed one, whose lines are then loaded.
        /// </summary>
        private void txtSEARCH_TextChanged(object sender, EventArgs e)
        {
            try
            {
                getpatientid = "";
                getconsultid = "";
                // This handler runs on every change of the search text, so each keystroke runs the
                // query. Matching is exact on id, name or mobile number, so partial text finds
                // nothing and the labels and consult grid are cleared. If several patients match,
                // the first row returned is used.
                string q = "select PateintId,PateintName,Age from TELRONO_PATEINT where (PateintId = @SearchTerm or PateintName = @SearchTerm or MobileNo = @SearchTerm) and Type=@Type";
                da = new SqlDataAdapter(q, con);
                da.SelectCommand.Parameters.AddWithValue("@SearchTerm", txtSEARCH.Text.Trim());
                da.SelectCommand.Parameters.AddWithValue("@Type", "Patient");
                dt = new DataTable();
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    getpatientid = dt.Rows[0]["PateintId"].ToString();
                    lblPATIENTID.Text = "PATIENT ID : " + getpatientid;
                    lblPATIENTNAME.Text = "PATIENT NAME : " + dt.Rows[0]["PateintName"].ToString();
                    lblPATIENTAGE.Text = "PATIENT AGE : " + dt.Rows[0]["Age"].ToString();
                    // Consults are filtered to this patient, this firm and the type "Consult", and
                    // sorted newest first by ConsultId. The loop below therefore stops at the most
                    // recent consult that qualifies.
                    string q2 = "select ConsultNo,ConsultDate,CStatus from TELRONO_CONSULTID where CPateintId=@CPateintId and CType=@CType and Firm=@Firm order by ConsultId DESC";
                    da = new SqlDataAdapter(q2, con);
                    da.SelectCommand.Parameters.AddWithValue("@CPateintId", getpatientid);
                    da.SelectCommand.Parameters.AddWithValue("@CType", "Consult");
                    da.SelectCommand.Parameters.AddWithValue("@Firm", organization);
                    DataTable dtc = new DataTable();
                    da.Fill(dtc);
                    foreach (DataRow r in dtc.Rows)
                    {
                        // Trace: in New mode, a Completed row gives true == false and is skipped.
                        // Any other status gives false == false and is kept unless it is
                        // Cancelled. In Modify mode, only Completed gives true == true. If no row
                        // qualifies, getconsultid stays empty and the label shows no number.
                        if (r["CStatus"].ToString().Equals("Completed") == rbtnMODIFY.Checked && !r["CStatus"].ToString().Equals("Cancelled"))
                        {
                            getconsultid = r["ConsultNo"].ToString();
                            break;
                        }
                    }
                    // The consult grid lists every consult of the patient, whichever one the mode
                    // rule picked.
                    dgvCONSULT.AutoGenerateColumns = false;
                    dgvCONSULT.DataSource = dtc;
                }
                else
                {
                    lblPATIENTID.Text = "PATIENT ID : ";
                    lblPATIENTNAME.Text = "PATIENT NAME : ";
                    lblPATIENTAGE.Text = "PATIENT AGE : ";
                    dgvCONSULT.DataSource = null;
                }
                lblCONSULTNO.Text = "CONSULT NO. " + getconsultid;
                // In New mode nothing is loaded, so the entry fields keep what they held. Only
                // Modify with a found consult pulls the stored data in.
                if (rbtnMODIFY.Checked && !string.IsNullOrEmpty(getconsultid))
                {
                    CONSULTLOAD();
                }
            }
            catch (SqlException ex) { MessageBox.Show(ex.Message); }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
            finally { con.Close(); }
        }

        /// <summary>
        /// SEARCHFORM ("Examination Profile") hands back the chosen patient and consult.
        /// </summary>
        public void PassConsult(string patientid, string consultid)
        {
            // When the text differs, setting it runs txtSEARCH_TextChanged at once. That sets
            // getpatientid, picks a consult by the mode rule, and in Modify may already load it.
            // The consult passed in then replaces that pick. If the id matches no patient,
            // getpatientid stays empty and the passed consult is ignored.
            txtSEARCH.Text = patientid;
            if (!string.IsNullOrEmpty(getpatientid))
            {
                getconsultid = consultid;
                lblCONSULTNO.Text = "CONSULT NO. " + getconsultid;
                if (rbtnMODIFY.Checked)
                {
                    CONSULTLOAD();
                }
            }
        }

        /// <summary>
        /// Loads a saved consult for Modify: its entries, HSS values, test and examination remarks,
        /// its medicine and treatment lines and its documents.
        /// </summary>
        private void CONSULTLOAD()
        {
            try
            {
                // The header is read by consult number and firm. If no row comes back, the entry
                // fields and HSS values keep their previous contents, but the line grids below are
                // still reloaded.
                string q = "select ConsultDate,CComplaint,CHistory,CAdviseTest,CDiagnosis,CFindings,CDays,CHSSExtra,CHSSPointA,CHSSPointB,CHSSPointC,CHSSPointD,CHSSScore from TELRONO_CONSULTID where ConsultNo=@ConsultNo and Firm=@Firm";
                da = new SqlDataAdapter(q, con);
                da.SelectCommand.Parameters.AddWithValue("@ConsultNo", getconsultid);
                da.SelectCommand.Parameters.AddWithValue("@Firm", organization);
                dt = new DataTable();
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    DataRow r = dt.Rows[0];
                    // A DBNull date makes Convert.ToDateTime throw; the message is shown and
                    // nothing after this line is loaded.
                    dateCONSULT.Value = Convert.ToDateTime(r["ConsultDate"]);
                    txtCOMPLAINTS.Text = r["CComplaint"].ToString();
                    txtHISTORY.Text = r["CHistory"].ToString();
                    txtADVICETEST.Text = r["CAdviseTest"].ToString();
                    txtDIAGNOSIS.Text = r["CDiagnosis"].ToString();
                    txtFINDINGS.Text = r["CFindings"].ToString();
                    txtNVDAYS.Text = r["CDays"].ToString();
                    // Setting Checked from code does not raise Click, so loading a consult never
                    // opens the HSS input boxes. Only the exact text "True" ticks the box.
                    chkHSSScore.Checked = r["CHSSExtra"].ToString().Equals("True");
                    hsspointa = r["CHSSPointA"].ToString();
                    hsspointb = r["CHSSPointB"].ToString();
                    hsspointc = r["CHSSPointC"].ToString();
                    hsspointd = r["CHSSPointD"].ToString();
                    hssscore = r["CHSSScore"].ToString();
                }
                // Remarks are matched by name. Each grid row is first blanked, then given the
                // remark of a saved line whose name equals the row's displayed name. A master name
                // with no saved line stays blank, and a saved name that is no longer in the master
                // is not shown. With duplicate saved names, the last one wins.
                foreach (DataGridView g in new DataGridView[] { dgvTEST, dgvEXAMINATION })
                {
                    DataTable dtl = CONSULTLINES("TENAME,TEREMARK", g == dgvTEST ? "TEST" : "EXAMINATION");
                    foreach (DataGridViewRow gr in g.Rows)
                    {
                        gr.Cells[1].Value = "";
                        foreach (DataRow r in dtl.Rows)
                        {
                            if (gr.Cells[0].FormattedValue.ToString().Equals(r["TENAME"].ToString()))
                            {
                                gr.Cells[1].Value = r["TEREMARK"].ToString();
                            }
                        }
                    }
                }
                // The lines go in as rows of their own, not as a bound table, because Mono's grid
                // does not delete a bound row on Rows.RemoveAt (the REMOVE buttons).
                dgvMEDICINE.DataSource = null;
                dgvMEDICINE.Rows.Clear();
                foreach (DataRow r in CONSULTLINES("MEDNAME,MEDIAD,MEDIAT,MEDSPECI", "MEDICINE").Rows)
                {
                    // Column 0 is the remove button, hence the null. The values follow the grid's
                    // column order: name first, then the three medicine fields, or cost, days and
                    // amount for treatments.
                    dgvMEDICINE.Rows.Add(null, r["MEDNAME"], r["MEDIAD"], r["MEDIAT"], r["MEDSPECI"]);
                }
                dgvTREATMENT.DataSource = null;
                dgvTREATMENT.Rows.Clear();
                foreach (DataRow r in CONSULTLINES("TMTNAME,TMTCOST,TMTDAYS,TMTAMOUNT", "TREATMENT").Rows)
                {
                    dgvTREATMENT.Rows.Add(null, r["TMTNAME"], r["TMTCOST"], r["TMTDAYS"], r["TMTAMOUNT"]);
                }
                // The documents grid is refreshed last, keyed on getconsultid, so it shows the
                // files of the consult just loaded.
                GRIDUPLOADDOCBIND();
            }
            catch (SqlException ex) { MessageBox.Show(ex.Message); }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
            finally { con.Close(); }
        }

        private DataTable CONSULTLINES(string columns, string temttype)
        {
            // Only the values are parameters. columns is spliced into the SQL text and must be a
            // comma-separated list of column names of TELRONO_PATEINTTEMT. Nothing is caught or
            // closed here: Fill opens and closes the connection itself, and any error reaches the
            // caller's catch.
            da = new SqlDataAdapter("select " + columns + " from TELRONO_PATEINTTEMT where TEMTCID=@TEMTCID and TEMTTYPE=@TEMTTYPE and TEMTFIRM=@TEMTFIRM", con);
            da.SelectCommand.Parameters.AddWithValue("@TEMTCID", getconsultid);
            da.SelectCommand.Parameters.AddWithValue("@TEMTTYPE", temttype);
            da.SelectCommand.Parameters.AddWithValue("@TEMTFIRM", organization);
            DataTable dtl = new DataTable();
            da.Fill(dtl);
            return dtl;
        }

        /// <summary>
        /// Saves the consultation and then shows its consult report. A save that goes through
        /// empties the search box, whose search then clears getconsultid.
        /// </summary>
        private void btnSAVE_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(getpatientid))
            {
                MessageBox.Show("PATIENT ID SHOUDLN'T EMPTY");
                txtSEARCH.Focus();
            }
            else if (string.IsNullOrEmpty(getconsultid))
            {
                MessageBox.Show("CONSULATION ID SHOUDLN'T EMPTY");
            }
            else
            {
                // The ids are copied before SAVEDATA because a successful save clears
                // getconsultid. This way the report gets the consult and patient that were just
                // saved. The report opens only when getconsultid is empty afterwards.
                string cid = getconsultid, pid = getpatientid;
                SAVEDATA();
                if (string.IsNullOrEmpty(getconsultid))
                {
                    REPORT.CONSULTFORM frmconsult = new REPORT.CONSULTFORM();
                    // The report form receives the consult, patient, session, firm and the text
                    // "Consult" through its CONSULTDATA method before it is shown.
                    PASSCONSULTDATA pcd = new PASSCONSULTDATA(frmconsult.CONSULTDATA);
                    pcd(cid, pid, session, organization, "Consult");
                    frmconsult.Show();
                }
            }
        }

        /// <summary>
        /// Ticking HSS asks for its four points; the score is their sum. Unticking clears them.
        /// </summary>
        private void chkHSSScore_Click(object sender, EventArgs e)
        {
            try
            {
                // Click runs after the box has toggled, so Checked already holds the new state.
                // All five values are cleared first, so unticking leaves them empty and a new tick
                // starts from nothing.
                hsspointa = ""; hsspointb = ""; hsspointc = ""; hsspointd = ""; hssscore = "";
                if (chkHSSScore.Checked)
                {
                    hsspointa = Microsoft.VisualBasic.Interaction.InputBox("HSS POINT A", "HSS SCORE", "0");
                    hsspointb = Microsoft.VisualBasic.Interaction.InputBox("HSS POINT B", "HSS SCORE", "0");
                    hsspointc = Microsoft.VisualBasic.Interaction.InputBox("HSS POINT C", "HSS SCORE", "0");
                    hsspointd = Microsoft.VisualBasic.Interaction.InputBox("HSS POINT D", "HSS SCORE", "0");
                    hssscore = (Convert.ToDouble(hsspointa) + Convert.ToDouble(hsspointb) + Convert.ToDouble(hsspointc) + Convert.ToDouble(hsspointd)).ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // On any failure all HSS values are emptied and the box is unticked, so a
                // half-entered score is never kept. Setting Checked here does not fire Click
                // again.
                hsspointa = ""; hsspointb = ""; hsspointc = ""; hsspointd = ""; hssscore = "";
                chkHSSScore.Checked = false;
            }
        }

        private void dgvMEDICINE_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 is the remove button. Removing a row shifts the indexes of the rows after
            // it, which btnADDMEDICINE finds again on each click by scanning names.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                dgvMEDICINE.Rows.RemoveAt(e.RowIndex);
            }
        }

        private void btnRESET_Click(object sender, EventArgs e)
        {
            // Reset clears the entry boxes, HSS, line grids, documents grid and all remarks, but
            // keeps the New or Modify choice. Emptying a non-empty search box then runs the search
            // handler, which clears both ids.
            txtCOMPLAINTS.Text = "";
            txtHISTORY.Text = "";
            txtADVICETEST.Text = "";
            txtDIAGNOSIS.Text = "";
            txtFINDINGS.Text = "";
            hsspointa = "";
            hsspointb = "";
            hsspointc = "";
            hsspointd = "";
            hssscore = "";
            chkHSSScore.Checked = false;
            txtNVDAYS.Text = nvdays.ToString();
            dgvMEDICINE.DataSource = null;
            dgvMEDICINE.Rows.Clear();
            dgvTREATMENT.DataSource = null;
            dgvTREATMENT.Rows.Clear();
            dgvUPLOADDOC.DataSource = null;
            for (int r = 0; r < dgvTEST.Rows.Count; r++)
            {
                dgvTEST.Rows[r].Cells[1].Value = "";
            }
            for (int r = 0; r < dgvEXAMINATION.Rows.Count; r++)
            {
                dgvEXAMINATION.Rows[r].Cells[1].Value = "";
            }
            txtSEARCH.Text = "";
            txtSEARCH.Focus();
        }

        private void btnCLOSE_Click(object sender, EventArgs e)
        {
            DialogResult r = MessageBox.Show("DO YOU WANT TO CLOSE ?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (r == DialogResult.OK)
            {
                this.Close();
            }
        }

        private void dgvTREATMENT_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header comes with row index -1, which has no row to remove.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                dgvTREATMENT.Rows.RemoveAt(e.RowIndex);
            }
        }

        private void btnADDMEDICINE_Click(object sender, EventArgs e)
        {
            try
            {
                // The lookup runs before any check and keeps the last row whose name equals the
                // typed name. Adding a name already in the grid therefore updates that row instead
                // of adding a second one. For example, with rows A and B, adding B with new
                // timings overwrites row 1.
                medicinerowindex = -1;
                {
                    foreach (DataGridViewRow r in dgvMEDICINE.Rows)
                    {
                        if (r.Cells[1].Value.ToString().Equals(cmbMEDICINE.Text.Trim()))
                        {
                            medicinerowindex = r.Index;
                        }
                    }
                }
                // Checks run in order: medicine name, then patient, then consult. The first one
                // that fails shows its message and nothing is added.
                if (string.IsNullOrEmpty(cmbMEDICINE.Text.Trim()))
                {
                    MessageBox.Show("Medicine Name Shouldn't Empty");
                    cmbMEDICINE.Focus();
                }
                else if (string.IsNullOrEmpty(getpatientid))
                {
                    MessageBox.Show("PATIENT ID SHOUDLN'T EMPTY");
                }
                else if (string.IsNullOrEmpty(getconsultid))
                {
                    MessageBox.Show("CONSULATION ID SHOUDLN'T EMPTY");
                }
                else if (rbtnNEW.Checked)
                {
                    // New mode and Modify with an unbound grid both add straight into the grid's
                    // rows. After every add or update, the four entry boxes are emptied and focus
                    // returns to the medicine name, ready for the next line.
                    if (medicinerowindex == -1)
                    {
                        dgvMEDICINE.Rows.Add();
                        row = dgvMEDICINE.Rows.Count - 1;
                        dgvMEDICINE[1, row].Value = cmbMEDICINE.Text.Trim();
                        dgvMEDICINE[2, row].Value = cmbINADAY.Text.Trim();
                        dgvMEDICINE[3, row].Value = cmbINATIME.Text.Trim();
                        dgvMEDICINE[4, row].Value = cmbSPECIFICATION.Text.Trim();
                        dgvMEDICINE.ClearSelection();
                        cmbMEDICINE.Text = "";
                        cmbINADAY.Text = "";
                        cmbINATIME.Text = "";
                        cmbSPECIFICATION.Text = "";
                        cmbMEDICINE.Focus();
                    }
                    else
                    {
                        dgvMEDICINE[1, medicinerowindex].Value = cmbMEDICINE.Text.Trim();
                        dgvMEDICINE[2, medicinerowindex].Value = cmbINADAY.Text.Trim();
                        dgvMEDICINE[3, medicinerowindex].Value = cmbINATIME.Text.Trim();
                        dgvMEDICINE[4, medicinerowindex].Value = cmbSPECIFICATION.Text.Trim();
                        dgvMEDICINE.ClearSelection();
                        cmbMEDICINE.Text = "";
                        cmbINADAY.Text = "";
                        cmbINATIME.Text = "";
                        cmbSPECIFICATION.Text = "";
                        cmbMEDICINE.Focus();
                    }
                }
                else if (medicinerowindex == -1)
                {
                    // A grid bound to a DataTable does not accept Rows.Add. In that case the
                    // branch below adds a DataRow to the bound table instead.
                    if (dgvMEDICINE.DataSource == null)
                    {
                        if (medicinerowindex == -1)
                        {
                            dgvMEDICINE.Rows.Add();
                            row = dgvMEDICINE.Rows.Count - 1;
                            dgvMEDICINE[1, row].Value = cmbMEDICINE.Text.Trim();
                            dgvMEDICINE[2, row].Value = cmbINADAY.Text.Trim();
                            dgvMEDICINE[3, row].Value = cmbINATIME.Text.Trim();
                            dgvMEDICINE[4, row].Value = cmbSPECIFICATION.Text.Trim();
                            dgvMEDICINE.ClearSelection();
                            cmbMEDICINE.Text = "";
                            cmbINADAY.Text = "";
                            cmbINATIME.Text = "";
                            cmbSPECIFICATION.Text = "";
                            cmbMEDICINE.Focus();
                        }
                        else
                        {
                            dgvMEDICINE[1, medicinerowindex].Value = cmbMEDICINE.Text.Trim();
                            dgvMEDICINE[2, medicinerowindex].Value = cmbINADAY.Text.Trim();
                            dgvMEDICINE[3, medicinerowindex].Value = cmbINATIME.Text.Trim();
                            dgvMEDICINE[4, medicinerowindex].Value = cmbSPECIFICATION.Text.Trim();
                            dgvMEDICINE.ClearSelection();
                            cmbMEDICINE.Text = "";
                            cmbINADAY.Text = "";
                            cmbINATIME.Text = "";
                            cmbSPECIFICATION.Text = "";
                            cmbMEDICINE.Focus();
                        }
                    }
                    else
                    {
                        // The new row is filled by the column names of the lines query, so this
                        // works only when the grid's source is a table with the MEDNAME, MEDIAD,
                        // MEDIAT and MEDSPECI columns.
                        DataTable dty = dgvMEDICINE.DataSource as DataTable;
                        DataRow drow = dty.NewRow();
                        drow["MEDNAME"] = cmbMEDICINE.Text.Trim();
                        drow["MEDIAD"] = cmbINADAY.Text.Trim();
                        drow["MEDIAT"] = cmbINATIME.Text.Trim();
                        drow["MEDSPECI"] = cmbSPECIFICATION.Text.Trim();
                        dty.Rows.Add(drow);
                        dgvMEDICINE.ClearSelection();
                        cmbMEDICINE.Text = "";
                        cmbINADAY.Text = "";
                        cmbINATIME.Text = "";
                        cmbSPECIFICATION.Text = "";
                        cmbMEDICINE.Focus();
                    }
                }
                else
                {
                    // A matching name in Modify mode overwrites that row's cells in place, whether
                    // the grid is bound or not.
                    dgvMEDICINE[1, medicinerowindex].Value = cmbMEDICINE.Text.Trim();
                    dgvMEDICINE[2, medicinerowindex].Value = cmbINADAY.Text.Trim();
                    dgvMEDICINE[3, medicinerowindex].Value = cmbINATIME.Text.Trim();
                    dgvMEDICINE[4, medicinerowindex].Value = cmbSPECIFICATION.Text.Trim();
                    dgvMEDICINE.ClearSelection();
                    cmbMEDICINE.Text = "";
                    cmbINADAY.Text = "";
                    cmbINATIME.Text = "";
                    cmbSPECIFICATION.Text = "";
                    cmbMEDICINE.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnADDTREATMENT_Click(object sender, EventArgs e)
        {
            try
            {
                // Same add-or-update rule as the medicine button: the last row with the same
                // treatment name is updated, otherwise a row is added.
                treatmentrowindex = -1;
                {
                    foreach (DataGridViewRow r in dgvTREATMENT.Rows)
                    {
                        if (r.Cells[1].Value.ToString().Equals(cmbTREATMENTNAME.Text.Trim()))
                        {
                            treatmentrowindex = r.Index;
                        }
                    }
                }
                if (string.IsNullOrEmpty(cmbTREATMENTNAME.Text.Trim()))
                {
                    MessageBox.Show("Treatment Name Shouldn't Empty");
                    cmbTREATMENTNAME.Focus();
                }
                else if (string.IsNullOrEmpty(getpatientid))
                {
                    MessageBox.Show("PATIENT ID SHOUDLN'T EMPTY");
                }
                else if (string.IsNullOrEmpty(getconsultid))
                {
                    MessageBox.Show("CONSULATION ID SHOUDLN'T EMPTY");
                }
                else if (rbtnNEW.Checked)
                {
                    if (treatmentrowindex == -1)
                    {
                        dgvTREATMENT.Rows.Add();
                        row = dgvTREATMENT.Rows.Count - 1;
                        dgvTREATMENT[1, row].Value = cmbTREATMENTNAME.Text.Trim();
                        // Cost and days are parsed as doubles, with empty text as 0, and the
                        // amount is days times cost. For example, cost 250 and days 3 give 750,
                        // and an empty days box gives 0. Text that is not a number throws; the
                        // message is shown and the entry boxes keep their text.
                        dgvTREATMENT[2, row].Value = txtCOST.Text.Trim().Length > 0 ? Convert.ToDouble(txtCOST.Text.Trim()) : 0;
                        dgvTREATMENT[3, row].Value = txtDAYS.Text.Trim().Length > 0 ? Convert.ToDouble(txtDAYS.Text.Trim()) : 0;
                        dgvTREATMENT[4, row].Value = (txtDAYS.Text.Trim().Length > 0 ? Convert.ToDouble(txtDAYS.Text.Trim()) : 0) * (txtCOST.Text.Trim().Length > 0 ? Convert.ToDouble(txtCOST.Text.Trim()) : 0);
                        dgvTREATMENT.ClearSelection();
                        cmbTREATMENTNAME.Text = "";
                        txtDAYS.Text = "";
                        txtCOST.Text = "";
                        cmbTREATMENTNAME.Focus();
                    }
                    else
                    {
                        dgvTREATMENT[1, treatmentrowindex].Value = cmbTREATMENTNAME.Text.Trim();
                        dgvTREATMENT[2, treatmentrowindex].Value = txtCOST.Text.Trim().Length > 0 ? Convert.ToDouble(txtCOST.Text.Trim()) : 0;
                        dgvTREATMENT[3, treatmentrowindex].Value = txtDAYS.Text.Trim().Length > 0 ? Convert.ToDouble(txtDAYS.Text.Trim()) : 0;
                        dgvTREATMENT[4, treatmentrowindex].Value = (txtDAYS.Text.Trim().Length > 0 ? Convert.ToDouble(txtDAYS.Text.Trim()) : 0) * (txtCOST.Text.Trim().Length > 0 ? Convert.ToDouble(txtCOST.Text.Trim()) : 0);
                        dgvTREATMENT.ClearSelection();
                        cmbTREATMENTNAME.Text = "";
                        txtDAYS.Text = "";
                        txtCOST.Text = "";
                        cmbTREATMENTNAME.Focus();
                    }
                }
                else if (treatmentrowindex == -1)
                {
                    if (dgvTREATMENT.DataSource == null)
                    {
                        if (treatmentrowindex == -1)
                        {
                            dgvTREATMENT.Rows.Add();
                            row = dgvTREATMENT.Rows.Count - 1;
                            dgvTREATMENT[1, row].Value = cmbTREATMENTNAME.Text.Trim();
                            dgvTREATMENT[2, row].Value = txtCOST.Text.Trim().Length > 0 ? Convert.ToDouble(txtCOST.Text.Trim()) : 0;
                            dgvTREATMENT[3, row].Value = txtDAYS.Text.Trim().Length > 0 ? Convert.ToDouble(txtDAYS.Text.Trim()) : 0;
                            dgvTREATMENT[4, row].Value = (txtDAYS.Text.Trim().Length > 0 ? Convert.ToDouble(txtDAYS.Text.Trim()) : 0) * (txtCOST.Text.Trim().Length > 0 ? Convert.ToDouble(txtCOST.Text.Trim()) : 0);
                            dgvTREATMENT.ClearSelection();
                            cmbTREATMENTNAME.Text = "";
                            txtDAYS.Text = "";
                            txtCOST.Text = "";
                            cmbTREATMENTNAME.Focus();
                        }
                        else
                        {
                            dgvTREATMENT[1, treatmentrowindex].Value = cmbTREATMENTNAME.Text.Trim();
                            dgvTREATMENT[2, treatmentrowindex].Value = txtCOST.Text.Trim().Length > 0 ? Convert.ToDouble(txtCOST.Text.Trim()) : 0;
                            dgvTREATMENT[3, treatmentrowindex].Value = txtDAYS.Text.Trim().Length > 0 ? Convert.ToDouble(txtDAYS.Text.Trim()) : 0;
                            dgvTREATMENT[4, treatmentrowindex].Value = (txtDAYS.Text.Trim().Length > 0 ? Convert.ToDouble(txtDAYS.Text.Trim()) : 0) * (txtCOST.Text.Trim().Length > 0 ? Convert.ToDouble(txtCOST.Text.Trim()) : 0);
                            dgvTREATMENT.ClearSelection();
                            cmbTREATMENTNAME.Text = "";
                            txtDAYS.Text = "";
                            txtCOST.Text = "";
                            cmbTREATMENTNAME.Focus();
                        }
                    }
                    else
                    {
                        // The bound case adds a DataRow by the query column names TMTNAME,
                        // TMTCOST, TMTDAYS and TMTAMOUNT, with the same parsing and product as
                        // above.
                        DataTable dty = dgvTREATMENT.DataSource as DataTable;
                        DataRow drow = dty.NewRow();
                        drow["TMTNAME"] = cmbTREATMENTNAME.Text.Trim();
                        drow["TMTCOST"] = txtCOST.Text.Trim().Length > 0 ? Convert.ToDouble(txtCOST.Text.Trim()) : 0;
                        drow["TMTDAYS"] = txtDAYS.Text.Trim().Length > 0 ? Convert.ToDouble(txtDAYS.Text.Trim()) : 0;
                        drow["TMTAMOUNT"] = (txtDAYS.Text.Trim().Length > 0 ? Convert.ToDouble(txtDAYS.Text.Trim()) : 0) * (txtCOST.Text.Trim().Length > 0 ? Convert.ToDouble(txtCOST.Text.Trim()) : 0);
                        dty.Rows.Add(drow);
                        dgvTREATMENT.ClearSelection();
                        cmbTREATMENTNAME.Text = "";
                        txtDAYS.Text = "";
                        txtCOST.Text = "";
                        cmbTREATMENTNAME.Focus();
                    }
                }
                else
                {
                    dgvTREATMENT[1, treatmentrowindex].Value = cmbTREATMENTNAME.Text.Trim();
                    dgvTREATMENT[2, treatmentrowindex].Value = txtCOST.Text.Trim().Length > 0 ? Convert.ToDouble(txtCOST.Text.Trim()) : 0;
                    dgvTREATMENT[3, treatmentrowindex].Value = txtDAYS.Text.Trim().Length > 0 ? Convert.ToDouble(txtDAYS.Text.Trim()) : 0;
                    dgvTREATMENT[4, treatmentrowindex].Value = (txtDAYS.Text.Trim().Length > 0 ? Convert.ToDouble(txtDAYS.Text.Trim()) : 0) * (txtCOST.Text.Trim().Length > 0 ? Convert.ToDouble(txtCOST.Text.Trim()) : 0);
                    dgvTREATMENT.ClearSelection();
                    cmbTREATMENTNAME.Text = "";
                    txtDAYS.Text = "";
                    txtCOST.Text = "";
                    cmbTREATMENTNAME.Focus();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dgvCONSULT_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Clearing the selection after binding leaves no row highlighted. The other grids'
            // binding handlers below do the same.
            dgvCONSULT.ClearSelection();
        }

        private void dgvPDISEASE_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dgvPDISEASE.ClearSelection();
        }

        private void PATIENTEXAMINATION_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Tab move focus forward by tab order, wrapping at the end, and the key
            // itself is suppressed. An empty medicine name jumps to the treatment name instead,
            // and an empty treatment name jumps to the test grid, skipping the rest of that entry
            // row. On these jumps the key is not suppressed.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                if (cmbMEDICINE.Focused == true)
                {
                    if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
                    {
                        if (string.IsNullOrEmpty(cmbMEDICINE.Text.Trim()))
                        {
                            cmbTREATMENTNAME.Focus();
                        }
                        else
                        {
                            e.SuppressKeyPress = true;
                            this.SelectNextControl(this.ActiveControl, true, true, true, true);
                        }
                    }
                }
                else if (cmbTREATMENTNAME.Focused == true)
                {
                    if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
                    {
                        if (string.IsNullOrEmpty(cmbTREATMENTNAME.Text.Trim()))
                        {
                            dgvTEST.Focus();
                        }
                        else
                        {
                            e.SuppressKeyPress = true;
                            this.SelectNextControl(this.ActiveControl, true, true, true, true);
                        }
                    }
                }
                else
                {
                    e.SuppressKeyPress = true;
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }

            if (e.KeyCode == Keys.Escape)
            {
                // Escape asks before closing, as the close buttons do. On Cancel the handler
                // returns and the form stays open.
                DialogResult result = MessageBox.Show("DO YOU WANT TO CLOSE ?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (result == DialogResult.OK)
                {
                    this.Close();
                }
                if (result == DialogResult.Cancel)
                {
                    return;
                }
            }

            if (e.KeyCode == Keys.F1)
            {
                // F1 and F2 switch mode. Checking a radio button runs its CheckedChanged handler,
                // which clears the patient, the consult and most entry fields.
                rbtnNEW.Checked = true;
            }
            if (e.KeyCode == Keys.F2)
            {
                rbtnMODIFY.Checked = true;
            }
            if (e.KeyCode == Keys.F3)
            {
                // F3 opens the search form with the "Examination Profile" help text, the session
                // and the firm. It is shown modeless, with this form as its owner.
                helptext = "Examination Profile";
                SEARCHFORM objsearch = new SEARCHFORM(this);
                delPassPV pd = new delPassPV(objsearch.TXTPDATA);
                pd.Invoke(helptext, session, organization);
                objsearch.Owner = this;
                objsearch.Show();
            }
        }

        private void dgvTEST_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dgvTEST.ClearSelection();
        }

        private void dgvEXAMINATION_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dgvEXAMINATION.ClearSelection();
        }

        private void toolStripClose_Click(object sender, EventArgs e)
        {
            // Same confirmation as the close button.
            DialogResult r = MessageBox.Show("DO YOU WANT TO CLOSE ?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (r == DialogResult.OK)
            {
                this.Close();
            }
        }

        private void rbtnNEW_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for the button being checked and for the one being unchecked,
            // and only the newly checked one acts. The ids and labels are cleared explicitly
            // because emptying txtSEARCH runs the search only when it had text. Findings, HSS
            // values and the documents grid are not cleared here, unlike in reset.
            if (rbtnNEW.Checked)
            {
                txtSEARCH.Text = "";
                lblPATIENTID.Text = "PATIENT ID : ";
                lblPATIENTNAME.Text = "PATIENT NAME : ";
                lblPATIENTAGE.Text = "PATIENT AGE : ";
                lblCONSULTNO.Text = "CONSULT NO. ";
                getpatientid = "";
                getconsultid = "";
                dgvMEDICINE.DataSource = null;
                dgvMEDICINE.Rows.Clear();
                dgvTREATMENT.DataSource = null;
                dgvTREATMENT.Rows.Clear();
                txtCOMPLAINTS.Text = "";
                txtHISTORY.Text = "";
                txtADVICETEST.Text = "";
                txtDIAGNOSIS.Text = "";
                txtNVDAYS.Text = nvdays.ToString();
                for (int r = 0; r < dgvTEST.Rows.Count; r++)
                {
                    dgvTEST.Rows[r].Cells[1].Value = "";
                }
                for (int r = 0; r < dgvEXAMINATION.Rows.Count; r++)
                {
                    dgvEXAMINATION.Rows[r].Cells[1].Value = "";
                }
                txtSEARCH.Focus();
            }
        }

        private void rbtnMODIFY_CheckedChanged(object sender, EventArgs e)
        {
            // Same clearing as for New. The mode only changes how the next search picks a consult
            // and whether it loads it.
            if (rbtnMODIFY.Checked)
            {
                txtSEARCH.Text = "";
                lblPATIENTID.Text = "PATIENT ID : ";
                lblPATIENTNAME.Text = "PATIENT NAME : ";
                lblPATIENTAGE.Text = "PATIENT AGE : ";
                lblCONSULTNO.Text = "CONSULT NO. ";
                getpatientid = "";
                getconsultid = "";
                dgvMEDICINE.DataSource = null;
                dgvMEDICINE.Rows.Clear();
                dgvTREATMENT.DataSource = null;
                dgvTREATMENT.Rows.Clear();
                txtCOMPLAINTS.Text = "";
                txtHISTORY.Text = "";
                txtADVICETEST.Text = "";
                txtDIAGNOSIS.Text = "";
                txtNVDAYS.Text = nvdays.ToString();
                for (int r = 0; r < dgvTEST.Rows.Count; r++)
                {
                    dgvTEST.Rows[r].Cells[1].Value = "";
                }
                for (int r = 0; r < dgvEXAMINATION.Rows.Count; r++)
                {
                    dgvEXAMINATION.Rows[r].Cells[1].Value = "";
                }
                txtSEARCH.Focus();
            }
        }

        private void dgvMEDICINE_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dgvMEDICINE.ClearSelection();
        }

        private void btnBROWSE_Click(object sender, EventArgs e)
        {
            // The dialog is kept in a field because the upload reads the path from
            // dlgrddoc.FileName. lblDOC only shows that path, and its being non-empty lets the
            // upload run.
            dlgrddoc = new OpenFileDialog();
            dlgrddoc.Filter = "Image Files(*.jpg; *.jpeg; *.gif; *.bmp; *.png)|*.jpg; *.jpeg; *.gif; *.bmp; *.png";
            if (dlgrddoc.ShowDialog() == DialogResult.OK)
            {
                lblDOC.Text = dlgrddoc.FileName;
            }
        }

        private void btnUPLOAD_Click(object sender, EventArgs e)
        {
            Image img = null;
            FileStream fs = null;
            try
            {
                // Without a consult or a picked file, the click does nothing and shows no message.
                if (!string.IsNullOrEmpty(getconsultid) && !string.IsNullOrEmpty(lblDOC.Text.Trim()))
                {
                    // The picked file is loaded, scaled to fit inside imgw by imgh while keeping
                    // its aspect ratio, and re-encoded as PNG under convertimagepath.
                    // convertimagepath is joined by plain concatenation, so it must already end
                    // with a path separator.
                    // The picked file and its copy are released at once, so the file is not held.
                    using (Image src = Image.FromFile(Path.Combine(Path.GetDirectoryName(dlgrddoc.FileName), Path.GetFileName(dlgrddoc.FileName))))
                    using (Bitmap bsrc = new Bitmap(src))
                        img = ResizeImage(bsrc, new Size(imgw, imgh));
                    // The temp name is the picked file's name with .png in place of its extension;
                    // for example, picking xray.jpg writes xray.png in the temp folder.
                    img.Save(convertimagepath + Path.GetFileNameWithoutExtension(dlgrddoc.FileName) + ".png");
                    fs = new FileStream(convertimagepath + Path.GetFileNameWithoutExtension(dlgrddoc.FileName) + ".png",
                           FileMode.Open, FileAccess.Read);
                    // len is the PNG's size in bytes, read from a stream opened on it. The bytes
                    // themselves are read separately with File.ReadAllBytes.
                    int len = Convert.ToInt32(fs.Length);
                    Byte[] filebytes = File.ReadAllBytes(convertimagepath + Path.GetFileNameWithoutExtension(dlgrddoc.FileName) + ".png");
                    // conttype stays empty for an extension not listed. Since the converted name
                    // always ends in ".png", the switch sets image/png here.
                    string conttype = "";
                    // The content type follows the extension of the converted file.
                    switch (Path.GetExtension(Path.GetFileName(convertimagepath + Path.GetFileNameWithoutExtension(dlgrddoc.FileName) + ".png")))
                    {
                        case ".jpg":
                        case ".JPG":
                            conttype = "image/jpeg";
                            break;
                        case ".jpeg":
                        case ".JPEG":
                            conttype = "image/jpeg";
                            break;
                        case ".png":
                        case ".PNG":
                            conttype = "image/png";
                            break;
                        case ".gif":
                        case ".GIF":
                            conttype = "image/gif";
                            break;
                        case ".bmp":
                        case ".BMP":
                            conttype = "image/bmp";
                            break;
                    }
                    string sql = "insert into TELRONO_PATEINTDOC(DocCFNo,DocCFType,DocCFSubType,DocCFPateintId,DocFileName,DocFileType,DocFilePath,DocFileSize,DocFileExtension,DocFileContent)" +
                        "values(@DocCFNo,@DocCFType,@DocCFSubType,@DocCFPateintId,@DocFileName,@DocFileType,@DocFilePath,@DocFileSize,@DocFileExtension,@DocFileContent)";
                    cmd = new SqlCommand(sql, con);
                    // The document is tied to the current consult and patient, with "Consult" as
                    // both type and subtype. DocFilePath records the temp path, which is deleted
                    // below once the bytes are stored. The size uses integer division: 150000
                    // bytes give 146, and a file under 1024 bytes records 0.
                    cmd.Parameters.AddWithValue("@DocCFNo", getconsultid);
                    cmd.Parameters.AddWithValue("@DocCFType", "Consult");
                    cmd.Parameters.AddWithValue("@DocCFSubType", "Consult");
                    cmd.Parameters.AddWithValue("@DocCFPateintId", getpatientid);
                    cmd.Parameters.AddWithValue("@DocFileName", Path.GetFileName(convertimagepath + Path.GetFileNameWithoutExtension(dlgrddoc.FileName) + ".png"));
                    cmd.Parameters.AddWithValue("@DocFileType", conttype);
                    cmd.Parameters.AddWithValue("@DocFilePath", convertimagepath + Path.GetFileNameWithoutExtension(dlgrddoc.FileName) + ".png");
                    // The size is stored in whole kilobytes.
                    cmd.Parameters.AddWithValue("@DocFileSize", len / 1024);
                    cmd.Parameters.AddWithValue("@DocFileExtension", Path.GetExtension(convertimagepath + Path.GetFileNameWithoutExtension(dlgrddoc.FileName) + ".png"));
                    cmd.Parameters.AddWithValue("@DocFileContent", filebytes);
                    con.Open();
                    cmd.ExecuteNonQuery();
                    con.Close();
                    lblDOC.Text = "";
                    // After a stored upload the file label is emptied, so a second click needs a
                    // new pick. The documents grid reloads to show the new row.
                    GRIDUPLOADDOCBIND();
                    btnBROWSE.Focus();
                    // The stream is released before the temp PNG is deleted, because an open
                    // stream would block the delete. Disposing again and deleting a missing file
                    // in finally do not throw, so the repeat there is harmless.
                    img.Dispose();
                    fs.Dispose();
                    File.Delete(convertimagepath + Path.GetFileNameWithoutExtension(dlgrddoc.FileName) + ".png");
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
                // The connection is closed here as well, so a failed insert does not leave it open
                // for the next database call. A failed upload also releases the image and stream
                // and removes the temp PNG.
                con.Close();
                if (img != null) img.Dispose();
                if (fs != null) { fs.Dispose(); File.Delete(fs.Name); }
            }
        }

        /// <summary>
        /// Scales an image to fit inside the given box, keeping its aspect ratio, using the smaller
        /// of the two scale factors. For example, 4000x3000 into 800x800 gives factors 0.2 and
        /// 0.267; 0.2 is used, so the result is 800x600. A failure is thrown on to the caller,
        /// which shows its message.
        /// </summary>
        private static Image ResizeImage(Image imgToResize, Size size)
        {
            int sourceWidth = imgToResize.Width;
            int sourceHeight = imgToResize.Height;

            float nPercent = 0;
            float nPercentW = 0;
            float nPercentH = 0;

            nPercentW = ((float)size.Width / (float)sourceWidth);
            nPercentH = ((float)size.Height / (float)sourceHeight);

            nPercent = Math.Min(nPercentW, nPercentH);

            // The products are truncated, not rounded: 1000x333 into 800x800 gives factor 0.8 and
            // a size of 800x266. Smaller images are enlarged, so 400x300 gets factors 2 and 2.667
            // and becomes 800x600. A side scaled below 1 pixel becomes 0, and the Bitmap
            // constructor then throws.
            int destWidth = (int)(sourceWidth * nPercent);
            int destHeight = (int)(sourceHeight * nPercent);

            // The returned bitmap is a new image that the caller owns and must dispose. The
            // Graphics used to draw into it is released here.
            Bitmap b = new Bitmap(destWidth, destHeight);
            Graphics g = Graphics.FromImage(b);
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;

            g.DrawImage(imgToResize, 0, 0, destWidth, destHeight);
            g.Dispose();
            return b;
        }

        private void GRIDUPLOADDOCBIND()
        {
            try
            {
                // The grid is unbound first, so a consult without documents shows an empty grid.
                // Documents are selected by consult number only, in DocId order. The shared dt
                // field is replaced by this result.
                dgvUPLOADDOC.DataSource = null;
                string str = "select DocId,DocCFType,DocCFSubType,DocFileName,DocFileType,DocFilePath from TELRONO_PATEINTDOC where DocCFNo=@DocCFNo order by DocId";
                da = new SqlDataAdapter(str, con);
                da.SelectCommand.Parameters.AddWithValue("@DocCFNo", getconsultid);
                dt = new DataTable();
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    dgvUPLOADDOC.AutoGenerateColumns = false;
                    // The six grid columns are bound by index, so the grid needs at least six
                    // columns, in this order.
                    dgvUPLOADDOC.Columns[0].Name = "DocId";
                    dgvUPLOADDOC.Columns[0].DataPropertyName = "DocId";
                    dgvUPLOADDOC.Columns[1].Name = "DocCFType";
                    dgvUPLOADDOC.Columns[1].DataPropertyName = "DocCFType";
                    dgvUPLOADDOC.Columns[2].Name = "DocCFSubType";
                    dgvUPLOADDOC.Columns[2].DataPropertyName = "DocCFSubType";
                    dgvUPLOADDOC.Columns[3].Name = "DocFileName";
                    dgvUPLOADDOC.Columns[3].DataPropertyName = "DocFileName";
                    dgvUPLOADDOC.Columns[4].Name = "DocFileType";
                    dgvUPLOADDOC.Columns[4].DataPropertyName = "DocFileType";
                    dgvUPLOADDOC.Columns[5].Name = "DocFilePath";
                    dgvUPLOADDOC.Columns[5].DataPropertyName = "DocFilePath";
                    dgvUPLOADDOC.DataSource = dt;
                }
            }
            catch (SqlException ex)
            {
                // Unlike the other handlers, errors here show the full exception text rather than
                // only the message.
                MessageBox.Show(ex.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                con.Close();
            }
        }
    }
}
