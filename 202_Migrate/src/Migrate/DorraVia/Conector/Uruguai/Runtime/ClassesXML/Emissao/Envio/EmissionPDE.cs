/*
 * Shapes of the emission request XML: a header plus data holding a synchronization timestamp,
 * online files and offline documents. The attributes rename the list elements and their items.
 */
using Migrate.DorraVia.Conector.Uruguai.Runtime.Global;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Emissao.Envio
{
    public class Datos
    {
        public DateTime FchHorSincronizacion { get; set; }

        [XmlArray("Online")]
        [XmlArrayItem("OnlineItem")]
        public List<Online> Online { get; set; }

        /// <summary>
        /// This list has no array attributes, so it serializes under its property name with items
        /// named Online.
        /// </summary>
        public List<Online> DocumentosMoverDiretorioErros { get; set; }

        [XmlArray("Offline")]
        [XmlArrayItem("OfflineItem")]
        public List<Offline> Offline { get; set; }
    }

    public class EmissionPDE
    {
        public Encabezado Encabezado { get; set; }
        public Datos Datos { get; set; }
    }

    public class Offline
    {
        public int EmpCodigo { get; set; }
        public int CFEStatus { get; set; }
        public string CFEXML { get; set; }
        public string CFEXMLOriginal { get; set; }
        public int CerSequencial { get; set; }

        [XmlArray("Erros")]
        [XmlArrayItem("Erro")]
        public List<ErroCFEOffline> Erros { get; set; }
    }

    public class Online
    {
        public string ArqNome { get; set; }
        public string XML { get; set; }

        /// <summary>
        /// Kept only in memory: XmlSerializer neither writes nor reads this error text.
        /// </summary>
        [XmlIgnore()]
        public string Erro { get; set; }
    }
}
