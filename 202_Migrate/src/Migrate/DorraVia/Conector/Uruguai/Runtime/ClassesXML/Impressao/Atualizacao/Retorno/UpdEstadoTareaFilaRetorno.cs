/*
 * Reply to a print task status update: a header with company and message, plus a result per task
 * wrapped as TareaFila elements.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Impressao.Atualizacao.Retorno
{
    public class TareaFila
    {
        public int FilSecuencial { get; set; }
        public string FilEstadoTarea { get; set; }
        public string Mensaje { get; set; }
    }

    public class UpdEncabezado
    {
        public int EmpCodigo { get; set; }

        public string MsgCod { get; set; }
        public string MsgDsc { get; set; }
    }

    public class UpdEstadoTareaFilaRetorno
    {
        [XmlElement("Encabezado")]
        public UpdEncabezado Encabezado { get; set; }

        [XmlArray("TareasRetorno")]
        [XmlArrayItem("TareaFila")]
        public List<TareaFila> TareasRetorno { get; set; }
    }
}
