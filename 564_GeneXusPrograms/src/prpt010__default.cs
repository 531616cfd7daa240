/*
 * Builds five INSERT statements that store one daily report: a header row in TRPT001 and the child
 * rows under it. Each statement starts with the same three values (RptRucEmi, RptDtaAssinatura,
 * RptSeq), and the four child inserts add ResTipCFE after them, so every child row carries the
 * full key of its report and of its summary. getCursors fills the static definitions on first use
 * and wraps each one as an update cursor. The procedure runs these cursors by index and passes
 * values in the parameter order declared here.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of prpt010 (the storing of a daily report as SDTRPT001): the insert of the report
   /// (TRPT001) and of each summary by CFE type (TRPT001Resumo) with its totals, used and voided ranges
   /// (TRPT001ResumoTotais, TRPT001ResumoUtilizados, TRPT001ResumoAnulados), with the values and null
   /// flags the procedure passes.
   /// </summary>
   public class prpt010__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one UpdateCursor per definition, in the order of def. Cursor 0 is the TRPT001
      /// insert, and cursors 1 to 4 are the TRPT001Resumo, totals, used and voided inserts. Callers
      /// address them by these indexes, so reordering either list changes which table a call
      /// writes.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before def is read below. After the first call it does nothing, and the
         // existing definitions are reused.
         cursorDefinitions();
         return new Cursor[] {
           new UpdateCursor(def[0])
          ,new UpdateCursor(def[1])
          ,new UpdateCursor(def[2])
          ,new UpdateCursor(def[3])
          ,new UpdateCursor(def[4])
         };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by every instance of this helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Builds the parameter lists and statements only while def is still unset.
         if ( def == null )
         {
            Object[] prmP00102;
            // RptRepCodigo, RptIntentosRechazo and RptDtaGenerImpor are the only header parameters
            // marked Nullable, so they are the only ones that can be written as NULL. The first
            // five always need a value.
            prmP00102 = new Object[] {
            new ParDef("@RptRucEmi",GXType.NChar,0,0) ,
            new ParDef("@RptDtaAssinatura",GXType.DateTime,0,0) ,
            new ParDef("@RptSeq",GXType.Int32,0,0) ,
            new ParDef("@RptTmstAssReporte",GXType.DateTime,0,0) ,
            new ParDef("@RptStatus",GXType.Int16,0,0) ,
            new ParDef("@RptRepCodigo",GXType.Decimal,0,0){Nullable=true} ,
            new ParDef("@RptIntentosRechazo",GXType.Decimal,0,0){Nullable=true} ,
            new ParDef("@RptDtaGenerImpor",GXType.DateTime,0,0){Nullable=true}
            };
            Object[] prmP00103;
            // The summary row takes the report key plus ResTipCFE, then four counts. Only
            // ResXmlOrden is nullable.
            prmP00103 = new Object[] {
            new ParDef("@RptRucEmi",GXType.NChar,0,0) ,
            new ParDef("@RptDtaAssinatura",GXType.DateTime,0,0) ,
            new ParDef("@RptSeq",GXType.Int32,0,0) ,
            new ParDef("@ResTipCFE",GXType.Int16,0,0) ,
            new ParDef("@ResCantDocsUtil",GXType.Decimal,0,0) ,
            new ParDef("@ResCantDocsMay_topeUI",GXType.Decimal,0,0) ,
            new ParDef("@ResCantDocsAnulados",GXType.Decimal,0,0) ,
            new ParDef("@ResCantDocsEmi",GXType.Decimal,0,0) ,
            new ParDef("@ResXmlOrden",GXType.Int16,0,0){Nullable=true}
            };
            Object[] prmP00104;
            // The totals row takes the report key, ResTipCFE and ResTotSeq, then ResTotDtaEmissao
            // and the remaining columns. None of the 23 parameters is nullable, so every one needs
            // a value.
            prmP00104 = new Object[] {
            new ParDef("@RptRucEmi",GXType.NChar,0,0) ,
            new ParDef("@RptDtaAssinatura",GXType.DateTime,0,0) ,
            new ParDef("@RptSeq",GXType.Int32,0,0) ,
            new ParDef("@ResTipCFE",GXType.Int16,0,0) ,
            new ParDef("@ResTotSeq",GXType.Int16,0,0) ,
            new ParDef("@ResTotDtaEmissao",GXType.DateTime,0,0) ,
            new ParDef("@ResTotCodDGISucur",GXType.Int16,0,0) ,
            new ParDef("@ResTotMntNoGrv",GXType.Decimal,0,0) ,
            new ParDef("@ResTotMntExpyAsim",GXType.Decimal,0,0) ,
            new ParDef("@ResTotMntImpPerc",GXType.Decimal,0,0) ,
            new ParDef("@ResTotMntIVAenSusp",GXType.Decimal,0,0) ,
            new ParDef("@ResTotMntIVATasaMin",GXType.Decimal,0,0) ,
            new ParDef("@ResTotMntIVATasaBas",GXType.Decimal,0,0) ,
            new ParDef("@ResTotMntIVAOtra",GXType.Decimal,0,0) ,
            new ParDef("@ResMntIVATasaMin",GXType.Decimal,0,0) ,
            new ParDef("@ResMntIVATasaBas",GXType.Decimal,0,0) ,
            new ParDef("@ResMntIVAOtra",GXType.Decimal,0,0) ,
            new ParDef("@ResIVATasaMin",GXType.Int16,0,0) ,
            new ParDef("@ResIVATasaBas",GXType.Int16,0,0) ,
            new ParDef("@ResTotMntTotal",GXType.Decimal,0,0) ,
            new ParDef("@ResTotMntRetenido",GXType.Decimal,0,0) ,
            new ParDef("@ResTotMntCreditoFiscal",GXType.Decimal,0,0) ,
            new ParDef("@ResPagosCtaTerceros",GXType.Int16,0,0)
            };
            Object[] prmP00105;
            // ResUtiSeq numbers the used-range rows within one summary. Each row holds ResUtiSerie
            // and the pair ResUtiNroDe and ResUtiNroAte.
            prmP00105 = new Object[] {
            new ParDef("@RptRucEmi",GXType.NChar,0,0) ,
            new ParDef("@RptDtaAssinatura",GXType.DateTime,0,0) ,
            new ParDef("@RptSeq",GXType.Int32,0,0) ,
            new ParDef("@ResTipCFE",GXType.Int16,0,0) ,
            new ParDef("@ResUtiSeq",GXType.Int16,0,0) ,
            new ParDef("@ResUtiSerie",GXType.NVarChar,0,0) ,
            new ParDef("@ResUtiNroDe",GXType.Int32,0,0) ,
            new ParDef("@ResUtiNroAte",GXType.Int32,0,0)
            };
            Object[] prmP00106;
            // Has the same eight-parameter shape as the used-range list, with the ResAnu columns
            // in the same positions.
            prmP00106 = new Object[] {
            new ParDef("@RptRucEmi",GXType.NChar,0,0) ,
            new ParDef("@RptDtaAssinatura",GXType.DateTime,0,0) ,
            new ParDef("@RptSeq",GXType.Int32,0,0) ,
            new ParDef("@ResTipCFE",GXType.Int16,0,0) ,
            new ParDef("@ResAnuSeq",GXType.Int16,0,0) ,
            new ParDef("@ResAnuSerie",GXType.NVarChar,0,0) ,
            new ParDef("@ResAnuNroDe",GXType.Int32,0,0) ,
            new ParDef("@ResAnuNroAte",GXType.Int32,0,0)
            };
            // Each statement lists its columns in the same order as its parameter list above and
            // binds them by name. The names P00102 to P00106 follow the cursor order returned by
            // getCursors.
            def= new CursorDef[] {
                 new CursorDef("P00102", "INSERT INTO [TRPT001]([RptRucEmi], [RptDtaAssinatura], [RptSeq], [RptTmstAssReporte], [RptStatus], [RptRepCodigo], [RptIntentosRechazo], [RptDtaGenerImpor]) VALUES(@RptRucEmi, @RptDtaAssinatura, @RptSeq, @RptTmstAssReporte, @RptStatus, @RptRepCodigo, @RptIntentosRechazo, @RptDtaGenerImpor)", GxErrorMask.GX_NOMASK,prmP00102)
                ,new CursorDef("P00103", "INSERT INTO [TRPT001Resumo]([RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE], [ResCantDocsUtil], [ResCantDocsMay_topeUI], [ResCantDocsAnulados], [ResCantDocsEmi], [ResXmlOrden]) VALUES(@RptRucEmi, @RptDtaAssinatura, @RptSeq, @ResTipCFE, @ResCantDocsUtil, @ResCantDocsMay_topeUI, @ResCantDocsAnulados, @ResCantDocsEmi, @ResXmlOrden)", GxErrorMask.GX_NOMASK,prmP00103)
                ,new CursorDef("P00104", "INSERT INTO [TRPT001ResumoTotais]([RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE], [ResTotSeq], [ResTotDtaEmissao], [ResTotCodDGISucur], [ResTotMntNoGrv], [ResTotMntExpyAsim], [ResTotMntImpPerc], [ResTotMntIVAenSusp], [ResTotMntIVATasaMin], [ResTotMntIVATasaBas], [ResTotMntIVAOtra], [ResMntIVATasaMin], [ResMntIVATasaBas], [ResMntIVAOtra], [ResIVATasaMin], [ResIVATasaBas], [ResTotMntTotal], [ResTotMntRetenido], [ResTotMntCreditoFiscal], [ResPagosCtaTerceros]) VALUES(@RptRucEmi, @RptDtaAssinatura, @RptSeq, @ResTipCFE, @ResTotSeq, @ResTotDtaEmissao, @ResTotCodDGISucur, @ResTotMntNoGrv, @ResTotMntExpyAsim, @ResTotMntImpPerc, @ResTotMntIVAenSusp, @ResTotMntIVATasaMin, @ResTotMntIVATasaBas, @ResTotMntIVAOtra, @ResMntIVATasaMin, @ResMntIVATasaBas, @ResMntIVAOtra, @ResIVATasaMin, @ResIVATasaBas, @ResTotMntTotal, @ResTotMntRetenido, @ResTotMntCreditoFiscal, @ResPagosCtaTerceros)", GxErrorMask.GX_NOMASK,prmP00104)
                ,new CursorDef("P00105", "INSERT INTO [TRPT001ResumoUtilizados]([RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE], [ResUtiSeq], [ResUtiSerie], [ResUtiNroDe], [ResUtiNroAte]) VALUES(@RptRucEmi, @RptDtaAssinatura, @RptSeq, @ResTipCFE, @ResUtiSeq, @ResUtiSerie, @ResUtiNroDe, @ResUtiNroAte)", GxErrorMask.GX_NOMASK,prmP00105)
                ,new CursorDef("P00106", "INSERT INTO [TRPT001ResumoAnulados]([RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE], [ResAnuSeq], [ResAnuSerie], [ResAnuNroDe], [ResAnuNroAte]) VALUES(@RptRucEmi, @RptDtaAssinatura, @RptSeq, @ResTipCFE, @ResAnuSeq, @ResAnuSerie, @ResAnuNroDe, @ResAnuNroAte)", GxErrorMask.GX_NOMASK,prmP00106)
            };
         }
      }
   }

}
