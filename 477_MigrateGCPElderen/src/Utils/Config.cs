/*
 * Reads Google project, account and certificate settings once, in the static constructor, into
 * public static fields. Each key is looked up first in web appSettings, then in the application's
 * AppSettings, then in a config file found by name in the working directory. SetConfig writes a
 * key back to the executable's config file. It does not reassign the static fields, which keep the
 * values read at type initialization.
 */
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Web.Configuration;

namespace Migrate.GCP.Genexus.Utils
{
    public class Config
    {

        /// <summary>
        /// Each field is null when its key is missing or empty in all three sources, apart from the
        /// two URL fields, which get defaults.
        /// </summary>
        public static string GoogleProjectId;
        public static string GoogleAuthMail;
        public static string GoogleCertificatePath;
        public static string GoogleAuthMailPubSub;
        public static string GoogleCertificatePathPubSub;
        public static string GoogleAuthMailBigQuery;
        public static string GoogleCertificatePathBigQuery;
        public static string GoogleApiUrl;
        public static string GoogleTokenUrl;

        /// <summary>
        /// These are appSettings key names, not values.
        /// </summary>
        private static readonly string GOOGLE_PROJECT_ID = "GoogleProjectId";
        private static readonly string GOOGLE_AUTH_MAIL = "GoogleAuthMail";
        private static readonly string GOOGLE_CERTIFICATE_PATH = "GoogleCertificatePath";
        private static readonly string GOOGLE_AUTH_MAIL_PUBSUB = "GoogleAuthMailPubSub";
        private static readonly string GOOGLE_CERTIFICATE_PATH_PUBSUB = "GoogleCertificatePathPubSub";
        private static readonly string GOOGLE_AUTH_MAIL_BIGQUERY = "GoogleAuthMailBigQuery";
        private static readonly string GOOGLE_CERTIFICATE_PATH_BIGQUERY = "GoogleCertificatePathBigQuery";

        /// <summary>
        /// Caches the appSettings of the fallback file, so GetConfigFile opens that file at most
        /// once.
        /// </summary>
        private static KeyValueConfigurationCollection _configFile = null;

        private static NameValueCollection GetWebConfigSettings()
        {
            return WebConfigurationManager.AppSettings;
        }

        private static NameValueCollection GetAppConfigSettings()
        {
            return ConfigurationManager.AppSettings;
        }
        
        /// <summary>
        /// Runs once, before Config is first used; any exception thrown here reaches the caller
        /// wrapped in a TypeInitializationException.
        /// </summary>
        static Config()
        {

            GoogleProjectId = GetConfig(GOOGLE_PROJECT_ID);
            GoogleAuthMail = GetConfig(GOOGLE_AUTH_MAIL);
            GoogleCertificatePath = GetConfig(GOOGLE_CERTIFICATE_PATH);
            GoogleAuthMailPubSub = GetConfig(GOOGLE_AUTH_MAIL_PUBSUB);
            GoogleCertificatePathPubSub = GetConfig(GOOGLE_CERTIFICATE_PATH_PUBSUB);
            GoogleAuthMailBigQuery = GetConfig(GOOGLE_AUTH_MAIL_BIGQUERY);
            GoogleCertificatePathBigQuery = GetConfig(GOOGLE_CERTIFICATE_PATH_BIGQUERY);
            // Where the Google APIs and the token endpoint answer; another address points the library elsewhere.
            GoogleApiUrl = GetConfig("GoogleApiUrl") ?? "https://www.googleapis.com";
            // The ?? fallback works because GetConfig returns null, never an empty string, for a
            // key with no usable value.
            GoogleTokenUrl = GetConfig("GoogleTokenUrl") ?? "https://accounts.google.com/o/oauth2/token";

        }

        /// <summary>
        /// Opens the running executable's config file, then updates the key if it exists or adds it
        /// otherwise. It saves with forceSaveAll set to true, and RefreshSection makes later
        /// ConfigurationManager.AppSettings reads see the new value.
        /// </summary>
        public static void SetConfig( string key, string value )
        {
            Configuration configFile = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            if ( configFile.AppSettings.Settings[key] != null )
            {
                configFile.AppSettings.Settings[key].Value = value;
            } else
            {
                configFile.AppSettings.Settings.Add(key, value);
            }
            configFile.Save(ConfigurationSaveMode.Minimal, true);
            ConfigurationManager.RefreshSection("appSettings");
        }

        /// <summary>
        /// An empty value counts as missing, so a later source can supply it. For example, if web
        /// settings hold "" and app settings hold "p1", the result is "p1".
        /// </summary>
        private static string GetConfig(string key)
        {
            NameValueCollection settings = GetWebConfigSettings();
            if( settings != null )
            {
                string value = settings[key];
                if( !string.IsNullOrEmpty(value) )
                {
                    return value;
                }
            }

            //Add check to app.config
            settings = GetAppConfigSettings();
            if (settings != null)
            {
                string value = settings[key];
                if (!string.IsNullOrEmpty(value))
                {
                    return value;
                }
            }

            KeyValueConfigurationCollection configFile = GetConfigFile();
            if( configFile != null )
            {
                string value = GetFromKeyValueCollection(configFile, key);
                if( !string.IsNullOrEmpty(value) )
                {
                    return value;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns null both for an absent element and for one with an empty value.
        /// </summary>
        private static string GetFromKeyValueCollection(KeyValueConfigurationCollection col, string param )
        {
            KeyValueConfigurationElement value = col[param];
            if( value != null && !string.IsNullOrEmpty(value.Value) )
            {
                return value.Value;
            }
            return null;
        }

        private static KeyValueConfigurationCollection GetConfigFile()
        {
            if( _configFile == null )
            {
                ExeConfigurationFileMap configFileMap = new ExeConfigurationFileMap();
                // The relative names are resolved against the current working directory.
                // web.config is chosen over app.config, and client.exe.config is used when neither
                // exists.
                if (File.Exists("web.config"))
                {
                    configFileMap.ExeConfigFilename = "web.config";
                }
                else if (File.Exists("app.config"))
                {
                    configFileMap.ExeConfigFilename = "app.config";
                }
                else
                {
                    configFileMap.ExeConfigFilename = "client.exe.config";
                }
                // The cache is never reset, so later changes to that file are not seen by
                // GetConfigFile.
                _configFile = (ConfigurationManager.OpenMappedExeConfiguration(configFileMap, ConfigurationUserLevel.None).GetSection("appSettings") as AppSettingsSection).Settings;
            }
            return _configFile;
        }

    }
}
