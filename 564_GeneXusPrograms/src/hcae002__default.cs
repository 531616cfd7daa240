/*
 * Supplies the data layer with the three read statements of the CAE list and copies each fetched
 * row into the caller's buffers. getDynamicStatement assembles the page and count statements
 * around one shared FROM and WHERE, so the count covers exactly the rows the pages walk through.
 * Filters decides which conditions enter that WHERE and marks the left-out parameters in a skip
 * array returned with the SQL. The branch statement is fixed text bound only to a RUC.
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
   /// Statements of the CAE list (hcae002): H00442 one page of the company's CAE ranges (each range of
   /// TCAE001Empresas with its CAE of TCAE001, the columns in the order of the buffers that RF442 reads),
   /// H00443 how many there are, H00444 the branches (TNUC007) of the company's RUC. The RUC is always
   /// bound; a filter left at 0 or empty adds no condition and its parameter is not bound. The number
   /// filters keep the ranges that start at or after the initial number and end at or before the final one.
   /// </summary>
   public class hcae002__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor positions 0, 1 and 2 are the numbers that getResults and getDynamicStatement
      /// receive.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH00442;
            // The first nine entries follow the order of the conditions in Filters, RUC first, so
            // skip index i refers to entry i. The four paging entries after them are never marked
            // in skip.
            prmH00442 = new Object[] {
            new ParDef("@AV41EmpRuc",GXType.Char,12,0) ,
            new ParDef("@AV42CAEId",GXType.Decimal,11,0) ,
            new ParDef("@AV43CAETipoCFE",GXType.Int16,3,0) ,
            new ParDef("@AV44CAESerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV45CAENroIni",GXType.Int32,7,0) ,
            new ParDef("@AV46CAENroFim",GXType.Int32,7,0) ,
            new ParDef("@AV47CAEDtaVencimento",GXType.Date,8,0) ,
            new ParDef("@AV49CAEEspecial",GXType.NVarChar,1,0) ,
            new ParDef("@AV62filCAEPadrao",GXType.NVarChar,1,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0)
            };
            Object[] prmH00443;
            prmH00443 = new Object[] {
            new ParDef("@AV41EmpRuc",GXType.Char,12,0) ,
            new ParDef("@AV42CAEId",GXType.Decimal,11,0) ,
            new ParDef("@AV43CAETipoCFE",GXType.Int16,3,0) ,
            new ParDef("@AV44CAESerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV45CAENroIni",GXType.Int32,7,0) ,
            new ParDef("@AV46CAENroFim",GXType.Int32,7,0) ,
            new ParDef("@AV47CAEDtaVencimento",GXType.Date,8,0) ,
            new ParDef("@AV49CAEEspecial",GXType.NVarChar,1,0) ,
            new ParDef("@AV62filCAEPadrao",GXType.NVarChar,1,0)
            };
            Object[] prmH00444;
            prmH00444 = new Object[] {
            new ParDef("@AV11Var_1Rucempresa",GXType.Char,12,0)
            };
            // H00444 lists every branch of the RUC, whatever its EmpSucStatus.
            def= new CursorDef[] {
                new CursorDef("H00442", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00442,11, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H00443", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00443,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H00444", "SELECT [EmpRuc], [EmpNomSucursal], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRuc] = @AV11Var_1Rucempresa ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00444,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Reads the fourteen columns of the page SELECT in order; GX_ROW_NUMBER, the
               // fifteenth, is not read. The nullable EmpCAETpoEmissao, CAETipoCAEEspecial,
               // CAEEspecial and CAEQtdNroDisponiveis columns each get a null flag right after
               // their value.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((string[]) buf[7])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((short[]) buf[9])[0] = rslt.getShort(7);
                  ((long[]) buf[10])[0] = rslt.getLong(8);
                  ((DateTime[]) buf[11])[0] = rslt.getGXDate(9);
                  ((int[]) buf[12])[0] = rslt.getInt(10);
                  ((bool[]) buf[13])[0] = rslt.wasNull(10);
                  ((int[]) buf[14])[0] = rslt.getInt(11);
                  ((int[]) buf[15])[0] = rslt.getInt(12);
                  ((string[]) buf[16])[0] = rslt.getVarchar(13);
                  ((long[]) buf[17])[0] = rslt.getLong(14);
                  return;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
         }
      }

      /// <summary>The WHERE of both statements; sets the skip flag of each filter left out.</summary>
      string Filters( Object[] dynConstraints, short[] skip )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         // The RUC condition is added first and always. That is why a filter's skip index is its
         // position in conditions plus one.
         AddWhere(sWhereString, "(T2.[CAERuc] = @AV41EmpRuc)");
         // conditions[i] pairs with given[i] and with parameter i+1, so all three must keep the
         // same order. For example, an initial number of 100 and a final one of 500 keep a range
         // 150 to 400 but drop 50 to 200.
         string[] conditions = {"(T2.[CAEId] = @AV42CAEId)", "(T2.[CAETipoCFE] = @AV43CAETipoCFE)", "(T2.[CAESerie] = @AV44CAESerie)",
            "(T2.[CAENroIni] >= @AV45CAENroIni)", "(T2.[CAENroFim] <= @AV46CAENroFim)", "(T2.[CAEDtaVencimento] = @AV47CAEDtaVencimento)",
            "(T2.[CAEEspecial] = @AV49CAEEspecial)", "(T2.[CAEPadrao] = @AV62filCAEPadrao)"};
         // The eight constraints are unboxed as long, short, string, int, int, DateTime, string
         // and string, so a box of any other type throws InvalidCastException. A string counts as
         // given only if something remains after RTrim, so blanks add no condition. A date counts
         // only if it is not DateTime.MinValue.
         bool[] given = {(long)dynConstraints[0] != 0, (short)dynConstraints[1] != 0, ! String.IsNullOrEmpty(StringUtil.RTrim( (string)dynConstraints[2])),
            (int)dynConstraints[3] != 0, (int)dynConstraints[4] != 0, (DateTime)dynConstraints[5] != DateTime.MinValue,
            ! String.IsNullOrEmpty(StringUtil.RTrim( (string)dynConstraints[6])), ! String.IsNullOrEmpty(StringUtil.RTrim( (string)dynConstraints[7]))};
         for ( int i = 0 ; i < conditions.Length ; i++ )
         {
            if ( given[i] )
            {
               AddWhere(sWhereString, conditions[i]);
            }
            else
            {
               // Example: with CAETipoCFE 101 and every other filter empty, the WHERE holds the
               // RUC and CAETipoCFE conditions. skip[1] and skip[3] to skip[8] become 1, leaving
               // the RUC, CAETipoCFE and paging parameters bound.
               skip[i+1] = 1;
            }
         }
         return sWhereString.ToString();
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         // One skip slot per parameter of the cursor's list: 13 for the page statement and 9 for
         // the count.
         short[] skip = new short[cursor == 0 ? 13 : 9];
         // The inner join keeps only ranges whose CAESeq has a row in TCAE001, and every filter
         // tests the T2 side.
         string from = " FROM ([TCAE001Empresas] T1 WITH (NOLOCK) INNER JOIN [TCAE001] T2 WITH (NOLOCK) ON T2.[CAESeq] = T1.[CAESeq])" + Filters(dynConstraints, skip);
         if ( cursor == 0 )
         {
            // Rows are numbered by CAESeq then FxaCodigo, and a page keeps the rows whose number
            // lies between the two paging bounds inclusive. Bounds 11 and 20 therefore return the
            // eleventh to twentieth rows, at most ten.
            return new Object[] {"SELECT * FROM (SELECT T1.[FxaCodigo], T2.[CAERuc], T1.[EmpCAETpoEmissao], T2.[CAETipoCAEEspecial], T2.[CAEPadrao], T2.[CAEEspecial], T2.[CAETipoCFE], T2.[CAEId], T2.[CAEDtaVencimento], T2.[CAEQtdNroDisponiveis], T2.[CAENroFim], T2.[CAENroIni], T2.[CAESerie], T1.[CAESeq], ROW_NUMBER() OVER ( ORDER BY T1.[CAESeq], T1.[FxaCodigo] ) AS GX_ROW_NUMBER" + from + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= @GXPagingTo2 ORDER BY GX_ROW_NUMBER", skip};
         }
         // The count reuses the same FROM and WHERE, without ordering or paging.
         return new Object[] {"SELECT COUNT(*)" + from, skip};
      }

   }

}
