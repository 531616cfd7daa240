/*
 * Draws the header block of a printed CFE report: the logo and company site, the issuer tax-id box
 * with type, series/number and payment method, the issuer's name, address and contact lines, an
 * optional exoneration label and a third-party-payment note. The caller passes the report data and
 * its current line, page and output by reference. The run copies them into fields, draws, and
 * copies them back, so the caller continues below the header. ExecutePrivate reads the printer
 * metrics and classifies the CFE type, then calls S111. S111 calls S121 for the logo, S131 once
 * per issuer field and S141 for the third-party box. Each drawing band is preceded by HTQ0, which
 * checks page room, and all of them share Gx_line, Gx_OldLine and the line counters.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Printer;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class rcfe004_rolo110 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds its own context and loads the data stores. IsMain true
      /// makes cleanup close the connections of that context.
      /// </summary>
      public rcfe004_rolo110( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Remote-call constructor: the handle and jContext are ignored, and the work is delegated to
      /// the shared-context constructor.
      /// </summary>
      public rcfe004_rolo110( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context )
      {
      }

      /// <summary>
      /// Embedded constructor: reuses the caller's context. IsMain false makes cleanup leave its
      /// connections open.
      /// </summary>
      public rcfe004_rolo110( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The four ref parameters are copied into fields, drawn with, and written back. Gx_line and
      /// Gx_page return advanced by however many units and pages the header used.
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
         // initialize runs first so the string fields, collections and the two-slot exoneration
         // array start empty before any drawing reads them.
         initialize();
         ExecutePrivate();
         aP0_SDTRepImpresa=this.AV129SDTRepImpresa;
         aP1_Gx_line=this.Gx_line;
         aP2_Gx_page=this.Gx_page;
         aP3_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Runs execute and returns whatever text the run leaves in Gx_out. It passes the aP3_Gx_out
      /// field as the fourth argument.
      /// </summary>
      public String executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                ref int aP1_Gx_line ,
                                ref int aP2_Gx_page )
      {
         execute(ref aP0_SDTRepImpresa, ref aP1_Gx_line, ref aP2_Gx_page, ref aP3_Gx_out);
         return Gx_out ;
      }

      /// <summary>
      /// Same copy-in and copy-out as execute, but the run goes through SubmitImpl instead of
      /// calling initialize and ExecutePrivate directly.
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
         // Fallback margins and page length of 66-4=62. The printer values read just below replace
         // them once the report handler is set.
         M_top = 2 ;
         M_bot = 4 ;
         P_lines = (int)(66-(M_bot)) ;
         try
         {
            /* Execute user code. */
            setContextReportHandler();
            // P_lines is the limit HTQ0 checks each band against. lineHeight times M_top gives the
            // starting line of a new page.
            P_lines = (int)(getPrinter().getPageLines()) ;
            lineHeight = getPrinter().getLineHeight() ;
            M_top = getPrinter().getM_top() ;
            M_bot = getPrinter().getM_bot() ;
            AV124SDTCFE001 = AV129SDTRepImpresa.gxTpr_Sdtcfe001;
            AV136TabelnorteRia = AV129SDTRepImpresa.gxTpr_Tabela;
            // Classifies the CFE type into seven flags. isRemito, isResguardo and isBoleta are the
            // ones that steer S111 and S141 here.
            new pnuc010(context ).execute(  AV124SDTCFE001.gxTpr_Cfetipo, out  AV80isFactura, out  AV86isTicket, out  AV84isRemito, out  AV85isResguardo, out  AV79isExportacion, out  AV78isCuentaAjena, out  AV157isBoleta) ;
            // A table name of "ent1" marks an incoming CFE. S121 then skips the company's own
            // logo.
            if ( StringUtil.StrCmp(AV136TabelnorteRia, "ent1") == 0 )
            {
               AV77isCFEEntrada = true;
            }
            else
            {
               AV77isCFEEntrada = false;
            }
            // Width limit handed to pnuc105 when it builds the document-type label drawn in the
            // tax-id box.
            AV94MaxCharsCFETipo = 26;
            /* Execute user subroutine: S111 */
            S111 ();
            // returnInSub lets a subroutine end the run early. cleanup still runs before
            // returning.
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // With Inc 0, this call only starts a new page if Gx_line already passed P_lines or
            // skip lines are pending. Otherwise it just stamps the page number.
            HTQ0( false, 0) ;
         }
         catch ( GeneXus.Printer.ProcessInterruptedException )
         {
         }
         finally
         {
         }
         // Reached both after a normal run and after a ProcessInterruptedException, which the
         // empty catch above swallows.
         cleanup();
      }

      /// <summary>
      /// Builds the whole header in a fixed order: logo and site, tax-id box, issuer lines, padding
      /// rows, exoneration box, third-party note. Each band reserves its height with HTQ0, records
      /// its top in Gx_OldLine, then advances Gx_line by the same height.
      /// </summary>
      protected void S111( )
      {
         /* 'VENTAS' Routine */
         returnInSub = false;
         // AV180Count counts issuer text items printed by S131. The padding rules later in this
         // routine compare it with 6 to 9.
         AV180Count = 0;
         // Makes the first non-empty S131 call rewind Gx_line to the top of the tax-id box, so the
         // issuer lines print in the left column beside it.
         AV181isFirst = true;
         /* Execute user subroutine: S121 */
         S121 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empsite)) )
         {
            // Only the first 55 characters of the site are kept. An empty or blank site leaves
            // AV61EmpImpSitio as set by initialize.
            AV61EmpImpSitio = StringUtil.Substring( AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empsite, 1, 55);
         }
         // Uses the logo chosen by S121 and a 195 by 70 size, the same area the result is drawn
         // into at the top left below.
         new pnuc732(context ).execute(  AV74imgLogo,  AV108Nome,  195,  70, out  AV205imgLogoURL) ;
         // Reserves 110 units for the logo and site band: logo from +7 to +77, site from +78 to
         // +95.
         HTQ0( false, 110) ;
         getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
         getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV205imgLogoURL, "")), 0, Gx_line+7, 195, Gx_line+77, 1, 1, 0, 1) ;
         getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
         getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV61EmpImpSitio, "")), 0, Gx_line+78, 385, Gx_line+95, 0, 0, 0, 1) ;
         // Saving the band's top in Gx_OldLine before advancing lets S131 rewind to it.
         Gx_OldLine = Gx_line;
         Gx_line = (int)(Gx_line+110);
         AV123RucEmisorStr = "RUC EMISOR:" + AV124SDTCFE001.gxTpr_Cfeempruc;
         // Returns the main exoneration label (labelTela) and an optional second label. An empty
         // first label means no exoneration box.
         new pnuc675(context ).execute(  AV124SDTCFE001.gxTpr_Caeseq,  AV124SDTCFE001.gxTpr_Caeespecial,  AV124SDTCFE001.gxTpr_Caetipoespecial,  AV124SDTCFE001.gxTpr_Cfeempcontriexonerado,  AV124SDTCFE001.gxTpr_Cfeempnormaexoneracion,  AV124SDTCFE001.gxTpr_Cfeimpformato,  AV124SDTCFE001.gxTpr_Caenormaexoneracion, out  AV199labelTela, out  AV184lblContriExonerado2) ;
         AV186isExonerado2 = false;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV199labelTela)) )
         {
            AV158lblContriExonerado = AV199labelTela;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV184lblContriExonerado2)) )
            {
               AV186isExonerado2 = true;
               // A second label longer than 26 characters is sent to pcfe027 with width 26, and
               // its pieces go to the two-slot array instead of being drawn as one line.
               if ( StringUtil.Len( AV184lblContriExonerado2) > 26 )
               {
                  AV192duasLinhas = true;
                  AV90linhas = 1;
                  new pcfe027(context ).execute(  AV184lblContriExonerado2,  26, out  AV194Qntdlinhas, out  AV140textos) ;
                  // Cleared because the text now lives in AV193textoExoneradoVetor. The two-line
                  // drawing branch reads only that array.
                  AV184lblContriExonerado2 = "";
                  AV89linhaAux = 1;
                  // Fills slot 0 with piece 1 and slot 1 with piece 2. When AV90linhas reaches 3,
                  // piece 3 is appended to slot 1 and the loop stops, so later pieces are dropped.
                  // Example: pieces A, B, C, D give ["A", "BC"].
                  while ( AV89linhaAux <= AV194Qntdlinhas )
                  {
                     if ( ( AV90linhas <= 3 ) )
                     {
                        if ( AV90linhas == 3 )
                        {
                           AV193textoExoneradoVetor[1] = AV193textoExoneradoVetor[1] + ((string)AV140textos.Item(AV89linhaAux));
                           if (true) break;
                        }
                        AV193textoExoneradoVetor[AV90linhas-1] = ((string)AV140textos.Item(AV89linhaAux));
                        AV90linhas = (short)(AV90linhas+1);
                     }
                     else
                     {
                        if (true) break;
                     }
                     AV89linhaAux = (short)(AV89linhaAux+1);
                  }
               }
            }
            // Set whenever the main label is non-empty, whether or not a second label exists. It
            // selects the exoneration path near the end of this routine.
            AV176isConExonerado = true;
         }
         else
         {
            AV158lblContriExonerado = "";
            AV176isConExonerado = false;
         }
         // GXt_char1 carries the out parameter because the procedure call writes into a plain
         // variable. The result is then copied to AV183auxText.
         GXt_char1 = AV183auxText;
         new pnuc105(context ).execute(  AV124SDTCFE001.gxTpr_Cfetipo,  AV94MaxCharsCFETipo, out  GXt_char1) ;
         AV183auxText = GXt_char1;
         AV142TipoSerieNroFmaPag1 = StringUtil.Upper( StringUtil.Trim( AV183auxText));
         // Series, a space, then the number formatted to 7 digits with no decimals and trimmed.
         // Example: series "A", number 1234 gives "A 1234".
         AV177SerieNro = StringUtil.Trim( AV124SDTCFE001.gxTpr_Cfeserie) + " " + StringUtil.Trim( StringUtil.Str( (decimal)(AV124SDTCFE001.gxTpr_Cfenumero), 7, 0));
         // A payment method of 0 prints " - ". Otherwise the domain description is shown in upper
         // case.
         if ( ! ( 0 == AV124SDTCFE001.gxTpr_Cfefmapagamento ) )
         {
            AV179AuxFormPago = (String)(gxdomainformapagamento.getDescription(context,AV124SDTCFE001.gxTpr_Cfefmapagamento));
            AV178FormPago = StringUtil.Upper( AV179AuxFormPago);
         }
         else
         {
            AV178FormPago = " - ";
         }
         // Both flags are recomputed on each run. Together they select one of the four tax-id box
         // layouts below.
         AV196isCobranzaPropia = false;
         AV198isIndCompraME = false;
         if ( ! ( 0 == AV124SDTCFE001.gxTpr_Cfecobranzapropia ) )
         {
            AV196isCobranzaPropia = true;
            AV191CFECobranzaPropiadsc = "COBRANZA";
         }
         if ( ! ( 0 == AV124SDTCFE001.gxTpr_Cfeindcomprame ) )
         {
            AV198isIndCompraME = true;
            AV197CFEIndCompraMEDsc = (String)(gxdomainindcomprame.getDescription(context,AV124SDTCFE001.gxTpr_Cfeindcomprame));
         }
         // Neither extra line: 110 units. The RUC sits at +1 and the type at +23, both inside a 0
         // to 45 box. The serie/pago box spans +62 to +102.
         if ( ! AV196isCobranzaPropia && ! AV198isIndCompraME )
         {
            HTQ0( false, 110) ;
            getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV177SerieNro, "")), 194, Gx_line+82, 284, Gx_line+101, 1, 0, 0, 1) ;
            getPrinter().GxDrawText("PAGO", 323, Gx_line+63, 353, Gx_line+81, 257, 0, 0, 1) ;
            getPrinter().GxDrawText("SERIE/NRO", 199, Gx_line+63, 279, Gx_line+82, 1, 0, 0, 1) ;
            getPrinter().GxDrawLine(288, Gx_line+62, 288, Gx_line+102, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawLine(189, Gx_line+81, 389, Gx_line+81, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawRect(189, Gx_line+62, 389, Gx_line+102, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0) ;
            getPrinter().GxAttris("Impact", 11, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV142TipoSerieNroFmaPag1, "")), 189, Gx_line+23, 389, Gx_line+44, 1, 0, 0, 1) ;
            getPrinter().GxAttris("Impact", 12, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV123RucEmisorStr, "")), 189, Gx_line+1, 389, Gx_line+22, 1, 0, 0, 1) ;
            getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV178FormPago, "")), 293, Gx_line+82, 383, Gx_line+101, 1, 0, 0, 1) ;
            getPrinter().GxDrawRect(189, Gx_line+0, 389, Gx_line+45, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0) ;
            getPrinter().GxDrawLine(189, Gx_line+22, 389, Gx_line+22, 1, 0, 0, 0, 0) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+110);
         }
         else if ( AV196isCobranzaPropia && ! AV198isIndCompraME )
         {
            // Cobranza propia only: 125 units. The "COBRANZA" text fills +45 to +60 of the upper
            // box, which pushes the serie/pago box down to +79 to +119.
            HTQ0( false, 125) ;
            getPrinter().GxDrawLine(189, Gx_line+22, 389, Gx_line+22, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawRect(189, Gx_line+0, 389, Gx_line+60, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0) ;
            getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV178FormPago, "")), 293, Gx_line+99, 383, Gx_line+118, 1, 0, 0, 1) ;
            getPrinter().GxAttris("Impact", 12, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV123RucEmisorStr, "")), 189, Gx_line+1, 389, Gx_line+22, 1, 0, 0, 1) ;
            getPrinter().GxAttris("Impact", 11, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV142TipoSerieNroFmaPag1, "")), 189, Gx_line+23, 389, Gx_line+44, 1, 0, 0, 1) ;
            getPrinter().GxDrawRect(189, Gx_line+79, 389, Gx_line+119, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0) ;
            getPrinter().GxDrawLine(189, Gx_line+96, 389, Gx_line+96, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawLine(288, Gx_line+79, 288, Gx_line+119, 1, 0, 0, 0, 0) ;
            getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText("SERIE/NRO", 199, Gx_line+79, 279, Gx_line+98, 1, 0, 0, 1) ;
            getPrinter().GxDrawText("PAGO", 323, Gx_line+79, 353, Gx_line+97, 257, 0, 0, 1) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV177SerieNro, "")), 194, Gx_line+99, 284, Gx_line+118, 1, 0, 0, 1) ;
            getPrinter().GxDrawLine(189, Gx_line+44, 389, Gx_line+44, 1, 0, 0, 0, 0) ;
            getPrinter().GxAttris("Inconsolata", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV191CFECobranzaPropiadsc, "")), 189, Gx_line+45, 389, Gx_line+60, 1, 0, 0, 0) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+125);
         }
         else if ( ! AV196isCobranzaPropia && AV198isIndCompraME )
         {
            // Purchase-indicator description only: 135 units. The description occupies +45 to +65,
            // and the serie/pago box moves to +88 to +128.
            HTQ0( false, 135) ;
            getPrinter().GxDrawLine(189, Gx_line+20, 389, Gx_line+20, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawLine(189, Gx_line+20, 389, Gx_line+20, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawRect(189, Gx_line+0, 389, Gx_line+65, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0) ;
            getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV178FormPago, "")), 293, Gx_line+108, 383, Gx_line+127, 1, 0, 0, 1) ;
            getPrinter().GxAttris("Impact", 12, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV123RucEmisorStr, "")), 189, Gx_line+0, 389, Gx_line+21, 1, 0, 0, 1) ;
            getPrinter().GxAttris("Impact", 11, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV142TipoSerieNroFmaPag1, "")), 189, Gx_line+22, 389, Gx_line+43, 1, 0, 0, 1) ;
            getPrinter().GxDrawRect(189, Gx_line+88, 389, Gx_line+128, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0) ;
            getPrinter().GxDrawLine(189, Gx_line+108, 389, Gx_line+108, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawLine(288, Gx_line+88, 288, Gx_line+128, 1, 0, 0, 0, 0) ;
            getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText("SERIE/NRO", 199, Gx_line+89, 279, Gx_line+108, 1, 0, 0, 1) ;
            getPrinter().GxDrawText("PAGO", 323, Gx_line+90, 353, Gx_line+108, 257, 0, 0, 1) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV177SerieNro, "")), 194, Gx_line+108, 284, Gx_line+127, 1, 0, 0, 1) ;
            getPrinter().GxDrawRect(189, Gx_line+45, 389, Gx_line+65, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0) ;
            getPrinter().GxAttris("Inconsolata", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV197CFEIndCompraMEDsc, "")), 189, Gx_line+44, 389, Gx_line+64, 1, 0, 0, 1) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+135);
         }
         else if ( AV196isCobranzaPropia && AV198isIndCompraME )
         {
            // Both extra lines: 146 units. "COBRANZA" sits at +42 and the indicator description at
            // +56, inside a 0 to 75 box. The serie/pago box spans +98 to +138.
            HTQ0( false, 146) ;
            getPrinter().GxAttris("Inconsolata", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV191CFECobranzaPropiadsc, "")), 189, Gx_line+42, 389, Gx_line+57, 1, 0, 0, 0) ;
            getPrinter().GxDrawLine(189, Gx_line+41, 389, Gx_line+41, 1, 0, 0, 0, 0) ;
            getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV177SerieNro, "")), 194, Gx_line+117, 284, Gx_line+136, 1, 0, 0, 1) ;
            getPrinter().GxDrawText("PAGO", 323, Gx_line+100, 353, Gx_line+118, 257, 0, 0, 1) ;
            getPrinter().GxDrawText("SERIE/NRO", 199, Gx_line+100, 279, Gx_line+119, 1, 0, 0, 1) ;
            getPrinter().GxDrawLine(283, Gx_line+98, 283, Gx_line+138, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawLine(189, Gx_line+117, 389, Gx_line+117, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawRect(189, Gx_line+98, 389, Gx_line+138, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0) ;
            getPrinter().GxAttris("Impact", 11, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV142TipoSerieNroFmaPag1, "")), 189, Gx_line+21, 389, Gx_line+42, 1, 0, 0, 1) ;
            getPrinter().GxAttris("Impact", 12, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV123RucEmisorStr, "")), 189, Gx_line+0, 389, Gx_line+21, 1, 0, 0, 1) ;
            getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV178FormPago, "")), 293, Gx_line+117, 383, Gx_line+136, 1, 0, 0, 1) ;
            getPrinter().GxDrawRect(189, Gx_line+0, 389, Gx_line+75, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0) ;
            getPrinter().GxDrawLine(189, Gx_line+20, 389, Gx_line+20, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawLine(189, Gx_line+57, 389, Gx_line+57, 1, 0, 0, 0, 0) ;
            getPrinter().GxAttris("Inconsolata", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV197CFEIndCompraMEDsc, "")), 189, Gx_line+56, 389, Gx_line+76, 1, 0, 0, 1) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+146);
         }
         // Each S131 call prints whatever AV49dadosEmissor holds. AV155isNegrito true selects the
         // larger Impact 8 font, used only for the business name.
         AV49dadosEmissor = "";
         AV155isNegrito = true;
         AV49dadosEmissor = StringUtil.Upper( AV124SDTCFE001.gxTpr_Cfeemirazsocial);
         /* Execute user subroutine: S131 */
         S131 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         AV155isNegrito = false;
         AV49dadosEmissor = StringUtil.Upper( AV124SDTCFE001.gxTpr_Cfeeminomcomercial);
         /* Execute user subroutine: S131 */
         S131 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         AV49dadosEmissor = StringUtil.Upper( AV124SDTCFE001.gxTpr_Cfeemidomfiscal);
         /* Execute user subroutine: S131 */
         S131 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         AV49dadosEmissor = StringUtil.Upper( AV124SDTCFE001.gxTpr_Cfeemicidade);
         /* Execute user subroutine: S131 */
         S131 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         // With both phones set, the first gets the "TEL: " prefix and the second prints on its
         // own line without it. With only the second set, that one gets the prefix.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfeemitelefone)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfeemitelefone2)) )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfeemitelefone)) )
            {
               AV49dadosEmissor = "TEL: " + AV124SDTCFE001.gxTpr_Cfeemitelefone;
               /* Execute user subroutine: S131 */
               S131 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfeemitelefone2)) )
               {
                  AV49dadosEmissor = AV124SDTCFE001.gxTpr_Cfeemitelefone2;
                  /* Execute user subroutine: S131 */
                  S131 ();
                  if ( returnInSub )
                  {
                     returnInSub = true;
                     if (true) return;
                  }
               }
            }
            else
            {
               AV49dadosEmissor = "TEL: " + AV124SDTCFE001.gxTpr_Cfeemitelefone2;
               /* Execute user subroutine: S131 */
               S131 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
         }
         // The email is trimmed but not upper-cased, unlike the name and address fields.
         AV49dadosEmissor = StringUtil.Trim( AV124SDTCFE001.gxTpr_Cfeemiemail);
         /* Execute user subroutine: S131 */
         S131 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         // Additional issuer information prints only when both the report's format flag and the
         // company's flag equal "S" and the text is non-empty.
         if ( ( StringUtil.StrCmp(AV129SDTRepImpresa.gxTpr_Parformatov24, "S") == 0 ) && ( StringUtil.StrCmp(AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpemiinfadicional, "S") == 0 ) )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfeemiinfadicional)) )
            {
               AV49dadosEmissor = AV124SDTCFE001.gxTpr_Cfeemiinfadicional;
               /* Execute user subroutine: S131 */
               S131 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
         }
         // S131 adds 20 to AV203countDadosEmissor per printed row, so blank 20-unit rows keep the
         // left column at least 145 units tall. Example: 5 rows give 100, and padding adds rows at
         // 120, 140 and 160, which is three rows.
         if ( AV203countDadosEmissor < 145 )
         {
            while ( AV203countDadosEmissor < 145 )
            {
               HTQ0( false, 20) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+20);
               AV203countDadosEmissor = (short)(AV203countDadosEmissor+20);
            }
         }
         // For a boleta with either extra box line, the item count drops by 2, which raises the
         // padding added below by two rows.
         if ( AV157isBoleta && ( AV196isCobranzaPropia || AV198isIndCompraME ) )
         {
            AV180Count = (short)(AV180Count-2);
         }
         if ( AV176isConExonerado )
         {
            // Pads to 7 items. Example: AV180Count 4 gives AV188numPrint 3, so three 20-unit rows,
            // counted through AV190x.
            if ( AV180Count < 7 )
            {
               AV188numPrint = (short)(7-AV180Count);
               while ( AV190x < AV188numPrint )
               {
                  HTQ0( false, 20) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+20);
                  AV190x = (short)(AV190x+1);
               }
            }
            /* Execute user subroutine: S141 */
            S141 ();
            if (returnInSub) return;
            // A short second label prints on its own line under the main label in a 51-unit box.
            // The wrapped case uses a 59-unit box with two array lines. With no second label, only
            // the main label is centered in a 51-unit box.
            if ( AV186isExonerado2 && ! AV192duasLinhas )
            {
               HTQ0( false, 51) ;
               getPrinter().GxAttris("Inconsolata", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV184lblContriExonerado2, "")), 0, Gx_line+26, 389, Gx_line+47, 1, 0, 0, 1) ;
               getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV158lblContriExonerado, "")), 0, Gx_line+2, 389, Gx_line+27, 1, 0, 0, 1) ;
               getPrinter().GxDrawRect(0, Gx_line+0, 389, Gx_line+50, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+51);
            }
            else
            {
               if ( AV192duasLinhas )
               {
                  HTQ0( false, 59) ;
                  getPrinter().GxDrawRect(0, Gx_line+0, 389, Gx_line+58, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0) ;
                  getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV158lblContriExonerado, "")), 0, Gx_line+0, 389, Gx_line+22, 1, 0, 0, 1) ;
                  getPrinter().GxAttris("Inconsolata", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV193textoExoneradoVetor[0], "")), 0, Gx_line+17, 389, Gx_line+41, 1, 0, 0, 1) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV193textoExoneradoVetor[1], "")), 0, Gx_line+33, 389, Gx_line+59, 1, 0, 0, 1) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+59);
               }
               else
               {
                  HTQ0( false, 51) ;
                  getPrinter().GxDrawRect(0, Gx_line+0, 389, Gx_line+50, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0) ;
                  getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV158lblContriExonerado, "")), 0, Gx_line+14, 389, Gx_line+39, 1, 0, 0, 1) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+51);
               }
            }
            // A trailing 20-unit blank row separates the exoneration box from what follows.
            HTQ0( false, 20) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+20);
         }
         else
         {
            // No exoneration box: pad up to AV185auxCount items when the count is below
            // AV187auxCount2. Otherwise add one row. Example with thresholds 7/6: count 3 adds 4
            // rows, count 5 adds 2, count 6 adds 1.
            if ( AV186isExonerado2 )
            {
               AV185auxCount = 9;
               AV187auxCount2 = 8;
            }
            else
            {
               AV185auxCount = 7;
               AV187auxCount2 = 6;
            }
            if ( AV180Count < AV187auxCount2 )
            {
               while ( AV180Count < AV185auxCount )
               {
                  HTQ0( false, 20) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+20);
                  AV180Count = (short)(AV180Count+1);
               }
            }
            else
            {
               HTQ0( false, 20) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+20);
            }
            /* Execute user subroutine: S141 */
            S141 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Prints AV49dadosEmissor as left-column rows 192 units wide. An empty value prints nothing
      /// and leaves the counters unchanged. pcfe070 returns a collection of strings. Each item adds
      /// 1 to AV180Count, and each 17-unit row drawn adds 20 to AV203countDadosEmissor. Items over
      /// 30 characters go to pcfe027 with width 30, and each returned piece gets its own row.
      /// </summary>
      protected void S131( )
      {
         /* 'ExecutarConcatenacaoDadosEmissor' Routine */
         returnInSub = false;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV49dadosEmissor)) )
         {
            if ( AV181isFirst )
            {
               AV181isFirst = false;
               // Only the first non-empty call rewinds. Gx_OldLine still holds the top of the
               // tax-id box, so the issuer lines start level with it.
               Gx_line = Gx_OldLine;
            }
            GXt_objcol_char2 = AV182CollecionVarchar;
            new pcfe070(context ).execute(  AV49dadosEmissor, out  GXt_objcol_char2) ;
            AV182CollecionVarchar = GXt_objcol_char2;
            AV209GXV1 = 1;
            // The collection is read by 1-based index, from 1 up to Count.
            while ( AV209GXV1 <= AV182CollecionVarchar.Count )
            {
               AV12auxVarchar = AV182CollecionVarchar.GetString(AV209GXV1);
               AV180Count = (short)(AV180Count+1);
               if ( StringUtil.Len( AV12auxVarchar) > 30 )
               {
                  // AV90linhas receives the piece count here and bounds the loop below, which
                  // reads AV140textos by 1-based index.
                  new pcfe027(context ).execute(  AV12auxVarchar,  30, out  AV90linhas, out  AV140textos) ;
                  AV89linhaAux = 1;
                  while ( AV90linhas >= AV89linhaAux )
                  {
                     // AV49dadosEmissor is reused as the current piece. It is cleared after the
                     // loop so the next caller starts empty.
                     AV49dadosEmissor = ((string)AV140textos.Item(AV89linhaAux));
                     AV89linhaAux = (short)(AV89linhaAux+1);
                     if ( AV155isNegrito )
                     {
                        HTQ0( false, 17) ;
                        getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText(AV49dadosEmissor, 0, Gx_line+0, 192, Gx_line+17, 0, 0, 0, 0) ;
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+17);
                     }
                     else
                     {
                        HTQ0( false, 17) ;
                        getPrinter().GxAttris("Inconsolata", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        // The non-bold row draws text in a 15-unit box but still advances 17, so
                        // both fonts keep the same row pitch.
                        getPrinter().GxDrawText(AV49dadosEmissor, 0, Gx_line+0, 192, Gx_line+15, 0, 0, 0, 0) ;
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+17);
                     }
                     AV203countDadosEmissor = (short)(AV203countDadosEmissor+20);
                  }
               }
               else
               {
                  // Short items are trimmed before drawing. Long items are drawn as returned by
                  // pcfe027.
                  AV49dadosEmissor = StringUtil.Trim( AV12auxVarchar);
                  if ( AV155isNegrito )
                  {
                     HTQ0( false, 17) ;
                     getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(AV49dadosEmissor, 0, Gx_line+0, 192, Gx_line+17, 0, 0, 0, 0) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+17);
                  }
                  else
                  {
                     HTQ0( false, 17) ;
                     getPrinter().GxAttris("Inconsolata", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(AV49dadosEmissor, 0, Gx_line+0, 192, Gx_line+15, 0, 0, 0, 0) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+17);
                  }
                  AV203countDadosEmissor = (short)(AV203countDadosEmissor+20);
               }
               AV12auxVarchar = "";
               AV209GXV1 = (int)(AV209GXV1+1);
            }
            AV49dadosEmissor = "";
         }
      }

      /// <summary>
      /// Picks the logo file into AV108Nome and AV74imgLogo, with a URL form in AV210Imglogo_GXI.
      /// Origin 0 or 4 uses only the company logo, and never for an incoming CFE. Other origins
      /// first try a logo fetched by its CFE logo name and fall back to the company logo. A base64
      /// logo is passed to pnuc290 with the temp directory, and the name it returns is used.
      /// </summary>
      protected void S121( )
      {
         /* 'LOGOIMPRESION' Routine */
         returnInSub = false;
         // Cleared first so a run that finds no logo draws with empty values rather than a
         // previous logo.
         AV74imgLogo = "";
         AV210Imglogo_GXI = "";
         if ( ( AV124SDTCFE001.gxTpr_Cfeorigem == 4 ) || ( 0 == AV124SDTCFE001.gxTpr_Cfeorigem ) )
         {
            if ( ! AV77isCFEEntrada )
            {
               // A stored file name takes precedence over the base64 logo.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogofilename)) )
               {
                  AV108Nome = AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogofilename;
                  AV74imgLogo = AV108Nome;
                  AV210Imglogo_GXI = GXDbFile.PathToUrl( AV108Nome, context);
               }
               else
               {
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogobase64)) )
                  {
                     AV166AuxTempDiretorio = AV129SDTRepImpresa.gxTpr_Tempdiretorio;
                     AV167AuxEmpRepImpLogoBase64 = AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogobase64;
                     GXt_char1 = AV108Nome;
                     new pnuc290(context ).execute(  AV166AuxTempDiretorio,  AV167AuxEmpRepImpLogoBase64, out  GXt_char1) ;
                     AV108Nome = GXt_char1;
                     AV74imgLogo = AV108Nome;
                     AV210Imglogo_GXI = GXDbFile.PathToUrl( AV108Nome, context);
                  }
               }
            }
         }
         else
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfenomelogo)) )
            {
               GXt_char1 = AV204ReqArqBase64;
               // Requests the logo by name with the value 15 and the company code. An empty result
               // falls through to the company logo branch.
               new pcfe178(context ).execute(  AV124SDTCFE001.gxTpr_Cfenomelogo,  15,  AV124SDTCFE001.gxTpr_Empcodigo, out  GXt_char1) ;
               AV204ReqArqBase64 = GXt_char1;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV204ReqArqBase64)) )
            {
               AV166AuxTempDiretorio = AV129SDTRepImpresa.gxTpr_Tempdiretorio;
               GXt_char1 = AV108Nome;
               new pnuc290(context ).execute(  AV166AuxTempDiretorio,  AV204ReqArqBase64, out  GXt_char1) ;
               AV108Nome = GXt_char1;
               AV74imgLogo = AV108Nome;
               AV210Imglogo_GXI = GXDbFile.PathToUrl( AV108Nome, context);
            }
            else
            {
               if ( ! AV77isCFEEntrada )
               {
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogofilename)) )
                  {
                     AV108Nome = AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogofilename;
                     AV74imgLogo = AV108Nome;
                     AV210Imglogo_GXI = GXDbFile.PathToUrl( AV108Nome, context);
                  }
                  else
                  {
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogobase64)) )
                     {
                        AV166AuxTempDiretorio = AV129SDTRepImpresa.gxTpr_Tempdiretorio;
                        AV167AuxEmpRepImpLogoBase64 = AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogobase64;
                        GXt_char1 = AV108Nome;
                        new pnuc290(context ).execute(  AV166AuxTempDiretorio,  AV167AuxEmpRepImpLogoBase64, out  GXt_char1) ;
                        AV108Nome = GXt_char1;
                        AV74imgLogo = AV108Nome;
                        AV210Imglogo_GXI = GXDbFile.PathToUrl( AV108Nome, context);
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Adds the "PAGOS POR CUENTA DE TERCEROS" box only for types other than remito, resguardo
      /// and boleta, and only when the CFE's third-party flag is non-zero. Each extra tax-box flag
      /// first adds a 20-unit row. Example: with both flags set, 20+20+25+20 = 85 units are used.
      /// </summary>
      protected void S141( )
      {
         /* 'RESUMENPAGOSTERCEROS' Routine */
         returnInSub = false;
         if ( ! AV84isRemito && ! AV85isResguardo && ! AV157isBoleta )
         {
            if ( ! ( 0 == AV124SDTCFE001.gxTpr_Cfepagocuentaterceros ) )
            {
               if ( AV196isCobranzaPropia )
               {
                  HTQ0( false, 20) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+20);
               }
               if ( AV198isIndCompraME )
               {
                  HTQ0( false, 20) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+20);
               }
               AV195CfePagoTercerosDsc = "PAGOS POR CUENTA DE TERCEROS";
               HTQ0( false, 25) ;
               getPrinter().GxDrawRect(189, Gx_line+0, 389, Gx_line+20, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0) ;
               getPrinter().GxAttris("Inconsolata", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV195CfePagoTercerosDsc, "")), 189, Gx_line+0, 389, Gx_line+20, 1, 0, 0, 1) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+25);
               HTQ0( false, 20) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+20);
            }
         }
      }

      /// <summary>
      /// Ensures Inc units fit on the current page. While skip lines are pending and the band fits,
      /// each pass moves down one unit. When it does not fit, an open page (Gx_page &gt; 0) is
      /// ended. If bFoot is true, it returns there without starting a new page. Otherwise the page
      /// count rises and Gx_line restarts at M_top*lineHeight. Example: P_lines 800, Gx_line 760,
      /// Inc 51 gives 811 &gt; 800, so a new page begins.
      /// </summary>
      protected void HTQ0( bool bFoot ,
                           int Inc )
      {
         while ( ( ToSkip > 0 || ( ( Gx_line + (int)(Inc) ) > P_lines ) ) )
         {
            // Strictly less than: a band ending exactly at P_lines still goes to the page-break
            // branch when skip lines are pending.
            if ( ( Gx_line + (int)(Inc) ) < P_lines )
            {
               PrtOffset = 0;
               Gx_line = (int)(Gx_line+1);
               ToSkip = (int)(ToSkip-1);
            }
            else
            {
               if ( ( Gx_page > 0 ) )
               {
                  Gx_line = P_lines;
                  getPrinter().GxEndPage() ;
                  if ( bFoot )
                  {
                     return  ;
                  }
               }
               ToSkip = 0 ;
               Gx_line = 0 ;
               Gx_page = (int)(Gx_page+1);
               // New pages begin below the top margin, measured in lines times the printer's line
               // height.
               Gx_line = (int)(Gx_line+M_top*lineHeight);
               getPrinter().GxStartPage() ;
               if (true) break;
            }
         }
         // The page number is stamped on the printer after every call, whether or not a new page
         // started.
         getPrinter().setPage(Gx_page) ;
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance owns its context (IsMain), then
      /// exits.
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
      /// Resets strings and collections and creates the two-slot exoneration array, emptied through
      /// a 1-based index loop. Numeric counters and bool flags are not touched here. S111 resets
      /// AV180Count and AV181isFirst itself.
      /// </summary>
      public override void initialize( )
      {
         AV124SDTCFE001 = new SdtSDTCFE001(context);
         AV136TabelnorteRia = "";
         AV61EmpImpSitio = "";
         AV74imgLogo = "";
         AV108Nome = "";
         AV205imgLogoURL = "";
         AV123RucEmisorStr = "";
         AV199labelTela = "";
         AV184lblContriExonerado2 = "";
         AV158lblContriExonerado = "";
         AV140textos = new GxSimpleCollection<string>();
         AV193textoExoneradoVetor = new string [2] ;
         GX_I = 1;
         while ( GX_I <= 2 )
         {
            AV193textoExoneradoVetor[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV183auxText = "";
         AV142TipoSerieNroFmaPag1 = "";
         AV177SerieNro = "";
         AV179AuxFormPago = "";
         AV178FormPago = "";
         AV191CFECobranzaPropiadsc = "";
         AV197CFEIndCompraMEDsc = "";
         AV49dadosEmissor = "";
         AV182CollecionVarchar = new GxSimpleCollection<string>();
         GXt_objcol_char2 = new GxSimpleCollection<string>();
         AV12auxVarchar = "";
         AV210Imglogo_GXI = "";
         AV166AuxTempDiretorio = "";
         AV167AuxEmpRepImpLogoBase64 = "";
         AV204ReqArqBase64 = "";
         GXt_char1 = "";
         AV195CfePagoTercerosDsc = "";
      }

      private short AV94MaxCharsCFETipo ;
      /// <summary>
      /// Number of issuer text items printed by S131, lowered by 2 for boletas with extra box
      /// lines, and used to size the padding.
      /// </summary>
      private short AV180Count ;
      private short AV90linhas ;
      private short AV194Qntdlinhas ;
      private short AV89linhaAux ;
      /// <summary>
      /// Running height of the issuer column in steps of 20 per printed row, compared against 145
      /// to pad the column.
      /// </summary>
      private short AV203countDadosEmissor ;
      private short AV188numPrint ;
      private short AV190x ;
      private short AV185auxCount ;
      private short AV187auxCount2 ;
      private int M_top ;
      private int M_bot ;
      /// <summary>
      /// Usable page length from the printer. HTQ0 breaks the page when Gx_line plus the band
      /// height would exceed it.
      /// </summary>
      private int P_lines ;
      private int ToSkip ;
      private int PrtOffset ;
      /// <summary>
      /// Top of the most recently drawn band. S131 rewinds to it on its first output.
      /// </summary>
      private int Gx_OldLine ;
      private int AV209GXV1 ;
      private int GX_I ;
      private string AV12auxVarchar ;
      private string GXt_char1 ;
      private bool AV80isFactura ;
      private bool AV86isTicket ;
      private bool AV84isRemito ;
      private bool AV85isResguardo ;
      private bool AV79isExportacion ;
      private bool AV78isCuentaAjena ;
      private bool AV157isBoleta ;
      private bool AV77isCFEEntrada ;
      /// <summary>
      /// Cleared at the start of each subroutine and checked after each subroutine call to end the
      /// run early.
      /// </summary>
      private bool returnInSub ;
      private bool AV181isFirst ;
      private bool AV186isExonerado2 ;
      private bool AV192duasLinhas ;
      private bool AV176isConExonerado ;
      private bool AV196isCobranzaPropia ;
      private bool AV198isIndCompraME ;
      private bool AV155isNegrito ;
      private string AV49dadosEmissor ;
      private string AV167AuxEmpRepImpLogoBase64 ;
      private string AV204ReqArqBase64 ;
      private string AV136TabelnorteRia ;
      private string AV61EmpImpSitio ;
      private string AV108Nome ;
      private string AV205imgLogoURL ;
      private string AV123RucEmisorStr ;
      private string AV199labelTela ;
      private string AV184lblContriExonerado2 ;
      private string AV158lblContriExonerado ;
      /// <summary>
      /// Two lines of a long second exoneration label: slot 0 holds the first piece, slot 1 the
      /// second with any third piece appended.
      /// </summary>
      private string[] AV193textoExoneradoVetor ;
      private string AV183auxText ;
      private string AV142TipoSerieNroFmaPag1 ;
      private string AV177SerieNro ;
      private string AV179AuxFormPago ;
      private string AV178FormPago ;
      private string AV191CFECobranzaPropiadsc ;
      private string AV197CFEIndCompraMEDsc ;
      private string AV210Imglogo_GXI ;
      private string AV166AuxTempDiretorio ;
      private string AV195CfePagoTercerosDsc ;
      private string AV74imgLogo ;
      private SdtSDTRepImpresa AV129SDTRepImpresa ;
      private SdtSDTRepImpresa aP0_SDTRepImpresa ;
      private int aP1_Gx_line ;
      private int aP2_Gx_page ;
      private string aP3_Gx_out ;
      private SdtSDTCFE001 AV124SDTCFE001 ;
      private GxSimpleCollection<string> AV140textos ;
      private GxSimpleCollection<string> AV182CollecionVarchar ;
      private GxSimpleCollection<string> GXt_objcol_char2 ;
   }

}
