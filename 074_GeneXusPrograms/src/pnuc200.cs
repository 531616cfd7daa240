/*
 * Answers a ReporteDiario query for one issuer. It first checks the issuer code through pnuc152
 * and then checks the date filters. It then reads the ReportesDiarios rows for the issuer's RUC
 * and builds a nested result: reports, per-type details, used number ranges and per-branch
 * amounts. execute stores the input, runs initialize to create the row buffers and the
 * DataStoreProvider, then runs ExecutePrivate, which walks cursors 0 to 7 in nested loops and
 * calls S131, S111 and S127 for issuer-name and branch lookups. The main loop and those
 * subroutines pass values to each other through instance fields such as AV8EmpRUC,
 * AV21RptEmpCodigo and AV25EmpSucCodDGI. pnuc200__default holds each cursor's SQL, builds the
 * filtered report query and copies fetched rows into the buffers; failed checks come back as a
 * code and text in the result header.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using System.Web.Services;
using System.Data.SqlTypes;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs {
   /// <summary>
   /// Serves one call at a time: execute or executeSubmit store the request in
   /// AV13SDTConsultaReporteDiario and hand back AV14SDTConsultaReporteDiarioRetorno after
   /// ExecutePrivate fills it. Most other fields are per-run scratch state or row buffers, set up
   /// by initialize.
   /// </summary>
   public class pnuc200 : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry point: it creates its own context and loads the data stores, so IsMain
      /// is true and cleanup closes the connections when the run ends.
      /// </summary>
      public pnuc200( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry point: it reuses the caller's context and sets IsMain to false, so cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public pnuc200( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous path. initialize must run before ExecutePrivate because it creates pr_default
      /// and the buffers the cursors write into. The out parameter is read from the field only
      /// after ExecutePrivate, so it receives the result object ExecutePrivate creates after the
      /// pnuc152 check, not the one made here.
      /// </summary>
      public void execute( SdtSDTConsultaReporteDiario aP0_SDTConsultaReporteDiario ,
                           out SdtSDTConsultaReporteDiarioRetorno aP1_SDTConsultaReporteDiarioRetorno )
      {
         this.AV13SDTConsultaReporteDiario = aP0_SDTConsultaReporteDiario;
         this.AV14SDTConsultaReporteDiarioRetorno = new SdtSDTConsultaReporteDiarioRetorno(context) ;
         initialize();
         ExecutePrivate();
         aP1_SDTConsultaReporteDiarioRetorno=this.AV14SDTConsultaReporteDiarioRetorno;
      }

      /// <summary>
      /// Returns the filled result directly. The out value of execute lands in the
      /// aP1_SDTConsultaReporteDiarioRetorno field, which serves here only as that out target.
      /// </summary>
      public SdtSDTConsultaReporteDiarioRetorno executeUdp( SdtSDTConsultaReporteDiario aP0_SDTConsultaReporteDiario )
      {
         execute(aP0_SDTConsultaReporteDiario, out aP1_SDTConsultaReporteDiarioRetorno);
         return AV14SDTConsultaReporteDiarioRetorno ;
      }

      /// <summary>
      /// Does not call initialize or ExecutePrivate itself; it hands the run to SubmitImpl. The out
      /// parameter gets whatever AV14SDTConsultaReporteDiarioRetorno holds once SubmitImpl returns.
      /// </summary>
      public void executeSubmit( SdtSDTConsultaReporteDiario aP0_SDTConsultaReporteDiario ,
                                 out SdtSDTConsultaReporteDiarioRetorno aP1_SDTConsultaReporteDiarioRetorno )
      {
         this.AV13SDTConsultaReporteDiario = aP0_SDTConsultaReporteDiario;
         this.AV14SDTConsultaReporteDiarioRetorno = new SdtSDTConsultaReporteDiarioRetorno(context) ;
         SubmitImpl();
         aP1_SDTConsultaReporteDiarioRetorno=this.AV14SDTConsultaReporteDiarioRetorno;
      }

      /// <summary>
      /// Validates the request, then builds the result on four nested levels: reports (cursor 1),
      /// per-type summaries (cursor 2), used number ranges (cursor 3) and, once per type,
      /// per-branch amounts (cursor 4). Every exit path calls cleanup before returning, so cursors
      /// are closed, and for a stand-alone run the connections are closed too.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV10ErrorCode = 0;
         AV11ErrorDsc = "";
         AV20EmptyEmpSucSatus = 0;
         // pnuc152 checks the requested issuer code and reports through AV10ErrorCode and
         // AV11ErrorDsc. AV20EmptyEmpSucSatus is set to 0 just above, so every run passes the same
         // starting value by ref. A nonzero code ends the run below with only the header filled.
         new pnuc152(context ).execute(  AV13SDTConsultaReporteDiario.gxTpr_Encabezado.gxTpr_Empcodigo, ref  AV20EmptyEmpSucSatus, 2, out  AV10ErrorCode, out  AV11ErrorDsc) ;
         // A fresh result replaces the ones made by execute and initialize. The issuer code is
         // echoed in its header even when the run stops on an error.
         AV14SDTConsultaReporteDiarioRetorno = new SdtSDTConsultaReporteDiarioRetorno(context) ;
         AV14SDTConsultaReporteDiarioRetorno.gxTpr_Encabezado.gxTpr_Empcodigo = AV13SDTConsultaReporteDiario.gxTpr_Encabezado.gxTpr_Empcodigo;
         if ( ! ( 0 == AV10ErrorCode ) )
         {
            AV14SDTConsultaReporteDiarioRetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV10ErrorCode;
            AV14SDTConsultaReporteDiarioRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV11ErrorDsc;
            cleanup();
            return  ;
         }
         // The three date checks are exclusive, so only the first failure sets a code: a missing
         // bound gives 216, a from day after the to day gives 217, and a pnuc107 result over 60
         // gives 218. ResetTime compares days only, so a from of day 10 at 14:00 and a to of day
         // 10 at 09:00 pass the second check.
         if ( (DateTime.MinValue==AV13SDTConsultaReporteDiario.gxTpr_Filtros.gxTpr_Rptfechadesde) || (DateTime.MinValue==AV13SDTConsultaReporteDiario.gxTpr_Filtros.gxTpr_Rptfechahasta) )
         {
            AV10ErrorCode = 216;
            GXt_char1 = AV11ErrorDsc;
            // pcfe025 turns the code into its message text. GXt_char1 is the out target, and its
            // value is then copied into AV11ErrorDsc.
            new pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char1) ;
            AV11ErrorDsc = GXt_char1;
         }
         else if ( DateTimeUtil.ResetTime( AV13SDTConsultaReporteDiario.gxTpr_Filtros.gxTpr_Rptfechadesde) > DateTimeUtil.ResetTime( AV13SDTConsultaReporteDiario.gxTpr_Filtros.gxTpr_Rptfechahasta) )
         {
            AV10ErrorCode = 217;
            GXt_char1 = AV11ErrorDsc;
            new pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char1) ;
            AV11ErrorDsc = GXt_char1;
         }
         else if ( new pnuc107(context ).executeUdp(  AV13SDTConsultaReporteDiario.gxTpr_Filtros.gxTpr_Rptfechahasta,  AV13SDTConsultaReporteDiario.gxTpr_Filtros.gxTpr_Rptfechadesde) > 60 )
         {
            AV10ErrorCode = 218;
            GXt_char1 = AV11ErrorDsc;
            new pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char1) ;
            AV11ErrorDsc = GXt_char1;
         }
         // Any of the three date codes ends the run here. The header gets the code and text, and
         // the report list stays empty.
         if ( ! ( 0 == AV10ErrorCode ) )
         {
            AV14SDTConsultaReporteDiarioRetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV10ErrorCode;
            AV14SDTConsultaReporteDiarioRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV11ErrorDsc;
            cleanup();
            return  ;
         }
         /* Using cursor P00LE2 */
         pr_default.execute(0, new Object[] {AV13SDTConsultaReporteDiario.gxTpr_Encabezado.gxTpr_Empcodigo});
         // The loop runs until getStatus returns 101, the end-of-rows value every loop here tests.
         // The break after the first row makes this a single-row read.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1EmpCodigo = P00LE2_A1EmpCodigo[0];
            A156EmpRuc = P00LE2_A156EmpRuc[0];
            AV8EmpRUC = A156EmpRuc;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // Row-found flag for the report query. It stays 0 when cursor 1 yields nothing, and that
         // triggers code 215 after the loop.
         AV27GXLvl59 = 0;
         // dynParam hands these values to getDynamicStatement, which passes them on to
         // conditional_P00LE3 in this same order. The requested state decides whether a status
         // condition is added to the WHERE clause.
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV13SDTConsultaReporteDiario.gxTpr_Filtros.gxTpr_Rptestado ,
                                              A393RptStatus ,
                                              AV8EmpRUC ,
                                              AV13SDTConsultaReporteDiario.gxTpr_Filtros.gxTpr_Rptfechadesde ,
                                              A388RptRucEmi ,
                                              A389RptDtaAssinatura ,
                                              AV13SDTConsultaReporteDiario.gxTpr_Filtros.gxTpr_Rptfechahasta } ,
                                              new int[]{
                                              2, 2, 8, 8, 8
                                              }
         });
         /* Using cursor P00LE3 */
         pr_default.execute(1, new Object[] {AV8EmpRUC, AV13SDTConsultaReporteDiario.gxTpr_Filtros.gxTpr_Rptfechadesde, AV13SDTConsultaReporteDiario.gxTpr_Filtros.gxTpr_Rptfechahasta, AV13SDTConsultaReporteDiario.gxTpr_Filtros.gxTpr_Rptestado});
         // The four execute parameters follow the order of the named parameters in the built text:
         // RUC, from, to, then state. The dates go in with their time part, unlike the day-only
         // checks above.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A390RptSeq = P00LE3_A390RptSeq[0];
            A389RptDtaAssinatura = P00LE3_A389RptDtaAssinatura[0];
            A388RptRucEmi = P00LE3_A388RptRucEmi[0];
            A393RptStatus = P00LE3_A393RptStatus[0];
            AV27GXLvl59 = 1;
            // A new report item for each row, so items already in the list are not changed by
            // later rows.
            AV15SDTConsultaReporteDiarioRetorno_ReportesDiarios = new SdtSDTConsultaReporteDiarioRetorno_ReporteDiario(context);
            AV15SDTConsultaReporteDiarioRetorno_ReportesDiarios.gxTpr_Rptrut = A388RptRucEmi;
            /* Execute user subroutine: 'EMISORFINAL' */
            S131 ();
            // If the subroutine set returnInSub, cursor 1 is closed and the run ends through
            // cleanup, keeping the result as built so far.
            if ( returnInSub )
            {
               pr_default.close(1);
               cleanup();
               if (true) return;
            }
            AV15SDTConsultaReporteDiarioRetorno_ReportesDiarios.gxTpr_Rptemirznsoc = AV23EmpRazSocial;
            AV15SDTConsultaReporteDiarioRetorno_ReportesDiarios.gxTpr_Rptfechafirma = A389RptDtaAssinatura;
            AV15SDTConsultaReporteDiarioRetorno_ReportesDiarios.gxTpr_Rptestado = A393RptStatus;
            AV15SDTConsultaReporteDiarioRetorno_ReportesDiarios.gxTpr_Rptsecenvio = A390RptSeq;
            /* Using cursor P00LE4 */
            pr_default.execute(2, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A394ResTipCFE = P00LE4_A394ResTipCFE[0];
               A397ResCantDocsAnulados = P00LE4_A397ResCantDocsAnulados[0];
               A398ResCantDocsEmi = P00LE4_A398ResCantDocsEmi[0];
               A395ResCantDocsUtil = P00LE4_A395ResCantDocsUtil[0];
               // One detail item for each type row, carrying that type's three document counts.
               // The inner loops fill its ranges and amounts before it is added to the report.
               AV16SDTConsultaReporteDiarioRetorno_RptDetallesItem = new SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem(context);
               AV16SDTConsultaReporteDiarioRetorno_RptDetallesItem.gxTpr_Rpttipo = A394ResTipCFE;
               AV16SDTConsultaReporteDiarioRetorno_RptDetallesItem.gxTpr_Rptdetallesdocs.gxTpr_Rptcantdocsanulados = A397ResCantDocsAnulados;
               AV16SDTConsultaReporteDiarioRetorno_RptDetallesItem.gxTpr_Rptdetallesdocs.gxTpr_Rptcantdocsemi = A398ResCantDocsEmi;
               AV16SDTConsultaReporteDiarioRetorno_RptDetallesItem.gxTpr_Rptdetallesdocs.gxTpr_Rptcantdocsutil = A395ResCantDocsUtil;
               /* Using cursor P00LE5 */
               pr_default.execute(3, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE});
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A418ResUtiNroDe = P00LE5_A418ResUtiNroDe[0];
                  A419ResUtiNroAte = P00LE5_A419ResUtiNroAte[0];
                  A417ResUtiSerie = P00LE5_A417ResUtiSerie[0];
                  A416ResUtiSeq = P00LE5_A416ResUtiSeq[0];
                  // A fresh range item per row. It is appended to the detail at the end of the
                  // row; the amounts of the type are read once, on its first range row.
                  AV17SDTConsultaReporteDiarioRetorno_RptDetallesDocsUtilItem = new SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_RptDetallesDocsUtilItem(context);
                  AV17SDTConsultaReporteDiarioRetorno_RptDetallesDocsUtilItem.gxTpr_Rptnrodesde = A418ResUtiNroDe;
                  AV17SDTConsultaReporteDiarioRetorno_RptDetallesDocsUtilItem.gxTpr_Rptnrohasta = A419ResUtiNroAte;
                  AV17SDTConsultaReporteDiarioRetorno_RptDetallesDocsUtilItem.gxTpr_Rptserie = A417ResUtiSerie;
                  // The count is zero only until the first range is added at the end of this row,
                  // so the amounts block runs once per type. A type with no range rows therefore
                  // gets no amounts items.
                  if ( AV16SDTConsultaReporteDiarioRetorno_RptDetallesItem.gxTpr_Rptdetallesdocs.gxTpr_Rptdetallesdocsutil.Count == 0 )
                  {
                  /* Using cursor P00LE6 */
                  pr_default.execute(4, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE});
                  while ( (pr_default.getStatus(4) != 101) )
                  {
                     A401ResTotCodDGISucur = P00LE6_A401ResTotCodDGISucur[0];
                     A400ResTotDtaEmissao = P00LE6_A400ResTotDtaEmissao[0];
                     A402ResTotMntNoGrv = P00LE6_A402ResTotMntNoGrv[0];
                     A403ResTotMntExpyAsim = P00LE6_A403ResTotMntExpyAsim[0];
                     A404ResTotMntImpPerc = P00LE6_A404ResTotMntImpPerc[0];
                     A405ResTotMntIVAenSusp = P00LE6_A405ResTotMntIVAenSusp[0];
                     A406ResTotMntIVATasaMin = P00LE6_A406ResTotMntIVATasaMin[0];
                     A407ResTotMntIVATasaBas = P00LE6_A407ResTotMntIVATasaBas[0];
                     A408ResTotMntIVAOtra = P00LE6_A408ResTotMntIVAOtra[0];
                     A412ResIVATasaMin = P00LE6_A412ResIVATasaMin[0];
                     A413ResIVATasaBas = P00LE6_A413ResIVATasaBas[0];
                     A410ResMntIVATasaBas = P00LE6_A410ResMntIVATasaBas[0];
                     A411ResMntIVAOtra = P00LE6_A411ResMntIVAOtra[0];
                     A414ResTotMntTotal = P00LE6_A414ResTotMntTotal[0];
                     A415ResTotMntRetenido = P00LE6_A415ResTotMntRetenido[0];
                     A1200ResTotMntCreditoFiscal = P00LE6_A1200ResTotMntCreditoFiscal[0];
                     A399ResTotSeq = P00LE6_A399ResTotSeq[0];
                     // Rptcodsuc must be set before S111 runs, because S111 reads the branch code
                     // from this item.
                     AV18SDTConsultaReporteDiarioRetorno_RptDetallesMontos = new SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem(context);
                     AV18SDTConsultaReporteDiarioRetorno_RptDetallesMontos.gxTpr_Rptcodsuc = A401ResTotCodDGISucur;
                     /* Execute user subroutine: 'DADOSSUCURSAL' */
                     S111 ();
                     if ( returnInSub )
                     {
                        pr_default.close(4);
                        cleanup();
                        if (true) return;
                     }
                     AV18SDTConsultaReporteDiarioRetorno_RptDetallesMontos.gxTpr_Rptempcodigo = AV21RptEmpCodigo;
                     AV18SDTConsultaReporteDiarioRetorno_RptDetallesMontos.gxTpr_Rptemisucursal = AV22RptEmiSucursal;
                     AV18SDTConsultaReporteDiarioRetorno_RptDetallesMontos.gxTpr_Rptfchemis = A400ResTotDtaEmissao;
                     AV18SDTConsultaReporteDiarioRetorno_RptDetallesMontos.gxTpr_Rptmntnogrv = A402ResTotMntNoGrv;
                     AV18SDTConsultaReporteDiarioRetorno_RptDetallesMontos.gxTpr_Rptmntexpoyasim = A403ResTotMntExpyAsim;
                     AV18SDTConsultaReporteDiarioRetorno_RptDetallesMontos.gxTpr_Rptmntimpuestoperc = A404ResTotMntImpPerc;
                     AV18SDTConsultaReporteDiarioRetorno_RptDetallesMontos.gxTpr_Rptmntivaensusp = A405ResTotMntIVAenSusp;
                     AV18SDTConsultaReporteDiarioRetorno_RptDetallesMontos.gxTpr_Rptmntnetoivatasamin = A406ResTotMntIVATasaMin;
                     AV18SDTConsultaReporteDiarioRetorno_RptDetallesMontos.gxTpr_Rptmntnetoivatasabasica = A407ResTotMntIVATasaBas;
                     AV18SDTConsultaReporteDiarioRetorno_RptDetallesMontos.gxTpr_Rptmntnetoivaotra = A408ResTotMntIVAOtra;
                     AV18SDTConsultaReporteDiarioRetorno_RptDetallesMontos.gxTpr_Rptivatasamin = A412ResIVATasaMin;
                     AV18SDTConsultaReporteDiarioRetorno_RptDetallesMontos.gxTpr_Rptivatasabasica = A413ResIVATasaBas;
                     AV18SDTConsultaReporteDiarioRetorno_RptDetallesMontos.gxTpr_Rptmntivatasabasica = A410ResMntIVATasaBas;
                     AV18SDTConsultaReporteDiarioRetorno_RptDetallesMontos.gxTpr_Rptmntivaotra = A411ResMntIVAOtra;
                     AV18SDTConsultaReporteDiarioRetorno_RptDetallesMontos.gxTpr_Rptmnttotal = A414ResTotMntTotal;
                     AV18SDTConsultaReporteDiarioRetorno_RptDetallesMontos.gxTpr_Rptmnttotretenido = A415ResTotMntRetenido;
                     AV18SDTConsultaReporteDiarioRetorno_RptDetallesMontos.gxTpr_Rptmntcreditofiscal = A1200ResTotMntCreditoFiscal;
                     // Amounts items accumulate on the detail of the current type, one per totals
                     // row.
                     AV16SDTConsultaReporteDiarioRetorno_RptDetallesItem.gxTpr_Rptdetallesmontos.Add(AV18SDTConsultaReporteDiarioRetorno_RptDetallesMontos, 0);
                     pr_default.readNext(4);
                  }
                  pr_default.close(4);
                  }
                  // The range item is added after the amounts block, so the zero-count test above
                  // still sees the list as it was before this row.
                  AV16SDTConsultaReporteDiarioRetorno_RptDetallesItem.gxTpr_Rptdetallesdocs.gxTpr_Rptdetallesdocsutil.Add(AV17SDTConsultaReporteDiarioRetorno_RptDetallesDocsUtilItem, 0);
                  pr_default.readNext(3);
               }
               pr_default.close(3);
               // The detail is attached only after all of its ranges and amounts have been read.
               AV15SDTConsultaReporteDiarioRetorno_ReportesDiarios.gxTpr_Rptdetalles.Add(AV16SDTConsultaReporteDiarioRetorno_RptDetallesItem, 0);
               pr_default.readNext(2);
            }
            pr_default.close(2);
            // The report item joins the result list after all of its types have been processed.
            AV14SDTConsultaReporteDiarioRetorno.gxTpr_Listareportesdiarios.Add(AV15SDTConsultaReporteDiarioRetorno_ReportesDiarios, 0);
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // No report matched the filters: code 215 and its text go into the header, and the list
         // stays empty.
         if ( AV27GXLvl59 == 0 )
         {
            AV10ErrorCode = 215;
            GXt_char1 = AV11ErrorDsc;
            new pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char1) ;
            AV11ErrorDsc = GXt_char1;
            AV14SDTConsultaReporteDiarioRetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV10ErrorCode;
            AV14SDTConsultaReporteDiarioRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV11ErrorDsc;
         }
         cleanup();
      }

      /// <summary>
      /// Finds the issuer record for the report's RUC that has a branch with the code in
      /// AV25EmpSucCodDGI, and takes that branch's name, or the commercial name when the branch
      /// name is blank. Cursor 5 walks every issuer with that RUC in EmpCodigo order and checks
      /// each one through S127; the first match wins. When no issuer matches, AV22RptEmiSucursal
      /// keeps its earlier value, and AV21RptEmpCodigo holds the last issuer code read, or its
      /// earlier value if cursor 5 returned no rows.
      /// </summary>
      protected void S111( )
      {
         /* 'DADOSSUCURSAL' Routine */
         returnInSub = false;
         // Copied into a field because S127 uses it as the second key of cursor 6.
         AV25EmpSucCodDGI = AV18SDTConsultaReporteDiarioRetorno_RptDetallesMontos.gxTpr_Rptcodsuc;
         /* Using cursor P00LE7 */
         pr_default.execute(5, new Object[] {AV8EmpRUC});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A156EmpRuc = P00LE7_A156EmpRuc[0];
            A1EmpCodigo = P00LE7_A1EmpCodigo[0];
            A563EmpNomSucursal = P00LE7_A563EmpNomSucursal[0];
            A2EmpNomComercial = P00LE7_A2EmpNomComercial[0];
            // Set before S127 runs, because S127 uses it as the first key of cursor 6.
            AV21RptEmpCodigo = A1EmpCodigo;
            /* Execute user subroutine: 'BUSCAREMPSUC' */
            S127 ();
            if ( returnInSub )
            {
               pr_default.close(5);
               returnInSub = true;
               if (true) return;
            }
            if ( AV24isSucursalCorreta )
            {
               // RTrim makes an all-blank branch name count as empty. For example, a branch name
               // of three spaces falls back to EmpNomComercial.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A563EmpNomSucursal)) )
               {
                  AV22RptEmiSucursal = A563EmpNomSucursal;
               }
               else
               {
                  AV22RptEmiSucursal = A2EmpNomComercial;
               }
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // This issuer has no branch with that code, so move on to the next issuer with the
            // same RUC.
            pr_default.readNext(5);
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Sets AV24isSucursalCorreta to true when EmisorSucursales has at least one row for
      /// AV21RptEmpCodigo and AV25EmpSucCodDGI. The flag is cleared first, so a miss always leaves
      /// it false, whatever the previous issuer gave.
      /// </summary>
      protected void S127( )
      {
         /* 'BUSCAREMPSUC' Routine */
         returnInSub = false;
         AV24isSucursalCorreta = false;
         /* Using cursor P00LE8 */
         pr_default.execute(6, new Object[] {AV21RptEmpCodigo, AV25EmpSucCodDGI});
         while ( (pr_default.getStatus(6) != 101) )
         {
            A1687EmpSucCodDGI = P00LE8_A1687EmpSucCodDGI[0];
            A1EmpCodigo = P00LE8_A1EmpCodigo[0];
            A1688EmpSucFechaVigencia = P00LE8_A1688EmpSucFechaVigencia[0];
            n1688EmpSucFechaVigencia = P00LE8_n1688EmpSucFechaVigencia[0];
            A1691EmpSucSequencial = P00LE8_A1691EmpSucSequencial[0];
            AV24isSucursalCorreta = true;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Reads EmpRazSocial for the requested issuer code into AV23EmpRazSocial, using only the
      /// first row of cursor 7. With no row, AV23EmpRazSocial keeps its previous value.
      /// </summary>
      protected void S131( )
      {
         /* 'EMISORFINAL' Routine */
         returnInSub = false;
         /* Using cursor P00LE9 */
         pr_default.execute(7, new Object[] {AV13SDTConsultaReporteDiario.gxTpr_Encabezado.gxTpr_Empcodigo});
         while ( (pr_default.getStatus(7) != 101) )
         {
            A156EmpRuc = P00LE9_A156EmpRuc[0];
            A1EmpCodigo = P00LE9_A1EmpCodigo[0];
            A810EmpRazSocial = P00LE9_A810EmpRazSocial[0];
            A810EmpRazSocial = P00LE9_A810EmpRazSocial[0];
            AV23EmpRazSocial = A810EmpRazSocial;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Closes every cursor, closes connections only when this object created its own context,
      /// then calls ExitApp. ExecutePrivate calls it on every exit path.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Allocates the one-element arrays that receive each fetched row and builds pr_default over
      /// them. Each inner array in the table below belongs to the cursor with the same index. Its
      /// element order must match the buf positions getResults writes for that cursor; a mismatch
      /// would put a column into the wrong buffer or fail on the cast.
      /// </summary>
      public override void initialize( )
      {
         AV14SDTConsultaReporteDiarioRetorno = new SdtSDTConsultaReporteDiarioRetorno(context);
         AV11ErrorDsc = "";
         // ExecutePrivate sets this back to 0 before calling pnuc152.
         AV20EmptyEmpSucSatus = 1;
         P00LE2_A1EmpCodigo = new long[1] ;
         P00LE2_A156EmpRuc = new string[] {""} ;
         A156EmpRuc = "";
         AV8EmpRUC = "";
         A388RptRucEmi = "";
         A389RptDtaAssinatura = DateTime.MinValue;
         P00LE3_A390RptSeq = new int[1] ;
         P00LE3_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
         P00LE3_A388RptRucEmi = new string[] {""} ;
         P00LE3_A393RptStatus = new short[1] ;
         AV15SDTConsultaReporteDiarioRetorno_ReportesDiarios = new SdtSDTConsultaReporteDiarioRetorno_ReporteDiario(context);
         AV23EmpRazSocial = "";
         P00LE4_A388RptRucEmi = new string[] {""} ;
         P00LE4_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
         P00LE4_A390RptSeq = new int[1] ;
         P00LE4_A394ResTipCFE = new short[1] ;
         P00LE4_A397ResCantDocsAnulados = new long[1] ;
         P00LE4_A398ResCantDocsEmi = new long[1] ;
         P00LE4_A395ResCantDocsUtil = new long[1] ;
         AV16SDTConsultaReporteDiarioRetorno_RptDetallesItem = new SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem(context);
         P00LE5_A388RptRucEmi = new string[] {""} ;
         P00LE5_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
         P00LE5_A390RptSeq = new int[1] ;
         P00LE5_A394ResTipCFE = new short[1] ;
         P00LE5_A418ResUtiNroDe = new int[1] ;
         P00LE5_A419ResUtiNroAte = new int[1] ;
         P00LE5_A417ResUtiSerie = new string[] {""} ;
         P00LE5_A416ResUtiSeq = new short[1] ;
         A417ResUtiSerie = "";
         AV17SDTConsultaReporteDiarioRetorno_RptDetallesDocsUtilItem = new SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_RptDetallesDocsUtilItem(context);
         P00LE6_A388RptRucEmi = new string[] {""} ;
         P00LE6_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
         P00LE6_A390RptSeq = new int[1] ;
         P00LE6_A394ResTipCFE = new short[1] ;
         P00LE6_A401ResTotCodDGISucur = new short[1] ;
         P00LE6_A400ResTotDtaEmissao = new DateTime[] {DateTime.MinValue} ;
         P00LE6_A402ResTotMntNoGrv = new decimal[1] ;
         P00LE6_A403ResTotMntExpyAsim = new decimal[1] ;
         P00LE6_A404ResTotMntImpPerc = new decimal[1] ;
         P00LE6_A405ResTotMntIVAenSusp = new decimal[1] ;
         P00LE6_A406ResTotMntIVATasaMin = new decimal[1] ;
         P00LE6_A407ResTotMntIVATasaBas = new decimal[1] ;
         P00LE6_A408ResTotMntIVAOtra = new decimal[1] ;
         P00LE6_A412ResIVATasaMin = new short[1] ;
         P00LE6_A413ResIVATasaBas = new short[1] ;
         P00LE6_A410ResMntIVATasaBas = new decimal[1] ;
         P00LE6_A411ResMntIVAOtra = new decimal[1] ;
         P00LE6_A414ResTotMntTotal = new decimal[1] ;
         P00LE6_A415ResTotMntRetenido = new decimal[1] ;
         P00LE6_A1200ResTotMntCreditoFiscal = new decimal[1] ;
         P00LE6_A399ResTotSeq = new short[1] ;
         A400ResTotDtaEmissao = DateTime.MinValue;
         AV18SDTConsultaReporteDiarioRetorno_RptDetallesMontos = new SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem(context);
         AV22RptEmiSucursal = "";
         GXt_char1 = "";
         P00LE7_A156EmpRuc = new string[] {""} ;
         P00LE7_A1EmpCodigo = new long[1] ;
         P00LE7_A563EmpNomSucursal = new string[] {""} ;
         P00LE7_A2EmpNomComercial = new string[] {""} ;
         A563EmpNomSucursal = "";
         A2EmpNomComercial = "";
         P00LE8_A1687EmpSucCodDGI = new short[1] ;
         P00LE8_A1EmpCodigo = new long[1] ;
         P00LE8_A1688EmpSucFechaVigencia = new DateTime[] {DateTime.MinValue} ;
         P00LE8_n1688EmpSucFechaVigencia = new bool[] {false} ;
         P00LE8_A1691EmpSucSequencial = new long[1] ;
         A1688EmpSucFechaVigencia = DateTime.MinValue;
         P00LE9_A156EmpRuc = new string[] {""} ;
         P00LE9_A1EmpCodigo = new long[1] ;
         P00LE9_A810EmpRazSocial = new string[] {""} ;
         A810EmpRazSocial = "";
         // The cursor numbers used with execute, getStatus, readNext and close index into this
         // table, into getCursors and into the getResults cases alike.
         pr_default = new DataStoreProvider(context, new pnuc200__default(),
            new Object[][] {
                new Object[] {
               P00LE2_A1EmpCodigo, P00LE2_A156EmpRuc
               }
               , new Object[] {
               P00LE3_A390RptSeq, P00LE3_A389RptDtaAssinatura, P00LE3_A388RptRucEmi, P00LE3_A393RptStatus
               }
               , new Object[] {
               P00LE4_A388RptRucEmi, P00LE4_A389RptDtaAssinatura, P00LE4_A390RptSeq, P00LE4_A394ResTipCFE, P00LE4_A397ResCantDocsAnulados, P00LE4_A398ResCantDocsEmi, P00LE4_A395ResCantDocsUtil
               }
               , new Object[] {
               P00LE5_A388RptRucEmi, P00LE5_A389RptDtaAssinatura, P00LE5_A390RptSeq, P00LE5_A394ResTipCFE, P00LE5_A418ResUtiNroDe, P00LE5_A419ResUtiNroAte, P00LE5_A417ResUtiSerie, P00LE5_A416ResUtiSeq
               }
               , new Object[] {
               P00LE6_A388RptRucEmi, P00LE6_A389RptDtaAssinatura, P00LE6_A390RptSeq, P00LE6_A394ResTipCFE, P00LE6_A401ResTotCodDGISucur, P00LE6_A400ResTotDtaEmissao, P00LE6_A402ResTotMntNoGrv, P00LE6_A403ResTotMntExpyAsim, P00LE6_A404ResTotMntImpPerc, P00LE6_A405ResTotMntIVAenSusp,
               P00LE6_A406ResTotMntIVATasaMin, P00LE6_A407ResTotMntIVATasaBas, P00LE6_A408ResTotMntIVAOtra, P00LE6_A412ResIVATasaMin, P00LE6_A413ResIVATasaBas, P00LE6_A410ResMntIVATasaBas, P00LE6_A411ResMntIVAOtra, P00LE6_A414ResTotMntTotal, P00LE6_A415ResTotMntRetenido, P00LE6_A1200ResTotMntCreditoFiscal,
               P00LE6_A399ResTotSeq
               }
               , new Object[] {
               P00LE7_A156EmpRuc, P00LE7_A1EmpCodigo, P00LE7_A563EmpNomSucursal, P00LE7_A2EmpNomComercial
               }
               , new Object[] {
               P00LE8_A1687EmpSucCodDGI, P00LE8_A1EmpCodigo, P00LE8_A1688EmpSucFechaVigencia, P00LE8_n1688EmpSucFechaVigencia, P00LE8_A1691EmpSucSequencial
               }
               , new Object[] {
               P00LE9_A156EmpRuc, P00LE9_A1EmpCodigo, P00LE9_A810EmpRazSocial
               }
            }
         );
      }

      private short AV10ErrorCode ;
      /// <summary>
      /// Passed by ref to pnuc152.
      /// </summary>
      private short AV20EmptyEmpSucSatus ;
      /// <summary>
      /// 0 until cursor 1 yields a row, then 1.
      /// </summary>
      private short AV27GXLvl59 ;
      private short AV13SDTConsultaReporteDiario_gxTpr_Filtros_gxTpr_Rptestado ;
      private short A393RptStatus ;
      private short A394ResTipCFE ;
      private short A416ResUtiSeq ;
      private short A401ResTotCodDGISucur ;
      private short A412ResIVATasaMin ;
      private short A413ResIVATasaBas ;
      private short A399ResTotSeq ;
      /// <summary>
      /// Branch code that S111 takes from the current amounts item and S127 uses as a lookup key.
      /// </summary>
      private short AV25EmpSucCodDGI ;
      private short A1687EmpSucCodDGI ;
      private int A390RptSeq ;
      private int A418ResUtiNroDe ;
      private int A419ResUtiNroAte ;
      private long A1EmpCodigo ;
      private long A397ResCantDocsAnulados ;
      private long A398ResCantDocsEmi ;
      private long A395ResCantDocsUtil ;
      /// <summary>
      /// Issuer code S111 sets for each candidate issuer. S127 uses it as a key, and it is copied
      /// into the amounts item.
      /// </summary>
      private long AV21RptEmpCodigo ;
      private long A1691EmpSucSequencial ;
      private decimal A402ResTotMntNoGrv ;
      private decimal A403ResTotMntExpyAsim ;
      private decimal A404ResTotMntImpPerc ;
      private decimal A405ResTotMntIVAenSusp ;
      private decimal A406ResTotMntIVATasaMin ;
      private decimal A407ResTotMntIVATasaBas ;
      private decimal A408ResTotMntIVAOtra ;
      private decimal A410ResMntIVATasaBas ;
      private decimal A411ResMntIVAOtra ;
      private decimal A414ResTotMntTotal ;
      private decimal A415ResTotMntRetenido ;
      private decimal A1200ResTotMntCreditoFiscal ;
      private string A156EmpRuc ;
      /// <summary>
      /// Issuer RUC read by cursor 0. It keys the report query and the issuer search in S111.
      /// </summary>
      private string AV8EmpRUC ;
      private string A388RptRucEmi ;
      /// <summary>
      /// Temporary out target for pcfe025 message texts.
      /// </summary>
      private string GXt_char1 ;
      private DateTime AV13SDTConsultaReporteDiario_gxTpr_Filtros_gxTpr_Rptfechadesde ;
      private DateTime AV13SDTConsultaReporteDiario_gxTpr_Filtros_gxTpr_Rptfechahasta ;
      private DateTime A389RptDtaAssinatura ;
      private DateTime A400ResTotDtaEmissao ;
      private DateTime A1688EmpSucFechaVigencia ;
      /// <summary>
      /// Stop flag that the subroutines clear on entry and the callers test after each call.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Result of S127: true when the branch code exists for the issuer in AV21RptEmpCodigo.
      /// </summary>
      private bool AV24isSucursalCorreta ;
      /// <summary>
      /// True when the last cursor 6 row had a NULL EmpSucFechaVigencia.
      /// </summary>
      private bool n1688EmpSucFechaVigencia ;
      private string AV11ErrorDsc ;
      private string AV23EmpRazSocial ;
      private string A417ResUtiSerie ;
      /// <summary>
      /// Branch name, or commercial name, that S111 found for the current amounts item.
      /// </summary>
      private string AV22RptEmiSucursal ;
      private string A563EmpNomSucursal ;
      private string A2EmpNomComercial ;
      private string A810EmpRazSocial ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTConsultaReporteDiario AV13SDTConsultaReporteDiario ;
      private SdtSDTConsultaReporteDiarioRetorno AV14SDTConsultaReporteDiarioRetorno ;
      /// <summary>
      /// Runs the eight cursors defined in pnuc200__default and fills the P00LE buffers row by row.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private long[] P00LE2_A1EmpCodigo ;
      private string[] P00LE2_A156EmpRuc ;
      private int[] P00LE3_A390RptSeq ;
      private DateTime[] P00LE3_A389RptDtaAssinatura ;
      private string[] P00LE3_A388RptRucEmi ;
      private short[] P00LE3_A393RptStatus ;
      private SdtSDTConsultaReporteDiarioRetorno_ReporteDiario AV15SDTConsultaReporteDiarioRetorno_ReportesDiarios ;
      private string[] P00LE4_A388RptRucEmi ;
      private DateTime[] P00LE4_A389RptDtaAssinatura ;
      private int[] P00LE4_A390RptSeq ;
      private short[] P00LE4_A394ResTipCFE ;
      private long[] P00LE4_A397ResCantDocsAnulados ;
      private long[] P00LE4_A398ResCantDocsEmi ;
      private long[] P00LE4_A395ResCantDocsUtil ;
      private SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem AV16SDTConsultaReporteDiarioRetorno_RptDetallesItem ;
      private string[] P00LE5_A388RptRucEmi ;
      private DateTime[] P00LE5_A389RptDtaAssinatura ;
      private int[] P00LE5_A390RptSeq ;
      private short[] P00LE5_A394ResTipCFE ;
      private int[] P00LE5_A418ResUtiNroDe ;
      private int[] P00LE5_A419ResUtiNroAte ;
      private string[] P00LE5_A417ResUtiSerie ;
      private short[] P00LE5_A416ResUtiSeq ;
      private SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesDocs_RptDetallesDocsUtilItem AV17SDTConsultaReporteDiarioRetorno_RptDetallesDocsUtilItem ;
      private string[] P00LE6_A388RptRucEmi ;
      private DateTime[] P00LE6_A389RptDtaAssinatura ;
      private int[] P00LE6_A390RptSeq ;
      private short[] P00LE6_A394ResTipCFE ;
      private short[] P00LE6_A401ResTotCodDGISucur ;
      private DateTime[] P00LE6_A400ResTotDtaEmissao ;
      private decimal[] P00LE6_A402ResTotMntNoGrv ;
      private decimal[] P00LE6_A403ResTotMntExpyAsim ;
      private decimal[] P00LE6_A404ResTotMntImpPerc ;
      private decimal[] P00LE6_A405ResTotMntIVAenSusp ;
      private decimal[] P00LE6_A406ResTotMntIVATasaMin ;
      private decimal[] P00LE6_A407ResTotMntIVATasaBas ;
      private decimal[] P00LE6_A408ResTotMntIVAOtra ;
      private short[] P00LE6_A412ResIVATasaMin ;
      private short[] P00LE6_A413ResIVATasaBas ;
      private decimal[] P00LE6_A410ResMntIVATasaBas ;
      private decimal[] P00LE6_A411ResMntIVAOtra ;
      private decimal[] P00LE6_A414ResTotMntTotal ;
      private decimal[] P00LE6_A415ResTotMntRetenido ;
      private decimal[] P00LE6_A1200ResTotMntCreditoFiscal ;
      private short[] P00LE6_A399ResTotSeq ;
      private SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RptDetallesItem_RptDetallesMontosItem AV18SDTConsultaReporteDiarioRetorno_RptDetallesMontos ;
      private string[] P00LE7_A156EmpRuc ;
      private long[] P00LE7_A1EmpCodigo ;
      private string[] P00LE7_A563EmpNomSucursal ;
      private string[] P00LE7_A2EmpNomComercial ;
      private short[] P00LE8_A1687EmpSucCodDGI ;
      private long[] P00LE8_A1EmpCodigo ;
      private DateTime[] P00LE8_A1688EmpSucFechaVigencia ;
      private bool[] P00LE8_n1688EmpSucFechaVigencia ;
      private long[] P00LE8_A1691EmpSucSequencial ;
      private string[] P00LE9_A156EmpRuc ;
      private long[] P00LE9_A1EmpCodigo ;
      private string[] P00LE9_A810EmpRazSocial ;
      /// <summary>
      /// Out target for execute when the call comes through executeUdp.
      /// </summary>
      private SdtSDTConsultaReporteDiarioRetorno aP1_SDTConsultaReporteDiarioRetorno ;
   }

   /// <summary>
   /// Statement helper for pnuc200: the SQL for each cursor, the run-time report query, and the
   /// copying of result columns into buffers.
   /// </summary>
   public class pnuc200__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the report query text. RUC and both date bounds are always filtered; status is
      /// filtered only when the requested state is nonzero. Returns the text and a four-entry flag
      /// array in which entry 3, matching the fourth parameter (the state), is set when that
      /// condition is left out. Example: state 0 gives the three fixed conditions and sets the
      /// flag; state 2 adds RptStatus = :AV13SDTConsu_1 and leaves every flag at 0.
      /// </summary>
      protected Object[] conditional_P00LE3( IGxContext context ,
                                             short AV13SDTConsu_1 ,
                                             short A393RptStatus ,
                                             string AV8EmpRUC ,
                                             DateTime AV13SDTConsu_2 ,
                                             string A388RptRucEmi ,
                                             DateTime A389RptDtaAssinatura ,
                                             DateTime AV13SDTConsu_3 )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int2 = new short[4];
         Object[] GXv_Object3 = new Object[2];
         scmdbuf = "SELECT RptSeq, RptDtaAssinatura, RptRucEmi, RptStatus FROM ReportesDiarios";
         AddWhere(sWhereString, "(RptRucEmi = :AV8EmpRUC)");
         AddWhere(sWhereString, "(RptDtaAssinatura >= :AV13SDTConsu_2)");
         AddWhere(sWhereString, "(RptDtaAssinatura <= :AV13SDTConsu_3)");
         if ( ! ( 0 == AV13SDTConsu_1 ) )
         {
            AddWhere(sWhereString, "(RptStatus = :AV13SDTConsu_1)");
         }
         else
         {
            GXv_int2[3] = 1;
         }
         scmdbuf += sWhereString;
         // Rows come back in RUC order, then signature-date order.
         scmdbuf += " ORDER BY RptRucEmi, RptDtaAssinatura";
         GXv_Object3[0] = scmdbuf;
         GXv_Object3[1] = GXv_int2;
         return GXv_Object3 ;
      }

      /// <summary>
      /// Only cursor 1 gets its statement at run time, from conditional_P00LE3 with the dynParam
      /// values cast in order. Every other cursor is passed to the base implementation.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 1 :
                     return conditional_P00LE3(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (string)dynConstraints[2] , (DateTime)dynConstraints[3] , (string)dynConstraints[4] , (DateTime)dynConstraints[5] , (DateTime)dynConstraints[6] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Each cursor's array position is its number in pnuc200, so this list follows the order of
      /// def.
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
    /// Shared by all instances; built on the first cursorDefinitions call and reused afterwards.
    /// </summary>
    private static CursorDef[] def;

    /// <summary>
    /// Copies the current row of a cursor into the buffers set up in initialize. Column numbers are
    /// 1-based, and buf positions follow the order of that cursor's array. getString gets a length
    /// for each column: 15 for RUC columns, 100 for the names in cursor 5, 40 for EmpRazSocial and
    /// 3 for the series.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 15);
                break;
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 15);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                break;
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 15);
                ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((long[]) buf[4])[0] = rslt.getLong(5);
                ((long[]) buf[5])[0] = rslt.getLong(6);
                ((long[]) buf[6])[0] = rslt.getLong(7);
                break;
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 15);
                ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((int[]) buf[5])[0] = rslt.getInt(6);
                ((string[]) buf[6])[0] = rslt.getString(7, 3);
                ((short[]) buf[7])[0] = rslt.getShort(8);
                break;
             // Cursor 4 has 21 columns in the order of its SELECT. The emission date is read with
             // getGXDate, while the other date columns in this method use getGXDateTime.
             case 4 :
                ((string[]) buf[0])[0] = rslt.getString(1, 15);
                ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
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
                ((decimal[]) buf[18])[0] = rslt.getDecimal(19);
                ((decimal[]) buf[19])[0] = rslt.getDecimal(20);
                ((short[]) buf[20])[0] = rslt.getShort(21);
                break;
             case 5 :
                ((string[]) buf[0])[0] = rslt.getString(1, 15);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 100);
                ((string[]) buf[3])[0] = rslt.getString(4, 100);
                break;
             // wasNull(3), called right after column 3 is read, records into the n1688 flag buffer
             // whether EmpSucFechaVigencia was NULL.
             case 6 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((long[]) buf[4])[0] = rslt.getLong(4);
                break;
             case 7 :
                ((string[]) buf[0])[0] = rslt.getString(1, 15);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 40);
                break;
       }
    }

    /// <summary>
    /// Builds the CursorDef table only while def is still null, and every statement targets the
    /// Dashboards data store. fetchSize is 1 for the issuer and branch lookups, 10 for the report
    /// query and 1000 for the three detail queries.
    /// </summary>
    protected void cursorDefinitions( )
    {
       if ( def == null )
       {
          def= new CursorDef[] {
              new CursorDef("P00LE2", "SELECT EmpCodigo, EmpRuc FROM Emisor WHERE EmpCodigo = :AV13SDTConsu_1 ORDER BY EmpCodigo ",target: "Dashboards" ,fetchSize: 1,dynForUpdate: true)
             ,new CursorDef("P00LE3", "scmdbuf",target: "Dashboards" ,fetchSize: 10,dynForUpdate: true)
             ,new CursorDef("P00LE4", "SELECT RptRucEmi, RptDtaAssinatura, RptSeq, ResTipCFE, ResCantDocsAnulados, ResCantDocsEmi, ResCantDocsUtil FROM ResumenTipoCFE WHERE RptRucEmi = :RptRucEmi and RptDtaAssinatura = :RptDtaAssinatura and RptSeq = :RptSeq ORDER BY RptRucEmi, RptDtaAssinatura, RptSeq, ResTipCFE ",target: "Dashboards" ,fetchSize: 1000,dynForUpdate: true)
             ,new CursorDef("P00LE5", "SELECT RptRucEmi, RptDtaAssinatura, RptSeq, ResTipCFE, ResUtiNroDe, ResUtiNroAte, ResUtiSerie, ResUtiSeq FROM ResumenDocUtilizado WHERE RptRucEmi = :RptRucEmi and RptDtaAssinatura = :RptDtaAssinatura and RptSeq = :RptSeq and ResTipCFE = :ResTipCFE ORDER BY RptRucEmi, RptDtaAssinatura, RptSeq, ResTipCFE, ResUtiSeq ",target: "Dashboards" ,fetchSize: 1000,dynForUpdate: true)
             ,new CursorDef("P00LE6", "SELECT RptRucEmi, RptDtaAssinatura, RptSeq, ResTipCFE, ResTotCodDGISucur, ResTotDtaEmissao, ResTotMntNoGrv, ResTotMntExpyAsim, ResTotMntImpPerc, ResTotMntIVAenSusp, ResTotMntIVATasaMin, ResTotMntIVATasaBas, ResTotMntIVAOtra, ResIVATasaMin, ResIVATasaBas, ResMntIVATasaBas, ResMntIVAOtra, ResTotMntTotal, ResTotMntRetenido, ResTotMntCreditoFiscal, ResTotSeq FROM ResumenTotales WHERE RptRucEmi = :RptRucEmi and RptDtaAssinatura = :RptDtaAssinatura and RptSeq = :RptSeq and ResTipCFE = :ResTipCFE ORDER BY RptRucEmi, RptDtaAssinatura, RptSeq, ResTipCFE, ResTotCodDGISucur, ResTotSeq ",target: "Dashboards" ,fetchSize: 1000,dynForUpdate: true)
             ,new CursorDef("P00LE7", "SELECT EmpRuc, EmpCodigo, EmpNomSucursal, EmpNomComercial FROM Emisor WHERE EmpRuc = :AV8EmpRUC ORDER BY EmpRuc, EmpCodigo ",target: "Dashboards" ,fetchSize: 1,dynForUpdate: true)
             ,new CursorDef("P00LE8", "SELECT EmpSucCodDGI, EmpCodigo, EmpSucFechaVigencia, EmpSucSequencial FROM EmisorSucursales WHERE EmpCodigo = :AV21RptEmpCodigo and EmpSucCodDGI = :AV25EmpSucCodDGI ORDER BY EmpCodigo, EmpSucCodDGI ",target: "Dashboards" ,fetchSize: 1,dynForUpdate: true)
             ,new CursorDef("P00LE9", "SELECT EmpRuc, EmpCodigo, EmpRazSocial FROM Emisor WHERE EmpCodigo = :AV13SDTConsu_4 ORDER BY EmpCodigo ",target: "Dashboards" ,fetchSize: 1,dynForUpdate: true)
          };
       }
    }

 }

}
