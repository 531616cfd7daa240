/*
 * Reads the Redis connection settings once, in the static constructor, into static properties that
 * callers may also overwrite later. GetConfig looks each setting up across four sources in a fixed
 * order, and a missing or empty value falls back to a default. Any exception while reading or
 * converting is caught and its message written to a text file, and the properties not yet assigned
 * keep their type defaults.
 */
using System;
using System.Configuration;
using System.Collections.Specialized;
using System.IO;
using System.Resources;
using System.Web;
using System.Web.Configuration;

namespace Migrate.Redis
{
	internal static class Configs
	{
        /// <summary>
        /// Cached appSettings of Migrate.Redis.dll's own config. It stays null if opening fails, so
        /// GetDllSettings tries again on every later call.
        /// </summary>
        private static KeyValueConfigurationCollection _dllSettings;
        /// <summary>
        /// Cached appSettings from web.config or client.exe.config in the current directory.
        /// </summary>
        private static KeyValueConfigurationCollection _configFile;

		static Configs()
		{
			try
			{
				// Settings are read in this order, so one bad value stops the rest. For example,
				// RedisPorta = "abc" makes Convert.ToInt32 throw, which leaves Server set, Port
				// and Database at 0, and ClientName null.
				Server = GetConfig("RedisHost") ?? "disabled";
				var port = GetConfig("RedisPorta");
				Port = port != null ? Convert.ToInt32(port) : 6379;
				var bd = GetConfig("RedisNumeroDatabase");
				Database = bd != null ? Convert.ToInt32(bd) : 0;
				var cTimeout = GetConfig("RedisConnectionTimeout");
				ConnectionTimeout = cTimeout != null ? Convert.ToInt32(cTimeout) : 0;
				var rTimeout = GetConfig("RedisResponseTimeout");
				ResponseTimeout = rTimeout != null ? Convert.ToInt32(rTimeout) : 0;
				ClientName = GetConfig("RedisClientName");
			}
			catch (Exception e)
			{
				try
				{
					// A failure writing this file is swallowed as well, so nothing escapes the
					// constructor from this block.
					File.WriteAllText("c:/temp/rediserror.txt", e.Message);
				}
				catch { }
			}
		}

		public static string Server { get; set; }
		public static int Port { get; set; }
		public static int Database { get; set; }
		public static int ConnectionTimeout { get; set; }
		public static int ResponseTimeout { get; set; }
		public static string ClientName { get; set; }

        /// <summary>
        /// Returns the first non-empty value for key, checking web app settings, then the
        /// web.config or client.exe.config file, then ConfigurationManager app settings, then the
        /// DLL's own config. Returns null when no source has the key.
        /// </summary>
        private static string GetConfig(string key)
        {
            string result;

            var col = GetWebAppSettings();
            if (col != null)
            {
                result = col[key];
                if (!string.IsNullOrEmpty(result)) return result;
            }

            var fileCol = GetConfigFile();
            if (fileCol != null)
            {
                result = GetFromKeyValueCollection(fileCol, key);
                if (!string.IsNullOrEmpty(result)) return result;
            }

            col = GetApplicationSettings();
            if (col != null)
            {
                result = col[key];
                if (!string.IsNullOrEmpty(result)) return result;
            }

            var kvCol = GetDllSettings();
            if (kvCol != null)
            {
                result = GetFromKeyValueCollection(kvCol, key);
                if (!string.IsNullOrEmpty(result)) return result;
            }

            return null;
        }

        private static string GetFromKeyValueCollection(KeyValueConfigurationCollection col, string param)
        {
            var setting = col[param];
            return setting != null && !string.IsNullOrEmpty(setting.Value) ? setting.Value : null;
        }

        private static NameValueCollection GetWebAppSettings()
        {
            return WebConfigurationManager.AppSettings;
        }

        private static NameValueCollection GetApplicationSettings()
        {
            return ConfigurationManager.AppSettings;
        }

        private static KeyValueConfigurationCollection GetDllSettings()
        {
            if (_dllSettings == null)
            {
                try
                {
                    _dllSettings = ConfigurationManager.OpenExeConfiguration("Migrate.Redis.dll").AppSettings.Settings;
                }
                catch { }
            }
            return _dllSettings;
        }

        /// <summary>
        /// Uses web.config when it exists in the current directory and otherwise maps
        /// client.exe.config. Errors opening the file propagate to the caller.
        /// </summary>
        private static KeyValueConfigurationCollection GetConfigFile()
        {
            if (_configFile == null)
            {
                var map = new ExeConfigurationFileMap();

                if (File.Exists("web.config"))
                    map.ExeConfigFilename = "web.config";
                else
                    map.ExeConfigFilename = "client.exe.config";

                _configFile = (ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None)
                    .GetSection("appSettings") as AppSettingsSection).Settings;
            }
            return _configFile;
        }
	}
}
