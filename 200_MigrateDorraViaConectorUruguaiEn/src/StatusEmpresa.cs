/*
 * Four company status values; zero is the default, undefined state.
 */
namespace Migrate.DorraVia.Conector.Uruguai.Entidades
{
    public enum StatusEmpresa
    {
        NaoDefinido = 0,
        Liberada = 1,
        Bloqueada = 2,
        Inativa = 3
    }
}
