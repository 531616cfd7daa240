/*
 * Validates an XML string against an XSD schema passed as Base64 and reports the outcome as a code
 * and a message. Success gives 0 with an empty message; failure gives 1 with the message of the
 * first validation event.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;

namespace Migrate.Library.Xml
{
    public class RespostaValidacaoXML
    {

        public int Codigo { get; set; }
        public string Mensagem { get; set; }

        public RespostaValidacaoXML(int codigo, string mensagem)
        {
            Codigo = codigo;
            Mensagem = mensagem;
        }
    }

    public static class ValidaXSD
    {

        public static RespostaValidacaoXML ValidarXml(string xml, string xsdBase64)
        {
            var from64 = Convert.FromBase64String(xsdBase64);

            var xsdrMem = new MemoryStream(from64);

            // Schema problems reach the handler here, outside the try, so the exception it throws
            // leaves the method instead of becoming a result. XML that fails to parse at Load also
            // throws to the caller.
            var schema = XmlSchema.Read(xsdrMem, ValidationEventHandler);
            var sPathSchemaSet = new XmlSchemaSet();
            sPathSchemaSet.Add(schema);

            var xmlStream = new MemoryStream(Encoding.UTF8.GetBytes(xml));

            XmlReader leitorDoFichaXML = XmlReader.Create(xmlStream);

            var vDoc = XDocument.Load(leitorDoFichaXML);

            try
            {
                vDoc.Validate(sPathSchemaSet, ValidationEventHandler);
            }
            catch (Exception ex)
            {
                return new RespostaValidacaoXML(1, ex.Message);
            }

            return new RespostaValidacaoXML(0, "");
        }

        private static void ValidationEventHandler(object sender, ValidationEventArgs e)
        {
            XmlSeverityType type = XmlSeverityType.Warning;
            // The severity tested is parsed from the constant "Error" rather than read from e. As
            // a result, every event throws, and validation stops at the first one.
            if (Enum.TryParse("Error", out type))
            {
                if (type == XmlSeverityType.Error)
                    throw new Exception(e.Message);
            }
        }
    }
}
