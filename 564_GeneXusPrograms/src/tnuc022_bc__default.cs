/*
 * Supplies the SQL Server statements for rows of table TNUC022, looked up by the pair TarEmpCodigo
 * and TarTipo, to a data layer that addresses them by position. getCursors builds the shared
 * definitions on first use, wraps the queries in ForEachCursor and wraps the insert, update and
 * delete in UpdateCursor. getResults then copies a fetched row of query n into the caller's typed
 * buffers. Positions in def, in the array returned by getCursors and in the case labels must stay
 * in step.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor helper of the business component tnuc022_bc (391_GeneXusPrograms/src/tnuc022_bc.cs): the scheduled tasks table
	/// TNUC022, keyed by TarEmpCodigo and TarTipo.
	/// </summary>
	public class tnuc022_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Built once and shared by all instances; the field is null only until the first
		/// getCursors call.
		/// </summary>
		private static CursorDef[] def;
		public virtual ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Cursors 0–3 and 7 are queries, and 4–6 are the insert, update and delete.
			// cursorDefinitions must run first, or indexing def fails on null.
			return new Cursor[]{ new ForEachCursor(def[0]), new ForEachCursor(def[1]), new ForEachCursor(def[2]), new ForEachCursor(def[3]), new UpdateCursor(def[4]), new UpdateCursor(def[5]), new UpdateCursor(def[6]), new ForEachCursor(def[7]) };
		}
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Key lookups take TarEmpCodigo then TarTipo, the order of their WHERE clause.
				Object[] prmBC00112;
				 prmBC00112 = new Object[] {
				new ParDef("@TarEmpCodigo",GXType.Int64,10,0) ,
				new ParDef("@TarTipo",GXType.Int16,4,0)
				} ;
				Object[] prmBC00113;
				 prmBC00113 = new Object[] {
				new ParDef("@TarEmpCodigo",GXType.Int64,10,0) ,
				new ParDef("@TarTipo",GXType.Int16,4,0)
				} ;
				Object[] prmBC00114;
				 prmBC00114 = new Object[] {
				new ParDef("@TarEmpCodigo",GXType.Int64,10,0) ,
				new ParDef("@TarTipo",GXType.Int16,4,0)
				} ;
				Object[] prmBC00115;
				 prmBC00115 = new Object[] {
				new ParDef("@TarEmpCodigo",GXType.Int64,10,0) ,
				new ParDef("@TarTipo",GXType.Int16,4,0)
				} ;
				// Insert parameters follow the VALUES list. The five Nullable entries are exactly
				// the five columns that getResults reads with a null flag.
				Object[] prmBC00116;
				 prmBC00116 = new Object[] {
				new ParDef("@TarEmpCodigo",GXType.Int64,10,0) ,
				new ParDef("@TarTipo",GXType.Int16,4,0) ,
				new ParDef("@TarAtiva",GXType.NVarChar,40,0) ,
				new ParDef("@TarAtivaOld",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@TarIntervalo",GXType.Int64,10,0) ,
				new ParDef("@TarIniciarEm",GXType.DateTime,8,5) ,
				new ParDef("@TarUltExecucao",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@TarTipExecucao",GXType.Int16,4,0) ,
				new ParDef("@TarQtdExecucao",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@TarQtdLote",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@TarConfQtdIntentos",GXType.Int64,10,0){Nullable=true}
				} ;
				// The update sets every non-key column and passes the two key columns last, for
				// its WHERE clause, so a row's key is never changed here.
				Object[] prmBC00117;
				 prmBC00117 = new Object[] {
				new ParDef("@TarAtiva",GXType.NVarChar,40,0) ,
				new ParDef("@TarAtivaOld",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@TarIntervalo",GXType.Int64,10,0) ,
				new ParDef("@TarIniciarEm",GXType.DateTime,8,5) ,
				new ParDef("@TarUltExecucao",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@TarTipExecucao",GXType.Int16,4,0) ,
				new ParDef("@TarQtdExecucao",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@TarQtdLote",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@TarConfQtdIntentos",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@TarEmpCodigo",GXType.Int64,10,0) ,
				new ParDef("@TarTipo",GXType.Int16,4,0)
				} ;
				Object[] prmBC00118;
				 prmBC00118 = new Object[] {
				new ParDef("@TarEmpCodigo",GXType.Int64,10,0) ,
				new ParDef("@TarTipo",GXType.Int16,4,0)
				} ;
				Object[] prmBC00119;
				 prmBC00119 = new Object[] {
				new ParDef("@TarEmpCodigo",GXType.Int64,10,0) ,
				new ParDef("@TarTipo",GXType.Int16,4,0)
				} ;
				// BC00112 reads with UPDLOCK, which keeps the row locked against other writers
				// until the transaction ends. The rest read with NOLOCK and don't wait on other
				// transactions' locks; OPTION (FAST n) asks SQL Server to favour returning the
				// first n rows quickly.
				def= new CursorDef[] {
					new CursorDef("BC00112", "SELECT [TarEmpCodigo], [TarTipo], [TarAtiva], [TarAtivaOld], [TarIntervalo], [TarIniciarEm], [TarUltExecucao], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos] FROM [TNUC022] WITH (UPDLOCK) WHERE [TarEmpCodigo] = @TarEmpCodigo AND [TarTipo] = @TarTipo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00112,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC00113", "SELECT [TarEmpCodigo], [TarTipo], [TarAtiva], [TarAtivaOld], [TarIntervalo], [TarIniciarEm], [TarUltExecucao], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos] FROM [TNUC022] WITH (NOLOCK) WHERE [TarEmpCodigo] = @TarEmpCodigo AND [TarTipo] = @TarTipo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00113,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC00114", "SELECT TM1.[TarEmpCodigo], TM1.[TarTipo], TM1.[TarAtiva], TM1.[TarAtivaOld], TM1.[TarIntervalo], TM1.[TarIniciarEm], TM1.[TarUltExecucao], TM1.[TarTipExecucao], TM1.[TarQtdExecucao], TM1.[TarQtdLote], TM1.[TarConfQtdIntentos] FROM [TNUC022] TM1 WITH (NOLOCK) WHERE TM1.[TarEmpCodigo] = @TarEmpCodigo AND TM1.[TarTipo] = @TarTipo ORDER BY TM1.[TarEmpCodigo], TM1.[TarTipo]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC00114,100,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC00115", "SELECT [TarEmpCodigo], [TarTipo] FROM [TNUC022] WITH (NOLOCK) WHERE [TarEmpCodigo] = @TarEmpCodigo AND [TarTipo] = @TarTipo  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC00115,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC00116", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarAtivaOld], [TarIntervalo], [TarIniciarEm], [TarUltExecucao], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarAtivaOld, @TarIntervalo, @TarIniciarEm, @TarUltExecucao, @TarTipExecucao, @TarQtdExecucao, @TarQtdLote, @TarConfQtdIntentos)", GxErrorMask.GX_NOMASK,prmBC00116)
					,new CursorDef("BC00117", "UPDATE [TNUC022] SET [TarAtiva]=@TarAtiva, [TarAtivaOld]=@TarAtivaOld, [TarIntervalo]=@TarIntervalo, [TarIniciarEm]=@TarIniciarEm, [TarUltExecucao]=@TarUltExecucao, [TarTipExecucao]=@TarTipExecucao, [TarQtdExecucao]=@TarQtdExecucao, [TarQtdLote]=@TarQtdLote, [TarConfQtdIntentos]=@TarConfQtdIntentos  WHERE [TarEmpCodigo] = @TarEmpCodigo AND [TarTipo] = @TarTipo", GxErrorMask.GX_NOMASK,prmBC00117)
					,new CursorDef("BC00118", "DELETE FROM [TNUC022]  WHERE [TarEmpCodigo] = @TarEmpCodigo AND [TarTipo] = @TarTipo", GxErrorMask.GX_NOMASK,prmBC00118)
					,new CursorDef("BC00119", "SELECT TM1.[TarEmpCodigo], TM1.[TarTipo], TM1.[TarAtiva], TM1.[TarAtivaOld], TM1.[TarIntervalo], TM1.[TarIniciarEm], TM1.[TarUltExecucao], TM1.[TarTipExecucao], TM1.[TarQtdExecucao], TM1.[TarQtdLote], TM1.[TarConfQtdIntentos] FROM [TNUC022] TM1 WITH (NOLOCK) WHERE TM1.[TarEmpCodigo] = @TarEmpCodigo AND TM1.[TarTipo] = @TarTipo ORDER BY TM1.[TarEmpCodigo], TM1.[TarTipo]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC00119,100,GxCacheFrequency.OFF,true,false )
				};
			}
		}
		/// <summary>
		/// Binds to the inherited setParameters, not to this method, because an explicit interface
		/// member can't be called by its simple name.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,  IFieldSetter stmt ,  object[] buf )
		{
			setParameters( cursor, stmt, buf );
		}
		/// <summary>
		/// Cursors 4, 5 and 6 change rows and return none, so they have no case. The casts throw if
		/// a buf slot isn't a one-element array of the listed type.
		/// </summary>
		public virtual void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
			switch ( cursor )
			{
				// All four queries select the same eleven columns. A nullable column adds a bool
				// flag after its value: TarAtivaOld, column 4, goes to buf[3] with its flag in
				// buf[4], which pushes TarIntervalo, column 5, to buf[5]. Eleven columns plus five
				// flags fill buf[0] to buf[15]. TarIniciarEm has no flag, matching its
				// non-nullable parameter.
				case 0 :
				case 1 :
				case 2 :
				case 7 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((long[]) buf[5])[0] = rslt.getLong(5);
					((DateTime[]) buf[6])[0] = rslt.getGXDateTime(6);
					((DateTime[]) buf[7])[0] = rslt.getGXDateTime(7);
					((bool[]) buf[8])[0] = rslt.wasNull(7);
					((short[]) buf[9])[0] = rslt.getShort(8);
					((long[]) buf[10])[0] = rslt.getLong(9);
					((bool[]) buf[11])[0] = rslt.wasNull(9);
					((short[]) buf[12])[0] = rslt.getShort(10);
					((bool[]) buf[13])[0] = rslt.wasNull(10);
					((long[]) buf[14])[0] = rslt.getLong(11);
					((bool[]) buf[15])[0] = rslt.wasNull(11);
					return;
				// Key-only lookup BC00115: a fetched row means the key pair is already stored.
				case 3 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
			}
		}

	}

}
