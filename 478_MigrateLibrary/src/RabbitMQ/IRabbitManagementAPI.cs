/*
 * Declares one operation that takes nome, senha, write and read strings and returns a bool.
 */
namespace Migrate.Library.RabbitMQ
{
    public interface IRabbitManagementAPI
    {
        bool CriarUsuario(string nome, string senha, string write, string read);
    }
}
