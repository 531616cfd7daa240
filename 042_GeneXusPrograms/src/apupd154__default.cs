/*
 * Holds the SQL Server statements and the parameter and row plumbing for a data routine that works
 * on tables TNUC022 and TCFE003. getCursors first makes sure the static definition array exists,
 * then wraps each definition in a cursor object. A cursor's position in that array is the cursor
 * number callers pass in. setParameters binds a caller's boxed values to that cursor's
 * placeholders before it runs, and getResults copies a fetched row into the caller's buffers for
 * the two SELECT cursors. All three lists use the same numbering, so they must stay aligned.
 */
using System;
using System.Data;
using GeneXus.Data;

namespace GeneXus.Programs
{
	public class apupd154__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			// Position here is the cursor number. Cursors 0 and 3 read rows through getResults,
			// and the rest are writes that only take parameters. Reordering would make getResults
			// and setParameters work on the wrong statement.
			GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[] {
				new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]),
				new GeneXus.Data.NTier.ADO.UpdateCursor(def[1]),
				new GeneXus.Data.NTier.ADO.UpdateCursor(def[2]),
				new GeneXus.Data.NTier.ADO.ForEachCursor(def[3]),
				new GeneXus.Data.NTier.ADO.UpdateCursor(def[4]),
				new GeneXus.Data.NTier.ADO.UpdateCursor(def[5]),
				new GeneXus.Data.NTier.ADO.UpdateCursor(def[6]),
				new GeneXus.Data.NTier.ADO.UpdateCursor(def[7]),
				new GeneXus.Data.NTier.ADO.UpdateCursor(def[8])
			};
			return cursors;
		}

		/// <summary>
		/// Static, so every instance shares one set of definitions. It is built on first use by
		/// cursorDefinitions.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private void cursorDefinitions()
		{
			// Only the first call builds the array; later calls reuse it.
			if (def == null)
			{
				// Cursors 0 and 6 have no placeholders, so their parameter arrays are empty.
				Object[] prmP01CD2;
				 prmP01CD2 = new Object[] {
				};
				Object[] prmP01CD3;
				 // Each entry gives a placeholder's name and SQL type. The order must match the
				 // positions bound in setParameters, so @TarAtiva is position 1 in cases 1 and 2.
				 prmP01CD3 = new Object[] {
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0}
				};
				Object[] prmP01CD4;
				 prmP01CD4 = new Object[] {
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0}
				};
				Object[] prmP01CD5;
				 prmP01CD5 = new Object[] {
				new Object[] {"@AV14MdaCodigo",SqlDbType.VarChar,3,0}
				};
				Object[] prmP01CD6;
				 // @MdaSequencial comes last even though it is the WHERE key, which matches
				 // position 4 in setParameters cases 4 and 5.
				 prmP01CD6 = new Object[] {
				new Object[] {"@MdaBCUCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@MdaBCUGrupo",SqlDbType.SmallInt,2,0} ,
				new Object[] {"@MdaBCUDesc",SqlDbType.VarChar,20,0} ,new Object[] {"@MdaSequencial",SqlDbType.Decimal,10,0}
				};
				Object[] prmP01CD7;
				 prmP01CD7 = new Object[] {
				new Object[] {"@MdaBCUCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@MdaBCUGrupo",SqlDbType.SmallInt,2,0} ,
				new Object[] {"@MdaBCUDesc",SqlDbType.VarChar,20,0} ,new Object[] {"@MdaSequencial",SqlDbType.Decimal,10,0}
				};
				Object[] prmP01CD8;
				 prmP01CD8 = new Object[] {
				};
				Object[] prmP01CD9;
				 // Nine entries in the INSERT's column order. The last two columns of the INSERT
				 // are filled by literals and need no placeholder.
				 prmP01CD9 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarQtdExecucao",SqlDbType.Decimal,10,0} ,new Object[] {"@TarQtdLote",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				};
				Object[] prmP01CD10;
				 prmP01CD10 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarQtdExecucao",SqlDbType.Decimal,10,0} ,new Object[] {"@TarQtdLote",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				};
				// Each index here must match getCursors. Cursor 0 reads with UPDLOCK, so the row
				// stays locked for a later UPDATE of TarAtiva. Its TOP 1 with ORDER BY picks the
				// type-17 row with the lowest TarEmpCodigo. Cursor 6 flags every TCFE003 row whose
				// MdaBCUCod is positive. Cursors 7 and 8 fill TarUltExecucao from a constant
				// converted with style 112, and TarAtivaOld from a literal.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
				new GeneXus.Data.NTier.ADO.CursorDef("P01CD2", "SELECT TOP 1 [TarTipo], [TarAtiva], [TarEmpCodigo] FROM [TNUC022] WITH (UPDLOCK) WHERE [TarTipo] = 17 ORDER BY [TarEmpCodigo], [TarTipo] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01CD2, 1,GxCacheFrequency.OFF,true,true )
				,new GeneXus.Data.NTier.ADO.CursorDef("P01CD3", "UPDATE [TNUC022] SET [TarAtiva]=@TarAtiva  WHERE [TarEmpCodigo] = @TarEmpCodigo AND [TarTipo] = @TarTipo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01CD3)
				,new GeneXus.Data.NTier.ADO.CursorDef("P01CD4", "UPDATE [TNUC022] SET [TarAtiva]=@TarAtiva  WHERE [TarEmpCodigo] = @TarEmpCodigo AND [TarTipo] = @TarTipo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01CD4)
				,new GeneXus.Data.NTier.ADO.CursorDef("P01CD5", "SELECT TOP 1 [MdaCodigo], [MdaBCUCod], [MdaBCUGrupo], [MdaBCUDesc], [MdaSequencial] FROM [TCFE003] WITH (UPDLOCK) WHERE [MdaCodigo] = @AV14MdaCodigo ORDER BY [MdaCodigo] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01CD5, 1,GxCacheFrequency.OFF,true,true )
				,new GeneXus.Data.NTier.ADO.CursorDef("P01CD6", "UPDATE [TCFE003] SET [MdaBCUCod]=@MdaBCUCod, [MdaBCUGrupo]=@MdaBCUGrupo, [MdaBCUDesc]=@MdaBCUDesc  WHERE [MdaSequencial] = @MdaSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01CD6)
				,new GeneXus.Data.NTier.ADO.CursorDef("P01CD7", "UPDATE [TCFE003] SET [MdaBCUCod]=@MdaBCUCod, [MdaBCUGrupo]=@MdaBCUGrupo, [MdaBCUDesc]=@MdaBCUDesc  WHERE [MdaSequencial] = @MdaSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01CD7)
				,new GeneXus.Data.NTier.ADO.CursorDef("P01CD8", "UPDATE [TCFE003] SET [MdaBCUBuscar]='S'  WHERE [MdaBCUCod] > 0", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01CD8)
				,new GeneXus.Data.NTier.ADO.CursorDef("P01CD9", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarQtdExecucao, @TarQtdLote, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '')", GxErrorMask.GX_NOMASK,prmP01CD9)
				,new GeneXus.Data.NTier.ADO.CursorDef("P01CD10", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarQtdExecucao, @TarQtdLote, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '')", GxErrorMask.GX_NOMASK,prmP01CD10)
			};
			}
		}

		/// <summary>
		/// rslt columns are 1-based. Each buf slot is a one-element typed array supplied by the
		/// caller, so writing element [0] hands the value back. Cursors with no case here write
		/// nothing.
		/// </summary>
		public void getResults( int cursor ,
                               GeneXus.Data.NTier.IFieldGetter rslt ,
                               Object[] buf )
		{
			switch ( cursor )
			{
				// buf[0] gets TarTipo, buf[1] gets TarAtiva and buf[2] gets TarEmpCodigo. No null
				// flags are kept for this cursor, unlike cursor 3.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((String[]) buf[1])[0] = rslt.getVarchar(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
				// Columns 2 to 4 are each followed by their wasNull flag, which gives eight slots.
				// For example, MdaBCUCod goes to buf[1] and its null flag to buf[2]. MdaCodigo and
				// MdaSequencial get no flag.
				case 3 :
					((String[]) buf[0])[0] = rslt.getVarchar(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((short[]) buf[3])[0] = rslt.getShort(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((String[]) buf[5])[0] = rslt.getVarchar(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((long[]) buf[7])[0] = rslt.getLong(5);
					return;
			}
		}

		/// <summary>
		/// parms holds boxed values, and an unboxing cast needs the exact type. A key passed as a
		/// boxed int instead of a long throws InvalidCastException. Cursors 0 and 6 have no case
		/// because they have no placeholders.
		/// </summary>
		public void setParameters( int cursor ,
                                  GeneXus.Data.NTier.IFieldSetter stmt ,
                                  Object[] parms )
		{
			bool isNull;
			switch ( cursor )
			{
				case 1 :
					// Positions 1 to 3 follow the declared order @TarAtiva, @TarEmpCodigo,
					// @TarTipo.
					stmt.SetParameter(1, (String)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					return;
				// Same as case 1, because cursor 2 runs the same UPDATE.
				case 2 :
					stmt.SetParameter(1, (String)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					return;
				case 3 :
					stmt.SetParameter(1, (String)parms[0]);
					return;
				case 4 :
					// Nullable columns come as flag and value pairs: parms[0]/[1], [2]/[3] and
					// [4]/[5]. The value is ignored when its flag is true. For example, {true,
					// (short)0, false, (short)5, ...} binds NULL to position 1 and 5 to position
					// 2.
					isNull = (bool)parms[0];
					if (isNull)
						stmt.setNull( 1 , System.Data.SqlDbType.SmallInt );
					else
						stmt.SetParameter(1, (short)parms[1]);
					isNull = (bool)parms[2];
					if (isNull)
						stmt.setNull( 2 , System.Data.SqlDbType.SmallInt );
					else
						stmt.SetParameter(2, (short)parms[3]);
					isNull = (bool)parms[4];
					if (isNull)
						stmt.setNull( 3 , System.Data.SqlDbType.VarChar );
					else
						stmt.SetParameter(3, (String)parms[5]);
					// The WHERE key sits at parms[6] with no flag, so it is always bound.
					stmt.SetParameter(4, (long)parms[6]);
					return;
				// Same layout as case 4, since cursor 5 runs the same UPDATE.
				case 5 :
					isNull = (bool)parms[0];
					if (isNull)
						stmt.setNull( 1 , System.Data.SqlDbType.SmallInt );
					else
						stmt.SetParameter(1, (short)parms[1]);
					isNull = (bool)parms[2];
					if (isNull)
						stmt.setNull( 2 , System.Data.SqlDbType.SmallInt );
					else
						stmt.SetParameter(2, (short)parms[3]);
					isNull = (bool)parms[4];
					if (isNull)
						stmt.setNull( 3 , System.Data.SqlDbType.VarChar );
					else
						stmt.SetParameter(3, (String)parms[5]);
					stmt.SetParameter(4, (long)parms[6]);
					return;
				case 7 :
					// The first six placeholders have no null flags, so parms[0] to parms[5] map
					// straight to positions 1 to 6.
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (String)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					// The DateTime goes through SetParameterDatetime rather than the general
					// SetParameter overloads.
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					// From here on, flag and value pairs map [6]/[7] to position 7, [8]/[9] to
					// position 8 and [10]/[11] to position 9. A full call therefore passes twelve
					// items.
					isNull = (bool)parms[6];
					if (isNull)
						stmt.setNull( 7 , System.Data.SqlDbType.Decimal );
					else
						stmt.SetParameter(7, (long)parms[7]);
					isNull = (bool)parms[8];
					if (isNull)
						stmt.setNull( 8 , System.Data.SqlDbType.SmallInt );
					else
						stmt.SetParameter(8, (short)parms[9]);
					isNull = (bool)parms[10];
					if (isNull)
						stmt.setNull( 9 , System.Data.SqlDbType.Decimal );
					else
						stmt.SetParameter(9, (long)parms[11]);
					return;
				// Same layout as case 7, because cursor 8 runs the same INSERT.
				case 8 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (String)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					isNull = (bool)parms[6];
					if (isNull)
						stmt.setNull( 7 , System.Data.SqlDbType.Decimal );
					else
						stmt.SetParameter(7, (long)parms[7]);
					isNull = (bool)parms[8];
					if (isNull)
						stmt.setNull( 8 , System.Data.SqlDbType.SmallInt );
					else
						stmt.SetParameter(8, (short)parms[9]);
					isNull = (bool)parms[10];
					if (isNull)
						stmt.setNull( 9 , System.Data.SqlDbType.Decimal );
					else
						stmt.SetParameter(9, (long)parms[11]);
					return;
			}
		}

	}

}
