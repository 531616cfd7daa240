/*
 * Holds the SQL statements for one data-maintenance procedure, and binds parameters and reads
 * result columns for each one by its cursor index. getCursors wraps the static def array, which
 * cursorDefinitions fills on the first call and later calls reuse. A position in that array is the
 * cursor index that the case labels in getResults and setParameters refer to. SELECT statements
 * become ForEachCursor objects, and getResults copies each row into typed one-element arrays.
 * INSERT and UPDATE statements become UpdateCursor objects, and setParameters fills them from a
 * positional parms array in which each nullable value is preceded by a boolean null flag.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class apupd104__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Shared by every instance of the class and built once by cursorDefinitions; entry i is
		/// the statement for cursor index i.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			// Must run before def is indexed, because on the first call def is still null.
			cursorDefinitions();
			// The order of these 22 entries fixes the cursor indexes: 7 ForEachCursor and 15
			// UpdateCursor. Reordering them without renumbering the cases in getResults and
			// setParameters would bind or read the wrong statement.
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new UpdateCursor(def[2])
			,new UpdateCursor(def[3])
			,new ForEachCursor(def[4])
			,new UpdateCursor(def[5])
			,new UpdateCursor(def[6])
			,new UpdateCursor(def[7])
			,new UpdateCursor(def[8])
			,new UpdateCursor(def[9])
			,new UpdateCursor(def[10])
			,new UpdateCursor(def[11])
			,new UpdateCursor(def[12])
			,new UpdateCursor(def[13])
			,new ForEachCursor(def[14])
			,new UpdateCursor(def[15])
			,new UpdateCursor(def[16])
			,new ForEachCursor(def[17])
			,new ForEachCursor(def[18])
			,new UpdateCursor(def[19])
			,new ForEachCursor(def[20])
			,new UpdateCursor(def[21])
			};
		}

		private void cursorDefinitions( )
		{
			// Builds the definitions only once; after the first call the existing array is kept.
			if ( def == null )
			{
				 // Empty parameter arrays belong to statements that have no @ placeholders.
				 Object[] prmP00QN2;
				prmP00QN2 = new Object[] {
				};
				Object[] prmP00QN3;
				// The entries follow the order of the @ placeholders in the SQL, which is also the
				// position order used by setParameters.
				prmP00QN3 = new Object[] {
				new Object[] {"@AV14EmpRuc",SqlDbType.Char,12,0} ,
				new Object[] {"@AV15TipoTarefa",SqlDbType.SmallInt,4,0}
				};
				Object[] prmP00QN4;
				// Its start-date parameter can be bound as NULL; see cases 2 and 5 in
				// setParameters.
				prmP00QN4 = new Object[] {
				new Object[] {"@EmpRuc",SqlDbType.Char,12,0} ,
				new Object[] {"@EmpTarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@EmpTarStatus",SqlDbType.VarChar,1,0} ,
				new Object[] {"@EmpTarDataInicio",SqlDbType.DateTime,8,0}
				};
				Object[] prmP00QN5;
				// TarIniciarEm is bound through SetParameterDatetime in cases 3 and 6, unlike the
				// plain DateTime parameters of the EmpTar inserts.
				prmP00QN5 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0}
				};
				Object[] prmP00QN6;
				prmP00QN6 = new Object[] {
				};
				Object[] prmP00QN7;
				prmP00QN7 = new Object[] {
				new Object[] {"@EmpRuc",SqlDbType.Char,12,0} ,
				new Object[] {"@EmpTarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@EmpTarStatus",SqlDbType.VarChar,1,0} ,
				new Object[] {"@EmpTarDataInicio",SqlDbType.DateTime,8,0}
				};
				Object[] prmP00QN8;
				prmP00QN8 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0}
				};
				Object[] prmP00QN9;
				prmP00QN9 = new Object[] {
				};
				Object[] prmP00QN10;
				prmP00QN10 = new Object[] {
				};
				Object[] prmP00QN11;
				prmP00QN11 = new Object[] {
				};
				Object[] prmP00QN12;
				prmP00QN12 = new Object[] {
				};
				Object[] prmP00QN13;
				// The three TNUC036 inserts share this layout; in each, ModComDescricao can be
				// bound as NULL.
				prmP00QN13 = new Object[] {
				new Object[] {"@ModComSequencial",SqlDbType.Decimal,10,0} ,
				new Object[] {"@ModComNome",SqlDbType.VarChar,40,0} ,
				new Object[] {"@ModComDescricao",SqlDbType.VarChar,500,0} ,
				new Object[] {"@ModComSigla",SqlDbType.Char,3,0} ,
				new Object[] {"@ModComAtivo",SqlDbType.VarChar,1,0}
				};
				Object[] prmP00QN14;
				prmP00QN14 = new Object[] {
				new Object[] {"@ModComSequencial",SqlDbType.Decimal,10,0} ,
				new Object[] {"@ModComNome",SqlDbType.VarChar,40,0} ,
				new Object[] {"@ModComDescricao",SqlDbType.VarChar,500,0} ,
				new Object[] {"@ModComSigla",SqlDbType.Char,3,0} ,
				new Object[] {"@ModComAtivo",SqlDbType.VarChar,1,0}
				};
				Object[] prmP00QN15;
				prmP00QN15 = new Object[] {
				new Object[] {"@ModComSequencial",SqlDbType.Decimal,10,0} ,
				new Object[] {"@ModComNome",SqlDbType.VarChar,40,0} ,
				new Object[] {"@ModComDescricao",SqlDbType.VarChar,500,0} ,
				new Object[] {"@ModComSigla",SqlDbType.Char,3,0} ,
				new Object[] {"@ModComAtivo",SqlDbType.VarChar,1,0}
				};
				Object[] prmP00QN16;
				prmP00QN16 = new Object[] {
				};
				Object[] prmP00QN17;
				// This single Decimal parameter can be NULL; setParameters case 15 reads its null
				// flag from parms[0].
				prmP00QN17 = new Object[] {
				new Object[] {"@EmpModComercial",SqlDbType.Decimal,10,0}
				};
				Object[] prmP00QN18;
				prmP00QN18 = new Object[] {
				};
				Object[] prmP00QN19;
				prmP00QN19 = new Object[] {
				};
				Object[] prmP00QN20;
				prmP00QN20 = new Object[] {
				};
				Object[] prmP00QN21;
				// Both codes are bound as long values in setParameters case 19.
				prmP00QN21 = new Object[] {
				new Object[] {"@WLbCodigo",SqlDbType.Decimal,18,0} ,
				new Object[] {"@WLbEmpCodigo",SqlDbType.Decimal,10,0}
				};
				Object[] prmP00QN22;
				prmP00QN22 = new Object[] {
				};
				Object[] prmP00QN23;
				// Its key is bound second, so setParameters case 21 expects the flag in parms[0]
				// and the company code in parms[1].
				prmP00QN23 = new Object[] {
				new Object[] {"@EmpImpNvoFormato",SqlDbType.VarChar,1,0} ,
				new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0}
				};
				// Some UPDATE statements write fixed literal values with no parameters, for
				// example TarConfQtdIntentos set to 4 where TarTipo is 2. The TNUC022 inserts
				// store TarUltExecucao as convert(DATETIME, '17530101', 112), where style 112
				// reads the text as yyyymmdd. P00QN22 reads TNUC007 WITH (UPDLOCK), and P00QN23
				// updates the same table by EmpCodigo.
				def= new CursorDef[] {
					new CursorDef("P00QN2", "SELECT [EmpRuc] FROM [TNUC007RUT] WITH (NOLOCK) ORDER BY [EmpRuc] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QN2 , 100,0, true, false )
					,new CursorDef("P00QN3", "SELECT TOP 1 [EmpTarTipo], [EmpRuc] FROM [TNUC007RUTTareasAgendadas] WITH (NOLOCK) WHERE [EmpRuc] = @AV14EmpRuc and [EmpTarTipo] = @AV15TipoTarefa ORDER BY [EmpRuc], [EmpTarTipo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QN3 , 1,0, false, true )
					,new CursorDef("P00QN4", "INSERT INTO [TNUC007RUTTareasAgendadas]([EmpRuc], [EmpTarTipo], [EmpTarStatus], [EmpTarDataInicio], [EmpTarQtdIntentos]) VALUES(@EmpRuc, @EmpTarTipo, @EmpTarStatus, @EmpTarDataInicio, convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00QN4)
					,new CursorDef("P00QN5", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00QN5)
					,new CursorDef("P00QN6", "SELECT T1.[EmpCodigo], T1.[EmpAmbiente], T2.[EmpRuc], T1.[ProCodigo] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) ORDER BY T1.[EmpCodigo], T1.[ProCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QN6 , 100,0, true, false )
					,new CursorDef("P00QN7", "INSERT INTO [TNUC007RUTTareasAgendadas]([EmpRuc], [EmpTarTipo], [EmpTarStatus], [EmpTarDataInicio], [EmpTarQtdIntentos]) VALUES(@EmpRuc, @EmpTarTipo, @EmpTarStatus, @EmpTarDataInicio, convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00QN7)
					,new CursorDef("P00QN8", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00QN8)
					,new CursorDef("P00QN9", "UPDATE [TNUC022] SET [TarConfQtdIntentos]=4  WHERE [TarTipo] = 2", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QN9)
					,new CursorDef("P00QN10", "UPDATE [TNUC022] SET [TarConfQtdIntentos]=4  WHERE [TarTipo] = 6", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QN10)
					,new CursorDef("P00QN11", "UPDATE [TNUC022] SET [TarConfQtdIntentos]=2  WHERE [TarTipo] = 7", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QN11)
					,new CursorDef("P00QN12", "UPDATE [TNUC007RUTTareasAgendadas] SET [EmpTarQtdIntentos]=0 ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QN12)
					,new CursorDef("P00QN13", "INSERT INTO [TNUC036]([ModComSequencial], [ModComNome], [ModComDescricao], [ModComSigla], [ModComAtivo]) VALUES(@ModComSequencial, @ModComNome, @ModComDescricao, @ModComSigla, @ModComAtivo)", GxErrorMask.GX_NOMASK,prmP00QN13)
					,new CursorDef("P00QN14", "INSERT INTO [TNUC036]([ModComSequencial], [ModComNome], [ModComDescricao], [ModComSigla], [ModComAtivo]) VALUES(@ModComSequencial, @ModComNome, @ModComDescricao, @ModComSigla, @ModComAtivo)", GxErrorMask.GX_NOMASK,prmP00QN14)
					,new CursorDef("P00QN15", "INSERT INTO [TNUC036]([ModComSequencial], [ModComNome], [ModComDescricao], [ModComSigla], [ModComAtivo]) VALUES(@ModComSequencial, @ModComNome, @ModComDescricao, @ModComSigla, @ModComAtivo)", GxErrorMask.GX_NOMASK,prmP00QN15)
					,new CursorDef("P00QN16", "SELECT [ModComSigla], [ModComSequencial] FROM [TNUC036] WITH (NOLOCK) WHERE [ModComSigla] = 'LIC' ORDER BY [ModComSequencial] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QN16 , 100,0, false, false )
					,new CursorDef("P00QN17", "UPDATE [TNUC007Produtos] SET [EmpModComercial]=@EmpModComercial  WHERE [EmpAmbiente] = 3", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QN17)
					,new CursorDef("P00QN18", "UPDATE [TNUC022] SET [TarIntervalo]=480, [TarTipExecucao]=1  WHERE [TarTipo] = 6", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QN18)
					,new CursorDef("P00QN19", "SELECT [WLbCodigo], [WLbChaveParceiro] FROM [TNUC030] WITH (NOLOCK) ORDER BY [WLbCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QN19 , 100,0, false, false )
					,new CursorDef("P00QN20", "SELECT [EmpWLAtivo], [EmpChaveParceiro], [EmpCodigo], [ProCodigo] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE [EmpWLAtivo] = 'S' ORDER BY [EmpCodigo], [ProCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QN20 , 100,0, true, false )
					,new CursorDef("P00QN21", "INSERT INTO [TNUC030Empresas]([WLbCodigo], [WLbEmpCodigo]) VALUES(@WLbCodigo, @WLbEmpCodigo)", GxErrorMask.GX_NOMASK,prmP00QN21)
					,new CursorDef("P00QN22", "SELECT [EmpImpNvoFormato], [EmpCodigo] FROM [TNUC007] WITH (UPDLOCK) ORDER BY [EmpCodigo] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QN22 , 1,0, true, false )
					,new CursorDef("P00QN23", "UPDATE [TNUC007] SET [EmpImpNvoFormato]=@EmpImpNvoFormato  WHERE [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QN23)
				};
			}
		}

		/// <summary>
		/// Copies the current row's columns into slot 0 of the typed arrays in buf. The buf order
		/// follows the SELECT column order, and the array types must match the casts here or a cast
		/// exception is thrown. Cursor indexes with no case are the INSERT and UPDATE cursors,
		/// which return no rows, so they fall through and nothing is written.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 12);
					return;
					case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((String[]) buf[1])[0] = rslt.getString(2, 12);
					return;
					case 4 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((String[]) buf[2])[0] = rslt.getString(3, 12);
					((long[]) buf[3])[0] = rslt.getLong(4);
					return;
					case 14 :
					((String[]) buf[0])[0] = rslt.getString(1, 3);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
					case 17 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((String[]) buf[1])[0] = rslt.getVarchar(2);
					return;
					case 18 :
					((String[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((String[]) buf[2])[0] = rslt.getVarchar(2);
					((long[]) buf[3])[0] = rslt.getLong(3);
					((long[]) buf[4])[0] = rslt.getLong(4);
					return;
					case 20 :
					((String[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
			}
		}

		/// <summary>
		/// Binds parms by position to the 1-based SQL parameters. A nullable parameter uses two
		/// parms slots: a bool flag, then the value. For example, case 2 takes five slots for four
		/// parameters: [0] RUC, [1] type, [2] status, [3] null flag, [4] date. Cursors with no case
		/// (0, 4, 7–10, 14, 16–18, 20) have no placeholders, so nothing is bound.
		/// </summary>
		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			// Reused by every nullable parameter below; it holds the flag that the caller placed
			// just before the value.
			bool  pNullCheck ;
			switch ( cursor )
			{
					case 1 :
					stmt.SetParameter(1, (String)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					return;
					case 2 :
					stmt.SetParameter(1, (String)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (String)parms[2]);
					pNullCheck = (bool)parms[3];
					// When the flag is true, parms[4] is never read, so that slot can hold any
					// value.
					if ( pNullCheck )
					{
						stmt.setNull( 4 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameter(4, (DateTime)parms[4]);
					}
					return;
					case 3 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (String)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					// Unlike the EmpTarDataInicio date in cases 2 and 5, this datetime has no null
					// flag, so parms[4] must always hold a DateTime.
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					return;
					case 5 :
					stmt.SetParameter(1, (String)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (String)parms[2]);
					pNullCheck = (bool)parms[3];
					if ( pNullCheck )
					{
						stmt.setNull( 4 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameter(4, (DateTime)parms[4]);
					}
					return;
					case 6 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (String)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					return;
					case 11 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (String)parms[1]);
					// ModComDescricao is the nullable third parameter, so the remaining values sit
					// one slot later: parms[3], [4] and [5] fill parameters 3, 4 and 5.
					pNullCheck = (bool)parms[2];
					if ( pNullCheck )
					{
						stmt.setNull( 3 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(3, (String)parms[3]);
					}
					stmt.SetParameter(4, (String)parms[4]);
					stmt.SetParameter(5, (String)parms[5]);
					return;
					case 12 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (String)parms[1]);
					pNullCheck = (bool)parms[2];
					if ( pNullCheck )
					{
						stmt.setNull( 3 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(3, (String)parms[3]);
					}
					stmt.SetParameter(4, (String)parms[4]);
					stmt.SetParameter(5, (String)parms[5]);
					return;
					case 13 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (String)parms[1]);
					pNullCheck = (bool)parms[2];
					if ( pNullCheck )
					{
						stmt.setNull( 3 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(3, (String)parms[3]);
					}
					stmt.SetParameter(4, (String)parms[4]);
					stmt.SetParameter(5, (String)parms[5]);
					return;
					case 15 :
					// The only parameter is nullable, so the flag is in parms[0] and the value in
					// parms[1].
					pNullCheck = (bool)parms[0];
					if ( pNullCheck )
					{
						stmt.setNull( 1 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(1, (long)parms[1]);
					}
					return;
					case 19 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					return;
					case 21 :
					// The flag value comes first here because EmpImpNvoFormato precedes EmpCodigo
					// in the UPDATE statement.
					stmt.SetParameter(1, (String)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					return;
			}
		}

	}

}
