// Stand-in for OpenPop.NET's OpenPop.Mime.Message and MessagePart (no registry serves OpenPop): a raw
// RFC 2822 message parsed by MimeKit, with the headers, part tree and attachments the callers use.
using System.Collections.Generic;
using System.IO;
using MimeKit;
using OpenPop.Mime.Decode;
using OpenPop.Mime.Header;

namespace OpenPop.Mime
{
    public class Message
    {
        public MessageHeader Headers { get; private set; }
        public MessagePart MessagePart { get; private set; }

        public Message(byte[] rawMessageContent)
        {
            MimeMessage message = MimeMessage.Load(new MemoryStream(rawMessageContent));
            Headers = new MessageHeader(message);
            MessagePart = new MessagePart(message.Body);
        }

        /// <summary>Every part, at any depth, whose Content-Disposition marks it as an attachment.</summary>
        public List<MessagePart> FindAllAttachments()
        {
            List<MessagePart> found = new List<MessagePart>();
            MessagePart.CollectAttachments(found);
            return found;
        }
    }

    public class MessagePart
    {
        private readonly bool isAttachment;

        public System.Net.Mime.ContentType ContentType { get; private set; }
        /// <summary>The decoded content; null for a multipart.</summary>
        public byte[] Body { get; private set; }
        /// <summary>The declared charset of the part, US-ASCII where it declares none.</summary>
        public System.Text.Encoding BodyEncoding { get; private set; }
        public List<MessagePart> MessageParts { get; private set; }
        public string FileName { get; private set; }

        internal MessagePart(MimeEntity entity)
        {
            ContentType = new System.Net.Mime.ContentType(entity.ContentType.MimeType);
            isAttachment = entity.IsAttachment;
            FileName = (entity as MimePart)?.FileName ?? "";
            BodyEncoding = entity.ContentType.CharsetEncoding ?? System.Text.Encoding.ASCII;
            Multipart multipart = entity as Multipart;
            if (multipart == null)
                Body = PartDecoder.Decode(entity);
            else
            {
                MessageParts = new List<MessagePart>();
                foreach (MimeEntity child in multipart)
                    MessageParts.Add(new MessagePart(child));
            }
        }

        public string GetBodyAsText() => BodyEncoding.GetString(Body);

        public void Save(FileInfo file)
        {
            File.WriteAllBytes(file.FullName, Body);
        }

        internal void CollectAttachments(List<MessagePart> found)
        {
            if (isAttachment && Body != null)
                found.Add(this);
            if (MessageParts != null)
                foreach (MessagePart part in MessageParts)
                    part.CollectAttachments(found);
        }
    }
}
