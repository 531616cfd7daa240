// Stand-in for the GeneXus runtime (see shared/design.md): the program's settings, read from the
// appSettings of its config file.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Xml.Linq;

namespace GeneXus.Configuration
{
	public static partial class Config
	{
		static string configFileName = "";
		static Dictionary<string, string> settings;

		/// <summary>
		/// The config file to read (relative to the program's folder, else to the current one); when
		/// it is empty or not there, the process's own config file (web.config, X.exe.config) is read.
		/// </summary>
		public static string ConfigFileName
		{
			get { return configFileName; }
			set { configFileName = value ?? ""; settings = null; }
		}

		/// <summary>Takes a "\config:file" argument out of args and reads that config file.</summary>
		public static void ParseArgs(ref string[] args)
		{
			List<string> rest = new List<string>();
			foreach (string arg in args)
			{
				if (arg.StartsWith(@"\config:", StringComparison.Ordinal))
					ConfigFileName = arg.Substring(@"\config:".Length);
				else
					rest.Add(arg);
			}
			args = rest.ToArray();
		}

		internal static bool GetValueOf(string key, out string value) => Settings.TryGetValue(key, out value);

		internal static IEnumerable<string> Keys => Settings.Keys;

		static Dictionary<string, string> Settings
		{
			get
			{
				if (settings != null)
					return settings;
				Dictionary<string, string> s = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
				string path = Find(configFileName);
				if (path != null)
				{
					foreach (XElement add in XDocument.Load(path).Root.Elements("appSettings").Elements("add"))
						s[(string)add.Attribute("key")] = (string)add.Attribute("value");
				}
				else
				{
					foreach (string key in ConfigurationManager.AppSettings.AllKeys)
						s[key] = ConfigurationManager.AppSettings[key];
				}
				return settings = s;
			}
		}

		static string Find(string name)
		{
			if (name.Length == 0)
				return null;
			foreach (string dir in new[] { AppDomain.CurrentDomain.BaseDirectory, Directory.GetCurrentDirectory() })
			{
				string path = Path.Combine(dir, name);
				if (File.Exists(path))
					return path;
			}
			return null;
		}
	}

	public static partial class Preferences
	{
		/// <summary>Whether the default web users are given access to a database the reorganization creates (setting SETUP_DB=1).</summary>
		public static bool MustSetupDB()
		{
			string value;
			return Config.GetValueOf("SETUP_DB", out value) && value.Trim() == "1";
		}
	}
}
