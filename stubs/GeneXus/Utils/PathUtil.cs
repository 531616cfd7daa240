// Stand-in for the GeneXus runtime: PathUtil turns the file path of an image or media attribute into the
// path relative to the site folder (forward slashes), as the REST interfaces return it; a URL or a path
// outside the site stays as it is.
using System;
using System.IO;

namespace GeneXus.Utils
{
	public static partial class PathUtil
	{
		public static string RelativePath(string path)
		{
			if (string.IsNullOrEmpty(path) || Uri.IsWellFormedUriString(path, UriKind.Absolute) && !path.StartsWith("file:", StringComparison.OrdinalIgnoreCase))
				return path;
			string root = Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory);
			string full = Path.GetFullPath(path);
			return full.StartsWith(root, StringComparison.Ordinal) ? full.Substring(root.Length).TrimStart('/', '\\').Replace('\\', '/') : path;
		}
	}
}
