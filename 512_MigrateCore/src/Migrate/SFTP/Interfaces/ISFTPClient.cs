/*
 * SFTP operations: upload a file to a destination path, create a directory, list the files in a
 * folder, rename a file, and test or close the connection.
 */
using System.Collections.Generic;

namespace Migrate.SFTP.Interfaces
{
    public interface ISFTPClient
    {
        void UploadFile(string filePath, string pathDestination);

        bool TestConnection();

        void Disconnect();

        void CreateDirectory(string pathDirectory);

        IEnumerable<string> ListFilesInFolder(string pathDirectory);

        void RenameFile(string oldFilePath, string newFilePath);
    }
}
