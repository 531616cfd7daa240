// Stand-in for the GeneXus runtime (see shared/design.md): the context's data stores.
using System;
using System.Collections.Generic;
using GeneXus.Data;

namespace GeneXus.Application
{
	public partial interface IGxContext
	{
		/// <summary>The data store of that name (any case), as DataStoreUtil.LoadDataStores set it up.</summary>
		IGxDataStore GetDataStore(string id);
		void SetDefaultTheme(string theme, bool isDefault);
	}

	public partial class GxContext : IGxContext
	{
		internal readonly Dictionary<string, IGxDataStore> DataStores = new Dictionary<string, IGxDataStore>(StringComparer.OrdinalIgnoreCase);
		string theme;

		public IGxDataStore GetDataStore(string id)
		{
			IGxDataStore ds;
			if (!DataStores.TryGetValue(id, out ds))
				throw new ArgumentException("No data store \"" + id + "\": the config file needs Connection-" + id + "-ConnectionString");
			return ds;
		}

		/// <summary>The theme the pages of this context are drawn with.</summary>
		public void SetDefaultTheme(string theme, bool isDefault)
		{
			this.theme = theme;
		}
	}
}
