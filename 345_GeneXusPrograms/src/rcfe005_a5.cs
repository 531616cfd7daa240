/*
 * Draws a large "watermark" block of stacked text onto a report page that the caller already has
 * open, sharing the caller's line and page counters through ref parameters. `execute` copies the
 * arguments into fields, runs `initialize`, then `executePrivate`, and copies the updated counters
 * back. `executePrivate` reads the page geometry from the printer and classifies the document type
 * through `pnuc010`. It draws one block when the preview flag is set and another when the entrada
 * flag is set. Each block reserves 620 units through `HUY0`, which starts a new page if the block
 * does not fit, and then puts the line position back where it was.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Printer;
namespace GeneXus.Programs
{
   public class rcfe005_a5 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores; `IsMain` true makes
      /// `cleanup` close the connections.
      /// </summary>
      public rcfe005_a5( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context; `IsMain` false leaves the caller's connections
      /// open in `cleanup`.
      /// </summary>
      public rcfe005_a5( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Fields must be filled before `initialize`, which resets only the labels, `AV291SDTCFE001`
      /// and the error code, so the copied arguments survive into `executePrivate`.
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
         executePrivate();
         aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
         aP5_IsNovaPagina=this.AV455IsNovaPagina;
         aP6_linhas=this.AV236linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Runs the same sequence as `execute` but returns the output string instead of receiving it
      /// as a parameter.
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
      /// Copies the arguments into a fresh instance and queues its `executePrivate` on the thread
      /// pool, returning without waiting for it to finish.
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
         rcfe005_a5 objrcfe005_a5;
         objrcfe005_a5 = new rcfe005_a5();
         objrcfe005_a5.AV301SDTRepImpresa = aP0_SDTRepImpresa;
         objrcfe005_a5.AV138isCFEEntrada = aP1_isCFEEntrada;
         objrcfe005_a5.AV151isPreVisualizacao = aP2_isPreVisualizacao;
         objrcfe005_a5.AV454TamanhoFonte = aP3_TamanhoFonte;
         objrcfe005_a5.AV150isNegrito = aP4_isNegrito;
         objrcfe005_a5.AV455IsNovaPagina = aP5_IsNovaPagina;
         objrcfe005_a5.AV236linhas = aP6_linhas;
         objrcfe005_a5.Gx_line = aP7_Gx_line;
         objrcfe005_a5.Gx_page = aP8_Gx_page;
         objrcfe005_a5.Gx_out = aP9_Gx_out;
         // The new instance has its own standalone context, so the caller's context settings are
         // applied before `initialize` runs.
         objrcfe005_a5.context.SetSubmitInitialConfig(context);
         objrcfe005_a5.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrcfe005_a5);
         // These values are read from this instance's fields, not from the queued instance.
         aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
         aP5_IsNovaPagina=this.AV455IsNovaPagina;
         aP6_linhas=this.AV236linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Runs on a pool thread; any exception is written to the event log under "Design" and then
      /// rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((rcfe005_a5)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Defaults used until the printer answers: 66 - 6 gives 60 lines per page. They are
         // replaced at the next step once the report handler exists.
         M_top = 0;
         M_bot = 6;
         P_lines = (int)(66-M_bot);
         try
         {
            // Must precede every `getPrinter()` call below, which read the page size, line height
            // and margins from it.
            setContextReportHandler() ;
            P_lines = (int)(getPrinter().getPageLines());
            lineHeight = getPrinter().getLineHeight();
            M_top = getPrinter().getM_top();
            M_bot = getPrinter().getM_bot();
            AV291SDTCFE001 = AV301SDTRepImpresa.gxTpr_Sdtcfe001;
            AV79CFETipo = AV291SDTCFE001.gxTpr_Cfetipo;
            // Fills seven document-type flags from the CFE type code.
            new GeneXus.Programs.pnuc010(context ).execute(  AV79CFETipo, out  AV144isFactura, out  AV159isTicket, out  AV154isRemito, out  AV155isResguardo, out  AV143isExportacion, out  AV139isCuentaAjena, out  AV137isBoleta) ;
            // The label texts are set on every run because `initialize` has just cleared them.
            AV200LblMarcaDaguaCFEEntrada1 = "REIMPRESO";
            AV201LblMarcaDaguaCFEEntrada2 = "POR";
            AV202LblMarcaDaguaCFEEntrada3 = "RECEPTOR";
            AV204LblMarcaDaguaPreVis1 = "SIN";
            AV205LblMarcaDaguaPreVis2 = "VALIDEZ";
            AV206LblMarcaDaguaPreVis3 = "FISCAL";
            if ( AV151isPreVisualizacao )
            {
               // Format 4 adds a small second-language line under the block; any other format
               // leaves it empty.
               if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
               {
                  AV207LblMarcaDaguaPreVisIng = "No fiscal validity";
               }
               else
               {
                  AV207LblMarcaDaguaPreVisIng = "";
               }
               // Reserves 620 units below `Gx_line`. For example, with `Gx_line` at 100 and
               // `P_lines` at 800, 720 fits and nothing happens; with `Gx_line` at 300, 920
               // overflows and a new page begins.
               HUY0( false, 620) ;
               getPrinter().GxAttris("Impact", 20, false, false, false, false, 0, 220, 220, 220, 0, 255, 255, 255) ;
               // Every text box is placed at an offset from `Gx_line` between 299 and 620, so the
               // block stays inside the space just reserved.
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV207LblMarcaDaguaPreVisIng, "")), 169, Gx_line+584, 470, Gx_line+620, 257, 0, 0, 2) ;
               getPrinter().GxAttris("Impact", 50, false, false, false, false, 0, 220, 220, 220, 0, 255, 255, 255) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV206LblMarcaDaguaPreVis3, "")), 100, Gx_line+499, 445, Gx_line+585, 257, 0, 0, 1) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV205LblMarcaDaguaPreVis2, "")), 72, Gx_line+399, 474, Gx_line+485, 257, 0, 0, 1) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV204LblMarcaDaguaPreVis1, "")), 186, Gx_line+299, 359, Gx_line+385, 257, 0, 0, 1) ;
               // Advancing by 620 and then restoring the old value leaves `Gx_line` unchanged.
               // Content the caller prints next therefore lands over the watermark area rather
               // than below it.
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+620);
               Gx_line = Gx_OldLine;
            }
            // Checked independently of preview, so both blocks can be drawn at the same offsets on
            // one page.
            if ( AV138isCFEEntrada )
            {
               if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
               {
                  AV203LblMarcaDaguaCFEEntradaIng = "Reprinted by receiver";
               }
               else
               {
                  AV207LblMarcaDaguaPreVisIng = "";
               }
               HUY0( false, 620) ;
               getPrinter().GxAttris("Impact", 20, false, false, false, false, 0, 220, 220, 220, 0, 255, 255, 255) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV203LblMarcaDaguaCFEEntradaIng, "")), 151, Gx_line+584, 519, Gx_line+620, 257, 0, 0, 1) ;
               getPrinter().GxAttris("Impact", 50, false, false, false, false, 0, 220, 220, 220, 0, 255, 255, 255) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV202LblMarcaDaguaCFEEntrada3, "")), 48, Gx_line+499, 507, Gx_line+585, 257, 0, 0, 1) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV201LblMarcaDaguaCFEEntrada2, "")), 192, Gx_line+399, 365, Gx_line+485, 257, 0, 0, 1) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV200LblMarcaDaguaCFEEntrada1, "")), 19, Gx_line+299, 536, Gx_line+385, 257, 0, 0, 1) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+620);
               Gx_line = Gx_OldLine;
            }
            // With an increment of 0, this only breaks the page when `Gx_line` is already past
            // `P_lines` or skips are pending; it always ends by calling `setPage`.
            HUY0( false, 0) ;
         }
         catch ( ProcessInterruptedException ) {
         }
         finally {
         }
         cleanup();
      }

      protected void HUY0( bool bFoot ,
                           int Inc )
      {
         while ( (ToSkip > 0) || ( Gx_line + Inc > P_lines ) )
         {
            // Strict `<` means a block that would end exactly at `P_lines` while skips are pending
            // goes to a new page.
            if ( ( Gx_line + Inc < P_lines ) )
            {
               PrtOffset = 0;
               Gx_line = (int)(Gx_line+1);
            }
            else
            {
               if ( Gx_page > 0 )
               {
                  Gx_line = P_lines;
                  getPrinter().GxEndPage();
                  if ( bFoot )
                  {
                     return;
                  }
               }
               ToSkip = 0;
               Gx_line = 0;
               Gx_page = (int)(Gx_page+1);
               Gx_line = (int)(Gx_line+(M_top*lineHeight));
               getPrinter().GxStartPage();
               break;
            }
            --ToSkip;
         }
         // Reached after the loop or when nothing overflowed, but not after the footer return
         // above.
         getPrinter().setPage(Gx_page);
      }

      /// <summary>
      /// Connections are closed only for a standalone run, since a nested run shares the caller's
      /// context.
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
      /// Resets per-run state; the SDT created here is replaced by the one taken from
      /// `AV301SDTRepImpresa` in `executePrivate`.
      /// </summary>
      public override void initialize( )
      {
         AV291SDTCFE001 = new SdtSDTCFE001(context);
         AV200LblMarcaDaguaCFEEntrada1 = "";
         AV201LblMarcaDaguaCFEEntrada2 = "";
         AV202LblMarcaDaguaCFEEntrada3 = "";
         AV204LblMarcaDaguaPreVis1 = "";
         AV205LblMarcaDaguaPreVis2 = "";
         AV206LblMarcaDaguaPreVis3 = "";
         AV207LblMarcaDaguaPreVisIng = "";
         AV203LblMarcaDaguaCFEEntradaIng = "";
         context.Gx_err = 0;
      }

      private short AV79CFETipo ;
      /// <summary>
      /// Current vertical position on the page, received from and returned to the caller so
      /// consecutive print procedures continue on one page.
      /// </summary>
      private int Gx_line ;
      private int M_top ;
      private int M_bot ;
      /// <summary>
      /// Usable page height, compared against `Gx_line` plus the requested increment in `HUY0`.
      /// </summary>
      private int P_lines ;
      /// <summary>
      /// Count of single-line advances still to perform before the next output; `HUY0` decrements
      /// it and zeroes it on a new page.
      /// </summary>
      private int ToSkip ;
      private int PrtOffset ;
      /// <summary>
      /// Holds `Gx_line` while a watermark block is drawn, so the position can be put back
      /// afterwards.
      /// </summary>
      private int Gx_OldLine ;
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
      private string AV454TamanhoFonte ;
      private string AV200LblMarcaDaguaCFEEntrada1 ;
      private string AV201LblMarcaDaguaCFEEntrada2 ;
      private string AV202LblMarcaDaguaCFEEntrada3 ;
      private string AV204LblMarcaDaguaPreVis1 ;
      private string AV205LblMarcaDaguaPreVis2 ;
      private string AV206LblMarcaDaguaPreVis3 ;
      private string AV207LblMarcaDaguaPreVisIng ;
      private string AV203LblMarcaDaguaCFEEntradaIng ;
      private SdtSDTRepImpresa aP0_SDTRepImpresa ;
      private bool aP5_IsNovaPagina ;
      private decimal aP6_linhas ;
      private int aP7_Gx_line ;
      private int aP8_Gx_page ;
      private string aP9_Gx_out ;
      /// <summary>
      /// Document data taken from the report SDT; its type code and print format choose the flags
      /// and the optional second-language line.
      /// </summary>
      private SdtSDTCFE001 AV291SDTCFE001 ;
      private SdtSDTRepImpresa AV301SDTRepImpresa ;
   }

}
