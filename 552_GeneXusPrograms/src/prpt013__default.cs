/*
 * Defines the single insert cursor that writes one row to TRPT001Retornos. It binds fifteen
 * parameters from a flat argument array in which each nullable value is preceded by a null flag.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class prpt013__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances and built once, on the first getCursors call.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The insert is wrapped in an UpdateCursor because the statement returns no rows.
			return new Cursor[] {
				new UpdateCursor(def[0])};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00OL2;
				 // Each entry gives the name, SQL type, length and scale. The order must match the
				 // @ placeholders, since setParameters binds by position.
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
				new Object[] {"@RptRetSesId",SqlDbType.VarChar,40,0}
				} ;
				// Eighteen columns are written but only fifteen are parameters, because the last
				// three get literal empty strings.
				def= new CursorDef[] {
					new CursorDef("P00OL2", "INSERT INTO [TRPT001Retornos]([RptRucEmi], [RptDtaAssinatura], [RptSeq], [RptRetSecuencial], [RptRetFchHora], [RptRetObjeto], [RptRetLogTipo], [RptRetLogOrigem], [RptRetErrCodigo], [RptRetErrDescricao], [RptRetUidThread], [RptRetOrigem], [RptRetNomMaquina], [RptRetQtdMemoria], [RptRetSesId], [RptRetRchMotivo], [RptRetRchDetalle], [RptRetRchGlosa]) VALUES(@RptRucEmi, @RptDtaAssinatura, @RptSeq, @RptRetSecuencial, @RptRetFchHora, @RptRetObjeto, @RptRetLogTipo, @RptRetLogOrigem, @RptRetErrCodigo, @RptRetErrDescricao, @RptRetUidThread, @RptRetOrigem, @RptRetNomMaquina, @RptRetQtdMemoria, @RptRetSesId, '', '', '')", GxErrorMask.GX_NOMASK,prmP00OL2)
				};
			}
		}

		/// <summary>
		/// Empty because the insert returns no result set.
		/// </summary>
		public  void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
		{
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
				// parms has twenty entries, because positions 5, 11, 13, 14 and 15 are each sent
				// as a null flag followed by the value. Example: parms[4] true sends NULL for
				// RptRetFchHora and ignores parms[5]; false binds parms[5] as a date-time.
				case 0 :
					stmt.SetParameter(1, (String)parms[0]);
					stmt.SetParameter(2, (DateTime)parms[1]);
					stmt.SetParameter(3, (int)parms[2]);
					stmt.SetParameter(4, (int)parms[3]);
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
						// RptRetUidThread and RptRetQtdMemoria are declared Decimal but are bound
						// from long values.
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
