/*
 * Contract for any type carrying an integer emission authorization id.
 */
namespace Migrate.DorraVia.Conector.Uruguai.Entidades.Interfaces
{
    public interface IPossuiAutorizacaoEmissao
    {
        int AutorizacaoEmissaoId { get; set; }
    }
}
