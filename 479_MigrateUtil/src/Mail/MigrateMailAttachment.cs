/*
 * Wraps a System.Net.Mail Attachment built from a file path, from string content or from an
 * existing Attachment, and records its file name, MIME type and source path beside it. Each Load
 * method first calls clear, which disposes any attachment already held, then fills the metadata,
 * builds the new Attachment and sets Loaded. String content becomes bytes through the Encoding
 * property, or UTF-8 when that is empty. The instance owns whatever Attachment it holds and
 * disposes it on reload or in Dispose.
 */
using System;
using System.Net.Mail;
using System.Net.Mime;
using System.IO;
using System.Text;

namespace Migrate.Util.Mail
{
    public class MigrateMailAttachment : IDisposable
    {
        /// <summary>
        /// Set once by Dispose(bool) so a second Dispose call does nothing.
        /// </summary>
        protected bool disposed = false;

        /// <summary>
        /// Stays false from clear until a Load method has built its Attachment, so it is false if
        /// that construction throws.
        /// </summary>
        public bool Loaded { get; private set; } 

        /// <summary>
        /// Only records whether the loaded string parsed as base64; the string itself is written
        /// out unchanged.
        /// </summary>
        public bool Base64 { get; set; }

        /// <summary>
        /// An encoding name for GetEncoding; an unknown name throws when a string is loaded.
        /// </summary>
        public string Encoding { get; set; }


        public string Path { get; set; }

        public string MimeType { get; set; }

        public string FileName { get; set; }

        public Attachment Attachment { get; private set; }


        public MigrateMailAttachment() { }

        /// <param name="filePath"></param>
        public void LoadFile(string filePath)
        {
            this.clear();
            this.Base64 = false;
            this.Path = filePath;
            this.FileName = System.IO.Path.GetFileName(filePath);

            this.Attachment = new Attachment(filePath);
            this.Loaded = true;
        }


        /// <param name="filePath"></param>
        /// <param name="mimeType"></param>
        public void LoadFileMime(string filePath, string mimeType)
        {
            this.clear();
            this.Base64 = false;
            this.Path = filePath;
            this.FileName = System.IO.Path.GetFileName(filePath);
            this.MimeType = mimeType;

            this.Attachment = new Attachment(filePath, mimeType);
            this.Loaded = true;
        }



        /// <param name="fileContent"></param>
        /// <param name="fileName"></param>
        public void LoadString(string fileContent, string fileName)
        {
            this.clear();
            this.Base64 = IsBase64String(fileContent);
            this.FileName = fileName;

            // No media type: the attachment goes as application/octet-stream (Mono rejects a null one).
            this.Attachment = new Attachment(StreamFromString(fileContent), fileName);
            this.Loaded = true;
        }


        /// <param name="fileContent"></param>
        /// <param name="fileName"></param>
        /// <param name="mimeType"></param>
        public void LoadStringMime(string fileContent, string fileName, string mimeType)
        {
            this.clear();
            this.Base64 = IsBase64String(fileContent);
            this.FileName = fileName;
            this.MimeType = mimeType;

            this.Attachment = new Attachment(StreamFromString(fileContent), fileName, mimeType);
            this.Loaded = true;
        }



        /// <param name="attachment"></param>
        public void LoadAttachment(Attachment attachment)
        {
            this.clear();
            this.Base64 = false;
            this.Attachment = attachment;
            // The caller's attachment is taken over, so clear or Dispose will later dispose it.
            this.MimeType = attachment.ContentType.MediaType;
            this.FileName = attachment.Name;
            this.Loaded = true;
        }


        /// <param name="value"></param>
        /// <returns></returns>
        private bool IsBase64String(string value)
        {
            // Any exception means false, including a null value; a plain word like "abcd" has
            // valid characters and a length of four, so it counts as base64.
            try
            {
                Convert.FromBase64String(value);
                return true;
            }
            catch
            {
                return false;
            }
        }


        /// <param name="s"></param>
        /// <returns></returns>
        private Stream StreamFromString(string s)
        {
            byte[] sb;
            
            if (!string.IsNullOrEmpty(this.Encoding))
            {
                // A null string becomes zero bytes, so the attachment is empty rather than
                // failing.
                sb = System.Text.Encoding.GetEncoding(this.Encoding).GetBytes(s ?? "");
            }
            else
            {
                sb = System.Text.Encoding.UTF8.GetBytes(s ?? "");
            }

            // The stream starts at position 0 and is read when the message is sent.
            return new MemoryStream(sb);
            
        }

        private void clear()
        {
            // Path and MimeType stay empty for loads that do not set them.
            this.Path = "";
            this.MimeType = "";
            this.FileName = "";
            if (this.Attachment != null)
            {
                this.Attachment.Dispose();
                this.Attachment = null;
            }
            this.Loaded = false;
        }



        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~MigrateMailAttachment()
        {
            this.Dispose(false);
        }

      private void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                // The finalizer passes false and leaves Attachment alone, as that managed object
                // may already have been finalized.
                if (disposing && this.Attachment != null) {
                    this.Attachment.Dispose();
                }
                this.disposed = true;
            }
        }

    }
}
