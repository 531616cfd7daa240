/*
 * Prints the item rows of a CFE sheet, then a page-number line, then hands off to rcfe019_folha
 * when the company's partner-print setting is "S". Drawing position, page, line count and the
 * report structure pass by reference through every nested report call. Each call therefore
 * continues where the last one stopped, and the caller sees the final values. HR90 runs before
 * each band with that band's height and breaks the page when the band would not fit.
 */
using System.Drawing.Printing;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class rcfe017_folha : GXProcedure
   {
      public rcfe017_folha( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public rcfe017_folha( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Inputs are copied into fields shared by ExecutePrivate and HR90, and the by-reference
      /// values are copied back after the run.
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
         ExecutePrivate();
         aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
         aP5_IsNovaPagina=this.AV455IsNovaPagina;
         aP6_linhas=this.AV236linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Routes Gx_out through the aP9_Gx_out field and returns that value after the run.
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
         this.AV455IsNovaPagina = aP5_IsNovaPagina;
         this.AV236linhas = aP6_linhas;
         this.Gx_line = aP7_Gx_line;
         this.Gx_page = aP8_Gx_page;
         this.Gx_out = aP9_Gx_out;
         SubmitImpl();
         aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
         aP5_IsNovaPagina=this.AV455IsNovaPagina;
         aP6_linhas=this.AV236linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
      }

      protected override void ExecutePrivate( )
      {
         // Fallback page of 66 lines less a 6-line bottom margin, replaced by the printer's values
         // below.
         M_top = 0 ;
         M_bot = 6 ;
         P_lines = (int)(66-M_bot) ;
         /* Execute user code */
         try
         {
            setContextReportHandler();
            P_lines = (int)(getPrinter().getPageLines()) ;
            lineHeight = getPrinter().getLineHeight() ;
            M_top = getPrinter().getM_top() ;
            M_bot = getPrinter().getM_bot() ;
            // Read here, overriding the "N" set in initialize; only the exact value "S" enables
            // the rcfe019_folha section.
            AV109EmpImpParceiro = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparceiro ;
            AV456IsVaiCaber = true ;
            // Repeats single-row calls to rcfe011_folha until it reports through AV456IsVaiCaber
            // that no further row fits; the loop ends only then. AV457IsItemVazio is passed at its
            // default false, since this file never sets it.
            while ( AV456IsVaiCaber )
            {
               AV458QtdLinhas = 1 ;
               // Zero-height check, so a page overflowed by the previous row is broken before
               // rcfe011_folha draws.
               HR90( false, 0) ;
               new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa,  AV458QtdLinhas,  AV457IsItemVazio,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV456IsVaiCaber ) ;
               // A row that fit is followed by a 10-unit gap counted as one line; the last,
               // failing call adds no gap.
               if ( AV456IsVaiCaber )
               {
                  AV236linhas = (decimal)(AV236linhas+1) ;
                  HR90( false, 10) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+10);
               }
            }
            // The page-number band is 15 units high and counts as 1.5 lines in the decimal
            // AV236linhas.
            AV236linhas = (decimal)(AV236linhas+1.5m) ;
            HR90( false, 15) ;
            getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            // Draws the current page number with the ZZZZZ9 picture (up to six digits, no leading
            // zeros), then a larger slash, then the literal {{PAGES}} token.
            getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( (decimal)(Gx_page), "ZZZZZ9")), 350, Gx_line+0, 389, Gx_line+14, 2, 0, 0, 0) ;
            getPrinter().GxAttris("Inconsolata", 11, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText("/", 392, Gx_line+0, 400, Gx_line+15, 0, 0, 0, 0) ;
            getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText("{{PAGES}}", 408, Gx_line+0, 434, Gx_line+14, 0, 0, 0, 0) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+15);
            // Moving Gx_line back to Gx_OldLine makes rcfe019_folha start at the top of the
            // page-number band rather than below it.
            if ( StringUtil.StrCmp(AV109EmpImpParceiro, "S") == 0 )
            {
               Gx_line = Gx_OldLine;
               HR90( false, 0) ;
               new rcfe019_folha(context ).execute( ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out ) ;
            }
            // A final zero-height check breaks the page if the last section left Gx_line past
            // P_lines.
            HR90( false, 0) ;
         }
         catch ( ProcessInterruptedException )
         {
         }
         finally
         {
         }
         cleanup();
      }

      /// <summary>
      /// If Gx_line + Inc exceeds P_lines, ends the open page (there is none when Gx_page is 0),
      /// increments Gx_page, resets Gx_line to M_top * lineHeight and starts a new page. Otherwise
      /// it only consumes pending ToSkip units one at a time. Example: with P_lines 600 and Gx_line
      /// 595, Inc 10 breaks the page, but Inc 0 does not while ToSkip is 0.
      /// </summary>
      protected void HR90( bool bFoot ,
                           int Inc )
      {
         while ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) )
         {
            if ( Gx_line + Inc >= P_lines )
            {
               if ( Gx_page > 0 )
               {
                  Gx_line = P_lines ;
                  getPrinter().GxEndPage() ;
                  if ( bFoot )
                  {
                     // With bFoot set, the routine stops after closing the page, leaving Gx_line
                     // at P_lines with no new page started.
                     return  ;
                  }
               }
               ToSkip = 0 ;
               Gx_line = 0 ;
               Gx_page = (int)(Gx_page+1) ;
               Gx_line = (int)(Gx_line+M_top*lineHeight) ;
               getPrinter().GxStartPage() ;
               break ;
            }
            else
            {
               PrtOffset = 0 ;
               Gx_line = (int)(Gx_line+1) ;
            }
            ToSkip = (int)(ToSkip-1) ;
         }
         // Sets the printer's current page to Gx_page on every call.
         getPrinter().setPage(Gx_page);
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         // Connections are closed only when this instance created its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV109EmpImpParceiro = "N" ;
      }

      private int M_top ;
      private int M_bot ;
      private int P_lines ;
      private int ToSkip ;
      private int PrtOffset ;
      private int Gx_OldLine ;
      private decimal AV236linhas ;
      private decimal AV458QtdLinhas ;
      private bool AV138isCFEEntrada ;
      private bool AV151isPreVisualizacao ;
      private bool AV150isNegrito ;
      private bool AV455IsNovaPagina ;
      private bool AV456IsVaiCaber ;
      private bool AV457IsItemVazio ;
      private string AV454TamanhoFonte ;
      private string AV109EmpImpParceiro ;
      private SdtSDTRepImpresa AV301SDTRepImpresa ;
      private SdtSDTRepImpresa aP0_SDTRepImpresa ;
      private bool aP5_IsNovaPagina ;
      private decimal aP6_linhas ;
      private int aP7_Gx_line ;
      private int aP8_Gx_page ;
      private string aP9_Gx_out ;
   }

}
