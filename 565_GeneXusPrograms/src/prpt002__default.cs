/*
 * Gives the GeneXus data layer seven SQL Server statements, plus the code that binds their
 * parameters and unpacks their rows. getCursors builds the statement definitions once into the
 * static def array and wraps each in a cursor. A cursor's position in that array is the number
 * later passed to setParameters and getResults. For each number, setParameters fills the
 * placeholders in the order they appear in the SQL. getResults copies each fetched column into a
 * one-element array in the caller's buffer, and a nullable column gets a null flag in the next
 * slot. Cursor 6 is the only write; the rest are reads.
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
   /// Statements of prpt002 (the daily report's XML) on the reorganization's tables: P00322 reads the
   /// report version of the issuer's schema (TNUC007RUT, TNUC008); P00327 the report (TRPT001) with its
   /// count of receipts (the summaries' issued documents); P003211 its summaries (TRPT001Resumo) in the
   /// XML's order, each with the numbers its used and cancelled ranges cover; P003212 a summary's totals,
   /// P003213 and P003214 its ranges; P003215 links the stored file to the report.
   /// </summary>
   public class prpt002__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns fresh cursor objects on every call, but they all wrap the same shared definitions.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before def is indexed below, because def stays null until the first call.
         cursorDefinitions();
         // The array order fixes the cursor numbers: 0 to 5 are the reads P00322 through P003214,
         // and 6 is P003215. That is why only the last entry is an UpdateCursor.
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

      /// <summary>
      /// Static, so it is shared by every instance and built once per process. Its index equals the
      /// cursor number used in getResults and setParameters.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Skips the rebuild once any instance has filled def, so the SQL text and parameter lists
         // are created only once.
         if ( def == null )
         {
            // Each ParDef list must match its statement's placeholders one for one, in order,
            // name, type and length. The report key is always a 12-character NChar, a Date and an
            // Int32.
            Object[] prmP00322;
            prmP00322 = new Object[] {
            new ParDef("@AV93EmpRuc",GXType.NChar,12,0)
            };
            Object[] prmP00327;
            prmP00327 = new Object[] {
            new ParDef("@AV49RptRucEmi",GXType.NChar,12,0) ,
            new ParDef("@AV50RptDtaAssinatura",GXType.Date,8,0) ,
            new ParDef("@AV51RptSeq",GXType.Int32,5,0)
            };
            Object[] prmP003211;
            prmP003211 = new Object[] {
            new ParDef("@RptRucEmi",GXType.NChar,12,0) ,
            new ParDef("@RptDtaAssinatura",GXType.Date,8,0) ,
            new ParDef("@RptSeq",GXType.Int32,5,0)
            };
            // P003213 and P003214 reuse this list, since they filter on the same four columns,
            // including the summary's ResTipCFE as Int16.
            Object[] prmP003212;
            prmP003212 = new Object[] {
            new ParDef("@RptRucEmi",GXType.NChar,12,0) ,
            new ParDef("@RptDtaAssinatura",GXType.Date,8,0) ,
            new ParDef("@RptSeq",GXType.Int32,5,0) ,
            new ParDef("@ResTipCFE",GXType.Int16,3,0)
            };
            // The first entry is nullable so that the update can store NULL. Its SET placeholder
            // comes before the three WHERE keys, and setParameters case 6 binds them in that
            // order.
            Object[] prmP003215;
            prmP003215 = new Object[] {
            new ParDef("@RptRepCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@AV49RptRucEmi",GXType.NChar,12,0) ,
            new ParDef("@AV50RptDtaAssinatura",GXType.Date,8,0) ,
            new ParDef("@AV51RptSeq",GXType.Int32,5,0)
            };
            // Correlates each subquery to the outer row T1 on the report's three key columns. The
            // unqualified names resolve to the subquery's own table. P003211 also adds ResTipCFE,
            // so each count covers one summary only.
            string key = "[RptRucEmi] = T1.[RptRucEmi] AND [RptDtaAssinatura] = T1.[RptDtaAssinatura] AND [RptSeq] = T1.[RptSeq]";
            // P00322 uses a LEFT JOIN, so EsqVerReporte is NULL when no TNUC008 row matches.
            // P00327's SUM has no COALESCE, so it is NULL for a report without summaries. In
            // P003211 a range's count is Ate minus De plus one; for example, ranges 5 to 9 and 12
            // to 12 give 5 + 1 = 6. Only the used count is coalesced to 0, so the cancelled count
            // can be NULL. Summaries sort by ResXmlOrden, and ResTipCFE breaks ties.
            def= new CursorDef[] {
                new CursorDef("P00322", "SELECT TOP 1 T1.[EmpEsqCodigo], T1.[EmpRuc], T2.[EsqVerReporte] FROM ([TNUC007RUT] T1 WITH (NOLOCK) LEFT JOIN [TNUC008] T2 WITH (NOLOCK) ON T2.[EsqCodigo] = T1.[EmpEsqCodigo]) WHERE T1.[EmpRuc] = @AV93EmpRuc ORDER BY T1.[EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00322,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00327", "SELECT T1.[RptSeq], T1.[RptDtaAssinatura], T1.[RptRucEmi], T1.[RptTmstAssReporte], (SELECT SUM([ResCantDocsEmi]) FROM [TRPT001Resumo] WITH (NOLOCK) WHERE " + key + ") AS RptQtdComprovantes FROM [TRPT001] T1 WITH (NOLOCK) WHERE T1.[RptRucEmi] = @AV49RptRucEmi and T1.[RptDtaAssinatura] = @AV50RptDtaAssinatura and T1.[RptSeq] = @AV51RptSeq ORDER BY T1.[RptRucEmi], T1.[RptDtaAssinatura], T1.[RptSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00327,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P003211", "SELECT T1.[RptRucEmi], T1.[RptDtaAssinatura], T1.[RptSeq], T1.[ResTipCFE], T1.[ResCantDocsMay_topeUI], T1.[ResCantDocsEmi], T1.[ResXmlOrden], (SELECT SUM([ResAnuNroAte] - [ResAnuNroDe] + 1) FROM [TRPT001ResumoAnulados] WITH (NOLOCK) WHERE " + key + " AND [ResTipCFE] = T1.[ResTipCFE]) AS ResContAnulados, COALESCE( (SELECT SUM([ResUtiNroAte] - [ResUtiNroDe] + 1) FROM [TRPT001ResumoUtilizados] WITH (NOLOCK) WHERE " + key + " AND [ResTipCFE] = T1.[ResTipCFE]), 0) AS ResContUtilizados FROM [TRPT001Resumo] T1 WITH (NOLOCK) WHERE T1.[RptRucEmi] = @RptRucEmi and T1.[RptDtaAssinatura] = @RptDtaAssinatura and T1.[RptSeq] = @RptSeq ORDER BY T1.[RptRucEmi], T1.[RptDtaAssinatura], T1.[RptSeq], T1.[ResXmlOrden], T1.[ResTipCFE] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003211,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P003212", "SELECT [RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE], [ResTotDtaEmissao], [ResTotCodDGISucur], [ResTotMntNoGrv], [ResTotMntExpyAsim], [ResTotMntImpPerc], [ResTotMntIVAenSusp], [ResTotMntIVATasaMin], [ResTotMntIVATasaBas], [ResTotMntIVAOtra], [ResMntIVATasaMin], [ResMntIVATasaBas], [ResMntIVAOtra], [ResIVATasaMin], [ResIVATasaBas], [ResTotMntTotal], [ResTotMntRetenido], [ResTotMntCreditoFiscal], [ResTotSeq] FROM [TRPT001ResumoTotais] WITH (NOLOCK) WHERE [RptRucEmi] = @RptRucEmi and [RptDtaAssinatura] = @RptDtaAssinatura and [RptSeq] = @RptSeq and [ResTipCFE] = @ResTipCFE ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE], [ResTotSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003212,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P003213", "SELECT [RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE], [ResUtiNroDe], [ResUtiNroAte], [ResUtiSerie], [ResUtiSeq] FROM [TRPT001ResumoUtilizados] WITH (NOLOCK) WHERE [RptRucEmi] = @RptRucEmi and [RptDtaAssinatura] = @RptDtaAssinatura and [RptSeq] = @RptSeq and [ResTipCFE] = @ResTipCFE ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE], [ResUtiSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003212,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P003214", "SELECT [RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE], [ResAnuNroDe], [ResAnuNroAte], [ResAnuSerie], [ResAnuSeq] FROM [TRPT001ResumoAnulados] WITH (NOLOCK) WHERE [RptRucEmi] = @RptRucEmi and [RptDtaAssinatura] = @RptDtaAssinatura and [RptSeq] = @RptSeq and [ResTipCFE] = @ResTipCFE ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE], [ResAnuSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003212,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P003215", "UPDATE [TRPT001] SET [RptRepCodigo]=@RptRepCodigo  WHERE [RptRucEmi] = @AV49RptRucEmi and [RptDtaAssinatura] = @AV50RptDtaAssinatura and [RptSeq] = @AV51RptSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003215)
            };
         }
      }

      /// <summary>
      /// Copies the current row into buf by position. Slot order must follow the SELECT column
      /// order, because each cast fails if the caller's array type differs.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // EmpEsqCodigo and EsqVerReporte each get a null flag right after the value,
               // because either can be NULL from the join.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 12);
                  ((decimal[]) buf[3])[0] = rslt.getDecimal(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
               // The flag in slot 5 marks a report whose receipt count summed nothing, that is,
               // one with no TRPT001Resumo rows.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 12);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               // Column 8, the cancelled count, has a null flag because it is not coalesced.
               // Column 9, the used count, is coalesced in SQL, so it never reads NULL and needs
               // no flag.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
                  ((long[]) buf[8])[0] = rslt.getLong(8);
                  ((bool[]) buf[9])[0] = rslt.wasNull(8);
                  ((long[]) buf[10])[0] = rslt.getLong(9);
                  return;
               // Slots 0 to 3 repeat the summary key. The totals row's own values start at slot 4,
               // with ResTotCodDGISucur read as a short.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  // Reads the ten consecutive amount columns, ResTotMntNoGrv through
                  // ResMntIVAOtra. For example, i = 0 puts column 7 in slot 6, and i = 9 puts
                  // column 16 in slot 15. Columns 17 and 18, the two rates, are then read as
                  // shorts.
                  for ( int i = 0 ; i < 10 ; i++ )
                  {
                     ((decimal[]) buf[6+i])[0] = rslt.getDecimal(7+i);
                  }
                  ((short[]) buf[16])[0] = rslt.getShort(17);
                  ((short[]) buf[17])[0] = rslt.getShort(18);
                  ((decimal[]) buf[18])[0] = rslt.getDecimal(19);
                  ((decimal[]) buf[19])[0] = rslt.getDecimal(20);
                  ((decimal[]) buf[20])[0] = rslt.getDecimal(21);
                  ((short[]) buf[21])[0] = rslt.getShort(22);
                  return;
               // The used and cancelled range queries select the same shape (key, first and last
               // number, series, sequence), so both unpack identically.
               case 4 :
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((int[]) buf[5])[0] = rslt.getInt(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  return;
         }
      }

      /// <summary>
      /// Binds parms by 1-based placeholder position. The casts require the caller to pass exactly
      /// these CLR types in this order.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Only the issuer's RUC is bound; the query returns the first matching row.
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               // Both the report read and its summaries read filter on the same three key values.
               case 1 :
               case 2 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (DateTime)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
               // Adds the summary's ResTipCFE as a short to the report key for the totals and
               // range queries.
               case 3 :
               case 4 :
               case 5 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (DateTime)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  stmt.SetParameter(4, (short)parms[3]);
                  return;
               case 6 :
                  // parms[0] is the null flag for RptRepCodigo. When it is true, the column is set
                  // to SQL NULL and parms[1] is ignored. When it is false, the long in parms[1] is
                  // stored.
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , System.Data.SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(1, (long)parms[1]);
                  }
                  // The WHERE key comes from parms 2 to 4, after the flag and value pair, so at
                  // most one TRPT001 row is updated.
                  stmt.SetParameter(2, (string)parms[2]);
                  stmt.SetParameter(3, (DateTime)parms[3]);
                  stmt.SetParameter(4, (int)parms[4]);
                  return;
         }
      }

   }

}
