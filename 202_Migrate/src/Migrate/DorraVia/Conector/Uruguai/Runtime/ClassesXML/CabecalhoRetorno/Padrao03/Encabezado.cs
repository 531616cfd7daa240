/*
 * XML return header carrying a company code, a return line number and a message code with its
 * text.
 */
namespace Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.CabecalhoRetorno.Padrao03
{
    public class Encabezado
    {
        public int EmpCodigo { get; set; }
        public int NroLinRetorno { get; set; }
        public int MsgCod { get; set; }
        public string MsgDsc { get; set; }
    }
}
