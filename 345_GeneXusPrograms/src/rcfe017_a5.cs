/*
 * Prints a section of a report on a shared printer. It calls rcfe011_a5 one line at a time for as
 * long as that call reports the line fits. It then prints the page number, a slash and the
 * {{PAGES}} text, and hands off to rcfe019_a5 when the company's partner flag is "S". The current
 * line, page, output and running line count arrive by ref and go back to the caller, so report
 * parts chained together continue on the same page state. HV40 checks before each block that it
 * fits and, if not, ends the page and starts a new one.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Utils;
   using GeneXus.Reports;
   using GeneXus.Resources;
   using GeneXus.Printer;
   using GeneXus.Procedure;
   public class rcfe017_a5 : GXProcedure
   {
      /// <summary>
      /// A standalone instance creates its own context; IsMain true makes cleanup close the
      /// connections.
      /// </summary>
      public rcfe017_a5( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context; connections stay open for the caller.
      /// </summary>
      public rcfe017_a5( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the arguments in, runs, and copies the page state and the SDT back out. The next
      /// report part can then carry on from the line and page reached here.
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
         this.AV295SDTRepImpresa = aP0_SDTRepImpresa;
         this.AV132isCFEEntrada = aP1_isCFEEntrada;
         this.AV145isPreVisualizacao = aP2_isPreVisualizacao;
         this.AV447TamanhoFonte = aP3_TamanhoFonte;
         this.AV144isNegrito = aP4_isNegrito;
         this.AV448IsNovaPagina = aP5_IsNovaPagina;
         this.AV230linhas = aP6_linhas;
         this.Gx_line = aP7_Gx_line;
         this.Gx_page = aP8_Gx_page;
         this.Gx_out = aP9_Gx_out;
         initialize();
         executePrivate();
         aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
         aP5_IsNovaPagina=this.AV448IsNovaPagina;
         aP6_linhas=this.AV230linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Same as execute, but the output argument is the instance's own aP9_Gx_out field, and the
      /// resulting Gx_out is returned.
      /// </summary>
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
         execute(ref aP0_SDTRepImpresa, aP1_isCFEEntrada, aP2_isPreVisualizacao, aP3_TamanhoFonte, aP4_isNegrito, ref aP5_IsNovaPagina, ref aP6_linhas, ref aP7_Gx_line, ref aP8_Gx_page, ref aP9_Gx_out);
         return Gx_out ;
      }

      /// <summary>
      /// Queues the run on a thread pool with a new instance. The values copied back into the ref
      /// arguments come from this instance's fields, not from the queued run.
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
         rcfe017_a5 objrcfe017_a5;
         objrcfe017_a5 = new rcfe017_a5();
         objrcfe017_a5.AV295SDTRepImpresa = aP0_SDTRepImpresa;
         objrcfe017_a5.AV132isCFEEntrada = aP1_isCFEEntrada;
         objrcfe017_a5.AV145isPreVisualizacao = aP2_isPreVisualizacao;
         objrcfe017_a5.AV447TamanhoFonte = aP3_TamanhoFonte;
         objrcfe017_a5.AV144isNegrito = aP4_isNegrito;
         objrcfe017_a5.AV448IsNovaPagina = aP5_IsNovaPagina;
         objrcfe017_a5.AV230linhas = aP6_linhas;
         objrcfe017_a5.Gx_line = aP7_Gx_line;
         objrcfe017_a5.Gx_page = aP8_Gx_page;
         objrcfe017_a5.Gx_out = aP9_Gx_out;
         objrcfe017_a5.context.SetSubmitInitialConfig(context);
         objrcfe017_a5.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture( new System.Threading.WaitCallback( executePrivateCatch ) ), objrcfe017_a5);
         aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
         aP5_IsNovaPagina=this.AV448IsNovaPagina;
         aP6_linhas=this.AV230linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((rcfe017_a5)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         // Defaults of a 66-line page with a 6-line bottom margin give P_lines = 60. They are
         // replaced by the printer's own values once the report handler is set.
         M_top = 0;
         M_bot = 6;
         P_lines = (int)((66-M_bot));
         try
         {
            setContextReportHandler();
            P_lines = (int)(getPrinter().getPageLines());
            lineHeight = getPrinter().getLineHeight();
            M_top = getPrinter().getM_top();
            M_bot = getPrinter().getM_bot();
            AV103EmpImpParceiro = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparceiro;
            AV449IsVaiCaber = true;
            // Each pass asks rcfe011_a5 to print one line and tells it whether a line fits. When
            // it fits, the line count grows by 1 and Gx_line moves down 10 units, for example from
            // 100 to 110. The loop ends on the first line that does not fit.
            while ( AV449IsVaiCaber )
            {
               AV451QtdLinhas = 1;
               HV40( false, 0) ;
               new rcfe011_a5(context ).execute( ref  AV295SDTRepImpresa, AV451QtdLinhas, AV450IsItemVazio, AV132isCFEEntrada, AV145isPreVisualizacao, AV447TamanhoFonte, AV144isNegrito, ref  AV448IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV449IsVaiCaber) ;
               if ( AV449IsVaiCaber )
               {
                  AV230linhas = (decimal)(AV230linhas+1);
                  HV40( false, 10) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+10);
               }
            }
            // The footer row adds 1.5 to the line count and reserves 15 units. The page number is
            // right-aligned in x 228–267 with format ZZZZZ9, followed by "/" and the {{PAGES}}
            // text.
            AV230linhas = (decimal)(AV230linhas+1.5m);
            HV40( false, 15) ;
            getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( (decimal)(Gx_page), "ZZZZZ9")), 228, Gx_line, 267, Gx_line+14, 2, 0, 0, 0) ;
            getPrinter().GxDrawText("{{PAGES}}", 286, Gx_line, 312, Gx_line+14, 0, 0, 0, 0) ;
            getPrinter().GxAttris("Inconsolata", 11, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText("/", 273, Gx_line, 281, Gx_line+15, 0, 0, 0, 0) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+15);
            // With the partner flag "S", Gx_line is moved back above the 15-unit advance, so
            // rcfe019_a5 starts on the same row as the page number.
            if ( StringUtil.StrCmp(AV103EmpImpParceiro, "S") == 0 )
            {
               Gx_line = Gx_OldLine;
               HV40( false, 0) ;
               new rcfe019_a5(context ).execute( ref  AV295SDTRepImpresa, AV132isCFEEntrada, AV145isPreVisualizacao, AV447TamanhoFonte, AV144isNegrito, ref  AV448IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
            }
            HV40( false, 0) ;
         }
         catch ( GeneXus.Printer.ProcessInterruptedException )
         {
         }
         // Reached after a normal finish and also after a ProcessInterruptedException from the
         // printer, which is caught and ignored above.
         cleanup();
      }

      /// <summary>
      /// Makes sure Inc units fit below Gx_line. With P_lines 60, Gx_line 55 and Inc 10, 65 ≥ 60,
      /// so the page is ended and Gx_page goes up by 1. Gx_line becomes M_top*lineHeight and a new
      /// page is started. On page 0 no page is ended, only started. With bFoot true it returns
      /// right after ending the page. While ToSkip &gt; 0 and the block fits, Gx_line moves down
      /// one unit per skip.
      /// </summary>
      protected void HV40( bool bFoot ,
                           int Inc )
      {
         while ( ( ToSkip > 0 ) || ( ( Gx_line + Inc ) > P_lines ) )
         {
            if ( ( Gx_line + Inc ) >= P_lines )
            {
               if ( Gx_page > 0 )
               {
                  Gx_line = (int)(P_lines);
                  getPrinter().GxEndPage() ;
                  if ( bFoot )
                  {
                     return  ;
                  }
               }
               ToSkip = 0;
               Gx_line = (int)(0);
               Gx_page = (int)(Gx_page+1);
               Gx_line = (int)(Gx_line+(M_top*lineHeight));
               getPrinter().GxStartPage() ;
               break;
            }
            else
            {
               PrtOffset = 0;
               Gx_line = (int)(Gx_line+1);
            }
            ToSkip = (int)(ToSkip-1);
         }
         // The printer is told the current page on every call, whether or not a break happened.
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
         // The partner flag defaults to "N"; executePrivate replaces it with the SDT company's
         // value before testing it.
         AV103EmpImpParceiro = "N";
         context.Gx_err = 0;
      }

      private int Gx_line ;
      private int M_top ;
      private int M_bot ;
      private int P_lines ;
      private int ToSkip ;
      private int PrtOffset ;
      private int Gx_OldLine ;
      private decimal AV230linhas ;
      private decimal AV451QtdLinhas ;
      private bool AV132isCFEEntrada ;
      private bool AV145isPreVisualizacao ;
      private bool AV144isNegrito ;
      private bool AV448IsNovaPagina ;
      private bool AV449IsVaiCaber ;
      private bool AV450IsItemVazio ;
      private String AV447TamanhoFonte ;
      private String AV103EmpImpParceiro ;
      private SdtSDTRepImpresa aP0_SDTRepImpresa ;
      private bool aP5_IsNovaPagina ;
      private decimal aP6_linhas ;
      private int aP7_Gx_line ;
      private int aP8_Gx_page ;
      private String aP9_Gx_out ;
      private SdtSDTRepImpresa AV295SDTRepImpresa ;
   }

}
