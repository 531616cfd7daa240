/*
 * Data holder of the EmpRuc string and two integer fields, listed under Datos.Empresas.
 */
namespace Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Sincronizacao.Envio
{
    public class Empresa
    {
        public string EmpRuc { get; set; }
        public int EmpVerDados { get; set; }
        public int CerVerDados { get; set; }
    }
}
