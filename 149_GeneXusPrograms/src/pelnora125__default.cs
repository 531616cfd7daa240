/*
 * Builds SQL Server statements for a filtered, paged list of rows from table TNUC035 and a
 * matching row count, then copies fetched rows into caller buffers. getCursors sets up a shared
 * static pair of cursor definitions. getDynamicStatement sends cursor 0 to the paged-select
 * builder and cursor 1 to the count builder. Both builders add the same four optional filters, so
 * the count agrees with the paged rows. Each builder returns its SQL together with an array that
 * has a 1 in each slot whose filter was left blank. getResults then unpacks each row by cursor
 * index.
 */
using GeneXus.Mime;
using GeneXus.Encryption;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System;
using System.Web;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Db;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using System.Web.UI.WebControls;
using System.Data.Common;

namespace GeneXus.Programs {
	public class pelnora125__default : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares it. Slot 0 holds the paged select and slot 1 the count,
		/// and dynamic cursor indexes rely on this order.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		protected object[] conditional_H00DM2( GeneXus.Application.IGxContext context ,
													string AV33SocClaveSocio ,
												string AV34SocRuc ,
												string AV35SocRazaoSocial ,
												string AV36SocAtivo ,
												string A1575SocClaveSocio ,
												string A1576SocRUC ,
												string A1577SocRazaoSocial ,
												string A1579SocAtivo )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			String SelectString;
			short [] GXv_int1 = new short[8];
			Object[] GXv_Object2 = new Object[2];
			String sSelectString;
			String sFromString;
			String sOrderString;
			sSelectString = " [SocClaveSocio], [SocEmail], [SocRUC], [SocRazaoSocial], [SocAtivo], [SocSequencial]";
			sFromString = " FROM [TNUC035] WITH (NOLOCK)";
			sOrderString = "";
			// The value is right-trimmed before the test, so a value of only spaces counts as
			// blank: no clause is added and slot 0 of the flag array is set to 1.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV33SocClaveSocio)) ) )
			{
				// As built here, the pattern has a wildcard only in front of the trimmed,
				// lowercased value. For value 'abc' the pattern is '%abc', which matches 'xabc'
				// but not 'abcx' unless the parameter value itself ends with '%'.
				AddWhere(sWhereString, "(LOWER([SocClaveSocio]) like '%' + RTRIM(LTRIM(LOWER(@lV33SocClaveSocio))))");
			}
			else
			{
				GXv_int1[0] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV34SocRuc)) ) )
			{
				AddWhere(sWhereString, "(LOWER([SocRUC]) like '%' + RTRIM(LTRIM(LOWER(@lV34SocRuc))))");
			}
			else
			{
				GXv_int1[1] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV35SocRazaoSocial)) ) )
			{
				AddWhere(sWhereString, "(LOWER([SocRazaoSocial]) like '%' + RTRIM(LTRIM(LOWER(@lV35SocRazaoSocial))))");
			}
			else
			{
				GXv_int1[2] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV36SocAtivo)) ) )
			{
				// Unlike the text filters, this one is an exact, case-sensitive equality on a
				// one-character column.
				AddWhere(sWhereString, "([SocAtivo] = @AV36SocAtivo)");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			// The ordering numbers the rows, so the same SocSequencial order decides which rows
			// fall in each page.
			sOrderString += " ORDER BY [SocSequencial]";
			// The inner query numbers rows from 1 and the outer one keeps numbers from
			// @GXPagingFrom2 to @GXPagingTo2. When To is below From, the upper bound becomes the
			// bigint maximum; for example From=11 and To=0 returns every row from the 11th onward.
			SelectString = "SELECT * FROM (SELECT " + sSelectString + ", ROW_NUMBER() OVER (" + sOrderString + " ) AS GX_ROW_NUMBER" + sFromString + sWhereString + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= (CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END)";
			GXv_Object2[0] = SelectString;
			// The array has eight slots, one per parameter definition of H00DM2. Only slots 0 to 3
			// are ever set, so the paging slots always stay 0.
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// Mirrors the select builder's filters with no paging, so its flag array has only four
		/// slots.
		/// </summary>
		protected object[] conditional_H00DM3( GeneXus.Application.IGxContext context ,
													string AV33SocClaveSocio ,
												string AV34SocRuc ,
												string AV35SocRazaoSocial ,
												string AV36SocAtivo ,
												string A1575SocClaveSocio ,
												string A1576SocRUC ,
												string A1577SocRazaoSocial ,
												string A1579SocAtivo )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			String SelectString;
			short [] GXv_int3 = new short[4];
			Object[] GXv_Object4 = new Object[2];
			SelectString = "SELECT COUNT(*) FROM [TNUC035] WITH (NOLOCK)";
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV33SocClaveSocio)) ) )
			{
				AddWhere(sWhereString, "(LOWER([SocClaveSocio]) like '%' + RTRIM(LTRIM(LOWER(@lV33SocClaveSocio))))");
			}
			else
			{
				GXv_int3[0] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV34SocRuc)) ) )
			{
				AddWhere(sWhereString, "(LOWER([SocRUC]) like '%' + RTRIM(LTRIM(LOWER(@lV34SocRuc))))");
			}
			else
			{
				GXv_int3[1] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV35SocRazaoSocial)) ) )
			{
				AddWhere(sWhereString, "(LOWER([SocRazaoSocial]) like '%' + RTRIM(LTRIM(LOWER(@lV35SocRazaoSocial))))");
			}
			else
			{
				GXv_int3[2] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV36SocAtivo)) ) )
			{
				AddWhere(sWhereString, "([SocAtivo] = @AV36SocAtivo)");
			}
			else
			{
				GXv_int3[3] = 1;
			}
			// When no filter applies the builder is empty, and the statement counts the whole
			// table.
			SelectString += sWhereString;
			GXv_Object4[0] = SelectString;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}

		public override Object[] getDynamicStatement( int cursor ,
															IGxContext context ,
															Object[] dynConstraints )
		{
			// dynConstraints must hold at least eight strings in this order. Any other cursor
			// number falls through to the base class.
			switch ( cursor )
			{
				case 0 :
					return conditional_H00DM2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] );
				case 1 :
					return conditional_H00DM3(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			// Must run before indexing def, because def stays null until the first call.
			cursorDefinitions();
			return new GeneXus.Data.NTier.ICursor[] {
				new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]),
				new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // The parameter lengths (40, 20, 150, 1) bound the filter values. The paging pair
				 // is listed twice because each name appears twice in the paged SQL.
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("H00DM2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@lV33SocClaveSocio",GXType.VarChar,40,0) ,new ParDef("@lV34SocRuc",GXType.VarChar,20,0) ,new ParDef("@lV35SocRazaoSocial",GXType.VarChar,150,0) ,new ParDef("@AV36SocAtivo",GXType.VarChar,1,0) ,new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,new ParDef("@GXPagingTo2",GXType.Int32,9,0)}
					, 11, GxCacheFrequency.OFF, true, false
				)
				,new GeneXus.Data.NTier.ADO.CursorDef("H00DM3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@lV33SocClaveSocio",GXType.VarChar,40,0) ,new ParDef("@lV34SocRuc",GXType.VarChar,20,0) ,new ParDef("@lV35SocRazaoSocial",GXType.VarChar,150,0) ,new ParDef("@AV36SocAtivo",GXType.VarChar,1,0)}
					, 1, GxCacheFrequency.OFF, true, false
				)
			};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Columns follow the select list. SocEmail's null flag takes buf[2], so the later
				// fields shift up one buffer, and GX_ROW_NUMBER is not read.
				case 0 :
					((String[]) buf[0])[0] = rslt.getVarchar(1);
					((String[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((String[]) buf[3])[0] = rslt.getVarchar(3);
					((String[]) buf[4])[0] = rslt.getVarchar(4);
					((String[]) buf[5])[0] = rslt.getVarchar(5);
					((long[]) buf[6])[0] = rslt.getLong(6);
					return;
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
			}
		}
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
															IFieldSetter stmt ,
															Object[] buf )
		{
			// Forwards the interface call to the inherited setParameters.
			setParameters( cursor, stmt, buf);
		}


	}
}
