/*
 * Defines the two lookups that pnuc223 runs before deleting: cursor 0 reads EmpCodigo and EmpRuc
 * from TNUC007 for the requested company, and cursor 1 looks for its TNUC007Produtos row with
 * ProCodigo 24. The DataStoreProvider created in pnuc223.initialize calls getCursors. It then
 * calls setParameters to bind EmpCodigo before each execute, and getResults to copy each row into
 * the one-element arrays that pnuc223 registered for that cursor.
 */
using System;
using System.Data;
using System.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Storage;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pnuc223__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Filled lazily on the first getCursors call and reused afterwards by every instance;
		/// index 0 is P00MQ2 and index 1 is P00MQ3.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cmd = new Cursor[2];
			cmd[0] = new ForEachCursor(def[0]);
			cmd[1] = new ForEachCursor(def[1]);
			return cmd ;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00MQ2;
				 prmP00MQ2 = new Object[] {
				new Object[] {"@AV11EmpCodigo",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmP00MQ3;
				 prmP00MQ3 = new Object[] {
				new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0}
				} ;
				def= new CursorDef[] {
					new CursorDef("P00MQ2", "SELECT TOP 1 [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV11EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MQ2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00MQ3", "SELECT TOP 1 [EmpCodigo], [ProCodigo] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo and [ProCodigo] = 24 ORDER BY [EmpCodigo], [ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MQ3,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getString(2, 12);
						break;
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						break;
			}
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						// The value bound here is pnuc223's AV11EmpCodigo for cursor 0, or the
						// EmpCodigo just read by cursor 0 when binding cursor 1.
						stmt.SetParameter(1, (long)parms[0]);
						break;
					case 1 :
						stmt.SetParameter(1, (long)parms[0]);
						break;
			}
		}

	}

}
