/*
 * Pairs an integer EmpCodigo with an integer EmpSucVerDados; Datos.Sucursais lists these.
 */
namespace Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Sincronizacao.Envio
{
    public class Sucursal
    {
        public int EmpCodigo { get; set; }
        public int EmpSucVerDados { get; set; }
    }
}
