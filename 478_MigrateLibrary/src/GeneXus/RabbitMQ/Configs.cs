/*
 * Loads RabbitMQ connection and management settings into static properties from the static
 * constructor, each through GetConfig. GetConfig tries three sources in order and takes the first
 * non-empty value: the web AppSettings, the appSettings section of a web.config opened as a mapped
 * exe configuration and cached in _webConfigFile, and the application AppSettings. Keys with no
 * value fall back to defaults: port 5672, virtual host "/", timeout 0 and empty strings elsewhere.
 * The setters are public, so values can be replaced after loading.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Security.Authentication;
using System.Web.Configuration;

namespace Migrate.Library.GeneXus.RabbitMQ
{
    /// <summary>
    /// Connection settings are read once when the class is first used. On a failure, the error
    /// is written to a file when possible and the class initialization fails.
    /// </summary>
    public static class Configs
    {
        static Configs()
        {
            try
            {
                var porta = GetConfig("RabbitPorta");
                // 5672 is the standard AMQP port. Convert.ToInt32 throws on non-numeric text,
                // which fails the class initialization.
                Port = porta != null ? Convert.ToInt32(porta) : 5672;
                VirtualHost = GetConfig("RabbitVirtualHost") ?? "/";
                Host = GetConfig("RabbitHostName") ?? "";
                UserName = GetConfig("RabbitUserName") ?? "";
                Password = GetConfig("RabbitUserPassword") ?? "";
                SSLPath = GetConfig("RabbitSSLPath") ?? "";
                SSLPassword = GetConfig("RabbitSSLPassword") ?? "";
                SSLHostName = GetConfig("RabbitSSLHost") ?? "";
                SSLPublicKey = GetConfig("RabbitSSLPublicKey") ?? "";
                ApiURL = GetConfig("RabbitApiURL") ?? "";
                ApiManagerUsername = GetConfig("RabbitApiManagerUsername") ?? "";
                ApiManagerPassword = GetConfig("RabbitApiManagerPassword") ?? "";

                var timeOut = GetConfig("RabbitTimeOut");
                // Like the port, a non-numeric timeout throws and ends in the catch below.
                TimeOut = timeOut != null ? Convert.ToInt32(timeOut) : 0;
            }
            catch (Exception ex)
            {
                try
                {
                    // The write is attempted but its own failure is swallowed, so the original
                    // exception is the one rethrown.
                    File.WriteAllText("c:/temp/rabbiterror.txt", ex.Message);
                }
                catch (Exception)
                {
                }

                // Rethrowing from a static constructor makes the runtime raise
                // TypeInitializationException, and every later use of Configs in the same
                // AppDomain raises it again.
                throw;
            }
        }

        public static int TimeOut { get; set; }
        public static int Port { get; set; }
        public static string VirtualHost { get; set; }
        public static string Host { get; set; }
        public static string UserName { get; set; }
        public static string Password { get; set; }
        public static string ApiURL { get; set; }
        public static string ApiManagerUsername { get; set; }
        public static string ApiManagerPassword { get; set; }
        public static string SSLPath { get; set; }
        public static string SSLPassword { get; set; }
        public static string SSLHostName { get; set; }
        public static string SSLPublicKey { get; set; }

        private static KeyValueConfigurationCollection _webConfigFile;

        public static string GetConfig(string key)
        {
            var col = GetWebAppSettings();
            if (col != null)
            {
                var ret = col[key];
                // An empty string counts as missing, so a blank entry in one source does not hide
                // a value in the next.
                if (!string.IsNullOrEmpty(ret))
                    return ret;
            }

            var colWebConfig = GetWebConfigFile();
            if (colWebConfig != null)
            {
                var ret = GetFromKeyValueCollection(colWebConfig, key);
                if (!string.IsNullOrEmpty(ret))
                    return ret;
            }

            var app = GetApplicationSettings();
            if (app != null)
            {
                var ret = app[key];
                if (!string.IsNullOrEmpty(ret))
                    return ret;
            }

            return null;
        }

        private static string GetFromKeyValueCollection(KeyValueConfigurationCollection col, string param)
        {
            // The indexer yields null for an absent key, and an element with an empty Value is
            // treated as absent too.
            var ret = col[param];
            if (ret != null)
            {
                if (!string.IsNullOrEmpty(ret.Value))
                {
                    return ret.Value;
                }
            }

            return null;
        }

        private static NameValueCollection GetWebAppSettings()
        {
            return WebConfigurationManager.AppSettings;
        }

        private static NameValueCollection GetApplicationSettings()
        {
            return ConfigurationManager.AppSettings;
        }

        private static KeyValueConfigurationCollection GetWebConfigFile()
        {
            // Opened on the first lookup and reused for all later keys; any exception here
            // propagates out of GetConfig.
            if (_webConfigFile == null)
            {
                var fileMap = new ExeConfigurationFileMap {ExeConfigFilename = "web.config"};
                var conf = ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None);
                var appSettings = conf.GetSection("appSettings") as AppSettingsSection;
                _webConfigFile = appSettings.Settings;
            }

            return _webConfigFile;
        }
    }
}
