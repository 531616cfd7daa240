/*
 * Supplies two database cursors on table TNUC045: a select of one row whose ParEmail equals the
 * given address, and a delete of the rows with that address. The definitions are built once into a
 * static array, and getResults copies the selected column into the caller's buffer.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class pnuc621__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so it is shared by all instances; it stays null until the first getCursors call
      /// fills it.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Indexes matter: 0 is the select and 1 is the delete, and getResults depends on that
         // numbering.
         Cursor[] cursors = new Cursor[2];
         cursors[0] = new ForEachCursor(def[0]) ;
         cursors[1] = new UpdateCursor(def[1]) ;
         return cursors ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01C62 ;
            prmP01C62 = new Object[] {
            new ParDef("@AV8Email",GXType.NVarChar,100,0)
            } ;
            Object[] prmP01C63 ;
            prmP01C63 = new Object[] {
            new ParDef("@ParEmail",GXType.NVarChar,100,0)
            } ;
            def= new CursorDef[] {
                new CursorDef("P01C62", "SELECT TOP 1 [ParEmail] FROM [TNUC045] WITH (UPDLOCK) WHERE [ParEmail] = @AV8Email ORDER BY [ParEmail] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01C62, 1,GxCacheFrequency.OFF,true,true )
               ,new CursorDef("P01C63", "DELETE FROM [TNUC045]  WHERE [ParEmail] = @ParEmail", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01C63)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Only cursor 0 returns data: its single column goes into the first slot of buf[0].
               // Any other index reads nothing.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                  return;
      }
   }

}

}
