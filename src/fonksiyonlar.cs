namespace ZaltaBex
{
    using System.Data;
    using System.IO;
    using System.Windows.Forms;
    using Microsoft.Data.Sqlite;

    /// <summary>
    /// Shared static helpers: the database DATA\tasimacilik.bvs under the startup folder and the
    /// saved company header line.
    /// </summary>
    public static class fonksiyonlar
    {
        public static string antet_satir1 = "";

        /// <summary>
        /// A new open connection to the database. Without pooling, so no file stays open after a
        /// restore replaces it.
        /// </summary>
        public static SqliteConnection baglanti()
        {
            string veritabani_dosyasi = Path.Combine(Application.StartupPath, "DATA", "tasimacilik.bvs");
            SqliteConnection sqliteConnection = new SqliteConnection("Data Source=" + veritabani_dosyasi + ";Pooling=False");
            sqliteConnection.Open();
            return sqliteConnection;
        }

        /// <summary>
        /// Runs the SQL with the values as the parameters @p0, @p1, ... and gives the rows it returns.
        /// </summary>
        public static DataTable sorgu(string sql, params object[] degerler)
        {
            using (SqliteConnection sqliteConnection = baglanti())
            using (SqliteCommand sqliteCommand = sqliteConnection.CreateCommand())
            {
                sqliteCommand.CommandText = sql;
                for (int i = 0; i < degerler.Length; i++)
                {
                    sqliteCommand.Parameters.AddWithValue("@p" + i, degerler[i]);
                }
                DataTable dataTable = new DataTable();
                dataTable.Load(sqliteCommand.ExecuteReader());
                return dataTable;
            }
        }

        /// <summary>
        /// Creates the DATA folder and the tables when they are missing and reads the saved header
        /// line.
        /// </summary>
        public static void veritabani_hazirla()
        {
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "DATA"));
            sorgu("CREATE TABLE IF NOT EXISTS firma (antet_satir1 TEXT);" +
                " CREATE TABLE IF NOT EXISTS kasa (tarih TEXT, aciklama TEXT, gelir REAL, gider REAL);" +
                " CREATE TABLE IF NOT EXISTS nakliye (tarih TEXT, musteri TEXT, nereden TEXT, nereye TEXT, ucret REAL)");
            DataTable dataTable = sorgu("SELECT antet_satir1 FROM firma");
            antet_satir1 = (dataTable.Rows.Count > 0) ? dataTable.Rows[0][0].ToString() : "";
        }
    }
}
