/*
 * Prints the item rows and the page-number footer of a report page and, for partner companies, a
 * further section from rcfe019_a5. Callers pass the report SDT, display flags and the running
 * line, page and output values. execute copies them into fields, executePrivate draws, and the
 * updated values are copied back. The row loop keeps calling rcfe011_a5, which reports through an
 * out flag whether to continue. HV40 runs before each step, so a row or footer that would cross
 * P_lines starts on a new page.
 */
using GeneXus.Mime;
using GeneXus.Application;
using GeneXus.Report;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Windows;
using GeneXus.Data.NTier;
using com.genexus;
using System;
using System.Web;
namespace GeneXus.Programs {
   /// <summary>
   /// Holds no logic; its constructor only forwards the handle and model context to GXJWin.
   /// </summary>
   public class rcfe017_a5_wrapper : GXJWin
   {
      public rcfe017_a5_wrapper( int remoteHandle ,
                                 ModelContext context )
         : base( remoteHandle ,context)
      {
      }

   }

   public class rcfe017_a5 : GXWinProcedure
   {
      /// <summary>
      /// Standalone constructors create and own a GxContext (IsMain true), so cleanup closes its
      /// connections.
      /// </summary>
      public rcfe017_a5( int remoteHandle ,
                         ModelContext context )
         : base( remoteHandle ,context)
      {
         IsMain = true;
         this.context = new GxContext(  );
         DataStoreUtil.LoadDataStores( this.context );
         this.context.SetDefaultTheme("Blank");
      }

      public rcfe017_a5( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context );
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// These constructors reuse the caller's context with IsMain false, so its connections stay
      /// open at cleanup.
      /// </summary>
      public rcfe017_a5( IGxContext context )
         : base( -1, (ModelContext)null)
      {
         this.context = context;
         IsMain = false;
      }

