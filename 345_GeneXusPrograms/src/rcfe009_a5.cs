/*
 * Prints an optional shaded block on a report page when pnuc010 sets AV133isCuentaAjena from the
 * document type and the document's Cfemndencriptar field is "N"; the block shows a country code, a
 * document type and number, and a name under a label. The page state travels in by ref through
 * execute: Gx_line, Gx_page, Gx_out, the running count AV230linhas and the new-page flag. This
 * code advances that state, then passes it on to rcfe003_a5 and copies the result back to the
 * caller. S111 must run before any drawing because it fills the labels and text fields the block
 * prints. HV90 runs before each block and starts a new page when the block would not fit.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Threading;
using GeneXus.Programs;
using GeneXus.Printer;
namespace GeneXus.Programs {
   public class rcfe009_a5 : GXProcedure
   {
      /// <summary>
      /// Document type code read from the SDT; pnuc010 turns it into the set of is* flags.
      /// </summary>
      private short AV73CFETipo ;
      /// <summary>
      /// Number of pieces pcfe027 returned when splitting a long name; a value of 3 makes the third
      /// piece join the second printed row.
      /// </summary>
      private short AV449linhasAux ;
      /// <summary>
      /// Current vertical position on the page, in the same units as the drawing coordinates; each
      /// block adds its own height to it.
      /// </summary>
      private int Gx_line ;
      private int M_top ;
      private int M_bot ;
      private int P_lines ;
      /// <summary>
      /// Lines HV90 still has to skip; its loop decrements it, and a page break resets it to zero.
      /// </summary>
      private int ToSkip ;
      private int PrtOffset ;
      private int Gx_OldLine ;
      private int GX_I ;
      /// <summary>
      /// Grows by one tenth of each block's height: 20 gives 2, 35 gives 3.5 and 50 gives 5. It is
      /// a decimal so the half step survives.
      /// </summary>
      private decimal AV230linhas ;
      private string GXt_char1 ;
      private string AV54CFEMndCodPais ;
      private bool AV132isCFEEntrada ;
      private bool AV145isPreVisualizacao ;
      private bool AV144isNegrito ;
      private bool AV448IsNovaPagina ;
      private bool AV138isFactura ;
      private bool AV153isTicket ;
      private bool AV148isRemito ;
      private bool AV149isResguardo ;
      private bool AV137isExportacion ;
      private bool AV133isCuentaAjena ;
      private bool AV131isBoleta ;
      private bool returnInSub ;
      private bool AV451isTemMandante ;
      private string AV447TamanhoFonte ;
      private string AV450CFESecretoProfesional ;
      private string AV56CFEMndRazSocial ;
      private string AV413TxtMandante ;
      private string AV58CFEMndTipDocDsc ;
      private string AV213LblPais ;
      private string AV55CFEMndNroDocumento ;
      private string AV414TxtMandante2 ;
      /// <summary>
      /// Two display rows for a name longer than 75 characters: slot 0 is the first row and slot 1
      /// is the second row.
      /// </summary>
      private string[] AV272RazSocMandanteVetor ;
      private string AV193LblMandante ;
      private string AV57CFEMndRazSocial2 ;
      private SdtSDTRepImpresa aP0_SDTRepImpresa ;
      private bool aP5_IsNovaPagina ;
      private decimal aP6_linhas ;
      private int aP7_Gx_line ;
      private int aP8_Gx_page ;
      private string aP9_Gx_out ;
      /// <summary>
      /// Pieces of the split name, read with 1-based Item indexes.
      /// </summary>
      private GxSimpleCollection<string> AV362textos ;
      private SdtSDTCFE001 AV285SDTCFE001 ;
      private SdtSDTRepImpresa AV295SDTRepImpresa ;
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores. IsMain is true, so
      /// cleanup also closes the connections.
      /// </summary>
      public rcfe009_a5( )
      {
         context = (GeneXus.Application.IGxContext)new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested entry that shares the caller's context. IsMain is false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public rcfe009_a5( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the arguments into fields, resets the working fields, draws, then writes the page
      /// state back through the ref parameters so the caller continues from the new position.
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
         // Must follow the copies above; initialize resets only working fields and does not touch
         // the inputs just stored.
         initialize();
         executePrivate();
         aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
         aP5_IsNovaPagina=this.AV448IsNovaPagina;
         aP6_linhas=this.AV230linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
      }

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
         // executeUdp has no aP9 parameter, so the aP9_Gx_out field is passed as the ref argument.
         // The Gx_out value left after execute is returned.
         execute(ref aP0_SDTRepImpresa, aP1_isCFEEntrada, aP2_isPreVisualizacao, aP3_TamanhoFonte, aP4_isNegrito, ref aP5_IsNovaPagina, ref aP6_linhas, ref aP7_Gx_line, ref aP8_Gx_page, ref aP9_Gx_out);
         return Gx_out ;
      }

      /// <summary>
      /// Queues the drawing on a thread-pool worker that uses a new instance configured from this
      /// context. The call returns without waiting for the worker to finish.
      /// </summary>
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
         rcfe009_a5 objrcfe009_a5;
         objrcfe009_a5 = new rcfe009_a5();
         objrcfe009_a5.AV295SDTRepImpresa = aP0_SDTRepImpresa;
         objrcfe009_a5.AV132isCFEEntrada = aP1_isCFEEntrada;
         objrcfe009_a5.AV145isPreVisualizacao = aP2_isPreVisualizacao;
         objrcfe009_a5.AV447TamanhoFonte = aP3_TamanhoFonte;
         objrcfe009_a5.AV144isNegrito = aP4_isNegrito;
         objrcfe009_a5.AV448IsNovaPagina = aP5_IsNovaPagina;
         objrcfe009_a5.AV230linhas = aP6_linhas;
         objrcfe009_a5.Gx_line = aP7_Gx_line;
         objrcfe009_a5.Gx_page = aP8_Gx_page;
         objrcfe009_a5.Gx_out = aP9_Gx_out;
         objrcfe009_a5.context.SetSubmitInitialConfig(context);
         objrcfe009_a5.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrcfe009_a5);
         aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
         aP5_IsNovaPagina=this.AV448IsNovaPagina;
         aP6_linhas=this.AV230linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Worker body: any exception is written to the event log under "Design" and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((rcfe009_a5)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Reads the printer geometry and the document, fills the labels in S111, draws the block if
      /// its conditions hold, then delegates to rcfe003_a5. Cleanup runs on every path that leaves
      /// normally.
      /// </summary>
      private void executePrivate( )
      {
         M_top = 0;
         M_bot = 6;
         // Fallback page of 66 lines minus a 6-line bottom margin, which gives 60. The printer
         // values read just below replace it.
         P_lines = (int)(66-(M_bot));
         try
         {
            base.setContextReportHandler();
            P_lines = getPrinter().getPageLines();
            lineHeight = getPrinter().getLineHeight();
            M_top = getPrinter().getM_top();
            M_bot = getPrinter().getM_bot();
            AV285SDTCFE001 = AV295SDTRepImpresa.gxTpr_Sdtcfe001;
            AV73CFETipo = AV285SDTCFE001.gxTpr_Cfetipo;
            GXt_char1 = AV450CFESecretoProfesional;
            // The result comes back through the temporary GXt_char1 and is then copied into
            // AV450CFESecretoProfesional.
            new GeneXus.Programs.pcfe145(context ).execute(  AV285SDTCFE001.gxTpr_Cfesecretoprofesional, out  GXt_char1) ;
            AV450CFESecretoProfesional = GXt_char1;
            // Sets seven flags from the type code; AV133isCuentaAjena is the flag that gates the
            // block below.
            new GeneXus.Programs.pnuc010(context ).execute(  AV73CFETipo, out  AV138isFactura, out  AV153isTicket, out  AV148isRemito, out  AV149isResguardo, out  AV137isExportacion, out  AV133isCuentaAjena, out  AV131isBoleta) ;
            /* Execute user subroutine: S111 */
            S111 ();
            // If S111 asked for an early exit, clean up and stop before anything is printed.
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            if ( AV133isCuentaAjena )
            {
               // Any one of the four fields being present counts. For example, all three texts
               // blank and type 0 give false, and no block is drawn.
               if ( ( StringUtil.Len( StringUtil.RTrim( AV285SDTCFE001.gxTpr_Cfemndrazsocial)) > 0 ) || ( StringUtil.Len( StringUtil.RTrim( AV285SDTCFE001.gxTpr_Cfemndnrodocumento)) > 0 ) || ( StringUtil.Len( StringUtil.RTrim( AV285SDTCFE001.gxTpr_Cfemndcodpais)) > 0 ) || ( AV285SDTCFE001.gxTpr_Cfemndtipdoc != 0 ) )
               {
                  AV451isTemMandante = true;
               }
               else
               {
                  AV451isTemMandante = false;
               }
               // Any value other than "N" skips the block; S111 applies the same test, so the
               // fields it fills match this branch.
               if ( StringUtil.StrCmp(AV285SDTCFE001.gxTpr_Cfemndencriptar, "N") == 0 )
               {
                  if ( AV451isTemMandante )
                  {
                     // Line breaks are removed so the length test below counts only printable
                     // characters and the text stays on one row.
                     AV56CFEMndRazSocial = AV56CFEMndRazSocial.Replace( "\r\n", "");
                     AV56CFEMndRazSocial = AV56CFEMndRazSocial.Replace( "\n", "");
                     AV56CFEMndRazSocial = AV56CFEMndRazSocial.Replace( "\r", "");
                     // Length picks the layout: up to 37 characters gives one row 20 high; 38 to
                     // 75 gives two rows 35 high; more than 75 is split by pcfe027 into three rows
                     // 50 high. For example, a 50-character name takes the 35-high layout.
                     if ( StringUtil.Len( AV56CFEMndRazSocial) <= 37 )
                     {
                        /* Execute user subroutine: HV90 */
                        HV90 ( false, 20) ;
                        // One-row layout: a grey box from x 6 to 549, with dividers at 95 and 302
                        // separating country, document and name. All y values are offsets from
                        // Gx_line, which HV90 has just checked against a height of 20.
                        getPrinter().GxDrawRect(6, Gx_line+5, 549, Gx_line+20, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
                        getPrinter().GxDrawLine(302, Gx_line+5, 302, Gx_line+20, 1, 0, 0, 0, 0) ;
                        getPrinter().GxDrawLine(95, Gx_line+5, 95, Gx_line+20, 1, 0, 0, 0, 0) ;
                        // GxAttris sets the font for every text drawn after it. Labels use Impact
                        // 8, values use Inconsolata 8 and the country code uses Inconsolata 9, so
                        // the order of these calls matters.
                        getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV413TxtMandante, "")), 305, Gx_line+5, 420, Gx_line+19, 0, 0, 0, 0) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV58CFEMndTipDocDsc, "")), 97, Gx_line+5, 195, Gx_line+19, 0, 0, 0, 0) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV213LblPais, "")), 8, Gx_line+5, 68, Gx_line+20, 0, 0, 0, 0) ;
                        getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV56CFEMndRazSocial, "")), 424, Gx_line+5, 534, Gx_line+19, 0, 0, 0, 0) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV55CFEMndNroDocumento, "")), 197, Gx_line+5, 302, Gx_line+19, 0, 0, 0, 0) ;
                        getPrinter().GxAttris("Inconsolata", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV54CFEMndCodPais, "")), 72, Gx_line+5, 92, Gx_line+20, 0, 0, 0, 0) ;
                        // Keeps the position before the advance, then moves past the block by its
                        // height.
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+20);
                        AV230linhas = (decimal)(AV230linhas+2);
                     }
                     else if ( ( StringUtil.Len( AV56CFEMndRazSocial) > 37 ) && ( StringUtil.Len( AV56CFEMndRazSocial) <= 75 ) )
                     {
                        /* Execute user subroutine: HV90 */
                        HV90 ( false, 35) ;
                        // Two-row layout: a horizontal line at offset 20 separates the country and
                        // document row from the second row. That second row holds the label
                        // AV414TxtMandante2 and the full name.
                        getPrinter().GxDrawRect(6, Gx_line+5, 549, Gx_line+35, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
                        getPrinter().GxDrawLine(6, Gx_line+20, 549, Gx_line+20, 1, 0, 0, 0, 0) ;
                        getPrinter().GxDrawLine(95, Gx_line+5, 95, Gx_line+20, 1, 0, 0, 0, 0) ;
                        getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV58CFEMndTipDocDsc, "")), 97, Gx_line+5, 195, Gx_line+19, 0, 0, 0, 0) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV414TxtMandante2, "")), 9, Gx_line+21, 124, Gx_line+35, 0, 0, 0, 0) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV213LblPais, "")), 8, Gx_line+4, 68, Gx_line+19, 0, 0, 0, 0) ;
                        getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV56CFEMndRazSocial, "")), 123, Gx_line+21, 543, Gx_line+35, 0, 0, 0, 0) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV55CFEMndNroDocumento, "")), 197, Gx_line+5, 302, Gx_line+19, 0, 0, 0, 0) ;
                        getPrinter().GxAttris("Inconsolata", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV54CFEMndCodPais, "")), 72, Gx_line+5, 92, Gx_line+20, 0, 0, 0, 0) ;
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+35);
                        AV230linhas = (decimal)(AV230linhas+3.5m);
                     }
                     else if ( StringUtil.Len( AV56CFEMndRazSocial) > 75 )
                     {
                        // Splits the name with 75 as the width, returning the piece count in
                        // AV449linhasAux and the pieces in AV362textos.
                        new GeneXus.Programs.pcfe027(context ).execute(  AV56CFEMndRazSocial,  75, out  AV449linhasAux, out  AV362textos) ;
                        AV272RazSocMandanteVetor[0] = (string)(AV362textos.Item(1));
                        AV272RazSocMandanteVetor[1] = (string)(AV362textos.Item(2));
                        // With exactly 3 pieces, the third is appended to the second row. With any
                        // other count, only the first two pieces are placed.
                        if ( AV449linhasAux == 3 )
                        {
                           AV272RazSocMandanteVetor[1] = AV272RazSocMandanteVetor[1] + (string)(AV362textos.Item(3));
                        }
                        /* Execute user subroutine: HV90 */
                        HV90 ( false, 50) ;
                        // Three-row layout, 50 high: the name's first piece prints beside the
                        // label at offset 21, and the second row of text prints at offset 33
                        // across the full width.
                        getPrinter().GxDrawRect(6, Gx_line+4, 549, Gx_line+49, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
                        getPrinter().GxDrawLine(95, Gx_line+4, 95, Gx_line+19, 1, 0, 0, 0, 0) ;
                        getPrinter().GxDrawLine(6, Gx_line+19, 549, Gx_line+19, 1, 0, 0, 0, 0) ;
                        getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV58CFEMndTipDocDsc, "")), 97, Gx_line+5, 195, Gx_line+19, 0, 0, 0, 1) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV414TxtMandante2, "")), 9, Gx_line+20, 124, Gx_line+32, 0, 0, 0, 0) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV213LblPais, "")), 8, Gx_line+4, 68, Gx_line+19, 0, 0, 0, 1) ;
                        getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV55CFEMndNroDocumento, "")), 197, Gx_line+5, 302, Gx_line+19, 0+256, 0, 0, 1) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV272RazSocMandanteVetor[1], "")), 9, Gx_line+33, 543, Gx_line+47, 0, 0, 0, 0) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV272RazSocMandanteVetor[0], "")), 123, Gx_line+21, 543, Gx_line+35, 0, 0, 0, 0) ;
                        getPrinter().GxAttris("Inconsolata", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV54CFEMndCodPais, "")), 72, Gx_line+5, 92, Gx_line+20, 0, 0, 0, 1) ;
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+50);
                        // Adds the 50-high block's 5 to the running count, matching the one-tenth
                        // rule used for the smaller blocks.
                        AV230linhas = (decimal)(AV230linhas+5);
                     }
                  }
               }
            }
            /* Execute user subroutine: HV90 */
            HV90 ( false, 0) ;
            // rcfe003_a5 receives the same ref page state, so it continues from where this block
            // ended. The HV90 calls with height 0 around it start a new page only if the position
            // is already past the page end.
            new GeneXus.Programs.rcfe003_a5(context ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV448IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
            /* Execute user subroutine: HV90 */
            HV90 ( false, 0) ;
         }
         catch ( GeneXus.Printer.ProcessInterruptedException e )
         {
         }
         finally
         {
         }
         // Reached after a ProcessInterruptedException as well, because that exception is caught
         // and ignored above.
         cleanup();
      }

      /// <summary>
      /// Fills the labels and copies the mandante fields from the document. When the flag or the
      /// "N" test fails, the texts keep the empty values initialize gave them. Types 1, 2, 3 and 6
      /// use the domain description plus ": ", and type 5 does the same in upper case. Type 4
      /// prefers the document's own description in upper case, so "abc" becomes "ABC: ", and uses
      /// the domain text only when that description is blank. Other codes leave AV58CFEMndTipDocDsc
      /// empty.
      /// </summary>
      protected void S111( )
      {
         // Set before the flag test, so the labels exist whether or not the block is drawn.
         AV213LblPais = "PAÍS:";
         AV193LblMandante = "MANDANTE:";
         if ( AV133isCuentaAjena )
         {
            if ( StringUtil.StrCmp(AV285SDTCFE001.gxTpr_Cfemndencriptar, "N") == 0 )
            {
               AV54CFEMndCodPais = AV285SDTCFE001.gxTpr_Cfemndcodpais;
               if ( AV285SDTCFE001.gxTpr_Cfemndtipdoc == 1 )
               {
                  AV58CFEMndTipDocDsc = gxdomaintipdocumentomandante.getDescription(context,(short)1)+": ";
               }
               else if ( AV285SDTCFE001.gxTpr_Cfemndtipdoc == 2 )
               {
                  AV58CFEMndTipDocDsc = gxdomaintipdocumentomandante.getDescription(context,(short)2)+": ";
               }
               else if ( AV285SDTCFE001.gxTpr_Cfemndtipdoc == 3 )
               {
                  AV58CFEMndTipDocDsc = gxdomaintipdocumentomandante.getDescription(context,(short)3)+": ";
               }
               else if ( AV285SDTCFE001.gxTpr_Cfemndtipdoc == 5 )
               {
                  AV58CFEMndTipDocDsc = gxdomaintipdocumentomandante.getDescription(context,(short)5)+": ";
                  AV58CFEMndTipDocDsc = StringUtil.Upper( AV58CFEMndTipDocDsc);
               }
               else if ( AV285SDTCFE001.gxTpr_Cfemndtipdoc == 6 )
               {
                  AV58CFEMndTipDocDsc = gxdomaintipdocumentomandante.getDescription(context,(short)6)+": ";
               }
               else if ( AV285SDTCFE001.gxTpr_Cfemndtipdoc == 4 )
               {
                  if ( StringUtil.Len( StringUtil.RTrim( AV285SDTCFE001.gxTpr_Cfemndtipdocdsc)) > 0 )
                  {
                     AV58CFEMndTipDocDsc = StringUtil.Upper( AV285SDTCFE001.gxTpr_Cfemndtipdocdsc)+": ";
                  }
                  else
                  {
                     AV58CFEMndTipDocDsc = gxdomaintipdocumentomandante.getDescription(context,(short)4)+": ";
                     AV58CFEMndTipDocDsc = StringUtil.Upper( AV58CFEMndTipDocDsc);
                  }
               }
               AV55CFEMndNroDocumento = AV285SDTCFE001.gxTpr_Cfemndnrodocumento;
               AV56CFEMndRazSocial = AV285SDTCFE001.gxTpr_Cfemndrazsocial;
               AV413TxtMandante = AV193LblMandante;
               AV57CFEMndRazSocial2 = AV285SDTCFE001.gxTpr_Cfemndrazsocial;
               AV414TxtMandante2 = AV193LblMandante;
            }
         }
      }

      /// <summary>
      /// Makes room for a block Inc units high. Example: with P_lines 60, Gx_line 50 and Inc 20, 70
      /// passes the page end, so the current page ends (when Gx_page is above zero), a new one
      /// starts with Gx_line set to M_top times lineHeight, and the loop stops. With Inc 0, a break
      /// happens only if Gx_line is already past P_lines or lines remain to skip.
      /// </summary>
      protected void HV90( bool bFoot ,
                           int Inc )
      {
         /* Skip Lines */
         for ( ; (ToSkip>0) || (Gx_line+Inc>P_lines) ; ToSkip = (int)(ToSkip-1) )
         {
            if ( Gx_line+Inc >= P_lines )
            {
               if ( Gx_page > 0 )
               {
                  Gx_line = (int)(P_lines);
                  getPrinter().GxEndPage();
                  // For a footer call, return after ending the page without starting a new one.
                  if ( bFoot )
                  {
                     return;
                  }
               }
               // Page 0 means no page has started yet, so the first page starts without ending a
               // previous one.
               ToSkip = 0;
               Gx_line = 0;
               Gx_page = (int)(Gx_page+1);
               Gx_line = (int)(Gx_line+(M_top)*lineHeight);
               getPrinter().GxStartPage();
               if (true) break;
            }
            PrtOffset = 0;
            // Each pending skipped line moves the position down by one unit.
            Gx_line = (int)(Gx_line+1);
         }
         // Tells the printer the current page number even when no break occurred.
         getPrinter().setPage(Gx_page);
      }

      /// <summary>
      /// Connections are closed only by the instance that created its own context.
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
      /// Resets the working fields for a fresh run. The document SDT is new, the texts are empty,
      /// AV450CFESecretoProfesional is "0", the name array has two empty slots, and the error code
      /// is cleared.
      /// </summary>
      public override void initialize( )
      {
         AV285SDTCFE001 = new SdtSDTCFE001(context);
         AV450CFESecretoProfesional = "0";
         GXt_char1 = "";
         AV56CFEMndRazSocial = "";
         AV413TxtMandante = "";
         AV58CFEMndTipDocDsc = "";
         AV213LblPais = "";
         AV55CFEMndNroDocumento = "";
         AV54CFEMndCodPais = "";
         AV414TxtMandante2 = "";
         AV362textos = new GxSimpleCollection<string>();
         // Exactly two slots, matching indexes 0 and 1 used by the three-row layout.
         AV272RazSocMandanteVetor = new string[2] ;
         GX_I = 1;
         while ( GX_I <= 2 )
         {
            AV272RazSocMandanteVetor[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV193LblMandante = "";
         AV57CFEMndRazSocial2 = "";
         context.Gx_err = 0;
      }

   }

}
