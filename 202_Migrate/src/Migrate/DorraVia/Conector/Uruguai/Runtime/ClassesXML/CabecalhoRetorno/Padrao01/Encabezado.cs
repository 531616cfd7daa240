/*
 * XML return header carrying a company code and a message code with its description.
 */
namespace Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.CabecalhoRetorno.Padrao01
{
    public class Encabezado
    {
        public int EmpCodigo { get; set; }
        public int MsgCod { get; set; }
        public string MsgDsc { get; set; }
    }
}
