/*
 * Supplies three read statements that resolve a user's white-label site along the chain user, then
 * companies, then site codes, then address. Cursor indexes 0, 1 and 2 stand for P00ME2, P00ME3 and
 * P00ME4 in both getCursors and getResults. The definitions sit in a static array built once, and
 * every read uses NOLOCK.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the white-label redirect: P00ME2 lists the companies of the logged-in user
   /// (TNUC002Empresas), P00ME3 the white-label sites of a company (TNUC030Empresas) and P00ME4 reads an
   /// active site's address (TNUC030).
   /// </summary>
   public class pnuc214__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array order fixes the cursor indexes that getResults switches on.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00ME2;
            prmP00ME2 = new Object[] {
            new ParDef("@AV15UsrCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP00ME3;
            prmP00ME3 = new Object[] {
            new ParDef("@AV26EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP00ME4;
            // WLbCodigo is bound as an 18-digit whole decimal, wider than the 10-digit user and
            // company codes.
            prmP00ME4 = new Object[] {
            new ParDef("@AV30WLbCodigo",GXType.Decimal,18,0)
            };
            // P00ME2 and P00ME3 can return many rows and are ordered only by their filter column,
            // so rows for the same user or company come back in no set order. P00ME4 adds the
            // literal status 'A', so an inactive site returns no row at all.
            def= new CursorDef[] {
                new CursorDef("P00ME2", "SELECT [UsrCodigo], [EmpCodigo] FROM [TNUC002Empresas] WITH (NOLOCK) WHERE [UsrCodigo] = @AV15UsrCodigo ORDER BY [UsrCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ME2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00ME3", "SELECT [WLbEmpCodigo], [WLbCodigo] FROM [TNUC030Empresas] WITH (NOLOCK) WHERE [WLbEmpCodigo] = @AV26EmpCodigo ORDER BY [WLbEmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ME3,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00ME4", "SELECT TOP 1 [WLbStatus], [WLbCodigo], [WLbAppDominio], [WLbProtocolo], [WLbDireccion], [WLbPorta] FROM [TNUC030] WITH (NOLOCK) WHERE [WLbCodigo] = @AV30WLbCodigo and [WLbStatus] = 'A' ORDER BY [WLbCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ME4,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // P00ME4: WLbProtocolo is read as a short, WLbDireccion as text and WLbPorta as an
               // int, each followed by its null flag; WLbAppDominio has no flag.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((int[]) buf[7])[0] = rslt.getInt(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  return;
         }
      }

   }

}
