/*
 * Declares a single query that lists every ParEmail in TNUC045, sorted by address, and copies each
 * row's address into the caller's first buffer slot.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The statement of pnuc618 (written in 564): P01C42 every alert address (TNUC045), as pnuc621 reads one.
   /// </summary>
   public class pnuc618__default : DataStoreHelperBase, IDataStoreHelper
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
         // Built once into the static array and shared by later instances.
         if ( def == null )
         {
            Object[] prmP01C42;
            prmP01C42 = new Object[] {
            } ;
            // With no parameters and no TOP, the cursor walks every row of the table, passing 100
            // where single-row queries pass 1.
            def= new CursorDef[] {
                new CursorDef("P01C42", "SELECT [ParEmail] FROM [TNUC045] WITH (NOLOCK) ORDER BY [ParEmail] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01C42, 100, GxCacheFrequency.OFF ,false,false )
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
                     return;
         }
      }

   }

}
