/*
 * Builds one report section by running rcfe005_folha, rcfe002_folha and rcfe004_folha in that
 * order on shared page state. Each receives the flags and font settings by value. The report data,
 * new-page flag, line count, line, page and output name go by ref, so each part starts where the
 * previous one stopped and its page breaks carry over. The caller's ref arguments are copied into
 * fields, passed along the chain and copied back at the end.
 */
using GeneXus.XMLSerialize;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Programs;
using GeneXus.XML;
using GeneXus.Printer;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class rcfe006_folha : GXProcedure
   {
      /// <summary>
      /// Entry-point form: owns its context, so cleanup closes that context's connections.
      /// </summary>
      public rcfe006_folha( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context, whose connections stay open after cleanup.
      /// </summary>
      public rcfe006_folha( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Fields must be set before ExecutePrivate, because the nested calls read and update them.
      /// The ref values are written back after it returns.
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
         ExecutePrivate();
         aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
         aP5_IsNovaPagina=this.AV446IsNovaPagina;
         aP6_linhas=this.AV230linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Gx_out comes from a private field and is returned as the result instead of being passed
      /// back by ref.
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
         execute(ref aP0_SDTRepImpresa, aP1_isCFEEntrada, aP2_isPreVisualizacao, aP3_TamanhoFonte, aP4_isNegrito, ref aP5_IsNovaPagina, ref aP6_linhas, ref aP7_Gx_line, ref aP8_Gx_page, ref aP9_Gx_out);
         return Gx_out ;
      }

      /// <summary>
      /// Copies arguments in and out around SubmitImpl in the same way execute does around
      /// ExecutePrivate.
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
         SubmitImpl();
         aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
         aP5_IsNovaPagina=this.AV446IsNovaPagina;
         aP6_linhas=this.AV230linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
      }

      protected override void ExecutePrivate( )
      {
         // Runs first, so its output sits above the next two parts on the page.
         new rcfe005_folha(context ).execute(  ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito,  ref  AV446IsNovaPagina,  ref  AV230linhas,  ref  Gx_line,  ref  Gx_page,  ref  Gx_out ) ;
         // rcfe002_folha resets the line count to 2 before its own nested printing, so the count
         // left by rcfe005_folha does not reach rcfe003_folha.
         new rcfe002_folha(context ).execute(  ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito,  ref  AV446IsNovaPagina,  ref  AV230linhas,  ref  Gx_line,  ref  Gx_page,  ref  Gx_out ) ;
         // Runs last, starting from the line, page and line count left by rcfe002_folha.
         new rcfe004_folha(context ).execute(  ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito,  ref  AV446IsNovaPagina,  ref  AV230linhas,  ref  Gx_line,  ref  Gx_page,  ref  Gx_out ) ;
         cleanup();
      }

      /// <summary>
      /// Connections are closed only for the entry-point instance. The nested procedures share this
      /// context.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Nothing to set up: there are no cursors, and all state comes from the arguments.
      /// </summary>
      public override void initialize( )
      {
      }

      private decimal AV230linhas ;
      private bool AV132isCFEEntrada ;
      private bool AV145isPreVisualizacao ;
      private bool AV144isNegrito ;
      private bool AV446IsNovaPagina ;
      private string AV447TamanhoFonte ;
      private SdtSDTRepImpresa AV295SDTRepImpresa ;
      private SdtSDTRepImpresa aP0_SDTRepImpresa ;
      private bool aP5_IsNovaPagina ;
      private decimal aP6_linhas ;
      private int aP7_Gx_line ;
      private int aP8_Gx_page ;
      private string aP9_Gx_out ;
   }

}
