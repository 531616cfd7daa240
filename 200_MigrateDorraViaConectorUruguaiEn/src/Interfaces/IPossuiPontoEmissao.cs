/*
 * Contract for any type carrying an integer emission point id.
 */
namespace Migrate.DorraVia.Conector.Uruguai.Entidades.Interfaces
{
    public interface IPossuiPontoEmissao
    {
        int PontoEmissaoId { get; set; }
    }
}
