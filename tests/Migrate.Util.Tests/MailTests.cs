/*
 * Sends messages through SMTPMail and MigrateSMTP to the local SMTP server and reads them back
 * with POPMail, checking the sender, body and saved attachments. Each test puts a GUID in its
 * subject so that Receber finds its own message in a shared mailbox, and the test deletes the
 * message afterwards. POPMail holds the fields of the last message loaded by getMessage, so they
 * are read right after Receber returns. The last test checks the error codes for a closed port and
 * a wrong login.
 */
using System;
using System.IO;
using System.Threading;
using Migrate.Util.Mail;
using Xunit;

namespace Migrate.Util.Tests
{
    // Needs tests/servers/mail.sh: SMTP 127.0.0.1:2525, POP3 127.0.0.1:1110.
    public class MailTests
    {
        private static POPMail Pop(string usuario, string senha = "tests")
        {
            // When no password is given, the test server's shared password is used.
            return new POPMail { ServerHost = "127.0.0.1", ServerPort = 1110, UserName = usuario, Password = senha };
        }

        /// <summary>Reads the mailbox until the message with this subject arrives; returns its number.</summary>
        private static int Receber(POPMail pop, string assunto)
        {
            // Makes up to 100 attempts 100 ms apart, which allows about 10 s for delivery before
            // the timeout is thrown.
            for (int tentativa = 0; tentativa < 100; tentativa++)
            {
                // Connect returns the message count, so counting down checks the newest messages
                // first. A count of 0, including a failed connection, skips straight to
                // Disconnect.
                for (int i = pop.Connect(); i > 0; i--)
                {
                    pop.getMessage(i);
                    // On a match the connection stays open, so the caller can read the loaded
                    // message and delete it by number.
                    if (pop.EmailSubject == assunto)
                        return i;
                }
                pop.Disconnect();
                Thread.Sleep(100);
            }
            throw new TimeoutException(assunto);
        }

        [Fact]
        public void SMTPMail_EnviaEPOPMail_Recebe()
        {
            string assunto = "SMTPMail " + Guid.NewGuid();
            // The space in the attachment's file name checks that the saved copy gets an
            // underscore in its place.
            string anexo = Path.Combine(Path.GetTempPath(), "nota " + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(anexo, "<nota/>");
            SMTPMail smtp = new SMTPMail { ServerHost = "127.0.0.1", ServerPort = 2525, TimeOut = 10000, SenderName = "Remetente",
                SenderAddress = "other@localhost", To = "tests@localhost", Subject = assunto, Body = "<p>corpo</p>", Attachments = new SMTPMail.Anexos() };
            smtp.Attachments.Add(new SMTPMail.Anexo(anexo));

            smtp.Send();
            Assert.True(0 == smtp.ErrorCode, smtp.ErrorDescription);

            POPMail pop = Pop("tests@localhost");
            int numero = Receber(pop, assunto);
            Assert.Equal("other@localhost", pop.EmailFromAddress);
            Assert.Equal("Remetente", pop.EmailFromName);
            Assert.Contains("<p>corpo</p>", pop.EmailBodyHTML);

            // Ends with "/" because the saved path is the folder joined directly to the file name,
            // as the assertion below shows.
            string pasta = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName + "/";
            // The "XML" filter must match the ".xml" attachment regardless of case, while "pdf"
            // below matches nothing. The last argument is 0 in both calls.
            AnexosPOP salvo = Assert.Single(pop.getSomeAttachments(pasta, new System.Collections.Generic.List<string> { "XML" }, 0));
            Assert.Equal(pasta + Path.GetFileName(anexo).Replace(" ", "_"), salvo.NomeArquivo);
            Assert.Equal("<nota/>", File.ReadAllText(salvo.NomeArquivo));
            Assert.Empty(pop.getSomeAttachments(pasta, new System.Collections.Generic.List<string> { "pdf" }, 0));

            pop.deleteMessage(numero);
            pop.Disconnect();
            Assert.Equal(0, pop.ErrorCode);
        }

        [Fact]
        public void POPMail_AcentosEAnexosDeMesmoNome()
        {
            string assunto = "Anexos " + Guid.NewGuid();
            SMTPMail smtp = new SMTPMail { ServerHost = "127.0.0.1", ServerPort = 2525, TimeOut = 10000,
                SenderAddress = "tests@localhost", To = "other@localhost", Subject = assunto, Body = "<p>ação</p>", Attachments = new SMTPMail.Anexos() };
            foreach (string conteudo in new[] { "<a/>", "<b/>" })
            {
                // Both attachments are named cfe.xml but sit in separate folders. Both must come
                // back with their own content, in the order they were sent.
                string anexo = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName, "cfe.xml");
                File.WriteAllText(anexo, conteudo);
                smtp.Attachments.Add(new SMTPMail.Anexo(anexo));
            }
            smtp.Send();
            Assert.True(0 == smtp.ErrorCode, smtp.ErrorDescription);

            POPMail pop = Pop("other@localhost");
            int numero = Receber(pop, assunto);
            Assert.Contains("<p>ação</p>", pop.EmailBodyHTML);
            string pasta = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName + "/";
            Assert.Equal(new[] { "<a/>", "<b/>" }, pop.getAttachments(pasta).ConvertAll(a => File.ReadAllText(a.NomeArquivo)));
            pop.deleteMessage(numero);
            pop.Disconnect();
        }

