/*
 * Draws one band of a CFE print report and then hands the rest of the layout to rcfe003_a5. When
 * the document carries an export sale clause or a purchase ID, it builds two labels and draws them
 * in a grey two-cell strip. The caller's line position, page number, line tally and output name
 * travel in by reference and are written back, so drawing continues where the caller stopped.
 * Before each band, HV70 checks that the band fits on the current page and starts a new page when
 * it does not.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Printer;
using System.Threading;
namespace GeneXus.Programs {
   public class rcfe007_a5 : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry: creates its own context and loads data stores, and marks the instance
      /// as main so cleanup closes the connections.
      /// </summary>
      public rcfe007_a5( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested entry: shares the caller's context; IsMain stays false so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public rcfe007_a5( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the arguments into fields, runs the band, then copies the ref values back so the
      /// caller resumes at the updated line and page.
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
         // initialize runs after the fields are set and touches only working variables and Gx_err,
         // so the inputs just stored survive it.
         initialize();
         executePrivate();
         aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
         aP5_IsNovaPagina=this.AV455IsNovaPagina;
         aP6_linhas=this.AV236linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
      }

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
         executePrivate();
         aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
         aP5_IsNovaPagina=this.AV455IsNovaPagina;
         aP6_linhas=this.AV236linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
         return Gx_out ;
      }

      /// <summary>
      /// Runs on a fresh instance with its own context on a thread-pool worker, with the caller's
      /// culture propagated, and returns without waiting for that worker.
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
         rcfe007_a5 objrcfe007_a5;
         objrcfe007_a5 = new rcfe007_a5();
         objrcfe007_a5.AV301SDTRepImpresa = aP0_SDTRepImpresa;
         objrcfe007_a5.AV138isCFEEntrada = aP1_isCFEEntrada;
         objrcfe007_a5.AV151isPreVisualizacao = aP2_isPreVisualizacao;
         objrcfe007_a5.AV454TamanhoFonte = aP3_TamanhoFonte;
         objrcfe007_a5.AV150isNegrito = aP4_isNegrito;
         objrcfe007_a5.AV455IsNovaPagina = aP5_IsNovaPagina;
         objrcfe007_a5.AV236linhas = aP6_linhas;
         objrcfe007_a5.Gx_line = aP7_Gx_line;
         objrcfe007_a5.Gx_page = aP8_Gx_page;
         objrcfe007_a5.Gx_out = aP9_Gx_out;
         objrcfe007_a5.context.SetSubmitInitialConfig(context);
         objrcfe007_a5.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrcfe007_a5);
         aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
         aP5_IsNovaPagina=this.AV455IsNovaPagina;
         aP6_linhas=this.AV236linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Thread-pool callback: logs any failure to the event log under "Design" and then rethrows
      /// it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((rcfe007_a5)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // Fallback page metrics (66 - 6 = 60 usable lines); the printer's own values replace them
         // once the report handler is set.
         M_top = 0;
         M_bot = 6;
         P_lines = (int)(66-M_bot);
         /* GeneXus formulas */
         /* Output device settings */
         try
         {
            setContextReportHandler();
            P_lines = getPrinter().getPageLines();
            lineHeight = getPrinter().getLineHeight();
            M_top = (int)(getPrinter().getM_top());
            M_bot = (int)(getPrinter().getM_bot());
            // The CFE header inside the print structure supplies the document type and the texts
            // tested below.
            AV291SDTCFE001 = AV301SDTRepImpresa.gxTpr_Sdtcfe001;
            AV79CFETipo = AV291SDTCFE001.gxTpr_Cfetipo;
            AV440EmpImpFonte = AV454TamanhoFonte;
            new GeneXus.Programs.pnuc010(context ).execute(  AV79CFETipo, out  AV144isFactura, out  AV159isTicket, out  AV154isRemito, out  AV155isResguardo, out  AV143isExportacion, out  AV139isCuentaAjena, out  AV137isBoleta) ;
            // The strip is drawn only when at least one of the two fields is non-blank after
            // right-trimming; otherwise S111 is skipped and nothing is drawn here.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfeexpclaventa)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfeidcompra)) )
            {
               /* Execute user subroutine: 'MONTARINTERNODORECEPTOR' */
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               // Counts the strip as 2 lines in the tally handed back through aP6_linhas.
               AV236linhas = AV236linhas + 2;
               /* Eject command */
               HV70( false, (int)(20));
               // Light grey (245,245,245) filled box, 543 wide and 20 high, starting at x=6.
               getPrinter().GxDrawRect(6, Gx_line, (int)(6+543), (int)(Gx_line+20), 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
               // Vertical divider at x=92 splits the box into the incoterm cell (x 8..88) and the
               // purchase-ID cell (x 95..540).
               getPrinter().GxDrawLine((int)(6+86), Gx_line, (int)(6+86), (int)(Gx_line+20), 1, 0, 0, 0, 0);
               getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV456TextoIncoterm, "")), 8, Gx_line+3, (int)(8+80), (int)(Gx_line+18), 0, 0, 0, 0);
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV457TextoIDCompra, "")), 95, Gx_line+3, 540, (int)(Gx_line+18), 0, 0, 0, 0);
               // Keeps the previous position and then moves Gx_line past the 20-unit strip.
               Gx_OldLine = (int)(Gx_line);
               Gx_line = (int)(Gx_line+20);
            }
            /* Eject command */
            HV70( false, (int)(0));
            // The remaining layout continues with the same ref position, page, tally and output
            // variables, so the two procedures share one page flow.
            new GeneXus.Programs.rcfe003_a5(context ).execute( ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
            /* Eject command */
            HV70( false, (int)(0));
         }
         catch ( ProcessInterruptedException )
         {
         }
         finally
         {
         }
         // Runs after a ProcessInterruptedException too, because that exception is swallowed
         // above.
         this.cleanup();
      }

      /// <summary>
      /// Builds the two strip labels, each only when its field is non-blank. For example, a sale
      /// clause " FOB " gives "INCOTERM: FOB". A purchase ID "123" with the nickname "OC" gives
      /// "OC: 123", and without a nickname it gives "NUMERO INTERNO: 123". Blank fields leave the
      /// empty text set by initialize.
      /// </summary>
      protected void S111( )
      {
         /* 'MONTARINTERNODORECEPTOR' Routine */
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfeexpclaventa)) )
         {
            AV456TextoIncoterm = "INCOTERM: ";
            AV456TextoIncoterm = AV456TextoIncoterm + StringUtil.Trim( AV291SDTCFE001.gxTpr_Cfeexpclaventa);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfeidcompra)) )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfeidcompraapodo)) )
            {
               AV457TextoIDCompra = StringUtil.Trim( AV291SDTCFE001.gxTpr_Cfeidcompraapodo) + ": ";
            }
            else
            {
               AV457TextoIDCompra = "NUMERO INTERNO: ";
            }
            AV457TextoIDCompra = AV457TextoIDCompra + StringUtil.Trim( AV291SDTCFE001.gxTpr_Cfeidcompra);
         }
      }

      /// <summary>
      /// Page-overflow check before a band of height Inc. For example, with P_lines=800,
      /// Gx_line=790 and Inc=20, 810 &gt; 800: if a page is open it is ended, the page number goes
      /// up, Gx_line is reset to M_top*lineHeight and a new page starts. With Gx_page 0 no page is
      /// ended, so the first page just starts. When bFoot is true, the method returns right after
      /// ending the page.
      /// </summary>
      protected void HV70( bool bFoot ,
                           int Inc )
      {
         // The loop also runs while ToSkip is positive, moving down one unit per pass until the
         // skip count is used up or the band no longer fits.
         while ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) )
         {
            if ( Gx_line + Inc >= P_lines )
            {
               if ( Gx_page > 0 )
               {
                  Gx_line = (int)(P_lines);
                  getPrinter().GxEndPage() ;
                  if ( bFoot )
                  {
                     return  ;
                  }
               }
               ToSkip = 0;
               Gx_line = (int)(0);
               Gx_page = (int)(Gx_page+1);
               Gx_line = (int)(Gx_line+M_top*lineHeight);
               getPrinter().GxStartPage() ;
               break;
            }
            else
            {
               PrtOffset = 0;
            }
            Gx_line = (int)(Gx_line+1);
            ToSkip = (int)(ToSkip-1);
         }
         getPrinter().setPage(Gx_page) ;
      }

      /// <summary>
      /// Connections are closed only for a stand-alone run, so a nested call does not close the
      /// caller's connections.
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
      /// Resets the working texts to empty so that S111's checks start clean; AV291SDTCFE001 is
      /// replaced by the header from the input in executePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV291SDTCFE001 = new SdtSDTCFE001(context);
         AV440EmpImpFonte = "P";
         AV456TextoIncoterm = "";
         AV457TextoIDCompra = "";
         context.Gx_err = 0;
      }

      private short AV79CFETipo ;
      /// <summary>
      /// Vertical drawing position on the current page, in printer units; it is shared with the
      /// caller through the ref parameters.
      /// </summary>
      private int Gx_line ;
      private int M_top ;
      private int M_bot ;
      /// <summary>
      /// Usable page height; a band that would end beyond it forces a new page in HV70.
      /// </summary>
      private int P_lines ;
      /// <summary>
      /// Pending single-unit skips that HV70 consumes.
      /// </summary>
      private int ToSkip ;
      private int PrtOffset ;
      private int Gx_OldLine ;
      /// <summary>
      /// Running line tally that is returned to the caller.
      /// </summary>
      private decimal AV236linhas ;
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
      private string AV456TextoIncoterm ;
      private string AV457TextoIDCompra ;
      private SdtSDTRepImpresa aP0_SDTRepImpresa ;
      private bool aP5_IsNovaPagina ;
      private decimal aP6_linhas ;
      private int aP7_Gx_line ;
      private int aP8_Gx_page ;
      private string aP9_Gx_out ;
      private SdtSDTCFE001 AV291SDTCFE001 ;
      private SdtSDTRepImpresa AV301SDTRepImpresa ;
   }

}
