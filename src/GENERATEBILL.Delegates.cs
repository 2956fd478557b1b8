/*
 * Declares four public void delegate types nested in GENERATEBILL; two carry a TextBox among their
 * strings.
 */
using System.Drawing;
using System.Windows.Forms;


using System.Data.SqlClient;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Font = System.Drawing.Font;
namespace CLINICAL_AYURVEDA
{
    public partial class GENERATEBILL : Form
    {
        public delegate void delPASSDATA(string dt, TextBox bno, string ssn, string fm, string df, string billtype);//To declare delegate
        public delegate void delPASSPVDATA(TextBox txtid, string ssn, string fm);
        /// <summary>
        /// All five parameters are strings, so passing them in the wrong order still compiles.
        /// </summary>
        public delegate void delPassPGB(string strhelp, string bdenb, string bdate, string ssn, string fm);
        public delegate void delPassPV(string strhelp, string ssn, string fm);
    }
}
