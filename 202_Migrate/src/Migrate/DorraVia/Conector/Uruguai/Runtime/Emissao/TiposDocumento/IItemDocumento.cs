/*
 * Contract for a document item that can persist itself and report the result as a bool.
 */
namespace Migrate.DorraVia.Conector.Uruguai.Runtime.Emissao.TiposDocumento
{
    public interface IItemDocumento
    {
        bool Persistir();
    }
}
