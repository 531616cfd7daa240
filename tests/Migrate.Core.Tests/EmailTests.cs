using Migrate.Core.Email;
using Migrate.Core.Email.MailKit;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Xunit;

namespace Migrate.Core.Tests
{
    /// <summary>Needs tests/servers/mail.sh (SMTP 127.0.0.1:2525, IMAP 127.0.0.1:1143).</summary>
    public class EmailTests
    {
        private static MailKitConfiguration Config(int port, bool oauth2 = false)
            => new MailKitConfiguration { Host = "127.0.0.1", Port = port, User = "tests@localhost", Password = "tests", OAuth2 = oauth2 };

        [Fact]
        public void SmtpSendsAndImapReadsWithAttachment()
        {
            var subject = "core " + Guid.NewGuid();
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var file = Path.Combine(folder, "invoice.txt");
            File.WriteAllText(file, "invoice 42");
            var email = new EMailData { Subject = subject, Sender = "tests@localhost", Content = "hello body", ContentType = "text" };
            email.AddToRecipient("tests@localhost");
            email.AddAttachment(file);

            Assert.True(EmailProvider.GetSMTPProvider(Config(2525)).SendEmailMessage(email).Success);

            var reader = EmailProvider.GetIMAPProvider(Config(1143));
            Assert.True(reader.TestConnection(out var error), error);
            var read = "";
            for (var i = 0; i < 100 && !read.Contains(subject); i++)
            {
                Thread.Sleep(100);
                var result = reader.GetEmailMessages(new List<string> { ".txt" }, 50, folder + "/", out error);
                Assert.True(result.Success);
                read += result.Data;
            }

            Assert.Contains(subject, read);
            Assert.Contains("hello body", read);
            var saved = Directory.GetFiles(folder, "invoice_*.txt");
            Assert.Single(saved);
            Assert.Equal("invoice 42", File.ReadAllText(saved[0]));
        }

        [Fact]
        public void ProvidersReportWhatTheyCannotDo()
        {
            var sender = EmailProvider.GetSMTPProvider(Config(2525));
            Assert.False(sender.GetEmailMessages(new List<string>(), 1, "/tmp/", out var error).Success);
            Assert.Equal("Email reader is not initialized.", error);
            Assert.False(sender.TestConnection(out error));

            Assert.False(EmailProvider.GetIMAPProvider(Config(1143, oauth2: true)).TestConnection(out error));
            Assert.NotEmpty(error);

            var graph = EmailProvider.GetMicrosoftGraphProvider();
            var messages = graph.GetEmailMessages(new List<string>(), 1, "", out error);
            Assert.False(messages.Success);
            Assert.Equal("Token de autenticação não informado.", error);
        }
    }
}
