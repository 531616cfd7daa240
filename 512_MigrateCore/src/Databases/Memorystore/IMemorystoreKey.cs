/*
 * Key-level operations that apply whatever the value type. Expire takes its timeout in minutes.
 */
namespace Migrate.Core.Databases.Memorystore
{
    public interface IMemorystoreKey
    {
        bool Delete(string key);

        bool Exists(string key);

        bool Expire(string key, int minutes);

        bool Persist(string key);

        bool Rename(string key, string newKey);

        string Type(string key);
    }
}
