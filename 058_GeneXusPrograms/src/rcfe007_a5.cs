/*
 * Prints an optional banner row with Incoterm and purchase-ID text at the current report position,
 * then hands the rest of the A5 CFE printout to rcfe003_a5. execute copies the by-ref line, page,
 * output and line-count arguments into fields, runs ExecutePrivate, and copies the updated values
 * back. In this way the position moves from the caller, through this class, into rcfe003_a5 and
 * back. ExecutePrivate reads the printer geometry, classifies the CFE type through pnuc010, and
 * builds the banner texts in S111. Before drawing, it calls HV70, which starts a new page when the
 * next block will not fit.
 */
using GeneXus.Printer;
using System;
using System.Drawing.Imaging;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Web.Security;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Web;
using GeneXus.Search;
using GeneXus.Storage;

namespace GeneXus.Programs {
   public class rcfe007_a5 : GXProcedure
   {
      public rcfe007_a5( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public rcfe007_a5( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Line, page, output and line-count arguments are both inputs and outputs. The entry,
      /// preview and bold flags and the font size are only passed on to rcfe003_a5.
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
         this.AV301SDTRepImpresa = aP0_SDTRepImpresa;
         this.AV138isCFEEntrada = aP1_isCFEEntrada;
         this.AV151isPreVisualizacao = aP2_isPreVisualizacao;
         this.AV454TamanhoFonte = aP3_TamanhoFonte;
         this.AV150isNegrito = aP4_isNegrito;
         this.AV455IsNovaPagina = aP5_IsNovaPagina;
         this.AV236linhas = aP6_linhas;
         this.Gx_line = aP7_Gx_line;
         this.Gx_page = aP8_Gx_page;
         this.Gx_out = aP9_Gx_out;
         initialize();
         ExecutePrivate();
         aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
         aP5_IsNovaPagina=this.AV455IsNovaPagina;
         aP6_linhas=this.AV236linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// The class's aP9_Gx_out field serves as the ref output argument, and the method returns the
      /// Gx_out value left after printing.
      /// </summary>
      public String executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                bool aP1_isCFEEntrada ,
                                bool aP2_isPreVisualizacao ,
                                string aP3_TamanhoFonte ,
                                bool aP4_isNegrito ,
                                ref bool aP5_IsNovaPagina ,
                                ref decimal aP6_linhas ,
                                ref int aP7_Gx_line ,
                                ref int aP8_Gx_page )
      {
         execute(ref aP0_SDTRepImpresa, aP1_isCFEEntrada, aP2_isPreVisualizacao, aP3_TamanhoFonte, aP4_isNegrito, ref aP5_IsNovaPagina, ref aP6_linhas, ref aP7_Gx_line, ref aP8_Gx_page, ref aP9_Gx_out);
         return Gx_out ;
      }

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
         this.AV301SDTRepImpresa = aP0_SDTRepImpresa;
         this.AV138isCFEEntrada = aP1_isCFEEntrada;
         this.AV151isPreVisualizacao = aP2_isPreVisualizacao;
         this.AV454TamanhoFonte = aP3_TamanhoFonte;
         this.AV150isNegrito = aP4_isNegrito;
         this.AV455IsNovaPagina = aP5_IsNovaPagina;
         this.AV236linhas = aP6_linhas;
         this.Gx_line = aP7_Gx_line;
         this.Gx_page = aP8_Gx_page;
         this.Gx_out = aP9_Gx_out;
         SubmitImpl();
         aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
         aP5_IsNovaPagina=this.AV455IsNovaPagina;
         aP6_linhas=this.AV236linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
      }