        [Fact]
        public void MigrateSMTP_EnviaPelaSessao()
        {
            string assunto = "MigrateSMTP " + Guid.NewGuid();
            MigrateMail mail = new MigrateMail { Subject = assunto, BodyText = "texto" };
            mail.SetFrom("tests@localhost", "Testes");
            // The trailing ";" must not produce an extra recipient.
            mail.AddToEmail("other@localhost;");
            MigrateMailAttachment anexo = new MigrateMailAttachment();
            // Builds the attachment from a string and a file name, with no file on disk.
            anexo.LoadString("conteúdo", "anexo.txt");
            mail.Attachments.Add(anexo);

            using (MigrateSMTP smtp = new MigrateSMTP { Host = "127.0.0.1", Port = 2525, TimeoutMS = 10000, User = "tests@localhost", UserPassword = "tests" })
            {
                // Connect and Send return false on failure, and GetLastException supplies the
                // message shown by the assertion.
                Assert.True(smtp.Connect(), smtp.GetLastException());
                Assert.True(smtp.Send(mail), smtp.GetLastException());
                smtp.Close();
            }

            POPMail pop = Pop("other@localhost");
            int numero = Receber(pop, assunto);
            Assert.Equal("Testes", pop.EmailFromName);
            // TrimEnd ignores any trailing whitespace after the plain-text body.
            Assert.Equal("texto", pop.EmailBodyText.TrimEnd());
            string pasta = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            AnexosPOP salvo = Assert.Single(pop.getAttachments(pasta + "/"));
            Assert.Equal("conteúdo", File.ReadAllText(salvo.NomeArquivo));
            pop.deleteMessage(numero);
            pop.Disconnect();
        }

        [Fact]
        public void Falhas_DeConexaoEDeLogin()
        {
            // Nothing listens on port 1, so each client's connection attempt fails.
            SMTPMail smtp = new SMTPMail { ServerHost = "127.0.0.1", ServerPort = 1, TimeOut = 10000, SenderAddress = "tests@localhost", To = "tests@localhost" };
            smtp.Send();
            Assert.True(998 == smtp.ErrorCode, smtp.ErrorDescription);

            MigrateSMTP migrate = new MigrateSMTP { Host = "127.0.0.1", Port = 1 };
            Assert.False(migrate.Connect());
            Assert.Equal((int)MigrateSMTPErrorCodes.InvalidHost, migrate.ErrorCode);
            Assert.NotEqual("", migrate.GetLastException());

            POPMail pop = Pop("tests@localhost", "errada");
            // With AuthMethod 0 and a wrong password, Connect returns 0 and sets code 997.
            pop.AuthMethod = 0;
            Assert.Equal(0, pop.Connect());
            Assert.Equal(997, pop.ErrorCode);

            pop = new POPMail { ServerHost = "127.0.0.1", ServerPort = 1, UserName = "tests@localhost", Password = "tests" };
            Assert.Equal(0, pop.Connect());
            // A refused POP connection is reported as 994, which is different from a login
            // failure.
            Assert.Equal(994, pop.ErrorCode);
        }
    }
}
