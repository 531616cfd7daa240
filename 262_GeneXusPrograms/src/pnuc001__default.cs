/*
 * Reads, updates and inserts rows of the TNUC001 counter table, keyed by EmpCodigo and UltTabela
 * and holding the last code in UltCodigo. getCursors builds the SQL definitions once into the
 * static def array and wraps them in cursors. Its position 0 is the locking select, 1 the update
 * and 2 the insert. getResults copies the select's columns into caller buffers.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class pnuc001__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Array positions must match the def entries, since callers address cursors by index.
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// Static, so every instance shares one set of definitions, built on the first getCursors
		/// call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] parms0;
				parms0 = new Object[] {
				new ParDef("@EmpCodigo",(GXType)19,10,0) ,
				new ParDef("@UltTabela",(GXType)13,10,0)
				};
				Object[] prmP00043;
				prmP00043 = new Object[] {
				new ParDef("@UltCodigo",(GXType)19,18,0) ,
				new ParDef("@EmpCodigo",(GXType)19,10,0) ,
				new ParDef("@UltTabela",(GXType)13,10,0)
				};
				Object[] prmP00044;
				// Parameters follow the INSERT column order, whereas the UPDATE lists UltCodigo
				// first because it appears in SET.
				prmP00044 = new Object[] {
				new ParDef("@EmpCodigo",(GXType)19,10,0) ,
				new ParDef("@UltTabela",(GXType)13,10,0) ,
				new ParDef("@UltCodigo",(GXType)19,18,0)
				};
				def = new CursorDef[] {
					new CursorDef("P00042", "SELECT [EmpCodigo], [UltTabela], [UltCodigo] FROM [TNUC001] WITH (UPDLOCK) WHERE [EmpCodigo] = @EmpCodigo and [UltTabela] = @UltTabela ORDER BY [EmpCodigo], [UltTabela] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, parms0,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("P00043", "UPDATE [TNUC001] SET [UltCodigo]=@UltCodigo  WHERE [EmpCodigo] = @EmpCodigo AND [UltTabela] = @UltTabela", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00043)
					,new CursorDef("P00044", "INSERT INTO [TNUC001]([EmpCodigo], [UltTabela], [UltCodigo], [UltMaxCodigo]) VALUES(@EmpCodigo, @UltTabela, @UltCodigo, convert(int, 0))", GxErrorMask.GX_NOMASK, prmP00044)
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Columns 1 to 3 go into element 0 of each buffer array.
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						return;
			}
		}

		public pnuc001__default() : base()
		{ }

		void IDataStoreHelper.setParameters( int cursor ,
		                                     IFieldSetter stmt ,
		                                     Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
