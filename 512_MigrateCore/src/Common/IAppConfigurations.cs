/*
 * Abstracts configuration lookup by key. AppConfigurations throws ConfigException when the key is
 * absent everywhere.
 */
namespace Migrate.Core.Common
{
    internal interface IAppConfigurations 
    {
        string GetValue(string key);
    }
}
