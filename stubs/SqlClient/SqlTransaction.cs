// Stand-in for System.Data.SqlClient.SqlTransaction (see SqlClient.cs): a MariaDB transaction
// through MySqlConnector. Closing its connection without Commit rolls it back, as on SQL Server.
using MySqlConnector;

namespace System.Data.SqlClient
{
    public sealed class SqlTransaction
    {
        internal readonly MySqlTransaction My;
        internal SqlTransaction(MySqlTransaction my) { My = my; }

        public void Commit() { SqlException.Wrap(() => { My.Commit(); return 0; }); }
    }
}
