/*
 * Builds the SQL for one read-only cursor that joins companies' product rows to the company and
 * its tax-registration record, and skips rows whose EmpSucStatus is 3. getDynamicStatement unpacks
 * the caller's constraints and passes them to conditional_P001H2. That method appends one WHERE
 * clause per active filter and returns the statement together with a flag array over the parameter
 * list declared in cursorDefinitions. getResults then copies each fetched row's eight columns, in
 * SELECT order, into the caller's buffers.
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
	public class dp_busca_empresas_combo_count__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Clauses combine with AND. The name search applies only when neither isEmpCodigo nor
		/// isRuc is set and auxIn is not blank. isRuc with isRucLike gives a LIKE on EmpRuc, and
		/// isRuc alone gives an exact match. isEmpCodigo compares the code with auxIn as a decimal.
		/// Example: isRuc true, isRucLike false and auxIn " 123 " yields EmpRuc = '123'.
		/// </summary>
		protected Object[] conditional_P001H2( IGxContext context ,
															 bool AV9isEmpCodigo ,
															 bool AV8isRuc ,
															 String AV5auxIn ,
															 String AV10EmpChaveParceiro ,
															 bool AV11isRucLike ,
															 String A563EmpNomSucursal ,
															 String A2EmpNomComercial ,
															 String A810EmpRazSocial ,
															 String A508EmpChaveParceiro ,
															 String A156EmpRuc ,
															 long A1EmpCodigo ,
															 short A1285EmpSucStatus )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			// Seven slots, one per def0 entry in the same order; a 1 marks a parameter whose
			// clause was not appended.
			short[] GXv_int6 = new short[7];
			Object[] GXv_Object7 = new Object[2];
			scmdbuf = "SELECT T1.[EmpCodigo], T2.[EmpRuc], T1.[EmpChaveParceiro], T2.[EmpSucStatus], T3.[EmpRazSocial], T2.[EmpNomComercial], T2.[EmpNomSucursal], T1.[ProCodigo] FROM (([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) INNER JOIN [TNUC007RUT] T3 WITH (NOLOCK) ON T3.[EmpRuc] = T2.[EmpRuc])";
			AddWhere(sWhereString, "(T2.[EmpSucStatus] <> 3)");
			if ( ! AV9isEmpCodigo && ! AV8isRuc && ! String.IsNullOrEmpty(StringUtil.RTrim( AV5auxIn)) )
			{
				AddWhere(sWhereString, "(LOWER(T2.[EmpNomSucursal]) like '%' + LOWER(@lV5auxIn) + '%' or LOWER(T2.[EmpNomComercial]) like '%' + LOWER(@lV5auxIn) + '%' or LOWER(T3.[EmpRazSocial]) like '%' + LOWER(@lV5auxIn) + '%')");
			}
			else
			{
				GXv_int6[0] = 1;
				GXv_int6[1] = 1;
				GXv_int6[2] = 1;
			}
			// The partner-key filter is independent of the search mode and is added whenever the
			// key is not blank.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10EmpChaveParceiro)) )
			{
				AddWhere(sWhereString, "(T1.[EmpChaveParceiro] = @AV10EmpChaveParceiro)");
			}
			else
			{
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
			// Ordering by company, then product, keeps all rows of one company together.
			scmdbuf = scmdbuf + " ORDER BY T1.[EmpCodigo], T1.[ProCodigo]";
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
					// These casts fix the meaning of each dynConstraints slot, so the caller's
					// array must use this order and these types.
					return conditional_P001H2(context, (bool)dynConstraints[0] , (bool)dynConstraints[1] , (String)dynConstraints[2] , (String)dynConstraints[3] , (bool)dynConstraints[4] , (String)dynConstraints[5] , (String)dynConstraints[6] , (String)dynConstraints[7] , (String)dynConstraints[8] , (String)dynConstraints[9] , (long)dynConstraints[10] , (short)dynConstraints[11] );
				default :
					return base.getDynamicStatement(cursor, context, dynConstraints);
			}
		}

		private void cursorDefinitions( )
		{
			// def is static, so the definitions are built once and shared by every instance of
			// this helper.
			if ( def == null )
			{
				 Object[] def0;
				def0 = new Object[]{
					new ParDef("@lV5auxIn",GXType.VarChar,100,0) ,
					new ParDef("@lV5auxIn",GXType.VarChar,100,0) ,
					new ParDef("@lV5auxIn",GXType.VarChar,100,0) ,
					new ParDef("@AV10EmpChaveParceiro",GXType.VarChar,40,0) ,
					new ParDef("@lV5auxIn",GXType.VarChar,100,0) ,
					new ParDef("@AV5auxIn",GXType.VarChar,100,0) ,
					new ParDef("@AV5auxIn",GXType.VarChar,100,0)
				};
				// The statement text is not fixed here; getDynamicStatement supplies it.
				def = new CursorDef[] {
					new CursorDef("P001H2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, def0,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
									 IFieldGetter rslt ,
									 Object[] buf )
		{
			switch ( cursor )
			{
				// Ordinals start at 1 and follow the SELECT list; EmpRuc is read as a fixed-length
				// string of 12.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((String[]) buf[1])[0] = rslt.getString(2, 12);
					((String[]) buf[2])[0] = rslt.getVarchar(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((String[]) buf[4])[0] = rslt.getVarchar(5);
					((String[]) buf[5])[0] = rslt.getVarchar(6);
					((String[]) buf[6])[0] = rslt.getVarchar(7);
					((long[]) buf[7])[0] = rslt.getLong(8);
					return;
			}
		}

		private static CursorDef[] def;
	}

}
