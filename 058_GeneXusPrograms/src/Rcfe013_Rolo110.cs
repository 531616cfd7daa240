/*
 * Prints a block of partner and company contact details onto a report page that the caller has
 * already started. The caller passes the report data plus the current line, page and output name
 * by reference, and gets the advanced values back so it can keep printing after this block. After
 * the printer metrics are read, S111 runs only when the company's Empimpparceiro flag equals "S".
 * S111 draws two fixed lines, then feeds three company fields in turn through S121, which breaks
 * each into pieces and prints one 17-unit row per piece. HUG0 is called before every drawn block
 * to start a new page when the block would pass the printable line limit.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class rcfe013_rolo110 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and sets IsMain, so cleanup also closes the
      /// database connections.
      /// </summary>
      public rcfe013_rolo110( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false );
      }

      /// <summary>
      /// Nested entry: shares the caller's context; IsMain false keeps cleanup from closing the
      /// caller's connections.
      /// </summary>
      public rcfe013_rolo110( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Copies the ref arguments into fields, runs the report, then copies them back so the caller
      /// sees the updated line and page position.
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
         ExecutePrivate();
         aP0_SDTRepImpresa=this.AV129SDTRepImpresa;
         aP1_Gx_line=this.Gx_line;
         aP2_Gx_page=this.Gx_page;
         aP3_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Passes the aP3_Gx_out field as the output argument and returns the output name as it
      /// stands after the run.
      /// </summary>
      public string executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                ref int aP1_Gx_line ,
                                ref int aP2_Gx_page )
      {
         execute(ref aP0_SDTRepImpresa, ref aP1_Gx_line, ref aP2_Gx_page, ref aP3_Gx_out);
         return Gx_out ;
      }

      /// <summary>
      /// Same copy-in and copy-out as execute, but runs through SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                 ref int aP1_Gx_line ,
                                 ref int aP2_Gx_page ,
                                 ref string aP3_Gx_out )
      {
         this.AV129SDTRepImpresa = aP0_SDTRepImpresa;
         this.Gx_line = aP1_Gx_line;
         this.Gx_page = aP2_Gx_page;
         this.Gx_out = aP3_Gx_out;
         SubmitImpl();
         aP0_SDTRepImpresa=this.AV129SDTRepImpresa;
         aP1_Gx_line=this.Gx_line;
         aP2_Gx_page=this.Gx_page;
         aP3_Gx_out=this.Gx_out;
      }

      protected override void ExecutePrivate( )
      {
         // Defaults for a 66-line page with a 6-line bottom margin (P_lines 60); the printer
         // values read below replace them.
         M_top = 0;
         M_bot = 6;
         P_lines = (int)(66-(M_bot));
         /* Aqui comienza el procesamiento del reporte. */
         try
         {
            setContextReportHandler();
            P_lines = (int)(getPrinter().getPageLines());
            lineHeight = (int)(getPrinter().getLineHeight());
            M_top = (int)(getPrinter().getM_top());
            M_bot = (int)(getPrinter().getM_bot());
            AV124SDTCFE001 = AV129SDTRepImpresa.gxTpr_Sdtcfe001;
            // The partner block is printed only for an exact "S"; any other value skips straight
            // to the final HUG0.
            if ( (StringUtil.StrCmp(AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparceiro, "S")==0) )
            {
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
            }
            // A zero increment forces a page break only if Gx_line is already past P_lines; it
            // also passes the current page number to the printer.
            HUG0( false, 0) ;
         }
         catch ( ProcessInterruptedException e )
         {
         }
         finally
         {
         }
         this.cleanup();
      }

      protected void S111( )
      {
         /* 'PIE3DATOS-SALTODEHOJA' Routine */
         returnInSub = false;
         // Reserves 31 units for the two 15-unit text rows below, and Gx_line advances by the same
         // 31 afterwards.
         HUG0( false, 31) ;
         getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
         getPrinter().GxDrawText("Generado por:", 59, Gx_line+0, 389, Gx_line+15, 0+2, 0, 0, 1);
         getPrinter().GxDrawText("Facturador - www.proveedor.example", 59, Gx_line+15, 389, Gx_line+30, 0+2, 0, 0, 1);
         Gx_OldLine = Gx_line;
         Gx_line = (int)(Gx_line+31);
         // The software, site and email fields are printed in that order, each reusing the shared
         // AV57EmpImpDadosParceiro variable as S121's input.
         AV57EmpImpDadosParceiro = (String)(AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparsoftware);
         /* Execute user subroutine: S121 */
         S121 ();
         if ( returnInSub )
         {
            if (true) return;
         }
         AV57EmpImpDadosParceiro = (String)(AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsitio);
         /* Execute user subroutine: S121 */
         S121 ();
         if ( returnInSub )
         {
            if (true) return;
         }
         AV57EmpImpDadosParceiro = (String)(AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpemail);
         /* Execute user subroutine: S121 */
         S121 ();
         if ( returnInSub )
         {
            if (true) return;
         }
      }

      protected void S121( )
      {
         /* 'IMPRIMIR-TE-DATOSPARCEIRO' Routine */
         returnInSub = false;
         // pcfe027 returns a count in AV90linhas and the text pieces in AV140textos; 55 is passed
         // as its second argument.
         new pcfe027(context ).execute(  AV57EmpImpDadosParceiro,  55, out  AV90linhas, out  AV140textos) ;
         AV89linhaAux = 1;
         // Runs while AV89linhaAux <= AV90linhas over the 1-based collection, e.g. a count of 3
         // prints items 1, 2 and 3; a count of 0 prints nothing.
         while ( ! ( ( AV90linhas < AV89linhaAux ) ) )
         {
            AV51DadosParceiroItens = (String)(AV140textos.Item(AV89linhaAux));
            AV89linhaAux = (short)(AV89linhaAux+1);
            // Checks whether the 17-unit row still fits before drawing it, so a long field can
            // continue on the next page.
            HUG0( false, 17) ;
            getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV51DadosParceiroItens, "")), 4, Gx_line+0, 389, Gx_line+17, 0+2, 0, 0, 1);
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+17);
         }
      }

      /// <summary>
      /// Page-break helper. When Gx_line + Inc exceeds P_lines it ends the current page and starts
      /// the next one at M_top*lineHeight. For example, with P_lines 60, Gx_line 55 and Inc 17, 72
      /// &gt; 60 triggers a new page. Otherwise it consumes any pending ToSkip one line at a time.
      /// </summary>
      protected void HUG0( bool bFoot ,
                           int Inc )
      {
         while ( ToSkip > 0 || ( Gx_line + Inc > P_lines ) )
         {
            if ( ( Gx_line + Inc < P_lines ) )
            {
               PrtOffset = 0 ;
               Gx_line = (int)(Gx_line+1);
               ToSkip = (int)(ToSkip-1);
            }
            else
            {
               // On the first page (Gx_page 0) there is no open page to end, so a page is only
               // started; when bFoot is set, it returns after ending the page without starting a
               // new one.
               if ( Gx_page > 0 )
               {
                  Gx_line = (int)(P_lines);
                  getPrinter().GxEndPage();
                  if ( bFoot )
                  {
                     return  ;
                  }
               }
               ToSkip = 0 ;
               Gx_line = 0 ;
               Gx_page = (int)(Gx_page+1);
               Gx_line = (int)(Gx_line+(M_top*lineHeight));
               getPrinter().GxStartPage();
               break;
            }
         }
         getPrinter().setPage(Gx_page);
      }

      /// <summary>
      /// Closes this procedure's cursors; connections are closed only when it runs as the main
      /// program.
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
      /// Resets the working variables before every execute run, so values from an earlier call do
      /// not leak into the next one.
      /// </summary>
      public override void initialize( )
      {
         AV124SDTCFE001 = new SdtSDTCFE001(context);
         AV57EmpImpDadosParceiro = "";
         AV140textos = new GxSimpleCollection<string>();
         AV51DadosParceiroItens = "";
      }

      protected short AV90linhas ;
      protected short AV89linhaAux ;
      protected int M_top ;
      protected int M_bot ;
      protected int P_lines ;
      protected int ToSkip ;
      protected int PrtOffset ;
      protected int Gx_OldLine ;
      protected bool returnInSub ;
      protected string AV57EmpImpDadosParceiro ;
      protected string AV51DadosParceiroItens ;
      protected SdtSDTRepImpresa AV129SDTRepImpresa ;
      protected SdtSDTRepImpresa aP0_SDTRepImpresa ;
      protected int aP1_Gx_line ;
      protected int aP2_Gx_page ;
      protected string aP3_Gx_out ;
      protected SdtSDTCFE001 AV124SDTCFE001 ;
      protected GxSimpleCollection<string> AV140textos ;
   }

}
