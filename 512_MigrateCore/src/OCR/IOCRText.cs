/*
 * Extracts text from a single input, given as base64, bytes, a file path or a stream.
 */
using System.IO;

namespace Migrate.Core.OCR
{
    public interface IOCRText
    {
        string FromBase64(string base64);

        string FromBytes(byte[] bytes);

        string FromFile(string path);

        string FromStream(Stream stream);
    }
}
