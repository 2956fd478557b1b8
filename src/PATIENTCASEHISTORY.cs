/*
 * Shows one patient's case history. The search box looks up a single patient by ID, name or mobile
 * number, and that patient's completed consults fill the upper grid. Clicking a consult number
 * lists its follow-ups in the lower grid, filtered by the FT/FM toggles to treatment, medicine or
 * all follow-ups. Grid buttons either load a consult or follow-up report, or its attached
 * documents, into the embedded Crystal Reports viewer, or send a medicine report straight to the
 * default printer. The handlers pass work to each other through shared fields, and Load must have
 * read the firm from the owning LOGIN form, because every query filters on it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace CLINICAL_AYURVEDA
{
    public partial class PATIENTCASEHISTORY : Form
    {
        /// <summary>
        /// Used once, in the constructor, to obtain the connection string that con is built from.
        /// </summary>
        DataLAccess dlac = new DataLAccess();
        /// <summary>
        /// One connection shared by every query on the form. Each adapter's Fill opens it when it
        /// is closed and closes it again, and every method also closes it in its finally block.
        /// </summary>
        SqlConnection con = null;
        /// <summary>
        /// Reassigned by every query, so it only ever holds the adapter of the most recent query.
        /// </summary>
        SqlDataAdapter da = null;
        SqlDataAdapter daCONSULT = null;
        SqlDataAdapter daFOLLOWUP = null;
        /// <summary>
        /// Scratch table for report data, refilled by each print or report action before use.
        /// </summary>
        DataTable dt = null;
        DataTable dtCONSULT = null;
        DataTable dtFOLLOWUP = null;
        /// <summary>
        /// The table bound to the consult grid; it is replaced on each rebind.
        /// </summary>
        DataTable dtPCONSULT = null;
        DataSet dsSEARCH = null;
        DataSet dsTest = null;
        DataSet dsMedicine = null;
        DataSet dsTreatment = null;
        /// <summary>
        /// The report the viewer is currently showing. The report methods close, dispose and
        /// replace it before loading the next one.
        /// </summary>
        ReportDocument rd = new ReportDocument();
        string helptext;
        /// <summary>
        /// State that moves between handlers: getpatientid comes from the search, getconsultid from
        /// a consult-number click, and getconsultno and consulttype are set by the SHOW and SHOW
        /// IMAGE buttons just before a report method reads them. sno is the footer text passed to
        /// the reports as the SNO parameter.
        /// </summary>
        string mname, getpatientid = "", getconsultid = "", getconsultno = "", peuid, date, userlevel, session, organization, sno = "",consulttype="";

        /// <summary>
        /// The connection is created before InitializeComponent, so it already exists when any
        /// designer-wired event first fires.
        /// </summary>
        public PATIENTCASEHISTORY()
        {
            dlac.CreateConnection();
            // Builds a separate SqlConnection from dlac's connection string rather than reusing
            // dlac.SqlCon itself.
            con = new SqlConnection(dlac.SqlCon.ConnectionString);
            InitializeComponent();
        }

        /// <summary>
        /// Setting the search text raises TextChanged whenever the value actually changes, so
        /// passing an ID runs the full patient lookup and consult binding.
        /// </summary>
        public void PassPatientId(string p)
        {
            txtSEARCH.Text = p;
        }

        /// <summary>
        /// Runs once when the form is shown and caches the login values; every later query and
        /// report depends on organization and session being set here.
        /// </summary>
        private void PATIENTCASEHISTORY_Load(object sender, EventArgs e)
        {
            // The owner must be the LOGIN form.
            LOGIN l = (LOGIN)this.Owner;
            // The remaining labels of the owning form are read by their names, so renaming a
            // control on LOGIN breaks this form at load.
            date = l.label9.Text;
            userlevel = l.lbluserlevel.Text;
            // Takes the text after the first "->" in the login title, e.g. "LOGIN->CITY CLINIC"
            // gives "CITY CLINIC". Every query filters Firm by this value.
            organization = l.Text.Substring(l.Text.IndexOf("->") + 2);
            session = l.label13.Text;
            peuid = l.lbluid.Text;
            // The window title repeats the firm after "->", in the same pattern as the login title
            // it was read from.
            this.Text = "PATIENT CASE HISTORY->" + organization;
            mname = Environment.MachineName;
        }

        /// <summary>
        /// Opens the patient search form without blocking this one; F3 does the same.
        /// </summary>
        private void hpPID_Click(object sender, EventArgs e)
        {
            helptext = "PatientCase Profile";
            SEARCHFORM L1 = new SEARCHFORM(this);
            // The delegate is bound to L1.TXTPDATA and invoked right away, handing the search form
            // the help key, session and firm before it is shown.
            delPassPV P = new delPassPV(L1.TXTPDATA);
            P(helptext, session, organization);
            // Sets this form as the owner of the search form before it is shown.
            L1.Owner = this;
            L1.Show();
        }

        /// <summary>
        /// Signature of the callback used to pass the help key, session and firm to
        /// SEARCHFORM.TXTPDATA.
        /// </summary>
        public delegate void delPassPV(string strhelp, string ssn, string fm);

        /// <summary>
        /// KeyPreview is on, so these keys reach the form even when a grid or the search box has
        /// focus.
        /// </summary>
        private void PATIENTCASEHISTORY_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 switches the follow-up filter to treatment; the checkbox handler unticks FM and
            // rebinds the follow-ups if a consult is chosen.
            if (e.KeyCode == Keys.F1)
            {
                chkFT.Checked = true;
            }
            // F3 first switches the follow-up filter to medicine and then, in the next block,
            // opens the patient search, so a single key press does both.
            if (e.KeyCode == Keys.F3)
            {
                chkFM.Checked = true;
            }
            if (e.KeyCode == Keys.F3)
            {
                helptext = "PatientCase Profile";
                SEARCHFORM L1 = new SEARCHFORM(this);
                delPassPV P = new delPassPV(L1.TXTPDATA);
                P(helptext, session, organization);
                L1.Owner = this;
                L1.Show();
            }
        }

        /// <summary>
        /// Fires on every keystroke, so a lookup runs for each partial entry, and a match appears
        /// as soon as the text equals a whole ID, name or mobile number.
        /// </summary>
        private void txtSEARCH_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Exact equality on any one of three columns, limited to rows whose Type is
                // "Patient"; partial text finds nothing.
                string q = "select TELRONO_PATEINT.PateintId,TELRONO_PATEINT.PateintName,TELRONO_PATEINT.Age,TELRONO_PATEINT.MobileNo,TELRONO_PATEINT.AltMobileNo from TELRONO_PATEINT where (TELRONO_PATEINT.PateintId = @SearchTerm or TELRONO_PATEINT.PateintName = @SearchTerm or TELRONO_PATEINT.MobileNo = @SearchTerm) and Type=@Type";
                da = new SqlDataAdapter(q, con);
                // Leading and trailing spaces are trimmed, so " 123 " searches for "123".
                da.SelectCommand.Parameters.AddWithValue("@SearchTerm", txtSEARCH.Text.Trim());
                da.SelectCommand.Parameters.AddWithValue("@Type", "Patient");
                dsSEARCH = new DataSet();
                da.Fill(dsSEARCH, "TELRONO_PATEINT");
                // When more than one patient matches, for example two patients sharing a mobile
                // number, only the first returned row is shown and used.
                if (dsSEARCH.Tables["TELRONO_PATEINT"].Rows.Count > 0)
                {
                    // The labels keep their captions and append the value, for example "PATIENT ID
                    // : 123".
                    lblPATIENTID.Text = "PATIENT ID : " + dsSEARCH.Tables["TELRONO_PATEINT"].Rows[0]["PateintId"].ToString();
                    getpatientid= dsSEARCH.Tables["TELRONO_PATEINT"].Rows[0]["PateintId"].ToString();
                    lblPATIENTNAME.Text = "PATIENT NAME : " + dsSEARCH.Tables["TELRONO_PATEINT"].Rows[0]["PateintName"].ToString();
                    lblPATIENTAGE.Text = "PATIENT AGE : " + dsSEARCH.Tables["TELRONO_PATEINT"].Rows[0]["Age"].ToString();
                    // A newly found patient starts with no consult chosen, so no earlier
                    // patient's follow-ups stay listed.
                    getconsultid = "";
                    dgvFOLLOWUP.DataSource = null;
                    // Runs only after getpatientid is set, because the consult query filters on
                    // it.
                    BINDDGVCONSULT();
                }
                else {
                    // No match resets the labels, clears both grids and empties the patient and
                    // consult state, so the SHOW buttons, which need a patient id, stay inactive.
                    lblPATIENTID.Text = "PATIENT ID : ";
                    lblPATIENTNAME.Text = "PATIENT NAME : ";
                    lblPATIENTAGE.Text = "PATIENT AGE : ";
                    getpatientid = "";
                    getconsultid = "";
                    dgvCONSULT.DataSource = null;
                    dgvFOLLOWUP.DataSource = null;}}
            catch (SqlException ex) { MessageBox.Show(ex.Message); }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
            finally { con.Close(); }
        }

        /// <summary>
        /// Lists the current patient's consults whose status is "Completed" and whose type is
        /// "Consult", within the current firm, with the highest ConsultId first; for ids 12, 15 and
        /// 20 the rows appear as 20, 15, 12.
        /// </summary>
        private void BINDDGVCONSULT() {
            try {
                // Cleared first, so a patient with no completed consults is shown with an empty
                // grid rather than the previous patient's rows.
                dgvCONSULT.DataSource = null;
                string q2 = "select ConsultId,ConsultNo,CPateintId,ConsultDate,CStatus from TELRONO_CONSULTID where CPateintId=@CPateintId and CStatus=@CStatus and CType=@CType and Firm=@Firm order by ConsultId DESC";
                da = new SqlDataAdapter(q2, con);
                da.SelectCommand.Parameters.AddWithValue("@CPateintId", getpatientid);
                da.SelectCommand.Parameters.AddWithValue("@CStatus","Completed");
                da.SelectCommand.Parameters.AddWithValue("@CType", "Consult");
                da.SelectCommand.Parameters.AddWithValue("@Firm", organization);
                dtPCONSULT = new DataTable();
                da.Fill(dtPCONSULT);
                if (dtPCONSULT.Rows.Count > 0)
                {
                    // With automatic columns off, only the designer's eight columns are shown; the
                    // query fields are mapped onto the first five by position.
                    dgvCONSULT.AutoGenerateColumns = false;

                    // The index-to-field mapping must match the designer order, because the click
                    // handler reads the consult number from cell 1 and the status from cell 4.
                    dgvCONSULT.Columns[0].Name = "ConsultId";
                    dgvCONSULT.Columns[0].DataPropertyName = "ConsultId";
                    dgvCONSULT.Columns[1].Name = "ConsultNo";
                    dgvCONSULT.Columns[1].DataPropertyName = "ConsultNo";
                    dgvCONSULT.Columns[2].Name = "CPateintId";
                    dgvCONSULT.Columns[2].DataPropertyName = "CPateintId";
                    dgvCONSULT.Columns[3].Name = "ConsultDate";
                    dgvCONSULT.Columns[3].DataPropertyName = "ConsultDate";
                    dgvCONSULT.Columns[4].Name = "CStatus";
                    dgvCONSULT.Columns[4].DataPropertyName = "CStatus";                
                    // The three button columns have no data field and display their fixed button
                    // text on every row.
                    dgvCONSULT.DataSource = dtPCONSULT;
                }}
            catch (SqlException ex) { MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            catch (Exception ex) { MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            finally { con.Close(); }
        }

        private void dgvCONSULT_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Columns follow the designer order: 0 hidden consult id, 1 consult number, 2 patient
            // id, 3 date, 4 status, 5 SHOW, 6 PRINT, 7 SHOW IMAGE. Each action runs only when
            // column 4 reads "Completed", compared case-sensitively. A header click (row -1)
            // does nothing.
            if (e.RowIndex < 0) return;
            // Clicking a consult number makes it the parent for the follow-up grid; the value is
            // the consult number from cell 1, which the follow-up query matches against
            // AgnstConsultNo.
            if (e.ColumnIndex == 1 && dgvCONSULT.Rows[e.RowIndex].Cells[4].FormattedValue.ToString().Equals("Completed"))
            {
                getconsultid = dgvCONSULT.Rows[e.RowIndex].Cells[1].FormattedValue.ToString();
                BINDFOLLOWUPGRID();
            }
            // SHOW renders the consult report in the viewer; consulttype "Consult" makes
            // CONSULTFOLLOWPRINT choose the consult layout.
            if (e.ColumnIndex ==5 && !string.IsNullOrEmpty(getpatientid) && dgvCONSULT.Rows[e.RowIndex].Cells[4].FormattedValue.ToString().Equals("Completed"))
            {
                getconsultno = dgvCONSULT.Rows[e.RowIndex].Cells[1].FormattedValue.ToString();
                consulttype = "Consult";
                CONSULTFOLLOWPRINT();    
            }
            // PRINT skips the viewer and prints the medicine lines of this consult at once.
            if (e.ColumnIndex == 6 && dgvCONSULT.Rows[e.RowIndex].Cells[4].FormattedValue.ToString().Equals("Completed"))
            {
                sno = "DEVELOPED BY EXAMPLE SOFT - 5550100000";
                // Returns one row per medicine line of the consult, matched by consult number and
                // firm; a consult marked "Cancelled" returns nothing.
                string q = "select TELRONO_PATEINTTEMT.MEDNAME,TELRONO_PATEINTTEMT.MEDIAD as MEDIAD1,TELRONO_PATEINTTEMT.MEDIAT,TELRONO_PATEINTTEMT.MEDSPECI,TELRONO_CONSULTID.ConsultNo,TELRONO_CONSULTID.ConsultDate,TELRONO_CONSULTID.CNextVisit,TELRONO_PATEINT.PateintName,TELRONO_PATEINT.Age,TELRONO_PATEINT.Gender from TELRONO_CONSULTID INNER JOIN TELRONO_PATEINTTEMT ON TELRONO_CONSULTID.ConsultNo=TELRONO_PATEINTTEMT.TEMTCID and TELRONO_CONSULTID.Firm=TELRONO_PATEINTTEMT.TEMTFIRM INNER JOIN TELRONO_PATEINT ON TELRONO_CONSULTID.CPateintId=TELRONO_PATEINT.PateintId where TELRONO_PATEINTTEMT.TEMTTYPE='MEDICINE' and TELRONO_CONSULTID.ConsultNo=@ConsultNo and TELRONO_CONSULTID.CStatus<>@CStatus and TELRONO_CONSULTID.Firm=@Firm";
                da = new SqlDataAdapter(q, con);
                da.SelectCommand.Parameters.AddWithValue("@ConsultNo", dgvCONSULT.Rows[e.RowIndex].Cells[1].FormattedValue.ToString());
                da.SelectCommand.Parameters.AddWithValue("@CStatus","Cancelled");
                da.SelectCommand.Parameters.AddWithValue("@Firm",organization);
                dt = new DataTable();
                da.Fill(dt);
                // If the consult has no medicine lines, nothing is printed and no message is
                // shown.
                if (dt.Rows.Count > 0)
                {
                    // A document of its own, so the one the viewer shows is kept.
                    ReportDocument rd = new ReportDocument();
                    rd.Load(@"C:\CLINICALAYURVEDAREPORTS\CONSULTMEDICINEREPORT.rpt");
                    rd.SetDataSource(dt);
                    rd.SetParameterValue("FIRM", organization);
                    rd.SetParameterValue("SNO", sno);
                    // A fresh PrintDocument carries the default printer's name, so the report
                    // always goes to the system default printer.
                    System.Drawing.Printing.PrintDocument pdc = new System.Drawing.Printing.PrintDocument();
                    rd.PrintOptions.PrinterName = pdc.PrinterSettings.PrinterName;
                    // Prints one collated copy; a start and end page of 0 print every page.
                    rd.PrintToPrinter(1, true, 0, 0);
                    rd.Close();
                    rd.Dispose();
                }
            }
            // SHOW IMAGE renders the patient documents stored for this consult number in the
            // viewer.
            if (e.ColumnIndex ==7 && !string.IsNullOrEmpty(getpatientid) && dgvCONSULT.Rows[e.RowIndex].Cells[4].FormattedValue.ToString().Equals("Completed"))
            {
                getconsultno = dgvCONSULT.Rows[e.RowIndex].Cells[1].FormattedValue.ToString();
                consulttype = "Consult";
                CONSULTFOLLOWPATEINTDOCPRINT();
            }
        }

        /// <summary>
        /// Lists follow-ups whose AgnstConsultNo equals getconsultid within the firm, narrowed by
        /// the checkboxes: FT keeps sub-type "Treatment", FM keeps "Medicine", and with both
        /// unticked all follow-ups are shown.
        /// </summary>
        private void BINDFOLLOWUPGRID() {
            try
            {
                dgvFOLLOWUP.DataSource = null;
                string q = "";
                // FT wins when both are ticked, though the checkbox handlers keep at most one
                // ticked.
                if (chkFT.Checked)
                {
                    q = "select ConsultId,ConsultNo,ConsultDate,CSubType,CStatus from TELRONO_CONSULTID where AgnstConsultNo=@AgnstConsultNo and CType='Followup' and CSubType='Treatment' and Firm=@Firm";
                }
                else if (chkFM.Checked)
                {
                    q = "select ConsultId,ConsultNo,ConsultDate,CSubType,CStatus from TELRONO_CONSULTID where AgnstConsultNo=@AgnstConsultNo and CType='Followup' and CSubType='Medicine' and Firm=@Firm";
                }
                else {
                    // Reached only when both boxes are unticked, which happens only when the user
                    // clears the ticked box by hand, since unticking does not rebind.
                    q = "select ConsultId,ConsultNo,ConsultDate,CSubType,CStatus from TELRONO_CONSULTID where AgnstConsultNo=@AgnstConsultNo and CType='Followup' and Firm=@Firm";
                }                
                da = new SqlDataAdapter(q, con);
                da.SelectCommand.Parameters.AddWithValue("@AgnstConsultNo",getconsultid);
                da.SelectCommand.Parameters.AddWithValue("@Session", session);
                da.SelectCommand.Parameters.AddWithValue("@Firm", organization);
                dtFOLLOWUP = new DataTable();
                da.Fill(dtFOLLOWUP);
                // An empty result leaves the grid cleared from the top of the method.
                if (dtFOLLOWUP.Rows.Count > 0)
                {
                    dgvFOLLOWUP.AutoGenerateColumns = false;
                    
                    dgvFOLLOWUP.Columns[0].Name = "ConsultId";
                    dgvFOLLOWUP.Columns[0].DataPropertyName = "ConsultId";
                    dgvFOLLOWUP.Columns[1].Name = "ConsultNo";
                    dgvFOLLOWUP.Columns[1].DataPropertyName = "ConsultNo";
                    dgvFOLLOWUP.Columns[2].Name = "ConsultDate";
                    dgvFOLLOWUP.Columns[2].DataPropertyName = "ConsultDate";
                    dgvFOLLOWUP.Columns[3].Name = "CSubType";
                    dgvFOLLOWUP.Columns[3].DataPropertyName = "CSubType";
                    dgvFOLLOWUP.Columns[4].Name = "CStatus";
                    dgvFOLLOWUP.Columns[4].DataPropertyName = "CStatus";
                    // Column order matches the follow-up click handler: number in cell 1, status
                    // in cell 4, and buttons at 5, 6 and 7.
                    dgvFOLLOWUP.DataSource = dtFOLLOWUP;
                }}
            catch (SqlException ex) { MessageBox.Show(ex.Message); }
            finally { con.Close(); }}

        /// <summary>
        /// Loads the consult or follow-up report for getconsultno into the viewer. consulttype
        /// "Consult" chooses the consult layout; any other value chooses the follow-up layout,
        /// whose main query also reads diet, treatment name and sitting-day fields.
        /// </summary>
        private void CONSULTFOLLOWPRINT()
        {
            // Footer text for the viewer reports, passed as their SNO parameter.
            try {sno = "Developed by Example Soft - +00-5550100000";
            if (consulttype == "Consult")
            {
                // The inner join to TELRONO_PATEINTTEMT gives one row per medicine or treatment
                // line. A consult with no such lines therefore yields an empty main report.
                string q2 = "select TELRONO_CONSULTID.ConsultNo,TELRONO_CONSULTID.CPateintId,TELRONO_CONSULTID.ConsultDate,TELRONO_CONSULTID.CInDate,TELRONO_CONSULTID.CInTime,TELRONO_CONSULTID.COutDate,TELRONO_CONSULTID.COutTime,TELRONO_CONSULTID.CComplaint,TELRONO_CONSULTID.CHistory,TELRONO_CONSULTID.CAdviseTest,TELRONO_CONSULTID.CDiagnosis,CDays,TELRONO_CONSULTID.CNextVisit,TELRONO_PATEINTTEMT.TENAME,TELRONO_PATEINTTEMT.TEREMARK,TELRONO_PATEINTTEMT.TEMTTYPE,TELRONO_PATEINT.PateintName,TELRONO_PATEINT.MobileNo,TELRONO_PATEINT.Age from TELRONO_CONSULTID INNER JOIN TELRONO_PATEINTTEMT ON TELRONO_CONSULTID.ConsultNo=TELRONO_PATEINTTEMT.TEMTCID INNER JOIN TELRONO_PATEINT on TELRONO_CONSULTID.CPateintId =TELRONO_PATEINT.PateintId where TELRONO_CONSULTID.ConsultNo=@ConsultNo and TELRONO_CONSULTID.Firm=@Firm";
                da = new SqlDataAdapter(q2, con);
                da.SelectCommand.Parameters.AddWithValue("@ConsultNo", getconsultno);
                da.SelectCommand.Parameters.AddWithValue("@Firm", organization);
                dsTest = new DataSet();
                // The same query runs twice; only the second fill, into dt, feeds the report.
                da.Fill(dsTest);
                dt = new DataTable();
                da.Fill(dt);

                // Medicine lines for the first subreport, filtered by consult number, type and
                // firm.
                string q3 = "select MEDNAME,MEDIAD as MEDIAD1,MEDIAT,MEDSPECI from TELRONO_PATEINTTEMT where TEMTCID=@TEMTCID and TEMTTYPE=@TEMTTYPE and TEMTFIRM=@TEMTFIRM";
                da = new SqlDataAdapter(q3, con);
                da.SelectCommand.Parameters.AddWithValue("@TEMTCID", getconsultno);
                da.SelectCommand.Parameters.AddWithValue("@TEMTTYPE", "MEDICINE");
                da.SelectCommand.Parameters.AddWithValue("@TEMTFIRM", organization);
                dsMedicine = new DataSet();
                da.Fill(dsMedicine, "TELRONO_PATEINTTEMT");

                // Treatment lines with days, cost and amount for the second subreport.
                string q4 = "select TMTNAME,TMTDAYS,TMTCOST,TMTAMOUNT from TELRONO_PATEINTTEMT where TEMTCID=@TEMTCID and TEMTTYPE=@TEMTTYPE and TEMTFIRM=@TEMTFIRM";
                da = new SqlDataAdapter(q4, con);
                da.SelectCommand.Parameters.AddWithValue("@TEMTCID", getconsultno);
                da.SelectCommand.Parameters.AddWithValue("@TEMTTYPE", "TREATMENT");
                da.SelectCommand.Parameters.AddWithValue("@TEMTFIRM", organization);
                dsTreatment = new DataSet();
                da.Fill(dsTreatment, "TELRONO_PATEINTTEMT");
                // Releases the document the viewer was showing before the next one is loaded.
                rd.Close();
                rd.Dispose();
                rd = new ReportDocument();                
                // The report file is read from a fixed path on the local disk, and each report
                // action opens the file again.
                rd.Load(@"C:\CLINICALAYURVEDAREPORTS\CONSULTREPORT.rpt");
                // Subreports are set by index, so the medicine subreport must stay first and the
                // treatment subreport second in the report file.
                rd.Subreports[0].SetDataSource(dsMedicine.Tables["TELRONO_PATEINTTEMT"]);
                rd.Subreports[1].SetDataSource(dsTreatment.Tables["TELRONO_PATEINTTEMT"]);
                // The main data is set after the subreports; report parameters follow, and each
                // must exist in the report file under the same name.
                rd.SetDataSource(dt);
                rd.SetParameterValue("ORGANIZATION", organization);
                rd.SetParameterValue("SNO", sno);
                // Assigning the source makes the viewer show the newly built report.
                crystalReportViewer1.ReportSource = rd;
            }
            else {
                // Same three queries as the consult branch, but the main query also reads CDiet,
                // CTreatmentName and CSittingDay for the follow-up layout.
                string q2 = "select TELRONO_CONSULTID.ConsultNo,TELRONO_CONSULTID.CPateintId,TELRONO_CONSULTID.ConsultDate,TELRONO_CONSULTID.CInDate,TELRONO_CONSULTID.CInTime,TELRONO_CONSULTID.COutDate,TELRONO_CONSULTID.COutTime,TELRONO_CONSULTID.CComplaint,TELRONO_CONSULTID.CDiet,TELRONO_CONSULTID.CHistory,TELRONO_CONSULTID.CAdviseTest,TELRONO_CONSULTID.CDiagnosis,CDays,TELRONO_CONSULTID.CNextVisit,TELRONO_CONSULTID.CTreatmentName,TELRONO_CONSULTID.CSittingDay,TELRONO_PATEINTTEMT.TENAME,TELRONO_PATEINTTEMT.TEREMARK,TELRONO_PATEINTTEMT.TEMTTYPE,TELRONO_PATEINT.PateintName,TELRONO_PATEINT.MobileNo,TELRONO_PATEINT.Age from TELRONO_CONSULTID INNER JOIN TELRONO_PATEINTTEMT ON TELRONO_CONSULTID.ConsultNo=TELRONO_PATEINTTEMT.TEMTCID INNER JOIN TELRONO_PATEINT on TELRONO_CONSULTID.CPateintId = TELRONO_PATEINT.PateintId where TELRONO_CONSULTID.ConsultNo=@ConsultNo and TELRONO_CONSULTID.Firm=@Firm";
                da = new SqlDataAdapter(q2, con);
                da.SelectCommand.Parameters.AddWithValue("@ConsultNo", getconsultno);
                da.SelectCommand.Parameters.AddWithValue("@Firm", organization);
                dsTest = new DataSet();
                da.Fill(dsTest);
                dt = new DataTable();
                da.Fill(dt);

                string q3 = "select MEDNAME,MEDIAD as MEDIAD1,MEDIAT,MEDSPECI from TELRONO_PATEINTTEMT where TEMTCID=@TEMTCID and TEMTTYPE=@TEMTTYPE and TEMTFIRM=@TEMTFIRM";
                da = new SqlDataAdapter(q3, con);
                da.SelectCommand.Parameters.AddWithValue("@TEMTCID", getconsultno);
                da.SelectCommand.Parameters.AddWithValue("@TEMTTYPE", "MEDICINE");
                da.SelectCommand.Parameters.AddWithValue("@TEMTFIRM", organization);
                dsMedicine = new DataSet();
                da.Fill(dsMedicine, "TELRONO_PATEINTTEMT");

                string q4 = "select TMTNAME,TMTDAYS,TMTCOST,TMTAMOUNT from TELRONO_PATEINTTEMT where TEMTCID=@TEMTCID and TEMTTYPE=@TEMTTYPE and TEMTFIRM=@TEMTFIRM";
                da = new SqlDataAdapter(q4, con);
                da.SelectCommand.Parameters.AddWithValue("@TEMTCID", getconsultno);
                da.SelectCommand.Parameters.AddWithValue("@TEMTTYPE", "TREATMENT");
                da.SelectCommand.Parameters.AddWithValue("@TEMTFIRM", organization);
                dsTreatment = new DataSet();
                da.Fill(dsTreatment, "TELRONO_PATEINTTEMT");
                rd.Close();
                rd.Dispose();
                rd = new ReportDocument();
                // The follow-up layout uses the same subreport order, medicine first and treatment
                // second.
                rd.Load(@"C:\CLINICALAYURVEDAREPORTS\FOLLOWUPREPORT.rpt");
                rd.Subreports[0].SetDataSource(dsMedicine.Tables["TELRONO_PATEINTTEMT"]);
                rd.Subreports[1].SetDataSource(dsTreatment.Tables["TELRONO_PATEINTTEMT"]);
                rd.SetDataSource(dt);
                rd.SetParameterValue("ORGANIZATION", organization);
                rd.SetParameterValue("SNO", sno);
                crystalReportViewer1.ReportSource = rd; }}
            catch (SqlException ex) { MessageBox.Show(ex.Message); }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
            finally { con.Close(); }}

        /// <summary>
        /// Loads the stored patient documents of getconsultno into the viewer, including
        /// DocFileContent, joined with the patient and the consult record. Both branches use the
        /// same query and report and differ only in the TYPETEXT label shown beside the number.
        /// </summary>
        private void CONSULTFOLLOWPATEINTDOCPRINT()
        {
            try
            {sno = "Developed by Example Soft - +00-5550100000";
             if (consulttype == "Consult")
            {
                // The inner joins drop any document without a matching patient or consult row, so
                // the report can come up empty.
                string q2 = "select TELRONO_PATEINTDOC.DocCFNo,TELRONO_PATEINTDOC.DocCFType,TELRONO_PATEINTDOC.DocCFSubType,TELRONO_PATEINTDOC.DocCFPateintId,TELRONO_PATEINTDOC.DocFileContent,TELRONO_CONSULTID.ConsultNo,TELRONO_CONSULTID.ConsultDate,TELRONO_CONSULTID.CFindings,TELRONO_CONSULTID.CHSSExtra,TELRONO_CONSULTID.CHSSPointA,TELRONO_CONSULTID.CHSSPointB,TELRONO_CONSULTID.CHSSPointC,TELRONO_CONSULTID.CHSSPointD,TELRONO_CONSULTID.CHSSScore,TELRONO_PATEINT.PateintName,TELRONO_PATEINT.MobileNo,TELRONO_PATEINT.Age,TELRONO_PATEINT.GENDER from TELRONO_PATEINTDOC INNER JOIN TELRONO_PATEINT on TELRONO_PATEINTDOC.DocCFPateintId =TELRONO_PATEINT.PateintId INNER JOIN TELRONO_CONSULTID on TELRONO_PATEINTDOC.DocCFNo=TELRONO_CONSULTID.ConsultNo where TELRONO_PATEINTDOC.DocCFNo=@ConsultNo";
                da = new SqlDataAdapter(q2, con);
                da.SelectCommand.Parameters.AddWithValue("@ConsultNo", getconsultno);
                da.SelectCommand.Parameters.AddWithValue("@Firm", organization);
                dt = new DataTable();
                da.Fill(dt);
                rd.Close();
                rd.Dispose();
                rd = new ReportDocument();
                rd.Load(@"C:\CLINICALAYURVEDAREPORTS\PATEINTDOC.rpt");
                rd.SetDataSource(dt);
                rd.SetParameterValue("ORGANIZATION", organization);
                rd.SetParameterValue("SNO", sno);
                // Labels the number as a consult number in the report heading.
                rd.SetParameterValue("TYPETEXT", "Consult No. :");
                crystalReportViewer1.ReportSource = rd; }
            else {
                // Same query as the consult branch; only the label below changes.
                string q2 = "select TELRONO_PATEINTDOC.DocCFNo,TELRONO_PATEINTDOC.DocCFType,TELRONO_PATEINTDOC.DocCFSubType,TELRONO_PATEINTDOC.DocCFPateintId,TELRONO_PATEINTDOC.DocFileContent,TELRONO_CONSULTID.ConsultNo,TELRONO_CONSULTID.ConsultDate,TELRONO_CONSULTID.CFindings,TELRONO_CONSULTID.CHSSExtra,TELRONO_CONSULTID.CHSSPointA,TELRONO_CONSULTID.CHSSPointB,TELRONO_CONSULTID.CHSSPointC,TELRONO_CONSULTID.CHSSPointD,TELRONO_CONSULTID.CHSSScore,TELRONO_PATEINT.PateintName,TELRONO_PATEINT.MobileNo,TELRONO_PATEINT.Age,TELRONO_PATEINT.GENDER from TELRONO_PATEINTDOC INNER JOIN TELRONO_PATEINT on TELRONO_PATEINTDOC.DocCFPateintId =TELRONO_PATEINT.PateintId INNER JOIN TELRONO_CONSULTID on TELRONO_PATEINTDOC.DocCFNo=TELRONO_CONSULTID.ConsultNo where TELRONO_PATEINTDOC.DocCFNo=@ConsultNo";
                da = new SqlDataAdapter(q2, con);
                da.SelectCommand.Parameters.AddWithValue("@ConsultNo", getconsultno);
                da.SelectCommand.Parameters.AddWithValue("@Firm", organization);
                dt = new DataTable();
                da.Fill(dt);
                rd.Close();
                rd.Dispose();
                rd = new ReportDocument();
                rd.Load(@"C:\CLINICALAYURVEDAREPORTS\PATEINTDOC.rpt");
                rd.SetDataSource(dt);
                rd.SetParameterValue("ORGANIZATION", organization);
                rd.SetParameterValue("SNO", sno);
                // Labels the number as a follow-up number in the report heading.
                rd.SetParameterValue("TYPETEXT", "FollowUp No. :");
                crystalReportViewer1.ReportSource = rd;
            }}
            catch (SqlException ex) { MessageBox.Show(ex.ToString()); }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }
            finally { con.Close(); }}

        /// <summary>
        /// Ticking FM unticks FT and rebinds. Setting FT false raises FT's own handler, which does
        /// nothing because it only acts on a tick, so each click triggers exactly one rebind.
        /// </summary>
        private void chkFM_CheckedChanged(object sender, EventArgs e)
        {
            if (chkFM.Checked)
            {
                // FM starts unticked (the designer ticks FT), so the first F3 or click switches
                // the list from treatment to medicine follow-ups.
                chkFT.Checked = false;
                BINDFOLLOWUPCHECKCHANGED();
            }
            
        }

        /// <summary>
        /// The counterpart of the FM handler: ticking FT unticks FM and rebinds with the treatment
        /// filter, and unticking FT changes nothing on screen.
        /// </summary>
        private void chkFT_CheckedChanged(object sender, EventArgs e)
        {
            if (chkFT.Checked) {
                chkFM.Checked = false;
                BINDFOLLOWUPCHECKCHANGED();
            }
        }

        /// <summary>
        /// Rebinds the follow-up grid with the same three filter queries as BINDFOLLOWUPGRID, but
        /// only after a consult has been chosen.
        /// </summary>
        private void BINDFOLLOWUPCHECKCHANGED() {
            try {
                // Before any consult-number click getconsultid is empty, so toggling a filter then
                // runs no query; a new patient search also empties it.
                if(!string.IsNullOrEmpty(getconsultid)) {
                    dgvFOLLOWUP.DataSource = null;
                    string q = "";
                    if (chkFT.Checked) { q = "select ConsultId,ConsultNo,ConsultDate,CSubType,CStatus from TELRONO_CONSULTID where AgnstConsultNo=@AgnstConsultNo and CType='Followup' and CSubType='Treatment' and Firm=@Firm";}
                    else if (chkFM.Checked) { q = "select ConsultId,ConsultNo,ConsultDate,CSubType,CStatus from TELRONO_CONSULTID where AgnstConsultNo=@AgnstConsultNo and CType='Followup' and CSubType='Medicine' and Firm=@Firm";}
                    else { q ="select ConsultId,ConsultNo,ConsultDate,CSubType,CStatus from TELRONO_CONSULTID where AgnstConsultNo=@AgnstConsultNo and CType='Followup' and Firm=@Firm";}                
                    da = new SqlDataAdapter(q, con);
                    da.SelectCommand.Parameters.AddWithValue("@AgnstConsultNo", getconsultid);
                    da.SelectCommand.Parameters.AddWithValue("@Session", session);
                    da.SelectCommand.Parameters.AddWithValue("@Firm", organization);
                    dtFOLLOWUP = new DataTable();
                    da.Fill(dtFOLLOWUP);
                    // An empty result leaves the grid cleared, so switching to a filter with no
                    // matches shows an empty list.
                    if (dtFOLLOWUP.Rows.Count > 0) {
                        dgvFOLLOWUP.AutoGenerateColumns = false;
                    
                        dgvFOLLOWUP.Columns[0].Name = "ConsultId";
                        dgvFOLLOWUP.Columns[0].DataPropertyName = "ConsultId";
                        dgvFOLLOWUP.Columns[1].Name = "ConsultNo";
                        dgvFOLLOWUP.Columns[1].DataPropertyName = "ConsultNo";
                        dgvFOLLOWUP.Columns[2].Name = "ConsultDate";
                        dgvFOLLOWUP.Columns[2].DataPropertyName = "ConsultDate";
                        dgvFOLLOWUP.Columns[3].Name = "CSubType";
                        dgvFOLLOWUP.Columns[3].DataPropertyName = "CSubType";
                        dgvFOLLOWUP.Columns[4].Name = "CStatus";
                        dgvFOLLOWUP.Columns[4].DataPropertyName = "CStatus";
                        dgvFOLLOWUP.DataSource = dtFOLLOWUP;
                    }}
            }
            catch (SqlException ex) { MessageBox.Show(ex.Message); }
            finally { con.Close(); }
        }

        /// <summary>
        /// Columns follow the same layout as the consult grid, except that cell 1 holds the
        /// follow-up number and cell 3 the sub-type; clicking the number does nothing here.
        /// </summary>
        private void dgvFOLLOWUP_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // SHOW loads the follow-up layout, because consulttype is set to "Followup" before the
            // call.
            if (e.ColumnIndex == 5 && !string.IsNullOrEmpty(getpatientid) && dgvFOLLOWUP.Rows[e.RowIndex].Cells[4].FormattedValue.ToString().Equals("Completed"))
            {
                getconsultno = dgvFOLLOWUP.Rows[e.RowIndex].Cells[1].FormattedValue.ToString();
                consulttype = "Followup";
                CONSULTFOLLOWPRINT();
            }
            // PRINT sends the follow-up's medicine lines straight to the default printer with
            // their own report file.
            if (e.ColumnIndex == 6 && dgvFOLLOWUP.Rows[e.RowIndex].Cells[4].FormattedValue.ToString().Equals("Completed"))
            {
                sno = "DEVELOPED BY EXAMPLE SOFT - 5550100000";
                // Unlike the consult print, this join also matches Session to TEMTSESSION, so
                // medicine lines are printed only where the sessions agree, and a follow-up marked
                // "Cancelled" returns nothing.
                string q = "select TELRONO_PATEINTTEMT.MEDNAME,TELRONO_PATEINTTEMT.MEDIAD as MEDIAD1,TELRONO_PATEINTTEMT.MEDIAT,TELRONO_PATEINTTEMT.MEDSPECI,TELRONO_CONSULTID.ConsultNo,TELRONO_CONSULTID.ConsultDate,TELRONO_CONSULTID.CNextVisit,TELRONO_PATEINT.PateintName,TELRONO_PATEINT.Age,TELRONO_PATEINT.Gender from TELRONO_CONSULTID INNER JOIN TELRONO_PATEINTTEMT ON TELRONO_CONSULTID.ConsultNo=TELRONO_PATEINTTEMT.TEMTCID and TELRONO_CONSULTID.Session=TELRONO_PATEINTTEMT.TEMTSESSION and TELRONO_CONSULTID.Firm=TELRONO_PATEINTTEMT.TEMTFIRM INNER JOIN TELRONO_PATEINT ON TELRONO_CONSULTID.CPateintId=TELRONO_PATEINT.PateintId where TELRONO_PATEINTTEMT.TEMTTYPE='MEDICINE' and TELRONO_CONSULTID.ConsultNo=@ConsultNo and TELRONO_CONSULTID.CStatus<>@CStatus and TELRONO_CONSULTID.Firm=@Firm";
                da = new SqlDataAdapter(q, con);
                da.SelectCommand.Parameters.AddWithValue("@ConsultNo", dgvFOLLOWUP.Rows[e.RowIndex].Cells[1].FormattedValue.ToString());
                da.SelectCommand.Parameters.AddWithValue("@CStatus", "Cancelled");
                da.SelectCommand.Parameters.AddWithValue("@Firm", organization);
                dt = new DataTable();
                da.Fill(dt);
                // With no matching medicine lines, nothing is printed and no message is shown.
                if (dt.Rows.Count > 0)
                {
                    ReportDocument rd = new ReportDocument();
                    rd.Load(@"C:\CLINICALAYURVEDAREPORTS\FOLLOWUPMEDICINEREPORT.rpt");
                    rd.SetDataSource(dt);
                    rd.SetParameterValue("FIRM", organization);
                    rd.SetParameterValue("SNO", sno);
                    System.Drawing.Printing.PrintDocument pdc = new System.Drawing.Printing.PrintDocument();
                    rd.PrintOptions.PrinterName = pdc.PrinterSettings.PrinterName;
                    rd.PrintToPrinter(1, true, 0, 0);
                    rd.Close();
                    rd.Dispose();
                }
            }
            // SHOW IMAGE loads this follow-up's documents, labelled as a follow-up number.
            if (e.ColumnIndex == 7 && !string.IsNullOrEmpty(getpatientid) && dgvFOLLOWUP.Rows[e.RowIndex].Cells[4].FormattedValue.ToString().Equals("Completed"))
            {
                getconsultno = dgvFOLLOWUP.Rows[e.RowIndex].Cells[1].FormattedValue.ToString();
                consulttype = "Followup";
                CONSULTFOLLOWPATEINTDOCPRINT();
            }
        }

        /// <summary>
        /// Clears the selection after each bind, so no consult row appears highlighted when it has
        /// not been clicked.
        /// </summary>
        private void dgvCONSULT_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dgvCONSULT.ClearSelection(); 
        }

        /// <summary>
        /// Does the same for the follow-up grid after each rebind.
        /// </summary>
        private void dgvFOLLOWUP_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dgvFOLLOWUP.ClearSelection(); 
        }
    }
}
