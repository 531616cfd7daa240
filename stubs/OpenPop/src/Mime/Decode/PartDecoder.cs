// Stand-in for OpenPop.NET's OpenPop.Mime.Decode (no registry serves OpenPop): undoes a part's
// Content-Transfer-Encoding (base64, quoted-printable...) through MimeKit.
using System.IO;
using MimeKit;

namespace OpenPop.Mime.Decode
{
    internal static class PartDecoder
    {
        internal static byte[] Decode(MimeEntity entity)
        {
            MemoryStream bytes = new MemoryStream();
            MimePart part = entity as MimePart;
            if (part != null && part.Content != null)
                part.Content.DecodeTo(bytes);
            else if (part == null)
                entity.WriteTo(bytes, true);
            return bytes.ToArray();
        }
    }
}
