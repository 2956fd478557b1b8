/*
 * Keeps eight lookup lists of names in the TELRONO_MASTER table, one per tab, each told apart by a
 * MASTERTYPE value: "DISEASE", "MS", "REACHUS", "EDUCATION", "OCCUPATION", "TEST", "EXAMINATION"
 * or "LEAD STATUS". Each tab has a pair of bind methods that reload its combo box suggestions and
 * its grid from the database. The load handler runs that pair for the disease tab, and the
 * tab-change handler runs it for whichever tab becomes selected. Saving through OK validates and
 * inserts the current tab's combo text, and a grid's DELETE button removes that row by MASTERID;
 * both then rerun the tab's pair of binds. All queries go through the single form-level connection
 * `con`, and the shared `cmd` and `da` fields are replaced on each call.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace CLINICAL_AYURVEDA
{
    public partial class OTHERMASTER : Form
    {
        /// <summary>
        /// Every tab keeps one lookup list in TELRONO_MASTER, told apart by MASTERTYPE. This form
        /// owns its own connection and opens it only around a single command. Every handler also
        /// closes it in finally, so an exception does not leave it open.
        /// </summary>
        private SqlConnection con;
        /// <summary>
        /// Shared command object, rebuilt by every save and delete, so it only ever holds the most
        /// recent statement.
        /// </summary>
        private SqlCommand cmd;
        /// <summary>
        /// Shared adapter, recreated by every bind method. Fill opens a closed connection itself
        /// and closes it again afterwards, which is why the bind methods never call con.Open.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// One reader per tab holds the result of that tab's duplicate-name query in btnOK_Click.
        /// Each is used only for HasRows, which is read while con is still open, and is never
        /// advanced.
        /// </summary>
        private SqlDataReader readerDISEASE;
        private SqlDataReader readerMS;
        private SqlDataReader readerREACHUS;
        private SqlDataReader readerEDUCATION;
        private SqlDataReader readerOCCUPATION;
        private SqlDataReader readerTEST;
        private SqlDataReader readerEXAMINATION;
        private SqlDataReader readerLEADSTATUS;

        /// <summary>
        /// One DataSet per tab feeds that tab's combo box. Its bind method fills it into a table
        /// named TELRONO_MASTER and looks the table up by that same name.
        /// </summary>
        private DataSet dsDISEASE;
        private DataSet dsMS;
        private DataSet dsREACHUS;
        private DataSet dsEDUCATION;
        private DataSet dsOCCUPATION;
        private DataSet dsTEST;
        private DataSet dsEXAMINATION;
        private DataSet dsLEADSTATUS;

        /// <summary>
        /// One DataTable per tab is the data source for that tab's grid, holding the MASTERID and
        /// MASTERNAME rows for its MASTERTYPE.
        /// </summary>
        private DataTable dtDISEASE;
        private DataTable dtMS;
        private DataTable dtREACHUS;
        private DataTable dtEDUCATION;
        private DataTable dtOCCUPATION;
        private DataTable dtTEST;
        private DataTable dtEXAMINATION;
        private DataTable dtLEADSTATUS;

        /// <summary>
        /// MASTERID of the grid row whose DELETE button was last clicked. Each delete handler sets
        /// it just before building its delete command, and no other code reads it.
        /// </summary>
        private int id;       

        /// <summary>
        /// Only used in the constructor, as the source of the connection string.
        /// </summary>
        DataLAccess dlac = new DataLAccess();
        /// <summary>
        /// One tooltip shared by all tabs. btnOK_Click points it at the current combo for empty or
        /// duplicate warnings, and the combos' KeyPress handlers hide it as soon as the user types.
        /// </summary>
        ToolTip toolTip = new ToolTip();
        /// <summary>
        /// CreateConnection has to run before SqlCon is read. The form then builds its own
        /// SqlConnection from that connection string, so opening and closing `con` works on a
        /// separate object from dlac.SqlCon.
        /// </summary>
        public OTHERMASTER()
        {
            dlac.CreateConnection();
            con = new SqlConnection(dlac.SqlCon.ConnectionString);
            InitializeComponent();
        }

        /// <summary>
        /// The designer sets SelectedIndex to 0, so only the disease tab is filled here. Other tabs
        /// are filled the first time they are selected, through tbcMASTER_SelectedIndexChanged.
        /// </summary>
        private void OTHERMASTER_Load(object sender, EventArgs e)
        {
            try
            {                
                DISEASEBIND();
                DGVDISEASEBIND();  
                // Focus starts in the disease combo so the user can type a new name straight away.
                this.ActiveControl = cmbDISEASENAME;                
            }
            catch (SqlException sex)
            {
                MessageBox.Show(sex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Both bind methods have already closed con. Calling Close on a closed
                // SqlConnection does nothing, so this line is harmless either way.
                con.Close();
            }
        }
        /// <summary>
        /// Reloads the disease names into the combo's suggestion list. DataSource is detached
        /// first, so if the query returns no rows (for example after the last disease is deleted)
        /// the combo has no list instead of keeping stale names.
        /// </summary>
        private void DISEASEBIND()
        {
            try
            {
                cmbDISEASENAME.DataSource = null;
                string SelectCmd = "select MASTERNAME from TELRONO_MASTER where MASTERTYPE=@MASTERTYPE";
                da = new SqlDataAdapter(SelectCmd, con);
                // This MASTERTYPE string marks disease rows. The grid bind and the disease block
                // of btnOK_Click use exactly the same value, and the lists stay consistent only
                // while all three match.
                da.SelectCommand.Parameters.AddWithValue("@MASTERTYPE", "DISEASE");
                dsDISEASE = new DataSet();
                // Fill opens and closes con on its own. It creates the table under the name
                // TELRONO_MASTER, which the next line uses to look it up.
                da.Fill(dsDISEASE, "TELRONO_MASTER");
                if (dsDISEASE.Tables["TELRONO_MASTER"].Rows.Count > 0)
                {
                    cmbDISEASENAME.DataSource = dsDISEASE.Tables["TELRONO_MASTER"];
                    cmbDISEASENAME.DisplayMember = "MASTERNAME";
                    // Binding a data source makes the combo select its first item. Setting -1
                    // undoes that, so the box shows empty text ready for a new entry while the
                    // names still serve as autocomplete suggestions.
                    cmbDISEASENAME.SelectedIndex = -1;
                }
            }
            catch (SqlException sex)
            {
                MessageBox.Show(sex.Message);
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
        /// Reloads the disease grid. Only the designer's three columns are used: hidden column 0
        /// takes MASTERID, column 1 takes MASTERNAME, and column 2 is the unbound DELETE button.
        /// With zero rows the grid stays unbound and empty, because DataSource was set to null
        /// first.
        /// </summary>
        private void DGVDISEASEBIND()
        {
            try
            {
                dgvDISEASE.DataSource = null;
                string SelectCmd = "select MASTERID,MASTERNAME from TELRONO_MASTER where MASTERTYPE=@MASTERTYPE";
                da = new SqlDataAdapter(SelectCmd, con);
                da.SelectCommand.Parameters.AddWithValue("@MASTERTYPE", "DISEASE");
                dtDISEASE = new DataTable();
                da.Fill(dtDISEASE);
                if (dtDISEASE.Rows.Count > 0)
                {
                    // Kept off so the grid shows only the designer's columns, which the next lines
                    // map to the query's two fields.
                    dgvDISEASE.AutoGenerateColumns = false;
                    // Renames column 0. The delete handler reads the ID as Cells[0] by index, so
                    // nothing in this class depends on this name.
                    dgvDISEASE.Columns[0].Name = "DISEASEID";
                    dgvDISEASE.Columns[0].DataPropertyName = "MASTERID";
                    dgvDISEASE.Columns[1].Name = "DISEASENAME";
                    dgvDISEASE.Columns[1].DataPropertyName = "MASTERNAME";
                    // Binding raises DataBindingComplete, and dgvDISEASE_DataBindingComplete then
                    // clears the selection so no row appears highlighted.
                    dgvDISEASE.DataSource = dtDISEASE;
                }
            }
            catch (SqlException sex)
            {
                MessageBox.Show(sex.Message);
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
        /// Does the same steps as DISEASEBIND for MASTERTYPE "MS", the medication/surgery list, and
        /// fills cmbMSNAME. On zero rows the combo is left without a list.
        /// </summary>
        private void MSBIND()
        {
            try
            {
                cmbMSNAME.DataSource = null;
                string SelectCmd = "select MASTERNAME from TELRONO_MASTER where MASTERTYPE=@MASTERTYPE";
                da = new SqlDataAdapter(SelectCmd, con);
                // Must match the "MS" value that the M/S block of btnOK_Click inserts. Otherwise
                // newly saved names would not show up here.
                da.SelectCommand.Parameters.AddWithValue("@MASTERTYPE", "MS");
                dsMS = new DataSet();
                da.Fill(dsMS, "TELRONO_MASTER");
                if (dsMS.Tables["TELRONO_MASTER"].Rows.Count > 0)
                {
                    cmbMSNAME.DataSource = dsMS.Tables["TELRONO_MASTER"];
                    cmbMSNAME.DisplayMember = "MASTERNAME";
                    // Clears the automatic first-item selection so the combo opens empty.
                    cmbMSNAME.SelectedIndex = -1;
                }
            }
            catch (SqlException sex)
            {
                MessageBox.Show(sex.Message);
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
        /// Grid counterpart of MSBIND. Hidden column 0 carries MASTERID, which
        /// dgvMSMASTER_CellContentClick reads to delete a row. On zero rows the grid stays empty.
        /// </summary>
        private void DGVMSBIND()
        {
            try
            {
                dgvMSMASTER.DataSource = null;
                string SelectCmd = "select MASTERID,MASTERNAME from TELRONO_MASTER where MASTERTYPE=@MASTERTYPE";
                da = new SqlDataAdapter(SelectCmd, con);
                da.SelectCommand.Parameters.AddWithValue("@MASTERTYPE", "MS");
                dtMS = new DataTable();
                da.Fill(dtMS);
                if (dtMS.Rows.Count > 0)
                {
                    dgvMSMASTER.AutoGenerateColumns = false;
                    dgvMSMASTER.Columns[0].Name = "MSID";
                    dgvMSMASTER.Columns[0].DataPropertyName = "MASTERID";
                    dgvMSMASTER.Columns[1].Name = "MSNAME";
                    dgvMSMASTER.Columns[1].DataPropertyName = "MASTERNAME";
                    // Binding triggers dgvMSMASTER_DataBindingComplete, which clears the initial
                    // selection.
                    dgvMSMASTER.DataSource = dtMS;
                }
            }
            catch (SqlException sex)
            {
                MessageBox.Show(sex.Message);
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
        /// Reloads the "REACHUS" names into cmbREACHUS, following the same steps as DISEASEBIND,
        /// including leaving the list empty when no rows come back.
        /// </summary>
        private void REACHUSBIND()
        {
            try
            {
                cmbREACHUS.DataSource = null;
                string SelectCmd = "select MASTERNAME from TELRONO_MASTER where MASTERTYPE=@MASTERTYPE";
                da = new SqlDataAdapter(SelectCmd, con);
                da.SelectCommand.Parameters.AddWithValue("@MASTERTYPE", "REACHUS");
                dsREACHUS = new DataSet();
                da.Fill(dsREACHUS, "TELRONO_MASTER");
                if (dsREACHUS.Tables["TELRONO_MASTER"].Rows.Count > 0)
                {
                    cmbREACHUS.DataSource = dsREACHUS.Tables["TELRONO_MASTER"];
                    cmbREACHUS.DisplayMember = "MASTERNAME";
                    // Leaves the combo with empty text after binding, so the user types a new
                    // platform name.
                    cmbREACHUS.SelectedIndex = -1;
                }
            }
            catch (SqlException sex)
            {
                MessageBox.Show(sex.Message);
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
        /// Fills dgvREACHUS with MASTERID in hidden column 0 and MASTERNAME in column 1. The button
        /// column stays unbound and shows its fixed DELETE text.
        /// </summary>
        private void DGVREACHUSBIND()
        {
            try
            {
                dgvREACHUS.DataSource = null;
                string SelectCmd = "select MASTERID,MASTERNAME from TELRONO_MASTER where MASTERTYPE=@MASTERTYPE";
                da = new SqlDataAdapter(SelectCmd, con);
                da.SelectCommand.Parameters.AddWithValue("@MASTERTYPE", "REACHUS");
                dtREACHUS = new DataTable();
                da.Fill(dtREACHUS);
                if (dtREACHUS.Rows.Count > 0)
                {
                    dgvREACHUS.AutoGenerateColumns = false;
                    dgvREACHUS.Columns[0].Name = "REACHUSID";
                    dgvREACHUS.Columns[0].DataPropertyName = "MASTERID";
                    dgvREACHUS.Columns[1].Name = "REACHUSNAME";
                    dgvREACHUS.Columns[1].DataPropertyName = "MASTERNAME";
                    // Binding raises DataBindingComplete, whose handler clears the grid selection.
                    dgvREACHUS.DataSource = dtREACHUS;
                }
            }
            catch (SqlException sex)
            {
                MessageBox.Show(sex.Message);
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
        /// Reloads "EDUCATION" names into cmbEDUCATION using the same detach, fill and rebind steps
        /// as the other combo binds.
        /// </summary>
        private void EDUCATIONBIND()
        {
            try
            {
                cmbEDUCATION.DataSource = null;
                string SelectCmd = "select MASTERNAME from TELRONO_MASTER where MASTERTYPE=@MASTERTYPE";
                da = new SqlDataAdapter(SelectCmd, con);
                da.SelectCommand.Parameters.AddWithValue("@MASTERTYPE", "EDUCATION");
                dsEDUCATION = new DataSet();
                da.Fill(dsEDUCATION, "TELRONO_MASTER");
                if (dsEDUCATION.Tables["TELRONO_MASTER"].Rows.Count > 0)
                {
                    cmbEDUCATION.DataSource = dsEDUCATION.Tables["TELRONO_MASTER"];
                    cmbEDUCATION.DisplayMember = "MASTERNAME";
                    // Unselects the first item that binding picks, so the typed text starts empty.
                    cmbEDUCATION.SelectedIndex = -1;
                }
            }
            catch (SqlException sex)
            {
                MessageBox.Show(sex.Message);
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
        /// Fills dgvEDUCATION. MASTERID goes into hidden column 0, which is what
        /// dgvEDUCATION_CellContentClick converts to the id it deletes.
        /// </summary>
        private void DGVEDUCATIONBIND()
        {
            try
            {
                dgvEDUCATION.DataSource = null;
                string SelectCmd = "select MASTERID,MASTERNAME from TELRONO_MASTER where MASTERTYPE=@MASTERTYPE";
                da = new SqlDataAdapter(SelectCmd, con);
                da.SelectCommand.Parameters.AddWithValue("@MASTERTYPE", "EDUCATION");
                dtEDUCATION = new DataTable();
                da.Fill(dtEDUCATION);
                if (dtEDUCATION.Rows.Count > 0)
                {
                    dgvEDUCATION.AutoGenerateColumns = false;
                    dgvEDUCATION.Columns[0].Name = "EDUCATIONID";
                    dgvEDUCATION.Columns[0].DataPropertyName = "MASTERID";
                    dgvEDUCATION.Columns[1].Name = "EDUCATIONNAME";
                    dgvEDUCATION.Columns[1].DataPropertyName = "MASTERNAME";
                    // Binding triggers the DataBindingComplete handler, which clears the
                    // selection.
                    dgvEDUCATION.DataSource = dtEDUCATION;
                }
            }
            catch (SqlException sex)
            {
                MessageBox.Show(sex.Message);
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
        /// Reloads "OCCUPATION" names into cmbOCCUPATION. Zero rows leave the combo without a data
        /// source, because it was nulled at the start.
        /// </summary>
        private void OCCUPATIONBIND()
        {
            try
            {
                cmbOCCUPATION.DataSource = null;
                string SelectCmd = "select MASTERNAME from TELRONO_MASTER where MASTERTYPE=@MASTERTYPE";
                da = new SqlDataAdapter(SelectCmd, con);
                da.SelectCommand.Parameters.AddWithValue("@MASTERTYPE", "OCCUPATION");
                dsOCCUPATION = new DataSet();
                da.Fill(dsOCCUPATION, "TELRONO_MASTER");
                if (dsOCCUPATION.Tables["TELRONO_MASTER"].Rows.Count > 0)
                {
                    cmbOCCUPATION.DataSource = dsOCCUPATION.Tables["TELRONO_MASTER"];
                    cmbOCCUPATION.DisplayMember = "MASTERNAME";
                    // Clears the automatic selection so the combo text is empty after a reload.
                    cmbOCCUPATION.SelectedIndex = -1;
                }
            }
            catch (SqlException sex)
            {
                MessageBox.Show(sex.Message);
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
        /// Fills dgvOCCUPATION with the occupation rows. Columns are mapped by index, so the
        /// designer's column order (ID, name, DELETE) must stay as it is.
        /// </summary>
        private void DGVOCCUPATIONBIND()
        {
            try
            {
                dgvOCCUPATION.DataSource = null;
                string SelectCmd = "select MASTERID,MASTERNAME from TELRONO_MASTER where MASTERTYPE=@MASTERTYPE";
                da = new SqlDataAdapter(SelectCmd, con);
                da.SelectCommand.Parameters.AddWithValue("@MASTERTYPE", "OCCUPATION");
                dtOCCUPATION = new DataTable();
                da.Fill(dtOCCUPATION);
                if (dtOCCUPATION.Rows.Count > 0)
                {
                    dgvOCCUPATION.AutoGenerateColumns = false;
                    dgvOCCUPATION.Columns[0].Name = "OCCUPATIONID";
                    dgvOCCUPATION.Columns[0].DataPropertyName = "MASTERID";
                    dgvOCCUPATION.Columns[1].Name = "OCCUPATIONNAME";
                    dgvOCCUPATION.Columns[1].DataPropertyName = "MASTERNAME";
                    // Binding raises DataBindingComplete, whose handler removes the default
                    // selection.
                    dgvOCCUPATION.DataSource = dtOCCUPATION;
                }
            }
            catch (SqlException sex)
            {
                MessageBox.Show(sex.Message);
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
        /// Reloads "TEST" names into cmbTEST, following the same pattern as the other combo binds.
        /// </summary>
        private void TESTBIND()
        {
            try
            {
                cmbTEST.DataSource = null;
                string SelectCmd = "select MASTERNAME from TELRONO_MASTER where MASTERTYPE=@MASTERTYPE";
                da = new SqlDataAdapter(SelectCmd, con);
                da.SelectCommand.Parameters.AddWithValue("@MASTERTYPE", "TEST");
                dsTEST = new DataSet();
                da.Fill(dsTEST, "TELRONO_MASTER");
                if (dsTEST.Tables["TELRONO_MASTER"].Rows.Count > 0)
                {
                    cmbTEST.DataSource = dsTEST.Tables["TELRONO_MASTER"];
                    cmbTEST.DisplayMember = "MASTERNAME";
                    // Resets the selection to none so the combo starts blank.
                    cmbTEST.SelectedIndex = -1;
                }
            }
            catch (SqlException sex)
            {
                MessageBox.Show(sex.Message);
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
        /// Fills dgvTEST. Hidden column 0 holds MASTERID for dgvTEST_CellContentClick.
        /// </summary>
        private void DGVTESTBIND()
        {
            try
            {
                dgvTEST.DataSource = null;
                string SelectCmd = "select MASTERID,MASTERNAME from TELRONO_MASTER where MASTERTYPE=@MASTERTYPE";
                da = new SqlDataAdapter(SelectCmd, con);
                da.SelectCommand.Parameters.AddWithValue("@MASTERTYPE", "TEST");
                dtTEST = new DataTable();
                da.Fill(dtTEST);
                if (dtTEST.Rows.Count > 0)
                {
                    dgvTEST.AutoGenerateColumns = false;
                    dgvTEST.Columns[0].Name = "TESTID";
                    dgvTEST.Columns[0].DataPropertyName = "MASTERID";
                    dgvTEST.Columns[1].Name = "TESTNAME";
                    dgvTEST.Columns[1].DataPropertyName = "MASTERNAME";
                    // Binding raises DataBindingComplete, which clears the selection.
                    dgvTEST.DataSource = dtTEST;
                }
            }
            catch (SqlException sex)
            {
                MessageBox.Show(sex.Message);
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
        /// Reloads "EXAMINATION" names into cmbEXAMINATION. On zero rows the combo is left with no
        /// list.
        /// </summary>
        private void EXAMINATIONBIND()
        {
            try
            {
                cmbEXAMINATION.DataSource = null;
                string SelectCmd = "select MASTERNAME from TELRONO_MASTER where MASTERTYPE=@MASTERTYPE";
                da = new SqlDataAdapter(SelectCmd, con);
                da.SelectCommand.Parameters.AddWithValue("@MASTERTYPE", "EXAMINATION");
                dsEXAMINATION = new DataSet();
                da.Fill(dsEXAMINATION, "TELRONO_MASTER");
                if (dsEXAMINATION.Tables["TELRONO_MASTER"].Rows.Count > 0)
                {
                    cmbEXAMINATION.DataSource = dsEXAMINATION.Tables["TELRONO_MASTER"];
                    cmbEXAMINATION.DisplayMember = "MASTERNAME";
                    // Unselects the first item so the combo text stays empty.
                    cmbEXAMINATION.SelectedIndex = -1;
                }
            }
            catch (SqlException sex)
            {
                MessageBox.Show(sex.Message);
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
        /// Fills dgvEXAMINATION, with MASTERID in hidden column 0 and MASTERNAME in column 1.
        /// </summary>
        private void DGVEXAMINATIONBIND()
        {
            try
            {
                dgvEXAMINATION.DataSource = null;
                string SelectCmd = "select MASTERID,MASTERNAME from TELRONO_MASTER where MASTERTYPE=@MASTERTYPE";
                da = new SqlDataAdapter(SelectCmd, con);
                da.SelectCommand.Parameters.AddWithValue("@MASTERTYPE", "EXAMINATION");
                dtEXAMINATION = new DataTable();
                da.Fill(dtEXAMINATION);
                if (dtEXAMINATION.Rows.Count > 0)
                {
                    dgvEXAMINATION.AutoGenerateColumns = false;
                    dgvEXAMINATION.Columns[0].Name = "EXAMINATIONID";
                    dgvEXAMINATION.Columns[0].DataPropertyName = "MASTERID";
                    // This column name is not used anywhere in the class; the delete handler reads
                    // cells by index.
                    dgvEXAMINATION.Columns[1].Name = "TEXAMINATIONNAME";
                    dgvEXAMINATION.Columns[1].DataPropertyName = "MASTERNAME";
                    dgvEXAMINATION.DataSource = dtEXAMINATION;
                }
            }
            catch (SqlException sex)
            {
                MessageBox.Show(sex.Message);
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
        /// Reloads lead-status names into cmbLEADSTATUS, following the same steps as the other
        /// combo binds.
        /// </summary>
        private void LEADSTATUSBIND()
        {
            try
            {
                cmbLEADSTATUS.DataSource = null;
                string SelectCmd = "select MASTERNAME from TELRONO_MASTER where MASTERTYPE=@MASTERTYPE";
                da = new SqlDataAdapter(SelectCmd, con);
                // "LEAD STATUS" contains a space, unlike the other type values. The grid bind and
                // the save block must use this exact spelling, or saved rows would not appear.
                da.SelectCommand.Parameters.AddWithValue("@MASTERTYPE", "LEAD STATUS");
                dsLEADSTATUS = new DataSet();
                da.Fill(dsLEADSTATUS, "TELRONO_MASTER");
                if (dsLEADSTATUS.Tables["TELRONO_MASTER"].Rows.Count > 0)
                {
                    cmbLEADSTATUS.DataSource = dsLEADSTATUS.Tables["TELRONO_MASTER"];
                    cmbLEADSTATUS.DisplayMember = "MASTERNAME";
                    // Leaves the combo with empty text once the list is bound.
                    cmbLEADSTATUS.SelectedIndex = -1;
                }
            }
            catch (SqlException sex)
            {
                MessageBox.Show(sex.Message);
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
        /// Fills dgvLEADSTATUS with MASTERID in hidden column 0, which
        /// dgvLEADSTATUS_CellContentClick uses for deletion.
        /// </summary>
        private void DGVLEADSTATUSBIND()
        {
            try
            {
                dgvLEADSTATUS.DataSource = null;
                string SelectCmd = "select MASTERID,MASTERNAME from TELRONO_MASTER where MASTERTYPE=@MASTERTYPE";
                da = new SqlDataAdapter(SelectCmd, con);
                da.SelectCommand.Parameters.AddWithValue("@MASTERTYPE", "LEAD STATUS");
                dtLEADSTATUS = new DataTable();
                da.Fill(dtLEADSTATUS);
                if (dtLEADSTATUS.Rows.Count > 0)
                {
                    dgvLEADSTATUS.AutoGenerateColumns = false;
                    dgvLEADSTATUS.Columns[0].Name = "LEADSTATUSID";
                    dgvLEADSTATUS.Columns[0].DataPropertyName = "MASTERID";
                    dgvLEADSTATUS.Columns[1].Name = "LEADSTATUSNAME";
                    dgvLEADSTATUS.Columns[1].DataPropertyName = "MASTERNAME";
                    // Binding raises DataBindingComplete, and dgvLEADSTATUS_DataBindingComplete
                    // clears the selection.
                    dgvLEADSTATUS.DataSource = dtLEADSTATUS;
                }
            }
            catch (SqlException sex)
            {
                MessageBox.Show(sex.Message);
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
        /// Saves the current tab's combo text as a new entry. The eight blocks are separate ifs,
        /// but only one can match because SelectedTab is a single page. Each block trims the text,
        /// rejects a blank value, queries for an existing row with the same name and type, inserts
        /// if none exists, then clears the combo and reruns that tab's two binds.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (tbcMASTER.SelectedTab == tbDISEASE)
                {
                    // Trim makes whitespace-only input count as empty; for example "   " becomes
                    // "" and takes this branch.
                    if (string.IsNullOrEmpty(cmbDISEASENAME.Text.Trim()))
                    {
                        toolTip.ToolTipTitle = "EMPTY";
                        // The warning stays visible until cmbDISEASENAME_KeyPress hides it on the
                        // next keystroke.
                        toolTip.Show("FIELD SHOULDN'T EMPTY", cmbDISEASENAME);
                        cmbDISEASENAME.Focus();
                    }
                    else
                    {
                        // ExecuteReader needs an open connection, unlike the adapter fills, so the
                        // connection is opened explicitly here.
                        con.Open();
                        // The duplicate check matches on both name and type. The same name can
                        // therefore be saved under two different tabs, while repeating it within
                        // one tab is refused.
                        String Select = "select MASTERNAME from TELRONO_MASTER where MASTERNAME=@MASTERNAME and MASTERTYPE=@MASTERTYPE";
                        cmd = new SqlCommand(Select, con);
                        cmd.Parameters.AddWithValue("@MASTERNAME", cmbDISEASENAME.Text.Trim());
                        cmd.Parameters.AddWithValue("@MASTERTYPE", "DISEASE");
                        readerDISEASE = cmd.ExecuteReader();
                        // Only whether any matching row exists matters. HasRows is read before the
                        // next line closes con.
                        Boolean check = readerDISEASE != null && readerDISEASE.HasRows;
                        // Closed before the branch; the insert path reopens it just around
                        // ExecuteNonQuery.
                        con.Close();
                        if (check == true)
                        {
                            toolTip.ToolTipTitle = "DUPLICATE";
                            toolTip.Show("ALREADY EXIST..PLEASE TYPE ANOTHER ONE", cmbDISEASENAME);
                            cmbDISEASENAME.Focus();
                            // Selects the typed text from its start so the next keystroke replaces
                            // it.
                            cmbDISEASENAME.Select(0, cmbDISEASENAME.Text.Trim().Length);
                        }
                        else
                        {
                            // Only the name and type are written. MASTERID is not supplied by this
                            // statement.
                            string insert = "insert into TELRONO_MASTER(MASTERNAME,MASTERTYPE)values(@MASTERNAME,@MASTERTYPE)";
                            cmd = new SqlCommand(insert, con);
                            cmd.Parameters.AddWithValue("@MASTERNAME", cmbDISEASENAME.Text.Trim());
                            cmd.Parameters.AddWithValue("@MASTERTYPE", "DISEASE");
                            con.Open();
                            cmd.ExecuteNonQuery();
                            con.Close();
                            MessageBox.Show("SAVED SUCCESSFULLY");
                            // Clears the typed text. DISEASEBIND then sets SelectedIndex to -1
                            // once the list has rows.
                            cmbDISEASENAME.Text = "";
                            // Rebinding both controls makes the new name appear in the grid and
                            // among the combo's suggestions. Each bind closes con in its own
                            // finally.
                            DISEASEBIND();
                            DGVDISEASEBIND();
                            cmbDISEASENAME.Focus();
                        }
                    }
                }
                // Medication/surgery block, identical in flow to the disease block, using
                // cmbMSNAME and MASTERTYPE "MS".
                if (tbcMASTER.SelectedTab == tbMS)
                {
                    if (string.IsNullOrEmpty(cmbMSNAME.Text.Trim()))
                    {
                        toolTip.ToolTipTitle = "EMPTY";
                        toolTip.Show("FIELD SHOULDN'T EMPTY", cmbMSNAME);
                        cmbMSNAME.Focus();
                    }
                    else
                    {
                        // Opened for the duplicate reader and closed again right after HasRows is
                        // read.
                        con.Open();
                        String Select = "select MASTERNAME from TELRONO_MASTER where MASTERNAME=@MASTERNAME and MASTERTYPE=@MASTERTYPE";
                        cmd = new SqlCommand(Select, con);
                        cmd.Parameters.AddWithValue("@MASTERNAME", cmbMSNAME.Text.Trim());
                        cmd.Parameters.AddWithValue("@MASTERTYPE", "MS");
                        readerMS = cmd.ExecuteReader();
                        Boolean check = readerMS != null && readerMS.HasRows;
                        con.Close();
                        if (check == true)
                        {
                            toolTip.ToolTipTitle = "DUPLICATE";
                            toolTip.Show("ALREADY EXIST..PLEASE TYPE ANOTHER ONE", cmbMSNAME);
                            cmbMSNAME.Focus();
                            // Selects the duplicate text so the user can overtype it.
                            cmbMSNAME.Select(0, cmbMSNAME.Text.Trim().Length);
                        }
                        else
                        {
                            string insert = "insert into TELRONO_MASTER(MASTERNAME,MASTERTYPE)values(@MASTERNAME,@MASTERTYPE)";
                            cmd = new SqlCommand(insert, con);
                            cmd.Parameters.AddWithValue("@MASTERNAME", cmbMSNAME.Text.Trim());
                            cmd.Parameters.AddWithValue("@MASTERTYPE", "MS");
                            con.Open();
                            cmd.ExecuteNonQuery();
                            con.Close();
                            MessageBox.Show("SAVED SUCCESSFULLY");
                            // Clearing the text, then rebinding, leaves the combo empty with a
                            // refreshed suggestion list.
                            cmbMSNAME.Text = "";
                            MSBIND();
                            DGVMSBIND();
                            cmbMSNAME.Focus();
                        }
                    }
                }
                // Reach-us block, using cmbREACHUS and MASTERTYPE "REACHUS".
                if (tbcMASTER.SelectedTab == tbREACHUS)
                {
                    if (string.IsNullOrEmpty(cmbREACHUS.Text.Trim()))
                    {
                        toolTip.ToolTipTitle = "EMPTY";
                        toolTip.Show("FIELD SHOULDN'T EMPTY", cmbREACHUS);
                        cmbREACHUS.Focus();
                    }
                    else
                    {
                        con.Open();
                        String Select = "select MASTERNAME from TELRONO_MASTER where MASTERNAME=@MASTERNAME and MASTERTYPE=@MASTERTYPE";
                        cmd = new SqlCommand(Select, con);
                        cmd.Parameters.AddWithValue("@MASTERNAME", cmbREACHUS.Text.Trim());
                        cmd.Parameters.AddWithValue("@MASTERTYPE", "REACHUS");
                        readerREACHUS = cmd.ExecuteReader();
                        // True when a "REACHUS" row with this exact trimmed name already exists.
                        Boolean check = readerREACHUS != null && readerREACHUS.HasRows;
                        con.Close();
                        if (check == true)
                        {
                            toolTip.ToolTipTitle = "DUPLICATE";
                            toolTip.Show("ALREADY EXIST..PLEASE TYPE ANOTHER ONE", cmbREACHUS);
                            cmbREACHUS.Focus();
                            cmbREACHUS.Select(0, cmbREACHUS.Text.Trim().Length);
                        }
                        else
                        {
                            string insert = "insert into TELRONO_MASTER(MASTERNAME,MASTERTYPE)values(@MASTERNAME,@MASTERTYPE)";
                            cmd = new SqlCommand(insert, con);
                            cmd.Parameters.AddWithValue("@MASTERNAME", cmbREACHUS.Text.Trim());
                            cmd.Parameters.AddWithValue("@MASTERTYPE", "REACHUS");
                            con.Open();
                            cmd.ExecuteNonQuery();
                            con.Close();
                            MessageBox.Show("SAVED SUCCESSFULLY");
                            // After saving, the text is reset and both reach-us controls are
                            // reloaded.
                            cmbREACHUS.Text = "";
                            REACHUSBIND();
                            DGVREACHUSBIND();
                            cmbREACHUS.Focus();
                        }
                    }
                }
                // Education block, using cmbEDUCATION and MASTERTYPE "EDUCATION".
                if (tbcMASTER.SelectedTab == tbEDUCATION)
                {
                    if (string.IsNullOrEmpty(cmbEDUCATION.Text.Trim()))
                    {
                        toolTip.ToolTipTitle = "EMPTY";
                        toolTip.Show("FIELD SHOULDN'T EMPTY", cmbEDUCATION);
                        cmbEDUCATION.Focus();
                    }
                    else
                    {
                        con.Open();
                        String Select = "select MASTERNAME from TELRONO_MASTER where MASTERNAME=@MASTERNAME and MASTERTYPE=@MASTERTYPE";
                        cmd = new SqlCommand(Select, con);
                        cmd.Parameters.AddWithValue("@MASTERNAME", cmbEDUCATION.Text.Trim());
                        cmd.Parameters.AddWithValue("@MASTERTYPE", "EDUCATION");
                        readerEDUCATION = cmd.ExecuteReader();
                        // True when an education row with the same trimmed name is already stored.
                        Boolean check = readerEDUCATION != null && readerEDUCATION.HasRows;
                        con.Close();
                        if (check == true)
                        {
                            toolTip.ToolTipTitle = "DUPLICATE";
                            toolTip.Show("ALREADY EXIST..PLEASE TYPE ANOTHER ONE", cmbEDUCATION);
                            cmbEDUCATION.Focus();
                            cmbEDUCATION.Select(0, cmbEDUCATION.Text.Trim().Length);
                        }
                        else
                        {
                            string insert = "insert into TELRONO_MASTER(MASTERNAME,MASTERTYPE)values(@MASTERNAME,@MASTERTYPE)";
                            cmd = new SqlCommand(insert, con);
                            cmd.Parameters.AddWithValue("@MASTERNAME", cmbEDUCATION.Text.Trim());
                            cmd.Parameters.AddWithValue("@MASTERTYPE", "EDUCATION");
                            con.Open();
                            cmd.ExecuteNonQuery();
                            con.Close();
                            MessageBox.Show("SAVED SUCCESSFULLY");
                            // Resets the input, then rebinds both education controls to show the
                            // new row.
                            cmbEDUCATION.Text = "";
                            EDUCATIONBIND();
                            DGVEDUCATIONBIND();
                            cmbEDUCATION.Focus();
                        }
                    }
                }
                // Occupation block, using cmbOCCUPATION and MASTERTYPE "OCCUPATION".
                if (tbcMASTER.SelectedTab == tbOCCUPATION)
                {
                    if (string.IsNullOrEmpty(cmbOCCUPATION.Text.Trim()))
                    {
                        toolTip.ToolTipTitle = "EMPTY";
                        toolTip.Show("FIELD SHOULDN'T EMPTY", cmbOCCUPATION);
                        cmbOCCUPATION.Focus();
                    }
                    else
                    {
                        con.Open();
                        String Select = "select MASTERNAME from TELRONO_MASTER where MASTERNAME=@MASTERNAME and MASTERTYPE=@MASTERTYPE";
                        cmd = new SqlCommand(Select, con);
                        cmd.Parameters.AddWithValue("@MASTERNAME", cmbOCCUPATION.Text.Trim());
                        cmd.Parameters.AddWithValue("@MASTERTYPE", "OCCUPATION");
                        readerOCCUPATION = cmd.ExecuteReader();
                        // Duplicate flag for the occupation list, read before con is closed.
                        Boolean check = readerOCCUPATION != null && readerOCCUPATION.HasRows;
                        con.Close();
                        if (check == true)
                        {
                            toolTip.ToolTipTitle = "DUPLICATE";
                            toolTip.Show("ALREADY EXIST..PLEASE TYPE ANOTHER ONE", cmbOCCUPATION);
                            cmbOCCUPATION.Focus();
                            cmbOCCUPATION.Select(0, cmbOCCUPATION.Text.Trim().Length);
                        }
                        else
                        {
                            string insert = "insert into TELRONO_MASTER(MASTERNAME,MASTERTYPE)values(@MASTERNAME,@MASTERTYPE)";
                            cmd = new SqlCommand(insert, con);
                            cmd.Parameters.AddWithValue("@MASTERNAME", cmbOCCUPATION.Text.Trim());
                            cmd.Parameters.AddWithValue("@MASTERTYPE", "OCCUPATION");
                            con.Open();
                            cmd.ExecuteNonQuery();
                            con.Close();
                            MessageBox.Show("SAVED SUCCESSFULLY");
                            // Clears the input and reloads the occupation combo and grid.
                            cmbOCCUPATION.Text = "";
                            OCCUPATIONBIND();
                            DGVOCCUPATIONBIND();
                            cmbOCCUPATION.Focus();
                        }
                    }
                }
                // Test block, using cmbTEST and MASTERTYPE "TEST".
                if (tbcMASTER.SelectedTab == tbTEST)
                {
                    if (string.IsNullOrEmpty(cmbTEST.Text.Trim()))
                    {
                        toolTip.ToolTipTitle = "EMPTY";
                        toolTip.Show("FIELD SHOULDN'T EMPTY", cmbTEST);
                        cmbTEST.Focus();
                    }
                    else
                    {
                        con.Open();
                        String Select = "select MASTERNAME from TELRONO_MASTER where MASTERNAME=@MASTERNAME and MASTERTYPE=@MASTERTYPE";
                        cmd = new SqlCommand(Select, con);
                        cmd.Parameters.AddWithValue("@MASTERNAME", cmbTEST.Text.Trim());
                        cmd.Parameters.AddWithValue("@MASTERTYPE", "TEST");
                        readerTEST = cmd.ExecuteReader();
                        // Duplicate flag for the test list.
                        Boolean check = readerTEST != null && readerTEST.HasRows;
                        con.Close();
                        if (check == true)
                        {
                            toolTip.ToolTipTitle = "DUPLICATE";
                            toolTip.Show("ALREADY EXIST..PLEASE TYPE ANOTHER ONE", cmbTEST);
                            cmbTEST.Focus();
                            cmbTEST.Select(0, cmbTEST.Text.Trim().Length);
                        }
                        else
                        {
                            string insert = "insert into TELRONO_MASTER(MASTERNAME,MASTERTYPE)values(@MASTERNAME,@MASTERTYPE)";
                            cmd = new SqlCommand(insert, con);
                            cmd.Parameters.AddWithValue("@MASTERNAME", cmbTEST.Text.Trim());
                            cmd.Parameters.AddWithValue("@MASTERTYPE", "TEST");
                            con.Open();
                            cmd.ExecuteNonQuery();
                            con.Close();
                            MessageBox.Show("SAVED SUCCESSFULLY");
                            // Clears the input and reloads both test controls.
                            cmbTEST.Text = "";
                            TESTBIND();
                            DGVTESTBIND();
                            cmbTEST.Focus();
                        }
                    }
                }
                // Examination block, using cmbEXAMINATION and MASTERTYPE "EXAMINATION".
                if (tbcMASTER.SelectedTab == tbEXAMINATION)
                {
                    if (string.IsNullOrEmpty(cmbEXAMINATION.Text.Trim()))
                    {
                        toolTip.ToolTipTitle = "EMPTY";
                        toolTip.Show("FIELD SHOULDN'T EMPTY", cmbEXAMINATION);
                        cmbEXAMINATION.Focus();
                    }
                    else
                    {
                        con.Open();
                        String Select = "select MASTERNAME from TELRONO_MASTER where MASTERNAME=@MASTERNAME and MASTERTYPE=@MASTERTYPE";
                        cmd = new SqlCommand(Select, con);
                        cmd.Parameters.AddWithValue("@MASTERNAME", cmbEXAMINATION.Text.Trim());
                        cmd.Parameters.AddWithValue("@MASTERTYPE", "EXAMINATION");
                        readerEXAMINATION = cmd.ExecuteReader();
                        // Duplicate flag for the examination list.
                        Boolean check = readerEXAMINATION != null && readerEXAMINATION.HasRows;
                        con.Close();
                        if (check == true)
                        {
                            toolTip.ToolTipTitle = "DUPLICATE";
                            toolTip.Show("ALREADY EXIST..PLEASE TYPE ANOTHER ONE", cmbEXAMINATION);
                            cmbEXAMINATION.Focus();
                            cmbEXAMINATION.Select(0, cmbEXAMINATION.Text.Trim().Length);
                        }
                        else
                        {
                            string insert = "insert into TELRONO_MASTER(MASTERNAME,MASTERTYPE)values(@MASTERNAME,@MASTERTYPE)";
                            cmd = new SqlCommand(insert, con);
                            cmd.Parameters.AddWithValue("@MASTERNAME", cmbEXAMINATION.Text.Trim());
                            cmd.Parameters.AddWithValue("@MASTERTYPE", "EXAMINATION");
                            con.Open();
                            cmd.ExecuteNonQuery();
                            con.Close();
                            MessageBox.Show("SAVED SUCCESSFULLY");
                            // Clears the input and reloads both examination controls.
                            cmbEXAMINATION.Text = "";
                            EXAMINATIONBIND();
                            DGVEXAMINATIONBIND();
                            cmbEXAMINATION.Focus();
                        }
                    }
                }
                // Lead-status block. The type string contains a space, matching LEADSTATUSBIND and
                // DGVLEADSTATUSBIND.
                if (tbcMASTER.SelectedTab == tbLEADSTATUS)
                {
                    if (string.IsNullOrEmpty(cmbLEADSTATUS.Text.Trim()))
                    {
                        toolTip.ToolTipTitle = "EMPTY";
                        toolTip.Show("FIELD SHOULDN'T EMPTY", cmbLEADSTATUS);
                        cmbLEADSTATUS.Focus();
                    }
                    else
                    {
                        con.Open();
                        String Select = "select MASTERNAME from TELRONO_MASTER where MASTERNAME=@MASTERNAME and MASTERTYPE=@MASTERTYPE";
                        cmd = new SqlCommand(Select, con);
                        cmd.Parameters.AddWithValue("@MASTERNAME", cmbLEADSTATUS.Text.Trim());
                        // Must be spelled exactly as in the lead-status bind methods, space
                        // included.
                        cmd.Parameters.AddWithValue("@MASTERTYPE", "LEAD STATUS");
                        readerLEADSTATUS = cmd.ExecuteReader();
                        Boolean check = readerLEADSTATUS != null && readerLEADSTATUS.HasRows;
                        con.Close();
                        if (check == true)
                        {
                            toolTip.ToolTipTitle = "DUPLICATE";
                            toolTip.Show("ALREADY EXIST..PLEASE TYPE ANOTHER ONE", cmbLEADSTATUS);
                            cmbLEADSTATUS.Focus();
                            cmbLEADSTATUS.Select(0, cmbLEADSTATUS.Text.Trim().Length);
                        }
                        else
                        {
                            string insert = "insert into TELRONO_MASTER(MASTERNAME,MASTERTYPE)values(@MASTERNAME,@MASTERTYPE)";
                            cmd = new SqlCommand(insert, con);
                            cmd.Parameters.AddWithValue("@MASTERNAME", cmbLEADSTATUS.Text.Trim());
                            cmd.Parameters.AddWithValue("@MASTERTYPE", "LEAD STATUS");
                            con.Open();
                            cmd.ExecuteNonQuery();
                            con.Close();
                            MessageBox.Show("SAVED SUCCESSFULLY");
                            // Clears the input and reloads both lead-status controls.
                            cmbLEADSTATUS.Text = "";
                            LEADSTATUSBIND();
                            DGVLEADSTATUSBIND();
                            cmbLEADSTATUS.Focus();
                        }
                    }
                }
            }
            catch (SqlException sex)
            {
                MessageBox.Show(sex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Closes con when an exception is thrown between an Open and its matching Close in
                // any block.
                con.Close();
            }
        }        
        /// <summary>
        /// Reloads the newly selected tab from the database each time it is shown, so its combo and
        /// grid reflect the table as it is now. The typed text is then cleared and focus goes to
        /// that tab's combo. Setting SelectedTab from OTHERMASTER_KeyDown also runs this handler,
        /// but only when the index actually changes.
        /// </summary>
        private void tbcMASTER_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (tbcMASTER.SelectedTab == tbDISEASE)
                {
                    DISEASEBIND();
                    DGVDISEASEBIND();                    
                    // The bind clears the text only when rows exist. Setting Text here also covers
                    // an empty list and any text left from an earlier visit.
                    cmbDISEASENAME.Text = "";
                    cmbDISEASENAME.Focus();
                }
                if (tbcMASTER.SelectedTab == tbMS)
                {
                    MSBIND();
                    DGVMSBIND();                    
                    // Clears leftover M/S input after the reload.
                    cmbMSNAME.Text = "";
                    cmbMSNAME.Focus();
                }
                if (tbcMASTER.SelectedTab == tbREACHUS)
                {
                    REACHUSBIND();
                    DGVREACHUSBIND();
                    // Clears leftover reach-us input after the reload.
                    cmbREACHUS.Text = "";
                    cmbREACHUS.Focus();
                }
                if (tbcMASTER.SelectedTab == tbEDUCATION)
                {
                    EDUCATIONBIND();
                    DGVEDUCATIONBIND();
                    // Clears leftover education input after the reload.
                    cmbEDUCATION.Text = "";
                    cmbEDUCATION.Focus();
                }
                if (tbcMASTER.SelectedTab == tbOCCUPATION)
                {
                    OCCUPATIONBIND();
                    DGVOCCUPATIONBIND();
                    // Clears leftover occupation input after the reload.
                    cmbOCCUPATION.Text = "";
                    cmbOCCUPATION.Focus();
                }
                if (tbcMASTER.SelectedTab == tbTEST)
                {
                    TESTBIND();
                    DGVTESTBIND();
                    // Clears leftover test input after the reload.
                    cmbTEST.Text = "";
                    cmbTEST.Focus();
                }
                if (tbcMASTER.SelectedTab == tbEXAMINATION)
                {
                    EXAMINATIONBIND();
                    DGVEXAMINATIONBIND();
                    // Clears leftover examination input after the reload.
                    cmbEXAMINATION.Text = "";
                    cmbEXAMINATION.Focus();
                }
                if (tbcMASTER.SelectedTab == tbLEADSTATUS)
                {
                    LEADSTATUSBIND();
                    DGVLEADSTATUSBIND();
                    // Clears leftover lead-status input after the reload.
                    cmbLEADSTATUS.Text = "";
                    cmbLEADSTATUS.Focus();
                }
            }
            catch (SqlException sex)
            {
                MessageBox.Show(sex.Message);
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
        /// Hides an empty or duplicate warning as soon as the user types into the occupation combo.
        /// </summary>
        private void cmbOCCUPATION_KeyPress(object sender, KeyPressEventArgs e)
        {
            toolTip.Hide(cmbOCCUPATION);
        }

        /// <summary>
        /// Hides the M/S combo's warning tooltip on any keystroke.
        /// </summary>
        private void cmbMSNAME_KeyPress(object sender, KeyPressEventArgs e)
        {
            toolTip.Hide(cmbMSNAME);
        }

        /// <summary>
        /// Deletes the clicked lead-status row immediately, without asking, and then reloads the
        /// lead-status combo and grid. The other seven grid delete handlers below follow the same
        /// steps on their own grids.
        /// </summary>
        private void dgvLEADSTATUS_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Column 2 is the DELETE button column, third in the grid's designer column order.
                // CellContentClick fires for the button itself. Clicks on the ID or name cells, or
                // on the DELETE header (row -1), do nothing here.
                if (e.ColumnIndex == 2 && e.RowIndex >= 0)
                {
                    // Cells[0] is the hidden ID column bound to MASTERID.
                    id = Convert.ToInt32(dgvLEADSTATUS.Rows[e.RowIndex].Cells[0].FormattedValue);
                    // The delete is keyed on MASTERID alone, with no MASTERTYPE condition.
                    cmd = new SqlCommand("delete from TELRONO_MASTER where MASTERID = @MASTERID", con);
                    cmd.Parameters.AddWithValue("@MASTERID", id);
                    con.Open();
                    cmd.ExecuteNonQuery();
                    con.Close();
                    // Rebinding removes the row from view. If it was the last one, the grid and
                    // combo are left unbound and empty.
                    LEADSTATUSBIND();
                    DGVLEADSTATUSBIND();
                }
            }
            catch (SqlException sex)
            {
                // Only SqlException is caught here. Other exceptions, for example one from
                // Convert.ToInt32, still pass through finally, which closes con.
                MessageBox.Show(sex.Message);
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Runs after every rebind and clears the selection, so no row or cell appears highlighted
        /// after a reload.
        /// </summary>
        private void dgvLEADSTATUS_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dgvLEADSTATUS.ClearSelection();
        }

        /// <summary>
        /// Hides the reach-us combo's warning tooltip on the next keystroke.
        /// </summary>
        private void cmbREACHUS_KeyPress(object sender, KeyPressEventArgs e)
        {
            toolTip.Hide(cmbREACHUS);
        }

        /// <summary>
        /// Hides the test combo's warning tooltip on the next keystroke.
        /// </summary>
        private void cmbTEST_KeyPress(object sender, KeyPressEventArgs e)
        {
            toolTip.Hide(cmbTEST);
        }

        /// <summary>
        /// Hides the examination combo's warning tooltip on the next keystroke.
        /// </summary>
        private void cmbEXAMINATION_KeyPress(object sender, KeyPressEventArgs e)
        {
            toolTip.Hide(cmbEXAMINATION);
        }

        /// <summary>
        /// Hides the education combo's warning tooltip on the next keystroke.
        /// </summary>
        private void cmbEDUCATION_KeyPress(object sender, KeyPressEventArgs e)
        {
            toolTip.Hide(cmbEDUCATION);
        }

        /// <summary>
        /// Hides the disease combo's warning tooltip on the next keystroke.
        /// </summary>
        private void cmbDISEASENAME_KeyPress(object sender, KeyPressEventArgs e)
        {
            toolTip.Hide(cmbDISEASENAME);
        }

        /// <summary>
        /// Closes the form only after the user confirms with OK; Cancel leaves it open.
        /// </summary>
        private void btnCLOSE_Click(object sender, EventArgs e)
        {
            if(MessageBox.Show("DO YOU WANT TO CLOSE ?","Warning",MessageBoxButtons.OKCancel,MessageBoxIcon.Asterisk)==DialogResult.OK)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Because the designer sets KeyPreview to true, this handler sees keys before the focused
        /// control does. It gives Enter next-control movement, Escape a confirmed close, and F1 to
        /// F5 tab shortcuts.
        /// </summary>
        private void OTHERMASTER_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Stops Enter from also reaching the focused control, so it acts only as
                // navigation.
                e.SuppressKeyPress = true;
                // The arguments mean forward, tab-stop controls only, include nested controls, and
                // wrap around. The grids have TabStop set to false, so Enter passes over them.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult dr = MessageBox.Show("DO YOU WANT TO CLOSE ?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {
                    this.Close();
                }
                if (dr == DialogResult.Cancel)
                {
                    // Cancel just ends the handler with the form still open.
                    return;
                }
            }
            if (e.KeyCode == Keys.F1)
            {
                // Selecting a tab this way raises tbcMASTER_SelectedIndexChanged, which reloads
                // that tab, but only if it was not already selected.
                tbcMASTER.SelectedTab=tbDISEASE;
            }
            if (e.KeyCode == Keys.F2)
            {
                // F2 jumps to the medication/surgery tab.
                tbcMASTER.SelectedTab = tbMS;
            }
            if (e.KeyCode == Keys.F3)
            {
                // F3 jumps to the reach-us tab.
                tbcMASTER.SelectedTab = tbREACHUS;
            }
            if (e.KeyCode == Keys.F4)
            {
                // F4 jumps to the education tab.
                tbcMASTER.SelectedTab = tbEDUCATION;
            }
            if (e.KeyCode == Keys.F5)
            {
                // F5 jumps to the occupation tab. The test, examination and lead-status tabs have
                // no function-key shortcut here.
                tbcMASTER.SelectedTab = tbOCCUPATION;
            }
        }

        /// <summary>
        /// Clears the disease grid's default selection after each bind.
        /// </summary>
        private void dgvDISEASE_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dgvDISEASE.ClearSelection();
        }

        /// <summary>
        /// Deletes the disease row whose DELETE button (column 2) was clicked. Header clicks (row
        /// -1) and clicks on other cells do nothing. The hidden column 0 supplies MASTERID, and
        /// both disease controls are rebound afterwards.
        /// </summary>
        private void dgvDISEASE_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 2 && e.RowIndex >= 0)
                {
                    // FormattedValue of the hidden ID cell is its text form, which Convert.ToInt32
                    // turns back into the MASTERID number.
                    id = Convert.ToInt32(dgvDISEASE.Rows[e.RowIndex].Cells[0].FormattedValue);
                    cmd = new SqlCommand("delete from TELRONO_MASTER where MASTERID = @MASTERID", con);
                    cmd.Parameters.AddWithValue("@MASTERID", id);
                    con.Open();
                    cmd.ExecuteNonQuery();
                    con.Close();
                    DISEASEBIND();
                    // Reloading the grid after the delete also reruns
                    // dgvDISEASE_DataBindingComplete, so the selection is cleared again.
                    DGVDISEASEBIND();
                }
            }
            catch (SqlException sex)
            {
                MessageBox.Show(sex.Message);
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Clears the M/S grid's default selection after each bind.
        /// </summary>
        private void dgvMSMASTER_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dgvMSMASTER.ClearSelection();
        }

        /// <summary>
        /// Deletes the clicked M/S row by its hidden MASTERID and reloads both M/S controls. Only
        /// DELETE-column clicks on data rows act.
        /// </summary>
        private void dgvMSMASTER_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 2 && e.RowIndex >= 0)
                {
                    // Column 0 is hidden but still bound to MASTERID, so its value is available
                    // here.
                    id = Convert.ToInt32(dgvMSMASTER.Rows[e.RowIndex].Cells[0].FormattedValue);
                    cmd = new SqlCommand("delete from TELRONO_MASTER where MASTERID = @MASTERID", con);
                    cmd.Parameters.AddWithValue("@MASTERID", id);
                    con.Open();
                    cmd.ExecuteNonQuery();
                    con.Close();
                    MSBIND();
                    DGVMSBIND();
                }
            }
            catch (SqlException sex)
            {
                MessageBox.Show(sex.Message);
            }
            finally
            {
                // Closes con when the delete throws after Open.
                con.Close();
            }
        }

        /// <summary>
        /// Clears the reach-us grid's default selection after each bind.
        /// </summary>
        private void dgvREACHUS_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dgvREACHUS.ClearSelection();
        }

        /// <summary>
        /// Deletes the clicked reach-us row by MASTERID and reloads the reach-us combo and grid.
        /// Clicks outside the DELETE column, or on the header, are ignored.
        /// </summary>
        private void dgvREACHUS_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 2 && e.RowIndex >= 0)
                {
                    id = Convert.ToInt32(dgvREACHUS.Rows[e.RowIndex].Cells[0].FormattedValue);
                    cmd = new SqlCommand("delete from TELRONO_MASTER where MASTERID = @MASTERID", con);
                    cmd.Parameters.AddWithValue("@MASTERID", id);
                    con.Open();
                    cmd.ExecuteNonQuery();
                    con.Close();
                    REACHUSBIND();
                    // When the deleted row was the last one, this rebind leaves the grid unbound
                    // and empty.
                    DGVREACHUSBIND();
                }
            }
            catch (SqlException sex)
            {
                MessageBox.Show(sex.Message);
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Clears the education grid's default selection after each bind.
        /// </summary>
        private void dgvEDUCATION_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dgvEDUCATION.ClearSelection();
        }

        /// <summary>
        /// Deletes the clicked education row by its hidden MASTERID, then reloads both education
        /// controls.
        /// </summary>
        private void dgvEDUCATION_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 2 && e.RowIndex >= 0)
                {
                    // Relies on the designer's column order, where index 0 is the hidden ID
                    // column.
                    id = Convert.ToInt32(dgvEDUCATION.Rows[e.RowIndex].Cells[0].FormattedValue);
                    cmd = new SqlCommand("delete from TELRONO_MASTER where MASTERID = @MASTERID", con);
                    cmd.Parameters.AddWithValue("@MASTERID", id);
                    con.Open();
                    cmd.ExecuteNonQuery();
                    con.Close();
                    EDUCATIONBIND();
                    DGVEDUCATIONBIND();
                }
            }
            catch (SqlException sex)
            {
                MessageBox.Show(sex.Message);
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Clears the occupation grid's default selection after each bind.
        /// </summary>
        private void dgvOCCUPATION_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dgvOCCUPATION.ClearSelection();
        }

        /// <summary>
        /// Deletes the clicked occupation row by MASTERID and reloads both occupation controls.
        /// Only column 2 on data rows triggers it.
        /// </summary>
        private void dgvOCCUPATION_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 2 && e.RowIndex >= 0)
                {
                    id = Convert.ToInt32(dgvOCCUPATION.Rows[e.RowIndex].Cells[0].FormattedValue);
                    cmd = new SqlCommand("delete from TELRONO_MASTER where MASTERID = @MASTERID", con);
                    cmd.Parameters.AddWithValue("@MASTERID", id);
                    con.Open();
                    cmd.ExecuteNonQuery();
                    con.Close();
                    // Refreshes the combo as well as the grid, so the deleted name also disappears
                    // from the suggestions.
                    OCCUPATIONBIND();
                    DGVOCCUPATIONBIND();
                }
            }
            catch (SqlException sex)
            {
                MessageBox.Show(sex.Message);
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Clears the test grid's default selection after each bind.
        /// </summary>
        private void dgvTEST_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dgvTEST.ClearSelection();
        }

        /// <summary>
        /// Deletes the clicked test row by its hidden MASTERID and reloads both test controls.
        /// </summary>
        private void dgvTEST_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 2 && e.RowIndex >= 0)
                {
                    id = Convert.ToInt32(dgvTEST.Rows[e.RowIndex].Cells[0].FormattedValue);
                    cmd = new SqlCommand("delete from TELRONO_MASTER where MASTERID = @MASTERID", con);
                    cmd.Parameters.AddWithValue("@MASTERID", id);
                    con.Open();
                    cmd.ExecuteNonQuery();
                    con.Close();
                    TESTBIND();
                    // After this rebind, DataBindingComplete clears the selection on the refreshed
                    // test grid.
                    DGVTESTBIND();
                }
            }
            catch (SqlException sex)
            {
                MessageBox.Show(sex.Message);
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Clears the examination grid's default selection after each bind.
        /// </summary>
        private void dgvEXAMINATION_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dgvEXAMINATION.ClearSelection();
        }

        /// <summary>
        /// Deletes the clicked examination row by MASTERID and reloads both examination controls.
        /// Clicks on the header row or on non-button cells are ignored.
        /// </summary>
        private void dgvEXAMINATION_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 2 && e.RowIndex >= 0)
                {
                    id = Convert.ToInt32(dgvEXAMINATION.Rows[e.RowIndex].Cells[0].FormattedValue);
                    cmd = new SqlCommand("delete from TELRONO_MASTER where MASTERID = @MASTERID", con);
                    cmd.Parameters.AddWithValue("@MASTERID", id);
                    con.Open();
                    cmd.ExecuteNonQuery();
                    con.Close();
                    EXAMINATIONBIND();
                    // If no examination rows remain, the grid stays unbound because its DataSource
                    // was nulled before the fill.
                    DGVEXAMINATIONBIND();
                }
            }
            catch (SqlException sex)
            {
                MessageBox.Show(sex.Message);
            }
            finally
            {
                con.Close();
            }
        }
    }
}
