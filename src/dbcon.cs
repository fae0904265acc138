/*
 * Each call opens its own connection to the named file in the program's folder and disposes it
 * before returning, so nothing stays open between calls; GetData returns filled rows and update
 * runs one statement.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace GLabel
{
    /// <summary>
    /// main.mdb, drug.mdb 접속. The file named by mdb is looked for beside the program.
    /// </summary>
    class dbcon
    {
        private OleDbConnection 연결(string mdb)
        {
            return new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "\\" + mdb);
        }

        public DataRowCollection GetData(string sql, string mdb)
        {
            DataTable table = new DataTable();
            using (OleDbConnection conn = 연결(mdb))
            {
                OleDbDataAdapter adapter = new OleDbDataAdapter(sql, conn);
                // Fill opens and closes a closed connection itself, which is why only update calls
                // Open.
                adapter.Fill(table);
            }
            return table.Rows;
        }

        public void update(string sql, string mdb)
        {
            using (OleDbConnection conn = 연결(mdb))
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                cmd.ExecuteNonQuery();
            }
        }
    }
}
