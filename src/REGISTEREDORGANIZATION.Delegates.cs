/*
 * Declares five delegate types on the form, each returning void and taking one or two TextBox
 * controls or one string; nothing in this file invokes them.
 */
#region NameSpace

using CLINICAL_AYURVEDA.CLASS;
using System.Data.SqlClient;
using System.Management;
using System.Net.Mail;
using System.Speech.Synthesis;
using System.Windows.Forms;

#endregion

namespace CLINICAL_AYURVEDA
{
    public partial class REGISTEREDORGANIZATION : Form
    {
        public delegate void delPassData(TextBox text, TextBox text1);
        public delegate void delPassData1(TextBox com_code);
        public delegate void delPassData2(string str);
        public delegate void delPassData3(TextBox text);
        public delegate void delPassData4(TextBox text1);
    }
}
