/*
 * Builds the Google OAuth 2.0 consent URL, exchanges an authorization code or a refresh token for
 * tokens at the Google token endpoint, and reads the user's profile. Scopes must be added before
 * calling GetUrl, GetToken or RefreshToken, since each joins the current list into one scope
 * value. Both token calls share SendRequest, which posts the form, adds a computed expiry date and
 * returns the token data as a JSON string. Failures from the web requests are not caught here and
 * reach the caller as exceptions.
 */
using System;
using System.IO;
using System.Net;
using System.Web;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace Migrate.Library.Oauth2Client
{
    /// <summary>
    /// https://developers.google.com/identity/protocols/OAuth2WebServer
    /// </summary>
    public class Oauth2Client
    {
        /// <summary>
        /// Joined with spaces and URL-encoded wherever a scope parameter is sent, e.g. "email
        /// profile" goes out as email+profile, because UrlEncode turns spaces into plus signs.
        /// </summary>
        public List<string> Scopes { get; set; } = new List<string>();
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
        public string RedirectUrl { get; set; }

        public Oauth2Client(string clientId, string clientSecret, string redirectUrl)
        {
            ClientId = clientId;
            ClientSecret = clientSecret;
            RedirectUrl = redirectUrl;
        }

        public void AddScope(string scope)
        {
            Scopes.Add(scope);
        }

        /// <summary>
        /// access_type=offline asks Google to return a refresh token on the code exchange; the
        /// client id is appended without encoding.
        /// </summary>
        public string GetUrl()
        {
            //prompt=select_account => abre sempre para escolher uma conta
            string url = "https://accounts.google.com/o/oauth2/v2/auth" +
                "?access_type=offline" +
                "&scope=" + HttpUtility.UrlEncode(string.Join(" ", Scopes.ToArray())) +
                "&response_type=code" +
                "&prompt=select_account" +
                "&client_id=" + ClientId +
                "&redirect_uri=" + HttpUtility.UrlEncode(RedirectUrl);
            return url;
        }

        /// <summary>
        /// Exchanges the authorization code for tokens. The code and client id go into the form
        /// body unencoded; the secret and redirect URI are URL-encoded.
        /// </summary>
        public string GetToken(string accessCode, string dateFormat = "")
        {
            //Create the string that we post to google to retrieve the access code    
            string postString = "scope=" + HttpUtility.UrlEncode(string.Join(" ", Scopes.ToArray())) +
                "&grant_type=authorization_code" +
                "&access_type=offline" +
                "&code=" + accessCode +
                "&client_id=" + ClientId +
                "&client_secret=" + HttpUtility.UrlEncode(ClientSecret) +
                "&redirect_uri=" + HttpUtility.UrlEncode(RedirectUrl);
            return SendRequest(postString, dateFormat);
        }

        /// <summary>
        /// Unlike the code exchange, this URL-encodes the token it sends; the result has the same
        /// JSON shape as GetToken's.
        /// </summary>
        public string RefreshToken(string refreshToken, string dateFormat = "")
        {
            string postString = "scope=" + HttpUtility.UrlEncode(string.Join(" ", Scopes.ToArray())) +
                "&grant_type=refresh_token" +
                "&refresh_token=" + HttpUtility.UrlEncode(refreshToken) +
                "&client_id=" + ClientId +
                "&client_secret=" + HttpUtility.UrlEncode(ClientSecret) +
                "&redirect_uri=" + HttpUtility.UrlEncode(RedirectUrl);
            return SendRequest(postString, dateFormat);
        }

        /// <summary>
        /// Passes the access token in the query string and returns the profile response body
        /// unchanged as raw JSON text; the body is read fully before the reader and response are
        /// closed.
        /// </summary>
        public string GetUserProfile(string token)
        {
            string userUrl = "https://www.googleapis.com/oauth2/v1/userinfo?alt=json&access_token=" + token;
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(userUrl);
            request.Credentials = CredentialCache.DefaultCredentials;
            WebResponse response = request.GetResponse();
            Stream responseStream = response.GetResponseStream();
            StreamReader sr = new StreamReader(responseStream);

            string result = sr.ReadToEnd();
            // Close and clean up the StreamReader
            sr.Close();
            response.Close();

            JavaScriptSerializer ser = new JavaScriptSerializer();

            return result;
        }

        #region private
        /// <summary>
        /// Posts the form as UTF-8 with an explicit Content-Length, then reads and deserializes the
        /// token response. ExpiresDate is local time now plus expires_in, e.g. 3600 at 10:00 gives
        /// 11:00, formatted with dateFormat or, when it is empty, the current culture's default.
        /// JavaScriptSerializer ignores the JsonProperty names, so the returned keys are
        /// AccessToken, ExpiresIn, ExpiresDate and so on.
        /// </summary>
        private string SendRequest(string postString, string dateFormat = "")
        {
            //Send to google
            string url = "https://oauth2.googleapis.com/token";
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);

            //Create a stream that we can write to the access token.
            request.ContentType = "application/x-www-form-urlencoded";
            request.Method = "POST"; ;
            var encoding = new System.Text.UTF8Encoding();
            var encodedPostContent = encoding.GetBytes(postString);
            Stream requestStream = null;
            request.ContentLength = encodedPostContent.Length;

            requestStream = request.GetRequestStream();
            requestStream.Write(encodedPostContent, 0, encodedPostContent.Length);

            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            StreamReader sr = new StreamReader(response.GetResponseStream());
            string result = sr.ReadToEnd();
            var tokenResponse = JsonConvert.DeserializeObject<Oauth2ClientObj>(result);
            DateTime date = DateTime.Now.AddSeconds(tokenResponse.ExpiresIn);
            if (string.IsNullOrEmpty(dateFormat))
                tokenResponse.ExpiresDate = date.ToString();
            else
                tokenResponse.ExpiresDate = date.ToString(dateFormat);
            return new JavaScriptSerializer().Serialize(tokenResponse);
        }
        #endregion
    }

    /// <summary>
    /// Read from the token endpoint's snake_case JSON; ExpiresDate is filled in by SendRequest
    /// after reading.
    /// </summary>
    [JsonObject]
    public class Oauth2ClientObj
    {
        [JsonProperty("access_token")]
        public string AccessToken { get; set; }
        [JsonProperty("scope")]
        public string Scope { get; set; }
        [JsonProperty("token_type")]
        public string TokenType { get; set; }
        [JsonProperty("expires_in")]
        public int ExpiresIn { get; set; }
        [JsonProperty("expiry_date")]
        public string ExpiresDate { get; set; }
        [JsonProperty("refresh_token")]
        public string RefreshToken { get; set; }
    }
}
