/*
 * Static helpers that clean strings for use as file names, paths, XML text and URL components. The
 * file-name and path forms either drop every character the platform rejects or replace each such
 * character with a given string. The XML and URL forms escape characters instead of removing them.
 */
using System;
using System.IO;
using System.Linq;
using System.Security;

namespace Migrate.Library
{
    public class Sanitize
    {
        public static string FileName(string fileName) => RemoveChars(fileName, global::System.IO.Path.GetInvalidFileNameChars());

        public static string FileName(string fileName, string replacement) => RemoveChars(fileName, global::System.IO.Path.GetInvalidFileNameChars(), replacement);

        public static string Path(string path) => RemoveChars(path, global::System.IO.Path.GetInvalidPathChars());

        public static string Path(string path, string replacement) => RemoveChars(path, global::System.IO.Path.GetInvalidPathChars(), replacement);

        public static string Xml(string xml) => SecurityElement.Escape(xml);

        public static string UrlData(string urlData) => Uri.EscapeDataString(urlData);

        private static string RemoveChars(string str, char[] charsToRemove)
        {
            return new String(str.Where(x => !charsToRemove.Contains(x)).ToArray());
        }

        private static string RemoveChars(string str, char[] charsToRemove, string replacement)
        {
            // Each invalid character becomes one copy of the replacement. With "_", "a:b" gives
            // "a_b" and "a::b" gives "a__b".
            return String.Join(replacement, str.Split(charsToRemove));
        }
    }
}
