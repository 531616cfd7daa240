/*
 * Contract for a task whose work is started by IniciarCiclo.
 */
namespace Migrate.DorraVia.Conector.Uruguai.Common
{
    public interface ITarefaAcao
    {
        void IniciarCiclo();
    }
}
