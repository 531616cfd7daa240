/*
 * Four printer type values; zero is the default unspecified one.
 */
namespace Migrate.DorraVia.Conector.Uruguai.Entidades
{
    public enum TipoImpressor
    {
        NaoEspecificado = 0,
        Nativo = 1,
        Integrado = 2,
        Diretorio = 3
    }
}
