/*
 * Downloads one object from an S3 bucket and returns its whole content as a UTF-8 string. The
 * bucket, region and keys come from the inherited S3Atrib properties, and a new client is built on
 * each call.
 */
using Amazon.Runtime;
using Amazon.S3;
using Amazon.S3.Model;
using Migrate.AWS.Genexus.Utils;
using System.IO;
using System.Text;

namespace Migrate.AWS.Genexus
{

    public class S3Atrib
    {
        public string AccessKey { get; set; }
        public string SecretKey { get; set; }
        public string Bucket { get; set; }
        public string Region { get; set; }
    }

    public class SimpleStorageService:S3Atrib
    {
        public string DownloadS3ObjectAsString(string ObjectKey)
        {
            string JsonObject = "";
            
            ServiceRegion ServiceRegion = new ServiceRegion();
            BasicAWSCredentials Credential = new BasicAWSCredentials(this.AccessKey, this.SecretKey);
            Amazon.RegionEndpoint Region = ServiceRegion.GetServiceRegion(this.Region);                

            AmazonS3Client S3Client = new AmazonS3Client(Credential, Region);

            GetObjectRequest GetRequest = new GetObjectRequest
            {
                BucketName = Bucket,
                Key = ObjectKey
            };

            // The response stream is disposed after reading, and the entire object is read into
            // memory at once.
            using (Stream ResponseStream = S3Client.GetObject(GetRequest).ResponseStream)
            {

                JsonObject = new StreamReader(ResponseStream, Encoding.UTF8).ReadToEnd();
                
            }
            return JsonObject;
        }
    }
}
