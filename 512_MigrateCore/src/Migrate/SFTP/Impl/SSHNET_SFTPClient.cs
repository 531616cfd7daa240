/*
 * Wraps an SSH.NET SftpClient behind ISFTPClient for uploading, listing, renaming and creating
 * folders on an SFTP server. The constructor chooses key or password authentication once. Every
 * public operation then opens its own connection through Connect, performs one action and
 * disconnects in a finally block, so no session stays open between calls. Failures inside an
 * operation are rethrown as InvalidOperationException, with the original as the inner exception.
 */
using Migrate.SFTP.Interfaces;
using Renci.SshNet;
using Renci.SshNet.Common;
using Renci.SshNet.Sftp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Migrate.SFTP.Impl
{
    public class SSHNET_SFTPClient : ISFTPClient
    {
        private readonly SftpClient client;

        /// <summary>
        /// Timeouts in seconds, applied on each Connect: 900 s (15 minutes) to connect, 1800 s (30
        /// minutes) per SFTP operation, and a keep-alive every 60 s.
        /// </summary>
        private const int CONNECTION_TIMEOUT = 900;
        private const int OPERATION_TIMEOUT = 1800;
        private const int KEEP_ALIVE_INTERVAL = 60;
        private bool disposed = false;

        public SSHNET_SFTPClient(SFTPConfiguration sftpConfiguration)
        {
            // A private key, when present, takes precedence. The key text is read as UTF-8, and
            // Password then serves only as its passphrase, used when not empty. Without a key,
            // Password is the login password.
            if (sftpConfiguration.PrivateKey != null)
            {
                var keyStream = new MemoryStream(Encoding.UTF8.GetBytes(sftpConfiguration.PrivateKey));
                var keyFile = string.IsNullOrEmpty(sftpConfiguration.Password)
                                    ? new PrivateKeyFile(keyStream)
                                    : new PrivateKeyFile(keyStream, sftpConfiguration.Password);

                var keyFiles = new[] { keyFile };

                client = new SftpClient(sftpConfiguration.Host, sftpConfiguration.Port, sftpConfiguration.User, keyFiles);
            }
            else
            {
                client = new SftpClient(sftpConfiguration.Host, sftpConfiguration.Port, sftpConfiguration.User, sftpConfiguration.Password);
            }
        }

        /// <summary>
        /// Applies the timeouts and connects only when not already connected, so a second call in a
        /// row does nothing.
        /// </summary>
        private void Connect()
        {
            if (!client.IsConnected)
            {
                client.ConnectionInfo.Timeout = TimeSpan.FromSeconds(CONNECTION_TIMEOUT);
                client.OperationTimeout = TimeSpan.FromSeconds(OPERATION_TIMEOUT);
                client.KeepAliveInterval = TimeSpan.FromSeconds(KEEP_ALIVE_INTERVAL);

                client.Connect();
                client.ChangeDirectory("");
            }
        }

        public void Disconnect()
        {
            client.Disconnect();
        }

        /// <summary>
        /// Connects and disconnects once; any exception while connecting yields false instead of
        /// propagating.
        /// </summary>
        public bool TestConnection()
        {
            try
            {
                Connect();
                return client.IsConnected;
            }
            catch
            {
                return false;
            }
            finally
            {
                Disconnect();
            }
        }

        public void UploadFile(string filePath, string pathDestination)
        {
            // Connect is outside the try, so a failure while connecting is thrown unwrapped and
            // does not reach the Disconnect in finally.
            Connect();
            try
            {
                using (var fileStream = File.OpenRead(filePath))
                {
                    // The true argument lets an existing remote file be overwritten;
                    // AdjustPathRoot normalizes the destination first.
                    client.UploadFile(fileStream, AdjustPathRoot(pathDestination), true);
                }
            }
            catch (SftpPermissionDeniedException ex)
            {
                throw new InvalidOperationException("Permission denied while uploading the file.", ex);
            }
            catch (SftpPathNotFoundException ex)
            {
                throw new InvalidOperationException("The specified path was not found on the SFTP server.", ex);
            }
            catch (SshConnectionException ex)
            {
                throw new InvalidOperationException("A connection error occurred while uploading the file.", ex);
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException("An error occurred while uploading the file.", ex);
            }
            finally
            {
                Disconnect();
            }

        }

        public void CreateDirectory(string pathDirectory)
        {
            Connect();
            try
            {
                // An existing directory is left as is, so repeating the call with the same path
                // succeeds without error.
                if (!client.Exists(pathDirectory))
                {
                    client.CreateDirectory(pathDirectory);
                }
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException($"An error occurred while creating the folder: {pathDirectory}", ex);
            }
            finally
            {
                Disconnect();
            }
        }

        public IEnumerable<string> ListFilesInFolder(string pathDirectory)
        {
            Connect();
            try
            {
                var files = client.ListDirectory(pathDirectory);
                var fileNames = new List<string>();
                // Directory entries are skipped, which also drops "." and "..". Only bare names
                // are returned, and the list is complete before finally disconnects.
                foreach (var file in files)
                {
                    if (!file.IsDirectory)
                    {
                        fileNames.Add(file.Name);
                    }
                }
                return fileNames;
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException("An error occurred while listing the files.", ex);
            }
            finally
            {
                Disconnect();
            }
        }

        public void RenameFile(string oldFilePath, string newFilePath)
        {
            Connect();
            try
            {
                client.RenameFile(oldFilePath, newFilePath, true);
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException($"An error occurred while renaming the file: {oldFilePath}", ex);
            }
            finally
            {
                Disconnect();
            }
        }

        /// <summary>
        /// Turns backslashes into slashes and roots any path that contains a slash: "out\\a.txt"
        /// becomes "/out/a.txt", while a bare name such as "a.txt" stays relative.
        /// </summary>
        private string AdjustPathRoot(string pathDestination)
        {
            pathDestination = pathDestination.Replace("\\", "/");

            if (pathDestination.Contains("/") && !pathDestination.StartsWith("/"))
            {
                pathDestination = $"/{pathDestination}";
            }
            return pathDestination;
        }

        #region IDispose
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The managed client is disposed only when called from Dispose, not from the finalizer.
        /// The flag makes repeated calls do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    client?.Dispose();
                }
                disposed = true;
            }
        }
        ~SSHNET_SFTPClient()
        {
            Dispose(false);
        }
        #endregion
    }

}
