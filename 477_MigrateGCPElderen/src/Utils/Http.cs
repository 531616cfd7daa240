/*
 * Wraps the Cloud Storage JSON API over one shared static HttpClient to upload gzip-compressed
 * object content (with or without custom metadata), download content or properties, list objects
 * and delete them. Each request URL starts from a template holding a bucket placeholder, which
 * PrepareURL swaps for the caller's bucket, plus a query string from GetUrlParameters.
 * ValidateResponse is the common gate for responses. A 401 refreshes the bearer token on the
 * client's default headers and tells the caller to try once more, and any other failure throws
 * RequestException. The static constructor sets the first Authorization header, so the first use
 * of the class already asks GoogleAuth for a token.
 */
using System;
using System.Text;
using System.Web;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

using Models = Migrate.GCP.Genexus.Models;

namespace Migrate.GCP.Genexus.Utils
{
    public class HttpCloudStorage
    {
        /// <summary>
        /// Every method shares this client, so an Authorization header replaced by
        /// SetClientAccessToken applies to all later requests.
        /// </summary>
        private static readonly HttpClient _HttpClient;
        private static readonly string BUCKET_NAME;
        private static readonly string BUCKET_URL;
        private static readonly string BUCKET_UPLOAD_URL;

        static HttpCloudStorage()
        {
            // This is placeholder text, not a bucket. PrepareURL replaces it on each call, so the
            // same text appearing inside Config.GoogleApiUrl would be replaced too.
            BUCKET_NAME = "{bucket}";
            BUCKET_URL = Config.GoogleApiUrl + "/storage/v1/b/" + BUCKET_NAME + "/o";
            BUCKET_UPLOAD_URL = Config.GoogleApiUrl + "/upload/storage/v1/b/" + BUCKET_NAME + "/o";

            _HttpClient = new HttpClient();
            SetDefaultClientHeaders();
        }

        public static string UploadFile(Models.StorageObject storageObject)
        {
            // Null or empty metadata takes the plain media upload. Otherwise the multipart upload
            // sends a JSON metadata part along with the content.
            if(storageObject.Metadata != null && storageObject.Metadata.Count > 0)
            {
                return UploadFileWithMetadata(storageObject);
            } 
            return UploadFileOnly(storageObject);
        }

        private static string UploadFileOnly(Models.StorageObject storageObject, bool retried = false)
        {
            // The retry recurses into this method, so each attempt builds a fresh compressed
            // stream rather than reusing one the first POST has already consumed.
            using(var streamContent = GetCompressedStreamContent(storageObject))
            {
                var response = Post(
                    PrepareURL(BUCKET_UPLOAD_URL, storageObject.Bucket) + 
                    GetUrlParameters(new Dictionary<string, string>() { {"uploadType", "media"}, {"name", storageObject.Name} }), streamContent
                );
                if(ValidateResponse(response))
                {
                    return response.Content.ReadAsStringAsync().Result;
                }

                // ValidateResponse already throws on any failure other than 401. Reaching here
                // therefore means a 401 after which the token was refreshed, and a second 401 on
                // the retried call ends in RequestException.
                if(retried)
                {
                    throw new RequestException((int)response.StatusCode, response.Content.ReadAsStringAsync().Result);
                }
                return UploadFileOnly(storageObject, true);
            }
        }

        private static string UploadFileWithMetadata(Models.StorageObject storageObject, bool retried = false)
        {

            var metadataContent = new StringContent(GetFileMetadata(storageObject), Encoding.UTF8, "application/json");
            metadataContent.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data");
            metadataContent.Headers.ContentDisposition.Name = "\"metadata\"";

            // The tick count serves as the boundary string. The same string goes into the replaced
            // Content-Type header so the header and the body framing agree.
            string boundary = DateTime.Now.Ticks.ToString();
            using (var form = new MultipartFormDataContent(boundary))
            {
                using(var streamContent = GetCompressedStreamContent(storageObject))
                {
                    // MultipartFormDataContent sets multipart/form-data. It is swapped for
                    // multipart/related with the same boundary, and the parts go out in the order
                    // added: metadata first, then the file.
                    form.Headers.Remove("Content-Type");
                    form.Headers.TryAddWithoutValidation("Content-Type", "multipart/related; boundary=" + boundary);
                    form.Add(metadataContent);
                    form.Add(streamContent);

                    var response = Post(
                        PrepareURL(BUCKET_UPLOAD_URL, storageObject.Bucket) + 
                        GetUrlParameters(new Dictionary<string, string>() { {"uploadType", "multipart"}, { "name", storageObject.Name } }), form
                    );
                    if(ValidateResponse(response))
                    {
                        return response.Content.ReadAsStringAsync().Result;
                    }
                    
                    if(retried)
                    {
                        throw new RequestException((int)response.StatusCode, response.Content.ReadAsStringAsync().Result);
                    }
                    return UploadFileWithMetadata(storageObject, true);
                }
            }
        }

