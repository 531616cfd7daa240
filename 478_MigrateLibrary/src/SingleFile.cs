/*
 * Wraps one file path with static and instance helpers for attributes, timestamps, reading,
 * writing, copying and moving. The properties query or change the file system on every access, so
 * they reflect the file's current state rather than cached values. LockFor opens a FileStream and
 * keeps it in Stream. While Stream is set, the instance Read, Write and Append methods go through
 * that stream; otherwise they fall back to the static whole-file methods.
 */
using Migrate.Library.Base;
using System;
using System.IO;
using System.Text;

namespace Migrate.Library
{
    public class SingleFile : Disposable
    {
        /// <summary>
        /// Set by LockFor. While it is non-null, instance reads and writes use it instead of
        /// opening the file by path.
        /// </summary>
        internal FileStream Stream { get; set; }

        public string Filename { get; private set; }
        public string Extension { get => GetExtension(Filename); }

        /// <summary>
        /// Each get or set reads or writes the file's attributes directly, so a missing file makes
        /// the call throw.
        /// </summary>
        public FileAttributes Attributes
        {
            get { return GetAttributes(Filename); }
            set { SetAttributes(Filename, value); }
        }

        public bool ReadOnly
        {
            get { return IsReadOnly(Filename); }
            set
            {
                // Sets or clears only this one flag by reading the current attributes and writing
                // them back, so the other flags are kept.
                if (value) { AddAttributes(Filename, FileAttributes.ReadOnly); }
                else { RemoveAttributes(Filename, FileAttributes.ReadOnly); }
            }
        }

        public bool Hidden
        {
            get { return IsHidden(Filename); }
            set
            {
                if (value) { AddAttributes(Filename, FileAttributes.Hidden); }
                else { RemoveAttributes(Filename, FileAttributes.Hidden); }
            }
        }

        public bool Temporary
        {
            get { return IsTemporary(Filename); }
            set
            {
                if (value) { AddAttributes(Filename, FileAttributes.Temporary); }
                else { RemoveAttributes(Filename, FileAttributes.Temporary); }
            }
        }

        public DateTime CreationTime { get => GetCreationTime(Filename); }
        public DateTime LastAccessTime { get => GetLastAccessTime(Filename); }
        public DateTime LastWriteTime { get => GetLastWriteTime(Filename); }

        /// <summary>
        /// Factory for the internal path constructor; the file does not need to exist yet.
        /// </summary>
        public static SingleFile WorkWith(string filename) => new SingleFile(filename);

        #region Métodos estáticos

        /// <summary>
        /// Returns the extension lowercased and without its dot, so "Photo.JPG" gives "jpg". A path
        /// with no extension gives an empty string, and null gives null.
        /// </summary>
        public static string GetExtension(string filename)
        {
            var ext = Path.GetExtension(filename);

            if (!string.IsNullOrEmpty(ext))
            {
                ext = ext.ToLower();

                if (ext.Length > 1 && ext[0].Equals('.'))
                {
                    ext = ext.Substring(1);
                }
            }

            return ext;
        }

        public static DateTime GetCreationTime(string filename) => File.GetCreationTime(filename);

        public static DateTime GetLastAccessTime(string filename) => File.GetLastAccessTime(filename);

        public static DateTime GetLastWriteTime(string filename) => File.GetLastWriteTime(filename);

        public static FileAttributes GetAttributes(string filename) => File.GetAttributes(filename);

        public static void SetAttributes(string filename, FileAttributes attributes) => File.SetAttributes(filename, attributes);

        /// <summary>
        /// Combines with OR so existing flags stay set, while RemoveAttributes clears only the
        /// given flags with AND NOT. Example: removing Hidden from ReadOnly|Hidden leaves ReadOnly.
        /// </summary>
        public static void AddAttributes(string filename, FileAttributes attributes) => File.SetAttributes(filename, File.GetAttributes(filename) | attributes);

        public static void RemoveAttributes(string filename, FileAttributes attributes) => File.SetAttributes(filename, File.GetAttributes(filename) & ~attributes);

        public static bool IsReadOnly(string filename) => GetAttributes(filename).HasFlag(FileAttributes.ReadOnly);

        public static bool IsHidden(string filename) => GetAttributes(filename).HasFlag(FileAttributes.Hidden);

        public static bool IsTemporary(string filename) => GetAttributes(filename).HasFlag(FileAttributes.Temporary);

        public static void Delete(string filename) => File.Delete(filename);

        public static string Read(string filename) => File.ReadAllText(filename);

