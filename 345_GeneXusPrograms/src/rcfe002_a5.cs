/*
 * Prints one section of a report by reserving vertical space and then handing the running page
 * state to rcfe003_a5. Callers pass the report data, display options and the current line, page
 * and output values by reference. execute copies these back after the run, so successive report
 * parts continue on the same page. executePrivate reads the page metrics from the printer,
 * reserves 20 units with HUZ0, advances the line and calls rcfe003_a5 with the same state. HUZ0
 * starts a new page whenever the next block would not fit.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Printer;
namespace GeneXus.Programs
{
   public class rcfe002_a5 : GXProcedure
   {
      /// <summary>
      /// Current vertical position on the page. It advances by the block sizes reserved through
      /// HUZ0, and after a page break it restarts at M_top * lineHeight.
      /// </summary>
      private int Gx_line ;
      private int M_top ;
      private int M_bot ;
      /// <summary>
      /// Page height in the same units as Gx_line, compared with Gx_line + Inc to detect overflow.
      /// </summary>
      private int P_lines ;
      /// <summary>
      /// Pending skips that HUZ0 consumes one per loop pass.
      /// </summary>
      private int ToSkip ;
      private int PrtOffset ;
      private int Gx_OldLine ;
      /// <summary>
      /// Line counter passed to rcfe003_a5 by reference; this section sets it to 2 before the call.
      /// </summary>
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
      public rcfe002_a5()
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public rcfe002_a5( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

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
      /// Same flow as execute, except the output value is returned instead of being passed back by
      /// reference.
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
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objrcfe002_a5);
         aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
         aP5_IsNovaPagina=this.AV446IsNovaPagina;
         aP6_linhas=this.AV230linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((rcfe002_a5)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e); throw;
         }
      }

      private void executePrivate( )
      {
         M_top = 0;
         M_bot = 6;
         // The fallback of 60 lines (66 minus a bottom margin of 6) applies until the printer
         // values replace it.
         P_lines = (int)(66-M_bot);
         try
         {
            this.setContextReportHandler();
            // Printer metrics override the defaults, and M_top with lineHeight later positions the
            // first line of each new page in HUZ0.
            P_lines = getPrinter().getPageLines();
            lineHeight = getPrinter().getLineHeight();
            M_top = getPrinter().getM_top();
            M_bot = getPrinter().getM_bot();
            AV230linhas = 2;
            // Reserves 20 units: if Gx_line + 20 would exceed the page, HUZ0 ends the page and
            // starts a new one before the line is advanced.
            HUZ0( false, 20);
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+20);
            // With Inc 0, HUZ0 breaks the page only if Gx_line already passes P_lines or skips are
            // pending. Otherwise it just re-sends the page number to the printer.
            HUZ0( false, 0);
            // rcfe003_a5 receives the same line, page and output state by reference and may move
            // it. The values it leaves are what execute hands back to the caller.
            new rcfe003_a5(context ).execute( ref  AV295SDTRepImpresa, AV132isCFEEntrada, AV145isPreVisualizacao, AV447TamanhoFonte, AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
            HUZ0( false, 0);
         }
         catch ( ProcessInterruptedException )
         {
         }
         // cleanup runs after normal completion and also after a ProcessInterruptedException,
         // which the catch above swallows.
         cleanup();
      }

      /// <summary>
      /// Page-break check before a block of Inc units. For example, with P_lines 60, Gx_line 50 and
      /// Inc 20, the total of 70 exceeds 60. The current page is ended if Gx_page &gt; 0, Gx_page
      /// increases, Gx_line becomes M_top * lineHeight and a new page starts. When Gx_page is still
      /// 0, no page is ended first.
      /// </summary>
      protected void HUZ0( bool bFoot ,
                           int Inc )
      {
         while ( ToSkip > 0 || Gx_line + Inc > P_lines )
         {
            if ( Gx_line + Inc >= P_lines )
            {
               if ( Gx_page > 0 )
               {
                  // The line is moved to the page end before GxEndPage closes the page.
                  Gx_line = (int)(P_lines);
                  getPrinter().GxEndPage();
                  if ( bFoot )
                  {
                     // With bFoot true the routine stops after ending the page, without starting
                     // the next page or calling setPage.
                     return ;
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
               // Reached only while skips are pending and the block still fits; each pass moves
               // down one unit and uses up one skip.
               PrtOffset = 0;
               Gx_line = (int)(Gx_line+1);
            }
            ToSkip = (int)(ToSkip-1);
         }
         getPrinter().setPage(Gx_page);
      }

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

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

   }

}
