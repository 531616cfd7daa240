/*
 * Decides whether a block of lines will fit by adding the requested line count to the current line
 * position and comparing the sum with the total that rcfe018_folha reports for the report data.
 * The entry methods copy all arguments into fields, executePrivate does the one calculation and
 * call, and the ref arguments are copied back afterward. rcfe018_folha may change the report data
 * and the page number by reference; every other ref value comes back as it was passed. The
 * CFE-entry, preview and bold flags are stored but not read by this code.
 */
using System ;
using System.Threading ;
using GeneXus.Application ;
using GeneXus.Data.NTier ;
using GeneXus.Utils ;

namespace GeneXus.Programs {
   public class rcfe011_folha : GeneXus.Procedure.GXProcedure {
      /// <summary>
      /// Standalone entry: creates and loads its own context, and IsMain makes cleanup close its
      /// connections.
      /// </summary>
      public rcfe011_folha( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context; IsMain false leaves that context's connections open at
      /// cleanup.
      /// </summary>
      public rcfe011_folha( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// IsVaiCaber starts false and only executePrivate can set it. Only aP0 and aP10 can be
      /// changed, through rcfe018_folha, and the rest of the ref arguments round-trip unchanged.
      /// </summary>
      public void execute( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                           decimal aP1_QtdLinhas ,
                           bool aP2_IsItemVazio ,
                           bool aP3_isCFEEntrada ,
                           bool aP4_isPreVisualizacao ,
                           String aP5_TamanhoFonte ,
                           bool aP6_isNegrito ,
                           ref bool aP7_IsNovaPagina ,
                           ref decimal aP8_linhas ,
                           ref int aP9_Gx_line ,
                           ref int aP10_Gx_page ,
                           ref String aP11_Gx_out ,
                           out bool aP12_IsVaiCaber )
      {
         this.AV301SDTRepImpresa = aP0_SDTRepImpresa;
         this.AV460QtdLinhas = aP1_QtdLinhas;
         this.AV462IsItemVazio = aP2_IsItemVazio;
         this.AV138isCFEEntrada = aP3_isCFEEntrada;
         this.AV151isPreVisualizacao = aP4_isPreVisualizacao;
         this.AV454TamanhoFonte = aP5_TamanhoFonte;
         this.AV150isNegrito = aP6_isNegrito;
         this.AV455IsNovaPagina = aP7_IsNovaPagina;
         this.AV236linhas = aP8_linhas;
         this.Gx_line = aP9_Gx_line;
         this.Gx_page = aP10_Gx_page;
         this.Gx_out = aP11_Gx_out;
         this.AV456IsVaiCaber = false ;
         initialize();
         executePrivate();
         aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
         aP7_IsNovaPagina=this.AV455IsNovaPagina;
         aP8_linhas=this.AV236linhas;
         aP9_Gx_line=this.Gx_line;
         aP10_Gx_page=this.Gx_page;
         aP11_Gx_out=this.Gx_out;
         aP12_IsVaiCaber=this.AV456IsVaiCaber;
      }

      /// <summary>
      /// Same as execute, but the fits flag is the return value instead of an out argument.
      /// </summary>
      public bool executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                              decimal aP1_QtdLinhas ,
                              bool aP2_IsItemVazio ,
                              bool aP3_isCFEEntrada ,
                              bool aP4_isPreVisualizacao ,
                              String aP5_TamanhoFonte ,
                              bool aP6_isNegrito ,
                              ref bool aP7_IsNovaPagina ,
                              ref decimal aP8_linhas ,
                              ref int aP9_Gx_line ,
                              ref int aP10_Gx_page ,
                              ref String aP11_Gx_out )
      {
         this.AV301SDTRepImpresa = aP0_SDTRepImpresa;
         this.AV460QtdLinhas = aP1_QtdLinhas;
         this.AV462IsItemVazio = aP2_IsItemVazio;
         this.AV138isCFEEntrada = aP3_isCFEEntrada;
         this.AV151isPreVisualizacao = aP4_isPreVisualizacao;
         this.AV454TamanhoFonte = aP5_TamanhoFonte;
         this.AV150isNegrito = aP6_isNegrito;
         this.AV455IsNovaPagina = aP7_IsNovaPagina;
         this.AV236linhas = aP8_linhas;
         this.Gx_line = aP9_Gx_line;
         this.Gx_page = aP10_Gx_page;
         this.Gx_out = aP11_Gx_out;
         this.AV456IsVaiCaber = false ;
         initialize();
         executePrivate();
         aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
         aP7_IsNovaPagina=this.AV455IsNovaPagina;
         aP8_linhas=this.AV236linhas;
         aP9_Gx_line=this.Gx_line;
         aP10_Gx_page=this.Gx_page;
         aP11_Gx_out=this.Gx_out;
         aP12_IsVaiCaber=this.AV456IsVaiCaber;
         return AV456IsVaiCaber ;
      }

      /// <summary>
      /// Queues the work on a thread-pool thread with a fresh instance that gets the inputs and the
      /// caller's context settings. The ref and out values are copied from this instance's fields
      /// at once, so they do not reflect the background result.
      /// </summary>
      public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                 decimal aP1_QtdLinhas ,
                                 bool aP2_IsItemVazio ,
                                 bool aP3_isCFEEntrada ,
                                 bool aP4_isPreVisualizacao ,
                                 String aP5_TamanhoFonte ,
                                 bool aP6_isNegrito ,
                                 ref bool aP7_IsNovaPagina ,
                                 ref decimal aP8_linhas ,
                                 ref int aP9_Gx_line ,
                                 ref int aP10_Gx_page ,
                                 ref String aP11_Gx_out ,
                                 out bool aP12_IsVaiCaber )
      {
         rcfe011_folha objrcfe011_folha;
         objrcfe011_folha = new rcfe011_folha();
         objrcfe011_folha.AV301SDTRepImpresa = aP0_SDTRepImpresa;
         objrcfe011_folha.AV460QtdLinhas = aP1_QtdLinhas;
         objrcfe011_folha.AV462IsItemVazio = aP2_IsItemVazio;
         objrcfe011_folha.AV138isCFEEntrada = aP3_isCFEEntrada;
         objrcfe011_folha.AV151isPreVisualizacao = aP4_isPreVisualizacao;
         objrcfe011_folha.AV454TamanhoFonte = aP5_TamanhoFonte;
         objrcfe011_folha.AV150isNegrito = aP6_isNegrito;
         objrcfe011_folha.AV455IsNovaPagina = aP7_IsNovaPagina;
         objrcfe011_folha.AV236linhas = aP8_linhas;
         objrcfe011_folha.Gx_line = aP9_Gx_line;
         objrcfe011_folha.Gx_page = aP10_Gx_page;
         objrcfe011_folha.Gx_out = aP11_Gx_out;
         objrcfe011_folha.AV456IsVaiCaber = false ;
         objrcfe011_folha.context.SetSubmitInitialConfig(context);
         objrcfe011_folha.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrcfe011_folha);
         aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
         aP7_IsNovaPagina=this.AV455IsNovaPagina;
         aP8_linhas=this.AV236linhas;
         aP9_Gx_line=this.Gx_line;
         aP10_Gx_page=this.Gx_page;
         aP11_Gx_out=this.Gx_out;
         aP12_IsVaiCaber=this.AV456IsVaiCaber;
      }

