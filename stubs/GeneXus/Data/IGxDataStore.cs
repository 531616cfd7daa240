// Stand-in for the GeneXus runtime (see shared/design.md): a data store as the generated code sees it.
namespace GeneXus.Data
{
	/// <summary>A named database of the program ("Default", "Logs", "Dashboards").</summary>
	public partial interface IGxDataStore
	{
		/// <summary>The database kind, which turns the generated SQL into the server's.</summary>
		GxDataRecord Db { get; }

		/// <summary>Where the program marks the tables it changed (nothing is cached, see SmartCacheProvider).</summary>
		NTier.SmartCacheProvider SmartCacheProvider { get; }
	}
}
