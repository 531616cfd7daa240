/*
 * Holds the parts of one email message and splits semicolon-separated address strings into the
 * recipient lists. The add methods first recreate a list when a setter has left it null, so adding
 * never fails on a null list.
 */
namespace Migrate.Core.Email
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Text;
    using global::System.Threading.Tasks;

    public class EMailData
    {
        public List<string> CcRecipients { get; set; } = new List<string>();
        public List<string> ToRecipients { get; set; } = new List<string>();
        public List<string> Attachments { get; set; } = new List<string>();
        public string Subject { get; set; }
        public string Sender { get; set; }
        public string Content { get; set; }
        public string ContentType { get; set; }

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
            List<string> results = new List<string>();
            if (emails.Contains(";"))
                results.AddRange(emails.Split(';'));
            else
                results.Add(emails);

            return results;
        }

        public void AddAttachment(string filePath)
        {
            if (Attachments == null)
                Attachments = new List<string>();
            Attachments.Add(filePath);
        }
    }
}
