/*
 * Defines the single cursor that pmig041 opens. It selects the server, protocol flag, port and
 * base URL of the TNUC011 row whose WsvCodigo equals the one parameter. getResults copies those
 * four columns, by position, into the buffer arrays that pmig041 registered with its provider.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>The migration web service's address (TNUC011 code 23), pmig038's statement.</summary>
   public class pmig041__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built on the first getCursors call and shared by every
      /// instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP013U3;
            prmP013U3 = new Object[] {
            new ParDef("@WsvCodigo",GXType.Decimal,10,0)
            };
            // TOP 1 returns at most one row. NOLOCK reads without waiting on other transactions'
            // locks, so uncommitted changes can be seen.
            def= new CursorDef[] {
                new CursorDef("P013U3", "SELECT TOP 1 [WsvServidor], [WsvProtocolo], [WsvPorta], [WsvURLBase] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @WsvCodigo ORDER BY [WsvCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013U3,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column ordinals 1 to 4 follow the SELECT list, and buf indexes 0 to 3 follow the
               // array order in pmig041.initialize; both orders must change together.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  ((int[]) buf[2])[0] = rslt.getInt(3) ;
                  ((string[]) buf[3])[0] = rslt.getVarchar(4) ;
                  return;
         }
      }
   }

}
