/*
 * Two data store helpers, one named "DASHBOARDS" and one "LOGS", that each define no cursors. In
 * each, getCursors fills a static definition array on first use and returns an empty cursor array,
 * getResults reads nothing, and parameter setting goes straight to the base class.
 */
using System;

namespace GeneXus.Programs
{
	public class tnuc008_bc__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		#region Cursor Def
		/// <summary>
		/// Shared by every instance of this class and assigned only while still null, so later
		/// instances reuse the same empty array.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			// The returned array is always empty whatever def holds, so no cursor index refers to
			// anything.
			return new GeneXus.Data.NTier.ADO.Cursor[]{ };
		}
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[]{ };
			}
		}
		#endregion
		#region Cursor Handling
		/// <summary>
		/// With no cursors defined, nothing is copied into buf.
		/// </summary>
		public void getResults(int cursor, GeneXus.Data.NTier.IFieldGetter rslt, Object[] buf)
		{
		}
		public override string getDataStoreName()
		{
			return "DASHBOARDS";
		}
		#endregion
		#region Constructors
		public tnuc008_bc__dashboards(){}
		#endregion

		#region Explicit GeneXus.Data.NTier.IDataStoreHelper methods
		/// <summary>
		/// This explicit interface member adds nothing and forwards all three arguments to the base
		/// implementation.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int a, GeneXus.Data.NTier.IFieldSetter b, object[] c)
		{
			base.setParameters(a, b, c);
		}
		#endregion
	}

	public class tnuc008_bc__logs : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		#region Cursor Def
		/// <summary>
		/// Separate from the dashboards field, so each class initializes its own array.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[]{ };
		}
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[]{ };
			}
		}
		#endregion
		#region Cursor Handling
		public void getResults(int cursor, GeneXus.Data.NTier.IFieldGetter rslt, Object[] buf)
		{
		}
		public override string getDataStoreName()
		{
			return "LOGS";
		}
		#endregion
		#region Constructors
		public tnuc008_bc__logs(){}
		#endregion

		#region Explicit GeneXus.Data.NTier.IDataStoreHelper methods
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int a, GeneXus.Data.NTier.IFieldSetter b, object[] c)
		{
			base.setParameters(a, b, c);
		}
		#endregion
	}
}
