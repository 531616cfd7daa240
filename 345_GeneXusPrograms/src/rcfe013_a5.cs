/*
 * Draws the closing block of an electronic receipt onto a GeneXus report whose page state the
 * caller owns: a QR image with a short security code, a column of footer text lines, and either an
 * expiry-date box alone or an expiry box with an adenda panel. The caller passes the receipt
 * object and its running position (line, page, output, accumulated height) by reference. The
 * execute entry points copy these into fields, executePrivate draws, and the updated values are
 * copied back. executePrivate first calls S111 to build the QR image and footer lines, calls S121
 * to load the adenda only when IsFim is set, and calls HV30 before each block so a new page starts
 * when the block would pass the bottom. The page of the last QR is stored on the receipt object,
 * so a second call on the same page draws nothing.
 */
using System;
using System.Drawing.Printing;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   /// <summary>
   /// Every intermediate value lives in instance fields, so an instance serves one run; initialize
   /// resets the working fields before executePrivate reads them.
   /// </summary>
   public class rcfe013_a5 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor. It builds its own context and loads its data stores, and IsMain
      /// true makes cleanup close that context's connections at the end of the run.
      /// </summary>
      public rcfe013_a5( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructor for calls from another program. It shares the caller's context, and IsMain
      /// false keeps cleanup from closing the caller's connections.
      /// </summary>
      public rcfe013_a5( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. Inputs are copied into fields first and initialize runs after
      /// them; initialize resets only working fields, never these. The ref values and the adenda
      /// flag are then copied back for the caller to continue drawing from.
      /// </summary>
      public void execute( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                           bool aP1_isCFEEntrada ,
                           bool aP2_isPreVisualizacao ,
                           string aP3_TamanhoFonte ,
                           bool aP4_isNegrito ,
                           ref bool aP5_IsNovaPagina ,
                           ref decimal aP6_linhas ,
                           ref int aP7_Gx_line ,
                           ref int aP8_Gx_page ,
                           ref string aP9_Gx_out ,
                           bool aP10_IsFim ,
                           bool aP11_IsCodBarras ,
                           out bool aP12_isImpAdenda )
      {
         this.AV295SDTRepImpresa = aP0_SDTRepImpresa;
         this.AV132isCFEEntrada = aP1_isCFEEntrada;
         this.AV145isPreVisualizacao = aP2_isPreVisualizacao;
         this.AV448TamanhoFonte = aP3_TamanhoFonte;
         this.AV144isNegrito = aP4_isNegrito;
         this.AV449IsNovaPagina = aP5_IsNovaPagina;
         this.AV230linhas = aP6_linhas;
         this.Gx_line = aP7_Gx_line;
         this.Gx_page = aP8_Gx_page;
         this.Gx_out = aP9_Gx_out;
         this.AV450IsFim = aP10_IsFim;
         this.AV454IsCodBarras = aP11_IsCodBarras;
         // Starts false, so it is still false when the drawing section is skipped or when IsFim is
         // not set.
         this.AV466isImpAdenda = false ;
         initialize();
         executePrivate();
         aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
         aP5_IsNovaPagina=this.AV449IsNovaPagina;
         aP6_linhas=this.AV230linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
         aP12_isImpAdenda=this.AV466isImpAdenda;
      }

      /// <summary>
      /// Same flow as execute, but it also returns the adenda flag so it can be used as a function.
      /// </summary>
      public bool executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                              bool aP1_isCFEEntrada ,
                              bool aP2_isPreVisualizacao ,
                              string aP3_TamanhoFonte ,
                              bool aP4_isNegrito ,
                              ref bool aP5_IsNovaPagina ,
                              ref decimal aP6_linhas ,
                              ref int aP7_Gx_line ,
                              ref int aP8_Gx_page ,
                              ref string aP9_Gx_out ,
                              bool aP10_IsFim ,
                              bool aP11_IsCodBarras )
      {
         this.AV295SDTRepImpresa = aP0_SDTRepImpresa;
         this.AV132isCFEEntrada = aP1_isCFEEntrada;
         this.AV145isPreVisualizacao = aP2_isPreVisualizacao;
         this.AV448TamanhoFonte = aP3_TamanhoFonte;
         this.AV144isNegrito = aP4_isNegrito;
         this.AV449IsNovaPagina = aP5_IsNovaPagina;
         this.AV230linhas = aP6_linhas;
         this.Gx_line = aP7_Gx_line;
         this.Gx_page = aP8_Gx_page;
         this.Gx_out = aP9_Gx_out;
         this.AV450IsFim = aP10_IsFim;
         this.AV454IsCodBarras = aP11_IsCodBarras;
         this.AV466isImpAdenda = false ;
         initialize();
         executePrivate();
         aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
         aP5_IsNovaPagina=this.AV449IsNovaPagina;
         aP6_linhas=this.AV230linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
         aP12_isImpAdenda=this.AV466isImpAdenda;
         return AV466isImpAdenda ;
      }

      /// <summary>
      /// Asynchronous variant. A fresh instance with its own context receives the inputs and is
      /// initialized here, then executePrivate runs on a thread-pool thread while this method
      /// returns without waiting for the drawing.
      /// </summary>
      public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                 bool aP1_isCFEEntrada ,
                                 bool aP2_isPreVisualizacao ,
                                 string aP3_TamanhoFonte ,
                                 bool aP4_isNegrito ,
                                 ref bool aP5_IsNovaPagina ,
                                 ref decimal aP6_linhas ,
                                 ref int aP7_Gx_line ,
                                 ref int aP8_Gx_page ,
                                 ref string aP9_Gx_out ,
                                 bool aP10_IsFim ,
                                 bool aP11_IsCodBarras ,
                                 out bool aP12_isImpAdenda )
      {
         rcfe013_a5 objrcfe013_a5;
         objrcfe013_a5 = new rcfe013_a5();
         objrcfe013_a5.AV295SDTRepImpresa = aP0_SDTRepImpresa;
         objrcfe013_a5.AV132isCFEEntrada = aP1_isCFEEntrada;
         objrcfe013_a5.AV145isPreVisualizacao = aP2_isPreVisualizacao;
         objrcfe013_a5.AV448TamanhoFonte = aP3_TamanhoFonte;
         objrcfe013_a5.AV144isNegrito = aP4_isNegrito;
         objrcfe013_a5.AV449IsNovaPagina = aP5_IsNovaPagina;
         objrcfe013_a5.AV230linhas = aP6_linhas;
         objrcfe013_a5.Gx_line = aP7_Gx_line;
         objrcfe013_a5.Gx_page = aP8_Gx_page;
         objrcfe013_a5.Gx_out = aP9_Gx_out;
         objrcfe013_a5.AV450IsFim = aP10_IsFim;
         objrcfe013_a5.AV454IsCodBarras = aP11_IsCodBarras;
         objrcfe013_a5.AV466isImpAdenda = false ;
         // Copies the calling context's submit settings onto the new instance's own context.
         objrcfe013_a5.context.SetSubmitInitialConfig(context);
         objrcfe013_a5.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objrcfe013_a5);
         aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
         aP5_IsNovaPagina=this.AV449IsNovaPagina;
         aP6_linhas=this.AV230linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
         aP12_isImpAdenda=this.AV466isImpAdenda;
      }

      /// <summary>
      /// Thread-pool callback. Any exception is written to the event log under "Design" and then
      /// rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            (( rcfe013_a5 )stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Fallback values for use before the printer is known: with M_bot 6 a page holds 66 - 6 =
         // 60 lines. The printer values read inside the try replace all three.
         M_top = 0;
         M_bot = 6;
         P_lines = (int)(66-M_bot);
         try
         {
            // The report handler is set before getPrinter is asked for page lines, line height and
            // margins.
            setContextReportHandler( ) ;
            P_lines = getPrinter().getPageLines() ;
            lineHeight = getPrinter().getLineHeight();
            M_top = getPrinter().getM_top() ;
            M_bot = getPrinter().getM_bot() ;
            // Draws only when no QR has been drawn yet (Pageultqrcode 0) or the last one was on
            // another page. The page is recorded further down, so a repeated call on the same page
            // reaches only the final HV30.
            if ( ( AV295SDTRepImpresa.gxTpr_Pageultqrcode != Gx_page ) || ( 0 == AV295SDTRepImpresa.gxTpr_Pageultqrcode ) )
            {
               AV285SDTCFE001 = AV295SDTRepImpresa.gxTpr_Sdtcfe001;
               AV73CFETipo = AV285SDTCFE001.gxTpr_Cfetipo;
               AV434EmpImpFonte = AV448TamanhoFonte;
               // pnuc010 fills the document-kind flags from the receipt type. S111 uses them to
               // choose the QR total and to decide whether the IVA phrase is kept.
               new pnuc010(context ).execute(  AV73CFETipo, out  AV138isFactura, out  AV153isTicket, out  AV148isRemito, out  AV149isResguardo, out  AV137isExportacion, out  AV133isCuentaAjena, out  AV131isBoleta) ;
               AV190LblFechaVencimento = "FECHA DE VENCIMIENTO CAE:";
               AV30CAEDtaVencimento = AV285SDTCFE001.gxTpr_Caedtavencimento;
               AV31CAEId = AV285SDTCFE001.gxTpr_Caeid;
               AV34CAESerie = AV285SDTCFE001.gxTpr_Cfeserie;
               AV33CAENroIni = AV285SDTCFE001.gxTpr_Caenroini;
               AV32CAENroFim = AV285SDTCFE001.gxTpr_Caenrofim;
               AV117EsqAmbiente = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Esqambiente;
               AV107EmpResNumero = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresnumero;
               AV106EmpResAno = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresano;
               AV459EmpResMes = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresmes;
               AV253ParEndDorraviaWeb = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empenddorraviaweb;
               AV98EmpImpColCodigo = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpcolcodigo;
               AV102EmpImpIndFaturacao = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpindfaturacao;
               AV100EmpImpDesRecItens = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdesrecitens;
               AV103EmpImpParceiro = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparceiro;
               AV104EmpImpParSoftware = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparsoftware;
               AV105EmpImpSitio = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsitio;
               AV101EmpImpEmail = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpemail;
               // This company value replaces the font value copied from the parameter a few lines
               // above.
               AV434EmpImpFonte = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpfonte;
               // With Empimpdestacaradenda "S", the adenda allows at most 7 lines and pcfe027 gets
               // 31 as its width. Any other value allows 8 lines at width 50 and uses the smaller
               // font panel below.
               if ( StringUtil.StrCmp(AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdestacaradenda, "S") == 0 )
               {
                  AV467auxNroLinha = 7;
                  AV468auxCarLinha = 31;
               }
               else
               {
                  AV467auxNroLinha = 8;
                  AV468auxCarLinha = 50;
               }
               // S111 prepares the QR image and the footer line list before anything is drawn.
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               AV453QtdLinhas = 1;
               // With height 0, HV30 only syncs the printer page, unless the current line is
               // already past the bottom.
               HV30( false, 0) ;
               // rcfe011_a5 runs with AV453QtdLinhas 1 and reports in AV469IsVaiCaber whether it
               // fit. When it did, a 10-unit gap is reserved after it and AV230linhas grows by 1.
               new rcfe011_a5(context ).execute( ref  AV295SDTRepImpresa,  AV453QtdLinhas,  AV470IsItemVazio,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV448TamanhoFonte,  AV144isNegrito, ref  AV449IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV469IsVaiCaber) ;
               if ( AV469IsVaiCaber )
               {
                  AV230linhas = (decimal)(AV230linhas+1);
                  HV30( false, 10) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+10);
               }
               // AV230linhas counts height in tenths of drawing units. The 140-unit QR block adds
               // 14 here, a 10-unit gap adds 1, and each 15-unit footer line adds 1.5.
               AV230linhas = (decimal)(AV230linhas+14);
               // Records this page so a later call on the same page skips the block (see the test
               // above).
               AV295SDTRepImpresa.gxTpr_Pageultqrcode = (short)(Gx_page);
               // With IsFim, the adenda is measured and drawn beside the QR. Otherwise the branch
               // below keeps calling rcfe011_a5 and draws the QR with no side box.
               if ( AV450IsFim )
               {
                  S121 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  // First pass: sums the line counts pcfe027 returns for every adenda entry at the
                  // chosen width. Example: two entries giving 3 and 2 lines make AV464Numero 5.
                  AV464Numero = 0;
                  AV477GXV1 = 1;
                  while ( AV477GXV1 <= AV9AdendaCollection.Count )
                  {
                     AV8Adenda = ((string)AV9AdendaCollection.Item(AV477GXV1));
                     new pcfe027(context ).execute(  AV8Adenda,  AV468auxCarLinha, out  AV457AuxLinhas, out  AV458AuxTexto) ;
                     AV123i = 1;
                     while ( AV457AuxLinhas >= AV123i )
                     {
                        AV464Numero = (long)(AV464Numero+1);
                        AV123i = (short)(AV123i+1);
                     }
                     AV477GXV1 = (int)(AV477GXV1+1);
                  }
                  // The panel is drawn only for 1 up to auxNroLinha (7 or 8) lines; an empty
                  // adenda or one that is too long gets the expiry box alone. With 5 lines and
                  // limit 7 the panel is drawn and slots 5 and 6 print blank.
                  if ( ( AV464Numero >= 1 ) && ( AV464Numero <= AV467auxNroLinha ) )
                  {
                     // Second pass: repeats the same split and flattens every returned line, in
                     // order, into AdendaCollection2 (items are 1-based).
                     AV465AdendaCollection2.Clear();
                     AV478GXV2 = 1;
                     while ( AV478GXV2 <= AV9AdendaCollection.Count )
                     {
                        AV8Adenda = ((string)AV9AdendaCollection.Item(AV478GXV2));
                        new pcfe027(context ).execute(  AV8Adenda,  AV468auxCarLinha, out  AV457AuxLinhas, out  AV458AuxTexto) ;
                        AV123i = 1;
                        while ( AV457AuxLinhas >= AV123i )
                        {
                           AV465AdendaCollection2.Add((string)(AV458AuxTexto.Item(AV123i)), 0);
                           AV123i = (short)(AV123i+1);
                        }
                        AV478GXV2 = (int)(AV478GXV2+1);
                     }
                     // Copies the flattened lines into AV462VetorAdenda from index 0. The count
                     // check above keeps the total within the eight slots, provided pcfe027 gives
                     // the same lines in both passes.
                     AV463auxNumeric = 0;
                     AV479GXV3 = 1;
                     while ( AV479GXV3 <= AV465AdendaCollection2.Count )
                     {
                        AV456VarChar = (string)(AV465AdendaCollection2.Item(AV479GXV3));
                        AV463auxNumeric = (short)(AV463auxNumeric+1);
                        AV462VetorAdenda[AV463auxNumeric-1] = AV456VarChar;
                        AV479GXV3 = (int)(AV479GXV3+1);
                     }
                     if ( StringUtil.StrCmp(AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdestacaradenda, "S") == 0 )
                     {
                        // Draws a 210-unit panel. The 0..40 box holds the expiry label and date,
                        // and the shaded 45..75 header holds "ADENDA". Below them, seven size-14
                        // rows run from index 0 at offset 77 down to index 6 at offset 184.
                        HV30( false, 210) ;
                        getPrinter().GxDrawRect(242, Gx_line+45, 550, Gx_line+75, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
                        getPrinter().GxDrawRect(242, Gx_line+0, 550, Gx_line+40, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
                        getPrinter().GxDrawRect(242, Gx_line+76, 550, Gx_line+206, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
                        getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                        getPrinter().GxDrawText("ADENDA", 363, Gx_line+48, 428, Gx_line+72, 0, 0, 0, 0) ;
                        getPrinter().GxAttris("Inconsolata", 12, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV190LblFechaVencimento, "")), 255, Gx_line+10, 536, Gx_line+29, 0, 0, 0, 0) ;
                        getPrinter().GxDrawText(context.localUtil.Format( AV30CAEDtaVencimento, "99/99/9999"), 463, Gx_line+10, 547, Gx_line+29, 258, 0, 0, 1) ;
                        getPrinter().GxAttris("Inconsolata", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV462VetorAdenda[5], "")), 246, Gx_line+166, 546, Gx_line+187, 0, 0, 0, 0) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV462VetorAdenda[6], "")), 246, Gx_line+184, 546, Gx_line+205, 0, 0, 0, 0) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV462VetorAdenda[4], "")), 246, Gx_line+148, 546, Gx_line+169, 0, 0, 0, 0) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV462VetorAdenda[3], "")), 246, Gx_line+130, 546, Gx_line+151, 0, 0, 0, 0) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV462VetorAdenda[2], "")), 246, Gx_line+111, 546, Gx_line+132, 0, 0, 0, 0) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV462VetorAdenda[1], "")), 246, Gx_line+94, 546, Gx_line+115, 0, 0, 0, 0) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV462VetorAdenda[0], "")), 246, Gx_line+77, 546, Gx_line+98, 0, 0, 0, 0) ;
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+210);
                     }
                     else
                     {
                        // Draws the same panel with eight size-8 rows, from index 0 at offset 79
                        // down to index 7 at offset 187, spaced 15 or 16 units apart.
                        HV30( false, 210) ;
                        getPrinter().GxDrawRect(242, Gx_line+45, 550, Gx_line+75, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
                        getPrinter().GxDrawRect(242, Gx_line+0, 550, Gx_line+40, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
                        getPrinter().GxDrawRect(242, Gx_line+75, 550, Gx_line+205, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
                        getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                        getPrinter().GxDrawText("ADENDA", 363, Gx_line+48, 428, Gx_line+72, 0, 0, 0, 0) ;
                        getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV462VetorAdenda[0], "")), 253, Gx_line+79, 540, Gx_line+93, 256, 0, 0, 0) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV462VetorAdenda[1], "")), 253, Gx_line+94, 540, Gx_line+108, 256, 0, 0, 0) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV462VetorAdenda[2], "")), 253, Gx_line+109, 540, Gx_line+123, 256, 0, 0, 0) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV462VetorAdenda[3], "")), 253, Gx_line+124, 540, Gx_line+138, 256, 0, 0, 0) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV462VetorAdenda[4], "")), 253, Gx_line+139, 540, Gx_line+153, 256, 0, 0, 0) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV462VetorAdenda[7], "")), 253, Gx_line+187, 540, Gx_line+201, 256, 0, 0, 0) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV462VetorAdenda[6], "")), 253, Gx_line+171, 540, Gx_line+185, 256, 0, 0, 0) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV462VetorAdenda[5], "")), 253, Gx_line+155, 540, Gx_line+169, 256, 0, 0, 0) ;
                        getPrinter().GxAttris("Inconsolata", 12, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV190LblFechaVencimento, "")), 246, Gx_line+10, 527, Gx_line+29, 0, 0, 0, 0) ;
                        getPrinter().GxDrawText(context.localUtil.Format( AV30CAEDtaVencimento, "99/99/9999"), 463, Gx_line+10, 547, Gx_line+29, 258, 0, 0, 1) ;
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+210);
                     }
                     // Tells the caller that the adenda panel was printed.
                     AV466isImpAdenda = true;
                  }
                  else
                  {
                     // No panel: only the 40-unit expiry box is drawn, and the adenda flag stays
                     // false.
                     HV30( false, 40) ;
                     getPrinter().GxDrawRect(242, Gx_line+0, 550, Gx_line+40, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
                     getPrinter().GxAttris("Inconsolata", 12, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                     getPrinter().GxDrawText(context.localUtil.Format( AV30CAEDtaVencimento, "99/99/9999"), 462, Gx_line+10, 546, Gx_line+29, 258, 0, 0, 1) ;
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV190LblFechaVencimento, "")), 246, Gx_line+10, 527, Gx_line+29, 0, 0, 0, 0) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+40);
                     AV466isImpAdenda = false;
                  }
                  // Moves back to the top of the box just drawn, so the QR block at x 6..241 sits
                  // beside the adenda or expiry box, which starts at x 242.
                  Gx_line = Gx_OldLine;
                  // A 140-unit QR block: the image fills offsets 0..123, and the security code and
                  // its label share the row starting at 123.
                  HV30( false, 140) ;
                  getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV126idQrCode, "")), 114, Gx_line+123, 234, Gx_line+137, 0, 0, 0, 1) ;
                  // Uses the file path S111 stored and falls back to its URL form, which is also
                  // empty when S111 made no image.
                  sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV129imgQrCode)) ? A40000imgQrCode_GXI : AV129imgQrCode);
                  getPrinter().GxDrawBitMap(sImgUrl, 6, Gx_line+0, 129, Gx_line+123) ;
                  getPrinter().GxDrawText("Cód. de seguridad", 6, Gx_line+123, 113, Gx_line+136, 256, 0, 0, 1) ;
                  // The position moves 140 below the top of the side box, not below its bottom.
                  // The footer lines therefore start under the QR in the left column.
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+140);
                  // Each footer line from S111 takes a 15-unit row in the left column, and HV30
                  // breaks the page between rows when needed.
                  AV480GXV4 = 1;
                  while ( AV480GXV4 <= AV455VarcharCollection.Count )
                  {
                     AV456VarChar = (string)(AV455VarcharCollection.Item(AV480GXV4));
                     AV230linhas = (decimal)(AV230linhas+(decimal)(15)/ (decimal)(10));
                     AV276RodLinha01 = AV456VarChar;
                     HV30( false, 15) ;
                     getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV276RodLinha01, "")), 6, Gx_line+0, 241, Gx_line+14, 0+256, 0, 0, 0) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+15);
                     AV480GXV4 = (int)(AV480GXV4+1);
                  }
               }
               else
               {
                  // Starting at true makes the loop call rcfe011_a5 at least once. It repeats,
                  // reserving 10 units after each call that reports true, until a call reports
                  // false.
                  AV469IsVaiCaber = true;
                  while ( AV469IsVaiCaber )
                  {
                     AV453QtdLinhas = 1;
                     HV30( false, 0) ;
                     new rcfe011_a5(context ).execute( ref  AV295SDTRepImpresa,  AV453QtdLinhas,  AV470IsItemVazio,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV448TamanhoFonte,  AV144isNegrito, ref  AV449IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV469IsVaiCaber) ;
                     if ( AV469IsVaiCaber )
                     {
                        AV230linhas = (decimal)(AV230linhas+1);
                        HV30( false, 10) ;
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+10);
                     }
                  }
                  // Same QR block as above, drawn after the last rcfe011_a5 call, with no side box
                  // and no footer lines.
                  HV30( false, 140) ;
                  getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV126idQrCode, "")), 114, Gx_line+123, 234, Gx_line+137, 0, 0, 0, 1) ;
                  sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV129imgQrCode)) ? A40000imgQrCode_GXI : AV129imgQrCode);
                  getPrinter().GxDrawBitMap(sImgUrl, 6, Gx_line+0, 129, Gx_line+123) ;
                  getPrinter().GxDrawText("Cód. de seguridad", 6, Gx_line+123, 113, Gx_line+136, 256, 0, 0, 1) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+140);
               }
            }
            // Runs even when the block was skipped, so the printer's current page is set to
            // Gx_page before returning.
            HV30( false, 0) ;
         }
         catch ( ProcessInterruptedException )
         {
         }
         finally
         {
         }
         // Reached after normal completion or after a ProcessInterruptedException, which is
         // swallowed above. Any other exception leaves before this line.
         cleanup();
      }

      /// <summary>
      /// Fills AV126idQrCode, writes the QR image file when there is one, and builds
      /// AV455VarcharCollection, the ordered footer lines that executePrivate prints in the left
      /// column.
      /// </summary>
      protected void S111( )
      {
         AV258QrCodeBase64 = "";
         AV415TxtOrientacaoComprovante1 = "PUEDE VERIFICAR COMPROBANTE EN:";
         AV122FraseIvaAlDia = "I.V.A. AL DÍA";
         AV417TxtSerie = StringUtil.Upper( "Serie");
         AV377TxtAte = "AL";
         // The IVA phrase is cleared only for documents that are not remito, resguardo or boleta
         // and whose Cfeivaaldia is "N"; every other case keeps it.
         if ( ( ! AV148isRemito && ! AV149isResguardo && ! AV131isBoleta && ( ! AV148isRemito || ! AV137isExportacion ) ) && ( StringUtil.StrCmp(AV285SDTCFE001.gxTpr_Cfeivaaldia, "N") == 0 ) )
         {
            AV122FraseIvaAlDia = "";
         }
         // In preview the security code is a fixed placeholder and the image comes from pnuc155,
         // so no hash is needed.
         if ( AV145isPreVisualizacao )
         {
            AV126idQrCode = "XXXXXX";
            GXt_char1 = AV258QrCodeBase64;
            new pnuc155(context ).execute( out  GXt_char1) ;
            AV258QrCodeBase64 = GXt_char1;
         }
         else
         {
            // Outside preview with no hash, the code and the base64 text stay empty, and the check
            // below writes no image.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV285SDTCFE001.gxTpr_Cfehash)) )
            {
               // The security code is the first six characters of the hash (Substring is 1-based
               // here).
               AV126idQrCode = StringUtil.Substring( AV285SDTCFE001.gxTpr_Cfehash, 1, 6);
               // QR total by document kind: an export remito uses the total amount, any other
               // remito 0, a resguardo the retained total, and everything else the amount to pay.
               if ( AV148isRemito && AV137isExportacion )
               {
                  AV376TotalValor = AV285SDTCFE001.gxTpr_Cfetotmnttotal;
               }
               else if ( AV148isRemito )
               {
                  AV376TotalValor = 0;
               }
               else if ( AV149isResguardo )
               {
                  AV376TotalValor = AV285SDTCFE001.gxTpr_Cfetotmnttotretido;
               }
               else
               {
                  AV376TotalValor = AV285SDTCFE001.gxTpr_Cfetotmntpagar;
               }
               // The link joins RUC, type (3 digits), series, number (7 digits), total (2
               // decimals), the signature date in 99/99/9999 and the hash, each URL-encoded and
               // comma-separated. EsqAmbiente 3 selects one query address, and every other value
               // selects the alternative.
               if ( AV117EsqAmbiente == 3 )
               {
                  AV236linkDGI = "https://www.efactura.dgi.gub.uy/consultaQR/cfe?" + GXUtil.UrlEncode( StringUtil.RTrim( StringUtil.Trim( AV285SDTCFE001.gxTpr_Cfeempruc))) + "," + GXUtil.UrlEncode( StringUtil.RTrim( StringUtil.Trim( StringUtil.Str( AV285SDTCFE001.gxTpr_Cfetipo, 3, 0)))) + "," + GXUtil.UrlEncode( StringUtil.RTrim( StringUtil.Trim( AV285SDTCFE001.gxTpr_Cfeserie))) + "," + GXUtil.UrlEncode( StringUtil.RTrim( StringUtil.Trim( StringUtil.Str( AV285SDTCFE001.gxTpr_Cfenumero, 7, 0)))) + "," + GXUtil.UrlEncode( StringUtil.RTrim( StringUtil.Trim( StringUtil.Str( AV376TotalValor, 18, 2)))) + "," + GXUtil.UrlEncode( StringUtil.RTrim( context.localUtil.Format( AV285SDTCFE001.gxTpr_Cfedatassinatura, "99/99/9999"))) + "," + GXUtil.UrlEncode( StringUtil.RTrim( StringUtil.Trim( AV285SDTCFE001.gxTpr_Cfehash)));
               }
               else
               {
                  AV236linkDGI = "https://www.efactura.dgi.gub.uy/consultaQRPrueba/cfe?" + GXUtil.UrlEncode( StringUtil.RTrim( StringUtil.Trim( AV285SDTCFE001.gxTpr_Cfeempruc))) + "," + GXUtil.UrlEncode( StringUtil.RTrim( StringUtil.Trim( StringUtil.Str( AV285SDTCFE001.gxTpr_Cfetipo, 3, 0)))) + "," + GXUtil.UrlEncode( StringUtil.RTrim( StringUtil.Trim( AV285SDTCFE001.gxTpr_Cfeserie))) + "," + GXUtil.UrlEncode( StringUtil.RTrim( StringUtil.Trim( StringUtil.Str( AV285SDTCFE001.gxTpr_Cfenumero, 7, 0)))) + "," + GXUtil.UrlEncode( StringUtil.RTrim( StringUtil.Trim( StringUtil.Str( AV376TotalValor, 18, 2)))) + "," + GXUtil.UrlEncode( StringUtil.RTrim( context.localUtil.Format( AV285SDTCFE001.gxTpr_Cfedatassinatura, "99/99/9999"))) + "," + GXUtil.UrlEncode( StringUtil.RTrim( StringUtil.Trim( AV285SDTCFE001.gxTpr_Cfehash)));
               }
               // The QR utility object turns the link into base64 image text.
               AV258QrCodeBase64 = AV241MigrateQRCodeUtil.gerarqrcode(AV236linkDGI);
            }
         }
         // pnuc290 writes the base64 image under the receipt's temp directory and returns its
         // name. That name serves as the image path, and PathToUrl turns it into the URL fallback.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV258QrCodeBase64)) )
         {
            GXt_char1 = AV244Nome;
            new pnuc290(context ).execute( AV295SDTRepImpresa.gxTpr_Tempdiretorio, AV258QrCodeBase64, out  GXt_char1) ;
            AV244Nome = GXt_char1;
            AV129imgQrCode = AV244Nome;
            A40000imgQrCode_GXI = GXDbFile.PathToUrl( AV244Nome);
         }
         // Incoming documents (isCFEEntrada) get an empty resolution line, which is left out of
         // the footer below.
         if ( ! AV132isCFEEntrada )
         {
            GXt_boolean2 = AV460isPrecisaResolucao;
            // pnuc338 decides, from year and month, whether the resolution form is needed instead
            // of the issuer date form.
            new pnuc338(context ).execute(  AV106EmpResAno,  AV459EmpResMes, out  GXt_boolean2) ;
            AV460isPrecisaResolucao = GXt_boolean2;
            if ( AV460isPrecisaResolucao )
            {
               // The resolution number is formatted with picture 9999999999, followed by "/" and
               // the trimmed year.
               AV274Resolucao = "RES. " + context.localUtil.Format( (decimal)(AV107EmpResNumero), "9999999999") + "/" + StringUtil.Trim( StringUtil.Str( (decimal)(AV106EmpResAno), 10, 0));
            }
            else
            {
               // A month below 10 gets a leading zero, so the text keeps the 01/MM/YYYY shape;
               // month 3 gives "FECHA EMISOR: 01/03/" followed by the year.
               if ( AV459EmpResMes < 10 )
               {
                  AV274Resolucao = "FECHA EMISOR: 01/0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV459EmpResMes), 2, 0)) + "/" + StringUtil.Trim( StringUtil.Str( (decimal)(AV106EmpResAno), 4, 0));
               }
               else
               {
                  AV274Resolucao = "FECHA EMISOR: 01/" + StringUtil.Trim( StringUtil.Str( (decimal)(AV459EmpResMes), 2, 0)) + "/" + StringUtil.Trim( StringUtil.Str( (decimal)(AV106EmpResAno), 4, 0));
               }
            }
         }
         else
         {
            AV274Resolucao = "";
         }
         AV428VencimentoData = AV30CAEDtaVencimento;
         // Example: series "A" with range 1 to 500 gives "SERIE A - 1 AL 500".
         AV298SerieCAE = AV417TxtSerie + " " + StringUtil.Trim( AV34CAESerie) + " - " + StringUtil.Trim( StringUtil.Str( (decimal)(AV33CAENroIni), 7, 0)) + " " + AV377TxtAte + " " + StringUtil.Trim( StringUtil.Str( (decimal)(AV32CAENroFim), 7, 0));
         // Footer order: resolution (if any), the verification text, the web address lines, then
         // the IVA phrase (if kept), the CAE number, the series range, and a special-CAE line when
         // Caeespecial is "S".
         AV455VarcharCollection.Clear();
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV274Resolucao)) )
         {
            AV455VarcharCollection.Add((string)(AV274Resolucao), 0);
         }
         AV455VarcharCollection.Add((string)(AV415TxtOrientacaoComprovante1), 0);
         if ( AV153isTicket )
         {
            // Ticket addresses longer than 45 are split by pcfe027 at 45, and exactly its first
            // two lines are added; shorter ones go in as one line. Non-ticket documents get an
            // upper-cased fixed address instead.
            if ( StringUtil.Len( AV253ParEndDorraviaWeb) > 45 )
            {
               new pcfe027(context ).execute(  AV253ParEndDorraviaWeb,  45, out  AV457AuxLinhas, out  AV458AuxTexto) ;
               AV123i = 1;
               while ( AV123i <= 2 )
               {
                  AV455VarcharCollection.Add((string)(AV458AuxTexto.Item(AV123i)), 0);
                  AV123i = (short)(AV123i+1);
               }
            }
            else
            {
               AV455VarcharCollection.Add((string)(AV253ParEndDorraviaWeb), 0);
            }
         }
         else
         {
            AV420urldgi2 = StringUtil.Upper( "http://www.dgi.gub.uy/");
            AV455VarcharCollection.Add((string)(AV420urldgi2), 0);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV122FraseIvaAlDia)) )
         {
            // The RodLinha fields are filled as well, but the printed footer comes only from
            // AV455VarcharCollection.
            AV279RodLinha04 = AV122FraseIvaAlDia;
            AV280RodLinha05 = "CAE Nº " + StringUtil.Str( (decimal)(AV31CAEId), 11, 0);
            AV281RodLinha06 = AV298SerieCAE;
            AV455VarcharCollection.Add((string)(AV122FraseIvaAlDia), 0);
            AV455VarcharCollection.Add((string)(AV280RodLinha05), 0);
            AV455VarcharCollection.Add((string)(AV298SerieCAE), 0);
            if ( StringUtil.StrCmp(AV285SDTCFE001.gxTpr_Caeespecial, "S") == 0 )
            {
               new pnuc395(context ).execute( AV285SDTCFE001.gxTpr_Caetipoespecial, false, AV285SDTCFE001.gxTpr_Caeccecodigo, out  AV282RodLinha07) ;
               AV455VarcharCollection.Add((string)(AV282RodLinha07), 0);
            }
         }
         else
         {
            // Without the IVA phrase, the same values move down one RodLinha field, and the
            // collection simply lacks the phrase.
            AV279RodLinha04 = "CAE Nº " + StringUtil.Str( (decimal)(AV31CAEId), 11, 0);
            AV280RodLinha05 = AV298SerieCAE;
            AV455VarcharCollection.Add((string)(AV279RodLinha04), 0);
            AV455VarcharCollection.Add((string)(AV298SerieCAE), 0);
            if ( StringUtil.StrCmp(AV285SDTCFE001.gxTpr_Caeespecial, "S") == 0 )
            {
               new pnuc395(context ).execute( AV285SDTCFE001.gxTpr_Caetipoespecial, false, AV285SDTCFE001.gxTpr_Caeccecodigo, out  AV281RodLinha06) ;
               AV455VarcharCollection.Add((string)(AV281RodLinha06), 0);
            }
         }
      }

      /// <summary>
      /// Loads the adenda entries for executePrivate. pcfe128 processes the raw adenda text, an
      /// empty result falls back to the raw text, and pcfe070 splits the result into
      /// AV9AdendaCollection.
      /// </summary>
      protected void S121( )
      {
         AV9AdendaCollection.Clear();
         AV25AuxSDTDatosAdenda = new SdtSDTDatosAdenda(context);
         AV35CFEAdenda = AV285SDTCFE001.gxTpr_Cfeadenda;
         AV118ExisteTag = 0;
         new pcfe128(context ).execute( AV285SDTCFE001.gxTpr_Cfeadenda, out  AV18AuxCFEAdenda, out  GXt_char1) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18AuxCFEAdenda)) )
         {
            AV18AuxCFEAdenda = AV285SDTCFE001.gxTpr_Cfeadenda;
         }
         // pcfe070 fills the temporary collection, which then replaces the collection cleared at
         // the start.
         GXt_objcol_char3 = AV9AdendaCollection;
         new pcfe070(context ).execute( AV18AuxCFEAdenda, out  GXt_objcol_char3) ;
         AV9AdendaCollection = GXt_objcol_char3;
      }

      /// <summary>
      /// Page-break check before drawing a block Inc units tall at Gx_line. When Gx_line + Inc
      /// exceeds P_lines, it ends the open page, starts the next one, and puts Gx_line at the top
      /// margin M_top*lineHeight. Example: P_lines 800, Gx_line 700 and Inc 140 give 840 &gt; 800,
      /// so a new page starts; a block ending exactly at P_lines stays on the current page.
      /// </summary>
      protected void HV30( bool bFoot ,
                           int Inc )
      {
         while ( ToSkip > 0 || ( Gx_line + Inc > P_lines) )
         {
            // While the block still fits, each pending ToSkip moves down one line and uses up one
            // skip.
            if ( Gx_line + Inc < P_lines )
            {
               PrtOffset = 0;
               Gx_line = (int)(Gx_line+1);
               ToSkip = (int)(ToSkip-1);
            }
            else
            {
               // At page 0 no page is open, so nothing is ended and page 1 is started.
               if ( Gx_page > 0 )
               {
                  Gx_line = (int)(P_lines);
                  getPrinter().GxEndPage() ;
                  // With bFoot the method returns right after ending the page, without starting
                  // another; every call in this class passes false.
                  if ( bFoot )
                  {
                     return  ;
                  }
               }
               ToSkip = 0;
               Gx_line = 0;
               Gx_page = (int)(Gx_page+1);
               Gx_line = (int)(Gx_line+(M_top*lineHeight));
               getPrinter().GxStartPage() ;
               break;
            }
         }
         // Tells the printer the current page number whether or not a break happened.
         getPrinter().setPage(Gx_page) ;
      }

      /// <summary>
      /// Connections are closed only by a standalone instance, which owns its context, before the
      /// application exits.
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
      /// Resets working fields before each run. Fields copied from parameters are left alone, which
      /// is why the entry points call this after setting them.
      /// </summary>
      public override void initialize( )
      {
         AV285SDTCFE001 = new SdtSDTCFE001(context);
         AV434EmpImpFonte = "P";
         AV190LblFechaVencimento = "";
         AV30CAEDtaVencimento = DateTime.MinValue;
         AV34CAESerie = "";
         AV253ParEndDorraviaWeb = "";
         AV98EmpImpColCodigo = "N";
         AV102EmpImpIndFaturacao = "N";
         AV100EmpImpDesRecItens = "N";
         AV103EmpImpParceiro = "N";
         AV104EmpImpParSoftware = "";
         AV105EmpImpSitio = "";
         AV101EmpImpEmail = "";
         AV9AdendaCollection = new GxSimpleCollection<string>();
         AV8Adenda = "";
         AV458AuxTexto = new GxSimpleCollection<string>();
         AV465AdendaCollection2 = new GxSimpleCollection<string>();
         AV456VarChar = "";
         // Eight blank slots, so adenda rows beyond the real line count print as empty text.
         AV462VetorAdenda = new string[8] ;
         GX_I = 1;
         while ( GX_I <= 8 )
         {
            AV462VetorAdenda[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV126idQrCode = "";
         AV129imgQrCode = "";
         sImgUrl = "";
         AV129imgQrCode = "";
         // The URL fallback starts empty, so when S111 makes no QR there is no image path at all.
         A40000imgQrCode_GXI = "";
         AV455VarcharCollection = new GxSimpleCollection<string>();
         AV276RodLinha01 = "";
         AV258QrCodeBase64 = "";
         AV415TxtOrientacaoComprovante1 = "";
         AV122FraseIvaAlDia = "";
         AV417TxtSerie = "";
         AV377TxtAte = "";
         AV236linkDGI = "";
         AV241MigrateQRCodeUtil = new SdtMigrateQRCodeUtil(context);
         AV244Nome = "";
         AV274Resolucao = "";
         AV428VencimentoData = DateTime.MinValue;
         AV298SerieCAE = "";
         AV420urldgi2 = "";
         AV279RodLinha04 = "";
         AV280RodLinha05 = "";
         AV281RodLinha06 = "";
         AV282RodLinha07 = "";
         AV25AuxSDTDatosAdenda = new SdtSDTDatosAdenda(context);
         AV35CFEAdenda = "";
         AV18AuxCFEAdenda = "";
         GXt_char1 = "";
         GXt_objcol_char3 = new GxSimpleCollection<string>();
         context.Gx_err = 0;
      }

      private long AV31CAEId ;
      private long AV107EmpResNumero ;
      private long AV464Numero ;
      /// <summary>
      /// Running height in tenths of drawing units, shared with the caller and rcfe011_a5 through
      /// ref parameters.
      /// </summary>
      private decimal AV230linhas ;
      private decimal AV453QtdLinhas ;
      private decimal AV376TotalValor ;
      /// <summary>
      /// Current vertical position on the page in drawing units, advanced by each block and reset
      /// by HV30 on a new page.
      /// </summary>
      private int Gx_line ;
      private int M_top ;
      private int M_bot ;
      private int P_lines ;
      private int ToSkip ;
      private int PrtOffset ;
      private int AV33CAENroIni ;
      private int AV32CAENroFim ;
      /// <summary>
      /// Top of the last block drawn; used to place the QR beside the adenda or expiry box.
      /// </summary>
      private int Gx_OldLine ;
      private int AV477GXV1 ;
      private int AV478GXV2 ;
      private int AV479GXV3 ;
      private int AV480GXV4 ;
      private int GX_I ;
      private string AV190LblFechaVencimento ;
      private string AV34CAESerie ;
      private string AV253ParEndDorraviaWeb ;
      private string AV98EmpImpColCodigo ;
      private string AV102EmpImpIndFaturacao ;
      private string AV100EmpImpDesRecItens ;
      private string AV103EmpImpParceiro ;
      private string AV104EmpImpParSoftware ;
      private string AV105EmpImpSitio ;
      private string AV101EmpImpEmail ;
      private string AV434EmpImpFonte ;
      private string AV8Adenda ;
      private string AV456VarChar ;
      private string AV126idQrCode ;
      private string AV129imgQrCode ;
      private string sImgUrl ;
      private string A40000imgQrCode_GXI ;
      private string AV276RodLinha01 ;
      private string AV258QrCodeBase64 ;
      private string AV415TxtOrientacaoComprovante1 ;
      private string AV122FraseIvaAlDia ;
      private string AV417TxtSerie ;
      private string AV377TxtAte ;
      private string AV236linkDGI ;
      private string AV244Nome ;
      private string AV274Resolucao ;
      private string AV298SerieCAE ;
      private string AV420urldgi2 ;
      private string AV279RodLinha04 ;
      private string AV280RodLinha05 ;
      private string AV281RodLinha06 ;
      private string AV282RodLinha07 ;
      private string AV35CFEAdenda ;
      private string AV18AuxCFEAdenda ;
      private string GXt_char1 ;
      private string Imgqrcode ;
      private bool AV132isCFEEntrada ;
      private bool AV145isPreVisualizacao ;
      private bool AV144isNegrito ;
      private bool AV449IsNovaPagina ;
      private bool AV450IsFim ;
      private bool AV454IsCodBarras ;
      private bool AV466isImpAdenda ;
      private bool AV138isFactura ;
      private bool AV153isTicket ;
      private bool AV148isRemito ;
      private bool AV149isResguardo ;
      private bool AV137isExportacion ;
      private bool AV133isCuentaAjena ;
      private bool AV131isBoleta ;
      private bool returnInSub ;
      private bool AV470IsItemVazio ;
      private bool AV469IsVaiCaber ;
      private bool AV460isPrecisaResolucao ;
      private bool GXt_boolean2 ;
      private DateTime AV30CAEDtaVencimento ;
      private DateTime AV428VencimentoData ;
      private short AV73CFETipo ;
      private short AV117EsqAmbiente ;
      private short AV106EmpResAno ;
      private short AV459EmpResMes ;
      private short AV467auxNroLinha ;
      private short AV468auxCarLinha ;
      private short AV457AuxLinhas ;
      private short AV123i ;
      private short AV463auxNumeric ;
      private short AV118ExisteTag ;
      private string AV448TamanhoFonte ;
      private SdtMigrateQRCodeUtil AV241MigrateQRCodeUtil ;
      private SdtSDTCFE001 AV285SDTCFE001 ;
      private SdtSDTDatosAdenda AV25AuxSDTDatosAdenda ;
      /// <summary>
      /// Adenda rows for the panel, filled from index 0; the panel prints 7 or 8 of the 8 slots.
      /// </summary>
      private string[] AV462VetorAdenda ;
      private GxSimpleCollection<string> AV9AdendaCollection ;
      private GxSimpleCollection<string> AV458AuxTexto ;
      private GxSimpleCollection<string> AV465AdendaCollection2 ;
      /// <summary>
      /// Footer lines built by S111 and printed one per 15-unit row under the QR.
      /// </summary>
      private GxSimpleCollection<string> AV455VarcharCollection ;
      private GxSimpleCollection<string> GXt_objcol_char3 ;
      private SdtSDTRepImpresa AV295SDTRepImpresa ;
      private SdtSDTRepImpresa aP0_SDTRepImpresa ;
      private bool aP5_IsNovaPagina ;
      private decimal aP6_linhas ;
      private int aP7_Gx_line ;
      private int aP8_Gx_page ;
      private string aP9_Gx_out ;
      private bool aP12_isImpAdenda ;
   }

}
