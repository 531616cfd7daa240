/*
 * Reads a POP3 mailbox through MailKit and returns each message as a GxEmailObject holding body,
 * sender, recipients, date and base64-encoded attachments. MailKitAtrib holds the connection
 * settings, the authentication choice, the attachment filters and the ErrorCode/ErrorDescription
 * pair, which every method fills instead of throwing. The expected order is Connect, then
 * GetMessage and DeleteMessage by index, then Disconnet, all on the one Pop3Client held by the
 * instance.
 */
using System;
using System.Collections.Generic;
using Migrate.Library.Models;
using MailKit.Net.Pop3;
using MailKit.Security;
using System.Linq;
using MailKit;
using System.Net;

namespace Migrate.Library.Mail
{
    public class MailKitAtrib
    {
        public string ServerHost { get; set; }
        public int ServerPort { get; set; }
        public bool UseSSL { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public int ErrorCode { get; set; }
        public string ErrorDescription { get; set; }

        //Used when retrieving email attachments
        public List<string> ExtensionWhitelist { get; set; }
        /// <summary>
        /// Upper limit on an attachment's decoded size in bytes; 0 or less means no limit.
        /// ExtensionWhitelist entries are written without a leading dot.
        /// </summary>
        public long BytesLimitAttachment { get; set; }

        /// <summary>
        /// Defines the authentication method to be used. <br />
        /// <para>
        /// 0  = Plain Text - Utilizado no google, sem necessidade de validador extra. <br />
        /// 1  = Plain <br />
        /// 2  = Login <br />
        /// 3  = CramMD5 <br />
        /// 4  = OAuth2 <br />
        /// </para>
        /// </summary>
        public int authMethod { get; set; }
    }

    public class POPMailKit : MailKitAtrib
    {
        /// <summary>
        /// One client per instance; Connect closes any open session before reconnecting.
        /// </summary>
        Pop3Client client = new Pop3Client();

        /// <summary>
        /// Returns the message count, or 0 on failure with ErrorCode 997 for rejected credentials
        /// and 101 for anything else. Because 0 is also a valid count, callers must check
        /// ErrorCode.
        /// </summary>
        public int Connect()
        {
            try
            {
                this.ErrorCode = 0;
                this.ErrorDescription = "";
                if (client.IsConnected)
                {
                    client.Disconnect(true);
                }

                SecureSocketOptions secureSocketOptions;
                // With UseSSL, TLS starts on connect; without it the connection stays unencrypted,
                // with no STARTTLS attempt.
                if (UseSSL)
                {
                    secureSocketOptions = SecureSocketOptions.SslOnConnect;
                }
                else
                {
                    secureSocketOptions = SecureSocketOptions.None;
                }
                client.Connect(this.ServerHost, this.ServerPort, secureSocketOptions);

                try
                {
                    NetworkCredential credentials = new NetworkCredential(UserName, Password);
                    // Any authMethod outside 0 to 4 skips authentication and goes straight to
                    // client.Count.
                    switch (authMethod)
                    {
                        case 0:
                            // MailKit chooses a mechanism from the ones the server advertises.
                            client.Authenticate(credentials);
                            break;
                        case 1:
                            SaslMechanismPlain saslPlain = new SaslMechanismPlain(credentials);
                            client.Authenticate(saslPlain);
                            break;
                        case 2:
                            SaslMechanismLogin saslLogin = new SaslMechanismLogin(credentials);
                            client.Authenticate(saslLogin);
                            break;
                        case 3:
                            SaslMechanismCramMd5 saslCram = new SaslMechanismCramMd5(credentials);
                            client.Authenticate(saslCram);
                            break;
                        case 4:
                            // OAuth2 sends Password as the access token.
                            SaslMechanismOAuth2 saslOAuth2 = new SaslMechanismOAuth2(credentials);
                            client.Authenticate(saslOAuth2);
                            break;
                    }

                    return client.Count;
                }
                catch (AuthenticationException ex)
                {
                    this.ErrorCode = 997;
                    this.ErrorDescription = ex.ToString();
                    return 0;
                }
            }
            catch (MailKit.Net.Pop3.Pop3CommandException ex)
            {
                this.ErrorCode = 101;
                this.ErrorDescription = "Error trying to connect: " + ex.ToString();
                return 0;
            }
            catch (MailKit.Net.Pop3.Pop3ProtocolException ex)
            {
                this.ErrorCode = 101;
                this.ErrorDescription = "Protocol error while trying to connect: " + ex.ToString();
                return 0;
            }
            catch (Exception ex)
            {
                this.ErrorCode = 101;
                this.ErrorDescription = "Generic error: " + ex.ToString();
                return 0;
            }
        }

