/*
 * String values stored under a key. GetIfExists also reports presence, and Set takes a
 * time-to-live in minutes.
 */
namespace Migrate.Core.Databases.Memorystore
{
    public interface IMemorystoreString
    {
        string Get(string key);

        string GetIfExists(string key, out bool keyExists);

        long Increment(string key, long value = 1);

        bool Set(string key, string value, int ttlInMinutes);
    }
}
