/*
 * Prints a CAE expiry-date band for a CFE report, continuing on the page and line position the
 * caller passes in. The ref parameters Gx_line, Gx_page, linhas and Gx_out carry the running
 * report state in and out, so the caller keeps drawing where this band ends. executePrivate reads
 * the printer's page metrics, then takes the CFE type, print format and expiry date from the
 * SdtSDTCFE001 inside SdtSDTRepImpresa. It draws blank spacing, the boxed date and trailing
 * spacing. Before each band, HR70 starts a new page if the band would not fit. Print format 4
 * selects a layout with a second, English label.
 */
using GeneXus ;
using GeneXus.Application ;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO ;
using GeneXus.Http ;
using GeneXus.Mail ;
using GeneXus.Programs ;
using GeneXus.Procedure ;
using GeneXus.Storage ;
using GeneXus.Utils ;
using GeneXus.WebControls ;
using System;
using GeneXus.Printer;

namespace GeneXus.Programs
{
   public class rcfe015_folha : GXProcedure
   {
      /// <summary>
      /// The standalone constructor creates its own context and loads the data stores. IsMain =
      /// true makes cleanup close the connections.
      /// </summary>
      public rcfe015_folha( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// The nested constructor reuses the caller's context. IsMain false leaves the caller's
      /// connections open in cleanup.
      /// </summary>
      public rcfe015_folha( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Line, page, linhas, IsNovaPagina and Gx_out go in by ref and are copied back after the
      /// run. The caller should feed in the values returned by its previous band, so the output
      /// continues at the same position.
      /// </summary>
      public void execute( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                           bool aP1_isCFEEntrada ,
                           bool aP2_isPreVisualizacao ,
                           String aP3_TamanhoFonte ,
                           bool aP4_isNegrito ,
                           ref bool aP5_IsNovaPagina ,
                           ref decimal aP6_linhas ,
                           ref int aP7_Gx_line ,
                           ref int aP8_Gx_page ,
                           ref String aP9_Gx_out )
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

      public String executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                bool aP1_isCFEEntrada ,
                                bool aP2_isPreVisualizacao ,
                                String aP3_TamanhoFonte ,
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
      /// Runs a fresh standalone instance on a thread-pool thread, and the call returns before the
      /// band is drawn.
      /// </summary>
      public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                 bool aP1_isCFEEntrada ,
                                 bool aP2_isPreVisualizacao ,
                                 String aP3_TamanhoFonte ,
                                 bool aP4_isNegrito ,
                                 ref bool aP5_IsNovaPagina ,
                                 ref decimal aP6_linhas ,
                                 ref int aP7_Gx_line ,
                                 ref int aP8_Gx_page ,
                                 ref String aP9_Gx_out )
      {
         rcfe015_folha objrcfe015_folha;
         objrcfe015_folha = new rcfe015_folha();
         objrcfe015_folha.AV301SDTRepImpresa = aP0_SDTRepImpresa;
         objrcfe015_folha.AV138isCFEEntrada = aP1_isCFEEntrada;
         objrcfe015_folha.AV151isPreVisualizacao = aP2_isPreVisualizacao;
         objrcfe015_folha.AV454TamanhoFonte = aP3_TamanhoFonte;
         objrcfe015_folha.AV150isNegrito = aP4_isNegrito;
         objrcfe015_folha.AV455IsNovaPagina = aP5_IsNovaPagina;
         objrcfe015_folha.AV236linhas = aP6_linhas;
         objrcfe015_folha.Gx_line = aP7_Gx_line;
         objrcfe015_folha.Gx_page = aP8_Gx_page;
         objrcfe015_folha.Gx_out = aP9_Gx_out;
         objrcfe015_folha.context.SetSubmitInitialConfig(context);
         objrcfe015_folha.initialize();
         // These copy back the queued object's fields before it runs, so the caller gets its
         // own inputs back rather than the results of the background run.
         aP0_SDTRepImpresa=objrcfe015_folha.AV301SDTRepImpresa;
         aP5_IsNovaPagina=objrcfe015_folha.AV455IsNovaPagina;
         aP6_linhas=objrcfe015_folha.AV236linhas;
         aP7_Gx_line=objrcfe015_folha.Gx_line;
         aP8_Gx_page=objrcfe015_folha.Gx_page;
         aP9_Gx_out=objrcfe015_folha.Gx_out;
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objrcfe015_folha);
      }

