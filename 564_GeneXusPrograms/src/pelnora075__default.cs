/*
 * Builds the statements for six cursors over receipts and export settings. Three of them share one
 * filter: the paged list (0), its count (1) and the unpaged list (5). getDynamicStatement hands
 * each of these its own SELECT head and tail, and Filtered puts the WHERE clause between them and
 * returns the SQL with a flag per parameter. Filters builds the matching parameter list for each
 * of these cursors in cursorDefinitions, using the same places Filtered flags, so the two must
 * change together. The other three cursors read GALRORIO with fixed SQL and no parameters, and
 * getResults copies every cursor's row into the caller's buffers by cursor number.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of pelnora075 (Exportación de Sobre), which stand in no part, written from the values
   /// the page passes and the columns it reads: a page of the company's emitted receipts (TCFE001) in
   /// the statuses its Start collects, filtered by receiver (a prefix), type, series, number and status
   /// where given, and by the emission or signature date (Fecha de Emisión/de Firma) of the last one,
   /// two or three weeks up to today, or of the dates given (Personalizado), in the key's order, and
   /// their count; the export period and most files and the export limit of GALRORIO.
   /// </summary>
   public class pelnora075__default : DataStoreHelperBase, IDataStoreHelper
   {
      Object[] Filtered( string select, string tail, Object[] c, int nparms )
      {
         var sWhereString = new System.Text.StringBuilder();
         var scmdbuf = new System.Text.StringBuilder(select);
         short[] GXv_int1 = new short[nparms];
         // Every slot from 1 to 21 starts flagged as unused and is cleared only when its clause is
         // added. Slot 0, the company, stays bound, and in the paged statement slots 22 to 25
         // (paging) stay bound too. nparms must be at least 22, or this loop throws
         // IndexOutOfRangeException.
         for ( int i = 1 ; i < 22 ; i++ )
         {
            GXv_int1[i] = 1;
         }
         // The constraint array is read by fixed index with exact casts, so the caller must put
         // each filter at its index and box it as the type cast here.
         var statuses = (GxSimpleCollection<short>)c[1];
         short AV21CFEtipo = (short)c[2];
         string AV20CFESerie = (string)c[3];
         int AV16CFENumero = (int)c[4];
         short AV67StatusCFE = (short)c[5];
         short AV31FiltroData = (short)c[6];
         short AV91FilDatEmiAss = (short)c[7];
         DateTime AV24DataIni = (DateTime)c[8];
         DateTime AV23DataFim = (DateTime)c[9];
         string AV19CFERcpRazSocial = (string)c[17];
         AddWhere(sWhereString, "(T1.[EmpCodigo] = @AV27EmpCodigo)");
         // The statuses are written into the SQL as numbers rather than bound, so they need no
         // slot. An empty collection adds no status restriction, and a single chosen status
         // (AV67StatusCFE) is added below as a clause of its own.
         if ( statuses.Count > 0 )
         {
            var list = new System.Text.StringBuilder();
            foreach ( short status in statuses )
            {
               list.Append((list.Length == 0) ? "" : ", ").Append(status);
            }
            AddWhere(sWhereString, "(T1.[CFEStatus] IN ("+list+"))");
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19CFERcpRazSocial)) )
         {
            AddWhere(sWhereString, "(T1.[CFERcpRazSocial] like @lV19CFERcpRazSocial)");
            GXv_int1[1] = 0;
         }
         if ( AV21CFEtipo > 0 )
         {
            AddWhere(sWhereString, "(T1.[CFEtipo] = @AV21CFEtipo)");
            GXv_int1[2] = 0;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20CFESerie)) )
         {
            AddWhere(sWhereString, "(T1.[CFESerie] = @AV20CFESerie)");
            GXv_int1[3] = 0;
         }
         if ( AV16CFENumero > 0 )
         {
            AddWhere(sWhereString, "(T1.[CFENumero] = @AV16CFENumero)");
            GXv_int1[4] = 0;
         }
         if ( AV67StatusCFE > 0 )
         {
            AddWhere(sWhereString, "(T1.[CFEStatus] = @AV67StatusCFE)");
            GXv_int1[5] = 0;
         }
         // Any choice other than 2 filters on the emission date. A choice of 2 switches to the
         // signature date and moves every date slot along by two.
         string column = (AV91FilDatEmiAss == 2) ? "T1.[CFEDatAssinatura]" : "T1.[CFEDatEmiss]";
         int offset = (AV91FilDatEmiAss == 2) ? 2 : 0;
         // The twelve @Gx_date places come four per week count: emission start and end, then
         // signature start and end. For example, two weeks on the signature date gives first = 6 +
         // 4 + 2 = 12. That clears slots 12 and 13 and adds a lower bound of 14 days before today
         // and an upper bound of today.
         if ( ( AV31FiltroData >= 1 ) && ( AV31FiltroData <= 3 ) )
         {
            /* the weeks back from today: Gx_date's places 6-17, two a week count and date column */
            int first = 6+(AV31FiltroData-1)*4+offset;
            AddWhere(sWhereString, "("+column+" >= DATEADD(day, -"+(7*AV31FiltroData)+", @Gx_date))");
            AddWhere(sWhereString, "("+column+" <= @Gx_date)");
            GXv_int1[first] = 0;
            GXv_int1[first+1] = 0;
         }
         else if ( AV31FiltroData == 4 )
         {
            // The custom dates use slots 18 and 19 for the emission date and 20 and 21 for the
            // signature date. Each side is optional, and an unset DateTime.MinValue leaves it
            // open. A filter value outside 1 to 4 adds no date clause at all.
            if ( ! (DateTime.MinValue==AV24DataIni) )
            {
               AddWhere(sWhereString, "("+column+" >= @AV24DataIni)");
               GXv_int1[18+offset] = 0;
            }
            if ( ! (DateTime.MinValue==AV23DataFim) )
            {
               AddWhere(sWhereString, "("+column+" <= @AV23DataFim)");
               GXv_int1[19+offset] = 0;
            }
         }
         // The WHERE goes before the tail, so in the paged statement it lands inside the subquery
         // and the row numbers count only matching receipts.
         scmdbuf.Append(sWhereString);
         scmdbuf.Append(tail);
         return new Object[] {scmdbuf.ToString(), GXv_int1} ;
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object [] dynConstraints )
      {
         // Cursor 0 keeps the rows between @GXPagingFrom2 and @GXPagingTo2 in key order, and an
         // upper bound below the lower one means no upper limit. Cursor 1 counts rows with the
         // same filter and an empty tail. Cursor 5 lists every match in the same key order without
         // paging. The nparms given, 26 or 22, must equal the length of the Filters list for that
         // cursor.
         switch ( cursor )
         {
               case 0 :
                     return Filtered( "SELECT * FROM (SELECT T1.[CFETotMntPagar], T1.[CFETotTipMoeda], T1.[CFEProcessamento], T1.[CFENSU], T1.[CFEDatAssinatura], T1.[EmpCodigo], T1.[CFEStatus], T1.[CFERcpRazSocial], T1.[CFEDatEmiss], T1.[CFENumero], T1.[CFESerie], T1.[CFEtipo], ROW_NUMBER() OVER ( ORDER BY T1.[EmpCodigo], T1.[CFEtipo], T1.[CFESerie], T1.[CFENumero] ) AS GX_ROW_NUMBER FROM [TCFE001] T1 WITH (NOLOCK)", ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= (CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END) ORDER BY GX_ROW_NUMBER", dynConstraints, 26);
               case 1 :
                     return Filtered( "SELECT COUNT(*) FROM [TCFE001] T1 WITH (NOLOCK)", "", dynConstraints, 22);
               case 5 :
                     return Filtered( "SELECT T1.[CFEDatAssinatura], T1.[CFEDatEmiss], T1.[CFERcpRazSocial], T1.[CFEStatus], T1.[CFENumero], T1.[CFESerie], T1.[CFEtipo], T1.[EmpCodigo] FROM [TCFE001] T1 WITH (NOLOCK)", " ORDER BY T1.[EmpCodigo], T1.[CFEtipo], T1.[CFESerie], T1.[CFENumero]", dynConstraints, 22);
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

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
         };
      }

      static Object[] Filters( bool paging )
      {
         // Lists the parameters in the slot order Filtered uses: the six single filters (0 to 5),
         // twelve @Gx_date places (6 to 17), then start and end for the emission column (18, 19)
         // and again for the signature column (20, 21). With paging, the From and To pair follows
         // twice (22 to 25), giving 26 entries instead of 22.
         var parms = new System.Collections.Generic.List<Object> {
            new ParDef("@AV27EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@lV19CFERcpRazSocial",GXType.NVarChar,150,0) ,
            new ParDef("@AV21CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@AV20CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV16CFENumero",GXType.Int32,7,0) ,
            new ParDef("@AV67StatusCFE",GXType.Int16,2,0) };
         for ( int i = 0 ; i < 12 ; i++ )
         {
            parms.Add(new ParDef("@Gx_date",GXType.Date,8,0));
         }
         parms.Add(new ParDef("@AV24DataIni",GXType.Date,8,0));
         parms.Add(new ParDef("@AV23DataFim",GXType.Date,8,0));
         parms.Add(new ParDef("@AV24DataIni",GXType.Date,8,0));
         parms.Add(new ParDef("@AV23DataFim",GXType.Date,8,0));
         if ( paging )
         {
            parms.Add(new ParDef("@GXPagingFrom2",GXType.Int32,9,0));
            parms.Add(new ParDef("@GXPagingTo2",GXType.Int32,9,0));
            parms.Add(new ParDef("@GXPagingFrom2",GXType.Int32,9,0));
            parms.Add(new ParDef("@GXPagingTo2",GXType.Int32,9,0));
         }
         return parms.ToArray();
      }

      /// <summary>
      /// Filled once by the first call of cursorDefinitions and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH009N4 = new Object[] {
            };
            Object[] prmH009N5 = new Object[] {
            };
            Object[] prmH009N6 = new Object[] {
            };
            // The three filtered cursors take scmdbuf in place of SQL because getDynamicStatement
            // builds it. H009N5 and H009N6 run the same statement.
            def= new CursorDef[] {
                new CursorDef("H009N2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,Filters( true),11, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H009N3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,Filters( false),1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H009N4", "SELECT TOP 1 [ParCodigo], [ParPerArqExportacao], [ParMaxArqExportacao] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009N4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H009N5", "SELECT TOP 1 [ParExpLimite], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009N5,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H009N6", "SELECT TOP 1 [ParExpLimite], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009N6,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H009N7", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,Filters( false),100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Copies the row into the caller's one-element arrays. A nullable column is followed by its
      /// wasNull flag in the next buffer, so from that point the buffer index runs ahead of the
      /// column number. In cursor 0, for example, CFENSU's flag takes buffer 4, and
      /// CFEDatAssinatura moves to buffer 5.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                     ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                     ((string[]) buf[1])[0] = rslt.getVarchar(2);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     ((long[]) buf[3])[0] = rslt.getLong(4);
                     ((bool[]) buf[4])[0] = rslt.wasNull(4);
                     ((DateTime[]) buf[5])[0] = rslt.getGXDate(5);
                     ((long[]) buf[6])[0] = rslt.getLong(6);
                     ((short[]) buf[7])[0] = rslt.getShort(7);
                     ((string[]) buf[8])[0] = rslt.getVarchar(8);
                     ((DateTime[]) buf[9])[0] = rslt.getGXDate(9);
                     ((int[]) buf[10])[0] = rslt.getInt(10);
                     ((string[]) buf[11])[0] = rslt.getVarchar(11);
                     ((short[]) buf[12])[0] = rslt.getShort(12);
                     return;
               case 1 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     return;
               // H009N4's period and most-files columns each carry a null flag, so the caller can
               // tell an unset value from zero.
               case 2 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((bool[]) buf[2])[0] = rslt.wasNull(2);
                     ((long[]) buf[3])[0] = rslt.getLong(3);
                     ((bool[]) buf[4])[0] = rslt.wasNull(3);
                     return;
               // Cursors 3 and 4 share one reader because they run the same statement: the export
               // limit, its null flag, then ParCodigo.
               case 3 :
               case 4 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((bool[]) buf[1])[0] = rslt.wasNull(1);
                     ((long[]) buf[2])[0] = rslt.getLong(2);
                     return;
               case 5 :
                     ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                     ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     ((short[]) buf[3])[0] = rslt.getShort(4);
                     ((int[]) buf[4])[0] = rslt.getInt(5);
                     ((string[]) buf[5])[0] = rslt.getVarchar(6);
                     ((short[]) buf[6])[0] = rslt.getShort(7);
                     ((long[]) buf[7])[0] = rslt.getLong(8);
                     return;
         }
      }

      /// <summary>
      /// Parameter binding is passed to the base implementation unchanged.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object [] parms )
         => base.setParameters(cursor, stmt, parms);
   }
}
