/*
 * Declares two data store helpers, one answering to the name DASHBOARDS and one to LOGS, with the
 * same empty shape. Each hands back no cursors, reads no results and passes parameter binding to
 * its base class. Calling getCursors first fills a static, empty cursor definition array.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	public class pcae001__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public override string getDataStoreName()
		{
			return "DASHBOARDS";
		}

		/// <summary>
		/// Binding is left wholly to the base helper; nothing is added for either data store.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int cursor, GeneXus.Data.NTier.IFieldSetter stmt, object[] buf)
		{
			base.setParameters(cursor, stmt, buf);
		}

		/// <summary>
		/// Reads nothing back, since getCursors supplies no cursor whose columns could fill buf.
		/// </summary>
		public void getResults(int cursor, GeneXus.Data.NTier.IFieldGetter rslt, Object[] buf)
		{
		}

		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
			};
		}

		/// <summary>
		/// Static, so the empty array built on the first getCursors call is kept for every later
		/// instance of this class.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 def = new GeneXus.Data.NTier.ADO.CursorDef[]{};
			}
		}
	}
	/// <summary>
	/// Same empty helper as the dashboards one, told apart only by the LOGS store name.
	/// </summary>
	public class pcae001__logs : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public override string getDataStoreName()
		{
			return "LOGS";
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int cursor, GeneXus.Data.NTier.IFieldSetter stmt, object[] buf)
		{
			base.setParameters(cursor, stmt, buf);
		}

		public void getResults(int cursor, GeneXus.Data.NTier.IFieldGetter rslt, Object[] buf)
		{
		}

		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
			};
		}

		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 def = new GeneXus.Data.NTier.ADO.CursorDef[]{};
			}
		}
	}
}