        public static void Write(string filename, byte[] contents) => File.WriteAllBytes(filename, contents);

        public static void Write(string filename, string contents) => File.WriteAllText(filename, contents);

        /// <summary>
        /// The bytes are decoded as UTF-8 and appended as text, so sequences that are not valid
        /// UTF-8 are replaced rather than written as given.
        /// </summary>
        public static void Append(string filename, byte[] contents) => Append(filename, Encoding.UTF8.GetString(contents));

        public static void Append(string filename, string contents) => File.AppendAllText(filename, contents);

        /// <summary>
        /// A null or empty string appends just a line break.
        /// </summary>
        public static void AppendLine(string filename, string contents) => File.AppendAllText(filename, string.IsNullOrEmpty(contents) ? Environment.NewLine : contents + Environment.NewLine);

        public static void Copy(string source, string dest, bool overwrite) => File.Copy(source, dest, overwrite);

        public static void Move(string source, string dest) => File.Move(source, dest);

        public static bool Exists(string filename) => File.Exists(filename);

        #endregion

        public SingleFile() { }

        internal SingleFile(string filename) : this()
        {
            Filename = filename;
        }

        public void AddAttributes(FileAttributes attributes) => AddAttributes(Filename, attributes);

        public void RemoveAttributes(FileAttributes attributes) => RemoveAttributes(Filename, attributes);

        /// <summary>
        /// Read access ignores mode and opens the existing file with File.OpenRead, which still
        /// lets others read it. Any other access uses the given mode and File.Open's default of no
        /// sharing, so other handles are refused until the lock is released.
        /// </summary>
        public void LockFor(FileMode mode, FileAccess access = FileAccess.ReadWrite)
        {
            if (access == FileAccess.Read)
            {
                Stream = File.OpenRead(Filename);
            }
            else
            {
                Stream = File.Open(Filename, mode, access);
            }
        }

        public void ReleaseLock()
        {
            Stream?.Close();
            Stream?.Dispose();
        }

        public void Delete() => Delete(Filename);

        /// <summary>
        /// With a lock held, decodes the stream from its current position to the end in 1024-byte
        /// chunks. Without one, reads the whole file by path.
        /// </summary>
        public string Read()
        {
            if (Stream != null)
            {
                var contents = new StringBuilder();
                var buffer = new byte[1024];

                int read;
                while ((read = Stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    contents.Append(Encoding.UTF8.GetString(buffer, 0, read));
                }

                return contents.ToString();
            }

            return Read(Filename);
        }

        /// <summary>
        /// With a lock held, the bytes go to the stream's current position and any existing content
        /// beyond them is kept. Without one, the whole file is replaced.
        /// </summary>
        public void Write(byte[] contents)
        {
            if (Stream != null)
            {
                Stream.Write(contents, 0, contents.Length);
            }
            else
            {
                Write(Filename, contents);
            }
        }

        public void Write(string contents)
        {
            if (Stream != null)
            {
                Write(Encoding.UTF8.GetBytes(contents));
            }
            else
            {
                Write(Filename, contents);
            }
        }

        public void Append(byte[] contents)
        {
            if (Stream != null)
            {
                Stream.Write(contents, 0, contents.Length);
            }
            else
            {
                Append(Filename, contents);
            }
        }

        /// <summary>
        /// Under a lock this is the same write as Write, at the stream's current position. It lands
        /// at the end only when the stream is positioned there, for example when opened with
        /// FileMode.Append.
        /// </summary>
        public void Append(string contents)
        {
            if (Stream != null)
            {
                Append(Encoding.UTF8.GetBytes(contents));
            }
            else
            {
                Append(Filename, contents);
            }
        }

        public void AppendLine() => AppendLine(string.Empty);

        public void AppendLine(string contents) => Append(string.IsNullOrEmpty(contents) ? Environment.NewLine : contents + Environment.NewLine);

        public void CopyTo(string dest, bool overwrite) => Copy(Filename, dest, overwrite);

        public void MoveTo(string dest) => Move(Filename, dest);

        /// <summary>
        /// The new name is joined to the file's current directory. As with MoveTo, Filename is not
        /// updated, so later calls on this instance still use the old path.
        /// </summary>
        public void Rename(string newName) => Move(Filename, Path.Combine(Path.GetDirectoryName(Filename), newName));

        public bool Exists() => Exists(Filename);

        public void Close() => Dispose();

        protected override void ClearManagedResources()
        {
            ReleaseLock();
        }

        protected override void ClearUnmanagedResources() { }
    }
}
