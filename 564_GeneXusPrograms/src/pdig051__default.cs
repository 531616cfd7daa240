/*
 * Holds the SQL that a receipt-removal procedure runs against SQL Server, and turns the rows of
 * its SELECTs into the caller's buffers. getCursors builds the cursor list from a static table of
 * CursorDef entries that cursorDefinitions fills once. The position of each entry is the cursor
 * number the caller executes and the number getResults switches on. Reads use NOLOCK or UPDLOCK
 * hints. Writes are plain DELETE and UPDATE statements keyed by company, number, type and series,
 * or by the CAE sequence.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The statements of 203's pdig051 (pdig051.cs, the later version, which first reads the receipt's
   /// status): cursor 0 reads it, 1-11 delete the receipt's detail rows, 12 reads its header with
   /// the CAE range, 13 deletes the header, 14 and 15 give the number back to the range. The
   /// statements are those of 203's pdig051__default.cs, which follows the earlier version's order.
   /// </summary>
   public class pdig051__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns new cursor objects on every call, each wrapping the shared definition at the same
      /// index, so cursor n always runs def[n]. SELECTs are wrapped as ForEachCursor, and the
      /// DELETE and UPDATE statements as UpdateCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must come first: def is null until this runs, and indexing it below would throw.
         cursorDefinitions();
         // Each wrapper's position must stay aligned with def and with the cases in getResults;
         // reordering or inserting an entry here alone makes the caller run or read the wrong
         // statement.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new UpdateCursor(def[15])
       };
      }

      /// <summary>
      /// Shared by every instance of the class and built only by the first cursorDefinitions call;
      /// later calls reuse the same array.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Guards the one-time build; once set, def is never reassigned by this class.
         if ( def == null )
         {
            // Each parameter list names one statement's placeholders with type and size: company
            // code as a 10-digit decimal, receipt number as a 7-digit int, receipt type as a
            // 3-digit short and series as a 2-character fixed string. The next twelve lists repeat
            // these four for the detail deletes and the header read.
            Object[] prmP01I52;
            prmP01I52 = new Object[] {
            new ParDef("@AV9empcodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV8SDTDI_3Campos_3Cfenumero",GXType.Int32,7,0) ,
            new ParDef("@AV8SDTDI_2Campos_2Cfetipo",GXType.Int16,3,0) ,
            new ParDef("@AV8SDTDI_1Campos_1Cfeserie",GXType.NChar,2,0)
            };
            Object[] prmP01I53;
            prmP01I53 = new Object[] {
            new ParDef("@AV9empcodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV8SDTDI_3Campos_3Cfenumero",GXType.Int32,7,0) ,
            new ParDef("@AV8SDTDI_2Campos_2Cfetipo",GXType.Int16,3,0) ,
            new ParDef("@AV8SDTDI_1Campos_1Cfeserie",GXType.NChar,2,0)
            };
            Object[] prmP01I54;
            prmP01I54 = new Object[] {
            new ParDef("@AV9empcodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV8SDTDI_3Campos_3Cfenumero",GXType.Int32,7,0) ,
            new ParDef("@AV8SDTDI_2Campos_2Cfetipo",GXType.Int16,3,0) ,
            new ParDef("@AV8SDTDI_1Campos_1Cfeserie",GXType.NChar,2,0)
            };
            Object[] prmP01I55;
            prmP01I55 = new Object[] {
            new ParDef("@AV9empcodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV8SDTDI_3Campos_3Cfenumero",GXType.Int32,7,0) ,
            new ParDef("@AV8SDTDI_2Campos_2Cfetipo",GXType.Int16,3,0) ,
            new ParDef("@AV8SDTDI_1Campos_1Cfeserie",GXType.NChar,2,0)
            };
            Object[] prmP01I56;
            prmP01I56 = new Object[] {
            new ParDef("@AV9empcodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV8SDTDI_3Campos_3Cfenumero",GXType.Int32,7,0) ,
            new ParDef("@AV8SDTDI_2Campos_2Cfetipo",GXType.Int16,3,0) ,
            new ParDef("@AV8SDTDI_1Campos_1Cfeserie",GXType.NChar,2,0)
            };
            Object[] prmP01I57;
            prmP01I57 = new Object[] {
            new ParDef("@AV9empcodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV8SDTDI_3Campos_3Cfenumero",GXType.Int32,7,0) ,
            new ParDef("@AV8SDTDI_2Campos_2Cfetipo",GXType.Int16,3,0) ,
            new ParDef("@AV8SDTDI_1Campos_1Cfeserie",GXType.NChar,2,0)
            };
            Object[] prmP01I58;
            prmP01I58 = new Object[] {
            new ParDef("@AV9empcodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV8SDTDI_3Campos_3Cfenumero",GXType.Int32,7,0) ,
            new ParDef("@AV8SDTDI_2Campos_2Cfetipo",GXType.Int16,3,0) ,
            new ParDef("@AV8SDTDI_1Campos_1Cfeserie",GXType.NChar,2,0)
            };
            Object[] prmP01I59;
            prmP01I59 = new Object[] {
            new ParDef("@AV9empcodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV8SDTDI_3Campos_3Cfenumero",GXType.Int32,7,0) ,
            new ParDef("@AV8SDTDI_2Campos_2Cfetipo",GXType.Int16,3,0) ,
            new ParDef("@AV8SDTDI_1Campos_1Cfeserie",GXType.NChar,2,0)
            };
            Object[] prmP01I510;
            prmP01I510 = new Object[] {
            new ParDef("@AV9empcodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV8SDTDI_3Campos_3Cfenumero",GXType.Int32,7,0) ,
            new ParDef("@AV8SDTDI_2Campos_2Cfetipo",GXType.Int16,3,0) ,
            new ParDef("@AV8SDTDI_1Campos_1Cfeserie",GXType.NChar,2,0)
            };
            Object[] prmP01I511;
            prmP01I511 = new Object[] {
            new ParDef("@AV9empcodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV8SDTDI_3Campos_3Cfenumero",GXType.Int32,7,0) ,
            new ParDef("@AV8SDTDI_2Campos_2Cfetipo",GXType.Int16,3,0) ,
            new ParDef("@AV8SDTDI_1Campos_1Cfeserie",GXType.NChar,2,0)
            };
            Object[] prmP01I512;
            prmP01I512 = new Object[] {
            new ParDef("@AV9empcodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV8SDTDI_3Campos_3Cfenumero",GXType.Int32,7,0) ,
            new ParDef("@AV8SDTDI_2Campos_2Cfetipo",GXType.Int16,3,0) ,
            new ParDef("@AV8SDTDI_1Campos_1Cfeserie",GXType.NChar,2,0)
            };
            Object[] prmP01I513;
            prmP01I513 = new Object[] {
            new ParDef("@AV9empcodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV8SDTDI_3Campos_3Cfenumero",GXType.Int32,7,0) ,
            new ParDef("@AV8SDTDI_2Campos_2Cfetipo",GXType.Int16,3,0) ,
            new ParDef("@AV8SDTDI_1Campos_1Cfeserie",GXType.NChar,2,0)
            };
            Object[] prmP01I514;
            prmP01I514 = new Object[] {
            new ParDef("@AV9empcodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV8SDTDI_3Campos_3Cfenumero",GXType.Int32,7,0) ,
            new ParDef("@AV8SDTDI_2Campos_2Cfetipo",GXType.Int16,3,0) ,
            new ParDef("@AV8SDTDI_1Campos_1Cfeserie",GXType.NChar,2,0)
            };
            // Keys of the header DELETE, named after TCFE001's own columns instead of the
            // procedure's variables. They are listed in the statement's order (company, type,
            // series, number), not the order the other lists use.
            Object[] prmP01I515;
            prmP01I515 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0)
            };
            // The only key of the CAE range row, a 10-digit decimal, the same column cursor 12
            // returns as a long.
            Object[] prmP01I516;
            prmP01I516 = new Object[] {
            new ParDef("@AV15CAESeq",GXType.Decimal,10,0)
            };
            // The count is marked Nullable so the UPDATE can write NULL into CAEQtdNroDisponiveis,
            // the state cursor 14 reports through its null flag; the second parameter picks the
            // range row by CAESeq.
            Object[] prmP01I517;
            prmP01I517 = new Object[] {
            new ParDef("@CAEQtdNroDisponiveis",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("@CAESeq",GXType.Decimal,10,0)
            };
            // Cursors 1 to 11 clear every child table before cursor 13 removes the TCFE001 header,
            // and the four TCFE001Itens sub-tables go before TCFE001Itens itself, so any foreign
            // key to a parent stays satisfied at each step. Cursor 0 reads with NOLOCK and can see
            // uncommitted data. Cursors 12 and 14 use UPDLOCK, holding the row against other
            // writers until the transaction ends, across the DELETE or UPDATE that follows.
            def= new CursorDef[] {
                new CursorDef("P01I52", "SELECT TOP 1 [EmpCodigo], [CFESerie], [CFEtipo], [CFENumero], [CFEStatus] FROM [TCFE001] WITH (NOLOCK) WHERE [EmpCodigo] = @AV9empcodigo and [CFENumero] = @AV8SDTDI_3Campos_3Cfenumero and [CFEtipo] = @AV8SDTDI_2Campos_2Cfetipo and [CFESerie] = @AV8SDTDI_1Campos_1Cfeserie ORDER BY [EmpCodigo], [CFENumero], [CFEtipo], [CFESerie] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01I52,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01I53", "DELETE FROM [TCFE001RetornosDGI]  WHERE [EmpCodigo] = @AV9empcodigo and [CFENumero] = @AV8SDTDI_3Campos_3Cfenumero and [CFEtipo] = @AV8SDTDI_2Campos_2Cfetipo and [CFESerie] = @AV8SDTDI_1Campos_1Cfeserie", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01I53)
               ,new CursorDef("P01I54", "DELETE FROM [TCFE001Refer]  WHERE [EmpCodigo] = @AV9empcodigo and [CFENumero] = @AV8SDTDI_3Campos_3Cfenumero and [CFEtipo] = @AV8SDTDI_2Campos_2Cfetipo and [CFESerie] = @AV8SDTDI_1Campos_1Cfeserie", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01I54)
               ,new CursorDef("P01I55", "DELETE FROM [TCFE001MeioPag]  WHERE [EmpCodigo] = @AV9empcodigo and [CFENumero] = @AV8SDTDI_3Campos_3Cfenumero and [CFEtipo] = @AV8SDTDI_2Campos_2Cfetipo and [CFESerie] = @AV8SDTDI_1Campos_1Cfeserie", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01I55)
               ,new CursorDef("P01I56", "DELETE FROM [TCFE001DescAdi]  WHERE [EmpCodigo] = @AV9empcodigo and [CFENumero] = @AV8SDTDI_3Campos_3Cfenumero and [CFEtipo] = @AV8SDTDI_2Campos_2Cfetipo and [CFESerie] = @AV8SDTDI_1Campos_1Cfeserie", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01I56)
               ,new CursorDef("P01I57", "DELETE FROM [TCFE001SubTot]  WHERE [EmpCodigo] = @AV9empcodigo and [CFENumero] = @AV8SDTDI_3Campos_3Cfenumero and [CFEtipo] = @AV8SDTDI_2Campos_2Cfetipo and [CFESerie] = @AV8SDTDI_1Campos_1Cfeserie", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01I57)
               ,new CursorDef("P01I58", "DELETE FROM [TCFE001ItensItensRetPerc]  WHERE [EmpCodigo] = @AV9empcodigo and [CFENumero] = @AV8SDTDI_3Campos_3Cfenumero and [CFEtipo] = @AV8SDTDI_2Campos_2Cfetipo and [CFESerie] = @AV8SDTDI_1Campos_1Cfeserie", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01I58)
               ,new CursorDef("P01I59", "DELETE FROM [TCFE001ItensSubAdic]  WHERE [EmpCodigo] = @AV9empcodigo and [CFENumero] = @AV8SDTDI_3Campos_3Cfenumero and [CFEtipo] = @AV8SDTDI_2Campos_2Cfetipo and [CFESerie] = @AV8SDTDI_1Campos_1Cfeserie", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01I59)
               ,new CursorDef("P01I510", "DELETE FROM [TCFE001ItensSubDesc]  WHERE [EmpCodigo] = @AV9empcodigo and [CFENumero] = @AV8SDTDI_3Campos_3Cfenumero and [CFEtipo] = @AV8SDTDI_2Campos_2Cfetipo and [CFESerie] = @AV8SDTDI_1Campos_1Cfeserie", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01I510)
               ,new CursorDef("P01I511", "DELETE FROM [TCFE001ItensCodi]  WHERE [EmpCodigo] = @AV9empcodigo and [CFENumero] = @AV8SDTDI_3Campos_3Cfenumero and [CFEtipo] = @AV8SDTDI_2Campos_2Cfetipo and [CFESerie] = @AV8SDTDI_1Campos_1Cfeserie", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01I511)
               ,new CursorDef("P01I512", "DELETE FROM [TCFE001Itens]  WHERE [EmpCodigo] = @AV9empcodigo and [CFENumero] = @AV8SDTDI_3Campos_3Cfenumero and [CFEtipo] = @AV8SDTDI_2Campos_2Cfetipo and [CFESerie] = @AV8SDTDI_1Campos_1Cfeserie", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01I512)
               ,new CursorDef("P01I513", "DELETE FROM [TCFE001RetPerc]  WHERE [EmpCodigo] = @AV9empcodigo and [CFENumero] = @AV8SDTDI_3Campos_3Cfenumero and [CFEtipo] = @AV8SDTDI_2Campos_2Cfetipo and [CFESerie] = @AV8SDTDI_1Campos_1Cfeserie", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01I513)
               ,new CursorDef("P01I514", "SELECT [EmpCodigo], [CFESerie], [CFEtipo], [CFENumero], [CAESeq] FROM [TCFE001] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV9empcodigo and [CFENumero] = @AV8SDTDI_3Campos_3Cfenumero and [CFEtipo] = @AV8SDTDI_2Campos_2Cfetipo and [CFESerie] = @AV8SDTDI_1Campos_1Cfeserie ORDER BY [EmpCodigo], [CFENumero], [CFEtipo], [CFESerie] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01I514,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P01I515", "DELETE FROM [TCFE001]  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01I515)
               ,new CursorDef("P01I516", "SELECT TOP 1 [CAESeq], [CAEQtdNroDisponiveis] FROM [TCAE001] WITH (UPDLOCK) WHERE [CAESeq] = @AV15CAESeq ORDER BY [CAESeq] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01I516,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01I517", "UPDATE [TCAE001] SET [CAEQtdNroDisponiveis]=@CAEQtdNroDisponiveis  WHERE [CAESeq] = @CAESeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01I517)
             };
         }
      }

      /// <summary>
      /// Copies the current row of a SELECT cursor into the caller's buffers. Each buf entry is a
      /// one-element typed array whose element type must match the cast used here. Column numbers
      /// are 1-based positions in that cursor's SELECT list.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only the three SELECT cursors have a case; for any other number, including the DELETE
         // and UPDATE cursors, nothing is written and the buffers keep their previous values.
         switch ( cursor )
         {
               // Cursor 0: company code, series as a fixed 2-character string, type, number, and
               // CFEStatus as a short in buf[4]. If a buffer is not of the cast type, the cast
               // throws InvalidCastException.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  return;
               // Cursor 12 fills the same four keys as cursor 0, but buf[4] holds CAESeq as a
               // long, the range key that cursor 14's parameter takes.
               case 12 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  return;
               // Cursor 14 returns the range key and its count of available numbers. buf[2] is
               // true when the count is NULL, which is the only way to tell a NULL from the value
               // getInt returned for it.
               case 14 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
         }
      }

   }

}
