/*
 * Builds the SQL for a lookup over table TNUC046 whose filters depend on the caller's inputs, and
 * maps each fetched row back into buffers. getDynamicStatement sends cursor 0 to
 * conditional_P001Y2, which returns the SELECT text together with a flag array that marks which of
 * the three declared parameters go unused. cursorDefinitions declares those parameters once in a
 * static array. getResults copies the three selected columns by position.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Application;
namespace GeneXus.Programs {
	public class dp_count_retencaopercepcaocreditofiscal__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		/// <summary>
		/// Each filter is appended only when its input is set, and a skipped filter sets its slot
		/// in GXv_int1 to 1. Slot order matches the ParDef order: flag, description, code. For
		/// example, isFiltrarTipo false, a blank description and code 5 give flags {1,1,0}, so only
		/// the code condition stays.
		/// </summary>
		protected  Object[] conditional_P001Y2(IGxContext context, bool AV9isFiltrarTipo ,
                                             string AV6CodRetDescripcion ,
                                             int AV5CodRetCodigo ,
                                             bool A1977CodRetIsCreditoFiscal ,
                                             bool AV7CodRetIsCreditoFiscal ,
                                             string A1976CodRetDescripcion ,
                                             int A1982CodRetCodigo )
		{
			StringBuilder scmdbuf = new StringBuilder();
			String sSelectString;
			short[] GXv_int1 = new short[3];
			Object[] GXv_Object2 = new Object[2];
			sSelectString = "SELECT [CodRetCodigo], [CodRetDescripcion], [CodRetIsCreditoFiscal] FROM [TNUC046] WITH (NOLOCK)";
			if ( AV9isFiltrarTipo )
			{
				AddWhere(scmdbuf, "([CodRetIsCreditoFiscal] = @AV7CodRetIsCreditoFiscal)");
			}
			else
			{
				GXv_int1[0] = 1;
			}
			// A description of only spaces counts as empty after RTrim, so it adds no filter.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV6CodRetDescripcion)) )
			{
				// The parameter is trimmed and lower-cased in SQL, and the column is lower-cased,
				// so the match ignores case and finds the text anywhere in the description.
				AddWhere(scmdbuf, "(LOWER([CodRetDescripcion]) like '%' + RTRIM(LTRIM(LOWER(@lV6CodRetDescripcion))) + '%')");
			}
			else
			{
				GXv_int1[1] = 1;
			}
			// A code of 0 means no code filter.
			if ( ! (0==AV5CodRetCodigo) )
			{
				AddWhere(scmdbuf, "([CodRetCodigo] = @AV5CodRetCodigo)");
			}
			else
			{
				GXv_int1[2] = 1;
			}
			// Filters go between FROM and ORDER BY, so the sort clause is appended last.
			sSelectString = sSelectString + scmdbuf.ToString();
			sSelectString += " ORDER BY [CodRetCodigo]";
			GXv_Object2[0] = sSelectString;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		public override Object[] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object[] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						// The seven constraints must arrive in exactly this order and with these
						// types, or the casts throw.
						return conditional_P001Y2(context, (bool)dynConstraints[0] , (string)dynConstraints[1] , (int)dynConstraints[2] , (bool)dynConstraints[3] , (bool)dynConstraints[4] , (string)dynConstraints[5] , (int)dynConstraints[6] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[1] { new ForEachCursor(def[0])
			 };
		}

		private void cursorDefinitions( )
		{
			// The static array is built on first use and then shared by every instance.
			if ( def == null )
			{
				Object[] parms1;
				Object[] temp0 = new Object[3];
					temp0[0] = new ParDef("@AV7CodRetIsCreditoFiscal",GXType.Boolean,8,0) ;
					temp0[1] = new ParDef("@lV6CodRetDescripcion",GXType.VarChar,80,0) ;
					temp0[2] = new ParDef("@AV5CodRetCodigo",GXType.Int32,7,0) ;
				parms1 = temp0;
				 // The "scmdbuf" text stands in for SQL that is produced at run time by
				 // conditional_P001Y2.
				 def = new CursorDef[1] {
					  new CursorDef("P001Y2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,parms1,100,GxCacheFrequency.OFF ,false,false )
					};
			}
		}

		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			switch ( cursor )
			{
					// Columns are read in SELECT order: code, description, credit-fiscal flag.
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1) ;
						((String[]) buf[1])[0] = rslt.getVarchar(2) ;
						((bool[]) buf[2])[0] = rslt.getBool(3) ;
						return;
			}
		}

	}

}
