/*
 * Loads one daily report and its summaries into an SDTRPT001 through nested cursors. It reads the
 * report header first, then, for each summary row, runs three child queries that fill the
 * summary's totals, used ranges and voided ranges. Every cursor binds the three-part key from
 * execute. The child cursors also bind the CFE type of the summary being read. Each child cursor
 * is executed and closed within one turn of the summary loop, while the summary cursor stays open
 * until the last summary.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Reads a stored daily report into SDTRPT001, as hrpt012 (Editar Reporte Diario) opens it for editing:
   /// the report of TRPT001 with its receipt count, and each summary by CFE type (TRPT001Resumo) with its
   /// used and voided counts, its totals, used ranges and voided ranges (TRPT001ResumoTotais,
   /// TRPT001ResumoUtilizados, TRPT001ResumoAnulados): the reverse of prpt010, which stores the SDT in the
   /// same tables. The counts are the formulas that prpt002 and dp_repdiario_manutencao read (a range counts
   /// NroAte - NroDe + 1 receipts; the effective ones are the used less the voided). A report that is not
   /// stored gives an empty SDT. It stands in no part: written from its caller, prpt010 and prpt002.
   /// </summary>
   public class prpt009 : GXProcedure
   {
      /// <summary>
      /// This constructor is for a run on its own: it creates a context and loads the data stores,
      /// and IsMain makes cleanup close the connections.
      /// </summary>
      public prpt009( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// This constructor is for a call from another program: it shares the caller's context and
      /// leaves its connections open.
      /// </summary>
      public prpt009( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_pRptRucEmi ,
                           DateTime aP1_pRptDtaAssinatura ,
                           int aP2_pRptSeq ,
                           out SdtSDTRPT001 aP3_SDTRPT001 )
      {
         this.AV8pRptRucEmi = aP0_pRptRucEmi;
         this.AV9pRptDtaAssinatura = aP1_pRptDtaAssinatura;
         this.AV10pRptSeq = aP2_pRptSeq;
         // The SDT is created before any query, so a report with no row still comes back as an
         // empty object rather than null.
         this.AV11SDTRPT001 = new SdtSDTRPT001(context) ;
         // initialize must come first, because it allocates the one-row buffers and the provider
         // that ExecutePrivate reads through.
         initialize();
         ExecutePrivate();
         aP3_SDTRPT001=this.AV11SDTRPT001;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P00092 */
         pr_default.execute(0, new Object[] {AV8pRptRucEmi, AV9pRptDtaAssinatura, AV10pRptSeq});
         // A status other than 101 right after execute means the TOP 1 select found the report.
         // Otherwise the header fields keep their defaults, and the summary query still runs on
         // the same key.
         if ( pr_default.getStatus(0) != 101 )
         {
            // The key fields are taken from the parameters, which equal the row's values because
            // the WHERE matched on them.
            AV11SDTRPT001.gxTpr_Rptrucemi = AV8pRptRucEmi;
            AV11SDTRPT001.gxTpr_Rptdtaassinatura = AV9pRptDtaAssinatura;
            AV11SDTRPT001.gxTpr_Rptseq = AV10pRptSeq;
            AV11SDTRPT001.gxTpr_Rpttmstassreporte = P00092_A392RptTmstAssReporte[0];
            AV11SDTRPT001.gxTpr_Rptstatus = P00092_A393RptStatus[0];
            AV11SDTRPT001.gxTpr_Rptrepcodigo = P00092_A439RptRepCodigo[0];
            AV11SDTRPT001.gxTpr_Rptintentosrechazo = P00092_A1647RptIntentosRechazo[0];
            AV11SDTRPT001.gxTpr_Rptdtagenerimpor = P00092_A1762RptDtaGenerImpor[0];
            // The receipt count is the sum of NroAte + 1 - NroDe over every used range of the
            // report. For example, ranges 1 to 10 and 21 to 25 give 10 + 5 = 15. With no ranges,
            // COALESCE makes the count 0.
            AV11SDTRPT001.gxTpr_Rptqtdcomprovantes = P00092_A391RptQtdComprovantes[0];
         }
         pr_default.close(0);
         /* Using cursor P00093 */
         pr_default.execute(1, new Object[] {AV8pRptRucEmi, AV9pRptDtaAssinatura, AV10pRptSeq});
         while ( pr_default.getStatus(1) != 101 )
         {
            // A new item is created for each summary row before its fields and child lists are
            // filled.
            AV12Resumo = new SdtSDTRPT001_ResumoItem(context);
            AV12Resumo.gxTpr_Restipcfe = P00093_A394ResTipCFE[0];
            AV12Resumo.gxTpr_Rescantdocsutil = P00093_A395ResCantDocsUtil[0];
            AV12Resumo.gxTpr_Rescantdocsmay_topeui = P00093_A396ResCantDocsMay_topeUI[0];
            AV12Resumo.gxTpr_Rescantdocsanulados = P00093_A397ResCantDocsAnulados[0];
            AV12Resumo.gxTpr_Rescantdocsemi = P00093_A398ResCantDocsEmi[0];
            // ResXmlOrden is read through COALESCE, so a null in the table arrives as 0.
            AV12Resumo.gxTpr_Resxmlorden = P00093_A902ResXmlOrden[0];
            AV12Resumo.gxTpr_Rescontutilizados = P00093_A425ResContUtilizados[0];
            AV12Resumo.gxTpr_Rescontanulados = P00093_A424ResContAnulados[0];
            // Effective receipts are the used count less the voided count for this CFE type. For
            // example, a used range 1 to 100 and a voided range 40 to 42 give 100 - 3 = 97.
            AV12Resumo.gxTpr_Rescontefetivados = AV12Resumo.gxTpr_Rescontutilizados-AV12Resumo.gxTpr_Rescontanulados;
            /* Using cursor P00094 */
            pr_default.execute(2, new Object[] {AV8pRptRucEmi, AV9pRptDtaAssinatura, AV10pRptSeq, AV12Resumo.gxTpr_Restipcfe});
            // Rows come ordered by ResTotSeq within the report key and CFE type.
            while ( pr_default.getStatus(2) != 101 )
            {
               // Each total row becomes its own item, and its nineteen values are copied one to
               // one in SELECT order.
               AV13Totais = new SdtSDTRPT001_ResumoItem_TotaisItem(context);
               AV13Totais.gxTpr_Restotseq = P00094_A399ResTotSeq[0];
               AV13Totais.gxTpr_Restotdtaemissao = P00094_A400ResTotDtaEmissao[0];
               AV13Totais.gxTpr_Restotcoddgisucur = P00094_A401ResTotCodDGISucur[0];
               AV13Totais.gxTpr_Restotmntnogrv = P00094_A402ResTotMntNoGrv[0];
               AV13Totais.gxTpr_Restotmntexpyasim = P00094_A403ResTotMntExpyAsim[0];
               AV13Totais.gxTpr_Restotmntimpperc = P00094_A404ResTotMntImpPerc[0];
               AV13Totais.gxTpr_Restotmntivaensusp = P00094_A405ResTotMntIVAenSusp[0];
               AV13Totais.gxTpr_Restotmntivatasamin = P00094_A406ResTotMntIVATasaMin[0];
               AV13Totais.gxTpr_Restotmntivatasabas = P00094_A407ResTotMntIVATasaBas[0];
               AV13Totais.gxTpr_Restotmntivaotra = P00094_A408ResTotMntIVAOtra[0];
               AV13Totais.gxTpr_Resmntivatasamin = P00094_A409ResMntIVATasaMin[0];
               AV13Totais.gxTpr_Resmntivatasabas = P00094_A410ResMntIVATasaBas[0];
               AV13Totais.gxTpr_Resmntivaotra = P00094_A411ResMntIVAOtra[0];
               AV13Totais.gxTpr_Resivatasamin = P00094_A412ResIVATasaMin[0];
               AV13Totais.gxTpr_Resivatasabas = P00094_A413ResIVATasaBas[0];
               AV13Totais.gxTpr_Restotmnttotal = P00094_A414ResTotMntTotal[0];
               AV13Totais.gxTpr_Restotmntretenido = P00094_A415ResTotMntRetenido[0];
               AV13Totais.gxTpr_Restotmntcreditofiscal = P00094_A1200ResTotMntCreditoFiscal[0];
               AV13Totais.gxTpr_Respagosctaterceros = P00094_A1635ResPagosCtaTerceros[0];
               AV12Resumo.gxTpr_Totais.Add(AV13Totais, 0);
               pr_default.readNext(2);
            }
            // Closing here lets the cursor be executed again for the next summary with a new CFE
            // type.
            pr_default.close(2);
            /* Using cursor P00095 */
            pr_default.execute(3, new Object[] {AV8pRptRucEmi, AV9pRptDtaAssinatura, AV10pRptSeq, AV12Resumo.gxTpr_Restipcfe});
            // Used ranges come in ResUtiSeq order. Their NroDe and NroAte are the bounds behind
            // the used counts read above.
            while ( pr_default.getStatus(3) != 101 )
            {
               AV14Utilizados = new SdtSDTRPT001_ResumoItem_UtilizadosItem(context);
               AV14Utilizados.gxTpr_Resutiseq = P00095_A416ResUtiSeq[0];
               AV14Utilizados.gxTpr_Resutiserie = P00095_A417ResUtiSerie[0];
               AV14Utilizados.gxTpr_Resutinrode = P00095_A418ResUtiNroDe[0];
               AV14Utilizados.gxTpr_Resutinroate = P00095_A419ResUtiNroAte[0];
               AV12Resumo.gxTpr_Utilizados.Add(AV14Utilizados, 0);
               pr_default.readNext(3);
            }
            pr_default.close(3);
            /* Using cursor P00096 */
            pr_default.execute(4, new Object[] {AV8pRptRucEmi, AV9pRptDtaAssinatura, AV10pRptSeq, AV12Resumo.gxTpr_Restipcfe});
            // Voided ranges come in ResAnuSeq order, with the same layout as the used ranges.
            // Their bounds give the voided count.
            while ( pr_default.getStatus(4) != 101 )
            {
               AV15Anulados = new SdtSDTRPT001_ResumoItem_AnuladosItem(context);
               AV15Anulados.gxTpr_Resanuseq = P00096_A420ResAnuSeq[0];
               AV15Anulados.gxTpr_Resanuserie = P00096_A421ResAnuSerie[0];
               AV15Anulados.gxTpr_Resanunrode = P00096_A422ResAnuNroDe[0];
               AV15Anulados.gxTpr_Resanunroate = P00096_A423ResAnuNroAte[0];
               AV12Resumo.gxTpr_Anulados.Add(AV15Anulados, 0);
               pr_default.readNext(4);
            }
            pr_default.close(4);
            // The summary is added only after all three of its child lists are filled.
            AV11SDTRPT001.gxTpr_Resumo.Add(AV12Resumo, 0);
            // The summary cursor moves on only after its child cursors are closed; cursor 1 stays
            // open throughout the inner queries.
            pr_default.readNext(1);
         }
         pr_default.close(1);
         cleanup();
      }

      /// <summary>
      /// Closes the cursors, and the connections only when the procedure runs on its own. It does
      /// not call ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         // Each buffer is a one-element array whose slot 0 getResults writes. The provider
         // receives the arrays grouped per cursor in getResults' slot order, so a change to a
         // SELECT list must change both places.
         P00092_A392RptTmstAssReporte = new DateTime[] {DateTime.MinValue} ;
         P00092_A393RptStatus = new short[1] ;
         P00092_A439RptRepCodigo = new long[1] ;
         P00092_A1647RptIntentosRechazo = new long[1] ;
         P00092_A1762RptDtaGenerImpor = new DateTime[] {DateTime.MinValue} ;
         P00092_A391RptQtdComprovantes = new long[1] ;
         P00093_A394ResTipCFE = new short[1] ;
         P00093_A395ResCantDocsUtil = new long[1] ;
         P00093_A396ResCantDocsMay_topeUI = new long[1] ;
         P00093_A397ResCantDocsAnulados = new long[1] ;
         P00093_A398ResCantDocsEmi = new long[1] ;
         P00093_A902ResXmlOrden = new short[1] ;
         P00093_A425ResContUtilizados = new long[1] ;
         P00093_A424ResContAnulados = new long[1] ;
         P00094_A399ResTotSeq = new short[1] ;
         P00094_A400ResTotDtaEmissao = new DateTime[] {DateTime.MinValue} ;
         P00094_A401ResTotCodDGISucur = new short[1] ;
         P00094_A402ResTotMntNoGrv = new decimal[1] ;
         P00094_A403ResTotMntExpyAsim = new decimal[1] ;
         P00094_A404ResTotMntImpPerc = new decimal[1] ;
         P00094_A405ResTotMntIVAenSusp = new decimal[1] ;
         P00094_A406ResTotMntIVATasaMin = new decimal[1] ;
         P00094_A407ResTotMntIVATasaBas = new decimal[1] ;
         P00094_A408ResTotMntIVAOtra = new decimal[1] ;
         P00094_A409ResMntIVATasaMin = new decimal[1] ;
         P00094_A410ResMntIVATasaBas = new decimal[1] ;
         P00094_A411ResMntIVAOtra = new decimal[1] ;
         P00094_A412ResIVATasaMin = new short[1] ;
         P00094_A413ResIVATasaBas = new short[1] ;
         P00094_A414ResTotMntTotal = new decimal[1] ;
         P00094_A415ResTotMntRetenido = new decimal[1] ;
         P00094_A1200ResTotMntCreditoFiscal = new decimal[1] ;
         P00094_A1635ResPagosCtaTerceros = new short[1] ;
         P00095_A416ResUtiSeq = new short[1] ;
         P00095_A417ResUtiSerie = new string[] {""} ;
         P00095_A418ResUtiNroDe = new int[1] ;
         P00095_A419ResUtiNroAte = new int[1] ;
         P00096_A420ResAnuSeq = new short[1] ;
         P00096_A421ResAnuSerie = new string[] {""} ;
         P00096_A422ResAnuNroDe = new int[1] ;
         P00096_A423ResAnuNroAte = new int[1] ;
         // The five groups below are the buffers of cursors 0 to 4, in that order.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.prpt009__default(),
            new Object[][] {
                new Object[] {
               P00092_A392RptTmstAssReporte, P00092_A393RptStatus, P00092_A439RptRepCodigo, P00092_A1647RptIntentosRechazo, P00092_A1762RptDtaGenerImpor, P00092_A391RptQtdComprovantes
               }
               , new Object[] {
               P00093_A394ResTipCFE, P00093_A395ResCantDocsUtil, P00093_A396ResCantDocsMay_topeUI, P00093_A397ResCantDocsAnulados, P00093_A398ResCantDocsEmi, P00093_A902ResXmlOrden, P00093_A425ResContUtilizados, P00093_A424ResContAnulados
               }
               , new Object[] {
               P00094_A399ResTotSeq, P00094_A400ResTotDtaEmissao, P00094_A401ResTotCodDGISucur, P00094_A402ResTotMntNoGrv, P00094_A403ResTotMntExpyAsim, P00094_A404ResTotMntImpPerc, P00094_A405ResTotMntIVAenSusp, P00094_A406ResTotMntIVATasaMin, P00094_A407ResTotMntIVATasaBas, P00094_A408ResTotMntIVAOtra,
               P00094_A409ResMntIVATasaMin, P00094_A410ResMntIVATasaBas, P00094_A411ResMntIVAOtra, P00094_A412ResIVATasaMin, P00094_A413ResIVATasaBas, P00094_A414ResTotMntTotal, P00094_A415ResTotMntRetenido, P00094_A1200ResTotMntCreditoFiscal, P00094_A1635ResPagosCtaTerceros
               }
               , new Object[] {
               P00095_A416ResUtiSeq, P00095_A417ResUtiSerie, P00095_A418ResUtiNroDe, P00095_A419ResUtiNroAte
               }
               , new Object[] {
               P00096_A420ResAnuSeq, P00096_A421ResAnuSerie, P00096_A422ResAnuNroDe, P00096_A423ResAnuNroAte
               }
            }
         );
      }

      private int AV10pRptSeq ;
      private string AV8pRptRucEmi ;
      private DateTime AV9pRptDtaAssinatura ;
      /// <summary>
      /// This is the result object. It is created in execute, filled by ExecutePrivate and handed
      /// back through the out parameter.
      /// </summary>
      private SdtSDTRPT001 AV11SDTRPT001 ;
      /// <summary>
      /// This is the summary being built. The three child loops fill its Totais, Utilizados and
      /// Anulados lists before it is added to the report.
      /// </summary>
      private SdtSDTRPT001_ResumoItem AV12Resumo ;
      private SdtSDTRPT001_ResumoItem_TotaisItem AV13Totais ;
      private SdtSDTRPT001_ResumoItem_UtilizadosItem AV14Utilizados ;
      private SdtSDTRPT001_ResumoItem_AnuladosItem AV15Anulados ;
      private IDataStoreProvider pr_default ;
      private DateTime[] P00092_A392RptTmstAssReporte ;
      private short[] P00092_A393RptStatus ;
      private long[] P00092_A439RptRepCodigo ;
      private long[] P00092_A1647RptIntentosRechazo ;
      private DateTime[] P00092_A1762RptDtaGenerImpor ;
      private long[] P00092_A391RptQtdComprovantes ;
      private short[] P00093_A394ResTipCFE ;
      private long[] P00093_A395ResCantDocsUtil ;
      private long[] P00093_A396ResCantDocsMay_topeUI ;
      private long[] P00093_A397ResCantDocsAnulados ;
      private long[] P00093_A398ResCantDocsEmi ;
      private short[] P00093_A902ResXmlOrden ;
      private long[] P00093_A425ResContUtilizados ;
      private long[] P00093_A424ResContAnulados ;
      private short[] P00094_A399ResTotSeq ;
      private DateTime[] P00094_A400ResTotDtaEmissao ;
      private short[] P00094_A401ResTotCodDGISucur ;
      private decimal[] P00094_A402ResTotMntNoGrv ;
      private decimal[] P00094_A403ResTotMntExpyAsim ;
      private decimal[] P00094_A404ResTotMntImpPerc ;
      private decimal[] P00094_A405ResTotMntIVAenSusp ;
      private decimal[] P00094_A406ResTotMntIVATasaMin ;
      private decimal[] P00094_A407ResTotMntIVATasaBas ;
      private decimal[] P00094_A408ResTotMntIVAOtra ;
      private decimal[] P00094_A409ResMntIVATasaMin ;
      private decimal[] P00094_A410ResMntIVATasaBas ;
      private decimal[] P00094_A411ResMntIVAOtra ;
      private short[] P00094_A412ResIVATasaMin ;
      private short[] P00094_A413ResIVATasaBas ;
      private decimal[] P00094_A414ResTotMntTotal ;
      private decimal[] P00094_A415ResTotMntRetenido ;
      private decimal[] P00094_A1200ResTotMntCreditoFiscal ;
      private short[] P00094_A1635ResPagosCtaTerceros ;
      private short[] P00095_A416ResUtiSeq ;
      private string[] P00095_A417ResUtiSerie ;
      private int[] P00095_A418ResUtiNroDe ;
      private int[] P00095_A419ResUtiNroAte ;
      private short[] P00096_A420ResAnuSeq ;
      private string[] P00096_A421ResAnuSerie ;
      private int[] P00096_A422ResAnuNroDe ;
      private int[] P00096_A423ResAnuNroAte ;
   }

   /// <summary>
   /// Five read-only cursors over the report key, built once into the static def and read with
   /// NOLOCK.
   /// </summary>
   public class prpt009__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
       };
      }

      /// <summary>
      /// Because def is static, the first instance builds the definitions and later instances reuse
      /// them.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00092;
            // These three key parameters are bound in this order by cursors 0 and 1. The header
            // and summary queries use each name several times, in the outer WHERE and in the
            // subqueries, but bind it only once.
            prmP00092 = new Object[] {
            new ParDef("@AV8pRptRucEmi",GXType.NChar,12,0) ,
            new ParDef("@AV9pRptDtaAssinatura",GXType.DateTime,8,0) ,
            new ParDef("@AV10pRptSeq",GXType.Int32,5,0)
            };
            Object[] prmP00094;
            // The key plus @ResTipCFE, shared by cursors 2, 3 and 4.
            prmP00094 = new Object[] {
            new ParDef("@AV8pRptRucEmi",GXType.NChar,12,0) ,
            new ParDef("@AV9pRptDtaAssinatura",GXType.DateTime,8,0) ,
            new ParDef("@AV10pRptSeq",GXType.Int32,5,0) ,
            new ParDef("@ResTipCFE",GXType.Int16,3,0)
            };
            // The column names are unqualified, so inside the subqueries they resolve to the
            // subquery's own table. Prefixed with "T1.", only the first column is qualified. The
            // other two still resolve to T1, the only table of the outer query.
            string key = "[RptRucEmi] = @AV8pRptRucEmi and [RptDtaAssinatura] = @AV9pRptDtaAssinatura and [RptSeq] = @AV10pRptSeq";
            // P00092 adds up the receipts of all used ranges of the report. P00093 does the same
            // per CFE type for used and voided ranges, correlating on T1.[ResTipCFE]. COALESCE
            // turns the null SUM of a report or type with no ranges into 0. All five read with
            // NOLOCK, so they may see uncommitted writes.
            def= new CursorDef[] {
                new CursorDef("P00092", "SELECT TOP 1 T1.[RptTmstAssReporte], T1.[RptStatus], T1.[RptRepCodigo], T1.[RptIntentosRechazo], T1.[RptDtaGenerImpor], COALESCE( (SELECT SUM([ResUtiNroAte] + 1 - [ResUtiNroDe]) FROM [TRPT001ResumoUtilizados] WITH (NOLOCK) WHERE " + key + "), 0) AS RptQtdComprovantes FROM [TRPT001] T1 WITH (NOLOCK) WHERE T1." + key + " ORDER BY T1.[RptRucEmi], T1.[RptDtaAssinatura], T1.[RptSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00092,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00093", "SELECT T1.[ResTipCFE], T1.[ResCantDocsUtil], T1.[ResCantDocsMay_topeUI], T1.[ResCantDocsAnulados], T1.[ResCantDocsEmi], COALESCE( T1.[ResXmlOrden], 0), COALESCE( (SELECT SUM([ResUtiNroAte] + 1 - [ResUtiNroDe]) FROM [TRPT001ResumoUtilizados] WITH (NOLOCK) WHERE " + key + " AND [ResTipCFE] = T1.[ResTipCFE]), 0) AS ResContUtilizados, COALESCE( (SELECT SUM([ResAnuNroAte] + 1 - [ResAnuNroDe]) FROM [TRPT001ResumoAnulados] WITH (NOLOCK) WHERE " + key + " AND [ResTipCFE] = T1.[ResTipCFE]), 0) AS ResContAnulados FROM [TRPT001Resumo] T1 WITH (NOLOCK) WHERE T1." + key + " ORDER BY T1.[RptRucEmi], T1.[RptDtaAssinatura], T1.[RptSeq], T1.[ResTipCFE] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00092,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00094", "SELECT [ResTotSeq], [ResTotDtaEmissao], [ResTotCodDGISucur], [ResTotMntNoGrv], [ResTotMntExpyAsim], [ResTotMntImpPerc], [ResTotMntIVAenSusp], [ResTotMntIVATasaMin], [ResTotMntIVATasaBas], [ResTotMntIVAOtra], [ResMntIVATasaMin], [ResMntIVATasaBas], [ResMntIVAOtra], [ResIVATasaMin], [ResIVATasaBas], [ResTotMntTotal], [ResTotMntRetenido], [ResTotMntCreditoFiscal], [ResPagosCtaTerceros] FROM [TRPT001ResumoTotais] WITH (NOLOCK) WHERE " + key + " and [ResTipCFE] = @ResTipCFE ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE], [ResTotSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00094,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00095", "SELECT [ResUtiSeq], [ResUtiSerie], [ResUtiNroDe], [ResUtiNroAte] FROM [TRPT001ResumoUtilizados] WITH (NOLOCK) WHERE " + key + " and [ResTipCFE] = @ResTipCFE ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE], [ResUtiSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00094,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00096", "SELECT [ResAnuSeq], [ResAnuSerie], [ResAnuNroDe], [ResAnuNroAte] FROM [TRPT001ResumoAnulados] WITH (NOLOCK) WHERE " + key + " and [ResTipCFE] = @ResTipCFE ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE], [ResAnuSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00094,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // RptTmstAssReporte is read with its time part, while RptDtaGenerImpor is read as a
               // date only.
               case 0 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  return;
               // Slot 5 holds the COALESCEd XML order, and slots 6 and 7 hold the two computed
               // range counts, read as long.
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((long[]) buf[6])[0] = rslt.getLong(7);
                  ((long[]) buf[7])[0] = rslt.getLong(8);
                  return;
               // Nineteen columns fill nineteen slots in SELECT order. The two IVA rate columns
               // (14 and 15) and ResPagosCtaTerceros (19) are shorts, and the amounts are
               // decimals.
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                  ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                  ((decimal[]) buf[8])[0] = rslt.getDecimal(9);
                  ((decimal[]) buf[9])[0] = rslt.getDecimal(10);
                  ((decimal[]) buf[10])[0] = rslt.getDecimal(11);
                  ((decimal[]) buf[11])[0] = rslt.getDecimal(12);
                  ((decimal[]) buf[12])[0] = rslt.getDecimal(13);
                  ((short[]) buf[13])[0] = rslt.getShort(14);
                  ((short[]) buf[14])[0] = rslt.getShort(15);
                  ((decimal[]) buf[15])[0] = rslt.getDecimal(16);
                  ((decimal[]) buf[16])[0] = rslt.getDecimal(17);
                  ((decimal[]) buf[17])[0] = rslt.getDecimal(18);
                  ((short[]) buf[18])[0] = rslt.getShort(19);
                  return;
               // Used and voided ranges share one layout (sequence, series, from, to), so cursors
               // 3 and 4 share one case, and the series is read as a varchar.
               case 3 :
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  return;
         }
      }

   }

}
