/*
 * Draws watermark text over the current area of a shared report. It draws a "SIN VALIDEZ FISCAL"
 * block when the run is a preview and a "REIMPRESO POR RECEPTOR" block when the CFE is incoming.
 * Each block has an English subtitle line only when gxTpr_Cfeimpformato is 4. executePrivate reads
 * the SDTCFE001 part of the SdtSDTRepImpresa object, asks pnuc010 to classify its CFE type, and
 * draws each applicable block inside a 620-unit band that HUY0 first makes room for. Each block
 * leaves Gx_line where it was, so it overlaps whatever the next procedure prints at that position.
 */
namespace GeneXus.Programs {
  /// <summary>
  /// Adds no members; it only forwards the handle and model context to GXJWin.
  /// </summary>
  public class rcfe005_a5_wrapper : GeneXus.Windows.GXJWin
  {
    public rcfe005_a5_wrapper( int hnd ,
                               com.genexus.ModelContext jContext ) : base(hnd, jContext)
    {
    }
  }
  public class rcfe005_a5 : GeneXus.Windows.GXWinProcedure
  {
    /// <summary>
    /// Standalone entry point: owns a new GxContext, so cleanup closes that context's connections.
    /// </summary>
    public rcfe005_a5( int hnd ,
                       com.genexus.ModelContext jContext ) : base(hnd, jContext)
    {
      IsMain = true ;
      context = (GeneXus.Application.IGxContext) new GeneXus.Application.GxContext();
      GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
      context.SetDefaultTheme("Blank") ;
    }

    public rcfe005_a5( )
    {
      context = (GeneXus.Application.IGxContext) new GeneXus.Application.GxContext();
      GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
      IsMain = true ;
      context.SetDefaultTheme("Blank") ;
    }

    /// <summary>
    /// Nested use: shares the caller's context, and IsMain false leaves the connections to the
    /// caller.
    /// </summary>
    public rcfe005_a5( GeneXus.Application.IGxContext context )
       : base(-1, (com.genexus.ModelContext)null)
    {
      this.context = context;
      IsMain = false;
    }

    public rcfe005_a5( GeneXus.Application.IGxContext context ,
                       int hnd ,
                       com.genexus.ModelContext jContext ) : base(hnd, jContext)
    {
      this.context = context;
      IsMain = false;
    }

    public void release( )
    {
    }

