/*
 * Saves a daily report, as an SdtSDTRPT001 tree, into five related tables through cursors 0 to 4.
 * It first calls prpt008 with the RUC, signing date and sequence passed as arguments. It then
 * inserts the header row, keyed on the RUC, signing date and sequence taken from the SDT. Each
 * Resumo item becomes a row keyed by that header key plus ResTipCFE, with its Totais, Utilizados
 * and Anulados children under the same key. isError and ErrorDsc report a duplicate header or
 * summary. Other inserts report status only through Gx_err and Gx_emsg.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Threading;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public class prpt010 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: owns a new context and the Default data store. IsMain true lets cleanup
      /// close the connections.
      /// </summary>
      public prpt010( )
      {
         /* Constructor for Standalone conversion program */
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context and its Default data store. IsMain false means cleanup commits
      /// but leaves the connections open.
      /// </summary>
      public prpt010( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = this.context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The outputs are reset before running so that stale values from a reused instance are not
      /// returned. After executePrivate they carry either a duplicate message or the last success
      /// message.
      /// </summary>
      public void execute( string aP0_pRptRucEmi ,
                           DateTime aP1_pRptDtaAssinatura ,
                           int aP2_pRptSeq ,
                           SdtSDTRPT001 aP3_SDTRPT001 ,
                           out bool aP4_isError ,
                           out string aP5_ErrorDsc )
      {
         this.AV9pRptRucEmi = aP0_pRptRucEmi;
         this.AV10pRptDtaAssinatura = aP1_pRptDtaAssinatura;
         this.AV11pRptSeq = aP2_pRptSeq;
         this.AV8SDTRPT001 = aP3_SDTRPT001;
         this.AV16isError = false ;
         this.AV17ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP4_isError=this.AV16isError;
         aP5_ErrorDsc=this.AV17ErrorDsc;
      }

      /// <summary>
      /// Returns ErrorDsc as the function result and passes isError out. The description itself
      /// goes through the private aP5_ErrorDsc field.
      /// </summary>
      public string executeUdp( string aP0_pRptRucEmi ,
                                DateTime aP1_pRptDtaAssinatura ,
                                int aP2_pRptSeq ,
                                SdtSDTRPT001 aP3_SDTRPT001 ,
                                out bool aP4_isError )
      {
         execute(aP0_pRptRucEmi, aP1_pRptDtaAssinatura, aP2_pRptSeq, aP3_SDTRPT001, out aP4_isError, out aP5_ErrorDsc);
         return AV17ErrorDsc ;
      }

      /// <summary>
      /// Runs the save on a pool thread in a fresh instance and returns immediately. The out values
      /// come from this instance's fields, not from the queued save.
      /// </summary>
      public void executeSubmit( string aP0_pRptRucEmi ,
                                 DateTime aP1_pRptDtaAssinatura ,
                                 int aP2_pRptSeq ,
                                 SdtSDTRPT001 aP3_SDTRPT001 ,
                                 out bool aP4_isError ,
                                 out string aP5_ErrorDsc )
      {
         prpt010 objprpt010;
         objprpt010 = new prpt010();
         objprpt010.AV9pRptRucEmi = aP0_pRptRucEmi;
         objprpt010.AV10pRptDtaAssinatura = aP1_pRptDtaAssinatura;
         objprpt010.AV11pRptSeq = aP2_pRptSeq;
         objprpt010.AV8SDTRPT001 = aP3_SDTRPT001;
         objprpt010.AV16isError = false ;
         objprpt010.AV17ErrorDsc = "" ;
         objprpt010.context.SetSubmitInitialConfig(context);
         objprpt010.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objprpt010);
         aP4_isError=this.AV16isError;
         aP5_ErrorDsc=this.AV17ErrorDsc;
      }

      /// <summary>
      /// Thread-pool callback: logs any failure to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((prpt010)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         /* GeneXus formulas. */
         AV18EmptyResTipCFE = 0;
         // prpt008 receives the parameter key and a ResTipCFE of 0. Its error outputs are
         // overwritten by the reset on the next two lines, so they never reach the caller.
         new prpt008(context ).execute(  AV9pRptRucEmi,  AV10pRptDtaAssinatura,  AV11pRptSeq,  AV18EmptyResTipCFE, out  AV16isError, out  AV17ErrorDsc) ;
         AV16isError = false;
         AV17ErrorDsc = "";
         // The header key and columns are read from the SDT, not from the parameters. The rows
         // written can therefore sit under a different key than the one given to prpt008.
         A388RptRucEmi = AV8SDTRPT001.gxTpr_Rptrucemi;
         A389RptDtaAssinatura = AV8SDTRPT001.gxTpr_Rptdtaassinatura;
         A390RptSeq = AV8SDTRPT001.gxTpr_Rptseq;
         A392RptTmstAssReporte = AV8SDTRPT001.gxTpr_Rpttmstassreporte;
         A393RptStatus = AV8SDTRPT001.gxTpr_Rptstatus;
         // Each nullable column is paired with an n-flag that goes to the cursor next to its
         // value. The flag is cleared here before the SDT value is copied.
         n439RptRepCodigo = false;
         A439RptRepCodigo = AV8SDTRPT001.gxTpr_Rptrepcodigo;
         n1647RptIntentosRechazo = false;
         A1647RptIntentosRechazo = AV8SDTRPT001.gxTpr_Rptintentosrechazo;
         n1762RptDtaGenerImpor = false;
         A1762RptDtaGenerImpor = AV8SDTRPT001.gxTpr_Rptdtagenerimpor;
         /* Using cursor P00102 */
         pr_default.execute(0, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A392RptTmstAssReporte, A393RptStatus, n439RptRepCodigo, A439RptRepCodigo, n1647RptIntentosRechazo, A1647RptIntentosRechazo, n1762RptDtaGenerImpor, A1762RptDtaGenerImpor});
         pr_default.close(0);
         // Marks the table as changed in the smart cache so cached reads of it can be refreshed.
         dsDefault.SmartCacheProvider.SetUpdated("TRPT001");
         // Status 1 from the insert cursor means the key already exists. The header key is RUC,
         // signing date and sequence, so a second report with the same three values is rejected.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            AV16isError = true;
            AV17ErrorDsc = "Ya existe un reporte diario para este RUT y fecha de firma con esta secuencial";
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* End Insert */
         if ( AV16isError )
         {
            // On a duplicate header, nothing from this call is kept. The transaction is rolled
            // back and cleanup ends the procedure before any summary is processed.
            context.RollbackDataStores("prpt010",pr_default);
            cleanup();
            return  ;
         }
         // The header is committed on its own before the summaries. A later rollback for a
         // duplicate summary therefore leaves this header row in place.
         context.CommitDataStores("prpt010",pr_default);
         /* Start For Each Line */
         AV21GXV1 = 1;
         while ( AV21GXV1 <= AV8SDTRPT001.gxTpr_Resumo.Count )
         {
            AV12SDTRPT001Resumo = ((SdtSDTRPT001_ResumoItem)AV8SDTRPT001.gxTpr_Resumo.Item(AV21GXV1));
            // A zero ResXmlOrden is replaced by the value prpt011 derives from ResTipCFE. The
            // value is also written back into the caller's SDT item.
            if ( AV12SDTRPT001Resumo.gxTpr_Resxmlorden == 0 )
            {
               GXt_int1 = 0;
               new prpt011(context ).execute(  AV12SDTRPT001Resumo.gxTpr_Restipcfe, out  GXt_int1) ;
               AV12SDTRPT001Resumo.gxTpr_Resxmlorden = GXt_int1;
            }
            // The summary key is the header key plus ResTipCFE. The Totais, Utilizados and
            // Anulados rows below reuse the same four key values.
            A394ResTipCFE = AV12SDTRPT001Resumo.gxTpr_Restipcfe;
            A395ResCantDocsUtil = AV12SDTRPT001Resumo.gxTpr_Rescantdocsutil;
            A396ResCantDocsMay_topeUI = AV12SDTRPT001Resumo.gxTpr_Rescantdocsmay_topeui;
            A397ResCantDocsAnulados = AV12SDTRPT001Resumo.gxTpr_Rescantdocsanulados;
            A398ResCantDocsEmi = AV12SDTRPT001Resumo.gxTpr_Rescantdocsemi;
            n902ResXmlOrden = false;
            A902ResXmlOrden = AV12SDTRPT001Resumo.gxTpr_Resxmlorden;
            /* Using cursor P00103 */
            pr_default.execute(1, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE, A395ResCantDocsUtil, A396ResCantDocsMay_topeUI, A397ResCantDocsAnulados, A398ResCantDocsEmi, n902ResXmlOrden, A902ResXmlOrden});
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("TRPT001Resumo");
            // A status of 1 means a summary with this ResTipCFE already exists in this report. For
            // example, two Resumo items with the same type end the call at the second one.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               AV16isError = true;
               AV17ErrorDsc = "Resumen del reporte duplicado. ";
               AV17ErrorDsc += "Sólo puede haber un resumen de cada tipo de CFE en un mismo reporte";
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            if ( AV16isError )
            {
               // The rollback undoes the work since the header commit, such as an earlier summary
               // and its children. `if (true) return` then leaves both the loop and the method
               // after cleanup.
               context.RollbackDataStores("prpt010",pr_default);
               cleanup();
               if (true) return;
            }
            /* Start For Each Line */
            AV22GXV2 = 1;
            // Totals rows are keyed by the summary key plus ResTotSeq. A duplicate only sets
            // Gx_err and Gx_emsg: it does not set isError or stop the loop.
            while ( AV22GXV2 <= AV12SDTRPT001Resumo.gxTpr_Totais.Count )
            {
               AV13SDTRPT001ResumoTotais = ((SdtSDTRPT001_ResumoItem_TotaisItem)AV12SDTRPT001Resumo.gxTpr_Totais.Item(AV22GXV2));
               A399ResTotSeq = AV13SDTRPT001ResumoTotais.gxTpr_Restotseq;
               A400ResTotDtaEmissao = AV13SDTRPT001ResumoTotais.gxTpr_Restotdtaemissao;
               A401ResTotCodDGISucur = AV13SDTRPT001ResumoTotais.gxTpr_Restotcoddgisucur;
               A1635ResPagosCtaTerceros = AV13SDTRPT001ResumoTotais.gxTpr_Respagosctaterceros;
               A402ResTotMntNoGrv = AV13SDTRPT001ResumoTotais.gxTpr_Restotmntnogrv;
               A403ResTotMntExpyAsim = AV13SDTRPT001ResumoTotais.gxTpr_Restotmntexpyasim;
               A404ResTotMntImpPerc = AV13SDTRPT001ResumoTotais.gxTpr_Restotmntimpperc;
               A405ResTotMntIVAenSusp = AV13SDTRPT001ResumoTotais.gxTpr_Restotmntivaensusp;
               A406ResTotMntIVATasaMin = AV13SDTRPT001ResumoTotais.gxTpr_Restotmntivatasamin;
               A407ResTotMntIVATasaBas = AV13SDTRPT001ResumoTotais.gxTpr_Restotmntivatasabas;
               A408ResTotMntIVAOtra = AV13SDTRPT001ResumoTotais.gxTpr_Restotmntivaotra;
               A409ResMntIVATasaMin = AV13SDTRPT001ResumoTotais.gxTpr_Resmntivatasamin;
               A410ResMntIVATasaBas = AV13SDTRPT001ResumoTotais.gxTpr_Resmntivatasabas;
               A411ResMntIVAOtra = AV13SDTRPT001ResumoTotais.gxTpr_Resmntivaotra;
               A412ResIVATasaMin = AV13SDTRPT001ResumoTotais.gxTpr_Resivatasamin;
               A413ResIVATasaBas = AV13SDTRPT001ResumoTotais.gxTpr_Resivatasabas;
               A414ResTotMntTotal = AV13SDTRPT001ResumoTotais.gxTpr_Restotmnttotal;
               A415ResTotMntRetenido = AV13SDTRPT001ResumoTotais.gxTpr_Restotmntretenido;
               A1200ResTotMntCreditoFiscal = AV13SDTRPT001ResumoTotais.gxTpr_Restotmntcreditofiscal;
               /* Using cursor P00104 */
               pr_default.execute(2, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE, A399ResTotSeq, A400ResTotDtaEmissao, A401ResTotCodDGISucur, A402ResTotMntNoGrv, A403ResTotMntExpyAsim, A404ResTotMntImpPerc, A405ResTotMntIVAenSusp, A406ResTotMntIVATasaMin, A407ResTotMntIVATasaBas, A408ResTotMntIVAOtra, A409ResMntIVATasaMin, A410ResMntIVATasaBas, A411ResMntIVAOtra, A412ResIVATasaMin, A413ResIVATasaBas, A414ResTotMntTotal, A415ResTotMntRetenido, A1200ResTotMntCreditoFiscal, A1635ResPagosCtaTerceros});
               pr_default.close(2);
               dsDefault.SmartCacheProvider.SetUpdated("TRPT001ResumoTotais");
               // This branch sets only the context error state, and the next insert overwrites it.
               // Unlike the header and summary checks, it does not roll back or stop.
               if ( (pr_default.getStatus(2) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               /* End Insert */
               /* End For Each Line */
               AV22GXV2 = (int)(AV22GXV2+1);
            }
            /* Start For Each Line */
            AV23GXV3 = 1;
            // Used-range rows carry a series and a from/to number range, keyed by the summary key
            // plus ResUtiSeq. Duplicates are handled the same way as totals rows.
            while ( AV23GXV3 <= AV12SDTRPT001Resumo.gxTpr_Utilizados.Count )
            {
               AV14SDTRPT001ResumoUtilizados = ((SdtSDTRPT001_ResumoItem_UtilizadosItem)AV12SDTRPT001Resumo.gxTpr_Utilizados.Item(AV23GXV3));
               A416ResUtiSeq = AV14SDTRPT001ResumoUtilizados.gxTpr_Resutiseq;
               A417ResUtiSerie = AV14SDTRPT001ResumoUtilizados.gxTpr_Resutiserie;
               A418ResUtiNroDe = AV14SDTRPT001ResumoUtilizados.gxTpr_Resutinrode;
               A419ResUtiNroAte = AV14SDTRPT001ResumoUtilizados.gxTpr_Resutinroate;
               /* Using cursor P00105 */
               pr_default.execute(3, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE, A416ResUtiSeq, A417ResUtiSerie, A418ResUtiNroDe, A419ResUtiNroAte});
               pr_default.close(3);
               dsDefault.SmartCacheProvider.SetUpdated("TRPT001ResumoUtilizados");
               if ( (pr_default.getStatus(3) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               /* End Insert */
               /* End For Each Line */
               AV23GXV3 = (int)(AV23GXV3+1);
            }
            /* Start For Each Line */
            AV24GXV4 = 1;
            // Voided-range rows mirror the used ranges, keyed by the summary key plus ResAnuSeq,
            // with the same non-fatal duplicate handling.
            while ( AV24GXV4 <= AV12SDTRPT001Resumo.gxTpr_Anulados.Count )
            {
               AV15SDTRPT001ResumoAnulados = ((SdtSDTRPT001_ResumoItem_AnuladosItem)AV12SDTRPT001Resumo.gxTpr_Anulados.Item(AV24GXV4));
               A420ResAnuSeq = AV15SDTRPT001ResumoAnulados.gxTpr_Resanuseq;
               A421ResAnuSerie = AV15SDTRPT001ResumoAnulados.gxTpr_Resanuserie;
               A422ResAnuNroDe = AV15SDTRPT001ResumoAnulados.gxTpr_Resanunrode;
               A423ResAnuNroAte = AV15SDTRPT001ResumoAnulados.gxTpr_Resanunroate;
               /* Using cursor P00106 */
               pr_default.execute(4, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE, A420ResAnuSeq, A421ResAnuSerie, A422ResAnuNroDe, A423ResAnuNroAte});
               pr_default.close(4);
               dsDefault.SmartCacheProvider.SetUpdated("TRPT001ResumoAnulados");
               if ( (pr_default.getStatus(4) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               /* End Insert */
               /* End For Each Line */
               AV24GXV4 = (int)(AV24GXV4+1);
            }
            /* End For Each Line */
            AV17ErrorDsc = "Reporte Diario cambiado correctamente";
            // Each completed summary sets the success message. An empty Resumo list leaves
            // ErrorDsc as the empty string set after the prpt008 call.
            AV21GXV1 = (int)(AV21GXV1+1);
         }
         /* End For Each Line */
         cleanup();
      }

      public override void cleanup( )
      {
         // Cleanup commits first. On the normal path this makes the summaries and their children
         // permanent. After a rollback, nothing from this call remains pending.
         context.CommitDataStores("prpt010",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         A388RptRucEmi = "";
         A389RptDtaAssinatura = DateTime.MinValue;
         A392RptTmstAssReporte = (DateTime)(DateTime.MinValue);
         A1762RptDtaGenerImpor = DateTime.MinValue;
         Gx_emsg = "";
         AV12SDTRPT001Resumo = new SdtSDTRPT001_ResumoItem(context);
         AV13SDTRPT001ResumoTotais = new SdtSDTRPT001_ResumoItem_TotaisItem(context);
         A400ResTotDtaEmissao = DateTime.MinValue;
         AV14SDTRPT001ResumoUtilizados = new SdtSDTRPT001_ResumoItem_UtilizadosItem(context);
         A417ResUtiSerie = "";
         AV15SDTRPT001ResumoAnulados = new SdtSDTRPT001_ResumoItem_AnuladosItem(context);
         A421ResAnuSerie = "";
         // One result buffer per cursor: cursor 0 is the header insert, 1 the summary and 2 to 4
         // the child inserts, all defined in prpt010__default.
         pr_default = new DataStoreProvider(context, new prpt010__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV18EmptyResTipCFE ;
      private short A393RptStatus ;
      private short GXt_int1 ;
      private short A394ResTipCFE ;
      private short A902ResXmlOrden ;
      private short A399ResTotSeq ;
      private short A401ResTotCodDGISucur ;
      private short A1635ResPagosCtaTerceros ;
      private short A412ResIVATasaMin ;
      private short A413ResIVATasaBas ;
      private short A416ResUtiSeq ;
      private short A420ResAnuSeq ;
      private int AV11pRptSeq ;
      private int GX_INS55 ;
      private int A390RptSeq ;
      private int AV21GXV1 ;
      private int GX_INS56 ;
      private int AV22GXV2 ;
      private int GX_INS57 ;
      private int AV23GXV3 ;
      private int GX_INS58 ;
      private int A418ResUtiNroDe ;
      private int A419ResUtiNroAte ;
      private int AV24GXV4 ;
      private int GX_INS59 ;
      private int A422ResAnuNroDe ;
      private int A423ResAnuNroAte ;
      private long A439RptRepCodigo ;
      private long A1647RptIntentosRechazo ;
      private long A395ResCantDocsUtil ;
      private long A396ResCantDocsMay_topeUI ;
      private long A397ResCantDocsAnulados ;
      private long A398ResCantDocsEmi ;
      private decimal A402ResTotMntNoGrv ;
      private decimal A403ResTotMntExpyAsim ;
      private decimal A404ResTotMntImpPerc ;
      private decimal A405ResTotMntIVAenSusp ;
      private decimal A406ResTotMntIVATasaMin ;
      private decimal A407ResTotMntIVATasaBas ;
      private decimal A408ResTotMntIVAOtra ;
      private decimal A409ResMntIVATasaMin ;
      private decimal A410ResMntIVATasaBas ;
      private decimal A411ResMntIVAOtra ;
      private decimal A414ResTotMntTotal ;
      private decimal A415ResTotMntRetenido ;
      private decimal A1200ResTotMntCreditoFiscal ;
      private string AV9pRptRucEmi ;
      private string A388RptRucEmi ;
      private string Gx_emsg ;
      private DateTime A392RptTmstAssReporte ;
      private DateTime A1762RptDtaGenerImpor ;
      private DateTime AV10pRptDtaAssinatura ;
      private DateTime A389RptDtaAssinatura ;
      private DateTime A400ResTotDtaEmissao ;
      /// <summary>
      /// isError becomes true only for a duplicate header or summary insert.
      /// </summary>
      private bool AV16isError ;
      private bool n439RptRepCodigo ;
      private bool n1647RptIntentosRechazo ;
      private bool n1762RptDtaGenerImpor ;
      private bool n902ResXmlOrden ;
      private string AV17ErrorDsc ;
      private string A417ResUtiSerie ;
      private string A421ResAnuSerie ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private bool aP4_isError ;
      private string aP5_ErrorDsc ;
      private SdtSDTRPT001 AV8SDTRPT001 ;
      private SdtSDTRPT001_ResumoItem AV12SDTRPT001Resumo ;
      private SdtSDTRPT001_ResumoItem_TotaisItem AV13SDTRPT001ResumoTotais ;
      private SdtSDTRPT001_ResumoItem_UtilizadosItem AV14SDTRPT001ResumoUtilizados ;
      private SdtSDTRPT001_ResumoItem_AnuladosItem AV15SDTRPT001ResumoAnulados ;
   }

}
