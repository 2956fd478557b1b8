/*
 * Shows a Crystal Reports printout of one consultation for one firm in a full-window viewer. The
 * caller creates the form, passes the consult number, patient id, session, firm and report type
 * through CONSULTDATA, then shows it. The Load handler reads those fields and runs three
 * parameterized queries: the consult header joined with its entries and the patient, then the
 * medicine rows, then the treatment rows. It binds them to the main report and its two subreports.
 * The constructor only builds a SqlConnection from the DataLAccess connection string, and each
 * Fill opens and closes that connection itself.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CLINICAL_AYURVEDA.REPORT
{
    public partial class CONSULTFORM : Form
    {

        public CONSULTFORM()
        {

            // Field initializers run before the constructor body, so dlac already exists here even
            // though it is declared below. Only its connection string is taken, into a new
            // SqlConnection held by this form.
            dlac.CreateConnection();
            con = new SqlConnection(dlac.SqlCon.ConnectionString);

            InitializeComponent();
        }
        DataLAccess dlac = new DataLAccess();
        string sno = "";
        SqlConnection con;
        SqlDataAdapter da;
        private System.Data.DataSet dsMedicine;
        private System.Data.DataSet dsTreatment;
        private System.Data.DataSet dsTest;
        private System.Data.DataSet dsExamination;
        private System.Data.DataTable dt;
        string session;
        string organization = "";
        string consultno;
        string patientid;
        string consulttype = "Consult";
        /// <summary>
        /// Must be called before the form is shown, because the Load handler reads these fields
        /// once. ctype is compared case-sensitively with "Consult", and any other value picks the
        /// follow-up layout. If this is never called, consulttype keeps its "Consult" default.
        /// </summary>
        public void CONSULTDATA(string cid, string pid, string ssn,string fm,string ctype)
        {
            consultno = cid;
            patientid = pid;
            session = ssn;
            organization = fm;
            consulttype = ctype;

        }
        private void CONSULTFORM_Load(object sender, EventArgs e)
        {

            try
            {
                // Passed to the report as the SNO parameter, next to the ORGANIZATION parameter,
                // in both branches.
                sno = "Developed by TELRONO - +91-5550100100";
                // Both branches run the same three queries and bindings. They differ only in the
                // .rpt file and in the header query, where the follow-up version also selects
                // CDiet, CTreatmentName and CSittingDay.
                if(consulttype == "Consult")
                {
                    // The inner join with TELRONO_PATEINTTEMT yields one row per medicine or
                    // treatment entry of the consult, with the header columns repeated on each.
                    string qur = "select TELRONO_CONSULTID.ConsultNo,TELRONO_CONSULTID.CPateintId,TELRONO_CONSULTID.ConsultDate,TELRONO_CONSULTID.CInDate,TELRONO_CONSULTID.CInTime,TELRONO_CONSULTID.COutDate,TELRONO_CONSULTID.COutTime,TELRONO_CONSULTID.CComplaint,TELRONO_CONSULTID.CHistory,TELRONO_CONSULTID.CAdviseTest,TELRONO_CONSULTID.CDiagnosis,CDays,TELRONO_CONSULTID.CNextVisit,TELRONO_PATEINTTEMT.TENAME,TELRONO_PATEINTTEMT.TEREMARK,TELRONO_PATEINTTEMT.TEMTTYPE,TELRONO_PATEINT.PateintName,TELRONO_PATEINT.MobileNo,TELRONO_PATEINT.Age from TELRONO_CONSULTID INNER JOIN TELRONO_PATEINTTEMT ON TELRONO_CONSULTID.ConsultNo=TELRONO_PATEINTTEMT.TEMTCID INNER JOIN TELRONO_PATEINT on TELRONO_CONSULTID.CPateintId =TELRONO_PATEINT.PateintId where TELRONO_CONSULTID.ConsultNo=@ConsultNo and TELRONO_CONSULTID.Firm=@CFirm";
                    da = new SqlDataAdapter(qur, con);

                    // Both the consult number and the firm must match, so the same consult number
                    // under another firm returns nothing. Because both joins are inner joins, a
                    // consult with no rows in TELRONO_PATEINTTEMT, or with no matching patient
                    // row, also yields an empty table.
                    da.SelectCommand.Parameters.AddWithValue("@ConsultNo", consultno);
                    da.SelectCommand.Parameters.AddWithValue("@CFirm", organization);

                    dsTest = new DataSet();
                    da.Fill(dsTest);

                    // The main report is bound to this stand-alone table, filled by a second run
                    // of the same query.
                    dt = new DataTable();
                    da.Fill(dt);


                    // MEDIAD is aliased to MEDIAD1 and the table is named TELRONO_PATEINTTEMT
                    // because the subreport binds by these names. Renaming either breaks the
                    // binding.
                    string qur1 = "select MEDNAME,MEDIAD as MEDIAD1,MEDIAT,MEDSPECI from TELRONO_PATEINTTEMT where TEMTCID=@TEMTCID and TEMTTYPE=@TEMTTYPE and TEMTFIRM=@TEMTFIRM";
                    da = new SqlDataAdapter(qur1, con);
                    da.SelectCommand.Parameters.AddWithValue("@TEMTCID", consultno);
                    // TEMTTYPE splits the rows of the shared TELRONO_PATEINTTEMT table. "MEDICINE"
                    // rows feed this subreport and "TREATMENT" rows feed the next, each filtered
                    // again by consult number and firm.
                    da.SelectCommand.Parameters.AddWithValue("@TEMTTYPE", "MEDICINE");
                    da.SelectCommand.Parameters.AddWithValue("@TEMTFIRM", organization);
                
                    dsMedicine = new DataSet();
                    da.Fill(dsMedicine, "TELRONO_PATEINTTEMT");

                    // TMTNAME, TMTDAYS, TMTCOST and TMTAMOUNT are read as stored, and the query
                    // does no arithmetic on cost or amount.
                    string qur2 = "select TMTNAME,TMTDAYS,TMTCOST,TMTAMOUNT from TELRONO_PATEINTTEMT where TEMTCID=@TEMTCID and TEMTTYPE=@TEMTTYPE and TEMTFIRM=@TEMTFIRM";
                    da = new SqlDataAdapter(qur2, con);
                    da.SelectCommand.Parameters.AddWithValue("@TEMTCID", consultno);
                    da.SelectCommand.Parameters.AddWithValue("@TEMTTYPE", "TREATMENT");
                    da.SelectCommand.Parameters.AddWithValue("@TEMTFIRM", organization);
                    dsTreatment = new DataSet();
                    da.Fill(dsTreatment, "TELRONO_PATEINTTEMT");

                    ReportDocument cryrpt = new ReportDocument();
                    // The report stays open while the viewer shows it; closing the form releases it.
                    this.FormClosed += delegate { cryrpt.Close(); cryrpt.Dispose(); };

                    // The path is absolute, so the .rpt must exist at this location on the machine
                    // running the form. A missing file throws here and lands in the general catch
                    // below, leaving the viewer empty.
                    cryrpt.Load(@"C:\CLINICALAYURVEDAREPORTS\CONSULTREPORT.rpt");
                    // Subreports are addressed by position, so index 0 must be the medicine
                    // subreport and index 1 the treatment subreport in the .rpt. Reordering them
                    // in the report designer would swap the data they show.
                    cryrpt.Subreports[0].SetDataSource(dsMedicine.Tables["TELRONO_PATEINTTEMT"]);
                    cryrpt.Subreports[1].SetDataSource(dsTreatment.Tables["TELRONO_PATEINTTEMT"]);
                    cryrpt.SetDataSource(dt);
                    cryrpt.SetParameterValue("ORGANIZATION", organization);
                    cryrpt.SetParameterValue("SNO", sno);
                    crystalReportViewer1.ReportSource = cryrpt;

                }
                else
                {
                    string qur = "select TELRONO_CONSULTID.ConsultNo,TELRONO_CONSULTID.CPateintId,TELRONO_CONSULTID.ConsultDate,TELRONO_CONSULTID.CInDate,TELRONO_CONSULTID.CInTime,TELRONO_CONSULTID.COutDate,TELRONO_CONSULTID.COutTime,TELRONO_CONSULTID.CComplaint,TELRONO_CONSULTID.CDiet,TELRONO_CONSULTID.CHistory,TELRONO_CONSULTID.CAdviseTest,TELRONO_CONSULTID.CDiagnosis,CDays,TELRONO_CONSULTID.CNextVisit,TELRONO_CONSULTID.CTreatmentName,TELRONO_CONSULTID.CSittingDay,TELRONO_PATEINTTEMT.TENAME,TELRONO_PATEINTTEMT.TEREMARK,TELRONO_PATEINTTEMT.TEMTTYPE,TELRONO_PATEINT.PateintName,TELRONO_PATEINT.MobileNo,TELRONO_PATEINT.Age from TELRONO_CONSULTID INNER JOIN TELRONO_PATEINTTEMT ON TELRONO_CONSULTID.ConsultNo=TELRONO_PATEINTTEMT.TEMTCID INNER JOIN TELRONO_PATEINT on TELRONO_CONSULTID.CPateintId =TELRONO_PATEINT.PateintId where TELRONO_CONSULTID.ConsultNo=@ConsultNo and TELRONO_CONSULTID.Firm=@CFirm";
                    da = new SqlDataAdapter(qur, con);

                    da.SelectCommand.Parameters.AddWithValue("@ConsultNo", consultno);
                    da.SelectCommand.Parameters.AddWithValue("@CFirm", organization);

                    dsTest = new DataSet();
                    da.Fill(dsTest);

                    dt = new DataTable();
                    da.Fill(dt);

                    string qur1 = "select MEDNAME,MEDIAD as MEDIAD1,MEDIAT,MEDSPECI from TELRONO_PATEINTTEMT where TEMTCID=@TEMTCID and TEMTTYPE=@TEMTTYPE and TEMTFIRM=@TEMTFIRM";
                    da = new SqlDataAdapter(qur1, con);
                    da.SelectCommand.Parameters.AddWithValue("@TEMTCID", consultno);
                    da.SelectCommand.Parameters.AddWithValue("@TEMTTYPE", "MEDICINE");
                    da.SelectCommand.Parameters.AddWithValue("@TEMTFIRM", organization);

                    dsMedicine = new DataSet();
                    da.Fill(dsMedicine, "TELRONO_PATEINTTEMT");

                    string qur2 = "select TMTNAME,TMTDAYS,TMTCOST,TMTAMOUNT from TELRONO_PATEINTTEMT where TEMTCID=@TEMTCID and TEMTTYPE=@TEMTTYPE and TEMTFIRM=@TEMTFIRM";
                    da = new SqlDataAdapter(qur2, con);
                    da.SelectCommand.Parameters.AddWithValue("@TEMTCID", consultno);
                    da.SelectCommand.Parameters.AddWithValue("@TEMTTYPE", "TREATMENT");
                    da.SelectCommand.Parameters.AddWithValue("@TEMTFIRM", organization);
                    dsTreatment = new DataSet();
                    da.Fill(dsTreatment, "TELRONO_PATEINTTEMT");

                    ReportDocument cryrpt = new ReportDocument();
                    this.FormClosed += delegate { cryrpt.Close(); cryrpt.Dispose(); };

                    // Same binding as the consult branch. FOLLOWUPREPORT.rpt must likewise hold
                    // the medicine subreport at index 0 and the treatment subreport at index 1.
                    cryrpt.Load(@"C:\CLINICALAYURVEDAREPORTS\FOLLOWUPREPORT.rpt");
                    cryrpt.Subreports[0].SetDataSource(dsMedicine.Tables["TELRONO_PATEINTTEMT"]);
                    cryrpt.Subreports[1].SetDataSource(dsTreatment.Tables["TELRONO_PATEINTTEMT"]);
                    cryrpt.SetDataSource(dt);
                    cryrpt.SetParameterValue("ORGANIZATION", organization);
                    cryrpt.SetParameterValue("SNO", sno);
                    crystalReportViewer1.ReportSource = cryrpt;
                }
            }
            catch (SqlException ex)
            {
                // Database errors and all other errors are only shown as a message. The form stays
                // open, and the viewer is empty if the failure came before ReportSource was set.
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Fill has already closed the connection it opened, and Close on a closed
                // SqlConnection has no effect, so this line runs the same whether or not a query
                // failed.
                con.Close();
            }
        }
    }
}
