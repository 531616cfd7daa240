/*
 * Supplies eight statement definitions and eleven cursors over them: one reads the type-6 row of
 * TNUC011, and the others read and update the GALRORIO row with the lowest ParCodigo. Each update
 * is keyed by the ParCodigo that its preceding select returned. getCursors decides which
 * definition each cursor index runs, and getResults and setParameters switch on that cursor index,
 * so the three must change together. The definitions sit in a static array that is filled once and
 * shared by every instance.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursors of pnuc253 (472_GeneXusPrograms/src/PNUC253.cs), which no part holds: the web
	/// service of the communication with Migrate (TNUC011, type 6, as pnuc298 reads it) and the
	/// parameter row (GALRORIO): its DGI status and UI rate (1, 2) and the time of the first failed
	/// communication (4 to 9). pnuc253 runs no statement at 3, 7 and 10, the slots of the updates
	/// that the generator pairs with 2, 6 and 9: they repeat the update before them.
	/// </summary>
	public class pnuc253__default : DataStoreHelperBase, IDataStoreHelper {
		/// <summary>
		/// Filled on the first getCursors call and kept for the life of the process; its indexes
		/// are definition indexes, not cursor indexes.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// A cursor index is not the same as its definition index: cursors 2 and 3 both wrap
			// def[2], cursors 6 and 7 wrap def[5], and cursors 9 and 10 wrap def[7], so cursor 4
			// runs def[3] (P00OY6) and cursor 8 runs def[6] (P00OY10).
			return new Cursor[] {new ForEachCursor(def[0]), new ForEachCursor(def[1]), new UpdateCursor(def[2]), new UpdateCursor(def[2]), new ForEachCursor(def[3]), new ForEachCursor(def[4]), new UpdateCursor(def[5]), new UpdateCursor(def[5]), new ForEachCursor(def[6]), new UpdateCursor(def[7]), new UpdateCursor(def[7]) };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[] {
					new CursorDef("P00OY2", "SELECT TOP 1 [WsvTipo], [WsvServidor], [WsvProtocolo], [WsvPorta], [WsvURLBase], [WsvCodigo] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvTipo] = 6 ORDER BY [WsvCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},1, 0,false,true )
					,new CursorDef("P00OY3", "SELECT TOP 1 [ParStatusDGI], [ParUICotizacion], [ParCodigo] FROM [GALRORIO] WITH (UPDLOCK) ORDER BY [ParCodigo] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},1, 0,true,true )
					,new CursorDef("P00OY4", "UPDATE [GALRORIO] SET [ParStatusDGI]=@ParStatusDGI, [ParUICotizacion]=@ParUICotizacion  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new Object[] {"@ParStatusDGI",SqlDbType.SmallInt,4,0} ,new Object[] {"@ParUICotizacion",SqlDbType.Decimal,7,4} ,new Object[] {"@ParCodigo",SqlDbType.Decimal,10,0} })
					,new CursorDef("P00OY6", "SELECT TOP 1 [ParDtaHraErrComMigrate], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},1, 0,false,true )
					,new CursorDef("P00OY7", "SELECT TOP 1 [ParDtaHraErrComMigrate], [ParCodigo] FROM [GALRORIO] WITH (UPDLOCK) ORDER BY [ParCodigo] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},1, 0,true,true )
					,new CursorDef("P00OY8", "UPDATE [GALRORIO] SET [ParDtaHraErrComMigrate]=@ParDtaHraErrComMigrate  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new Object[] {"@ParDtaHraErrComMigrate",SqlDbType.DateTime,8,5} ,new Object[] {"@ParCodigo",SqlDbType.Decimal,10,0} })
					,new CursorDef("P00OY10", "SELECT TOP 1 [ParDtaHraErrComMigrate], [ParCodigo] FROM [GALRORIO] WITH (UPDLOCK) ORDER BY [ParCodigo] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},1, 0,true,true )
					,new CursorDef("P00OY11", "UPDATE [GALRORIO] SET [ParDtaHraErrComMigrate]=@ParDtaHraErrComMigrate  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new Object[] {"@ParDtaHraErrComMigrate",SqlDbType.DateTime,8,5} ,new Object[] {"@ParCodigo",SqlDbType.Decimal,10,0} })
				};
			}
		}

		/// <summary>
		/// Copies the current row into the caller's buffers, each a single-element array; a wasNull
		/// call right after a getter on the same column stores that column's null flag in the next
		/// slot.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// P00OY2: the type goes to buf[0] with its flag in buf[1], then server, protocol,
				// port with its flag in buf[5], URL base and code; only the type and the port keep
				// null flags.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((short[]) buf[3])[0] = rslt.getShort(3);
					((int[]) buf[4])[0] = rslt.getInt(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((string[]) buf[6])[0] = rslt.getVarchar(5);
					((long[]) buf[7])[0] = rslt.getLong(6);
					return;
				case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((decimal[]) buf[2])[0] = rslt.getDecimal(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((long[]) buf[4])[0] = rslt.getLong(3);
					return;
				// Cursors 4, 5 and 8 select the same two columns, so one layout serves all three:
				// the failure date-time with its null flag, then ParCodigo.
				case 4 :
				case 5 :
				case 8 :
					((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((long[]) buf[2])[0] = rslt.getLong(2);
					return;
			}
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
				// Cursors 2 and 3 bind P00OY4: parms[0] and parms[2] are null flags for the status
				// in parms[1] and the rate in parms[3], and parms[4] is the key. With parms
				// {false, 1, true, 0m, 1L} the status becomes 1, the rate becomes NULL and row 1
				// is updated.
				case 2 :
				case 3 :
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(1, (short)parms[1]);
					}
					if ( (bool)parms[2] )
					{
						stmt.setNull( 2 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(2, (decimal)parms[3]);
					}
					stmt.SetParameter(3, (long)parms[4]);
					return;
				// Cursors 6, 7, 9 and 10 bind P00OY8 and P00OY11, which share one text: parms[0]
				// marks a NULL date-time, parms[1] holds it otherwise, and parms[2] is the key,
				// unboxed as long.
				case 6 :
				case 7 :
				case 9 :
				case 10 :
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameterDatetime(1, (DateTime)parms[1]);
					}
					stmt.SetParameter(2, (long)parms[2]);
					return;
			}
		}

	}

}
