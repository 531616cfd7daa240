/*
 * Holds the SQL and parameter definitions for the cursors of pnuc015 and copies the rows they
 * return. getCursors builds the static definitions on first use and wraps them in cursor objects,
 * indexed 0 to 4. getResults copies the one row of cursor 2 into the buffers that
 * pnuc015.initialize registered.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using System.Data.SqlClient;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public class pnuc015__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// This array is shared by all instances and built once, on the first call to getCursors.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Positions in this array are the cursor numbers that pnuc015 passes to
			// pr_default.execute. Position 2 is the only ForEachCursor because it is the SELECT;
			// the others run statements that return no rows.
			return new Cursor[] {
			new UpdateCursor(def[0])
			,new UpdateCursor(def[1])
			,new ForEachCursor(def[2])
			,new UpdateCursor(def[3])
			,new UpdateCursor(def[4])
			};
		}

		private void cursorDefinitions( )
		{
			// The null check builds the definitions only on the first call; later calls reuse the
			// static array.
			if ( def == null )
			{
				Object[] prmP000H2;
				 // The ParDef order must match the value order passed by pnuc015. Flags are
				 // 1-digit Int16, EmpRuc is NChar(12), SisObjNome is NVarChar(100) and PerCodigo
				 // is Decimal(10).
				 prmP000H2 = new Object[] {
				new ParDef("@PerIncluir",GXType.Int16,1,0) ,
				new ParDef("@PerConsultar",GXType.Int16,1,0) ,
				new ParDef("@PerExcluir",GXType.Int16,1,0) ,
				new ParDef("@PerAlterar",GXType.Int16,1,0) ,
				new ParDef("@AV12EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@AV15SisObjNome",GXType.NVarChar,100,0) ,
				new ParDef("@AV13PerCodigo",GXType.Decimal,10,0)
				};
				Object[] prmP000H3;
				 // The insert parameters follow the column order of P000H3's VALUES list.
				 prmP000H3 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@SisObjNome",GXType.NVarChar,100,0) ,
				new ParDef("@PerCodigo",GXType.Decimal,10,0) ,
				new ParDef("@PerAlterar",GXType.Int16,1,0) ,
				new ParDef("@PerIncluir",GXType.Int16,1,0) ,
				new ParDef("@PerExcluir",GXType.Int16,1,0) ,
				new ParDef("@PerConsultar",GXType.Int16,1,0)
				};
				Object[] prmP000H4;
				 // The two key columns of TNUC005 used by the locking read.
				 prmP000H4 = new Object[] {
				new ParDef("@AV12EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@AV13PerCodigo",GXType.Decimal,10,0)
				};
				Object[] prmP000H5;
				 // The new PerWebSincronizar value comes first, then the key of the row to change.
				 prmP000H5 = new Object[] {
				new ParDef("@PerWebSincronizar",GXType.Boolean,4,0) ,
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@PerCodigo",GXType.Decimal,10,0)
				};
				// P000H6 has the same parameters and SQL text as P000H5.
				Object[] prmP000H6;
				 prmP000H6 = new Object[] {
				new ParDef("@PerWebSincronizar",GXType.Boolean,4,0) ,
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@PerCodigo",GXType.Decimal,10,0)
				};
				// P000H4 reads TOP 1 WITH (UPDLOCK), so the profile row stays locked for the
				// update through P000H5 until the commit in pnuc015.cleanup.
				def= new CursorDef[] {
					new CursorDef("P000H2", "UPDATE [TNUC006] SET [PerIncluir]=@PerIncluir, [PerConsultar]=@PerConsultar, [PerExcluir]=@PerExcluir, [PerAlterar]=@PerAlterar  WHERE [EmpRuc] = @AV12EmpRuc and [SisObjNome] = @AV15SisObjNome and [PerCodigo] = @AV13PerCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000H2)
					,new CursorDef("P000H3", "INSERT INTO [TNUC006]([EmpRuc], [SisObjNome], [PerCodigo], [PerAlterar], [PerIncluir], [PerExcluir], [PerConsultar]) VALUES(@EmpRuc, @SisObjNome, @PerCodigo, @PerAlterar, @PerIncluir, @PerExcluir, @PerConsultar)", GxErrorMask.GX_NOMASK,prmP000H3)
					,new CursorDef("P000H4", "SELECT TOP 1 [PerCodigo], [EmpRuc], [PerWebSincronizar] FROM [TNUC005] WITH (UPDLOCK) WHERE [EmpRuc] = @AV12EmpRuc and [PerCodigo] = @AV13PerCodigo ORDER BY [EmpRuc], [PerCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000H4,1, GxCacheFrequency.OFF,true,true )
					,new CursorDef("P000H5", "UPDATE [TNUC005] SET [PerWebSincronizar]=@PerWebSincronizar  WHERE [EmpRuc] = @EmpRuc AND [PerCodigo] = @PerCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000H5)
					,new CursorDef("P000H6", "UPDATE [TNUC005] SET [PerWebSincronizar]=@PerWebSincronizar  WHERE [EmpRuc] = @EmpRuc AND [PerCodigo] = @PerCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000H6)
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
						// Copies cursor 2's row in SELECT column order. getString(2, 12) matches
						// the NChar(12) width of EmpRuc.
						case 2 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((String[]) buf[1])[0] = rslt.getString(2, 12);
				((bool[]) buf[2])[0] = rslt.getBool(3);
				return;
			}
		}

		/// <summary>
		/// Parameter binding is delegated to DataStoreHelperBase, which receives the cursor number
		/// and the values.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
