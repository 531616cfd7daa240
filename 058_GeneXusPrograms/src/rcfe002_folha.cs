/*
 * Prints one band of a report page and passes the rest to rcfe003_folha. The caller's page state
 * (line, page, output name, line count and new-page flag) arrives by ref and is copied into
 * fields. It is updated during printing and copied back, so pagination carries on along the chain
 * of procedures. ExecutePrivate reads page size and margins from the printer, forces the line
 * count to 2 and reserves a 20-unit gap. It calls HQQ0 around the nested call so the page breaks
 * whenever the next block would not fit.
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
   public class rcfe002_folha : GXProcedure
   {
      /// <summary>
      /// Entry-point form: owns its context, so cleanup closes that context's connections.
      /// </summary>
      public rcfe002_folha( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public rcfe002_folha( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Inputs are copied into fields before initialize and ExecutePrivate. Each ref argument is
      /// written back afterwards, including after an interrupted print.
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
         this.AV453IsNovaPagina = aP5_IsNovaPagina;
         this.AV236linhas = aP6_linhas;
         this.Gx_line = aP7_Gx_line;
         this.Gx_page = aP8_Gx_page;
         this.Gx_out = aP9_Gx_out;
         initialize();
         ExecutePrivate();
         aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
         aP5_IsNovaPagina=this.AV453IsNovaPagina;
         aP6_linhas=this.AV236linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// aP9_Gx_out here is a private field, so the output name starts from that field and is
      /// returned instead of passed back.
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
         this.AV453IsNovaPagina = aP5_IsNovaPagina;
         this.AV236linhas = aP6_linhas;
         this.Gx_line = aP7_Gx_line;
         this.Gx_page = aP8_Gx_page;
         this.Gx_out = aP9_Gx_out;
         SubmitImpl();
         aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
         aP5_IsNovaPagina=this.AV453IsNovaPagina;
         aP6_linhas=this.AV236linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
      }

      protected override void ExecutePrivate( )
      {
         // Defaults used until the printer is queried: with M_bot 6 the page holds 850 − 6 = 844
         // units. The printer's values then replace all four.
         M_top = 0 ;
         M_bot = 6 ;
         P_lines = (int)(850-M_bot) ;
         try
         {
            this.setContextReportHandler();
            P_lines = (int)(getPrinter().getPageLines()) ;
            lineHeight = getPrinter().getLineHeight() ;
            M_top = getPrinter().getM_top() ;
            M_bot = getPrinter().getM_bot() ;
            // Overrides any count the caller passed in.
            AV236linhas = 2 ;
            // The page breaks first if the 20-unit gap would overflow it. Only then is the line
            // advanced.
            HQQ0( false, 20) ;
            Gx_OldLine = Gx_line ;
            Gx_line = (int)(Gx_line+20) ;
            // A zero-height check: it breaks the page only when the line is already past the end
            // or lines are pending in ToSkip.
            HQQ0( false, 0) ;
            // rcfe003_folha shares the page state by ref, so it continues from this line and page.
            // A ProcessInterruptedException from it skips the last HQQ0, but cleanup still runs.
            new rcfe003_folha(context ).execute(  ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito,  ref  AV453IsNovaPagina,  ref  AV236linhas,  ref  Gx_line,  ref  Gx_page,  ref  Gx_out ) ;
            HQQ0( false, 0) ;
         }
         catch ( ProcessInterruptedException e )
         {
         }
         finally
         {
         }
         cleanup();
      }

      /// <summary>
      /// Makes room for a band of Inc units. It loops while lines are pending in ToSkip or the band
      /// would pass P_lines. When the band does not fit, the current page is ended, but only if one
      /// was started (Gx_page &gt; 0). A new page then starts with Gx_line at M_top*lineHeight,
      /// unless bFoot is true, which returns after ending the page. Otherwise each pass skips one
      /// line. Example: P_lines 844, Gx_line 830, Inc 20, Gx_page 1 gives 850 ≥ 844, so page 1 ends
      /// and page 2 starts.
      /// </summary>
      protected void HQQ0( bool bFoot ,
                           int Inc )
      {
         while ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) )
         {
            if ( Gx_line + Inc >= P_lines )
            {
               if ( Gx_page > 0 )
               {
                  Gx_line = (int)(P_lines) ;
                  getPrinter().GxEndPage() ;
                  if ( bFoot )
                  {
                     return  ;
                  }
               }
               ToSkip = 0 ;
               Gx_line = 0 ;
               Gx_page = (int)(Gx_page+1) ;
               Gx_line = (int)(Gx_line+M_top*lineHeight) ;
               getPrinter().GxStartPage() ;
               break;
            }
            else
            {
               PrtOffset = 0 ;
               Gx_line = (int)(Gx_line+1) ;
            }
            // Not reached after a page break, because that branch leaves the loop with break.
            ToSkip = (int)(ToSkip-1) ;
         }
         // Runs on every call except the early return for a footer.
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

      /// <summary>
      /// Nothing to set up: this procedure has no cursors.
      /// </summary>
      public override void initialize( )
      {
      }

      private int M_top ;
      private int M_bot ;
      /// <summary>
      /// Page height in the printer's line units, taken from getPageLines.
      /// </summary>
      private int P_lines ;
      private int ToSkip ;
      private int PrtOffset ;
      /// <summary>
      /// Line position just before the 20-unit advance.
      /// </summary>
      private int Gx_OldLine ;
      private decimal AV236linhas ;
      private bool AV138isCFEEntrada ;
      private bool AV151isPreVisualizacao ;
      private bool AV150isNegrito ;
      private bool AV453IsNovaPagina ;
      private string AV454TamanhoFonte ;
      private SdtSDTRepImpresa AV301SDTRepImpresa ;
      private SdtSDTRepImpresa aP0_SDTRepImpresa ;
      private bool aP5_IsNovaPagina ;
      private decimal aP6_linhas ;
      private int aP7_Gx_line ;
      private int aP8_Gx_page ;
      private string aP9_Gx_out ;
   }

}
