/*
 * Produces a PDF document, named by the Filename argument, from the report data in the SDT. After
 * the printer is set up for file output, a fixed series of section procedures runs, each taking
 * the SDT and the shared line, page and output values by ref so every section continues where the
 * last stopped; HTP0 runs before each to start a page when the line position has passed the page
 * length. The error code gives the outcome: 0 when the run stops before the sections, 100 after
 * all sections ran, 101 with the exception text when one threw. The page and document are closed
 * in a finally block whether or not the sections succeed.
 */
namespace GeneXus.Programs {
   using GeneXus.Application;
   using GeneXus.Procedure;
   using GeneXus.Printer;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Security;
   using GeneXus.Web.Security;
   using GeneXus.Utils;
   using System;
   /// <summary>
   /// rcfe001_rolo110
   /// </summary>
   public class rcfe001_rolo110 : GXProcedure
   {
      public rcfe001_rolo110( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public rcfe001_rolo110( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The error code starts at 0 and the text empty, so a run that ends before the sections
      /// leaves both that way.
      /// </summary>
      public void execute( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                           string aP1_Filename ,
                           out short aP2_ErrorCode ,
                           out string aP3_ErrorDsc )
      {
         this.AV295SDTRepImpresa = aP0_SDTRepImpresa;
         this.AV120Filename = aP1_Filename;
         this.AV111ErrorCode = 0 ;
         this.AV112ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
         aP2_ErrorCode=this.AV111ErrorCode;
         aP3_ErrorDsc=this.AV112ErrorDsc;
      }

      public string executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                string aP1_Filename ,
                                out short aP2_ErrorCode )
      {
         execute(ref aP0_SDTRepImpresa, aP1_Filename, out aP2_ErrorCode, out aP3_ErrorDsc);
         return AV112ErrorDsc ;
      }

      public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                 string aP1_Filename ,
                                 out short aP2_ErrorCode ,
                                 out string aP3_ErrorDsc )
      {
         this.AV295SDTRepImpresa = aP0_SDTRepImpresa;
         this.AV120Filename = aP1_Filename;
         this.AV111ErrorCode = 0 ;
         this.AV112ErrorDsc = "" ;
         SubmitImpl();
         aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
         aP2_ErrorCode=this.AV111ErrorCode;
         aP3_ErrorDsc=this.AV112ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas. */
         M_top = 0;
         M_bot = 0;
         P_lines = (int)(66-M_bot);
         /* Output device settings */
         getPrinter().GxClearAttris() ;
         add_metrics( ) ;
         lineHeight = 15;
         PrtOffset = 0 ;
         gxXPage = 100 ;
         gxYPage = 100 ;
         getPrinter().GxSetDocName( AV120Filename) ;
         getPrinter().GxSetDocFormat( "PDF") ;
         try
         {
            Gx_out = "FIL";
            // If the printer cannot be started, cleanup runs and the method returns; the finally
            // block below still runs as the try is left.
            if ( ! initPrinter (Gx_out, gxXPage, gxYPage, "GXPRN.INI", "", "", 2, 1, 256, 17640, 5688, 0, 1, 1, 0, 1, 1) )
            {
               cleanup();
               if (true) return;
            }
            getPrinter().setModal(false) ;
            // The page length used from here on is gxYPage, 100 lines, replacing the 66 set above;
            // Gx_line is put one past it so the first HTP0 call starts a new page.
            P_lines = (int)(gxYPage) ;
            Gx_line=(int)(P_lines+1) ;
            getPrinter().setPageLines(P_lines);
            getPrinter().setLineHeight(lineHeight);
            getPrinter().setM_top(M_top);
            getPrinter().setM_bot(M_bot);
            try
            {
               HTP0(false,0);
               HTP0(false,0);
               new rcfe002_rolo110(context ).execute( ref  AV295SDTRepImpresa, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
               HTP0(false,0);
               new rcfe005_rolo110(context ).execute( ref  AV295SDTRepImpresa, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
               HTP0(false,0);
               new rcfe006_rolo110(context ).execute( ref  AV295SDTRepImpresa, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
               HTP0(false,0);
               new rcfe007_rolo110(context ).execute( ref  AV295SDTRepImpresa, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
               HTP0(false,0);
               new rcfe008_rolo110(context ).execute( ref  AV295SDTRepImpresa, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
               // Empimpadendaabajotot equal to "S" prints the rcfe011_rolo110 section here, before
               // rcfe009; any other value prints it after rcfe010, so it runs once either way.
               if ( StringUtil.StrCmp(AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpadendaabajotot, "S") == 0 )
               {
                  HTP0(false,0);
                  new rcfe011_rolo110(context ).execute( ref  AV295SDTRepImpresa, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
               }
               HTP0(false,0);
               new rcfe009_rolo110(context ).execute( ref  AV295SDTRepImpresa, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
               HTP0(false,0);
               new rcfe012_rolo110(context ).execute( ref  AV295SDTRepImpresa, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
               HTP0(false,0);
               new rcfe010_rolo110(context ).execute( ref  AV295SDTRepImpresa, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
               if ( StringUtil.StrCmp(AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpadendaabajotot, "S") != 0 )
               {
                  HTP0(false,0);
                  new rcfe011_rolo110(context ).execute( ref  AV295SDTRepImpresa, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
               }
               HTP0(false,0);
               new rcfe013_rolo110(context ).execute( ref  AV295SDTRepImpresa, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
               // Reached only if every section returned without throwing.
               AV111ErrorCode = 100;
            }
            catch ( Exception e )
            {
               // An exception from any section ends the series; later sections are skipped and the
               // full exception text is kept.
               AV111ErrorCode = 101;
               AV112ErrorDsc = e.ToString();
            }
            // Setting ToSkip past the page length makes HTP0(true,0) advance one line at a time to
            // the page end, where with a page already started it ends that page and returns
            // without starting another.
            ToSkip = (int)(P_lines+1) ;
            HTP0(true,0);
         }
         catch ( ProcessInterruptedException ) {
         }
         finally
         {
            try
            {
               getPrinter().GxEndPage() ;
               getPrinter().GxEndDocument() ;
            }
            catch ( ProcessInterruptedException ) {
            }
            endPrinter();
         }
         cleanup();
      }

      protected void HTP0( bool bFoot ,
                           int Inc )
      {
         // Loops while lines remain to skip or the next Inc lines would run past the page end.
         while ( ( ToSkip > 0 ) || ( ( Gx_line + Inc ) > P_lines ) )
         {
            if ( ( Gx_line + Inc ) >= P_lines )
            {
               // While Gx_page is 0 no page is ended; otherwise the current page is ended and, for
               // the footer call, the method returns here.
               if ( Gx_page > 0 )
               {
                  Gx_line = P_lines;
                  getPrinter().GxEndPage() ;
                  if ( bFoot )
                  {
                     return  ;
                  }
               }
               ToSkip = 0;
               /* Eject command */
               Gx_line = 0;
               /* Skip to the following page */
               Gx_page = (int)(Gx_page+1) ;
               Gx_line = (int)(Gx_line+(M_top*lineHeight)) ;
               getPrinter().GxStartPage() ;
               if (true) break;
            }
            else
            {
               PrtOffset = 0;
               Gx_line = (int)(Gx_line+1) ;
               ToSkip = (int)(ToSkip-1) ;
            }
         }
         // Reached on every exit except the footer return, which skips setting the page number.
         getPrinter().setPage(Gx_page);
      }

      protected void add_metrics( )
      {
      }

      /// <summary>
      /// Tells the base class that this report's output is PDF, matching the document format set in
      /// ExecutePrivate.
      /// </summary>
      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_PDF;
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
      /// Gx_line is reset here, and ExecutePrivate moves it past the page end once the printer is
      /// up.
      /// </summary>
      public override void initialize( )
      {
         AV112ErrorDsc = "";
         Gx_line = 0;
      }

      private short AV111ErrorCode ;
      private int M_top ;
      private int M_bot ;
      private int Line ;
      private int ToSkip ;
      private int PrtOffset ;
      private string AV120Filename ;
      private string AV112ErrorDsc ;
      private SdtSDTRepImpresa AV295SDTRepImpresa ;
      private SdtSDTRepImpresa aP0_SDTRepImpresa ;
      private short aP2_ErrorCode ;
      private string aP3_ErrorDsc ;
   }

}
