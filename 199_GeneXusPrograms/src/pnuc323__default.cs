/*
 * Describes a single call to the stored procedure SP_BUSCA_CFE_EMITIDOS and moves its values in
 * and out. The parameter list is built once and kept in the static def array. getCursors wraps
 * that definition in a ForEachCursor. setParameters binds the 31 caller values by position, and
 * getResults copies the three in-out text values back into the caller's buffers. Both methods
 * handle only cursor index 0 and do nothing for any other index.
 */
using System;
using System.Runtime;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.SDT;
using GeneXus.Application;
namespace GeneXus.Programs {
	public class pnuc323__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Calls cursorDefinitions before reading def[0], so def is never read before it is built.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so every instance shares the one definition array, which is built on the first
		/// call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The null check makes later calls reuse the existing definitions instead of
			// rebuilding them.
			if ( def == null )
			{
				 Object[] prmP00U72;
				 // Each entry gives a name, SQL type, size and scale, and the order matches the
				 // positions bound in setParameters. Positions 6, 7 and 28 (@XML, @SQLFinal,
				 // @Excepcion) are large VarChar values that are also read back.
				 prmP00U72 = new Object[] {
				new Object[] {"@EmpCodigo",SqlDbType.VarChar,10,0} ,
				new Object[] {"@CFETipoLista",SqlDbType.VarChar,500,0} ,
				new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
				new Object[] {"@CFENumeroInicial",SqlDbType.Int,7,0} ,
				new Object[] {"@CFENumeroFinal",SqlDbType.Int,7,0} ,
				new Object[] {"@XML",SqlDbType.VarChar,2097152,0} ,
				new Object[] {"@SQLFinal",SqlDbType.VarChar,2097152,0} ,
				new Object[] {"@CFENumReferencia",SqlDbType.Decimal,18,0} ,
				new Object[] {"@CFEDatAssinaturaInicial",SqlDbType.DateTime,8,0} ,
				new Object[] {"@CFEDatAssinaturaFinal",SqlDbType.DateTime,8,0} ,
				new Object[] {"@CFEDatEmissInicial",SqlDbType.DateTime,8,0} ,
				new Object[] {"@CFEDatEmissFinal",SqlDbType.DateTime,8,0} ,
				new Object[] {"@CFEStatusLista",SqlDbType.VarChar,30,0} ,
				new Object[] {"@CFERcpNroDocumento",SqlDbType.VarChar,20,0} ,
				new Object[] {"@CFERcpRazSocial",SqlDbType.VarChar,150,0} ,
				new Object[] {"@CFEStatusAcuseLista",SqlDbType.VarChar,30,0} ,
				new Object[] {"@CFEOrigemLista",SqlDbType.VarChar,30,0} ,
				new Object[] {"@IsBuscarCFEBloqueado",SqlDbType.Bit,4,0} ,
				new Object[] {"@CFETotTipMoeda",SqlDbType.VarChar,3,0} ,
				new Object[] {"@CFEMontoInicial",SqlDbType.Decimal,18,2} ,
				new Object[] {"@CFEMontoFinal",SqlDbType.Decimal,18,2} ,
				new Object[] {"@CFEPdeCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@NumeroDaPagina",SqlDbType.Decimal,18,0} ,
				new Object[] {"@QtdRegistrosPorPagina",SqlDbType.Decimal,18,0} ,
				new Object[] {"@CFEUsrCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@CFECobranzaPropia",SqlDbType.Bit,4,0} ,
				new Object[] {"@CFEPagoCuentaTerceros",SqlDbType.Bit,4,0} ,
				new Object[] {"@Excepcion",SqlDbType.VarChar,2097152,0} ,
				new Object[] {"@CFEDatInclusaoInicial",SqlDbType.DateTime,8,5} ,
				new Object[] {"@CFEDatInclusaoFinal",SqlDbType.DateTime,8,5} ,
				new Object[] {"@CFERcpIsEmailInvalido",SqlDbType.VarChar,1,0}
				};
				def= new CursorDef[] {
				new CursorDef("P00U72", "SP_BUSCA_CFE_EMITIDOS", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00U72, 0)
				};
			}
		}

		/// <summary>
		/// buf[5], buf[6] and buf[27] must each be a string array with at least one slot. For
		/// example, procedure position 28 is written to buf[27][0], so each buffer index is the
		/// parameter position minus one.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[5])[0] = rslt.getLongVarchar(6) ;
					((string[]) buf[6])[0] = rslt.getLongVarchar(7) ;
					((string[]) buf[27])[0] = rslt.getLongVarchar(28) ;
					return;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// Registers positions 6, 7 and 28 as in-out, which lets getResults read their
					// values after execution.
					stmt.RegisterInOutParameter(6, SqlDbType.VarChar);
					stmt.RegisterInOutParameter(7, SqlDbType.VarChar);
					stmt.RegisterInOutParameter(28, SqlDbType.VarChar);
					// Parameter position n always takes parms[n-1]. Each cast must match the
					// runtime type the caller put in that slot, or it throws InvalidCastException.
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (int)parms[3]);
					stmt.SetParameter(5, (int)parms[4]);
					stmt.SetParameter(6, (string)parms[5]);
					stmt.SetParameter(7, (string)parms[6]);
					// Positions declared as Decimal with scale 0 are cast to long, while the two
					// amount positions (20 and 21, scale 2) are cast to decimal.
					stmt.SetParameter(8, (long)parms[7]);
					stmt.SetParameter(9, (DateTime)parms[8]);
					stmt.SetParameter(10, (DateTime)parms[9]);
					stmt.SetParameter(11, (DateTime)parms[10]);
					stmt.SetParameter(12, (DateTime)parms[11]);
					stmt.SetParameter(13, (string)parms[12]);
					stmt.SetParameter(14, (string)parms[13]);
					stmt.SetParameter(15, (string)parms[14]);
					stmt.SetParameter(16, (string)parms[15]);
					stmt.SetParameter(17, (string)parms[16]);
					stmt.SetParameter(18, (bool)parms[17]);
					stmt.SetParameter(19, (string)parms[18]);
					stmt.SetParameter(20, (decimal)parms[19]);
					stmt.SetParameter(21, (decimal)parms[20]);
					stmt.SetParameter(22, (long)parms[21]);
					stmt.SetParameter(23, (long)parms[22]);
					stmt.SetParameter(24, (long)parms[23]);
					stmt.SetParameter(25, (long)parms[24]);
					stmt.SetParameter(26, (bool)parms[25]);
					stmt.SetParameter(27, (bool)parms[26]);
					stmt.SetParameter(28, (string)parms[27]);
					// Only positions 29 and 30 use SetParameterDatetime, and their definitions are
					// also the only DateTime entries with scale 5.
					stmt.SetParameterDatetime(29, (DateTime)parms[28]);
					stmt.SetParameterDatetime(30, (DateTime)parms[29]);
					stmt.SetParameter(31, (string)parms[30]);
					return;
			}
		}

	}

}
