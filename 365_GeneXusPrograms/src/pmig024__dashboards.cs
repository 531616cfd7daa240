/*
 * Two data-store helpers, one naming the DASHBOARDS store and one LOGS, each declare zero cursors,
 * so they answer IDataStoreHelper calls with empty results and differ only in the store name.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	public class pmig024__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Shared by every instance; set once to an empty array on the first getCursors call.
		/// </summary>
		static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// A new empty array on every call, so callers find no cursors to open.
			GeneXus.Data.NTier.ICursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[ 0] ;
			return cursors ;
		}
		void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[ 0];
			}
		}
		public void getResults( int cursor ,
          GeneXus.Data.NTier.IFieldGetter rslt ,
          Object[] buf )
		{
			// With no cases, any cursor number returns leaving rslt and buf unchanged.
			switch ( cursor )
			{
			}
		}

		public override string getDataStoreName( )
		{
			return "DASHBOARDS";
		}
		
		/// <summary>
		/// Reached only through an IDataStoreHelper reference; every argument goes straight to the
		/// base class.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int cursor, GeneXus.Data.NTier.IFieldSetter stmt, object[] parms)
		{
			base.setParameters(cursor, stmt, parms);
		}
		public pmig024__dashboards()
		{
		}
	}

	/// <summary>
	/// Same shape as the DASHBOARDS helper, with its own static def.
	/// </summary>
	public class pmig024__logs : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			GeneXus.Data.NTier.ICursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[ 0] ;
			return cursors ;
		}
		void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[ 0];
			}
		}
		public void getResults( int cursor ,
          GeneXus.Data.NTier.IFieldGetter rslt ,
          Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		public override string getDataStoreName( )
		{
			return "LOGS";
		}
		
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int cursor, GeneXus.Data.NTier.IFieldSetter stmt, object[] parms)
		{
			base.setParameters(cursor, stmt, parms);
		}
		public pmig024__logs()
		{
		}
	}
}
