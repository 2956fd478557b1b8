using System;
using System.Windows.Forms;

namespace CLINICAL_AYURVEDA
{
    static class Program
    {
        /// <summary>
        /// The program starts at the sign-in form, which checks the licence and opens the menu.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new LOGIN());
        }
    }
}
