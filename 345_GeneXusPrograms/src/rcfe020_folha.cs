/*
 * Lays out the adenda part of a CFE page report, either drawing it through the printer or only
 * measuring its height. execute copies the caller's report data and paging counters into fields,
 * and executePrivate loads the adenda with S111. It then prints free text and image lines, a
 * validated column table (S171) or its error row, and the billing-indicator legend, and finally
 * writes the counters back. Most blocks go through S151: it asks rcfe011_folha for room, breaks
 * the page with S141 when there is none, and draws with S161. AV462LinhasAdenda sums block heights
 * in both modes, and with AV463IsPrint false the drawing steps are skipped.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class rcfe020_folha : GXProcedure
   {
      /// <summary>
      /// Builds a standalone instance with its own context and loaded data stores. IsMain true
      /// makes cleanup close that context's connections when the run ends.
      /// </summary>
      public rcfe020_folha( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Runs inside the caller's context. IsMain false leaves the connections open for the caller
      /// when cleanup runs.
      /// </summary>
      public rcfe020_folha( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies every input into fields, runs the layout and copies the ref and out values back.
      /// The caller's page position, page number, line count and new-page flag therefore reflect
      /// what this call drew or measured. aP6_linhas, aP7_Gx_line and aP8_Gx_page must carry the
      /// caller's current state, because every paging decision here starts from them.
      /// </summary>
      public void execute( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                           bool aP1_isCFEEntrada ,
                           bool aP2_isPreVisualizacao ,
                           string aP3_TamanhoFonte ,
                           bool aP4_pIsNegrito ,
                           ref bool aP5_IsNovaPagina ,
                           ref decimal aP6_linhas ,
                           ref int aP7_Gx_line ,
                           ref int aP8_Gx_page ,
                           ref string aP9_Gx_out ,
                           out bool aP10_IsImpAdenda ,
                           bool aP11_IsPrint ,
                           out decimal aP12_LinhasAdenda )
      {
         // The report SDT is held by reference for the run and handed on by ref to rcfe011_folha
         // and rcfe003_folha. Whatever those calls leave in it is returned to the caller.
         this.AV301SDTRepImpresa = aP0_SDTRepImpresa;
         this.AV138isCFEEntrada = aP1_isCFEEntrada;
         this.AV151isPreVisualizacao = aP2_isPreVisualizacao;
         this.AV454TamanhoFonte = aP3_TamanhoFonte;
         this.AV460pIsNegrito = aP4_pIsNegrito;
         this.AV455IsNovaPagina = aP5_IsNovaPagina;
         this.AV236linhas = aP6_linhas;
         this.Gx_line = aP7_Gx_line;
         this.Gx_page = aP8_Gx_page;
         this.Gx_out = aP9_Gx_out;
         // Out parameters cannot be read, so both outputs start from false and zero here.
         // executePrivate clears them again before any block is counted.
         this.AV461IsImpAdenda = false ;
         this.AV463IsPrint = aP11_IsPrint;
         this.AV462LinhasAdenda = 0 ;
         // initialize must run before executePrivate, because it creates the collections and SDT
         // objects that S111 clears and refills.
         initialize();
         executePrivate();
         // Copy-back order does not matter; every value comes from fields that executePrivate and
         // its subroutines updated in place.
         aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
         aP5_IsNovaPagina=this.AV455IsNovaPagina;
         aP6_linhas=this.AV236linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
         aP10_IsImpAdenda=this.AV461IsImpAdenda;
         aP12_LinhasAdenda=this.AV462LinhasAdenda;
      }

      /// <summary>
      /// Same steps as execute but with no aP12 parameter; the adenda height is returned instead. A
      /// caller passing aP11_IsPrint false gets a pure measurement this way, with nothing drawn by
      /// the block routines.
      /// </summary>
      public decimal executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                 bool aP1_isCFEEntrada ,
                                 bool aP2_isPreVisualizacao ,
                                 string aP3_TamanhoFonte ,
                                 bool aP4_pIsNegrito ,
                                 ref bool aP5_IsNovaPagina ,
                                 ref decimal aP6_linhas ,
                                 ref int aP7_Gx_line ,
                                 ref int aP8_Gx_page ,
                                 ref string aP9_Gx_out ,
                                 out bool aP10_IsImpAdenda ,
                                 bool aP11_IsPrint )
      {
         this.AV301SDTRepImpresa = aP0_SDTRepImpresa;
         this.AV138isCFEEntrada = aP1_isCFEEntrada;
         this.AV151isPreVisualizacao = aP2_isPreVisualizacao;
         this.AV454TamanhoFonte = aP3_TamanhoFonte;
         this.AV460pIsNegrito = aP4_pIsNegrito;
         this.AV455IsNovaPagina = aP5_IsNovaPagina;
         this.AV236linhas = aP6_linhas;
         this.Gx_line = aP7_Gx_line;
         this.Gx_page = aP8_Gx_page;
         this.Gx_out = aP9_Gx_out;
         this.AV461IsImpAdenda = false ;
         this.AV463IsPrint = aP11_IsPrint;
         this.AV462LinhasAdenda = 0 ;
         initialize();
         executePrivate();
         aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
         aP5_IsNovaPagina=this.AV455IsNovaPagina;
         aP6_linhas=this.AV236linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
         aP10_IsImpAdenda=this.AV461IsImpAdenda;
         aP12_LinhasAdenda=this.AV462LinhasAdenda;
         return AV462LinhasAdenda ;
      }

      /// <summary>
      /// Queues a fresh instance on the thread pool with the inputs copied into it, then returns at
      /// once. The values written back to the ref and out parameters come from this instance's
      /// fields, not from the queued instance, which may still be running.
      /// </summary>
      public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                 bool aP1_isCFEEntrada ,
                                 bool aP2_isPreVisualizacao ,
                                 string aP3_TamanhoFonte ,
                                 bool aP4_pIsNegrito ,
                                 ref bool aP5_IsNovaPagina ,
                                 ref decimal aP6_linhas ,
                                 ref int aP7_Gx_line ,
                                 ref int aP8_Gx_page ,
                                 ref string aP9_Gx_out ,
                                 out bool aP10_IsImpAdenda ,
                                 bool aP11_IsPrint ,
                                 out decimal aP12_LinhasAdenda )
      {
         rcfe020_folha objrcfe020_folha;
         objrcfe020_folha = new rcfe020_folha();
         objrcfe020_folha.AV301SDTRepImpresa = aP0_SDTRepImpresa;
         objrcfe020_folha.AV138isCFEEntrada = aP1_isCFEEntrada;
         objrcfe020_folha.AV151isPreVisualizacao = aP2_isPreVisualizacao;
         objrcfe020_folha.AV454TamanhoFonte = aP3_TamanhoFonte;
         objrcfe020_folha.AV460pIsNegrito = aP4_pIsNegrito;
         objrcfe020_folha.AV455IsNovaPagina = aP5_IsNovaPagina;
         objrcfe020_folha.AV236linhas = aP6_linhas;
         objrcfe020_folha.Gx_line = aP7_Gx_line;
         objrcfe020_folha.Gx_page = aP8_Gx_page;
         objrcfe020_folha.Gx_out = aP9_Gx_out;
         objrcfe020_folha.AV461IsImpAdenda = false ;
         objrcfe020_folha.AV463IsPrint = aP11_IsPrint;
         objrcfe020_folha.AV462LinhasAdenda = 0 ;
         // The queued instance takes its initial submit configuration from this context before
         // initialize builds its working objects.
         objrcfe020_folha.context.SetSubmitInitialConfig(context);
         objrcfe020_folha.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objrcfe020_folha);
         aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
         aP5_IsNovaPagina=this.AV455IsNovaPagina;
         aP6_linhas=this.AV236linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
         aP10_IsImpAdenda=this.AV461IsImpAdenda;
         aP12_LinhasAdenda=this.AV462LinhasAdenda;
      }

      /// <summary>
      /// Thread-pool entry point. It runs the queued instance and, on any exception, records it in
      /// the event log under the "Design" tag before rethrowing it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((rcfe020_folha)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      /// <summary>
      /// Main flow, in order: printer metrics, document type flags and company settings, the
      /// billing-indicator scan, loading the adenda in S111, and legend text. After that come the
      /// text/image adenda, the column table or its error row, the legend box and a final closing
      /// rule. A ProcessInterruptedException ends the run quietly. cleanup runs after a normal
      /// finish and after each early return that follows a subroutine.
      /// </summary>
      private void executePrivate( )
      {
         // Initial margins and limit, replaced by the printer's own values right after the report
         // handler is set.
         M_top = 0;
         M_bot = 6;
         P_lines = (int)(850-M_bot);
         try
         {
            setContextReportHandler();
            // HRM0 compares Gx_line plus the next increment against P_lines. A new page starts its
            // content at M_top times lineHeight.
            P_lines = (int)(getPrinter().getPageLines());
            lineHeight = getPrinter().getLineHeight();
            M_top = (int)(getPrinter().getM_top());
            M_bot = (int)(getPrinter().getM_bot());
            AV462LinhasAdenda = 0 ;
            AV461IsImpAdenda = false ;
            // From here on AV291SDTCFE001 is the document being laid out. Its type goes to
            // pnuc010, whose flags AV137isBoleta, AV154isRemito and AV155isResguardo pick the
            // legend text below.
            AV291SDTCFE001 = AV301SDTRepImpresa.gxTpr_Sdtcfe001;
            AV79CFETipo = AV291SDTCFE001.gxTpr_Cfetipo;
            AV440EmpImpFonte = AV454TamanhoFonte;
            new pnuc010(context ).execute(  AV79CFETipo, out  AV144isFactura, out  AV159isTicket, out  AV154isRemito, out  AV155isResguardo, out  AV143isExportacion, out  AV139isCuentaAjena, out  AV137isBoleta) ;
            // Empimpdestacaradenda "S" narrows the wrap width to 80 characters and later makes
            // text rows 25 units high with 14-point type. Any other value keeps 140 characters and
            // 15-unit rows with 8-point type.
            if ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdestacaradenda, "S") == 0 )
            {
               AV243MaxCaracterLinhaItem = 80;
            }
            else
            {
               AV243MaxCaracterLinhaItem = 140;
            }
            // Company settings copied into locals. AV440EmpImpFonte set here replaces the value
            // taken from aP3_TamanhoFonte a few lines above.
            AV123EsqAmbiente = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Esqambiente;
            AV113EmpResNumero = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresnumero;
            AV112EmpResAno = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresano;
            AV259ParEndDorraviaWeb = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empenddorraviaweb;
            AV104EmpImpColCodigo = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpcolcodigo;
            AV108EmpImpIndFaturacao = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpindfaturacao;
            AV106EmpImpDesRecItens = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdesrecitens;
            AV109EmpImpParceiro = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparceiro;
            AV110EmpImpParSoftware = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparsoftware;
            AV111EmpImpSitio = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsitio;
            AV107EmpImpEmail = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpemail;
            AV440EmpImpFonte = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpfonte;
            // The scan stops at the first item with a nonzero Cfeiteindfaturacao, and can only
            // succeed when the company flag is "S". With an empty item list or flag "N",
            // AV362TemIndFaturacao stays false and no legend box is printed later.
            AV362TemIndFaturacao = false;
            AV475GXV1 = 1;
            while ( AV475GXV1 <= AV291SDTCFE001.gxTpr_Itens.Count )
            {
               AV293SDTCFE001_Itens = ((SdtSDTCFE001_ItensItem)AV291SDTCFE001.gxTpr_Itens.Item(AV475GXV1));
               if ( StringUtil.StrCmp(AV108EmpImpIndFaturacao, "S") == 0 && 0 != AV293SDTCFE001_Itens.gxTpr_Cfeiteindfaturacao )
               {
                  AV362TemIndFaturacao = true;
                  if (true) break;
               }
               AV475GXV1 = (int)(AV475GXV1+1);
            }
            // S111 must run before the checks below. It fills AV15AdendaCollection,
            // AV17AdendaImagemFilename, AV31AuxSDTDatosAdenda and the column error flag, and these
            // decide which layout is used.
            S111( ) ;
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // Legend text has three variants: boleta; remito or resguardo; and every other type.
            // Cfeimpformato 4 adds English lines and the header "ADENDA/Comments", otherwise the
            // header is "ADENDA". AV467isIndFatEremEres marks the remito/resguardo case, which
            // later selects the shorter 45-unit legend box.
            AV467isIndFatEremEres = false;
            if ( AV137isBoleta )
            {
               AV166LblAdendaLinha1 = "5- Entrega Gratuita, 6- Servicio No facturable, 7- Servicio no Facturable negativo, 12- IVA en Suspenso,";
               AV168LblAdendaLinha2 = "13- Ítem vendido por un no contribuinte, 14- Artículo vendido por un contribuyente IVA Mínimo, Monotributo o MIDES,";
               AV468lblAdendaLinha3 = "15- Ítem vendido por un contribuinte IMEBA";
               if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
               {
                  AV167LblAdendaLinha1Ing = "5- Free Delivery, 6- Not Billable Service, 7- Not Billable Service - Negative, 12- Suspended VAT,";
                  AV169LblAdendaLinha2Ing = "13- Item sold by a non-taxpayer, 14- Item sold by a Minimun VAT taxpayer, Monotributo or MIDES,";
                  AV469LblAdendaLinha3Ing = "15- Item sold by an IMEBA contributor";
                  AV170LblCabAdenda = "ADENDA/Comments";
               }
               else
               {
                  AV165LblAdendaBoletaIng = "";
                  AV170LblCabAdenda = "ADENDA";
               }
            }
            else
            {
               if ( AV154isRemito || AV155isResguardo )
               {
                  // For remito and resguardo, format 4 puts the English sentence in the second
                  // Spanish slot rather than the Ing fields, because the 45-unit box used for this
                  // case draws only the three Spanish slots.
                  AV467isIndFatEremEres = true;
                  if ( AV154isRemito )
                  {
                     if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
                     {
                        AV166LblAdendaLinha1 = "* 8 - Solo para e-Remito. Ítem anulado.";
                        AV168LblAdendaLinha2 = "* 8 - Just for e-Remito. Item canceled.";
                        AV167LblAdendaLinha1Ing = "";
                        AV169LblAdendaLinha2Ing = "";
                        AV170LblCabAdenda = "ADENDA/Comments";
                     }
                     else
                     {
                        AV166LblAdendaLinha1 = "* 8 - Solo para e-Remito. Ítem anulado.";
                        AV168LblAdendaLinha2 = "";
                        AV167LblAdendaLinha1Ing = "";
                        AV169LblAdendaLinha2Ing = "";
                        AV170LblCabAdenda = "ADENDA";
                     }
                  }
                  else
                  {
                     if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
                     {
                        AV166LblAdendaLinha1 = "* 9 - Solo para e-Resguardo. Ítem anulado.";
                        AV168LblAdendaLinha2 = "* 9 - Just for e-Resguardo. Item canceled.";
                        AV167LblAdendaLinha1Ing = "";
                        AV169LblAdendaLinha2Ing = "";
                        AV170LblCabAdenda = "ADENDA/Comments";
                     }
                     else
                     {
                        AV166LblAdendaLinha1 = "* 9 - Solo para e-Resguardo. Ítem anulado.";
                        AV168LblAdendaLinha2 = "";
                        AV167LblAdendaLinha1Ing = "";
                        AV169LblAdendaLinha2Ing = "";
                        AV170LblCabAdenda = "ADENDA";
                     }
                  }
               }
               else
               {
                  // Lines unset in a branch keep the empty strings from initialize, so block 10 or
                  // 11 simply draws blank rows for them.
                  AV166LblAdendaLinha1 = "1- No gravado, 2- IVA T. Minima, 3- IVA T. Basica, 4- IVA Otra Tasa, 5- Entrega Gratuita, 6- Servicio No facturable,";
                  AV168LblAdendaLinha2 = "7- Servicio no Facturable negativo, 10- Exportación y Asimiladas, 11- Impuesto Percibido, 12- IVA en Suspenso,";
                  AV468lblAdendaLinha3 = "16- Sólo para contribuyentes IVA Mínimo, Monotributo o MIDES.";
                  if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
                  {
                     AV167LblAdendaLinha1Ing = "1 - Not taxed, 2- Minimum VAT, 3- Basic VAT, 4- VAT - Other Tax, 5- Free Delivery, 6- Not Billable Service,";
                     AV169LblAdendaLinha2Ing = "7- Not Billable Service - Negative, 10 - Export and Deemed Export, 11- Tax Collected, 12- Suspended VAT,";
                     AV469LblAdendaLinha3Ing = "16- Just for Minimun VAT taxpayer, Monotributo or MIDES.";
                     AV170LblCabAdenda = "ADENDA/Comments";
                  }
                  else
                  {
                     AV167LblAdendaLinha1Ing = "";
                     AV169LblAdendaLinha2Ing = "";
                     AV469LblAdendaLinha3Ing = "";
                     AV170LblCabAdenda = "ADENDA";
                  }
               }
            }
            AV149isImprimindoAdenda = true;
            AV465isSoIndFat = false;
            AV253NroLinhasAdenda = 0;
            // The text/image branch runs when the adenda produced at least one line or an image
            // file was written. Column mode never enters it, because S111 fills these two only
            // outside column mode. S131 draws the adenda header before any content.
            if ( ( AV15AdendaCollection.Count >= 1 ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV17AdendaImagemFilename)) )
            {
               /* Execute user subroutine: S131 */
               S131 ();
               // Each returnInSub check after a subroutine ends the run through cleanup. The same
               // pattern follows every subroutine call below.
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               // Only the sizes 300, 200, 100 and 50 get a block. Each maps to a height of one
               // tenth in lines (300 gives QtdLinhas 30) and to image blocks 1 to 4. Any other
               // size skips the image without a message.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17AdendaImagemFilename)) )
               {
                  // AV133imgAdenda holds the file path and AV476Imgadenda_GXI its URL form. S161
                  // draws from the path and falls back to the URL only when the path is empty.
                  AV133imgAdenda = AV17AdendaImagemFilename;
                  AV476Imgadenda_GXI = GXDbFile.PathToUrl( AV17AdendaImagemFilename);
                  if ( AV330TamanhoImagemAdenda == 300 )
                  {
                     AV456QtdLinhas = 30;
                     AV459PrintBlock = 1;
                     /* Execute user subroutine: S151 */
                     S151 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
                  else if ( AV330TamanhoImagemAdenda == 200 )
                  {
                     AV456QtdLinhas = 20;
                     AV459PrintBlock = 2;
                     /* Execute user subroutine: S151 */
                     S151 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
                  else if ( AV330TamanhoImagemAdenda == 100 )
                  {
                     AV456QtdLinhas = 10;
                     AV459PrintBlock = 3;
                     /* Execute user subroutine: S151 */
                     S151 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
                  else if ( AV330TamanhoImagemAdenda == 50 )
                  {
                     AV456QtdLinhas = 5;
                     AV459PrintBlock = 4;
                     /* Execute user subroutine: S151 */
                     S151 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
               }
               // Each stored line is checked for markers: "[N]" selects the Impact-font style,
               // otherwise "[S]" selects the underline style. The matching opening and closing
               // markers are removed. A line containing both keeps its "[S]" text, because only
               // the first matched pair is stripped.
               AV477GXV2 = 1;
               while ( AV477GXV2 <= AV15AdendaCollection.Count )
               {
                  AV14Adenda = ((string)AV15AdendaCollection.Item(AV477GXV2));
                  AV21AuxAdenda = AV14Adenda;
                  AV150isNegrito = false;
                  AV10isSublinhado = false;
                  if ( StringUtil.StringSearch( AV21AuxAdenda, "[N]", 0) != 0 )
                  {
                     AV14Adenda = StringUtil.StringReplace( AV14Adenda, "[N]", "");
                     AV14Adenda = StringUtil.StringReplace( AV14Adenda, "[/N]", "");
                     AV150isNegrito = true;
                  }
                  else if ( StringUtil.StringSearch( AV21AuxAdenda, "[S]", 0) != 0 )
                  {
                     AV14Adenda = StringUtil.StringReplace( AV14Adenda, "[S]", "");
                     AV14Adenda = StringUtil.StringReplace( AV14Adenda, "[/S]", "");
                     AV10isSublinhado = true;
                  }
                  // pcfe027 receives the cleaned line and the width AV243MaxCaracterLinhaItem and
                  // returns pieces in AV369textosAdenda. Every piece is printed as its own row
                  // with the style chosen above.
                  new pcfe027(context ).execute(  AV14Adenda,  AV243MaxCaracterLinhaItem, out  AV240linhasQuebraAdenda, out  AV369textosAdenda) ;
                  AV478GXV3 = 1;
                  while ( AV478GXV3 <= AV369textosAdenda.Count )
                  {
                     AV14Adenda = ((string)AV369textosAdenda.Item(AV478GXV3));
                     AV21AuxAdenda = AV14Adenda;
                     // Newlines left inside a piece become spaces so that GxDrawText receives a
                     // single row of text.
                     AV21AuxAdenda = StringUtil.StringReplace( AV21AuxAdenda, "\n", " ");
                     AV14Adenda = AV21AuxAdenda;
                     // Row height is 2.5 lines (25 units) when the adenda is highlighted and 1.5
                     // lines (15 units) otherwise. These match the heights S161 draws for blocks 5
                     // to 7.
                     if ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdestacaradenda, "S") == 0 )
                     {
                        AV456QtdLinhas = 2.5m;
                     }
                     else
                     {
                        AV456QtdLinhas = 1.5m;
                     }
                     if ( AV150isNegrito )
                     {
                        AV459PrintBlock = 5;
                        /* Execute user subroutine: S151 */
                        S151 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           return;
                        }
                     }
                     else if ( AV10isSublinhado )
                     {
                        AV459PrintBlock = 6;
                        /* Execute user subroutine: S151 */
                        S151 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           return;
                        }
                     }
                     else
                     {
                        AV459PrintBlock = 7;
                        /* Execute user subroutine: S151 */
                        S151 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           return;
                        }
                     }
                     AV478GXV3 = (int)(AV478GXV3+1);
                  }
                  AV477GXV2 = (int)(AV477GXV2+1);
               }
            }
            else
            {
               // With no text and no image, and the billing indicator applying but no column
               // table, only the adenda header band is drawn. AV465isSoIndFat makes S131 use the
               // taller 10.5 or 6 line estimate for it.
               if ( StringUtil.StrCmp(AV108EmpImpIndFaturacao, "S") == 0 && AV31AuxSDTDatosAdenda.gxTpr_Cfeadendacol.Count <= 0 && AV362TemIndFaturacao )
               {
                  AV465isSoIndFat = true;
                  /* Execute user subroutine: S131 */
                  S131 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
            }
            // Column table: a header band of 5.5 or 4.5 lines is counted and, when printing, drawn
            // directly. If rcfe011_folha reports no room, S141 breaks the page and its S131 call
            // draws the header instead. S171 then prints the titles and rows.
            if ( ! AV140isErrImpColunasAdenda )
            {
               if ( AV31AuxSDTDatosAdenda.gxTpr_Cfeadendacol.Count > 0 )
               {
                  if ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdestacaradenda, "S") == 0 )
                  {
                     AV456QtdLinhas = 5.5m;
                  }
                  else
                  {
                     AV456QtdLinhas = 4.5m;
                  }
                  AV462LinhasAdenda = (decimal)(AV462LinhasAdenda+AV456QtdLinhas);
                  if ( AV463IsPrint )
                  {
                     HRM0( false, 0) ;
                     new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa,  AV456QtdLinhas,  AV458IsItemVazio,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV457IsVaiCaber) ;
                     if ( AV457IsVaiCaber )
                     {
                        // Four lines cover the 40 units drawn next: 10 units of spacing and the
                        // 30-unit shaded band with AV170LblCabAdenda centered in it.
                        AV236linhas = (decimal)(AV236linhas+4);
                        HRM0( false, 10) ;
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+10);
                        HRM0( false, 30) ;
                        getPrinter().GxDrawRect(6, Gx_line, 791, Gx_line+30, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
                        getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV170LblCabAdenda, "")), 335, Gx_line+2, 508, Gx_line+27, 257, 0, 0, 1) ;
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+30);
                     }
                     else
                     {
                        /* Execute user subroutine: S141 */
                        S141 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           return;
                        }
                     }
                  }
                  /* Execute user subroutine: S171 */
                  S171 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
            }
            else
            {
               // Error branch: column markup was present but S111 or S121 rejected it. The header
               // is followed by one 15-unit row showing the message S111 left in
               // AV428ValCabColunasAdenda, then a closing rule.
               if ( AV146isImprimeAdendaEmColunas )
               {
                  if ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdestacaradenda, "S") == 0 )
                  {
                     AV456QtdLinhas = 5.5m;
                  }
                  else
                  {
                     AV456QtdLinhas = 4.5m;
                  }
                  AV462LinhasAdenda = (decimal)(AV462LinhasAdenda+AV456QtdLinhas);
                  if ( AV463IsPrint )
                  {
                     HRM0( false, 0) ;
                     new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa,  AV456QtdLinhas,  AV458IsItemVazio,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV457IsVaiCaber) ;
                     if ( AV457IsVaiCaber )
                     {
                        AV236linhas = (decimal)(AV236linhas+4);
                        HRM0( false, 10) ;
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+10);
                        HRM0( false, 30) ;
                        getPrinter().GxDrawRect(6, Gx_line, 791, Gx_line+30, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
                        getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV170LblCabAdenda, "")), 335, Gx_line+2, 508, Gx_line+27, 257, 0, 0, 1) ;
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+30);
                     }
                     else
                     {
                        /* Execute user subroutine: S141 */
                        S141 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           return;
                        }
                     }
                  }
                  AV456QtdLinhas = 1.5m;
                  AV462LinhasAdenda = (decimal)(AV462LinhasAdenda+AV456QtdLinhas);
                  if ( AV463IsPrint )
                  {
                     HRM0( false, 0) ;
                     new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa,  AV456QtdLinhas,  AV458IsItemVazio,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV457IsVaiCaber) ;
                     if ( AV457IsVaiCaber )
                     {
                        // One and a half lines match the 15-unit message row drawn below.
                        AV236linhas = (decimal)(AV236linhas+1.5m);
                        HRM0( false, 15) ;
                        getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+15, 1, 0, 0, 0, 0) ;
                        getPrinter().GxDrawLine(791, Gx_line, 791, Gx_line+15, 1, 0, 0, 0, 0) ;
                        getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV428ValCabColunasAdenda, "")), 9, Gx_line, 789, Gx_line+14, 0, 0, 0, 0) ;
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+15);
                     }
                     else
                     {
                        /* Execute user subroutine: S141 */
                        S141 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           return;
                        }
                        // After S141 the message row is drawn here directly, so it still appears
                        // at the top of the new page under the repeated header.
                        HRM0( false, 15) ;
                        getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+15, 1, 0, 0, 0, 0) ;
                        getPrinter().GxDrawLine(791, Gx_line, 791, Gx_line+15, 1, 0, 0, 0, 0) ;
                        getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV428ValCabColunasAdenda, "")), 9, Gx_line, 789, Gx_line+14, 0, 0, 0, 0) ;
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+15);
                     }
                  }
                  // A 0.1-line closing rule. AV464PageLinFinal records its page so that the final
                  // rule at the end of the run is not repeated on the same page.
                  AV456QtdLinhas = 0.1m;
                  AV462LinhasAdenda = (decimal)(AV462LinhasAdenda+AV456QtdLinhas);
                  if ( AV463IsPrint )
                  {
                     AV236linhas = (decimal)(AV236linhas+0.1m);
                     AV464PageLinFinal = (short)(Gx_page);
                     HRM0( false, 1) ;
                     getPrinter().GxDrawLine(6, Gx_line, 791, Gx_line, 1, 0, 0, 0, 0) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+1);
                  }
               }
            }
            // Between them the first two branches run whenever the company flag is "S" and an item
            // carries a billing indicator, whatever adenda content exists. Format 4 outside remito
            // and resguardo gets block 10 (six lines, 75 units, 7.5 lines). Every other case gets
            // block 11 (three lines, 45 units, 4.5 lines). Only the final else, which prints no
            // legend, closes text or image adenda with a 0.1-line rule.
            if ( ( StringUtil.StrCmp(AV108EmpImpIndFaturacao, "S") == 0 ) && AV362TemIndFaturacao && ( ( AV15AdendaCollection.Count >= 1 ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV17AdendaImagemFilename)) || AV146isImprimeAdendaEmColunas ) )
            {
               if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
               {
                  if ( AV467isIndFatEremEres )
                  {
                     AV456QtdLinhas = 4.5m;
                     AV459PrintBlock = 11;
                  }
                  else
                  {
                     AV456QtdLinhas = 7.5m;
                     AV459PrintBlock = 10;
                  }
               }
               else
               {
                  AV456QtdLinhas = 4.5m;
                  AV459PrintBlock = 11;
               }
               /* Execute user subroutine: S151 */
               S151 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            else if ( ( StringUtil.StrCmp(AV108EmpImpIndFaturacao, "S") == 0 ) && AV362TemIndFaturacao && ( AV15AdendaCollection.Count == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV17AdendaImagemFilename)) )
            {
               if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
               {
                  if ( AV467isIndFatEremEres )
                  {
                     AV456QtdLinhas = 4.5m;
                     AV459PrintBlock = 11;
                  }
                  else
                  {
                     AV456QtdLinhas = 7.5m;
                     AV459PrintBlock = 10;
                  }
               }
               else
               {
                  AV456QtdLinhas = 4.5m;
                  AV459PrintBlock = 11;
               }
               /* Execute user subroutine: S151 */
               S151 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            else
            {
               // In this branch the 0.1 lines are added to both counters before the print check.
               if ( ( AV15AdendaCollection.Count >= 1 ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV17AdendaImagemFilename)) )
               {
                  AV462LinhasAdenda = (decimal)(AV462LinhasAdenda+0.1m);
                  AV236linhas = (decimal)(AV236linhas+0.1m);
                  if ( AV463IsPrint )
                  {
                     AV464PageLinFinal = (short)(Gx_page);
                     HRM0( false, 1) ;
                     getPrinter().GxDrawLine(6, Gx_line, 791, Gx_line, 1, 0, 0, 0, 0) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+1);
                  }
               }
            }
            // AV461IsImpAdenda is set only by S161, so this closing rule follows content that was
            // actually drawn. It is skipped when the latest rule already sits on the current page,
            // that is when AV464PageLinFinal equals Gx_page. In measurement mode S161 never runs,
            // so the extra 0.1 is not counted.
            if ( AV461IsImpAdenda )
            {
               AV462LinhasAdenda = (decimal)(AV462LinhasAdenda+0.1m);
               if ( AV463IsPrint && ( AV464PageLinFinal != Gx_page ) )
               {
                  AV236linhas = (decimal)(AV236linhas+0.1m);
                  HRM0( false, 1) ;
                  getPrinter().GxDrawLine(6, Gx_line, 791, Gx_line, 1, 0, 0, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+1);
               }
            }
            // A zero-height HRM0 call settles any pending skips or page overflow and reports the
            // current page to the printer before the run ends.
            HRM0( false, 0) ;
         }
         catch ( GeneXus.Printer.ProcessInterruptedException )
         {
         }
         finally
         {
         }
         // Reached after the try completes or after a ProcessInterruptedException. It releases
         // cursors and, for a standalone instance, connections.
         cleanup();
      }

      /// <summary>
      /// Loads the adenda in one of two forms. Text containing "CFEAdendaCol" is parsed by pnuc233
      /// into AV31AuxSDTDatosAdenda and checked by S121; a parse exception or failed check sets
      /// AV140isErrImpColunasAdenda and stores the error text. Any other adenda may carry an image,
      /// which pcfe124 writes to a temporary file. Its text becomes the line list
      /// AV15AdendaCollection through pcfe128 and pcfe070. All outputs are reset first, so a reused
      /// instance keeps nothing from the previous document.
      /// </summary>
      protected void S111( )
      {
         /* 'CARREGAR VETORES' Routine */
         AV330TamanhoImagemAdenda = 0;
         AV17AdendaImagemFilename = "";
         AV15AdendaCollection.Clear();
         AV31AuxSDTDatosAdenda = new SdtSDTDatosAdenda(context);
         AV140isErrImpColunasAdenda = false;
         AV146isImprimeAdendaEmColunas = false;
         AV41CFEAdenda = AV291SDTCFE001.gxTpr_Cfeadenda;
         AV124ExisteTag = 0;
         // StringSearch from position 1 returns a positive position when the tag occurs anywhere.
         // A single occurrence switches the whole adenda to column mode.
         if ( ( StringUtil.StringSearch( AV41CFEAdenda, "CFEAdendaCol", 1) > 0 ) )
         {
            AV146isImprimeAdendaEmColunas = true;
         }
         if ( AV146isImprimeAdendaEmColunas )
         {
            try
            {
               // pnuc233 receives the adenda by ref and returns the parsed columns, and S121 then
               // validates them. A thrown exception is caught below and handled like a failed
               // validation.
               new pnuc233(context ).execute( ref  AV41CFEAdenda, out  AV31AuxSDTDatosAdenda) ;
               /* Execute user subroutine: S121 */
               S121 ();
               if (returnInSub) return;
               if ( AV140isErrImpColunasAdenda )
               {
                  AV428ValCabColunasAdenda = "No fue posible exhibir los datos por que el XML tiene formato inválido.";
               }
            }
            catch ( Exception )
            {
               AV140isErrImpColunasAdenda = true;
               AV428ValCabColunasAdenda = "No fue posible exhibir los datos por que el XML tiene formato inválido.";
            }
         }
         else
         {
            AV16AdendaImagem = AV291SDTCFE001.gxTpr_Cfeadendaimagen;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16AdendaImagem)) )
            {
               // The file name joins the temp directory, "Adenda", the time from initialize
               // without colons, and a random number scaled by 10000. For example, a time of
               // 14:05:09 and a random 0.1234 give ...Adenda1405091234.
               AV17AdendaImagemFilename = AV301SDTRepImpresa.gxTpr_Tempdiretorio + "Adenda" + StringUtil.StringReplace( Gx_time, ":", "") + StringUtil.Trim( StringUtil.Str( (decimal)(10000*NumberUtil.Random( )), 10, 0));
               new pcfe124(context ).execute(  AV16AdendaImagem,  AV245MaxLarguraAdendaImagem, ref  AV17AdendaImagemFilename, out  AV330TamanhoImagemAdenda, out  AV26auxErrorCode, out  AV27auxErrorDsc) ;
               // A nonzero error code clears the file name, so executePrivate skips the image and
               // prints only the text lines.
               if ( !((0==AV26auxErrorCode)) )
               {
                  AV17AdendaImagemFilename = "";
               }
            }
            GXt_char1 = "";
            // pcfe128 returns another form of the adenda text. When that form is empty the raw
            // Cfeadenda is used instead, and pcfe070 turns the chosen text into the string list
            // that executePrivate prints line by line.
            new pcfe128(context ).execute(  AV291SDTCFE001.gxTpr_Cfeadenda, out  AV24AuxCFEAdenda, out  GXt_char1) ;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24AuxCFEAdenda)) )
            {
               AV24AuxCFEAdenda = AV291SDTCFE001.gxTpr_Cfeadenda;
            }
            GXt_objcol_char2 = AV15AdendaCollection;
            new pcfe070(context ).execute(  AV24AuxCFEAdenda, out  GXt_objcol_char2) ;
            AV15AdendaCollection = GXt_objcol_char2;
         }
      }

      /// <summary>
      /// Counts and draws the adenda header band. The height is 5.5 or 4.5 lines depending on
      /// highlighting; in the legend-only case flagged by AV465isSoIndFat it is 10.5 for format 4
      /// and 6 otherwise. One line is then added, for example 4.5 + 1 = 5.5. The flag is cleared,
      /// so a later call from S141 uses the normal height. When rcfe011_folha reports no room, S141
      /// breaks the page and draws the header there through its own S131 call.
      /// </summary>
      protected void S131( )
      {
         /* 'BARRA IND FATURACAO' Routine */
         if ( AV465isSoIndFat )
         {
            if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
            {
               AV456QtdLinhas = 10.5m;
            }
            else
            {
               AV456QtdLinhas = 6;
            }
            AV465isSoIndFat = false;
         }
         else
         {
            if ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdestacaradenda, "S") == 0 )
            {
               AV456QtdLinhas = 5.5m;
            }
            else
            {
               AV456QtdLinhas = 4.5m;
            }
         }
         AV456QtdLinhas = (decimal)(AV456QtdLinhas+1);
         // The height is counted even when not printing, so the measurement includes the header
         // band.
         AV462LinhasAdenda = (decimal)(AV462LinhasAdenda+AV456QtdLinhas);
         if ( AV463IsPrint )
         {
            HRM0( false, 0) ;
            new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa,  AV456QtdLinhas,  AV458IsItemVazio,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV457IsVaiCaber) ;
            if ( AV457IsVaiCaber )
            {
               // This is the same 40-unit band that the column and error branches of
               // executePrivate draw inline.
               AV236linhas = (decimal)(AV236linhas+4);
               HRM0( false, 10) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+10);
               HRM0( false, 30) ;
               getPrinter().GxDrawRect(6, Gx_line, 791, Gx_line+30, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
               getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV170LblCabAdenda, "")), 335, Gx_line+2, 508, Gx_line+27, 257, 0, 0, 1) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+30);
            }
            else
            {
               /* Execute user subroutine: S141 */
               S141 ();
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// Handles one block of AV456QtdLinhas lines selected by AV459PrintBlock; callers set both
      /// fields first. rcfe011_folha is asked for room. If it reports none, the open frame is
      /// closed with a rule, its page is recorded and S141 moves to a new page with a fresh header.
      /// The height is then added to AV462LinhasAdenda in both modes, which is what makes a
      /// non-printing call a measurement. S161 draws the block only when printing.
      /// </summary>
      protected void S151( )
      {
         /* 'PRINT BLOCK' Routine */
         if ( AV463IsPrint )
         {
            HRM0( false, 0) ;
            new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa,  AV456QtdLinhas,  AV458IsItemVazio,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV457IsVaiCaber) ;
            if ( ! AV457IsVaiCaber )
            {
               // The 0.1-line rule closes the side borders at the bottom of the full page before
               // the break.
               AV236linhas = (decimal)(AV236linhas+0.1m);
               AV464PageLinFinal = (short)(Gx_page);
               HRM0( false, 1) ;
               getPrinter().GxDrawLine(6, Gx_line, 791, Gx_line, 1, 0, 0, 0, 0) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+1);
               /* Execute user subroutine: S141 */
               S141 ();
               if (returnInSub) return;
            }
         }
         AV462LinhasAdenda = (decimal)(AV462LinhasAdenda+AV456QtdLinhas);
         if ( AV463IsPrint )
         {
            /* Execute user subroutine: S161 */
            S161 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Draws the block chosen by AV459PrintBlock at Gx_line and moves Gx_line down by its height,
      /// after HRM0 has made room. It also sets AV461IsImpAdenda, which enables the final closing
      /// rule. Blocks 1 to 4 are the image at 300, 200, 100 or 50 units between side borders.
      /// Blocks 5 to 7 are text rows, 8 and 9 column header and value rows, and 10 and 11 framed
      /// legend boxes. AV236linhas grows one line per 10 units, so block 1 adds 30. Other values
      /// draw nothing.
      /// </summary>
      protected void S161( )
      {
         /* 'PRINT LINE' Routine */
         AV461IsImpAdenda = true;
         AV236linhas = (decimal)(AV236linhas+AV456QtdLinhas);
         if ( AV459PrintBlock == 1 )
         {
            HRM0( false, 300) ;
            getPrinter().GxDrawLine(791, Gx_line, 791, Gx_line+300, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+300, 1, 0, 0, 0, 0) ;
            // The local path is preferred, and the URL from GXDbFile.PathToUrl is used only when
            // the path is empty.
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV133imgAdenda)) ? AV476Imgadenda_GXI : AV133imgAdenda);
            getPrinter().GxDrawBitMap(sImgUrl, 7, Gx_line, 790, Gx_line+300) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+300);
         }
         else if ( AV459PrintBlock == 2 )
         {
            HRM0( false, 200) ;
            getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+200, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawLine(791, Gx_line, 791, Gx_line+200, 1, 0, 0, 0, 0) ;
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV133imgAdenda)) ? AV476Imgadenda_GXI : AV133imgAdenda);
            getPrinter().GxDrawBitMap(sImgUrl, 7, Gx_line, 790, Gx_line+200) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+200);
         }
         else if ( AV459PrintBlock == 3 )
         {
            HRM0( false, 100) ;
            getPrinter().GxDrawLine(791, Gx_line, 791, Gx_line+100, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+100, 1, 0, 0, 0, 0) ;
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV133imgAdenda)) ? AV476Imgadenda_GXI : AV133imgAdenda);
            getPrinter().GxDrawBitMap(sImgUrl, 7, Gx_line, 790, Gx_line+100) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+100);
         }
         else if ( AV459PrintBlock == 4 )
         {
            HRM0( false, 50) ;
            getPrinter().GxDrawLine(791, Gx_line, 791, Gx_line+50, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+50, 1, 0, 0, 0, 0) ;
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV133imgAdenda)) ? AV476Imgadenda_GXI : AV133imgAdenda);
            getPrinter().GxDrawBitMap(sImgUrl, 7, Gx_line, 790, Gx_line+50) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+50);
         }
         else if ( AV459PrintBlock == 5 )
         {
            // Highlighted adenda draws 25-unit rows with 14-point text placed 2 units down.
            // Otherwise rows are 15 units with 8-point text. Blocks 6 and 7 follow the same rule.
            if ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdestacaradenda, "S") == 0 )
            {
               HRM0( false, 25) ;
               getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+25, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(791, Gx_line, 791, Gx_line+25, 1, 0, 0, 0, 0) ;
               getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV14Adenda, "")), 9, Gx_line+2, 789, Gx_line+23, 0, 0, 0, 0) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+25);
            }
            else
            {
               HRM0( false, 15) ;
               getPrinter().GxDrawLine(791, Gx_line, 791, Gx_line+15, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+15, 1, 0, 0, 0, 0) ;
               getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV14Adenda, "")), 9, Gx_line, 789, Gx_line+14, 0, 0, 0, 0) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+15);
            }
         }
         else if ( AV459PrintBlock == 6 )
         {
            // This block differs from block 7 only in the style flag passed third among GxAttris's
            // booleans, which is the one AV10isSublinhado selects.
            if ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdestacaradenda, "S") == 0 )
            {
               HRM0( false, 25) ;
               getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+25, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(791, Gx_line, 791, Gx_line+25, 1, 0, 0, 0, 0) ;
               getPrinter().GxAttris("Inconsolata", 14, false, false, true, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV14Adenda, "")), 9, Gx_line+2, 789, Gx_line+23, 0, 0, 0, 0) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+25);
            }
            else
            {
               HRM0( false, 15) ;
               getPrinter().GxDrawLine(791, Gx_line, 791, Gx_line+15, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+15, 1, 0, 0, 0, 0) ;
               getPrinter().GxAttris("Inconsolata", 8, false, false, true, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV14Adenda, "")), 9, Gx_line, 789, Gx_line+14, 0, 0, 0, 0) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+15);
            }
         }
         else if ( AV459PrintBlock == 7 )
         {
            if ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdestacaradenda, "S") == 0 )
            {
               HRM0( false, 25) ;
               getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+25, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(791, Gx_line, 791, Gx_line+25, 1, 0, 0, 0, 0) ;
               getPrinter().GxAttris("Inconsolata", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV14Adenda, "")), 9, Gx_line+2, 789, Gx_line+23, 0, 0, 0, 0) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+25);
            }
            else
            {
               HRM0( false, 15) ;
               getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+15, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(791, Gx_line, 791, Gx_line+15, 1, 0, 0, 0, 0) ;
               getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV14Adenda, "")), 9, Gx_line, 789, Gx_line+14, 0, 0, 0, 0) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+15);
            }
         }
         else if ( AV459PrintBlock == 8 )
         {
            HRM0( false, 15) ;
            getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+15, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawLine(791, Gx_line, 791, Gx_line+15, 1, 0, 0, 0, 0) ;
            getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV428ValCabColunasAdenda, "")), 9, Gx_line, 789, Gx_line+14, 0, 0, 0, 0) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+15);
         }
         else if ( AV459PrintBlock == 9 )
         {
            HRM0( false, 15) ;
            getPrinter().GxDrawLine(791, Gx_line, 791, Gx_line+15, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+15, 1, 0, 0, 0, 0) ;
            getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV430ValorColunasAdenda, "")), 9, Gx_line, 789, Gx_line+14, 0, 0, 0, 0) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+15);
         }
         else if ( AV459PrintBlock == 10 )
         {
            // The box stacks the Spanish lines at offsets 1, 13 and 25 and the English lines at
            // 37, 48 and 60. Each line gets its own text rectangle, so the draw order does not
            // matter.
            HRM0( false, 75) ;
            getPrinter().GxDrawRect(6, Gx_line, 791, Gx_line+75, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
            getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV169LblAdendaLinha2Ing, "")), 48, Gx_line+48, 748, Gx_line+62, 1, 0, 0, 1) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV167LblAdendaLinha1Ing, "")), 48, Gx_line+37, 748, Gx_line+51, 1, 0, 0, 1) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV166LblAdendaLinha1, "")), 48, Gx_line+1, 748, Gx_line+15, 1, 0, 0, 1) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV168LblAdendaLinha2, "")), 48, Gx_line+13, 748, Gx_line+27, 1, 0, 0, 1) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV468lblAdendaLinha3, "")), 48, Gx_line+25, 748, Gx_line+39, 1, 0, 0, 1) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV469LblAdendaLinha3Ing, "")), 48, Gx_line+60, 748, Gx_line+74, 1, 0, 0, 1) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+75);
         }
         else if ( AV459PrintBlock == 11 )
         {
            // The three Spanish lines sit at offsets 1, 15 and 29 inside the 45-unit frame.
            HRM0( false, 45) ;
            getPrinter().GxDrawRect(6, Gx_line, 791, Gx_line+45, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
            getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV168LblAdendaLinha2, "")), 48, Gx_line+15, 748, Gx_line+29, 1, 0, 0, 1) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV166LblAdendaLinha1, "")), 48, Gx_line+1, 748, Gx_line+15, 1, 0, 0, 1) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV468lblAdendaLinha3, "")), 48, Gx_line+29, 748, Gx_line+43, 1, 0, 0, 1) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+45);
         }
      }

      /// <summary>
      /// Page break. rcfe011_folha is asked repeatedly for room for one line; each positive answer
      /// moves Gx_line 10 units and AV236linhas one line, and the first negative answer ends the
      /// loop. Then 112 lines are added, rcfe003_folha receives the paging state by ref, and S131
      /// draws the adenda header again. S131 calls S141 when the header does not fit, so the two
      /// routines can recurse.
      /// </summary>
      protected void S141( )
      {
         /* 'QUEBRA' Routine */
         AV457IsVaiCaber = true;
         // AV457IsVaiCaber is forced true first, so the fit check runs at least once.
         while ( AV457IsVaiCaber )
         {
            AV456QtdLinhas = 1;
            HRM0( false, 0) ;
            new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa,  AV456QtdLinhas,  AV458IsItemVazio,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV457IsVaiCaber) ;
            if ( AV457IsVaiCaber )
            {
               AV236linhas = (decimal)(AV236linhas+1);
               HRM0( false, 10) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+10);
            }
         }
         AV236linhas = (decimal)(AV236linhas+112);
         HRM0( false, 0) ;
         // rcfe003_folha receives Gx_line, Gx_page and AV236linhas by ref, so S131 afterwards
         // works from whatever position it leaves.
         new rcfe003_folha(context ).execute( ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
         /* Execute user subroutine: S131 */
         S131 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Builds and prints the column table. The width left after reserving 4 separator characters
      /// per column is split evenly, with the last column taking the remainder: width 140 and 3
      /// columns give 140 - 12 = 128, first columns Int(128/3) = 42 and the last 128 - 84 = 44.
      /// Exactly 9 columns forces 12 for every column and drops the leading two spaces. Each row
      /// goes through S151 as a 1.5-line block 8 or 9.
      /// </summary>
      protected void S171( )
      {
         /* 'PRINT ADENDA COLUNAS' Routine */
         AV90ConcatTitulos = "";
         AV89ConcatLinhaValores = "";
         // S121 already rejects titles and values longer than 12 characters, so this limit agrees
         // with that check.
         AV266QtdCharPermitidos = 12;
         AV270QtdMaxColunas = 9;
         AV267QtdeColunasAdenda = 0;
         AV267QtdeColunasAdenda = (short)(AV31AuxSDTDatosAdenda.gxTpr_Cfeadendacol.Count);
         // S171 is reached only after executePrivate has confirmed at least one column, so the
         // divisor below is never zero.
         AV265QtdCharDisponiveis = (short)(AV243MaxCaracterLinhaItem-AV267QtdeColunasAdenda*4);
         AV350TamanhoPrimColuna = (short)(NumberUtil.Int( (long)(AV265QtdCharDisponiveis/ (decimal)(AV267QtdeColunasAdenda))));
         if ( AV267QtdeColunasAdenda == 1 )
         {
            AV356TamanhoUltColuna = AV350TamanhoPrimColuna;
         }
         else
         {
            AV356TamanhoUltColuna = (short)(AV265QtdCharDisponiveis-AV350TamanhoPrimColuna*(AV267QtdeColunasAdenda-1));
         }
         AV152isQtdMaxColunas = false;
         if ( AV267QtdeColunasAdenda == AV270QtdMaxColunas )
         {
            AV350TamanhoPrimColuna = 12;
            AV356TamanhoUltColuna = 12;
            AV152isQtdMaxColunas = true;
         }
         // Sequence numbers from 1 up to the column count plus one are searched in order. For each
         // number, the first column carrying it is copied into AV300SDTDatosAdenda together with
         // its value count. Later columns with the same number are not copied.
         AV19AdendaSeq = 0;
         AV300SDTDatosAdenda = new SdtSDTDatosAdenda(context);
         while ( AV19AdendaSeq <= AV267QtdeColunasAdenda )
         {
            AV19AdendaSeq = (short)(AV19AdendaSeq+1);
            AV480GXV4 = 1;
            while ( AV480GXV4 <= AV31AuxSDTDatosAdenda.gxTpr_Cfeadendacol.Count )
            {
               AV25AuxCFEAdendaColItem = ((SdtSDTDatosAdenda_CFEAdendaColItem)AV31AuxSDTDatosAdenda.gxTpr_Cfeadendacol.Item(AV480GXV4));
               if ( AV25AuxCFEAdendaColItem.gxTpr_Cfeadendacolseq == AV19AdendaSeq )
               {
                  AV25AuxCFEAdendaColItem.gxTpr_Qtdcfeadendacolvalor = (short)(AV25AuxCFEAdendaColItem.gxTpr_Cfeadendacolvalor.Count);
                  AV300SDTDatosAdenda.gxTpr_Cfeadendacol.Add(AV25AuxCFEAdendaColItem, 0);
                  if (true) break;
               }
               AV480GXV4 = (int)(AV480GXV4+1);
            }
         }
         // AV271QtdMaxValAdenda becomes the length of the longest value list, which sets how many
         // value rows are printed.
         AV271QtdMaxValAdenda = 0;
         AV481GXV5 = 1;
         while ( AV481GXV5 <= AV300SDTDatosAdenda.gxTpr_Cfeadendacol.Count )
         {
            AV42CFEAdendaColItem = ((SdtSDTDatosAdenda_CFEAdendaColItem)AV300SDTDatosAdenda.gxTpr_Cfeadendacol.Item(AV481GXV5));
            if ( AV42CFEAdendaColItem.gxTpr_Qtdcfeadendacolvalor > AV271QtdMaxValAdenda )
            {
               AV271QtdMaxValAdenda = AV42CFEAdendaColItem.gxTpr_Qtdcfeadendacolvalor;
            }
            AV481GXV5 = (int)(AV481GXV5+1);
         }
         AV93CountColuna = 1;
         AV482GXV6 = 1;
         while ( AV482GXV6 <= AV300SDTDatosAdenda.gxTpr_Cfeadendacol.Count )
         {
            AV42CFEAdendaColItem = ((SdtSDTDatosAdenda_CFEAdendaColItem)AV300SDTDatosAdenda.gxTpr_Cfeadendacol.Item(AV482GXV6));
            AV86ColAdendaTitulo = StringUtil.Trim( AV42CFEAdendaColItem.gxTpr_Cfeadendacoldesc);
            AV307TamAdentaTitulo = (short)(StringUtil.Len( AV86ColAdendaTitulo));
            if ( AV307TamAdentaTitulo > AV266QtdCharPermitidos )
            {
               AV86ColAdendaTitulo = StringUtil.Substring( AV86ColAdendaTitulo, 1, AV266QtdCharPermitidos);
               AV307TamAdentaTitulo = AV266QtdCharPermitidos;
            }
            if ( AV93CountColuna == AV300SDTDatosAdenda.gxTpr_Cfeadendacol.Count )
            {
               // Non-last columns end with "  | " and the last with four spaces. Both are 4
               // characters, the amount reserved per column above.
               AV119EspacamentoColunas = "    ";
               AV324TamanhoColuna = AV356TamanhoUltColuna;
            }
            else
            {
               AV119EspacamentoColunas = "  | ";
               AV324TamanhoColuna = AV350TamanhoPrimColuna;
            }
            // Centering example: title "Total" (5 characters) in a 42-wide column gives (42-5)/2 =
            // 18.5, which the short cast truncates to 18. The odd length adds one, so PadL to 24
            // puts 19 spaces before it, and PadR fills it out to 42.
            AV246MetEspSobra = (short)((AV324TamanhoColuna-AV307TamAdentaTitulo)/ (decimal)(2));
            if ( AV307TamAdentaTitulo%2 == 0 )
            {
               AV257PadL = (short)(AV307TamAdentaTitulo+AV246MetEspSobra);
            }
            else
            {
               AV257PadL = (short)(AV307TamAdentaTitulo+(NumberUtil.Int( AV246MetEspSobra)+1));
            }
            AV86ColAdendaTitulo = StringUtil.PadL( AV86ColAdendaTitulo, AV257PadL, " ");
            AV86ColAdendaTitulo = StringUtil.PadR( AV86ColAdendaTitulo, AV324TamanhoColuna, " ");
            AV90ConcatTitulos = AV90ConcatTitulos + AV86ColAdendaTitulo + AV119EspacamentoColunas;
            AV93CountColuna = (short)(AV93CountColuna+1);
            AV482GXV6 = (int)(AV482GXV6+1);
         }
         AV428ValCabColunasAdenda = "";
         // Two leading spaces are added, except in the fixed 9-column layout.
         if ( ! AV152isQtdMaxColunas )
         {
            AV428ValCabColunasAdenda = "  ";
         }
         AV428ValCabColunasAdenda = AV428ValCabColunasAdenda + AV90ConcatTitulos;
         AV456QtdLinhas = 1.5m;
         AV459PrintBlock = 8;
         /* Execute user subroutine: S151 */
         S151 ();
         if (returnInSub) return;
         AV136IndiceValor = 1;
         while ( AV136IndiceValor <= AV271QtdMaxValAdenda )
         {
            AV89ConcatLinhaValores = "";
            AV93CountColuna = 1;
            AV483GXV7 = 1;
            while ( AV483GXV7 <= AV300SDTDatosAdenda.gxTpr_Cfeadendacol.Count )
            {
               AV42CFEAdendaColItem = ((SdtSDTDatosAdenda_CFEAdendaColItem)AV300SDTDatosAdenda.gxTpr_Cfeadendacol.Item(AV483GXV7));
               AV87ColAdendaValor = "";
               if ( AV93CountColuna == AV300SDTDatosAdenda.gxTpr_Cfeadendacol.Count )
               {
                  AV119EspacamentoColunas = "    ";
                  AV324TamanhoColuna = AV356TamanhoUltColuna;
               }
               else
               {
                  AV119EspacamentoColunas = "  | ";
                  AV324TamanhoColuna = AV350TamanhoPrimColuna;
               }
               // A column with fewer values than the current row index prints blanks of its full
               // width, keeping later columns aligned.
               if ( AV136IndiceValor <= AV42CFEAdendaColItem.gxTpr_Qtdcfeadendacolvalor )
               {
                  AV87ColAdendaValor = ((string)AV42CFEAdendaColItem.gxTpr_Cfeadendacolvalor.Item((int)(AV136IndiceValor)));
                  AV308TamAdentaValor = (short)(StringUtil.Len( AV87ColAdendaValor));
                  if ( AV308TamAdentaValor > AV266QtdCharPermitidos )
                  {
                     AV87ColAdendaValor = StringUtil.Substring( AV87ColAdendaValor, 1, AV266QtdCharPermitidos);
                     AV308TamAdentaValor = AV266QtdCharPermitidos;
                  }
                  // Alignment "D" pads on the left, right-aligning the value. "I" or an empty
                  // alignment pads on the right.
                  if ( StringUtil.StrCmp(AV42CFEAdendaColItem.gxTpr_Cfeadendacolalin, "D") == 0 )
                  {
                     AV87ColAdendaValor = StringUtil.PadL( AV87ColAdendaValor, AV324TamanhoColuna, " ");
                  }
                  else
                  {
                     AV87ColAdendaValor = StringUtil.PadR( AV87ColAdendaValor, AV324TamanhoColuna, " ");
                  }
               }
               else
               {
                  AV87ColAdendaValor = StringUtil.PadR( AV87ColAdendaValor, AV324TamanhoColuna, " ");
               }
               AV89ConcatLinhaValores = AV89ConcatLinhaValores + AV87ColAdendaValor + AV119EspacamentoColunas;
               AV93CountColuna = (short)(AV93CountColuna+1);
               AV483GXV7 = (int)(AV483GXV7+1);
            }
            AV430ValorColunasAdenda = "";
            if ( ! AV152isQtdMaxColunas )
            {
               AV430ValorColunasAdenda = "  ";
            }
            AV430ValorColunasAdenda = AV430ValorColunasAdenda + AV89ConcatLinhaValores;
            AV456QtdLinhas = 1.5m;
            AV459PrintBlock = 9;
            /* Execute user subroutine: S151 */
            S151 ();
            if (returnInSub) return;
            AV136IndiceValor = (short)(AV136IndiceValor+1);
         }
         // A closing rule under the table, recorded in AV464PageLinFinal like the other closing
         // rules.
         AV462LinhasAdenda = (decimal)(AV462LinhasAdenda+0.1m);
         if ( AV463IsPrint )
         {
            AV236linhas = (decimal)(AV236linhas+0.1m);
            AV464PageLinFinal = (short)(Gx_page);
            HRM0( false, 1) ;
            getPrinter().GxDrawLine(6, Gx_line, 791, Gx_line, 1, 0, 0, 0, 0) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+1);
         }
      }

      /// <summary>
      /// Validates the parsed columns by setting AV140isErrImpColunasAdenda but never clearing it,
      /// so S111's earlier reset is required. Any of these fails the table: no columns, more than
      /// 9, a sequence outside 1 to 9, an empty or over-12-character trimmed title, an alignment
      /// other than "I", "D" or blank, or a value longer than 12 characters. Values are measured
      /// untrimmed, and every column is checked even after a failure.
      /// </summary>
      protected void S121( )
      {
         /* 'VALIDAR ADENDA COLUNA' Routine */
         if ( AV31AuxSDTDatosAdenda.gxTpr_Cfeadendacol.Count == 0 )
         {
            AV140isErrImpColunasAdenda = true;
         }
         AV484GXV8 = 1;
         while ( AV484GXV8 <= AV31AuxSDTDatosAdenda.gxTpr_Cfeadendacol.Count )
         {
            AV25AuxCFEAdendaColItem = ((SdtSDTDatosAdenda_CFEAdendaColItem)AV31AuxSDTDatosAdenda.gxTpr_Cfeadendacol.Item(AV484GXV8));
            if ( 0 == AV25AuxCFEAdendaColItem.gxTpr_Cfeadendacolseq )
            {
               AV140isErrImpColunasAdenda = true;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV25AuxCFEAdendaColItem.gxTpr_Cfeadendacoldesc))) )
            {
               AV140isErrImpColunasAdenda = true;
            }
            AV484GXV8 = (int)(AV484GXV8+1);
         }
         if ( AV31AuxSDTDatosAdenda.gxTpr_Cfeadendacol.Count > 9 )
         {
            AV140isErrImpColunasAdenda = true;
         }
         AV485GXV9 = 1;
         while ( AV485GXV9 <= AV31AuxSDTDatosAdenda.gxTpr_Cfeadendacol.Count )
         {
            AV25AuxCFEAdendaColItem = ((SdtSDTDatosAdenda_CFEAdendaColItem)AV31AuxSDTDatosAdenda.gxTpr_Cfeadendacol.Item(AV485GXV9));
            if ( ( AV25AuxCFEAdendaColItem.gxTpr_Cfeadendacolseq < 0 ) || ( AV25AuxCFEAdendaColItem.gxTpr_Cfeadendacolseq > 9 ) )
            {
               AV140isErrImpColunasAdenda = true;
            }
            if ( StringUtil.Len( StringUtil.Trim( AV25AuxCFEAdendaColItem.gxTpr_Cfeadendacoldesc)) > 12 )
            {
               AV140isErrImpColunasAdenda = true;
            }
            if ( ( StringUtil.StrCmp(AV25AuxCFEAdendaColItem.gxTpr_Cfeadendacolalin, "I") != 0 ) && ( StringUtil.StrCmp(AV25AuxCFEAdendaColItem.gxTpr_Cfeadendacolalin, "D") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV25AuxCFEAdendaColItem.gxTpr_Cfeadendacolalin)) )
            {
               AV140isErrImpColunasAdenda = true;
            }
            AV486GXV10 = 1;
            while ( AV486GXV10 <= AV25AuxCFEAdendaColItem.gxTpr_Cfeadendacolvalor.Count )
            {
               AV429ValorColAdenda = ((string)AV25AuxCFEAdendaColItem.gxTpr_Cfeadendacolvalor.Item(AV486GXV10));
               if ( StringUtil.Len( AV429ValorColAdenda) > 12 )
               {
                  AV140isErrImpColunasAdenda = true;
               }
               AV486GXV10 = (int)(AV486GXV10+1);
            }
            AV485GXV9 = (int)(AV485GXV9+1);
         }
      }

      /// <summary>
      /// Makes room for Inc units before something is drawn at Gx_line. While skips are queued in
      /// ToSkip or Gx_line + Inc exceeds P_lines, it either steps one unit down when the block
      /// still fits, or ends the open page, starts the next one at M_top times lineHeight and
      /// stops. Example: P_lines 800, Gx_line 790 and Inc 30 give 820, so a new page begins. With
      /// bFoot true it returns right after ending the page and skips setPage.
      /// </summary>
      protected void HRM0( bool bFoot ,
                           int Inc )
      {
         while ( ( ToSkip > 0 ) || ( ( Gx_line + Inc ) > P_lines ) )
         {
            ToSkip = (int)(ToSkip-1);
            // This branch is reachable only through pending ToSkip units, since overflow alone
            // fails the test.
            if ( ( Gx_line + Inc < P_lines ) )
            {
               PrtOffset = 0;
               Gx_line = (int)(Gx_line+1);
            }
            else
            {
               // Gx_page 0 means no page is open yet, so nothing is ended before the first
               // GxStartPage.
               if ( Gx_page > 0 )
               {
                  Gx_line = (int)(P_lines);
                  getPrinter().GxEndPage();
                  if ( bFoot )
                  {
                     return  ;
                  }
               }
               ToSkip = 0;
               Gx_line = 0;
               Gx_page = (int)(Gx_page+1);
               Gx_line = (int)(Gx_line+M_top*lineHeight);
               getPrinter().GxStartPage();
               if (true) break;
            }
         }
         // Runs after both the step path and the new-page path, so the printer always learns the
         // current page.
         getPrinter().setPage(Gx_page);
      }

      /// <summary>
      /// Closes cursors, closes connections only for a standalone instance (IsMain), then calls
      /// exitApplication.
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
      /// Creates every collection and SDT object and empties the string fields. It sets
      /// company-setting defaults "N" and font "P", which executePrivate overwrites from the report
      /// data. Gx_time is captured here, so the temporary image name in S111 uses the time of
      /// initialization.
      /// </summary>
      public override void initialize( )
      {
         AV291SDTCFE001 = new SdtSDTCFE001(context);
         AV440EmpImpFonte = "P";
         AV259ParEndDorraviaWeb = "";
         AV104EmpImpColCodigo = "N";
         AV108EmpImpIndFaturacao = "N";
         AV106EmpImpDesRecItens = "N";
         AV109EmpImpParceiro = "N";
         AV110EmpImpParSoftware = "";
         AV111EmpImpSitio = "";
         AV107EmpImpEmail = "";
         AV293SDTCFE001_Itens = new SdtSDTCFE001_ItensItem(context);
         AV166LblAdendaLinha1 = "";
         AV168LblAdendaLinha2 = "";
         AV468lblAdendaLinha3 = "";
         AV167LblAdendaLinha1Ing = "";
         AV169LblAdendaLinha2Ing = "";
         AV469LblAdendaLinha3Ing = "";
         AV170LblCabAdenda = "";
         AV165LblAdendaBoletaIng = "";
         AV15AdendaCollection = new GxSimpleCollection<string>();
         AV17AdendaImagemFilename = "";
         AV133imgAdenda = "";
         AV476Imgadenda_GXI = "";
         AV14Adenda = "";
         AV21AuxAdenda = "";
         AV369textosAdenda = new GxSimpleCollection<string>();
         AV31AuxSDTDatosAdenda = new SdtSDTDatosAdenda(context);
         AV428ValCabColunasAdenda = "";
         AV41CFEAdenda = "";
         AV16AdendaImagem = "";
         Gx_time = "";
         AV27auxErrorDsc = "";
         AV24AuxCFEAdenda = "";
         GXt_char1 = "";
         GXt_objcol_char2 = new GxSimpleCollection<string>();
         AV133imgAdenda = "";
         sImgUrl = "";
         AV430ValorColunasAdenda = "";
         AV90ConcatTitulos = "";
         AV89ConcatLinhaValores = "";
         AV300SDTDatosAdenda = new SdtSDTDatosAdenda(context);
         AV25AuxCFEAdendaColItem = new SdtSDTDatosAdenda_CFEAdendaColItem(context);
         AV42CFEAdendaColItem = new SdtSDTDatosAdenda_CFEAdendaColItem(context);
         AV86ColAdendaTitulo = "";
         AV119EspacamentoColunas = "";
         AV87ColAdendaValor = "";
         AV429ValorColAdenda = "";
         Gx_time = context.localUtil.Time( );
         Gx_time = context.localUtil.Time( );
         // Clears the context's error code before the run starts.
         context.Gx_err = 0;
      }

      private short AV79CFETipo ;
      private short AV243MaxCaracterLinhaItem ;
      private short AV123EsqAmbiente ;
      private short AV112EmpResAno ;
      private short AV253NroLinhasAdenda ;
      private short AV330TamanhoImagemAdenda ;
      /// <summary>
      /// Block selector read by S161: 1 to 4 image sizes, 5 to 7 text styles, 8 and 9 column rows,
      /// 10 and 11 legend boxes.
      /// </summary>
      private short AV459PrintBlock ;
      private short AV240linhasQuebraAdenda ;
      /// <summary>
      /// Page on which the latest closing rule was drawn, compared with Gx_page at the end of
      /// executePrivate.
      /// </summary>
      private short AV464PageLinFinal ;
      private short AV124ExisteTag ;
      private short AV245MaxLarguraAdendaImagem ;
      private short AV26auxErrorCode ;
      private short AV266QtdCharPermitidos ;
      private short AV270QtdMaxColunas ;
      private short AV267QtdeColunasAdenda ;
      private short AV265QtdCharDisponiveis ;
      private short AV350TamanhoPrimColuna ;
      private short AV356TamanhoUltColuna ;
      private short AV19AdendaSeq ;
      private short AV271QtdMaxValAdenda ;
      private short AV93CountColuna ;
      private short AV307TamAdentaTitulo ;
      private short AV324TamanhoColuna ;
      private short AV246MetEspSobra ;
      private short AV257PadL ;
      private short AV136IndiceValor ;
      private short AV308TamAdentaValor ;
      /// <summary>
      /// Current vertical position in print units. It is shared by ref with rcfe011_folha and
      /// rcfe003_folha and returned to the caller.
      /// </summary>
      private int Gx_line ;
      private int M_top ;
      private int M_bot ;
      private int P_lines ;
      /// <summary>
      /// Pending single-unit skips consumed by HRM0 and reset to 0 on each new page.
      /// </summary>
      private int ToSkip ;
      private int PrtOffset ;
      private int AV475GXV1 ;
      private int AV477GXV2 ;
      private int AV478GXV3 ;
      private int Gx_OldLine ;
      private int AV480GXV4 ;
      private int AV481GXV5 ;
      private int AV482GXV6 ;
      private int AV483GXV7 ;
      private int AV484GXV8 ;
      private int AV485GXV9 ;
      private int AV486GXV10 ;
      private long AV113EmpResNumero ;
      /// <summary>
      /// Running line count shared with the called report procedures; blocks drawn here add one
      /// line per 10 units.
      /// </summary>
      private decimal AV236linhas ;
      /// <summary>
      /// Total adenda height in lines, accumulated in both modes and returned through
      /// aP12_LinhasAdenda or executeUdp's result.
      /// </summary>
      private decimal AV462LinhasAdenda ;
      /// <summary>
      /// Height of the block being handled, set before S151, S131 or a fit check and passed to
      /// rcfe011_folha.
      /// </summary>
      private decimal AV456QtdLinhas ;
      private string Gx_time ;
      private string GXt_char1 ;
      private string sImgUrl ;
      private bool AV138isCFEEntrada ;
      private bool AV151isPreVisualizacao ;
      private bool AV460pIsNegrito ;
      private bool AV455IsNovaPagina ;
      private bool AV463IsPrint ;
      private bool AV461IsImpAdenda ;
      private bool AV144isFactura ;
      private bool AV159isTicket ;
      private bool AV154isRemito ;
      private bool AV155isResguardo ;
      private bool AV143isExportacion ;
      private bool AV139isCuentaAjena ;
      private bool AV137isBoleta ;
      private bool AV362TemIndFaturacao ;
      private bool returnInSub ;
      private bool AV467isIndFatEremEres ;
      private bool AV149isImprimindoAdenda ;
      private bool AV465isSoIndFat ;
      private bool AV150isNegrito ;
      private bool AV10isSublinhado ;
      /// <summary>
      /// Column-mode failure flag from S111 or S121. It selects the error message row instead of
      /// the table.
      /// </summary>
      private bool AV140isErrImpColunasAdenda ;
      private bool AV458IsItemVazio ;
      /// <summary>
      /// Answer from rcfe011_folha's fit check; false triggers a page break, and S141 loops while
      /// it stays true.
      /// </summary>
      private bool AV457IsVaiCaber ;
      /// <summary>
      /// Set by S111 when the adenda carries the column tag; selects column mode and its error
      /// branch.
      /// </summary>
      private bool AV146isImprimeAdendaEmColunas ;
      private bool AV152isQtdMaxColunas ;
      private string AV41CFEAdenda ;
      private string AV16AdendaImagem ;
      private string AV24AuxCFEAdenda ;
      private string AV454TamanhoFonte ;
      private string AV440EmpImpFonte ;
      private string AV259ParEndDorraviaWeb ;
      private string AV104EmpImpColCodigo ;
      private string AV108EmpImpIndFaturacao ;
      private string AV106EmpImpDesRecItens ;
      private string AV109EmpImpParceiro ;
      private string AV110EmpImpParSoftware ;
      private string AV111EmpImpSitio ;
      private string AV107EmpImpEmail ;
      private string AV166LblAdendaLinha1 ;
      private string AV168LblAdendaLinha2 ;
      private string AV468lblAdendaLinha3 ;
      private string AV167LblAdendaLinha1Ing ;
      private string AV169LblAdendaLinha2Ing ;
      private string AV469LblAdendaLinha3Ing ;
      private string AV170LblCabAdenda ;
      private string AV165LblAdendaBoletaIng ;
      private string AV17AdendaImagemFilename ;
      private string AV476Imgadenda_GXI ;
      private string AV14Adenda ;
      private string AV21AuxAdenda ;
      private string AV428ValCabColunasAdenda ;
      private string AV27auxErrorDsc ;
      private string AV430ValorColunasAdenda ;
      private string AV90ConcatTitulos ;
      private string AV89ConcatLinhaValores ;
      private string AV86ColAdendaTitulo ;
      private string AV119EspacamentoColunas ;
      private string AV87ColAdendaValor ;
      private string AV429ValorColAdenda ;
      private string AV133imgAdenda ;
      private string Imgadenda ;
      private SdtSDTRepImpresa aP0_SDTRepImpresa ;
      private bool aP5_IsNovaPagina ;
      private decimal aP6_linhas ;
      private int aP7_Gx_line ;
      private int aP8_Gx_page ;
      private string aP9_Gx_out ;
      private bool aP10_IsImpAdenda ;
      private decimal aP12_LinhasAdenda ;
      private GxSimpleCollection<string> AV15AdendaCollection ;
      private GxSimpleCollection<string> GXt_objcol_char2 ;
      private GxSimpleCollection<string> AV369textosAdenda ;
      private SdtSDTDatosAdenda AV31AuxSDTDatosAdenda ;
      private SdtSDTDatosAdenda AV300SDTDatosAdenda ;
      private SdtSDTDatosAdenda_CFEAdendaColItem AV25AuxCFEAdendaColItem ;
      private SdtSDTDatosAdenda_CFEAdendaColItem AV42CFEAdendaColItem ;
      private SdtSDTCFE001 AV291SDTCFE001 ;
      private SdtSDTCFE001_ItensItem AV293SDTCFE001_Itens ;
      private SdtSDTRepImpresa AV301SDTRepImpresa ;
   }

}
