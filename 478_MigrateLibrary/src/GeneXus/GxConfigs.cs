/*
 * Returns the configuration value for a key, as given by Configs.GetConfig.
 */
using Migrate.Library.GeneXus.RabbitMQ;


namespace Migrate.Library.GeneXus
{
    public class GxConfigs
    {
        public string GetConfigs(string key)
        {
            return Configs.GetConfig(key);
        }

    }
}
