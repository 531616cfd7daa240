/*
 * Draws the header block of a printed document on the report printer and then hands the page
 * position on to rcfe003_a5. The header has an issuer column with the logo, website and up to
 * eight wrapped contact lines, and a right-hand panel with the RUC, document type, series and
 * number, payment, currency, dates and buyer details. An exemption banner is added when it
 * applies. execute copies its arguments into fields and calls initialize, then executePrivate.
 * executePrivate runs S141, S111, S131 and S151 in that order to build the display strings, and
 * only then draws, calling HV00 before each band so a band that does not fit starts a new page.
 * Gx_line, Gx_page, AV231linhas and the other ref values carry the print position in and back out,
 * so the next report piece continues where this one stopped.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Keeps all working values as instance fields, shared between the subroutines and the drawing
   /// code. initialize must run before executePrivate, and it leaves the input fields set by the
   /// entry methods untouched.
   /// </summary>
   public class rcfe004_a5 : GXProcedure
   {
      /// <summary>
      /// Creates its own context and loads the data stores. IsMain is set to true so that cleanup
      /// also closes the connections.
      /// </summary>
      public rcfe004_a5( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Reuses the caller's context. IsMain is false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public rcfe004_a5( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. The inputs are stored before initialize runs, which is safe
      /// because initialize resets only working fields, never AV296SDTRepImpresa, the flags,
      /// AV231linhas, Gx_line, Gx_page or Gx_out.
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
                           ref string aP9_Gx_out )
      {
         this.AV296SDTRepImpresa = aP0_SDTRepImpresa;
         this.AV133isCFEEntrada = aP1_isCFEEntrada;
         this.AV146isPreVisualizacao = aP2_isPreVisualizacao;
         this.AV448TamanhoFonte = aP3_TamanhoFonte;
         this.AV145isNegrito = aP4_isNegrito;
         this.AV449IsNovaPagina = aP5_IsNovaPagina;
         this.AV231linhas = aP6_linhas;
         this.Gx_line = aP7_Gx_line;
         this.Gx_page = aP8_Gx_page;
         this.Gx_out = aP9_Gx_out;
         initialize();
         executePrivate();
         // Copying back the document, the new-page flag, the line counter, the line position, the
         // page number and the output lets the caller keep printing from the point where this
         // header ended.
         aP0_SDTRepImpresa=this.AV296SDTRepImpresa;
         aP5_IsNovaPagina=this.AV449IsNovaPagina;
         aP6_linhas=this.AV231linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Same flow as execute, but it takes no output argument. Gx_out is loaded from the class
      /// field aP9_Gx_out, and its value after the run is returned.
      /// </summary>
      public string executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                bool aP1_isCFEEntrada ,
                                bool aP2_isPreVisualizacao ,
                                string aP3_TamanhoFonte ,
                                bool aP4_isNegrito ,
                                ref bool aP5_IsNovaPagina ,
                                ref decimal aP6_linhas ,
                                ref int aP7_Gx_line ,
                                ref int aP8_Gx_page )
      {
         this.AV296SDTRepImpresa = aP0_SDTRepImpresa;
         this.AV133isCFEEntrada = aP1_isCFEEntrada;
         this.AV146isPreVisualizacao = aP2_isPreVisualizacao;
         this.AV448TamanhoFonte = aP3_TamanhoFonte;
         this.AV145isNegrito = aP4_isNegrito;
         this.AV449IsNovaPagina = aP5_IsNovaPagina;
         this.AV231linhas = aP6_linhas;
         this.Gx_line = aP7_Gx_line;
         this.Gx_page = aP8_Gx_page;
         this.Gx_out = aP9_Gx_out;
         initialize();
         executePrivate();
         aP0_SDTRepImpresa=this.AV296SDTRepImpresa;
         aP5_IsNovaPagina=this.AV449IsNovaPagina;
         aP6_linhas=this.AV231linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
         return Gx_out ;
      }

      /// <summary>
      /// Asynchronous entry point. It builds a fresh instance with a new context, copies the
      /// arguments into it, initializes it and queues its executePrivate on the thread pool with
      /// the caller's culture.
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
                                 ref string aP9_Gx_out )
      {
         rcfe004_a5 objrcfe004_a5;
         objrcfe004_a5 = new rcfe004_a5();
         objrcfe004_a5.AV296SDTRepImpresa = aP0_SDTRepImpresa;
         objrcfe004_a5.AV133isCFEEntrada = aP1_isCFEEntrada;
         objrcfe004_a5.AV146isPreVisualizacao = aP2_isPreVisualizacao;
         objrcfe004_a5.AV448TamanhoFonte = aP3_TamanhoFonte;
         objrcfe004_a5.AV145isNegrito = aP4_isNegrito;
         objrcfe004_a5.AV449IsNovaPagina = aP5_IsNovaPagina;
         objrcfe004_a5.AV231linhas = aP6_linhas;
         objrcfe004_a5.Gx_line = aP7_Gx_line;
         objrcfe004_a5.Gx_page = aP8_Gx_page;
         objrcfe004_a5.Gx_out = aP9_Gx_out;
         // Sets up the new instance's context from the caller's context before that instance is
         // initialized.
         objrcfe004_a5.context.SetSubmitInitialConfig(context);
         objrcfe004_a5.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objrcfe004_a5);
         // These write-backs read this instance's fields, not the queued instance's, so the ref
         // arguments do not receive results from the background run.
         aP0_SDTRepImpresa=this.AV296SDTRepImpresa;
         aP5_IsNovaPagina=this.AV449IsNovaPagina;
         aP6_linhas=this.AV231linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Thread-pool callback. The state object is the queued instance. An exception is logged to
      /// the event log under "Design" and then rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((rcfe004_a5)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      /// <summary>
      /// Main flow: read the printer metrics, fill the display fields through the subroutines, draw
      /// the left column and the right column side by side, draw the optional banner, then continue
      /// with rcfe003_a5.
      /// </summary>
      private void executePrivate( )
      {
         // These defaults (a 66-line page with 6 bottom lines, so P_lines is 60) apply only until
         // the printer values at the lines below replace them.
         M_top = 0 ;
         M_bot = 6 ;
         P_lines = (int)(66-M_bot) ;
         try
         {
            // The report handler has to be attached before getPrinter is queried for page lines,
            // line height and margins.
            setContextReportHandler();
            P_lines = (int)(getPrinter().getPageLines()) ;
            lineHeight = getPrinter().getLineHeight();
            M_top = (int)(getPrinter().getM_top()) ;
            M_bot = (int)(getPrinter().getM_bot()) ;
            // AV450EmpImpFonte takes the caller's font size here. S141 later overwrites it with
            // the company font setting.
            AV286SDTCFE001 = AV296SDTRepImpresa.gxTpr_Sdtcfe001;
            AV74CFETipo = AV286SDTCFE001.gxTpr_Cfetipo;
            AV450EmpImpFonte = AV448TamanhoFonte;
            // pnuc010 receives the document type and returns the type-group flags. AV132isBoleta
            // is one of them and is later used by S131 to choose a buyer label.
            new pnuc010(context ).execute(  AV74CFETipo, out  AV139isFactura, out  AV154isTicket, out  AV149isRemito, out  AV150isResguardo, out  AV138isExportacion, out  AV134isCuentaAjena, out  AV132isBoleta) ;
            /* Execute user subroutine: 'TIPOSCFE' */
            S141 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            /* Execute user subroutine: 'DADOSEMPRESA' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            /* Execute user subroutine: 'DADOSDOCUMENTO' */
            S131 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            /* Execute user subroutine: 'DADOSRESOLUSAO' */
            S151 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // Adds 23 units to the caller's running line counter for the header. Later steps add
            // 1.5 for the collection strip, 4 for the banner and 1 in all cases. Example: a
            // counter at 10 with neither strip nor banner ends at 10 + 23 + 1 = 34.
            AV231linhas = AV231linhas + 23;
            /* Print sdt_printer */
            if ( AV445isImprimirDadosEmissor )
            {
               /* Print Section 'Rodape1' */
               HV00( false, 230) ;
               getPrinter().GxAttris("Inconsolata", 7, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV110EmpSite, "")), 6, Gx_line+99, 276, Gx_line+112, 1, 0, 0, 0);
               // The file path wins when one is set. Otherwise the URL from A40000imgLogo_GXI is
               // used. S111 fills both from the same name, and both stay empty when no logo is
               // configured.
               sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV129imgLogo)) ? A40000imgLogo_GXI : AV129imgLogo);
               getPrinter().GxDrawBitMap(sImgUrl, 41, Gx_line+12, 241, Gx_line+82);
               getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV91dadosEmpresaVetor[7], "")), 6, Gx_line+210, 276, Gx_line+224, 1, 0, 0, 0);
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV91dadosEmpresaVetor[6], "")), 6, Gx_line+196, 276, Gx_line+210, 1, 0, 0, 0);
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV91dadosEmpresaVetor[5], "")), 6, Gx_line+182, 276, Gx_line+196, 1, 0, 0, 0);
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV91dadosEmpresaVetor[2], "")), 6, Gx_line+140, 276, Gx_line+154, 1, 0, 0, 0);
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV91dadosEmpresaVetor[1], "")), 6, Gx_line+126, 276, Gx_line+140, 1, 0, 0, 0);
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV91dadosEmpresaVetor[0], "")), 6, Gx_line+112, 276, Gx_line+126, 1, 0, 0, 0);
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV91dadosEmpresaVetor[4], "")), 6, Gx_line+168, 276, Gx_line+182, 1, 0, 0, 0);
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV91dadosEmpresaVetor[3], "")), 6, Gx_line+154, 276, Gx_line+168, 1, 0, 0, 0);
               // Gx_OldLine marks the top of this band so the right-hand panel can be drawn beside
               // the column rather than below it.
               Gx_OldLine = Gx_line;
               Gx_line = Gx_line+230;
            }
            else
            {
               // Without issuer data, the left column shrinks to a 100-unit band holding only the
               // logo.
               HV00( false, 100) ;
               sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV129imgLogo)) ? A40000imgLogo_GXI : AV129imgLogo);
               getPrinter().GxDrawBitMap(sImgUrl, 33, Gx_line+17, 233, Gx_line+87);
               Gx_OldLine = Gx_line;
               Gx_line = Gx_line+100;
            }
            /* End sdt_printer */
            /* Print sdt_printer */
            Gx_line = Gx_OldLine;
            // Two stacked 20-unit boxes: the issuer RUC line built in S131 on top, and the
            // upper-cased document type description below.
            HV00( false, 40) ;
            getPrinter().GxDrawRect(280, Gx_line, 550, Gx_line+20, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
            getPrinter().GxDrawRect(280, Gx_line+20, 550, Gx_line+40, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
            getPrinter().GxAttris("Inconsolata", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV97EmissorRUC, "")), 279, Gx_line+1, 549, Gx_line+19, 1, 0, 0, 1);
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV75CFETipoDesc, "")), 279, Gx_line+20, 549, Gx_line+38, 1, 0, 0, 0);
            Gx_OldLine = Gx_line;
            Gx_line = Gx_line+40;
            // A nonzero Cfecobranzapropia adds a 15-unit "COBRANZA" strip. Its vertical lines at
            // 280 and 549 continue the box edges, and it adds 1.5 to the line counter.
            if ( 0 != AV286SDTCFE001.gxTpr_Cfecobranzapropia )
            {
               AV454CFECobranzaPropiaDsc = "COBRANZA";
               HV00( false, 15) ;
               getPrinter().GxDrawLine(280, Gx_line, 280, Gx_line+15, 1, 0, 0, 0, 0);
               getPrinter().GxDrawLine(549, Gx_line, 549, Gx_line+15, 1, 0, 0, 0, 0);
               getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV454CFECobranzaPropiaDsc, "")), 280, Gx_line, 550, Gx_line+15, 1, 0, 0, 1);
               Gx_OldLine = Gx_line;
               Gx_line = Gx_line+15;
               AV231linhas = AV231linhas + 1.5m;
            }
            // 190-unit panel. Rows 0 to 15 are a grey header (SERIE/NRO, PAGO, MONEDA) with column
            // lines at 380 and 451, and rows 15 to 30 hold the values. The date box spans 34 to 64
            // and is split at 48 into FECHA and VENCIMIENTO. The buyer box has a grey title area
            // from 68 to 108 and a detail area from 108 to 186.
            HV00( false, 190) ;
            getPrinter().GxDrawRect(280, Gx_line, 550, Gx_line+15, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
            getPrinter().GxDrawRect(280, Gx_line+15, 550, Gx_line+30, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
            getPrinter().GxDrawLine(380, Gx_line, 380, Gx_line+30, 1, 0, 0, 0, 0);
            getPrinter().GxDrawLine(451, Gx_line, 451, Gx_line+30, 1, 0, 0, 0, 0);
            getPrinter().GxDrawRect(280, Gx_line+68, 550, Gx_line+108, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
            getPrinter().GxDrawRect(280, Gx_line+108, 550, Gx_line+186, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
            getPrinter().GxDrawRect(280, Gx_line+34, 550, Gx_line+64, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
            getPrinter().GxDrawLine(280, Gx_line+48, 550, Gx_line+48, 1, 0, 0, 0, 0);
            getPrinter().GxDrawLine(380, Gx_line+34, 380, Gx_line+64, 1, 0, 0, 0, 0);
            getPrinter().GxAttris("Impact", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            // The name lines sit at +107 and +123, and the address lines at +139, +151 and +164.
            // S131 decides which of these five strings are filled.
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV267QuadroComprador, "")), 283, Gx_line+107, 546, Gx_line+125, 1, 0, 0, 0);
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV268QuadroComprador1, "")), 283, Gx_line+123, 546, Gx_line+141, 1, 0, 0, 0);
            // Only index 0 of the two-slot label arrays is ever written or read here, so [1-1] is
            // that first slot.
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV213LblPagamento[1-1], "")), 383, Gx_line, 448, Gx_line+15, 1, 0, 0, 2);
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV203LblMoeda[1-1], "")), 453, Gx_line, 549, Gx_line+15, 1, 0, 0, 2);
            getPrinter().GxDrawText("FECHA", 288, Gx_line+33, 322, Gx_line+48, 0, 0, 0, 0);
            getPrinter().GxDrawText("VENCIMIENTO", 288, Gx_line+49, 357, Gx_line+64, 0, 0, 0, 0);
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV456lblSerieNumero, "")), 280, Gx_line, 380, Gx_line+15, 1, 0, 0, 1);
            // The issue date is formatted directly. The due date arrives as a string because S131
            // puts "-" there when no due date is set.
            getPrinter().GxDrawText(context.localUtil.Format( AV96EmissaoData, "99/99/9999"), 436, Gx_line+33, 519, Gx_line+48, 1, 0, 0, 1);
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV459CFEDtaVencimentoSTR, "")), 434, Gx_line+49, 521, Gx_line+64, 1, 0, 0, 1);
            getPrinter().GxAttris("Impact", 12, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            // The buyer label and the buyer document number from S131's cascade are drawn in
            // larger type in the grey title area.
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV360TextoComprador, "")), 283, Gx_line+68, 546, Gx_line+90, 1, 0, 0, 0);
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV361textocomprador2, "")), 283, Gx_line+85, 546, Gx_line+107, 1, 0, 0, 0);
            getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV269QuadroComprador2, "")), 283, Gx_line+139, 546, Gx_line+153, 1, 0, 0, 0);
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV270QuadroComprador3, "")), 283, Gx_line+151, 546, Gx_line+165, 1, 0, 0, 0);
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV271QuadroComprador4, "")), 283, Gx_line+164, 546, Gx_line+178, 1, 0, 0, 0);
            getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV122FormaPagamento, "")), 381, Gx_line+15, 451, Gx_line+30, 1, 0, 0, 0);
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV243Moneda, "")), 453, Gx_line+15, 549, Gx_line+30, 1, 0, 0, 0);
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV458SerieNro, "")), 280, Gx_line+15, 380, Gx_line+30, 1, 0, 0, 0);
            // Gx_line moves 190 past the panel's top, below the whole right column.
            Gx_OldLine = Gx_line;
            Gx_line = Gx_line+190;
            // The banner appears only for non-entry documents whose issuer is flagged "S" as
            // exempt. Both variants are 40 units high and add 4 to the line counter.
            if ( ! AV133isCFEEntrada )
            {
               if ( StringUtil.StrCmp(AV286SDTCFE001.gxTpr_Cfeempcontriexonerado, "S") == 0 )
               {
                  // Replaces the label that S151 built, so the norm text, when present, is drawn
                  // on its own line below the title.
                  AV184lblContriExonerado = "CONTRIBUYENTE EXONERADO";
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfeempnormaexoneracion)) )
                  {
                     AV47CFEEmpNormaExoneracion = AV286SDTCFE001.gxTpr_Cfeempnormaexoneracion;
                     /* Print Section 'Retorno' */
                     HV00( false, 40) ;
                     // With a norm, a full-width box (6 to 550) holds the title and the norm text.
                     getPrinter().GxDrawRect(6, Gx_line, 550, Gx_line+40, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
                     getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV184lblContriExonerado, "")), 158, Gx_line, 393, Gx_line+25, 1, 0, 0, 0);
                     getPrinter().GxAttris("Inconsolata", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV47CFEEmpNormaExoneracion, "")), 17, Gx_line+19, 542, Gx_line+40, 1, 0, 0, 2);
                     /* End Print Section */
                     Gx_OldLine = Gx_line;
                     Gx_line = Gx_line+40;
                  }
                  else
                  {
                     /* Print Section 'Retorno1' */
                     HV00( false, 40) ;
                     // Without a norm, a half-width box (6 to 276) holds only the title.
                     getPrinter().GxDrawRect(6, Gx_line, 276, Gx_line+40, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
                     getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV184lblContriExonerado, "")), 23, Gx_line+7, 258, Gx_line+32, 1, 0, 0, 2);
                     /* End Print Section */
                     Gx_OldLine = Gx_line;
                     Gx_line = Gx_line+40;
                  }
                  AV231linhas = AV231linhas + 4;
               }
            }
            // This unit is added on every path, whether or not the banner is printed.
            AV231linhas = AV231linhas + 1;
            /* End sdt_printer */
            HV00( false, 10) ;
            Gx_OldLine = Gx_line;
            Gx_line = Gx_line+10;
            // With an increment of 0, HV00 starts a new page only when Gx_line has already passed
            // P_lines.
            HV00( false, 0) ;
            // The same document and flags are passed on by ref, together with the current Gx_line,
            // Gx_page, line counter and new-page flag. Whatever rcfe003_a5 leaves in them flows
            // back through this instance's fields to the caller.
            new rcfe003_a5(context ).execute( ref  AV296SDTRepImpresa,  AV133isCFEEntrada,  AV146isPreVisualizacao,  AV448TamanhoFonte,  AV145isNegrito, ref  AV449IsNovaPagina, ref  AV231linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
            HV00( false, 0) ;
         }
         catch ( ProcessInterruptedException )
         {
         }
         finally
         {
         }
         this.cleanup();
      }

      /// <summary>
      /// Sets the logo and fills the issuer text vector that the left column draws. Every field it
      /// reads from AV286SDTCFE001 is already loaded when executePrivate calls it.
      /// </summary>
      protected void S111( )
      {
         /* 'DADOSEMPRESA' Routine */
         if ( ! AV133isCFEEntrada )
         {
            // The logo is loaded only for non-entry documents. A file name takes priority over
            // base64 data.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogofilename)) )
            {
               AV245Nome = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogofilename;
               AV129imgLogo = AV245Nome;
               A40000imgLogo_GXI = GXDbFile.PathToUrl( AV245Nome);
            }
            else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogobase64)) )
            {
               // pnuc290 receives the temp directory and the base64 text and returns a name. That
               // name is used both as the path and, through PathToUrl, as the URL.
               AV452AuxTempDiretorio = AV296SDTRepImpresa.gxTpr_Tempdiretorio;
               AV453AuxEmpRepImpLogoBase64 = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogobase64;
               GXt_char1 = AV245Nome;
               new pnuc290(context ).execute(  AV452AuxTempDiretorio,  AV453AuxEmpRepImpLogoBase64, out  GXt_char1) ;
               AV245Nome = GXt_char1;
               AV129imgLogo = AV245Nome;
               A40000imgLogo_GXI = GXDbFile.PathToUrl( AV245Nome);
            }
         }
         // The issuer data is printed when Empimpdadosemissora5 is "S" or blank, or when the table
         // is "ent1". Otherwise AV445isImprimirDadosEmissor is not set here, and the vector is not
         // filled.
         if ( ( StringUtil.StrCmp(AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdadosemissora5, "S") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdadosemissora5)) || ( StringUtil.StrCmp(AV296SDTRepImpresa.gxTpr_Tabela, "ent1") == 0 ) )
         {
            AV445isImprimirDadosEmissor = true;
            /* Execute user subroutine: 'DADOSEMPRESA1' */
            S121 ();
            if ( returnInSub )
            {
               if (true) return;
            }
            // A trimmed length over 300 characters turns on long mode. In long mode the company
            // name is cut to 80 characters, the fiscal address to 40 and the email to 60 during
            // the rebuild below.
            AV462QtdCarEmpresa = (short)(StringUtil.Len( StringUtil.Trim( AV89dadosEmpresa))) ;
            AV460isMtsCarac = false;
            if ( AV462QtdCarEmpresa > 300 )
            {
               AV460isMtsCarac = true;
            }
            AV89dadosEmpresa = "";
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empsite)) )
            {
               AV110EmpSite = StringUtil.Substring( AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empsite, 1, 70);
            }
            AV89dadosEmpresa += StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001.gxTpr_Cfeeminomcomercial));
            // " - " is added only when the text so far is non-blank, its last character (Substring
            // at position Len, length 1) is not "|", and the next field does not start with "|". A
            // "|" on either side already separates the parts.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV89dadosEmpresa)) && ( ( StringUtil.StrCmp(StringUtil.Substring( AV89dadosEmpresa, StringUtil.Len( AV89dadosEmpresa), 1), "|") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV286SDTCFE001.gxTpr_Cfeemirazsocial, 1, 1), "|") != 0 ) ) )
            {
               AV89dadosEmpresa += " - ";
            }
            // After a cut, long mode stays on only if (field length − cut − first-pass length) is
            // still over 300. Example: a first pass of 350 characters and a 100-character name
            // give 100 − 80 − 350 = −330, so long mode turns off and the later fields print in
            // full.
            if ( AV460isMtsCarac && ( StringUtil.Len( AV286SDTCFE001.gxTpr_Cfeemirazsocial) > 80 ) )
            {
               AV461Varchar = StringUtil.Substring( AV286SDTCFE001.gxTpr_Cfeemirazsocial, 1, 80);
               AV89dadosEmpresa += StringUtil.Upper( StringUtil.Trim( AV461Varchar));
               if ( StringUtil.Len( AV286SDTCFE001.gxTpr_Cfeemirazsocial) - 80 - AV462QtdCarEmpresa > 300 )
               {
                  AV460isMtsCarac = true;
               }
               else
               {
                  AV460isMtsCarac = false;
               }
            }
            else
            {
               // Unlike the other fields, the company name is upper-cased without trimming in this
               // branch.
               AV89dadosEmpresa += StringUtil.Upper( AV286SDTCFE001.gxTpr_Cfeemirazsocial);
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfeemidomfiscal)) )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV89dadosEmpresa)) && ( ( StringUtil.StrCmp(StringUtil.Substring( AV89dadosEmpresa, StringUtil.Len( AV89dadosEmpresa), 1), "|") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV286SDTCFE001.gxTpr_Cfeemidomfiscal, 1, 1), "|") != 0 ) ) )
               {
                  AV89dadosEmpresa += " - ";
               }
               // Same rule for the fiscal address, with a 40-character cut.
               if ( AV460isMtsCarac && ( StringUtil.Len( AV286SDTCFE001.gxTpr_Cfeemidomfiscal) > 40 ) )
               {
                  AV461Varchar = StringUtil.Substring( AV286SDTCFE001.gxTpr_Cfeemidomfiscal, 1, 40);
                  AV89dadosEmpresa += StringUtil.Upper( StringUtil.Trim( AV461Varchar));
                  if ( StringUtil.Len( AV286SDTCFE001.gxTpr_Cfeemidomfiscal) - 40 - AV462QtdCarEmpresa > 300 )
                  {
                     AV460isMtsCarac = true;
                  }
                  else
                  {
                     AV460isMtsCarac = false;
                  }
               }
               else
               {
                  AV89dadosEmpresa += StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001.gxTpr_Cfeemidomfiscal));
               }
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfeemicidade)) )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV89dadosEmpresa)) && ( ( StringUtil.StrCmp(StringUtil.Substring( AV89dadosEmpresa, StringUtil.Len( AV89dadosEmpresa), 1), "|") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV286SDTCFE001.gxTpr_Cfeemicidade, 1, 1), "|") != 0 ) ) )
               {
                  AV89dadosEmpresa += " - ";
               }
               AV89dadosEmpresa += StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001.gxTpr_Cfeemicidade));
            }
            // The label "TELÉFONO: " is added when either phone is non-blank. If only the second
            // phone is set, it follows the label directly. " / " appears only when both are
            // present, for example "TELÉFONO: 1234 / 5678".
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfeemitelefone)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfeemitelefone2)) )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV89dadosEmpresa)) && ( StringUtil.StrCmp(StringUtil.Substring( AV89dadosEmpresa, StringUtil.Len( AV89dadosEmpresa), 1), "|") != 0 ) )
               {
                  AV89dadosEmpresa += " - ";
               }
               AV89dadosEmpresa = AV89dadosEmpresa + "TELÉFONO: " + StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001.gxTpr_Cfeemitelefone));
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfeemitelefone)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfeemitelefone2)) && ( StringUtil.StrCmp(StringUtil.Substring( AV89dadosEmpresa, StringUtil.Len( AV89dadosEmpresa), 1), "|") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV286SDTCFE001.gxTpr_Cfeemitelefone2, 1, 1), "|") != 0 ) )
               {
                  AV89dadosEmpresa += " / ";
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfeemitelefone2)) )
               {
                  AV89dadosEmpresa += StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001.gxTpr_Cfeemitelefone2));
               }
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfeemiemail)) )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV89dadosEmpresa)) && ( ( StringUtil.StrCmp(StringUtil.Substring( AV89dadosEmpresa, StringUtil.Len( AV89dadosEmpresa), 1), "|") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV286SDTCFE001.gxTpr_Cfeemiemail, 1, 1), "|") != 0 ) ) )
               {
                  AV89dadosEmpresa += " - ";
               }
               // Same rule for the email, with a 60-character cut. The uncut email is appended as
               // given, neither trimmed nor upper-cased.
               if ( AV460isMtsCarac && ( StringUtil.Len( AV286SDTCFE001.gxTpr_Cfeemiemail) > 60 ) )
               {
                  AV461Varchar = StringUtil.Substring( AV286SDTCFE001.gxTpr_Cfeemiemail, 1, 60);
                  AV89dadosEmpresa += StringUtil.Upper( StringUtil.Trim( AV461Varchar));
                  if ( StringUtil.Len( AV286SDTCFE001.gxTpr_Cfeemiemail) - 60 - AV462QtdCarEmpresa > 300 )
                  {
                     AV460isMtsCarac = true;
                  }
                  else
                  {
                     AV460isMtsCarac = false;
                  }
               }
               else
               {
                  AV89dadosEmpresa += AV286SDTCFE001.gxTpr_Cfeemiemail;
               }
            }
            // pcfe070 turns the built text into a string collection. Each element is then passed
            // to pcfe027 with width 40, which returns a piece count and the pieces.
            GXt_objcol_char2 = AV90DadosEmpresaAux;
            new pcfe070(context ).execute(  AV89dadosEmpresa, out  GXt_objcol_char2) ;
            AV90DadosEmpresaAux = GXt_objcol_char2;
            AV89dadosEmpresa = "";
            // AV233LinhasCabecalho is the next free 1-based slot in the vector.
            AV233LinhasCabecalho = 1;
            AV468GXV1 = 1;
            // GxSimpleCollection is read with 1-based indexes, from 1 to Count.
            while ( AV468GXV1 <= AV90DadosEmpresaAux.Count )
            {
               AV89dadosEmpresa = AV90DadosEmpresaAux.GetString(AV468GXV1);
               new pcfe027(context ).execute(  AV89dadosEmpresa,  40, out  AV264QtdLinhasCabecalho, out  AV363textos) ;
               AV230linhaAux = 1;
               while ( AV230linhaAux <= AV264QtdLinhasCabecalho )
               {
                  // Only slots 0 to 7 of the ten-slot vector are filled, matching the eight rows
                  // drawn. Example: elements that split into 5 and 4 pieces fill slots 0 to 4 and
                  // then 5 to 7, and the ninth piece is dropped.
                  if ( AV233LinhasCabecalho <= 8 )
                  {
                     AV91dadosEmpresaVetor[AV233LinhasCabecalho-1] = (string)(AV363textos.Item(AV230linhaAux));
                     AV233LinhasCabecalho = (short)(AV233LinhasCabecalho+1);
                  }
                  else
                  {
                     // This break leaves only the inner loop. Any later elements are still passed
                     // to pcfe027, but each of their pieces hits this break at once.
                     if (true) break;
                  }
                  AV230linhaAux = (short)(AV230linhaAux+1);
               }
               AV468GXV1 = (int)(AV468GXV1+1);
            }
         }
      }

      /// <summary>
      /// Builds the strings for the right-hand panel: the column labels, the RUC line, the type
      /// description, payment, currency, dates, buyer label and buyer address lines. It relies on
      /// AV109EmpRuc, AV74CFETipo and AV132isBoleta, which are set earlier by S141 and
      /// executePrivate.
      /// </summary>
      protected void S131( )
      {
         /* 'DADOSDOCUMENTO' Routine */
         AV456lblSerieNumero = "SERIE/NRO";
         AV213LblPagamento[1-1] = "PAGO";
         // The header reads "MONEDA | T.C" only when an exchange rate exists and the company flag
         // is not "N". This is the same test that adds the rate to the value.
         if ( ( Convert.ToDecimal(0) == AV286SDTCFE001.gxTpr_Cfetottipcambio ) || ( StringUtil.StrCmp(AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpcotacao, "N") == 0 ) )
         {
            AV203LblMoeda[1-1] = "MONEDA";
         }
         else
         {
            AV203LblMoeda[1-1] = "MONEDA | T.C";
         }
         // AV109EmpRuc comes from S141, so S141 must have run before this line.
         AV97EmissorRUC = "RUC Emisor: " + AV109EmpRuc;
         // For type 0, pnuc105 is not called and the description stays empty. Otherwise pnuc105
         // receives the type and 26 and returns the text.
         if ( ! (0==AV74CFETipo) )
         {
            GXt_char1 = AV75CFETipoDesc;
            new pnuc105(context ).execute(  AV74CFETipo,  26, out  GXt_char1) ;
            AV75CFETipoDesc = GXt_char1;
         }
         AV75CFETipoDesc = StringUtil.Upper( AV75CFETipoDesc);
         // Payment is looked up only when the code is nonzero and the type is not 181, 182 or 124.
         // An empty result prints as "-".
         if ( ( AV286SDTCFE001.gxTpr_Cfefmapagamento != 0 ) && ( AV74CFETipo != 181 ) && ( AV74CFETipo != 182 ) && ( AV74CFETipo != 124 ) )
         {
            AV122FormaPagamento = gxdomainformapagamento.getDescription(context,AV286SDTCFE001.gxTpr_Cfefmapagamento);
            AV122FormaPagamento = StringUtil.Trim( StringUtil.Upper( AV122FormaPagamento));
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV122FormaPagamento))) )
         {
            AV122FormaPagamento = "-";
         }
         AV77CFETotTipMoeda = AV286SDTCFE001.gxTpr_Cfetottipmoeda;
         if ( StringUtil.StrCmp(AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpcotacao, "N") == 0 )
         {
            AV140isImpCotacao = false;
         }
         else
         {
            AV140isImpCotacao = true;
         }
         // Example: a rate of 38.5 formatted with ZZZ9.999 and trimmed gives " | 38.500", which is
         // appended to the currency text.
         if ( ! ( ( Convert.ToDecimal(0) == AV286SDTCFE001.gxTpr_Cfetottipcambio ) ) && AV140isImpCotacao )
         {
            AV76CFETotTipCambioStr = " | " + StringUtil.Trim( context.localUtil.Format( AV286SDTCFE001.gxTpr_Cfetottipcambio, "ZZZ9.999"));
         }
         // Type 181 always shows "-" for currency. Any other type shows "-" only when the combined
         // text is blank.
         if ( ! ( AV74CFETipo == 181 ) )
         {
            AV243Moneda = AV77CFETotTipMoeda + AV76CFETotTipCambioStr;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV243Moneda)) )
            {
               AV243Moneda = "-";
            }
         }
         else
         {
            AV243Moneda = "-";
         }
         AV96EmissaoData = AV286SDTCFE001.gxTpr_Cfedatemiss;
         // When DateTimeUtil.Day of the due date is 0, "-" is shown. Otherwise the date is
         // formatted as 99/99/9999.
         if ( ! ( 0 != DateTimeUtil.Day( AV286SDTCFE001.gxTpr_Cfedtavencimento) ) )
         {
            AV459CFEDtaVencimentoSTR = "-";
            AV459CFEDtaVencimentoSTR = StringUtil.Trim( AV459CFEDtaVencimentoSTR);
         }
         else
         {
            AV459CFEDtaVencimentoSTR = context.localUtil.Format( AV286SDTCFE001.gxTpr_Cfedtavencimento, "99/99/9999");
            AV459CFEDtaVencimentoSTR = StringUtil.Trim( AV459CFEDtaVencimentoSTR);
         }
         AV182LblComprador = "COMPRADOR:";
         AV212LblOutroComprador = "OTRO COMPRADOR:";
         AV211LblOutro = "OTRO:";
         AV220LblRUTComprador = "RUC COMPRADOR:";
         AV183LblConsumidorFinal = "CONSUMO FINAL:";
         AV221LblRutVendendor = "RUC VENDEDOR:";
         // The first matching branch wins. Group A is types 181, 182 and 121 to 124; group B is
         // 101 to 103 and 131 to 133. Group A with no document number gets "COMPRADOR:" alone.
         // Because of that, the later group A branches for doc types 3 to 6 are reached only when
         // a number is present.
         if ( ( ( AV74CFETipo == 182 ) || ( AV74CFETipo == 181 ) || ( AV74CFETipo == 121 ) || ( AV74CFETipo == 122 ) || ( AV74CFETipo == 123 ) || ( AV74CFETipo == 124 ) ) && String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfercpnrodocumento)) )
         {
            AV360TextoComprador = AV182LblComprador;
            AV361textocomprador2 = "";
         }
         else if ( ( ( AV74CFETipo == 101 ) || ( AV74CFETipo == 102 ) || ( AV74CFETipo == 103 ) || ( AV74CFETipo == 131 ) || ( AV74CFETipo == 132 ) || ( AV74CFETipo == 133 ) ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfercpnrodocumento)) )
         {
            AV360TextoComprador = AV183LblConsumidorFinal;
            AV361textocomprador2 = AV286SDTCFE001.gxTpr_Cfercpnrodocumento;
         }
         else if ( ( ( AV74CFETipo == 101 ) || ( AV74CFETipo == 102 ) || ( AV74CFETipo == 103 ) || ( AV74CFETipo == 131 ) || ( AV74CFETipo == 132 ) || ( AV74CFETipo == 133 ) ) && String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfercpnrodocumento)) )
         {
            AV360TextoComprador = AV183LblConsumidorFinal;
            AV361textocomprador2 = "";
         }
         else if ( ( ( ( AV74CFETipo == 182 ) || ( AV74CFETipo == 181 ) || ( AV74CFETipo == 121 ) || ( AV74CFETipo == 122 ) || ( AV74CFETipo == 123 ) || ( AV74CFETipo == 124 ) ) && ( AV286SDTCFE001.gxTpr_Cfercptipdoc == 4 ) ) && String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfercptipdocdsc)) )
         {
            if ( AV74CFETipo == 182 )
            {
               AV360TextoComprador = AV211LblOutro;
               AV361textocomprador2 = AV286SDTCFE001.gxTpr_Cfercpnrodocumento;
            }
            else
            {
               AV360TextoComprador = AV212LblOutroComprador;
               AV361textocomprador2 = AV286SDTCFE001.gxTpr_Cfercpnrodocumento;
            }
         }
         else if ( ( ( ( AV74CFETipo == 182 ) || ( AV74CFETipo == 181 ) || ( AV74CFETipo == 121 ) || ( AV74CFETipo == 122 ) || ( AV74CFETipo == 123 ) || ( AV74CFETipo == 124 ) ) && ( AV286SDTCFE001.gxTpr_Cfercptipdoc == 4 ) ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfercptipdocdsc)) )
         {
            if ( AV74CFETipo == 182 )
            {
               AV360TextoComprador = AV286SDTCFE001.gxTpr_Cfercptipdocdsc;
               AV361textocomprador2 = AV286SDTCFE001.gxTpr_Cfercpnrodocumento;
            }
            else
            {
               AV360TextoComprador = AV286SDTCFE001.gxTpr_Cfercptipdocdsc + " " + AV182LblComprador;
               AV361textocomprador2 = AV286SDTCFE001.gxTpr_Cfercpnrodocumento;
            }
         }
         else if ( ( ( AV74CFETipo == 182 ) || ( AV74CFETipo == 181 ) || ( AV74CFETipo == 121 ) || ( AV74CFETipo == 122 ) || ( AV74CFETipo == 123 ) || ( AV74CFETipo == 124 ) ) && ( ( AV286SDTCFE001.gxTpr_Cfercptipdoc == 3 ) || ( AV286SDTCFE001.gxTpr_Cfercptipdoc == 5 ) || ( AV286SDTCFE001.gxTpr_Cfercptipdoc == 6 ) ) )
         {
            if ( AV74CFETipo == 182 )
            {
               AV360TextoComprador = gxdomaintipreceptor.getDescription(context,AV286SDTCFE001.gxTpr_Cfercptipdoc);
               AV361textocomprador2 = AV286SDTCFE001.gxTpr_Cfercpnrodocumento;
            }
            else
            {
               AV360TextoComprador = gxdomaintipreceptor.getDescription(context,AV286SDTCFE001.gxTpr_Cfercptipdoc);
               AV361textocomprador2 = AV286SDTCFE001.gxTpr_Cfercpnrodocumento;
            }
         }
         else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfercpnrodocumento)) )
         {
            if ( AV132isBoleta )
            {
               AV360TextoComprador = AV221LblRutVendendor;
               AV361textocomprador2 = AV286SDTCFE001.gxTpr_Cfercpnrodocumento;
            }
            else
            {
               AV360TextoComprador = AV220LblRUTComprador;
               AV361textocomprador2 = AV286SDTCFE001.gxTpr_Cfercpnrodocumento;
            }
         }
         // The name is capped at 120 characters. A name of up to 60 characters goes only into the
         // second name row (+123), leaving the first row empty. Longer names are split at width
         // 60, and pieces 1 and 2 are kept.
         AV25auxQuadro = StringUtil.Substring( AV286SDTCFE001.gxTpr_Cfercprazsocial, 1, 120);
         if ( ! ( ( StringUtil.Len( AV25auxQuadro) > 60 ) ) )
         {
            AV268QuadroComprador1 = AV25auxQuadro;
         }
         else
         {
            new pcfe027(context ).execute(  AV25auxQuadro,  60, out  AV451linhasAux, out  AV363textos) ;
            AV267QuadroComprador = (string)(AV363textos.Item(1));
            AV268QuadroComprador1 = (string)(AV363textos.Item(2));
         }
         // When both address and city are present, they are joined with " - ". The result fills
         // address row 2 if it fits in 40 characters; otherwise it is split across rows 2 and 3.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfercpcidade)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfercpendereco)) )
         {
            AV446auxLimiteCorte = 40;
            AV25auxQuadro = AV286SDTCFE001.gxTpr_Cfercpendereco + " - " + AV286SDTCFE001.gxTpr_Cfercpcidade;
            if ( ! ( ( StringUtil.Len( AV25auxQuadro) > AV446auxLimiteCorte ) ) )
            {
               AV269QuadroComprador2 = AV286SDTCFE001.gxTpr_Cfercpendereco + " - " + AV286SDTCFE001.gxTpr_Cfercpcidade;
               AV270QuadroComprador3 = "";
            }
            else
            {
               new pcfe027(context ).execute(  AV25auxQuadro,  AV446auxLimiteCorte, out  AV451linhasAux, out  AV363textos) ;
               AV269QuadroComprador2 = (string)(AV363textos.Item(1));
               AV270QuadroComprador3 = (string)(AV363textos.Item(2));
            }
            AV446auxLimiteCorte = 0;
         }
         else
         {
            // If either part is missing, the two are simply concatenated, so only the non-blank
            // one shows.
            AV269QuadroComprador2 = AV286SDTCFE001.gxTpr_Cfercpendereco + AV286SDTCFE001.gxTpr_Cfercpcidade;
         }
         // Department and country go into row 4 when row 3 is already used, and into row 3
         // otherwise. " - " is placed between them only when both are non-blank.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV270QuadroComprador3)) )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfercpcodpais)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfercpdepartamento)) )
            {
               AV271QuadroComprador4 = AV286SDTCFE001.gxTpr_Cfercpdepartamento + " - " + AV286SDTCFE001.gxTpr_Cfercpcodpais;
            }
            else
            {
               AV271QuadroComprador4 = AV286SDTCFE001.gxTpr_Cfercpdepartamento + AV286SDTCFE001.gxTpr_Cfercpcodpais;
            }
         }
         else
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfercpcodpais)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfercpdepartamento)) )
            {
               AV270QuadroComprador3 = AV286SDTCFE001.gxTpr_Cfercpdepartamento + " - " + AV286SDTCFE001.gxTpr_Cfercpcodpais;
            }
            else
            {
               AV270QuadroComprador3 = AV286SDTCFE001.gxTpr_Cfercpdepartamento + AV286SDTCFE001.gxTpr_Cfercpcodpais;
            }
         }
      }

      /// <summary>
      /// Copies the company settings and the document fields from the input object into the working
      /// fields. It also reloads AV286SDTCFE001 and AV74CFETipo from the same source that
      /// executePrivate used.
      /// </summary>
      protected void S141( )
      {
         /* 'TIPOSCFE' Routine */
         AV118EsqAmbiente = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Esqambiente;
         AV108EmpResNumero = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresnumero;
         AV107EmpResAno = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresano;
         AV254ParEndDorraviaWeb = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empenddorraviaweb;
         AV99EmpImpColCodigo = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpcolcodigo;
         AV103EmpImpIndFaturacao = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpindfaturacao;
         AV101EmpImpDesRecItens = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdesrecitens;
         AV104EmpImpParceiro = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparceiro;
         AV105EmpImpParSoftware = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparsoftware;
         AV106EmpImpSitio = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsitio;
         AV102EmpImpEmail = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpemail;
         // Replaces the caller's font size that executePrivate stored in AV450EmpImpFonte with the
         // company's font setting.
         AV450EmpImpFonte = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpfonte;
         AV286SDTCFE001 = AV296SDTRepImpresa.gxTpr_Sdtcfe001;
         AV301TabelnorteRia = AV296SDTRepImpresa.gxTpr_Tabela;
         AV109EmpRuc = AV286SDTCFE001.gxTpr_Cfeempruc;
         AV98EmpCodigo = AV286SDTCFE001.gxTpr_Empcodigo;
         AV74CFETipo = AV286SDTCFE001.gxTpr_Cfetipo;
         AV73CFESerie = AV286SDTCFE001.gxTpr_Cfeserie;
         AV61CFENumero = AV286SDTCFE001.gxTpr_Cfenumero;
         // Example: series "A" and number 1234 give "A 1234". Str with width 7 pads the number,
         // and Trim removes that padding.
         AV458SerieNro = StringUtil.Trim( AV73CFESerie) + " " + StringUtil.Trim( StringUtil.Str( (decimal)(AV61CFENumero), 7, 0));
         AV31CAEDtaVencimento = AV286SDTCFE001.gxTpr_Caedtavencimento;
         AV32CAEId = AV286SDTCFE001.gxTpr_Caeid;
         AV35CAESerie = AV286SDTCFE001.gxTpr_Cfeserie;
         AV34CAENroIni = AV286SDTCFE001.gxTpr_Caenroini;
         AV33CAENroFim = AV286SDTCFE001.gxTpr_Caenrofim;
         // pnuc010 runs again with the reloaded type, refreshing the type-group flags.
         new pnuc010(context ).execute(  AV74CFETipo, out  AV139isFactura, out  AV154isTicket, out  AV149isRemito, out  AV150isResguardo, out  AV138isExportacion, out  AV134isCuentaAjena, out  AV132isBoleta) ;
         AV48CFEExpClaVenta = AV286SDTCFE001.gxTpr_Cfeexpclaventa;
      }

      /// <summary>
      /// For non-entry documents flagged "S", builds the exemption label and includes the norm when
      /// one is set. Entry documents leave the label untouched.
      /// </summary>
      protected void S151( )
      {
         /* 'DADOSRESOLUSAO' Routine */
         if ( ! AV133isCFEEntrada )
         {
            if ( StringUtil.StrCmp(AV286SDTCFE001.gxTpr_Cfeempcontriexonerado, "S") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfeempnormaexoneracion)) )
               {
                  AV184lblContriExonerado = "CONTRIBUINTE EXONERADO NORMA: " + AV286SDTCFE001.gxTpr_Cfeempnormaexoneracion;
               }
               else
               {
                  AV184lblContriExonerado = "CONTRIBUINTE EXONERADO";
               }
            }
         }
      }

      /// <summary>
      /// Builds the issuer text with the same separators and order as the second pass in S111, but
      /// with no length cuts. S111 uses it only to measure the full length. It also sets
      /// AV110EmpSite, capped at 70 characters.
      /// </summary>
      protected void S121( )
      {
         /* 'DADOSEMPRESA1' Routine */
         AV89dadosEmpresa = "";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empsite)) )
         {
            AV110EmpSite = StringUtil.Substring( AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empsite, 1, 70);
         }
         AV89dadosEmpresa += StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001.gxTpr_Cfeeminomcomercial));
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV89dadosEmpresa)) && ( ( StringUtil.StrCmp(StringUtil.Substring( AV89dadosEmpresa, StringUtil.Len( AV89dadosEmpresa), 1), "|") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV286SDTCFE001.gxTpr_Cfeemirazsocial, 1, 1), "|") != 0 ) ) )
         {
            AV89dadosEmpresa += " - ";
         }
         AV89dadosEmpresa += StringUtil.Upper( AV286SDTCFE001.gxTpr_Cfeemirazsocial);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfeemidomfiscal)) )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV89dadosEmpresa)) && ( ( StringUtil.StrCmp(StringUtil.Substring( AV89dadosEmpresa, StringUtil.Len( AV89dadosEmpresa), 1), "|") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV286SDTCFE001.gxTpr_Cfeemidomfiscal, 1, 1), "|") != 0 ) ) )
            {
               AV89dadosEmpresa += " - ";
            }
            AV89dadosEmpresa += StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001.gxTpr_Cfeemidomfiscal));
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfeemicidade)) )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV89dadosEmpresa)) && ( ( StringUtil.StrCmp(StringUtil.Substring( AV89dadosEmpresa, StringUtil.Len( AV89dadosEmpresa), 1), "|") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV286SDTCFE001.gxTpr_Cfeemicidade, 1, 1), "|") != 0 ) ) )
            {
               AV89dadosEmpresa += " - ";
            }
            AV89dadosEmpresa += StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001.gxTpr_Cfeemicidade));
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfeemitelefone)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfeemitelefone2)) )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV89dadosEmpresa)) && ( StringUtil.StrCmp(StringUtil.Substring( AV89dadosEmpresa, StringUtil.Len( AV89dadosEmpresa), 1), "|") != 0 ) )
            {
               AV89dadosEmpresa += " - ";
            }
            AV89dadosEmpresa = AV89dadosEmpresa + "TELÉFONO: " + StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001.gxTpr_Cfeemitelefone));
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfeemitelefone)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfeemitelefone2)) && ( StringUtil.StrCmp(StringUtil.Substring( AV89dadosEmpresa, StringUtil.Len( AV89dadosEmpresa), 1), "|") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV286SDTCFE001.gxTpr_Cfeemitelefone2, 1, 1), "|") != 0 ) )
            {
               AV89dadosEmpresa += " / ";
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfeemitelefone2)) )
            {
               AV89dadosEmpresa += StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001.gxTpr_Cfeemitelefone2));
            }
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfeemiemail)) )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV89dadosEmpresa)) && ( ( StringUtil.StrCmp(StringUtil.Substring( AV89dadosEmpresa, StringUtil.Len( AV89dadosEmpresa), 1), "|") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV286SDTCFE001.gxTpr_Cfeemiemail, 1, 1), "|") != 0 ) ) )
            {
               AV89dadosEmpresa += " - ";
            }
            AV89dadosEmpresa += AV286SDTCFE001.gxTpr_Cfeemiemail;
         }
      }

      /// <summary>
      /// Keeps the next band of Inc units on the page. It loops while lines remain to skip or while
      /// Gx_line + Inc exceeds P_lines. A band ending exactly at P_lines still fits.
      /// </summary>
      protected void HV00( bool bFoot ,
                           int Inc )
      {
         while ( ( ToSkip > 0 ) || ( ( Gx_line + Inc ) > P_lines ) )
         {
            // While the band fits, each pass moves down one unit and uses up one pending skip.
            if ( ( Gx_line + Inc ) < P_lines )
            {
               PrtOffset = 0;
               Gx_line = Gx_line + 1;
               ToSkip = ToSkip - 1;
            }
            else
            {
               // If a page is open it is ended. When bFoot is true the method returns here without
               // starting a new page or calling setPage.
               if ( Gx_page > 0 )
               {
                  Gx_line = (int)(P_lines) ;
                  getPrinter().GxEndPage();
                  if ( bFoot )
                  {
                     return  ;
                  }
               }
               // Starts the next page below the top margin. Example: P_lines 800, Gx_line 700 and
               // Inc 190 give 890 > 800, so page 1 ends, Gx_page becomes 2 and Gx_line becomes
               // M_top × lineHeight.
               ToSkip = 0 ;
               Gx_line = 0 ;
               Gx_page = Gx_page + 1;
               Gx_line = Gx_line + (M_top*lineHeight) ;
               getPrinter().GxStartPage();
               if (true) break ;
            }
         }
         // The printer's page number is set to Gx_page on every call that does not return early.
         getPrinter().setPage(Gx_page);
      }

      /// <summary>
      /// Closes the connections only when this instance created its own context, then exits.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the working fields for a run. It allocates the ten-slot issuer vector and the
      /// two-slot label arrays, sets every string slot to empty and defaults the company print
      /// flags to "N".
      /// </summary>
      public override void initialize( )
      {
         AV286SDTCFE001 = new SdtSDTCFE001(context);
         AV450EmpImpFonte = "P";
         AV110EmpSite = "";
         AV129imgLogo = "";
         sImgUrl = "";
         AV129imgLogo = "";
         A40000imgLogo_GXI = "";
         AV91dadosEmpresaVetor = new string[10] ;
         GX_I = 1 ;
         while ( GX_I <= 10 )
         {
            AV91dadosEmpresaVetor[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV97EmissorRUC = "";
         AV75CFETipoDesc = "";
         AV454CFECobranzaPropiaDsc = "";
         AV267QuadroComprador = "";
         AV268QuadroComprador1 = "";
         AV213LblPagamento = new string[2] ;
         GX_I = 1 ;
         while ( GX_I <= 2 )
         {
            AV213LblPagamento[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV203LblMoeda = new string[2] ;
         GX_I = 1 ;
         while ( GX_I <= 2 )
         {
            AV203LblMoeda[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV456lblSerieNumero = "";
         AV96EmissaoData = DateTime.MinValue;
         AV459CFEDtaVencimentoSTR = "";
         AV360TextoComprador = "";
         AV361textocomprador2 = "";
         AV269QuadroComprador2 = "";
         AV270QuadroComprador3 = "";
         AV271QuadroComprador4 = "";
         AV122FormaPagamento = "";
         AV243Moneda = "";
         AV458SerieNro = "";
         AV184lblContriExonerado = "";
         AV47CFEEmpNormaExoneracion = "";
         AV245Nome = "";
         AV452AuxTempDiretorio = "";
         AV453AuxEmpRepImpLogoBase64 = "";
         AV89dadosEmpresa = "";
         AV461Varchar = "";
         AV90DadosEmpresaAux = new GxSimpleCollection<string>();
         GXt_objcol_char2 = new GxSimpleCollection<string>();
         AV363textos = new GxSimpleCollection<string>();
         AV109EmpRuc = "";
         GXt_char1 = "";
         AV77CFETotTipMoeda = "";
         AV76CFETotTipCambioStr = "";
         AV182LblComprador = "";
         AV212LblOutroComprador = "";
         AV211LblOutro = "";
         AV220LblRUTComprador = "";
         AV183LblConsumidorFinal = "";
         AV221LblRutVendendor = "";
         AV25auxQuadro = "";
         AV254ParEndDorraviaWeb = "";
         AV99EmpImpColCodigo = "N";
         AV103EmpImpIndFaturacao = "N";
         AV101EmpImpDesRecItens = "N";
         AV104EmpImpParceiro = "N";
         AV105EmpImpParSoftware = "";
         AV106EmpImpSitio = "";
         AV102EmpImpEmail = "";
         AV301TabelnorteRia = "";
         AV73CFESerie = "";
         AV31CAEDtaVencimento = DateTime.MinValue;
         AV35CAESerie = "";
         AV48CFEExpClaVenta = "";
         context.Gx_err = 0 ;
      }

      /// <summary>
      /// Numeric document type code. S131 compares it against 101 to 103, 121 to 124, 131 to 133,
      /// 181 and 182.
      /// </summary>
      private short AV74CFETipo ;
      private short AV462QtdCarEmpresa ;
      private short AV233LinhasCabecalho ;
      private short AV264QtdLinhasCabecalho ;
      private short AV230linhaAux ;
      private short AV451linhasAux ;
      private short AV446auxLimiteCorte ;
      private short AV118EsqAmbiente ;
      private short AV107EmpResAno ;
      /// <summary>
      /// Current vertical print position in page units. Bands add their height to it, and HV00
      /// resets it on a new page.
      /// </summary>
      private int Gx_line ;
      private int M_top ;
      private int M_bot ;
      /// <summary>
      /// Usable page height. Once the printer values are read it comes from getPageLines, and HV00
      /// compares Gx_line + Inc against it.
      /// </summary>
      private int P_lines ;
      /// <summary>
      /// Pending one-unit skips that HV00 uses up before placing a band.
      /// </summary>
      private int ToSkip ;
      private int PrtOffset ;
      /// <summary>
      /// Top of the last drawn band. It lets the right-hand panel rewind to sit beside the left
      /// column.
      /// </summary>
      private int Gx_OldLine ;
      private int AV468GXV1 ;
      private int AV61CFENumero ;
      private int AV34CAENroIni ;
      private int AV33CAENroFim ;
      private int GX_I ;
      private long AV108EmpResNumero ;
      private long AV98EmpCodigo ;
      private long AV32CAEId ;
      /// <summary>
      /// Running line counter shared with the caller and rcfe003_a5. It is a decimal because the
      /// collection strip adds 1.5.
      /// </summary>
      private decimal AV231linhas ;
      private string sImgUrl ;
      private string AV109EmpRuc ;
      private string GXt_char1 ;
      private DateTime AV96EmissaoData ;
      private DateTime AV31CAEDtaVencimento ;
      private bool AV133isCFEEntrada ;
      private bool AV146isPreVisualizacao ;
      private bool AV145isNegrito ;
      private bool AV449IsNovaPagina ;
      private bool AV139isFactura ;
      private bool AV154isTicket ;
      private bool AV149isRemito ;
      private bool AV150isResguardo ;
      private bool AV138isExportacion ;
      private bool AV134isCuentaAjena ;
      private bool AV132isBoleta ;
      private bool returnInSub ;
      /// <summary>
      /// Set by S111 when the issuer block should be printed. It chooses between the 230-unit and
      /// the 100-unit left column.
      /// </summary>
      private bool AV445isImprimirDadosEmissor ;
      /// <summary>
      /// Long mode for the issuer text. It is turned on when the first pass exceeds 300 characters
      /// and re-evaluated after each cut.
      /// </summary>
      private bool AV460isMtsCarac ;
      private bool AV140isImpCotacao ;
      private string AV453AuxEmpRepImpLogoBase64 ;
      /// <summary>
      /// Issuer text under construction. It is reused for the measuring pass, for the rebuilt text,
      /// and then for each element of the collection.
      /// </summary>
      private string AV89dadosEmpresa ;
      private string AV448TamanhoFonte ;
      private string AV450EmpImpFonte ;
      private string AV110EmpSite ;
      private string A40000imgLogo_GXI ;
      /// <summary>
      /// Wrapped issuer lines, filled by S111 for slots 0 to 7 and drawn from +112 downward.
      /// </summary>
      private string[] AV91dadosEmpresaVetor ;
      private string AV97EmissorRUC ;
      private string AV75CFETipoDesc ;
      private string AV454CFECobranzaPropiaDsc ;
      private string AV267QuadroComprador ;
      private string AV268QuadroComprador1 ;
      private string[] AV213LblPagamento ;
      private string[] AV203LblMoeda ;
      private string AV456lblSerieNumero ;
      private string AV459CFEDtaVencimentoSTR ;
      private string AV360TextoComprador ;
      private string AV361textocomprador2 ;
      private string AV269QuadroComprador2 ;
      private string AV270QuadroComprador3 ;
      private string AV271QuadroComprador4 ;
      private string AV122FormaPagamento ;
      private string AV243Moneda ;
      private string AV458SerieNro ;
      private string AV184lblContriExonerado ;
      private string AV47CFEEmpNormaExoneracion ;
      private string AV245Nome ;
      private string AV452AuxTempDiretorio ;
      private string AV461Varchar ;
      private string AV77CFETotTipMoeda ;
      private string AV76CFETotTipCambioStr ;
      private string AV182LblComprador ;
      private string AV212LblOutroComprador ;
      private string AV211LblOutro ;
      private string AV220LblRUTComprador ;
      private string AV183LblConsumidorFinal ;
      private string AV221LblRutVendendor ;
      private string AV25auxQuadro ;
      private string AV254ParEndDorraviaWeb ;
      private string AV99EmpImpColCodigo ;
      private string AV103EmpImpIndFaturacao ;
      private string AV101EmpImpDesRecItens ;
      private string AV104EmpImpParceiro ;
      private string AV105EmpImpParSoftware ;
      private string AV106EmpImpSitio ;
      private string AV102EmpImpEmail ;
      private string AV301TabelnorteRia ;
      private string AV73CFESerie ;
      private string AV35CAESerie ;
      private string AV48CFEExpClaVenta ;
      private string Imglogo ;
      private string AV129imgLogo ;
      /// <summary>
      /// Fields named like the entry parameters. executeUdp reads aP9_Gx_out as the initial Gx_out.
      /// </summary>
      private SdtSDTRepImpresa aP0_SDTRepImpresa ;
      private bool aP5_IsNovaPagina ;
      private decimal aP6_linhas ;
      private int aP7_Gx_line ;
      private int aP8_Gx_page ;
      private string aP9_Gx_out ;
      /// <summary>
      /// Collection returned by pcfe070 for the issuer text, read with 1-based indexes.
      /// </summary>
      private GxSimpleCollection<string> AV90DadosEmpresaAux ;
      private GxSimpleCollection<string> GXt_objcol_char2 ;
      /// <summary>
      /// Pieces returned by pcfe027, reused for the issuer lines, the buyer name and the buyer
      /// address.
      /// </summary>
      private GxSimpleCollection<string> AV363textos ;
      private SdtSDTCFE001 AV286SDTCFE001 ;
      private SdtSDTRepImpresa AV296SDTRepImpresa ;
   }
}
