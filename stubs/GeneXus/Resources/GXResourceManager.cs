// Stand-in for the GeneXus runtime (see shared/design.md): the runtime's messages, by key, from
// messages.txt (one "key=text" a line, text in string.Format form).
using System;
using System.Collections.Generic;
using System.IO;

namespace GeneXus.Resources
{
	public static partial class GXResourceManager
	{
		static Dictionary<string, string> messages;

		/// <summary>The message of that key (the key itself when there is none), formatted with args.</summary>
		public static string GetMessage(string key, object[] args)
		{
			string text;
			if (!Messages.TryGetValue(key, out text))
				text = key;
			return args == null ? text : string.Format(text, args);
		}

		public static string GetMessage(string key) => GetMessage(key, null);

		static Dictionary<string, string> Messages
		{
			get
			{
				if (messages != null)
					return messages;
				Dictionary<string, string> m = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
				using (Stream s = typeof(GXResourceManager).Assembly.GetManifestResourceStream("GeneXus.Resources.messages.txt"))
				using (StreamReader r = new StreamReader(s))
				{
					for (string line; (line = r.ReadLine()) != null; )
					{
						int eq = line.IndexOf('=');
						if (eq > 0)
							m[line.Substring(0, eq)] = line.Substring(eq + 1);
					}
				}
				return messages = m;
			}
		}
	}
}
