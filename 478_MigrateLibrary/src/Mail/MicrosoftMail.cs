/*
 * Collects a message's subject, body, recipients and attachments, then turns them into the object
 * graph that Oauth2ClientO365.SendEmailMessage serializes as the JSON body of a send-mail request.
 * Callers set the state through NewMessage, AddToRecipient, AddCcRecipient and AddAttachment, and
 * PrepareContent then builds MailContent from it. Empty recipient or attachment lists become null,
 * so the NullValueHandling.Ignore settings on the nested classes drop them from the JSON.
 * NewMessage does not clear recipients or attachments, so they carry over when one instance is
 * reused.
 */
using Migrate.Library.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using Migrate.Library.Oauth2Client;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using System.Linq;

namespace Migrate.Library.Mail
{
    public class MicrosoftMail
    {
        /// <summary>
        /// Built by PrepareContent and null until then; each call replaces it with a new object
        /// made from the current fields.
        /// </summary>
        internal MSMailContent MailContent;
        private string Subject;
        private List<string> CcRecipients;
        private List<string> ToRecipients;
        private string Content, ContentType;
        private bool OldApi;

        private IDictionary<string, string> Attachments;

        public MicrosoftMail()
        {
        }

        public void NewMessage(string subject, string content, string contentType, bool oldApi)
        {
            Subject = subject;
            Content = content;
            ContentType = contentType;
            OldApi = oldApi;
        }

        public void AddCcRecipient(string emails)
        {
            if (CcRecipients == null)
                CcRecipients = new List<string>();
            CcRecipients.AddRange(GetRecipients(emails));
        }

        public void AddToRecipient(string emails)
        {
            if (ToRecipients == null)
                ToRecipients = new List<string>();
            ToRecipients.AddRange(GetRecipients(emails));
        }

        private IList<string> GetRecipients(string emails)
        {
            var recipients = new List<string>();
            if (emails.Contains(";"))
                recipients.AddRange(emails.Split(';'));
            else
                recipients.Add(emails);
            return recipients;
        }

        /// <param name="name"></param>
        /// <param name="contentBytes"></param>
        public void AddAttachment(string name, string contentBytes)
        {
            if (Attachments == null)
                Attachments = new Dictionary<string, string>();

            // Dictionary.Add throws ArgumentException when the same name is added twice, so each
            // attachment name may appear only once per instance.
            Attachments.Add(name, contentBytes);
        }

        internal void PrepareContent()
        {
            MailContent = new MSMailContent();
            MailContent.Message = CreateMessage();
            MailContent.SaveToSentItems = true;
        }

        private MSMailMessage CreateMessage()
        {
            MSMailMessage message = new MSMailMessage()
            {
                Subject = this.Subject,
                ToRecipients = GetRecipients(ToRecipients),
                CcRecipients = GetRecipients(CcRecipients),
                Body = GetMessageBody(),
                Attachments = GetMessageAttachments()
            };
            return message;
        }

        /// <summary>
        /// Wraps each address string in the nested EmailAddress/Address shape; returns null rather
        /// than an empty list so the JSON property is left out.
        /// </summary>
        private IList<MSMailRecipient> GetRecipients(IList<string> recipients)
        {
            if (recipients == null || recipients.Count == 0)
                return null;
            var data = new List<MSMailRecipient>();
            foreach (string email in recipients)
            {
                MSMailAddress address = new MSMailAddress()
                {
                    Address = email
                };
                var recipient = new MSMailRecipient()
                {
                    EmailAddress = address
                };
                data.Add(recipient);
            }
            return data;
        }

        private MSMailBody GetMessageBody()
        {
            MSMailBody body = new MSMailBody()
            {
                Content = this.Content,
                ContentType = this.ContentType
            };
            return body;
        }

        /// <summary>
        /// Returns null when no attachment was added, which drops the Attachments property from the
        /// JSON.
        /// </summary>
        private IList<MSMailAttachments> GetMessageAttachments()
        {
            if (Attachments == null || Attachments.Count == 0)
                return null;
            var data = new List<MSMailAttachments>();
            foreach (var attachment in Attachments)
            {
                // The @odata.type value depends on OldApi: the OutlookServices file-attachment
                // type for the older API, otherwise the Graph fileAttachment type; ContentBytes is
                // passed through as given.
                data.Add(new MSMailAttachments()
                {
                    ContentBytes = attachment.Value,
                    DataType = OldApi ? "#Microsoft.OutlookServices.FileAttachment" : "#microsoft.graph.fileAttachment",
                    Name = attachment.Key
                });
            }
            return data;
        }
    }

    /// <summary>
    /// JSON shape of the send-mail body; fields serialize under their C# names.
    /// </summary>
    [JsonObject]
    class MSMailContent
    {
        public MSMailMessage Message;
        public bool SaveToSentItems;
    }
    [JsonObject]
    class MSMailMessage
    {
        public string Subject;
        public MSMailBody Body;
        /// <summary>
        /// Null lists are left out of the JSON instead of being written as null; Subject and Body
        /// are written even when null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public IList<MSMailAttachments> Attachments;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public IList<MSMailRecipient> ToRecipients;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public IList<MSMailRecipient> CcRecipients;
    }
    [JsonObject]
    class MSMailBody
    {
        public string ContentType;
        public string Content;
    }
    [JsonObject]
    class MSMailRecipient
    {
        public MSMailAddress EmailAddress;
    }
    [JsonObject]
    class MSMailAddress
    {
        public string Address;
    }
    [JsonObject]
    class MSMailAttachments
    {
        [JsonProperty("@odata.type")]
        public string DataType;
        public string Name;
        public string ContentBytes;
    }
}
