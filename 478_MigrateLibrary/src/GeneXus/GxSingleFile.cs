/*
 * Wraps one SingleFile for object-style use: each member forwards to Base, and most turn
 * exceptions into false, an empty string or DateTime.MinValue while saving the exception in this
 * instance's own LastException. That per-instance error differs from GxFile's static one, except
 * that Attributes goes through GxFile's statics, so its failures show in GxFile.LastError instead.
 * Instances come from GxFile.WorkWith, the implicit conversion from SingleFile, or the public
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Remoting.Lifetime;
using Migrate.Library;

namespace Migrate.Library.GeneXus
{
    public class GxSingleFile : WrapperGx<SingleFile>
    {
        public GxFileMode _refFileMode { get; } = null;
        public GxFileAttribute _refFileAttribute { get; } = null;

        /// <summary>
        /// Builds Base through WrapperGx with SingleFile's parameterless constructor, with no file
        /// name passed.
        /// </summary>
        public GxSingleFile() : base() { }

        internal GxSingleFile(SingleFile file) : base(file) { }
        internal GxSingleFile(string filename) : base() {
            Base = new SingleFile(filename);
        }

        /// <summary>
        /// Wraps the given SingleFile as Base; the reverse conversion returns Base and throws
        /// NullReferenceException for a null wrapper.
        /// </summary>
        public static implicit operator GxSingleFile(SingleFile file) =>  new GxSingleFile(file);
        public static implicit operator SingleFile(GxSingleFile file) => file.Base;

        public bool IsDisposed
        {
            get => Base.IsDisposed;
        }

        public void Dispose()
        {
            Base.Dispose();
        }

        public string Filename
        {
            get => Base.Filename;            
        }
        
        public string Extension
        {
            get => Base.Extension;       
        }
        
        /// <summary>
        /// Delegates to GxFile by Filename, so a failure is recorded in GxFile.LastError, the
        /// getter returns an empty list and a failed setter is silent here.
        /// </summary>
        public List<int> Attributes
        {
            get
            {  
                return GxFile.GetAttributes(Filename);
            }
            set
            {
                GxFile.SetAttributes(Filename, value);
            }
        }

        public bool ReadOnly
        {
            get
            {
                try
                {
                    // A caught failure returns false, the same as a file that is not read-only;
                    // LastError tells them apart.
                    return Base.ReadOnly;
                }
                catch (Exception ex)
                {
                    LastException = ex;
                    return false;
                }
            }
            set
            {
                try
                {
                    // The setter swallows failures after recording them, so callers must check
                    // LastError.
                    Base.ReadOnly = value;
                }
                catch (Exception ex)
                {
                    LastException = ex;
                }
            }
        }
        
        public bool Hidden
        {
            get
            {
                try
                {
                    return Base.Hidden;
                }
                catch (Exception ex)
                {
                    LastException = ex;
                    return false;
                }
            }
            set
            {
                try
                {
                    Base.Hidden = value;
                }
                catch (Exception ex)
                {
                    LastException = ex;
                }
            }
        }
        
        public bool Temporary
        {
            get
            {
                try
                {
                    return Base.Temporary;
                }
                catch (Exception ex)
                {
                    LastException = ex;
                    return false;
                }
            }
            set
            {
                try
                {
                    Base.Temporary = value;
                }
                catch (Exception ex)
                {
                    LastException = ex;
                }
            }
        }
        
        public DateTime CreationTime
        {
            get
            {
                try
                {
                    return Base.CreationTime;
                } 
                catch (Exception ex)
                {
                    LastException = ex; 
                    // DateTime.MinValue marks a failure; LastAccessTime and LastWriteTime follow
                    // the same convention.
                    return DateTime.MinValue;
                }
            }
        }

        public DateTime LastAccessTime
        {
            get
            {
                try
                {
                    return Base.LastAccessTime;
                }
                catch (Exception ex)
                {
                    LastException = ex; 
                    return DateTime.MinValue;
                }
            }
        }

        public DateTime LastWriteTime
        {
            get
            {
                try
                {
                    return Base.LastWriteTime;
                }
                catch (Exception ex)
                {
                    LastException = ex; 
                    return DateTime.MinValue;
                }
            }
        }
        
        /// <summary>
        /// Kept per instance and never reset by a later success, so LastError may describe an older
        /// call.
        /// </summary>
        private Exception LastException { get; set; }
        public string LastError
        {
            get
            {
                return LastException != null ? LastException.ToString() : string.Empty;
            }
        }
        
        public bool AddAttribute(int attribute)
        {
            try
            {
                // The int is cast straight to FileAttributes, e.g. GxFileAttribute.Hidden (2)
                // becomes FileAttributes.Hidden.
                Base.AddAttributes((FileAttributes)attribute);
                return true;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return false;
            }
        }

        public bool RemoveAttribute(int attribute)
        {
            try
            {
                Base.RemoveAttributes((FileAttributes)attribute);
                return true;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return false;
            }
        }

        public bool LockFor(int fileMode)
        {
            try
            {
                // The same int picks both FileMode and FileAccess: Read (3) gives Open with Read
                // access, Write (2) gives Create with Write, Append (6) gives Append with Write.
                Base.LockFor((FileMode)fileMode, GxFileMode.ToFileAccess(fileMode));
            }
            catch (Exception ex)
            {
                LastException = ex;
            }

            // Success is judged by whether Base.Stream is set after the attempt, not by whether an
            // exception was caught, so the result depends on what SingleFile leaves in Stream.
            return Base.Stream != null;
        }

        /// <summary>
        /// Like Dispose, Exists and Close, this forwards without try/catch, so exceptions reach the
        /// caller.
        /// </summary>
        public void ReleaseLock()
        {
            Base.ReleaseLock();
        }

        public bool Delete() {
            try
            {
                Base.Delete();
                return true;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return false;
            }
        }

        public string Read()
        {
            try
            {
                // Empty on failure, which cannot be told apart from an empty file without
                // LastError.
                return Base.Read();
            }
            catch (Exception ex)
            {
                LastException = ex;
                return string.Empty;
            }
        }

        public bool Write(string contents)
        {
            try
            {
                // Returns true only when SingleFile.Write completes without throwing; Append,
                // AppendLine, CopyTo, MoveTo and Rename follow the same pattern.
                Base.Write(contents);
                return true;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return false;
            }
        }
        
        public bool Append(string contents)
        {
            try
            {
                Base.Append(contents);
                return true;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return false;
            }
        }

        public bool AppendLine(string contents)
        {
            try
            {
                Base.AppendLine(contents);
                return true;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return false;
            }
        }

        public bool CopyTo(string dest, bool overwrite)
        {
            try
            {
                Base.CopyTo(dest, overwrite);
                return true;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return false;
            }
        }

        public bool MoveTo(string dest)
        {
            try
            {
                Base.MoveTo(dest);
                return true;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return false;
            }
        }

        public bool Rename(string newName)
        {
            try
            {
                // Only the new name is passed; how it becomes a target path is decided in
                // SingleFile.
                Base.Rename(newName);
                return true;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return false;
            }
        }

        public bool Exists()
        {
            return Base.Exists();
        }

        public void Close()
        {
            Base.Close();
        }
    }
}
