/*
 * Defines the three SQL cursors of a data store and moves values between them and object buffers.
 * The first cursor reads TCFE001 rows for one RUC and emitter ID under update locks. The second
 * cursor updates the acknowledgement status, sync flag and change time of one TCFE001 document,
 * and the third updates the status in TCBD001. getCursors builds the definitions, while getResults
 * and setParameters map buffer slots to columns and parameters by cursor index.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	public class pcfe050__default : DataStoreHelperBase, IDataStoreHelper {
		/// <summary>
		/// Shared by all instances; it is built once, by the first getCursors call that finds it
		/// null.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The cursor indexes in getResults and setParameters follow this order: 0 is the
			// locked select, 1 the TCFE001 update, 2 the TCBD001 update.
			return new Cursor[] {new ForEachCursor(def[0]), new UpdateCursor(def[1]), new UpdateCursor(def[2]) };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Both updates target one document by company code, type, series and number.
				def = new CursorDef[] {
					new CursorDef("P00432", "SELECT [CFEIDEmissor], [CFEEmpRuc], [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEStatusAcuse], [CFEWebSincronizar], [CFEFchHorCambiado] FROM [TCFE001] WITH (UPDLOCK) WHERE [CFEEmpRuc] = @AV30SDTR_2Cfeempruc and [CFEIDEmissor] = @AV30SDTR_1Cfeidemissor ORDER BY [CFEEmpRuc], [CFEIDEmissor] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[] {"@AV30SDTR_2Cfeempruc",SqlDbType.Char,12,0} ,new Object[] {"@AV30SDTR_1Cfeidemissor",SqlDbType.Decimal,10,0} },1, 0,true,false )
					,new CursorDef("P00433", "UPDATE [TCFE001] SET [CFEStatusAcuse]=@CFEStatusAcuse, [CFEWebSincronizar]=@CFEWebSincronizar, [CFEFchHorCambiado]=@CFEFchHorCambiado  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new Object[] {"@CFEStatusAcuse",SqlDbType.SmallInt,2,0} ,new Object[] {"@CFEWebSincronizar",SqlDbType.Bit,4,0} ,new Object[] {"@CFEFchHorCambiado",SqlDbType.DateTime,8,5} ,new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,new Object[] {"@CFENumero",SqlDbType.Int,7,0} })
					,new CursorDef("P00434", "UPDATE [TCBD001] SET [CBDCFEStatusAcuse]=@CBDCFEStatusAcuse  WHERE [CBDEmpCodigo] = @AV11EmpCodigo and [CBDCFEtipo] = @AV19CFETipo and [CBDCFESerie] = @AV18CFESerie and [CBDCFENumero] = @AV17CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new Object[] {"@CBDCFEStatusAcuse",SqlDbType.SmallInt,2,0} ,new Object[] {"@AV11EmpCodigo",SqlDbType.Decimal,10,0} ,new Object[] {"@AV19CFETipo",SqlDbType.SmallInt,3,0} ,new Object[] {"@AV18CFESerie",SqlDbType.VarChar,2,0} ,new Object[] {"@AV17CFENumero",SqlDbType.Int,7,0} })
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Fills one-element buffers in select-column order; buf[9] records whether
				// CFEFchHorCambiado was NULL, read after the column itself.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 12);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					((int[]) buf[5])[0] = rslt.getInt(6);
					((short[]) buf[6])[0] = rslt.getShort(7);
					((bool[]) buf[7])[0] = rslt.getBool(8);
					((DateTime[]) buf[8])[0] = rslt.getGXDateTime(9);
					((bool[]) buf[9])[0] = rslt.wasNull(9);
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
					// The RUC goes as Char(12), and the emitter ID as a long into a Decimal(10)
					// parameter.
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					return;
				// parms[2] is a null flag for the change time and parms[3] holds its value, so the
				// key values start at parms[4].
				case 1 :
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameter(2, (bool)parms[1]);
					if ( ((bool) parms[2]) )
					{
						stmt.setNull( 3 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameterDatetime(3, (DateTime)parms[3]);
					}
					stmt.SetParameter(4, (long)parms[4]);
					stmt.SetParameter(5, (short)parms[5]);
					stmt.SetParameter(6, (string)parms[6]);
					stmt.SetParameter(7, (int)parms[7]);
					return;
				// parms[0] is a null flag for the status, which otherwise comes from parms[1].
				case 2 :
					if ( ((bool) parms[0]) )
					{
						stmt.setNull( 1 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(1, (short)parms[1]);
					}
					stmt.SetParameter(2, (long)parms[2]);
					stmt.SetParameter(3, (short)parms[3]);
					stmt.SetParameter(4, (string)parms[4]);
					stmt.SetParameter(5, (int)parms[5]);
					return;
			}
		}

	}

}
