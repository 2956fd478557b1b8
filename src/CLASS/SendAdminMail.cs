using System;
using System.Net.Mail;

namespace CLINICAL_AYURVEDA.CLASS
{
    /// <summary>
    /// Mails the administrator through the SMTP server that SETTING.ini names (SMTPSERVER,
    /// SMTPPORT, MAILFROM). Returns "Mail Send" on success, otherwise the error's message.
    /// </summary>
    public static class SendAdminMail
    {
        public static string SendAdminEmail(string to, string subject, string msg)
        {
            try
            {
                IniFile ini = new IniFile(@"C:\CLINICALAYURVEDAREPORTS\SETTING.ini");
                using (SmtpClient smtp = new SmtpClient(ini.IniReadValue("SP", "SMTPSERVER"), Convert.ToInt32(ini.IniReadValue("SP", "SMTPPORT"))))
                {
                    smtp.Send(ini.IniReadValue("SP", "MAILFROM"), to, subject, msg);
                }
                return "Mail Send";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }
}
