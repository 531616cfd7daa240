/*
 * Prints the MANDANTE block of a CFE report page and then hands page output to rcfe003_folha. The
 * caller's report state arrives by ref: line position, page number, accumulated line count, output
 * device and new-page flag. That state is held in fields while the block is drawn and is passed on
 * by ref to rcfe003_folha, so page numbering and vertical position carry on across both
 * procedures. S111 prepares the labels and mandante texts from the SDTCFE001 inside SDTRepImpresa.
 * ExecutePrivate then picks one of three box heights from the length of the company name, and HR00
 * starts a new page whenever the next block would pass the last printable line.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Printer;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class rcfe009_folha : GXProcedure
   {
      public rcfe009_folha( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public rcfe009_folha( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Copies each argument into its field, runs the print, then copies the ref fields back, so
      /// the caller continues at the line and page where this procedure stopped.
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
         ExecutePrivate();
         aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
         aP5_IsNovaPagina=this.AV455IsNovaPagina;
         aP6_linhas=this.AV236linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// The output-device string is taken from the aP9_Gx_out field rather than from an argument,
      /// and it is returned as the result.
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
         // Fallback layout of 844 printable units (850 minus a bottom margin of 6), kept only if
         // the printer calls below do not replace it.
         M_top = 0;
         M_bot = 6;
         P_lines = (int)(850-M_bot);
         try
         {
            setContextReportHandler();
            // Printer values override the defaults; lineHeight and M_top later decide where the
            // first line of a new page sits.
            P_lines = (int)(getPrinter().getPageLines());
            lineHeight = (int)(getPrinter().getLineHeight());
            M_top = (int)(getPrinter().getM_top());
            M_bot = (int)(getPrinter().getM_bot());
            AV291SDTCFE001 = AV301SDTRepImpresa.gxTpr_Sdtcfe001;
            AV79CFETipo = AV291SDTCFE001.gxTpr_Cfetipo;
            GXt_char1 = AV457CFESecretoProfesional;
            new pcfe145(context ).execute(  AV291SDTCFE001.gxTpr_Cfesecretoprofesional, out  GXt_char1) ;
            AV457CFESecretoProfesional = GXt_char1;
            // Of the type flags pnuc010 derives from the CFE type, only isCuentaAjena is read in
            // this procedure, and it gates the mandante block.
            new pnuc010(context ).execute(  AV79CFETipo, out  AV144isFactura, out  AV159isTicket, out  AV154isRemito, out  AV155isResguardo, out  AV143isExportacion, out  AV139isCuentaAjena, out  AV137isBoleta) ;
            /* Execute user subroutine: 'Prevalidacoes' */
            S111 ();
            // Leaves through cleanup when S111 has flagged an early return.
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            if ( AV139isCuentaAjena )
            {
               // A mandante counts as present if the name, the document number or the country code
               // is non-blank after trimming, or if the document type is non-zero.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfemndrazsocial)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfemndnrodocumento)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfemndcodpais)) || (0!=AV291SDTCFE001.gxTpr_Cfemndtipdoc) )
               {
                  AV458isTemMandante = true;
               }
               else
               {
                  AV458isTemMandante = false;
               }
               // The block is printed only when Cfemndencriptar is exactly "N" and a mandante is
               // present; the texts it draws were copied by S111 under the same "N" condition.
               if ( ( StringUtil.StrCmp(AV291SDTCFE001.gxTpr_Cfemndencriptar, "N") == 0 ) && AV458isTemMandante )
               {
                  // Box height follows the name length. Up to 55 characters fit on one 20-unit row
                  // beside the country and document. From 56 to 115 characters, the name gets a
                  // second row in a 35-unit box. Longer names are split into two rows in a 50-unit
                  // box. For example, a 60-character name takes the middle branch.
                  if ( StringUtil.Len( AV62CFEMndRazSocial) <= 55 )
                  {
                     // Starts a new page first if 20 more units would run past the last printable
                     // line.
                     HR00( false, 20) ;
                     getPrinter().GxDrawRect(6, Gx_line+5, 791, Gx_line+20, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
                     getPrinter().GxDrawLine(330, Gx_line+5, 330, Gx_line+20, 1, 0, 0, 0, 0);
                     getPrinter().GxDrawLine(123, Gx_line+5, 123, Gx_line+20, 1, 0, 0, 0, 0);
                     getPrinter().GxAttris("Inconsolata", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV60CFEMndCodPais, "")), 100, Gx_line+5, 120, Gx_line+20, 0+0, 0, 0, 0);
                     getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV62CFEMndRazSocial, "")), 453, Gx_line+5, 788, Gx_line+19, 0+0, 0, 0, 0);
                     getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV419TxtMandante, "")), 333, Gx_line+5, 448, Gx_line+19, 0+0, 0, 0, 0);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV64CFEMndTipDocDsc, "")), 129, Gx_line+5, 254, Gx_line+19, 0+0, 0, 0, 0);
                     getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV219LblPais, "")), 8, Gx_line+5, 93, Gx_line+19, 0+0, 0, 0, 0);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV61CFEMndNroDocumento, "")), 223, Gx_line+5, 328, Gx_line+19, 0+0, 0, 0, 0);
                     Gx_OldLine = Gx_line;
                     // Advances the position by the box height. linhas grows by one tenth of that
                     // height, here 2 for 20 units, and the other branches keep the same ratio
                     // (3.5 for 35, 5 for 50).
                     Gx_line = (int)(Gx_line+20);
                     AV236linhas = (decimal)(AV236linhas+2);
                     AV358TamCabAdicPagina1 = (short)(AV358TamCabAdicPagina1+AV345TamanhoMandante);
                  }
                  else if ( StringUtil.Len( AV62CFEMndRazSocial) > 55 && StringUtil.Len( AV62CFEMndRazSocial) <= 115 )
                  {
                     // In this layout the name moves to its own second row, labelled by
                     // AV420TxtMandante2, under a rule drawn at +20.
                     HR00( false, 35) ;
                     getPrinter().GxDrawRect(6, Gx_line+5, 791, Gx_line+35, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
                     getPrinter().GxDrawLine(6, Gx_line+20, 791, Gx_line+20, 1, 0, 0, 0, 0);
                     getPrinter().GxAttris("Inconsolata", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV60CFEMndCodPais, "")), 100, Gx_line+5, 120, Gx_line+20, 0+0, 0, 0, 0);
                     getPrinter().GxDrawLine(123, Gx_line+5, 123, Gx_line+20, 1, 0, 0, 0, 0);
                     getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV64CFEMndTipDocDsc, "")), 129, Gx_line+5, 254, Gx_line+19, 0+0, 0, 0, 0);
                     getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV62CFEMndRazSocial, "")), 129, Gx_line+21, 789, Gx_line+35, 0+0, 0, 0, 0);
                     getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV420TxtMandante2, "")), 9, Gx_line+21, 124, Gx_line+35, 0+0, 0, 0, 0);
                     getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV61CFEMndNroDocumento, "")), 223, Gx_line+5, 328, Gx_line+19, 0+0, 0, 0, 0);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV219LblPais, "")), 8, Gx_line+5, 93, Gx_line+19, 0+0, 0, 0, 0);
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+35);
                     AV236linhas = (decimal)(AV236linhas+3.5m);
                     AV358TamCabAdicPagina1 = (short)(AV358TamCabAdicPagina1+AV309TamanhMandante2Linhas);
                  }
                  else if ( StringUtil.Len( AV62CFEMndRazSocial) > 115 )
                  {
                     // pcfe027 receives the name and the width 115, and returns a piece count in
                     // AV456linhasAux and the pieces in AV368textos.
                     new pcfe027(context ).execute(  AV62CFEMndRazSocial,  115, out  AV456linhasAux, out  AV368textos) ;
                     AV241LinhasRazaoSocial = 1;
                     // The collection is read from index 1 and the array is 0-based, hence the -1
                     // when storing.
                     while ( AV456linhasAux >= AV241LinhasRazaoSocial )
                     {
                        AV278RazSocMandanteVetor[AV241LinhasRazaoSocial-1] = (string)(AV368textos.Item(AV241LinhasRazaoSocial));
                        AV241LinhasRazaoSocial = (short)(AV241LinhasRazaoSocial+1);
                     }
                     HR00( false, 50) ;
                     getPrinter().GxDrawRect(5, Gx_line+4, 790, Gx_line+49, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
                     getPrinter().GxAttris("Inconsolata", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV60CFEMndCodPais, "")), 100, Gx_line+4, 120, Gx_line+19, 0+0, 0, 0, 0);
                     getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV64CFEMndTipDocDsc, "")), 129, Gx_line+4, 254, Gx_line+18, 0+0, 0, 0, 0);
                     getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV61CFEMndNroDocumento, "")), 225, Gx_line+4, 330, Gx_line+18, 256, 0, 0, 0);
                     getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV420TxtMandante2, "")), 9, Gx_line+22, 124, Gx_line+39, 0+0, 0, 0, 0);
                     getPrinter().GxDrawLine(123, Gx_line+4, 123, Gx_line+19, 1, 0, 0, 0, 0);
                     getPrinter().GxDrawLine(6, Gx_line+19, 791, Gx_line+19, 1, 0, 0, 0, 0);
                     getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     // Only the first two pieces are printed, on rows at +22 and +36 below the
                     // country and document row.
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV278RazSocMandanteVetor[1], "")), 129, Gx_line+36, 789, Gx_line+50, 0+0, 0, 0, 0);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV278RazSocMandanteVetor[0], "")), 129, Gx_line+22, 789, Gx_line+36, 0+0, 0, 0, 0);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV219LblPais, "")), 8, Gx_line+4, 93, Gx_line+18, 0+0, 0, 0, 0);
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+50);
                     AV236linhas = (decimal)(AV236linhas+5);
                     AV358TamCabAdicPagina1 = (short)(AV358TamCabAdicPagina1+AV346TamanhoMandante3Linhas);
                  }
               }
            }
            // With an increment of 0 this forces a new page only when the position is already past
            // the last printable line; it then records the current page on the printer.
            HR00( false, 0) ;
            // The rest of the page is printed by rcfe003_folha with the same ref state, so it
            // resumes directly below the mandante block, or at the old position when no block was
            // drawn.
            new rcfe003_folha(context ).execute( ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
            HR00( false, 0) ;
         }
         catch ( ProcessInterruptedException )
         {
         }
         // An interrupted print is caught and ends here like a normal finish.
         cleanup();
      }

      /// <summary>
      /// Sets the country and mandante labels, using bilingual text when Cfeimpformato is 4. For
      /// documents whose Cfemndencriptar is "N" on an isCuentaAjena type, it also copies the
      /// mandante fields into the fields the block prints. Document-type descriptions come from the
      /// tipdocumentomandante domain with ": " appended.
      /// </summary>
      protected void S111( )
      {
         /* 'PREVALIDACOES' Routine */
         returnInSub = false;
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
         if ( AV139isCuentaAjena && ( StringUtil.StrCmp(AV291SDTCFE001.gxTpr_Cfemndencriptar, "N") == 0 ) )
         {
            AV60CFEMndCodPais = AV291SDTCFE001.gxTpr_Cfemndcodpais;
            // Types 1, 2, 3 and 6 use the domain text as it is, while 5 and 4 are uppercased. Any
            // other type leaves the description as initialize set it, empty.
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
               // The uppercase conversion happens before the suffix is added, so in format 4 the
               // result reads as the uppercased description, then ": ", then "/Passport" in its
               // own case.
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
               // Type 4 prefers the free-text description carried in the CFE, uppercased; the
               // domain text is used only when that field is blank.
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
            // Both label fields get the same MANDANTE text: the one-row layout prints the first,
            // and the two- and three-row layouts print the second.
            AV419TxtMandante = AV199LblMandante;
            AV63CFEMndRazSocial2 = AV291SDTCFE001.gxTpr_Cfemndrazsocial;
            AV420TxtMandante2 = AV199LblMandante;
         }
      }

      /// <summary>
      /// Page-break check before drawing a band of Inc units. While units remain to skip, or while
      /// the band would overflow P_lines, it does one of two things. It either ends the current
      /// page (if one has started) and begins a new one at M_top times lineHeight, or it steps down
      /// one unit. With bFoot true it returns right after ending the page, without starting
      /// another. Example: P_lines 844, Gx_line 830, Inc 20 gives 850 &gt; 844, so page 1 ends,
      /// Gx_page becomes 2 and Gx_line restarts at the top margin.
      /// </summary>
      protected void HR00( bool bFoot ,
                           int Inc )
      {
         while ( ( ToSkip > 0 ) || ( Gx_line+Inc > P_lines ) )
         {
            if ( Gx_line+Inc >= P_lines )
            {
               // On page 0 no page is open yet, so nothing is ended before the first page starts.
               if ( Gx_page > 0 )
               {
                  Gx_line = (int)(P_lines);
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
            else
            {
               PrtOffset = 0;
               Gx_line = (int)(Gx_line+1);
            }
            ToSkip = (int)(ToSkip-1);
         }
         // Reports the current page number to the printer on every call, whether or not a break
         // happened.
         getPrinter().setPage(Gx_page);
      }

      /// <summary>
      /// Connections are closed only when this procedure created its own context.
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
      /// Resets the texts to empty and fills both slots of the wrapped-name array with empty
      /// strings, so a long name that comes back as one piece prints a blank second row.
      /// </summary>
      public override void initialize( )
      {
         AV291SDTCFE001 = new SdtSDTCFE001(context);
         AV457CFESecretoProfesional = "0";
         GXt_char1 = "";
         AV62CFEMndRazSocial = "";
         AV60CFEMndCodPais = "";
         AV419TxtMandante = "";
         AV64CFEMndTipDocDsc = "";
         AV219LblPais = "";
         AV61CFEMndNroDocumento = "";
         AV420TxtMandante2 = "";
         AV368textos = new GxSimpleCollection<String>();
         AV278RazSocMandanteVetor = new string [2] ;
         GX_I = 1;
         while ( GX_I <= 2 )
         {
            AV278RazSocMandanteVetor[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV199LblMandante = "";
         AV63CFEMndRazSocial2 = "";
      }

      private short AV79CFETipo ;
      private short AV358TamCabAdicPagina1 ;
      private short AV345TamanhoMandante ;
      private short AV309TamanhMandante2Linhas ;
      /// <summary>
      /// Number of pieces pcfe027 returned for a long mandante name.
      /// </summary>
      private short AV456linhasAux ;
      private short AV241LinhasRazaoSocial ;
      private short AV346TamanhoMandante3Linhas ;
      private int M_top ;
      private int M_bot ;
      private int P_lines ;
      /// <summary>
      /// Units HR00 still has to skip before the next band can be drawn.
      /// </summary>
      private int ToSkip ;
      private int PrtOffset ;
      private int Gx_OldLine ;
      private int GX_I ;
      /// <summary>
      /// Running line count shared with the caller; the blocks drawn here add one tenth of their
      /// height to it.
      /// </summary>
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
      /// <summary>
      /// The two printed rows of a long mandante name, filled from the pieces pcfe027 returns.
      /// </summary>
      private String [] AV278RazSocMandanteVetor ;
      private String AV199LblMandante ;
      private String AV63CFEMndRazSocial2 ;
      private SdtSDTRepImpresa AV301SDTRepImpresa ;
      private SdtSDTRepImpresa aP0_SDTRepImpresa ;
      private bool aP5_IsNovaPagina ;
      private decimal aP6_linhas ;
      private int aP7_Gx_line ;
      private int aP8_Gx_page ;
      private String aP9_Gx_out ;
      private SdtSDTCFE001 AV291SDTCFE001 ;
      private GxSimpleCollection<String> AV368textos ;
   }

}
