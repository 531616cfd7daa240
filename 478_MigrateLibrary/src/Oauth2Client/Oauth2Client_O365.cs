/*
 * Talks to Microsoft identity and Graph-style REST endpoints: builds the consent URL, exchanges
 * codes and refresh tokens, then, with a bearer token, reads the signed-in user, sends mail, tests
 * mailbox access and pulls Inbox messages that carry whitelisted attachments. AccessToken and
 * UrlApi must be set before any Graph call, since each request URL and Authorization header is
 * built from them. Graph calls go through MakeOfficeRequest, which blocks on one shared HttpClient
 * and throws on a non-success status; the public methods catch that and report errors through
 * return values or out strings.
 */
using System;
using System.IO;
using System.Net;
using System.Web;
using System.Linq;
using Newtonsoft.Json;
using System.Net.Http;
using System.Text;
using System.Collections.Generic;
using System.Web.Script.Serialization;
using Migrate.Library.Mail;
using Newtonsoft.Json.Linq;

namespace Migrate.Library.Oauth2Client
{
    /// <summary>
    /// Microsoft Graph https://graph.microsoft.io/en-us/docs/concepts/auth_v2_user ( https://developer.microsoft.com/en-us/graph/docs/concepts/auth_v2_user)
    /// </summary>
    public class Oauth2ClientO365
    {
        /// <summary>
        /// One HttpClient for every instance, created on first use, so connections are reused
        /// across requests.
        /// </summary>
        private static readonly Lazy<HttpClient> LazyHttpClient = new Lazy<HttpClient>(() => new HttpClient());
        #region Constants
        /// <summary>
        /// The three query parts GetEmailMessages joins: only the listed message fields,
        /// attachments expanded inline, and only messages that have attachments; the filter is
        /// already URL-encoded.
        /// </summary>
        const string GET_MESSAGES_SELECT = "$select=HasAttachments,Sender,Subject,ReceivedDateTime";
        const string GET_MESSAGES_EXPAND = "$expand=Attachments";
        const string GET_MESSAGES_FILTER = "$filter=HasAttachments%20eq%20true";
        #endregion

        public List<string> Scopes { get; set; } = new List<string>();
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
        public string RedirectUrl { get; set; }

        /// <summary>
        /// Write-only from outside; read by SendEmailMessage, TestGetMessages and GetEmailMessages
        /// for the bearer header.
        /// </summary>
        public string AccessToken { private get; set; }
        /// <summary>
        /// Base address that every path such as /me or /me/sendmail is appended to, with no
        /// separator added.
        /// </summary>
        public string UrlApi { private get; set; }

        public void AddScope(string scope)
        {
            Scopes.Add(scope);
        }

        /// <summary>
        /// 24-04-2018, get client url to ask authorization. Microsoft server return the code that will be used to exchange by the access token.
        /// https://developer.microsoft.com/en-us/graph/docs/concepts/auth_v2_user#2-get-authorization 
        /// </summary>
        /// <returns></returns>
        public string GetUrl()
        {
            //prompt=select_account => abre sempre para escolher uma conta

            //https://docs.microsoft.com/pt-pt/rest/api/graph/get-the-code-to-sign-in-microsoft-personal-accounts
            string url = "https://login.microsoftonline.com/common/oauth2/v2.0/authorize?" +
                "client_id=" + ClientId +
                "&response_type=code" +
                "&prompt=select_account" +
                "&redirect_uri=" + HttpUtility.UrlEncode(RedirectUrl) +
                "&response_mode=query" +
                "&scope=" + HttpUtility.UrlEncode(string.Join(" ", Scopes.ToArray()));
            return url;
        }

        /// <summary>
        /// 24-04-2018, GET access token. Info at https://developer.microsoft.com/en-us/graph/docs/concepts/auth_v2_user#4-request-an-access-token
        /// </summary>
        /// <param name="accessCode"></param>
        /// <returns></returns>
        public string GetToken(string accessCode, string dateFormat = "")
        {
            //Create the string that we post to Microsoft to retrieve the access token
            string postString = "client_id=" + ClientId +
                "&code=" + accessCode +
                "&grant_type=authorization_code" +
                "&scope=" + HttpUtility.UrlEncode(string.Join(" ", Scopes.ToArray())) +
                "&client_secret=" + HttpUtility.UrlEncode(ClientSecret) +
                "&redirect_uri=" + HttpUtility.UrlEncode(RedirectUrl);
            return SendRequest(postString, dateFormat);
        }

        /// <summary>
        /// Sends no redirect_uri, unlike GetToken, and returns the same JSON shape through
        /// SendRequest.
        /// </summary>
        public string RefreshToken(string refreshToken, string dateFormat = "")
        {
            string postString = "scope=" + HttpUtility.UrlEncode(string.Join(" ", Scopes.ToArray())) +
                "&grant_type=refresh_token" +
                "&refresh_token=" + HttpUtility.UrlEncode(refreshToken) +
                "&client_id=" + ClientId +
                "&client_secret=" + HttpUtility.UrlEncode(ClientSecret);
            return SendRequest(postString, dateFormat);
        }