      public rcfe017_a5( IGxContext context ,
                         int remoteHandle ,
                         ModelContext modelContext )
         : base( remoteHandle, modelContext)
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the arguments into fields, runs initialize and executePrivate, then writes the
      /// by-ref line, page and count values back. The caller then continues from where this part
      /// stopped.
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
                           ref string aP9_Gx_out )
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
      /// Same flow as execute; the output string comes from the aP9_Gx_out field and is also
      /// returned.
      /// </summary>
      public string executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                bool aP1_isCFEEntrada ,
                                bool aP2_isPreVisualizacao ,
                                String aP3_TamanhoFonte ,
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
         return Gx_out ;
      }

      /// <summary>
      /// Queues a fresh instance on the thread pool with the caller's culture and returns at once.
      /// The by-ref outputs are assigned from this instance's fields.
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
                                 ref string aP9_Gx_out )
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
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture( new System.Threading.WaitCallback( executePrivateCatch ) ),(Object)(objrcfe017_a5));
         aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
         aP5_IsNovaPagina=this.AV448IsNovaPagina;
         aP6_linhas=this.AV230linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Runs the queued instance; any exception is written to the event log with a fixed message
      /// and then rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
             ((rcfe017_a5)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Fallback geometry of 66 lines less a 6-line bottom margin holds until the printer
         // supplies its own values.
         M_top = 0;
         M_bot = 6;
         P_lines = (int)(66-M_bot);
         try
         {
            setContextReportHandler();
            P_lines = getPrinter().getPageLines();
            lineHeight = getPrinter().getLineHeight();
            M_top = getPrinter().getM_top();
            M_bot = getPrinter().getM_bot();
            // This partner flag from the company part of the SDT decides at the end whether
            // rcfe019_a5 runs; only the exact value S enables it.
            AV103EmpImpParceiro = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparceiro;
            // Starts true so the loop body runs at least once. rcfe011_a5 sets it through its out
            // parameter on each pass, and the loop ends only when it comes back false.
            AV449IsVaiCaber = true;
            while ( AV449IsVaiCaber )
            {
               AV451QtdLinhas = 1;
               HV40( false, 0) ;
               // rcfe011_a5 receives Gx_line, Gx_page and the line count by ref, so it may advance
               // them or change page itself; one row is requested per call.
               new rcfe011_a5(context).execute( ref  AV295SDTRepImpresa,  AV451QtdLinhas,  AV450IsItemVazio,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV448IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV449IsVaiCaber) ;
               // After a true result, HV40 checks room for 10 units, then the position moves down
               // 10 and the count by 1. A false result ends the loop without advancing.
               if ( AV449IsVaiCaber )
               {
                  AV230linhas = (decimal)(AV230linhas+1);
                  HV40( false, 10) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+10);
               }
            }
            // The 15-unit footer row adds 1.5 to the count, the same ratio of one per 10 units as
            // the item rows.
            AV230linhas = (decimal)(AV230linhas+1.5m);
            HV40( false, 15) ;
            getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            // The page number uses the picture ZZZZZ9 and is then left-trimmed, so page 3 prints
            // as 3. It sits left of a slash, with the literal {{PAGES}} text drawn to the slash's
            // right.
            getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( (decimal)(Gx_page), "ZZZZZ9")), 228, Gx_line+0, 267, Gx_line+14, 2, 0, 0, 0) ;
            getPrinter().GxDrawText("{{PAGES}}", 286, Gx_line+0, 312, Gx_line+14, 0, 0, 0, 0) ;
            getPrinter().GxAttris("Inconsolata", 11, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText("/", 273, Gx_line+0, 281, Gx_line+15, 0, 0, 0, 0) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+15);
            // For partner companies, Gx_line goes back to the footer's top (Gx_OldLine), so
            // rcfe019_a5 starts at the same height as the page number rather than below it.
            if ( StringUtil.StrCmp(AV103EmpImpParceiro, "S") == 0 )
            {
               Gx_line = Gx_OldLine;
               HV40( false, 0) ;
               new rcfe019_a5(context).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV448IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
            }
            // This final zero-height check applies any pending page change and records the current
            // page with the printer.
            HV40( false, 0) ;
         }
         catch ( GeneXus.Printer.ProcessInterruptedException ) {
         }
         cleanup();
      }

      /// <summary>
      /// Page-fit check; Inc is the height about to be drawn. While ToSkip is positive and the
      /// height still fits, Gx_line advances by one. When Gx_line + Inc reaches P_lines, the open
      /// page is ended and a new one starts at M_top * lineHeight. Example with P_lines 60 and
      /// Gx_line 55: Inc 10 gives 65, so a new page begins, while Inc 0 leaves the position
      /// unchanged when ToSkip is 0.
      /// </summary>
      protected void HV40( bool bFoot ,
                           int Inc )
      {
         while ( ( ( ToSkip > 0 ) ) || ( ( Gx_line + Inc ) > P_lines ) )
         {
            if ( ( Gx_line + Inc ) < P_lines )
            {
               PrtOffset = 0;
               Gx_line = (int)(Gx_line+1);
               ToSkip = (int)(ToSkip-1);
            }
            else
            {
               // Page 0 means none has started, so nothing is ended before the first page.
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
         }
         // Reached on every exit except the bFoot return, so the printer is told the current page
         // after each check.
         getPrinter().setPage(Gx_page);
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL;
      }

      /// <summary>
      /// Only an instance that owns its context closes the connections; exitApplication runs either
      /// way.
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
      /// The default N keeps the partner section off until executePrivate reads the real flag.
      /// </summary>
      public override void initialize( )
      {
         AV103EmpImpParceiro = "N";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Gx_line is the position on the current page that HV40 checks against P_lines. Gx_OldLine
      /// keeps the top of the last drawn row.
      /// </summary>
      private int Gx_line ;
      private int M_top ;
      private int M_bot ;
      private int P_lines ;
      private int ToSkip ;
      private int PrtOffset ;
      private int Gx_OldLine ;
      /// <summary>
      /// Running line count shared with the caller by ref; it grows by 1 per item row and by 1.5
      /// for the footer.
      /// </summary>
      private decimal AV230linhas ;
      private decimal AV451QtdLinhas ;
      private String AV447TamanhoFonte ;
      private String AV103EmpImpParceiro ;
      private bool AV132isCFEEntrada ;
      private bool AV145isPreVisualizacao ;
      private bool AV144isNegrito ;
      private bool AV448IsNovaPagina ;
      private bool AV449IsVaiCaber ;
      private bool AV450IsItemVazio ;
      private SdtSDTRepImpresa aP0_SDTRepImpresa ;
      private bool aP5_IsNovaPagina ;
      private decimal aP6_linhas ;
      private int aP7_Gx_line ;
      private int aP8_Gx_page ;
      private String aP9_Gx_out ;
      private SdtSDTRepImpresa AV295SDTRepImpresa ;
   }

   /// <summary>
   /// Holds no logic; its constructor only forwards the handle and model context to GXJWin.
   /// </summary>
   public class rcfe013_a5_wrapper : GXJWin
   {
      public rcfe013_a5_wrapper( int remoteHandle ,
                                 ModelContext context )
         : base( remoteHandle ,context)
      {
      }

   }

}
