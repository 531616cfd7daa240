/*
 * Feeds the volume report's filters. It returns the distinct years and months present in TWEB002,
 * and a company list read one of three ways: every company in TNUC007, the companies tied to a
 * partner key through TNUC007Produtos, or the companies linked to a user through TNUC002Empresas.
 * The static def array is built once. getCursors exposes the five statements as cursors 0 to 4,
 * and getResults unpacks each row by that index.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the volume report (hweb005), in the order its data store lists their buffers:
   /// H009M2 the years and H009M3 the months that the document counts (TWEB002, the table that
   /// pweb011 reads) hold, then the companies of the company combo: H009M4 every company (an
   /// administrator), H009M5 the companies of the partner's products (TNUC007Produtos) and H009M6
   /// the companies of the logged user (TNUC002Empresas).
   /// </summary>
   public class hweb005__default : DataStoreHelperBase, IDataStoreHelper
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
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built on the first getCursors call and kept in the static field for every instance.
         if ( def == null )
         {
            // Only the partner and user lookups take a parameter; the other three statements get
            // an empty parameter list.
            Object[] prmH009M5 = new Object[] {
            new ParDef("@AV16Vari_1Usrchaveparceiro",GXType.NVarChar,40,0)
            };
            Object[] prmH009M6 = new Object[] {
            new ParDef("@AV16Vari_2Usuariologado",GXType.Decimal,10,0)
            };
            // DISTINCT with ORDER BY on the same column returns each year or month once, in
            // ascending order. The joins with TNUC007 add the trade name. H009M5 has no DISTINCT,
            // so a company with several of the partner's products comes back once per product,
            // sorted by company and product.
            def= new CursorDef[] {
                new CursorDef("H009M2", "SELECT DISTINCT [TotCFEAno] FROM [TWEB002] WITH (NOLOCK) ORDER BY [TotCFEAno] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H009M3", "SELECT DISTINCT [TotCFEMes] FROM [TWEB002] WITH (NOLOCK) ORDER BY [TotCFEMes] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H009M4", "SELECT [EmpCodigo], [EmpNomComercial] FROM [TNUC007] WITH (NOLOCK) ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H009M5", "SELECT T1.[ProCodigo], T1.[EmpChaveParceiro], T1.[EmpCodigo], T2.[EmpNomComercial] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE T1.[EmpChaveParceiro] = @AV16Vari_1Usrchaveparceiro ORDER BY T1.[EmpCodigo], T1.[ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009M5,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H009M6", "SELECT T1.[UsrCodigo], T1.[EmpCodigo], T2.[EmpNomComercial] FROM ([TNUC002Empresas] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE T1.[UsrCodigo] = @AV16Vari_2Usuariologado ORDER BY T1.[UsrCodigo], T1.[EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009M6,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Years and months are both read as shorts.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               // Code and trade name of every company.
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               // H009M5 rows hold product code, partner key, company and trade name; H009M6 rows
               // hold user, company and trade name.
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  return;
               case 4 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
         }
      }

   }

}
