/*
 * Saves the bill on the billing form to SQL Server from one click handler, either as a new bill or
 * as a rewrite of an existing one. Checks on the bill number, the patient or visitor id, the item
 * grid and the settlement totals run first, and only the first failing check reports. Both paths
 * then run their item rows, stock calls, settlement rows and any receivable row inside one
 * transaction on the shared connection con. They change the patient master only after the commit.
 * Form fields and the settamount total are read throughout and are reset after a successful save,
 * so the next bill starts empty.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Linq;
using System.Management;
using System.Windows.Forms;

namespace CLINICAL_AYURVEDA
{
    public partial class GENERATEBILL : Form
    {
        /// <summary>
        /// Saves the bill on screen. The New option inserts a new bill. Any other choice rewrites
        /// the existing bill with the same number in the current session and firm. The bill's own
        /// rows, stock changes, settlements and receivable are written in one transaction; the
        /// patient master is updated after it is committed, each statement on its own. If one
        /// step throws, the later steps are skipped. The catch blocks only show the message.
        /// </summary>
        private void btnSAVE_Click(object sender, EventArgs e)
        {
            try
            {
                // The Trim means a bill number of only spaces counts as empty. Each check below
                // runs only when every check before it has passed.
                if (string.IsNullOrEmpty(txtBILLNO.Text.Trim()))
                {
                    toolTip.ToolTipTitle = "EMPTY";
                    toolTip.Show("BILL NO. SHOULDN'T EMPTY", txtBILLNO);
                    // The tool tip is anchored to the empty box, and focus moves there so the
                    // value can be typed straight away.
                    txtBILLNO.Focus();
                }
                else if (string.IsNullOrEmpty(txtPVID.Text.Trim()))
                {
                    toolTip.ToolTipTitle = "EMPTY";
                    toolTip.Show("PATIENT/VISITOR ID SHOULDN'T EMPTY", txtPVID);
                    txtPVID.Focus();
                }
                else if (dgvITEM.Rows.Count <= 0)
                {
                    // An empty item grid would give a bill with no item rows, so the save stops
                    // here before any connection is opened.
                    MessageBox.Show("MUST BE ONE PARTICULAR IN A BILL");
                }
                else if (checkonesettmode == "Y" && dgvSETTMODE.Rows.Count <= 0 && !txtREMAMT.Text.Trim().Contains("-") && !txtREMAMT.Text.Trim().Equals("0.00"))
                {
                    // Reached only when checkonesettmode is "Y", there are no settlement rows, and
                    // the remaining amount neither contains a minus sign nor equals "0.00". For
                    // example, "150.00" remaining with no settlement rows stops here, while
                    // "-20.00" or "0.00" passes.
                    MessageBox.Show("MUST BE ONE SETTLEMENT MODE IN A BILL");
                    cmbSETTMODE.Focus();
                }
                else if (cmpsettamt == "Y" && settamount > Convert.ToDouble(txtGROSSAMOUNT.Text.Trim()))
                {
                    MessageBox.Show("YOU CAN'T SETTLE MORE THAN BILL AMOUNT");
                    cmbSETTMODE.Focus();
                }
                else if (rbtnNEW.Checked)
                {
                    // This is called before the first insert, so whatever it sets is in place
                    // before txtBILLNO is read for every row below. A new visitor's id is taken
                    // here too, so the bill, settlement, visitor and opening-balance rows share it.
                    GETCURRBILLSERIESBIND();
                    if (rbtnVISITOR.Checked && rbtnPVNEW.Checked) GETCURRVISITORIDBIND();
                    // The bill's rows, stock changes, settlements and receivable are one transaction,
                    // committed when all are written; if a step throws, the finally's Close rolls it back.
                    con.Open();
                    // Every command below is created with this transaction. While a local
                    // transaction is open, ADO.NET throws if a command on con runs without it.
                    SqlTransaction tran = con.BeginTransaction();
                    // Each grid row becomes one TELRONO_BILL row with type BILL. The bill-level
                    // fields (number, date, visitor, balances, round-off) are repeated on every
                    // row.
                    for (int i = 0; i < dgvITEM.Rows.Count; i++)
                    {
                        // The column list and the values list must stay in the same order, with
                        // matching parameter names. TRANSACTIONTYPE BILL marks these as item rows,
                        // and the rewrite path deletes rows by that value.
                        string qry = "insert into TELRONO_BILL(BILLNO,BILLDATE,PVID,PVTYPE,PVNAME,PVMOBILENO,SNO,PARTICULARNAME,SHORTNAME,MRP,PRICE,QUANTITY,DISCPER,DISCAMT,AMOUNT,TAXCODE,TAX,TAXABLEAMT,NONTAXAMT,GST,SGSTPER,SGSTAMT,CGSTPER,CGSTAMT,CESSPER,CESSAMT,PARTICULARTYPE,PREVBALAMOUNT,BALAMOUNT,ROUNDOFF,STATUS,UID,TRANSACTIONTYPE,SESSION,FIRM)" +
                              "values(@BILLNO,@BILLDATE,@PVID,@PVTYPE,@PVNAME,@PVMOBILENO,@SNO,@PARTICULARNAME,@SHORTNAME,@MRP,@PRICE,@QUANTITY,@DISCPER,@DISCAMT,@AMOUNT,@TAXCODE,@TAX,@TAXABLEAMT,@NONTAXAMT,@GST,@SGSTPER,@SGSTAMT,@CGSTPER,@CGSTAMT,@CESSPER,@CESSAMT,@PARTICULARTYPE,@PREVBALAMOUNT,@BALAMOUNT,@ROUNDOFF,@STATUS,@UID,@TRANSACTIONTYPE,@SESSION,@FIRM)";
                        // cmd is a shared field that is replaced for each statement. Passing tran
                        // puts the insert inside the open transaction.
                        cmd = new SqlCommand(qry, con, tran);
                        cmd.Parameters.AddWithValue("@BILLNO", txtBILLNO.Text.Trim());
                        // Convert.ToDateTime parses the picker's text using the current culture.
                        // The same conversion is repeated for every row, for the settlement rows
                        // and for the receivable row.
                        cmd.Parameters.AddWithValue("@BILLDATE", Convert.ToDateTime(dateBILL.Text));
                        cmd.Parameters.AddWithValue("@PVID", txtPVID.Text.Trim());
                        cmd.Parameters.AddWithValue("@PVTYPE", pvtype);
                        cmd.Parameters.AddWithValue("@PVNAME", txtPVNAME.Text.Trim());
                        cmd.Parameters.AddWithValue("@PVMOBILENO", txtPVMOBILENO.Text.Trim());
                        // Cell 0 is not saved. Cells 1 to 20 map in order onto SNO through
                        // PARTICULARTYPE, each sent as the cell's formatted display text rather
                        // than its raw value.
                        cmd.Parameters.AddWithValue("@SNO", dgvITEM.Rows[i].Cells[1].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@PARTICULARNAME", dgvITEM.Rows[i].Cells[2].FormattedValue.ToString());
                        // SHORTNAME is always stored as an empty string on bill rows.
                        cmd.Parameters.AddWithValue("@SHORTNAME", "");
                        cmd.Parameters.AddWithValue("@MRP", dgvITEM.Rows[i].Cells[3].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@PRICE", dgvITEM.Rows[i].Cells[4].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@QUANTITY", dgvITEM.Rows[i].Cells[5].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@DISCPER", dgvITEM.Rows[i].Cells[6].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@DISCAMT", dgvITEM.Rows[i].Cells[7].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@AMOUNT", dgvITEM.Rows[i].Cells[8].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@TAXCODE", dgvITEM.Rows[i].Cells[9].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@TAX", dgvITEM.Rows[i].Cells[10].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@TAXABLEAMT", dgvITEM.Rows[i].Cells[11].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@NONTAXAMT", dgvITEM.Rows[i].Cells[12].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@GST", dgvITEM.Rows[i].Cells[13].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@SGSTPER", dgvITEM.Rows[i].Cells[14].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@SGSTAMT", dgvITEM.Rows[i].Cells[15].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@CGSTPER", dgvITEM.Rows[i].Cells[16].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@CGSTAMT", dgvITEM.Rows[i].Cells[17].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@CESSPER", dgvITEM.Rows[i].Cells[18].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@CESSAMT", dgvITEM.Rows[i].Cells[19].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@PARTICULARTYPE", dgvITEM.Rows[i].Cells[20].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@PREVBALAMOUNT", txtPREVBALAMT.Text.Trim());
                        cmd.Parameters.AddWithValue("@BALAMOUNT", txtREMAMT.Text.Trim());
                        cmd.Parameters.AddWithValue("@ROUNDOFF", txtROUNDOFF.Text.Trim());
                        cmd.Parameters.AddWithValue("@STATUS", "COMPLETED");
                        // On a new bill, buid goes into UID, and no MUID column is written.
                        cmd.Parameters.AddWithValue("@UID", buid);
                        cmd.Parameters.AddWithValue("@TRANSACTIONTYPE", "BILL");
                        cmd.Parameters.AddWithValue("@SESSION", session);
                        cmd.Parameters.AddWithValue("@FIRM", organization);
                        cmd.ExecuteNonQuery();

                        // The stock procedure runs once per item row in the same transaction, with
                        // the row's name (cell 2), quantity (cell 5) and type (cell 20). A
                        // rollback therefore undoes the stock calls along with the bill rows.
                        cmd = new SqlCommand("SP_MANAGEQOH", con, tran);
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("@Action", "1");
                        cmd.Parameters.AddWithValue("@PARTICULARNAME", dgvITEM.Rows[i].Cells[2].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@imqoh", dgvITEM.Rows[i].Cells[5].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@PARTICULARTYPE", dgvITEM.Rows[i].Cells[20].FormattedValue.ToString());
                        cmd.ExecuteNonQuery();

                    }
                    //SETTLEMENT MODE SAVE
                    for (int r = 0; r < dgvSETTMODE.Rows.Count; r++)
                    {
                        // One settlement row is written per row of dgvSETTMODE, with cell 1 as the
                        // mode and cell 2 as the amount. An empty grid writes nothing here. The
                        // earlier check allows that only when checkonesettmode isn't "Y" or the
                        // remaining amount is zero or negative.
                        string qrysett = "insert into TELRONO_SETTBILLMASTER(SETTDBTYPE,SETTDBHEAD,SETTFORM,SETTBILLNO,SETTBILLPVID,SETTBILLPVTYPE,SETTBILLDATE,SETTBILLMODE,SETTBILLAMOUNT,SETTBILLSTATUS,SESSION,FIRM)" +
                                         "values(@SETTDBTYPE,@SETTDBHEAD,@SETTFORM,@SETTBILLNO,@SETTBILLPVID,@SETTBILLPVTYPE,@SETTBILLDATE,@SETTBILLMODE,@SETTBILLAMOUNT,@SETTBILLSTATUS,@SESSION,@FIRM)";
                        cmd = new SqlCommand(qrysett, con, tran);
                        // The fixed values RECEIPT, BILL and BILL are what the rewrite path later
                        // matches on when it deletes by SETTFORM "BILL" together with the bill
                        // number, session and firm.
                        cmd.Parameters.AddWithValue("@SETTDBTYPE", "RECEIPT");
                        cmd.Parameters.AddWithValue("@SETTDBHEAD", "BILL");
                        cmd.Parameters.AddWithValue("@SETTFORM", "BILL");
                        // Settlement rows carry the bill number, the id and pvtype, repeated from
                        // the form rather than taken from the item rows.
                        cmd.Parameters.AddWithValue("@SETTBILLNO", txtBILLNO.Text.Trim());
                        cmd.Parameters.AddWithValue("@SETTBILLPVID", txtPVID.Text.Trim());
                        cmd.Parameters.AddWithValue("@SETTBILLPVTYPE", pvtype);
                        cmd.Parameters.AddWithValue("@SETTBILLDATE", Convert.ToDateTime(dateBILL.Text));
                        cmd.Parameters.AddWithValue("@SETTBILLMODE", dgvSETTMODE.Rows[r].Cells[1].FormattedValue.ToString());
                        // This loop does not change settamount. That field, not these cell
                        // amounts, is what the checks and the receivable's CR use.
                        cmd.Parameters.AddWithValue("@SETTBILLAMOUNT", dgvSETTMODE.Rows[r].Cells[2].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@SETTBILLSTATUS", "COMPLETED");
                        cmd.Parameters.AddWithValue("@SESSION", session);
                        cmd.Parameters.AddWithValue("@FIRM", organization);
                        cmd.ExecuteNonQuery();
                    }
                    //SETTLEMENT MODE SAVE

                    //INSERT INTO ARBILL IF DIFFERENCE AMT GREATER THAN ZERO
                    if (settamount < Convert.ToDouble(txtGROSSAMOUNT.Text.Trim()))
                    {
                        // Written only when settamount is below the gross amount, so an equal or
                        // larger settlement adds no receivable row. The row's type is ARBILL, so
                        // the rewrite path's delete of BILL rows leaves it alone and handles it
                        // separately.
                        string qry = "insert into TELRONO_BILL(BILLNO,ARRECEIPTNO,BILLDATE,PVID,PVTYPE,PVNAME,PVMOBILENO,TAXABLEAMT,NONTAXAMT,SGSTAMT,CGSTAMT,IGSTAMT,ROUNDOFF,AMOUNT,DR,CR,STATUS,UID,TRANSACTIONTYPE,SESSION,FIRM)" +
                                       "values(@BILLNO,@ARRECEIPTNO,@BILLDATE,@PVID,@PVTYPE,@PVNAME,@PVMOBILENO,@TAXABLEAMT,@NONTAXAMT,@SGSTAMT,@CGSTAMT,@IGSTAMT,@ROUNDOFF,@AMOUNT,@DR,@CR,@STATUS,@UID,@TRANSACTIONTYPE,@SESSION,@FIRM)";
                        cmd = new SqlCommand(qry, con, tran);
                        cmd.Parameters.AddWithValue("@BILLNO", txtBILLNO.Text.Trim());
                        // ARRECEIPTNO repeats the bill number. The rewrite path finds this row
                        // again by ARRECEIPTNO, type ARBILL, session and firm.
                        cmd.Parameters.AddWithValue("@ARRECEIPTNO", txtBILLNO.Text.Trim());
                        cmd.Parameters.AddWithValue("@BILLDATE", Convert.ToDateTime(dateBILL.Text));
                        cmd.Parameters.AddWithValue("@PVID", txtPVID.Text.Trim());
                        cmd.Parameters.AddWithValue("@PVTYPE", pvtype);
                        cmd.Parameters.AddWithValue("@PVNAME", txtPVNAME.Text.Trim());
                        cmd.Parameters.AddWithValue("@PVMOBILENO", txtPVMOBILENO.Text.Trim());
                        cmd.Parameters.AddWithValue("@TAXABLEAMT", txtTAXAMT.Text.Trim());
                        cmd.Parameters.AddWithValue("@NONTAXAMT", txtNONTAXAMT.Text.Trim());
                        cmd.Parameters.AddWithValue("@SGSTAMT", txtSGST.Text.Trim());
                        cmd.Parameters.AddWithValue("@CGSTAMT", txtCGST.Text.Trim());
                        cmd.Parameters.AddWithValue("@IGSTAMT", txtIGST.Text.Trim());
                        cmd.Parameters.AddWithValue("@ROUNDOFF", txtROUNDOFF.Text.Trim());
                        cmd.Parameters.AddWithValue("@AMOUNT", txtGROSSAMOUNT.Text.Trim());
                        // DR holds the full gross amount and CR the settled total, so the open
                        // part is their difference. For example, a gross of 1000 with 600 settled
                        // gives DR 1000 and CR 600, leaving 400.
                        cmd.Parameters.AddWithValue("@DR", txtGROSSAMOUNT.Text.Trim());
                        cmd.Parameters.AddWithValue("@CR", settamount);
                        cmd.Parameters.AddWithValue("@STATUS", "COMPLETED");
                        cmd.Parameters.AddWithValue("@UID", buid);
                        cmd.Parameters.AddWithValue("@TRANSACTIONTYPE", "ARBILL");
                        cmd.Parameters.AddWithValue("@SESSION", session);
                        cmd.Parameters.AddWithValue("@FIRM", organization);
                        cmd.ExecuteNonQuery();
                    }
                    //INSERT INTO ARBILL IF DIFFERENCE AMT GREATER THAN ZERO

                    tran.Commit();
                    // The patient master commands below open con themselves, and
                    // SqlConnection.Open throws on a connection that is already open, so it is
                    // closed here first.
                    con.Close();
                    //UPDATE PATIENT MASTER
                    if (rbtnVISITOR.Checked)
                    {
                        if (rbtnPVNEW.Checked)
                        {
                            // A new visitor gets a patient row with the same id used on the bill,
                            // DOBAct 0 and pvtype as Type. The bill rows committed above stay in
                            // place whatever happens to this insert.
                            string qryins = "insert into TELRONO_PATEINT(PateintId,PateintName,MobileNo,DOBAct,Type)values(@PateintId,@PateintName,@MobileNo,@DOBAct,@Type)";
                            cmd = new SqlCommand(qryins, con);
                            cmd.Parameters.AddWithValue("@PateintId", txtPVID.Text.Trim());
                            cmd.Parameters.AddWithValue("@PateintName", txtPVNAME.Text.Trim());
                            cmd.Parameters.AddWithValue("@MobileNo", txtPVMOBILENO.Text.Trim());
                            cmd.Parameters.AddWithValue("@DOBAct", 0);
                            cmd.Parameters.AddWithValue("@Type", pvtype);
                            con.Open();
                            cmd.ExecuteNonQuery();
                            con.Close();
                            // SETOPNBAL runs only for a newly added visitor, after its patient row
                            // has been inserted and con has been closed again.
                            SETOPNBAL();
                        }
                        else
                        {
                            // For an existing patient, or a visitor not marked new, only the name
                            // and mobile number are refreshed, matched on PateintId. If no row has
                            // that id, nothing changes.
                            string qryup = "update TELRONO_PATEINT set PateintName=@PateintName,MobileNo=@MobileNo where PateintId=@PateintId";
                            cmd = new SqlCommand(qryup, con);
                            cmd.Parameters.AddWithValue("@PateintId", txtPVID.Text.Trim());
                            cmd.Parameters.AddWithValue("@PateintName", txtPVNAME.Text.Trim());
                            cmd.Parameters.AddWithValue("@MobileNo", txtPVMOBILENO.Text.Trim());
                            con.Open();
                            cmd.ExecuteNonQuery();
                            con.Close();
                        }
                    }
                    //UPDATE PATIENT MASTER

                    MessageBox.Show("BILL SAVED SUCCESSFULLY");
                    // GETPRINT runs while the form still holds the saved bill, because the fields
                    // are cleared only after the prompt.
                    if (MessageBox.Show("DO YOU WANT TO PRINT ? PRESS YES", "PRINT INFO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        GETPRINT();
                    }
                    // Clearing the grids and totals here readies the form for the next bill. It
                    // happens only after a save that did not throw.
                    dgvITEM.Rows.Clear();
                    dgvSETTMODE.Rows.Clear();
                    txtPVNAME.Text = "";
                    txtPVMOBILENO.Text = "";
                    txtTOTQTY.Text = "";
                    txtTAXAMT.Text = "";
                    txtNONTAXAMT.Text = "";
                    txtSGST.Text = "";
                    txtCGST.Text = "";
                    txtIGST.Text = "";
                    txtGROSSAMOUNT.Text = "";
                    txtROUNDOFF.Text = "";
                    txtPREVBALAMT.Text = "";
                    txtREMAMT.Text = "";
                    // The previous-balance box ends at "0.00", and its label returns to the
                    // advance wording.
                    txtPREVBALAMT.Text = "0.00";
                    label6.Text = "PREVIOUS ADV. AMOUNT";
                    txtNETAMOUNT.Text = "";
                    // settamount must go back to 0, because the next save compares it with the
                    // next bill's gross amount and writes it as CR.
                    settamount = 0;
                    txtBILLNO.Text = "";
                    txtPVID.Text = "";
                    // The bill number and the id were emptied just above, so they are bound again
                    // for the next entry. The visitor id is bound only while a new visitor is
                    // still selected.
                    if (rbtnNEW.Checked)
                    {
                        GETBILLSERIESBIND();
                    }
                    if (rbtnVISITOR.Checked && rbtnPVNEW.Checked)
                    {
                        GETVISITORIDBIND();
                    }
                    dateBILL.Focus();
                }
                else
                {
                    //DELETING PREVIOUS BILL
                    if (rbtnVISITOR.Checked && rbtnPVNEW.Checked) GETCURRVISITORIDBIND();
                    // One transaction, as for a new bill: the old rows come back if a later step throws.
                    con.Open();
                    SqlTransaction tran = con.BeginTransaction();
                    // The procedure receives the bill number, mname, session and firm. It runs
                    // inside the transaction before the delete below, while the old BILL rows
                    // still exist.
                    cmd = new SqlCommand("SP_MANAGEBBMQOH", con, tran);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@Action", "1");
                    cmd.Parameters.AddWithValue("@Bill_No", txtBILLNO.Text.Trim());
                    cmd.Parameters.AddWithValue("@MachName", mname);
                    cmd.Parameters.AddWithValue("@Session", session);
                    cmd.Parameters.AddWithValue("@Firm", organization);
                    cmd.ExecuteNonQuery();
                    // Only TRANSACTIONTYPE BILL rows for this number, session and firm are
                    // removed. The ARBILL row with the same number survives and is updated,
                    // inserted or cancelled further down.
                    string qrydel = "delete from TELRONO_BILL where BILLNO=@BILLNO and TRANSACTIONTYPE=@TRANSACTIONTYPE and SESSION=@SESSION and FIRM=@FIRM";
                    cmd = new SqlCommand(qrydel, con, tran);
                    cmd.Parameters.AddWithValue("@BILLNO", txtBILLNO.Text.Trim());
                    cmd.Parameters.AddWithValue("@TRANSACTIONTYPE", "BILL");
                    cmd.Parameters.AddWithValue("@SESSION", session);
                    cmd.Parameters.AddWithValue("@FIRM", organization);
                    cmd.ExecuteNonQuery();
                    //DELETING PREVIOUS BILL

                    //INSERTING UPDATED BILL
                    for (int i = 0; i < dgvITEM.Rows.Count; i++)
                    {
                        // The replacement item rows are built the same way as for a new bill, with
                        // one extra column, MUID.
                        string qry = "insert into TELRONO_BILL(BILLNO,BILLDATE,PVID,PVTYPE,PVNAME,PVMOBILENO,SNO,PARTICULARNAME,SHORTNAME,MRP,PRICE,QUANTITY,DISCPER,DISCAMT,AMOUNT,TAXCODE,TAX,TAXABLEAMT,NONTAXAMT,GST,SGSTPER,SGSTAMT,CGSTPER,CGSTAMT,CESSPER,CESSAMT,PARTICULARTYPE,PREVBALAMOUNT,BALAMOUNT,ROUNDOFF,STATUS,UID,MUID,TRANSACTIONTYPE,SESSION,FIRM)" +
                                     "values(@BILLNO,@BILLDATE,@PVID,@PVTYPE,@PVNAME,@PVMOBILENO,@SNO,@PARTICULARNAME,@SHORTNAME,@MRP,@PRICE,@QUANTITY,@DISCPER,@DISCAMT,@AMOUNT,@TAXCODE,@TAX,@TAXABLEAMT,@NONTAXAMT,@GST,@SGSTPER,@SGSTAMT,@CGSTPER,@CGSTAMT,@CESSPER,@CESSAMT,@PARTICULARTYPE,@PREVBALAMOUNT,@BALAMOUNT,@ROUNDOFF,@STATUS,@UID,@MUID,@TRANSACTIONTYPE,@SESSION,@FIRM)";
                        cmd = new SqlCommand(qry, con, tran);
                        cmd.Parameters.AddWithValue("@BILLNO", txtBILLNO.Text.Trim());
                        cmd.Parameters.AddWithValue("@BILLDATE", Convert.ToDateTime(dateBILL.Text));
                        cmd.Parameters.AddWithValue("@PVID", txtPVID.Text.Trim());
                        cmd.Parameters.AddWithValue("@PVTYPE", pvtype);
                        cmd.Parameters.AddWithValue("@PVNAME", txtPVNAME.Text.Trim());
                        cmd.Parameters.AddWithValue("@PVMOBILENO", txtPVMOBILENO.Text.Trim());
                        cmd.Parameters.AddWithValue("@SNO", dgvITEM.Rows[i].Cells[1].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@PARTICULARNAME", dgvITEM.Rows[i].Cells[2].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@SHORTNAME", "");
                        cmd.Parameters.AddWithValue("@MRP", dgvITEM.Rows[i].Cells[3].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@PRICE", dgvITEM.Rows[i].Cells[4].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@QUANTITY", dgvITEM.Rows[i].Cells[5].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@DISCPER", dgvITEM.Rows[i].Cells[6].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@DISCAMT", dgvITEM.Rows[i].Cells[7].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@AMOUNT", dgvITEM.Rows[i].Cells[8].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@TAXCODE", dgvITEM.Rows[i].Cells[9].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@TAX", dgvITEM.Rows[i].Cells[10].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@TAXABLEAMT", dgvITEM.Rows[i].Cells[11].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@NONTAXAMT", dgvITEM.Rows[i].Cells[12].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@GST", dgvITEM.Rows[i].Cells[13].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@SGSTPER", dgvITEM.Rows[i].Cells[14].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@SGSTAMT", dgvITEM.Rows[i].Cells[15].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@CGSTPER", dgvITEM.Rows[i].Cells[16].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@CGSTAMT", dgvITEM.Rows[i].Cells[17].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@CESSPER", dgvITEM.Rows[i].Cells[18].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@CESSAMT", dgvITEM.Rows[i].Cells[19].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@PARTICULARTYPE", dgvITEM.Rows[i].Cells[20].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@PREVBALAMOUNT", txtPREVBALAMT.Text.Trim());
                        cmd.Parameters.AddWithValue("@BALAMOUNT", txtREMAMT.Text.Trim());
                        cmd.Parameters.AddWithValue("@ROUNDOFF", txtROUNDOFF.Text.Trim());
                        cmd.Parameters.AddWithValue("@STATUS", "COMPLETED");
                        // On a rewrite, UID keeps obuid and MUID records buid, whereas a new bill
                        // puts buid in UID.
                        cmd.Parameters.AddWithValue("@UID", obuid);
                        cmd.Parameters.AddWithValue("@MUID", buid);
                        cmd.Parameters.AddWithValue("@TRANSACTIONTYPE", "BILL");
                        cmd.Parameters.AddWithValue("@SESSION", session);
                        cmd.Parameters.AddWithValue("@FIRM", organization);
                        cmd.ExecuteNonQuery();

                        // The stock call runs for every row of the edited grid, with the same
                        // arguments as for a new bill, after the procedure called before the
                        // delete.
                        cmd = new SqlCommand("SP_MANAGEQOH", con, tran);
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("@Action", "1");
                        cmd.Parameters.AddWithValue("@PARTICULARNAME", dgvITEM.Rows[i].Cells[2].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@imqoh", dgvITEM.Rows[i].Cells[5].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@PARTICULARTYPE", dgvITEM.Rows[i].Cells[20].FormattedValue.ToString());
                        cmd.ExecuteNonQuery();
                    }
                    //SETTLEMENT MODE DELETE AND INSERT
                    string qrydelsett = "delete from TELRONO_SETTBILLMASTER where SETTBILLNO=@SETTBILLNO and SETTFORM=@SETTFORM and SESSION=@SESSION and FIRM=@FIRM";
                    // All settlement rows for this bill number, form BILL, session and firm are
                    // dropped and then inserted again from the grid. Modes removed on screen
                    // disappear, and changed amounts replace the old ones.
                    cmd = new SqlCommand(qrydelsett, con, tran);
                    cmd.Parameters.AddWithValue("@SETTBILLNO", txtBILLNO.Text.Trim());
                    cmd.Parameters.AddWithValue("@SETTFORM", "BILL");
                    cmd.Parameters.AddWithValue("@SESSION", session);
                    cmd.Parameters.AddWithValue("@FIRM", organization);
                    cmd.ExecuteNonQuery();
                    // An empty settlement grid leaves the bill with no settlement rows after the
                    // delete above.
                    for (int r = 0; r < dgvSETTMODE.Rows.Count; r++)
                    {
                        string qrysett = "insert into TELRONO_SETTBILLMASTER(SETTDBTYPE,SETTDBHEAD,SETTFORM,SETTBILLNO,SETTBILLPVID,SETTBILLPVTYPE,SETTBILLDATE,SETTBILLMODE,SETTBILLAMOUNT,SETTBILLSTATUS,SESSION,FIRM)" +
                                         "values(@SETTDBTYPE,@SETTDBHEAD,@SETTFORM,@SETTBILLNO,@SETTBILLPVID,@SETTBILLPVTYPE,@SETTBILLDATE,@SETTBILLMODE,@SETTBILLAMOUNT,@SETTBILLSTATUS,@SESSION,@FIRM)";
                        cmd = new SqlCommand(qrysett, con, tran);
                        cmd.Parameters.AddWithValue("@SETTDBTYPE", "RECEIPT");
                        cmd.Parameters.AddWithValue("@SETTDBHEAD", "BILL");
                        cmd.Parameters.AddWithValue("@SETTFORM", "BILL");
                        cmd.Parameters.AddWithValue("@SETTBILLNO", txtBILLNO.Text.Trim());
                        cmd.Parameters.AddWithValue("@SETTBILLPVID", txtPVID.Text.Trim());
                        cmd.Parameters.AddWithValue("@SETTBILLPVTYPE", pvtype);
                        cmd.Parameters.AddWithValue("@SETTBILLDATE", Convert.ToDateTime(dateBILL.Text));
                        cmd.Parameters.AddWithValue("@SETTBILLMODE", dgvSETTMODE.Rows[r].Cells[1].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@SETTBILLAMOUNT", dgvSETTMODE.Rows[r].Cells[2].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@SETTBILLSTATUS", "COMPLETED");
                        cmd.Parameters.AddWithValue("@SESSION", session);
                        cmd.Parameters.AddWithValue("@FIRM", organization);
                        cmd.ExecuteNonQuery();
                    }
                    //SETTLEMENT MODE DELETE AND INSERT

                    //INSERT INTO ARBILL IF DIFFERENCE AMT GREATER THAN ZERO
                    if (settamount < Convert.ToDouble(txtGROSSAMOUNT.Text.Trim()))
                    {
                        // The reader is closed after HasRows, as the connection stays open for the
                        // transaction's next command.
                        string qry1 = "select ARRECEIPTNO from TELRONO_BILL where ARRECEIPTNO=@ARRECEIPTNO and TRANSACTIONTYPE=@TRANSACTIONTYPE and SESSION=@SESSION and FIRM=@FIRM";
                        // The lookup matches the bill number against ARRECEIPTNO, not against
                        // BILLNO.
                        cmd = new SqlCommand(qry1, con, tran);
                        cmd.Parameters.AddWithValue("@ARRECEIPTNO", txtBILLNO.Text.Trim());
                        cmd.Parameters.AddWithValue("@TRANSACTIONTYPE", "ARBILL");
                        cmd.Parameters.AddWithValue("@SESSION", session);
                        cmd.Parameters.AddWithValue("@FIRM", organization);
                        SqlDataReader rd1 = cmd.ExecuteReader();
                        bool arbillexists = rd1.HasRows;
                        rd1.Close();
                        // If an ARBILL row is found, it is rewritten in place with the current
                        // totals. Otherwise a new one is inserted, as on the new-bill path.
                        if (arbillexists)
                        {
                            // BILLNO is set to the same number the row is matched on, so it stays
                            // the same. The other columns take the edited form totals and
                            // settamount.
                            string update = "update TELRONO_BILL set BILLNO=@BILLNO,BILLDATE=@BILLDATE,PVID=@PVID,PVTYPE=@PVTYPE,PVNAME=@PVNAME,PVMOBILENO=@PVMOBILENO,TAXABLEAMT=@TAXABLEAMT,NONTAXAMT=@NONTAXAMT,SGSTAMT=@SGSTAMT,CGSTAMT=@CGSTAMT,IGSTAMT=@IGSTAMT,ROUNDOFF=@ROUNDOFF,AMOUNT=@AMOUNT,DR=@DR,CR=@CR,STATUS=@STATUS,UID=@UID,MUID=@MUID where ARRECEIPTNO=@ARRECEIPTNO and TRANSACTIONTYPE=@TRANSACTIONTYPE and SESSION=@SESSION and FIRM=@FIRM";
                            cmd = new SqlCommand(update, con, tran);
                            cmd.Parameters.AddWithValue("@BILLNO", txtBILLNO.Text.Trim());
                            cmd.Parameters.AddWithValue("@BILLDATE", Convert.ToDateTime(dateBILL.Text));
                            cmd.Parameters.AddWithValue("@PVID", txtPVID.Text.Trim());
                            cmd.Parameters.AddWithValue("@PVTYPE", pvtype);
                            cmd.Parameters.AddWithValue("@PVNAME", txtPVNAME.Text.Trim());
                            cmd.Parameters.AddWithValue("@PVMOBILENO", txtPVMOBILENO.Text.Trim());
                            cmd.Parameters.AddWithValue("@TAXABLEAMT", txtTAXAMT.Text.Trim());
                            cmd.Parameters.AddWithValue("@NONTAXAMT", txtNONTAXAMT.Text.Trim());
                            cmd.Parameters.AddWithValue("@SGSTAMT", txtSGST.Text.Trim());
                            cmd.Parameters.AddWithValue("@CGSTAMT", txtCGST.Text.Trim());
                            cmd.Parameters.AddWithValue("@IGSTAMT", txtIGST.Text.Trim());
                            cmd.Parameters.AddWithValue("@ROUNDOFF", txtROUNDOFF.Text.Trim());
                            cmd.Parameters.AddWithValue("@AMOUNT", txtGROSSAMOUNT.Text.Trim());
                            cmd.Parameters.AddWithValue("@DR", txtGROSSAMOUNT.Text.Trim());
                            cmd.Parameters.AddWithValue("@CR", settamount);
                            cmd.Parameters.AddWithValue("@STATUS", "COMPLETED");
                            // The existing receivable row keeps obuid as UID and records buid as
                            // MUID.
                            cmd.Parameters.AddWithValue("@UID", obuid);
                            cmd.Parameters.AddWithValue("@MUID", buid);
                            cmd.Parameters.AddWithValue("@ARRECEIPTNO", txtBILLNO.Text.Trim());
                            cmd.Parameters.AddWithValue("@TRANSACTIONTYPE", "ARBILL");
                            cmd.Parameters.AddWithValue("@SESSION", session);
                            cmd.Parameters.AddWithValue("@FIRM", organization);
                            cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            string qry = "insert into TELRONO_BILL(BILLNO,ARRECEIPTNO,BILLDATE,PVID,PVTYPE,PVNAME,PVMOBILENO,TAXABLEAMT,NONTAXAMT,SGSTAMT,CGSTAMT,IGSTAMT,ROUNDOFF,AMOUNT,DR,CR,STATUS,UID,TRANSACTIONTYPE,SESSION,FIRM)" +
                                         "values(@BILLNO,@ARRECEIPTNO,@BILLDATE,@PVID,@PVTYPE,@PVNAME,@PVMOBILENO,@TAXABLEAMT,@NONTAXAMT,@SGSTAMT,@CGSTAMT,@IGSTAMT,@ROUNDOFF,@AMOUNT,@DR,@CR,@STATUS,@UID,@TRANSACTIONTYPE,@SESSION,@FIRM)";
                            cmd = new SqlCommand(qry, con, tran);
                            cmd.Parameters.AddWithValue("@BILLNO", txtBILLNO.Text.Trim());
                            cmd.Parameters.AddWithValue("@ARRECEIPTNO", txtBILLNO.Text.Trim());
                            cmd.Parameters.AddWithValue("@BILLDATE", Convert.ToDateTime(dateBILL.Text));
                            cmd.Parameters.AddWithValue("@PVID", txtPVID.Text.Trim());
                            cmd.Parameters.AddWithValue("@PVTYPE", pvtype);
                            cmd.Parameters.AddWithValue("@PVNAME", txtPVNAME.Text.Trim());
                            cmd.Parameters.AddWithValue("@PVMOBILENO", txtPVMOBILENO.Text.Trim());
                            cmd.Parameters.AddWithValue("@TAXABLEAMT", txtTAXAMT.Text.Trim());
                            cmd.Parameters.AddWithValue("@NONTAXAMT", txtNONTAXAMT.Text.Trim());
                            cmd.Parameters.AddWithValue("@SGSTAMT", txtSGST.Text.Trim());
                            cmd.Parameters.AddWithValue("@CGSTAMT", txtCGST.Text.Trim());
                            cmd.Parameters.AddWithValue("@IGSTAMT", txtIGST.Text.Trim());
                            cmd.Parameters.AddWithValue("@ROUNDOFF", txtROUNDOFF.Text.Trim());
                            cmd.Parameters.AddWithValue("@AMOUNT", txtGROSSAMOUNT.Text.Trim());
                            cmd.Parameters.AddWithValue("@DR", txtGROSSAMOUNT.Text.Trim());
                            cmd.Parameters.AddWithValue("@CR", settamount);
                            cmd.Parameters.AddWithValue("@STATUS", "COMPLETED");
                            // A receivable row first created during a rewrite takes buid as UID
                            // and gets no MUID.
                            cmd.Parameters.AddWithValue("@UID", buid);
                            cmd.Parameters.AddWithValue("@TRANSACTIONTYPE", "ARBILL");
                            cmd.Parameters.AddWithValue("@SESSION", session);
                            cmd.Parameters.AddWithValue("@FIRM", organization);
                            cmd.ExecuteNonQuery();
                        }
                    }
                    else
                    {
                        // When the settlement now covers the gross amount, an existing ARBILL row
                        // is not deleted but marked CANCELLED. If there is none, nothing is
                        // written.
                        string qry1 = "select ARRECEIPTNO from TELRONO_BILL where ARRECEIPTNO=@ARRECEIPTNO and TRANSACTIONTYPE=@TRANSACTIONTYPE and SESSION=@SESSION and FIRM=@FIRM";
                        cmd = new SqlCommand(qry1, con, tran);
                        cmd.Parameters.AddWithValue("@ARRECEIPTNO", txtBILLNO.Text.Trim());
                        cmd.Parameters.AddWithValue("@TRANSACTIONTYPE", "ARBILL");
                        cmd.Parameters.AddWithValue("@SESSION", session);
                        cmd.Parameters.AddWithValue("@FIRM", organization);
                        SqlDataReader rd1 = cmd.ExecuteReader();
                        bool arbillexists = rd1.HasRows;
                        rd1.Close();
                        if (arbillexists)
                        {
                            // DR and CR are still refreshed. For example, a gross of 1000 now
                            // fully settled leaves DR 1000 and CR 1000 on the cancelled row.
                            string update = "update TELRONO_BILL set DR=@DR,CR=@CR,STATUS=@STATUS where ARRECEIPTNO=@ARRECEIPTNO and TRANSACTIONTYPE=@TRANSACTIONTYPE and SESSION=@SESSION and FIRM=@FIRM";
                            cmd = new SqlCommand(update, con, tran);
                            cmd.Parameters.AddWithValue("@DR", txtGROSSAMOUNT.Text.Trim());
                            cmd.Parameters.AddWithValue("@CR", settamount);
                            cmd.Parameters.AddWithValue("@STATUS", "CANCELLED");
                            cmd.Parameters.AddWithValue("@ARRECEIPTNO", txtBILLNO.Text.Trim());
                            cmd.Parameters.AddWithValue("@TRANSACTIONTYPE", "ARBILL");
                            cmd.Parameters.AddWithValue("@SESSION", session);
                            cmd.Parameters.AddWithValue("@FIRM", organization);
                            cmd.ExecuteNonQuery();
                        }
                    }
                    // The commit covers the procedure call, the delete, the new BILL rows, the
                    // stock calls, the settlement rows and the receivable change together.
                    tran.Commit();
                    // Closed for the same reason as on the new-bill path: the patient master
                    // commands open con themselves.
                    con.Close();
                    //UPDATE PATIENT MASTER
                    if (rbtnVISITOR.Checked)
                    {
                        // The patient master is handled as for a new bill. A new visitor gets an
                        // insert followed by SETOPNBAL; otherwise the name and mobile number are
                        // refreshed. Each statement runs outside the committed transaction.
                        if (rbtnPVNEW.Checked)
                        {
                            string qryins = "insert into TELRONO_PATEINT(PateintId,PateintName,MobileNo,DOBAct,Type)values(@PateintId,@PateintName,@MobileNo,@DOBAct,@Type)";
                            cmd = new SqlCommand(qryins, con);
                            cmd.Parameters.AddWithValue("@PateintId", txtPVID.Text.Trim());
                            cmd.Parameters.AddWithValue("@PateintName", txtPVNAME.Text.Trim());
                            cmd.Parameters.AddWithValue("@MobileNo", txtPVMOBILENO.Text.Trim());
                            cmd.Parameters.AddWithValue("@DOBAct", 0);
                            cmd.Parameters.AddWithValue("@Type", pvtype);
                            con.Open();
                            cmd.ExecuteNonQuery();
                            con.Close();
                            SETOPNBAL();
                        }
                        else
                        {
                            string qryup = "update TELRONO_PATEINT set PateintName=@PateintName,MobileNo=@MobileNo where PateintId=@PateintId";
                            cmd = new SqlCommand(qryup, con);
                            cmd.Parameters.AddWithValue("@PateintId", txtPVID.Text.Trim());
                            cmd.Parameters.AddWithValue("@PateintName", txtPVNAME.Text.Trim());
                            cmd.Parameters.AddWithValue("@MobileNo", txtPVMOBILENO.Text.Trim());
                            con.Open();
                            cmd.ExecuteNonQuery();
                            con.Close();
                        }
                    }
                    //UPDATE PATIENT MASTER
                    MessageBox.Show("BILL UPDATED SUCCESSFULLY");
                    if (MessageBox.Show("DO YOU WANT TO PRINT ? PRESS YES", "PRINT INFO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        GETPRINT();
                    }
                    // Setting DataSource to null first lets Rows.Clear work whether or not the
                    // grid is data-bound, because DataGridView throws on Rows.Clear while bound.
                    dgvITEM.DataSource = null;
                    dgvITEM.Rows.Clear();
                    dgvSETTMODE.DataSource = null;
                    dgvSETTMODE.Rows.Clear();
                    txtPVNAME.Text = "";
                    txtPVMOBILENO.Text = "";
                    txtTOTQTY.Text = "";
                    txtTAXAMT.Text = "";
                    txtNONTAXAMT.Text = "";
                    txtSGST.Text = "";
                    txtCGST.Text = "";
                    txtIGST.Text = "";
                    txtGROSSAMOUNT.Text = "";
                    txtROUNDOFF.Text = "";
                    txtPREVBALAMT.Text = "";
                    txtREMAMT.Text = "";
                    txtPREVBALAMT.Text = "0.00";
                    label6.Text = "PREVIOUS ADV. AMOUNT";
                    txtNETAMOUNT.Text = "";
                    // settamount is zeroed here too, so the next save's checks and CR start from
                    // nothing.
                    settamount = 0;
                    txtBILLNO.Text = "";
                    txtPVID.Text = "";
                    if (rbtnNEW.Checked)
                    {
                        GETBILLSERIESBIND();
                    }
                    if (rbtnVISITOR.Checked && rbtnPVNEW.Checked)
                    {
                        GETVISITORIDBIND();
                    }
                    dateBILL.Focus();
                }
            }
            catch (SqlException ex)
            {
                // SQL errors from any insert, delete, lookup or procedure call only show their
                // message. Nothing is retried, and the form keeps the bill as entered.
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                // Any other exception, such as date or amount text that fails to convert, is
                // caught here and shown the same way.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Closing also rolls back a transaction left uncommitted.
                con.Close();
            }
        }
    }
}