        /// <summary>
        /// Uses the token passed as the argument, not the AccessToken property. Reads /me and
        /// returns a small JSON object with DisplayName and Email, the latter taken from the
        /// profile's mail field, or a plain error sentence on any failure, so callers must tell the
        /// two apart by content.
        /// </summary>
        public string getUserEmail(string AccessToken)
        {
            try
            {
                var request = new HttpRequestMessage(HttpMethod.Get, UrlApi + "/me");
                request.Headers.Add("Authorization", "Bearer " + AccessToken);
                request.Headers.Add("Content_Type", "application/json");
                string response = MakeOfficeRequest(request);

                Oauth2ClientO365Obj user = JsonConvert.DeserializeObject<Oauth2ClientO365Obj>(response);
                var info = new { DisplayName = user.DisplayName, Email = user.mail };

                return JsonConvert.SerializeObject(info);
            }
            catch(Exception e)
            {
                return "Cannot get user info. Request error: "+e.Message;
            }
        }


        #region private
        /// <summary>
        /// Same flow as the Google client's token call but against the Microsoft common token
        /// endpoint: posts UTF-8 form data, sets ExpiresDate to local now plus expires_in (e.g.
        /// 3599 s at 09:00:00 gives 09:59:59), and returns JavaScriptSerializer output, whose keys
        /// are the C# property names, with null ones such as Email and DisplayName included.
        /// </summary>
        private string SendRequest(string postString, string dateFormat = "")
        {
            string url = "https://login.microsoftonline.com/common/oauth2/v2.0/token";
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
            var tokenResponse = JsonConvert.DeserializeObject<Oauth2ClientO365Obj>(result);
            DateTime date = DateTime.Now.AddSeconds(tokenResponse.ExpiresIn);
            if (string.IsNullOrEmpty(dateFormat))
                tokenResponse.ExpiresDate = date.ToString();
            else
                tokenResponse.ExpiresDate = date.ToString(dateFormat);
            return new JavaScriptSerializer().Serialize(tokenResponse);
        }

