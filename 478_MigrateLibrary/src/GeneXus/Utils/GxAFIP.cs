/*
 * Builds a login ticket request XML holding a random id, a validity window and the service name.
 * It then signs the request's UTF-8 bytes as CMS SignedData with the key in a PFX and returns the
 * Base64 of the encoded message. The content is attached to the signature, and only the signer
 * certificate is included, not its chain.
 */
using Migrate.Library.Utils;
using System;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Text;

namespace Migrate.Library.GeneXus.Utils
{
    internal class GxAFIP
    {
        public string LoginCMS(string servicio, string base64Pfx, string password)
        {
            string LoginTicketRequestXml = "<loginTicketRequest><header><uniqueId></uniqueId><generationTime></generationTime><expirationTime></expirationTime></header><service></service></loginTicketRequest>";

            uint UniqueId = GenerarUniqueId();

            XmlDocument XmlLoginTicketRequest = null;
            XmlNode XmlUniqueId = null;
            XmlNode XmlGenerationTime = null;
            XmlNode XmlExpirationTime = null;
            XmlNode XmlService = null;

            XmlLoginTicketRequest = new XmlDocument();
            XmlLoginTicketRequest.LoadXml(LoginTicketRequestXml);

            XmlUniqueId = XmlLoginTicketRequest.SelectSingleNode("//uniqueId");
            XmlGenerationTime = XmlLoginTicketRequest.SelectSingleNode("//generationTime");
            XmlExpirationTime = XmlLoginTicketRequest.SelectSingleNode("//expirationTime");
            XmlService = XmlLoginTicketRequest.SelectSingleNode("//service");

            // The window runs from 10 minutes before to 10 minutes after the local clock, 20
            // minutes in all; the "s" format writes yyyy-MM-ddTHH:mm:ss with no time zone.
            XmlGenerationTime.InnerText = DateTime.Now.AddMinutes(-10).ToString("s");
            XmlExpirationTime.InnerText = DateTime.Now.AddMinutes(10).ToString("s");

            XmlUniqueId.InnerText = Convert.ToString(UniqueId);
            XmlService.InnerText = servicio;
            Encoding EncodedMsg = Encoding.UTF8;
            byte[] MsgBytes = EncodedMsg.GetBytes(XmlLoginTicketRequest.OuterXml);
            byte[] certBuffer = Convert.FromBase64String(base64Pfx);

            X509Certificate2 certificate = new X509Certificate2(certBuffer, password);
            ContentInfo Content = new ContentInfo(MsgBytes);
            SignedCms SignedCms = new SignedCms(Content);
            CmsSigner Signer = new CmsSigner(certificate);
            Signer.IncludeOption = X509IncludeOption.EndCertOnly;
            SignedCms.ComputeSignature(Signer);
            return Convert.ToBase64String(SignedCms.Encode());
        }

        /// <summary>
        /// Random.Next(0, int.MaxValue) returns 0 to int.MaxValue - 1, so the uint cast never
        /// wraps; a new Random is created on each call.
        /// </summary>
        private uint GenerarUniqueId()
        {
            Random ranNum = new Random();

            return (uint)ranNum.Next(0, int.MaxValue);

        }

    }
}
