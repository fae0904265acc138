// Stand-in for the Jet database engine behind System.Data.OleDb, which Mono does not implement.
// Built only outside Windows (see GLabel.csproj): each statement goes to a SQLite file through
// Mono.Data.Sqlite. The Data Source names that file; when it is missing, it is made from the .sql
// script of the same name beside it.
using System;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal class OleDbConnection : IDisposable
    {
        internal SqliteConnection sqlite;

        public OleDbConnection(string connectionString)
        {
            string file = Regex.Match(connectionString, "Data Source=([^;]*)").Groups[1].Value.Replace('\\', '/');
            bool 새파일 = !File.Exists(file);
            sqlite = new SqliteConnection("Data Source=" + file);
            if (새파일)
            {
                string script = Path.ChangeExtension(file, ".sql");
                sqlite.Open();
                using (SqliteCommand cmd = new SqliteCommand(File.ReadAllText(script), sqlite))
                {
                    cmd.ExecuteNonQuery();
                }
                sqlite.Close();
            }
        }

        public void Open()
        {
            sqlite.Open();
        }

        public void Dispose()
        {
            sqlite.Dispose();
        }
    }

    internal class OleDbCommand
    {
        private SqliteCommand command;

        public OleDbCommand(string sql, OleDbConnection connection)
        {
            command = new SqliteCommand(Jet(sql), connection.sqlite);
        }

        /// <summary>Jet's "delete * from" is SQLite's "delete from".</summary>
        internal static string Jet(string sql)
        {
            return Regex.Replace(sql, @"^\s*delete\s+\*\s+from", "delete from", RegexOptions.IgnoreCase);
        }

        public int ExecuteNonQuery()
        {
            return command.ExecuteNonQuery();
        }
    }

    internal class OleDbDataAdapter
    {
        private SqliteDataAdapter adapter;

        public OleDbDataAdapter(string sql, OleDbConnection connection)
        {
            adapter = new SqliteDataAdapter(OleDbCommand.Jet(sql), connection.sqlite);
        }

        public int Fill(DataTable table)
        {
            return adapter.Fill(table);
        }
    }
}
