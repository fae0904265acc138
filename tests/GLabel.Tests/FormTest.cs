using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;

namespace GLabel.Tests
{
    /// <summary>
    /// Each test starts with no setup.ini, printed.txt or main.mdb (made anew from main.sql), in
    /// the program's folder, which is the current folder too.
    /// </summary>
    public abstract class FormTest
    {
        protected FormTest()
        {
            Directory.SetCurrentDirectory(Application.StartupPath);
            foreach (string file in new[] { "setup.ini", "printed.txt", "main.mdb" })
            {
                File.Delete(file);
            }
        }

        protected static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        protected static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        /// <summary>Runs sql on main.mdb with values as @p0, @p1, ...; dbcon makes the file first.</summary>
        protected static DataRowCollection Sql(string sql, params string[] values)
        {
            new dbcon().GetData("select 1", "main.mdb");
            DataTable table = new DataTable();
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + Path.Combine(Application.StartupPath, "main.mdb")))
            using (SqliteCommand cmd = new SqliteCommand(sql, conn))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                }
                new SqliteDataAdapter(cmd).Fill(table);
            }
            return table.Rows;
        }

        /// <summary>Stores texts as gubun 0, 1, ... for the code, dose and times.</summary>
        protected static void Store(string code, string yongryang, string hoisu, params string[] contents)
        {
            for (int i = 0; i < contents.Length; i++)
            {
                Sql("INSERT INTO tbl_bokyak (code,contents,gubun,yongryang,hoisu) VALUES (@p0, @p1, @p2, @p3, @p4)", code, contents[i], i.ToString(), yongryang, hoisu);
            }
        }

        protected static string Ini(string key, string section)
        {
            return new IniFile("setup.ini").Read(key, section);
        }

        /// <summary>
        /// Runs click and returns the type of the modal window it opened, closed again, or handed
        /// to answer when one is given.
        /// </summary>
        protected static Type OpenedBy(Action click, Action<Form> answer = null)
        {
            Type shown = null;
            EventHandler idle = (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Modal)
                    {
                        shown = form.GetType();
                        (answer ?? (f => f.Close()))(form);
                        return;
                    }
                }
            };
            Application.Idle += idle;
            try
            {
                click();
            }
            finally
            {
                Application.Idle -= idle;
            }
            return shown;
        }
    }
}
