/*
 * Reserves a blank 20-unit band at the current position of a report shared with other procedures,
 * then passes the same report state to rcfe003_a5 to continue printing. The caller passes a
 * SdtSDTRepImpresa object, formatting flags and the running line, page and output values by ref.
 * execute copies them into fields, and executePrivate reads page geometry from the printer and
 * uses HUZ0 to break pages whenever a band would not fit. The line, page and output values left by
 * rcfe003_a5 are then copied back, so the next caller resumes where printing stopped.
 */
namespace GeneXus.Programs {
  /// <summary>
  /// Adds no members; it only passes the window handle and model context to the GXJWin constructor.
  /// </summary>
  public class rcfe002_a5_wrapper : GeneXus.Windows.GXJWin
  {
    public rcfe002_a5_wrapper( int hnd ,
                               com.genexus.ModelContext jContext ) : base(hnd, jContext)
    {
    }
  }
  public class rcfe002_a5 : GeneXus.Windows.GXWinProcedure
  {
    /// <summary>
    /// Standalone entry point: creates and owns a new GxContext with its data stores loaded, and
    /// sets IsMain so cleanup closes that context's connections.
    /// </summary>
    public rcfe002_a5( int hnd ,
                       com.genexus.ModelContext jContext ) : base(hnd, jContext)
    {
      IsMain = true ;
      context = (GeneXus.Application.IGxContext) new GeneXus.Application.GxContext();
      GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
      context.SetDefaultTheme("Blank") ;
    }

    public rcfe002_a5( )
    {
      context = (GeneXus.Application.IGxContext) new GeneXus.Application.GxContext();
      GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
      IsMain = true ;
      context.SetDefaultTheme("Blank") ;
    }

    /// <summary>
    /// Nested use: shares the caller's context, so IsMain is false and cleanup leaves the caller's
    /// connections open.
    /// </summary>
    public rcfe002_a5( GeneXus.Application.IGxContext context )
       : base(-1, (com.genexus.ModelContext)null)
    {
      this.context = context;
      IsMain = false;
    }

    public rcfe002_a5( GeneXus.Application.IGxContext context ,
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
    /// Runs synchronously: inputs go into fields, initialize clears the context error code, and
    /// executePrivate prints. The ref values are then written back, so aP6, aP7 and aP8 return what
    /// rcfe003_a5 left.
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
      this.AV295SDTRepImpresa = aP0_SDTRepImpresa;
      this.AV132isCFEEntrada = aP1_isCFEEntrada;
      this.AV145isPreVisualizacao = aP2_isPreVisualizacao;
      this.AV447TamanhoFonte = aP3_TamanhoFonte;
      this.AV144isNegrito = aP4_isNegrito;
      this.AV446IsNovaPagina = aP5_IsNovaPagina;
      this.AV230linhas = aP6_linhas;
      this.Gx_line = aP7_Gx_line;
      this.Gx_page = aP8_Gx_page;
      this.Gx_out = aP9_Gx_out;
      initialize();
      executePrivate();
      aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
      aP5_IsNovaPagina=this.AV446IsNovaPagina;
      aP6_linhas=this.AV230linhas;
      aP7_Gx_line=this.Gx_line;
      aP8_Gx_page=this.Gx_page;
      aP9_Gx_out=this.Gx_out;
    }

    /// <summary>
    /// Same sequence as execute, but it has no output-name parameter and returns the final Gx_out
    /// instead.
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
      this.AV295SDTRepImpresa = aP0_SDTRepImpresa;
      this.AV132isCFEEntrada = aP1_isCFEEntrada;
      this.AV145isPreVisualizacao = aP2_isPreVisualizacao;
      this.AV447TamanhoFonte = aP3_TamanhoFonte;
      this.AV144isNegrito = aP4_isNegrito;
      this.AV446IsNovaPagina = aP5_IsNovaPagina;
      this.AV230linhas = aP6_linhas;
      this.Gx_line = aP7_Gx_line;
      this.Gx_page = aP8_Gx_page;
      this.Gx_out = aP9_Gx_out;
      initialize();
      executePrivate();
      aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
      aP5_IsNovaPagina=this.AV446IsNovaPagina;
      aP6_linhas=this.AV230linhas;
      aP7_Gx_line=this.Gx_line;
      aP8_Gx_page=this.Gx_page;
      aP9_Gx_out=this.Gx_out;
      return Gx_out ;
    }

