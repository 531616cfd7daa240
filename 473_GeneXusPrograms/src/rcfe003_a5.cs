/*
 * Decides whether the shared report needs a page change by comparing the running line count with a
 * total obtained from rcfe018_a5, and if so runs a fixed chain of procedures on the same report
 * state. It has no printing code of its own. Each nested call receives this context plus the
 * SdtSDTRepImpresa object and position values by ref, so their changes flow back through execute
 * to the caller. IsNovaPagina comes back true only when the page-change branch ran.
 */
namespace GeneXus.Programs {
  /// <summary>
  /// Adds no members; it only forwards the handle and model context to GXJWin.
  /// </summary>
  public class rcfe003_a5_wrapper : GeneXus.Windows.GXJWin
  {
    public rcfe003_a5_wrapper( int hnd ,
                               com.genexus.ModelContext jContext ) : base(hnd, jContext)
    {
    }
  }
  public class rcfe003_a5 : GeneXus.Windows.GXWinProcedure
  {
    /// <summary>
    /// Standalone entry point: owns a new GxContext, so cleanup closes its connections.
    /// </summary>
    public rcfe003_a5( int hnd ,
                       com.genexus.ModelContext jContext ) : base(hnd, jContext)
    {
      IsMain = true ;
      context = (GeneXus.Application.IGxContext) new GeneXus.Application.GxContext();
      GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
      context.SetDefaultTheme("Blank") ;
    }

    public rcfe003_a5( )
    {
      context = (GeneXus.Application.IGxContext) new GeneXus.Application.GxContext();
      GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
      IsMain = true ;
      context.SetDefaultTheme("Blank") ;
    }

    /// <summary>
    /// Nested use, as rcfe002_a5 calls it: shares the caller's context, and IsMain false keeps
    /// cleanup from closing its connections.
    /// </summary>
    public rcfe003_a5( GeneXus.Application.IGxContext context )
       : base(-1, (com.genexus.ModelContext)null)
    {
      this.context = context;
      IsMain = false;
    }

    public rcfe003_a5( GeneXus.Application.IGxContext context ,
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
    /// Runs synchronously: inputs are copied into fields, executePrivate runs the chain, and the
    /// report object, page flag, line count, line, page and output are written back.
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
    /// Same as execute, but it returns the final Gx_out instead of taking it as a parameter.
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
    /// Queues a fresh instance that owns its context on the thread pool and returns without
    /// waiting.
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
      rcfe003_a5 objrcfe003_a5;
      objrcfe003_a5 = new rcfe003_a5();
      objrcfe003_a5.AV295SDTRepImpresa = aP0_SDTRepImpresa;
      objrcfe003_a5.AV132isCFEEntrada = aP1_isCFEEntrada;
      objrcfe003_a5.AV145isPreVisualizacao = aP2_isPreVisualizacao;
      objrcfe003_a5.AV447TamanhoFonte = aP3_TamanhoFonte;
      objrcfe003_a5.AV144isNegrito = aP4_isNegrito;
      objrcfe003_a5.AV446IsNovaPagina = aP5_IsNovaPagina;
      objrcfe003_a5.AV230linhas = aP6_linhas;
      objrcfe003_a5.Gx_line = aP7_Gx_line;
      objrcfe003_a5.Gx_page = aP8_Gx_page;
      objrcfe003_a5.Gx_out = aP9_Gx_out;
      objrcfe003_a5.context.SetSubmitInitialConfig(context);
      objrcfe003_a5.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objrcfe003_a5);
      aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
      aP5_IsNovaPagina=this.AV446IsNovaPagina;
      aP6_linhas=this.AV230linhas;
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
         ((rcfe003_a5)stateInfo).executePrivate();
      }
      catch ( System.Exception e )
      {
         GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
         throw e;
      }
    }

    private void executePrivate( )
    {
      // Only the report object, flags, font size, line count and page are passed here; Gx_line and
      // Gx_out are not. The total that linhas is compared with comes back in AV448TotalLinhas.
      new rcfe018_a5(context).execute( ref  AV295SDTRepImpresa,  false,  AV447TamanhoFonte,  AV230linhas,  0,  false, out  AV448TotalLinhas, ref  Gx_page) ;
      // This is the default outcome when the line count is still below the total.
      AV446IsNovaPagina = false;
      // A count equal to the total also triggers the change: with linhas 40 and TotalLinhas 40,
      // the branch runs.
      if ( AV230linhas >= AV448TotalLinhas )
      {
         AV446IsNovaPagina = true;
         GXt_boolean1 = false;
         // Runs with the page flag already true and the two trailing options false.
         new rcfe013_a5(context).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out,  false,  false, out  GXt_boolean1) ;
         // Unlike the other nested calls, this one also gets the base handle and model context.
         new rcfe017_a5(context, remoteHandle, jContext ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
         // Resets the running count so rcfe006_a5 starts counting on the new page from zero.
         AV230linhas = 0;
         new rcfe006_a5(context).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
         // Sets the flag to true again whatever rcfe006_a5 left in it through its ref argument.
         AV446IsNovaPagina = true;
      }
      this.cleanup();
    }

    public override int getOutputType( )
    {
      return GeneXus.Procedure.GxReportUtils.OUTPUT_RVIEWER_DLL;
    }

    public override void cleanup( )
    {
      CloseOpenCursors();
      // Nested instances share their caller's context and so leave its connections open.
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
    private int Gx_page ;
    private decimal AV230linhas ;
    /// <summary>
    /// Line total from rcfe018_a5, compared with AV230linhas to decide the page change.
    /// </summary>
    private decimal AV448TotalLinhas ;
    private string Gx_out ;
    private bool AV132isCFEEntrada ;
    private bool AV145isPreVisualizacao ;
    private bool AV144isNegrito ;
    private bool AV446IsNovaPagina ;
    private bool GXt_boolean1 ;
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
