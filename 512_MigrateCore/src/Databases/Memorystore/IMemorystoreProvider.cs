/*
 * Entry point to the memory store, handing out one accessor per data type. RedisProvider builds a
 * new accessor on every call.
 */
namespace Migrate.Core.Databases.Memorystore
{
    public interface IMemorystoreProvider
    {
        IMemorystoreConfig Config();
        
        IMemorystoreHash Hash();
        
        IMemorystoreKey Key();

        IMemorystoreList List();

        IMemorystoreSortedSet SortedSet();
        
        IMemorystoreString String();
    }
}
