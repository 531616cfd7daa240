/*
 * Saves one report structure and its XML in the database and in a file repository, then logs the
 * outcome. First the header row is written. Next, for each summary item, a summary row is written,
 * followed by its totals, used-range and voided-range rows. Each of these goes through a numbered
 * statement of pr_default, and the A-prefixed fields serve as the parameter buffers that every
 * statement shares. After the rows are written, the procedure logs code 410 and stores the XML in
 * the repository. It then writes the returned repository code back onto the header row, and calls
 * pcfe129 when pnuc255 reports status 1. The procedure runs through execute on the calling thread
 * or through executeSubmit on a thread-pool thread, and initialize must run before executePrivate
 * in both cases.
 */
using System;
using System.Threading;
using com.genexus;
using GeneXus;
using GeneXus.Application;
using GeneXus.Windows;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reports;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure object; each instance holds the state of a single run in its fields, so a running
   /// instance must not be reused by another caller.
   /// </summary>
   public class pnuc206 : GXWinProcedure
   {
      /// <summary>
      /// Top-level constructor: builds its own context, loads the data stores and sets the theme.
      /// IsMain true makes cleanup close that context's connections.
      /// </summary>
      public pnuc206( int hnd ,
                      ModelContext jContext ) : base(hnd, jContext)
      {
         this.IsMain = true;
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Parameterless top-level constructor, used by executeSubmit to give the background run a
      /// context of its own.
      /// </summary>
      public pnuc206( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         this.IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested-call constructor: shares the caller's context, and IsMain false keeps cleanup from
      /// closing the caller's connections, although cleanup still commits them.
      /// </summary>
      public pnuc206( IGxContext context ) : base(-1, (ModelContext)null)
      {
         this.context = context;
         this.IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public pnuc206( IGxContext context ,
                      int hnd ,
                      ModelContext jContext ) : base(hnd, jContext)
      {
         this.context = context;
         this.IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry. The arguments are stored before initialize, which builds pr_default and
      /// resets the buffers but does not touch AV26 or AV17.
      /// </summary>
      public void execute( SdtSDTTRPT001 aP0_SDTTRPT001 ,
                           string aP1_Xml )
      {
         this.AV26SDTTRPT001 = aP0_SDTTRPT001;
         this.AV17Xml = aP1_Xml;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous entry: a fresh instance takes its initial configuration from this context and
      /// is initialized on the calling thread. The caller returns at once and gets no result back.
      /// </summary>
      public void executeSubmit( SdtSDTTRPT001 aP0_SDTTRPT001 ,
                                 string aP1_Xml )
      {
         pnuc206 objpnuc206;
         objpnuc206 = new pnuc206();
         objpnuc206.AV26SDTTRPT001 = aP0_SDTTRPT001;
         objpnuc206.AV17Xml = aP1_Xml;
         objpnuc206.context.SetSubmitInitialConfig(context);
         objpnuc206.initialize();
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc206);
      }

      /// <summary>
      /// Thread-pool callback; stateInfo is the pnuc206 instance queued by executeSubmit. Failures
      /// are written to the event log and rethrown.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc206)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Versão 1.25.0.0 -", e);
            throw;
         }
      }

      /// <summary>
      /// Main body. The key fields (RUC, signature date, sequence) come from the input structure
      /// and are passed as the leading parameters of every statement, parent and child alike.
      /// </summary>
      void executePrivate( )
      {
         A388RptRucEmi = AV26SDTTRPT001.gxTpr_Rptrucemi;
         A389RptDtaAssinatura = AV26SDTTRPT001.gxTpr_Rptdtaassinatura;
         A390RptSeq = AV26SDTTRPT001.gxTpr_Rptseq;
         A392RptTmstAssReporte = AV26SDTTRPT001.gxTpr_Rpttmstassreporte;
         // The header is always written with status 7, whatever the input holds.
         A393RptStatus = 7;
         // Statement 0 takes the key, the timestamp and the status in this order, and the order
         // must match the statement's parameter list. The cursor is closed straight after
         // execution.
         pr_default.execute(0, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A392RptTmstAssReporte, A393RptStatus});
         pr_default.close(0);
         // Marks TRPT001 as updated in the smart cache provider after each write; every later
         // table gets the same call.
         dsDefault.SmartCacheProvider.SetUpdated("TRPT001");
         // A status of 1 sets Gx_err to 1 and loads the GXM_noupdate message; any other status
         // clears both. Each later statement overwrites these values, so after the run they
         // describe only the last statement checked.
         if ( pr_default.getStatus(0) == 1 )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // The key is copied into AV13–AV15 because the A388–A390 buffers are reloaded from these
         // copies before every child statement. The later logging, repository and pcfe129 calls
         // also use these copies.
         AV13RptRucEmi = AV26SDTTRPT001.gxTpr_Rptrucemi;
         AV14RptDtaAssinatura = AV26SDTTRPT001.gxTpr_Rptdtaassinatura;
         AV15RptSeq = AV26SDTTRPT001.gxTpr_Rptseq;
         // Collections are 1-based: Item(1) is the first summary. An empty Resumo skips every
         // child write but still goes on to logging.
         AV39GXV1 = 1;
         while ( AV39GXV1 <= AV26SDTTRPT001.gxTpr_Resumo.Count )
         {
            AV12SDTTRPT001_Resumo = ((SdtSDTTRPT001_ResumoItem)AV26SDTTRPT001.gxTpr_Resumo.Item(AV39GXV1));
            A388RptRucEmi = AV13RptRucEmi;
            A389RptDtaAssinatura = AV14RptDtaAssinatura;
            A390RptSeq = AV15RptSeq;
            A394ResTipCFE = AV12SDTTRPT001_Resumo.gxTpr_Restipcfe;
            A395ResCantDocsUtil = AV12SDTTRPT001_Resumo.gxTpr_Rescantdocsutil;
            A396ResCantDocsMay_topeUI = AV12SDTTRPT001_Resumo.gxTpr_Rescantdocsmay_topeui;
            A397ResCantDocsAnulados = AV12SDTTRPT001_Resumo.gxTpr_Rescantdocsanulados;
            A398ResCantDocsEmi = AV12SDTTRPT001_Resumo.gxTpr_Rescantdocsemi;
            A902ResXmlOrden = AV12SDTTRPT001_Resumo.gxTpr_Resxmlorden;
            // Setting the null flag to false makes ResXmlOrden be sent as a value rather than as
            // null.
            n902ResXmlOrden = false;
            pr_default.execute(1, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE, A395ResCantDocsUtil, A396ResCantDocsMay_topeUI, A397ResCantDocsAnulados, A398ResCantDocsEmi, n902ResXmlOrden, A902ResXmlOrden});
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("TRPT001Resumo");
            if ( pr_default.getStatus(1) == 1 )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            // AV16 keeps this summary's ResTipCFE, which becomes the fourth key part of its
            // totals, used and voided rows.
            AV16ResTipCFE = AV12SDTTRPT001_Resumo.gxTpr_Restipcfe;
            AV40GXV2 = 1;
            while ( AV40GXV2 <= AV12SDTTRPT001_Resumo.gxTpr_Totais.Count )
            {
               AV10SDTTRPT001_Resumo_Total = ((SdtSDTTRPT001_ResumoItem_TotaisItem)AV12SDTTRPT001_Resumo.gxTpr_Totais.Item(AV40GXV2));
               // Totals with Restotseq 0 are skipped entirely. For example, totals with sequences
               // 0, 1 and 2 lead to two executions of statement 2.
               if ( AV10SDTTRPT001_Resumo_Total.gxTpr_Restotseq != 0 )
               {
                  A388RptRucEmi = AV13RptRucEmi;
                  A389RptDtaAssinatura = AV14RptDtaAssinatura;
                  A390RptSeq = AV15RptSeq;
                  A394ResTipCFE = AV16ResTipCFE;
                  A399ResTotSeq = AV10SDTTRPT001_Resumo_Total.gxTpr_Restotseq;
                  A400ResTotDtaEmissao = AV10SDTTRPT001_Resumo_Total.gxTpr_Restotdtaemissao;
                  A401ResTotCodDGISucur = AV10SDTTRPT001_Resumo_Total.gxTpr_Restotcoddgisucur;
                  A402ResTotMntNoGrv = AV10SDTTRPT001_Resumo_Total.gxTpr_Restotmntnogrv;
                  A403ResTotMntExpyAsim = AV10SDTTRPT001_Resumo_Total.gxTpr_Restotmntexpyasim;
                  A404ResTotMntImpPerc = AV10SDTTRPT001_Resumo_Total.gxTpr_Restotmntimpperc;
                  A405ResTotMntIVAenSusp = AV10SDTTRPT001_Resumo_Total.gxTpr_Restotmntivaensusp;
                  A406ResTotMntIVATasaMin = AV10SDTTRPT001_Resumo_Total.gxTpr_Restotmntivatasamin;
                  A407ResTotMntIVATasaBas = AV10SDTTRPT001_Resumo_Total.gxTpr_Restotmntivatasabas;
                  A408ResTotMntIVAOtra = AV10SDTTRPT001_Resumo_Total.gxTpr_Restotmntivaotra;
                  A409ResMntIVATasaMin = AV10SDTTRPT001_Resumo_Total.gxTpr_Resmntivatasamin;
                  A410ResMntIVATasaBas = AV10SDTTRPT001_Resumo_Total.gxTpr_Resmntivatasabas;
                  A411ResMntIVAOtra = AV10SDTTRPT001_Resumo_Total.gxTpr_Resmntivaotra;
                  A412ResIVATasaMin = AV10SDTTRPT001_Resumo_Total.gxTpr_Resivatasamin;
                  A413ResIVATasaBas = AV10SDTTRPT001_Resumo_Total.gxTpr_Resivatasabas;
                  A414ResTotMntTotal = AV10SDTTRPT001_Resumo_Total.gxTpr_Restotmnttotal;
                  A415ResTotMntRetenido = AV10SDTTRPT001_Resumo_Total.gxTpr_Restotmntretenido;
                  A1200ResTotMntCreditoFiscal = AV10SDTTRPT001_Resumo_Total.gxTpr_Restotmntcreditofiscal;
                  // Statement 2 receives 22 values: the four key parts, the total's sequence,
                  // emission date and branch code, then the amounts and rates in this fixed order.
                  pr_default.execute(2, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE, A399ResTotSeq, A400ResTotDtaEmissao, A401ResTotCodDGISucur, A402ResTotMntNoGrv, A403ResTotMntExpyAsim, A404ResTotMntImpPerc, A405ResTotMntIVAenSusp, A406ResTotMntIVATasaMin, A407ResTotMntIVATasaBas, A408ResTotMntIVAOtra, A409ResMntIVATasaMin, A410ResMntIVATasaBas, A411ResMntIVAOtra, A412ResIVATasaMin, A413ResIVATasaBas, A414ResTotMntTotal, A415ResTotMntRetenido, A1200ResTotMntCreditoFiscal});
                  pr_default.close(2);
                  dsDefault.SmartCacheProvider.SetUpdated("TRPT001ResumoTotais");
                  if ( pr_default.getStatus(2) == 1 )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
               AV40GXV2 = (int)(AV40GXV2+1);
            }
            AV41GXV3 = 1;
            // Used ranges are handled like totals. Rows with Resutiseq 0 are ignored, and the rest
            // are written with series and the from/to numbers.
            while ( AV41GXV3 <= AV12SDTTRPT001_Resumo.gxTpr_Utilizados.Count )
            {
               AV11SDTTRPT001_Resumo_Utilizados = ((SdtSDTTRPT001_ResumoItem_UtilizadosItem)AV12SDTTRPT001_Resumo.gxTpr_Utilizados.Item(AV41GXV3));
               if ( AV11SDTTRPT001_Resumo_Utilizados.gxTpr_Resutiseq != 0 )
               {
                  A388RptRucEmi = AV13RptRucEmi;
                  A389RptDtaAssinatura = AV14RptDtaAssinatura;
                  A390RptSeq = AV15RptSeq;
                  A394ResTipCFE = AV16ResTipCFE;
                  A416ResUtiSeq = AV11SDTTRPT001_Resumo_Utilizados.gxTpr_Resutiseq;
                  A417ResUtiSerie = AV11SDTTRPT001_Resumo_Utilizados.gxTpr_Resutiserie;
                  A418ResUtiNroDe = AV11SDTTRPT001_Resumo_Utilizados.gxTpr_Resutinrode;
                  A419ResUtiNroAte = AV11SDTTRPT001_Resumo_Utilizados.gxTpr_Resutinroate;
                  pr_default.execute(3, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE, A416ResUtiSeq, A417ResUtiSerie, A418ResUtiNroDe, A419ResUtiNroAte});
                  pr_default.close(3);
                  dsDefault.SmartCacheProvider.SetUpdated("TRPT001ResumoUtilizados");
                  if ( pr_default.getStatus(3) == 1 )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
               AV41GXV3 = (int)(AV41GXV3+1);
            }
            AV42GXV4 = 1;
            // Voided ranges follow the same pattern as used ranges, with Resanuseq 0 as the skip
            // condition.
            while ( AV42GXV4 <= AV12SDTTRPT001_Resumo.gxTpr_Anulados.Count )
            {
               AV9SDTTRPT001_Resumo_Anulados = ((SdtSDTTRPT001_ResumoItem_AnuladosItem)AV12SDTTRPT001_Resumo.gxTpr_Anulados.Item(AV42GXV4));
               if ( AV9SDTTRPT001_Resumo_Anulados.gxTpr_Resanuseq != 0 )
               {
                  A388RptRucEmi = AV13RptRucEmi;
                  A389RptDtaAssinatura = AV14RptDtaAssinatura;
                  A390RptSeq = AV15RptSeq;
                  A394ResTipCFE = AV16ResTipCFE;
                  A420ResAnuSeq = AV9SDTTRPT001_Resumo_Anulados.gxTpr_Resanuseq;
                  A421ResAnuSerie = AV9SDTTRPT001_Resumo_Anulados.gxTpr_Resanuserie;
                  A422ResAnuNroDe = AV9SDTTRPT001_Resumo_Anulados.gxTpr_Resanunrode;
                  A423ResAnuNroAte = AV9SDTTRPT001_Resumo_Anulados.gxTpr_Resanunroate;
                  pr_default.execute(4, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE, A420ResAnuSeq, A421ResAnuSerie, A422ResAnuNroDe, A423ResAnuNroAte});
                  pr_default.close(4);
                  dsDefault.SmartCacheProvider.SetUpdated("TRPT001ResumoAnulados");
                  if ( pr_default.getStatus(4) == 1 )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
               AV42GXV4 = (int)(AV42GXV4+1);
            }
            AV39GXV1 = (int)(AV39GXV1+1);
         }
         // Code 410 is turned into message text by pcfe025. GXt_char1 is a shared temporary for
         // out arguments, and S111 reuses it.
         AV23ErrorCode = 410;
         GXt_char1 = AV24ErrorMessage;
         new pcfe025(context, remoteHandle, jContext).execute( AV23ErrorCode, 0L, out GXt_char1);
         AV24ErrorMessage = GXt_char1;
         // Log type 3 is used for the entry written after the rows are saved.
         AV21TipoLog = 3;
         S121 ();
         // A set returnInSub ends the run early, but cleanup still commits before returning.
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         // pnuc255 supplies a status through a temporary, and only status 1 leads to pcfe129 being
         // called with the report key.
         GXt_int2 = AV35StatusDGI;
         new pnuc255(context, remoteHandle, jContext).execute( out GXt_int2);
         AV35StatusDGI = GXt_int2;
         if ( AV35StatusDGI == 1 )
         {
            new pcfe129(context, remoteHandle, jContext).execute( AV13RptRucEmi, AV14RptDtaAssinatura, AV15RptSeq);
         }
         this.cleanup();
      }

      /// <summary>
      /// Repository step: builds the file name, stores the content through pcfe001, and records the
      /// returned repository code on the header row.
      /// </summary>
      protected void S111( )
      {
         GXt_char1 = AV22NomArquivo;
         // prpt007 derives the base name from the signature date and sequence. For example, if it
         // returns "R5", the stored file name is "R5.xml".
         new prpt007(context, remoteHandle, jContext).execute( AV14RptDtaAssinatura, AV15RptSeq, out GXt_char1);
         AV22NomArquivo = GXt_char1;
         AV22NomArquivo = AV22NomArquivo + ".xml";
         try
         {
            // These zero or empty values go to the pcfe001 parameters that this call does not
            // fill.
            AV27EmptyCaminhoArquivo = "";
            AV28EmptyRepCAESeq = 0;
            AV29EmptyRepTipCFE = 0;
            AV30EmptyRepCFESerie = "";
            AV31EmptyRepCFENumero = 0;
            AV32EmptyEmpCodigo = 0;
            AV33EmptyRepIdLote = 0;
            // The XML and AV34Base64 are passed by reference, so pnuc098 may change both.
            // AV34Base64 is then passed to pcfe001 as the content.
            new pnuc098(context, remoteHandle, jContext).execute( "", ref AV17Xml, ref AV34Base64);
            GXt_int3 = AV18RepCodigo;
            // The first argument is fixed at 7, and the emitter RUC is the only key part passed.
            // The new repository code comes back through the GXt_int3 temporary.
            new pcfe001(context, remoteHandle, jContext).execute( 7, AV27EmptyCaminhoArquivo, AV34Base64, AV22NomArquivo, AV28EmptyRepCAESeq, AV29EmptyRepTipCFE, AV30EmptyRepCFESerie, AV31EmptyRepCFENumero, AV32EmptyEmpCodigo, AV13RptRucEmi, AV33EmptyRepIdLote, AV36EmptyRepEmiRuc, out GXt_int3);
            AV18RepCodigo = GXt_int3;
         }
         catch ( Exception ex )
         {
            // On an exception the full exception text is logged with code 405 and log type 1.
            // Execution then continues to the check below.
            AV24ErrorMessage = ex.ToString();
            AV23ErrorCode = 405;
            AV24ErrorMessage = "Falla al guardar en lo repositorio: " + AV24ErrorMessage;
            AV21TipoLog = 1;
            S121 ();
            if ( returnInSub )
            {
               return;
            }
         }
         // AV18RepCodigo is not reset by initialize and is only assigned after pcfe001 returns. If
         // pcfe001 fails or returns 0, the code stays 0 on a fresh instance and the header is left
         // unlinked.
         if ( AV18RepCodigo != 0 )
         {
            // Statement 5 reads the header by key into the P00LV7 buffers. Because of the break,
            // at most one matching row is updated.
            pr_default.execute(5, new Object[] {AV13RptRucEmi, AV14RptDtaAssinatura, AV15RptSeq});
            while ( pr_default.getStatus(5) != 101 )
            {
               A390RptSeq = P00LV7_A390RptSeq[0];
               A389RptDtaAssinatura = P00LV7_A389RptDtaAssinatura[0];
               A388RptRucEmi = P00LV7_A388RptRucEmi[0];
               A439RptRepCodigo = P00LV7_A439RptRepCodigo[0];
               n439RptRepCodigo = P00LV7_n439RptRepCodigo[0];
               // The code read from the row is replaced with the repository code, and the null
               // flag is cleared so the value is stored rather than null.
               A439RptRepCodigo = AV18RepCodigo;
               n439RptRepCodigo = false;
               // Statement 6 takes the null flag and the new code first, then the key that
               // identifies the row.
               pr_default.execute(6, new Object[] {n439RptRepCodigo, A439RptRepCodigo, A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq});
               pr_default.close(6);
               dsDefault.SmartCacheProvider.SetUpdated("TRPT001");
               break;
            }
            // Cursor 5 is closed after the loop, whether it ended by break or by status 101.
            pr_default.close(5);
         }
      }

      /// <summary>
      /// Writes a log entry through prpt012. It takes the report key, the program name, the current
      /// log type, code and message, and the fixed origin 32. The three empty strings and the final
      /// 1 are passed as they are.
      /// </summary>
      protected void S121( )
      {
         AV20Origem = 32;
         new prpt012(context, remoteHandle, jContext).execute( AV13RptRucEmi, AV14RptDtaAssinatura, AV15RptSeq, AV44Pgmname, AV21TipoLog, AV20Origem, AV23ErrorCode, AV24ErrorMessage, "", "", "", 1);
      }

      /// <summary>
      /// The fixed output type is GxReportUtils.OUTPUT_RVIEWER_DLL.
      /// </summary>
      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL ;
      }

      /// <summary>
      /// Commits all data stores under the PNUC206 name and closes connections only for a top-level
      /// run. Every exit path of executePrivate ends here.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("PNUC206");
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

      /// <summary>
      /// Resets buffers and scratch structures, then builds pr_default with eight statement slots.
      /// Only slot 5 has output buffers bound; executePrivate and S111 depend on this, so it must
      /// run before them.
      /// </summary>
      public override void initialize( )
      {
         A388RptRucEmi = "";
         A389RptDtaAssinatura = DateTime.MinValue;
         A392RptTmstAssReporte = (DateTime)(DateTime.MinValue);
         Gx_emsg = "";
         AV13RptRucEmi = "";
         AV14RptDtaAssinatura = DateTime.MinValue;
         AV12SDTTRPT001_Resumo = new SdtSDTTRPT001_ResumoItem(context);
         AV10SDTTRPT001_Resumo_Total = new SdtSDTTRPT001_ResumoItem_TotaisItem(context);
         A400ResTotDtaEmissao = (DateTime)(DateTime.MinValue);
         AV11SDTTRPT001_Resumo_Utilizados = new SdtSDTTRPT001_ResumoItem_UtilizadosItem(context);
         A417ResUtiSerie = "";
         AV9SDTTRPT001_Resumo_Anulados = new SdtSDTTRPT001_ResumoItem_AnuladosItem(context);
         A421ResAnuSerie = "";
         AV24ErrorMessage = "";
         AV22NomArquivo = "";
         GXt_char1 = "";
         AV27EmptyCaminhoArquivo = "";
         AV30EmptyRepCFESerie = "";
         AV34Base64 = "";
         AV36EmptyRepEmiRuc = "";
         scmdbuf = "";
         // One-element result arrays bound to statement 5. After each fetch, index 0 holds the
         // current row's values.
         P00LV7_A390RptSeq = new int[1] ;
         P00LV7_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
         P00LV7_A388RptRucEmi = new string[] {""} ;
         P00LV7_A439RptRepCodigo = new long[1] ;
         P00LV7_n439RptRepCodigo = new bool[] {false} ;
         AV44Pgmname = "";
         pr_default = new DataStoreProvider(context, new pnuc206__default(),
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
               , new Object[] {
               P00LV7_A390RptSeq, P00LV7_A389RptDtaAssinatura, P00LV7_A388RptRucEmi, P00LV7_A439RptRepCodigo, P00LV7_n439RptRepCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // The program name goes into every log entry written by S121.
         AV44Pgmname = "PNUC206";
         /* GeneXus formulas. */
         AV44Pgmname = "PNUC206";
         // Gx_err starts at 0, so a run with no statements checked reports no error.
         context.Gx_err = 0;
      }

      private short A393RptStatus ;
      private short A394ResTipCFE ;
      private short A902ResXmlOrden ;
      private short AV16ResTipCFE ;
      private short A399ResTotSeq ;
      private short A401ResTotCodDGISucur ;
      private short A412ResIVATasaMin ;
      private short A413ResIVATasaBas ;
      private short A416ResUtiSeq ;
      private short A420ResAnuSeq ;
      private short AV23ErrorCode ;
      private short AV21TipoLog ;
      private short AV35StatusDGI ;
      private short GXt_int2 ;
      private short AV29EmptyRepTipCFE ;
      private short AV20Origem ;
      private int GX_INS55 ;
      private int A390RptSeq ;
      private int AV15RptSeq ;
      private int AV39GXV1 ;
      private int GX_INS56 ;
      private int AV40GXV2 ;
      private int GX_INS57 ;
      private int AV41GXV3 ;
      private int GX_INS58 ;
      private int A418ResUtiNroDe ;
      private int A419ResUtiNroAte ;
      private int AV42GXV4 ;
      private int GX_INS59 ;
      private int A422ResAnuNroDe ;
      private int A423ResAnuNroAte ;
      private int AV28EmptyRepCAESeq ;
      private int AV31EmptyRepCFENumero ;
      private long A395ResCantDocsUtil ;
      private long A396ResCantDocsMay_topeUI ;
      private long A397ResCantDocsAnulados ;
      private long A398ResCantDocsEmi ;
      private long AV32EmptyEmpCodigo ;
      private long AV33EmptyRepIdLote ;
      private long AV18RepCodigo ;
      private long GXt_int3 ;
      private long A439RptRepCodigo ;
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
      private string A388RptRucEmi ;
      private string Gx_emsg ;
      private string AV13RptRucEmi ;
      private string GXt_char1 ;
      private string AV36EmptyRepEmiRuc ;
      private string scmdbuf ;
      private string AV44Pgmname ;
      private DateTime A392RptTmstAssReporte ;
      private DateTime A389RptDtaAssinatura ;
      private DateTime AV14RptDtaAssinatura ;
      private DateTime A400ResTotDtaEmissao ;
      private bool n902ResXmlOrden ;
      /// <summary>
      /// Checked after each subroutine call to decide whether the run ends early.
      /// </summary>
      private bool returnInSub ;
      private bool n439RptRepCodigo ;
      private string AV17Xml ;
      private string AV34Base64 ;
      private string A417ResUtiSerie ;
      private string A421ResAnuSerie ;
      private string AV24ErrorMessage ;
      private string AV22NomArquivo ;
      private string AV27EmptyCaminhoArquivo ;
      private string AV30EmptyRepCFESerie ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Receive the sequence, date, RUC, repository code and its null flag of the header row read
      /// by statement 5.
      /// </summary>
      private int[] P00LV7_A390RptSeq ;
      private DateTime[] P00LV7_A389RptDtaAssinatura ;
      private string[] P00LV7_A388RptRucEmi ;
      private long[] P00LV7_A439RptRepCodigo ;
      private bool[] P00LV7_n439RptRepCodigo ;
      /// <summary>
      /// Input structure from the caller, assigned before initialize so that the reset does not
      /// clear it.
      /// </summary>
      private SdtSDTTRPT001 AV26SDTTRPT001 ;
      private SdtSDTTRPT001_ResumoItem AV12SDTTRPT001_Resumo ;
      private SdtSDTTRPT001_ResumoItem_TotaisItem AV10SDTTRPT001_Resumo_Total ;
      private SdtSDTTRPT001_ResumoItem_UtilizadosItem AV11SDTTRPT001_Resumo_Utilizados ;
      private SdtSDTTRPT001_ResumoItem_AnuladosItem AV9SDTTRPT001_Resumo_Anulados ;
   }

}
