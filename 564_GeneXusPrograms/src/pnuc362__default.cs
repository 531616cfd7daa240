/*
 * Defines three cursors on TNUC002Preferencias for one user's preference 1 row. Cursor 0 reads the
 * row joined with TNUC002 for the user type, without locks. Cursor 1 reads the same row again with
 * UPDLOCK, so it stays locked until the deletion. Cursor 2 deletes the row by its full key: user,
 * company code and preference.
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
   /// Statements of pnuc362 (223, the step of version 1.37 that pnuc188 runs when a company is taken
   /// from a user): the user's stored list of last used companies (TNUC002Preferencias, preference 1,
   /// which pnuc004 writes through pnuc108 and pnuc362 reads as the global settings' companies) with
   /// the user's type (TNUC002), and the deletion of that preference row.
   /// </summary>
   public class pnuc362__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         };
      }

      /// <summary>
      /// def is static and is built once, on the first getCursors call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
          Object[] prmP00WU2;
          prmP00WU2 = new Object[] {
          new ParDef("@AV9UsrCodigo",GXType.Decimal,10,0)
          };
          Object[] prmP00WU3;
          prmP00WU3 = new Object[] {
          new ParDef("@AV9UsrCodigo",GXType.Decimal,10,0)
          };
          Object[] prmP00WU4;
          prmP00WU4 = new Object[] {
          new ParDef("@UsrCodigo",GXType.Decimal,10,0) ,
          new ParDef("@PrfUsrEmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@PrfUsrPreferencia",GXType.Int16,4,0)
          };
          // Both reads use TOP 1 ordered by company code. Example: if the user has preference 1
          // rows for companies 3 and 7, only the row for company 3 is read, and only that row can
          // then be deleted.
          def= new CursorDef[] {
              new CursorDef("P00WU2", "SELECT TOP 1 T1.[PrfUsrPreferencia], T1.[UsrCodigo], T2.[UsrTipo], T1.[PrfUsrConteudo], T1.[PrfUsrEmpCodigo] FROM ([TNUC002Preferencias] T1 WITH (NOLOCK) INNER JOIN [TNUC002] T2 WITH (NOLOCK) ON T2.[UsrCodigo] = T1.[UsrCodigo]) WHERE (T1.[UsrCodigo] = @AV9UsrCodigo) AND (T1.[PrfUsrPreferencia] = 1) ORDER BY T1.[UsrCodigo], T1.[PrfUsrEmpCodigo], T1.[PrfUsrPreferencia] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WU2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00WU3", "SELECT TOP 1 [PrfUsrPreferencia], [UsrCodigo], [PrfUsrEmpCodigo] FROM [TNUC002Preferencias] WITH (UPDLOCK) WHERE ([UsrCodigo] = @AV9UsrCodigo) AND ([PrfUsrPreferencia] = 1) ORDER BY [UsrCodigo], [PrfUsrEmpCodigo], [PrfUsrPreferencia] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00WU3,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00WU4", "DELETE FROM [TNUC002Preferencias]  WHERE [UsrCodigo] = @UsrCodigo AND [PrfUsrEmpCodigo] = @PrfUsrEmpCodigo AND [PrfUsrPreferencia] = @PrfUsrPreferencia", GxErrorMask.GX_NOMASK,prmP00WU4)
          };
       }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only the two reads need a case; the DELETE cursor returns nothing.
         switch ( cursor )
         {
               case 0 :
                     ((short[]) buf[0])[0] = rslt.getShort(1);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     ((string[]) buf[3])[0] = rslt.getLongVarchar(4);
                     ((bool[]) buf[4])[0] = rslt.wasNull(4);
                     ((long[]) buf[5])[0] = rslt.getLong(5);
                     return;
               case 1 :
                     ((short[]) buf[0])[0] = rslt.getShort(1);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     ((long[]) buf[2])[0] = rslt.getLong(3);
                     return;
         }
      }

   }

}
