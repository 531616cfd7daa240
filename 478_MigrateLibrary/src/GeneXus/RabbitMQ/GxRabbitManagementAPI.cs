/*
 * Wraps a RabbitManagementAPI built from the Configs values and exposes its settings as read-only
 * properties plus user creation. The implicit operators pass the same underlying instance back and
 * forth.
 */
using Migrate.Library.RabbitMQ;


namespace Migrate.Library.GeneXus.RabbitMQ
{
    public class GxRabbitManagementAPI : IRabbitManagementAPI
    {
        private RabbitManagementAPI Base;

        public string ApiUrl { get => Base.ApiUrl; }
        public string VirtualHost { get => Base.VirtualHost; }
        public string User { get => Base.User; }
        public string Password { get => Base.Password; }
        public string Error { get => Base.Error; }

        public GxRabbitManagementAPI()
        {
            // Connection settings are read from the static Configs values at construction time.
            Base = new RabbitManagementAPI(Configs.ApiURL, Configs.VirtualHost, Configs.UserName, Configs.Password);
        }

        public bool CriarUsuario(string nome, string senha, string write, string read) => Base.CriarUsuario(nome, senha, write, read);

        public static implicit operator GxRabbitManagementAPI(RabbitManagementAPI api)
        {
            // The object initializer runs after the parameterless constructor, so one
            // RabbitManagementAPI is built from Configs and then replaced by `api`.
            return new GxRabbitManagementAPI() { Base = api };
        }

        public static implicit operator RabbitManagementAPI(GxRabbitManagementAPI api)
        {
            return api.Base;
        }
    }
}
