using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the white-label delete: P00SD2 removes the white-label's companies (TNUC030Empresas),
   /// P00SD3 locks the white-label row (TNUC030) and P00SD4 deletes it.
   /// </summary>
   public class pnuc295__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00SD2;
            prmP00SD2 = new Object[] {
            new ParDef("@AV8WlbCodigo",GXType.Decimal,18,0)
            };
            Object[] prmP00SD3;
            prmP00SD3 = new Object[] {
            new ParDef("@AV8WlbCodigo",GXType.Decimal,18,0)
            };
            Object[] prmP00SD4;
            prmP00SD4 = new Object[] {
            new ParDef("@WLbCodigo",GXType.Decimal,18,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00SD2", "DELETE FROM [TNUC030Empresas]  WHERE [WLbCodigo] = @AV8WlbCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00SD2)
               ,new CursorDef("P00SD3", "SELECT TOP 1 [WLbCodigo] FROM [TNUC030] WITH (UPDLOCK) WHERE [WLbCodigo] = @AV8WlbCodigo ORDER BY [WLbCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00SD3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00SD4", "DELETE FROM [TNUC030]  WHERE [WLbCodigo] = @WLbCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00SD4)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }

   }

}
