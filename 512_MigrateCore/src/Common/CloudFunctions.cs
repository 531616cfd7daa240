/*
 * Sends a string body by HTTP POST and returns the response body as a string, blocking on the
 * async calls. The short overload fixes JSON in UTF-8. Both overloads build a StringContent and go
 * through the private Post, where EnsureSuccessStatusCode throws HttpRequestException for a
 * non-success status before the body is read. One HttpClient per instance serves every call.
 */
using System;
using System.Net.Http;
using System.Text;

namespace Migrate.Core.Common
{
    internal class CloudFunctions : ICloudFunctions
    {
        private readonly HttpClient HttpClient;

        public CloudFunctions()
        {
            HttpClient = new HttpClient();
        }

        public string Post(string host, string body)
        {
            return Post(host, body, "application/json", Encoding.UTF8);
        }

        public string Post(string host, string body, string contentType, Encoding encoding)
        {
            var response = Post(
                new Uri(host),
                new StringContent(body, encoding, contentType)
            );

            return response.Content.ReadAsStringAsync().ConfigureAwait(false).GetAwaiter().GetResult();
        }

        private HttpResponseMessage Post(Uri host, HttpContent content)
        {
            return HttpClient
                .PostAsync(host, content)
                .ConfigureAwait(false)
                .GetAwaiter()
                .GetResult()
                .EnsureSuccessStatusCode();
        }
    }
}
