/*
 * Supplies the SQL for the single cursor that lists the companies attached to one user, joining
 * the user-company link table to the company and its tax-registration record. getDynamicStatement
 * unpacks the caller's constraints for conditional_P001I2. That method always filters on the user
 * code, then adds clauses for a name search, a tax-number match or a company-code match. It
 * returns the text and a flag array over the parameters declared in cursorDefinitions. getResults
 * copies each row's six columns into the caller's buffers.
 */
using System.Text;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
using GeneXus.Application;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public class dp_busca_empresas_combo_user_count__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Clauses combine with AND after the user filter, following the same flag rules for name,
		/// tax-number and code matching. With all flags false and auxIn blank, every company of the
		/// user is returned.
		/// </summary>
		protected Object[] conditional_P001I2( IGxContext context ,
															 bool AV9isEmpCodigo ,
															 bool AV8isRuc ,
															 String AV5auxIn ,
															 bool AV11isRucLike ,
															 String A563EmpNomSucursal ,
															 String A2EmpNomComercial ,
															 String A810EmpRazSocial ,
															 String A156EmpRuc ,
															 long A1EmpCodigo ,
															 long AV10UsrCodigo ,
															 long A491UsrCodigo )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			// Slot 0 is the user-code parameter, never flagged because its clause is always
			// present; slots 1 to 6 follow the remaining def0 entries.
			short[] GXv_int6 = new short[7];
			Object[] GXv_Object7 = new Object[2];
			scmdbuf = "SELECT T1.[UsrCodigo], T1.[EmpCodigo], T2.[EmpRuc], T3.[EmpRazSocial], T2.[EmpNomComercial], T2.[EmpNomSucursal] FROM (([TNUC002Empresas] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) INNER JOIN [TNUC007RUT] T3 WITH (NOLOCK) ON T3.[EmpRuc] = T2.[EmpRuc])";
			AddWhere(sWhereString, "(T1.[UsrCodigo] = @AV10UsrCodigo)");
			if ( ! AV9isEmpCodigo && ! AV8isRuc && ! String.IsNullOrEmpty(StringUtil.RTrim( AV5auxIn)) )
			{
				AddWhere(sWhereString, "(LOWER(T2.[EmpNomSucursal]) like '%' + LOWER(@lV5auxIn) + '%' or LOWER(T2.[EmpNomComercial]) like '%' + LOWER(@lV5auxIn) + '%' or LOWER(T3.[EmpRazSocial]) like '%' + LOWER(@lV5auxIn) + '%')");
			}
			else
			{
				GXv_int6[1] = 1;
				GXv_int6[2] = 1;
				GXv_int6[3] = 1;
			}
			if ( AV8isRuc && AV11isRucLike )
			{
				AddWhere(sWhereString, "(T2.[EmpRuc] like '%' + RTRIM(LTRIM(@lV5auxIn)) + '%')");
			}
			else
			{
				GXv_int6[4] = 1;
			}
			if ( AV8isRuc && ! AV11isRucLike )
			{
				AddWhere(sWhereString, "(T2.[EmpRuc] = RTRIM(LTRIM(@AV5auxIn)))");
			}
			else
			{
				GXv_int6[5] = 1;
			}
			if ( AV9isEmpCodigo )
			{
				AddWhere(sWhereString, "(T1.[EmpCodigo] = CONVERT( DECIMAL(28,14), RTRIM(LTRIM(@AV5auxIn))))");
			}
			else
			{
				GXv_int6[6] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			// Ordering is by user code only, so the order of companies within one user is not
			// fixed by the query.
			scmdbuf = scmdbuf + " ORDER BY T1.[UsrCodigo]";
			GXv_Object7[0] = scmdbuf;
			GXv_Object7[1] = GXv_int6;
			return GXv_Object7 ;
		}

		public override Object [] getDynamicStatement( int cursor ,
															IGxContext context ,
															Object [] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					// Slot order here must match the Object array the caller builds in its
					// dynParam call.
					return conditional_P001I2(context, (bool)dynConstraints[0] , (bool)dynConstraints[1] , (String)dynConstraints[2] , (bool)dynConstraints[3] , (String)dynConstraints[4] , (String)dynConstraints[5] , (String)dynConstraints[6] , (String)dynConstraints[7] , (long)dynConstraints[8] , (long)dynConstraints[9] , (long)dynConstraints[10] );
				default :
					return base.getDynamicStatement(cursor, context, dynConstraints);
			}
		}

		private void cursorDefinitions( )
		{
			// def is static and built on first use, then shared by all instances.
			if ( def == null )
			{
				 Object[] def0;
				def0 = new Object[]{
					new ParDef("@AV10UsrCodigo",GXType.Decimal,10,0) ,
					new ParDef("@lV5auxIn",GXType.VarChar,100,0) ,
					new ParDef("@lV5auxIn",GXType.VarChar,100,0) ,
					new ParDef("@lV5auxIn",GXType.VarChar,100,0) ,
					new ParDef("@lV5auxIn",GXType.VarChar,100,0) ,
					new ParDef("@AV5auxIn",GXType.VarChar,100,0) ,
					new ParDef("@AV5auxIn",GXType.VarChar,100,0)
				};
				def = new CursorDef[] {
					new CursorDef("P001I2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, def0,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
									 IFieldGetter rslt ,
									 Object[] buf )
		{
			switch ( cursor )
			{
				// Ordinals follow the SELECT list; EmpRuc is read as a fixed 12-character string.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((String[]) buf[2])[0] = rslt.getString(3, 12);
					((String[]) buf[3])[0] = rslt.getVarchar(4);
					((String[]) buf[4])[0] = rslt.getVarchar(5);
					((String[]) buf[5])[0] = rslt.getVarchar(6);
					return;
			}
		}

		private static CursorDef[] def;
	}

}
