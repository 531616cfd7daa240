/*
 * Gzip-compresses UTF-8 text into a rewound memory stream and decompresses it back, writes strings
 * or streams to files, reads files from the current directory, and encrypts or decrypts strings
 * through Cryptography. The key comes from Cryptography.SHA512Hash applied to the given pass.
 * Compress output can be passed straight to Decompress or CreateFile. All members are static and
 * share no state.
 */
namespace Migrate.GCP.Genexus.Utils
{
    using Migrate.Library.Utils;
    using System;
    using System.IO;
    using System.IO.Compression;
    using System.Text;

    public class Helper
    {
        public static MemoryStream Compress(string toCompress)
        {
            using (MemoryStream originalFileStream = new MemoryStream(Encoding.UTF8.GetBytes(toCompress)))
            {
                var compressedFileStream = new MemoryStream();
                // leaveOpen is true, so disposing the GZipStream flushes the gzip footer without
                // closing compressedFileStream, which the caller then owns and must dispose.
                using (var compressionStream = new GZipStream(compressedFileStream, CompressionMode.Compress, true))
                {
                    originalFileStream.CopyTo(compressionStream);
                }
                // Rewinds to the start; otherwise a caller reading the stream would get nothing.
                compressedFileStream.Position = 0;
                return compressedFileStream;
            }
        }

        /// <summary>
        /// https://stackoverflow.com/questions/19543118/gzip-string-decompression-in-c-sharp
        /// </summary>
        /// <param name="toDecompress">Gzip-compressed UTF-8 text.</param>
        /// <returns>The decompressed text.</returns>
        public static string Decompress(Stream toDecompress)
        {
            // Disposing the GZipStream also closes toDecompress, so the caller cannot reuse that
            // stream afterwards.
            using (GZipStream stream = new GZipStream(toDecompress, CompressionMode.Decompress))
            {
                using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
                {
                    return reader.ReadToEnd();
                }
            }
        }

        public static void CreateFile(string fileName, string content)
        {
            Stream stream = new MemoryStream(Encoding.UTF8.GetBytes(content));
            CreateFile(fileName, stream);
        }

        /// <summary>
        /// Copies input from its current position to its end and leaves input undisposed;
        /// File.Create overwrites any existing file.
        /// </summary>
        public static void CreateFile(string fileName, Stream input)
        {
            Directory.CreateDirectory(Environment.CurrentDirectory);
            using (var output = File.Create(fileName))
            {
                CopyStream(input, output);
            }
        }

        public static string ReadFile(string fileName)
        {
            // The path is joined with a backslash, so fileName is resolved against the current
            // directory.
            using (StreamReader reader = new StreamReader(Environment.CurrentDirectory + "\\" + fileName))
            {
                return reader.ReadToEnd();
            }
        }

        private static void CopyStream(Stream input, Stream output)
        {
            byte[] buffer = new byte[8 * 1024];
            int len;
            // Read returns 0 only at end of stream, so a short read is written with its actual
            // length.
            while ((len = input.Read(buffer, 0, buffer.Length)) > 0)
            {
                output.Write(buffer, 0, len);
            }
        }

        public static string Encrypt(string value, string pass)
        {
            // Null passes through as null, and the key hash is recomputed on every call.
            if (value == null) return null;
            return Cryptography.Encrypt(value, GetPassword(pass));
        }

        public static string Decrypt(string value, string pass)
        {
            if (value == null) return null;
            return Cryptography.Decrypt(value, GetPassword(pass));
        }

        private static string GetPassword(string pass)
        {
            return Cryptography.SHA512Hash(pass);
        }
    }
}
