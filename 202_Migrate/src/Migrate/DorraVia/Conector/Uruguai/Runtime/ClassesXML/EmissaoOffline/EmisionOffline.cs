/*
 * Root of the offline emission XML: an error header plus the files wrapped as ArchivoItem
 * elements.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.EmissaoOffline
{
    public class EmisionOffline
    {
        public Encabezado Encabezado { get; set; }
        [XmlArray("Archivo")]
        [XmlArrayItem("ArchivoItem")]
        public List<Archivo> Archivos { get; set; }
    }

    public class Encabezado
    {
        public string ErrorCode { get; set; }
        public string ErrorDsc { get; set; }
    }
}
