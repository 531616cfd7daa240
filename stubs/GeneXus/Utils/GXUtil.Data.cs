// Stand-in for the GeneXus runtime (see shared/design.md): the utilities the reorganization calls.
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;

namespace GeneXus.Utils
{
	public static partial class GXUtil
	{
		public static short Sleep(int seconds)
		{
			Thread.Sleep(seconds * 1000);
			return 0;
		}

		/// <summary>The users the web program runs as: here, the user of this process.</summary>
		public static GxStringCollection DefaultWebUser(IGxContext context)
		{
			GxStringCollection users = new GxStringCollection();
			users.Add(Environment.UserName);
			return users;
		}

		/// <summary>The major version of the server behind that data store.</summary>
		public static int DbmsVersion(IGxContext context, string dataStore)
		{
			return ((GxDataStore)context.GetDataStore(dataStore)).Connection.Opened().PostgreSqlVersion.Major;
		}

		/// <summary>Whether that data store is the program's SQL Server (2005 or later: the stand-in has schemas).</summary>
		public static bool IsSQLSERVER2005(IGxContext context, string dataStore)
		{
			return context.GetDataStore(dataStore).Db is GxSqlServer;
		}
	}

	/// <summary>A list of strings whose items count from 1.</summary>
	public partial class GxStringCollection
	{
		readonly System.Collections.Generic.List<string> items = new System.Collections.Generic.List<string>();

		public int Count => items.Count;

		public string Item(int i) => items[i - 1];

		public void Add(string item) => items.Add(item);
	}
}
