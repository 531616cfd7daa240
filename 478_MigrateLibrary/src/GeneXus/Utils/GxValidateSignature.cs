/*
 * Validates an XML signature through one ValidateSignature instance; ErrorCode, ErrorDescription
 * and DigestValue read that same instance, so read them after calling Validate.
 */
using Migrate.Library.Utils;

namespace Migrate.Library.GeneXus.Utils
{
    public class GxValidateSignature
    {
        private ValidateSignature validateSignature = new ValidateSignature();

        public int ErrorCode => validateSignature.ErrorCode;

        public string ErrorDescription => validateSignature.ErrorDescription;

        public string DigestValue => validateSignature.DigestValue;

        public bool Validate(string xml) => validateSignature.Validate(xml);
    }
}
