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
            SqlCon = DataLAccess.FromSettings("MYSSERVER", "MYSDATABASE", "MYSUSERID", "MYSPASSWORD");
        }
    }
}
