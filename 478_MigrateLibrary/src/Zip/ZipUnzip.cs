/*
 * Compresses and decompresses data in several forms: a directory archived by the external 7z tool,
 * a zip built from Base64 file contents with DotNetZip, and text gzipped to Base64 in three
 * encodings. The Dorravia pair stores a 4-byte uncompressed length ahead of the gzip data. The
 * GZip and Padrao pairs write bare gzip, so they can read each other's output but not the prefixed
 * form. Failures return false or an empty string and put the exception text in ErrorDescription,
 * which most methods reset on entry.
 */
using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Text;
using ZipFile = Ionic.Zip.ZipFile;

namespace Migrate.Library.Zip
{
    /// <summary>
    /// One zip entry: the name stored in the archive and its contents as Base64.
    /// </summary>
    public class CompactFiles
    {
        public string FileName { get; set; }
        public string Base64 { get; set; }
    }

    public class ZipUnzip
    {
        /// <summary>
        /// Holds the exception text, or the tool's exit code, from the last call that failed.
        /// </summary>
        public string ErrorDescription { get; set; }

        public bool CompactarDiretorio(string diretorio, string nomeZip)
        {
            ErrorDescription = string.Empty;

            try
            {
                Process process = new Process();

                // 7z is started by name without the shell, so it must be found by the normal
                // executable search. The "a" command adds the directory to the archive, and both
                // paths are quoted so that spaces survive.
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.FileName = "7z";
                process.StartInfo.Arguments = "a \"" + nomeZip + "\" \"" + diretorio + "\"";
                process.StartInfo.CreateNoWindow = false;

                process.Start();

                process.WaitForExit();

                // A non-zero exit code is the only failure signal from the tool. A missing
                // executable throws at Start and is caught below.
                if (process.ExitCode != 0)
                {
                    ErrorDescription = "7z.exe exit code: " + process.ExitCode;
                    return false;
                }

                return true;
            }
            catch (Exception e)
            {
                ErrorDescription = e.ToString();
                return false;
            }
        }

        public bool Compactar(List<CompactFiles> arquivos, string nomeZip)
        {
            ErrorDescription = string.Empty;

            try
            {
                var zip = new ZipFile();
                foreach (var arquivo in arquivos)
                {
                    // Entries are decoded one by one, so bad Base64 in any entry aborts the call
                    // before the archive is saved.
                    var contents = Convert.FromBase64String(arquivo.Base64);
                    zip.AddEntry(arquivo.FileName, contents);
                }

                zip.Save(nomeZip);

                zip.Dispose();

                return true;
            }
            catch (Exception e)
            {
                ErrorDescription = e.ToString();
                return false;
            }
        }

        public string CompactarGZipDorravia(string texto)
        {
            ErrorDescription = string.Empty;

            try
            {
                var buffer = Encoding.UTF8.GetBytes(texto);

                var ms = new MemoryStream();
                // leaveOpen is true so that ms survives disposal of the gzip stream. That disposal
                // is what writes the final compressed block and the gzip footer, so reading
                // earlier would give truncated data.
                using (var zip = new GZipStream(ms, CompressionMode.Compress, true))
                {
                    zip.Write(buffer, 0, buffer.Length);
                }

                ms.Position = 0;

                var compressed = new byte[ms.Length];

                ms.Read(compressed, 0, compressed.Length);

                // The layout is 4 bytes of the uncompressed UTF-8 length, in BitConverter's
                // machine byte order, followed by the gzip bytes. Example: "abc" has length 3, so
                // on a little-endian machine the prefix is 03 00 00 00.
                var gzBuffer = new byte[compressed.Length + 4];

                Buffer.BlockCopy(compressed, 0, gzBuffer, 4, compressed.Length);
                Buffer.BlockCopy(BitConverter.GetBytes(buffer.Length), 0, gzBuffer, 0, 4);

                return Convert.ToBase64String(gzBuffer);
            }
            catch (Exception ex)
            {
                ErrorDescription = ex.ToString();

                return string.Empty;
            }
        }

        public string DescompactarGZipDorravia(string texto)
        {
            ErrorDescription = string.Empty;

            try
            {
                var buffer = Convert.FromBase64String(texto);

                using (var memoryStream = new MemoryStream())
                {
                    // The prefix becomes the read limit for decompression. Input shorter than 4
                    // bytes throws here and ends in an empty result.
                    var dataLength = BitConverter.ToInt32(buffer, 0);
                    memoryStream.Write(buffer, 4, buffer.Length - 4);

                    buffer = null;

                    byte[] resultado;

                    memoryStream.Position = 0;

                    using (var gZipStream = new GZipStream(memoryStream, CompressionMode.Decompress))
                    {
                        resultado = LerDescompactado(gZipStream, dataLength);
                    }

                    var unzipped = Encoding.UTF8.GetString(resultado, 0, resultado.Length);

                    // NUL characters are stripped from the decoded text.
                    unzipped = unzipped.Replace("\0", "");

                    resultado = null;

                    return unzipped;
                }
            }
            catch (Exception ex)
            {
                ErrorDescription = ex.ToString();

                return string.Empty;
            }
        }

