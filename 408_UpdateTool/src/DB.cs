using System.IO;
using SQLite;

namespace Migrate.DorraVia.Conector.Uruguai.Service
{
    /// <summary>
    /// The connector's database, dorraviaconector.db in the application's folder (the file that an
    /// update leaves in place).
    /// </summary>
    public static class DB
    {
        public static SQLiteConnection GetConnection()
        {
            return new SQLiteConnection(Path.Combine(FileUtils.AppPath, "dorraviaconector.db"));
        }
    }
}
