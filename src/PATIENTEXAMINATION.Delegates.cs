/*
 * Declares three delegate types nested in the examination form, all returning void and taking only
 * strings.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CLINICAL_AYURVEDA
{
    public partial class PATIENTEXAMINATION : Form
    {
        public delegate void PASSCONSULTDATA(string cid, string pid, string ssn, string fm, string ctype);

        public delegate void delPassPV(string strhelp, string ssn, string fm);

        /// <summary>
        /// Same parameters as delPassPV with consultid inserted second.
        /// </summary>
        public delegate void delPassPVEFEXTRA(string strhelp, string consultid, string ssn, string fm);
    }
}
