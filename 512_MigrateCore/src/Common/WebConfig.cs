/*
 * Typed reads of configuration values through a single lazily created AppConfigurations shared by
 * every instance. Values are trimmed before parsing, so " 42 " reads as 42.
 */
using System;

namespace Migrate.Core.Common
{
    public class WebConfig
    {
        private static readonly Lazy<IAppConfigurations> LazyAppConfigs = 
            new Lazy<IAppConfigurations>(() => new AppConfigurations());
            
        public bool GetBoolean(string key)
        {
           // bool.Parse accepts only true or false, in any case. Values such as 1 or yes throw
           // FormatException.
           return bool.Parse(this.GetString(key));
        }

        public int GetInt(string key)
        {
           return int.Parse(this.GetString(key));
        }
        
        public long GetLong(string key)
        {
            return long.Parse(this.GetString(key));
        }

        public string GetString(string key)
        {
            return LazyAppConfigs.Value.GetValue(key).Trim();
        }
    }
}
