/*
 * Holds the two SQL statements pcfe108 runs, by index. Cursor 0 is a for-each that reads one
 * locked row, and cursor 1 is an update. getResults copies cursor 0's row into the caller's
 * buffers, and cursorDefinitions builds the statement list the first time getCursors needs it.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of pcfe108: P00AL2 locks the receipt's TCFE001 row by its key, P00AL3 sets its print
   /// layout (as pnuc236's P00NP7/P00NP8 do).
   /// </summary>
   public class pcfe108__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Builds the statement list before the array of cursors, because getCursors reads def[0]
         // and def[1].
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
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
            Object[] prmP00AL2;
            // The order and names follow the @ placeholders of P00AL2: a 10-digit company, a
            // 3-digit type, a series of up to 2 characters and a 7-digit number.
            prmP00AL2 = new Object[] {
            new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV9CFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV10CFESerie",GXType.VarChar,2,0) ,
            new ParDef("@AV11CFENumero",GXType.Int32,7,0)
            };
            Object[] prmP00AL3;
            prmP00AL3 = new Object[] {
            new ParDef("@CFEImpFormato",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.VarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0)
            };
            // The UPDLOCK on the select holds the matched row for update until the transaction
            // ends, so the update that follows changes the row that was read. TOP 1 returns at
            // most one row.
            def= new CursorDef[] {
                new CursorDef("P00AL2", "SELECT TOP 1 [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] FROM [TCFE001] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo and [CFEtipo] = @AV9CFETipo and [CFESerie] = @AV10CFESerie and [CFENumero] = @AV11CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AL2,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00AL3", "UPDATE [TCFE001] SET [CFEImpFormato]=@CFEImpFormato  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK,prmP00AL3)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 1 to 4 come in SELECT order into buffers 0 to 3, which are pcfe108's
               // P00AL2_ arrays. None of them is nullable, so there are no null flags.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  return;
         }
      }

   }

}
