/*
 * Plain settable data holder with three integers and the MsgDsc string; EnvioCFERetorno carries
 * one instance as its Encabezado.
 */
namespace Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.SDTsDorravia
{
    public class Encabezado
    {
        public int EmpCodigo { get; set; }
        public int NroLinRetorno { get; set; }
        public int MsgCod { get; set; }
        public string MsgDsc { get; set; }
    }
}