        /// <summary>
        /// Returns bare gzip in Base64 with no length prefix, which DescompactarGZip or
        /// DescompactarPadrao can read.
        /// </summary>
        public string CompactarGZip(string texto)
        {
            ErrorDescription = string.Empty;

            try
            {
                var buffer = Encoding.UTF8.GetBytes(texto);

                var ms = new MemoryStream();
                using (var zip = new GZipStream(ms, CompressionMode.Compress, true))
                {
                    zip.Write(buffer, 0, buffer.Length);
                }

                ms.Position = 0;

                var compressed = new byte[ms.Length];

                ms.Read(compressed, 0, compressed.Length);

                var gzBuffer = new byte[compressed.Length];

                Buffer.BlockCopy(compressed, 0, gzBuffer, 0, compressed.Length);
                Buffer.BlockCopy(BitConverter.GetBytes(buffer.Length), 0, gzBuffer, 0, 0);

                return Convert.ToBase64String(gzBuffer);
            }
            catch (Exception ex)
            {
                ErrorDescription = ex.ToString();

                return string.Empty;
            }
        }

        public string DescompactarGZip(string texto)
        {
            ErrorDescription = string.Empty;

            try
            {
                var buffer = Convert.FromBase64String(texto);

                using (var memoryStream = new MemoryStream())
                {
                    // There is no stored length here, so the limit is int.MaxValue and reading
                    // runs to the end of the gzip data.
                    var dataLength = int.MaxValue;
                    memoryStream.Write(buffer, 0, buffer.Length);

                    buffer = null;

                    byte[] resultado;

                    memoryStream.Position = 0;

                    using (var gZipStream = new GZipStream(memoryStream, CompressionMode.Decompress))
                    {
                        resultado = LerDescompactado(gZipStream, dataLength);
                    }

                    var unzipped = Encoding.UTF8.GetString(resultado, 0, resultado.Length);

                    unzipped = unzipped.Replace("\0", "");

                    resultado = null;

                    return unzipped;
                }
            }
            catch (Exception ex)
            {
                ErrorDescription = ex.ToString();

                return string.Empty;
            }
        }

        /// <summary>
        /// Copies at most tamanhoMaximo bytes from origem and stops early at end of stream. Each
        /// read asks for the smaller of 4096 and the bytes still allowed, so a limit of 10000 reads
        /// 4096, 4096, then 1808. A negative limit, such as a length prefix read as negative,
        /// throws OverflowException.
        /// </summary>
        private static byte[] LerDescompactado(Stream origem, int tamanhoMaximo)
        {
            if (tamanhoMaximo < 0) throw new OverflowException();

            using (var destino = new MemoryStream())
            {
                var bloco = new byte[4096];
                int numRead;
                while (destino.Length < tamanhoMaximo &&
                       (numRead = origem.Read(bloco, 0, (int)Math.Min(bloco.Length, tamanhoMaximo - destino.Length))) > 0)
                {
                    destino.Write(bloco, 0, numRead);
                }

                return destino.ToArray();
            }
        }

        public string CompactarPadrao(string str)
        {
            ErrorDescription = string.Empty;

            try
            {
                var inputArray = Encoding.UTF8.GetBytes(str);

                using (var sourceStream = new MemoryStream(inputArray))
                {
                    using (var destinationMemoryStream = new MemoryStream())
                    {
                        using (var gzipStream = new GZipStream(destinationMemoryStream, CompressionMode.Compress))
                        {
                            var buffer = new byte[4096];
                            int numRead;
                            while ((numRead = sourceStream.Read(buffer, 0, buffer.Length)) != 0) gzipStream.Write(buffer, 0, numRead);
                        }

                        // Disposing the gzip stream above flushes its footer and also closes
                        // destinationMemoryStream. MemoryStream.ToArray still works on a closed
                        // stream.
                        return Convert.ToBase64String(destinationMemoryStream.ToArray());
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorDescription = ex.ToString();

                return string.Empty;
            }
        }

        public string DescompactarPadrao(string str)
        {
            try
            {
                var inputArray = Convert.FromBase64String(str);

                using (var sourceStream = new MemoryStream(inputArray))
                {
                    using (var destinationMemoryStream = new MemoryStream())
                    {
                        using (var gzipStream = new GZipStream(sourceStream, CompressionMode.Decompress))
                        {
                            var buffer = new byte[4096];
                            int numRead;
                            while ((numRead = gzipStream.Read(buffer, 0, buffer.Length)) != 0) destinationMemoryStream.Write(buffer, 0, numRead);
                        }

                        // The output bytes are decoded as UTF-8 without stripping NUL characters,
                        // unlike DescompactarGZip.
                        return Encoding.UTF8.GetString(destinationMemoryStream.ToArray());
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorDescription = ex.ToString();

                return string.Empty;
            }
        }
    }
}
