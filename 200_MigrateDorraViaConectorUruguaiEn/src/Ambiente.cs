/*
 * Four integer-backed environment values, with zero as the default undefined one.
 */
namespace Migrate.DorraVia.Conector.Uruguai.Entidades
{
    public enum Ambiente
    {
        NaoDefinido = 0,
        Testing = 1,
        Homologacao = 2,
        Producao = 3
    }
}
