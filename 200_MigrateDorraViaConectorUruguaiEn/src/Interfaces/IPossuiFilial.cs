/*
 * Adds an integer branch id, so implementers also expose EmpresaId.
 */
namespace Migrate.DorraVia.Conector.Uruguai.Entidades.Interfaces
{
    public interface IPossuiFilial : IPossuiEmpresa
    {
        int FilialId { get; set; }
    }
}
