/*
 * Contract for posting a string body to a host and getting the response text back.
 */
using System.Text;

namespace Migrate.Core.Common
{
    internal interface ICloudFunctions
    {
        string Post(string host, string body);
        
        string Post(string host, string body, string contentType, Encoding encoding);
    }
}
