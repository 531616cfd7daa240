/*
 * Defines the database statements for dashv1 across three data stores, of which only DASHBOARDS
 * has cursors. Its seven cursors do the following: look up partner-key product rows by company
 * code or by RUC, check a user-company link, fetch a company's RUC, find products with a non-blank
 * partner key, list the RUCs linked to a partner, and list a partner's products optionally
 * narrowed to one RUC. getCursors builds the definitions once. getDynamicStatement supplies the
 * SQL for the last cursor, and getResults copies each row into caller buffers by cursor index.
 */
using System;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.XSD;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor indices 0 to 6 follow the order of def, so getResults and getDynamicStatement rely on
	/// that same numbering.
	/// </summary>
	public class dashv1__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
				,new ForEachCursor(def[5])
				,new ForEachCursor(def[6])
			};
		}

		/// <summary>
		/// Always filters on the partner key; the RUC condition is added only when the company code
		/// is zero and the RUT is not blank after trimming trailing spaces.
		/// </summary>
		protected Object[] conditional_P01NM8( IGxContext context ,
													long AV9DashContexto_gxTpr_Empcodigo ,
													string AV9DashContexto_gxTpr_Rut ,
													string A2564dempruc ,
													string A2582dempchaveparceiro ,
													string AV21EmpChaveParceiro )
		{
			 StringBuilder sWhereString = new StringBuilder() ;
			 string scmdbuf;
			 short[] GXv_int1 = new short[2];
			 Object[] GXv_Object2 = new Object[2];
			 scmdbuf = "SELECT T2.dempruc, T1.dempchaveparceiro, T1.dempcodigo, T1.dprocodigo FROM (dtnuc007produtos T1 INNER JOIN dtnuc007" +
			 " T2 ON T2.dempcodigo = T1.dempcodigo)";
			 AddWhere(sWhereString, "(T1.dempchaveparceiro = ( :AV21EmpChaveParceiro))");
			 // Example: Empcodigo 0 with a RUT filters by that RUC, while Empcodigo 5, or a blank
			 // RUT, lists every product of the partner.
			 if ( ( AV9DashContexto_gxTpr_Empcodigo == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9DashContexto_gxTpr_Rut)) ) )
			 {
				AddWhere(sWhereString, "(T2.dempruc = ( :AV9DashContexto__Rut))");
			 }
			 else
			 {
				// The RUT parameter marker is absent from the SQL text, so index 1, matching the
				// second entry of prmP01NM8, is flagged to be left out of binding.
				GXv_int1[1] = 1;
			 }
			 scmdbuf = scmdbuf + sWhereString;
			 scmdbuf = scmdbuf + " ORDER BY T1.dempcodigo";
			 GXv_Object2[0] = scmdbuf;
			 GXv_Object2[1] = GXv_int1;
			 return GXv_Object2 ;
		}

		/// <summary>
		/// Only cursor 6 has SQL built at run time; the other cursors use the fixed text in
		/// cursorDefinitions.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
													IGxContext context ,
													Object[] dynConstraints )
		{
			switch ( cursor )
			{
						case 6 :
							return conditional_P01NM8(context, (long)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Each parameter list names the markers of its SQL in order; P01NM8's list keeps the RUT
		/// entry even when its condition is dropped, relying on the flag set in conditional_P01NM8.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
			 Object[] prmP01NM2;
			 prmP01NM2 = new Object[] {
			new ParDef("AV9DashContexto__Empcodigo",GXType.Int64,10,0) ,
			new ParDef("AV9DashC_1Chaveparceiro",GXType.VarChar,40,0)
			};
			 Object[] prmP01NM3;
			 prmP01NM3 = new Object[] {
			new ParDef("AV9DashContexto__Rut",GXType.Char,12,0) ,
			new ParDef("AV9DashC_1Chaveparceiro",GXType.VarChar,40,0)
			};
			 Object[] prmP01NM4;
			 prmP01NM4 = new Object[] {
			new ParDef("AV27UsuarioCodigo",GXType.Int64,10,0) ,
			new ParDef("AV9DashContexto__Empcodigo",GXType.Int64,10,0)
			};
			 Object[] prmP01NM5;
			 prmP01NM5 = new Object[] {
			new ParDef("AV9DashContexto__Empcodigo",GXType.Int64,10,0)
			};
			 Object[] prmP01NM6;
			 prmP01NM6 = new Object[] {
			new ParDef("AV9DashContexto__Empcodigo",GXType.Int64,10,0)
			};
			 Object[] prmP01NM7;
			 prmP01NM7 = new Object[] {
			new ParDef("AV29SocioAtivacao",GXType.VarChar,40,0)
			};
			 Object[] prmP01NM8;
			 prmP01NM8 = new Object[] {
			new ParDef("AV21EmpChaveParceiro",GXType.VarChar,40,0) ,
			new ParDef("AV9DashContexto__Rut",GXType.Char,12,0)
			};
			 def= new CursorDef[] {
					new CursorDef("P01NM2", "SELECT dempchaveparceiro, dempcodigo, dprocodigo FROM dtnuc007produtos WHERE (dempcodigo = :AV9DashContexto__Empcodigo) AND (dempchaveparceiro = ( :AV9DashC_1Chaveparceiro)) ORDER BY dempcodigo ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NM2, 1,GxCacheFrequency.OFF,false,true )
					,new CursorDef("P01NM3", "SELECT T1.dempcodigo, T1.dempchaveparceiro, T2.dempruc, T1.dprocodigo FROM (dtnuc007produtos T1 INNER JOIN dtnuc007 T2 ON T2.dempcodigo = T1.dempcodigo) WHERE (T2.dempruc = ( :AV9DashContexto__Rut)) AND (T1.dempchaveparceiro = ( :AV9DashC_1Chaveparceiro)) ORDER BY T1.dempcodigo, T1.dprocodigo ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NM3, 1,GxCacheFrequency.OFF,false,true )
					,new CursorDef("P01NM4", "SELECT dempcodigo, dusrcodigo FROM dtnuc002empresas WHERE dusrcodigo = :AV27UsuarioCodigo and dempcodigo = :AV9DashContexto__Empcodigo ORDER BY dusrcodigo, dempcodigo ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NM4, 1,GxCacheFrequency.OFF,false,true )
					,new CursorDef("P01NM5", "SELECT dempcodigo, dempruc FROM dtnuc007 WHERE dempcodigo = :AV9DashContexto__Empcodigo ORDER BY dempcodigo ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NM5, 1,GxCacheFrequency.OFF,false,true )
					,new CursorDef("P01NM6", "SELECT dempchaveparceiro, dempcodigo, dprocodigo FROM dtnuc007produtos WHERE (dempcodigo = :AV9DashContexto__Empcodigo) AND (Not (char_length(trim(trailing ' ' from dempchaveparceiro))=0)) ORDER BY dempcodigo ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NM6, 1,GxCacheFrequency.OFF,false,true )
					,new CursorDef("P01NM7", "SELECT dextdashsocio, dextdashruc FROM dtextdashrut WHERE dextdashsocio = ( :AV29SocioAtivacao) ORDER BY dextdashsocio ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NM7, 100,GxCacheFrequency.OFF,false,false )
					,new CursorDef("P01NM8", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NM8, 100,GxCacheFrequency.OFF,false,false )
			};
			}
		}

		/// <summary>
		/// Column order differs between cursors: cursor 1 returns the company code first, while
		/// cursor 6 returns the RUC first. Buffer positions must therefore follow each SELECT list,
		/// and the RUC is read as a 12-character string.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						return;
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((string[]) buf[2])[0] = rslt.getString(3, 12);
						((long[]) buf[3])[0] = rslt.getLong(4);
						return;
					case 2 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						return;
					case 3 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getString(2, 12);
						return;
					case 4 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						return;
					case 5 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((string[]) buf[1])[0] = rslt.getString(2, 12);
						return;
					case 6 :
						((string[]) buf[0])[0] = rslt.getString(1, 12);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((long[]) buf[3])[0] = rslt.getLong(4);
						return;
			}
		}

		public override string getDataStoreName( )
		{
			return "DASHBOARDS";
		}

		static CursorDef[] def;
	}

	/// <summary>
	/// The LOGS store has no statements here; getCursors returns an empty array.
	/// </summary>
	public class dashv1__logs : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
			 def= new CursorDef[] {
			};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		public override string getDataStoreName( )
		{
			return "LOGS";
		}

		static CursorDef[] def;
	}

	/// <summary>
	/// Helper for the default store with no cursors; unlike the other two helpers, it does not
	/// override getDataStoreName.
	/// </summary>
	public class dashv1__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
			 def= new CursorDef[] {
			};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		static CursorDef[] def;
	}

}