        /// <summary>
        /// Builds MailContent from the mail object first, then posts it as JSON to /me/sendmail.
        /// Returns true with the response body in message, or false with the full exception text;
        /// an error status arrives as the exception thrown by MakeOfficeRequest.
        /// </summary>
        public bool SendEmailMessage(MicrosoftMail mail, out string message)
        {
            try
            {
                mail.PrepareContent();
                var request = new HttpRequestMessage(HttpMethod.Post, UrlApi + "/me/sendmail");
                request.Headers.Add("Authorization", "Bearer " + AccessToken);
                request.Content = new StringContent(JsonConvert.SerializeObject(mail.MailContent), Encoding.UTF8, "application/json");
                message = MakeOfficeRequest(request);
                return true;
            }
            catch (Exception ex)
            {
                message = ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Checks that the token and UrlApi accept a messages query. The filter date is two days
        /// after today, so messages received so far don't match; success means only that the
        /// request returned a success status.
        /// </summary>
        public bool TestGetMessages(out string errorMessage)
        {
            errorMessage = "";
            try
            {
                string datestr = DateTime.Now.AddDays(2).ToString("yyyy-MM-dd");
                var request = new HttpRequestMessage(HttpMethod.Get, UrlApi + $@"/me/messages?$filter=ReceivedDateTime%20gt%20{datestr}");
                request.Headers.Add("Authorization", "Bearer " + AccessToken);
               
                string response = MakeOfficeRequest(request);
                return true;
            }
            catch (Exception e)
            {
                errorMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Reads one response of Inbox messages with attachments, keeps those whose attachments
        /// match the whitelist, deletes every message that was read, and returns the kept ones as
        /// JSON. Deletion errors are appended to message one by one; any other error replaces
        /// message and the method returns what was collected so far, e.g. "[]" when reading failed.
        /// </summary>
        public string GetEmailMessages(IList<string> extensionsWhitelist, out string message)
        {
            var data = new List<MicrosoftMailMessage>();
            message = "";
            try
            {
                var request = new HttpRequestMessage(HttpMethod.Get, UrlApi + $@"/me/MailFolders('Inbox')/messages?{GET_MESSAGES_SELECT}&{GET_MESSAGES_EXPAND}&{GET_MESSAGES_FILTER}");
                request.Headers.Add("Authorization", "Bearer " + AccessToken);

                string response = MakeOfficeRequest(request);

                // The list sits under the response's value property; GetValue throws if that
                // property is missing.
                IList<MicrosoftMailMessage> messages = GetValue<IList<MicrosoftMailMessage>>(response);
                foreach (MicrosoftMailMessage message1 in messages)
                {
                    bool hasAnyAcceptedAttachment = false;
                    if (message1.HasAttachments)
                    {
                        var allAttachments = new List<MicrosoftMailAttachment>();
                        foreach (var attachment in message1.Attachments)
                        {
                            // Matches when the lower-cased name ends with a whitelist entry, so
                            // entries must be lower-case, e.g. ".pdf" matches "Report.PDF" but
                            // ".PDF" matches nothing. The flag reflects only the current
                            // attachment.
                            hasAnyAcceptedAttachment = (extensionsWhitelist.FirstOrDefault(x => attachment.Name.ToLower().EndsWith(x)) != null);
                            if (hasAnyAcceptedAttachment)
                            {
                                // Order matters: FileName and ExtensionName come from the already
                                // cleaned name, e.g. "My file.pdf" becomes Name "My_file.pdf",
                                // FileName "<ticks>__My_file.pdf" and ExtensionName ".pdf".
                                attachment.Name = PrepareName(attachment.Name);
                                attachment.FileName = PrepareFileName(attachment.Name);
                                attachment.ExtensionName = Path.GetExtension(attachment.Name).ToLower();
                                allAttachments.Add(attachment);
                            }
                        }
                        // A message is returned only if at least one attachment passed, and it
                        // then carries only those attachments.
                        if(allAttachments.Count > 0)
                        {
                            message1.Attachments = allAttachments;
                            data.Add(message1);
                        }
                    }
                }
                //apaga os emails carregados
                foreach (var message2 in messages)
                {
                    //DELETE https://graph.microsoft.com/api-version/users/{user-id | user-principal-name}/messages/{id}
                    var requestMessage = new HttpRequestMessage(HttpMethod.Delete, UrlApi + $@"/me/messages/{message2.Id}");
                    requestMessage.Headers.Add("Authorization", "Bearer " + AccessToken);
                    // Deletion runs for every message read, including ones not kept above; each
                    // failure is recorded and the loop moves on to the next message.
                    try
                    {
                        MakeOfficeRequest(requestMessage);
                    }
                    catch (Exception e)
                    {
                        message += $"Error deleting message. ID: {message2.Id}.\n{e.Message}";
                    }
                }
            }
            catch (Exception e)
            {
                message = e.Message;
            }
            return JsonConvert.SerializeObject(data);
        }

        /// <summary>
        /// Prefixes the current UTC tick count and two underscores, so attachments processed at
        /// different ticks get different names.
        /// </summary>
        private string PrepareFileName(string name)
        {
            return $@"{DateTimeOffset.UtcNow.UtcTicks}__{name}";
        }

        /// <summary>
        /// Replaces the same characters as POPAtrib.TreatmentFileName with underscores; a null name
        /// throws.
        /// </summary>
        private string PrepareName(string name)
        {
            string validatedName = name.Replace(" ", "_");
            validatedName = validatedName.Replace("/", "_");
            validatedName = validatedName.Replace("?", "_");
            validatedName = validatedName.Replace("%", "_");
            validatedName = validatedName.Replace("*", "_");
            validatedName = validatedName.Replace(":", "_");
            validatedName = validatedName.Replace("|", "_");
            validatedName = validatedName.Replace("<", "_");
            validatedName = validatedName.Replace(">", "_");
            validatedName = validatedName.Replace(@"\", "_");
            validatedName = validatedName.Replace("\"", "_");
            validatedName = validatedName.Replace("'", "_");
            return validatedName;
        }

        private T GetValue<T>(string content)
        {
            return JObject.Parse(content)["value"].ToObject<T>();
        }

        /// <summary>
        /// Blocks on SendAsync and reads the body synchronously; a non-success status throws with
        /// the status and body text, e.g. "Unauthorized: {...}", so callers see the service's error
        /// details in the message.
        /// </summary>
        private string MakeOfficeRequest(HttpRequestMessage message)
        {
            HttpResponseMessage result = LazyHttpClient.Value.SendAsync(message).Result;

            if (!result.IsSuccessStatusCode)
                throw new Exception(result.StatusCode + ": " + result.Content.ReadAsStringAsync().Result);
            return result.Content.ReadAsStringAsync().Result;
        }
        #endregion
    }

    /// <summary>
    /// Shared target for both token responses and the /me profile, so in any one use most
    /// properties stay null; mail, Email and DisplayName come only from profile JSON.
    /// </summary>
    [JsonObject]
    public class Oauth2ClientO365Obj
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
        [JsonProperty("mail")]
        public string mail { get; set; }
        [JsonProperty("EmailAddress")]
        public string Email { get; set; }
        [JsonProperty("DisplayName")]
        public string DisplayName { get; set; }

        [JsonProperty("refresh_token")]
        public string RefreshToken { get; set; }
    }
}
