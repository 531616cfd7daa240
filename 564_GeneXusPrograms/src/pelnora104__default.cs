/*
 * Builds and reads the SQL for the received receipts export page: getDynamicStatement turns the
 * nine filter values from the page into a paged select or a count through Filtered,
 * cursorDefinitions declares the three cursors once, and getResults copies each fetched row into
 * the caller's buffers. Filters builds both dynamic cursors' parameter lists from one layout, and
 * Filtered's flag numbers are places in that layout, so the two must change together. The row and
 * count statements use identical conditions, so the count matches the rows that paging walks
 * through.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of pelnora104 (Exportación de CFE Recibidos), which stand in no part, written from the
   /// values the page passes and the columns it reads: a page of the company's received receipts
   /// (TENT001, by the company's RUC), filtered by type, series, number and issuer's RUT where given,
   /// by the issuer's name (a prefix), and by the emission, signature or import date (Fecha de
   /// Emisión/de Firma/de Importación) of the last one, two or three weeks up to today (today's end for
   /// the two times), or of the dates given (Personalizado), in the key's order, and their count; the
   /// export period and most files of GALRORIO. The export events' cursors (H00BO5-H00BO7) are not
   /// written: their events stand in no version of the page.
   /// </summary>
   public class pelnora104__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Indexed by AV88FilDatEmiAss - 1: 1 is the emission date, 2 the signature time, 3 the
      /// import time.
      /// </summary>
      static readonly string[] DateColumns = { "T1.[EntFchEmis]", "T1.[EntFchHorFirma]", "T1.[EntDtaHraImportacao]" };

      /// <summary>
      /// Writes the conditions onto select and returns the text with nparms flags laid out as
      /// Filters lists its parameters. Every optional place starts flagged as unused and is cleared
      /// when its condition is written.
      /// </summary>
      Object[] Filtered( string select, string tail, Object[] c, int nparms )
      {
         var sWhereString = new System.Text.StringBuilder();
         var scmdbuf = new System.Text.StringBuilder(select);
         short[] GXv_int1 = new short[nparms];
         // Places 1-29 start unused. Place 0, the company RUC, is always matched, and the paging
         // places 30-33 stay 0.
         for ( int i = 1 ; i < 30 ; i++ )
         {
            GXv_int1[i] = 1;
         }
         // The values arrive in dynConstraints order 0-8.
         short AV92EntTipo = (short)c[0];
         string AV93EntSerie = (string)c[1];
         int AV94EntNumero = (int)c[2];
         string AV89EntRutEmi = (string)c[3];
         string AV95EntEmiRazSocial = (string)c[4];
         short AV35FiltroData = (short)c[5];
         short AV88FilDatEmiAss = (short)c[6];
         DateTime AV26DataIni = (DateTime)c[7];
         DateTime AV25DataFim = (DateTime)c[8];
         AddWhere(sWhereString, "(T1.[EmpRuc] = @AV31EmpRuc)");
         if ( AV92EntTipo > 0 )
         {
            AddWhere(sWhereString, "(T1.[EntTipo] = @AV92EntTipo)");
            GXv_int1[1] = 0;
         }
         // RTrim makes a series of only blanks count as not given; the same holds for the RUT and
         // the name.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV93EntSerie)) )
         {
            AddWhere(sWhereString, "(T1.[EntSerie] = @AV93EntSerie)");
            GXv_int1[2] = 0;
         }
         if ( AV94EntNumero > 0 )
         {
            AddWhere(sWhereString, "(T1.[EntNumero] = @AV94EntNumero)");
            GXv_int1[3] = 0;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV89EntRutEmi)) )
         {
            AddWhere(sWhereString, "(T1.[EntRutEmi] = @AV89EntRutEmi)");
            GXv_int1[4] = 0;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV95EntEmiRazSocial)) )
         {
            AddWhere(sWhereString, "(T1.[EntEmiRazSocial] like @lV95EntEmiRazSocial)");
            GXv_int1[5] = 0;
         }
         // A date kind outside 1-3 writes no date condition, whatever AV35FiltroData holds. A
         // period other than 1-4 also writes none.
         if ( ( AV88FilDatEmiAss >= 1 ) && ( AV88FilDatEmiAss <= 3 ) )
         {
            string column = DateColumns[AV88FilDatEmiAss-1];
            /* the upper bound: today for the emission date, today's last second (Today2359) for the two times */
            string upper = (AV88FilDatEmiAss == 1) ? "@Gx_date" : "@AV101Today2359";
            if ( ( AV35FiltroData >= 1 ) && ( AV35FiltroData <= 3 ) )
            {
               /* the weeks back from today: places 6-23, six a week count, two a date column */
               int first = 6+(AV35FiltroData-1)*6+(AV88FilDatEmiAss-1)*2;
               // The day count (7, 14 or 21) is written into the text rather than passed, so only
               // @Gx_date and the upper bound are parameters.
               AddWhere(sWhereString, "("+column+" >= DATEADD(day, -"+(7*AV35FiltroData)+", @Gx_date))");
               AddWhere(sWhereString, "("+column+" <= "+upper+")");
               GXv_int1[first] = 0;
               GXv_int1[first+1] = 0;
            }
            else if ( AV35FiltroData == 4 )
            {
               // Custom dates use places 24-29, one start and one end per column; for example, the
               // signature time uses 26 and 27. Either end may be left empty on its own.
               int first = 24+(AV88FilDatEmiAss-1)*2;
               if ( ! (DateTime.MinValue==AV26DataIni) )
               {
                  AddWhere(sWhereString, "("+column+" >= @AV26DataIni)");
                  GXv_int1[first] = 0;
               }
               if ( ! (DateTime.MinValue==AV25DataFim) )
               {
                  AddWhere(sWhereString, "("+column+" <= @AV25DataFim)");
                  GXv_int1[first+1] = 0;
               }
            }
         }
         // For the paged cursor the conditions end up inside the derived table, so row numbers
         // count only matching receipts.
         scmdbuf.Append(sWhereString);
         scmdbuf.Append(tail);
         return new Object[] {scmdbuf.ToString(), GXv_int1} ;
      }

      /// <summary>
      /// Cursors 0 and 1 share Filtered and its conditions. They take 34 places with paging and 30
      /// without, matching Filters(true) and Filters(false).
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     // The tail keeps rows From to To, and a To below From removes the upper
                     // bound.
                     return Filtered( "SELECT * FROM (SELECT T1.[EntEstSobre], T1.[EmpRuc], T1.[EntFchHorFirma], T1.[EntFchEmis], T1.[EntDtaHraImportacao], T1.[EntEmiRazSocial], T1.[EntRutEmi], T1.[EntNumero], T1.[EntSerie], T1.[EntTipo], ROW_NUMBER() OVER ( ORDER BY T1.[EmpRuc], T1.[EntRutEmi], T1.[EntTipo], T1.[EntSerie], T1.[EntNumero] ) AS GX_ROW_NUMBER FROM [TENT001] T1 WITH (NOLOCK)", ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= (CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END) ORDER BY GX_ROW_NUMBER", dynConstraints, 34);
               case 1 :
                     return Filtered( "SELECT COUNT(*) FROM [TENT001] T1 WITH (NOLOCK)", "", dynConstraints, 30);
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// A cursor's position in this array is its number in getDynamicStatement and getResults.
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

      /// <summary>
      /// Builds the shared parameter layout: place 0 is the RUC; 1-5 are the type, series, number,
      /// RUT and name; 6-23 are three six-place blocks for one, two and three weeks, each holding a
      /// lower and upper pair per date column; 24-29 are the custom start and end per column; the
      /// four paging values follow when paging is true. Each place's name must be the one Filtered
      /// writes for that place.
      /// </summary>
      static Object[] Filters( bool paging )
      {
         var parms = new System.Collections.Generic.List<Object> {
            new ParDef("@AV31EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV92EntTipo",GXType.Int16,3,0) ,
            new ParDef("@AV93EntSerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV94EntNumero",GXType.Int32,7,0) ,
            new ParDef("@AV89EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@lV95EntEmiRazSocial",GXType.NVarChar,150,0) };
         for ( int week = 0 ; week < 3 ; week++ )
         {
            // Each block holds the pair (@Gx_date, @Gx_date) for the emission date and the pair
            // (@Gx_date, @AV101Today2359) for each of the two times, matching the upper bound
            // Filtered picks.
            parms.Add(new ParDef("@Gx_date",GXType.Date,8,0));
            parms.Add(new ParDef("@Gx_date",GXType.Date,8,0));
            parms.Add(new ParDef("@Gx_date",GXType.Date,8,0));
            parms.Add(new ParDef("@AV101Today2359",GXType.DateTime,8,5));
            parms.Add(new ParDef("@Gx_date",GXType.Date,8,0));
            parms.Add(new ParDef("@AV101Today2359",GXType.DateTime,8,5));
         }
         for ( int column = 0 ; column < 3 ; column++ )
         {
            parms.Add(new ParDef("@AV26DataIni",GXType.DateTime,8,5));
            parms.Add(new ParDef("@AV25DataFim",GXType.DateTime,8,5));
         }
         // From, To, From, To, in the order the paging tail names them.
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
      /// Shared by all instances and built on the first call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH00BO4 = new Object[] {
            };
            // Each dynamic cursor gets its own list from Filters, with the filter places at the
            // same indices in both.
            def= new CursorDef[] {
                new CursorDef("H00BO2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,Filters( true),11, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00BO3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,Filters( false),1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00BO4", "SELECT TOP 1 [ParCodigo], [ParPerArqExportacao], [ParMaxArqExportacao] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00BO4,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies columns into the caller's one-element arrays. Only the import time and GALRORIO's
      /// two settings carry null flags, and each flag takes the next slot.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 11, the row number, is not read.
               case 0 :
                     ((string[]) buf[0])[0] = rslt.getVarchar(1);
                     ((string[]) buf[1])[0] = rslt.getString(2, 12);
                     ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                     ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                     ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
                     ((bool[]) buf[5])[0] = rslt.wasNull(5);
                     ((string[]) buf[6])[0] = rslt.getVarchar(6);
                     ((string[]) buf[7])[0] = rslt.getString(7, 12);
                     ((int[]) buf[8])[0] = rslt.getInt(8);
                     ((string[]) buf[9])[0] = rslt.getVarchar(9);
                     ((short[]) buf[10])[0] = rslt.getShort(10);
                     return;
               case 1 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     return;
               // H00BO4 reads ParCodigo first, then the period and the most files, each with its
               // null flag.
               case 2 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((bool[]) buf[2])[0] = rslt.wasNull(2);
                     ((long[]) buf[3])[0] = rslt.getLong(3);
                     ((bool[]) buf[4])[0] = rslt.wasNull(3);
                     return;
         }
      }

      /// <summary>
      /// Passes the values to the base class unchanged.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object [] parms )
         => base.setParameters(cursor, stmt, parms);
   }
}
