/*
 * Shows a Crystal Reports list of orders sent by courier and booked within a date range, each row
 * joined with the booking patient's details. The caller passes the from-date, to-date and firm
 * through DATA before showing the form. The Load handler builds the title text, runs one
 * parameterized query over orders and patients, and binds the table plus the HEADER and
 * ORGANIZATION parameters to COURIERREPORT.rpt.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CLINICAL_AYURVEDA.REPORT
{
    public partial class COURIERDETAIL : System.Windows.Forms.Form
    {
        public COURIERDETAIL()
        {

            // Field initializers, including dlac and the empty SqlConnection, run before this
            // body, so the connection built here replaces that empty one.
            dlac.CreateConnection();
            con = new SqlConnection(dlac.SqlCon.ConnectionString);

            InitializeComponent();
        }
        DataLAccess dlac = new DataLAccess();
        SqlConnection con = new SqlConnection();
        SqlDataAdapter da;
        DataTable dt;
        string frmdt;
        string todt;
        string organization = "";
        string header = "";
      
        /// <summary>
        /// Must be called before the form is shown. The dates stay strings until Load parses them,
        /// and firm is used only as the ORGANIZATION report parameter, never as a query filter.
        /// </summary>
        public void DATA(string fdt,string tdt,string firm)
        {
            frmdt = fdt;
            todt = tdt;
            organization = firm;
        }
        private void COURIERDETAIL_Load(object sender, EventArgs e)
        {

            try
            {
                // Built from the raw strings, so the title shows the dates exactly as the caller
                // passed them, not as parsed.
                header = "COURIER WISE ORDER BOOKED FROM DATE "+frmdt+" TO "+todt;
                // Order columns that share names with patient columns are aliased (POPincode,
                // PODistrict, POState, POTehsil, POA, POH, POW, Expr1) so the DataTable holds both
                // sets under names the report binds to.
                string quer = "SELECT TELRONO_PATEINT.PateintId, TELRONO_PATEINT.PateintName,TELRONO_PATEINT.PateintCO, TELRONO_PATEINT.MobileNo, TELRONO_PATEINT.Address,TELRONO_PATEINT.Address2, TELRONO_PATEINT.PinCode, TELRONO_PATEINT.District, TELRONO_PATEINT.Post, TELRONO_PATEINT.State, TELRONO_PATEINT.Age, TELRONO_PATEINT.Height, TELRONO_PATEINT.Weight, TELRONO_PATEINT.Medicine, TELRONO_ORDER.BookedDate, TELRONO_ORDER.Payment, TELRONO_ORDER.BookedBy, TELRONO_ORDER.BookedStatus, TELRONO_ORDER.OrderId, TELRONO_ORDER.Barcode, TELRONO_ORDER.DLUNDL,  TELRONO_PATEINT.Tehsil, TELRONO_PATEINT.AltMobileNo, TELRONO_PATEINT.RegisterDate, TELRONO_PATEINT.RegisterBy, TELRONO_ORDER.PaymentDate, TELRONO_ORDER.Medicine AS Expr1, TELRONO_ORDER.Time, TELRONO_ORDER.Amount, TELRONO_ORDER.Remark, TELRONO_ORDER.BKTIME, TELRONO_ORDER.CTIME,TELRONO_ORDER.Pincode as POPincode,TELRONO_ORDER.District as PODistrict,TELRONO_ORDER.State as POState,TELRONO_ORDER.Tehsil as POTehsil, TELRONO_ORDER.Age as POA, TELRONO_ORDER.Height as POH, TELRONO_ORDER.Weight as POW FROM TELRONO_ORDER INNER JOIN TELRONO_PATEINT ON TELRONO_ORDER.PateintId=TELRONO_PATEINT.PateintId where TELRONO_ORDER.BookedDate between @FRMDATE and @TODATE and TELRONO_ORDER.POSTBY=@POSTBY";
                da = new SqlDataAdapter(quer, con);
                
                // Convert.ToDateTime parses with the current culture, so the caller's date format
                // must match it, and a string that does not parse throws FormatException, shown by
                // the general catch. BETWEEN includes both ends, but a to-date without a time
                // parses to midnight. If BookedDate holds times of day, orders later on the
                // to-date are therefore left out.
                da.SelectCommand.Parameters.AddWithValue("@FRMDATE", Convert.ToDateTime(frmdt));
                da.SelectCommand.Parameters.AddWithValue("@TODATE", Convert.ToDateTime(todt));
                // Only orders whose POSTBY is "COURIER" are listed.
                da.SelectCommand.Parameters.AddWithValue("@POSTBY", "COURIER");

                dt = new DataTable();
                da.Fill(dt);

                ReportDocument cryrpt = new ReportDocument();
                // The report stays open while the viewer shows it; closing the form releases it.
                this.FormClosed += delegate { cryrpt.Close(); cryrpt.Dispose(); };
                // The absolute path must exist on the running machine, and the report binds to the
                // column names of dt, including the aliases.
                cryrpt.Load(@"C:\CLINICALAYURVEDAREPORTS\COURIERREPORT.rpt");
                cryrpt.SetDataSource(dt);
                cryrpt.SetParameterValue("HEADER", header);
                cryrpt.SetParameterValue("ORGANIZATION", organization);
                crystalReportViewer1.ReportSource = cryrpt;
            }
            catch (SqlException ex)
            {
                // Errors are only shown as a message. The form stays open, with an empty viewer if
                // the failure came before ReportSource was set.
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Close on an already-closed SqlConnection has no effect, so this runs the same
                // after success or failure.
                con.Close();
            }
        }

      

    }
}
