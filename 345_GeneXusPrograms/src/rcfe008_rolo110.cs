/*
 * Prints the totals section of an electronic-receipt report onto a page already in progress. It
 * starts from the line and page numbers the caller passes by reference and hands the updated ones
 * back. executePrivate first builds an ordered list of label/amount pairs in a collection, each
 * pair going through S111. It then draws each pair, a TOTAL line, an optional cash/weight/change
 * block and a closing rule, calling HU20 with each block's height first so a block that would not
 * fit starts a new page. Two company settings holding "S" or "N" decide whether subtotals and
 * additional descriptions come before or after the fixed tax totals, and initialize must run
 * before executePrivate because it creates the collection and working items.
 */
using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Threading;
using System.Web;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.DataAccess;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Printer;
namespace GeneXus.Programs {
   /// <summary>
   /// One instance holds all working state in fields, so each run is set up by initialize before
   /// executePrivate uses them.
   /// </summary>
   public class rcfe008_rolo110 : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry: creates its own context and data stores and marks itself main, so
      /// cleanup will also close the context's connections.
      /// </summary>
      public rcfe008_rolo110( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, and with IsMain false cleanup leaves that
      /// context's connections open for the caller.
      /// </summary>
      public rcfe008_rolo110( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously. Line and page arrive by reference so drawing starts below whatever the
      /// caller already printed; afterwards they hold the position reached, including any page
      /// breaks HU20 made, so the caller can continue printing from there.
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
      /// Follows the execute sequence, with Gx_out seeded from the aP3_Gx_out field and returned as
      /// the result instead of through a parameter.
      /// </summary>
      public string executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                ref int aP1_Gx_line ,
                                ref int aP2_Gx_page )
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
         return Gx_out ;
      }

