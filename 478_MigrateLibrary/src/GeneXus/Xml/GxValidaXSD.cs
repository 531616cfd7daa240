/*
 * Validates XML against a Base64-encoded XSD through the library's static ValidaXSD and returns
 * its response object.
 */
using Migrate.Library.Xml;
namespace Migrate.Library.GeneXus.Xml
{
    public class GxValidaXSD
    {
        public RespostaValidacaoXML ValidarXml(string xml, string xsdBase64) => ValidaXSD.ValidarXml(xml, xsdBase64);
    }
}
