/*
 * Static file operations by path, each handed to SingleFile's static methods. Most reading and
 * mutating calls catch any exception, store it in one static LastException shared by every caller
 * and thread, and return false, an empty string or an empty list. The time getters, IsReadOnly,
 * IsHidden, IsTemporary and Exists let exceptions propagate instead. LastException is never
 * cleared on success, so LastError describes the latest failure, not necessarily the latest call.
 * Attribute lists travel as ints and are cast straight to FileAttributes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Migrate.Library;

namespace Migrate.Library.GeneXus
{
    public class GxFile
    {
        public GxFileMode _refFileMode { get; } = null;
        public GxFileAttribute _refFileAttribute { get; } = null;

        private static Exception LastException { get; set; }
        /// <summary>
        /// Full exception text (type, message and stack trace) of the last caught failure, or empty
        /// if none has been caught yet.
        /// </summary>
        public static string LastError
        {
            get
            {
                return LastException != null ? LastException.ToString() : string.Empty;
            }
        }

        /// <summary>
        /// Returns a per-file wrapper whose errors are kept on that instance rather than in this
        /// class's static LastException.
        /// </summary>
        public static GxSingleFile WorkWith(string filename)
        {
            return new GxSingleFile(filename);
        }

        public static string GetExtension(string filename)
        {
            try
            {
                return SingleFile.GetExtension(filename);
            }
            catch (Exception ex)
            {
                LastException = ex;
                return string.Empty;
            }
        }

        /// <summary>
        /// Unlike most methods here there is no try/catch: a failure reaches the caller and
        /// LastException is left untouched.
        /// </summary>
        public static DateTime GetCreationTime(string filename)
        {
            return SingleFile.GetCreationTime(filename);
        }

        public static DateTime GetLastAccessTime(string filename)
        {
            return SingleFile.GetLastAccessTime(filename);
        }

        public static DateTime GetLastWriteTime(string filename)
        {
            return SingleFile.GetLastWriteTime(filename);
        }

        public static List<int> GetAttributes(string filename)
        {
            try
            {
                var attr = SingleFile.GetAttributes(filename);
                // Tests every defined FileAttributes member with HasFlag, so ReadOnly | Archive
                // (0x21) yields [1, 32], in ascending value order.
                return new List<int>(
                    Enum.GetValues(attr.GetType())
                        .Cast<FileAttributes>()
                        .Where(x => attr.HasFlag(x))
                        .Select(x => (int)x)
                );
            }
            catch (Exception ex)
            {
                LastException = ex;
                return new List<int>();
            }
        }

        public static bool SetAttributes(string filename, List<int> attributes)
        {
            try
            {
                // ORs the list into one value, e.g. [1, 2] becomes ReadOnly | Hidden (3). An empty
                // list makes Aggregate throw and a null list throws as well; both are caught and
                // return false.
                SingleFile.SetAttributes(filename, attributes.Select(x => (FileAttributes)x).Aggregate((x, y) => x | y));
                return true;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return false;
            }
        }

        public static bool AddAttribute(string filename, int attribute)
        {
            try
            {
                // The int is cast directly, so an OR of several flags can be passed in one call.
                SingleFile.AddAttributes(filename, (FileAttributes)attribute);
                return true;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return false;
            }
        }

        public static bool RemoveAttribute(string filename, int attribute)
        {
            try
            {
                SingleFile.RemoveAttributes(filename, (FileAttributes)attribute);
                return true;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return false;
            }
        }

        public static bool IsReadOnly(string filename)
        {
            // Any exception from SingleFile propagates here, so false always means the check
            // itself returned false.
            return SingleFile.IsReadOnly(filename);
        }

        public static bool IsHidden(string filename)
        {
            return SingleFile.IsHidden(filename);
        }

        public static bool IsTemporary(string filename)
        {
            return SingleFile.IsTemporary(filename);
        }

        public static bool Delete(string filename)
        {
            try
            {
                SingleFile.Delete(filename);
                return true;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return false;
            }
        }

        public static string Read(string filename)
        {
            try
            {
                // An empty result is ambiguous: it may be an empty file or a caught failure, so
                // check LastError.
                return SingleFile.Read(filename);
            }
            catch (Exception ex)
            {
                LastException = ex;
                return string.Empty;
            }
        }

        public static bool Write(string filename, string contents)
        {
            try
            {
                SingleFile.Write(filename, contents);
                return true;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return false;
            }
        }

        public static bool Append(string filename, string contents)
        {
            try
            {
                SingleFile.Append(filename, contents);
                return true;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return false;
            }
        }

        public static bool AppendLine(string filename, string contents)
        {
            try
            {
                SingleFile.AppendLine(filename, contents);
                return true;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return false;
            }
        }

        public static bool Copy(string source, string dest, bool overwrite)
        {
            try
            {
                SingleFile.Copy(source, dest, overwrite);
                return true;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return false;
            }
        }
        public static bool Move(string source, string dest)
        {
            try
            {
                // Move has no overwrite flag, unlike Copy.
                SingleFile.Move(source, dest);
                return true;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return false;
            }
        }

        public static bool Exists(string filename)
        {
            return SingleFile.Exists(filename);
        }
    }
}
