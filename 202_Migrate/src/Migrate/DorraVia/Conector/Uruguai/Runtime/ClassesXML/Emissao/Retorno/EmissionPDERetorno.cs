/*
 * Shapes of the emission reply XML. Each online file returns its documents as CFERetorno items,
 * which also expose their print fields through IImprimivel so print code can handle them without
 * knowing this reply format.
 */
using Migrate.DorraVia.Conector.Uruguai.Runtime.Global;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Emissao.Retorno
{
    public class CFERetorno : ICFe
    {
        public string ErrorCode { get; set; }
        public string ErrorDsc { get; set; }

        public int EmpCodigo { get; set; }
        public int CFETipo { get; set; }
        public string CFESerie { get; set; }
        public int CFENumero { get; set; }
        public int CFEStatus { get; set; }
        public string CFEImp { get; set; }
        public string CFEImpresora { get; set; }
        public int CFEImpCantidad { get; set; }
        public string CFERepImp { get; set; }

        /// <summary>
        /// The members from here down are read-only aliases that map the reply fields onto the
        /// printing interface.
        /// </summary>
        public int CodigoFilialDorraVia { get { return EmpCodigo; } }
        public string Base64RepresentacaoImpressa { get { return CFERepImp; } }
        public int QuantidadeCopias { get { return CFEImpCantidad; } }
        public string ApelidoImpressora { get { return CFEImpresora; } }
        /// <summary>
        /// Null when CFEImp is missing; otherwise true only for "S". For example, "N" or "s" gives
        /// false.
        /// </summary>
        public bool? Imprimir { get { return CFEImp != null ? (bool?)(CFEImp == "S") : null; } }
        /// <summary>
        /// Every reply document reports no timeout.
        /// </summary>
        public int? Timeout { get { return null; } }

    }

    public class Datos
    {
        [XmlArray("Online")]
        [XmlArrayItem("OnlineItem")]
        public List<Online> Online { get; set; }

        [XmlArray("Offline")]
        [XmlArrayItem("OfflineItem")]
        public List<Offline> Offline { get; set; }
    }

    public class EmissionPDERetorno
    {
        public EncabezadoRetorno Encabezado { get; set; }
        public Datos Datos { get; set; }
    }

    public class EncabezadoRetorno
    {
        public int PdeCodigo { get; set; }
        public string ErrorCode { get; set; }
        public string ErrorDsc { get; set; }
    }

    public class Erro
    {
        public string ErrorCode { get; set; }
        public string ErrorDsc { get; set; }
    }

    public class Offline
    {
        public int EmpCodigo { get; set; }
        public int CFETipo { get; set; }
        public string CFESerie { get; set; }
        public int CFENumero { get; set; }
        public int CFEStatus { get; set; }

        /// <summary>
        /// Error items here are named ErrosItem, while the request side uses Erro, so the two lists
        /// cannot share one XML shape.
        /// </summary>
        [XmlArray("Erros")]
        [XmlArrayItem("ErrosItem")]
        public List<Erro> Erros { get; set; }
    }

    public class Online
    {
        public string ArqNome { get; set; }
        public string XMLRespuesta { get; set; }
        public string ErrorCode { get; set; }
        public string ErrorDesc { get; set; }

        [XmlArray("CFE")]
        [XmlArrayItem("CFEItem")]
        public List<CFERetorno> CFEs { get; set; }
    }
}
