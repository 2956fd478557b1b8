using System;
using System.Windows.Forms;

namespace CLINICAL_AYURVEDA.Tests
{
    /// <summary>
    /// Starts behind the licence as a sign-in would: a LOGIN whose public labels hold the date,
    /// session, user id and user level and whose title ends in "->" and the firm. Forms are then
    /// opened with this LOGIN as their owner, as the menu handlers do.
    /// </summary>
    public static class SignIn
    {
        public const string Firm = "TEST CLINIC";
        public const string Session = "2026-2027";

        public static LOGIN As(string uid = "ADMIN", string level = "Admin")
        {
            LOGIN login = new LOGIN();
            login.label9.Text = DateTime.Today.ToString("dd/MM/yyyy");
            login.label13.Text = Session;
            login.lbluid.Text = uid;
            login.lbluserlevel.Text = level;
            login.Text = "CLINIC DESK SUITE->" + Firm;
            return login;
        }

        /// <summary>Opens a form owned by a signed-in LOGIN, as the menu does.</summary>
        public static T Open<T>(T form, LOGIN login = null) where T : Form
        {
            form.Owner = login ?? As();
            form.Show();
            Application.DoEvents();
            return form;
        }
    }
}
