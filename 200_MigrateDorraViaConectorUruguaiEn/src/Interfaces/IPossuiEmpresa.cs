/*
 * Contract for any type carrying an integer company id, settable.
 */
namespace Migrate.DorraVia.Conector.Uruguai.Entidades.Interfaces
{
    public interface IPossuiEmpresa
    {
        int EmpresaId { get; set; }
    }
}
