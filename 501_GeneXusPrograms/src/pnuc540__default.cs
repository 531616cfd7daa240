/*
 * Defines the two read statements used with the OAuth account data. Cursor 0 reads one TAUTH003
 * account by its sequence number. Cursor 1 selects a single TNUC011 row and has its SQL built at
 * run time by conditional_P017E3. The text of that SQL depends on the old-API flag passed in the
 * dynamic constraints. getResults maps the columns of each cursor into the caller's buffers, with
 * a null flag after each nullable column.
 */
using System;
using System.Text;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.GXCursor;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.ExStruct;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.PDF.Layout;
using GeneXus.PDF.Flow;
using GeneXus.PDF.Style;
using GeneXus.Print;
using GeneXus.Excel.Print;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Programs.usuario;
namespace GeneXus.Programs {
	public class pnuc540__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Only cursor 1 is built at run time; of its two constraints, the string flag is the one
		/// that shapes the SQL text.
		/// </summary>
		public override object[] getDynamicStatement( int cursor, IGxContext context, Object[] dynConstraints )
		{
			switch ( cursor )
			{
				case 1 :
					return conditional_P017E3(context,(string)dynConstraints[0] , (long)dynConstraints[1] ) ;
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Built once on first call to getCursors and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				Object[] prmP017E2;
				 prmP017E2 = new Object[] {
				new ParDef("@AV32AuthContaSeq",GXType.Decimal,18,0)
				} ;
				Object[] prmP017E3;
				prmP017E3 = new Object[] {
				} ;
				// Cursor 1 has an empty parameter list because its conditions are written into the
				// SQL as constants by conditional_P017E3.
				def= new CursorDef[] {
					new CursorDef("P017E2", "SELECT TOP 1 [AuthContaSeq], [AuthContaToken], [AuthContaExpiration], [AuthContaRefreshToken], [AuthContaTpProvedorOAuth], [AuthContaOfficeOldAPI] FROM [TAUTH003] WITH (NOLOCK) WHERE [AuthContaSeq] = @AV32AuthContaSeq ORDER BY [AuthContaSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP017E2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P017E3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP017E3,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// Cursor 0 fills eight slots: the fifth and sixth columns are each followed by a wasNull
		/// flag, so buffer indexes run one ahead of column numbers after column 4.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
 				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					((string[]) buf[6])[0] = rslt.getVarchar(6);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					return;
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
			}
		}

		/// <summary>
		/// Flag "S" restricts the query to WsvCodigo 30 and "N" to 31; example: "S" yields the
		/// query with ([WsvCodigo] = 30) added before ORDER BY.
		/// </summary>
		protected Object[] conditional_P017E3(IGxContext context, string AV61AuthContaOfficeOldAPI ,
                                              long A214WsvCodigo )
		{
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf;
			Object[] GXv_Object1 = new Object[2];
			scmdbuf = "SELECT TOP 1 [WsvCodigo], [WsvDireccion] FROM [TNUC011] WITH (NOLOCK)";
			if ( StringUtil.StrCmp(AV61AuthContaOfficeOldAPI, "S") == 0 )
			{
				AddWhere(sWhereString, "([WsvCodigo] = 30)");
			}
			if ( StringUtil.StrCmp(AV61AuthContaOfficeOldAPI, "N") == 0 )
			{
				AddWhere(sWhereString, "([WsvCodigo] = 31)");
			}
			// For any other flag value no condition was added and the builder is empty, so TOP 1
			// with ORDER BY returns the row with the lowest WsvCodigo.
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY [WsvCodigo]";
			GXv_Object1[0] = scmdbuf;
			return GXv_Object1 ;
		}

	}

}