      /// <summary>
      /// Thread-pool callback: runs the queued instance, logs any exception under "Design" and
      /// raises it again.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((rcfe011_folha)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
             GXUtil.SaveToEventLog("Design", e);
             throw e;
         }
      }

      private void executePrivate( )
      {
         // Reset so that a repeated run on the same instance does not keep an earlier true.
         AV456IsVaiCaber = false ;
         AV461QtdLinhas2 = AV460QtdLinhas;
         // The target position is the current line count plus the requested lines: 40 lines used
         // and 5 requested gives 45.
         AV463LinhasAux = (decimal)(AV236linhas+AV461QtdLinhas2);
         // rcfe018_folha receives the target and the requested count and returns the total in
         // AV458TotalLinhas. It may also update the report data and the page number by reference.
         new rcfe018_folha(context ).execute( ref  AV301SDTRepImpresa,  AV462IsItemVazio,  AV454TamanhoFonte,  AV463LinhasAux,  AV461QtdLinhas2, out  AV458TotalLinhas, ref  Gx_page) ;
         // Equal counts as fitting: with a target of 45, a total of 45 or 60 sets the flag, while
         // a total of 44 leaves it false.
         if ( AV458TotalLinhas >= AV463LinhasAux )
         {
            AV456IsVaiCaber = true ;
         }
         else
         {
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance created its own context, then ends through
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
      /// Only clears the context error code, since there are no cursors or buffers to prepare.
      /// </summary>
      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private int Gx_line ;
      private int Gx_page ;
      private decimal AV460QtdLinhas ;
      private decimal AV236linhas ;
      private decimal AV461QtdLinhas2 ;
      private decimal AV463LinhasAux ;
      private decimal AV458TotalLinhas ;
      private String Gx_out ;
      private bool AV462IsItemVazio ;
      private bool AV138isCFEEntrada ;
      private bool AV151isPreVisualizacao ;
      private bool AV150isNegrito ;
      private bool AV455IsNovaPagina ;
      private bool AV456IsVaiCaber ;
      private String AV454TamanhoFonte ;
      private SdtSDTRepImpresa aP0_SDTRepImpresa ;
      private bool aP7_IsNovaPagina ;
      private decimal aP8_linhas ;
      private int aP9_Gx_line ;
      private int aP10_Gx_page ;
      private String aP11_Gx_out ;
      private bool aP12_IsVaiCaber ;
      private SdtSDTRepImpresa AV301SDTRepImpresa ;
   }

}
