/*
 * Inserts one row into the TCFE004Retornos table through a single parameterized SQL statement.
 * getCursors builds the shared statement definition on first use and wraps it in one update cursor
 * at index 0. setParameters then binds a caller's flat value array to that statement's 17
 * parameters. The first six columns are always given values, while the last eleven may be sent as
 * SQL NULL. getResults reads nothing, since an insert returns no rows.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pcfe109__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares the same definitions once cursorDefinitions has filled
		/// them.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			// The definitions must exist before def[0] is read below. Without this call the first
			// use would find def still null.
			cursorDefinitions();
			Cursor[] cursors = new Cursor[1];
			cursors[0] = new UpdateCursor(def[0]);
			return cursors ;
		}

		private void cursorDefinitions( )
		{
			// Builds the definitions only on the first call. Later calls reuse the same array.
			if ( def == null )
			{
				 Object[] prmP00HQ2;
				 // Entry order matches both the INSERT column list and the positions 1 to 17 bound
				 // in setParameters. Each entry gives the parameter name, SQL type and two size
				 // numbers.
				 prmP00HQ2 = new Object[] {
				 new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
				 new Object[] {"@CFEVldCodigo",SqlDbType.Decimal,10,0} ,
				 new Object[] {"@CFEVldRetSecuencial",SqlDbType.Decimal,10,0} ,
				 new Object[] {"@CFEVldRetFchHora",SqlDbType.DateTime,8,5} ,
				 new Object[] {"@CFEVldRetObjeto",SqlDbType.VarChar,100,0} ,
				 new Object[] {"@CFEVldRetLogTipo",SqlDbType.SmallInt,1,0} ,
				 new Object[] {"@CFEVldRetLogOrigem",SqlDbType.SmallInt,2,0} ,
				 new Object[] {"@CFEVldRetErrCodigo",SqlDbType.SmallInt,3,0} ,
				 new Object[] {"@CFEVldRetErrDescricao",SqlDbType.VarChar,5000,0} ,
				 new Object[] {"@CFEVldRetRchMotivo",SqlDbType.VarChar,3,0} ,
				 new Object[] {"@CFEVldRetRchGlosa",SqlDbType.VarChar,50,0} ,
				 new Object[] {"@CFEVldRetRchDetalle",SqlDbType.VarChar,500,0} ,
				 new Object[] {"@CFEVldRetOrigem",SqlDbType.SmallInt,1,0} ,
				 new Object[] {"@CFEVldRetUidThread",SqlDbType.Decimal,10,0} ,
				 new Object[] {"@CFEVldRetNomMaquina",SqlDbType.VarChar,200,0} ,
				 new Object[] {"@CFEVldRetQtdMemoria",SqlDbType.Decimal,18,0} ,
				 new Object[] {"@CFEVldRetSesId",SqlDbType.VarChar,40,0}
				 } ;
				 def= new CursorDef[] {
					new CursorDef("P00HQ2", "INSERT INTO [TCFE004Retornos]([EmpCodigo], [CFEVldCodigo], [CFEVldRetSecuencial], [CFEVldRetFchHora], [CFEVldRetObjeto], [CFEVldRetLogTipo], [CFEVldRetLogOrigem], [CFEVldRetErrCodigo], [CFEVldRetErrDescricao], [CFEVldRetRchMotivo], [CFEVldRetRchGlosa], [CFEVldRetRchDetalle], [CFEVldRetOrigem], [CFEVldRetUidThread], [CFEVldRetNomMaquina], [CFEVldRetQtdMemoria], [CFEVldRetSesId]) VALUES(@EmpCodigo, @CFEVldCodigo, @CFEVldRetSecuencial, @CFEVldRetFchHora, @CFEVldRetObjeto, @CFEVldRetLogTipo, @CFEVldRetLogOrigem, @CFEVldRetErrCodigo, @CFEVldRetErrDescricao, @CFEVldRetRchMotivo, @CFEVldRetRchGlosa, @CFEVldRetRchDetalle, @CFEVldRetOrigem, @CFEVldRetUidThread, @CFEVldRetNomMaquina, @CFEVldRetQtdMemoria, @CFEVldRetSesId)", GxErrorMask.GX_NOMASK,prmP00HQ2)
			};
			}
		}

		/// <summary>
		/// Left empty because the only cursor is an INSERT, which has no result set to copy into
		/// buf.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		/// <summary>
		/// parms holds 28 entries. Indexes 0 to 5 map straight to parameters 1 to 6. Each later
		/// parameter n, from 7 to 17, uses a null flag at parms[2n-8] followed by its value at
		/// parms[2n-7].
		/// </summary>
		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
					// Unboxing needs a boxed long here. A boxed int, for example, would throw
					// InvalidCastException at this cast.
					stmt.SetParameter(1, (long)(((long)parms[0])));
					stmt.SetParameter(2, (long)(((long)parms[1])));
					stmt.SetParameter(3, (long)(((long)parms[2])));
					stmt.SetParameterDatetime(4, (DateTime)(((DateTime)parms[3])));
					stmt.SetParameter(5, (String)parms[4]);
					stmt.SetParameter(6, (short)(((short)parms[5])));
					// For parameter 7, parms[6] is the flag and parms[7] the value. When the flag
					// is true, the value slot is never read, so it may hold anything.
					if ( (bool)parms[6] )
					{
						stmt.setNull( 7 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(7, (short)(((short)parms[7])));
					}
					if ( (bool)parms[8] )
					{
						stmt.setNull( 8 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(8, (short)(((short)parms[9])));
					}
					if ( (bool)parms[10] )
					{
						stmt.setNull( 9 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(9, (String)parms[11]);
					}
					if ( (bool)parms[12] )
					{
						stmt.setNull( 10 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(10, (String)parms[13]);
					}
					if ( (bool)parms[14] )
					{
						stmt.setNull( 11 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(11, (String)parms[15]);
					}
					if ( (bool)parms[16] )
					{
						stmt.setNull( 12 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(12, (String)parms[17]);
					}
					if ( (bool)parms[18] )
					{
						stmt.setNull( 13 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(13, (short)(((short)parms[19])));
					}
					if ( (bool)parms[20] )
					{
						stmt.setNull( 14 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(14, (long)(((long)parms[21])));
					}
					if ( (bool)parms[22] )
					{
						stmt.setNull( 15 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(15, (String)parms[23]);
					}
					if ( (bool)parms[24] )
					{
						stmt.setNull( 16 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(16, (long)(((long)parms[25])));
					}
					if ( (bool)parms[26] )
					{
						stmt.setNull( 17 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(17, (String)parms[27]);
					}
					// Cursor numbers other than 0 fall through the switch and bind nothing.
					break;
			}
		}

	}

}