        /// <summary>
        /// Disconnect(true) sends QUIT, which is the point where the server carries out the
        /// deletions requested through DeleteMessage.
        /// </summary>
        public void Disconnet()
        {
            try
            {
                if (client.IsConnected)
                {
                    client.Disconnect(true);
                }
            }
            catch (Exception ex)
            {
                this.ErrorCode = 101;
                this.ErrorDescription = "Generic error: " + ex.ToString();
            }
        }

        /// <summary>
        /// i is MailKit's zero-based message index, unlike the one-based numbers that POPMail uses.
        /// Any error returns an empty GxEmailObject, discarding the partly built one, and sets
        /// ErrorCode to 101.
        /// </summary>
        public GxEmailObject GetMessage(int i)
        {
            try
            {
                this.ErrorCode = 0;
                this.ErrorDescription = "";
                //Return values
                var messageBody = this.client.GetMessage(i);

                var gxemail = new GxEmailObject();

                // The HTML body comes first, plain text is the fallback, and an empty string is
                // the last resort.
                gxemail.Body = messageBody.HtmlBody;
                if (gxemail.Body == null)
                {
                    gxemail.Body = messageBody.TextBody;
                    if (gxemail.Body == null)
                    {
                        gxemail.Body = "";
                    }
                }
                gxemail.Subject = messageBody.Subject;
                string senderAddress = "";
                string recipientAddress = "";
                string senderName = "";

                bool firstSender = true;
                // Multiple senders are joined with semicolons in the same order: senders A and B
                // give SenderName "A;B" and their addresses joined the same way.
                foreach (var mailbox in messageBody.From.Mailboxes)
                {
                    if (firstSender)
                    {
                        senderName = mailbox.Name.Trim();
                        senderAddress = mailbox.Address;
                        firstSender = false;
                    }
                    else
                    {
                        senderName = senderName + ";" + mailbox.Name.Trim();
                        senderAddress = senderAddress + ";" + mailbox.Address;
                    }
                }

                firstSender = true;
                // Only To recipients are collected, as addresses without names; Cc and Bcc are
                // left out.
                foreach (var mailbox in messageBody.To.Mailboxes)
                {
                    if (firstSender)
                    {
                        recipientAddress = mailbox.Address;
                        firstSender = false;
                    }
                    else
                    {
                        recipientAddress = recipientAddress + ";" + mailbox.Address;
                    }
                }

                gxemail.SenderAddress = senderAddress;
                gxemail.SenderName = senderName;
                gxemail.RecipientAddress = recipientAddress;
                // DateTime drops the offset and keeps the clock time as written in the message.
                gxemail.EmailDate = messageBody.Date.DateTime;

                var attachmentsList = new List<GxAttachmentEmailObject>();

                // Real attachments take precedence; only when there are none are named body parts,
                // such as inline images, collected instead.
                if (messageBody.Attachments.Count() > 0)
                {
                    foreach (var attachment in messageBody.Attachments)
                    {
                        // Attachments that are not MimePart, such as attached messages, are
                        // skipped.
                        if (attachment is MimeKit.MimePart)
                        {
                            var part = attachment.ContentType;
                            var filePart = (MimeKit.MimePart)attachment;
                            // An attachment without a file name has a null FileName, so an empty
                            // name is used for the extension filter instead.
                            string filePartName = (filePart.FileName ?? "").ToLower().Trim();

                            // filetype filter
                            if (ExtensionWhitelist != null && ExtensionWhitelist.Count > 0)
                            {
                                bool isPermitted = false;
                                // An entry matches by media subtype or by file extension, so "pdf"
                                // accepts application/pdf or a name ending in .pdf. The file name
                                // is lowercased but the entry is not, so an entry in mixed case
                                // can match only through the subtype.
                                string fileSubType = part.MediaSubtype.ToLower();

                                foreach (string allowed in ExtensionWhitelist)
                                {
                                    string extensionNoDot = "." + allowed;
                                    bool isExtensionEquals = filePartName.EndsWith(extensionNoDot);

                                    if (allowed.ToLower() == fileSubType || isExtensionEquals)
                                    {
                                        isPermitted = true;
                                        break;
                                    }
                                }

                                if (!isPermitted)
                                    continue; // skip this attachment
                            }

                            //Save the file as stream
                            var fileData = new System.IO.MemoryStream();
                            // Removes the transfer encoding into memory so the size limit applies
                            // to the real file size.
                            filePart.Content.DecodeTo(fileData);

                            // filesize filter
                            if (BytesLimitAttachment > 0 && fileData.Length > BytesLimitAttachment)
                            {
                                fileData.Close();
                                continue;
                            }

                            var attach = new GxAttachmentEmailObject();
                            attach.FileName = filePart.FileName;
                            attach.FileType = part.MediaType;
                            attach.FileSubType = part.MediaSubtype;
                            byte[] bytes = fileData.ToArray();
                            string base64String = Convert.ToBase64String(bytes);

                            attach.FileBase64 = base64String;
                            attachmentsList.Add(attach);
                            fileData.Close();
                        }
                    }
                }
                else
                {
                    //Deve-se validar se é bodypart uma imagem, que neste caso fica como attachment inline da mensagem
                    foreach (var bodypart in messageBody.BodyParts)
                    {
                        // Only parts whose content type carries a name are kept, and here the
                        // whitelist checks the extension alone, not the subtype.
                        string nomeArq = bodypart.ContentType.Name;
                        if (nomeArq != null && nomeArq != "")
                        {
                            //filter by file extension
                            if (ExtensionWhitelist != null && ExtensionWhitelist.Count > 0)
                            {
                                bool isPermitted = false;
                                string filePartName = nomeArq.ToLower().Trim();

                                foreach (string allowed in ExtensionWhitelist)
                                {
                                    string extensionNoDot = "." + allowed;
                                    bool isExtensionEquals = filePartName.EndsWith(extensionNoDot);

                                    if (isExtensionEquals)
                                    {
                                        isPermitted = true;
                                        break;
                                    }
                                }

                                if (!isPermitted)
                                    continue; // skip the others file extensions
                            }

                            // The cast assumes a leaf part; any other named part throws and sends
                            // the whole call to the catch below.
                            var filebody = (MimeKit.MimePart)bodypart;
                            var fileData = new System.IO.MemoryStream();

                            filebody.Content.DecodeTo(fileData);

                            if (BytesLimitAttachment > 0 && fileData.Length > BytesLimitAttachment)
                            {
                                fileData.Close();
                                continue;
                            }

                            var part = bodypart.ContentType;
                            var attach = new GxAttachmentEmailObject();
                            attach.FileName = filebody.FileName;
                            attach.FileType = part.MediaType;
                            attach.FileSubType = part.MediaSubtype;
                            byte[] bytes = fileData.ToArray();

                            string base64String = Convert.ToBase64String(bytes);
                            attach.FileBase64 = base64String;
                            attachmentsList.Add(attach);
                            fileData.Close();
                        }
                    }
                }

                gxemail.Attachments = attachmentsList;

                return gxemail;
            }
            catch(Exception ex)
            {
                var gxemail = new GxEmailObject();
                this.ErrorCode = 101;
                this.ErrorDescription = "Generic error: " + ex.ToString();
                return gxemail;
            }
        }

        /// <summary>
        /// Marks message i (zero-based) for deletion, which takes effect at Disconnet. ErrorCode is
        /// not reset here.
        /// </summary>
        public void DeleteMessage(int i)
        {
            try
            {
                this.client.DeleteMessage(i);
            }
            catch (Exception ex)
            {
                this.ErrorCode = 101;
                this.ErrorDescription = "Generic error: " + ex.ToString();
            }
        }
    }
}
