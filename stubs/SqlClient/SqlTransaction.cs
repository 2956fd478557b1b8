// Stand-in for SQL Server's SqlTransaction (System.Data.SqlClient): a MySqlConnector transaction
// on the connection that began it. Closing the connection before Commit rolls it back, as
// SqlConnection.Close does.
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
