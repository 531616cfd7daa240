/*
 * Supplies the SQL cursors for procedure plic009 on the TNUC007Produtos table. The cursors are a
 * keyed SELECT taken WITH (UPDLOCK), an UPDATE of the key, environment and partner columns, and an
 * INSERT that creates the row with empty license columns. getCursors builds them from the
 * definitions in def, setParameters binds each one's values by position, and getResults copies the
 * SELECT columns into the caller's buffers.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class plic009__default : DataStoreHelperBase, IDataStoreHelper
	{
		public  ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The array index of each cursor (0 select, 1 update, 2 insert) is the number that
			// setParameters and getResults switch on, so the order here must match those switches.
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			};
		}

		private void cursorDefinitions( )
		{
			// def is static and is built only on the first call, so every instance reuses the same
			// definitions.
			if ( def == null )
			{
				Object[] prmP00492;
				 prmP00492 = new Object[] {
				new Object[] {"@AV8EmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@AV9ProCodigo",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmP00493;
				 prmP00493 = new Object[] {
				new Object[] {"@EmpChvCript",SqlDbType.Char,32,0} ,
				new Object[] {"@EmpAmbiente",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@EmpChaveParceiro",SqlDbType.VarChar,40,0} ,
				new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@ProCodigo",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmP00494;
				 prmP00494 = new Object[] {
				new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@ProCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@EmpChvCript",SqlDbType.Char,32,0} ,
				new Object[] {"@EmpDadRelevantes",SqlDbType.VarChar,200,0} ,
				new Object[] {"@EmpLic",SqlDbType.VarChar,100,0} ,
				new Object[] {"@EmpAmbiente",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@EmpChaveParceiro",SqlDbType.VarChar,40,0}
				} ;
				// The UPDLOCK on the SELECT holds the matched row locked, which lets the UPDATE
				// that follows in the same transaction change it without another writer changing
				// it in between.
				def= new CursorDef[] {
					new CursorDef("P00492", "SELECT [ProCodigo], [EmpCodigo], [EmpChvCript], [EmpAmbiente], [EmpChaveParceiro] FROM [TNUC007Produtos] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo and [ProCodigo] = @AV9ProCodigo ORDER BY [EmpCodigo], [ProCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00492,1, 0,true,true )
				,new CursorDef("P00493", "UPDATE [TNUC007Produtos] SET [EmpChvCript]=@EmpChvCript, [EmpAmbiente]=@EmpAmbiente, [EmpChaveParceiro]=@EmpChaveParceiro  WHERE [EmpCodigo] = @EmpCodigo AND [ProCodigo] = @ProCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00493)
				,new CursorDef("P00494", "INSERT INTO [TNUC007Produtos]([EmpCodigo], [ProCodigo], [EmpChvCript], [EmpDadRelevantes], [EmpLic], [EmpAmbiente], [EmpChaveParceiro], [EmpChvLicenca], [EmpStatusLicenca]) VALUES(@EmpCodigo, @ProCodigo, @EmpChvCript, @EmpDadRelevantes, @EmpLic, @EmpAmbiente, @EmpChaveParceiro, '', '')", GxErrorMask.GX_NOMASK, prmP00494)
			};
			}
		}

		public  void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Each buffer slot is a one-element array, and the columns arrive in SELECT
					// order: ProCodigo, EmpCodigo, the 32-character EmpChvCript, EmpAmbiente and
					// EmpChaveParceiro.
					case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1) ;
					((long[]) buf[1])[0] = rslt.getLong(2) ;
					((string[]) buf[2])[0] = rslt.getString(3, 32) ;
					((short[]) buf[3])[0] = rslt.getShort(4) ;
					((string[]) buf[4])[0] = rslt.getVarchar(5) ;
					return;
			}
		}

		public void setParameters( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					return;
					// The UPDATE binds the new column values first and the two key codes last,
					// matching the order of the @ markers in its SQL.
					case 1 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameter(5, (long)parms[4]);
					return;
					// The INSERT binds seven values in column order. EmpDadRelevantes and EmpLic
					// are set only when a row is created, because the UPDATE never touches them.
					case 2 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					stmt.SetParameter(5, (string)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					stmt.SetParameter(7, (string)parms[6]);
					return;
			}
		}

		private static CursorDef[] def ;
	}

}
