/*
 * String-based entry points that wrap procedures in GxMigration, register them with
 * MigrationManager, and run migrations between versions parsed with Version.Parse, which throws on
 * malformed text.
 */
using System;
using Migrate.Library.Migration;

namespace Migrate.Library.GeneXus.Migration
{
    public class GxMigrationManager
    {
        public static void RegisterMigrationObject(object gxProc)
        {
            MigrationManager.RegisterMigration(new GxMigration(gxProc));
        }
        
        public static void RegisterMigration(string assemblyName)
        {
            MigrationManager.RegisterMigration(new GxMigration(assemblyName));
        }
        
        public static string DoMigrations(string from, string to)
        {
            var versionsummary = MigrationManager.DoMigrations(Version.Parse(from), Version.Parse(to));
            // A null summary, or one whose ToString is null, becomes an empty string.
            if (versionsummary != null)
                return versionsummary.ToString() ?? "";
            
            return "";
        }

        public static string Migrate(string from, string to)
        {
            var versionsummary = MigrationManager.Migrate(Version.Parse(from), Version.Parse(to));
            if (versionsummary != null)
                return versionsummary.ToString() ?? "";

            return "";
        }
        
        public static int Compare(string from, string to)
        {
            var fromVer = Version.Parse(from);
            var toVer = Version.Parse(to);
            // The sign is the reverse of Version.CompareTo: "1.0" against "2.0" gives 1, "2.0"
            // against "1.0" gives -1.
            return fromVer == toVer ? 0 : fromVer < toVer ? 1 : -1;            
        }
    }
}
