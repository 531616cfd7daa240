/*
 * Backs the daily report procedure with 25 cursors over TCFE001, the TRPT001 tables, the company
 * tables and GALRORIO. Cursors 0 and 10 get their SQL from getDynamicStatement, because the
 * accepted statuses arrive as a collection that is written into the text. Every other statement is
 * fixed in cursorDefinitions, which fills a static array once. getCursors maps cursor i to def[i],
 * and getResults and setParameters switch on the same index, so the slot order in each case must
 * match the caller's buffers and parms. Definitions that share text or parameter arrays also share
 * their cases.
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
   /// Statements of the daily report (prpt001) on the reorganization's tables: P002Z2 reads the day's
   /// receipts of the issuer (TCFE001) by type, emission date, branch and third-party mark; P002Z3-P002Z6
   /// write the report (TRPT001), its summary per type (TRPT001Resumo) and totals (TRPT001ResumoTotais);
   /// P002Z7-P002Z11 check the issuer's companies, points of emission and signed receipts; P002Z12-P002Z18
   /// write the ranges of used and cancelled numbers and the summary's counts; P002Z19 reads the issuer's
   /// status, P002Z21 the day's last sequence, P002Z22/P002Z23 drop an unused contingency summary,
   /// P002Z24/P002Z25 mark the report in error and P002Z27 reads the connector version.
   /// </summary>
   public class prpt001__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>P002Z2: the issuer's receipts of the day whose status is in the list.</summary>
      protected Object[] conditional_P002Z2( IGxContext context ,
                                             short A29CFEStatus ,
                                             IGxCollection AV128AuxCFEStatusCollection ,
                                             string AV28RptRucEmi ,
                                             DateTime AV29RptDtaAssinatura ,
                                             string A446CFEEmpRuc ,
                                             DateTime A448CFEDatAssinatura )
      {
         // Only slot 0 of the returned pair is set, with the SQL text. The text changes only with
         // the status collection, while the RUC and the date stay placeholders.
         Object[] GXv_Object1 = new Object[2];
         // The 27 columns come in the order that getResults case 0 reads them; adding or moving
         // one shifts every later buffer slot.
         string scmdbuf = "SELECT T1.[CFEStatus], T1.[CFETotTipMoeda], T1.[CFETotTipCambio], T1.[CFETotMntNaoGravado], T1.[CFETotMntExportacao], T1.[CFETotMntImpPercebido], T1.[CFETotMntIVASuspenso], T1.[CFETotMntIVAMinima], T1.[CFETotMntIVABasica], T1.[CFETotMntIVAOutra], T1.[CFETotIVAOutra], T1.[CFETotMntTotRetido], T1.[CFETotMntCreditoFiscal], T1.[CFETotIVAMinima], T1.[CFETotIVABasica], T1.[CFETotIVATaxMinima], T1.[CFETotIVATaxBasica], T1.[CFEAcimaUI], T1.[CFENumero], T1.[CFEPagoCuentaTerceros], T1.[CFEEmpCodDGISucursal], T1.[CFEDatAssinatura], T1.[CFEDatEmiss], T1.[CFEtipo], T1.[CFEEmpRuc], T1.[EmpCodigo], T1.[CFESerie] FROM [TCFE001] T1 WITH (NOLOCK)";
         scmdbuf = scmdbuf + " WHERE (T1.[CFEEmpRuc] = @AV28RptRucEmi and T1.[CFEDatAssinatura] = @AV29RptDtaAssinatura)";
         // GxDbmsUtils.ValueList writes the collection's values between the given prefix and
         // closing parenthesis. The statuses become literals in the SQL rather than parameters,
         // and each different collection gives a different statement text.
         scmdbuf = scmdbuf + " AND (" + new GxDbmsUtils(new GxSqlServer()).ValueList(AV128AuxCFEStatusCollection, "T1.[CFEStatus] IN (", ")") + ")";
         // Rows of one issuer and day come grouped by type, then emission date, branch and
         // third-party mark, and within those by series and ascending number.
         scmdbuf = scmdbuf + " ORDER BY T1.[CFEEmpRuc], T1.[CFEDatAssinatura], T1.[CFEtipo], T1.[CFEDatEmiss], T1.[CFEEmpCodDGISucursal], T1.[CFEPagoCuentaTerceros], T1.[CFESerie], T1.[CFENumero]";
         GXv_Object1[0] = scmdbuf;
         return GXv_Object1 ;
      }

      /// <summary>P002Z12: the numbers of one receipt type of the day whose status is in the list, by series.</summary>
      protected Object[] conditional_P002Z12( IGxContext context ,
                                              short A29CFEStatus ,
                                              IGxCollection AV128AuxCFEStatusCollection ,
                                              bool AV87isContingencia ,
                                              DateTime A448CFEDatAssinatura ,
                                              DateTime AV29RptDtaAssinatura ,
                                              string AV28RptRucEmi ,
                                              short AV23CFETipo ,
                                              string A446CFEEmpRuc ,
                                              short A26CFEtipo )
      {
         Object[] GXv_Object2 = new Object[2];
         // Selects the same seven columns as the static P002Z15, which getResults case 13 reads
         // with the case 10 layout, so the two lists must stay in step.
         string scmdbuf = "SELECT [CFESerie], [CFEtipo], [CFEEmpRuc], [CFENumero], [CFEStatus], [CFEDatAssinatura], [EmpCodigo] FROM [TCFE001] WITH (NOLOCK)";
         // Three placeholders, which setParameters case 10 binds in this order: RUC, type, date.
         scmdbuf = scmdbuf + " WHERE ([CFEEmpRuc] = @AV28RptRucEmi and [CFEtipo] = @AV23CFETipo and [CFEDatAssinatura] = @AV29RptDtaAssinatura)";
         scmdbuf = scmdbuf + " AND (" + new GxDbmsUtils(new GxSqlServer()).ValueList(AV128AuxCFEStatusCollection, "[CFEStatus] IN (", ")") + ")";
         // Within one type, the numbers of each series arrive in ascending order.
         scmdbuf = scmdbuf + " ORDER BY [CFEEmpRuc], [CFEtipo], [CFESerie], [CFENumero]";
         GXv_Object2[0] = scmdbuf;
         return GXv_Object2 ;
      }

      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         // dynConstraints must hold values of exactly these types at these positions, since each
         // is unboxed with a cast; a boxed int where a short is expected throws
         // InvalidCastException.
         switch ( cursor )
         {
               // P002Z2 takes six values; only the collection at position 1 shapes the text.
               case 0 :
                     return conditional_P002Z2(context, (short)dynConstraints[0] , (IGxCollection)dynConstraints[1] , (string)dynConstraints[2] , (DateTime)dynConstraints[3] , (string)dynConstraints[4] , (DateTime)dynConstraints[5] );
               // P002Z12 takes nine values, with the contingency flag as a bool at position 2.
               case 10 :
                     return conditional_P002Z12(context, (short)dynConstraints[0] , (IGxCollection)dynConstraints[1] , (bool)dynConstraints[2] , (DateTime)dynConstraints[3] , (DateTime)dynConstraints[4] , (string)dynConstraints[5] , (short)dynConstraints[6] , (string)dynConstraints[7] , (short)dynConstraints[8] );
         }
         // Every other cursor has fixed text and goes to the base class.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // P002Z2 to P002Z19 sit at index (number − 2). P002Z20 has no definition, so from P002Z21
         // on the index is (number − 3): cursor 18 runs P002Z21 and cursor 24 runs P002Z27.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new UpdateCursor(def[14])
         ,new UpdateCursor(def[15])
         ,new UpdateCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new ForEachCursor(def[18])
         ,new ForEachCursor(def[19])
         ,new UpdateCursor(def[20])
         ,new ForEachCursor(def[21])
         ,new UpdateCursor(def[22])
         ,new UpdateCursor(def[23])
         ,new ForEachCursor(def[24])
         };
      }

      /// <summary>
      /// Filled once by cursorDefinitions and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP002Z2;
            // The RUC as NChar(12) and the date; the status list is not a parameter, since it is
            // part of the text.
            prmP002Z2 = new Object[] {
            new ParDef("@AV28RptRucEmi",GXType.NChar,12,0) ,
            new ParDef("@AV29RptDtaAssinatura",GXType.Date,8,0)
            };
            Object[] prmP002Z3;
            // Shared by P002Z3 and P002Z6, which run the same insert. The attempt count and the
            // import date may be NULL, matching the null flags in setParameters cases 1 and 4.
            prmP002Z3 = new Object[] {
            new ParDef("@RptRucEmi",GXType.NChar,12,0) ,
            new ParDef("@RptDtaAssinatura",GXType.Date,8,0) ,
            new ParDef("@RptSeq",GXType.Int32,5,0) ,
            new ParDef("@RptTmstAssReporte",GXType.DateTime,8,5) ,
            new ParDef("@RptStatus",GXType.Int16,1,0) ,
            new ParDef("@RptIntentosRechazo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@RptDtaGenerImpor",GXType.DateTime,8,5){Nullable=true}
            };
            Object[] prmP002Z4;
            // Follows the order of the insert's columns; only ResXmlOrden may be NULL, chosen by
            // the flag in parms[8] of setParameters case 2.
            prmP002Z4 = new Object[] {
            new ParDef("@RptRucEmi",GXType.NChar,12,0) ,
            new ParDef("@RptDtaAssinatura",GXType.Date,8,0) ,
            new ParDef("@RptSeq",GXType.Int32,5,0) ,
            new ParDef("@ResTipCFE",GXType.Int16,3,0) ,
            new ParDef("@ResCantDocsUtil",GXType.Decimal,10,0) ,
            new ParDef("@ResCantDocsMay_topeUI",GXType.Decimal,10,0) ,
            new ParDef("@ResCantDocsAnulados",GXType.Decimal,10,0) ,
            new ParDef("@ResCantDocsEmi",GXType.Decimal,10,0) ,
            new ParDef("@ResXmlOrden",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmP002Z5;
            // 23 values in column order, which setParameters case 3 binds by position in a loop;
            // the amounts are decimal(17,2), and none is nullable.
            prmP002Z5 = new Object[] {
            new ParDef("@RptRucEmi",GXType.NChar,12,0) ,
            new ParDef("@RptDtaAssinatura",GXType.Date,8,0) ,
            new ParDef("@RptSeq",GXType.Int32,5,0) ,
            new ParDef("@ResTipCFE",GXType.Int16,3,0) ,
            new ParDef("@ResTotSeq",GXType.Int16,4,0) ,
            new ParDef("@ResTotDtaEmissao",GXType.Date,8,0) ,
            new ParDef("@ResTotCodDGISucur",GXType.Int16,4,0) ,
            new ParDef("@ResTotMntNoGrv",GXType.Decimal,17,2) ,
            new ParDef("@ResTotMntExpyAsim",GXType.Decimal,17,2) ,
            new ParDef("@ResTotMntImpPerc",GXType.Decimal,17,2) ,
            new ParDef("@ResTotMntIVAenSusp",GXType.Decimal,17,2) ,
            new ParDef("@ResTotMntIVATasaMin",GXType.Decimal,17,2) ,
            new ParDef("@ResTotMntIVATasaBas",GXType.Decimal,17,2) ,
            new ParDef("@ResTotMntIVAOtra",GXType.Decimal,17,2) ,
            new ParDef("@ResMntIVATasaMin",GXType.Decimal,17,2) ,
            new ParDef("@ResMntIVATasaBas",GXType.Decimal,17,2) ,
            new ParDef("@ResMntIVAOtra",GXType.Decimal,17,2) ,
            new ParDef("@ResIVATasaMin",GXType.Int16,4,0) ,
            new ParDef("@ResIVATasaBas",GXType.Int16,4,0) ,
            new ParDef("@ResTotMntTotal",GXType.Decimal,17,2) ,
            new ParDef("@ResTotMntRetenido",GXType.Decimal,17,2) ,
            new ParDef("@ResTotMntCreditoFiscal",GXType.Decimal,17,2) ,
            new ParDef("@ResPagosCtaTerceros",GXType.Int16,1,0)
            };
            Object[] prmP002Z7;
            prmP002Z7 = new Object[] {
            new ParDef("@AV18EmpRuc",GXType.NChar,12,0)
            };
            Object[] prmP002Z8;
            // P002Z8 and P002Z11 share both this array and the companyProduct text.
            prmP002Z8 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP002Z9;
            prmP002Z9 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP002Z10;
            // The status is bound as a single value, unlike the IN list of P002Z2.
            prmP002Z10 = new Object[] {
            new ParDef("@AV18EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV29RptDtaAssinatura",GXType.Date,8,0) ,
            new ParDef("@AV127AuxCFEStatus",GXType.Int16,2,0)
            };
            Object[] prmP002Z12;
            // Serves the dynamic P002Z12 and the static P002Z15; the order RUC, type, date follows
            // their WHERE clauses.
            prmP002Z12 = new Object[] {
            new ParDef("@AV28RptRucEmi",GXType.NChar,12,0) ,
            new ParDef("@AV23CFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV29RptDtaAssinatura",GXType.Date,8,0)
            };
            Object[] prmP002Z13;
            // Used by P002Z13 and P002Z14; prmP002Z16 has the same layout for the cancelled
            // ranges.
            prmP002Z13 = new Object[] {
            new ParDef("@RptRucEmi",GXType.NChar,12,0) ,
            new ParDef("@RptDtaAssinatura",GXType.Date,8,0) ,
            new ParDef("@RptSeq",GXType.Int32,5,0) ,
            new ParDef("@ResTipCFE",GXType.Int16,3,0) ,
            new ParDef("@ResUtiSeq",GXType.Int16,4,0) ,
            new ParDef("@ResUtiSerie",GXType.VarChar,2,0) ,
            new ParDef("@ResUtiNroDe",GXType.Int32,7,0) ,
            new ParDef("@ResUtiNroAte",GXType.Int32,7,0)
            };
            Object[] prmP002Z16;
            prmP002Z16 = new Object[] {
            new ParDef("@RptRucEmi",GXType.NChar,12,0) ,
            new ParDef("@RptDtaAssinatura",GXType.Date,8,0) ,
            new ParDef("@RptSeq",GXType.Int32,5,0) ,
            new ParDef("@ResTipCFE",GXType.Int16,3,0) ,
            new ParDef("@ResAnuSeq",GXType.Int16,4,0) ,
            new ParDef("@ResAnuSerie",GXType.VarChar,2,0) ,
            new ParDef("@ResAnuNroDe",GXType.Int32,7,0) ,
            new ParDef("@ResAnuNroAte",GXType.Int32,7,0)
            };
            Object[] prmP002Z18;
            // The issued count is computed in SQL as used minus cancelled, and each placeholder
            // binds once, so both counts are passed twice. With 10 used and 2 cancelled, parms {m,
            // 10, 2, 2, 10, ...} set ResCantDocsEmi to −2 + 10 = 8.
            prmP002Z18 = new Object[] {
            new ParDef("@AV70ResCantDocsMay_topeUI",GXType.Decimal,10,0) ,
            new ParDef("@AV26ResCantDocsUtil",GXType.Decimal,10,0) ,
            new ParDef("@AV27ResCantDocsAnulados",GXType.Decimal,10,0) ,
            new ParDef("@AV27ResCantDocsAnulados1",GXType.Decimal,10,0) ,
            new ParDef("@AV26ResCantDocsUtil1",GXType.Decimal,10,0) ,
            new ParDef("@AV28RptRucEmi",GXType.NChar,12,0) ,
            new ParDef("@AV29RptDtaAssinatura",GXType.Date,8,0) ,
            new ParDef("@AV10RptSeq",GXType.Int32,5,0) ,
            new ParDef("@AV23CFETipo",GXType.Int16,3,0)
            };
            Object[] prmP002Z19;
            prmP002Z19 = new Object[] {
            new ParDef("@AV18EmpRuc",GXType.NChar,12,0)
            };
            Object[] prmP002Z21;
            // The issuer and day whose highest report sequence P002Z21 returns.
            prmP002Z21 = new Object[] {
            new ParDef("@AV18EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV8Data",GXType.Date,8,0)
            };
            Object[] prmP002Z22;
            // Shared by the P002Z22 select and the P002Z23 delete, which address the same summary
            // by issuer, date, sequence and type.
            prmP002Z22 = new Object[] {
            new ParDef("@AV28RptRucEmi",GXType.NChar,12,0) ,
            new ParDef("@AV29RptDtaAssinatura",GXType.Date,8,0) ,
            new ParDef("@AV10RptSeq",GXType.Int32,5,0) ,
            new ParDef("@AV23CFETipo",GXType.Int16,3,0)
            };
            Object[] prmP002Z24;
            prmP002Z24 = new Object[] {
            new ParDef("@AV18EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV29RptDtaAssinatura",GXType.Date,8,0) ,
            new ParDef("@AV10RptSeq",GXType.Int32,5,0)
            };
            Object[] prmP002Z25;
            // The status comes first because its SET placeholder precedes the key in updateStatus;
            // P002Z26 reuses this array.
            prmP002Z25 = new Object[] {
            new ParDef("@RptStatus",GXType.Int16,1,0) ,
            new ParDef("@RptRucEmi",GXType.NChar,12,0) ,
            new ParDef("@RptDtaAssinatura",GXType.Date,8,0) ,
            new ParDef("@RptSeq",GXType.Int32,5,0)
            };
            Object[] prmP002Z27;
            prmP002Z27 = new Object[] {
            };
            // Each shared text below serves two definitions: the report insert (P002Z3, P002Z6),
            // the used ranges (P002Z13, P002Z14), the cancelled ranges (P002Z16, P002Z17), the
            // status update (P002Z25, P002Z26) and the company product read (P002Z8, P002Z11).
            string insertReport = "INSERT INTO [TRPT001]([RptRucEmi], [RptDtaAssinatura], [RptSeq], [RptTmstAssReporte], [RptStatus], [RptIntentosRechazo], [RptDtaGenerImpor]) VALUES(@RptRucEmi, @RptDtaAssinatura, @RptSeq, @RptTmstAssReporte, @RptStatus, @RptIntentosRechazo, @RptDtaGenerImpor)";
            string insertUsed = "INSERT INTO [TRPT001ResumoUtilizados]([RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE], [ResUtiSeq], [ResUtiSerie], [ResUtiNroDe], [ResUtiNroAte]) VALUES(@RptRucEmi, @RptDtaAssinatura, @RptSeq, @ResTipCFE, @ResUtiSeq, @ResUtiSerie, @ResUtiNroDe, @ResUtiNroAte)";
            string insertCancelled = "INSERT INTO [TRPT001ResumoAnulados]([RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE], [ResAnuSeq], [ResAnuSerie], [ResAnuNroDe], [ResAnuNroAte]) VALUES(@RptRucEmi, @RptDtaAssinatura, @RptSeq, @ResTipCFE, @ResAnuSeq, @ResAnuSerie, @ResAnuNroDe, @ResAnuNroAte)";
            string updateStatus = "UPDATE [TRPT001] SET [RptStatus]=@RptStatus  WHERE [RptRucEmi] = @RptRucEmi AND [RptDtaAssinatura] = @RptDtaAssinatura AND [RptSeq] = @RptSeq";
            // The product code is fixed in the text, and TOP 1 on EmpCodigo and ProCodigo yields
            // at most one row.
            string companyProduct = "SELECT TOP 1 [EmpCodigo], [ProCodigo], [EmpAmbiente] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo and [ProCodigo] = 24 ORDER BY [EmpCodigo], [ProCodigo] ";
            // Definition i is cursor i. The selects with TOP 1 or MAX return at most one row, and
            // the others may return many. Among those, P002Z9 keeps only rows whose
            // PdeFchHorEliminado is NULL or equal to the lowest value a SQL Server DATETIME holds.
            def= new CursorDef[] {
                new CursorDef("P002Z2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002Z2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P002Z3", insertReport, GxErrorMask.GX_NOMASK,prmP002Z3)
               ,new CursorDef("P002Z4", "INSERT INTO [TRPT001Resumo]([RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE], [ResCantDocsUtil], [ResCantDocsMay_topeUI], [ResCantDocsAnulados], [ResCantDocsEmi], [ResXmlOrden]) VALUES(@RptRucEmi, @RptDtaAssinatura, @RptSeq, @ResTipCFE, @ResCantDocsUtil, @ResCantDocsMay_topeUI, @ResCantDocsAnulados, @ResCantDocsEmi, @ResXmlOrden)", GxErrorMask.GX_NOMASK,prmP002Z4)
               ,new CursorDef("P002Z5", "INSERT INTO [TRPT001ResumoTotais]([RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE], [ResTotSeq], [ResTotDtaEmissao], [ResTotCodDGISucur], [ResTotMntNoGrv], [ResTotMntExpyAsim], [ResTotMntImpPerc], [ResTotMntIVAenSusp], [ResTotMntIVATasaMin], [ResTotMntIVATasaBas], [ResTotMntIVAOtra], [ResMntIVATasaMin], [ResMntIVATasaBas], [ResMntIVAOtra], [ResIVATasaMin], [ResIVATasaBas], [ResTotMntTotal], [ResTotMntRetenido], [ResTotMntCreditoFiscal], [ResPagosCtaTerceros]) VALUES(@RptRucEmi, @RptDtaAssinatura, @RptSeq, @ResTipCFE, @ResTotSeq, @ResTotDtaEmissao, @ResTotCodDGISucur, @ResTotMntNoGrv, @ResTotMntExpyAsim, @ResTotMntImpPerc, @ResTotMntIVAenSusp, @ResTotMntIVATasaMin, @ResTotMntIVATasaBas, @ResTotMntIVAOtra, @ResMntIVATasaMin, @ResMntIVATasaBas, @ResMntIVAOtra, @ResIVATasaMin, @ResIVATasaBas, @ResTotMntTotal, @ResTotMntRetenido, @ResTotMntCreditoFiscal, @ResPagosCtaTerceros)", GxErrorMask.GX_NOMASK,prmP002Z5)
               ,new CursorDef("P002Z6", insertReport, GxErrorMask.GX_NOMASK,prmP002Z3)
               ,new CursorDef("P002Z7", "SELECT [EmpCodigo], [EmpRuc], [EmpNomComercial] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRuc] = @AV18EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002Z7,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P002Z8", companyProduct,false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002Z8,1, GxCacheFrequency.OFF ,false,true )
               // PdeFuncion, which the procedure reads and does not use, is no column of the
               // reorganization's TNUC026: its buffer keeps its first value.
               ,new CursorDef("P002Z9", "SELECT T1.[EmpCodigo], T1.[PdeFchHorEliminado], T2.[PdeIP], T2.[PdeMacAddress], T2.[PdeEstado], T2.[PdeVersao], T2.[PdeFchHorSincOffline], T2.[PdeFchHorComunicacion], T1.[PdeCodigo] FROM ([TNUC026Empresas] T1 WITH (NOLOCK) INNER JOIN [TNUC026] T2 WITH (NOLOCK) ON T2.[PdeCodigo] = T1.[PdeCodigo]) WHERE (T1.[EmpCodigo] = @EmpCodigo) AND ((T1.[PdeFchHorEliminado] = convert( DATETIME, '17530101', 112 )) or T1.[PdeFchHorEliminado] IS NULL) ORDER BY T1.[EmpCodigo], T1.[PdeCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002Z9,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P002Z10", "SELECT [EmpCodigo], [CFEDatAssinatura], [CFEStatus], [CFEEmpRuc], [CFEtipo], [CFESerie], [CFENumero] FROM [TCFE001] WITH (NOLOCK) WHERE ([CFEEmpRuc] = @AV18EmpRuc and [CFEDatAssinatura] = @AV29RptDtaAssinatura) AND ([CFEStatus] = @AV127AuxCFEStatus) ORDER BY [CFEEmpRuc], [CFEDatAssinatura] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002Z10,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P002Z11", companyProduct,false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002Z8,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P002Z12", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002Z12,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P002Z13", insertUsed, GxErrorMask.GX_NOMASK,prmP002Z13)
               ,new CursorDef("P002Z14", insertUsed, GxErrorMask.GX_NOMASK,prmP002Z13)
               ,new CursorDef("P002Z15", "SELECT [CFESerie], [CFEtipo], [CFEEmpRuc], [CFENumero], [CFEStatus], [CFEDatAssinatura], [EmpCodigo] FROM [TCFE001] WITH (NOLOCK) WHERE ([CFEEmpRuc] = @AV28RptRucEmi and [CFEtipo] = @AV23CFETipo and [CFEDatAssinatura] = @AV29RptDtaAssinatura) AND ([CFEStatus] = 6) ORDER BY [CFEEmpRuc], [CFEtipo], [CFESerie], [CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002Z12,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P002Z16", insertCancelled, GxErrorMask.GX_NOMASK,prmP002Z16)
               ,new CursorDef("P002Z17", insertCancelled, GxErrorMask.GX_NOMASK,prmP002Z16)
               ,new CursorDef("P002Z18", "UPDATE [TRPT001Resumo] SET [ResCantDocsMay_topeUI]=@AV70ResCantDocsMay_topeUI, [ResCantDocsUtil]=@AV26ResCantDocsUtil, [ResCantDocsAnulados]=@AV27ResCantDocsAnulados, [ResCantDocsEmi]=- @AV27ResCantDocsAnulados1 + @AV26ResCantDocsUtil1  WHERE [RptRucEmi] = @AV28RptRucEmi and [RptDtaAssinatura] = @AV29RptDtaAssinatura and [RptSeq] = @AV10RptSeq and [ResTipCFE] = @AV23CFETipo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP002Z18)
               ,new CursorDef("P002Z19", "SELECT TOP 1 [EmpRuc], [EmpStatus] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV18EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002Z19,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P002Z21", "SELECT MAX([RptSeq]) FROM [TRPT001] WITH (NOLOCK) WHERE [RptRucEmi] = @AV18EmpRuc and [RptDtaAssinatura] = @AV8Data ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002Z21,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P002Z22", "SELECT [ResTipCFE], [RptSeq], [RptDtaAssinatura], [RptRucEmi], [ResUtiSeq] FROM [TRPT001ResumoUtilizados] WITH (NOLOCK) WHERE [RptRucEmi] = @AV28RptRucEmi and [RptDtaAssinatura] = @AV29RptDtaAssinatura and [RptSeq] = @AV10RptSeq and [ResTipCFE] = @AV23CFETipo ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002Z22,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P002Z23", "DELETE FROM [TRPT001Resumo]  WHERE [RptRucEmi] = @AV28RptRucEmi and [RptDtaAssinatura] = @AV29RptDtaAssinatura and [RptSeq] = @AV10RptSeq and [ResTipCFE] = @AV23CFETipo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP002Z22)
               ,new CursorDef("P002Z24", "SELECT TOP 1 [RptSeq], [RptDtaAssinatura], [RptRucEmi], [RptStatus] FROM [TRPT001] WITH (UPDLOCK) WHERE [RptRucEmi] = @AV18EmpRuc and [RptDtaAssinatura] = @AV29RptDtaAssinatura and [RptSeq] = @AV10RptSeq ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002Z24,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P002Z25", updateStatus, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP002Z25)
               // No statement of prpt001 runs P002Z26: it holds its place in the numbering.
               ,new CursorDef("P002Z26", updateStatus, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP002Z25)
               ,new CursorDef("P002Z27", "SELECT TOP 1 [ParVerConector], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002Z27,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Each case copies the row's columns, in select order, into single-element buffer arrays; a
      /// wasNull right after a getter records that column's null flag in the next slot. Insert,
      /// update and delete cursors have no case.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Fills 29 slots from 27 columns. The flags for CFETotMntCreditoFiscal (column 13,
               // in buf[13]) and CFEPagoCuentaTerceros (column 20, in buf[21]) shift the later
               // columns, so column 21, the branch, goes to buf[22] and column 27, the series,
               // goes to buf[28].
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  // Columns 3 to 12 (the exchange rate and nine amounts) go to buf[2] to buf[11]:
                  // for i = 0, column 3 lands in buf[2], and for i = 9, column 12 lands in
                  // buf[11].
                  for ( int i = 0 ; i < 10 ; i++ )
                  {
                     ((decimal[]) buf[2+i])[0] = rslt.getDecimal(3+i);
                  }
                  ((decimal[]) buf[12])[0] = rslt.getDecimal(13);
                  ((bool[]) buf[13])[0] = rslt.wasNull(13);
                  ((decimal[]) buf[14])[0] = rslt.getDecimal(14);
                  ((decimal[]) buf[15])[0] = rslt.getDecimal(15);
                  ((short[]) buf[16])[0] = rslt.getShort(16);
                  ((short[]) buf[17])[0] = rslt.getShort(17);
                  ((string[]) buf[18])[0] = rslt.getString(18, 1);
                  ((int[]) buf[19])[0] = rslt.getInt(19);
                  ((short[]) buf[20])[0] = rslt.getShort(20);
                  ((bool[]) buf[21])[0] = rslt.wasNull(20);
                  ((short[]) buf[22])[0] = rslt.getShort(21);
                  ((DateTime[]) buf[23])[0] = rslt.getGXDate(22);
                  ((DateTime[]) buf[24])[0] = rslt.getGXDate(23);
                  ((short[]) buf[25])[0] = rslt.getShort(24);
                  ((string[]) buf[26])[0] = rslt.getString(25, 12);
                  ((long[]) buf[27])[0] = rslt.getLong(26);
                  ((string[]) buf[28])[0] = rslt.getVarchar(27);
                  return;
               // P002Z7: company code, RUC and commercial name, with no null flag for the name.
               case 5 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // P002Z8 and P002Z11 run one text, so they share one layout: company, product,
               // environment.
               case 6 :
               case 9 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
               // buf[7] is not written here, so from column 5 on each column lands one slot
               // further along: column 5, PdeEstado, goes to buf[8], and column 9, PdeCodigo, goes
               // to buf[14]. Column 8 keeps no null flag.
               case 7 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((short[]) buf[8])[0] = rslt.getShort(5);
                  ((string[]) buf[9])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((DateTime[]) buf[11])[0] = rslt.getGXDateTime(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((DateTime[]) buf[13])[0] = rslt.getGXDateTime(8);
                  ((long[]) buf[14])[0] = rslt.getLong(9);
                  return;
               // P002Z10: company, signature date, status, RUC, type, series, number.
               case 8 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 12);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((int[]) buf[6])[0] = rslt.getInt(7);
                  return;
               // The dynamic P002Z12 and the static P002Z15 select the same columns: series, type,
               // RUC, number, status, date, company.
               case 10 :
               case 13 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 12);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
                  ((long[]) buf[6])[0] = rslt.getLong(7);
                  return;
               // P002Z19: the RUC and its status.
               case 17 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               // MAX returns one row even when the issuer has no report that day, with a NULL
               // value; buf[1] is then true and buf[0] holds no sequence.
               case 18 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               // P002Z22: type, sequence, date, RUC and the used-range sequence.
               case 19 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 12);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  return;
               // P002Z24: the locked report's sequence, date, RUC and status.
               case 21 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 12);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
               // P002Z27: the connector version with its null flag, then ParCodigo.
               case 24 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  return;
         }
      }

      /// <summary>
      /// Each case binds parms in the order of the statement's placeholders; where a column is
      /// nullable, a bool in parms marks whether the value after it is bound as NULL.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // P002Z2 binds only the RUC and the date, since the statuses are already in the
               // text.
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (DateTime)parms[1]);
                  return;
               // P002Z3 and P002Z6: parms[5] and parms[7] are null flags for the attempts in
               // parms[6] and the import date in parms[8]. With parms[5] true and parms[7] false,
               // RptIntentosRechazo is NULL and parms[6] is never read.
               case 1 :
               case 4 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (DateTime)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  stmt.SetParameterDatetime(4, (DateTime)parms[3]);
                  stmt.SetParameter(5, (short)parms[4]);
                  if ( (bool)parms[5] )
                  {
                     stmt.setNull( 6 , System.Data.SqlDbType.Decimal );
                  }
                  else
                  {
                     // Unboxed as long even though the parameter is declared decimal, so the
                     // caller must box a long.
                     stmt.SetParameter(6, (long)parms[6]);
                  }
                  if ( (bool)parms[7] )
                  {
                     stmt.setNull( 7 , System.Data.SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(7, (DateTime)parms[8]);
                  }
                  return;
               // P002Z4: parms[4] to parms[7] are the four counts, boxed as long; parms[8] marks a
               // NULL ResXmlOrden, and otherwise parms[9] holds it.
               case 2 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (DateTime)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  stmt.SetParameter(4, (short)parms[3]);
                  stmt.SetParameter(5, (long)parms[4]);
                  stmt.SetParameter(6, (long)parms[5]);
                  stmt.SetParameter(7, (long)parms[6]);
                  stmt.SetParameter(8, (long)parms[7]);
                  if ( (bool)parms[8] )
                  {
                     stmt.setNull( 9 , System.Data.SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(9, (short)parms[9]);
                  }
                  return;
               case 3 :
                  // Issuer, date, sequence, type, total sequence, emission date, branch, the
                  // fourteen amounts and rates in the table's order, the third-party mark.
                  for ( int i = 0 ; i < 23 ; i++ )
                  {
                     // parms[i] goes to parameter i + 1 with no cast and no null check: parms[0]
                     // is the RUC and parms[22] is the third-party mark, so parms must hold at
                     // least 23 values.
                     stmt.SetParameter(i+1, parms[i]);
                  }
                  return;
               // P002Z7 and P002Z19 take one RUC.
               case 5 :
               case 17 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               // P002Z8, P002Z9 and P002Z11 take one company code, boxed as long.
               case 6 :
               case 7 :
               case 9 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               // P002Z10: RUC, date and the single status.
               case 8 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (DateTime)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  return;
               // P002Z12 and P002Z15: RUC, type, date; the statuses of P002Z12 are already in its
               // text.
               case 10 :
               case 13 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (DateTime)parms[2]);
                  return;
               // The used-range inserts (cursors 11, 12) and the cancelled-range inserts (cursors
               // 14, 15) have the same eight placeholders: the summary key, the range sequence,
               // the series, and the first and last number.
               case 11 :
               case 12 :
               case 14 :
               case 15 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (DateTime)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  stmt.SetParameter(4, (short)parms[3]);
                  stmt.SetParameter(5, (short)parms[4]);
                  stmt.SetParameter(6, (string)parms[5]);
                  stmt.SetParameter(7, (int)parms[6]);
                  stmt.SetParameter(8, (int)parms[7]);
                  return;
               // P002Z18: parms[0] to parms[4] are the UI count, used, cancelled, cancelled again
               // and used again, followed by the summary key. parms[3] and parms[4] must equal
               // parms[2] and parms[1] for ResCantDocsEmi to be used minus cancelled.
               case 16 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  stmt.SetParameter(4, (long)parms[3]);
                  stmt.SetParameter(5, (long)parms[4]);
                  stmt.SetParameter(6, (string)parms[5]);
                  stmt.SetParameter(7, (DateTime)parms[6]);
                  stmt.SetParameter(8, (int)parms[7]);
                  stmt.SetParameter(9, (short)parms[8]);
                  return;
               // P002Z21: RUC and day.
               case 18 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (DateTime)parms[1]);
                  return;
               // P002Z22 and P002Z23 address the same summary: RUC, date, sequence, type.
               case 19 :
               case 20 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (DateTime)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  stmt.SetParameter(4, (short)parms[3]);
                  return;
               // P002Z24: RUC, date and sequence of the report to lock.
               case 21 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (DateTime)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
               // P002Z25 and P002Z26: the new status first, then the report key.
               case 22 :
               case 23 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (DateTime)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  return;
         }
      }

   }

}
