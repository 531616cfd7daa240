/*
 * Prints a "PAGOS POR CUENTA DE TERCEROS" caption into a report that is already running, for the
 * document held in the passed SDTRepImpresa. execute copies the caller's line, page and output
 * values into fields, runs executePrivate, then copies them back so the caller's report picks up
 * where this block stopped. executePrivate reads page geometry from the printer and asks pnuc010
 * to turn the CFE type into flags. It draws the caption only for eligible types that carry a
 * nonzero third-party payment value. HUO0 handles page breaks before each block, working on the
 * same Gx_line and Gx_page the caller passed in.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class rcfe014_rolo110 : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads data stores, and IsMain set to true makes
      /// cleanup close those connections.
      /// </summary>
      public rcfe014_rolo110( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Called from another program: shares that caller's context, so IsMain stays false and
      /// cleanup leaves the caller's connections open.
      /// </summary>
      public rcfe014_rolo110( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Line, page and output values go in and come back by reference, so the caller's report
      /// keeps its position after this block is printed.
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

      /// <summary>
      /// Same flow as execute, but the output string comes back as the return value instead of a
      /// by-ref argument.
      /// </summary>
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
      /// Runs a fresh instance on a thread pool thread and returns without waiting, so the by-ref
      /// values written back here come from this instance, not from the queued run.
      /// </summary>
      public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                 ref int aP1_Gx_line ,
                                 ref int aP2_Gx_page ,
                                 ref string aP3_Gx_out )
      {
         rcfe014_rolo110 objrcfe014_rolo110;
         objrcfe014_rolo110 = new rcfe014_rolo110();
         objrcfe014_rolo110.AV129SDTRepImpresa = aP0_SDTRepImpresa;
         objrcfe014_rolo110.Gx_line = aP1_Gx_line;
         objrcfe014_rolo110.Gx_page = aP2_Gx_page;
         objrcfe014_rolo110.Gx_out = aP3_Gx_out;
         objrcfe014_rolo110.context.SetSubmitInitialConfig(context);
         objrcfe014_rolo110.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objrcfe014_rolo110);
         aP0_SDTRepImpresa=this.AV129SDTRepImpresa;
         aP1_Gx_line=this.Gx_line;
         aP2_Gx_page=this.Gx_page;
         aP3_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Logs an exception from the background run before rethrowing it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((rcfe014_rolo110)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Fallback geometry: a 66-line page minus a 6-line bottom margin gives 60 lines, and the
         // printer's own values replace it below.
         M_top = 0;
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
            // Of the flags pnuc010 sets, only remito, resguardo and boleta are tested here, and
            // any of them suppresses the caption.
            new GeneXus.Programs.pnuc010(context ).execute( AV124SDTCFE001.gxTpr_Cfetipo, out  AV80isFactura, out  AV86isTicket, out  AV84isRemito, out  AV85isResguardo, out  AV79isExportacion, out  AV78isCuentaAjena, out  AV156isBoleta) ;
            if ( ! ( AV84isRemito || ( AV85isResguardo || AV156isBoleta ) ) )
            {
               // True when the third-party payment value is nonzero.
               if ( ( 0 == AV124SDTCFE001.gxTpr_Cfepagocuentaterceros ) == false )
               {
                  AV181CFEPagoTercerosDsc = "PAGOS POR CUENTA DE TERCEROS";
                  // Reserves 30 units first so the caption moves to a new page instead of
                  // overflowing, and Gx_line then advances by the same 30.
                  HUO0( false, 30) ;
                  getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  // The text box spans x 0 to 385 and sits 6 to 23 units below the current line.
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV181CFEPagoTercerosDsc, "")), 0, Gx_line+6, 385, Gx_line+23, 1, 0, 0, 1) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+30);
               }
            }
            // A zero-height call settles paging (pending skips or overflow) before control returns
            // to the caller.
            HUO0( false, 0) ;
         }
         catch ( ProcessInterruptedException )
         {
         }
         // An interrupted run ends quietly, and cleanup still runs.
         cleanup();
      }

      /// <summary>
      /// Makes room for a block of Inc units. For example, with P_lines 60, Gx_line 45 and Inc 30,
      /// 75 exceeds 60. The current page ends if Gx_page is above zero, Gx_page goes up, and
      /// Gx_line restarts at M_top*lineHeight. If there is room but ToSkip is above zero, it
      /// advances one line per pending skip. With bFoot set, it returns right after ending the page
      /// and starts no new one.
      /// </summary>
      protected void HUO0( bool bFoot ,
                           int Inc )
      {
         for ( ; ( ToSkip > 0 ) || ( Gx_line+Inc > P_lines ) ; ToSkip-- )
         {
            if ( Gx_line+Inc >= P_lines )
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
               Gx_line = 0;
               Gx_page = (int)(Gx_page+1);
               Gx_line = (int)(Gx_line+M_top*lineHeight);
               getPrinter().GxStartPage() ;
               break;
            }
            PrtOffset = 0;
            Gx_line = (int)(Gx_line+1);
         }
         // Reached on every path except the bFoot return, so the printer gets the page number even
         // when no break occurred.
         getPrinter().setPage(Gx_page) ;
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the working SDT and the caption text, and clears the context error code before each
      /// run.
      /// </summary>
      public override void initialize( )
      {
         AV124SDTCFE001 = new SdtSDTCFE001(context);
         AV181CFEPagoTercerosDsc = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int Gx_OldLine ;
      private int Gx_line ;
      private int M_top ;
      private int M_bot ;
      private int P_lines ;
      private int ToSkip ;
      private int PrtOffset ;
      private bool AV80isFactura ;
      private bool AV86isTicket ;
      private bool AV84isRemito ;
      private bool AV85isResguardo ;
      private bool AV79isExportacion ;
      private bool AV78isCuentaAjena ;
      private bool AV156isBoleta ;
      private string AV181CFEPagoTercerosDsc ;
      private SdtSDTRepImpresa aP0_SDTRepImpresa ;
      private int aP1_Gx_line ;
      private int aP2_Gx_page ;
      private string aP3_Gx_out ;
      private SdtSDTCFE001 AV124SDTCFE001 ;
      private SdtSDTRepImpresa AV129SDTRepImpresa ;
   }

}
