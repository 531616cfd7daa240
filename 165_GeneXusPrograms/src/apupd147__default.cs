/*
 * Holds twelve SQL statements on GALRORIO, TNUC003, TNUC005, TNUC006, TNUC022, TNUC007RUT and
 * TNUC007RUTTareasAgendadas, and moves values between callers and those statements. getCursors
 * wraps each statement by its index in a shared definition array. getResults copies columns from
 * the four SELECT cursors (0, 3, 7, 10) into single-slot arrays the caller supplies. setParameters
 * binds values for the UPDATE and INSERT cursors. Cursor numbers in both switches must match
 * positions in that array, so the array order is the contract between the three methods.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Data;
namespace GeneXus.Programs {
public class apupd147__default : DataStoreHelperBase, IDataStoreHelper
{
	public ICursor[] getCursors( )
	{
		// The definitions must exist before they are wrapped. Each wrapper's position in the
		// returned array is the cursor number that getResults and setParameters switch on, so
		// reordering either array mis-binds columns.
		cursorDefinitions();
		return new Cursor[] {
			new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			,new ForEachCursor(def[3])
			,new UpdateCursor(def[4])
			,new UpdateCursor(def[5])
			,new UpdateCursor(def[6])
			,new ForEachCursor(def[7])
			,new UpdateCursor(def[8])
			,new UpdateCursor(def[9])
			,new ForEachCursor(def[10])
			,new UpdateCursor(def[11])
		};
	}

	/// <summary>
	/// Static, so one definition array is shared by every instance and built on the first
	/// getCursors call that finds it null.
	/// </summary>
	private static CursorDef[] def;
	private void cursorDefinitions( )
	{
		if ( def == null )
		 {
			 // Cursors 0 and 3 read only the GALRORIO row with the lowest ParCodigo, with UPDLOCK.
			 // The UPDATE pairs 1–2 and 4–5 then target that row through @ParCodigo. In cursors 9
			 // and 11, TarUltExecucao, TarAtivaOld, EmpTarDataInicio and EmpTarQtdIntentos take
			 // literals from the SQL text, so they have no bound parameter. Cursor 7 reads only
			 // TNUC005 rows whose PerNome equals the literal 'MANTENIMIENTO'.
			 def = new CursorDef[] {
					  new CursorDef("P019J2", "SELECT TOP 1 [ParVerXSD], [ParCodigo] FROM [GALRORIO] WITH (UPDLOCK) ORDER BY [ParCodigo] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {}, 1,GxCacheFrequency.OFF ,true,true )
					 ,new CursorDef("P019J3", "UPDATE [GALRORIO] SET [ParVerXSD]=@ParVerXSD  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new Object[] {"@ParVerXSD",SqlDbType.SmallInt,3,0} ,new Object[] {"@ParCodigo",SqlDbType.Decimal,10,0}})
					 ,new CursorDef("P019J4", "UPDATE [GALRORIO] SET [ParVerXSD]=@ParVerXSD  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new Object[] {"@ParVerXSD",SqlDbType.SmallInt,3,0} ,new Object[] {"@ParCodigo",SqlDbType.Decimal,10,0}})
					 ,new CursorDef("P019J5", "SELECT TOP 1 [ParFormatoV19], [ParCodigo] FROM [GALRORIO] WITH (UPDLOCK) ORDER BY [ParCodigo] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {}, 1,GxCacheFrequency.OFF ,true,true )
					 ,new CursorDef("P019J6", "UPDATE [GALRORIO] SET [ParFormatoV19]=@ParFormatoV19  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new Object[] {"@ParFormatoV19",SqlDbType.VarChar,1,0} ,new Object[] {"@ParCodigo",SqlDbType.Decimal,10,0}})
					 ,new CursorDef("P019J7", "UPDATE [GALRORIO] SET [ParFormatoV19]=@ParFormatoV19  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new Object[] {"@ParFormatoV19",SqlDbType.VarChar,1,0} ,new Object[] {"@ParCodigo",SqlDbType.Decimal,10,0}})
					 ,new CursorDef("P019J8", "INSERT INTO [TNUC003]([SisObjNome], [SisObjDescricao], [SisObjAdcDescricao], [SisObjGrupo]) VALUES(@SisObjNome, @SisObjDescricao, @SisObjAdcDescricao, @SisObjGrupo)", GxErrorMask.GX_NOMASK,new Object[] {new Object[] {"@SisObjNome",SqlDbType.VarChar,100,0} ,new Object[] {"@SisObjDescricao",SqlDbType.VarChar,200,0} ,new Object[] {"@SisObjAdcDescricao",SqlDbType.VarChar,200,0} ,new Object[] {"@SisObjGrupo",SqlDbType.SmallInt,2,0}})
					 ,new CursorDef("P019J9", "SELECT [PerNome], [EmpRuc], [PerCodigo] FROM [TNUC005] WITH (NOLOCK) WHERE [PerNome] = 'MANTENIMIENTO' ORDER BY [EmpRuc], [PerCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {}, 100,GxCacheFrequency.OFF ,true,false )
					 ,new CursorDef("P019J10", "INSERT INTO [TNUC006]([EmpRuc], [SisObjNome], [PerCodigo], [PerAlterar], [PerIncluir], [PerExcluir], [PerConsultar]) VALUES(@EmpRuc, @SisObjNome, @PerCodigo, @PerAlterar, @PerIncluir, @PerExcluir, @PerConsultar)", GxErrorMask.GX_NOMASK,new Object[] {new Object[] {"@EmpRuc",SqlDbType.Char,12,0} ,new Object[] {"@SisObjNome",SqlDbType.VarChar,100,0} ,new Object[] {"@PerCodigo",SqlDbType.Decimal,10,0} ,new Object[] {"@PerAlterar",SqlDbType.SmallInt,1,0} ,new Object[] {"@PerIncluir",SqlDbType.SmallInt,1,0} ,new Object[] {"@PerExcluir",SqlDbType.SmallInt,1,0} ,new Object[] {"@PerConsultar",SqlDbType.SmallInt,1,0}})
					 ,new CursorDef("P019J11", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarQtdExecucao, @TarQtdLote, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '')", GxErrorMask.GX_NOMASK,new Object[] {new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,new Object[] {"@TarQtdExecucao",SqlDbType.Decimal,10,0} ,new Object[] {"@TarQtdLote",SqlDbType.SmallInt,4,0} ,new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}})
					 ,new CursorDef("P019J12", "SELECT [EmpRuc] FROM [TNUC007RUT] WITH (NOLOCK) ORDER BY [EmpRuc] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {}, 100,GxCacheFrequency.OFF ,true,false )
					 ,new CursorDef("P019J13", "INSERT INTO [TNUC007RUTTareasAgendadas]([EmpRuc], [EmpTarTipo], [EmpTarStatus], [EmpTarDataInicio], [EmpTarQtdIntentos]) VALUES(@EmpRuc, @EmpTarTipo, @EmpTarStatus, convert( DATETIME, '17530101', 112 ), convert(int, 0))", GxErrorMask.GX_NOMASK,new Object[] {new Object[] {"@EmpRuc",SqlDbType.Char,12,0} ,new Object[] {"@EmpTarTipo",SqlDbType.SmallInt,4,0} ,new Object[] {"@EmpTarStatus",SqlDbType.VarChar,1,0}})
			 };
		 }
	 }

	/// <summary>
	/// Each buf element is a typed array whose slot 0 receives one column of the current row. Each
	/// wasNull call directly follows the read of its column and records whether that value was
	/// NULL.
	/// </summary>
	public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
	{
		switch ( cursor )
		{
			// ParVerXSD is read as a short along with its null flag. ParCodigo is read as a long,
			// which is the key that cursors 1 and 2 bind as @ParCodigo.
			case 0 :
				((short[]) buf[0])[0] = rslt.getShort(1);
				((bool[]) buf[1])[0] = rslt.wasNull(1);
				((long[]) buf[2])[0] = rslt.getLong(2);
				return;
			// This has the same layout as cursor 0, but the first column is ParFormatoV19, read as
			// varchar for cursors 4 and 5.
			case 3 :
				((string[]) buf[0])[0] = rslt.getVarchar(1);
				((bool[]) buf[1])[0] = rslt.wasNull(1);
				((long[]) buf[2])[0] = rslt.getLong(2);
				return;
			// EmpRuc is read as a fixed 12-character string, matching the Char(12) @EmpRuc that
			// cursor 8 binds. PerCodigo comes back as a long for @PerCodigo.
			case 7 :
				((string[]) buf[0])[0] = rslt.getVarchar(1);
				((string[]) buf[1])[0] = rslt.getString(2, 12);
				((long[]) buf[2])[0] = rslt.getLong(3);
				return;
			// Only EmpRuc is read, again as 12 characters, for @EmpRuc of cursor 11.
			case 10 :
				((string[]) buf[0])[0] = rslt.getString(1, 12);
				return;
		}
	}

	/// <summary>
	/// For a nullable column, parms holds a boolean flag followed by the value, and the value slot
	/// is skipped when the flag is true. Because of this, parms indexes drift from parameter
	/// ordinals. For example, in cursor 9, parms[6]/[7] bind ordinal 7, parms[8]/[9] bind 8, and
	/// parms[10]/[11] bind 9.
	/// </summary>
	public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
	{
		bool isNull ;
		switch ( cursor )
		{
			case 1 :
				// Here parms[0] is the null flag for ParVerXSD, parms[1] is its value, and
				// parms[2] is the ParCodigo key, which has no flag.
				isNull = (Boolean) parms[0];
				if ( isNull )
				{
					stmt.setNull( 1 , SqlDbType.SmallInt );
				}
				else
				{
					stmt.SetParameter(1, (short)parms[1]);
				}
				stmt.SetParameter(2, (long)parms[2]);
				return;
			// This has the same SQL and parameter layout as cursor 1, so the binding is identical.
			case 2 :
				isNull = (Boolean) parms[0];
				if ( isNull )
				{
					stmt.setNull( 1 , SqlDbType.SmallInt );
				}
				else
				{
					stmt.SetParameter(1, (short)parms[1]);
				}
				stmt.SetParameter(2, (long)parms[2]);
				return;
			// This has the same layout as cursors 1 and 2, but the nullable value is the
			// one-character ParFormatoV19 bound as VarChar.
			case 4 :
				isNull = (Boolean) parms[0];
				if ( isNull )
				{
					stmt.setNull( 1 , SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(1, (string)parms[1]);
				}
				stmt.SetParameter(2, (long)parms[2]);
				return;
			case 5 :
				isNull = (Boolean) parms[0];
				if ( isNull )
				{
					stmt.setNull( 1 , SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(1, (string)parms[1]);
				}
				stmt.SetParameter(2, (long)parms[2]);
				return;
			// SisObjNome and SisObjDescricao have no flag and take parms[0] and [1].
			// SisObjAdcDescricao uses the pair parms[2]/[3] and SisObjGrupo uses parms[4]/[5].
			case 6 :
				stmt.SetParameter(1, (string)parms[0]);
				stmt.SetParameter(2, (string)parms[1]);
				isNull = (Boolean) parms[2];
				if ( isNull )
				{
					stmt.setNull( 3 , SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(3, (string)parms[3]);
				}
				isNull = (Boolean) parms[4];
				if ( isNull )
				{
					stmt.setNull( 4 , SqlDbType.SmallInt );
				}
				else
				{
					stmt.SetParameter(4, (short)parms[5]);
				}
				return;
			// There are no nullable parameters, so each ordinal n reads parms[n-1]. The last four
			// are the short permission values PerAlterar, PerIncluir, PerExcluir and PerConsultar.
			case 8 :
				stmt.SetParameter(1, (string)parms[0]);
				stmt.SetParameter(2, (string)parms[1]);
				stmt.SetParameter(3, (long)parms[2]);
				stmt.SetParameter(4, (short)parms[3]);
				stmt.SetParameter(5, (short)parms[4]);
				stmt.SetParameter(6, (short)parms[5]);
				stmt.SetParameter(7, (short)parms[6]);
				return;
			// Ordinals 1 to 6 map directly to parms[0] to [5]. TarIniciarEm is bound through
			// SetParameterDatetime because it is declared DateTime.
			case 9 :
				stmt.SetParameter(1, (long)parms[0]);
				stmt.SetParameter(2, (short)parms[1]);
				stmt.SetParameter(3, (string)parms[2]);
				stmt.SetParameter(4, (long)parms[3]);
				stmt.SetParameterDatetime(5, (DateTime)parms[4]);
				stmt.SetParameter(6, (short)parms[5]);
				isNull = (Boolean) parms[6];
				if ( isNull )
				{
					stmt.setNull( 7 , SqlDbType.Decimal );
				}
				else
				{
					stmt.SetParameter(7, (long)parms[7]);
				}
				isNull = (Boolean) parms[8];
				if ( isNull )
				{
					stmt.setNull( 8 , SqlDbType.SmallInt );
				}
				else
				{
					stmt.SetParameter(8, (short)parms[9]);
				}
				isNull = (Boolean) parms[10];
				if ( isNull )
				{
					stmt.setNull( 9 , SqlDbType.Decimal );
				}
				else
				{
					stmt.SetParameter(9, (long)parms[11]);
				}
				return;
			// Only EmpRuc, EmpTarTipo and EmpTarStatus are bound. The remaining two columns come
			// from literals in the INSERT text.
			case 11 :
				stmt.SetParameter(1, (string)parms[0]);
				stmt.SetParameter(2, (short)parms[1]);
				stmt.SetParameter(3, (string)parms[2]);
				return;
		}
	}

}

}
