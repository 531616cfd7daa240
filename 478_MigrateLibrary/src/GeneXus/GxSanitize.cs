/*
 * Static pass-throughs to Sanitize for file names, paths, XML and URL data; the AndReplace
 * variants call the two-argument overloads with a caller-chosen replacement string, the others use
 * Sanitize's one-argument forms.
 */
namespace Migrate.Library.GeneXus
{
    public class GxSanitize
    {
        public static string FileName(string fileName)
        {
            return Sanitize.FileName(fileName);
        }

        public static string FileNameAndReplace(string fileName, string replacement)
        {
            return Sanitize.FileName(fileName, replacement);
        }

        public static string Path(string path)
        {
            return Sanitize.Path(path);
        }

        public static string PathAndReplace(string path, string replacement)
        {
            return Sanitize.Path(path, replacement);
        }

        public static string Xml(string xml)
        {
            return Sanitize.Xml(xml);
        }

        public static string UrlData(string urlData)
        {
            return Sanitize.UrlData(urlData);
        }
    }
}
