/*
 * Holds the four SQL statements and their parameter binding for a procedure that takes a range row
 * in TCAE001Empresas under an update lock by CAESeq and FxaCodigo, updates its next number and
 * company code, inserts a row into TCAE001RangosSucursales, and moves TCFE001 rows from one
 * FxaCodigo to another. getCursors builds the definitions once and wraps them as cursors 0 to 3.
 * setParameters and getResults switch on that same index.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
namespace GeneXus.Programs
{
	public class pupd081__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so it is built on the first getCursors call and then shared by every instance.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			// Must run before def is indexed below, otherwise def is still null on first use.
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			,new UpdateCursor(def[3])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00JW2;
				 prmP00JW2 = new Object[] {
				new Object[] {"@AV13CAESeq",SqlDbType.Decimal,10,0} ,
				new Object[] {"@AV9PrimeiraFxaCodigo",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmP00JW3;
				 prmP00JW3 = new Object[] {
				new Object[] {"@EmpCAEProxNumUtilizar",SqlDbType.Int,7,0} ,
				new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@CAESeq",SqlDbType.Decimal,10,0} ,
				new Object[] {"@FxaCodigo",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmP00JW4;
				 prmP00JW4 = new Object[] {
				new Object[] {"@CAESeq",SqlDbType.Decimal,10,0} ,
				new Object[] {"@FxaCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@FsuEmpCodigo",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmP00JW5;
				 prmP00JW5 = new Object[] {
				new Object[] {"@FxaCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@AV15CAERuc",SqlDbType.Char,12,0} ,
				new Object[] {"@AV13CAESeq",SqlDbType.Decimal,10,0} ,
				new Object[] {"@AV14AuxFxaCodigo",SqlDbType.Decimal,10,0}
				} ;
				// Entry order fixes the cursor index used by getCursors, getResults and
				// setParameters. UPDLOCK keeps the selected row locked until the transaction ends,
				// so the P00JW3 update writes the row that was read.
				def= new CursorDef[] {
					new CursorDef("P00JW2", "SELECT [FxaCodigo], [CAESeq], [EmpCAEProxNumUtilizar], [EmpCodigo] FROM [TCAE001Empresas] WITH (UPDLOCK) WHERE [CAESeq] = @AV13CAESeq and [FxaCodigo] = @AV9PrimeiraFxaCodigo ORDER BY [CAESeq], [FxaCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00JW2,1,0,true,true )
					,new CursorDef("P00JW3", "UPDATE [TCAE001Empresas] SET [EmpCAEProxNumUtilizar]=@EmpCAEProxNumUtilizar, [EmpCodigo]=@EmpCodigo  WHERE [CAESeq] = @CAESeq AND [FxaCodigo] = @FxaCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00JW3)
					,new CursorDef("P00JW4", "INSERT INTO [TCAE001RangosSucursales]([CAESeq], [FxaCodigo], [FsuEmpCodigo]) VALUES(@CAESeq, @FxaCodigo, @FsuEmpCodigo)", GxErrorMask.GX_NOMASK, prmP00JW4)
					,new CursorDef("P00JW5", "UPDATE [TCFE001] SET [FxaCodigo]=@FxaCodigo  WHERE ([CFEEmpRuc] = @AV15CAERuc) AND ([CAESeq] = @AV13CAESeq) AND ([FxaCodigo] = @AV14AuxFxaCodigo)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00JW5)
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Columns come back as FxaCodigo, CAESeq, EmpCAEProxNumUtilizar and EmpCodigo.
				// buf[2] must be an int[] and the others long[], or the casts throw.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1) ;
					((long[]) buf[1])[0] = rslt.getLong(2) ;
					((int[]) buf[2])[0] = rslt.getInt(3) ;
					((long[]) buf[3])[0] = rslt.getLong(4) ;
					return;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			bool isNull;
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					return;
				case 1 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					stmt.SetParameter(3, (long)parms[2]);
					// parms has five entries for four parameters: parms[3] is the null flag for
					// FxaCodigo, and its value sits at parms[4].
					isNull = (bool)parms[3];
					if ( isNull )
					{
						stmt.setNull( 4 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(4, (long)parms[4]);
					}
					return;
				case 2 :
					stmt.SetParameter(1, (long)parms[0]);
					// Here the flag is parms[1]. When it is false, FxaCodigo comes from parms[2],
					// and FsuEmpCodigo is always taken from parms[3].
					isNull = (bool)parms[1];
					if ( isNull )
					{
						stmt.setNull( 2 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(2, (long)parms[2]);
					}
					stmt.SetParameter(3, (long)parms[3]);
					return;
				case 3 :
					// The new FxaCodigo may be written as NULL. The flag is parms[0], and parms[1]
					// is ignored when the flag is true. The old FxaCodigo in parms[4] selects
					// which rows move.
					isNull = (bool)parms[0];
					if ( isNull )
					{
						stmt.setNull( 1 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(1, (long)parms[1]);
					}
					stmt.SetParameter(2, (string)parms[2]);
					stmt.SetParameter(3, (long)parms[3]);
					stmt.SetParameter(4, (long)parms[4]);
					return;
			}
		}

	}

}
