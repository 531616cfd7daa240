/*
 * Looks up a configuration value by key in three sources, in order: the web app settings, the
 * process app settings, and an app settings section read directly from a config file. The first
 * non-null value wins. If no source has the key, a ConfigException is thrown. The file fallback
 * maps and opens the file again on every lookup, choosing web.config, then app.config, then
 * client.exe.config.
 */
using Migrate.Core.System;
using System.Configuration;
using System.IO;
using System.Web.Configuration;

namespace Migrate.Core.Common
{
    internal class AppConfigurations : IAppConfigurations
    {
        public string GetValue(string key)
        {
            var appSetting = WebConfigurationManager.AppSettings.Get(key);
            if (appSetting != null)
                return appSetting;
            
            var appSettingsManager = ConfigurationManager.AppSettings.Get(key);
            if (appSettingsManager != null)
                return appSettingsManager;

            var configFile = this.GetAppSettingsKey(key);
            if (configFile != null)
                return configFile;

            // This is reached only when all three sources return null. An empty string stored
            // under the key counts as found and is returned.
            throw new ConfigException($"Key '{key}' does not exists in config files.");
        }

        private string GetAppSettingsKey(string key)
        {
            // Settings[key] is null for a missing key, so the null-conditional yields null, which
            // GetValue treats as not found.
            return (this.GetSectionFromConfigFile("appSettings") as AppSettingsSection)
                .Settings[key]?.Value ?? null;
        }

        private ConfigurationSection GetSectionFromConfigFile(string section)
        {
            var configuration = this.GetConfigFromFile();
            return configuration.GetSection(section);
        }

        private Configuration GetConfigFromFile()
        {
            var configFile = new ExeConfigurationFileMap();

            // The names are relative to the current working directory. When neither file exists,
            // client.exe.config is mapped without checking that it is present.
            if (File.Exists("web.config"))
                configFile.ExeConfigFilename = "web.config";
            else if (File.Exists("app.config"))
                configFile.ExeConfigFilename = "app.config";
            else
                configFile.ExeConfigFilename = "client.exe.config";

            return ConfigurationManager.OpenMappedExeConfiguration(configFile, ConfigurationUserLevel.None);
        }
    }
}
