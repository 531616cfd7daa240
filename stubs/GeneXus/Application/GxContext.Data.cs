// Stand-in for the GeneXus runtime (see shared/design.md): the context's data stores, their unit of
// work (commit, rollback, close) and the state of the last database error.
using System;
using System.Collections.Generic;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Resources;

namespace GeneXus.Application
{
	public partial interface IGxContext
	{
		/// <summary>The data store of that name (any case), as DataStoreUtil.LoadDataStores set it up.</summary>
		IGxDataStore GetDataStore(string id);
		void SetDefaultTheme(string theme, bool isDefault);
		void SetDefaultTheme(string theme);
		/// <summary>Error state the program sets and reads (1 after a duplicate key, see GXM_noupdate).</summary>
		short Gx_err { get; set; }
		/// <summary>The text of the database error an error handler is handling.</summary>
		string Gx_dbt { get; set; }
		/// <summary>Set to 1 before an error handler runs; the handler clears it when it has handled the error.</summary>
		short Gx_eop { get; set; }
		/// <summary>The operation and the table the program is at, for its error messages.</summary>
		string Gx_ope { get; set; }
		string Gx_etb { get; set; }
		object ErrorHandlerInfo { get; }
		/// <summary>Commits the open transaction of every data store of this context.</summary>
		void CommitDataStores(string caller, params IDataStoreProvider[] providers);
		void CommitDataStores();
		void RollbackDataStores(string caller, params IDataStoreProvider[] providers);
		/// <summary>Closes the connections of this context (what was not committed is rolled back).</summary>
		void CloseConnections();
		/// <summary>Prepares the context of a submitted copy of a program from the caller's.</summary>
		void SetSubmitInitialConfig(IGxContext caller);
		/// <summary>A context of its own on the same data stores (its own connections), for a program that keeps apart from its caller's transaction.</summary>
		IGxContext UtlClone();
		/// <summary>The runtime's message of that key.</summary>
		string GetMessage(string key, string language);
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

		public void SetDefaultTheme(string theme) => SetDefaultTheme(theme, false);

		public short Gx_err { get; set; }
		public string Gx_dbt { get; set; } = "";
		public short Gx_eop { get; set; }
		public string Gx_ope { get; set; } = "";
		public string Gx_etb { get; set; } = "";
		public object ErrorHandlerInfo => this;

		public void CommitDataStores(string caller, params IDataStoreProvider[] providers)
		{
			foreach (IGxDataStore ds in DataStores.Values)
				((GxDataStore)ds).Connection.Commit();
		}

		public void CommitDataStores() => CommitDataStores("");

		public void RollbackDataStores(string caller, params IDataStoreProvider[] providers)
		{
			foreach (IGxDataStore ds in DataStores.Values)
				((GxDataStore)ds).Connection.Rollback();
		}

		public void CloseConnections()
		{
			foreach (IGxDataStore ds in DataStores.Values)
				((GxDataStore)ds).Connection.Disconnect();
		}

		/// <summary>A submitted program builds its own context and data stores: it takes nothing else from the caller's.</summary>
		public void SetSubmitInitialConfig(IGxContext caller)
		{
		}

		public IGxContext UtlClone()
		{
			GxContext own = new GxContext();
			DataStoreUtil.LoadDataStores(own);
			return own;
		}

		public string GetMessage(string key, string language) => GXResourceManager.GetMessage(key);
	}
}
