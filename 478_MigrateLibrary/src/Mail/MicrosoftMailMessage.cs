/*
 * Data shapes that Oauth2ClientO365.GetEmailMessages deserializes from the mailbox message list
 * and then serializes again as its result. Each JsonProperty names a PascalCase JSON key;
 * Newtonsoft matches keys case-insensitively when reading, so camelCase keys also bind.
 */
using Migrate.Library.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using Migrate.Library.Oauth2Client;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using OpenPop.Mime.Decode;

namespace Migrate.Library.Mail
{
    [JsonObject]
    public class MicrosoftMailMessage
    {
        [JsonProperty("Id")]
        public string Id;
        [JsonProperty("ReceivedDateTime")]
        public DateTime ReceivedAt;
        [JsonProperty("HasAttachments")]
        public bool HasAttachments;
        [JsonProperty("Subject")]
        public string Subject;
        [JsonProperty("Sender")]
        public MicrosoftSenderMail Sender;
        /// <summary>
        /// Filled from the expanded attachments; GetEmailMessages replaces it with only the
        /// attachments whose names pass the extension whitelist.
        /// </summary>
        [JsonProperty("Attachments")]
        public IList<MicrosoftMailAttachment> Attachments;
    }

    [JsonObject]
    public class MicrosoftSenderMail
    {
        [JsonProperty("EmailAddress")]
        public MicrosoftSenderData EmailAddress;
    }


    [JsonObject]
    public class MicrosoftSenderData
    {
        [JsonProperty("Name")]
        public string Name;
        [JsonProperty("Address")]
        public string Address;
    }

    [JsonObject]
    public class MicrosoftMailAttachment
    {
        [JsonProperty("Id")]
        public string Id;
        [JsonProperty("Name")]
        public string Name;
        /// <summary>
        /// Set locally after filtering (the incoming JSON has no such fields) and written when the
        /// list is serialized back out.
        /// </summary>
        public string FileName;
        /// <summary>
        /// Lower-cased extension with its leading dot, e.g. ".pdf", set together with FileName.
        /// </summary>
        public string ExtensionName;
        [JsonProperty("ContentType")]
        public string ContentType;
        /// <summary>
        /// File content as the service returns it, kept as a string and not decoded here.
        /// </summary>
        [JsonProperty("ContentBytes")]
        public string ContentBytes;
    }
}
