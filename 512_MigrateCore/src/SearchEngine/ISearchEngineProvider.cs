/*
 * Indexes one SearchEngineItem and reports whether it succeeded as a bool.
 */
namespace Migrate.Core.SearchEngine
{
    public interface ISearchEngineProvider
    {
        bool IndexDocument(SearchEngineItem item);
    }
}
