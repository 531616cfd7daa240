using Migrate.SFTP;
using System;
using System.IO;
using Xunit;

namespace Migrate.Core.Tests
{
    /// <summary>Needs tests/servers/sftp.sh (127.0.0.1:2222, key /run/tests-sftp/id_rsa, passphrase "tests").</summary>
    public class SftpTests
    {
        private static SFTPConfiguration Config() => new SFTPConfiguration
        {
            Host = "127.0.0.1",
            Port = 2222,
            User = "root",
            Password = "tests",
            PrivateKey = File.ReadAllText("/run/tests-sftp/id_rsa"),
        };

        [Fact]
        public void UploadsListsAndRenamesFiles()
        {
            var folder = "core" + Guid.NewGuid().ToString("N");
            var local = Path.GetTempFileName();
            File.WriteAllText(local, "invoice");
            var client = SFTP.SFTP.GetClient(Config());

            Assert.True(client.TestConnection());
            client.CreateDirectory("/" + folder);
            client.CreateDirectory("/" + folder);
            client.UploadFile(local, folder + @"\a.txt");
            client.RenameFile($"/{folder}/a.txt", $"/{folder}/b.txt");

            Assert.Equal(new[] { "b.txt" }, client.ListFilesInFolder("/" + folder));
        }

        [Fact]
        public void UploadToMissingFolderIsWrapped()
        {
            var local = Path.GetTempFileName();
            var client = SFTP.SFTP.GetClient(Config());

            var error = Assert.Throws<InvalidOperationException>(() => client.UploadFile(local, "nowhere" + Guid.NewGuid().ToString("N") + "/a.txt"));
            Assert.Equal("The specified path was not found on the SFTP server.", error.Message);
            Assert.False(SFTP.SFTP.GetClient(new SFTPConfiguration { Host = "127.0.0.1", Port = 1, User = "x", Password = "y" }).TestConnection());
        }
    }
}
