/*
 * Declares the one statement of the address insert, an INSERT of a single ParEmail into TNUC045,
 * built once into a static array and exposed as cursor 0.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The statement of pnuc619 (written in 564): P01C52 an alert address inserted (TNUC045).
   /// </summary>
   public class pnuc619__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP01C52;
            // NVarChar of 100, filled by position from the value array the caller passes to
            // execute.
            prmP01C52 = new Object[] {
            new ParDef("@ParEmail",GXType.NVarChar,100,0)
            } ;
            def= new CursorDef[] {
                new CursorDef("P01C52", "INSERT INTO [TNUC045]([ParEmail]) VALUES(@ParEmail)", GxErrorMask.GX_NOMASK,prmP01C52)
            };
         }
      }

      /// <summary>
      /// Empty because the only cursor is an insert, which returns no columns.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
