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
        /// <summary>
        /// Passing the TextBox itself, not its text, lets a handler read or set the caller's
        /// control directly; the other five arguments are strings in a fixed order.
        /// </summary>
        public delegate void delPASSDATA(string dt, TextBox bno, string ssn, string fm, string df, string billtype);//To declare delegate
        public delegate void delPASSPVDATA(TextBox txtid, string ssn, string fm);
        /// <summary>
        /// Every parameter is a string, so passing arguments in the wrong order still compiles and
        /// goes unnoticed.
        /// </summary>
        public delegate void delPassPGB(string strhelp, string bdenb, string bdate, string ssn, string fm);
        /// <summary>
        /// Same shape as delPassPGB without the two bill arguments; callers must match this exact
        /// parameter list.
        /// </summary>
        public delegate void delPassPV(string strhelp, string ssn, string fm);
    }
}
