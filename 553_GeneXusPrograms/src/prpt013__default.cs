/*
 * Defines for the GeneXus data layer one cursor, which inserts a row into the TRPT001Retornos
 * table, and binds its parameters. getCursors builds the definitions on first use and wraps them
 * in an update cursor. setParameters copies the caller's values into the statement and turns null
 * flags into SQL nulls.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class prpt013__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns a single UpdateCursor, so cursor index 0 is the insert; since no cursor returns
		/// rows, getResults is empty.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// The field is static, so the definitions built by the first call to cursorDefinitions are
		/// shared by every later instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00OL2;
				 // Fifteen parameters in statement order, each given as name, SQL type, size and
				 // scale.
				 prmP00OL2 = new Object[] {
				new Object[] {"@RptRucEmi",SqlDbType.Char,12,0} ,
				new Object[] {"@RptDtaAssinatura",SqlDbType.DateTime,8,0} ,
				new Object[] {"@RptSeq",SqlDbType.Int,5,0} ,
				new Object[] {"@RptRetSecuencial",SqlDbType.Int,5,0} ,
				new Object[] {"@RptRetFchHora",SqlDbType.DateTime,8,8} ,
				new Object[] {"@RptRetObjeto",SqlDbType.VarChar,100,0} ,
				new Object[] {"@RptRetLogTipo",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@RptRetLogOrigem",SqlDbType.SmallInt,2,0} ,
				new Object[] {"@RptRetErrCodigo",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@RptRetErrDescricao",SqlDbType.VarChar,5000,0} ,
				new Object[] {"@RptRetUidThread",SqlDbType.Decimal,10,0} ,
				new Object[] {"@RptRetOrigem",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@RptRetNomMaquina",SqlDbType.VarChar,200,0} ,
				new Object[] {"@RptRetQtdMemoria",SqlDbType.Decimal,18,0} ,
				new Object[] {"@RptRetSesId",SqlDbType.VarChar,40,0} };
				 // The three RptRetRch columns are always inserted as empty strings and take no
				 // parameter.
				 def = new CursorDef[] {
					new CursorDef("P00OL2", "INSERT INTO [TRPT001Retornos]([RptRucEmi], [RptDtaAssinatura], [RptSeq], [RptRetSecuencial], [RptRetFchHora], [RptRetObjeto], [RptRetLogTipo], [RptRetLogOrigem], [RptRetErrCodigo], [RptRetErrDescricao], [RptRetUidThread], [RptRetOrigem], [RptRetNomMaquina], [RptRetQtdMemoria], [RptRetSesId], [RptRetRchMotivo], [RptRetRchDetalle], [RptRetRchGlosa]) VALUES(@RptRucEmi, @RptDtaAssinatura, @RptSeq, @RptRetSecuencial, @RptRetFchHora, @RptRetObjeto, @RptRetLogTipo, @RptRetLogOrigem, @RptRetErrCodigo, @RptRetErrDescricao, @RptRetUidThread, @RptRetOrigem, @RptRetNomMaquina, @RptRetQtdMemoria, @RptRetSesId, '', '', '')", GxErrorMask.GX_NOMASK,prmP00OL2)
				};
			}
		}
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		/// <summary>
		/// parms holds twenty entries, because each of the five nullable columns takes a boolean
		/// flag followed by its value, so array indexes run ahead of parameter numbers. Example:
		/// parameter 11 reads its flag from parms[11] and its value from parms[12], and parameter
		/// 15 reads parms[18] and parms[19].
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (String)parms[0]);
					stmt.SetParameter(2, (DateTime)parms[1]);
					stmt.SetParameter(3, (int)parms[2]);
					stmt.SetParameter(4, (int)parms[3]);
					// When the flag is true, the value slot parms[5] is not read and RptRetFchHora
					// is stored as NULL.
					if ( (bool)parms[4] )
					{
						stmt.setNull( 5 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameterDatetime(5, (DateTime)parms[5]);
					}
					stmt.SetParameter(6, (String)parms[6]);
					stmt.SetParameter(7, (short)parms[7]);
					stmt.SetParameter(8, (short)parms[8]);
					stmt.SetParameter(9, (short)parms[9]);
					stmt.SetParameter(10, (String)parms[10]);
					if ( (bool)parms[11] )
					{
						stmt.setNull( 11 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(11, (long)parms[12]);
					}
					stmt.SetParameter(12, (short)parms[13]);
					if ( (bool)parms[14] )
					{
						stmt.setNull( 13 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(13, (String)parms[15]);
					}
					if ( (bool)parms[16] )
					{
						stmt.setNull( 14 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(14, (long)parms[17]);
					}
					if ( (bool)parms[18] )
					{
						stmt.setNull( 15 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(15, (String)parms[19]);
					}
					break;
			}
		}

	}

}
