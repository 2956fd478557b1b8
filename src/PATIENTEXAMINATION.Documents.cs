/*
 * Handles clicks on the uploaded-documents grid. Column 5 reads a stored document's bytes by the
 * id in the row's first cell and writes them to a file the user picks. Column 6, after a
 * confirmation, copies that row into PCSNP_PATEINTDOCTEMP, deletes it from TELRONO_PATEINTDOC,
 * then rebinds the grid. Both branches share the form's con and cmd fields, opening and closing
 * con around each command.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace CLINICAL_AYURVEDA
{
    public partial class PATIENTEXAMINATION : Form
    {
        private void dgvUPLOADDOC_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Only a row whose first cell holds a non-empty id can be downloaded.
                if (e.ColumnIndex == 5 && !string.IsNullOrEmpty(dgvUPLOADDOC.Rows[e.RowIndex].Cells[0].FormattedValue.ToString()))
                {
                    // Convert.ToInt32 parses the formatted text, so a non-numeric id throws
                    // FormatException, which the general catch below shows.
                    int DownloadID = Convert.ToInt32(dgvUPLOADDOC.Rows[e.RowIndex].Cells[0].FormattedValue);
                    string query = "select DocCFSubType,DocFileName, DocFileType,DocFileExtension, DocFileContent from TELRONO_PATEINTDOC where DocId=@DocId";
                    cmd = new SqlCommand(query, con);
                    cmd.Parameters.AddWithValue("@DocId", DownloadID);
                    con.Open();
                    SqlDataReader myReader = cmd.ExecuteReader();
                    byte[] bytes;
                    string DocCFSubType;
                    string DocFileType;
                    string DocFileName;
                    string DocFileExtension;
                    // The single row for this DocId is read; its columns are taken by name, not by
                    // position.
                    myReader.Read();
                    bytes = (byte[])myReader["DocFileContent"];
                    DocCFSubType = myReader["DocCFSubType"].ToString();
                    DocFileType = myReader["DocFileType"].ToString();
                    DocFileName = myReader["DocFileName"].ToString();
                    DocFileExtension = myReader["DocFileExtension"].ToString();
                    SaveFileDialog sfd = new SaveFileDialog();
                    sfd.Filter = "All files (*.*)|*.*";
                    sfd.FilterIndex = 1;
                    sfd.RestoreDirectory = true;
                    // The extension is appended with no dot added, so it must carry its own. For
                    // example, subtype "Report", consult id 17 and extension ".pdf" give
                    // "Report-17-" plus the four-digit current year plus ".pdf".
                    sfd.FileName = DocCFSubType + "-" + getconsultid + "-" + DateTime.Now.ToString("yyyy") + DocFileExtension;
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        // OpenFile on a SaveFileDialog creates the chosen file, or overwrites it
                        // if it exists, and all bytes are written in one call.
                        Stream strm = sfd.OpenFile();
                        strm.Write(bytes, 0, bytes.Length);
                        strm.Close();
                    }
                    // The reader is closed whether or not the user saved, and before con is
                    // closed.
                    myReader.Close();
                    con.Close();
                }
                // This is a separate check, not an else, so it is tested even after the download
                // branch runs.
                if (e.ColumnIndex == 6)
                {
                    if (MessageBox.Show("DO YOU WANT TO DELETE ?", "DELETE", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        int DeleteID = Convert.ToInt32(dgvUPLOADDOC.Rows[e.RowIndex].Cells[0].FormattedValue);
                        con.Open();
                        // Every column of the row is selected, so the reader feeds the whole row
                        // to the bulk copy.
                        cmd = new SqlCommand("select * from TELRONO_PATEINTDOC where DocId=@DocId", con);
                        cmd.Parameters.AddWithValue("@DocId", DeleteID);
                        reader = cmd.ExecuteReader();
                        // The copy writes through a connection of its own, as the reader still
                        // holds con.
                        SqlConnection bcon = new SqlConnection(dlac.SqlCon.ConnectionString);
                        bcon.Open();
                        var bulkcopy = new SqlBulkCopy(bcon)
                        {
                            DestinationTableName = "PCSNP_PATEINTDOCTEMP"
                        };
                        // SqlBulkCopy has no column mappings here, so columns are matched by
                        // position, and PCSNP_PATEINTDOCTEMP must keep the same column order as
                        // TELRONO_PATEINTDOC.
                        bulkcopy.WriteToServer(reader);
                        bulkcopy.Close();
                        bcon.Close();
                        con.Close();

                        // The delete runs only after the copy has returned, so an exception during
                        // the copy leaves the original row in place.
                        var query = "delete from TELRONO_PATEINTDOC where DocId=@DocId";
                        cmd = new SqlCommand(query, con);
                        cmd.Parameters.AddWithValue("@DocId", DeleteID);
                        con.Open();
                        cmd.ExecuteNonQuery();
                        con.Close();
                        // Rebinding reloads the grid so the deleted row disappears.
                        GRIDUPLOADDOCBIND();
                    }
                }
            }
            catch (SqlException sx)
            {
                // SqlException is caught before the general Exception it derives from, and its
                // full text is shown.
                MessageBox.Show(sx.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // Closing here covers every path, including a failure while con was open.
                con.Close();
            }
        }

        private void dgvUPLOADDOC_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Clears the selection so that no row appears selected after binding.
            dgvUPLOADDOC.ClearSelection();
        }

        /// <summary>
        /// Handling the event with an empty body keeps the grid's default data-error dialog from
        /// appearing.
        /// </summary>
        private void dgvUPLOADDOC_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // to avoid data error
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer added no components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
