/*
 * Checks whether a block of report lines fits and returns the answer in IsVaiCaber. It adds the
 * requested line count to the current line count and passes that sum to rcfe018_folha.
 * rcfe018_folha also receives the report, the empty-item flag, the font size and the requested
 * count, and it returns a total line count. A fit is reported when that total reaches the sum. The
 * report object and page counter may be changed by rcfe018_folha; the line count, line, new-page
 * flag and output return as received.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Runtime.CompilerServices;
namespace GeneXus.Programs
{
   public class rcfe011_folha : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it builds its own context and marks itself main, so cleanup also closes
      /// the connections.
      /// </summary>
      public rcfe011_folha( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false );
      }

      /// <summary>
      /// Shares the caller's context; cleanup then leaves the caller's connections open.
      /// </summary>
      public rcfe011_folha( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The fit flag is preset to false before initialize and ExecutePrivate run, and every ref
      /// value is copied back after the check.
      /// </summary>
      public void execute( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                           decimal aP1_QtdLinhas ,
                           bool aP2_IsItemVazio ,
                           bool aP3_isCFEEntrada ,
                           bool aP4_isPreVisualizacao ,
                           string aP5_TamanhoFonte ,
                           bool aP6_isNegrito ,
                           ref bool aP7_IsNovaPagina ,
                           ref decimal aP8_linhas ,
                           ref int aP9_Gx_line ,
                           ref int aP10_Gx_page ,
                           ref string aP11_Gx_out ,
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
         ExecutePrivate();
         aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
         aP7_IsNovaPagina=this.AV455IsNovaPagina;
         aP8_linhas=this.AV236linhas;
         aP9_Gx_line=this.Gx_line;
         aP10_Gx_page=this.Gx_page;
         aP11_Gx_out=this.Gx_out;
         aP12_IsVaiCaber=this.AV456IsVaiCaber;
      }

      /// <summary>
      /// Returns the fit flag; the ref values are updated just as in execute.
      /// </summary>
      public bool executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                              decimal aP1_QtdLinhas ,
                              bool aP2_IsItemVazio ,
                              bool aP3_isCFEEntrada ,
                              bool aP4_isPreVisualizacao ,
                              string aP5_TamanhoFonte ,
                              bool aP6_isNegrito ,
                              ref bool aP7_IsNovaPagina ,
                              ref decimal aP8_linhas ,
                              ref int aP9_Gx_line ,
                              ref int aP10_Gx_page ,
                              ref string aP11_Gx_out )
      {
         execute(ref aP0_SDTRepImpresa, aP1_QtdLinhas, aP2_IsItemVazio, aP3_isCFEEntrada, aP4_isPreVisualizacao, aP5_TamanhoFonte, aP6_isNegrito, ref aP7_IsNovaPagina, ref aP8_linhas, ref aP9_Gx_line, ref aP10_Gx_page, ref aP11_Gx_out, out aP12_IsVaiCaber);
         return AV456IsVaiCaber ;
      }

      /// <summary>
      /// Does the same copying as execute, but starts the work through SubmitImpl.
      /// </summary>
      public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                 decimal aP1_QtdLinhas ,
                                 bool aP2_IsItemVazio ,
                                 bool aP3_isCFEEntrada ,
                                 bool aP4_isPreVisualizacao ,
                                 string aP5_TamanhoFonte ,
                                 bool aP6_isNegrito ,
                                 ref bool aP7_IsNovaPagina ,
                                 ref decimal aP8_linhas ,
                                 ref int aP9_Gx_line ,
                                 ref int aP10_Gx_page ,
                                 ref string aP11_Gx_out ,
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
         SubmitImpl();
         aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
         aP7_IsNovaPagina=this.AV455IsNovaPagina;
         aP8_linhas=this.AV236linhas;
         aP9_Gx_line=this.Gx_line;
         aP10_Gx_page=this.Gx_page;
         aP11_Gx_out=this.Gx_out;
         aP12_IsVaiCaber=this.AV456IsVaiCaber;
      }

      protected override void ExecutePrivate( )
      {
         // Cleared first so the answer stays false unless the comparison below proves a fit.
         AV456IsVaiCaber = false;
         AV461QtdLinhas2 = AV460QtdLinhas;
         // This is the line position after the block: with 40 lines used and 6 requested, the
         // target is 46.
         AV463LinhasAux = AV236linhas + AV461QtdLinhas2;
         // rcfe018_folha receives the target and the requested count and returns TotalLinhas. It
         // may also move the page counter through Gx_page.
         new rcfe018_folha(context ).execute( ref  AV301SDTRepImpresa,  AV462IsItemVazio,  AV454TamanhoFonte,  AV463LinhasAux,  AV461QtdLinhas2, out  AV458TotalLinhas, ref  Gx_page) ;
         // Equality counts as a fit. With a target of 46, a total of 46 or more gives true, while
         // 45 gives false.
         if ( AV458TotalLinhas >= AV463LinhasAux )
         {
            AV456IsVaiCaber = true;
         }
         cleanup();
      }

      /// <summary>
      /// Closes cursors; only a standalone instance also closes the context's connections.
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

      public override void initialize( )
      {
      }

      private int Gx_line ;
      private decimal AV460QtdLinhas ;
      private decimal AV236linhas ;
      private decimal AV461QtdLinhas2 ;
      /// <summary>
      /// Current line count plus the requested lines; this is the target that TotalLinhas must
      /// reach.
      /// </summary>
      private decimal AV463LinhasAux ;
      /// <summary>
      /// Total line count returned by rcfe018_folha and compared with the target.
      /// </summary>
      private decimal AV458TotalLinhas ;
      private string Gx_out ;
      private bool AV462IsItemVazio ;
      private bool AV138isCFEEntrada ;
      private bool AV151isPreVisualizacao ;
      private bool AV150isNegrito ;
      private bool AV455IsNovaPagina ;
      private bool AV456IsVaiCaber ;
      private string AV454TamanhoFonte ;
      private bool aP12_IsVaiCaber ;
      private SdtSDTRepImpresa AV301SDTRepImpresa ;
      private SdtSDTRepImpresa aP0_SDTRepImpresa ;
      private bool aP7_IsNovaPagina ;
      private decimal aP8_linhas ;
      private int aP9_Gx_line ;
      private int aP10_Gx_page ;
      private string aP11_Gx_out ;
   }

}
