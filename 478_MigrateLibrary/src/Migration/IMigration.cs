/*
 * Contract for one migration step between two Version values, with Upgrade and Downgrade each
 * returning a bool result.
 */
using System;

namespace Migrate.Library.Migration
{
    public interface IMigration
    {
        Version FromVersion();
        Version ToVersion();
        bool Upgrade();
        bool Downgrade();
        string ToString();
    }
}
