/*
 * Defines the SQL that reads and changes the code rows of an item in TNUC019GTIN, which are keyed
 * by EmpRuc, CadIteCodigo and CadIteGtinSeq. Every change pairs a locking read with a write on the
 * same key. The single-row reads P01HX2 and P01HX4 take UPDLOCK on a row before P01HX3 deletes it
 * or P01HX5 rewrites it. The P01HX8 scan locks every code of an item, and its rows are then
 * removed by key through P01HX9. Statements with the same markers reuse one parameter list.
 * getResults fills caller buffers only for the three reads, at indices 0, 2 and 6.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor helper of codigosdelitem (435_GeneXusPrograms/src/codigosdelitem.cs), which keeps the codes
   /// of an item in TNUC019GTIN: P01HX2/P01HX3 find and delete one code (DLT), P01HX4/P01HX5 find
   /// and rewrite one (UPD), P01HX7 inserts a new one (INS), P01HX8/P01HX9 delete every code of the
   /// item. P01HX6, which the procedure never runs, stands as the same insert.
   /// </summary>
   public class codigosdelitem__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The cursor numbers follow this order. Indices 0, 2 and 6 are reads; all the others are
      /// writes.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
       };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only the first call fills def.
         if ( def == null )
         {
            // The three key values for the single-row reads. P01HX4 reuses this list because its
            // markers are the same.
            Object[] prmP01HX2;
            prmP01HX2 = new Object[] {
            new ParDef("@AV8EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV9CadIteCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV10CadIteGtinSeq",GXType.Decimal,10,0)
            };
            // The key of the row to delete, also bound by P01HX9.
            Object[] prmP01HX3;
            prmP01HX3 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@CadIteCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CadIteGtinSeq",GXType.Decimal,10,0)
            };
            // The SET values come first, then the three key fields of the WHERE. Both code fields
            // may be NULL.
            Object[] prmP01HX5;
            prmP01HX5 = new Object[] {
            new ParDef("@CadIteGtinCod",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@CadIteGtinTipo",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@CadIteCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CadIteGtinSeq",GXType.Decimal,10,0)
            };
            // Shared by both INSERT statements. Its order follows the INSERT column list: the key
            // fields first, then the type and the code.
            Object[] prmP01HX7;
            prmP01HX7 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@CadIteCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CadIteGtinSeq",GXType.Decimal,10,0) ,
            new ParDef("@CadIteGtinTipo",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@CadIteGtinCod",GXType.NVarChar,100,0){Nullable=true}
            };
            // Company and item only, so P01HX8 matches every sequence of the item.
            Object[] prmP01HX8;
            prmP01HX8 = new Object[] {
            new ParDef("@AV8EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV9CadIteCodigo",GXType.Decimal,10,0)
            };
            // EmpRuc is a fixed-length NChar(12), which is why getResults reads it with length 12.
            // P01HX8 orders only by EmpRuc and CadIteCodigo, so the order of sequences within one
            // item is not fixed by the query.
            def= new CursorDef[] {
                new CursorDef("P01HX2", "SELECT TOP 1 [CadIteGtinSeq], [CadIteCodigo], [EmpRuc] FROM [TNUC019GTIN] WITH (UPDLOCK) WHERE [EmpRuc] = @AV8EmpRuc and [CadIteCodigo] = @AV9CadIteCodigo and [CadIteGtinSeq] = @AV10CadIteGtinSeq ORDER BY [EmpRuc], [CadIteCodigo], [CadIteGtinSeq] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01HX2,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01HX3", "DELETE FROM [TNUC019GTIN]  WHERE [EmpRuc] = @EmpRuc AND [CadIteCodigo] = @CadIteCodigo AND [CadIteGtinSeq] = @CadIteGtinSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01HX3)
               ,new CursorDef("P01HX4", "SELECT TOP 1 [CadIteGtinSeq], [CadIteCodigo], [EmpRuc], [CadIteGtinCod], [CadIteGtinTipo] FROM [TNUC019GTIN] WITH (UPDLOCK) WHERE [EmpRuc] = @AV8EmpRuc and [CadIteCodigo] = @AV9CadIteCodigo and [CadIteGtinSeq] = @AV10CadIteGtinSeq ORDER BY [EmpRuc], [CadIteCodigo], [CadIteGtinSeq] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01HX2,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01HX5", "UPDATE [TNUC019GTIN] SET [CadIteGtinCod]=@CadIteGtinCod, [CadIteGtinTipo]=@CadIteGtinTipo  WHERE [EmpRuc] = @EmpRuc AND [CadIteCodigo] = @CadIteCodigo AND [CadIteGtinSeq] = @CadIteGtinSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01HX5)
               ,new CursorDef("P01HX6", "INSERT INTO [TNUC019GTIN]([EmpRuc], [CadIteCodigo], [CadIteGtinSeq], [CadIteGtinTipo], [CadIteGtinCod]) VALUES(@EmpRuc, @CadIteCodigo, @CadIteGtinSeq, @CadIteGtinTipo, @CadIteGtinCod)", GxErrorMask.GX_NOMASK,prmP01HX7)
               ,new CursorDef("P01HX7", "INSERT INTO [TNUC019GTIN]([EmpRuc], [CadIteCodigo], [CadIteGtinSeq], [CadIteGtinTipo], [CadIteGtinCod]) VALUES(@EmpRuc, @CadIteCodigo, @CadIteGtinSeq, @CadIteGtinTipo, @CadIteGtinCod)", GxErrorMask.GX_NOMASK,prmP01HX7)
               ,new CursorDef("P01HX8", "SELECT [CadIteCodigo], [EmpRuc], [CadIteGtinSeq] FROM [TNUC019GTIN] WITH (UPDLOCK) WHERE [EmpRuc] = @AV8EmpRuc and [CadIteCodigo] = @AV9CadIteCodigo ORDER BY [EmpRuc], [CadIteCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01HX8,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P01HX9", "DELETE FROM [TNUC019GTIN]  WHERE [EmpRuc] = @EmpRuc AND [CadIteCodigo] = @CadIteCodigo AND [CadIteGtinSeq] = @CadIteGtinSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01HX3)
            };
         }
      }

      /// <summary>
      /// Writes element 0 of each buffer array for the read at the given index. The types and order
      /// must match the caller's arrays.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // P01HX2 returns only the key, in SELECT order: sequence, item, then the
               // 12-character EmpRuc.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 12);
                  return;
               // P01HX4 adds the two code columns, each followed by its null flag. That makes
               // seven slots.
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 12);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  return;
               // P01HX8 lists the columns as item, EmpRuc, sequence, unlike case 0, so its buffers
               // are typed long, string, long.
               case 6 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
         }
      }

   }

}
