using System;
using System.Data;
using System.IO;
using MySqlConnector;

namespace CLINICAL_AYURVEDA.Tests
{
    /// <summary>
    /// The test database on the MariaDB server that SETTING.ini names, made anew from
    /// db/schema.sql by Reset, and read and written directly by the tests.
    /// </summary>
    public static class TestDb
    {
        /// <summary>One database a checkout, so checkouts can test side by side on one server.</summary>
        public static readonly string Name = "clinical_test_" + System.Text.RegularExpressions.Regex.Replace(Path.GetFileName(RunFolder.Repo), "[^A-Za-z0-9]", "_");
        private const string Server = "Server=127.0.0.1;Port=3306;User ID=clinic;Password=clinic;AllowUserVariables=true";

        /// <summary>Drops and makes the test database and runs db/schema.sql on it.</summary>
        public static void Reset()
        {
            string run = RunFolder.Path;
            using (MySqlConnection con = new MySqlConnection(Server))
            {
                con.Open();
                new MySqlCommand("DROP DATABASE IF EXISTS " + Name + "; CREATE DATABASE " + Name, con).ExecuteNonQuery();
                con.ChangeDatabase(Name);
                new MySqlCommand(File.ReadAllText(Path.Combine(RunFolder.Repo, "db", "schema.sql")), con).ExecuteNonQuery();
            }
        }

        /// <summary>Runs a statement on the test database; args are name, value pairs.</summary>
        public static int Exec(string sql, params object[] args)
        {
            using (MySqlConnection con = new MySqlConnection(Server + ";Database=" + Name))
            {
                con.Open();
                return Command(sql, con, args).ExecuteNonQuery();
            }
        }

        /// <summary>Reads rows from the test database; args are name, value pairs.</summary>
        public static DataTable Query(string sql, params object[] args)
        {
            using (MySqlConnection con = new MySqlConnection(Server + ";Database=" + Name))
            {
                con.Open();
                DataTable dt = new DataTable();
                new MySqlDataAdapter(Command(sql, con, args)).Fill(dt);
                return dt;
            }
        }

        public static object Scalar(string sql, params object[] args)
        {
            DataTable dt = Query(sql, args);
            return dt.Rows.Count == 0 ? null : dt.Rows[0][0];
        }

        private static MySqlCommand Command(string sql, MySqlConnection con, object[] args)
        {
            MySqlCommand cmd = new MySqlCommand(sql, con);
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                cmd.Parameters.AddWithValue((string)args[i], args[i + 1] ?? DBNull.Value);
            }
            return cmd;
        }
    }
}
