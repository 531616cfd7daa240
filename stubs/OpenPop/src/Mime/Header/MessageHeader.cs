// Stand-in for OpenPop.NET's OpenPop.Mime.Header (no registry serves OpenPop): the header fields the
// callers read, taken from the message that MimeKit parsed.
using System;
using System.Linq;
using MimeKit;

namespace OpenPop.Mime.Header
{
    public class MessageHeader
    {
        public RfcMailAddress From { get; private set; }
        public string Subject { get; private set; }
        public DateTime DateSent { get; private set; }

        internal MessageHeader(MimeMessage message)
        {
            MailboxAddress from = message.From.Mailboxes.FirstOrDefault();
            From = from == null ? null : new RfcMailAddress(from.Address, from.Name ?? "");
            Subject = message.Subject;
            DateSent = message.Date.UtcDateTime;
        }
    }

    public class RfcMailAddress
    {
        public string Address { get; private set; }
        public string DisplayName { get; private set; }

        internal RfcMailAddress(string address, string displayName)
        {
            Address = address;
            DisplayName = displayName;
        }
    }
}
