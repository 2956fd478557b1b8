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
            SqlCon = FromSettings("SERVER", "DATABASE", "DBUSERID", "DBPASSWORD");
        }

        /// <summary>
        /// A connection to the server, database and login that these SETTING.ini keys name; the
        /// other access classes use it with keys of their own.
        /// </summary>
        internal static SqlConnection FromSettings(string server, string database, string userid, string password)
        {
            IniFile ini = new IniFile(@"C:\CLINICALAYURVEDAREPORTS\SETTING.ini");
            return new SqlConnection("Data Source=" + ini.IniReadValue("SP", server)
                + ";Initial Catalog=" + ini.IniReadValue("SP", database)
                + ";User ID=" + ini.IniReadValue("SP", userid)
                + ";Password=" + ini.IniReadValue("SP", password));
        }
    }
}