      /// <summary>
      /// Runs on the pool thread. An exception is written to the event log under "Design" and
      /// rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((rcfe015_folha)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The defaults are margins of 0 and 6 and 60 printable lines (66 - 6). They stay in force
         // only if the try block is interrupted before the printer values are read.
         M_top = 0;
         M_bot = 6;
         P_lines = 66-M_bot;
         /* GeneXus formulas. */
         try
         {
            // Binds the report handler to this context. The page lines, line height and margins
            // are then taken from the printer and replace the defaults.
            base.setContextReportHandler();
            P_lines = base.getPrinter().getPageLines();
            lineHeight = base.getPrinter().getLineHeight();
            M_top = base.getPrinter().getM_top();
            M_bot = base.getPrinter().getM_bot();
            AV291SDTCFE001 = AV301SDTRepImpresa.gxTpr_Sdtcfe001;
            AV79CFETipo = AV291SDTCFE001.gxTpr_Cfetipo;
            AV440EmpImpFonte = AV454TamanhoFonte;
            new pnuc010(context ).execute( AV79CFETipo, out  AV144isFactura, out  AV159isTicket, out  AV154isRemito, out  AV155isResguardo, out  AV143isExportacion, out  AV139isCuentaAjena, out  AV137isBoleta) ;
            // Format 4 uses the label ending in "/" plus an English label drawn beside it. Any
            // other format uses the single label ending in ":" and an empty English label.
            if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
            {
               AV196LblFechaVencimento = "FECHA DE VENCIMIENTO CAE/";
               AV197LblFechaVencimentoIng = "Exp. Date REA:";
            }
            else
            {
               AV196LblFechaVencimento = "FECHA DE VENCIMIENTO CAE:";
               AV197LblFechaVencimentoIng = "";
            }
            // Draws twelve empty 10-unit bands, checking the fit before each one. The result is a
            // 120-unit gap, for example Gx_line 200 to 320, and that gap may be split by a page
            // break.
            AV129i = 1;
            while ( ( AV129i <= 12 ) )
            {
               HR70( false, 10) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+10);
               AV129i = (short)(AV129i+1);
            }
            AV36CAEDtaVencimento = AV291SDTCFE001.gxTpr_Caedtavencimento;
            // Both layouts reserve a 50-unit band and draw the same box, x 421 to 792, from
            // Gx_line+10 to Gx_line+50. Format 4 puts the 10pt English label at the right and the
            // 14pt label above the date. Other formats place the label and date side by side on
            // one row. The date uses the "99/99/9999" picture.
            if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
            {
               HR70( false, 50) ;
               getPrinter().GxDrawRect(421, Gx_line+10, 792, Gx_line+50, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
               getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV197LblFechaVencimentoIng, "")), 679, Gx_line+14, 779, Gx_line+31, 0, 0, 0, 0);
               getPrinter().GxAttris("Inconsolata", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV196LblFechaVencimento, "")), 438, Gx_line+11, 598, Gx_line+32, 256, 0, 0, 0);
               getPrinter().GxDrawText(context.localUtil.Format( AV36CAEDtaVencimento, "99/99/9999"), 559, Gx_line+29, 654, Gx_line+50, 258, 0, 0, 1);
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+50);
            }
            else
            {
               HR70( false, 50) ;
               getPrinter().GxDrawRect(421, Gx_line+10, 792, Gx_line+50, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
               getPrinter().GxAttris("Inconsolata", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText(context.localUtil.Format( AV36CAEDtaVencimento, "99/99/9999"), 694, Gx_line+21, 789, Gx_line+42, 258, 0, 0, 1);
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV196LblFechaVencimento, "")), 423, Gx_line+21, 583, Gx_line+42, 256, 0, 0, 0);
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+50);
            }
            // linhas counts the caller's printed lines. It goes up by 2 in each run, while Gx_line
            // advances 120 + 50 + 10 + 10 = 190 units, not counting page-break resets.
            AV236linhas = (decimal)(AV236linhas+1);
            HR70( false, 10) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+10);
            AV236linhas = (decimal)(AV236linhas+1);
            HR70( false, 10) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+10);
            // Sets the flag on the caller's report object, which is handed back through the ref
            // parameter aP0_SDTRepImpresa.
            AV301SDTRepImpresa.gxTpr_Isqrcodefinal = true;
            // With Inc 0, a page break happens only if Gx_line already exceeds P_lines or a skip
            // is pending. Otherwise the call only sets the printer's current page.
            HR70( false, 0) ;
         }
         catch ( ProcessInterruptedException e )
         {
         }
         // Also runs after a ProcessInterruptedException is swallowed, so the ref outputs show the
         // position reached when the run stopped.
         cleanup();
      }

      /// <summary>
      /// Makes sure a band of Inc units fits on the page. If Gx_line + Inc reaches P_lines, it ends
      /// the current page, but only when one has been counted (Gx_page &gt; 0). It then starts page
      /// Gx_page + 1 with Gx_line = M_top * lineHeight. Example: P_lines 60, Gx_line 55 and Inc 10
      /// give 65 &gt; 60, so a new page starts at M_top 2 × lineHeight 10 = 20. When bFoot is true,
      /// it returns right after ending the page and does not start a new one.
      /// </summary>
      protected void HR70( bool bFoot ,
                           int Inc )
      {
         while ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) )
         {
            // A band ending exactly on P_lines with no pending skip never enters the loop. Once
            // inside the loop, the >= test breaks the page even in that exact case.
            if ( Gx_line + Inc >= P_lines )
            {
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
               Gx_line = (int)(Gx_line+(M_top*lineHeight));
               getPrinter().GxStartPage();
               break;
            }
            else
            {
               PrtOffset = 0;
               Gx_line = (int)(Gx_line+1);
            }
            ToSkip = (int)(ToSkip-1);
         }
         // Always tells the printer which page number is current, whether or not a break happened.
         getPrinter().setPage(Gx_page);
      }

      /// <summary>
      /// Closes connections only when standalone, then calls exitApplication. No data stores are
      /// committed here.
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

      private int ToSkip ;
      private int PrtOffset ;
      private int Gx_OldLine ;
      /// <summary>
      /// Resets the per-run state. AV440EmpImpFonte starts as "P" and is replaced by TamanhoFonte
      /// in executePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV291SDTCFE001 = new SdtSDTCFE001(context);
         AV440EmpImpFonte = "P";
         AV196LblFechaVencimento = "";
         AV197LblFechaVencimentoIng = "";
         AV36CAEDtaVencimento = DateTime.MinValue;
         context.Gx_err = 0;
      }

      private short AV79CFETipo ;
      private short AV129i ;
      private int Gx_line ;
      private int M_top ;
      private int M_bot ;
      private int P_lines ;
      private decimal AV236linhas ;
      private DateTime AV36CAEDtaVencimento ;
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
      private String AV454TamanhoFonte ;
      private String AV440EmpImpFonte ;
      private String AV196LblFechaVencimento ;
      private String AV197LblFechaVencimentoIng ;
      private SdtSDTRepImpresa AV301SDTRepImpresa ;
      private SdtSDTRepImpresa aP0_SDTRepImpresa ;
      private bool aP5_IsNovaPagina ;
      private decimal aP6_linhas ;
      private int aP7_Gx_line ;
      private int aP8_Gx_page ;
      private String aP9_Gx_out ;
      private SdtSDTCFE001 AV291SDTCFE001 ;
   }

}
