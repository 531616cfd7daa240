/*
 * Turns raw MIME text into a GxEmailObject holding the body, subject, sender and recipient lists,
 * date, the IP in the first Received header, and the attachments as Base64. ParseEmail parses the
 * text twice: once as a full message, and once through ParseHeader for the headers alone.
 * Attachments pass two optional checks from ParserAtrib, an extension whitelist and a limit on
 * decoded size. Parts that fail either check are left out without error.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Migrate.Library.Models;
using MimeKit;

namespace Migrate.Library.Utils
{
    /// <summary>
    /// Settings that MailParser reads when it filters attachments.
    /// </summary>
    public class ParserAtrib
    {
        /// <summary>
        /// Extensions without the leading dot; null or empty lets every attachment through.
        /// </summary>
        public List<string> ExtensionWhitelist { get; set; }

        /// <summary>
        /// Maximum decoded attachment size in bytes; zero or less turns the limit off.
        /// </summary>
        public long BytesLimitAttachment { get; set; }
    }

    public class MailParser : ParserAtrib
    {
        public GxEmailObject ParseEmail(string email)
        {
            GxEmailObject gxEmailObject = new GxEmailObject();

            // MimeParser reads bytes, so the string is turned into a UTF-8 stream;
            // MimeFormat.Entity parses one message rather than an mbox stream.
            byte[] bytes = Encoding.UTF8.GetBytes(email);
            var stream = new MemoryStream(bytes);
            var parser = new MimeParser(stream, MimeFormat.Entity);
            var mimeMessage = parser.ParseMessage();

            string ipRemetente = ParseHeader(email);

            gxEmailObject.SenderIp = ipRemetente;
                // The HTML body is preferred, then plain text, then an empty string, so Body is
                // never null.
                gxEmailObject.Body = mimeMessage.HtmlBody;
                if (gxEmailObject.Body == null)
                {
                    gxEmailObject.Body = mimeMessage.TextBody;
                    if(gxEmailObject.Body == null)
                    {
                        gxEmailObject.Body = "";
                    }
                }
            gxEmailObject.Subject = mimeMessage.Subject;

            var senderAddress = "";
            var recipAddress = "";
            var senderName = "";
            var firstItem = true;


            // Several From mailboxes give names and addresses joined by semicolons in the same
            // order, such as names "A;B" with their two addresses.
            foreach (var recips in mimeMessage.From.Mailboxes)
            {
                if (firstItem == true)
                {
                    senderName = recips.Name.Trim();
                    senderAddress = recips.Address;
                    firstItem = false;
                }
                else
                {
                    senderName = senderName + ";" + recips.Name.Trim();
                    senderAddress = senderAddress + ";" + recips.Address;
                }

            }

            firstItem = true;

            // Only To addresses are collected; Cc and Bcc are not read.
            foreach (var recips in mimeMessage.To.Mailboxes)
            {
                if (firstItem == true)
                {
                    recipAddress = recips.Address;
                    firstItem = false;
                }
                else
                {
                    recipAddress = recipAddress + ";" + recips.Address;
                }
            }

            gxEmailObject.SenderAddress = senderAddress;
            gxEmailObject.SenderName = senderName;
            gxEmailObject.RecipientAddress = recipAddress;
            // DateTime drops the offset of the Date header and keeps the clock time as written.
            gxEmailObject.EmailDate = mimeMessage.Date.DateTime;



            List<GxAttachmentEmailObject> attachs = new List<GxAttachmentEmailObject>();

            // When MimeKit reports attachments, only MimePart entries are used; otherwise the body
            // parts are scanned for any part whose content type carries a name.
            if(mimeMessage.Attachments.Count() > 0)
            {
                foreach (MimeEntity attachment in mimeMessage.Attachments)
                {
                    if (attachment is MimePart)
                    {
                        ContentType contentType = attachment.ContentType;
                        MimePart attach = (MimePart)attachment;
                        // The lower-cased file name, used for the extension test.
                        var extAttach = (attach.FileName ?? "").ToLower().Trim();


                        // Do not save file if has whitelist and not on list 
                        if (ExtensionWhitelist != null && ExtensionWhitelist.Count > 0)
                        {

                            bool allowExt = false;
                            string contentSubType = contentType.MediaSubtype.ToLower();
                            foreach (string ext in ExtensionWhitelist)
                            {
                                string extSearch = "." + ext;
                                bool extCheck = extAttach.EndsWith(extSearch);
                                // An entry passes when it equals the media subtype, ignoring case,
                                // or when the lower-cased file name ends with a dot and the entry
                                // as given. Example: with "pdf", "Report.PDF" passes on its name,
                                // and an application/pdf part passes on its subtype.
                                if (ext.ToLower() == contentSubType || extCheck == true)
                                {
                                    allowExt = true;
                                    break;
                                }
                            }
                            if (!allowExt)
                                continue;
                        }

                        // Save the file and import 
                        var output = new MemoryStream();
                        // The whole part is decoded from its transfer encoding into memory first,
                        // so the limit applies to the decoded bytes.
                        attach.Content.DecodeTo(output);

                        // Do not import if it exceeds the memory limit 
                        if (BytesLimitAttachment > 0 && output.Length > BytesLimitAttachment)
                        {
                            output.Close();
                        }
                        else
                        {
                            GxAttachmentEmailObject attachGxEmailObject = new GxAttachmentEmailObject();

                            attachGxEmailObject.FileName = attach.FileName;
                            attachGxEmailObject.FileType = contentType.MediaType;
                            attachGxEmailObject.FileSubType = contentType.MediaSubtype;
                            byte[] bytesAtt = output.ToArray();
                            string attachmentEncode = Convert.ToBase64String(bytesAtt);

                            // The decoded bytes are re-encoded as Base64 for storage in the
                            // result.
                            attachGxEmailObject.FileBase64 = attachmentEncode;
                            
                            attachs.Add(attachGxEmailObject);

                            output.Close();
                        }
                    }
                }
            }else
            {
                foreach (MimeEntity attachment in mimeMessage.BodyParts)
                {
                    // In this branch the name parameter of Content-Type takes the place of the
                    // file name for the extension test.
                    String contName = attachment.ContentType.Name;
                    if (contName != null && contName != "")
                    {
                        var extAttach = contName.ToLower().Trim();

                        // Do not save file if has whitelist and not on list 
                        if (ExtensionWhitelist != null && ExtensionWhitelist.Count > 0)
                        {

                            bool allowExt = false;
                            foreach (string ext in ExtensionWhitelist)
                            {
                                string extSearch = "." + ext;
                                bool extCheck = extAttach.EndsWith(extSearch);
                                // Only the ending of the name is tested here; the media subtype is
                                // not considered.
                                if (extCheck == true)
                                {
                                    allowExt = true;
                                    break;
                                }
                            }
                            if (!allowExt)
                                continue;
                        }

                        MimePart attach = (MimePart)attachment;


                        // Save the file and import 
                        var output = new MemoryStream();
                        attach.Content.DecodeTo(output);

                        // Do not import if it exceeds the memory limit 
                        if (BytesLimitAttachment > 0 && output.Length > BytesLimitAttachment)
                        {
                            output.Close();
                        }
                        else
                        {
                            ContentType contentType = attachment.ContentType;
                            GxAttachmentEmailObject attachGxEmailObject = new GxAttachmentEmailObject();

                            attachGxEmailObject.FileName = attach.FileName;
                            attachGxEmailObject.FileType = contentType.MediaType;
                            attachGxEmailObject.FileSubType = contentType.MediaSubtype;
                            byte[] bytesAtt = output.ToArray();
                            string attachmentEncode = Convert.ToBase64String(bytesAtt);

                            attachGxEmailObject.FileBase64 = attachmentEncode;

                            attachs.Add(attachGxEmailObject);

                            output.Close();
                        }
                    }
                }
            }


            gxEmailObject.Attachments = attachs;

            stream.Close();
            return gxEmailObject;
        }

        /// <summary>
        /// Parses only the header block and returns the text inside the first bracket pair of the
        /// first Received header, or an empty string when there is none.
        /// </summary>
        public string ParseHeader(string stremail)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(stremail);
            var stream = new MemoryStream(bytes);
            var parser = new MimeParser(stream, MimeFormat.Entity);

            var headerlist = parser.ParseHeaders();

            // The HeaderList indexer returns the first Received header, which is the topmost one,
            // added by the last server that handled the message.
            string ipRemetente = GetBetween(headerlist[HeaderId.Received], "[", "]");

            stream.Close();


            return ipRemetente;
        }

        /// <summary>
        /// Returns the text between the first strStart and the next strEnd after it, or an empty
        /// string when the input is null, blank or lacks either delimiter. Example: "from h ([abc])
        /// by m" with "[" and "]" gives "abc".
        /// </summary>
        public string GetBetween(string pHeader, string strStart, string strEnd)
        {
            string header = (pHeader ?? "").Trim();
            string sRet = "";
            if (header.Length <= 0)
            {
                return "";
            }

            if (header.Contains(strStart) && header.Contains(strEnd))
            {
                int Start, End;
                // Start points just past the opening delimiter, and End is searched from there, so
                // a closing delimiter before the opening one is not used.
                Start = header.IndexOf(strStart, 0) + strStart.Length;
                End = header.IndexOf(strEnd, Start);
                sRet = header.Substring(Start, End - Start);
                
            }
            return sRet;
        }
    }  
}
