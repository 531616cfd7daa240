/*
 * Offline emission file results. Each Archivo holds a file's name, reply, processed flag and its
 * documents, and each CFE carries status, print data, XML and errors. The documents also expose
 * their print fields through IImprimivel.
 */
using Migrate.DorraVia.Conector.Uruguai.Runtime.Global;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.EmissaoOffline
{
    public class Archivo
    {
        public string ArqNome { get; set; }
        public string ArqRespuesta { get; set; }
        public bool ArqProcesado { get; set; }

        [XmlArray("CFE")]
        [XmlArrayItem("CFEItem")]
        public List<CFE> CFEs { get; set; }
    }

    public class CFE : ICFe
    {
        public string ErrorCode { get; set; }
        public string ErrorDsc { get; set; }

        public int EmpCodigo { get; set; }
        public int CFETipo { get; set; }
        public string CFESerie { get; set; }
        public int CFENumero { get; set; }
        /// <summary>
        /// Marked obsolete, so any code that uses it gets a compiler warning.
        /// </summary>
        [Obsolete]
        public string CFETipoDsc { get; set; }
        public int CFEStatus { get; set; }
        public string CFEImp { get; set; }
        public string CFEImpresora { get; set; }
        public int CFEImpCantidad { get; set; }
        public string CFERepImp { get; set; }
        public string CFEXML { get; set; }

        [XmlArray("Erros")]
        [XmlArrayItem("Erro")]
        public List<ErroCFEOffline> Erros { get; set; }

        public int CodigoFilialDorraVia { get { return EmpCodigo; } }
        public string Base64RepresentacaoImpressa { get { return CFERepImp; } }
        public int QuantidadeCopias { get { return CFEImpCantidad; } }
        public string ApelidoImpressora { get { return CFEImpresora; } }
        /// <summary>
        /// Null when CFEImp is absent; otherwise true only for an exact "S". For example, "N" gives
        /// false.
        /// </summary>
        public bool? Imprimir { get { return CFEImp != null ? (bool?)(CFEImp == "S" ? true : false) : null; } }
        public int? Timeout { get { return null; } }
    }
}
