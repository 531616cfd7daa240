using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The cursor of pnuc388 (066, whether the DorraVia web service names a cloud server), which no part
   /// holds, written from its statement: P00YG2 the web services (TNUC011) of the description it passes,
   /// with their type and server, as its sibling pnuc324 reads them.
   /// </summary>
   public class pnuc388__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP00YG2;
            prmP00YG2 = new Object[] {
            new ParDef("@AV13descricao",GXType.VarChar,100,0)
            } ;
            def= new CursorDef[] {
                new CursorDef("P00YG2", "SELECT [WsvDescricao], [WsvTipo], [WsvServidor], [WsvCodigo] FROM [TNUC011] WITH (NOLOCK) WHERE ([WsvDescricao] = @AV13descricao or [WsvDescricao] = UPPER(@AV13descricao) or [WsvDescricao] = LOWER(@AV13descricao)) AND ([WsvTipo] = 2) ORDER BY [WsvCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00YG2, 100, GxCacheFrequency.OFF ,false,false )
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
                     ((string[]) buf[0])[0] = rslt.getVarchar(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((bool[]) buf[2])[0] = rslt.wasNull(2);
                     ((string[]) buf[3])[0] = rslt.getVarchar(3);
                     ((long[]) buf[4])[0] = rslt.getLong(4);
                     return;
         }
      }

   }

}
