/*
 * A Windows Forms billing screen: it reads the firm, session and user from its LOGIN owner and
 * options from an ini file, then fills the particular and settlement-mode lists and the next bill
 * number. Item lines go into dgvITEM and payments into dgvSETTMODE, and RECALCULATE and
 * CALCULATESETTAMOUNT rebuild every total box from those grids' cells by column index. In Modify
 * mode a bill chosen through SEARCHFORM comes back through PassBillNo, which binds both grids to
 * the saved rows. The tax fields filled when a particular is chosen are shared with GETCALCULATE
 * when Add is pressed. Every query takes session and organization, so Load must run before any of
 * them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Management;
using System.Drawing.Printing;
using CrystalDecisions.CrystalReports.Engine;
using CLINICAL_AYURVEDA.CLASS;

namespace CLINICAL_AYURVEDA
{
    public partial class GENERATEBILL : Form
    {
        ///<summary> 
        /// Sesion Variables
        /// </summary>
        DataLAccess dlac = new DataLAccess();
        /// <summary>
        /// The one connection used by every query here; SqlDataAdapter.Fill opens and closes it by
        /// itself when it is closed, while commands run with ExecuteNonQuery open it explicitly.
        /// </summary>
        SqlConnection con;
        SqlCommand cmd;
        /// <summary>
        /// Reused by every lookup and replaced before each query, so it holds only the last one.
        /// </summary>
        SqlDataAdapter da;
        SqlDataAdapter daSETTBILL;
        DataSet ds;
        DataSet dsSETTBILL;

        /// <summary>
        /// One DataSet per lookup, each rebuilt on every call, so none keeps rows from an earlier
        /// run.
        /// </summary>
        DataSet dsBILLINFO, dsSETTMODE, dsBILLPVID, dsBALAMTPVID, dsPARTICULARDETAIL, dsPARTICULAR;
        DataSet dsTSN, dsETAX, dsTXN;
        DataSet dsFACTOR1, dsFACTOR2;
        DataSet dsTOPDATE, dsOPNBAL;
        DataSet dsDMENU, dsMMENU;
        /// <summary>
        /// dtBILLDETAIL and dtBILLSETTLE become the grids' data sources when a bill is reopened;
        /// from then on rows have to go into these tables, not into the grids.
        /// </summary>
        DataTable dt, dtBILLDETAIL, dtBILLSETTLE;
        bool printimage = false;

        /// <summary>
        /// Filled in Load from the owner's labels and title; session and organization scope the
        /// bill series and every bill and daybook query.
        /// </summary>
        string taxcode, date, userlevel, organization;
        /// <summary>
        /// The chosen particular's tax code settings, cleared to empty before each tax code lookup
        /// and then read from its TELRONO_TAXCODE row.
        /// </summary>
        string session, taxon, tsn, taxon1, stax, stax1;
        string cumtype, cumtype1, Structaxtype, Structaxtype1;
        string taxod, taxtype, valuetype, sdt;
        string imagepath;

        /// <summary>
        /// Rates from the tax code row, set to zero before each lookup so that a missing row gives
        /// zero tax.
        /// </summary>
        Double vat, vat1, vat2;
        Double rate, quantity, total;
        /// <summary>
        /// Cess percent from the same tax code row, reset with the rates.
        /// </summary>
        Double cessper, cessamt;
        /// <summary>
        /// Set in btnADD_Click just before GETCALCULATE runs.
        /// </summary>
        Double value, caldiscount;
        Double calVAT1, calVAT2;
        Double gettt = 0;
        Double nontax, calTaxAmt, calVAT;
        /// <summary>
        /// Running sums that RECALCULATE sets to zero and rebuilds on each call.
        /// </summary>
        Double totquantity, tottaxamt, totnontaxamt, totsgst, totcgst, totigst, totamount;
        /// <summary>
        /// Read from TELRONO_ROUNDOFF in Load; roundvalue is the step the gross amount is rounded
        /// to, and zero means no rounding.
        /// </summary>
        Double roundtax, roundvalue;
        /// <summary>
        /// The sum of the settlement grid's amount column, rebuilt by CALCULATESETTAMOUNT.
        /// </summary>
        Double settamount;
        /// <summary>
        /// getroundvalue is the gross after rounding to roundvalue; without rounding it equals
        /// subtotal.
        /// </summary>
        Double values, getroundvalue;
        /// <summary>
        /// The sum of the line amounts, rounded to two places.
        /// </summary>
        Double subtotal;
        Double trAmt, tbAmt;

        /// <summary>
        /// rowSETT is the index of the settlement row just added to the unbound grid.
        /// </summary>
        int row, rowSETT;

        /// <summary>
        /// Designer container for the form's components.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripClose;
        private ToolStripButton toolStripNew;
        private ToolStripButton toolStripAlert;
        private ToolStripButton toolStripPrint;
        private PictureBox pbBILLHELP;
        private TextBox txtBILLNO;
        private RadioButton rbtnMODIFY;
        private RadioButton rbtnNEW;
        private Label label3;
        private Label label1;
        private TextBox txtGROSSAMOUNT;
        private TextBox txtIGST;
        private TextBox txtCGST;
        private TextBox txtSGST;
        private TextBox txtNONTAXAMT;
        private TextBox txtTAXAMT;
        private TextBox txtTOTQTY;
        private Label label18;
        private Label label17;
        private Label label16;
        private Label label15;
        private Label label14;
        private Label label13;
        private Label label12;
        private PictureBox pbPRODUCTHELP;
        private TextBox txtQUANTITY;
        private Label label11;
        private Label label10;
        private Label label9;
        private Label label7;
        private Label label5;
        private Panel panel1;
        private DataGridView dgvITEM;
        private Button btnCLOSE;
        private Button btnDELETE;
        private Button btnRESET;
        private Button btnSAVE;
        private TextBox txtPVID;
        private PictureBox pbPVHELP;
        private Panel panel2;
        private RadioButton rbtnVISITOR;
        private RadioButton rbtnPATEINT;
        private Label label2;
        private TextBox txtPVMOBILENO;
        private Label label19;
        private Label label4;
        private ComboBox cmbPARTICULAR;
        private Panel panel3;
        private RadioButton rbtnPVMODIFY;
        private RadioButton rbtnPVNEW;
        private DataGridView dgvSETTMODE;
        private TextBox txtPREVBALAMT;
        private TextBox txtREMAMT;
        private TextBox txtSETTAMOUNT;
        private ComboBox cmbSETTMODE;
        private Label label6;
        private Label label8;
        private Label label20;
        private Label label21;
        private Button btnADD;
        private Button btnSETTADD;
        private DataGridViewButtonColumn Column12;
        private DataGridViewTextBoxColumn Column13;
        private DataGridViewTextBoxColumn Column14;
        private PictureBox pbNEWPVID;
        private Label label22;
        private TextBox txtNETAMOUNT;
        public TextBox txtPVNAME;
        public DateTimePicker dateBILL;
        public TextBox txtCOST;
        private TextBox txtROUNDOFF;
        private Label label23;
        private Panel panel4;
        private Button btnBH;
        private DataGridViewButtonColumn Column15;
        private DataGridViewTextBoxColumn Column24;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column11;
        private DataGridViewTextBoxColumn Column20;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column16;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column17;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn Column18;
        private DataGridViewTextBoxColumn Column10;
        private DataGridViewTextBoxColumn Column19;
        private DataGridViewTextBoxColumn Column21;
        private DataGridViewTextBoxColumn Column22;
        private DataGridViewTextBoxColumn Column23;
        private Label label24;

        ///<summary> 
        /// Global Variables
        /// </summary>
        bool billmodify = true, billdelete = true;
        /// <summary>
        /// One tooltip instance for the whole form.
        /// </summary>
        ToolTip toolTip = new ToolTip();
        /// <summary>
        /// The title passed to SEARCHFORM through its TXTPDATA delegate, set by each help button
        /// before it opens the search.
        /// </summary>
        string helptext = "";
        string subvalue1 = "0";
        /// <summary>
        /// Either "Patient" or "Visitor"; kept in step with the two radio buttons and with the type
        /// of a reopened bill.
        /// </summary>
        string pvtype = "Patient";
        /// <summary>
        /// The PARTICULARTYPE of the last particular chosen.
        /// </summary>
        string particulartype = "";
        /// <summary>
        /// mrp and discper hold the chosen particular's MRP and discount percent as text;
        /// btnADD_Click parses discper, so it must stay numeric. defgst is replaced by the ini
        /// value in Load.
        /// </summary>
        string mrp = "0", discper = "0", defgst = "N", sno = "";
        string bheader = "", bfooter = "", mname = "";
        /// <summary>
        /// Load overwrites billformat, cmpsettamt, billdateenb, billdatetop and checkonesettmode
        /// with the ini values; billformat also names the report GETPRINT prints.
        /// </summary>
        string billformat = "GA4-B1", buid = "", obuid = "", cmpsettamt = "Y", billdate = "", billdateenb = "Y", billdatetop = "N", checkonesettmode = "N";
        string dramt = "0.00", cramt = "0.00", getcdr = "0.00", getccr = "0.00", getdiscount = "0.00";
        string doctorname = "";
        /// <summary>
        /// Set by DATA; Load's permission queries key on userid, so DATA must run before the form
        /// is shown.
        /// </summary>
        string userid = "", password = "", gettype = "";
        /// <summary>
        /// -1 means no row is selected or matched.
        /// </summary>
        int prowindex = -1, settrowindex = -1, count = 1;

        /// <summary>
        /// The form owns its own SqlConnection, built from DataLAccess's connection string. Every
        /// method opens and closes it around one call, so only one command is in flight at a time;
        /// a save keeps it open for the commands of its one transaction.
        /// </summary>
        public GENERATEBILL()
        {
            dlac.CreateConnection();
            con = new SqlConnection(dlac.SqlCon.ConnectionString);
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the user id, password and type given by the opener for later use; Load reads
        /// userid.
        /// </summary>
        public void DATA(string uid, string pwd, string type)
        {
            userid = uid;
            password = pwd;
            gettype = type;
        }

        /// <summary>
        /// Called back by SEARCHFORM with the chosen party id. Patients and visitors are both
        /// looked up in TELRONO_PATEINT; when no row is found, the name and mobile boxes keep
        /// whatever they held before.
        /// </summary>
        public void PassPartyCode(string p)
        {
            try
            {
                txtPVID.Text = p;
                string mysql = "select PateintName,MobileNo from TELRONO_PATEINT where PateintId=@PateintId";
                da = new SqlDataAdapter(mysql, con);
                da.SelectCommand.Parameters.AddWithValue("@PateintId", txtPVID.Text.Trim());
                ds = new DataSet();
                // "PCSNP_PATEINT" only names the table inside the DataSet; the SQL table is
                // TELRONO_PATEINT.
                da.Fill(ds, "PCSNP_PATEINT");
                if (ds.Tables["PCSNP_PATEINT"].Rows.Count > 0)
                {
                    txtPVNAME.Text = ds.Tables["PCSNP_PATEINT"].Rows[0]["PateintName"].ToString();
                    txtPVMOBILENO.Text = ds.Tables["PCSNP_PATEINT"].Rows[0]["MobileNo"].ToString();
                    // A found party switches the form to modify the existing party rather than
                    // create one.
                    rbtnPVMODIFY.Checked = true;
                }
            }
            catch (SqlException sqe)
            {
                MessageBox.Show(sqe.Message);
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
        /// Called back by SEARCHFORM with a bill number. It clears both grids and the previous
        /// balance, then reads the bill's item lines, its settlement lines and its header, all
        /// filtered by transaction type BILL, session and firm.
        /// </summary>
        public void PassBillNo(string p)
        {
            try
            {
                dgvITEM.DataSource = null;
                dgvITEM.Rows.Clear();
                dgvSETTMODE.DataSource = null;
                dgvSETTMODE.Rows.Clear();
                txtPREVBALAMT.Text = "0.00";
                obuid = "";
                // Running the totals over the emptied grids zeroes every box, so a number with no
                // saved rows shows zero totals instead of those of the last bill.
                RECALCULATE();
                CALCULATESETTAMOUNT();

                txtBILLNO.Text = p;
                string mysql = "select SNO,PARTICULARNAME,MRP,PRICE,QUANTITY,DISCPER,DISCAMT,AMOUNT,TAXCODE,TAX,TAXABLEAMT,NONTAXAMT,GST,SGSTPER,SGSTAMT,CGSTPER,CGSTAMT,CESSPER,CESSAMT,PARTICULARTYPE from TELRONO_BILL where BILLNO=@BILLNO and TRANSACTIONTYPE=@TRANSACTIONTYPE and SESSION=@SESSION and FIRM=@FIRM";
                da = new SqlDataAdapter(mysql, con);
                da.SelectCommand.Parameters.AddWithValue("@BILLNO", txtBILLNO.Text.Trim());
                da.SelectCommand.Parameters.AddWithValue("@TRANSACTIONTYPE", "BILL");
                da.SelectCommand.Parameters.AddWithValue("@SESSION", session);
                da.SelectCommand.Parameters.AddWithValue("@FIRM", organization);
                dtBILLDETAIL = new DataTable();
                da.Fill(dtBILLDETAIL);
                if (dtBILLDETAIL.Rows.Count > 0)
                {
                    // Each designer column from 1 to 20 is mapped by index to a query column;
                    // column 0 stays the remove button. RECALCULATE reads these positions: 5
                    // quantity, 8 amount, 11 taxable, 12 non-tax, 13 GST, 15 SGST, 17 CGST and 19
                    // cess.
                    dgvITEM.AutoGenerateColumns = false;
                    dgvITEM.Columns[1].Name = "SNO"; dgvITEM.Columns[1].DataPropertyName = "SNO";
                    dgvITEM.Columns[2].Name = "PARTICULARNAME"; dgvITEM.Columns[2].DataPropertyName = "PARTICULARNAME";
                    dgvITEM.Columns[3].Name = "MRP"; dgvITEM.Columns[3].DataPropertyName = "MRP";
                    dgvITEM.Columns[4].Name = "PRICE"; dgvITEM.Columns[4].DataPropertyName = "PRICE";
                    dgvITEM.Columns[5].Name = "QUANTITY"; dgvITEM.Columns[5].DataPropertyName = "QUANTITY";
                    dgvITEM.Columns[6].Name = "DISCPER"; dgvITEM.Columns[6].DataPropertyName = "DISCPER";
                    dgvITEM.Columns[7].Name = "DISCAMT"; dgvITEM.Columns[7].DataPropertyName = "DISCAMT";
                    dgvITEM.Columns[8].Name = "AMOUNT"; dgvITEM.Columns[8].DataPropertyName = "AMOUNT";
                    dgvITEM.Columns[9].Name = "TAXCODE"; dgvITEM.Columns[9].DataPropertyName = "TAXCODE";
                    dgvITEM.Columns[10].Name = "TAX"; dgvITEM.Columns[10].DataPropertyName = "TAX";
                    dgvITEM.Columns[11].Name = "TAXABLEAMT"; dgvITEM.Columns[11].DataPropertyName = "TAXABLEAMT";
                    dgvITEM.Columns[12].Name = "NONTAXAMT"; dgvITEM.Columns[12].DataPropertyName = "NONTAXAMT";
                    dgvITEM.Columns[13].Name = "GST"; dgvITEM.Columns[13].DataPropertyName = "GST";
                    dgvITEM.Columns[14].Name = "SGSTPER"; dgvITEM.Columns[14].DataPropertyName = "SGSTPER";
                    dgvITEM.Columns[15].Name = "SGSTAMT"; dgvITEM.Columns[15].DataPropertyName = "SGSTAMT";
                    dgvITEM.Columns[16].Name = "CGSTPER"; dgvITEM.Columns[16].DataPropertyName = "CGSTPER";
                    dgvITEM.Columns[17].Name = "CGSTAMT"; dgvITEM.Columns[17].DataPropertyName = "CGSTAMT";
                    dgvITEM.Columns[18].Name = "CESSPER"; dgvITEM.Columns[18].DataPropertyName = "CESSPER";
                    dgvITEM.Columns[19].Name = "CESSAMT"; dgvITEM.Columns[19].DataPropertyName = "CESSAMT";
                    dgvITEM.Columns[20].Name = "PARTICULARTYPE"; dgvITEM.Columns[20].DataPropertyName = "PARTICULARTYPE";
                    // Once bound, rows can no longer be added through dgvITEM.Rows.Add, because a
                    // bound DataGridView refuses that.
                    dgvITEM.DataSource = dtBILLDETAIL;
                }

                string mysql2 = "select SETTBILLMODE,SETTBILLAMOUNT from TELRONO_SETTBILLMASTER where SETTBILLNO=@SETTBILLNO and SETTFORM=@SETTFORM and SESSION=@SESSION and FIRM=@FIRM";
                da = new SqlDataAdapter(mysql2, con);
                da.SelectCommand.Parameters.AddWithValue("@SETTBILLNO", txtBILLNO.Text.Trim());
                da.SelectCommand.Parameters.AddWithValue("@SETTFORM", "BILL");
                da.SelectCommand.Parameters.AddWithValue("@SESSION", session);
                da.SelectCommand.Parameters.AddWithValue("@FIRM", organization);
                dtBILLSETTLE = new DataTable();
                da.Fill(dtBILLSETTLE);
                if (dtBILLSETTLE.Rows.Count > 0)
                {
                    dgvSETTMODE.AutoGenerateColumns = false;
                    // Column 1 holds the mode and column 2 the amount, the same positions
                    // btnSETTADD_Click and CALCULATESETTAMOUNT use for unbound rows.
                    dgvSETTMODE.Columns[1].Name = "SETTBILLMODE"; dgvSETTMODE.Columns[1].DataPropertyName = "SETTBILLMODE";
                    dgvSETTMODE.Columns[2].Name = "SETTBILLAMOUNT"; dgvSETTMODE.Columns[2].DataPropertyName = "SETTBILLAMOUNT";
                    dgvSETTMODE.DataSource = dtBILLSETTLE;
                }

                // Each item row repeats the header columns, so distinct gives one row per header
                // and the first row is used.
                string mysql3 = "select distinct PVID,PVTYPE,BILLDATE,PREVBALAMOUNT,UID from TELRONO_BILL where BILLNO=@BILLNO and TRANSACTIONTYPE=@TRANSACTIONTYPE and SESSION=@SESSION and FIRM=@FIRM";
                da = new SqlDataAdapter(mysql3, con);
                da.SelectCommand.Parameters.AddWithValue("@BILLNO", txtBILLNO.Text.Trim());
                da.SelectCommand.Parameters.AddWithValue("@TRANSACTIONTYPE", "BILL");
                da.SelectCommand.Parameters.AddWithValue("@SESSION", session);
                da.SelectCommand.Parameters.AddWithValue("@FIRM", organization);
                dsBILLINFO = new DataSet();
                da.Fill(dsBILLINFO, "PCSNP_BILL");
                if (dsBILLINFO.Tables["PCSNP_BILL"].Rows.Count > 0)
                {
                    dateBILL.Value = Convert.ToDateTime(dsBILLINFO.Tables["PCSNP_BILL"].Rows[0]["BILLDATE"]);
                    txtPREVBALAMT.Text = dsBILLINFO.Tables["PCSNP_BILL"].Rows[0]["PREVBALAMOUNT"].ToString();

                    // Any PVTYPE other than "Patient" is treated as a visitor.
                    if (dsBILLINFO.Tables["PCSNP_BILL"].Rows[0]["PVTYPE"].ToString().Equals("Patient"))
                    {
                        rbtnPATEINT.Checked = true;
                        pvtype = "Patient";
                    }
                    else
                    {
                        rbtnVISITOR.Checked = true;
                        pvtype = "Visitor";
                    }

                    // obuid keeps the UID stored on the bill's rows; it is set to empty again
                    // before every load.
                    obuid = dsBILLINFO.Tables["PCSNP_BILL"].Rows[0]["UID"].ToString();
                    txtPVID.Text = dsBILLINFO.Tables["PCSNP_BILL"].Rows[0]["PVID"].ToString();
                    string mysql4 = "select PateintName,MobileNo from TELRONO_PATEINT where PateintId=@PateintId";
                    da = new SqlDataAdapter(mysql4, con);
                    da.SelectCommand.Parameters.AddWithValue("@PateintId", txtPVID.Text.Trim());
                    dsBILLPVID = new DataSet();
                    da.Fill(dsBILLPVID, "PCSNP_PATEINT");
                    if (dsBILLPVID.Tables["PCSNP_PATEINT"].Rows.Count > 0)
                    {
                        txtPVNAME.Text = dsBILLPVID.Tables["PCSNP_PATEINT"].Rows[0]["PateintName"].ToString();
                        txtPVMOBILENO.Text = dsBILLPVID.Tables["PCSNP_PATEINT"].Rows[0]["MobileNo"].ToString();
                        rbtnPVMODIFY.Checked = true;
                    }
                }
                // Recalculated after the header so that the net amount includes the loaded
                // previous balance.
                RECALCULATE();
            }
            catch (SqlException sqe)
            {
                MessageBox.Show(sqe.Message);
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
        /// Puts the name chosen in the particular search into the combo box text.
        /// </summary>
        public void PassParticular(string p)
        {
            cmbPARTICULAR.Text = p;
        }

        private void GENERATEBILL_Load(object sender, EventArgs e)
        {
            // The owner must be the LOGIN form, otherwise this cast throws; the date, user level,
            // session and user id come from its labels.
            LOGIN lg = (LOGIN)this.Owner;
            date = lg.label9.Text;
            userlevel = lg.lbluserlevel.Text;
            // The firm name is the part of the owner's title after "->".
            organization = lg.Text.Substring((lg.Text.IndexOf("->") + 2));
            session = lg.label13.Text;
            buid = lg.lbluid.Text;
            mname = Environment.MachineName;
            this.Text = "GENERATE BILL->" + organization;
            // The settings file is read from a fixed path on drive C.
            IniFile ini = new IniFile("C:\\CLINICALAYURVEDAREPORTS\\SETTING.ini");
            defgst = ini.IniReadValue("SP", "DEFGST");
            billformat = ini.IniReadValue("SP", "BILLFORMAT");
            cmpsettamt = ini.IniReadValue("SP", "CMPSETTAMT");
            billdateenb = ini.IniReadValue("SP", "BILLDATEENB");
            billdatetop = ini.IniReadValue("SP", "BILLDATETOP");
            checkonesettmode = ini.IniReadValue("SP", "CHECKONESETTMODE");

            // The date is locked only when BILLDATEENB is "N"; only then does BILLDATETOP "Y" move
            // it to the latest daybook date. Any other value leaves the date editable and the
            // daybook unread.
            if (billdateenb == "N")
            {
                dateBILL.Enabled = false;
                if (billdatetop == "Y")
                {
                    TOPDATE();
                }
            }

            // Only the first TELRONO_ROUNDOFF row is used.
            string mysql1 = "select RoundOffTax,RoundOffValue,Tax_Type,Value_Type from TELRONO_ROUNDOFF";
            da = new SqlDataAdapter(mysql1, con);
            ds = new DataSet();
            da.Fill(ds, "PCSNP_ROUNDOFF");
            // If TELRONO_ROUNDOFF has no rows, the round-off fields keep their default values of
            // zero and null.
            if (ds.Tables["PCSNP_ROUNDOFF"].Rows.Count > 0)
            {
                roundtax = Convert.ToDouble(ds.Tables["PCSNP_ROUNDOFF"].Rows[0]["RoundOffTax"].ToString());
                roundvalue = Convert.ToDouble(ds.Tables["PCSNP_ROUNDOFF"].Rows[0]["RoundOffValue"].ToString());
                taxtype = ds.Tables["PCSNP_ROUNDOFF"].Rows[0]["Tax_Type"].ToString();
                valuetype = ds.Tables["PCSNP_ROUNDOFF"].Rows[0]["Value_Type"].ToString();
            }

            #region DELETE MENU
            // Both rights start as granted, so a user with no permission row for a menu keeps that
            // right.
            billdelete = true;
            billmodify = true;
            string nmysql = "select IsTrue from TELRONO_USERPERMISSION where UserId=@UserId and MenuName=@MenuName";
            da = new SqlDataAdapter(nmysql, con);
            da.SelectCommand.Parameters.AddWithValue("@UserId", userid);
            da.SelectCommand.Parameters.AddWithValue("@MenuName", "DELETE BILL");
            dsDMENU = new DataSet();
            da.Fill(dsDMENU, "PCSNP_USERPERMISSION");
            if (dsDMENU.Tables["PCSNP_USERPERMISSION"].Rows.Count > 0)
            {
                // bool.Parse accepts "True" or "False" in any case, which is how a bit column's
                // value prints.
                billdelete = bool.Parse(dsDMENU.Tables["PCSNP_USERPERMISSION"].Rows[0]["IsTrue"].ToString());
            }
            string nmysql2 = "select IsTrue from TELRONO_USERPERMISSION where UserId=@UserId and MenuName=@MenuName";
            da = new SqlDataAdapter(nmysql2, con);
            da.SelectCommand.Parameters.AddWithValue("@UserId", userid);
            da.SelectCommand.Parameters.AddWithValue("@MenuName", "MODIFY BILL");
            dsMMENU = new DataSet();
            da.Fill(dsMMENU, "PCSNP_USERPERMISSION");
            if (dsMMENU.Tables["PCSNP_USERPERMISSION"].Rows.Count > 0)
            {
                billmodify = bool.Parse(dsMMENU.Tables["PCSNP_USERPERMISSION"].Rows[0]["IsTrue"].ToString());
            }
            #endregion

            // All three lookups need session and organization, which are set above.
            PARTICULARBIND();
            GETBILLSERIESBIND();
            SETTMODEBIND();
            this.ActiveControl = dateBILL;
        }

        /// <summary>
        /// Sets the bill date to the latest daybook date of this session and firm, or to today when
        /// the daybook has no rows.
        /// </summary>
        private void TOPDATE()
        {
            try
            {
                string mysql2 = "select TOP 1 OpnClsDate from TELRONO_DAYBOOK_OPNCLS where OpnClsSession=@OpnClsSession and OpnClsFirm=@OpnClsFirm order by OpnClsDate DESC";
                da = new SqlDataAdapter(mysql2, con);
                da.SelectCommand.Parameters.AddWithValue("@OpnClsSession", session);
                da.SelectCommand.Parameters.AddWithValue("@OpnClsFirm", organization);
                dsTOPDATE = new DataSet();
                da.Fill(dsTOPDATE, "PCSNP_DAYBOOK_OPNCLS");
                if (dsTOPDATE.Tables["PCSNP_DAYBOOK_OPNCLS"].Rows.Count > 0)
                {
                    dateBILL.Value = Convert.ToDateTime(dsTOPDATE.Tables["PCSNP_DAYBOOK_OPNCLS"].Rows[0]["OpnClsDate"]);
                }
                else
                {
                    dateBILL.Text = DateTime.Now.ToString("dd/MM/yyyy");
                }
            }
            catch (SqlException sqe)
            {
                MessageBox.Show(sqe.Message.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Fills the particular list with every product name.
        /// </summary>
        private void PARTICULARBIND()
        {
            try
            {
                cmbPARTICULAR.DataSource = null;
                string mysql = "select PRODUCTNAME from TELRONO_PRODUCTMASTER";
                da = new SqlDataAdapter(mysql, con);
                dsPARTICULAR = new DataSet();
                da.Fill(dsPARTICULAR, "PCSNP_PRODUCTMASTER");
                if (dsPARTICULAR.Tables["PCSNP_PRODUCTMASTER"].Rows.Count > 0)
                {
                    cmbPARTICULAR.DataSource = dsPARTICULAR.Tables["PCSNP_PRODUCTMASTER"]; cmbPARTICULAR.DisplayMember = "PRODUCTNAME";
                    // Setting DataSource selects the first item and raises SelectedIndexChanged;
                    // putting the index back to -1 leaves nothing chosen, and the handler's -1
                    // branch empties the cost box.
                    cmbPARTICULAR.SelectedIndex = -1;
                }
            }
            catch (SqlException sqe)
            {
                MessageBox.Show(sqe.Message.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Fills the settlement mode list with every description, unselected as in PARTICULARBIND.
        /// </summary>
        private void SETTMODEBIND()
        {
            try
            {
                cmbSETTMODE.DataSource = null;
                string mysql = "select Description from TELRONO_SETTLEMENTMASTER";
                da = new SqlDataAdapter(mysql, con);
                dsSETTMODE = new DataSet();
                da.Fill(dsSETTMODE, "PCSNP_SETTLEMENTMASTER");
                if (dsSETTMODE.Tables["PCSNP_SETTLEMENTMASTER"].Rows.Count > 0)
                {
                    cmbSETTMODE.DataSource = dsSETTMODE.Tables["PCSNP_SETTLEMENTMASTER"]; cmbSETTMODE.DisplayMember = "Description";
                    cmbSETTMODE.SelectedIndex = -1;
                }
            }
            catch (SqlException sqe)
            {
                MessageBox.Show(sqe.Message.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Puts the bill number from GETBILLSERIES, for description Bill in this session and firm,
        /// into txtBILLNO; it is the same procedure GETVISITORIDBIND uses.
        /// </summary>
        private void GETBILLSERIESBIND()
        {
            try
            {
                cmd = new SqlCommand("GETBILLSERIES", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Transaction_Description", "Bill");
                cmd.Parameters.AddWithValue("@Session", session);
                cmd.Parameters.AddWithValue("@Firm", organization);
                cmd.Parameters.Add("@CurrNo", SqlDbType.VarChar, 30);
                cmd.Parameters["@CurrNo"].Direction = ParameterDirection.Output;
                // ExecuteNonQuery, unlike Fill, needs the connection already open.
                con.Open();
                cmd.ExecuteNonQuery();
                con.Close();
                // The output value can only be read after the command has run; a NULL output
                // prints as an empty string.
                txtBILLNO.Text = cmd.Parameters["@CurrNo"].Value.ToString();
            }
            catch (SqlException sqe)
            {
                MessageBox.Show(sqe.Message.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Runs whenever New changes, so the Checked test skips the call made when it is cleared.
        /// It empties both grids, the party and the particular, then fetches a fresh bill number.
        /// </summary>
        private void rbtnNEW_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnNEW.Checked)
            {
                dgvITEM.DataSource = null;
                dgvITEM.Rows.Clear();
                dgvSETTMODE.DataSource = null;
                dgvSETTMODE.Rows.Clear();
                txtPREVBALAMT.Text = "0.00";
                RECALCULATE();
                CALCULATESETTAMOUNT();
                pvtype = "Patient";
                txtPVID.Text = "";
                txtPVNAME.Text = "";
                txtPVMOBILENO.Text = "";
                cmbPARTICULAR.Text = "";
                // Checking the patient button also sets pvtype through its handler; the assignment
                // above covers the case where it was already checked and no event fires.
                rbtnPATEINT.Checked = true;
                GETBILLSERIESBIND();
                dateBILL.Focus();
            }
        }

        /// <summary>
        /// Clears the form like New, but leaves the bill number empty until a bill is chosen
        /// through the bill help.
        /// </summary>
        private void rbtnMODIFY_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnMODIFY.Checked)
            {
                dgvITEM.DataSource = null;
                dgvITEM.Rows.Clear();
                dgvSETTMODE.DataSource = null;
                dgvSETTMODE.Rows.Clear();
                RECALCULATE();
                CALCULATESETTAMOUNT();
                pvtype = "Patient";
                txtBILLNO.Text = "";
                // The previous balance is reset here as in New. It only gets a value when an
                // existing bill is loaded.
                txtPREVBALAMT.Text = "0.00";
                txtPVID.Text = "";
                txtPVNAME.Text = "";
                txtPVMOBILENO.Text = "";
                cmbPARTICULAR.Text = "";
                rbtnPATEINT.Checked = true;
                dateBILL.Focus();
            }
        }

        /// <summary>
        /// Same call as GETBILLSERIESBIND but through GETCURRBILLSERIES, the procedure
        /// GETCURRVISITORIDBIND uses to take an id.
        /// </summary>
        private void GETCURRBILLSERIESBIND()
        {
            try
            {
                cmd = new SqlCommand("GETCURRBILLSERIES", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Transaction_Description", "Bill");
                cmd.Parameters.AddWithValue("@Session", session);
                cmd.Parameters.AddWithValue("@Firm", organization);
                cmd.Parameters.Add("@CurrNo", SqlDbType.VarChar, 30);
                cmd.Parameters["@CurrNo"].Direction = ParameterDirection.Output;
                con.Open();
                cmd.ExecuteNonQuery();
                con.Close();
                txtBILLNO.Text = cmd.Parameters["@CurrNo"].Value.ToString();
            }
            catch (SqlException sqe)
            {
                MessageBox.Show(sqe.Message.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// The visitor id series is kept as the bill series is, under the description VISITOR:
        /// this shows the next id without taking it.
        /// </summary>
        private void GETVISITORIDBIND()
        {
            VISITORIDBIND("GETBILLSERIES");
        }

        /// <summary>
        /// Takes the visitor id the new visitor is saved under.
        /// </summary>
        private void GETCURRVISITORIDBIND()
        {
            VISITORIDBIND("GETCURRBILLSERIES");
        }

        private void VISITORIDBIND(string procedure)
        {
            try
            {
                cmd = new SqlCommand(procedure, con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Transaction_Description", "VISITOR");
                cmd.Parameters.AddWithValue("@Session", session);
                cmd.Parameters.AddWithValue("@Firm", organization);
                cmd.Parameters.Add("@CurrNo", SqlDbType.VarChar, 30);
                cmd.Parameters["@CurrNo"].Direction = ParameterDirection.Output;
                con.Open();
                cmd.ExecuteNonQuery();
                con.Close();
                txtPVID.Text = cmd.Parameters["@CurrNo"].Value.ToString();
            }
            catch (SqlException sqe)
            {
                MessageBox.Show(sqe.Message.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// The new visitor's opening balance row (nil) in this firm and session, which the
        /// outstanding report joins each bill to.
        /// </summary>
        private void SETOPNBAL()
        {
            try
            {
                // Writes a DR row with zero debit and credit for the id in txtPVID, so txtPVID
                // must already hold the visitor id that was taken.
                string qry = "insert into TELRONO_POPNBAL(OpnPCode,OpnFirm,OpnSession,OpnBalType,OpnDebit,OpnCredit)values(@OpnPCode,@OpnFirm,@OpnSession,@OpnBalType,@OpnDebit,@OpnCredit)";
                cmd = new SqlCommand(qry, con);
                cmd.Parameters.AddWithValue("@OpnPCode", txtPVID.Text.Trim());
                cmd.Parameters.AddWithValue("@OpnFirm", organization);
                cmd.Parameters.AddWithValue("@OpnSession", session);
                cmd.Parameters.AddWithValue("@OpnBalType", "DR");
                cmd.Parameters.AddWithValue("@OpnDebit", "0.00");
                cmd.Parameters.AddWithValue("@OpnCredit", "0.00");
                con.Open();
                cmd.ExecuteNonQuery();
                con.Close();
            }
            catch (SqlException sqe)
            {
                MessageBox.Show(sqe.Message.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Prints the saved bill in txtBILLNO of dateBILL to the default printer, built as
        /// REPRINTBILLAR builds one, in the BILLFORMAT report.
        /// </summary>
        private void GETPRINT()
        {
            try
            {
                // GETREPORT takes the bill number as a ComboBox, so a new one carries txtBILLNO's
                // text. A null result prints nothing.
                ReportDocument rptDCT = REPRINTBILLAR.GETREPORT(con, dateBILL.Text, new ComboBox { Text = txtBILLNO.Text }, session, organization, defgst, billformat, true);
                if (rptDCT != null)
                {
                    // A new PrintDocument's settings name the system default printer, which the
                    // report is pointed at.
                    PrintDocument pd = new PrintDocument();
                    try
                    {
                        rptDCT.PrintOptions.PrinterName = pd.PrinterSettings.PrinterName;
                        // One copy, collated; start and end page 0 print all pages.
                        rptDCT.PrintToPrinter(1, true, 0, 0);
                    }
                    finally
                    {
                        // The report is closed and disposed even when printing throws.
                        rptDCT.Close();
                        rptDCT.Dispose();
                    }
                }
            }
            catch (SqlException sqe)
            {
                MessageBox.Show(sqe.Message);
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
        /// The totals boxes from the item lines. A line's amount is its taxable and non-taxable
        /// amount plus its tax and cess; tax not split into SGST and CGST is IGST. The gross is
        /// rounded to the nearest RoundOffValue (when set), the net adds the previous balance, and
        /// the settled and remaining amounts follow.
        /// </summary>
        private void RECALCULATE()
        {
            try
            {
                // Every total starts again from zero, so repeated calls never add up. A cell that
                // is not a number throws; the catch shows the message and the boxes keep their old
                // values.
                totquantity = 0; tottaxamt = 0; totnontaxamt = 0; totsgst = 0; totcgst = 0; totigst = 0; totamount = 0;
                foreach (DataGridViewRow r in dgvITEM.Rows)
                {
                    totquantity += Convert.ToDouble(r.Cells[5].FormattedValue);
                    tottaxamt += Convert.ToDouble(r.Cells[11].FormattedValue);
                    totnontaxamt += Convert.ToDouble(r.Cells[12].FormattedValue);
                    totsgst += Convert.ToDouble(r.Cells[15].FormattedValue);
                    totcgst += Convert.ToDouble(r.Cells[17].FormattedValue);
                    // IGST is the GST not split into SGST and CGST: GST 18 with SGST 9 and CGST 9
                    // gives 0, while GST 18 with no split gives 18.
                    totigst += Convert.ToDouble(r.Cells[13].FormattedValue) - Convert.ToDouble(r.Cells[15].FormattedValue) - Convert.ToDouble(r.Cells[17].FormattedValue);
                    // A line with amount 100, GST 18 and cess 0 adds 118.
                    totamount += Convert.ToDouble(r.Cells[8].FormattedValue) + Convert.ToDouble(r.Cells[13].FormattedValue) + Convert.ToDouble(r.Cells[19].FormattedValue);
                }
                // Banker's rounding to two places, so 10.125 becomes 10.12.
                subtotal = Math.Round(totamount, 2, MidpointRounding.ToEven);
                getroundvalue = subtotal;
                if (roundvalue > 0)
                {
                    // Rounds to the nearest multiple of roundvalue, halves away from zero. With a
                    // subtotal of 118.60, a step of 1 gives 119 and a round-off of 0.40; a step of
                    // 0.5 gives 237 × 0.5 = 118.50 and a round-off of -0.10.
                    getroundvalue = Math.Round(subtotal / roundvalue, MidpointRounding.AwayFromZero) * roundvalue;
                }
                txtTOTQTY.Text = totquantity.ToString();
                txtTAXAMT.Text = tottaxamt.ToString("0.00");
                txtNONTAXAMT.Text = totnontaxamt.ToString("0.00");
                txtSGST.Text = totsgst.ToString("0.00");
                txtCGST.Text = totcgst.ToString("0.00");
                txtIGST.Text = totigst.ToString("0.00");
                txtROUNDOFF.Text = (getroundvalue - subtotal).ToString("0.00");
                txtGROSSAMOUNT.Text = getroundvalue.ToString("0.00");
                // The net is the rounded gross plus the previous balance, which the clearing paths
                // set to "0.00" so that it always parses.
                txtNETAMOUNT.Text = (getroundvalue + Convert.ToDouble(txtPREVBALAMT.Text.Trim())).ToString("0.00");
                // Called after the net is written, because the remaining amount is worked out from
                // that box.
                CALCULATESETTAMOUNT();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The settled amount from the settlement lines, and what remains of the net amount.
        /// </summary>
        private void CALCULATESETTAMOUNT()
        {
            try
            {
                // The amounts in column 2 are summed from zero on each call.
                settamount = 0;
                foreach (DataGridViewRow r in dgvSETTMODE.Rows)
                {
                    settamount += Convert.ToDouble(r.Cells[2].FormattedValue);
                }
                // Net 119.00 with 100.00 settled leaves 19.00; settling more than the net gives a
                // negative remainder.
                txtREMAMT.Text = (Convert.ToDouble(txtNETAMOUNT.Text.Trim()) - settamount).ToString("0.00");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the chosen particular's MRP, price, discount, type and tax code, then that tax
        /// code's rates and structure, for GETCALCULATE.
        /// </summary>
        private void cmbPARTICULAR_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no particular chosen (as after the list is bound) the cost box is left empty.
            if (cmbPARTICULAR.SelectedIndex == -1)
            {
                txtCOST.Text = "";
                return;
            }
            try
            {
                // The product is found by name; if several rows share the name, only the first is
                // used.
                string mysql = "select MRP,PRICE,DISCPER,TAXCODE,PARTICULARTYPE from TELRONO_PRODUCTMASTER where PRODUCTNAME=@PRODUCTNAME";
                da = new SqlDataAdapter(mysql, con);
                // GetItemText returns the DisplayMember, PRODUCTNAME, of the selected row.
                da.SelectCommand.Parameters.AddWithValue("@PRODUCTNAME", cmbPARTICULAR.GetItemText(cmbPARTICULAR.SelectedItem));
                dsPARTICULARDETAIL = new DataSet();
                da.Fill(dsPARTICULARDETAIL, "TELRONO_PRODUCTMASTER");
                if (dsPARTICULARDETAIL.Tables["TELRONO_PRODUCTMASTER"].Rows.Count > 0)
                {
                    DataRow p = dsPARTICULARDETAIL.Tables["TELRONO_PRODUCTMASTER"].Rows[0];
                    mrp = p["MRP"].ToString();
                    txtCOST.Text = p["PRICE"].ToString();
                    discper = p["DISCPER"].ToString();
                    taxcode = p["TAXCODE"].ToString();
                    particulartype = p["PARTICULARTYPE"].ToString();
                    // A tax code with no row leaves the line untaxed rather than on the last
                    // particular's rates.
                    vat = 0; vat1 = 0; vat2 = 0; cessper = 0;
                    cumtype = ""; taxon = ""; taxon1 = ""; stax = ""; Structaxtype = "";
                    string mysql2 = "select VAT,VAT1,VAT2,CESSPER,CUMTYPE,TAXON,TAXON1,STAX,STRUCTAXTYPE from TELRONO_TAXCODE where TAXCODE=@TAXCODE";
                    da = new SqlDataAdapter(mysql2, con);
                    da.SelectCommand.Parameters.AddWithValue("@TAXCODE", taxcode);
                    dsTXN = new DataSet();
                    da.Fill(dsTXN, "TELRONO_TAXCODE");
                    if (dsTXN.Tables["TELRONO_TAXCODE"].Rows.Count > 0)
                    {
                        DataRow t = dsTXN.Tables["TELRONO_TAXCODE"].Rows[0];
                        vat = Convert.ToDouble(t["VAT"]);
                        vat1 = Convert.ToDouble(t["VAT1"]);
                        vat2 = Convert.ToDouble(t["VAT2"]);
                        cessper = Convert.ToDouble(t["CESSPER"]);
                        cumtype = t["CUMTYPE"].ToString();
                        taxon = t["TAXON"].ToString();
                        taxon1 = t["TAXON1"].ToString();
                        stax = t["STAX"].ToString();
                        Structaxtype = t["STRUCTAXTYPE"].ToString();
                    }
                }
            }
            catch (SqlException sqe)
            {
                MessageBox.Show(sqe.Message.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                con.Close();
            }
        }

        private void btnADD_Click(object sender, EventArgs e)
        {
            try
            {
                // The line discount GETCALCULATE takes off: discper percent of cost times quantity.
                caldiscount = Math.Round(Convert.ToDouble(txtCOST.Text.Trim()) * Convert.ToDouble(txtQUANTITY.Text.Trim()) * Convert.ToDouble(discper) / 100, 2, MidpointRounding.ToEven);
                GETCALCULATE();
                // Run after GETCALCULATE so the totals match what is now in the grid.
                RECALCULATE();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds a settlement line, or sets the amount of the line already holding that mode.
        /// </summary>
        private void btnSETTADD_Click(object sender, EventArgs e)
        {
            try
            {
                // The amount is parsed before the grid is touched, so bad input changes nothing;
                // it is stored as text with two decimals.
                string amount = Convert.ToDouble(txtSETTAMOUNT.Text.Trim()).ToString("0.00");
                settrowindex = -1;
                // The loop does not stop at the first match, so if several rows hold the mode the
                // last one is updated.
                foreach (DataGridViewRow r in dgvSETTMODE.Rows)
                {
                    if (r.Cells[1].FormattedValue.ToString().Equals(cmbSETTMODE.Text.Trim()))
                    {
                        settrowindex = r.Index;
                    }
                }
                if (settrowindex != -1)
                {
                    // A mode already in the grid has its amount replaced, not increased, which
                    // keeps one line per mode.
                    dgvSETTMODE[2, settrowindex].Value = amount;
                }
                else if (dgvSETTMODE.DataSource == null)
                {
                    // An unbound grid, as in New mode, takes rows directly; columns 1 and 2 get
                    // the mode and the amount.
                    dgvSETTMODE.Rows.Add();
                    rowSETT = dgvSETTMODE.Rows.Count - 1;
                    dgvSETTMODE[1, rowSETT].Value = cmbSETTMODE.Text.Trim();
                    dgvSETTMODE[2, rowSETT].Value = amount;
                }
                else
                {
                    // A reopened bill's grid is bound, so the line goes into its table.
                    ((DataTable)dgvSETTMODE.DataSource).Rows.Add(cmbSETTMODE.Text.Trim(), amount);
                }
                // Only the settlement totals change here, so the item totals are not run again.
                CALCULATESETTAMOUNT();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The button column removes its line.
        /// </summary>
        private void dgvITEM_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 is the remove button; a negative row index is a header click.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                dgvITEM.Rows.RemoveAt(e.RowIndex);
                RECALCULATE();
            }
        }

        /// <summary>
        /// Removes a settlement line through its column 0 button and updates the remaining amount.
        /// </summary>
        private void dgvSETTMODE_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                dgvSETTMODE.Rows.RemoveAt(e.RowIndex);
                CALCULATESETTAMOUNT();
            }
        }

        /// <summary>
        /// The pair keeps pvtype in step with whichever party type button is checked.
        /// </summary>
        private void rbtnPATEINT_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnPATEINT.Checked)
            {
                pvtype = "Patient";
            }
        }

        private void rbtnVISITOR_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnVISITOR.Checked)
            {
                pvtype = "Visitor";
            }
        }

        private void pbPVHELP_Click(object sender, EventArgs e)
        {
            // Lists the patients or the visitors, as pvtype says; the choice comes back through
            // PassPartyCode.
            helptext = pvtype + " Profile";
            // The search form gets this form so it can call back PassPartyCode. Its delegate is
            // called with the title, session and firm before the form is shown, not modally.
            SEARCHFORM L1 = new SEARCHFORM(this);
            delPassPV P = new delPassPV(L1.TXTPDATA);
            P(helptext, session, organization);
            L1.Owner = this;
            L1.Show();
        }

        private void pbBILLHELP_Click(object sender, EventArgs e)
        {
            // A chosen bill is loaded to be modified, so the form switches to Modify first; the
            // choice comes back through PassBillNo.
            rbtnMODIFY.Checked = true;
            helptext = "Bill Profile";
            SEARCHFORM L1 = new SEARCHFORM(this);
            delPassPGB P = new delPassPGB(L1.TXTPDATA);
            // The bill search also gets the date setting and the current date text.
            P(helptext, billdateenb, dateBILL.Text, session, organization);
            L1.Owner = this;
            L1.Show();
        }

        private void pbPRODUCTHELP_Click(object sender, EventArgs e)
        {
            // The chosen name comes back through PassParticular.
            helptext = "Particular Profile";
            SEARCHFORM L1 = new SEARCHFORM(this);
            delPassPV P = new delPassPV(L1.TXTPDATA);
            P(helptext, session, organization);
            L1.Owner = this;
            L1.Show();
        }

        /// <summary>
        /// Starts a new visitor: the next visitor id is shown; the save takes it.
        /// </summary>
        private void pbNEWPVID_Click(object sender, EventArgs e)
        {
            // Checking Visitor also sets pvtype through its handler.
            rbtnVISITOR.Checked = true;
            rbtnPVNEW.Checked = true;
            txtPVNAME.Text = "";
            txtPVMOBILENO.Text = "";
            // Only shows the next visitor id in txtPVID; the name and mobile still have to be
            // typed.
            GETVISITORIDBIND();
            txtPVNAME.Focus();
        }

        /// <summary>
        /// Clears the form as switching to the current mode does.
        /// </summary>
        private void btnRESET_Click(object sender, EventArgs e)
        {
            // Calls the handler directly because checking a button that is already checked raises
            // no event.
            if (rbtnNEW.Checked)
            {
                rbtnNEW_CheckedChanged(sender, e);
            }
            else
            {
                rbtnMODIFY_CheckedChanged(sender, e);
            }
        }

        private void btnCLOSE_Click(object sender, EventArgs e)
        {
            // Closes the form; the connection is closed after every call, so nothing is left open.
            this.Close();
        }
    }
}
