/*
 * Supplies TNUC032's lookup, lock and delete statements by position, with PrmCodigo as the second
 * key beside EmpRuc. It also copies the columns of the two reading positions into the caller's
 * single-element buffers. Position 0 finds the lowest remaining PrmCodigo, position 1 re-reads it
 * and position 2 deletes it.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the company's TNUC032 cleanup (migration step of version 1.62): P012M2 finds the
   /// company's first remaining row, P012M3 locks it and P012M4 deletes it.
   /// </summary>
   public class pmig010__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array index is the cursor number the caller executes; the delete sits at index 2 as an
      /// UpdateCursor, since it yields no result set.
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
      /// Static, so it is filled on the first getCursors call and reused by every later instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // The identifier is bound as 12 fixed characters; because the lookup is TOP 1 under
            // ORDER BY, it always returns the smallest PrmCodigo of that company.
            Object[] prmP012M2;
            prmP012M2 = new Object[] {
            new ParDef("@AV9EmpRuc",GXType.Char,12,0)
            };
            // The re-read matches both key columns under UPDLOCK, which holds an update lock on
            // the row until the transaction ends.
            Object[] prmP012M3;
            prmP012M3 = new Object[] {
            new ParDef("@AV9EmpRuc",GXType.Char,12,0) ,
            new ParDef("@AV8AuxCodigo",GXType.Int64,18,0)
            };
            // The delete is keyed by the same two columns, so it removes at most the one row that
            // was re-read.
            Object[] prmP012M4;
            prmP012M4 = new Object[] {
            new ParDef("@EmpRuc",GXType.Char,12,0) ,
            new ParDef("@PrmCodigo",GXType.Decimal,10,0)
            };
            def= new CursorDef[] {
                new CursorDef("P012M2", "SELECT TOP 1 [EmpRuc], [PrmCodigo] FROM [TNUC032] WITH (NOLOCK) WHERE [EmpRuc] = @AV9EmpRuc ORDER BY [EmpRuc], [PrmCodigo]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012M2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P012M3", "SELECT TOP 1 [PrmCodigo], [EmpRuc] FROM [TNUC032] WITH (UPDLOCK) WHERE [EmpRuc] = @AV9EmpRuc AND [PrmCodigo] = @AV8AuxCodigo ORDER BY [EmpRuc], [PrmCodigo]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012M3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P012M4", "DELETE FROM [TNUC032]  WHERE [EmpRuc] = @EmpRuc AND [PrmCodigo] = @PrmCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP012M4)
            };
         }
      }

      /// <summary>
      /// Case numbers are the reading positions 0 and 1. Example: for position 1, column 1
      /// (PrmCodigo) fills buf[0] as a long and column 2 (EmpRuc) fills buf[1] as 12 characters.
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
