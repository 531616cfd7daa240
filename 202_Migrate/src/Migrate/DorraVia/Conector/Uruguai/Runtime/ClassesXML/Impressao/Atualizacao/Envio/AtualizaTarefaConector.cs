/*
 * Request XML that reports print task status: a header plus a Tareas list. Each TareaFila carries
 * the sequence number, state, error text and company.
 */
using Migrate.DorraVia.Conector.Uruguai.Entidades;
using Migrate.DorraVia.Conector.Uruguai.Entidades.Old;
using Migrate.DorraVia.Conector.Uruguai.Runtime.Global;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Impressao.Atualizacao.Envio
{
    [XmlType("TareaFila")]
    public class TareaFila
    {
        /// <summary>
        /// Kept as a string here, while the reply's TareaFila uses int, so values must be numeric
        /// for the two sides to match.
        /// </summary>
        public string FilSecuencial { get; set; }
        public string FilEstadoTarea { get; set; }
        public string FilErrDesc { get; set; }
        public int EmpCodigo { get; set; }
    }

    /// <summary>
    /// The named list subclass lets the collection itself serialize with the Tareas type name.
    /// </summary>
    [XmlType("Tareas")]
    public class ListTareaFila : List<TareaFila>
    {
    }

    public class UpdEncabezado
    {
        public string EmpCodigo { get; set; }
        public string EmpPK { get; set; }
        public string EmpCK { get; set; }
    }

    public class AtualizaTarefaConector
    {
        [XmlElement("Encabezado")]
        public Encabezado Encabezado { get; set; }

        [XmlArray("Tareas")]
        [XmlArrayItem("TareaFila")]
        public ListTareaFila Tareas { get; set; }
    }
}
