/*
 * Prints an optional block of partner details onto a report page that a calling report has already
 * started. The caller passes its current line and page counters by reference, and gets them back
 * advanced. The block is printed only when the company record's partner-printing flag equals "S".
 * The block is a fixed two-line header followed by three company fields. Each field is split into
 * lines by pcfe027 and printed one row at a time. HUG0 is called before every row and starts a new
 * page whenever the row would not fit.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using System;
using System.Threading;
namespace GeneXus.Programs {
   public class rcfe013_rolo110 : GXProcedure
   {
      /// <summary>
      /// Creates its own context and loads the data stores. IsMain is true, so cleanup also closes
      /// the connections.
      /// </summary>
      public rcfe013_rolo110( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context. IsMain is false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public rcfe013_rolo110( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the ref arguments into fields, runs the report, then writes the fields back. The
      /// caller continues from the line and page where this block ended.
      /// </summary>
      public void execute( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                           ref int aP1_Gx_line ,
                           ref int aP2_Gx_page ,
                           ref string aP3_Gx_out )
      {
         this.AV129SDTRepImpresa = aP0_SDTRepImpresa;
         this.Gx_line = aP1_Gx_line;
         this.Gx_page = aP2_Gx_page;
         this.Gx_out = aP3_Gx_out;
         initialize();
         executePrivate();
         aP0_SDTRepImpresa=this.AV129SDTRepImpresa;
         aP1_Gx_line=this.Gx_line;
         aP2_Gx_page=this.Gx_page;
         aP3_Gx_out=this.Gx_out;
      }

      public string executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                ref int aP1_Gx_line ,
                                ref int aP2_Gx_page )
      {
         this.AV129SDTRepImpresa = aP0_SDTRepImpresa;
         this.Gx_line = aP1_Gx_line;
         this.Gx_page = aP2_Gx_page;
         this.Gx_out = aP3_Gx_out;
         initialize();
         executePrivate();
         aP0_SDTRepImpresa=this.AV129SDTRepImpresa;
         aP1_Gx_line=this.Gx_line;
         aP2_Gx_page=this.Gx_page;
         aP3_Gx_out=this.Gx_out;
         return Gx_out ;
      }

      /// <summary>
      /// Runs a separate instance on a thread-pool thread through executePrivateCatch, after
      /// copying the arguments into that instance.
      /// </summary>
      public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                 ref int aP1_Gx_line ,
                                 ref int aP2_Gx_page ,
                                 ref string aP3_Gx_out )
      {
         rcfe013_rolo110 objrcfe013_rolo110;
         objrcfe013_rolo110 = new rcfe013_rolo110();
         objrcfe013_rolo110.AV129SDTRepImpresa = aP0_SDTRepImpresa;
         objrcfe013_rolo110.Gx_line = aP1_Gx_line;
         objrcfe013_rolo110.Gx_page = aP2_Gx_page;
         objrcfe013_rolo110.Gx_out = aP3_Gx_out;
         objrcfe013_rolo110.context.SetSubmitInitialConfig(context);
         objrcfe013_rolo110.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objrcfe013_rolo110));
         aP0_SDTRepImpresa=this.AV129SDTRepImpresa;
         aP1_Gx_line=this.Gx_line;
         aP2_Gx_page=this.Gx_page;
         aP3_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Logs any failure of the background run to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((rcfe013_rolo110)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         /* Output device settings */
         M_top = 0;
         // Defaults used until the printer reports its own settings, giving 66 - 6 = 60 usable
         // lines.
         M_bot = 6;
         P_lines = (int)(66-M_bot);
         try
         {
            setContextReportHandler();
            P_lines = (int)(getPrinter().getPageLines());
            lineHeight = getPrinter().getLineHeight();
            M_top = getPrinter().getM_top();
            M_bot = getPrinter().getM_bot();
            AV124SDTCFE001 = AV129SDTRepImpresa.gxTpr_Sdtcfe001;
            // Only an exact "S" prints the partner block. Any other value goes straight to the
            // final HUG0 call.
            if ( StringUtil.StrCmp(AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparceiro, "S") == 0 )
            {
               /* Execute user subroutine: 'INFORMACION DEL PARCEIRO' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            // With Inc 0, this only breaks the page when Gx_line is already past P_lines.
            HUG0( false, 0) ;
         }
         catch ( GeneXus.Printer.ProcessInterruptedException )
         {
         }
         finally
         {
         }
         // Also reached after a ProcessInterruptedException, which is caught and ignored.
         cleanup();
      }

      /// <summary>
      /// Reserves 31 units for the two 15-unit header rows. It then prints three company fields in
      /// turn, each through S121.
      /// </summary>
      protected void S111( )
      {
         /* 'INFORMACION DEL PARCEIRO' Routine */
         HUG0( false, 31) ;
         getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
         getPrinter().GxDrawText("Generado por:", 59, Gx_line+0, 389, Gx_line+15, 2, 0, 0, 1) ;
         getPrinter().GxDrawText("Facturador - www.proveedor.example", 59, Gx_line+15, 389, Gx_line+30, 2, 0, 0, 1) ;
         Gx_OldLine = Gx_line;
         Gx_line = (int)(Gx_line+31);
         AV57EmpImpDadosParceiro = AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparsoftware;
         /* Execute user subroutine: 'PRESENTA BLOCOS' */
         S121 ();
         if (returnInSub) return;
         AV57EmpImpDadosParceiro = AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsitio;
         /* Execute user subroutine: 'PRESENTA BLOCOS' */
         S121 ();
         if (returnInSub) return;
         AV57EmpImpDadosParceiro = AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpemail;
         /* Execute user subroutine: 'PRESENTA BLOCOS' */
         S121 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Asks pcfe027 to split AV57EmpImpDadosParceiro using the value 55. pcfe027 returns the line
      /// count in AV90linhas and the lines in AV140textos, which is read 1-based. For example, a
      /// count of 3 prints items 1, 2 and 3 and moves Gx_line down by 51, unless a page break
      /// resets it.
      /// </summary>
      protected void S121( )
      {
         /* 'PRESENTA BLOCOS' Routine */
         new pcfe027(context ).execute(  AV57EmpImpDadosParceiro,  55,  out  AV90linhas,  out  AV140textos) ;
         AV89linhaAux = 1;
         while ( AV90linhas >= AV89linhaAux )
         {
            AV51DadosParceiroItens = (string)(AV140textos.Item(AV89linhaAux));
            AV89linhaAux = (short)(AV89linhaAux+1);
            HUG0( false, 17) ;
            getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV51DadosParceiroItens, "")), 4, Gx_line+0, 389, Gx_line+17, 2, 0, 0, 1) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+17);
         }
      }

      /// <summary>
      /// Makes sure Inc more units fit on the page. For example, with P_lines 60, Gx_line 50 and
      /// Inc 17, 67 exceeds 60. The current page is then ended if Gx_page is above 0, Gx_page is
      /// incremented, and Gx_line restarts at M_top*lineHeight on a new page.
      /// </summary>
      protected void HUG0( bool bFoot ,
                           int Inc )
      {
         while ( (this.ToSkip > 0) || ( Gx_line + Inc > P_lines ) )
         {
            // While lines are still to be skipped and the row fits, it moves down one line per
            // pass.
            if ( Gx_line + Inc < P_lines )
            {
               PrtOffset = 0;
               Gx_line = (int)(Gx_line+1);
               this.ToSkip = (int)(this.ToSkip-1);
               continue;
            }
            if ( Gx_page > 0 )
            {
               Gx_line = P_lines;
               getPrinter().GxEndPage() ;
               // A footer call returns after ending the page and does not start a new one.
               if ( bFoot )
               {
                  return  ;
               }
            }
            this.ToSkip = 0;
            Gx_line = 0;
            Gx_page = (int)(Gx_page+1);
            Gx_line = (int)(Gx_line+(M_top*lineHeight));
            getPrinter().GxStartPage() ;
            // At most one new page is started per call.
            if (true) break;
         }
         getPrinter().setPage(Gx_page);
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only by an instance that created its own context.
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
      /// Resets the working values and clears the context error code before each run.
      /// </summary>
      public override void initialize( )
      {
         AV124SDTCFE001 = new SdtSDTCFE001(context);
         AV57EmpImpDadosParceiro = "";
         AV140textos = new GxSimpleCollection<string>();
         AV51DadosParceiroItens = "";
         context.Gx_err = 0;
      }

      private short AV90linhas ;
      private short AV89linhaAux ;
      /// <summary>
      /// Current vertical position on the page, shared with the caller through execute's ref
      /// arguments.
      /// </summary>
      private int Gx_line ;
      private int M_top ;
      private int M_bot ;
      /// <summary>
      /// Page height limit that HUG0 compares against Gx_line + Inc.
      /// </summary>
      private int P_lines ;
      /// <summary>
      /// Lines still to skip before the next row. HUG0 consumes them one line at a time and clears
      /// them on a page break.
      /// </summary>
      private int ToSkip ;
      private int PrtOffset ;
      private int Gx_OldLine ;
      private bool returnInSub ;
      private string AV57EmpImpDadosParceiro ;
      private string AV51DadosParceiroItens ;
      private SdtSDTRepImpresa aP0_SDTRepImpresa ;
      private int aP1_Gx_line ;
      private int aP2_Gx_page ;
      private string aP3_Gx_out ;
      private GxSimpleCollection<string> AV140textos ;
      private SdtSDTCFE001 AV124SDTCFE001 ;
      private SdtSDTRepImpresa AV129SDTRepImpresa ;
   }

}
