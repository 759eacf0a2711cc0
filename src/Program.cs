using System;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;
using Dapper;

namespace FirstDeskAPP
{
    public static class Program
    {
        /// <summary>
        /// The database is made before the first window, because the Domains screen reads the
        /// tiers in its constructor.
        /// </summary>
        [STAThread]
        static void Main()
        {
            CreateDatabase();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Domain());
        }

        /// <summary>
        /// Opening the connection creates a missing database file. When it holds no table yet,
        /// schema.sql beside the executable builds the tables and the placeholder data.
        /// </summary>
        public static void CreateDatabase()
        {
            using (SQLiteConnection cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring")))
            {
                cnn.Open();
                if (cnn.ExecuteScalar<int>("select count(1) from sqlite_master where type='table'") == 0)
                {
                    string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql"));
                    cnn.Execute(schema);
                }
            }
        }
    }
}
