using System;
using System.Data.SqlServerCe;
using System.IO;
using System.Windows.Forms;

namespace Torvono
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            CreateDatabase();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new TorvonoMain());
        }

        /// <summary>
        /// Creates the local database from torvono.sql when its file or tables are missing.
        /// </summary>
        internal static void CreateDatabase()
        {
            SqlCeConnection conn = new SqlCeConnection(Properties.Settings.Default.torvonoConnectionString);
            conn.Open();
            try
            {
                new SqlCeCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "torvono.sql")), conn).ExecuteNonQuery();
            }
            finally
            {
                conn.Close();
            }
        }
    }
}
