/*
 * Defines the SQL statements a procedure uses to delete one TCFE001 record, identified by company
 * code, number, type and series, and then update a counter in TCAE001. cursorDefinitions builds a
 * single static table of statement definitions on first use, and getCursors wraps each one in a
 * cursor object whose array position is the cursor number callers use. Positions 0–10 delete
 * matching rows from eleven related tables, 11 reads the TCFE001 row with an update lock, and 12
 * deletes it. Position 13 reads TCAE001 by CAESeq, and 14–15 write its CAEQtdNroDisponiveis
 * column. getResults copies fetched columns into caller buffers for the two row-returning cursors,
 * 11 and 13.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs {
  public class pdig051__default : DataStoreHelperBase, IDataStoreHelper {
    /// <summary>
    /// Calls cursorDefinitions first so def is populated, then wraps each definition in the same
    /// position. UpdateCursor is used for statements that return no rows, and ForEachCursor for the
    /// two SELECTs at 11 and 13, whose rows come back through getResults. Each call creates new
    /// cursor objects, but they all share the static definitions.
    /// </summary>
    public ICursor[] getCursors()
    {
       cursorDefinitions();
       return new Cursor[] {
        new UpdateCursor(def[0])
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
       ,new ForEachCursor(def[11])
       ,new UpdateCursor(def[12])
       ,new ForEachCursor(def[13])
       ,new UpdateCursor(def[14])
       ,new UpdateCursor(def[15])
      };
   }

   /// <summary>
   /// Static, so it is built once and shared by every instance of this helper; its indices are the
   /// cursor numbers used in getCursors and getResults.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions()
   {
      // Only the first call builds the parameter lists and statements; later calls reuse the
      // existing array.
      if ( def == null )
      {
       // Each of the twelve lists from here through prmP01I513 declares the same four parameters
       // in the same order: a 10-digit decimal company code, 7-digit number, 3-digit type and
       // 2-character series. Their names match the @ placeholders in statements 0–11.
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
       // Same four key values as the lists above, but named after the columns and in the order
       // type, series, number, matching the placeholders of the TCFE001 delete at index 12.
       Object[] prmP01I514;
       prmP01I514 = new Object[] {
       new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
       new ParDef("@CFEtipo",GXType.Int16,3,0) ,
       new ParDef("@CFESerie",GXType.NChar,2,0) ,
       new ParDef("@CFENumero",GXType.Int32,7,0)
       };
       // Single key for the TCAE001 lookup at index 13.
       Object[] prmP01I515;
       prmP01I515 = new Object[] {
       new ParDef("@AV15CAESeq",GXType.Decimal,10,0)
       };
       // Nullable is set so the counter can be written as NULL; the same holds for the identical
       // list at 140 used by index 15.
       Object[] prmP01I516;
       prmP01I516 = new Object[] {
       new ParDef("@CAEQtdNroDisponiveis",GXType.Int32,7,0){Nullable=true} ,
       new ParDef("@CAESeq",GXType.Decimal,10,0)
       };
       Object[] prmP01I517;
       prmP01I517 = new Object[] {
       new ParDef("@CAEQtdNroDisponiveis",GXType.Int32,7,0){Nullable=true} ,
       new ParDef("@CAESeq",GXType.Decimal,10,0)
       };
       // Array order fixes the cursor numbers. Entries 0–10 are child-table deletes by the
       // four-part key, 11 is the locked SELECT on TCFE001, and 12 deletes that row by the same
       // key. Entry 13 is the locked TOP 1 SELECT on TCAE001, and 14 and 15 are two identical
       // UPDATEs of CAEQtdNroDisponiveis.
       def= new CursorDef[] {
           new CursorDef("P01I52", "DELETE FROM [TCFE001RetornosDGI]  WHERE [EmpCodigo] = @AV9empcodigo and [CFENumero] = @AV8SDTDI_3Campos_3Cfenumero and [CFEtipo] = @AV8SDTDI_2Campos_2Cfetipo and [CFESerie] = @AV8SDTDI_1Campos_1Cfeserie", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01I52)
          ,new CursorDef("P01I53", "DELETE FROM [TCFE001Refer]  WHERE [EmpCodigo] = @AV9empcodigo and [CFENumero] = @AV8SDTDI_3Campos_3Cfenumero and [CFEtipo] = @AV8SDTDI_2Campos_2Cfetipo and [CFESerie] = @AV8SDTDI_1Campos_1Cfeserie", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01I53)
          ,new CursorDef("P01I54", "DELETE FROM [TCFE001MeioPag]  WHERE [EmpCodigo] = @AV9empcodigo and [CFENumero] = @AV8SDTDI_3Campos_3Cfenumero and [CFEtipo] = @AV8SDTDI_2Campos_2Cfetipo and [CFESerie] = @AV8SDTDI_1Campos_1Cfeserie", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01I54)
          ,new CursorDef("P01I55", "DELETE FROM [TCFE001DescAdi]  WHERE [EmpCodigo] = @AV9empcodigo and [CFENumero] = @AV8SDTDI_3Campos_3Cfenumero and [CFEtipo] = @AV8SDTDI_2Campos_2Cfetipo and [CFESerie] = @AV8SDTDI_1Campos_1Cfeserie", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01I55)
          ,new CursorDef("P01I56", "DELETE FROM [TCFE001SubTot]  WHERE [EmpCodigo] = @AV9empcodigo and [CFENumero] = @AV8SDTDI_3Campos_3Cfenumero and [CFEtipo] = @AV8SDTDI_2Campos_2Cfetipo and [CFESerie] = @AV8SDTDI_1Campos_1Cfeserie", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01I56)
          ,new CursorDef("P01I57", "DELETE FROM [TCFE001ItensItensRetPerc]  WHERE [EmpCodigo] = @AV9empcodigo and [CFENumero] = @AV8SDTDI_3Campos_3Cfenumero and [CFEtipo] = @AV8SDTDI_2Campos_2Cfetipo and [CFESerie] = @AV8SDTDI_1Campos_1Cfeserie", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01I57)
          ,new CursorDef("P01I58", "DELETE FROM [TCFE001ItensSubAdic]  WHERE [EmpCodigo] = @AV9empcodigo and [CFENumero] = @AV8SDTDI_3Campos_3Cfenumero and [CFEtipo] = @AV8SDTDI_2Campos_2Cfetipo and [CFESerie] = @AV8SDTDI_1Campos_1Cfeserie", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01I58)
          ,new CursorDef("P01I59", "DELETE FROM [TCFE001ItensSubDesc]  WHERE [EmpCodigo] = @AV9empcodigo and [CFENumero] = @AV8SDTDI_3Campos_3Cfenumero and [CFEtipo] = @AV8SDTDI_2Campos_2Cfetipo and [CFESerie] = @AV8SDTDI_1Campos_1Cfeserie", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01I59)
          ,new CursorDef("P01I510", "DELETE FROM [TCFE001ItensCodi]  WHERE [EmpCodigo] = @AV9empcodigo and [CFENumero] = @AV8SDTDI_3Campos_3Cfenumero and [CFEtipo] = @AV8SDTDI_2Campos_2Cfetipo and [CFESerie] = @AV8SDTDI_1Campos_1Cfeserie", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01I510)
          ,new CursorDef("P01I511", "DELETE FROM [TCFE001Itens]  WHERE [EmpCodigo] = @AV9empcodigo and [CFENumero] = @AV8SDTDI_3Campos_3Cfenumero and [CFEtipo] = @AV8SDTDI_2Campos_2Cfetipo and [CFESerie] = @AV8SDTDI_1Campos_1Cfeserie", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01I511)
          ,new CursorDef("P01I512", "DELETE FROM [TCFE001RetPerc]  WHERE [EmpCodigo] = @AV9empcodigo and [CFENumero] = @AV8SDTDI_3Campos_3Cfenumero and [CFEtipo] = @AV8SDTDI_2Campos_2Cfetipo and [CFESerie] = @AV8SDTDI_1Campos_1Cfeserie", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01I512)
          ,new CursorDef("P01I513", "SELECT [EmpCodigo], [CFESerie], [CFEtipo], [CFENumero], [CAESeq] FROM [TCFE001] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV9empcodigo and [CFENumero] = @AV8SDTDI_3Campos_3Cfenumero and [CFEtipo] = @AV8SDTDI_2Campos_2Cfetipo and [CFESerie] = @AV8SDTDI_1Campos_1Cfeserie ORDER BY [EmpCodigo], [CFENumero], [CFEtipo], [CFESerie] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01I513,1, GxCacheFrequency.OFF ,true,false )
          ,new CursorDef("P01I514", "DELETE FROM [TCFE001]  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01I514)
          ,new CursorDef("P01I515", "SELECT TOP 1 [CAESeq], [CAEQtdNroDisponiveis] FROM [TCAE001] WITH (UPDLOCK) WHERE [CAESeq] = @AV15CAESeq ORDER BY [CAESeq] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01I515,1, GxCacheFrequency.OFF ,true,true )
          ,new CursorDef("P01I516", "UPDATE [TCAE001] SET [CAEQtdNroDisponiveis]=@CAEQtdNroDisponiveis  WHERE [CAESeq] = @CAESeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01I516)
          ,new CursorDef("P01I517", "UPDATE [TCAE001] SET [CAEQtdNroDisponiveis]=@CAEQtdNroDisponiveis  WHERE [CAESeq] = @CAESeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01I517)
       };
      }
   }

   /// <summary>
   /// Copies the current row of a row-returning cursor into element 0 of the typed arrays in buf;
   /// each buffer position follows the SELECT's column order. Any other cursor number falls through
   /// with no effect, since only 11 and 13 fetch rows.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Columns of the TCFE001 SELECT are EmpCodigo, CFESerie, CFEtipo, CFENumero and
            // CAESeq, read as long, varchar, short, int and long. This is a different order from
            // the WHERE parameters.
            case 11 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((long[]) buf[4])[0] = rslt.getLong(5);
               return;
            // CAESeq as long and CAEQtdNroDisponiveis as int, with buf[2] recording whether that
            // second column was NULL.
            case 13 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               return;
      }
   }

   /// <summary>
   /// Explicit interface member that passes the call unchanged to the base helper's parameter
   /// binding.
   /// </summary>
   void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, Object[] parms)
   {
      base.setParameters(cursor, stmt, parms);
   }
}
}