      /// <summary>
      /// Runs the report on a thread-pool thread using a new instance that receives the inputs and
      /// this context's submit configuration; the call returns without waiting, so the values
      /// written back to the ref parameters come from this instance's fields, not from the
      /// background run.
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
         // The new instance is passed as the state object, so executePrivateCatch runs that
         // instance's executePrivate, not this one's.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrcfe008_rolo110);
         aP0_SDTRepImpresa=this.AV129SDTRepImpresa;
         aP1_Gx_line=this.Gx_line;
         aP2_Gx_page=this.Gx_page;
         aP3_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Background wrapper: logs any failure under the "Design" event-log category and rethrows it
      /// on the worker thread.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((rcfe008_rolo110)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw ;
         }
      }

      /// <summary>
      /// Works in two phases: first it fills AV130SDTTotaisRepImpressa with label/amount pairs,
      /// then it draws them, choosing each row's layout from the formatted text lengths.
      /// </summary>
      void executePrivate( )
      {
         // Defaults of a 66-line page with a 6-line bottom margin; they are replaced a few lines
         // below by the printer's own values once the report handler is set.
         M_top = 0;
         M_bot = 6;
         P_lines = 66 - M_bot;
         try
         {
            // The report handler is set before getPrinter is queried for page lines, line height
            // and margins.
            setContextReportHandler();
            P_lines = (int)(getPrinter().getPageLines());
            lineHeight = getPrinter().getLineHeight();
            M_top = getPrinter().getM_top();
            M_bot = getPrinter().getM_bot();
            // AV124SDTCFE001 is the receipt whose totals are printed; every amount below comes
            // from it.
            AV124SDTCFE001 = AV129SDTRepImpresa.gxTpr_Sdtcfe001;
            AV136TabelnorteRia = AV129SDTRepImpresa.gxTpr_Tabela;
            // Derives receipt-kind flags from the CFE type; of these, only isRemito and
            // isExportacion are read in this procedure.
            new pnuc010(context ).execute(  AV124SDTCFE001.gxTpr_Cfetipo, out  AV80isFactura, out  AV86isTicket, out  AV84isRemito, out  AV85isResguardo, out  AV79isExportacion, out  AV78isCuentaAjena, out  AV157isBoleta) ;
            // pcfe125 maps the total's currency type to a symbol, returned through the GXt_char1
            // temporary and stored in AV133SimboloMoeda, which prefixes the amounts printed below
            // except the weight total.
            GXt_char1 = AV133SimboloMoeda;
            new pcfe125(context ).execute(  AV124SDTCFE001.gxTpr_Cfetottipmoeda, out  GXt_char1) ;
            AV133SimboloMoeda = GXt_char1;
            // Z positions in the mask drop leading zeros while 9.99 keeps at least 0.00: 1234.5
            // becomes 1,234.50 once Trim removes the padding, and then the symbol is prepended.
            AV47CFETotMntPagarStr = AV133SimboloMoeda+StringUtil.Trim( context.localUtil.Format( AV124SDTCFE001.gxTpr_Cfetotmntpagar, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
            AV23CFEEfectivoStr = AV133SimboloMoeda+StringUtil.Trim( context.localUtil.Format( AV124SDTCFE001.gxTpr_Cfeefectivo, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
            // The weight total is prefixed with a literal "$" rather than the currency symbol.
            AV39CFEPesoTotalStr = "$"+StringUtil.Trim( context.localUtil.Format( AV124SDTCFE001.gxTpr_Cfepesototal, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
            AV19CambioValorStr = AV133SimboloMoeda+StringUtil.Trim( context.localUtil.Format( AV124SDTCFE001.gxTpr_Cfecambio, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
            // The detail-total list is skipped only when the receipt is a remito, is an export and
            // has operation type 2; if any one of the three does not hold, the list is built.
            if ( ! AV84isRemito || ! AV79isExportacion || ( AV124SDTCFE001.gxTpr_Cfetpooperacion != 2 ) )
            {
               // Working item that receives one label/amount pair at a time; S111 adds it to the
               // collection and replaces it with a new one.
               AV131SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
               // Company setting "S" prints subtotals first; "N" prints them later, after the code
               // 6/7 description group; any other value prints no subtotals.
               if ( StringUtil.StrCmp(AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsubtottoporollo110, "S") == 0 )
               {
                  AV189GXV1 = 1;
                  // Collections here are one-based; the loop ends when the counter passes Count,
                  // so an empty list adds nothing.
                  while ( AV189GXV1 <= AV124SDTCFE001.gxTpr_Subtot.Count )
                  {
                     AV128SDTCFE001_SubTot = ((SdtSDTCFE001_SubTotItem)AV124SDTCFE001.gxTpr_Subtot.Item(AV189GXV1));
                     // Labels are trimmed and upper-cased before storage, so the lengths measured
                     // in the drawing loop exclude surrounding spaces.
                     AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV128SDTCFE001_SubTot.gxTpr_Cfesubtotdescricao));
                     AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV128SDTCFE001_SubTot.gxTpr_Cfesubtotvalor;
                     /* Execute user subroutine: S111 */
                     S111 ();
                     // Each S111 call is followed by this check; if a subroutine signals an early
                     // return, cleanup runs and the method exits before anything is drawn.
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                     AV189GXV1 = (int)(AV189GXV1+1);
                  }
               }
               // The eight flags are reset on each run and stay false unless the prescan below
               // runs, which happens only with the "S" setting.
               AV176isTemIVABasica = false;
               AV177isTemIVAMinima = false;
               AV178isTemIVAOutra = false;
               AV179isTemMntExportacao = false;
               AV180isTemNaoGravado = false;
               AV181isTemImpPercebido = false;
               AV182isTemIVASuspenso = false;
               AV183isTemNaoFaturavel = false;
               // With "S", additional descriptions are grouped: this pass records which indicator
               // codes occur, and later each group is added just before its related fixed totals.
               // Items whose code is not 1 to 4, 6, 7 or 10 to 15 are not printed in this mode.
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
                     // Codes 1, 13, 14 and 15 share one group, added before MONTO NO GRAVADO.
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
                     // Codes 6 and 7 share one group, added after IVA SUSPENSO and before the late
                     // subtotals and NO FACTURABLE.
                     if ( ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 6 ) || ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 7 ) )
                     {
                        AV183isTemNaoFaturavel = true;
                     }
                     AV190GXV2 = (int)(AV190GXV2+1);
                  }
               }
               // Each flagged group is a second full pass over the description list, so items of
               // the same code keep the list's own order.
               if ( AV176isTemIVABasica )
               {
                  AV191GXV3 = 1;
                  while ( AV191GXV3 <= AV124SDTCFE001.gxTpr_Descadi.Count )
                  {
                     AV125SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV124SDTCFE001.gxTpr_Descadi.Item(AV191GXV3));
                     if ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 3 )
                     {
                        AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
                        AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV125SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
                        /* Execute user subroutine: S111 */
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
               // Fixed-label totals are added only when the amount differs from 0; negative
               // amounts are still added.
               if ( Convert.ToDecimal(0) != AV124SDTCFE001.gxTpr_Cfetotmntivabasica )
               {
                  AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = "NETO IVA T BÁSICA";
                  AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV124SDTCFE001.gxTpr_Cfetotmntivabasica;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               if ( Convert.ToDecimal(0) != AV124SDTCFE001.gxTpr_Cfetotivabasica )
               {
                  AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = "IMPORTE IVA T BÁSICA(22%)";
                  AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV124SDTCFE001.gxTpr_Cfetotivabasica;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               // Same pattern for code 2: matching descriptions first, then the minimum-rate net
               // and tax totals.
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
                        /* Execute user subroutine: S111 */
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
               if ( Convert.ToDecimal(0) != AV124SDTCFE001.gxTpr_Cfetotmntivaminima )
               {
                  AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = "NETO IVA T MÍNIMA";
                  AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV124SDTCFE001.gxTpr_Cfetotmntivaminima;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               if ( Convert.ToDecimal(0) != AV124SDTCFE001.gxTpr_Cfetotivaminima )
               {
                  AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = "IMPORTE IVA T MÍNIMA(10%)";
                  AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV124SDTCFE001.gxTpr_Cfetotivaminima;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               // Code 4 descriptions precede the other-rate net and tax totals.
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
                        /* Execute user subroutine: S111 */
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
               if ( Convert.ToDecimal(0) != AV124SDTCFE001.gxTpr_Cfetotmntivaoutra )
               {
                  AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = "NETO IVA OTRA TASA";
                  AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV124SDTCFE001.gxTpr_Cfetotmntivaoutra;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               if ( Convert.ToDecimal(0) != AV124SDTCFE001.gxTpr_Cfetotivaoutra )
               {
                  AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = "IMPORTE IVA OTRA TASA";
                  AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV124SDTCFE001.gxTpr_Cfetotivaoutra;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               // Code 10 descriptions precede the EXPORTACIÓN/ASIMILADO total.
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
                        /* Execute user subroutine: S111 */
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
               if ( Convert.ToDecimal(0) != AV124SDTCFE001.gxTpr_Cfetotmntexportacao )
               {
                  AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = "EXPORTACIÓN/ASIMILADO";
                  AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV124SDTCFE001.gxTpr_Cfetotmntexportacao;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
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
                        /* Execute user subroutine: S111 */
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
               if ( Convert.ToDecimal(0) != AV124SDTCFE001.gxTpr_Cfetotmntnaogravado )
               {
                  AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = "MONTO NO GRAVADO";
                  AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV124SDTCFE001.gxTpr_Cfetotmntnaogravado;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               // Code 11 descriptions precede MONTO PERCIBIDO.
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
                        /* Execute user subroutine: S111 */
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
               if ( Convert.ToDecimal(0) != AV124SDTCFE001.gxTpr_Cfetotmntimppercebido )
               {
                  AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = "MONTO PERCIBIDO";
                  AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV124SDTCFE001.gxTpr_Cfetotmntimppercebido;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               // Code 12 descriptions precede IVA SUSPENSO.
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
                        /* Execute user subroutine: S111 */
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
               if ( Convert.ToDecimal(0) != AV124SDTCFE001.gxTpr_Cfetotmntivasuspenso )
               {
                  AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = "IVA SUSPENSO";
                  AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV124SDTCFE001.gxTpr_Cfetotmntivasuspenso;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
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
                        /* Execute user subroutine: S111 */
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
               // Late placement of subtotals for the "N" setting, ahead of the non-billable,
               // withheld and fiscal-credit totals.
               if ( StringUtil.StrCmp(AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsubtottoporollo110, "N") == 0 )
               {
                  AV199GXV11 = 1;
                  while ( AV199GXV11 <= AV124SDTCFE001.gxTpr_Subtot.Count )
                  {
                     AV128SDTCFE001_SubTot = ((SdtSDTCFE001_SubTotItem)AV124SDTCFE001.gxTpr_Subtot.Item(AV199GXV11));
                     AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV128SDTCFE001_SubTot.gxTpr_Cfesubtotdescricao));
                     AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV128SDTCFE001_SubTot.gxTpr_Cfesubtotvalor;
                     /* Execute user subroutine: S111 */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                     AV199GXV11 = (int)(AV199GXV11+1);
                  }
               }
               if ( Convert.ToDecimal(0) != AV124SDTCFE001.gxTpr_Cfetotmntnaofaturavel )
               {
                  AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = "NO FACTURABLE";
                  AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV124SDTCFE001.gxTpr_Cfetotmntnaofaturavel;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               if ( Convert.ToDecimal(0) != AV124SDTCFE001.gxTpr_Cfetotmnttotretido )
               {
                  AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = "RETENIDO/PERCIBIDO";
                  AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV124SDTCFE001.gxTpr_Cfetotmnttotretido;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               if ( Convert.ToDecimal(0) != AV124SDTCFE001.gxTpr_Cfetotmntcreditofiscal )
               {
                  AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = "MONTO CREDITO FISCAL";
                  AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV124SDTCFE001.gxTpr_Cfetotmntcreditofiscal;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               // With "N", every additional description is appended after all fixed totals in list
               // order, with no grouping by code.
               if ( StringUtil.StrCmp(AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdescrecacimanetorollo110, "N") == 0 )
               {
                  AV200GXV12 = 1;
                  while ( AV200GXV12 <= AV124SDTCFE001.gxTpr_Descadi.Count )
                  {
                     AV125SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV124SDTCFE001.gxTpr_Descadi.Item(AV200GXV12));
                     AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
                     AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV125SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
                     /* Execute user subroutine: S111 */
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
            // Drawing phase; it also runs when the list-building block was skipped, in which case
            // the collection is empty and no rows are drawn.
            if ( AV130SDTTotaisRepImpressa.Count > 0 )
            {
               AV201GXV13 = 1;
               while ( AV201GXV13 <= AV130SDTTotaisRepImpressa.Count )
               {
                  AV131SDTTotaisRepImpressaItem = ((SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem)AV130SDTTotaisRepImpressa.Item(AV201GXV13));
                  AV141TextoTotal = AV131SDTTotaisRepImpressaItem.gxTpr_Textototal;
                  // The amount is formatted here rather than when stored, so the symbol and mask
                  // apply the same way to every row.
                  AV150ValorTotal = AV133SimboloMoeda+StringUtil.Trim( context.localUtil.Format( AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
                  // Row layout depends on the combined character count of the label and the
                  // formatted amount.
                  AV11auxNumeric = (long)(StringUtil.Len(AV141TextoTotal)+StringUtil.Len(AV150ValorTotal));
                  // Over 60 characters the pair takes two rows, 40 high: label across the wider
                  // band on the first, amount in the 233-387 band on the second. Example: a
                  // 52-character label with an 11-character amount totals 63 and gets two rows; a
                  // 40-character label with the same amount totals 51 and fits one row.
                  if ( AV11auxNumeric > 60 )
                  {
                     // HU20 gets the full block height before drawing, so both texts of a pair
                     // land on the same page.
                     HU20( false, 40) ;
                     getPrinter().GxAttris("Impact", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV141TextoTotal, "")), 2, Gx_line+0, 387, Gx_line+20, 0, 0, 0, 0) ;
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV150ValorTotal, "")), 233, Gx_line+19, 387, Gx_line+39, 2, 0, 0, 0) ;
                     // Gx_OldLine keeps the top of the block just drawn before Gx_line moves past
                     // it.
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+40);
                  }
                  else
                  {
                     // Single row 20 high; the label box (0-281) and amount box (233-387) overlap
                     // between 233 and 281.
                     HU20( false, 20) ;
                     getPrinter().GxAttris("Impact", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV141TextoTotal, "")), 0, Gx_line+0, 281, Gx_line+20, 0, 0, 0, 0) ;
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV150ValorTotal, "")), 233, Gx_line+0, 387, Gx_line+20, 2, 0, 0, 0) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+20);
                  }
                  AV201GXV13 = (int)(AV201GXV13+1);
               }
            }
            // Same condition as the list block, so the TOTAL line is omitted in exactly the case
            // that omitted the detail totals.
            if ( ! AV84isRemito || ! AV79isExportacion || ( AV124SDTCFE001.gxTpr_Cfetpooperacion != 2 ) )
            {
               HU20( false, 40) ;
               getPrinter().GxAttris("Impact", 13, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText("TOTAL", 0, Gx_line+10, 44, Gx_line+31, 0, 0, 0, 0) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV47CFETotMntPagarStr, "")), 150, Gx_line+10, 388, Gx_line+31, 2, 0, 0, 0) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+40);
               // The block appears when any of cash, weight total or change is nonzero, and then
               // draws all three rows, with zero amounts shown as 0.00.
               if ( ( Convert.ToDecimal(0) != AV124SDTCFE001.gxTpr_Cfeefectivo ) || ( Convert.ToDecimal(0) != AV124SDTCFE001.gxTpr_Cfepesototal ) || ( Convert.ToDecimal(0) != AV124SDTCFE001.gxTpr_Cfecambio ) )
               {
                  HU20( false, 64) ;
                  getPrinter().GxAttris("Impact", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV23CFEEfectivoStr, "")), 233, Gx_line+0, 388, Gx_line+18, 2, 0, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV39CFEPesoTotalStr, "")), 233, Gx_line+19, 388, Gx_line+37, 2, 0, 0, 0) ;
                  // Each GxAttris call sets the font for the draws that follow it, so labels here
                  // use sizes 10 and 11 while amounts stay at 9.
                  getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText("PESO TOTAL", 38, Gx_line+19, 99, Gx_line+37, 0+256, 0, 0, 0) ;
                  getPrinter().GxDrawText("EFECTIVO", 38, Gx_line+0, 87, Gx_line+18, 0+256, 0, 0, 0) ;
                  getPrinter().GxAttris("Impact", 11, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText("VUELTO", 38, Gx_line+38, 82, Gx_line+54, 0, 0, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV19CambioValorStr, "")), 233, Gx_line+38, 388, Gx_line+55, 2, 0, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+64);
               }
            }
            // Closing rule 9 high, drawn 4 below the current line; it is drawn for every receipt,
            // even when all blocks above were skipped.
            HU20( false, 9) ;
            getPrinter().GxDrawLine(3, Gx_line+4, 388, Gx_line+4, 1, 0, 0, 0, 0) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+9);
            // A zero-height call breaks the page only if Gx_line already exceeds P_lines or skips
            // are pending, and in any case passes the current page number to the printer through
            // setPage.
            HU20( false, 0) ;
         }
         catch ( GeneXus.Printer.ProcessInterruptedException  e )
         {
         }
         finally
         {
         }
         // Reached after normal completion or after a ProcessInterruptedException, which is
         // swallowed so cleanup still runs; other exceptions propagate and skip this call.
         cleanup();
      }

      /// <summary>
      /// Adds the working item to the collection with position argument 0, then gives
      /// AV131SDTTotaisRepImpressaItem a fresh instance so the next assignment writes to a new
      /// object rather than the one just passed to Add.
      /// </summary>
      protected void S111( )
      {
         /* 'ADICIONA RESUMO NA COLLECION' Routine */
         AV130SDTTotaisRepImpressa.Add(AV131SDTTotaisRepImpressaItem, 0);
         AV131SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
      }

      /// <summary>
      /// Page-break guard called before drawing a block of height Inc. When Gx_line+Inc exceeds
      /// P_lines it ends the current page if one has started, increments the page, resets the line
      /// to the top margin and starts a new page. Example: P_lines 60, Gx_line 50, Inc 20 gives 70
      /// &gt; 60, so the block moves to a new page; Gx_line 40 with Inc 20 reaches exactly 60 and
      /// no break happens.
      /// </summary>
      protected void HU20( bool bFoot ,
                           int Inc )
      {
         // The loop also runs while ToSkip is positive, advancing Gx_line by 1 per pass, until the
         // skips run out or a page break is needed.
         while ( ToSkip > 0 || Gx_line+Inc > P_lines )
         {
            if ( Gx_line+Inc >= P_lines )
            {
               // With Gx_page 0 there is no page to close, so only a new page is started.
               if ( Gx_page > 0 )
               {
                  Gx_line = P_lines;
                  getPrinter().GxEndPage();
                  // With bFoot true the method returns right after ending the page without
                  // starting another; every call in this procedure passes false.
                  if ( bFoot )
                  {
                     return  ;
                  }
               }
               ToSkip = 0;
               Gx_line = 0;
               Gx_page = (int)(Gx_page+1);
               // The top margin M_top is multiplied by lineHeight to put it in the same units as
               // Gx_line.
               Gx_line = (int)(Gx_line+M_top*lineHeight);
               getPrinter().GxStartPage();
               // A single break suffices because the line has been reset to the top margin and
               // pending skips cleared.
               if (true) break;
            }
            else
            {
               PrtOffset = 0;
               Gx_line = (int)(Gx_line+1);
            }
            ToSkip = (int)(ToSkip-1);
         }
         getPrinter().setPage(Gx_page);
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance owns its context (IsMain), then
      /// calls exitApplication.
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
      /// Resets every working variable and creates the empty totals collection; executePrivate
      /// relies on these objects, and each of the three entry points calls this first.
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
         AV130SDTTotaisRepImpressa = new GXBaseCollection<SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem>( context, "SDTTotaisRepImpressaItem", "");
         AV141TextoTotal = "";
         AV150ValorTotal = "";
         // Clears the context's error code before the run.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Page geometry: top and bottom margins in lines, and P_lines, the usable page height
      /// compared against Gx_line.
      /// </summary>
      protected int M_top ;
      protected int M_bot ;
      protected int P_lines ;
      /// <summary>
      /// ToSkip counts pending single-unit advances consumed by HU20; PrtOffset is only zeroed
      /// there.
      /// </summary>
      protected int ToSkip ;
      protected int PrtOffset ;
      /// <summary>
      /// One-based loop counters, one per pass over a collection in executePrivate.
      /// </summary>
      protected int AV189GXV1 ;
      protected int AV190GXV2 ;
      protected int AV191GXV3 ;
      protected int AV192GXV4 ;
      protected int AV193GXV5 ;
      protected int AV194GXV6 ;
      protected int AV195GXV7 ;
      protected int AV196GXV8 ;
      protected int AV197GXV9 ;
      protected int AV198GXV10 ;
      protected int AV199GXV11 ;
      protected int AV200GXV12 ;
      protected int AV201GXV13 ;
      /// <summary>
      /// Gx_line is the current vertical drawing position, shared with the caller through execute's
      /// ref parameters; Gx_OldLine holds the top of the last block drawn.
      /// </summary>
      protected int Gx_OldLine ;
      protected int Gx_line ;
      /// <summary>
      /// Combined label and amount length used to choose the row layout.
      /// </summary>
      protected long AV11auxNumeric ;
      protected string GXt_char1 ;
      protected bool AV80isFactura ;
      protected bool AV86isTicket ;
      protected bool AV84isRemito ;
      protected bool AV85isResguardo ;
      protected bool AV79isExportacion ;
      protected bool AV78isCuentaAjena ;
      protected bool AV157isBoleta ;
      protected bool returnInSub ;
      /// <summary>
      /// Set by the prescan when a description with the matching indicator code exists; each one
      /// gates a later pass over the descriptions.
      /// </summary>
      protected bool AV176isTemIVABasica ;
      protected bool AV177isTemIVAMinima ;
      protected bool AV178isTemIVAOutra ;
      protected bool AV179isTemMntExportacao ;
      protected bool AV180isTemNaoGravado ;
      protected bool AV181isTemImpPercebido ;
      protected bool AV182isTemIVASuspenso ;
      protected bool AV183isTemNaoFaturavel ;
      protected string AV136TabelnorteRia ;
      protected string AV133SimboloMoeda ;
      protected string AV47CFETotMntPagarStr ;
      protected string AV23CFEEfectivoStr ;
      protected string AV39CFEPesoTotalStr ;
      protected string AV19CambioValorStr ;
      protected string AV141TextoTotal ;
      protected string AV150ValorTotal ;
      /// <summary>
      /// Fields carrying the entry points' parameter names; executeUdp reads aP3_Gx_out from here.
      /// </summary>
      protected SdtSDTRepImpresa aP0_SDTRepImpresa ;
      protected int aP1_Gx_line ;
      protected int aP2_Gx_page ;
      protected string aP3_Gx_out ;
      /// <summary>
      /// Ordered label/amount pairs added by S111 and read by the drawing loop.
      /// </summary>
      private GXBaseCollection<SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem> AV130SDTTotaisRepImpressa ;
      private SdtSDTCFE001 AV124SDTCFE001 ;
      private SdtSDTCFE001_SubTotItem AV128SDTCFE001_SubTot ;
      private SdtSDTCFE001_DescAdiItem AV125SDTCFE001_DescAdi ;
      private SdtSDTRepImpresa AV129SDTRepImpresa ;
      private SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem AV131SDTTotaisRepImpressaItem ;
   }

}
