/*
 * Print job reply XML. Each Impresion has its task data plus the base64 document, printer and copy
 * count, and is exposed through IImprimivel for printing.
 */
using Migrate.DorraVia.Conector.Uruguai.Runtime.Global;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Impressao.Retorno
{
    public class Impresion : IImprimivel
    {
        public string FilSecuencial { get; set; }
        public string FilEstadoTarea { get; set; }
        public string FilErrDesc { get; set; }
        public string Impresora { get; set; }
        public int ImpCantidad { get; set; }

        public string CFERepImpressa { get; set; }
        public string CFETipo { get; set; }
        public string CFESerie { get; set; }
        public string CFENumero { get; set; }
        public int EmpCodigo { get; set; }

        /// <summary>
        /// These aliases both read and write the same underlying properties, so a value set through
        /// the interface name is what gets serialized.
        /// </summary>
        public string Base64RepresentacaoImpressa { get { return CFERepImpressa; } set { CFERepImpressa = value; } }
        public int QuantidadeCopias { get { return ImpCantidad; } set { ImpCantidad = value; } }
        public string ApelidoImpressora { get { return Impresora; } set { Impresora = value; } }
        /// <summary>
        /// Every job in this reply is printed.
        /// </summary>
        public bool? Imprimir { get { return true; } }
        public int? Timeout { get { return null; } }

    }

    public class ImpresionPDERetorno
    {
        public Encabezado Encabezado { get; set; }

        [XmlArray("Impresiones")]
        [XmlArrayItem("Impresion")]
        public List<Impresion> Impresiones { get; set; }
    }
}
