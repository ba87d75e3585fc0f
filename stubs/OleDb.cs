// Stand-in for the Access database engine (System.Data.OleDb with the Jet 4.0 / ACE 12.0
// provider), which these machines lack. It gives DAO the OleDb members it calls and runs their
// SQL on SQLite through Mono.Data.Sqlite. The database lives inside the .accdb file behind the
// four bytes 00 01 00 00 that an Access file starts with: Open works on a temporary copy without
// them, Close writes them back followed by the database. A missing file is made from
// dorrevan.sql beside it. Only the Access forms DAO uses and SQLite lacks are rewritten:
// "select top N ..." and #date# literals.
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    class OleDbConnection
    {
        private static readonly byte[] accessHeader = { 0, 1, 0, 0 };

        private readonly string file;
        private string tempFile;
        internal SqliteConnection sqlite;

        public OleDbConnection(string connectionString)
        {
            foreach (string part in connectionString.Split(';'))
            {
                string[] pair = part.Split(new[] { '=' }, 2);
                // Only the Data Source entry is kept. Provider and any other keys are ignored
                // here, whereas the real class hands them to the named OLE DB provider.
                if (pair.Length == 2 && pair[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                {
                    file = pair[1].Trim();
                }
            }
        }

        public void Open()
        {
            if (sqlite != null)
            {
                throw new InvalidOperationException("The connection is already open.");
            }
            tempFile = Path.GetTempFileName();
            bool create = !File.Exists(file);
            if (!create)
            {
                byte[] bytes = File.ReadAllBytes(file);
                using (FileStream fs = File.Create(tempFile))
                {
                    fs.Write(bytes, accessHeader.Length, Math.Max(0, bytes.Length - accessHeader.Length));
                }
            }
            sqlite = new SqliteConnection("Data Source=" + tempFile);
            sqlite.Open();
            if (create)
            {
                string schema = File.ReadAllText(Path.Combine(Path.GetDirectoryName(file), "dorrevan.sql"));
                using (SqliteCommand cmd = new SqliteCommand(schema, sqlite))
                {
                    cmd.ExecuteNonQuery();
                }
            }
        }

        public void Close()
        {
            if (sqlite == null)
            {
                return;
            }
            sqlite.Close();
            sqlite.Dispose();
            sqlite = null;
            byte[] db = File.ReadAllBytes(tempFile);
            using (FileStream fs = File.Create(file))
            {
                fs.Write(accessHeader, 0, accessHeader.Length);
                fs.Write(db, 0, db.Length);
            }
            File.Delete(tempFile);
        }

        internal static string toSqlite(string sql)
        {
            Match top = Regex.Match(sql, @"^\s*select\s+top\s+(\d+)\s+(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (top.Success)
            {
                // For example, "select top 5 * from t" becomes "select * from t limit 5". A top
                // that is not at the very start, as in a subquery, passes through unchanged.
                sql = "select " + top.Groups[2].Value + " limit " + top.Groups[1].Value;
            }
            return Regex.Replace(sql, @"#(\d[^#']*)#", m =>
            {
                DateTime date;
                // Access reads ambiguous #...# dates as month/day/year whatever the locale, while
                // this stub parses them with the current culture instead.
                return DateTime.TryParse(m.Groups[1].Value, CultureInfo.CurrentCulture, DateTimeStyles.None, out date)
                    ? "'" + date.ToString("yyyy-MM-dd HH:mm:ss") + "'" : m.Value;
            });
        }
    }

    class OleDbCommand
    {
        private readonly string sql;
        private readonly OleDbConnection conn;

        public OleDbCommand(string sql, OleDbConnection conn)
        {
            this.sql = sql;
            this.conn = conn;
        }

        public int ExecuteNonQuery()
        {
            if (conn.sqlite == null)
            {
                throw new InvalidOperationException("ExecuteNonQuery requires an open connection.");
            }
            using (SqliteCommand cmd = new SqliteCommand(OleDbConnection.toSqlite(sql), conn.sqlite))
            {
                return cmd.ExecuteNonQuery();
            }
        }
    }

    class OleDbDataAdapter
    {
        private readonly string sql;
        private readonly OleDbConnection conn;

        public OleDbDataAdapter(string sql, OleDbConnection conn)
        {
            this.sql = sql;
            this.conn = conn;
        }

        public int Fill(DataSet ds)
        {
            bool opened = conn.sqlite == null;
            if (opened)
            {
                conn.Open();
            }
            try
            {
                using (SqliteCommand cmd = new SqliteCommand(OleDbConnection.toSqlite(sql), conn.sqlite))
                using (SqliteDataAdapter adapter = new SqliteDataAdapter(cmd))
                {
                    return adapter.Fill(ds);
                }
            }
            finally
            {
                if (opened)
                {
                    conn.Close();
                }
            }
        }
    }
}
