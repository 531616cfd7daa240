/*
 * Wraps each HttpCloudStorage operation in a try/catch, so callers get a StorageObjectResult
 * instead of an exception. On success that result holds a fixed message or the returned payload,
 * and on failure it holds an error code and text built by Error. DownloadFile also passes the
 * downloaded data through Helper.Decompress before wrapping it.
 */
using System;
using Migrate.GCP.Genexus.Utils;

namespace Migrate.GCP.Genexus
{
    public class CloudStorage
    {

        public static Models.StorageObjectResult UploadFile(Models.StorageObject storageObject)
        {
            try
            {
                HttpCloudStorage.UploadFile(storageObject);
                return new Models.StorageObjectResult("File uploaded!");
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }

        public static Models.StorageObjectResult DownloadFile(Models.StorageObject storageObject)
        {
            try
            {
                // Any exception raised inside Helper.Decompress is caught and reported in the same
                // way as a download failure.
                return new Models.StorageObjectResult(Helper.Decompress(HttpCloudStorage.DownloadFile(storageObject)));
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }

        public static Models.StorageObjectResult DownloadFileProperties(Models.StorageObject storageObject)
        {
            try
            {
                return new Models.StorageObjectResult(HttpCloudStorage.DownloadFileProperties(storageObject));
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }

        public static Models.StorageObjectResult DownloadFilesProperties(Models.StorageObjectList storageObjectList)
        {
            try
            {
                return new Models.StorageObjectResult(HttpCloudStorage.DownloadFilesProperties(storageObjectList));
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }

        public static Models.StorageObjectResult DeleteFile(Models.StorageObject storageObject)
        {
            try
            {
                HttpCloudStorage.DeleteFile(storageObject);
                return new Models.StorageObjectResult("File deleted!");
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }

        /// <summary>
        /// The check compares exact types, so only a RequestException itself passes its own Code
        /// through, and a subclass of it falls to the generic branch. In both branches the text is
        /// the message, the stack trace and the inner exception, separated by blank lines and tabs.
        /// When there is no inner exception, the text ends in an empty segment.
        /// </summary>
        private static Models.StorageObjectResult Error(Exception exception)
        {
            if (exception.GetType() == typeof(RequestException))
            {
                return new Models.StorageObjectResult(((RequestException)exception).Code,
                    exception.Message + "\n\n\t\t" + exception.StackTrace + "\n\n\t\t" + exception.InnerException?.ToString());
            }
            // Every exception other than an exact RequestException is reported with code 999.
            return new Models.StorageObjectResult(999, 
                exception.Message + "\n\n\t\t" + exception.StackTrace + "\n\n\t\t" + exception.InnerException?.ToString());
        }

    }
}
