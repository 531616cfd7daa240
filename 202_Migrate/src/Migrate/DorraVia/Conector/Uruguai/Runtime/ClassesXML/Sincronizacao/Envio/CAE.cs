/*
 * Data holder pairing the EmpRuc string with two integers; Datos.CAEs holds a list of these.
 */
namespace Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Sincronizacao.Envio
{
    public class CAE
    {
        public string EmpRuc { get; set; }
        public int CAESeq { get; set; }
        public int CAEVerDados { get; set; }
    }
}
