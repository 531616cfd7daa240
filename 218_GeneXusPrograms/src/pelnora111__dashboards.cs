/*
 * Provides two data-store helpers for the DASHBOARDS data store, neither of which declares any
 * cursors. Calling getCursors also builds the static definition array the first time. Because that
 * array is empty, getResults has no cursor to read and setParameters passes binding straight to
 * the base class.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System.Web;
using GeneXus.Http;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	public class pelnora111__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// This is shared by all instances of the class and is set only once, by cursorDefinitions.
		/// </summary>
		private static CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Returns a new empty array on each call, so this helper opens no cursor.
			return (new GeneXus.Data.NTier.ADO.Cursor[]{ }) ;
		}
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[]{
				} ;
			}
		}
		/// <summary>
		/// Left empty because there is no cursor whose row could be copied into buf.
		/// </summary>
		public void getResults( int cursor ,
							    IFieldGetter rslt ,
							    Object[] buf )
		{
		}
		public override string getDataStoreName( )
		{
			return "DASHBOARDS";
		}

		public pelnora111__dashboards( )
		{
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int h ,
																IFieldSetter i ,
																object[] j )
		{
			base.setParameters(h, i, j );
		}

	}

	/// <summary>
	/// Same empty shape as pelnora111__dashboards, for the tnuc032_bc component.
	/// </summary>
	public class tnuc032_bc__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// This array is separate from the one in the first class, because each class has its own
		/// static fields.
		/// </summary>
		private static CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return (new GeneXus.Data.NTier.ADO.Cursor[]{ }) ;
		}
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[]{
				} ;
			}
		}
		public void getResults( int cursor ,
							    IFieldGetter rslt ,
							    Object[] buf )
		{
		}
		public override string getDataStoreName( )
		{
			return "DASHBOARDS";
		}

		public tnuc032_bc__dashboards( )
		{
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int h ,
																IFieldSetter i ,
																object[] j )
		{
			base.setParameters(h, i, j );
		}

	}

}
