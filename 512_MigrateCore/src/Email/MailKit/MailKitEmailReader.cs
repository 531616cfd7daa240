/*
 * Pulls messages from an IMAP inbox with MailKit, saves whitelisted attachments to a directory and
 * returns the messages as JSON. Each public call runs its own session: Connect authenticates and
 * opens the inbox read-write into _inbox, and Disconnect expunges that inbox and closes the
 * client. Messages read successfully are flagged deleted and so removed at the expunge. Messages
 * that fail are flagged seen and stay in the inbox, so the All search returns them on the next
 * call.
 */
using Migrate.Core.Email.Interfaces.MailKit;
using Migrate.Core.Common;
using MailKit;
using MailKit.Net.Imap;
using MailKit.Search;
using MimeKit;
using System.IO;
using System.Linq;
using System;
using System.Collections.Generic;
using System.Text.Json;

namespace Migrate.Core.Email.MailKit
{
    public class MailKitEmailReader : IEmailReader
    {
        private readonly IAuthenticator _authenticator;
        private readonly MailKitConfiguration _configs;
        private readonly ImapClient _imapClient = new ImapClient();
        private IMailFolder _inbox;
        public UserData UserData { get; private set; }

        public MailKitEmailReader(MailKitConfiguration configs, IAuthenticator authenticator)
        {
            _configs = configs;
            _authenticator = authenticator;
            UserData = new UserData
            {
                Email = _configs.User
            };
            UserData.Name = this.UserData.Email.Split('@')[0];
        }
        /// <summary>
        /// If authentication or opening the inbox fails, the client is disconnected before
        /// rethrowing, so a failed call leaves no open session.
        /// </summary>
        private void Connect()
        {
            _imapClient.Connect(_configs.Host, _configs.Port, _configs.Ssl);
            try
            {
                _authenticator.AuthenticateIMAP(_imapClient);

                _inbox = GetInbox();
            }
            catch
            {
                _imapClient.Disconnect(true);
                throw;
            }
        }

        private void Disconnect()
        {
            _inbox.Expunge();
            _imapClient.Disconnect(true);
        }

        private IMailFolder GetInbox()
        {
            var inbox = _imapClient.Inbox;
            inbox.Open(FolderAccess.ReadWrite);

            return inbox;
        }

        public OperationResult ReadEmails(IList<string> extensionsWhitelist, int limit, string directory, out string errorMessage)
        {
            Connect();

            errorMessage = "";
            var messages = new List<EMailData>();

            List<UniqueId> ids;
            try
            {
                // Take keeps at most limit ids, so a limit of 0 or less yields none, and the
                // session still closes with the usual expunge.
                ids = _inbox.Search(SearchQuery.All).Take(limit).ToList();
            }
            catch
            {
                _imapClient.Disconnect(true);
                throw;
            }

            foreach (var id in ids)
            {
                try
                {
                    // Any failure from here on goes to the catch below and affects only this
                    // message; this includes First throwing on a message with no From mailbox.
                    var message = _inbox.GetMessage(id);

                    var email = new EMailData
                    {
                        Subject = message.Subject ?? message.Headers[HeaderId.Subject],
                        Sender = message.From.Mailboxes.First()?.Address ?? "",
                        Content = message.TextBody ?? message.HtmlBody ?? ""
                    };

                    foreach (var attachment in message.Attachments)
                    {
                        // The match is a case-insensitive suffix check, so the whitelist entries
                        // must be lower case; a part with no file name matches no entry.
                        if (attachment is MimePart part && extensionsWhitelist.FirstOrDefault(x => (part.FileName ?? "").ToLower().EndsWith(x)) != null)
                        {
                            var filePath = GetFilePath(directory, part.FileName);

                            using (var stream = File.Create(filePath))
                                part.Content.DecodeTo(stream);

                            email.AddAttachment(filePath);
                        }
                    }

                    messages.Add(email);

                    // Deleted is set silently (the true argument), and the message leaves the
                    // inbox at the expunge in Disconnect.
                    _inbox.AddFlags(id, MessageFlags.Deleted, true);
                }
                catch (Exception ex)
                {
                    _inbox.AddFlags(id, MessageFlags.Seen, true);

                    // Each failure adds one line naming the message id, so errorMessage stays
                    // empty when every message was read.
                    errorMessage += $"Erro ao ler a mensagem \"{id}\": {ex.Message}\n";
                }
            }

            // If Connect or Search throws, the client is disconnected there without expunging.
            Disconnect();

            return OperationResult.Ok(JsonSerializer.Serialize(messages));
        }

        private string GetFilePath(string directory, string fileName)
        {
            // The directory must be non-empty, since Substring on an empty string throws. C:\in
            // becomes C:\in\, while a path already ending in / or \ is kept as is.
            var lastChar = directory.Substring(directory.Length - 1);

            if (lastChar != "/" && lastChar != @"\")
                directory += @"\";

            var fileNameTreated = TreatmentFileName(fileName);
            var extension = Path.GetExtension(fileNameTreated);
            var name = Path.GetFileNameWithoutExtension(fileNameTreated);

            // The suffix is the current millisecond (0–999); a counter is added when that path
            // already exists.
            var millisecond = DateTime.Now.Millisecond;
            // For directory C:\in, file my report.pdf and millisecond 42, this gives
            // C:\in\my_report_42.pdf, or my_report_42_1.pdf if that file exists.
            var newFileName = $"{name}_{millisecond}{extension}";
            for (var i = 1; File.Exists(directory + newFileName); i++)
                newFileName = $"{name}_{millisecond}_{i}{extension}";

            return directory + newFileName;
        }

        private string TreatmentFileName(string fileName)
        {
            // Replaces spaces, both path separators and the other listed characters with
            // underscores, so the saved name holds no directory part; a null name throws.
            return fileName.Replace(" ", "_")
                           .Replace(@"\", "_")
                           .Replace("/", "_")
                           .Replace("?", "_")
                           .Replace("%", "_")
                           .Replace("*", "_")
                           .Replace(":", "_")
                           .Replace("|", "_")
                           .Replace("<", "_")
                           .Replace(">", "_")
                           .Replace(",", "_")
                           .Replace("\"", "_")
                           .Replace("'", "_");
        }

        /// <summary>
        /// Connect throws on failure rather than returning false. Disconnect expunges the inbox, so
        /// a test also removes any messages already flagged deleted.
        /// </summary>
        public bool TestConnection()
        {
            Connect();

            var result = _imapClient.IsConnected;

            Disconnect();

            return result;
        }
    }
}