    /// <summary>
    /// Runs asynchronously on a fresh instance that owns its own context, which is seeded from this
    /// context's submit configuration.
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
      rcfe002_a5 objrcfe002_a5;
      objrcfe002_a5 = new rcfe002_a5();
      objrcfe002_a5.AV295SDTRepImpresa = aP0_SDTRepImpresa;
      objrcfe002_a5.AV132isCFEEntrada = aP1_isCFEEntrada;
      objrcfe002_a5.AV145isPreVisualizacao = aP2_isPreVisualizacao;
      objrcfe002_a5.AV447TamanhoFonte = aP3_TamanhoFonte;
      objrcfe002_a5.AV144isNegrito = aP4_isNegrito;
      objrcfe002_a5.AV446IsNovaPagina = aP5_IsNovaPagina;
      objrcfe002_a5.AV230linhas = aP6_linhas;
      objrcfe002_a5.Gx_line = aP7_Gx_line;
      objrcfe002_a5.Gx_page = aP8_Gx_page;
      objrcfe002_a5.Gx_out = aP9_Gx_out;
      objrcfe002_a5.context.SetSubmitInitialConfig(context);
      objrcfe002_a5.initialize();
      // The new instance is the state object that executePrivateCatch casts back, and the caller
      // does not wait for the queued work.
      System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objrcfe002_a5);
      aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
      aP5_IsNovaPagina=this.AV446IsNovaPagina;
      aP6_linhas=this.AV230linhas;
      aP7_Gx_line=this.Gx_line;
      aP8_Gx_page=this.Gx_page;
      aP9_Gx_out=this.Gx_out;
    }

    /// <summary>
    /// Runs on a thread-pool thread; any exception from executePrivate is written to the event log
    /// with a fixed message and then rethrown.
    /// </summary>
    private void executePrivateCatch( object stateInfo )
    {
      try
      {
         ((rcfe002_a5)stateInfo).executePrivate();
      }
      catch ( System.Exception e )
      {
         GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
         throw e;
      }
    }

    private void executePrivate( )
    {
      // Fallback geometry: 66 lines minus a 6-line bottom margin gives P_lines = 60. It holds only
      // until the printer values below replace it.
      M_top = 0;
      M_bot = 6;
      P_lines = (int)(66-(M_bot));
      try
      {
         setContextReportHandler();
         // From here on, the printer's own page length, line height and margins drive every fit
         // check in HUZ0.
         P_lines = getPrinter().getPageLines();
         lineHeight = getPrinter().getLineHeight();
         M_top = getPrinter().getM_top();
         M_bot = getPrinter().getM_bot();
         // Overwrites any count the caller passed, so rcfe003_a5 always starts from a running
         // count of 2.
         AV230linhas = 2;
         // Ensures 20 units fit, starting a new page if needed; the next two lines then move
         // Gx_line down 20 without drawing anything.
         HUZ0( false, 20) ;
         Gx_OldLine = Gx_line;
         Gx_line = (int)(Gx_line+(20));
         HUZ0( false, 0) ;
         // Shares this context and handle, and passes the report object, line count, line, page
         // and output by ref, so the nested procedure prints on the same pages and its position
         // changes come back here.
         new rcfe003_a5(context, remoteHandle, jContext ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
         // Starts a fresh page if rcfe003_a5 left Gx_line beyond P_lines.
         HUZ0( false, 0) ;
      }
      catch ( GeneXus.Printer.ProcessInterruptedException )
      {
      }
      // An interrupted print job is swallowed and still reaches cleanup; any other exception
      // leaves before cleanup.
      this.cleanup();
    }

    /// <summary>
    /// Checks whether a band of Inc units fits before it is printed. Example with P_lines 60,
    /// Gx_line 50, Inc 20 and page 1: 70 exceeds 60, so page 1 ends, Gx_page becomes 2, Gx_line
    /// restarts at M_top*lineHeight and a new page opens. With Gx_line 30 the loop is skipped, and
    /// only setPage runs.
    /// </summary>
    protected void HUZ0( bool bFoot ,
                         int Inc )
    {
      while ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) )
      {
         // This branch is reached only while ToSkip is positive, because an overflowing band never
         // passes this strict test.
         if ( Gx_line + Inc < P_lines )
         {
            PrtOffset = 0;
            Gx_line = (int)(Gx_line+1);
         }
         else
         {
            // On the first call Gx_page is 0, so no page is ended and page 1 is simply opened.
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
            // The new page starts below the top margin: M_top 2 and lineHeight 15 put Gx_line at
            // 30.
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

    public override void cleanup( )
    {
      CloseOpenCursors();
      // Only an instance that created its own context closes its connections.
      if ( IsMain )
      {
         context.CloseConnections();
      }
      exitApplication();
    }

    protected void CloseOpenCursors( )
    {
    }

    public override void initialize( )
    {
      context.Gx_err = (short)(0) ;
    }

    private int Gx_line ;
    private int M_top ;
    private int M_bot ;
    private int P_lines ;
    private int ToSkip ;
    private int PrtOffset ;
    private int Gx_OldLine ;
    private decimal AV230linhas ;
    private bool AV132isCFEEntrada ;
    private bool AV145isPreVisualizacao ;
    private bool AV144isNegrito ;
    private bool AV446IsNovaPagina ;
    private string AV447TamanhoFonte ;
    private SdtSDTRepImpresa aP0_SDTRepImpresa ;
    private bool aP5_IsNovaPagina ;
    private decimal aP6_linhas ;
    private int aP7_Gx_line ;
    private int aP8_Gx_page ;
    private string aP9_Gx_out ;
    private SdtSDTRepImpresa AV295SDTRepImpresa ;
  }

}
