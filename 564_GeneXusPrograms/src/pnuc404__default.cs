using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The statement of pnuc404 (035's pnuc400.cs, the installation's external IP), which no part holds,
   /// written from its routine: P00Z82 the web service that looks the external IP up (TNUC011, code 20,
   /// "Busca IP Externo", as apupd124 and pwiz005 register it), its server, protocol, port and base URL.
   /// </summary>
   public class pnuc404__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00Z82;
            prmP00Z82 = new Object[] {
            } ;
            def= new CursorDef[] {
                new CursorDef("P00Z82", "SELECT TOP 1 [WsvCodigo], [WsvServidor], [WsvProtocolo], [WsvPorta], [WsvURLBase] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = 20 ORDER BY [WsvCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00Z82, 1, GxCacheFrequency.OFF ,false,true )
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
                     ((string[]) buf[1])[0] = rslt.getVarchar(2);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     ((int[]) buf[3])[0] = rslt.getInt(4);
                     ((bool[]) buf[4])[0] = rslt.wasNull(4);
                     ((string[]) buf[5])[0] = rslt.getVarchar(5);
                     return;
         }
      }

   }

}