        public static Stream DownloadFile(Models.StorageObject storageObject)
        {
            // Get handles the 401 retry and throws on other failures, so the stream comes from a
            // success response. UrlEncode also escapes slashes, e.g. "dir/a.txt" becomes
            // "dir%2Fa.txt", keeping the object name one path segment.
            var response = Get(
                PrepareURL(BUCKET_URL, storageObject.Bucket) + "/" + HttpUtility.UrlEncode(storageObject.Name) + 
                GetUrlParameters(new Dictionary<string, string>() { {"alt", "media"} })
            );

            return response.Content.ReadAsStreamAsync().Result;
        }

        public static string DownloadFileProperties(Models.StorageObject storageObject)
        {
            var response = Get(
                PrepareURL(BUCKET_URL, storageObject.Bucket) + "/" + HttpUtility.UrlEncode(storageObject.Name) + 
                GetUrlParameters(new Dictionary<string, string>() { {"alt", "json"} })
            );

            return response.Content.ReadAsStringAsync().Result;
        }

        public static string DownloadFilesProperties(Models.StorageObjectList storageObjectList)
        {
            var url = PrepareURL(BUCKET_URL, storageObjectList.Bucket);
            var parameters = new Dictionary<string, string>();

            // Only non-empty strings, a positive MaxResults and a true flag are sent, so unset
            // fields leave the server's defaults. With nothing set, the URL ends in a bare "?".
            if(ValidateListParameters(storageObjectList.Prefix))
            {
                parameters.Add("prefix", storageObjectList.Prefix);
            }
            if(ValidateListParameters(storageObjectList.Delimiter))
            {
                parameters.Add("delimiter", storageObjectList.Delimiter);   
            }
            if(ValidateListParameters(storageObjectList.PageToken))
            {
                parameters.Add("pageToken", storageObjectList.PageToken);   
            }
            if(storageObjectList.MaxResults > 0)
            {
                parameters.Add("maxResults", storageObjectList.MaxResults.ToString());   
            }
            if(storageObjectList.IncludeTrailingDelimiter)
            {
                // bool.ToString gives "True", and lower-casing turns it into the query value
                // "true".
                parameters.Add("includeTrailingDelimiter", storageObjectList.IncludeTrailingDelimiter.ToString().ToLower());   
            }
            var response = Get(
                url + GetUrlParameters(parameters)
            );

            return response.Content.ReadAsStringAsync().Result;
        }

        private static bool ValidateListParameters(string param)
        {
            return param != null && param != "";
        }

        public static string DeleteFile(Models.StorageObject storageObject)
        {
            // Delete runs the same 401-retry and throw rules as Get before the body is read.
            var response = Delete(PrepareURL(BUCKET_URL, storageObject.Bucket) + "/" + HttpUtility.UrlEncode(storageObject.Name));        
            return response.Content.ReadAsStringAsync().Result;
        }

        /// <summary>
        /// Makes at most two attempts. A 401 on the first refreshes the token inside
        /// ValidateResponse before the second, while any other failure throws from ValidateResponse
        /// at once.
        /// </summary>
        public static HttpResponseMessage Get(string url)
        {
            var response = _HttpClient.GetAsync(HackedUri.Create(url)).Result;
            if(ValidateResponse(response))
            {
                return response;
            }

            response = _HttpClient.GetAsync(HackedUri.Create(url)).Result;
            if(ValidateResponse(response))
            {
                return response;
            }

            throw new RequestException((int)response.StatusCode, response.Content.ReadAsStringAsync().Result);
        }

        /// <summary>
        /// Unlike Get and Delete, there is no status check or retry here. The upload methods run
        /// ValidateResponse and their own single retry, rebuilding the content each time.
        /// </summary>
        public static HttpResponseMessage Post(string url, HttpContent content)
        {
            return _HttpClient.PostAsync(HackedUri.Create(url), content).Result;
        }

        public static HttpResponseMessage Delete(string url)
        {
            var response = _HttpClient.DeleteAsync(HackedUri.Create(url)).Result;
            if(ValidateResponse(response))
            {
                return response;
            }

            response = _HttpClient.DeleteAsync(HackedUri.Create(url)).Result;
            if(ValidateResponse(response))
            {
                return response;
            }

            throw new RequestException((int)response.StatusCode, response.Content.ReadAsStringAsync().Result);
        }

