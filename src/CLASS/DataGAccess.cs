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
            SqlCon = DataLAccess.FromSettings("LICSERVER", "LICDATABASE", "LICUSERID", "LICPASSWORD");
        }
    }
}
