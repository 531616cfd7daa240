/*
 * XML return header carrying only a message code and its description.
 */
namespace Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.CabecalhoRetorno.Padrao02
{
    public class Encabezado
    {
        public int MsgCod { get; set; }
        public string MsgDsc { get; set; }
    }
}
