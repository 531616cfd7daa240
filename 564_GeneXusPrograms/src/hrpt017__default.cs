/*
 * Builds the SQL of the day-closing report over TCFE001 at run time. getDynamicStatement picks a
 * statement for each cursor index from the fixed parts Day and TypeDay, the status list passed in
 * dynConstraints[1], and the helpers Distinct and Receipt, which both end in Statement. Cursors 0
 * and 8 keep their full text in cursorDefinitions and fall through to the base. getCursors exposes
 * the twelve definitions in index order and getResults unpacks rows by the same index, so a column
 * added to a SELECT must also be read there at the same position.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of hrpt017 (the partial closing report of a day: "la numeración de CAE utilizada en el
   /// día ... el primero y último numero de CFE utilizado en la fecha del informe y también en el día
   /// anterior"), over the company's receipts (TCFE001) of the statuses in the page's list: the logged
   /// user's e-mail (TNUC002); the day's receipt types, each type's statuses and currencies (one row
   /// each, as the page adds every row to its list); the first and last receipt of the type on the day
   /// and on the day before, in the order of their sequence number CFENSU (the column the page reads
   /// and uses for nothing else, the order of the index UTCFE0012); the day's count of the type; its
   /// rows of one status; the rows of one payment form and currency; and its last receipt.
   /// </summary>
   public class hrpt017__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Where-clauses over the report's company and day; TypeDay also fixes the receipt type. The
      /// parameter names must match those declared in prmDay, prmTypeDay and prmH00FY12, and each
      /// list follows the order in which its names appear here.
      /// </summary>
      const string Day = "[EmpCodigo] = @AV34Codigoempresa and [CFEDatAssinatura] = @AV11DataInicial";
      const string TypeDay = "[EmpCodigo] = @AV34Codigoempresa and [CFEtipo] = @AV43auxCFETipo and [CFEDatAssinatura] = @AV11DataInicial";

      /// <summary>The statement over TCFE001 with the fixed conditions and the status list of the page.</summary>
      static Object[] Statement( string select ,
                                 string where ,
                                 GxSimpleCollection<short> statuses ,
                                 string tail ,
                                 int parameters )
      {
         // ValueList turns the status collection into a SQL Server IN clause written into the
         // text, so it takes no parameter. The caller's where is bracketed so its ands stay apart
         // from the list. Example: select "SELECT COUNT(*)" with an empty tail gives "SELECT
         // COUNT(*) FROM [TCFE001] WITH (NOLOCK) WHERE (TypeDay) and (status list)".
         string scmdbuf = select + " FROM [TCFE001] WITH (NOLOCK) WHERE (" + where + ") and (" + new GxDbmsUtils( new GxSqlServer()).ValueList(statuses, "[CFEStatus] IN (", ")") + ")" + tail;
         // The second item is the array of skip flags, one per parameter. It is left all zeros, so
         // every declared parameter is sent.
         return new Object[] {scmdbuf, new short[parameters]};
      }

      /// <summary>One row per value of the column (the day's types, the type's statuses or currencies).</summary>
      static Object[] Distinct( string columns ,
                                string inner ,
                                string column ,
                                string where ,
                                GxSimpleCollection<short> statuses )
      {
         // The inner select keeps every column and sorts by the chosen one. TOP(100) PERCENT is
         // what lets SQL Server accept an ORDER BY inside the derived table.
         Object[] statement = Statement("SELECT TOP(100) PERCENT " + inner, where, statuses, " ORDER BY [" + column + "]", 3);
         // The outer SELECT DISTINCT replaces every column but the chosen one with NULL, so the
         // rows collapse to one per value of it. The sort is repeated outside because the inner
         // order does not carry over. Example for cursor 7: three receipts with statuses 1, 1 and
         // 3 give two rows, status 1 then status 3.
         statement[0] = "SELECT DISTINCT " + columns + " FROM (" + statement[0] + ") DistinctT ORDER BY [" + column + "]";
         return statement;
      }

      /// <summary>The first (ascending) or last receipt of the type on the day or on the day before.</summary>
      static Object[] Receipt( GxSimpleCollection<short> statuses ,
                               bool dayBefore ,
                               bool last )
      {
         // For the day before, the date is computed in SQL with DATEADD(dd, -1, ...), so one date
         // parameter serves both days. Here the date comes before the type, which is the order
         // prmDayType declares.
         string where = "[EmpCodigo] = @AV34Codigoempresa and [CFEDatAssinatura] = " + (dayBefore ? "DATEADD( dd, -1, @AV11DataInicial)" : "@AV11DataInicial") + " and [CFEtipo] = @AV43auxCFETipo";
         // TOP 1 with CFENSU ascending gives the lowest sequence number, the first receipt; with
         // DESC it gives the highest, the last. EmpCodigo is already fixed by the where, so
         // leading the sort with it changes only which index the order matches.
         return Statement("SELECT TOP 1 [CFEStatus], [CFEtipo], [CFEDatAssinatura], [EmpCodigo], [CFESerie], [CFENumero], [CFENSU]", where, statuses, " ORDER BY [EmpCodigo], [CFENSU]" + (last ? " DESC" : ""), 3);
      }

      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         // dynConstraints[1] must hold the status collection, because every dynamic statement
         // filters on it.
         GxSimpleCollection<short> statuses = (GxSimpleCollection<short>)dynConstraints[1];
         switch ( cursor )
         {
               case 1 :
                  // Cursor 1 (H00FY3) returns the day's distinct types. The constant NULL columns
                  // keep the row layout that getResults case 1 reads, with the type in the fourth
                  // column.
                  return Distinct("NULL AS [CFEStatus], NULL AS [CFEDatAssinatura], NULL AS [EmpCodigo], [CFEtipo]", "[CFEStatus], [CFEDatAssinatura], [EmpCodigo], [CFEtipo]", "CFEtipo", Day, statuses);
               case 2 :
                  // Cursors 2 to 5 return the first and last receipt on the day before, then the
                  // first and last on the day itself. All four share one row layout in getResults.
                  return Receipt(statuses, true, false);
               case 3 :
                  return Receipt(statuses, true, true);
               case 4 :
                  return Receipt(statuses, false, false);
               case 5 :
                  return Receipt(statuses, false, true);
               case 6 :
                  // Cursor 6 counts the type's receipts on the day; getResults reads the count as
                  // a long.
                  return Statement("SELECT COUNT(*)", TypeDay, statuses, "", 3);
               case 7 :
                  // Cursors 7 and 9 return the distinct statuses, then the distinct currencies, of
                  // the type on the day. Each keeps its value at its own column position.
                  return Distinct("NULL AS [CFEDatAssinatura], [CFEStatus], NULL AS [CFEtipo], NULL AS [EmpCodigo]", "[CFEDatAssinatura], [CFEStatus], [CFEtipo], [EmpCodigo]", "CFEStatus", TypeDay, statuses);
               case 9 :
                  return Distinct("NULL AS [CFEDatAssinatura], NULL AS [CFEStatus], NULL AS [CFEtipo], NULL AS [EmpCodigo], [CFETotTipMoeda]", "[CFEDatAssinatura], [CFEStatus], [CFEtipo], [EmpCodigo], [CFETotTipMoeda]", "CFETotTipMoeda", TypeDay, statuses);
               case 10 :
                  // Cursor 10 returns the type's receipts of one payment form and currency in
                  // series and number order. The count of 5 matches the five parameters of
                  // prmH00FY12.
                  return Statement("SELECT [CFESerie], [CFENumero], [CFETotTipMoeda], [CFEFmaPagamento], [CFEDatAssinatura], [CFEStatus], [CFEtipo], [EmpCodigo], [CFETotMntPagar]", TypeDay + " and [CFEFmaPagamento] = @AV49FormaPagamento and [CFETotTipMoeda] = @AV44auxCFETotTipMoeda", statuses, " ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero]", 5);
               case 11 :
                  // Cursor 11 returns the type's last receipt on the day by CFENSU, together with
                  // its dates, recipient and totals.
                  return Statement("SELECT TOP 1 [CFEDatAssinatura], [CFEStatus], [CFEtipo], [EmpCodigo], [CFESerie], [CFENumero], [CFEDatEmiss], [CFEDatHorAssinatura], [CFERcpNroDocumento], [CFERcpRazSocial], [CFETotTipMoeda], [CFETotTipCambio], [CFETotMntPagar], [CFETotMntNaoFaturavel], [CFENSU]", TypeDay, statuses, " ORDER BY [EmpCodigo], [CFENSU] DESC", 3);
         }
         // Cursors 0 and 8 carry their full SQL in cursorDefinitions, so they have no case above
         // and reach the base here.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         // The position in this array is the cursor index that getDynamicStatement and getResults
         // switch on. A new cursor must take the same place in all three.
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new ForEachCursor(def[2])
          ,new ForEachCursor(def[3])
          ,new ForEachCursor(def[4])
          ,new ForEachCursor(def[5])
          ,new ForEachCursor(def[6])
          ,new ForEachCursor(def[7])
          ,new ForEachCursor(def[8])
          ,new ForEachCursor(def[9])
          ,new ForEachCursor(def[10])
          ,new ForEachCursor(def[11])
        };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built once and shared through the static field. prmDay serves company and date;
         // prmDayType serves the Receipt statements, where the date comes before the type;
         // prmTypeDay serves TypeDay, where the type comes first.
         if ( def == null )
         {
            Object[] prmH00FY2;
            prmH00FY2 = new Object[] {
            new ParDef("@AV34Usuariologado",GXType.Decimal,10,0)
            };
            Object[] prmDay;
            prmDay = new Object[] {
            new ParDef("@AV34Codigoempresa",GXType.Decimal,10,0) ,
            new ParDef("@AV11DataInicial",GXType.Date,8,0)
            };
            Object[] prmDayType;
            prmDayType = new Object[] {
            new ParDef("@AV34Codigoempresa",GXType.Decimal,10,0) ,
            new ParDef("@AV11DataInicial",GXType.Date,8,0) ,
            new ParDef("@AV43auxCFETipo",GXType.Int16,3,0)
            };
            Object[] prmTypeDay;
            prmTypeDay = new Object[] {
            new ParDef("@AV34Codigoempresa",GXType.Decimal,10,0) ,
            new ParDef("@AV43auxCFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV11DataInicial",GXType.Date,8,0)
            };
            Object[] prmH00FY10;
            prmH00FY10 = new Object[] {
            new ParDef("@AV34Codigoempresa",GXType.Decimal,10,0) ,
            new ParDef("@AV11DataInicial",GXType.Date,8,0) ,
            new ParDef("@AV42auxCFEStatus",GXType.Int16,2,0) ,
            new ParDef("@AV43auxCFETipo",GXType.Int16,3,0)
            };
            Object[] prmH00FY12;
            prmH00FY12 = new Object[] {
            new ParDef("@AV34Codigoempresa",GXType.Decimal,10,0) ,
            new ParDef("@AV43auxCFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV11DataInicial",GXType.Date,8,0) ,
            new ParDef("@AV49FormaPagamento",GXType.Int16,1,0) ,
            new ParDef("@AV44auxCFETotTipMoeda",GXType.NVarChar,3,0)
            };
            // The fetch size is 1 for the single-row lookups, the four receipts, the count and the
            // last receipt, and 100 for the cursors that walk many rows.
            def = new CursorDef[] {
                new CursorDef("H00FY2", "SELECT TOP 1 [UsrCodigo], [UsrEmail] FROM [TNUC002] WITH (NOLOCK) WHERE [UsrCodigo] = @AV34Usuariologado ORDER BY [UsrCodigo] ",false, GxErrorMask.GX_NOMASK, false, this,prmH00FY2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00FY3", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmDay,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00FY4", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmDayType,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00FY5", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmDayType,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00FY6", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmDayType,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00FY7", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmDayType,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00FY8", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmTypeDay,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00FY9", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmTypeDay,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00FY10", "SELECT [CFESerie], [CFENumero], [CFEDatAssinatura], [CFEStatus], [CFEtipo], [EmpCodigo], [CFEFmaPagamento], [CFEStatusAcuse] FROM [TCFE001] WITH (NOLOCK) WHERE ([EmpCodigo] = @AV34Codigoempresa and [CFEDatAssinatura] = @AV11DataInicial) AND ([CFEStatus] = @AV42auxCFEStatus) AND ([CFEtipo] = @AV43auxCFETipo) ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",false, GxErrorMask.GX_NOMASK, false, this,prmH00FY10,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00FY11", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmTypeDay,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00FY12", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmH00FY12,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00FY13", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmTypeDay,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Each case reads its columns in the order of its SELECT, counting from 1, into buf
               // slots of matching types.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               // Only column 4, the type, carries a value; the first three are constant NULLs of
               // the distinct query.
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
               // Cursors 2 to 5 share the SELECT that Receipt builds. CFENSU is the only column
               // read with a null flag, which follows it in buf[7].
               case 2 :
               case 3 :
               case 4 :
               case 5 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((int[]) buf[5])[0] = rslt.getInt(6);
                  ((long[]) buf[6])[0] = rslt.getLong(7);
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
                  return;
               case 6 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               // Distinct statuses: the status is column 2, and the other three columns are
               // constant NULLs.
               case 7 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  return;
               // H00FY10 has its text in the definition. Its columns are series, number, date,
               // status, type, company, payment form, then CFEStatusAcuse.
               case 8 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  return;
               // Distinct currencies: the code is column 5, read as a 3-character string after
               // four constant NULLs.
               case 9 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 3);
                  return;
               // Rows of one payment form and currency. The amount to pay comes last and is read
               // as a decimal.
               case 10 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((long[]) buf[7])[0] = rslt.getLong(8);
                  ((decimal[]) buf[8])[0] = rslt.getDecimal(9);
                  return;
               // The last receipt: the signing date-time, the recipient document and CFENSU each
               // carry a null flag. The recipient name and the totals are read without one.
               case 11 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((int[]) buf[5])[0] = rslt.getInt(6);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(8);
                  ((bool[]) buf[8])[0] = rslt.wasNull(8);
                  ((string[]) buf[9])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[10])[0] = rslt.wasNull(9);
                  ((string[]) buf[11])[0] = rslt.getVarchar(10);
                  ((string[]) buf[12])[0] = rslt.getString(11, 3);
                  ((decimal[]) buf[13])[0] = rslt.getDecimal(12);
                  ((decimal[]) buf[14])[0] = rslt.getDecimal(13);
                  ((decimal[]) buf[15])[0] = rslt.getDecimal(14);
                  ((long[]) buf[16])[0] = rslt.getLong(15);
                  ((bool[]) buf[17])[0] = rslt.wasNull(15);
                  return;
         }
      }

   }

}
