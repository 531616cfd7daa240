/*
 * Validates an XML document against an XSD file and returns either null or an error message. The
 * XML comes from a file path when PathXML is non-empty, and otherwise from the XmlString text. The
 * same message is also stored in ErrorDescription, with ErrorCode set to 401.
 */
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Xml.Schema;
using System.Xml.XPath; 


namespace Migrate.Util
{
    public class Schema {

        /// <summary>
        /// Starts at 100, and a successful Validar leaves it unchanged.
        /// </summary>
        private int errorCode = 100;
        private string errorDescription = "";
        private string pathXml, pathSchema, xmlString;

        #region Propriedades

        public int ErrorCode
        {
            get { return this.errorCode; }
            set { this.errorCode = value; }
        }

        public string ErrorDescription
        {
            get { return this.errorDescription; }
            set { this.errorDescription = value; }
        }

        public string PathXML
        {
            get { return this.pathXml; }
            set { this.pathXml = value; }
        }

        public string PathSchema
        {
            get { return this.pathSchema; }
            set { this.pathSchema = value; }
        }

        public string XmlString
        {
            get { return this.xmlString; }
            set { this.xmlString = value; }
        }

        #endregion

        public Schema(string pathXml, string pathSchema, string xmlString)
        {
            this.PathXML = pathXml;
            this.PathSchema = pathSchema;
            this.XmlString = xmlString;
        }

        /// <summary>
        /// Returns null on success. The schema is added before the try block, so a missing or
        /// invalid schema file throws to the caller instead of returning a message. Without a
        /// ValidationEventHandler the validating reader throws on the first schema violation, and
        /// that XmlSchemaValidationException is caught as an XmlSchemaException.
        /// </summary>
        public string Validar()
        {
            XmlReaderSettings _settings = new XmlReaderSettings();
            _settings.ValidationType = ValidationType.Schema;
            _settings.Schemas.Add(null, this.PathSchema);

            XmlReader sReader = null;

            try
            {
                if (this.PathXML != "" && this.PathXML != null)
                {
                    sReader = XmlReader.Create(this.PathXML, _settings);
                }
                else
                {
                    sReader = XmlReader.Create(new StringReader(this.XmlString), _settings);
                }

                XmlDocument doc = new XmlDocument();
                // Loading the document drives the validating reader through the entire input, so
                // violations surface during this call.
                doc.Load(sReader);

                while (sReader.Read());
            }
            catch (XmlException e)
            {
                this.ErrorCode = 401;
                this.ErrorDescription = "Falha no XML para validação do schema do documento [" + e.Message + "]";
                return this.ErrorDescription;
            }
            catch (XmlSchemaException e)
            {
                this.ErrorCode = 401;
                this.ErrorDescription = "Falha na validação do schema do documento [" + e.Message + "]";
                return this.ErrorDescription;
            }

            return null;
        }
    }
}
