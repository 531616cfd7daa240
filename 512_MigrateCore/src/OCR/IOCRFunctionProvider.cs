/*
 * Sends base64 content, with its content type and encoding, to a named function and returns the
 * response text.
 */
using System.Text;

namespace Migrate.Core.OCR
{
    internal interface IOCRFunctionProvider
    {
        string Send(string functionName, string contentBase64, string contentType, Encoding encoding);
    }
}
