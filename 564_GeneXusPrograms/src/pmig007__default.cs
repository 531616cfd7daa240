/*
 * Supplies pmig007's three SQL Server statements by position, and copies the columns it fetches
 * into pmig007's buffers. Position 0 reads the company's lowest remaining key without locking.
 * Position 1 re-reads that key under an update lock. Position 2 deletes the row by key.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the company's TNUC019 cleanup (migration step of version 1.62), as its siblings
   /// pmig008-pmig010 have them: P012J2 finds the company's first remaining item, P012J3 locks it and
   /// P012J4 deletes it.
   /// </summary>
   public class pmig007__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Positions match the cursor numbers that pmig007 passes to execute; the delete is wrapped
      /// as an UpdateCursor because it returns no rows.
      /// </summary>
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
      /// Static, so the definitions are built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // NOLOCK lets the lookup read without taking shared locks; TOP 1 under the key order
            // yields the lowest CadIteCodigo for the identifier.
            Object[] prmP012J2;
            prmP012J2 = new Object[] {
            new ParDef("@AV9EmpRuc",GXType.Char,12,0)
            };
            // UPDLOCK holds an update lock on the matched row until the transaction ends, so the
            // row stays locked between this read and the delete.
            Object[] prmP012J3;
            prmP012J3 = new Object[] {
            new ParDef("@AV9EmpRuc",GXType.Char,12,0) ,
            new ParDef("@AV8AuxCodigo",GXType.Int64,18,0)
            };
            Object[] prmP012J4;
            prmP012J4 = new Object[] {
            new ParDef("@EmpRuc",GXType.Char,12,0) ,
            new ParDef("@CadIteCodigo",GXType.Decimal,10,0)
            };
            def= new CursorDef[] {
                new CursorDef("P012J2", "SELECT TOP 1 [EmpRuc], [CadIteCodigo] FROM [TNUC019] WITH (NOLOCK) WHERE [EmpRuc] = @AV9EmpRuc ORDER BY [EmpRuc], [CadIteCodigo]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012J2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P012J3", "SELECT TOP 1 [CadIteCodigo], [EmpRuc] FROM [TNUC019] WITH (UPDLOCK) WHERE [EmpRuc] = @AV9EmpRuc AND [CadIteCodigo] = @AV8AuxCodigo ORDER BY [EmpRuc], [CadIteCodigo]",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012J3,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P012J4", "DELETE FROM [TNUC019]  WHERE [EmpRuc] = @EmpRuc AND [CadIteCodigo] = @CadIteCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP012J4)
            };
         }
      }

      /// <summary>
      /// Only the two reading positions have cases. Column 1 goes to buf[0] and column 2 to buf[1],
      /// matching the arrays that pmig007.initialize registers; EmpRuc is read as 12 fixed
      /// characters.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  return;
         }
      }

   }

}
