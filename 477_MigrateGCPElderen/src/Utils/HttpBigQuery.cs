using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Newtonsoft.Json;

namespace Migrate.GCP.Genexus.Utils
{
    /// <summary>
    /// Runs queries through the BigQuery REST API (jobs.query) in the configured project, signed in with the
    /// BigQuery account.
    /// </summary>
    public class HttpBigQuery
    {
        private static readonly HttpClient _HttpClient = new HttpClient();

        /// <summary>
        /// The service waits up to timeOutMs for the query. The status code and body come back as sent; a 401
        /// renews the token and sends the query once more.
        /// </summary>
        public Models.ObjectResult SendQuery(string query, int timeOutMs)
        {
            string url = Config.GoogleApiUrl + "/bigquery/v2/projects/" + Uri.EscapeDataString(Config.GoogleProjectId) + "/queries";
            string body = JsonConvert.SerializeObject(new { query = query, timeoutMs = timeOutMs });
            var response = Post(url, body);
            if (response.StatusCode == HttpStatusCode.Unauthorized)
            {
                GoogleAuth.CreateAccessToken(ServicosIntegrados.BigQuery);
                response = Post(url, body);
            }
            return new Models.ObjectResult((int)response.StatusCode, response.Content.ReadAsStringAsync().Result);
        }

        private static HttpResponseMessage Post(string url, string body)
        {
            var accessToken = GoogleAuth.GetAccessToken(ServicosIntegrados.BigQuery);
            var request = new HttpRequestMessage(HttpMethod.Post, url) { Content = new StringContent(body, Encoding.UTF8, "application/json") };
            request.Headers.Authorization = new AuthenticationHeaderValue(accessToken.Item1, accessToken.Item2);
            return _HttpClient.SendAsync(request).Result;
        }
    }
}
