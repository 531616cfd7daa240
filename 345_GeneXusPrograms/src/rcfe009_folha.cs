/*
 * Draws the mandante block of a document page and then hands the rest of the page to
 * rcfe003_folha. The entry points copy the document structure, the flags and the page state
 * (Gx_line, Gx_page, Gx_out, linhas) into fields. executePrivate reads the printer metrics,
 * derives type flags through pnuc010 and fills labels in S111. If the document is flagged
 * CuentaAjena, CFEMndEncriptar is "N" and any mandante field is filled, it draws a shaded box 20,
 * 35 or 50 units high, depending on the length of the mandante name. HR00 starts a new page when a
 * block would not fit. The updated page state is copied back so the caller continues from the new
 * line and page.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.XML;
using GeneXus.Printer;
using System.Web.Services;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public class rcfe009_folha : GXProcedure
   {
      public rcfe009_folha( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      public rcfe009_folha( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Every ref argument is copied in before the run and copied back after it, so the caller
      /// sees the advanced Gx_line, Gx_page and linhas.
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
         executePrivate();
         aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
         aP5_IsNovaPagina=this.AV455IsNovaPagina;
         aP6_linhas=this.AV236linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Same as execute, except that Gx_out is returned rather than passed; its starting value
      /// comes from the aP9_Gx_out field.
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
         executePrivate();
         aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
         aP5_IsNovaPagina=this.AV455IsNovaPagina;
         aP6_linhas=this.AV236linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
         return Gx_out ;
      }

      /// <summary>
      /// The work runs on a pool thread in a separate instance, and the ref values written back
      /// afterwards come from this instance's fields, not from the worker.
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
         rcfe009_folha objrcfe009_folha;
         objrcfe009_folha = new rcfe009_folha();
         objrcfe009_folha.AV301SDTRepImpresa = aP0_SDTRepImpresa;
         objrcfe009_folha.AV138isCFEEntrada = aP1_isCFEEntrada;
         objrcfe009_folha.AV151isPreVisualizacao = aP2_isPreVisualizacao;
         objrcfe009_folha.AV454TamanhoFonte = aP3_TamanhoFonte;
         objrcfe009_folha.AV150isNegrito = aP4_isNegrito;
         objrcfe009_folha.AV455IsNovaPagina = aP5_IsNovaPagina;
         objrcfe009_folha.AV236linhas = aP6_linhas;
         objrcfe009_folha.Gx_line = aP7_Gx_line;
         objrcfe009_folha.Gx_page = aP8_Gx_page;
         objrcfe009_folha.Gx_out = aP9_Gx_out;
         objrcfe009_folha.context.SetSubmitInitialConfig(context);
         objrcfe009_folha.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrcfe009_folha);
         aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
         aP5_IsNovaPagina=this.AV455IsNovaPagina;
         aP6_linhas=this.AV236linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((rcfe009_folha)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         // These defaults apply until the printer is available: P_lines = 850 - 6 = 844. They are
         // replaced by the printer's metrics below.
         M_top = 0;
         M_bot = 6;
         P_lines = (int)(850-M_bot);
         try
         {
            // The report handler must be set on the context before getPrinter is queried for page
            // lines, line height and margins.
            setContextReportHandler() ;
            P_lines = (int)(getPrinter().getPageLines());
            lineHeight = (int)(getPrinter().getLineHeight());
            M_top = (int)(getPrinter().getM_top());
            M_bot = (int)(getPrinter().getM_bot());
            AV291SDTCFE001 = AV301SDTRepImpresa.gxTpr_Sdtcfe001;
            AV79CFETipo = (short)(AV291SDTCFE001.gxTpr_Cfetipo);
            // The converted value from pcfe145 comes back through the GXt_char1 temporary and is
            // stored in AV457CFESecretoProfesional.
            GXt_char1 = AV457CFESecretoProfesional;
            new pcfe145(context ).execute(  AV291SDTCFE001.gxTpr_Cfesecretoprofesional, out  GXt_char1) ;
            AV457CFESecretoProfesional = GXt_char1;
            // pnuc010 turns the numeric document type into flags; the drawing below branches only
            // on AV139isCuentaAjena.
            new pnuc010(context ).execute(  AV79CFETipo, out  AV144isFactura, out  AV159isTicket, out  AV154isRemito, out  AV155isResguardo, out  AV143isExportacion, out  AV139isCuentaAjena, out  AV137isBoleta) ;
            S111 ();
            // returnInSub lets a subroutine end the run early; cleanup then runs and nothing is
            // drawn or delegated.
            if (returnInSub)
            {
               cleanup();
               return;
            }
            if ( AV139isCuentaAjena )
            {
               // A mandante counts as present if its name, document number or country code is
               // non-blank, or if its document type is non-zero. For example, a country code alone
               // is enough.
               if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfemndrazsocial)) && String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfemndnrodocumento)) && String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfemndcodpais)) && (0==AV291SDTCFE001.gxTpr_Cfemndtipdoc) ) )
               {
                  AV458isTemMandante = true;
               }
               else
               {
                  AV458isTemMandante = false;
               }
               // S111 fills the mandante display fields under the same CuentaAjena and "N"
               // conditions, so they are populated whenever this branch runs.
               if ( ( StringUtil.StrCmp(AV291SDTCFE001.gxTpr_Cfemndencriptar, "N") == 0 ) && AV458isTemMandante )
               {
                  // The layout depends on name length: up to 55 characters uses one row 20 high,
                  // 56 to 115 uses two rows 35 high, and over 115 uses a split name 50 high. For
                  // example, an 80-character name takes the middle case.
                  if ( StringUtil.Len( AV62CFEMndRazSocial) <= 55 )
                  {
                     // Breaks to a new page first if 20 more units would pass P_lines, so the box
                     // is never split across pages.
                     HR00( false, (int)(20));
                     // Light grey (245, 245, 245) background box; the lines at x=330 and x=123
                     // separate the label, document and name columns.
                     getPrinter().GxDrawRect(6, Gx_line+5, 791, Gx_line+20, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
                     getPrinter().GxDrawLine(330, Gx_line+5, 330, Gx_line+20, 1, 0, 0, 0, 0);
                     getPrinter().GxDrawLine(123, Gx_line+5, 123, Gx_line+20, 1, 0, 0, 0, 0);
                     getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV419TxtMandante, "")), 333, Gx_line+5, 448, Gx_line+19, 0, 0, 0, 0) ;
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV64CFEMndTipDocDsc, "")), 129, Gx_line+5, 254, Gx_line+19, 0, 0, 0, 0) ;
                     getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV62CFEMndRazSocial, "")), 453, Gx_line+5, 788, Gx_line+19, 0, 0, 0, 0) ;
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV219LblPais, "")), 8, Gx_line+5, 93, Gx_line+19, 0, 0, 0, 0) ;
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV61CFEMndNroDocumento, "")), 223, Gx_line+5, 328, Gx_line+19, 0, 0, 0, 0) ;
                     getPrinter().GxAttris("Inconsolata", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV60CFEMndCodPais, "")), 100, Gx_line+5, 120, Gx_line+20, 0, 0, 0, 0) ;
                     Gx_OldLine = Gx_line;
                     // Gx_line advances by the block height. linhas rises by 2 here, by 3.5 in the
                     // two-row case and by 5 in the split case.
                     Gx_line = (int)(Gx_line+20);
                     AV236linhas = (decimal)(AV236linhas+2);
                     // Adds this block's height to the extra first-page header size.
                     AV358TamCabAdicPagina1 = (short)(AV358TamCabAdicPagina1+AV345TamanhoMandante);
                  }
                  else
                  {
                     // Two-row layout: labels, document number and country on the first row, and
                     // the full name on the second row, which spans x=129 to 789.
                     if ( StringUtil.Len( AV62CFEMndRazSocial) > 55 && StringUtil.Len( AV62CFEMndRazSocial) <= 115 )
                     {
                        HR00( false, (int)(35));
                        getPrinter().GxDrawRect(6, Gx_line+5, 791, Gx_line+35, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
                        getPrinter().GxDrawLine(6, Gx_line+20, 791, Gx_line+20, 1, 0, 0, 0, 0);
                        getPrinter().GxDrawLine(123, Gx_line+5, 123, Gx_line+20, 1, 0, 0, 0, 0);
                        getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV64CFEMndTipDocDsc, "")), 129, Gx_line+5, 254, Gx_line+19, 0, 0, 0, 0) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV420TxtMandante2, "")), 9, Gx_line+21, 124, Gx_line+35, 0, 0, 0, 0) ;
                        getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV62CFEMndRazSocial, "")), 129, Gx_line+21, 789, Gx_line+35, 0, 0, 0, 0) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV61CFEMndNroDocumento, "")), 223, Gx_line+5, 328, Gx_line+19, 0, 0, 0, 0) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV219LblPais, "")), 8, Gx_line+5, 93, Gx_line+19, 0, 0, 0, 0) ;
                        getPrinter().GxAttris("Inconsolata", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV60CFEMndCodPais, "")), 100, Gx_line+5, 120, Gx_line+20, 0, 0, 0, 0) ;
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+35);
                        // Decimal(35, 0, 0, false, 1) is 35 with scale 1, that is 3.5.
                        AV236linhas = (decimal)(AV236linhas+new Decimal(35, 0, 0, false, (byte)(1)));
                        AV358TamCabAdicPagina1 = (short)(AV358TamCabAdicPagina1+AV309TamanhMandante2Linhas);
                     }
                     else
                     {
                        if ( StringUtil.Len( AV62CFEMndRazSocial) > 115 )
                        {
                           // pcfe027 splits the name at a width of 115, returning the piece count
                           // in AV456linhasAux and the pieces in AV368textos.
                           new pcfe027(context ).execute(  AV62CFEMndRazSocial,  (short)(115), out  AV456linhasAux, out  AV368textos) ;
                           AV241LinhasRazaoSocial = 1;
                           // Copies the 1-based collection pieces into the 0-based two-slot array:
                           // piece 1 goes to index 0 and piece 2 to index 1.
                           while ( AV456linhasAux >= AV241LinhasRazaoSocial )
                           {
                              AV278RazSocMandanteVetor[(int)(AV241LinhasRazaoSocial-1)] = (String)(AV368textos.Item((int)(AV241LinhasRazaoSocial)));
                              AV241LinhasRazaoSocial = (short)(AV241LinhasRazaoSocial+1);
                           }
                           HR00( false, (int)(50));
                           getPrinter().GxDrawRect(5, Gx_line+4, 790, Gx_line+49, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
                           getPrinter().GxDrawLine(123, Gx_line+4, 123, Gx_line+19, 1, 0, 0, 0, 0);
                           getPrinter().GxDrawLine(6, Gx_line+19, 791, Gx_line+19, 1, 0, 0, 0, 0);
                           getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV64CFEMndTipDocDsc, "")), 129, Gx_line+4, 254, Gx_line+18, 0, 0, 0, 0) ;
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV420TxtMandante2, "")), 9, Gx_line+22, 124, Gx_line+39, 0, 0, 0, 0) ;
                           getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV61CFEMndNroDocumento, "")), 225, Gx_line+4, 330, Gx_line+18, 0+256, 0, 0, 0) ;
                           // Only the first two pieces are drawn: index 0 on the row at +22 and
                           // index 1 on the row at +36.
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV278RazSocMandanteVetor[1], "")), 129, Gx_line+36, 789, Gx_line+50, 0, 0, 0, 0) ;
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV278RazSocMandanteVetor[0], "")), 129, Gx_line+22, 789, Gx_line+36, 0, 0, 0, 0) ;
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV219LblPais, "")), 8, Gx_line+4, 93, Gx_line+18, 0, 0, 0, 0) ;
                           getPrinter().GxAttris("Inconsolata", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV60CFEMndCodPais, "")), 100, Gx_line+4, 120, Gx_line+19, 0, 0, 0, 0) ;
                           Gx_OldLine = Gx_line;
                           Gx_line = (int)(Gx_line+50);
                           // Decimal(5, 0, 0, false, 0) is 5.
                           AV236linhas = (decimal)(AV236linhas+new Decimal(5, 0, 0, false, (byte)(0)));
                           AV358TamCabAdicPagina1 = (short)(AV358TamCabAdicPagina1+AV346TamanhoMandante3Linhas);
                        }
                     }
                  }
               }
            }
            // With a zero increment, HR00 changes page only if Gx_line is already past P_lines or
            // rows are pending in ToSkip; it always syncs the printer's page number.
            HR00( false, 0);
            // The rest of the page is drawn by rcfe003_folha, which continues from the same line,
            // page and linhas through the ref parameters.
            new rcfe003_folha(context ).execute( ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
            HR00( false, 0);
         }
         catch ( ProcessInterruptedException )
         {
         }
         finally
         {
         }
         // Cleanup runs even after a ProcessInterruptedException, which is caught and not
         // rethrown.
         cleanup();
      }

      /// <summary>
      /// Sets the country and mandante labels; print format 4 gets bilingual text. When CuentaAjena
      /// applies and CFEMndEncriptar is "N", it also copies the mandante fields and builds the
      /// document-type label from the tipdocumentomandante domain.
      /// </summary>
      protected void S111( )
      {
         /* 'VARIABLESBYCOUNTRY' Routine */
         if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
         {
            AV219LblPais = "PAÍS/Country:";
            AV199LblMandante = "MANDANTE/Accountable:";
         }
         else
         {
            AV219LblPais = "PAÍS:";
            AV199LblMandante = "MANDANTE:";
         }
         // The same condition guards the drawing in executePrivate, so the fields set here are
         // exactly the ones that branch prints.
         if ( AV139isCuentaAjena && ( StringUtil.StrCmp(AV291SDTCFE001.gxTpr_Cfemndencriptar, "N") == 0 ) )
         {
            AV60CFEMndCodPais = AV291SDTCFE001.gxTpr_Cfemndcodpais;
            // Types 1, 2, 3 and 6 use the domain description as given. Types 5 and 4 are
            // uppercased, and in format 4 they get an English suffix. Any other type leaves the
            // label at its earlier value, which is empty after initialize.
            if ( AV291SDTCFE001.gxTpr_Cfemndtipdoc == 1 )
            {
               AV64CFEMndTipDocDsc = gxdomaintipdocumentomandante.getDescription(context,(short)1) + ": ";
            }
            else if ( AV291SDTCFE001.gxTpr_Cfemndtipdoc == 2 )
            {
               AV64CFEMndTipDocDsc = gxdomaintipdocumentomandante.getDescription(context,(short)2) + ": ";
            }
            else if ( AV291SDTCFE001.gxTpr_Cfemndtipdoc == 3 )
            {
               AV64CFEMndTipDocDsc = gxdomaintipdocumentomandante.getDescription(context,(short)3) + ": ";
            }
            else if ( AV291SDTCFE001.gxTpr_Cfemndtipdoc == 5 )
            {
               AV64CFEMndTipDocDsc = gxdomaintipdocumentomandante.getDescription(context,(short)5) + ": ";
               AV64CFEMndTipDocDsc = StringUtil.Upper( AV64CFEMndTipDocDsc);
               if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
               {
                  AV64CFEMndTipDocDsc = AV64CFEMndTipDocDsc + "/Passport";
               }
            }
            else if ( AV291SDTCFE001.gxTpr_Cfemndtipdoc == 6 )
            {
               AV64CFEMndTipDocDsc = gxdomaintipdocumentomandante.getDescription(context,(short)6) + ": ";
            }
            else if ( AV291SDTCFE001.gxTpr_Cfemndtipdoc == 4 )
            {
               // For type 4, a description supplied on the document takes priority over the domain
               // text and gets no suffix.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfemndtipdocdsc)) )
               {
                  AV64CFEMndTipDocDsc = StringUtil.Upper( AV291SDTCFE001.gxTpr_Cfemndtipdocdsc) + ": ";
               }
               else
               {
                  AV64CFEMndTipDocDsc = gxdomaintipdocumentomandante.getDescription(context,(short)4) + ": ";
                  AV64CFEMndTipDocDsc = StringUtil.Upper( AV64CFEMndTipDocDsc);
                  if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
                  {
                     AV64CFEMndTipDocDsc = AV64CFEMndTipDocDsc + "/Other";
                  }
               }
            }
            AV61CFEMndNroDocumento = AV291SDTCFE001.gxTpr_Cfemndnrodocumento;
            AV62CFEMndRazSocial = AV291SDTCFE001.gxTpr_Cfemndrazsocial;
            // The one-row and multi-row layouts each have their own label field; both receive the
            // same mandante label.
            AV419TxtMandante = AV199LblMandante;
            AV63CFEMndRazSocial2 = AV291SDTCFE001.gxTpr_Cfemndrazsocial;
            AV420TxtMandante2 = AV199LblMandante;
         }
      }

      /// <summary>
      /// Ensures Inc units fit below Gx_line, starting a new page when they do not. For example,
      /// with P_lines 844, Gx_line 830 and Inc 20: 850 &gt; 844, so once a page exists it is ended,
      /// Gx_page increments and Gx_line restarts at M_top * lineHeight.
      /// </summary>
      protected void HR00( bool bFoot ,
                           int Inc )
      {
         while ( ToSkip > 0 || ( Gx_line + Inc ) > P_lines )
         {
            // When the first page has not started (Gx_page 0), it is started without ending a page
            // first.
            if ( ( Gx_line + Inc ) >= P_lines )
            {
               if ( Gx_page > 0 )
               {
                  Gx_line = (int)(P_lines);
                  getPrinter().GxEndPage() ;
                  // A footer call stops after ending the page, without opening the next one.
                  if ( bFoot )
                  {
                     return;
                  }
               }
               ToSkip = 0;
               Gx_line = 0;
               Gx_page = (int)(Gx_page+1);
               Gx_line = (int)(Gx_line+(M_top*lineHeight));
               getPrinter().GxStartPage() ;
               // After a new page starts, the loop ends, whatever ToSkip held.
               if (true) break;
            }
            else
            {
               // When the block fits but rows are pending in ToSkip, each pass advances one unit
               // and consumes one pending row.
               PrtOffset = 0;
               Gx_line = (int)(Gx_line+1);
            }
            ToSkip = (int)(ToSkip-1);
         }
         // Keeps the printer's page number in step with Gx_page, whether or not a break happened.
         getPrinter().setPage(Gx_page) ;
      }

      /// <summary>
      /// No data store is used here, so cleanup has nothing to commit; connections close only for a
      /// standalone run.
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
      /// Gives every string field a non-null start and blanks both slots of the two-line name
      /// array, so undrawn or missing pieces print as empty text.
      /// </summary>
      public override void initialize( )
      {
         AV291SDTCFE001 = new SdtSDTCFE001(context);
         // The secret profesional field starts at "0" until pcfe145 replaces it.
         AV457CFESecretoProfesional = "0";
         GXt_char1 = "";
         AV62CFEMndRazSocial = "";
         AV419TxtMandante = "";
         AV64CFEMndTipDocDsc = "";
         AV219LblPais = "";
         AV61CFEMndNroDocumento = "";
         AV60CFEMndCodPais = "";
         AV420TxtMandante2 = "";
         AV368textos = new GxSimpleCollection<string>();
         AV278RazSocMandanteVetor = new string[2];
         GX_I = 1;
         while ( GX_I <= 2 )
         {
            AV278RazSocMandanteVetor[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV199LblMandante = "";
         AV63CFEMndRazSocial2 = "";
         context.Gx_err = 0;
      }

      private short AV79CFETipo ;
      private short AV358TamCabAdicPagina1 ;
      private short AV345TamanhoMandante ;
      private short AV309TamanhMandante2Linhas ;
      private short AV456linhasAux ;
      private short AV241LinhasRazaoSocial ;
      private short AV346TamanhoMandante3Linhas ;
      private int Gx_line ;
      private int M_top ;
      private int M_bot ;
      private int P_lines ;
      private int ToSkip ;
      private int PrtOffset ;
      private int Gx_OldLine ;
      private int GX_I ;
      private decimal AV236linhas ;
      private String GXt_char1 ;
      private String AV60CFEMndCodPais ;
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
      private bool AV458isTemMandante ;
      private String AV454TamanhoFonte ;
      private String AV457CFESecretoProfesional ;
      private String AV62CFEMndRazSocial ;
      private String AV419TxtMandante ;
      private String AV64CFEMndTipDocDsc ;
      private String AV219LblPais ;
      private String AV61CFEMndNroDocumento ;
      private String AV420TxtMandante2 ;
      private String[] AV278RazSocMandanteVetor ;
      private String AV199LblMandante ;
      private String AV63CFEMndRazSocial2 ;
      private SdtSDTRepImpresa aP0_SDTRepImpresa ;
      private bool aP5_IsNovaPagina ;
      private decimal aP6_linhas ;
      private int aP7_Gx_line ;
      private int aP8_Gx_page ;
      private String aP9_Gx_out ;
      private GxSimpleCollection<string> AV368textos ;
      private SdtSDTCFE001 AV291SDTCFE001 ;
      private SdtSDTRepImpresa AV301SDTRepImpresa ;
   }

}
