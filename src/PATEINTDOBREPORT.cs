/*
 * Lists patients from TELRONO_PATEINT whose DOBAct flag is 1 and whose birth date falls in a
 * chosen month, or on a chosen day and month whatever the year, then exports that list to Excel or
 * prints it. On load the form copies values from its owner LOGIN form, and the organization text
 * becomes the title of both outputs. GET queries into dtDOB and binds it to the grid. Export and
 * print read the grid's rows, not dtDOB, so they show whatever the last successful GET bound.
 * Printing pages through the grid 50 rows at a time, using two counter fields that persist between
 * PrintPage calls.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Drawing.Printing;
using Excel = Microsoft.Office.Interop.Excel;
using Excel2 = Microsoft.Office.Interop.Excel;

#pragma warning disable 168, 219

namespace CLINICAL_AYURVEDA
{
    public class PATEINTDOBREPORT : Form
    {
        /// <summary>
        /// dlac supplies the connection string; con is this form's own connection, built from it
        /// and used by every query.
        /// </summary>
        DataLAccess dlac = new DataLAccess();
        SqlConnection con;
        SqlDataAdapter da;
        /// <summary>
        /// Holds the latest query result; each GET replaces it with a new table.
        /// </summary>
        DataTable dtDOB;

        /// <summary>
        /// numberOfItemsPerPage counts rows placed on the current printed page.
        /// numberOfItemsPrintedSoFar is the grid row where the next page resumes. Both persist
        /// across PrintPage calls and go back to zero after the last page.
        /// </summary>
        int numberOfItemsPerPage = 0;
        int numberOfItemsPrintedSoFar = 0;
        /// <summary>
        /// organization is the heading of the Excel sheet and the printout. dob and mon hold the
        /// daily picker's text and an intermediate regex match.
        /// </summary>
        string dob, mon, date, userlevel, organization,session;
        string day = "0";
        string month = "0";
        int monthno;

        private System.ComponentModel.IContainer components = null;
        private RadioButton rbtnDaily;
        private RadioButton rbtnMonthly;
        private DateTimePicker dateDAILY;
        private ComboBox cmbMONTH;
        private Label Date;
        private Label Month;
        private DataGridView dgvPATIENTDOB;
        private Button btnCLOSE;
        private Button btnGET;
        private Button btnPRINTPREVIEW;
        private Button btnEXPORTTOEXCEL;
        private Button btnPRINT;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private PrintDocument printPDOB;
        private PrintPreviewDialog printPreviewPDOB;

        public PATEINTDOBREPORT()
        {
            // CreateConnection runs before dlac.SqlCon is read, because con copies only the
            // connection string from it.
            dlac.CreateConnection();
            con = new SqlConnection(dlac.SqlCon.ConnectionString);
            InitializeComponent();
        }

        private void PATEINTDOBREPORT_Load(object sender, EventArgs e)
        {
            // The owner must be a LOGIN form. A different owner throws InvalidCastException, and a
            // null owner casts to null, so the next line throws NullReferenceException.
            LOGIN wn = (LOGIN)Owner;
            date = wn.label9.Text;
            userlevel = wn.lbluserlevel.Text;
            // Takes the caption text after "->", so "Main->North" gives "North".
            organization = wn.Text.Substring(wn.Text.IndexOf("->") + 2);
            session = wn.label13.Text;
        }

        /// <summary>
        /// Monthly and Daily are radio buttons in the same container, so at most one of the two
        /// branches below runs.
        /// </summary>
        private void btnGET_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty month box skips the query and leaves the grid as it was.
                if (rbtnMonthly.Checked)
                {
                    TextInfo myTI = new CultureInfo("en-US", false).TextInfo;
                    if (!string.IsNullOrEmpty(cmbMONTH.Text.Trim()))
                    {
                        // The grid is cleared before querying, so a month with no matches ends
                        // with an empty grid rather than the previous results.
                        dgvPATIENTDOB.DataSource = null;

                        // The combo text is title-cased ("MARCH" becomes "March") and parsed with
                        // the English month names of the list items, whatever the machine's
                        // culture.
                        monthno = DateTime.ParseExact(myTI.ToTitleCase(cmbMONTH.Text.Trim().ToLower()), "MMMM", CultureInfo.InvariantCulture).Month;

                        string sqlQuery = "";
                        // datePart(mm, DOB) gives 1 to 12 and ignores the year. @Month is sent as
                        // a string such as "3" and compared against that number.
                        sqlQuery = "select PateintId,PateintName,MobileNo,DOB from TELRONO_PATEINT where DOBAct=@DOBAct and datePart(mm,DOB)=@Month";
                        da = new SqlDataAdapter(sqlQuery, con);
                        da.SelectCommand.Parameters.AddWithValue("@DOBAct", 1);
                        da.SelectCommand.Parameters.AddWithValue("@Month", monthno.ToString());
                        dtDOB = new DataTable();
                        // Fill opens con itself when it is closed; the finally block below closes
                        // it again.
                        da.Fill(dtDOB);

                        // Columns are mapped and the table is bound only when it has rows;
                        // otherwise the grid stays cleared.
                        if (dtDOB.Rows.Count > 0)
                        {
                            // With auto-generation off, the four designer columns are kept and
                            // bound by DataPropertyName to the query's column names. Their header
                            // text is unchanged.
                            dgvPATIENTDOB.AutoGenerateColumns = false;
                            dgvPATIENTDOB.Columns[0].Name = "PateintId";
                            dgvPATIENTDOB.Columns[0].DataPropertyName = "PateintId"; 

                            dgvPATIENTDOB.Columns[1].Name = "PateintName";
                            dgvPATIENTDOB.Columns[1].DataPropertyName = "PateintName";

                            dgvPATIENTDOB.Columns[2].Name = "MobileNo";
                            dgvPATIENTDOB.Columns[2].DataPropertyName = "MobileNo";

                            dgvPATIENTDOB.Columns[3].Name = "DOB";
                            dgvPATIENTDOB.Columns[3].DataPropertyName = "DOB";

                            dgvPATIENTDOB.DataSource = dtDOB;
                        }
                    }
                }
                if (rbtnDaily.Checked)
                {                    
                    // The picker uses the custom format "dd/MM", so its text looks like "05/03".
                    // The first \d+ gives "05" as the day. "[/](\d+)" matches "/03" into mon, and
                    // \d+ on that gives "03" as the month.
                    dob = dateDAILY.Text;
                    Regex extractor = new Regex(@"(\d+)");
                    Match dayMatch = extractor.Match(dob);
                    day = dayMatch.Value;

                    Regex extractor1 = new Regex(@"[/](\d+)");
                    Match monMatch = extractor1.Match(dob);
                    mon = monMatch.Value;

                    Regex extractor2 = new Regex(@"(\d+)");
                    Match monthMatch = extractor2.Match(mon);
                    month = monthMatch.Value;

                    dgvPATIENTDOB.DataSource = null;

                    string sqlQuery = "";
                    // Day and month are matched separately, so a birthday on that date in any year
                    // is returned.
                    sqlQuery = "select PateintId,PateintName,MobileNo,DOB from TELRONO_PATEINT where DOBAct=@DOBAct and datePart(dd,DOB)=@Day and datePart(mm,DOB)=@Month";
                    da = new SqlDataAdapter(sqlQuery, con);
                    da.SelectCommand.Parameters.AddWithValue("@DOBAct", 1);
                    da.SelectCommand.Parameters.AddWithValue("@Day", day);
                    da.SelectCommand.Parameters.AddWithValue("@Month", month);
                    dtDOB = new DataTable();
                    da.Fill(dtDOB);

                    if (dtDOB.Rows.Count > 0)
                    {
                        dgvPATIENTDOB.AutoGenerateColumns = false;
                        dgvPATIENTDOB.Columns[0].Name = "PateintId";
                        dgvPATIENTDOB.Columns[0].DataPropertyName = "PateintId";

                        dgvPATIENTDOB.Columns[1].Name = "PateintName";
                        dgvPATIENTDOB.Columns[1].DataPropertyName = "PateintName";

                        dgvPATIENTDOB.Columns[2].Name = "MobileNo";
                        dgvPATIENTDOB.Columns[2].DataPropertyName = "MobileNo";

                        dgvPATIENTDOB.Columns[3].Name = "DOB";
                        dgvPATIENTDOB.Columns[3].DataPropertyName = "DOB";


                        dgvPATIENTDOB.DataSource = dtDOB;
                    }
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
                // Runs after either branch and after any caught error, so con is closed in every
                // case.
                con.Close();
            }
        }

        /// <summary>
        /// Every typed character is discarded, so the month text can come only from the list items
        /// that ParseExact above parses.
        /// </summary>
        private void cmbMONTH_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Nothing happens when the grid has no rows, such as before any GET or after a GET that
        /// found no matches.
        /// </summary>
        private void btnEXPORTTOEXCEL_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvPATIENTDOB.Rows.Count > 0)
                {
                    // Starts a new Excel instance with one new workbook. The Range and Cells calls
                    // below write to that workbook's active sheet.
                    Excel.Application excel = new Excel.Application();
                    excel.Application.Workbooks.Add(Type.Missing);

                    // Sheet layout: row 2 is the merged A–D organization title, row 3 is the
                    // report title, row 5 holds the column headers, and data starts at row 6.
                    excel.get_Range("A2", "D2").Merge(Type.Missing);
                    excel.get_Range("A2", "D2").Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    excel.get_Range("A2", "D2").Font.Name = "Calibri";
                    excel.get_Range("A2", "D2").Font.Size = 18;
                    excel.get_Range("A2", "D2").Font.Bold = true;
                    excel.get_Range("A2", "D2").Font.Color = ColorTranslator.ToOle(Color.Black);
                    excel.get_Range("A2", "D2").set_Value(Type.Missing, organization);

                    excel.get_Range("A3", "D3").Merge(Type.Missing);
                    excel.get_Range("A3", "D3").Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    excel.get_Range("A3", "D3").Font.Name = "Calibri";
                    excel.get_Range("A3", "D3").Font.Size = 16;
                    excel.get_Range("A3", "D3").Font.Bold = true;
                    excel.get_Range("A3", "D3").Font.Color = ColorTranslator.ToOle(Color.Blue);
                    excel.get_Range("A3", "D3").set_Value(Type.Missing, "DOB REPORT");

                    // Excel columns are 1-based, so c runs from 1 to Columns.Count and reads grid
                    // column c - 1. The four grid columns fill A5 to D5.
                    for (int c = 1; c < dgvPATIENTDOB.Columns.Count + 1; c++)
                    {
                        excel.get_Range(excel.Cells[5, c], excel.Cells[5, c]).Font.Name = "Calibri";
                        excel.get_Range(excel.Cells[5, c], excel.Cells[5, c]).Font.Size = 12;
                        excel.get_Range(excel.Cells[5, c], excel.Cells[5, c]).Font.Bold = true;
                        excel.Cells[5, c] = dgvPATIENTDOB.Columns[c - 1].HeaderText;
                    }

                    // Example: grid row 2, column 1 is written to sheet cell (8, 2), which is B8.
                    for (int r = 0; r < dgvPATIENTDOB.Rows.Count; r++)
                    {
                        if (r == dgvPATIENTDOB.Rows.Count - 1)
                        {
                            for (int k = 0; k < dgvPATIENTDOB.Columns.Count; k++)
                            {
                                if(k==3)
                                {
                                    // Grid row r goes to sheet row r + 6. The DOB column (index 3)
                                    // is written as dd/MM/yyyy text.
                                    excel.Cells[r + 6, k + 1] = Convert.ToDateTime(dgvPATIENTDOB.Rows[r].Cells[k].Value.ToString()).ToString("dd/MM/yyyy");
                                }
                                else
                                { 
                                    // A cell whose Value is null throws here. The catch below
                                    // shows the message before Visible is set.
                                    excel.Cells[r + 6, k + 1] = dgvPATIENTDOB.Rows[r].Cells[k].Value.ToString();
                                }
                            }                            
                        }
                        else
                        {
                            for (int k = 0; k < dgvPATIENTDOB.Columns.Count; k++)
                            {
                                if(k==3)
                                {
                                    excel.Cells[r + 6, k + 1] = Convert.ToDateTime(dgvPATIENTDOB.Rows[r].Cells[k].Value.ToString()).ToString("dd/MM/yyyy");
                                }
                                else
                                { 
                                    excel.Cells[r + 6, k + 1] = dgvPATIENTDOB.Rows[r].Cells[k].Value.ToString();
                                }
                            }
                        }
                    }
                    // Columns are auto-fitted, then the unsaved workbook is shown to the user.
                    excel.Columns.AutoFit();
                    excel.Visible = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnPRINTPREVIEW_Click(object sender, EventArgs e)
        {
            // The preview is bound to printPDOB, so showing it raises PrintPage once for each
            // page.
            printPreviewPDOB.ShowDialog();
        }

        private void btnPRINT_Click(object sender, EventArgs e)
        {
            try
            {
                PrintDialog pds = new PrintDialog();
                pds.AllowSomePages = true;
                pds.ShowHelp = true;
                // Attaching printPDOB lets the printer chosen in the dialog apply to it. Print
                // runs only when the dialog returns OK.
                pds.Document = printPDOB;
                if (pds.ShowDialog() == DialogResult.OK)
                {
                    printPDOB.DocumentName = "DOB REPORT";
                    printPDOB.Print();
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

        /// <summary>
        /// Each page redraws the titles and column headers at fixed positions, then draws up to 50
        /// rows starting at numberOfItemsPrintedSoFar. With 120 rows, page 1 prints rows 0–49. On
        /// the next loop pass the page count reaches 51, so the method requests another page and
        /// returns. Page 2 prints rows 50–99, and page 3 prints rows 100–119 and then resets both
        /// counters.
        /// </summary>
        private void printPDOB_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                e.Graphics.DrawString(organization, new Font("Calibri", 14, FontStyle.Bold), Brushes.Black, 20, 50);
                String header = "DOB REPORT";
                e.Graphics.DrawString(header, new Font("Calibri", 13, FontStyle.Bold), Brushes.Black, 20f, 70);

                String underLine1 = "---------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------";
                e.Graphics.DrawString(underLine1, new Font("Tahoma", 9, FontStyle.Bold), Brushes.Black, 0f, 110);

                e.Graphics.DrawString("Patient Id", new Font("Tahoma", 9, FontStyle.Bold), Brushes.Black, 10f, 135f);

                e.Graphics.DrawString("Patient Name", new Font("Tahoma", 9, FontStyle.Bold), Brushes.Black, 150f, 135f);

                e.Graphics.DrawString("Mobile No.", new Font("Tahoma", 9, FontStyle.Bold), Brushes.Black, 450f, 135f);

                e.Graphics.DrawString("DOB", new Font("Tahoma", 9, FontStyle.Bold), Brushes.Black, 620f, 135f);

                String underLine2 = "---------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------";
                e.Graphics.DrawString(underLine2, new Font("Tahoma", 9, FontStyle.Bold), Brushes.Black, 0f, 160);

                // height2 starts just below the second rule. It grows by the first grid row's
                // height before each row is drawn, so the first row lands at 170 plus that height.
                int height2 = 170;

                for (int j = numberOfItemsPrintedSoFar; j < dgvPATIENTDOB.Rows.Count; j++)
                {
                    numberOfItemsPerPage++;

                    // Caps a page at 50 rows. The pass that takes the count to 51 draws nothing
                    // and goes to the else branch.
                    if (numberOfItemsPerPage <= 50)
                    {
                        numberOfItemsPrintedSoFar++;

                        if (numberOfItemsPrintedSoFar <= dgvPATIENTDOB.Rows.Count)
                        {
                            height2 += dgvPATIENTDOB.Rows[0].Height;

                            // A row whose first cell is empty prints as a dashed rule instead of
                            // data.
                            if (String.IsNullOrEmpty(dgvPATIENTDOB.Rows[j].Cells[0].FormattedValue.ToString()))
                            {
                                String underLine = "---------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------";
                                e.Graphics.DrawString(underLine, new Font("Tahoma", 9, FontStyle.Bold), Brushes.Black, 0f, height2);
                            }
                            else
                            {
                                // Each cell is printed in Tahoma 9, in a box as wide as its own
                                // column.
                                e.Graphics.DrawString(dgvPATIENTDOB.Rows[j].Cells[0].FormattedValue.ToString(), new Font("Tahoma", 9), Brushes.Black, new RectangleF(10f, height2, dgvPATIENTDOB.Columns[0].Width, dgvPATIENTDOB.Rows[0].Height));
                                // The x offsets 150, 450 and 620 line up with the header labels
                                // drawn above.
                                e.Graphics.DrawString(dgvPATIENTDOB.Rows[j].Cells[1].FormattedValue.ToString(), new Font("Tahoma", 9), Brushes.Black, new RectangleF(150f, height2, dgvPATIENTDOB.Columns[1].Width, dgvPATIENTDOB.Rows[0].Height));
                                e.Graphics.DrawString(dgvPATIENTDOB.Rows[j].Cells[2].FormattedValue.ToString(), new Font("Tahoma", 9), Brushes.Black, new RectangleF(450f, height2, dgvPATIENTDOB.Columns[2].Width, dgvPATIENTDOB.Rows[0].Height));
                                e.Graphics.DrawString(dgvPATIENTDOB.Rows[j].Cells[3].FormattedValue.ToString(), new Font("Tahoma", 9), Brushes.Black, new RectangleF(620f, height2, dgvPATIENTDOB.Columns[3].Width, dgvPATIENTDOB.Rows[0].Height));
                            }
                        }
                        else
                        {
                            e.HasMorePages = false;
                        }
                    }
                    else
                    {
                        // Only the per-page count is reset. numberOfItemsPrintedSoFar already
                        // equals j, so the next page resumes at this row.
                        numberOfItemsPerPage = 0;
                        e.HasMorePages = true;
                        return;
                    }
                }

                // A closing rule is drawn 25 units below the last row of the final page.
                String underLine3 = "---------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------";
                e.Graphics.DrawString(underLine3, new Font("Tahoma", 9, FontStyle.Bold), Brushes.Black, 0f, height2 + 25);

                // Resetting both counters lets a later preview or print start again at grid row 0.
                numberOfItemsPerPage = 0;
                numberOfItemsPrintedSoFar = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dgvPATIENTDOB_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Clears the selection after each binding, so no row starts highlighted.
            dgvPATIENTDOB.ClearSelection();
        }

        private void btnCLOSE_Click(object sender, EventArgs e)
        {
            DialogResult iExit;
            // The form closes only on OK; Cancel leaves it open.
            iExit = MessageBox.Show("Do You want to Close ?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (iExit == DialogResult.OK)
            {
                this.Close();
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form receives keys before its controls. Escape asks before
        /// closing. Enter is suppressed and moves focus to the next control in tab order, wrapping
        /// around at the end.
        /// </summary>
        private void PATEINTDOBREPORT_KeyDown(object sender, KeyEventArgs e)
        {            
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult iExit;
                iExit = MessageBox.Show("Do You want to Close ?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (iExit == DialogResult.OK)
                {
                    this.Close();
                }
                else if (iExit == DialogResult.Cancel)
                {
                    return;
                }
            }
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer's components container is disposed here; the base class disposes
            // the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. Monthly starts checked, so GET uses the month list until Daily is
        /// chosen. The preview dialog's Document is printPDOB, which ties preview and print to the
        /// same PrintPage handler and counters.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PATEINTDOBREPORT));
            this.rbtnDaily = new RadioButton();
            this.rbtnMonthly = new RadioButton();
            this.dateDAILY = new DateTimePicker();
            this.cmbMONTH = new ComboBox();
            this.Date = new Label();
            this.Month = new Label();
            this.dgvPATIENTDOB = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.btnPRINTPREVIEW = new Button();
            this.btnPRINT = new Button();
            this.btnEXPORTTOEXCEL = new Button();
            this.btnCLOSE = new Button();
            this.btnGET = new Button();
            this.printPDOB = new PrintDocument();
            this.printPreviewPDOB = new PrintPreviewDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPATIENTDOB)).BeginInit();
            this.SuspendLayout();
            // 
            // rbtnDaily
            // 
            this.rbtnDaily.AutoSize = true;
            this.rbtnDaily.Font = new Font("Calibri", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.rbtnDaily.ForeColor = Color.Black;
            this.rbtnDaily.Location = new Point(255, 8);
            this.rbtnDaily.Margin = new Padding(3, 4, 3, 4);
            this.rbtnDaily.Name = "rbtnDaily";
            this.rbtnDaily.Size = new Size(63, 25);
            this.rbtnDaily.TabIndex = 2;
            this.rbtnDaily.TabStop = true;
            this.rbtnDaily.Text = "Daily";
            this.rbtnDaily.UseVisualStyleBackColor = true;
            // 
            // rbtnMonthly
            // 
            this.rbtnMonthly.AutoSize = true;
            this.rbtnMonthly.Checked = true;
            this.rbtnMonthly.Font = new Font("Calibri", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.rbtnMonthly.ForeColor = Color.Black;
            this.rbtnMonthly.Location = new Point(131, 8);
            this.rbtnMonthly.Margin = new Padding(3, 4, 3, 4);
            this.rbtnMonthly.Name = "rbtnMonthly";
            this.rbtnMonthly.Size = new Size(88, 25);
            this.rbtnMonthly.TabIndex = 1;
            this.rbtnMonthly.TabStop = true;
            this.rbtnMonthly.Text = "Monthly";
            this.rbtnMonthly.UseVisualStyleBackColor = true;
            // 
            // dateDAILY
            // 
            this.dateDAILY.CustomFormat = "dd/MM";
            this.dateDAILY.Font = new Font("Calibri", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.dateDAILY.Format = DateTimePickerFormat.Custom;
            this.dateDAILY.Location = new Point(177, 40);
            this.dateDAILY.Margin = new Padding(3, 4, 3, 4);
            this.dateDAILY.Name = "dateDAILY";
            this.dateDAILY.Size = new Size(88, 27);
            this.dateDAILY.TabIndex = 3;
            // 
            // cmbMONTH
            // 
            this.cmbMONTH.Font = new Font("Calibri", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cmbMONTH.FormattingEnabled = true;
            this.cmbMONTH.Items.AddRange(new object[] {
            "January",
            "February",
            "March",
            "April",
            "May",
            "June",
            "July",
            "August",
            "September",
            "October",
            "November",
            "December"});
            this.cmbMONTH.Location = new Point(177, 69);
            this.cmbMONTH.Margin = new Padding(3, 4, 3, 4);
            this.cmbMONTH.Name = "cmbMONTH";
            this.cmbMONTH.Size = new Size(155, 27);
            this.cmbMONTH.TabIndex = 4;
            this.cmbMONTH.KeyPress += new KeyPressEventHandler(this.cmbMONTH_KeyPress);
            // 
            // Date
            // 
            this.Date.AutoSize = true;
            this.Date.Font = new Font("Calibri", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Date.ForeColor = Color.Black;
            this.Date.Location = new Point(115, 41);
            this.Date.Name = "Date";
            this.Date.Size = new Size(44, 21);
            this.Date.TabIndex = 17;
            this.Date.Text = "Date";
            // 
            // Month
            // 
            this.Month.AutoSize = true;
            this.Month.Font = new Font("Calibri", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Month.ForeColor = Color.Black;
            this.Month.Location = new Point(99, 70);
            this.Month.Name = "Month";
            this.Month.Size = new Size(58, 21);
            this.Month.TabIndex = 16;
            this.Month.Text = "Month";
            // 
            // dgvPATIENTDOB
            // 
            this.dgvPATIENTDOB.AllowUserToAddRows = false;
            this.dgvPATIENTDOB.AllowUserToDeleteRows = false;
            this.dgvPATIENTDOB.AllowUserToResizeColumns = false;
            this.dgvPATIENTDOB.AllowUserToResizeRows = false;
            this.dgvPATIENTDOB.BackgroundColor = Color.White;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            headerStyle.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dgvPATIENTDOB.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgvPATIENTDOB.ColumnHeadersHeight = 36;
            this.dgvPATIENTDOB.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4});
            this.dgvPATIENTDOB.EnableHeadersVisualStyles = false;
            this.dgvPATIENTDOB.Location = new Point(4, 154);
            this.dgvPATIENTDOB.Margin = new Padding(3, 4, 3, 4);
            this.dgvPATIENTDOB.Name = "dgvPATIENTDOB";
            this.dgvPATIENTDOB.Size = new Size(671, 330);
            this.dgvPATIENTDOB.TabIndex = 18;
            this.dgvPATIENTDOB.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgvPATIENTDOB_DataBindingComplete);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Patient Id";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 130;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Patient Name";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 210;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Mobile No.";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "DOB";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 120;
            // 
            // btnPRINTPREVIEW
            // 
            this.btnPRINTPREVIEW.BackColor = SystemColors.ButtonHighlight;
            this.btnPRINTPREVIEW.Font = new Font("Calibri", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnPRINTPREVIEW.Image = global::CLINICAL_AYURVEDA.Properties.Resources.view_icon;
            this.btnPRINTPREVIEW.ImageAlign = ContentAlignment.TopCenter;
            this.btnPRINTPREVIEW.Location = new Point(492, 102);
            this.btnPRINTPREVIEW.Margin = new Padding(3, 4, 3, 4);
            this.btnPRINTPREVIEW.Name = "btnPRINTPREVIEW";
            this.btnPRINTPREVIEW.Size = new Size(113, 45);
            this.btnPRINTPREVIEW.TabIndex = 8;
            this.btnPRINTPREVIEW.Text = "PRINT PRE&VIEW";
            this.btnPRINTPREVIEW.TextAlign = ContentAlignment.BottomCenter;
            this.btnPRINTPREVIEW.UseVisualStyleBackColor = false;
            this.btnPRINTPREVIEW.Click += new EventHandler(this.btnPRINTPREVIEW_Click);
            // 
            // btnPRINT
            // 
            this.btnPRINT.BackColor = SystemColors.ButtonHighlight;
            this.btnPRINT.Font = new Font("Calibri", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnPRINT.Image = global::CLINICAL_AYURVEDA.Properties.Resources.print;
            this.btnPRINT.ImageAlign = ContentAlignment.TopCenter;
            this.btnPRINT.Location = new Point(604, 102);
            this.btnPRINT.Margin = new Padding(3, 4, 3, 4);
            this.btnPRINT.Name = "btnPRINT";
            this.btnPRINT.Size = new Size(71, 45);
            this.btnPRINT.TabIndex = 9;
            this.btnPRINT.Text = "&PRINT";
            this.btnPRINT.TextAlign = ContentAlignment.BottomCenter;
            this.btnPRINT.UseVisualStyleBackColor = false;
            this.btnPRINT.Click += new EventHandler(this.btnPRINT_Click);
            // 
            // btnEXPORTTOEXCEL
            // 
            this.btnEXPORTTOEXCEL.BackColor = SystemColors.ButtonHighlight;
            this.btnEXPORTTOEXCEL.Font = new Font("Calibri", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnEXPORTTOEXCEL.Image = global::CLINICAL_AYURVEDA.Properties.Resources.excel_icon;
            this.btnEXPORTTOEXCEL.ImageAlign = ContentAlignment.TopCenter;
            this.btnEXPORTTOEXCEL.Location = new Point(362, 102);
            this.btnEXPORTTOEXCEL.Margin = new Padding(3, 4, 3, 4);
            this.btnEXPORTTOEXCEL.Name = "btnEXPORTTOEXCEL";
            this.btnEXPORTTOEXCEL.Size = new Size(131, 45);
            this.btnEXPORTTOEXCEL.TabIndex = 7;
            this.btnEXPORTTOEXCEL.Text = "&EXPORT TO EXCEL";
            this.btnEXPORTTOEXCEL.TextAlign = ContentAlignment.BottomCenter;
            this.btnEXPORTTOEXCEL.UseVisualStyleBackColor = false;
            this.btnEXPORTTOEXCEL.Click += new EventHandler(this.btnEXPORTTOEXCEL_Click);
            // 
            // btnCLOSE
            // 
            this.btnCLOSE.BackColor = SystemColors.ButtonHighlight;
            this.btnCLOSE.Font = new Font("Calibri", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnCLOSE.Image = global::CLINICAL_AYURVEDA.Properties.Resources.close_icon;
            this.btnCLOSE.ImageAlign = ContentAlignment.TopCenter;
            this.btnCLOSE.Location = new Point(252, 99);
            this.btnCLOSE.Margin = new Padding(3, 5, 3, 5);
            this.btnCLOSE.Name = "btnCLOSE";
            this.btnCLOSE.Size = new Size(80, 45);
            this.btnCLOSE.TabIndex = 6;
            this.btnCLOSE.Text = "CLOSE";
            this.btnCLOSE.TextAlign = ContentAlignment.BottomCenter;
            this.btnCLOSE.UseVisualStyleBackColor = false;
            this.btnCLOSE.Click += new EventHandler(this.btnCLOSE_Click);
            // 
            // btnGET
            // 
            this.btnGET.BackColor = SystemColors.ButtonHighlight;
            this.btnGET.Font = new Font("Calibri", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnGET.Image = global::CLINICAL_AYURVEDA.Properties.Resources.ok;
            this.btnGET.ImageAlign = ContentAlignment.TopCenter;
            this.btnGET.Location = new Point(173, 99);
            this.btnGET.Margin = new Padding(3, 5, 3, 5);
            this.btnGET.Name = "btnGET";
            this.btnGET.Size = new Size(80, 45);
            this.btnGET.TabIndex = 5;
            this.btnGET.Text = "GET";
            this.btnGET.TextAlign = ContentAlignment.BottomCenter;
            this.btnGET.UseVisualStyleBackColor = false;
            this.btnGET.Click += new EventHandler(this.btnGET_Click);
            // 
            // printPDOB
            // 
            this.printPDOB.PrintPage += new PrintPageEventHandler(this.printPDOB_PrintPage);
            // 
            // printPreviewPDOB
            // 
            this.printPreviewPDOB.AutoScrollMargin = new Size(0, 0);
            this.printPreviewPDOB.AutoScrollMinSize = new Size(0, 0);
            this.printPreviewPDOB.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.printPreviewPDOB.ClientSize = new Size(400, 300);
            this.printPreviewPDOB.Document = this.printPDOB;
            this.printPreviewPDOB.Enabled = true;
            this.printPreviewPDOB.Icon = ((Icon)(resources.GetObject("printPreviewPDOB.Icon")));
            this.printPreviewPDOB.Name = "printPreviewMSR";
            this.printPreviewPDOB.ShowIcon = false;
            this.printPreviewPDOB.Visible = false;
            // 
            // PATEINTDOBREPORT
            // 
            this.AutoScaleDimensions = new SizeF(8F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(679, 487);
            this.Controls.Add(this.btnPRINTPREVIEW);
            this.Controls.Add(this.btnEXPORTTOEXCEL);
            this.Controls.Add(this.btnPRINT);
            this.Controls.Add(this.btnCLOSE);
            this.Controls.Add(this.btnGET);
            this.Controls.Add(this.dgvPATIENTDOB);
            this.Controls.Add(this.dateDAILY);
            this.Controls.Add(this.cmbMONTH);
            this.Controls.Add(this.Date);
            this.Controls.Add(this.Month);
            this.Controls.Add(this.rbtnDaily);
            this.Controls.Add(this.rbtnMonthly);
            this.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "PATEINTDOBREPORT";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "PATIENT DOB REPORT";
            this.Load += new EventHandler(this.PATEINTDOBREPORT_Load);
            this.KeyDown += new KeyEventHandler(this.PATEINTDOBREPORT_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPATIENTDOB)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
