/*
 * Plain property holder for one received email: sender name, address and IP, recipient, subject,
 * body, date and its list of attachment objects.
 */
using System;
using System.Collections.Generic;
using MimeKit;

namespace Migrate.Library.Models
{
    public class GxEmailObject
    {
        public string SenderName { get; set; }
        public string SenderAddress { get; set; }
        public string SenderIp { get; set; }
        public string RecipientAddress { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public DateTime EmailDate { get; set; }
        public List<GxAttachmentEmailObject> Attachments { get; set; }
    }
}
