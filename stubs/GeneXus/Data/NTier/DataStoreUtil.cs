// Stand-in for the GeneXus runtime (see shared/design.md): the program's data stores, read from its
// config file.
using System.Text.RegularExpressions;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.ADO;

namespace GeneXus.Data.NTier
{
	public static partial class DataStoreUtil
	{
		/// <summary>
		/// Gives the context one data store per config key Connection-&lt;name&gt;-ConnectionString
		/// (an Npgsql connection string), each on the GxSqlServer provider. Answers the names of the
		/// context's stores (older generated code keeps the answer as its handle).
		/// </summary>
		public static string LoadDataStores(IGxContext context)
		{
			GxContext gx = (GxContext)context;
			foreach (string key in Config.Keys)
			{
				Match m = Regex.Match(key, "^Connection-(.+)-ConnectionString$", RegexOptions.IgnoreCase);
				string value;
				if (m.Success && !gx.DataStores.ContainsKey(m.Groups[1].Value) && Config.GetValueOf(key, out value))
					gx.DataStores[m.Groups[1].Value] = new GxDataStore(m.Groups[1].Value, new GxSqlServer(), value);
			}
			return string.Join(",", gx.DataStores.Keys);
		}
	}
}
