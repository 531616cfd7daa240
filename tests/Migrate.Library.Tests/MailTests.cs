/*
 * Exercises the mail library end to end against a local SMTP/POP3 server and against local HTTP
 * stubs standing in for the Graph API. The Send helper builds and delivers a message. Each POP
 * test then polls the mailbox until its own message arrives, found by a unique subject, checks it
 * and deletes it. The two POP readers number messages differently: the MailKit reader counts from
 * 0, the other from 1. Graph tests point the client at Serve, which records every request so the
 * test can inspect method, path, token and body afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Migrate.Library.Mail;
using Migrate.Library.Oauth2Client;
using Migrate.Library.Utils;
using Newtonsoft.Json.Linq;
using Xunit;

// Needs the mail server of tests/servers/mail.sh (SMTP 127.0.0.1:2525, POP3 127.0.0.1:1110).
public class MailTests
{
    /// <summary>
    /// Encodes text as UTF-8 Base64, the form in which attachment contents are handed to and
    /// returned by the mail classes.
    /// </summary>
    static string B64(string s) => Convert.ToBase64String(Encoding.UTF8.GetBytes(s));

    /// <summary>
    /// FormMessage, AddTo and every attachment must come before Prepare, whose result in msg.Mail
    /// is what SMTPMail.Send takes.
    /// </summary>
    static void Send(string to, string subject, params string[] attachments)
    {
        var msg = new SMTPMessage();
        msg.FormMessage("sender@localhost", subject, "<b>corpo</b>", true, "X-Origem=testes");
        msg.AddTo(to);
        // Each attachment's content is the Base64 of a text naming the file, so the reading side
        // can check the exact bytes.
        foreach (var a in attachments) msg.AddAttachment(a, B64("conteudo de " + a));
        msg.Prepare();
        var smtp = new SMTPMail { ServerHost = "127.0.0.1", ServerPort = 2525, UserName = "tests@localhost", UserPassword = "tests" };
        string error;
        var sw = System.Diagnostics.Stopwatch.StartNew();
        // On failure the assertion reports the milliseconds spent together with the error text
        // from Send.
        Assert.True(smtp.Send(msg.Mail, out error), sw.ElapsedMilliseconds + " " + error);
    }

    [Fact]
    public void SmtpSendsAndMailKitPopReads()
    {
        string subject = "mk " + Guid.NewGuid();
        Send("tests@localhost", subject, "nota.xml");
        // This reader keeps only attachments whose extension is in ExtensionWhitelist, given here
        // without a dot.
        var pop = new POPMailKit { ServerHost = "127.0.0.1", ServerPort = 1110, UserName = "tests@localhost", Password = "tests", ExtensionWhitelist = new List<string> { "xml" } };
        // Delivery is asynchronous, so the mailbox is reopened up to 50 times with a 200 ms pause,
        // about ten seconds in all, before the test gives up.
        for (int t = 0; t < 50; t++)
        {
            int count = pop.Connect();
            Assert.Equal(0, pop.ErrorCode);
            // A read past the last message fails; the reads after it report no error.
            pop.GetMessage(count);
            // ErrorCode 101 comes from the out-of-range read: because this reader numbers messages
            // from 0, index count is one past the last.
            Assert.Equal(101, pop.ErrorCode);
            for (int i = 0; i < count; i++)
            {
                var mail = pop.GetMessage(i);
                // Messages left in the shared mailbox by other runs are skipped by their subject.
                if (mail.Subject != subject) continue;
                Assert.Equal(0, pop.ErrorCode);
                Assert.Equal("sender@localhost", mail.SenderAddress);
                Assert.Equal("tests@localhost", mail.RecipientAddress);
                Assert.Equal("<b>corpo</b>", mail.Body);
                Assert.Equal("nota.xml", mail.Attachments.Single().FileName);
                Assert.Equal(B64("conteudo de nota.xml"), mail.Attachments[0].FileBase64);
                // The message is deleted so that later scans of the mailbox do not meet it again.
                pop.DeleteMessage(i);
                pop.Disconnet();
                return;
            }
            pop.Disconnet();
            Thread.Sleep(200);
        }
        Assert.Fail("message not delivered");
    }

    [Fact]
    public void OpenPopReaderSavesOnlyWhitelistedAttachments()
    {
        string subject = "op " + Guid.NewGuid();
        // The message goes to a second mailbox with one whitelisted and one other attachment, so
        // the reader's filter has something to drop.
        Send("other@localhost", subject, "a.txt", "b.exe");
        // The trailing slash matters: saved paths are built as dir plus file name, as the
        // assertion below expects.
        string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()) + "/";
        Directory.CreateDirectory(dir);
        var pop = new POPMail { ServerHost = "127.0.0.1", ServerPort = 1110, UserName = "other@localhost", Password = "tests" };
        for (int t = 0; t < 50; t++)
        {
            int count = pop.Connect();
            // This reader numbers messages from 1 to count.
            for (int i = 1; i <= count; i++)
            {
                pop.GetMessage(i);
                if (pop.Subject != subject) continue;
                Assert.Equal("sender@localhost", pop.Address);
                // The extension list is given in upper case and without a dot, yet it still
                // matches a.txt.
                var saved = pop.GetSomeAttachments(dir, new List<string> { "TXT" }, 0);
                // NumAnexos counts every attachment of the message, including the one the filter
                // did not save.
                Assert.Equal(2, pop.NumAnexos);
                Assert.Equal(dir + "a.txt", saved.Single().NomeArquivo);
                // The saved file holds the decoded bytes, not the Base64 text that was sent.
                Assert.Equal("conteudo de a.txt", File.ReadAllText(dir + "a.txt"));
                pop.DeleteMessage(i);
                pop.Disconnect();
                Directory.Delete(dir, true);
                return;
            }
            pop.Disconnect();
            Thread.Sleep(200);
        }
        Assert.Fail("message not delivered");
    }

    [Fact]
    public void ReadersReportAWrongPassword()
    {
        var pop = new POPMail { ServerHost = "127.0.0.1", ServerPort = 1110, UserName = "tests@localhost", Password = "wrong" };
        // A rejected login does not throw: Connect returns 0 messages and leaves ErrorCode 997,
        // and both readers behave the same way.
        Assert.Equal(0, pop.Connect());
        Assert.Equal(997, pop.ErrorCode);
        var mk = new POPMailKit { ServerHost = "127.0.0.1", ServerPort = 1110, UserName = "tests@localhost", Password = "wrong" };
        Assert.Equal(0, mk.Connect());
        Assert.Equal(997, mk.ErrorCode);
    }

    [Fact]
    public void GoogleOAuth2SwitchesToTokenLoginAndTheGmailApi()
    {
        var msg = new SMTPMessage();
        msg.FormMessage("sender@localhost", "oauth", "x", false, "");
        msg.AddTo("tests@localhost");
        msg.Prepare();
        // With UseOAuth2Google set, the client tries a token login that the local server rejects,
        // so Send fails with the server's mechanism error instead of logging in with the password.
        var smtp = new SMTPMail { ServerHost = "127.0.0.1", ServerPort = 2525, UserName = "tests@localhost", UserPassword = "tests", UseOAuth2Google = true };
        string error;
        Assert.False(smtp.Send(msg.Mail, out error));
        Assert.Contains("Invalid authentication mechanism", error);

        // The message is looked up among the Gmail ids that ConnectGoogle listed (none), not on a POP server.
        var pop = new POPMail { UseOAuth2Google = true };
        pop.Disconnect();
        pop.GetMessage(1);
        Assert.StartsWith("Erro genérico: Index was out of range", pop.ErrorDescription);
    }

    [Fact]
    public void ParserReadsSenderIpAndFiltersAttachments()
    {
        // The Received header carries the sender IP in brackets and the From header a display
        // name. The multipart body holds a text part, an XML attachment already in Base64 and an
        // EXE attachment.
        string raw = "Received: from mx (mx [127.0.0.1]) by localhost\r\nFrom: Ana <ana@localhost>\r\nTo: tests@localhost\r\nSubject: nota\r\n" +
            "MIME-Version: 1.0\r\nContent-Type: multipart/mixed; boundary=\"b\"\r\n\r\n--b\r\nContent-Type: text/plain\r\n\r\ntexto\r\n" +
            "--b\r\nContent-Type: text/xml; name=n.xml\r\nContent-Disposition: attachment; filename=n.xml\r\nContent-Transfer-Encoding: base64\r\n\r\n" + B64("<a/>") +
            "\r\n--b\r\nContent-Type: application/octet-stream\r\nContent-Disposition: attachment; filename=v.exe\r\n\r\nMZ\r\n--b--\r\n";
        // Only the .xml attachment survives the whitelist, and the text part becomes the body
        // rather than an attachment.
        var email = new MailParser { ExtensionWhitelist = new List<string> { "xml" } }.ParseEmail(raw);
        Assert.Equal("127.0.0.1", email.SenderIp);
        Assert.Equal("Ana", email.SenderName);
        Assert.Equal("texto", email.Body.Trim());
        Assert.Equal("n.xml", email.Attachments.Single().FileName);
        // The part was already Base64-encoded, so FileBase64 is that same text and not a second
        // encoding.
        Assert.Equal(B64("<a/>"), email.Attachments[0].FileBase64);
    }

    // Serves the given answers, one request each, on a local port standing for the Graph API.
    static string Serve(List<string> requests, params string[] answers)
    {
        // A random port between 8800 and 9799 makes a clash with another test's listener less
        // likely.
        int port = 8800 + new Random().Next(1000);
        var listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        listener.Start();
        // The background thread answers exactly as many requests as there are answers and then
        // stops the listener. Because it is a background thread, it never keeps the test process
        // alive.
        new Thread(() =>
        {
            foreach (var answer in answers)
            {
                var ctx = listener.GetContext();
                // Each request is recorded before its response is sent, as method, path with
                // query, Authorization header and body joined by spaces. The entry therefore
                // exists once the client's call has returned.
                lock (requests) requests.Add(ctx.Request.HttpMethod + " " + ctx.Request.Url.PathAndQuery + " " + ctx.Request.Headers["Authorization"] + " " + new StreamReader(ctx.Request.InputStream).ReadToEnd());
                var bytes = Encoding.UTF8.GetBytes(answer);
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
            listener.Stop();
        }) { IsBackground = true }.Start();
        // Callers use this as UrlApi, and the client appends paths such as /me/sendmail to it.
        return "http://127.0.0.1:" + port + "/v1.0";
    }

    [Fact]
    public void MicrosoftMailIsPostedAsGraphJson()
    {
        var requests = new List<string>();
        // A single empty answer serves the one sendmail request.
        var client = new Oauth2ClientO365 { AccessToken = "tok", UrlApi = Serve(requests, "") };
        var mail = new MicrosoftMail();
        mail.NewMessage("Nota", "<p>oi</p>", "HTML", false);
        // Recipients separated by a semicolon become two entries in ToRecipients.
        mail.AddToRecipient("a@localhost;b@localhost");
        mail.AddAttachment("n.xml", B64("<a/>"));
        string message;
        Assert.True(client.SendEmailMessage(mail, out message), message);

        Assert.StartsWith("POST /v1.0/me/sendmail Bearer tok {", requests.Single());
        // The JSON body starts at the first brace, after the method, path and token that Serve
        // recorded.
        var posted = JObject.Parse(requests[0].Substring(requests[0].IndexOf('{')));
        Assert.Equal("Nota", (string)posted["Message"]["Subject"]);
        Assert.Equal(new[] { "a@localhost", "b@localhost" }, posted["Message"]["ToRecipients"].Select(r => (string)r["EmailAddress"]["Address"]));
        // No Cc recipient was added, so the property is left out of the JSON rather than sent as
        // an empty list.
        Assert.Null(posted["Message"]["CcRecipients"]);
        Assert.Equal("#microsoft.graph.fileAttachment", (string)posted["Message"]["Attachments"][0]["@odata.type"]);
        Assert.True((bool)posted["SaveToSentItems"]);
    }

    [Fact]
    public void MicrosoftInboxKeepsWhitelistedAttachmentsAndDeletesMessages()
    {
        var requests = new List<string>();
        // m1 has one .XML attachment and one .exe. m2 has only an .exe, so the whitelist leaves it
        // with nothing.
        string inbox = "{\"value\":[{\"Id\":\"m1\",\"HasAttachments\":true,\"Subject\":\"s\",\"Attachments\":[{\"Name\":\"Nota 1.XML\",\"ContentBytes\":\"PGEvPg==\"},{\"Name\":\"v.exe\"}]}," +
            "{\"Id\":\"m2\",\"HasAttachments\":true,\"Attachments\":[{\"Name\":\"x.exe\"}]}]}";
        // Three answers: the inbox listing, then one for each message deleted.
        var client = new Oauth2ClientO365 { AccessToken = "tok", UrlApi = Serve(requests, inbox, "", "") };
        string message;
        // Here the filter is given with a dot, and it still matches the upper-case extension.
        var messages = JArray.Parse(client.GetEmailMessages(new List<string> { ".xml" }, out message));

        Assert.Equal("", message);
        var attachment = messages.Single()["Attachments"].Single();
        // Spaces in the name become underscores, and FileName adds a prefix joined by a double
        // underscore.
        Assert.Equal("Nota_1.XML", (string)attachment["Name"]);
        Assert.EndsWith("__Nota_1.XML", (string)attachment["FileName"]);
        Assert.Equal(".xml", (string)attachment["ExtensionName"]);
        // Both messages are deleted after reading, including m2, whose attachments were all
        // dropped. Skipping one entry leaves out the listing request.
        Assert.Equal(new[] { "DELETE /v1.0/me/messages/m1 Bearer tok ", "DELETE /v1.0/me/messages/m2 Bearer tok " }, requests.Skip(1));
    }

    [Fact]
    public void GoogleConsentUrlCarriesScopesAndRedirect()
    {
        var google = new Oauth2Client("id", "secret", "http://127.0.0.1/cb");
        google.AddScope("https://mail.google.com/");
        google.AddScope("email");
        string url = google.GetUrl();
        // Scopes are joined with '+' and URL-encoded with lower-case hex escapes, and
        // access_type=offline comes first.
        Assert.StartsWith("https://accounts.google.com/o/oauth2/v2/auth?access_type=offline&scope=https%3a%2f%2fmail.google.com%2f+email&", url);
        // The client id and the encoded redirect URI close the query string.
        Assert.EndsWith("&client_id=id&redirect_uri=http%3a%2f%2f127.0.0.1%2fcb", url);
    }
}