      protected override void ExecutePrivate( )
      {
         // These defaults (a 66-line page less a 6-line bottom margin, so P_lines 60) apply only
         // until the printer's own values replace them in the try block.
         M_top = 0;
         M_bot = 6;
         P_lines = 66-M_bot;
         try
         {
            // The report handler has to be set before getPrinter is asked for page lines, line
            // height and margins.
            setContextReportHandler();
            P_lines = getPrinter().getPageLines();
            lineHeight = getPrinter().getLineHeight();
            M_top = getPrinter().getM_top();
            M_bot = getPrinter().getM_bot();
            /* Execute user subroutine: 'BUSCA DATOS' */
            AV291SDTCFE001 = AV301SDTRepImpresa.gxTpr_Sdtcfe001;
            AV79CFETipo = AV291SDTCFE001.gxTpr_Cfetipo;
            AV440EmpImpFonte = AV454TamanhoFonte;
            /* Execue user subroutine: 'BUSCA CFETIPO' */
            new pnuc010(context ).execute( AV79CFETipo, out  AV144isFactura, out  AV159isTicket, out  AV154isRemito, out  AV155isResguardo, out  AV143isExportacion, out  AV139isCuentaAjena, out  AV137isBoleta) ;
            // The banner prints only when the Incoterm field or the purchase-ID field still has
            // content after right-trimming.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfeexpclaventa)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfeidcompra)) )
            {
               /* Execute user subroutine: 'BUSCA TEXTO INCOTRERM E IDENTIFICAÇÃO DA COMPRA' */
               S111 ();
               // S111 always resets returnInSub to false, so this early exit does not fire after
               // the routine shown below.
               if ( returnInSub )
               {
                  cleanup();
                  return  ;
               }
               // The banner adds 2 to the caller's running line count, and rcfe003_a5 later
               // receives that total.
               AV236linhas = AV236linhas + 2;
               // HV70 checks that a 20-unit block fits below P_lines; if it does not, it ends the
               // page and starts a new one, so Gx_line is current before the draws below.
               HV70( false, 20) ;
               // The box spans x 6 to 549 and a height of 20 from Gx_line. The vertical line at x
               // 92 splits it into a left Incoterm cell (text from x 8 to 88) and a right
               // purchase-ID cell (text from x 95 to 540).
               getPrinter().GxDrawRect(0x0006, Gx_line+0x0000, 0x0225, Gx_line+0x0014, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(0x005C, Gx_line+0x0000, 0x005C, Gx_line+0x0014, 1, 0, 0, 0, 0) ;
               getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               // When only one source field is filled, the other text keeps the empty value set in
               // initialize, so its cell prints blank.
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV457TextoIncoterm, "")), 0x0008, Gx_line+0x0003, 0x0058, Gx_line+0x0012, 0x0000, 0, 0, 0) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV456TextoIDCompra, "")), 0x005F, Gx_line+0x0003, 0x021C, Gx_line+0x0012, 0x0000, 0, 0, 0) ;
               // The starting line of the banner is kept in Gx_OldLine before Gx_line moves past
               // the 20-unit row.
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+20);
            }
            // With Inc 0, HV70 breaks the page only if Gx_line is already past P_lines or skip
            // lines are pending, but it always syncs the printer page number.
            HV70( false, 0) ;
            /* Execute user subroutine: 'IMPRIMIR CFE A-5' */
            new rcfe003_a5(context ).execute( ref  AV301SDTRepImpresa, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
            HV70( false, 0) ;
         }
         catch ( ProcessInterruptedException e )
         {
         }
         finally
         {
         }
         // Cleanup runs after the try block, including when a ProcessInterruptedException was
         // caught and ignored.
         cleanup();
      }

      protected void S111( )
      {
         /* 'BUSCA TEXTO INCOTRERM E IDENTIFICAÇÃO DA COMPRA' Routine */
         returnInSub = false;
         // A value of "FOB", for example, gives the text "INCOTERM: FOB".
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfeexpclaventa)) )
         {
            AV457TextoIncoterm = "INCOTERM: ";
            AV457TextoIncoterm += StringUtil.Trim( AV291SDTCFE001.gxTpr_Cfeexpclaventa);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfeidcompra)) )
         {
            // The label is the trimmed purchase nickname when present: nickname "PO" with ID "123"
            // gives "PO: 123". Without a nickname the result is "NUMERO INTERNO: 123".
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfeidcompraapodo)) )
            {
               AV456TextoIDCompra = StringUtil.Trim( AV291SDTCFE001.gxTpr_Cfeidcompraapodo)+": ";
            }
            else
            {
               AV456TextoIDCompra = "NUMERO INTERNO: ";
            }
            AV456TextoIDCompra += StringUtil.Trim( AV291SDTCFE001.gxTpr_Cfeidcompra);
         }
      }

      /// <summary>
      /// Page-break helper. While skip lines are pending or Gx_line+Inc would pass P_lines, it
      /// either uses up one skip line (when the block still fits strictly) or ends the page and
      /// opens the next one. Example: P_lines 60, Gx_line 50, Inc 20 gives 70 &gt; 60, so the page
      /// ends, Gx_page goes from 1 to 2, and Gx_line restarts at M_top*lineHeight.
      /// </summary>
      protected void HV70( bool bFoot ,
                            int Inc )
      {
         while ( ( ToSkip > 0 ) || ( ( Gx_line + Inc ) > P_lines ) )
         {
            if ( ( (Gx_line+Inc)<P_lines ) )
            {
               PrtOffset = 0;
               Gx_line = (int)(Gx_line+1);
            }
            else
            {
               // Gx_page 0 means no page has been opened yet, so there is nothing to end, and the
               // first call simply opens page 1.
               if ( Gx_page > 0 )
               {
                  Gx_line = (int)(P_lines);
                  getPrinter().GxEndPage() ;
                  if ( bFoot )
                  {
                     // When called for a footer (bFoot), the helper returns after ending the page
                     // without starting a new one and without calling setPage.
                     return  ;
                  }
               }
               ToSkip = 0;
               Gx_line = 0;
               Gx_page = (int)(Gx_page+1);
               Gx_line = (int)(Gx_line+(M_top*lineHeight));
               getPrinter().GxStartPage() ;
               break  ;
            }
            // Each pass through the loop that does not break uses up one pending skip line.
            ToSkip--;
         }
         getPrinter().setPage(Gx_page) ;
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // This SDT is replaced in ExecutePrivate by the one held in the report SDT. Clearing the
         // two texts keeps an unused banner cell empty.
         AV291SDTCFE001 = new SdtSDTCFE001(context);
         AV440EmpImpFonte = "P";
         AV457TextoIncoterm = "";
         AV456TextoIDCompra = "";
      }

      private short AV79CFETipo ;
      private bool AV138isCFEEntrada ;
      private bool AV151isPreVisualizacao ;
      private bool AV150isNegrito ;
      private bool AV455IsNovaPagina ;
      private bool AV144isFactura ;
      private bool AV159isTicket ;
      private bool AV154isRemito ;
      private bool AV155isResguardo ;
      private bool AV143isExportacion ;
      private bool AV139isCuentaAjena ;
      private bool AV137isBoleta ;
      private bool returnInSub ;
      private string AV454TamanhoFonte ;
      private string AV440EmpImpFonte ;
      private string AV457TextoIncoterm ;
      private string AV456TextoIDCompra ;
      /// <summary>
      /// Running line count shared with the caller; the banner adds 2 to it before it is passed on
      /// to rcfe003_a5.
      /// </summary>
      private decimal AV236linhas ;
      private int M_top ;
      private int M_bot ;
      private int P_lines ;
      private int ToSkip ;
      private int PrtOffset ;
      private int Gx_OldLine ;
      private SdtSDTRepImpresa AV301SDTRepImpresa ;
      private SdtSDTRepImpresa aP0_SDTRepImpresa ;
      private bool aP5_IsNovaPagina ;
      private decimal aP6_linhas ;
      private int aP7_Gx_line ;
      private int aP8_Gx_page ;
      private string aP9_Gx_out ;
      private SdtSDTCFE001 AV291SDTCFE001 ;
   }

}
