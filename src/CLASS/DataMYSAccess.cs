using System.Data.SqlClient;

namespace CLINICAL_AYURVEDA.CLASS
{
    /// <summary>
    /// The third connection that LOGIN keeps. The server, database and login are the MYSSERVER,
    /// MYSDATABASE, MYSUSERID and MYSPASSWORD keys of SETTING.ini.
    /// </summary>
    public class DataMYSAccess
    {
        public SqlConnection SqlCon;

        public void CreateConnection()
        {
            IniFile ini = new IniFile(@"C:\CLINICALAYURVEDAREPORTS\SETTING.ini");
            SqlCon = new SqlConnection("Data Source=" + ini.IniReadValue("SP", "MYSSERVER")
                + ";Initial Catalog=" + ini.IniReadValue("SP", "MYSDATABASE")
                + ";User ID=" + ini.IniReadValue("SP", "MYSUSERID")
                + ";Password=" + ini.IniReadValue("SP", "MYSPASSWORD"));
        }
    }
}
