/*
 * Defines the nine SQL statements a data-update procedure runs, binds their parameters and reads
 * their result rows. getCursors wraps the shared definitions in cursor objects, and a statement's
 * position in that array is the cursor number that setParameters and getResults switch on. The
 * statements insert task, scheduled-task and return-code rows and read distinct RUC values and the
 * matching products. They also select one provider row under an update lock and change its port by
 * sequence number. The definitions are built once on first use and reused by every instance.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data;
namespace GeneXus.Programs {
	public class apupd146__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Calls cursorDefinitions first because def stays null until then. UpdateCursor wraps
		/// statements that change rows and ForEachCursor wraps those that return rows. Entry i of
		/// the returned array wraps def[i].
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new UpdateCursor(def[3])
				,new UpdateCursor(def[4])
				,new UpdateCursor(def[5])
				,new ForEachCursor(def[6])
				,new UpdateCursor(def[7])
				,new UpdateCursor(def[8])
			};
		}

		/// <summary>
		/// Static, so it is shared by all instances. It is filled on the first cursorDefinitions
		/// call, and later calls skip the null branch and reuse it.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Each entry gives a placeholder name, an SQL type and two size figures. Entries
				 // are in the same order as the 1-based positions bound in setParameters.
				 Object[] prmP01992;
				 prmP01992 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				} ;
				 // Empty because the distinct RUC select has no placeholders. prmP01998 is empty
				 // for the same reason.
				 Object[] prmP01993;
				 prmP01993 = new Object[] {
				} ;
				 Object[] prmP01994;
				 prmP01994 = new Object[] {
				new Object[] {"@AV16EmpRuc",SqlDbType.Char,12,0}
				} ;
				 Object[] prmP01995;
				 prmP01995 = new Object[] {
				new Object[] {"@EmpRuc",SqlDbType.Char,12,0} ,
				new Object[] {"@EmpTarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@EmpTarStatus",SqlDbType.VarChar,1,0}
				} ;
				 Object[] prmP01996;
				 prmP01996 = new Object[] {
				new Object[] {"@CodRetCodigo",SqlDbType.Int,7,0} ,
				new Object[] {"@CodRetDescripcion",SqlDbType.VarChar,80,0} ,
				new Object[] {"@CodRetIsCreditoFiscal",SqlDbType.Bit,8,0}
				} ;
				 Object[] prmP01997;
				 prmP01997 = new Object[] {
				new Object[] {"@CodRetCodigo",SqlDbType.Int,7,0} ,
				new Object[] {"@CodRetDescripcion",SqlDbType.VarChar,80,0} ,
				new Object[] {"@CodRetIsCreditoFiscal",SqlDbType.Bit,8,0}
				} ;
				 Object[] prmP01998;
				 prmP01998 = new Object[] {
				} ;
				 Object[] prmP01999;
				 prmP01999 = new Object[] {
				new Object[] {"@ProvPortaSMTP",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@ProvSequencial",SqlDbType.Decimal,10,0}
				} ;
				 Object[] prmP019910;
				 prmP019910 = new Object[] {
				new Object[] {"@ProvPortaSMTP",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@ProvSequencial",SqlDbType.Decimal,10,0}
				} ;
				// Array order is fixed by getCursors and the switch cases, so reordering entries
				// changes which SQL a cursor number runs. Both P01992 and P01995 fill the columns
				// not passed in with constant literals rather than parameters. P01993 returns NULL
				// for status and type, so only EmpRuc varies between rows. P01998 takes the row
				// with UPDLOCK and reads at most one row, which the two updates then change by
				// ProvSequencial.
				def = new CursorDef[] {
					new CursorDef("P01992", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP01992)
					,new CursorDef("P01993", "SELECT DISTINCT NULL AS [EmpTarStatus], NULL AS [EmpTarTipo], [EmpRuc] FROM ( SELECT TOP(100) PERCENT [EmpTarStatus], [EmpTarTipo], [EmpRuc] FROM [TNUC007RUTTareasAgendadas] WITH (NOLOCK) ORDER BY [EmpRuc]) DistinctT ORDER BY [EmpRuc] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01993, 100,GxCacheFrequency.OFF,true,false )
					,new CursorDef("P01994", "SELECT T1.[EmpCodigo], T1.[EmpAmbiente], T2.[EmpRuc], T1.[ProCodigo] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE (T2.[EmpRuc] = @AV16EmpRuc) AND (T1.[EmpAmbiente] = 3) ORDER BY T1.[EmpCodigo], T1.[ProCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01994, 100,GxCacheFrequency.OFF,true,false )
					,new CursorDef("P01995", "INSERT INTO [TNUC007RUTTareasAgendadas]([EmpRuc], [EmpTarTipo], [EmpTarStatus], [EmpTarDataInicio], [EmpTarQtdIntentos]) VALUES(@EmpRuc, @EmpTarTipo, @EmpTarStatus, convert( DATETIME, '17530101', 112 ), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP01995)
					,new CursorDef("P01996", "INSERT INTO [TNUC046]([CodRetCodigo], [CodRetDescripcion], [CodRetIsCreditoFiscal]) VALUES(@CodRetCodigo, @CodRetDescripcion, @CodRetIsCreditoFiscal)", GxErrorMask.GX_NOMASK,prmP01996)
					,new CursorDef("P01997", "INSERT INTO [TNUC046]([CodRetCodigo], [CodRetDescripcion], [CodRetIsCreditoFiscal]) VALUES(@CodRetCodigo, @CodRetDescripcion, @CodRetIsCreditoFiscal)", GxErrorMask.GX_NOMASK,prmP01997)
					,new CursorDef("P01998", "SELECT TOP 1 [ProvPortaSMTP], [ProvHostSMTP], [ProvSequencial] FROM [TNUC041] WITH (UPDLOCK) WHERE ([ProvHostSMTP] = 'mail.provider.example') AND ([ProvPortaSMTP] <> 587) ORDER BY [ProvHostSMTP] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01998, 1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("P01999", "UPDATE [TNUC041] SET [ProvPortaSMTP]=@ProvPortaSMTP  WHERE [ProvSequencial] = @ProvSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01999)
					,new CursorDef("P019910", "UPDATE [TNUC041] SET [ProvPortaSMTP]=@ProvPortaSMTP  WHERE [ProvSequencial] = @ProvSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP019910)
				};
			}
		}

		/// <summary>
		/// Copies the current row of a select cursor into the first slot of each array in buf,
		/// reading columns by their 1-based select position. Update cursors have no case, so
		/// nothing is written for them.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// The first two columns are NULL literals in the query, so buf[0] and buf[1] carry
				// no table data. Only the 12-character RUC does.
				case 1 :
					((String[]) buf[0])[0] = rslt.getVarchar(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getString(3, 12);
					break;
				// Reads EmpCodigo, EmpAmbiente, EmpRuc and ProCodigo in select order. EmpAmbiente
				// is always 3 because of the WHERE clause.
				case 2 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getString(3, 12);
					((long[]) buf[3])[0] = rslt.getLong(4);
					break;
				// The sequence read into buf[2] is the value cursors 7 and 8 match in their WHERE
				// clause.
				case 6 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((String[]) buf[1])[0] = rslt.getVarchar(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					break;
			}
		}

		/// <summary>
		/// Binds parms by position to the placeholders of the chosen cursor. Each value is unboxed
		/// with an exact cast, so a value boxed as another type, such as int where long is
		/// expected, throws InvalidCastException. Cursors 1 and 6 have no case because their SQL
		/// has no placeholders.
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (String)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					// parms[6] is a null flag for TarConfQtdIntentos, so parms holds eight values
					// for seven placeholders. For example, with parms[6] true the column is
					// inserted as NULL and parms[7] is ignored.
					if ( (bool)parms[6] )
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[7]);
					}
					break;
				case 2 :
					stmt.SetParameter(1, (String)parms[0]);
					break;
				case 3 :
					stmt.SetParameter(1, (String)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (String)parms[2]);
					break;
				// Cursors 4 and 5 run the same insert with the same three bindings.
				case 4 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (String)parms[1]);
					stmt.SetParameter(3, (bool)parms[2]);
					break;
				case 5 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (String)parms[1]);
					stmt.SetParameter(3, (bool)parms[2]);
					break;
				// Binds the new port first and then the sequence that selects the row to change.
				case 7 :
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					break;
				case 8 :
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					break;
			}
		}

		/// <summary>
		/// Does nothing; the statement definitions are built lazily in getCursors.
		/// </summary>
		public apupd146__default( )
		{
		}

	}

}
