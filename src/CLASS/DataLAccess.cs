using System.Data.SqlClient;
using CLINICAL_AYURVEDA.CLASS;

namespace CLINICAL_AYURVEDA
{
    /// <summary>
    /// The clinic's own database. The server, database and login are the SERVER, DATABASE,
    /// DBUSERID and DBPASSWORD keys of SETTING.ini, which CONFIGUREDATABASE writes.
    /// </summary>
    public class DataLAccess
    {
        public SqlConnection SqlCon;

        public void CreateConnection()
        {
            IniFile ini = new IniFile(@"C:\CLINICALAYURVEDAREPORTS\SETTING.ini");
            SqlCon = new SqlConnection("Data Source=" + ini.IniReadValue("SP", "SERVER")
                + ";Initial Catalog=" + ini.IniReadValue("SP", "DATABASE")
                + ";User ID=" + ini.IniReadValue("SP", "DBUSERID")
                + ";Password=" + ini.IniReadValue("SP", "DBPASSWORD"));
        }
    }
}
