using System;
using System.IO;
using SQLite;

namespace Migrate.DorraVia.Conector.Uruguai.Service
{
    /// <summary>
    /// The connector's database: the file dorraviaconector.db in the program's folder (the file
    /// that the update tools keep), opened once and shared by every caller of the process. The
    /// runtime (202), the settings program (334) and the update tool (408) reach it here.
    /// </summary>
    public static class DB
    {
        private static readonly object locker = new object();
        private static SQLiteConnection connection;

        public static string DatabasePath
        {
            get { return Path.Combine(FileUtils.AppPath, "dorraviaconector.db"); }
        }

        /// <summary>
        /// False until the file is first opened, which creates it empty.
        /// </summary>
        public static bool DatabaseExists
        {
            get { return File.Exists(DatabasePath); }
        }

        public static SQLiteConnection GetConnection()
        {
            lock (locker)
            {
                if (connection == null)
                {
                    connection = new SQLiteConnection(DatabasePath);
                }
                return connection;
            }
        }

        public static void WithConnection(Action<SQLiteConnection> action)
        {
            action(GetConnection());
        }

        public static T WithConnection<T>(Func<SQLiteConnection, T> func)
        {
            return func(GetConnection());
        }
    }
}
