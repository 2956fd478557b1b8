using System.Data.SqlClient;

namespace CLINICAL_AYURVEDA.CLASS
{
    /// <summary>
    /// The licence database, which holds LICENSE_ACTIVE. The server, database and login are the
    /// LICSERVER, LICDATABASE, LICUSERID and LICPASSWORD keys of SETTING.ini.
    /// </summary>
    public class DataGAccess
    {
        public SqlConnection SqlCon;

        public void CreateConnection()
        {
            IniFile ini = new IniFile(@"C:\CLINICALAYURVEDAREPORTS\SETTING.ini");
            SqlCon = new SqlConnection("Data Source=" + ini.IniReadValue("SP", "LICSERVER")
                + ";Initial Catalog=" + ini.IniReadValue("SP", "LICDATABASE")
                + ";User ID=" + ini.IniReadValue("SP", "LICUSERID")
                + ";Password=" + ini.IniReadValue("SP", "LICPASSWORD"));
        }
    }
}
