/*
 * Prints the totals block of a fiscal-document roll report onto a page the caller is already
 * drawing, starting at the caller's line and page and handing both back. executePrivate first
 * turns the SdtSDTCFE001 data into a list of label/value rows through S111, choosing and ordering
 * rows by company settings and by which adjustment codes appear. It then draws each row, a TOTAL
 * line, optional cash, weight and change lines, and a closing rule. Every band is preceded by
 * HU20, which starts a new page when the band would not fit. The entry points copy the ref
 * arguments into fields, call initialize, run executePrivate, and copy the fields back out.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Windows;
using com.genexus;
namespace GeneXus.Programs {
   /// <summary>
   /// A report procedure whose fields hold all the state of one run; initialize resets them before
   /// each run.
   /// </summary>
   public class rcfe008_rolo110 : GXWinProcedure
   {
      /// <summary>
      /// Standalone constructor: IsMain is true, so this instance owns a new context and its data
      /// stores, and cleanup closes that context's connections.
      /// </summary>
      public rcfe008_rolo110( int remoteHandle ,
                              ModelContext modelContext )
         :base(remoteHandle,modelContext)
      {
         this.IsMain = true ;
         context = new Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Same as the constructor above, but without passing a remote handle or model context to the
      /// base.
      /// </summary>
      public rcfe008_rolo110( )
      {
         context = new Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested constructor: reuses the caller's context without loading data stores, and IsMain
      /// false keeps cleanup from closing the caller's connections.
      /// </summary>
      public rcfe008_rolo110( IGxContext context )
         :base(-1,null)
      {
         this.context = context ;
         IsMain = false ;
      }

      /// <summary>
      /// Nested constructor that also passes the remote handle and model context to the base.
      /// </summary>
      public rcfe008_rolo110( IGxContext context ,
                              int remoteHandle ,
                              ModelContext modelContext )
         :base(remoteHandle,modelContext)
      {
         this.context = context ;
         IsMain = false ;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry: the SDT, line and page are copied in, worked on and copied back, so
      /// afterwards aP1_Gx_line and aP2_Gx_page tell the caller where its next band can start.
      /// initialize must run before executePrivate because it builds the objects executePrivate
      /// fills.
      /// </summary>
      public void execute( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                           ref int aP1_Gx_line ,
                           ref int aP2_Gx_page ,
                           ref string aP3_Gx_out )
      {
         this.AV129SDTRepImpresa = aP0_SDTRepImpresa;
         this.Gx_line = aP1_Gx_line;
         this.Gx_page = aP2_Gx_page;
         this.Gx_out = aP3_Gx_out;
         initialize();
         executePrivate();
         aP0_SDTRepImpresa=this.AV129SDTRepImpresa;
         aP1_Gx_line=this.Gx_line;
         aP2_Gx_page=this.Gx_page;
         aP3_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Same flow as execute, but the output string comes from and returns to the aP3_Gx_out field
      /// and is also the return value.
      /// </summary>
      public string executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                ref int aP1_Gx_line ,
                                ref int aP2_Gx_page )
      {
         this.AV129SDTRepImpresa = aP0_SDTRepImpresa;
         this.Gx_line = aP1_Gx_line;
         this.Gx_page = aP2_Gx_page;
         this.Gx_out = this.aP3_Gx_out;
         initialize();
         executePrivate();
         aP0_SDTRepImpresa=this.AV129SDTRepImpresa;
         aP1_Gx_line=this.Gx_line;
         aP2_Gx_page=this.Gx_page;
         this.aP3_Gx_out=this.Gx_out;
         return Gx_out ;
      }

      /// <summary>
      /// Queues the run on a thread-pool thread using a fresh instance whose context takes the
      /// caller's submit configuration; the call returns without waiting for that run to finish.
      /// </summary>
      public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                 ref int aP1_Gx_line ,
                                 ref int aP2_Gx_page ,
                                 ref string aP3_Gx_out )
      {
         rcfe008_rolo110 objrcfe008_rolo110;
         objrcfe008_rolo110 = new rcfe008_rolo110();
         objrcfe008_rolo110.AV129SDTRepImpresa = aP0_SDTRepImpresa;
         objrcfe008_rolo110.Gx_line = aP1_Gx_line;
         objrcfe008_rolo110.Gx_page = aP2_Gx_page;
         objrcfe008_rolo110.Gx_out = aP3_Gx_out;
         objrcfe008_rolo110.context.SetSubmitInitialConfig(context);
         objrcfe008_rolo110.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objrcfe008_rolo110);
         aP0_SDTRepImpresa=this.AV129SDTRepImpresa;
         aP1_Gx_line=this.Gx_line;
         aP2_Gx_page=this.Gx_page;
         aP3_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Thread-pool callback: an exception from the queued run is written to the event log and
      /// then rethrown.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((rcfe008_rolo110)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
            throw e ;
         }

      }

      /// <summary>
      /// Builds all rows first, then prints them. The rows go into AV130SDTTotaisRepImpressa so
      /// that one loop can lay them out. The run ends either through a returnInSub check, which
      /// cleans up and returns, or at the end, where cleanup also runs after a caught
      /// ProcessInterruptedException.
      /// </summary>
      void executePrivate( )
      {
         /* Output device settings */
         M_top = 0;
         // Defaults: with M_bot 6 the page holds 66 - 6 = 60 lines. The printer's own values
         // replace these once the report handler is set.
         M_bot = 6;
         P_lines = (int)(66-(M_bot));
         try
         {
            // The report handler has to be set before getPrinter is read, because the printer's
            // page lines, line height and margins drive the paging in HU20.
            this.setContextReportHandler();
            P_lines = (int)(getPrinter().getPageLines());
            lineHeight = getPrinter().getLineHeight();
            M_top = getPrinter().getM_top();
            M_bot = getPrinter().getM_bot();
            // All amounts below are read from the document data held in AV124SDTCFE001.
            AV124SDTCFE001 = AV129SDTRepImpresa.gxTpr_Sdtcfe001;
            AV136TabelnorteRia = AV129SDTRepImpresa.gxTpr_Tabela;
            // pnuc010 sets the document type flags from Cfetipo. Of these flags, only AV84isRemito
            // and AV79isExportacion steer this method.
            new pnuc010(context, remoteHandle, jContext ).execute( AV124SDTCFE001.gxTpr_Cfetipo, out  AV80isFactura, out  AV86isTicket, out  AV84isRemito, out  AV85isResguardo, out  AV79isExportacion, out  AV78isCuentaAjena, out  AV157isBoleta) ;
            GXt_char1 = AV133SimboloMoeda;
            // GXt_char1 carries the out value of pcfe125, which is then kept in AV133SimboloMoeda
            // and put before every formatted amount.
            new pcfe125(context, remoteHandle, jContext ).execute( AV124SDTCFE001.gxTpr_Cfetottipmoeda, out  GXt_char1) ;
            AV133SimboloMoeda = GXt_char1;
            // Pre-formats the amounts for the closing lines. The picture gives comma grouping and
            // two decimals, and Trim strips the leading blanks, so 1234.5 with symbol "$" becomes
            // "$1,234.50".
            AV47CFETotMntPagarStr = AV133SimboloMoeda + StringUtil.Trim( context.localUtil.Format( AV124SDTCFE001.gxTpr_Cfetotmntpagar, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
            AV23CFEEfectivoStr = AV133SimboloMoeda + StringUtil.Trim( context.localUtil.Format( AV124SDTCFE001.gxTpr_Cfeefectivo, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
            // The weight total gets a literal "$" instead of AV133SimboloMoeda.
            AV39CFEPesoTotalStr = "$" + StringUtil.Trim( context.localUtil.Format( AV124SDTCFE001.gxTpr_Cfepesototal, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
            AV19CambioValorStr = AV133SimboloMoeda + StringUtil.Trim( context.localUtil.Format( AV124SDTCFE001.gxTpr_Cfecambio, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
            // Rows are built unless the document is a remito, is exportación and has operation
            // type 2. In that case the collection stays empty, the TOTAL band below is skipped by
            // the same test, and only the closing rule is drawn.
            if ( ! ( AV84isRemito && AV79isExportacion && ( AV124SDTCFE001.gxTpr_Cfetpooperacion == 2 ) ) )
            {
               // One row object is filled at a time. S111 adds it to the collection and gives the
               // variable a new object for the next row.
               AV131SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
               // With the company flag "S" the subtotals come first. With "N" they are added after
               // the tax lines, and with any other value they are left out.
               if ( StringUtil.StrCmp(AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsubtottoporollo110, "S") == 0 )
               {
                  // Collections are 1-based, so the counter runs from 1 to Count inclusive. An
                  // empty collection adds nothing.
                  AV189GXV1 = 1;
                  while ( AV189GXV1 <= AV124SDTCFE001.gxTpr_Subtot.Count )
                  {
                     AV128SDTCFE001_SubTot = ((SdtSDTCFE001_SubTotItem)AV124SDTCFE001.gxTpr_Subtot.Item(AV189GXV1));
                     AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV128SDTCFE001_SubTot.gxTpr_Cfesubtotdescricao));
                     AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV128SDTCFE001_SubTot.gxTpr_Cfesubtotvalor;
                     // When returnInSub is set, cleanup runs and the method ends before anything
                     // is printed. The same check follows every S111 call below.
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                     AV189GXV1 = (int)(AV189GXV1+1);
                  }
               }
               // These flags record which adjustment codes appear among the Descadi items. They
               // are reset on each run and set only when the company flag below is "S". With any
               // other value, none of the per-category adjustment loops runs, but the category
               // totals are still added.
               AV176isTemIVABasica = false;
               AV177isTemIVAMinima = false;
               AV178isTemIVAOutra = false;
               AV179isTemMntExportacao = false;
               AV180isTemNaoGravado = false;
               AV181isTemImpPercebido = false;
               AV182isTemIVASuspenso = false;
               AV183isTemNaoFaturavel = false;
               // Scans every adjustment once and maps its Cfedescadiindfaturacao code to a flag.
               // Codes 3, 2, 4, 10, 11 and 12 each have their own flag; 1, 13, 14 and 15 share
               // AV180isTemNaoGravado; 6 and 7 share AV183isTemNaoFaturavel. Items with any other
               // code are listed under no category in this mode.
               if ( StringUtil.StrCmp(AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdescrecacimanetorollo110, "S") == 0 )
               {
                  AV190GXV2 = 1;
                  while ( AV190GXV2 <= AV124SDTCFE001.gxTpr_Descadi.Count )
                  {
                     AV125SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV124SDTCFE001.gxTpr_Descadi.Item(AV190GXV2));
                     if ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 3 )
                     {
                        AV176isTemIVABasica = true;
                     }
                     if ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 2 )
                     {
                        AV177isTemIVAMinima = true;
                     }
                     if ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 4 )
                     {
                        AV178isTemIVAOutra = true;
                     }
                     if ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 10 )
                     {
                        AV179isTemMntExportacao = true;
                     }
                     if ( ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 1 ) || ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 13 ) || ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 14 ) || ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 15 ) )
                     {
                        AV180isTemNaoGravado = true;
                     }
                     if ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 11 )
                     {
                        AV181isTemImpPercebido = true;
                     }
                     if ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 12 )
                     {
                        AV182isTemIVASuspenso = true;
                     }
                     if ( ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 6 ) || ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 7 ) )
                     {
                        AV183isTemNaoFaturavel = true;
                     }
                     AV190GXV2 = (int)(AV190GXV2+1);
                  }
               }
               // This pattern repeats for each category: the adjustments with the matching code
               // are listed first, then the category amount and subtotal, each only when nonzero.
               // For example, one code 3 adjustment with Cfetotmntivabasica 1000 and
               // Cfetotivabasica 0 adds the adjustment row and then only the "MONTO IVA T BÁSICA
               // (22%)" row.
               if ( AV176isTemIVABasica )
               {
                  AV191GXV3 = 1;
                  // The loop walks the whole list again, so matching items keep their original
                  // order.
                  while ( AV191GXV3 <= AV124SDTCFE001.gxTpr_Descadi.Count )
                  {
                     AV125SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV124SDTCFE001.gxTpr_Descadi.Item(AV191GXV3));
                     if ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 3 )
                     {
                        AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
                        AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV125SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
                        S111 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                     }
                     AV191GXV3 = (int)(AV191GXV3+1);
                  }
               }
               // Comparing with Convert.ToDecimal(0) skips zero amounts, so a category with no tax
               // adds no total rows.
               if ( Convert.ToDecimal( 0) != AV124SDTCFE001.gxTpr_Cfetotmntivabasica )
               {
                  AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = "MONTO IVA T BÁSICA (22%)";
                  AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV124SDTCFE001.gxTpr_Cfetotmntivabasica;
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               if ( Convert.ToDecimal( 0) != AV124SDTCFE001.gxTpr_Cfetotivabasica )
               {
                  AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = "SUBTOTAL IVA T BÁSICA";
                  AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV124SDTCFE001.gxTpr_Cfetotivabasica;
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               // Same pattern for code 2 items, followed by that category's two totals.
               if ( AV177isTemIVAMinima )
               {
                  AV192GXV4 = 1;
                  while ( AV192GXV4 <= AV124SDTCFE001.gxTpr_Descadi.Count )
                  {
                     AV125SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV124SDTCFE001.gxTpr_Descadi.Item(AV192GXV4));
                     if ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 2 )
                     {
                        AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
                        AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV125SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
                        S111 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                     }
                     AV192GXV4 = (int)(AV192GXV4+1);
                  }
               }
               if ( Convert.ToDecimal( 0) != AV124SDTCFE001.gxTpr_Cfetotmntivaminima )
               {
                  AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = "MONTO IVA T MÍNIMA (10%)";
                  AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV124SDTCFE001.gxTpr_Cfetotmntivaminima;
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               if ( Convert.ToDecimal( 0) != AV124SDTCFE001.gxTpr_Cfetotivaminima )
               {
                  AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = "SUBTOTAL IVA T MÍNIMA";
                  AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV124SDTCFE001.gxTpr_Cfetotivaminima;
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               // Same pattern for code 4 items.
               if ( AV178isTemIVAOutra )
               {
                  AV193GXV5 = 1;
                  while ( AV193GXV5 <= AV124SDTCFE001.gxTpr_Descadi.Count )
                  {
                     AV125SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV124SDTCFE001.gxTpr_Descadi.Item(AV193GXV5));
                     if ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 4 )
                     {
                        AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
                        AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV125SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
                        S111 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                     }
                     AV193GXV5 = (int)(AV193GXV5+1);
                  }
               }
               if ( Convert.ToDecimal( 0) != AV124SDTCFE001.gxTpr_Cfetotmntivaoutra )
               {
                  AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = "MONTO IVA OTRA TASA";
                  AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV124SDTCFE001.gxTpr_Cfetotmntivaoutra;
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               if ( Convert.ToDecimal( 0) != AV124SDTCFE001.gxTpr_Cfetotivaoutra )
               {
                  AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = "SUBTOTAL IVA OTRA T";
                  AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV124SDTCFE001.gxTpr_Cfetotivaoutra;
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               // Code 10 items come before the export amount row.
               if ( AV179isTemMntExportacao )
               {
                  AV194GXV6 = 1;
                  while ( AV194GXV6 <= AV124SDTCFE001.gxTpr_Descadi.Count )
                  {
                     AV125SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV124SDTCFE001.gxTpr_Descadi.Item(AV194GXV6));
                     if ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 10 )
                     {
                        AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
                        AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV125SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
                        S111 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                     }
                     AV194GXV6 = (int)(AV194GXV6+1);
                  }
               }
               if ( Convert.ToDecimal( 0) != AV124SDTCFE001.gxTpr_Cfetotmntexportacao )
               {
                  AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = "EXPORTACIÓN/ASIMILADO";
                  AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV124SDTCFE001.gxTpr_Cfetotmntexportacao;
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               // Codes 1, 13, 14 and 15 are listed together, in list order, before the not-taxed
               // amount row.
               if ( AV180isTemNaoGravado )
               {
                  AV195GXV7 = 1;
                  while ( AV195GXV7 <= AV124SDTCFE001.gxTpr_Descadi.Count )
                  {
                     AV125SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV124SDTCFE001.gxTpr_Descadi.Item(AV195GXV7));
                     if ( ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 1 ) || ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 13 ) || ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 14 ) || ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 15 ) )
                     {
                        AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
                        AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV125SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
                        S111 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                     }
                     AV195GXV7 = (int)(AV195GXV7+1);
                  }
               }
               if ( Convert.ToDecimal( 0) != AV124SDTCFE001.gxTpr_Cfetotmntnaogravado )
               {
                  AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = "MONTO NO GRAVADO";
                  AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV124SDTCFE001.gxTpr_Cfetotmntnaogravado;
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               // Code 11 items come before the perceived amount row.
               if ( AV181isTemImpPercebido )
               {
                  AV196GXV8 = 1;
                  while ( AV196GXV8 <= AV124SDTCFE001.gxTpr_Descadi.Count )
                  {
                     AV125SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV124SDTCFE001.gxTpr_Descadi.Item(AV196GXV8));
                     if ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 11 )
                     {
                        AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
                        AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV125SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
                        S111 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                     }
                     AV196GXV8 = (int)(AV196GXV8+1);
                  }
               }
               if ( Convert.ToDecimal( 0) != AV124SDTCFE001.gxTpr_Cfetotmntimppercebido )
               {
                  AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = "MONTO PERCIBIDO";
                  AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV124SDTCFE001.gxTpr_Cfetotmntimppercebido;
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               // Code 12 items come before the suspended amount row.
               if ( AV182isTemIVASuspenso )
               {
                  AV197GXV9 = 1;
                  while ( AV197GXV9 <= AV124SDTCFE001.gxTpr_Descadi.Count )
                  {
                     AV125SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV124SDTCFE001.gxTpr_Descadi.Item(AV197GXV9));
                     if ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 12 )
                     {
                        AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
                        AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV125SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
                        S111 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                     }
                     AV197GXV9 = (int)(AV197GXV9+1);
                  }
               }
               if ( Convert.ToDecimal( 0) != AV124SDTCFE001.gxTpr_Cfetotmntivasuspenso )
               {
                  AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = "MONTO IVA SUSPENSO";
                  AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV124SDTCFE001.gxTpr_Cfetotmntivasuspenso;
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               // Codes 6 and 7 are listed here, but their total row is added only after the "N"
               // subtotals. So with "N", the subtotals sit between these items and "MONTO NO
               // FACTURABLE".
               if ( AV183isTemNaoFaturavel )
               {
                  AV198GXV10 = 1;
                  while ( AV198GXV10 <= AV124SDTCFE001.gxTpr_Descadi.Count )
                  {
                     AV125SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV124SDTCFE001.gxTpr_Descadi.Item(AV198GXV10));
                     if ( ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 6 ) || ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 7 ) )
                     {
                        AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
                        AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV125SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
                        S111 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                     }
                     AV198GXV10 = (int)(AV198GXV10+1);
                  }
               }
               // Subtotal placement for the "N" setting, the counterpart of the "S" block at the
               // start.
               if ( StringUtil.StrCmp(AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsubtottoporollo110, "N") == 0 )
               {
                  AV199GXV11 = 1;
                  while ( AV199GXV11 <= AV124SDTCFE001.gxTpr_Subtot.Count )
                  {
                     AV128SDTCFE001_SubTot = ((SdtSDTCFE001_SubTotItem)AV124SDTCFE001.gxTpr_Subtot.Item(AV199GXV11));
                     AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV128SDTCFE001_SubTot.gxTpr_Cfesubtotdescricao));
                     AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV128SDTCFE001_SubTot.gxTpr_Cfesubtotvalor;
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                     AV199GXV11 = (int)(AV199GXV11+1);
                  }
               }
               if ( Convert.ToDecimal( 0) != AV124SDTCFE001.gxTpr_Cfetotmntnaofaturavel )
               {
                  AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = "MONTO NO FACTURABLE";
                  AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV124SDTCFE001.gxTpr_Cfetotmntnaofaturavel;
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               // The retained and credit totals follow everything except the "N" adjustments, and
               // each is skipped when zero.
               if ( Convert.ToDecimal( 0) != AV124SDTCFE001.gxTpr_Cfetotmnttotretido )
               {
                  AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = "RETENIDO/PERCIBIDO";
                  AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV124SDTCFE001.gxTpr_Cfetotmnttotretido;
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               if ( Convert.ToDecimal( 0) != AV124SDTCFE001.gxTpr_Cfetotmntcreditofiscal )
               {
                  AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = "MONTO CREDITO FISCAL";
                  AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV124SDTCFE001.gxTpr_Cfetotmntcreditofiscal;
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               // With "N", every adjustment is listed here whatever its code, in list order and
               // after all totals. This replaces the per-category placement.
               if ( StringUtil.StrCmp(AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdescrecacimanetorollo110, "N") == 0 )
               {
                  AV200GXV12 = 1;
                  while ( AV200GXV12 <= AV124SDTCFE001.gxTpr_Descadi.Count )
                  {
                     AV125SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV124SDTCFE001.gxTpr_Descadi.Item(AV200GXV12));
                     AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
                     AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV125SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                     AV200GXV12 = (int)(AV200GXV12+1);
                  }
               }
            }
            // Printing pass: each row is laid out from its text and formatted value. A Count of 0
            // prints nothing here.
            if ( AV130SDTTotaisRepImpressa.Count > 0 )
            {
               AV201GXV13 = 1;
               while ( AV201GXV13 <= AV130SDTTotaisRepImpressa.Count )
               {
                  AV131SDTTotaisRepImpressaItem = ((SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem)AV130SDTTotaisRepImpressa.Item(AV201GXV13));
                  AV141TextoTotal = AV131SDTTotaisRepImpressaItem.gxTpr_Textototal;
                  // The value is formatted with the same picture and currency symbol as the
                  // closing lines.
                  AV150ValorTotal = AV133SimboloMoeda + StringUtil.Trim( context.localUtil.Format( AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
                  // The combined character count picks the layout. For example, "SUBTOTAL IVA T
                  // BÁSICA" (21 characters) plus "$1,234.50" (9) gives 30, so the row fits on one
                  // 20-unit band; above 60, the text and the value go on separate bands.
                  AV11auxNumeric = StringUtil.Len( (string)(AV141TextoTotal)) + StringUtil.Len( (string)(AV150ValorTotal));
                  if ( AV11auxNumeric > 60 )
                  {
                     // Two-band layout: HU20 reserves 40 units, the text spans from x 2 to 387,
                     // and the value is right-aligned on the second band at Gx_line+19.
                     HU20( false, 40) ;
                     getPrinter().GxAttris("Impact", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV141TextoTotal, "")), 2, Gx_line+0, 387, Gx_line+20, 0, 0+0, 0, 0);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV150ValorTotal, "")), 233, Gx_line+19, 387, Gx_line+39, 2, 0+0, 0, 0);
                     // Gx_OldLine keeps the band's start before Gx_line moves down by the height
                     // just drawn. Every band below follows this order.
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+40);
                  }
                  else
                  {
                     // One-band layout: the text sits on the left up to x 281, and the value is
                     // right-aligned from x 233 to 387 within the same 20 units.
                     HU20( false, 20) ;
                     getPrinter().GxAttris("Impact", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV141TextoTotal, "")), 0, Gx_line+0, 281, Gx_line+20, 0, 0+0, 0, 0);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV150ValorTotal, "")), 233, Gx_line+0, 387, Gx_line+20, 2, 0+0, 0, 0);
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+20);
                  }
                  AV201GXV13 = (int)(AV201GXV13+1);
               }
            }
            // Same test as for the row building, so the TOTAL band is skipped for exactly the
            // documents whose rows were skipped.
            if ( ! ( AV84isRemito && AV79isExportacion && ( AV124SDTCFE001.gxTpr_Cfetpooperacion == 2 ) ) )
            {
               // The TOTAL band reserves 40 units but draws from 10 units down, which leaves a gap
               // above the text.
               HU20( false, 40) ;
               getPrinter().GxAttris("Impact", 13, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText("TOTAL", 0, Gx_line+10, 44, Gx_line+31, 0, 0+0, 0, 0);
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV47CFETotMntPagarStr, "")), 150, Gx_line+10, 388, Gx_line+31, 2, 0+0, 0, 0);
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+40);
               // This band is drawn when any of cash, weight or change is nonzero; the other two
               // are then shown even if they are zero.
               if ( ( Convert.ToDecimal( 0) != AV124SDTCFE001.gxTpr_Cfeefectivo ) || ( Convert.ToDecimal( 0) != AV124SDTCFE001.gxTpr_Cfepesototal ) || ( Convert.ToDecimal( 0) != AV124SDTCFE001.gxTpr_Cfecambio ) )
               {
                  // The 64 units hold three lines at offsets 0, 19 and 38. Each GxAttris call sets
                  // the font for the draws after it, so the labels get sizes 10 and 11, and the
                  // change value is drawn at 11.
                  HU20( false, 64) ;
                  getPrinter().GxAttris("Impact", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV23CFEEfectivoStr, "")), 233, Gx_line+0, 388, Gx_line+18, 2, 0+0, 0, 0);
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV39CFEPesoTotalStr, "")), 233, Gx_line+19, 388, Gx_line+37, 2, 0+0, 0, 0);
                  getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText("PESO TOTAL", 38, Gx_line+19, 100, Gx_line+37, 256, 0+0, 0, 0);
                  getPrinter().GxDrawText("EFECTIVO", 38, Gx_line+0, 87, Gx_line+18, 256, 0+0, 0, 0);
                  getPrinter().GxAttris("Impact", 11, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText("VUELTO", 38, Gx_line+38, 83, Gx_line+54, 0, 0+0, 0, 0);
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV19CambioValorStr, "")), 233, Gx_line+38, 388, Gx_line+55, 2, 0+0, 0, 0);
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+64);
               }
            }
            // A 9-unit band holds a horizontal rule across the width, 4 units below its top.
            HU20( false, 9) ;
            getPrinter().GxDrawLine(3, Gx_line+4, 388, Gx_line+4, 1, 0, 0, 0, 0);
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+9);
            // With Inc 0 and ToSkip 0, this only starts a new page when Gx_line is already past
            // P_lines. It also sets the printer's current page.
            HU20( false, 0) ;
         }
         catch ( ProcessInterruptedException e1 )
         {
         }
         finally
         {
         }
         // Runs after both normal completion and a caught interruption; the early returns above
         // call it themselves.
         cleanup();
      }

      /// <summary>
      /// Appends the row being filled, then gives AV131SDTTotaisRepImpressaItem a new object so the
      /// next row starts from empty fields. The print loop reads the collection from position 1 to
      /// Count.
      /// </summary>
      protected void S111( )
      {
         /* 'AGREGAR REGISTRO' Routine */
         AV130SDTTotaisRepImpressa.Add(AV131SDTTotaisRepImpressaItem, 0);
         AV131SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
      }

      /// <summary>
      /// Makes room for a band of Inc units before it is drawn. If Gx_line + Inc would pass
      /// P_lines, it ends the current page (when one is open), adds 1 to Gx_page, restarts Gx_line
      /// at M_top times lineHeight and begins a new page. For example, with P_lines 1000, Gx_line
      /// 990 and Inc 20, 1010 exceeds 1000, so drawing moves to the next page. Each pending ToSkip
      /// line moves Gx_line down by one unit.
      /// </summary>
      protected void HU20( bool bFoot ,
                           int Inc )
      {
         /* Skip Lines */
         while ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) )
         {
            // This branch is taken when the band would not fit. The >= also catches a band that
            // ends exactly on the last line while ToSkip keeps the loop running.
            if ( Gx_line + Inc >= P_lines )
            {
               // Gx_page 0 means no page is open yet, so there is nothing to end and the first
               // page is simply started.
               if ( Gx_page > 0 )
               {
                  Gx_line = P_lines;
                  getPrinter().GxEndPage() ;
                  // For a footer the method stops after closing the page, without opening the next
                  // one or calling setPage; every call in this report passes false.
                  if ( bFoot )
                  {
                     return  ;
                  }
               }
               ToSkip = 0 ;
               Gx_line = 0 ;
               Gx_page = (int)(Gx_page+1);
               /* Skip top margin. */
               Gx_line = (int)(Gx_line+(M_top*lineHeight));
               getPrinter().GxStartPage() ;
               // At most one page break happens per call, and the band is then drawn at the top of
               // the new page.
               break;
            }
            PrtOffset = 0 ;
            Gx_line = (int)(Gx_line+1);
            ToSkip = (int)(ToSkip-1);
         }
         // setPage tells the printer which page the next draws belong to.
         getPrinter().setPage(Gx_page) ;
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL ;
      }

      /// <summary>
      /// Closes connections only when this instance owns its context, then ends through
      /// exitApplication. The early-return paths in executePrivate also come through here.
      /// </summary>
      public override void cleanup( )
      {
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
      /// Resets every working field so that each run starts with an empty totals collection and no
      /// leftover strings. The entry points call it after copying the arguments in and before
      /// executePrivate, and it leaves the argument fields alone.
      /// </summary>
      public override void initialize( )
      {
         AV124SDTCFE001 = new SdtSDTCFE001(context);
         AV136TabelnorteRia = "";
         AV133SimboloMoeda = "";
         GXt_char1 = "";
         AV47CFETotMntPagarStr = "";
         AV23CFEEfectivoStr = "";
         AV39CFEPesoTotalStr = "";
         AV19CambioValorStr = "";
         AV131SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
         AV128SDTCFE001_SubTot = new SdtSDTCFE001_SubTotItem(context);
         AV125SDTCFE001_DescAdi = new SdtSDTCFE001_DescAdiItem(context);
         // A new collection per run keeps rows from an earlier run out of the output.
         AV130SDTTotaisRepImpressa = new GxObjectCollection( context, "SDTTotaisRepImpressa.SDTTotaisRepImpressaItem", "KB_DorraViaUY", "SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem", "GeneXus.Programs");
         AV141TextoTotal = "";
         AV150ValorTotal = "";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Vertical position on the page in printer units. Callers pass it in and read it back, so
      /// this block continues right below what they drew.
      /// </summary>
      private int Gx_line ;
      private int M_top ;
      private int M_bot ;
      /// <summary>
      /// Usable page height from the printer, which HU20 compares with Gx_line + Inc.
      /// </summary>
      private int P_lines ;
      /// <summary>
      /// Lines HU20 still has to skip; nothing here sets it above 0.
      /// </summary>
      private int ToSkip ;
      private int PrtOffset ;
      /// <summary>
      /// 1-based loop counters, one per collection walk in executePrivate.
      /// </summary>
      private int AV189GXV1 ;
      private int AV190GXV2 ;
      private int AV191GXV3 ;
      private int AV192GXV4 ;
      private int AV193GXV5 ;
      private int AV194GXV6 ;
      private int AV195GXV7 ;
      private int AV196GXV8 ;
      private int AV197GXV9 ;
      private int AV198GXV10 ;
      private int AV199GXV11 ;
      private int AV200GXV12 ;
      private int AV201GXV13 ;
      /// <summary>
      /// Start of the most recently drawn band.
      /// </summary>
      private int Gx_OldLine ;
      /// <summary>
      /// Sum of the label and value lengths; above 60, a row takes two bands.
      /// </summary>
      private long AV11auxNumeric ;
      private string AV136TabelnorteRia ;
      private string AV133SimboloMoeda ;
      private string GXt_char1 ;
      private string AV47CFETotMntPagarStr ;
      private string AV23CFEEfectivoStr ;
      private string AV39CFEPesoTotalStr ;
      private string AV19CambioValorStr ;
      private string AV141TextoTotal ;
      private string AV150ValorTotal ;
      private bool AV80isFactura ;
      private bool AV86isTicket ;
      private bool AV84isRemito ;
      private bool AV85isResguardo ;
      private bool AV79isExportacion ;
      private bool AV78isCuentaAjena ;
      private bool AV157isBoleta ;
      /// <summary>
      /// Checked after each S111 call; when true, the run ends early.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Flags set by the Descadi scan, one per category or group of codes.
      /// </summary>
      private bool AV176isTemIVABasica ;
      private bool AV177isTemIVAMinima ;
      private bool AV178isTemIVAOutra ;
      private bool AV179isTemMntExportacao ;
      private bool AV180isTemNaoGravado ;
      private bool AV181isTemImpPercebido ;
      private bool AV182isTemIVASuspenso ;
      private bool AV183isTemNaoFaturavel ;
      /// <summary>
      /// Rows collected by S111 and printed by the layout loop.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem ))]
      private IGxCollection AV130SDTTotaisRepImpressa ;
      private SdtSDTRepImpresa AV129SDTRepImpresa ;
      private SdtSDTCFE001 AV124SDTCFE001 ;
      private SdtSDTCFE001_SubTotItem AV128SDTCFE001_SubTot ;
      private SdtSDTCFE001_DescAdiItem AV125SDTCFE001_DescAdi ;
      private SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem AV131SDTTotaisRepImpressaItem ;
      /// <summary>
      /// These fields hold the argument values; executeUdp keeps its output string in aP3_Gx_out.
      /// </summary>
      private SdtSDTRepImpresa aP0_SDTRepImpresa ;
      private int aP1_Gx_line ;
      private int aP2_Gx_page ;
      private string aP3_Gx_out ;
   }

}
