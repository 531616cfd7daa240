/*
 * Draws the CAE expiry-date band of a printed CFE sheet, continuing on the caller's page from the
 * line, page and line-count values passed by reference and returning the advanced values.
 * ExecutePrivate reads printer metrics and takes the CFE data from the report structure. It sets
 * the English flag in S111, pads the block with blank 10-unit bands, draws a 50-unit boxed label
 * and date, adds two more blank bands and sets Isqrcodefinal on the report structure. Each band is
 * preceded by HR70 with the band's height, so a page break happens before anything that would not
 * fit.
 */
using System;
using System.Drawing.Printing;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class rcfe015_folha : GXProcedure
   {
      public rcfe015_folha( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public rcfe015_folha( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Inputs are copied into fields because ExecutePrivate and HR70 work on instance state.
      /// Afterwards the by-reference values are copied back, so the caller's next band starts where
      /// this one ended.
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
      /// Passes the aP9_Gx_out field as the output target and returns the resulting Gx_out.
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
         // Fallback page size of 66 lines less a 6-line bottom margin; the printer values read
         // just below replace it.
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
            AV291SDTCFE001 = AV301SDTRepImpresa.gxTpr_Sdtcfe001;
            AV79CFETipo = AV291SDTCFE001.gxTpr_Cfetipo ;
            AV440EmpImpFonte = AV454TamanhoFonte ;
            // pnuc010 classifies the CFE type into document-kind flags.
            new pnuc010(context ).execute(  AV79CFETipo, out  AV144isFactura, out  AV159isTicket, out  AV154isRemito, out  AV155isResguardo, out  AV143isExportacion, out  AV139isCuentaAjena, out  AV137isBoleta ) ;
            // S111 clears returnInSub, so the early exit below is not taken on this path.
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // Format 4 pairs the Spanish label, which ends in a slash, with an English label drawn
            // beside it. Any other format uses the Spanish label alone, ending in a colon.
            if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
            {
               AV196LblFechaVencimento = "FECHA DE VENCIMIENTO CAE/" ;
               AV197LblFechaVencimentoIng = "Exp. Date REA:" ;
            }
            else
            {
               AV196LblFechaVencimento = "FECHA DE VENCIMIENTO CAE:" ;
               AV197LblFechaVencimentoIng = "" ;
            }
            // Pads the block to 12 line units: a value above 12 gives no spacer, otherwise the
            // count is 12 minus the rounded value. Example: 7.4 rounds to 7, giving 5 spacer bands
            // of 10 units each.
            AV458auxLinhasQuadro = (decimal)(AV301SDTRepImpresa.gxTpr_Linhasquadroind) ;
            if ( ( AV458auxLinhasQuadro > Convert.ToDecimal( 12) ) )
            {
               AV459auxSpacersRestantes = 0 ;
            }
            else
            {
               AV459auxSpacersRestantes = (short)(12-NumberUtil.Round( AV458auxLinhasQuadro, 0)) ;
            }
            AV129i = 1 ;
            // Spacer bands advance only Gx_line; AV236linhas is not incremented for them.
            while ( ( AV129i <= AV459auxSpacersRestantes ) )
            {
               HR70( false, 10) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+10);
               AV129i = (short)(AV129i+1) ;
            }
            // pnuc575 converts the same "/"-separated date text twice. The second result is
            // printed when AV456isIngles is set (format 4); otherwise the DToC text prints as is.
            GXt_char1 = AV457CAEDtaVencimentoVarchar ;
            new pnuc575(context ).execute(  context.localUtil.DToC( AV291SDTCFE001.gxTpr_Caedtavencimento, 2, "/"), out  GXt_char1) ;
            GXt_char2 = AV457CAEDtaVencimentoVarchar ;
            new pnuc575(context ).execute(  context.localUtil.DToC( AV291SDTCFE001.gxTpr_Caedtavencimento, 2, "/"), out  GXt_char2) ;
            AV457CAEDtaVencimentoVarchar = (AV456isIngles ? GXt_char2 : context.localUtil.DToC( AV291SDTCFE001.gxTpr_Caedtavencimento, 2, "/")) ;
            if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
            {
               // HR70 gets the full 50-unit height before drawing, so the rectangle, label and
               // date stay on one page; Gx_line then advances by the same 50.
               HR70( false, 50) ;
               getPrinter().GxAttris("Inconsolata", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV196LblFechaVencimento, "")), 438, Gx_line+11, 598, Gx_line+32, 256, 0, 0, 0) ;
               // The rectangle spans x 421 to 792, from 10 to 50 units below the band top. The
               // date is drawn in its lower half, under the label.
               getPrinter().GxDrawRect(421, Gx_line+10, 792, Gx_line+50, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV457CAEDtaVencimentoVarchar, "")), 559, Gx_line+29, 654, Gx_line+50, 258, 0, 0, 1) ;
               getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV197LblFechaVencimentoIng, "")), 679, Gx_line+14, 779, Gx_line+31, 0, 0, 0, 0) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+50);
            }
            else
            {
               HR70( false, 50) ;
               // Same box as format 4, but the label and date share one row, with the label at the
               // left edge and the date at the right.
               getPrinter().GxDrawRect(421, Gx_line+10, 792, Gx_line+50, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
               getPrinter().GxAttris("Inconsolata", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV457CAEDtaVencimentoVarchar, "")), 694, Gx_line+21, 789, Gx_line+42, 258, 0, 0, 1) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV196LblFechaVencimento, "")), 423, Gx_line+21, 583, Gx_line+42, 256, 0, 0, 0) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+50);
            }
            // Each of the two following 10-unit blank bands counts as one line in AV236linhas,
            // which the caller receives back by reference.
            AV236linhas = (decimal)(AV236linhas+1) ;
            HR70( false, 10) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+10);
            AV236linhas = (decimal)(AV236linhas+1) ;
            HR70( false, 10) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+10);
            // Sets the flag on the shared report structure, which reaches the caller through the
            // ref parameter.
            AV301SDTRepImpresa.gxTpr_Isqrcodefinal = true ;
            // A zero-height check breaks the page only if Gx_line already exceeds P_lines.
            HR70( false, 0) ;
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
      /// Resets returnInSub and sets the English flag for format 4. This is the only place
      /// AV456isIngles is set before the date text is chosen.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         AV456isIngles = false ;
         if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
         {
            AV456isIngles = true ;
         }
      }

      /// <summary>
      /// Page-break check run before each band of height Inc. When Gx_line + Inc passes P_lines, it
      /// ends the current page if one is open, moves to the next page number, sets Gx_line to the
      /// top margin M_top * lineHeight and starts the new page. Example: with P_lines 800, Gx_line
      /// 780 and Inc 50, the sum is 830, so page 2 ends and page 3 starts at the margin. With bFoot
      /// set, it returns after ending the page without starting another.
      /// </summary>
      protected void HR70( bool bFoot ,
                           int Inc )
      {
         while ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) )
         {
            // Entering the loop through overflow always satisfies this test, so the else branch
            // runs only while ToSkip is positive, stepping down one unit per pass.
            if ( Gx_line + Inc >= P_lines )
            {
               // At page 0 no page is open yet, so nothing is ended before the first page starts.
               if ( Gx_page > 0 )
               {
                  Gx_line = P_lines ;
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
               break ;
            }
            else
            {
               PrtOffset = 0 ;
               Gx_line = (int)(Gx_line+1) ;
            }
            ToSkip = (int)(ToSkip-1) ;
         }
         // Tells the printer the current page number, whether or not a break happened.
         getPrinter().setPage(Gx_page);
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         // Connections are closed only by an instance that created its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets per-run state. AV440EmpImpFonte gets "P" here, but ExecutePrivate overwrites it
      /// with the font-size argument.
      /// </summary>
      public override void initialize( )
      {
         AV291SDTCFE001 = new SdtSDTCFE001(context) ;
         AV440EmpImpFonte = "P" ;
         AV196LblFechaVencimento = "" ;
         AV197LblFechaVencimentoIng = "" ;
         AV457CAEDtaVencimentoVarchar = "" ;
         GXt_char1 = "" ;
         GXt_char2 = "" ;
      }

      private short AV79CFETipo ;
      private short AV459auxSpacersRestantes ;
      private short AV129i ;
      private int M_top ;
      private int M_bot ;
      /// <summary>
      /// Page height in the same units as Gx_line; HR70 breaks the page when a band would pass it.
      /// </summary>
      private int P_lines ;
      private int ToSkip ;
      private int PrtOffset ;
      private int Gx_OldLine ;
      private decimal AV236linhas ;
      private decimal AV458auxLinhasQuadro ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private bool AV138isCFEEntrada ;
      private bool AV151isPreVisualizacao ;
      private bool AV150isNegrito ;
      private bool AV455IsNovaPagina ;
      private bool AV144isFactura ;
      private bool AV159isTicket ;
      private bool AV154isRemito ;
      private bool AV155isResguardo ;
      private bool AV143isExportacion ;
      private bool AV139isCuentaAjena ;
      private bool AV137isBoleta ;
      private bool returnInSub ;
      private bool AV456isIngles ;
      private string AV454TamanhoFonte ;
      private string AV440EmpImpFonte ;
      private string AV196LblFechaVencimento ;
      private string AV197LblFechaVencimentoIng ;
      private string AV457CAEDtaVencimentoVarchar ;
      private SdtSDTRepImpresa AV301SDTRepImpresa ;
      private SdtSDTRepImpresa aP0_SDTRepImpresa ;
      private bool aP5_IsNovaPagina ;
      private decimal aP6_linhas ;
      private int aP7_Gx_line ;
      private int aP8_Gx_page ;
      private string aP9_Gx_out ;
      private SdtSDTCFE001 AV291SDTCFE001 ;
   }

}
