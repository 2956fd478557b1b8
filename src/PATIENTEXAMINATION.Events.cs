/*
 * Saves a patient's consultation to SQL Server in one transaction. Rows from the test,
 * examination, medicine and treatment grids go into TELRONO_PATEINTTEMT, each tagged with a type
 * string. The matching TELRONO_CONSULTID row is then updated with the text boxes, the next-visit
 * date and the HSS values. The rbtnNEW radio button picks the path: a new consultation only
 * inserts, while an edit first deletes each type's stored rows for this consultation, patient and
 * firm and then inserts them again from the grid. Both paths use the form's shared con connection
 * and cmd field, and the getconsultid, getpatientid, session, organization, peuid and hsspoint
 * fields. After the commit the form is cleared for the next patient; any exception only shows its
 * message.
 */
using System;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;


namespace CLINICAL_AYURVEDA
{
    public partial class PATIENTEXAMINATION:Form 
    {
        /// <summary>
        /// Writes the whole consultation and then resets the form. It returns nothing: success is
        /// reported by a message box, and every exception is caught here and shown the same way, so
        /// a caller cannot tell from the method whether the save happened.
        /// </summary>
        private void SAVEDATA()
        {
            try
            {
                // One transaction holds every row of the save: a failure at any statement leaves
                // the stored rows as they were, and the finally's Close rolls it back.
                con.Open();
                // Every command below sets Transaction to this object before it runs. SqlClient
                // refuses to execute a command on a connection with a pending local transaction
                // unless the command is enlisted in that transaction.
                SqlTransaction tran = con.BeginTransaction();
                // Checked means a new consultation, which only inserts rows. Unchecked means an
                // edit, which replaces the stored rows of each type. Running the new path twice
                // for the same consultation adds a second set of rows, because it deletes nothing
                // first.
                if (rbtnNEW.Checked)
                {
                    // Writes one row per grid row. Cell 0 holds the test name and cell 1 its
                    // remark. An empty grid inserts nothing and the save carries on.
                    for (int i = 0; i < dgvTEST.Rows.Count; i++)
                    {
                        string qry = "insert into TELRONO_PATEINTTEMT(TENAME,TEREMARK,TEMTTYPE,TEMTCID,TEMTPID,TEMTAGNSTCID,TEMTCTYPE,TEMTCSUBTYPE,TEMTDATE,TEMTSTATUS,TEMTSESSION,TEMTFIRM)" +
                         "values(@TENAME,@TEREMARK,@TEMTTYPE,@TEMTCID,@TEMTPID,@TEMTAGNSTCID,@TEMTCTYPE,@TEMTCSUBTYPE,@TEMTDATE,@TEMTSTATUS,@TEMTSESSION,@TEMTFIRM)";
                        // A fresh command per row also gives a fresh parameter list. Adding the
                        // same parameter names again to one reused command would leave it with
                        // duplicate parameters.
                        cmd = new SqlCommand(qry, con);

                        // The cell's displayed text is stored, so every grid value goes in as a
                        // string whatever the column's own value type is.
                        cmd.Parameters.AddWithValue("@TENAME", dgvTEST.Rows[i].Cells[0].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@TEREMARK", dgvTEST.Rows[i].Cells[1].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@TEMTTYPE", "TEST");
                        cmd.Parameters.AddWithValue("@TEMTCID", getconsultid);
                        cmd.Parameters.AddWithValue("@TEMTPID", getpatientid);
                        // TEMTAGNSTCID receives the same consultation id as TEMTCID.
                        cmd.Parameters.AddWithValue("@TEMTAGNSTCID", getconsultid);
                        cmd.Parameters.AddWithValue("@TEMTCTYPE", "Consult");
                        cmd.Parameters.AddWithValue("@TEMTCSUBTYPE", "Consult");
                        // The picker's date itself, not its dd/MM/yyyy text, so no culture reads it.
                        cmd.Parameters.AddWithValue("@TEMTDATE", dateCONSULT.Value.Date);
                        // Each row written by this method is marked "Completed", the same status
                        // the consultation row receives below.
                        cmd.Parameters.AddWithValue("@TEMTSTATUS", "Completed");
                        cmd.Parameters.AddWithValue("@TEMTSESSION", session);
                        cmd.Parameters.AddWithValue("@TEMTFIRM", organization);

                        // Every statement runs in the save's transaction, so nothing of it is kept
                        // unless the consultation update below commits.
                        cmd.Transaction = tran;
                        cmd.ExecuteNonQuery();
                    }

                    // Examination rows are stored exactly like test rows and differ only in
                    // TEMTTYPE. That type string is what the edit path's deletes match on, so it
                    // must stay the same in both places.
                    for (int i = 0; i < dgvEXAMINATION.Rows.Count; i++)
                    {
                        string qry = "insert into TELRONO_PATEINTTEMT(TENAME,TEREMARK,TEMTTYPE,TEMTCID,TEMTPID,TEMTAGNSTCID,TEMTCTYPE,TEMTCSUBTYPE,TEMTDATE,TEMTSTATUS,TEMTSESSION,TEMTFIRM)" +
                         "values(@TENAME,@TEREMARK,@TEMTTYPE,@TEMTCID,@TEMTPID,@TEMTAGNSTCID,@TEMTCTYPE,@TEMTCSUBTYPE,@TEMTDATE,@TEMTSTATUS,@TEMTSESSION,@TEMTFIRM)";
                        cmd = new SqlCommand(qry, con);

                        cmd.Parameters.AddWithValue("@TENAME", dgvEXAMINATION.Rows[i].Cells[0].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@TEREMARK", dgvEXAMINATION.Rows[i].Cells[1].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@TEMTTYPE", "EXAMINATION");
                        cmd.Parameters.AddWithValue("@TEMTCID", getconsultid);
                        cmd.Parameters.AddWithValue("@TEMTPID", getpatientid);
                        cmd.Parameters.AddWithValue("@TEMTAGNSTCID", getconsultid);
                        cmd.Parameters.AddWithValue("@TEMTCTYPE", "Consult");
                        cmd.Parameters.AddWithValue("@TEMTCSUBTYPE", "Consult");
                        cmd.Parameters.AddWithValue("@TEMTDATE", dateCONSULT.Value.Date);
                        cmd.Parameters.AddWithValue("@TEMTSTATUS", "Completed");
                        cmd.Parameters.AddWithValue("@TEMTSESSION", session);
                        cmd.Parameters.AddWithValue("@TEMTFIRM", organization);

                        cmd.Transaction = tran;
                        cmd.ExecuteNonQuery();
                    }

                    // Medicine rows read cells 1 to 4 into the four MED columns. Cell 0 of this
                    // grid is not stored.
                    for (int i = 0; i < dgvMEDICINE.Rows.Count; i++)
                    {
                        string qry = "insert into TELRONO_PATEINTTEMT(MEDNAME,MEDIAD,MEDIAT,MEDSPECI,TEMTTYPE,TEMTCID,TEMTPID,TEMTAGNSTCID,TEMTCTYPE,TEMTCSUBTYPE,TEMTDATE,TEMTSTATUS,TEMTSESSION,TEMTFIRM)" +
                         "values(@MEDNAME,@MEDIAD,@MEDIAT,@MEDSPECI,@TEMTTYPE,@TEMTCID,@TEMTPID,@TEMTAGNSTCID,@TEMTCTYPE,@TEMTCSUBTYPE,@TEMTDATE,@TEMTSTATUS,@TEMTSESSION,@TEMTFIRM)";
                        cmd = new SqlCommand(qry, con);

                        cmd.Parameters.AddWithValue("@MEDNAME", dgvMEDICINE.Rows[i].Cells[1].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@MEDIAD", dgvMEDICINE.Rows[i].Cells[2].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@MEDIAT", dgvMEDICINE.Rows[i].Cells[3].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@MEDSPECI", dgvMEDICINE.Rows[i].Cells[4].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@TEMTTYPE", "MEDICINE");
                        cmd.Parameters.AddWithValue("@TEMTCID", getconsultid);
                        cmd.Parameters.AddWithValue("@TEMTPID", getpatientid);
                        cmd.Parameters.AddWithValue("@TEMTAGNSTCID", getconsultid);
                        cmd.Parameters.AddWithValue("@TEMTCTYPE", "Consult");
                        cmd.Parameters.AddWithValue("@TEMTCSUBTYPE", "Consult");
                        cmd.Parameters.AddWithValue("@TEMTDATE", dateCONSULT.Value.Date);
                        cmd.Parameters.AddWithValue("@TEMTSTATUS", "Completed");
                        cmd.Parameters.AddWithValue("@TEMTSESSION", session);
                        cmd.Parameters.AddWithValue("@TEMTFIRM", organization);

                        cmd.Transaction = tran;
                        cmd.ExecuteNonQuery();
                    }

                    // Treatment rows also skip cell 0. Cost, days and amount are sent as the
                    // grid's displayed text, not as numbers.
                    for (int i = 0; i < dgvTREATMENT.Rows.Count; i++)
                    {
                        string qry = "insert into TELRONO_PATEINTTEMT(TMTNAME,TMTCOST,TMTDAYS,TMTAMOUNT,TEMTTYPE,TEMTCID,TEMTPID,TEMTAGNSTCID,TEMTCTYPE,TEMTCSUBTYPE,TEMTDATE,TEMTSTATUS,TEMTSESSION,TEMTFIRM)" +
                       "values(@TMTNAME,@TMTCOST,@TMTDAYS,@TMTAMOUNT,@TEMTTYPE,@TEMTCID,@TEMTPID,@TEMTAGNSTCID,@TEMTCTYPE,@TEMTCSUBTYPE,@TEMTDATE,@TEMTSTATUS,@TEMTSESSION,@TEMTFIRM)";
                        cmd = new SqlCommand(qry, con);

                        cmd.Parameters.AddWithValue("@TMTNAME", dgvTREATMENT.Rows[i].Cells[1].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@TMTCOST", dgvTREATMENT.Rows[i].Cells[2].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@TMTDAYS", dgvTREATMENT.Rows[i].Cells[3].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@TMTAMOUNT", dgvTREATMENT.Rows[i].Cells[4].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@TEMTTYPE", "TREATMENT");
                        cmd.Parameters.AddWithValue("@TEMTCID", getconsultid);
                        cmd.Parameters.AddWithValue("@TEMTPID", getpatientid);
                        cmd.Parameters.AddWithValue("@TEMTAGNSTCID", getconsultid);
                        cmd.Parameters.AddWithValue("@TEMTCTYPE", "Consult");
                        cmd.Parameters.AddWithValue("@TEMTCSUBTYPE", "Consult");
                        cmd.Parameters.AddWithValue("@TEMTDATE", dateCONSULT.Value.Date);
                        cmd.Parameters.AddWithValue("@TEMTSTATUS", "Completed");
                        cmd.Parameters.AddWithValue("@TEMTSESSION", session);
                        cmd.Parameters.AddWithValue("@TEMTFIRM", organization);

                        cmd.Transaction = tran;
                        cmd.ExecuteNonQuery();
                    }

                    // Next visit date is the consultation date plus the day count, formatted as
                    // dd/MM/yyyy. For example, 10/03/2024 plus 7 days gives "17/03/2024".
                    // Convert.ToInt32 throws on an empty or non-numeric day count. That happens
                    // after all the row inserts above, which are then rolled back with the rest.
                    nvdate = dateCONSULT.Value.Date.AddDays(Convert.ToInt32(txtNVDAYS.Text.Trim())).ToString("dd/MM/yyyy");

                    // This is an update, not an insert, so the consultation row for this ConsultNo
                    // and Firm must already exist.
                    string query = "update TELRONO_CONSULTID set ConsultDate=@ConsultDate,COutDate=@COutDate,COutTime=@COutTime,CComplaint=@CComplaint,CHistory=@CHistory,CAdviseTesT=@CAdviseTest,CDiagnosis=@CDiagnosis,CFindings=@CFindings,CDays=@CDays," +
                    "CNextVisit=@CNextVisit,CHSSExtra=@CHSSExtra,CHSSPointA=@CHSSPointA,CHSSPointB=@CHSSPointB,CHSSPointC=@CHSSPointC,CHSSPointD=@CHSSPointD,CHSSScore=@CHSSScore,CStatus=@CStatus,CUid=@CUid where ConsultNo=@ConsultNo and Firm=@Firm";
                    // The command field is replaced once more, so cmd holds this update after the
                    // method returns.
                    cmd = new SqlCommand(query, con);

                    cmd.Parameters.AddWithValue("@ConsultDate", dateCONSULT.Value.Date);
                    // Only today's date is stored. The time goes separately into COutTime.
                    cmd.Parameters.AddWithValue("@COutDate", DateTime.Today);
                    // Twelve-hour clock with the current culture's AM/PM designator. For example,
                    // 14:05:09 gives "02:05:09 PM" where that designator is "PM".
                    cmd.Parameters.AddWithValue("@COutTime", DateTime.Now.ToString("hh:mm:ss tt"));
                    cmd.Parameters.AddWithValue("@CComplaint", txtCOMPLAINTS.Text.Trim());
                    cmd.Parameters.AddWithValue("@CHistory", txtHISTORY.Text.Trim());
                    cmd.Parameters.AddWithValue("@CAdviseTest", txtADVICETEST.Text.Trim());
                    cmd.Parameters.AddWithValue("@CDiagnosis", txtDIAGNOSIS.Text.Trim());
                    cmd.Parameters.AddWithValue("@CFindings", txtFINDINGS.Text.Trim());
                    // The same text was already converted when nvdate was built, so a bad value
                    // has thrown before this line. For example, " 7 " trims to 7, and "-3" gives a
                    // next visit three days before the consultation.
                    cmd.Parameters.AddWithValue("@CDays", Convert.ToInt32(txtNVDAYS.Text.Trim()));
                    // The string built above is parsed back in the same format and culture it
                    // was written in, so the round trip gives the same date.
                    cmd.Parameters.AddWithValue("@CNextVisit", DateTime.ParseExact(nvdate, "dd/MM/yyyy", CultureInfo.CurrentCulture));
                    // The check box's state is sent as a boolean, separate from the four HSS
                    // points and the score.
                    cmd.Parameters.AddWithValue("@CHSSExtra", chkHSSScore.Checked);
                    cmd.Parameters.AddWithValue("@CHSSPointA", hsspointa);
                    cmd.Parameters.AddWithValue("@CHSSPointB", hsspointb);
                    cmd.Parameters.AddWithValue("@CHSSPointC", hsspointc);
                    cmd.Parameters.AddWithValue("@CHSSPointD", hsspointd);
                    cmd.Parameters.AddWithValue("@CHSSScore", hssscore);
                    cmd.Parameters.AddWithValue("@CStatus", "Completed");
                    // On a new consultation peuid goes into CUid. The edit path writes CMUid
                    // instead and leaves CUid as it was.
                    cmd.Parameters.AddWithValue("@CUid", peuid);
                    cmd.Parameters.AddWithValue("@ConsultNo", getconsultid);
                    cmd.Parameters.AddWithValue("@Firm", organization);

                    cmd.Transaction = tran;
                    // The affected-row count is not read. An update that matches no consultation
                    // row raises nothing, and the commit and the success message still follow.
                    cmd.ExecuteNonQuery();
                    // All inserts and the consultation update become permanent together here;
                    // before this line nothing is visible as saved.
                    tran.Commit();
                    // Closed before the modal message box, so the connection is not held open
                    // while the box waits for the user.
                    con.Close();
                    // Shown only after the consultation update has run and the save committed.
                    MessageBox.Show("COUNSULTATION SAVED SUCCESSFULLY");

                    // The text boxes are cleared so the next patient starts empty.
                    txtCOMPLAINTS.Text = "";
                    txtHISTORY.Text = "";
                    txtADVICETEST.Text = "";
                    txtDIAGNOSIS.Text = "";
                    txtFINDINGS.Text = "";
                    // The HSS fields are reset as well, so the next save does not carry these
                    // scores into another consultation.
                    hsspointa = ""; hsspointb = ""; hsspointc = ""; hsspointd = ""; hssscore = "";
                    chkHSSScore.Checked = false;

                    // The day count goes back to the value held in nvdays rather than being
                    // emptied, so the next save can still convert it.
                    txtNVDAYS.Text = nvdays.ToString();
                    // The medicine and treatment grids lose all their rows, and the document grid
                    // is unbound.
                    dgvMEDICINE.Rows.Clear();
                    dgvTREATMENT.Rows.Clear();
                    dgvUPLOADDOC.DataSource = null;

                    // In the test grid only the remark column is cleared. The test names in cell 0
                    // stay, so the same list is offered for the next patient.
                    for (int i = 0; i < dgvTEST.Rows.Count; i++)
                        dgvTEST.Rows[i].Cells[1].Value = "";

                    for (int i = 0; i < dgvEXAMINATION.Rows.Count; i++)
                        dgvEXAMINATION.Rows[i].Cells[1].Value = "";

                    // Clearing and focusing the search box readies the form to pick the next
                    // patient.
                    txtSEARCH.Text = "";
                    txtSEARCH.Focus();
                }
                else
                {
                    // Removes the stored TEST rows for this consultation, patient and firm before
                    // re-inserting them. The order matters: deleting after the inserts would
                    // remove the new rows too.
                    string qry1 = "delete from TELRONO_PATEINTTEMT where TEMTTYPE=@TEMTTYPE and TEMTCID=@TEMTCID and TEMTPID=@TEMTPID and TEMTFIRM=@TEMTFIRM";
                    cmd = new SqlCommand(qry1, con);
                    cmd.Parameters.AddWithValue("@TEMTTYPE", "TEST");
                    cmd.Parameters.AddWithValue("@TEMTCID", getconsultid);
                    cmd.Parameters.AddWithValue("@TEMTPID", getpatientid);
                    cmd.Parameters.AddWithValue("@TEMTFIRM", organization);
                    // Rows of other types are untouched by this delete, because TEMTTYPE is part
                    // of the filter.
                    cmd.Transaction = tran; cmd.ExecuteNonQuery();


                    // The grid's current rows become the stored TEST rows. If the grid is empty,
                    // the delete above leaves none for this consultation.
                    for (int i = 0; i < dgvTEST.Rows.Count; i++)
                    {
                        string qry = "insert into TELRONO_PATEINTTEMT(TENAME,TEREMARK,TEMTTYPE,TEMTCID,TEMTPID,TEMTAGNSTCID,TEMTCTYPE,TEMTCSUBTYPE,TEMTDATE,TEMTSTATUS,TEMTSESSION,TEMTFIRM)" +
                         "values(@TENAME,@TEREMARK,@TEMTTYPE,@TEMTCID,@TEMTPID,@TEMTAGNSTCID,@TEMTCTYPE,@TEMTCSUBTYPE,@TEMTDATE,@TEMTSTATUS,@TEMTSESSION,@TEMTFIRM)";
                        cmd = new SqlCommand(qry, con);

                        cmd.Parameters.AddWithValue("@TENAME", dgvTEST.Rows[i].Cells[0].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@TEREMARK", dgvTEST.Rows[i].Cells[1].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@TEMTTYPE", "TEST");
                        cmd.Parameters.AddWithValue("@TEMTCID", getconsultid);
                        cmd.Parameters.AddWithValue("@TEMTPID", getpatientid);
                        cmd.Parameters.AddWithValue("@TEMTAGNSTCID", getconsultid);
                        cmd.Parameters.AddWithValue("@TEMTCTYPE", "Consult");
                        cmd.Parameters.AddWithValue("@TEMTCSUBTYPE", "Consult");
                        cmd.Parameters.AddWithValue("@TEMTDATE", dateCONSULT.Value.Date);
                        cmd.Parameters.AddWithValue("@TEMTSTATUS", "Completed");
                        cmd.Parameters.AddWithValue("@TEMTSESSION", session);
                        cmd.Parameters.AddWithValue("@TEMTFIRM", organization);

                        cmd.Transaction = tran;
                        cmd.ExecuteNonQuery();
                    }

                    // The examination rows are replaced the same way: a delete filtered by type
                    // "EXAMINATION", then one insert per grid row.
                    string qry2 = "delete from TELRONO_PATEINTTEMT where TEMTTYPE=@TEMTTYPE and TEMTCID=@TEMTCID and TEMTPID=@TEMTPID and TEMTFIRM=@TEMTFIRM";
                    cmd = new SqlCommand(qry2, con);
                    cmd.Parameters.AddWithValue("@TEMTTYPE", "EXAMINATION");
                    cmd.Parameters.AddWithValue("@TEMTCID", getconsultid);
                    cmd.Parameters.AddWithValue("@TEMTPID", getpatientid);
                    cmd.Parameters.AddWithValue("@TEMTFIRM", organization);
                    cmd.Transaction = tran; cmd.ExecuteNonQuery();


                    // Each examination row is inserted with the same column layout as on the new
                    // path.
                    for (int i = 0; i < dgvEXAMINATION.Rows.Count; i++)
                    {
                        string qry = "insert into TELRONO_PATEINTTEMT(TENAME,TEREMARK,TEMTTYPE,TEMTCID,TEMTPID,TEMTAGNSTCID,TEMTCTYPE,TEMTCSUBTYPE,TEMTDATE,TEMTSTATUS,TEMTSESSION,TEMTFIRM)" +
                         "values(@TENAME,@TEREMARK,@TEMTTYPE,@TEMTCID,@TEMTPID,@TEMTAGNSTCID,@TEMTCTYPE,@TEMTCSUBTYPE,@TEMTDATE,@TEMTSTATUS,@TEMTSESSION,@TEMTFIRM)";
                        cmd = new SqlCommand(qry, con);

                        cmd.Parameters.AddWithValue("@TENAME", dgvEXAMINATION.Rows[i].Cells[0].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@TEREMARK", dgvEXAMINATION.Rows[i].Cells[1].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@TEMTTYPE", "EXAMINATION");
                        cmd.Parameters.AddWithValue("@TEMTCID", getconsultid);
                        cmd.Parameters.AddWithValue("@TEMTPID", getpatientid);
                        cmd.Parameters.AddWithValue("@TEMTAGNSTCID", getconsultid);
                        cmd.Parameters.AddWithValue("@TEMTCTYPE", "Consult");
                        cmd.Parameters.AddWithValue("@TEMTCSUBTYPE", "Consult");
                        cmd.Parameters.AddWithValue("@TEMTDATE", dateCONSULT.Value.Date);
                        cmd.Parameters.AddWithValue("@TEMTSTATUS", "Completed");
                        cmd.Parameters.AddWithValue("@TEMTSESSION", session);
                        cmd.Parameters.AddWithValue("@TEMTFIRM", organization);

                        cmd.Transaction = tran;
                        cmd.ExecuteNonQuery();
                    }

                    // The medicine rows are replaced next. The filter uses the same consultation,
                    // patient and firm as the inserts, so the rows written below are the ones a
                    // later edit will delete.
                    string qry3 = "delete from TELRONO_PATEINTTEMT where TEMTTYPE=@TEMTTYPE and TEMTCID=@TEMTCID and TEMTPID=@TEMTPID and TEMTFIRM=@TEMTFIRM";
                    cmd = new SqlCommand(qry3, con);
                    cmd.Parameters.AddWithValue("@TEMTTYPE", "MEDICINE");
                    cmd.Parameters.AddWithValue("@TEMTCID", getconsultid);
                    cmd.Parameters.AddWithValue("@TEMTPID", getpatientid);
                    cmd.Parameters.AddWithValue("@TEMTFIRM", organization);
                    cmd.Transaction = tran; cmd.ExecuteNonQuery();


                    // The medicine cell mapping matches the new path: cells 1 to 4, with cell 0
                    // not stored.
                    for (int i = 0; i < dgvMEDICINE.Rows.Count; i++)
                    {
                        string qry = "insert into TELRONO_PATEINTTEMT(MEDNAME,MEDIAD,MEDIAT,MEDSPECI,TEMTTYPE,TEMTCID,TEMTPID,TEMTAGNSTCID,TEMTCTYPE,TEMTCSUBTYPE,TEMTDATE,TEMTSTATUS,TEMTSESSION,TEMTFIRM)" +
                         "values(@MEDNAME,@MEDIAD,@MEDIAT,@MEDSPECI,@TEMTTYPE,@TEMTCID,@TEMTPID,@TEMTAGNSTCID,@TEMTCTYPE,@TEMTCSUBTYPE,@TEMTDATE,@TEMTSTATUS,@TEMTSESSION,@TEMTFIRM)";
                        cmd = new SqlCommand(qry, con);

                        cmd.Parameters.AddWithValue("@MEDNAME", dgvMEDICINE.Rows[i].Cells[1].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@MEDIAD", dgvMEDICINE.Rows[i].Cells[2].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@MEDIAT", dgvMEDICINE.Rows[i].Cells[3].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@MEDSPECI", dgvMEDICINE.Rows[i].Cells[4].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@TEMTTYPE", "MEDICINE");
                        cmd.Parameters.AddWithValue("@TEMTCID", getconsultid);
                        cmd.Parameters.AddWithValue("@TEMTPID", getpatientid);
                        cmd.Parameters.AddWithValue("@TEMTAGNSTCID", getconsultid);
                        cmd.Parameters.AddWithValue("@TEMTCTYPE", "Consult");
                        cmd.Parameters.AddWithValue("@TEMTCSUBTYPE", "Consult");
                        cmd.Parameters.AddWithValue("@TEMTDATE", dateCONSULT.Value.Date);
                        cmd.Parameters.AddWithValue("@TEMTSTATUS", "Completed");
                        cmd.Parameters.AddWithValue("@TEMTSESSION", session);
                        cmd.Parameters.AddWithValue("@TEMTFIRM", organization);

                        cmd.Transaction = tran;
                        cmd.ExecuteNonQuery();
                    }

                    // The treatment rows are replaced last, before the consultation update.
                    string qry4 = "delete from TELRONO_PATEINTTEMT where TEMTTYPE=@TEMTTYPE and TEMTCID=@TEMTCID and TEMTPID=@TEMTPID and TEMTFIRM=@TEMTFIRM";
                    cmd = new SqlCommand(qry4, con);
                    cmd.Parameters.AddWithValue("@TEMTTYPE", "TREATMENT");
                    cmd.Parameters.AddWithValue("@TEMTCID", getconsultid);
                    cmd.Parameters.AddWithValue("@TEMTPID", getpatientid);
                    cmd.Parameters.AddWithValue("@TEMTFIRM", organization);
                    cmd.Transaction = tran; cmd.ExecuteNonQuery();


                    // The treatment inserts mirror the new path; an empty treatment grid leaves
                    // this consultation with no treatment rows.
                    for (int i = 0; i < dgvTREATMENT.Rows.Count; i++)
                    {
                        string qry = "insert into TELRONO_PATEINTTEMT(TMTNAME,TMTCOST,TMTDAYS,TMTAMOUNT,TEMTTYPE,TEMTCID,TEMTPID,TEMTAGNSTCID,TEMTCTYPE,TEMTCSUBTYPE,TEMTDATE,TEMTSTATUS,TEMTSESSION,TEMTFIRM)" +
                       "values(@TMTNAME,@TMTCOST,@TMTDAYS,@TMTAMOUNT,@TEMTTYPE,@TEMTCID,@TEMTPID,@TEMTAGNSTCID,@TEMTCTYPE,@TEMTCSUBTYPE,@TEMTDATE,@TEMTSTATUS,@TEMTSESSION,@TEMTFIRM)";
                        cmd = new SqlCommand(qry, con);

                        cmd.Parameters.AddWithValue("@TMTNAME", dgvTREATMENT.Rows[i].Cells[1].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@TMTCOST", dgvTREATMENT.Rows[i].Cells[2].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@TMTDAYS", dgvTREATMENT.Rows[i].Cells[3].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@TMTAMOUNT", dgvTREATMENT.Rows[i].Cells[4].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@TEMTTYPE", "TREATMENT");
                        cmd.Parameters.AddWithValue("@TEMTCID", getconsultid);
                        cmd.Parameters.AddWithValue("@TEMTPID", getpatientid);
                        cmd.Parameters.AddWithValue("@TEMTAGNSTCID", getconsultid);
                        cmd.Parameters.AddWithValue("@TEMTCTYPE", "Consult");
                        cmd.Parameters.AddWithValue("@TEMTCSUBTYPE", "Consult");
                        cmd.Parameters.AddWithValue("@TEMTDATE", dateCONSULT.Value.Date);
                        cmd.Parameters.AddWithValue("@TEMTSTATUS", "Completed");
                        cmd.Parameters.AddWithValue("@TEMTSESSION", session);
                        cmd.Parameters.AddWithValue("@TEMTFIRM", organization);

                        cmd.Transaction = tran;
                        cmd.ExecuteNonQuery();
                    }

                    // The next-visit date is built exactly as on the new path. A non-numeric day
                    // count throws here, after the deletes, and the rollback restores the deleted
                    // rows.
                    nvdate = dateCONSULT.Value.Date.AddDays(Convert.ToInt32(txtNVDAYS.Text.Trim())).ToString("dd/MM/yyyy");

                    // This is the same update as on the new path, except that it writes CMUid
                    // instead of CUid.
                    string query = "update TELRONO_CONSULTID set ConsultDate=@ConsultDate,COutDate=@COutDate,COutTime=@COutTime,CComplaint=@CComplaint,CHistory=@CHistory,CAdviseTesT=@CAdviseTest,CDiagnosis=@CDiagnosis,CFindings=@CFindings,CDays=@CDays," +
                    "CNextVisit=@CNextVisit,CHSSExtra=@CHSSExtra,CHSSPointA=@CHSSPointA,CHSSPointB=@CHSSPointB,CHSSPointC=@CHSSPointC,CHSSPointD=@CHSSPointD,CHSSScore=@CHSSScore,CStatus=@CStatus,CMUid=@CMUid where ConsultNo=@ConsultNo and Firm=@Firm";
                    cmd = new SqlCommand(query, con);

                    cmd.Parameters.AddWithValue("@ConsultDate", dateCONSULT.Value.Date);
                    cmd.Parameters.AddWithValue("@COutDate", DateTime.Today);
                    cmd.Parameters.AddWithValue("@COutTime", DateTime.Now.ToString("hh:mm:ss tt"));
                    cmd.Parameters.AddWithValue("@CComplaint", txtCOMPLAINTS.Text.Trim());
                    cmd.Parameters.AddWithValue("@CHistory", txtHISTORY.Text.Trim());
                    cmd.Parameters.AddWithValue("@CAdviseTest", txtADVICETEST.Text.Trim());
                    cmd.Parameters.AddWithValue("@CDiagnosis", txtDIAGNOSIS.Text.Trim());
                    cmd.Parameters.AddWithValue("@CFindings", txtFINDINGS.Text.Trim());
                    cmd.Parameters.AddWithValue("@CDays", Convert.ToInt32(txtNVDAYS.Text.Trim()));
                    cmd.Parameters.AddWithValue("@CNextVisit", DateTime.ParseExact(nvdate, "dd/MM/yyyy", CultureInfo.CurrentCulture));
                    cmd.Parameters.AddWithValue("@CHSSExtra", chkHSSScore.Checked);
                    cmd.Parameters.AddWithValue("@CHSSPointA", hsspointa);
                    cmd.Parameters.AddWithValue("@CHSSPointB", hsspointb);
                    cmd.Parameters.AddWithValue("@CHSSPointC", hsspointc);
                    cmd.Parameters.AddWithValue("@CHSSPointD", hsspointd);
                    cmd.Parameters.AddWithValue("@CHSSScore", hssscore);
                    cmd.Parameters.AddWithValue("@CStatus", "Completed");
                    // peuid is recorded in CMUid for an edit, leaving the user stored in CUid at
                    // creation in place.
                    cmd.Parameters.AddWithValue("@CMUid", peuid);
                    cmd.Parameters.AddWithValue("@ConsultNo", getconsultid);
                    cmd.Parameters.AddWithValue("@Firm", organization);

                    cmd.Transaction = tran;
                    cmd.ExecuteNonQuery();
                    // The deletes, the re-inserts and the update are committed as one unit, so a
                    // failure before this line leaves the old rows of every type in place.
                    tran.Commit();
                    con.Close();
                    // Shown only after the commit has succeeded.
                    MessageBox.Show("COUNSULTATION UPDATE SUCCESSFULLY");

                    // The text boxes and HSS fields are reset as after a new save.
                    txtCOMPLAINTS.Text = ""; txtHISTORY.Text = ""; txtADVICETEST.Text = ""; txtDIAGNOSIS.Text = ""; txtFINDINGS.Text = "";
                    hsspointa = ""; hsspointb = ""; hsspointc = ""; hsspointd = ""; hssscore = "";
                    chkHSSScore.Checked = false;

                    // The day count goes back to the value in nvdays.
                    txtNVDAYS.Text = nvdays.ToString();
                    // Each grid is unbound before Rows.Clear, because DataGridView throws when
                    // Rows.Clear is called on a grid that has a DataSource.
                    dgvMEDICINE.DataSource = null; dgvMEDICINE.Rows.Clear();
                    dgvTREATMENT.DataSource = null; dgvTREATMENT.Rows.Clear();
                    dgvUPLOADDOC.DataSource = null;

                    // Only the remarks are cleared; the test and examination names stay for the
                    // next patient.
                    for (int i = 0; i < dgvTEST.Rows.Count; i++)
                        dgvTEST.Rows[i].Cells[1].Value = "";

                    for (int i = 0; i < dgvEXAMINATION.Rows.Count; i++)
                        dgvEXAMINATION.Rows[i].Cells[1].Value = "";

                    // The search box is cleared and focused, as after a new save.
                    txtSEARCH.Text = "";
                    txtSEARCH.Focus();
                }
            }
            catch (SqlException se)
            {
                // Database errors such as a constraint violation or a failed connection only show
                // the server's message. No retry is made, and the form keeps what the user
                // entered.
                MessageBox.Show(se.Message);
            }
            catch(Exception exa)
            {
                // Any other failure, such as a number that will not convert, only shows its
                // message. Nothing of the save was committed.
                MessageBox.Show(exa.Message);
            }
            finally
            {
                // Closes the connection if a statement threw, which rolls back the uncommitted
                // transaction. Closing a connection that is already closed has no effect.
                con.Close();
            }
        }
    }
}