    /// <summary>
    /// Runs synchronously. initialize resets all watermark labels and the SDTCFE001 holder before
    /// executePrivate draws, so values from an earlier run on the same instance are not reused.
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
    /// Queues a fresh instance that owns its context on the thread pool and returns without waiting
    /// for the drawing.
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
      objrcfe005_a5.context.SetSubmitInitialConfig(context);
      objrcfe005_a5.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objrcfe005_a5);
      aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
      aP5_IsNovaPagina=this.AV455IsNovaPagina;
      aP6_linhas=this.AV236linhas;
      aP7_Gx_line=this.Gx_line;
      aP8_Gx_page=this.Gx_page;
      aP9_Gx_out=this.Gx_out;
    }

    /// <summary>
    /// Logs any exception from the queued run to the event log, then rethrows it.
    /// </summary>
    private void executePrivateCatch( object stateInfo )
    {
      try
      {
         ((rcfe005_a5)stateInfo).executePrivate();
      }
      catch ( System.Exception e )
      {
         GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
         throw e;
      }
    }

    private void executePrivate( )
    {
      // Fallback geometry gives P_lines = 66 - 6 = 60 until the printer supplies its page lines
      // and margins below.
      M_top = 0;
      M_bot = 6;
      P_lines = (int)(66-(M_bot));
      try
      {
         setContextReportHandler();
         P_lines = getPrinter().getPageLines();
         lineHeight = getPrinter().getLineHeight();
         M_top = getPrinter().getM_top();
         M_bot = getPrinter().getM_bot();
         // Both the CFE type and the print format code that selects the English subtitles come
         // from this part of the report object.
         AV291SDTCFE001 = AV301SDTRepImpresa.gxTpr_Sdtcfe001;
         AV79CFETipo = AV291SDTCFE001.gxTpr_Cfetipo;
         // Sends the CFE type to pnuc010, which fills the seven document-kind flags through out
         // parameters.
         new pnuc010(context, remoteHandle, jContext ).execute(  AV79CFETipo, out  AV144isFactura, out  AV159isTicket, out  AV154isRemito, out  AV155isResguardo, out  AV143isExportacion, out  AV139isCuentaAjena, out  AV137isBoleta) ;
         // Each three-word label is split across three lines so each word gets its own drawing
         // box.
         AV200LblMarcaDaguaCFEEntrada1 = "REIMPRESO";
         AV201LblMarcaDaguaCFEEntrada2 = "POR";
         AV202LblMarcaDaguaCFEEntrada3 = "RECEPTOR";
         AV204LblMarcaDaguaPreVis1 = "SIN";
         AV205LblMarcaDaguaPreVis2 = "VALIDEZ";
         AV206LblMarcaDaguaPreVis3 = "FISCAL";
         // The preview block and the incoming block are tested independently, so a run that is
         // both draws both, one after the other.
         if ( AV151isPreVisualizacao )
         {
            // Any code other than 4 leaves the English preview line empty, so only the three large
            // words show.
            if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
            {
               AV207LblMarcaDaguaPreVisIng = "No fiscal validity";
            }
            else
            {
               AV207LblMarcaDaguaPreVisIng = "";
            }
            // Reserves the full 620-unit height first; if the band does not fit below Gx_line,
            // HUY0 starts a new page.
            HUY0( false, 620) ;
            getPrinter().GxAttris("Impact", 20, false, false, false, false, 0, 220, 220, 220, 0, 255, 255, 255);
            // The subtitle is drawn in size 20. Its vertical span, Gx_line+584 to Gx_line+620,
            // ends exactly at the 620 units reserved.
            getPrinter().GxDrawText(GeneXus.Utils.StringUtil.RTrim( context.localUtil.Format( AV207LblMarcaDaguaPreVisIng, "")), 169, Gx_line+584, 376, Gx_line+620, 257, 0, 0, 2) ;
            getPrinter().GxAttris("Impact", 50, false, false, false, false, 0, 220, 220, 220, 0, 255, 255, 255);
            // The three size-50 words are drawn bottom-up in 100-unit steps. "FISCAL" spans
            // 499–585, "VALIDEZ" 399–485 and "SIN" 299–385, so "SIN" ends up topmost.
            getPrinter().GxDrawText(GeneXus.Utils.StringUtil.RTrim( context.localUtil.Format( AV206LblMarcaDaguaPreVis3, "")), 100, Gx_line+499, 445, Gx_line+585, 257, 0, 0, 1) ;
            getPrinter().GxDrawText(GeneXus.Utils.StringUtil.RTrim( context.localUtil.Format( AV205LblMarcaDaguaPreVis2, "")), 72, Gx_line+399, 474, Gx_line+485, 257, 0, 0, 1) ;
            getPrinter().GxDrawText(GeneXus.Utils.StringUtil.RTrim( context.localUtil.Format( AV204LblMarcaDaguaPreVis1, "")), 186, Gx_line+299, 359, Gx_line+385, 257, 0, 0, 1) ;
            // Gx_line is advanced by 620 and immediately restored: with Gx_line 100, it becomes
            // 720 and then 100 again. The watermark therefore takes no vertical space from the
            // content that follows.
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+(620));
            Gx_line = Gx_OldLine;
         }
         // For an incoming CFE, format code 4 sets the English receiver line, which otherwise
         // keeps the empty value from initialize.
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
            // Makes room for the receiver block in the same way as for the preview block.
            HUY0( false, 620) ;
            getPrinter().GxAttris("Impact", 20, false, false, false, false, 0, 220, 220, 220, 0, 255, 255, 255);
            // The receiver subtitle uses the same 584–620 span as the preview one, with a wider
            // horizontal box.
            getPrinter().GxDrawText(GeneXus.Utils.StringUtil.RTrim( context.localUtil.Format( AV203LblMarcaDaguaCFEEntradaIng, "")), 151, Gx_line+584, 404, Gx_line+620, 257, 0, 0, 1) ;
            getPrinter().GxAttris("Impact", 50, false, false, false, false, 0, 220, 220, 220, 0, 255, 255, 255);
            getPrinter().GxDrawText(GeneXus.Utils.StringUtil.RTrim( context.localUtil.Format( AV202LblMarcaDaguaCFEEntrada3, "")), 48, Gx_line+499, 507, Gx_line+585, 257, 0, 0, 1) ;
            getPrinter().GxDrawText(GeneXus.Utils.StringUtil.RTrim( context.localUtil.Format( AV201LblMarcaDaguaCFEEntrada2, "")), 192, Gx_line+399, 365, Gx_line+485, 257, 0, 0, 1) ;
            getPrinter().GxDrawText(GeneXus.Utils.StringUtil.RTrim( context.localUtil.Format( AV200LblMarcaDaguaCFEEntrada1, "")), 19, Gx_line+299, 536, Gx_line+385, 257, 0, 0, 1) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+(620));
            Gx_line = Gx_OldLine;
         }
         // With an increment of 0, this breaks the page only if Gx_line already exceeds P_lines or
         // ToSkip is positive.
         HUY0( false, 0) ;
      }
      catch ( GeneXus.Printer.ProcessInterruptedException )
      {
      }
      // An interrupted print job still reaches cleanup; any other exception leaves before it.
      this.cleanup();
    }

    /// <summary>
    /// Works like the page-fit check in rcfe002_a5. For example, with P_lines 60, Gx_line 0 and Inc
    /// 620, the band never fits. The current page, if any, is then ended, a new page is opened at
    /// M_top*lineHeight, and the loop exits after that single break.
    /// </summary>
    protected void HUY0( bool bFoot ,
                         int Inc )
    {
      // The loop runs while lines are pending in ToSkip or the band would pass the bottom limit;
      // an exact fit, Gx_line + Inc == P_lines, does not enter it.
      while ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) )
      {
         if ( Gx_line + Inc < P_lines )
         {
            PrtOffset = 0;
            Gx_line = (int)(Gx_line+1);
         }
         else
         {
            // On the first call Gx_page is 0, so no page is ended before page 1 opens.
            if ( Gx_page > 0 )
            {
               Gx_line = P_lines;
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
         ToSkip = (int)(ToSkip-1);
      }
      getPrinter().setPage(Gx_page);
    }

    public override int getOutputType( )
    {
      return GeneXus.Procedure.GxReportUtils.OUTPUT_RVIEWER_DLL;
    }

    /// <summary>
    /// Only an instance that created its own context closes its connections before exiting.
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
    /// A new SdtSDTCFE001 is created here, but executePrivate replaces it with the one taken from
    /// the report object.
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
      context.Gx_err = (short)(0) ;
    }

    private short AV79CFETipo ;
    /// <summary>
    /// Current vertical position that the watermark offsets are added to; it is returned unchanged
    /// by each block.
    /// </summary>
    private int Gx_line ;
    private int M_top ;
    private int M_bot ;
    private int P_lines ;
    private int ToSkip ;
    private int PrtOffset ;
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
    private SdtSDTCFE001 AV291SDTCFE001 ;
    private SdtSDTRepImpresa AV301SDTRepImpresa ;
  }

}
