/*
 * Supplies the SQL statements, parameter lists and column readers for eight cursors over receipts
 * and CAE ranges. getCursors first has cursorDefinitions fill the shared static def table once,
 * then wraps each entry in a ForEachCursor, so a cursor's number is its place in def. Cursors 0 to
 * 2 carry the placeholder text scmdbuf and get their SQL from getDynamicStatement, which builds it
 * from the filters passed in and returns a flag per parameter. The other cursors carry fixed SQL.
 * After each fetch, getResults copies the row's columns into the caller's one-element arrays,
 * chosen by the same cursor number.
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
   /// The statements of pelnora070 (Anular rango de CFE), written from the buffers its pieces read and
   /// the values they pass (155's pelnora070__default names another schema's tables and fits neither
   /// version's calls): the company's receipts of the grid and their count, by status, period and
   /// type (H008T2, H008T3); the company's authorised CAE ranges (TCAE001 with their branch ranges,
   /// TCAE001RangosSucursales and TCAE001Empresas) for the range combo (H008T4); whether the RUC has a
   /// CAE of a type (H008T5); the CAE of a type and series holding the first or last number (H008T6,
   /// H008T7); the ranges of a type and series (H008T8) and one CAE by its sequence (H008T9).
   /// </summary>
   public class pelnora070__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The order of these wrappers must match def, because getDynamicStatement and getResults
      /// pick their case by the same index; cursorDefinitions runs first so def is never null when
      /// it is read here.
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
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
       };
      }

      /// <summary>
      /// Static, so the definitions are built once by the first instance that calls getCursors and
      /// are then shared by every instance of this class.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>The grid's filters: the company, a status when one is chosen, the period's dates and a type when one is chosen.</summary>
      protected string ReceiptsWhere( short AV44StatusCFE ,
                                      short AV43periodo ,
                                      DateTime AV40DataIni ,
                                      DateTime AV39DataFim ,
                                      short AV36CAETipoCFE ,
                                      short[] GXv_int )
      {
         // Builds one filter for both the grid page (H008T2) and its count (H008T3), so the two
         // always agree on which rows they cover. Each GXv_int slot matches a place in those
         // cursors' parameter lists. Slot 0, the company, is always used and never flagged, and a
         // 1 in slots 1 to 7 marks a parameter whose clause was left out of the SQL.
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         AddWhere(sWhereString, "([EmpCodigo] = @AV25Vari_1Codigoempresa)");
         // A status of 0 means any status, and its slot is flagged instead.
         if ( ! (0==AV44StatusCFE) )
         {
            AddWhere(sWhereString, "([CFEStatus] = @AV44StatusCFE)");
         }
         else
         {
            GXv_int[1] = 1;
         }
         // Periods 1 to 3 each own one of the three @Gx_date places, so exactly one of slots 2 to
         // 4 stays unflagged for them. For example, period 2 adds the 14-day clause and flags
         // slots 2, 4, 5 and 6. A period outside 1 to 4 leaves every date clause out.
         if ( AV43periodo == 1 )
         {
            AddWhere(sWhereString, "([CFEDatEmiss] >= DATEADD( dd,-7, @Gx_date))");
         }
         else
         {
            GXv_int[2] = 1;
         }
         if ( AV43periodo == 2 )
         {
            AddWhere(sWhereString, "([CFEDatEmiss] >= DATEADD( dd,-14, @Gx_date))");
         }
         else
         {
            GXv_int[3] = 1;
         }
         if ( AV43periodo == 3 )
         {
            AddWhere(sWhereString, "([CFEDatEmiss] >= DATEADD( dd,-21, @Gx_date))");
         }
         else
         {
            GXv_int[4] = 1;
         }
         // Period 4 uses the given dates, each bound on its own. An unset date (DateTime.MinValue)
         // leaves that side open, so a start with no end lists everything from the start onward.
         if ( ( AV43periodo == 4 ) && ! (DateTime.MinValue==AV40DataIni) )
         {
            AddWhere(sWhereString, "([CFEDatEmiss] >= @AV40DataIni)");
         }
         else
         {
            GXv_int[5] = 1;
         }
         if ( ( AV43periodo == 4 ) && ! (DateTime.MinValue==AV39DataFim) )
         {
            AddWhere(sWhereString, "([CFEDatEmiss] <= @AV39DataFim)");
         }
         else
         {
            GXv_int[6] = 1;
         }
         // A type of 0 means every type.
         if ( ! (0==AV36CAETipoCFE) )
         {
            AddWhere(sWhereString, "([CFEtipo] = @AV36CAETipoCFE)");
         }
         else
         {
            GXv_int[7] = 1;
         }
         return sWhereString.ToString() ;
      }

      protected Object[] conditional_H008T2( IGxContext context ,
                                             short AV44StatusCFE ,
                                             short AV43periodo ,
                                             DateTime AV40DataIni ,
                                             DateTime AV39DataFim ,
                                             short AV36CAETipoCFE )
      {
         // There are twelve slots for the twelve parameters of H008T2. ReceiptsWhere only writes
         // slots 1 to 7, so the four paging slots (8 to 11) stay 0 and are always bound.
         short[] GXv_int = new short [12] ;
         string sOrderString = " ORDER BY [CFETotMntTotal] DESC, [CFEStatus], [CFENumero], [CFEtipo], [CFESerie]";
         // Numbers the filtered rows in the inner ROW_NUMBER order and keeps those between
         // @GXPagingFrom2 and @GXPagingTo2. When the upper bound is below the lower one, the
         // largest bigint replaces it, so the page runs to the end: from 11 to 20 returns rows 11
         // to 20, while from 1 to 0 returns every row. The filter sits inside the subquery, so the
         // numbering counts only matching receipts.
         string scmdbuf = "SELECT * FROM (SELECT [EmpCodigo], [CFEStatus], [CFETotMntTotal], [CFERcpRazSocial], [CFEDatEmiss], [CFENumero], [CFEtipo], [CFESerie], ROW_NUMBER() OVER (" + sOrderString + " ) AS GX_ROW_NUMBER FROM [TCFE001] WITH (NOLOCK)" + ReceiptsWhere( AV44StatusCFE, AV43periodo, AV40DataIni, AV39DataFim, AV36CAETipoCFE, GXv_int) + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= (CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END) ORDER BY GX_ROW_NUMBER";
         return new Object[] {scmdbuf, GXv_int} ;
      }

      protected Object[] conditional_H008T3( IGxContext context ,
                                             short AV44StatusCFE ,
                                             short AV43periodo ,
                                             DateTime AV40DataIni ,
                                             DateTime AV39DataFim ,
                                             short AV36CAETipoCFE )
      {
         // The eight slots match H008T3's parameters, which are H008T2's without the paging pairs,
         // so the slots ReceiptsWhere writes line up with both cursors.
         short[] GXv_int = new short [8] ;
         string scmdbuf = "SELECT COUNT(*) FROM [TCFE001] WITH (NOLOCK)" + ReceiptsWhere( AV44StatusCFE, AV43periodo, AV40DataIni, AV39DataFim, AV36CAETipoCFE, GXv_int);
         return new Object[] {scmdbuf, GXv_int} ;
      }

      /// <summary>The company's ranges of CAEs authorised by today, of the chosen type and series when given.</summary>
      protected Object[] conditional_H008T4( IGxContext context ,
                                             short AV36CAETipoCFE ,
                                             string AV59CAESerie )
      {
         // Slots 0 to 2 (RUC, company and today) are always bound, and only the type and series
         // can be left out.
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         short[] GXv_int = new short [5] ;
         AddWhere(sWhereString, "(T1.[CAERuc] = @AV33EmpRuc)");
         AddWhere(sWhereString, "(T3.[FsuEmpCodigo] = @AV13EmpCodigo)");
         AddWhere(sWhereString, "(T1.[CAEDtaAutorizacao] <= @Gx_date)");
         if ( ! (0==AV36CAETipoCFE) )
         {
            AddWhere(sWhereString, "(T1.[CAETipoCFE] = @AV36CAETipoCFE)");
         }
         else
         {
            GXv_int[3] = 1;
         }
         // A series made only of blanks counts as none, because it is trimmed before the test.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV59CAESerie)) )
         {
            AddWhere(sWhereString, "(T1.[CAESerie] = @AV59CAESerie)");
         }
         else
         {
            GXv_int[4] = 1;
         }
         // The inner joins keep only branch ranges (T3) that have both their CAE (T1) and a
         // company range (T2) with the same CAESeq and FxaCodigo. A CAE with no branch range for
         // this company therefore never appears. Rows are ordered by FxaApelido first, then by
         // authorisation date and series.
         string scmdbuf = "SELECT T2.[FxaCodigo], T1.[CAERuc], T3.[FsuEmpCodigo], T1.[CAESerie], T1.[CAETipoCFE], T2.[EmpCAENroFim], T2.[EmpCAENroIni], T1.[CAEDtaAutorizacao], T2.[FxaApelido], T1.[CAENroFim], T1.[CAENroIni], T1.[CAESeq], T1.[CAEPadrao], T1.[CAEDtaVencimento] FROM (([TCAE001RangosSucursales] T3 WITH (NOLOCK) INNER JOIN [TCAE001] T1 WITH (NOLOCK) ON T1.[CAESeq] = T3.[CAESeq]) INNER JOIN [TCAE001Empresas] T2 WITH (NOLOCK) ON T2.[CAESeq] = T3.[CAESeq] AND T2.[FxaCodigo] = T3.[FxaCodigo])" + sWhereString + " ORDER BY T2.[FxaApelido], T1.[CAEDtaAutorizacao], T1.[CAESerie]";
         return new Object[] {scmdbuf, GXv_int} ;
      }

      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         // Only cursors 0 to 2 have statements built here, and other cursors fall through to the
         // base class. Each constraint is unboxed with an exact cast, so callers must pass the
         // filters in this order and as these types (short, not int, for status, period and type),
         // or the cast throws InvalidCastException.
         switch ( cursor )
         {
               case 0 :
                  return conditional_H008T2(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (DateTime)dynConstraints[2] , (DateTime)dynConstraints[3] , (short)dynConstraints[4] );
               case 1 :
                  return conditional_H008T3(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (DateTime)dynConstraints[2] , (DateTime)dynConstraints[3] , (short)dynConstraints[4] );
               case 2 :
                  return conditional_H008T4(context, (short)dynConstraints[0] , (string)dynConstraints[1] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Each list is bound by position, so it repeats a name for every place that name
            // appears in the SQL and keeps the SQL's order. The three @Gx_date entries serve the
            // 7, 14 and 21 day clauses, and the From and To pair appears twice because each bound
            // is used twice.
            Object[] prmH008T2 = new Object[] {
            new ParDef("@AV25Vari_1Codigoempresa",GXType.Decimal,10,0) ,
            new ParDef("@AV44StatusCFE",GXType.Int16,1,0) ,
            new ParDef("@Gx_date",GXType.Date,8,0) ,
            new ParDef("@Gx_date",GXType.Date,8,0) ,
            new ParDef("@Gx_date",GXType.Date,8,0) ,
            new ParDef("@AV40DataIni",GXType.Date,8,0) ,
            new ParDef("@AV39DataFim",GXType.Date,8,0) ,
            new ParDef("@AV36CAETipoCFE",GXType.Int16,3,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0)
            } ;
            Object[] prmH008T3 = new Object[] {
            new ParDef("@AV25Vari_1Codigoempresa",GXType.Decimal,10,0) ,
            new ParDef("@AV44StatusCFE",GXType.Int16,1,0) ,
            new ParDef("@Gx_date",GXType.Date,8,0) ,
            new ParDef("@Gx_date",GXType.Date,8,0) ,
            new ParDef("@Gx_date",GXType.Date,8,0) ,
            new ParDef("@AV40DataIni",GXType.Date,8,0) ,
            new ParDef("@AV39DataFim",GXType.Date,8,0) ,
            new ParDef("@AV36CAETipoCFE",GXType.Int16,3,0)
            } ;
            Object[] prmH008T4 = new Object[] {
            new ParDef("@AV33EmpRuc",GXType.Char,12,0) ,
            new ParDef("@AV13EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@Gx_date",GXType.Date,8,0) ,
            new ParDef("@AV36CAETipoCFE",GXType.Int16,3,0) ,
            new ParDef("@AV59CAESerie",GXType.NVarChar,2,0)
            } ;
            // H008T5 filters on its own type variable, AV34AuxCAETipoCFE, not on the grid's
            // AV36CAETipoCFE.
            Object[] prmH008T5 = new Object[] {
            new ParDef("@AV33EmpRuc",GXType.Char,12,0) ,
            new ParDef("@AV34AuxCAETipoCFE",GXType.Int16,3,0)
            } ;
            Object[] prmH008T6 = new Object[] {
            new ParDef("@AV33EmpRuc",GXType.Char,12,0) ,
            new ParDef("@AV36CAETipoCFE",GXType.Int16,3,0) ,
            new ParDef("@AV10CFENumeroInicial",GXType.Int32,7,0) ,
            new ParDef("@AV59CAESerie",GXType.NVarChar,2,0)
            } ;
            Object[] prmH008T7 = new Object[] {
            new ParDef("@AV33EmpRuc",GXType.Char,12,0) ,
            new ParDef("@AV36CAETipoCFE",GXType.Int16,3,0) ,
            new ParDef("@AV9CFENumeroFinal",GXType.Int32,7,0) ,
            new ParDef("@AV59CAESerie",GXType.NVarChar,2,0)
            } ;
            Object[] prmH008T8 = new Object[] {
            new ParDef("@AV33EmpRuc",GXType.Char,12,0) ,
            new ParDef("@AV36CAETipoCFE",GXType.Int16,3,0) ,
            new ParDef("@AV59CAESerie",GXType.NVarChar,2,0)
            } ;
            Object[] prmH008T9 = new Object[] {
            new ParDef("@AV8CAESeq",GXType.Decimal,10,0)
            } ;
            // Entries 0 to 2 carry scmdbuf in place of SQL because getDynamicStatement supplies
            // their statements. H008T6 and H008T7 take TOP 1 by CAESeq, so among several
            // qualifying ranges they return the lowest sequence. For example, with sequence 1
            // starting at 1 and sequence 2 starting at 101, a first number of 150 yields sequence
            // 1.
            def= new CursorDef[] {
                new CursorDef("H008T2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008T2, 11,GxCacheFrequency.OFF,true,false )
               ,new CursorDef("H008T3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008T3, 1,GxCacheFrequency.OFF,true,false )
               ,new CursorDef("H008T4", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008T4, 100,GxCacheFrequency.OFF,false,false )
               ,new CursorDef("H008T5", "SELECT TOP 1 [CAESeq], [CAETipoCFE], [CAERuc] FROM [TCAE001] WITH (NOLOCK) WHERE [CAERuc] = @AV33EmpRuc and [CAETipoCFE] = @AV34AuxCAETipoCFE ORDER BY [CAESeq] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008T5, 1,GxCacheFrequency.OFF,false,true )
               ,new CursorDef("H008T6", "SELECT TOP 1 [CAESeq], [CAENroIni], [CAESerie], [CAETipoCFE], [CAERuc] FROM [TCAE001] WITH (NOLOCK) WHERE [CAERuc] = @AV33EmpRuc and [CAETipoCFE] = @AV36CAETipoCFE and [CAENroIni] <= @AV10CFENumeroInicial and [CAESerie] = @AV59CAESerie ORDER BY [CAESeq] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008T6, 1,GxCacheFrequency.OFF,false,true )
               ,new CursorDef("H008T7", "SELECT TOP 1 [CAESeq], [CAENroFim], [CAESerie], [CAETipoCFE], [CAERuc] FROM [TCAE001] WITH (NOLOCK) WHERE [CAERuc] = @AV33EmpRuc and [CAETipoCFE] = @AV36CAETipoCFE and [CAENroFim] >= @AV9CFENumeroFinal and [CAESerie] = @AV59CAESerie ORDER BY [CAESeq] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008T7, 1,GxCacheFrequency.OFF,false,true )
               ,new CursorDef("H008T8", "SELECT T1.[CAESerie], T1.[CAETipoCFE], T1.[CAERuc], T1.[CAESeq], T2.[FxaCodigo] FROM ([TCAE001] T1 WITH (NOLOCK) INNER JOIN [TCAE001Empresas] T2 WITH (NOLOCK) ON T2.[CAESeq] = T1.[CAESeq]) WHERE T1.[CAERuc] = @AV33EmpRuc and T1.[CAETipoCFE] = @AV36CAETipoCFE and T1.[CAESerie] = @AV59CAESerie ORDER BY T1.[CAESeq], T2.[FxaCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008T8, 100,GxCacheFrequency.OFF,false,false )
               ,new CursorDef("H008T9", "SELECT [CAESeq], [CAESerie], [CAETipoCFE] FROM [TCAE001] WITH (NOLOCK) WHERE [CAESeq] = @AV8CAESeq ORDER BY [CAESeq] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008T9, 1,GxCacheFrequency.OFF,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row into the caller's one-element arrays, buffer i taking column i+1,
      /// with each getter matching the column's type. Each case must follow the column order of its
      /// cursor's SELECT, so changing a statement's columns means changing its case here as well.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
                  ((int[]) buf[5])[0] = rslt.getInt(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  return;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               // Both RUC reads use getString with length 12, the same width as the Char(12) RUC
               // parameter.
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((int[]) buf[5])[0] = rslt.getInt(6);
                  ((int[]) buf[6])[0] = rslt.getInt(7);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDate(8);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
                  ((int[]) buf[9])[0] = rslt.getInt(10);
                  ((int[]) buf[10])[0] = rslt.getInt(11);
                  ((long[]) buf[11])[0] = rslt.getLong(12);
                  ((string[]) buf[12])[0] = rslt.getVarchar(13);
                  ((DateTime[]) buf[13])[0] = rslt.getGXDate(14);
                  return;
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 12);
                  return;
               // H008T6 and H008T7 share one reader because their columns differ only in the
               // second one, CAENroIni or CAENroFim, and both are read as int.
               case 4 :
               case 5 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 12);
                  return;
               // H008T8 returns one row per company range of each CAE, so CAESeq (buffer 3)
               // repeats when a CAE has several FxaCodigo values.
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 12);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  return;
               // H008T9 reads at most one row, the CAE with the given sequence.
               case 7 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
         }
      }

   }

}
