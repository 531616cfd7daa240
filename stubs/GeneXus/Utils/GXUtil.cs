// Stand-in for the GeneXus runtime (see shared/design.md): the general utilities (logging, encodings,
// the security hash of the web panels' hidden fields, the workstation, starting a program). Errors and
// the event log go to standard error; the debug log to System.Diagnostics.Trace (silent unless a
// listener is configured).
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;

namespace GeneXus.Utils
{
	public static partial class GXUtil
	{
		/// <summary>Records an error that the program caught (the Windows event log of the original).</summary>
		public static void SaveToEventLog(string source, Exception e) => Console.Error.WriteLine(DateTime.Now.ToString("s") + " " + source + " " + e);

		public static void WriteLogError(string message) => Console.Error.WriteLine(DateTime.Now.ToString("s") + " ERROR " + message);

		public static void WriteLog(string message) => Trace.WriteLine(message);

		public static void WriteLogInfo(string message) => Trace.WriteLine(message);

		public static void WriteLogRaw(string message, object value) => Trace.WriteLine(message + Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));

		/// <summary>Whether hash is the signature (Crypto.GetEncryptedHash) of value under key.</summary>
		public static bool CheckEncryptedHash(string value, string hash, string key) => string.Equals(Crypto.GetEncryptedHash(value, key), (hash ?? "").Trim(), StringComparison.Ordinal);

		public static bool CheckEncryptedHash(GXProperties values, string hash, string key) => CheckEncryptedHash(values.ToString(), hash, key);

		/// <summary>The text escaped for a URL query parameter (spaces as %20).</summary>
		public static string UrlEncode(string s) => Uri.EscapeDataString(s ?? "");

		/// <summary>A grid cell's value as the grid's JSON carries it: the text without its trailing blanks.</summary>
		public static string ValueEncode(string s) => StringUtil.RTrim(s);

		/// <summary>The text escaped for the inside of a JavaScript string constant.</summary>
		public static string EncodeJSConstant(string s) => StringUtil.JSONEncode(s).Replace("'", "\\'").Replace("</", "<\\/");

		public static string LTrim(string s) => StringUtil.LTrim(s);

		/// <summary>The text, or an empty one for null.</summary>
		public static string NullToEmpty(string s) => s ?? "";

		/// <summary>A style attribute's declarations, each ended by ";".</summary>
		public static string CSSPrettify(string style)
		{
			StringBuilder sb = new StringBuilder();
			foreach (string d in (style ?? "").Split(';'))
			{
				if (d.Trim().Length > 0)
					sb.Append(d.Trim()).Append(';');
			}
			return sb.ToString();
		}

		/// <summary>A color as a number: red in the high byte, then green, then blue (0xRRGGBB).</summary>
		public static int RGB(int red, int green, int blue) => (red & 255) << 16 | (green & 255) << 8 | (blue & 255);

		/// <summary>The name of this machine.</summary>
		public static string WrkSt(IGxContext context) => Environment.MachineName;

		/// <summary>The user this program runs as.</summary>
		public static string UserId(string key, IGxContext context, IDataStoreProvider dataStore) => Environment.UserName;

		/// <summary>A select or order list for the outer query of a paged select: the column names without their table aliases (T1.[A] gives [A]).</summary>
		public static string PagingSelect(string columns) => Regex.Replace(columns ?? "", @"\bT\d+\.", "");

		/// <summary>
		/// Starts the program (relative to this program's folder; a .exe runs under mono where it is not
		/// Windows). Mode 1 waits and gives its exit code; else 0 once started. -1 when it does not start.
		/// </summary>
		public static int Shell(string command, int mode)
		{
			try
			{
				string cmd = command.Trim(), args = "";
				if (cmd.StartsWith("\""))
				{
					int q = cmd.IndexOf('"', 1);
					args = cmd.Substring(q + 1).Trim();
					cmd = cmd.Substring(1, q - 1);
				}
				else if (cmd.IndexOf(' ') > 0)
				{
					args = cmd.Substring(cmd.IndexOf(' ') + 1);
					cmd = cmd.Substring(0, cmd.IndexOf(' '));
				}
				string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, cmd.Replace('\\', Path.DirectorySeparatorChar));
				if (!File.Exists(exe))
					exe = cmd;
				ProcessStartInfo psi = new ProcessStartInfo(exe, args) { UseShellExecute = false };
				if (exe.EndsWith(".exe", StringComparison.OrdinalIgnoreCase) && Path.DirectorySeparatorChar == '/')
					psi = new ProcessStartInfo("mono", "\"" + exe + "\" " + args) { UseShellExecute = false };
				using (System.Diagnostics.Process p = System.Diagnostics.Process.Start(psi))
				{
					if (mode != 1)
						return 0;
					p.WaitForExit();
					return p.ExitCode;
				}
			}
			catch (Exception e)
			{
				SaveToEventLog("Shell " + command, e);
				return -1;
			}
		}
	}
}
