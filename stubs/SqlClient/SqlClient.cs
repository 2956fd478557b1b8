// Stand-in for SQL Server's client (System.Data.SqlClient): the types and members the program
// calls, compiled into it so they take the place of the framework's (warning CS0436). Every
// statement goes to MariaDB through MySqlConnector. Connection strings stay SQL Server style and
// are translated; the few T-SQL forms the program uses are rewritten (see Rewrite); every
// MySqlException reaches the caller as SqlException.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace System.Data.SqlClient
{
    /// <summary>
    /// Carries only the message and the MySqlException as InnerException; none of the real
    /// SqlException's Number, Class or Errors members exist here.
    /// </summary>
    public sealed class SqlException : DbException
    {
        internal SqlException(string message, Exception inner) : base(message, inner) { }

        internal static T Wrap<T>(Func<T> f)
        {
            // Only MySqlException is turned into SqlException; any other exception reaches the
            // caller as thrown.
            try { return f(); }
            catch (MySqlException e) { throw new SqlException(e.Message, e); }
        }
    }

    public class SqlConnectionStringBuilder : DbConnectionStringBuilder
    {
        string Get(params string[] keys)
        {
            foreach (string k in keys)
                if (TryGetValue(k, out object v)) return v.ToString();
            return "";
        }

        public string DataSource => Get("Data Source", "Server", "Address", "Addr", "Network Address");
        public string InitialCatalog => Get("Initial Catalog", "Database");
        public string UserID => Get("User ID", "uid", "User");
        public string Password => Get("Password", "pwd");
    }

    public sealed class SqlConnection : IDisposable
    {
        string connectionString = "";
        internal readonly MySqlConnection My = new MySqlConnection();
        internal SqlDataReader Reader;

        public SqlConnection() { }
        public SqlConnection(string connectionString) { ConnectionString = connectionString; }

        // Data Source/Server may read "tcp:host,port"; database master means none; Integrated
        // Security and other SQL Server keys are dropped.
        public string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value ?? "";
                var b = new SqlConnectionStringBuilder { ConnectionString = connectionString };
                var m = new MySqlConnectionStringBuilder { AllowUserVariables = true };
                string server = b.DataSource.Trim();
                if (server.StartsWith("tcp:", StringComparison.OrdinalIgnoreCase)) server = server.Substring(4);
                int comma = server.IndexOf(',');
                if (comma >= 0)
                {
                    m.Port = uint.Parse(server.Substring(comma + 1).Trim());
                    server = server.Substring(0, comma);
                }
                m.Server = server.Trim();
                if (!b.InitialCatalog.Equals("master", StringComparison.OrdinalIgnoreCase)) m.Database = b.InitialCatalog;
                m.UserID = b.UserID;
                m.Password = b.Password;
                My.ConnectionString = m.ConnectionString;
            }
        }

        public ConnectionState State => My.State;

        public void Open() { SqlException.Wrap(() => { My.Open(); return 0; }); }

        public SqlTransaction BeginTransaction() => new SqlTransaction(SqlException.Wrap(() => My.BeginTransaction()));

        public void Close()
        {
            Reader?.Close();
            My.Close();
        }

        public void Dispose()
        {
            Close();
            My.Dispose();
        }
    }

    public sealed class SqlParameter
    {
        public string ParameterName { get; set; }
        public object Value { get; set; }
        /// <summary>
        /// Variant is not in ToMy's switch, so MySqlConnector infers the type from Value; the real
        /// SqlParameter starts at NVarChar.
        /// </summary>
        public SqlDbType SqlDbType { get; set; } = SqlDbType.Variant;
        public int Size { get; set; }
        public ParameterDirection Direction { get; set; } = ParameterDirection.Input;

        internal MySqlParameter ToMy()
        {
            var p = new MySqlParameter(ParameterName, Value) { Direction = Direction, Size = Size };
            switch (SqlDbType)
            {
                case SqlDbType.VarChar: case SqlDbType.NVarChar: case SqlDbType.Char: case SqlDbType.NChar:
                case SqlDbType.Text: case SqlDbType.NText: p.MySqlDbType = MySqlDbType.VarChar; break;
                case SqlDbType.Int: p.MySqlDbType = MySqlDbType.Int32; break;
                case SqlDbType.BigInt: p.MySqlDbType = MySqlDbType.Int64; break;
                case SqlDbType.Bit: p.MySqlDbType = MySqlDbType.Bool; break;
                case SqlDbType.Float: p.MySqlDbType = MySqlDbType.Double; break;
                case SqlDbType.Decimal: case SqlDbType.Money: p.MySqlDbType = MySqlDbType.Decimal; break;
                case SqlDbType.Date: case SqlDbType.DateTime: p.MySqlDbType = MySqlDbType.DateTime; break;
                case SqlDbType.VarBinary: case SqlDbType.Image: p.MySqlDbType = MySqlDbType.Blob; break;
            }
            return p;
        }
    }

    public sealed class SqlParameterCollection
    {
        internal readonly List<SqlParameter> List = new List<SqlParameter>();

        /// <summary>
        /// A name that is not in the list throws InvalidOperationException from First, where the
        /// real SqlParameterCollection throws IndexOutOfRangeException.
        /// </summary>
        public SqlParameter this[string name] => List.First(p => p.ParameterName == name);

        public SqlParameter AddWithValue(string parameterName, object value)
        {
            var p = new SqlParameter { ParameterName = parameterName, Value = value };
            List.Add(p);
            return p;
        }

        public SqlParameter Add(string parameterName, SqlDbType sqlDbType, int size)
        {
            var p = new SqlParameter { ParameterName = parameterName, SqlDbType = sqlDbType, Size = size };
            List.Add(p);
            return p;
        }
    }

    public sealed class SqlCommand : IDisposable
    {
        public string CommandText { get; set; }
        public SqlConnection Connection { get; set; }
        public SqlTransaction Transaction { get; set; }
        public CommandType CommandType { get; set; } = CommandType.Text;
        public SqlParameterCollection Parameters { get; } = new SqlParameterCollection();

        public SqlCommand() { }
        public SqlCommand(string cmdText) { CommandText = cmdText; }
        public SqlCommand(string cmdText, SqlConnection connection) { CommandText = cmdText; Connection = connection; }
        public SqlCommand(string cmdText, SqlConnection connection, SqlTransaction transaction) : this(cmdText, connection) { Transaction = transaction; }

        // Only the T-SQL forms the program writes: TOP n, datePart(dd|mm, x), CAST(x AS FLOAT)
        // (FLOAT is 8 bytes on SQL Server), CREATE DATABASE ... ON PRIMARY (...) LOG ON (...),
        // and [name]. String literals are left alone.
        internal static string Rewrite(string sql)
        {
            sql = Regex.Replace(sql, @"(?is)(CREATE\s+DATABASE\s+(?:\[(?:[^\]]|\]\])*\]|\S+))\s+ON\s+PRIMARY\b.*", "$1");
            Match top = Regex.Match(sql, @"(?i)\bSELECT\s+TOP\s+(\d+)\s+");
            if (top.Success)
                sql = sql.Remove(top.Index, top.Length).Insert(top.Index, "SELECT ").TrimEnd(' ', ';') + " LIMIT " + top.Groups[1].Value;
            sql = Regex.Replace(sql, @"(?i)\bdatePart\s*\(\s*dd\s*,", "DAYOFMONTH(");
            sql = Regex.Replace(sql, @"(?i)\bdatePart\s*\(\s*mm\s*,", "MONTH(");
            sql = Regex.Replace(sql, @"(?i)(\bCAST\s*\([^()]*\bAS\s+)FLOAT(\s*\))", "$1DOUBLE$2");
            return Regex.Replace(sql, @"'(?:[^']|'')*'|\[(?:[^\]]|\]\])*\]", m => m.Value[0] == '\''
                ? m.Value
                : "`" + m.Value.Substring(1, m.Value.Length - 2).Replace("]]", "]").Replace("`", "``") + "`");
        }

        internal MySqlCommand ToMy()
        {
            var c = new MySqlCommand(Rewrite(CommandText), Connection.My, Transaction?.My) { CommandType = CommandType };
            foreach (SqlParameter p in Parameters.List) c.Parameters.Add(p.ToMy());
            return c;
        }

        // Output values are copied back at once, so they stay readable after Close.
        void CopyBack(MySqlCommand c)
        {
            for (int i = 0; i < Parameters.List.Count; i++)
                if (Parameters.List[i].Direction != ParameterDirection.Input)
                    Parameters.List[i].Value = c.Parameters[i].Value;
        }

        public int ExecuteNonQuery()
        {
            MySqlCommand c = ToMy();
            int n = SqlException.Wrap(c.ExecuteNonQuery);
            CopyBack(c);
            return n;
        }

        public object ExecuteScalar()
        {
            MySqlCommand c = ToMy();
            object o = SqlException.Wrap(c.ExecuteScalar);
            CopyBack(c);
            return o;
        }

        // The rows are read into memory, so the connection is free for the next command (MariaDB
        // allows one active result per connection; SqlBulkCopy reads this reader on the same one).
        public SqlDataReader ExecuteReader()
        {
            MySqlCommand c = ToMy();
            var table = new DataTable();
            SqlException.Wrap(() => new MySqlDataAdapter(c).Fill(table));
            CopyBack(c);
            return Connection.Reader = new SqlDataReader(table.CreateDataReader());
        }

        public void Dispose() { }
    }

    public sealed class SqlDataReader : IDisposable
    {
        internal readonly DataTableReader Rows;
        internal SqlDataReader(DataTableReader rows) { Rows = rows; }

        public bool HasRows => Rows.HasRows;
        public bool Read() => Rows.Read();
        public object this[string name] => Rows[name];
        public object this[int i] => Rows[i];
        public void Close() => Rows.Close();
        public void Dispose() => Rows.Dispose();
    }

    public sealed class SqlDataAdapter : IDisposable
    {
        public SqlCommand SelectCommand { get; set; }

        public SqlDataAdapter(SqlCommand selectCommand) { SelectCommand = selectCommand; }
        public SqlDataAdapter(string selectCommandText, SqlConnection selectConnection) { SelectCommand = new SqlCommand(selectCommandText, selectConnection); }

        // MySqlDataAdapter opens and closes a closed connection itself, as ADO.NET does.
        public int Fill(DataSet dataSet) => SqlException.Wrap(() => new MySqlDataAdapter(SelectCommand.ToMy()).Fill(dataSet));
        public int Fill(DataSet dataSet, string srcTable) => SqlException.Wrap(() => new MySqlDataAdapter(SelectCommand.ToMy()).Fill(dataSet, srcTable));
        public int Fill(DataTable dataTable) => SqlException.Wrap(() => new MySqlDataAdapter(SelectCommand.ToMy()).Fill(dataTable));

        public void Dispose() { }
    }

    // Rows go into the destination table by position, one parameterised INSERT each.
    public sealed class SqlBulkCopy : IDisposable
    {
        readonly SqlConnection connection;
        public string DestinationTableName { get; set; }

        public SqlBulkCopy(SqlConnection connection) { this.connection = connection; }

        public void WriteToServer(SqlDataReader reader)
        {
            while (reader.Read())
            {
                var values = new object[reader.Rows.FieldCount];
                reader.Rows.GetValues(values);
                var c = new SqlCommand("INSERT INTO " + DestinationTableName + " VALUES ("
                    + string.Join(",", values.Select((v, i) => "@p" + i)) + ")", connection);
                for (int i = 0; i < values.Length; i++) c.Parameters.AddWithValue("@p" + i, values[i]);
                c.ExecuteNonQuery();
            }
        }

        public void Close() { }
        public void Dispose() { }
    }
}
