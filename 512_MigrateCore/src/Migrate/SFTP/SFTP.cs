/*
 * Factory that returns the SSH.NET-based ISFTPClient, plus the settings it reads. Port defaults to
 * 22, and setting PrivateKey switches to key authentication.
 */
using Migrate.SFTP.Impl;
using Migrate.SFTP.Interfaces;

namespace Migrate.SFTP
{
    public class SFTP
    {
        public static ISFTPClient GetClient(SFTPConfiguration sftpConfiguration)
        {
            return new SSHNET_SFTPClient(sftpConfiguration);
        }
    }

    public class SFTPConfiguration
    {
        public string Host { get; set; }
        public int Port { get; set; } = 22;
        public string User { get; set; }
        public string Password { get; set; }
        public string PrivateKey { get; set; }
    }
}
