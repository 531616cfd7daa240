/*
 * Holds one DELETE that removes every TNUC002Preferencias row with the given user code. A user
 * with no rows is not an error; the statement simply affects none.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of pnuc396: P01EV2 deletes every preference of the user (as pweb002's P00EQ13).
   /// </summary>
   public class pnuc396__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01EV2;
            prmP01EV2 = new Object[] {
            new ParDef("@AV8UsrCodigo",GXType.Decimal,10,0)
            };
            def= new CursorDef[] {
                new CursorDef("P01EV2", "DELETE FROM [TNUC002Preferencias]  WHERE [UsrCodigo] = @AV8UsrCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01EV2)
            };
         }
      }

      /// <summary>
      /// The body is empty because the only cursor is a DELETE, which returns no rows to unpack.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
