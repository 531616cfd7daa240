/*
 * Provides two single-row lookups for a receipt PDF page, both built once into a static table. The
 * first checks whether a link row exists between the logged user and a company. The second fetches
 * that company's EmpBase64PDF value. getResults copies each row into the caller's buffers by
 * cursor index: 0 for the link, 1 for the setting.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the receipt's PDF page renvivel016, written from its Start event: H002N2 finds
   /// whether the logged user may see the company's receipts (TNUC002Empresas, the user's companies),
   /// H002N3 reads the company's EmpBase64PDF setting (TNUC007).
   /// </summary>
   public class renvivel016__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH002N2;
            prmH002N2 = new Object[] {
            new ParDef("@AV15Varia_1Usuariologado",GXType.Decimal,10,0) ,
            new ParDef("@AV7EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmH002N3;
            prmH002N3 = new Object[] {
            new ParDef("@AV7EmpCodigo",GXType.Decimal,10,0)
            };
            // H002N2 yields a row only when the user and company pair exists. Its answer lies in
            // whether a row was found, because the returned values just echo the two parameters.
            def= new CursorDef[] {
                new CursorDef("H002N2", "SELECT TOP 1 [EmpCodigo], [UsrCodigo] FROM [TNUC002Empresas] WITH (NOLOCK) WHERE [UsrCodigo] = @AV15Varia_1Usuariologado and [EmpCodigo] = @AV7EmpCodigo ORDER BY [UsrCodigo], [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002N2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H002N3", "SELECT TOP 1 [EmpCodigo], [EmpBase64PDF] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV7EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002N3,1, GxCacheFrequency.OFF ,false,true )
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
               // buf[2] records whether EmpBase64PDF was null. wasNull is called right after the
               // value of the same column is read.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
         }
      }

   }

}