        private static bool ValidateResponse(HttpResponseMessage response)
        {
            var statusCode = response.StatusCode;
            // The shared client's header changes before false is returned, so the caller's next
            // attempt carries the new token.
            if(statusCode == HttpStatusCode.Unauthorized)
            {
                GoogleAuth.CreateAccessToken();
                SetClientAccessToken();
                return false;
            }

            if(response.IsSuccessStatusCode)
            {
               return true;
            }

            // The exception carries the numeric status code and the response body text.
            throw new RequestException((int)statusCode, response.Content.ReadAsStringAsync().Result);
        }

        private static void SetDefaultClientHeaders()
        {
            // The token header must be set before the first request. This runs only from the
            // static constructor, and later changes come through ValidateResponse.
            SetClientAccessToken();
            _HttpClient.DefaultRequestHeaders.AcceptEncoding.Add(new StringWithQualityHeaderValue("gzip"));
            _HttpClient.DefaultRequestHeaders.Connection.Add("keep-alive");
        }

        private static void SetClientAccessToken()
        {
            var accessToken = GoogleAuth.GetAccessToken();
            var tokenType = accessToken.Item1;
            var token = accessToken.Item2;
            _HttpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(tokenType, token);
        }

        private static StreamContent GetCompressedStreamContent(Models.StorageObject storageObject)
        {
            // Helper.Compress output is copied into memory and labelled application/gzip. The
            // form-data name "file" only matters when the part sits inside the multipart form.
            var streamContent = new StreamContent(new MemoryStream(Helper.Compress(storageObject.Content).ToArray()));
            streamContent.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data");
            streamContent.Headers.ContentDisposition.Name = "\"file\"";
            streamContent.Headers.ContentType = new MediaTypeHeaderValue("application/gzip");

            return streamContent;
        }

        private static string PrepareURL(string url, string bucketName)
        {
            // For example, ".../storage/v1/b/{bucket}/o" with bucket "photos" becomes
            // ".../storage/v1/b/photos/o".
            return url.Replace(BUCKET_NAME, bucketName);
        }

        /// <summary>
        /// FormUrlEncodedContent does the escaping and joining. {uploadType: media, name: "a
        /// b/c.txt"} gives "?uploadType=media&amp;name=a+b%2Fc.txt". A null dictionary gives an
        /// empty string, and an empty one gives just "?".
        /// </summary>
        private static string GetUrlParameters(IDictionary<string, string> parameters)
        {
            string urlParameters = "";
            if(parameters != null)
            {
                var formUrlEncodedContent = new FormUrlEncodedContent(parameters);
                urlParameters = "?" + formUrlEncodedContent.ReadAsStringAsync().Result;
            }

            return urlParameters;
        }

        /// <summary>
        /// Produces {"metadata":{"key":"value",...}}. A repeated key makes Dictionary.Add throw
        /// ArgumentException, and null Metadata serializes as "metadata":null.
        /// </summary>
        private static string GetFileMetadata(Models.StorageObject storageObject)
        {
            IDictionary<string, string> metadata = null;
            if(storageObject.Metadata != null)
            {
                metadata = new Dictionary<string, string>();
                foreach(Models.StorageObjectMetadata storageObjectMetadata in storageObject.Metadata)
                {
                    metadata.Add(storageObjectMetadata.Key, storageObjectMetadata.Value);
                }
            }

            var metadataSchema = new { metadata = metadata };

            return JsonConvert.SerializeObject(metadataSchema);
        }

        /// <summary>
        /// Exchanges a signed JWT for an access token using the JWT-bearer grant, posting the two
        /// form fields to Config.GoogleTokenUrl. A new WebClient is used, separate from the shared
        /// HttpClient.
        /// </summary>
        public static ValueTuple<string, string> RequestAccessToken(string jwt)
        {
            using (var client = new WebClient())
            {
                client.Encoding = System.Text.Encoding.UTF8;
                
                var url = Config.GoogleTokenUrl;
                var data = new NameValueCollection();
                data["assertion"] = jwt;
                data["grant_type"] = "urn:ietf:params:oauth:grant-type:jwt-bearer";

                var response = System.Text.Encoding.UTF8.GetString(client.UploadValues(url, "POST", data));
                
                // Returns the (TokenType, AccessToken) pair. SetClientAccessToken reads it as the
                // Authorization scheme and its parameter.
                var accessToken = JsonConvert.DeserializeObject<AccessTokenInfo>(response);
                return new ValueTuple<string, string>(accessToken.TokenType, accessToken.AccessToken);
            }         
        }
    }
}
