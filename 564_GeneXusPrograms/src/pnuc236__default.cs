/*
 * Supplies the statements for printing a company's receipts; three of them are built at run time
 * from the request's filters. getDynamicStatement handles cursors 2, 3 and 4 by passing their
 * values to conditional, which returns the SELECT text and a flag array marking which parameters
 * of the cursor's list to leave out. Every other cursor falls back to the base implementation. The
 * fixed statements read GALRORIO's ParQtdDocRequisicao and the company's EmpImpTipo, and P00NP7
 * and P00NP8 lock and then update one receipt's printing settings. Cursor indexes 0 to 6 stand for
 * P00NP2 to P00NP8 in both getCursors and getResults.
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
   /// The cursors of pnuc236 (416, the printing of a company's receipts), which no part holds, written
   /// from its statements: P00NP2 the documents a request may take (GALRORIO), P00NP3 the company's
   /// printing mode (TNUC007), P00NP4 the count of one given receipt (by number or reference), P00NP5
   /// the receipts of the range, P00NP6 the given receipts with their printing settings, P00NP7 and
   /// P00NP8 the read and update of a receipt's printing settings (TCFE001). Each of the request's
   /// filters applies only when given; the dates filter the issue date for the date kind "E" and the
   /// signing date otherwise.
   /// </summary>
   public class pnuc236__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// dynConstraints holds the filter values in slots 0 to 7, which conditional reads. The
      /// company code sits at slot 15 for cursors 2 and 4 but at slot 14 for cursor 3. The cast to
      /// long throws if that slot holds any other boxed type.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 2 :
                     // Cursor 2 counts rows and has no ORDER BY. Passing the reference column
                     // turns the two number filters into exact matches on one receipt's number and
                     // reference.
                     return conditional( "SELECT COUNT(*) FROM [TCFE001] WITH (NOLOCK)", "[CFENumReferencia]", dynConstraints, (long)dynConstraints[15], "" );
               case 3 :
                     // Cursor 3 passes null for the reference, so the number filters become an
                     // inclusive range from @AV19CFENroIni to @AV20CFENroFin, the names that
                     // prmP00NP5 defines.
                     return conditional( "SELECT [CFENumero], [CFEStatus], [CFEDatAssinatura], [CFEDatEmiss], [CFESerie], [CFEtipo], [EmpCodigo] FROM [TCFE001] WITH (NOLOCK)", null, dynConstraints, (long)dynConstraints[14], " ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero]" );
               case 4 :
                     // Cursor 4 applies the same filters as cursor 2 but also returns the printing
                     // columns, which is why it is defined with prmP00NP4.
                     return conditional( "SELECT [CFENumReferencia], [CFENumero], [CFEStatus], [CFEDatAssinatura], [CFEDatEmiss], [CFESerie], [CFEtipo], [EmpCodigo], [CFEImpresora], [CFEImpCantidad], [CFEImp], [CFEImpFormato] FROM [TCFE001] WITH (NOLOCK)", "[CFENumReferencia]", dynConstraints, (long)dynConstraints[15], " ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero]" );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// The statement over the company's receipts with the filters given: type, series, the date range,
      /// status and then either one receipt (its number, and its reference where the statement takes
      /// one) or the range of numbers.
      /// </summary>
      protected Object[] conditional( string select ,
                                      string referencia ,
                                      Object[] c ,
                                      long AV10EmpCodigo ,
                                      string orderBy )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         // Holds one flag per parameter of the cursor's list, in list order: index 0 is the
         // company code, 1 the type, 2 the series, 3 to 6 the four dates, 7 the status, and 8 and
         // 9 the two number bounds. A 1 marks a parameter whose condition was not added. Index 0
         // is never set, because the company condition is always added.
         short[] GXv_int1 = new short[10];
         Object[] GXv_Object2 = new Object[2];
         short AV11CFETipo = Convert.ToInt16(c[0]);
         string AV12CFESerie = (string)c[1];
         // Only the exact string "E" selects issue dates; any other value selects signing dates.
         bool isEmision = StringUtil.StrCmp((string)c[2], "E") == 0;
         // These are unboxing casts, so the slots must hold DateTime values; DateTime.MinValue
         // means the bound was not given.
         DateTime AV14CFEFechaIni = (DateTime)c[3];
         DateTime AV15CFEFechaFin = (DateTime)c[4];
         short AV16CFEStatus = Convert.ToInt16(c[5]);
         // Convert.ToInt64 accepts any boxed numeric value, and a null slot converts to 0, which
         // switches the filter off.
         long numero = Convert.ToInt64(c[6]);
         long hasta = Convert.ToInt64(c[7]);
         AddWhere(sWhereString, "([EmpCodigo] = @AV10EmpCodigo)");
         // A zero type means any type: the condition is left out and its parameter is flagged.
         if ( ! (0==AV11CFETipo) )
         {
            AddWhere(sWhereString, "([CFEtipo] = @AV11CFETipo)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         // A series made only of spaces counts as not given, because it is trimmed before the
         // check.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12CFESerie)) )
         {
            AddWhere(sWhereString, "([CFESerie] = @AV12CFESerie)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         // Two pairs of bounds: the first pair tests the issue date and the second the signing
         // date. The second pair is bound under separately named parameters, so both pairs can sit
         // in one parameter list.
         string[] dates = {"[CFEDatEmiss] >= @AV14CFEFechaIni", "[CFEDatEmiss] <= @AV15CFEFechaFin", "[CFEDatAssinatura] >= @AV14CFEFechaIni1", "[CFEDatAssinatura] <= @AV15CFEFechaFin1"};
         for ( int i = 0 ; i < 4 ; i++ )
         {
            // When i is below 2 the issue pair is chosen, and only when the kind is "E"; even i
            // tests the start date and odd i the end date. Example: kind "E" with a start date and
            // an end of MinValue. Then i=0 adds the issue-start condition, i=1 flags index 4, and
            // i=2 and i=3 flag indexes 5 and 6, so only one date parameter is bound.
            if ( ( isEmision == ( i < 2 ) ) && ! (DateTime.MinValue==( i % 2 == 0 ? AV14CFEFechaIni : AV15CFEFechaFin )) )
            {
               AddWhere(sWhereString, "(" + dates[i] + ")");
            }
            else
            {
               // 3+i lines the flag up with the date's place in the parameter list, after the
               // company, type and series.
               GXv_int1[3+i] = 1;
            }
         }
         if ( ! (0==AV16CFEStatus) )
         {
            AddWhere(sWhereString, "([CFEStatus] = @AV16CFEStatus)");
         }
         else
         {
            GXv_int1[7] = 1;
         }
         // Without a reference column the number opens an inclusive range; with one, it must equal
         // the receipt number exactly.
         if ( ! (0==numero) )
         {
            AddWhere(sWhereString, referencia == null ? "([CFENumero] >= @AV19CFENroIni)" : "([CFENumero] = @AV53AuxCFENumero)");
         }
         else
         {
            GXv_int1[8] = 1;
         }
         // The second bound is the end of the range, or, for the single-receipt statements, the
         // receipt's reference number; a zero leaves either one out.
         if ( ! (0==hasta) )
         {
            AddWhere(sWhereString, referencia == null ? "([CFENumero] <= @AV20CFENroFin)" : "(" + referencia + " = @AV54AuxCFENumReferencia)");
         }
         else
         {
            GXv_int1[9] = 1;
         }
         // The WHERE text goes between the select list and the ORDER BY. The returned array holds
         // the statement text and then the flag array, in that order.
         GXv_Object2[0] = select + sWhereString + orderBy;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// The UpdateCursor at index 6 carries P00NP8. The cursors at 2 to 4 take their text from
      /// getDynamicStatement, since their definitions carry no SQL of their own.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00NP2;
            // P00NP2 takes no parameters and reads every GALRORIO row.
            prmP00NP2 = new Object[] {
            } ;
            Object[] prmP00NP3;
            prmP00NP3 = new Object[] {
            new ParDef("@AV10EmpCodigo",GXType.Decimal,10,0)
            } ;
            Object[] prmP00NP4;
            // Ten parameters in the order that conditional's flags follow. The dates are bound
            // twice, once for each date column, and the names of the signing pair end in 1.
            prmP00NP4 = new Object[] {
            new ParDef("@AV10EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV11CFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV12CFESerie",GXType.VarChar,2,0) ,
            new ParDef("@AV14CFEFechaIni",GXType.DateTime,8,5) ,
            new ParDef("@AV15CFEFechaFin",GXType.DateTime,8,5) ,
            new ParDef("@AV14CFEFechaIni1",GXType.DateTime,8,5) ,
            new ParDef("@AV15CFEFechaFin1",GXType.DateTime,8,5) ,
            new ParDef("@AV16CFEStatus",GXType.Int16,4,0) ,
            new ParDef("@AV53AuxCFENumero",GXType.Int32,7,0) ,
            new ParDef("@AV54AuxCFENumReferencia",GXType.Decimal,18,0)
            } ;
            Object[] prmP00NP5;
            // The same as prmP00NP4 except for the last two, which bind the range bounds of cursor
            // 3 instead of one receipt's number and reference.
            prmP00NP5 = new Object[] {
            new ParDef("@AV10EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV11CFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV12CFESerie",GXType.VarChar,2,0) ,
            new ParDef("@AV14CFEFechaIni",GXType.DateTime,8,5) ,
            new ParDef("@AV15CFEFechaFin",GXType.DateTime,8,5) ,
            new ParDef("@AV14CFEFechaIni1",GXType.DateTime,8,5) ,
            new ParDef("@AV15CFEFechaFin1",GXType.DateTime,8,5) ,
            new ParDef("@AV16CFEStatus",GXType.Int16,4,0) ,
            new ParDef("@AV19CFENroIni",GXType.Int32,7,0) ,
            new ParDef("@AV20CFENroFin",GXType.Int32,7,0)
            } ;
            Object[] prmP00NP7;
            prmP00NP7 = new Object[] {
            new ParDef("@AV10EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV62SDTlistaCFEpImprimirCurrent__Cfetipo",GXType.Int16,3,0) ,
            new ParDef("@AV62SDTlistaCFEpImprimirCurrent__Cfeserie",GXType.VarChar,2,0) ,
            new ParDef("@AV62SDTlistaCFEpImprimirCurrent__Cfenumero",GXType.Int32,7,0)
            } ;
            Object[] prmP00NP8;
            // The four printing settings are nullable, so each can be written as NULL; the last
            // four values are the receipt's full key.
            prmP00NP8 = new Object[] {
            new ParDef("@CFEImpresora",GXType.NVarChar,50,0){Nullable=true} ,
            new ParDef("@CFEImpCantidad",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFEImp",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@CFEImpFormato",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.VarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0)
            } ;
            // P00NP7 reads WITH (UPDLOCK) on the receipt's full key, so the row stays locked until
            // the transaction ends and P00NP8 then updates that same row.
            def= new CursorDef[] {
                new CursorDef("P00NP2", "SELECT [ParQtdDocRequisicao], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00NP2, 100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00NP3", "SELECT TOP 1 [EmpCodigo], [EmpImpTipo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV10EmpCodigo ORDER BY [EmpCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00NP3, 1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00NP4", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00NP4, 1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00NP5", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00NP5, 100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00NP6", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00NP4, 100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00NP7", "SELECT TOP 1 [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEImpresora], [CFEImpCantidad], [CFEImp], [CFEImpFormato] FROM [TCFE001] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV10EmpCodigo and [CFEtipo] = @AV62SDTlistaCFEpImprimirCurrent__Cfetipo and [CFESerie] = @AV62SDTlistaCFEpImprimirCurrent__Cfeserie and [CFENumero] = @AV62SDTlistaCFEpImprimirCurrent__Cfenumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ", true, GxErrorMask.GX_NOMASK, false, this,prmP00NP7, 1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00NP8", "UPDATE [TCFE001] SET [CFEImpresora]=@CFEImpresora, [CFEImpCantidad]=@CFEImpCantidad, [CFEImp]=@CFEImp, [CFEImpFormato]=@CFEImpFormato  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK,prmP00NP8)
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into the caller's buffers in column order, with
      /// a null flag after each nullable column.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                     ((short[]) buf[0])[0] = rslt.getShort(1);
                     ((bool[]) buf[1])[0] = rslt.wasNull(1);
                     ((long[]) buf[2])[0] = rslt.getLong(2);
                     return;
               case 1 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((bool[]) buf[2])[0] = rslt.wasNull(2);
                     return;
               // Cursor 2 returns only the COUNT(*) value, read as a long.
               case 2 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     return;
               // Cursor 3: the number, status, both dates, series, type and company, with none
               // flagged as nullable.
               case 3 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                     ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                     ((string[]) buf[4])[0] = rslt.getVarchar(5);
                     ((short[]) buf[5])[0] = rslt.getShort(6);
                     ((long[]) buf[6])[0] = rslt.getLong(7);
                     return;
               // Cursor 4: the reference first, then the same columns as cursor 3, then the four
               // printing settings with their null flags in slots 9, 11, 13 and 15.
               case 4 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((int[]) buf[1])[0] = rslt.getInt(2);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                     ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
                     ((string[]) buf[5])[0] = rslt.getVarchar(6);
                     ((short[]) buf[6])[0] = rslt.getShort(7);
                     ((long[]) buf[7])[0] = rslt.getLong(8);
                     ((string[]) buf[8])[0] = rslt.getVarchar(9);
                     ((bool[]) buf[9])[0] = rslt.wasNull(9);
                     ((short[]) buf[10])[0] = rslt.getShort(10);
                     ((bool[]) buf[11])[0] = rslt.wasNull(10);
                     ((string[]) buf[12])[0] = rslt.getVarchar(11);
                     ((bool[]) buf[13])[0] = rslt.wasNull(11);
                     ((short[]) buf[14])[0] = rslt.getShort(12);
                     ((bool[]) buf[15])[0] = rslt.wasNull(12);
                     return;
               // Cursor 5 (P00NP7): the key in SELECT order, number first, then the four nullable
               // printing settings.
               case 5 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((string[]) buf[1])[0] = rslt.getVarchar(2);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     ((long[]) buf[3])[0] = rslt.getLong(4);
                     ((string[]) buf[4])[0] = rslt.getVarchar(5);
                     ((bool[]) buf[5])[0] = rslt.wasNull(5);
                     ((short[]) buf[6])[0] = rslt.getShort(6);
                     ((bool[]) buf[7])[0] = rslt.wasNull(6);
                     ((string[]) buf[8])[0] = rslt.getVarchar(7);
                     ((bool[]) buf[9])[0] = rslt.wasNull(7);
                     ((short[]) buf[10])[0] = rslt.getShort(8);
                     ((bool[]) buf[11])[0] = rslt.wasNull(8);
                     return;
         }
      }

      /// <summary>
      /// Built once by cursorDefinitions and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
   }

}
