/*
 * Prints the header of an electronic tax document page through the report printer. The left column
 * holds the logo and the issuer text. The right column holds the tax ID box, the document type,
 * the series, number, payment and currency grid, optional notes and the buyer block. A full-width
 * exoneration banner follows. The caller passes its print state by reference: the report data, the
 * current line, the page, the output and a running line count. ExecutePrivate runs S131, S111 and
 * S121 in that order because each reads fields the one before set, draws each band after HQU0 has
 * reserved its height, and then hands the same state to rcfe003_folha, which continues from where
 * this header stops.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   /// <summary>
   /// A GXProcedure whose fields hold both the caller's print state and every intermediate text;
   /// execute resets the working fields through initialize before each run.
   /// </summary>
   public class rcfe004_folha : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores, so this instance owns
      /// the context and cleanup closes its connections.
      /// </summary>
      public rcfe004_folha( )
      {
         context = (IGxContext)new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // IsMain true is what lets cleanup close the context's connections at the end.
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup does not
      /// close that shared context's connections.
      /// </summary>
      public rcfe004_folha( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Copies every argument into fields, resets the working fields through initialize, draws the
      /// header, then writes back the report SDT, the new-page flag, the running line count,
      /// Gx_line, Gx_page and Gx_out. The bool and font arguments are inputs only.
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
         // initialize runs after the copies above but touches none of the parameter fields, so the
         // caller's values survive it.
         initialize();
         ExecutePrivate();
         // Only the ref parameters are written back, so the caller continues with the line, page
         // and line count left after this header and rcfe003_folha.
         aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
         aP5_IsNovaPagina=this.AV455IsNovaPagina;
         aP6_linhas=this.AV236linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Same run as execute for callers that want the output name as a return value: it passes the
      /// class field aP9_Gx_out as the output slot and returns Gx_out as the run left it.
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

      /// <summary>
      /// Copies the arguments as execute does, but hands control to SubmitImpl instead of calling
      /// initialize and ExecutePrivate itself.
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
         // SubmitImpl is inherited from GXProcedure; the ref fields are copied back to the caller
         // only after it returns.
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
         // Defaults set before the printer is asked: no top margin, a bottom margin of 6 and a
         // page height of 850 - 6 = 844 units. The printer calls below replace all three.
         M_top = 0;
         M_bot = 6;
         P_lines = (int)(850-M_bot);
         try
         {
            setContextReportHandler();
            // P_lines is the height HQU0 tests each band against; lineHeight scales M_top when
            // HQU0 starts a new page.
            P_lines = (int)(getPrinter().getPageLines());
            lineHeight = getPrinter().getLineHeight();
            M_top = (int)(getPrinter().getM_top());
            M_bot = (int)(getPrinter().getM_bot());
            // The document and its type are taken here, ahead of S131, because pnuc010 and pnuc675
            // below need them before the subroutines run.
            AV291SDTCFE001 = AV301SDTRepImpresa.gxTpr_Sdtcfe001;
            AV79CFETipo = AV291SDTCFE001.gxTpr_Cfetipo;
            // Starts from the caller's font size, but S131 overwrites AV458EmpImpFonte with the
            // company font. The buyer block choice therefore follows the company setting, while
            // the issuer block follows aP3 through AV454TamanhoFonte.
            AV458EmpImpFonte = AV454TamanhoFonte;
            AV475EmpImpFormatoDecimales = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpformatodecimales;
            // Cleared before S121, which fills these two delivery-address lines only when the
            // company prints that address; whether they are empty later picks the buyer block
            // height.
            AV489QuadroComprador5 = "";
            AV490QuadroComprador6 = "";
            // pnuc010 turns the document type into the seven flags, isFactura through isBoleta,
            // that decide which optional bands are drawn; S131 calls it again with the same type.
            new GeneXus.Programs.pnuc010(context ).execute(  AV79CFETipo, out  AV144isFactura, out  AV159isTicket, out  AV154isRemito, out  AV155isResguardo, out  AV143isExportacion, out  AV139isCuentaAjena, out  AV137isBoleta) ;
            // pnuc675 derives the banner label AV471labelTela and the norm text
            // AV52CFEEmpNormaExoneracion from the CAE and exoneration fields. An empty label later
            // suppresses the full-width banner.
            new GeneXus.Programs.pnuc675(context ).execute(  AV291SDTCFE001.gxTpr_Caeseq,  AV291SDTCFE001.gxTpr_Caeespecial,  AV291SDTCFE001.gxTpr_Caetipoespecial,  AV291SDTCFE001.gxTpr_Cfeempcontriexonerado,  AV291SDTCFE001.gxTpr_Cfeempnormaexoneracion,  AV291SDTCFE001.gxTpr_Cfeimpformato,  AV291SDTCFE001.gxTpr_Caenormaexoneracion, out  AV471labelTela, out  AV52CFEEmpNormaExoneracion) ;
            /* Execute user subroutine: S131 */
            S131 ();
            // S131 has just copied the company and document fields into locals. Each subroutine
            // clears returnInSub on entry, and a true value after any of them ends the run through
            // cleanup before anything is drawn.
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            /* Execute user subroutine: S111 */
            S111 ();
            // S111 has chosen the logo and, when issuer data is printed, filled
            // AV96dadosEmpresaVetor. S121 comes next because it needs AV114EmpRuc from S131 and
            // AV471labelTela from pnuc675.
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            /* Execute user subroutine: S121 */
            S121 ();
            // S121 has built the column headers, type description, payment text, currency text and
            // buyer lines that the bands below draw.
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // Adds 26 to the caller's running line count for the fixed part of the header.
            // Optional bands add their own amounts: 2 each for the boleta and collection boxes,
            // 2.5 per note line, 3.5 or 5 in S141, 5 for the banner and 1 for each spacer.
            AV236linhas = (decimal)(AV236linhas+26);
            // With issuer data on, the left column gets a 250 by 100 logo plus eight text lines;
            // without it, a larger 340 by 150 logo fills the band. Either way the band is 250
            // units tall.
            if ( AV451isImprimirDadosEmissor )
            {
               // pnuc732 receives the logo, its name and the 250 by 100 size, and returns
               // AV480imgLogoURL, which the branches below draw in the box from x 56 to 306 over
               // the band's first 100 units.
               new GeneXus.Programs.pnuc732(context ).execute(  AV134imgLogo,  AV250Nome,  250,  100, out  AV480imgLogoURL) ;
               // Font "M" on a document whose Cfeimpformato is not 4 uses 10-point issuer lines in
               // 17-unit boxes. Every other case uses 8-point lines in 14-unit boxes and a 7-point
               // site line.
               if ( ( StringUtil.StrCmp(AV454TamanhoFonte, "M") == 0 ) && ( AV291SDTCFE001.gxTpr_Cfeimpformato != 4 ) )
               {
                  // HQU0 reserves the whole 250-unit band first, so any page break happens before
                  // drawing and every offset below is measured from the same Gx_line.
                  HQU0( false, 250) ;
                  getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  // Issuer slot i sits at Gx_line + 120 + 16 * i, so slot 0 is at +120 and slot 7
                  // at +232. With Gx_line 40, slot 3 is drawn from 208 to 225.
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV96dadosEmpresaVetor[5], "")), 6, Gx_line+200, 356, Gx_line+217, 1, 0, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV96dadosEmpresaVetor[6], "")), 6, Gx_line+216, 356, Gx_line+233, 1, 0, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV96dadosEmpresaVetor[7], "")), 6, Gx_line+232, 356, Gx_line+249, 1, 0, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV96dadosEmpresaVetor[4], "")), 6, Gx_line+184, 356, Gx_line+201, 1, 0, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV96dadosEmpresaVetor[3], "")), 6, Gx_line+168, 356, Gx_line+185, 1, 0, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV96dadosEmpresaVetor[2], "")), 6, Gx_line+152, 356, Gx_line+169, 1, 0, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV96dadosEmpresaVetor[1], "")), 6, Gx_line+136, 356, Gx_line+153, 1, 0, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV96dadosEmpresaVetor[0], "")), 6, Gx_line+120, 356, Gx_line+137, 1, 0, 0, 0) ;
                  getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  // The site line sits above the issuer lines at +105, between the logo and slot
                  // 0, in 8 points.
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV115EmpSite, "")), 6, Gx_line+105, 356, Gx_line+119, 1, 0, 0, 0) ;
                  getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV96dadosEmpresaVetor[0], "")), 6, Gx_line+120, 356, Gx_line+137, 1, 0, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV96dadosEmpresaVetor[1], "")), 6, Gx_line+136, 356, Gx_line+153, 1, 0, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV96dadosEmpresaVetor[2], "")), 6, Gx_line+152, 356, Gx_line+169, 1, 0, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV96dadosEmpresaVetor[3], "")), 6, Gx_line+168, 356, Gx_line+185, 1, 0, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV96dadosEmpresaVetor[4], "")), 6, Gx_line+184, 356, Gx_line+201, 1, 0, 0, 0) ;
                  getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV480imgLogoURL, "")), 56, Gx_line+0, 306, Gx_line+100, 1, 1, 0, 1) ;
                  // Gx_OldLine keeps the top of the 250-unit band so the rewind after this if/else
                  // can return to it.
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+250);
               }
               else
               {
                  HQU0( false, 250) ;
                  getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV480imgLogoURL, "")), 56, Gx_line+0, 306, Gx_line+100, 1, 1, 0, 1) ;
                  // The slot positions match the other branch, 16 units apart from +120, but each
                  // box is 14 units tall for the 8-point font.
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV96dadosEmpresaVetor[7], "")), 6, Gx_line+232, 356, Gx_line+246, 1, 0, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV96dadosEmpresaVetor[6], "")), 6, Gx_line+216, 356, Gx_line+230, 1, 0, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV96dadosEmpresaVetor[5], "")), 6, Gx_line+200, 356, Gx_line+214, 1, 0, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV96dadosEmpresaVetor[2], "")), 6, Gx_line+152, 356, Gx_line+166, 1, 0, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV96dadosEmpresaVetor[1], "")), 6, Gx_line+136, 356, Gx_line+150, 1, 0, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV96dadosEmpresaVetor[0], "")), 6, Gx_line+120, 356, Gx_line+134, 1, 0, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV96dadosEmpresaVetor[4], "")), 6, Gx_line+184, 356, Gx_line+198, 1, 0, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV96dadosEmpresaVetor[3], "")), 6, Gx_line+168, 356, Gx_line+182, 1, 0, 0, 0) ;
                  getPrinter().GxAttris("Inconsolata", 7, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV115EmpSite, "")), 6, Gx_line+105, 356, Gx_line+118, 1, 0, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+250);
               }
            }
            else
            {
               // Without issuer text the logo is requested at 340 by 150 and drawn in a wider box,
               // x 20 to 370, from +40 to +190.
               new GeneXus.Programs.pnuc732(context ).execute(  AV134imgLogo,  AV250Nome,  340,  150, out  AV480imgLogoURL) ;
               HQU0( false, 250) ;
               getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV480imgLogoURL, "")), 20, Gx_line+40, 370, Gx_line+190, 1, 1, 0, 1) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+250);
            }
            // Rewinds to the top of the 250-unit left band so the right column, x 381 to 791,
            // starts level with the logo. A band drawn from 40 to 290 leaves Gx_line at 40, and
            // the tax ID box is then drawn from 40 to 65.
            Gx_line = Gx_OldLine;
            // First right-column band, 50 units tall: two stacked 25-unit boxes, the label and RUC
            // value in the upper one and the type description in the lower.
            HQU0( false, 50) ;
            getPrinter().GxDrawRect(381, Gx_line+0, 791, Gx_line+25, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
            getPrinter().GxAttris("Inconsolata", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            // The RUC value comes from AV114EmpRuc through S121 and is drawn in 14 points to the
            // right of the label.
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV102EmissorRUC, "")), 619, Gx_line+0, 779, Gx_line+22, 0, 0, 0, 0) ;
            getPrinter().GxAttris("Impact", 12, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV224LblRUT, "")), 384, Gx_line+0, 615, Gx_line+22, 2, 0, 0, 0) ;
            getPrinter().GxAttris("Inconsolata", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV80CFETipoDesc, "")), 384, Gx_line+28, 788, Gx_line+49, 1, 0, 0, 0) ;
            getPrinter().GxDrawRect(381, Gx_line+25, 791, Gx_line+50, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+50);
            // Only boleta types whose Cfeindcomprame is 1 get this 25-unit box with the domain
            // description, plus English text for format 4; the running count grows by 2.
            if ( AV137isBoleta )
            {
               if ( AV291SDTCFE001.gxTpr_Cfeindcomprame == 1 )
               {
                  AV469CFEIndCompraMEDsc = gxdomainindcomprame.getDescription(context,(short)AV291SDTCFE001.gxTpr_Cfeindcomprame);
                  if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
                  {
                     AV469CFEIndCompraMEDsc += " / Buy M/E for resale";
                  }
                  HQU0( false, 25) ;
                  getPrinter().GxDrawRect(381, Gx_line+0, 791, Gx_line+25, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV469CFEIndCompraMEDsc, "")), 384, Gx_line+4, 788, Gx_line+21, 1, 0, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+25);
                  AV236linhas = (decimal)(AV236linhas+2);
               }
            }
            // Any nonzero Cfecobranzapropia adds a 20-unit band. It has side lines only at x 381
            // and 791, so it joins the boxes above and below into one column, and the count grows
            // by 2.
            if ( ! ( ( AV291SDTCFE001.gxTpr_Cfecobranzapropia == 0 ) ) )
            {
               if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
               {
                  AV462CFECobranzaPropiaDsc = "COBRANZA / Charge";
               }
               else
               {
                  AV462CFECobranzaPropiaDsc = "COBRANZA";
               }
               HQU0( false, 20) ;
               getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV462CFECobranzaPropiaDsc, "")), 381, Gx_line+2, 791, Gx_line+19, 1, 0, 0, 1) ;
               getPrinter().GxDrawLine(381, Gx_line+0, 381, Gx_line+20, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(791, Gx_line+0, 791, Gx_line+20, 1, 0, 0, 0, 0) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+20);
               AV236linhas = (decimal)(AV236linhas+2);
            }
            // Series, number, payment and currency grid, 55 units tall. A grey 30-unit header row
            // shows each label split over two lines, [0] at +1 and [1] at +12. A 25-unit value row
            // follows at +34, with vertical rules at 465, 545 and 662 separating the columns.
            HQU0( false, 55) ;
            getPrinter().GxDrawRect(381, Gx_line+0, 791, Gx_line+30, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
            getPrinter().GxAttris("Impact", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            // For documents not in format 4, S121 sets only index 0 of each header array, so the
            // second header line stays empty from initialize.
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV208LblMoeda[1], "")), 664, Gx_line+12, 789, Gx_line+27, 1, 0, 0, 1) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV208LblMoeda[0], "")), 664, Gx_line+1, 789, Gx_line+16, 1, 0, 0, 2) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV218LblPagamento[1], "")), 548, Gx_line+12, 659, Gx_line+27, 1, 0, 0, 1) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV218LblPagamento[0], "")), 548, Gx_line+1, 659, Gx_line+16, 1, 0, 0, 2) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV212LblNumero[1], "")), 466, Gx_line+12, 543, Gx_line+27, 1, 0, 0, 1) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV212LblNumero[0], "")), 466, Gx_line+1, 543, Gx_line+16, 1, 0, 0, 2) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV11LblSerie[1], "")), 388, Gx_line+12, 460, Gx_line+27, 1, 0, 0, 1) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV11LblSerie[0], "")), 388, Gx_line+1, 460, Gx_line+16, 1, 0, 0, 2) ;
            getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV248Moneda, "")), 662, Gx_line+34, 787, Gx_line+51, 1, 0, 0, 0) ;
            getPrinter().GxDrawLine(662, Gx_line+0, 662, Gx_line+55, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawLine(545, Gx_line+0, 545, Gx_line+55, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawLine(465, Gx_line+0, 465, Gx_line+55, 1, 0, 0, 0, 0) ;
            // Picture ZZZZZZ9 prints up to seven digits with leading blanks, which LTrim removes
            // before drawing.
            getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( (decimal)(AV66CFENumero), "ZZZZZZ9")), 453, Gx_line+34, 545, Gx_line+51, 1, 0, 0, 0) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV78CFESerie, "@!")), 393, Gx_line+34, 453, Gx_line+51, 1, 0, 0, 0) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV127FormaPagamento, "")), 545, Gx_line+34, 662, Gx_line+51, 1, 0, 0, 0) ;
            getPrinter().GxDrawRect(381, Gx_line+30, 791, Gx_line+55, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+55);
            // Document notes print only when both the report's Parformatov24 and the company's
            // Empimpcfeinfadicional are "S" and the note is not blank.
            if ( ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Parformatov24, "S") == 0 ) && ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpcfeinfadicional, "S") == 0 ) )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfeinfadicional)) )
               {
                  // pcfe027 returns, for the note and width 61, a line count and a 1-based
                  // collection of lines. Each line becomes a 25-unit band and adds 2.5 to the
                  // count, so 3 lines add 75 units and 7.5. A count of 0 skips the loop.
                  new GeneXus.Programs.pcfe027(context ).execute(  AV291SDTCFE001.gxTpr_Cfeinfadicional,  61, out  AV474linhasTexto, out  AV368textos) ;
                  AV235linhaAux = 1;
                  while ( ! ( AV474linhasTexto < AV235linhaAux ) )
                  {
                     AV473CFEInfAdicional = ((string)AV368textos.Item(AV235linhaAux));
                     AV236linhas = (decimal)(AV236linhas+2.5m);
                     // HQU0 runs once per note line, so a long note can continue on a new page.
                     HQU0( false, 25) ;
                     getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                     // Note text runs from x 386 to 786, inside the side lines drawn at 381 and
                     // 791.
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV473CFEInfAdicional, "")), 386, Gx_line+4, 786, Gx_line+21, 1, 0, 0, 0) ;
                     getPrinter().GxDrawLine(791, Gx_line+0, 791, Gx_line+25, 1, 0, 0, 0, 0) ;
                     getPrinter().GxDrawLine(381, Gx_line+0, 381, Gx_line+25, 1, 0, 0, 0, 0) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+25);
                     AV235linhaAux = (short)(AV235linhaAux+1);
                  }
               }
            }
            // The third-party payment band is skipped for isRemito, isResguardo and isBoleta
            // documents and when Cfepagocuentaterceros is zero; it does not change the running
            // count.
            if ( ! ( AV154isRemito || AV155isResguardo || AV137isBoleta ) )
            {
               if ( ! ( ( AV291SDTCFE001.gxTpr_Cfepagocuentaterceros == 0 ) ) )
               {
                  if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
                  {
                     AV464CFEPagoTercerosDsc = "PAGOS POR CUENTA DE TERCEROS / Payment by third party";
                  }
                  else
                  {
                     AV464CFEPagoTercerosDsc = "PAGOS POR CUENTA DE TERCEROS";
                  }
                  HQU0( false, 25) ;
                  getPrinter().GxDrawRect(381, Gx_line+0, 791, Gx_line+25, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV464CFEPagoTercerosDsc, "")), 384, Gx_line+4, 788, Gx_line+21, 1, 0, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+25);
               }
            }
            /* Execute user subroutine: S141 */
            S141 ();
            // S141 has drawn the third-party goods band for isRemito documents with
            // Cfemrcterceiros set, and has added its height to the running count.
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // Buyer block: a grey 45-unit heading shows TextoComprador at +2 and textocomprador2
            // at +20. A bordered box below starts at +45 and holds lines at +44 (QuadroComprador),
            // +60, +76, +88, about +100, about +113 and about +125 (QuadroComprador1 to 6). This
            // branch uses 10-point text when the company font after S131 is "M" and the format is
            // not 4.
            if ( StringUtil.StrCmp(AV458EmpImpFonte, "M") == 0 && AV291SDTCFE001.gxTpr_Cfeimpformato != 4 )
            {
               if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV489QuadroComprador5)) ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV490QuadroComprador6)) ) )
               {
                  // The 142-unit band is reserved once, and every line is then placed by offset
                  // from the same Gx_line.
                  HQU0( false, 142) ;
                  getPrinter().GxDrawRect(381, Gx_line+0, 791, Gx_line+45, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV489QuadroComprador5, "")), 383, Gx_line+112, 787, Gx_line+129, 1, 0, 0, 0) ;
                  getPrinter().GxAttris("Impact", 12, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV366textocomprador2, "")), 385, Gx_line+20, 789, Gx_line+42, 1, 0, 0, 0) ;
                  getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV273QuadroComprador1, "")), 383, Gx_line+60, 787, Gx_line+80, 1, 0, 0, 0) ;
                  getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV276QuadroComprador4, "")), 383, Gx_line+100, 787, Gx_line+117, 1, 0, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV275QuadroComprador3, "")), 383, Gx_line+88, 787, Gx_line+105, 1, 0, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV274QuadroComprador2, "")), 383, Gx_line+76, 787, Gx_line+93, 1, 0, 0, 0) ;
                  getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV272QuadroComprador, "")), 383, Gx_line+44, 787, Gx_line+64, 1, 0, 0, 0) ;
                  // The bordered lower box runs from +45 to +141, just inside the 142-unit band.
                  getPrinter().GxDrawRect(381, Gx_line+45, 791, Gx_line+141, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Impact", 12, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV365TextoComprador, "")), 385, Gx_line+2, 789, Gx_line+24, 1, 0, 0, 0) ;
                  getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV490QuadroComprador6, "")), 383, Gx_line+123, 787, Gx_line+140, 1, 0, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+142);
               }
               else if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV489QuadroComprador5)) ) )
               {
                  HQU0( false, 131) ;
                  getPrinter().GxDrawRect(381, Gx_line+0, 791, Gx_line+45, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Impact", 12, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV365TextoComprador, "")), 385, Gx_line+2, 789, Gx_line+24, 1, 0, 0, 0) ;
                  getPrinter().GxDrawRect(381, Gx_line+45, 791, Gx_line+131, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV272QuadroComprador, "")), 383, Gx_line+44, 787, Gx_line+64, 1, 0, 0, 0) ;
                  getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV274QuadroComprador2, "")), 383, Gx_line+76, 787, Gx_line+93, 1, 0, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV275QuadroComprador3, "")), 383, Gx_line+88, 787, Gx_line+105, 1, 0, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV276QuadroComprador4, "")), 383, Gx_line+101, 787, Gx_line+118, 1, 0, 0, 0) ;
                  getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV273QuadroComprador1, "")), 383, Gx_line+60, 787, Gx_line+80, 1, 0, 0, 0) ;
                  getPrinter().GxAttris("Impact", 12, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV366textocomprador2, "")), 385, Gx_line+20, 789, Gx_line+42, 1, 0, 0, 0) ;
                  getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV489QuadroComprador5, "")), 383, Gx_line+114, 787, Gx_line+131, 1, 0, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+131);
               }
               else
               {
                  HQU0( false, 120) ;
                  getPrinter().GxDrawRect(381, Gx_line+0, 791, Gx_line+45, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Impact", 12, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV366textocomprador2, "")), 385, Gx_line+20, 789, Gx_line+42, 1, 0, 0, 0) ;
                  getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV273QuadroComprador1, "")), 383, Gx_line+60, 787, Gx_line+80, 1, 0, 0, 0) ;
                  getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV276QuadroComprador4, "")), 383, Gx_line+101, 787, Gx_line+118, 1, 0, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV275QuadroComprador3, "")), 383, Gx_line+88, 787, Gx_line+105, 1, 0, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV274QuadroComprador2, "")), 383, Gx_line+76, 787, Gx_line+93, 1, 0, 0, 0) ;
                  getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV272QuadroComprador, "")), 383, Gx_line+44, 787, Gx_line+64, 1, 0, 0, 0) ;
                  getPrinter().GxDrawRect(381, Gx_line+45, 791, Gx_line+118, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Impact", 12, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV365TextoComprador, "")), 385, Gx_line+2, 789, Gx_line+24, 1, 0, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+120);
               }
            }
            else
            {
               // Smaller-font variant of the same three cases: 8- and 9-point text starting at x
               // 385, with a 144-unit band when both delivery lines exist.
               if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV489QuadroComprador5)) ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV490QuadroComprador6)) ) )
               {
                  HQU0( false, 144) ;
                  getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV275QuadroComprador3, "")), 385, Gx_line+88, 789, Gx_line+102, 1, 0, 0, 0) ;
                  getPrinter().GxDrawRect(381, Gx_line+0, 791, Gx_line+45, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Impact", 12, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV365TextoComprador, "")), 385, Gx_line+2, 789, Gx_line+24, 1, 0, 0, 0) ;
                  getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV489QuadroComprador5, "")), 385, Gx_line+114, 789, Gx_line+128, 1, 0, 0, 0) ;
                  getPrinter().GxAttris("Impact", 12, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV366textocomprador2, "")), 385, Gx_line+20, 789, Gx_line+42, 1, 0, 0, 0) ;
                  getPrinter().GxDrawRect(381, Gx_line+45, 791, Gx_line+144, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Impact", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV272QuadroComprador, "")), 385, Gx_line+44, 789, Gx_line+62, 1, 0, 0, 0) ;
                  getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV274QuadroComprador2, "")), 385, Gx_line+76, 789, Gx_line+90, 1, 0, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV276QuadroComprador4, "")), 385, Gx_line+101, 789, Gx_line+115, 1, 0, 0, 0) ;
                  getPrinter().GxAttris("Impact", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV273QuadroComprador1, "")), 385, Gx_line+60, 789, Gx_line+78, 1, 0, 0, 0) ;
                  getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV490QuadroComprador6, "")), 385, Gx_line+127, 789, Gx_line+141, 1, 0, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+144);
               }
               else if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV489QuadroComprador5)) ) )
               {
                  HQU0( false, 131) ;
                  getPrinter().GxAttris("Impact", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV273QuadroComprador1, "")), 385, Gx_line+60, 789, Gx_line+78, 1, 0, 0, 0) ;
                  getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV276QuadroComprador4, "")), 385, Gx_line+101, 789, Gx_line+115, 1, 0, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV275QuadroComprador3, "")), 385, Gx_line+88, 789, Gx_line+102, 1, 0, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV274QuadroComprador2, "")), 385, Gx_line+76, 789, Gx_line+90, 1, 0, 0, 0) ;
                  getPrinter().GxAttris("Impact", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV272QuadroComprador, "")), 385, Gx_line+44, 789, Gx_line+62, 1, 0, 0, 0) ;
                  getPrinter().GxDrawRect(381, Gx_line+45, 791, Gx_line+131, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
                  getPrinter().GxDrawRect(381, Gx_line+0, 791, Gx_line+45, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Impact", 12, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV366textocomprador2, "")), 385, Gx_line+20, 789, Gx_line+42, 1, 0, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV365TextoComprador, "")), 385, Gx_line+2, 789, Gx_line+24, 1, 0, 0, 0) ;
                  getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV489QuadroComprador5, "")), 385, Gx_line+114, 789, Gx_line+128, 1, 0, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+131);
               }
               else
               {
                  // Neither delivery line: a 120-unit band with the box ending at +118.
                  HQU0( false, 120) ;
                  getPrinter().GxDrawRect(381, Gx_line+0, 791, Gx_line+45, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Impact", 12, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV365TextoComprador, "")), 385, Gx_line+2, 789, Gx_line+24, 1, 0, 0, 0) ;
                  getPrinter().GxDrawRect(381, Gx_line+45, 791, Gx_line+118, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Impact", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV272QuadroComprador, "")), 385, Gx_line+44, 789, Gx_line+62, 1, 0, 0, 0) ;
                  getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV274QuadroComprador2, "")), 385, Gx_line+76, 789, Gx_line+90, 1, 0, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV275QuadroComprador3, "")), 385, Gx_line+88, 789, Gx_line+102, 1, 0, 0, 0) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV276QuadroComprador4, "")), 385, Gx_line+101, 789, Gx_line+115, 1, 0, 0, 0) ;
                  getPrinter().GxAttris("Impact", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV273QuadroComprador1, "")), 385, Gx_line+60, 789, Gx_line+78, 1, 0, 0, 0) ;
                  getPrinter().GxAttris("Impact", 12, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV366textocomprador2, "")), 385, Gx_line+20, 789, Gx_line+42, 1, 0, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+120);
               }
            }
            // The exoneration banner spans the full width, x 8 to 791, and is 50 units tall. It
            // prints only when pnuc675 returned a label, and it adds 5 to the running count.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV471labelTela)) )
            {
               AV189lblContriExonerado = AV471labelTela;
               // With a norm text, the label takes the top half and the norm is drawn below it at
               // +26.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV52CFEEmpNormaExoneracion)) )
               {
                  HQU0( false, 50) ;
                  getPrinter().GxAttris("Inconsolata", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52CFEEmpNormaExoneracion, "")), 17, Gx_line+26, 784, Gx_line+47, 1, 0, 0, 1) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52CFEEmpNormaExoneracion, "")), 17, Gx_line+26, 784, Gx_line+47, 1, 0, 0, 1) ;
                  getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV189lblContriExonerado, "")), 17, Gx_line+0, 784, Gx_line+25, 1, 0, 0, 2) ;
                  getPrinter().GxDrawRect(8, Gx_line+0, 791, Gx_line+49, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+50);
               }
               else
               {
                  // Without a norm text, the label is drawn from +12 to +37, centred in the
                  // 50-unit box.
                  HQU0( false, 50) ;
                  getPrinter().GxDrawRect(8, Gx_line+0, 791, Gx_line+49, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV189lblContriExonerado, "")), 17, Gx_line+12, 784, Gx_line+37, 1, 0, 0, 2) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+50);
               }
               AV236linhas = (decimal)(AV236linhas+5);
            }
            // Two empty 10-unit spacer bands, each adding 1 to the running count. HQU0 still runs
            // for them, so a spacer at the page end breaks the page.
            AV236linhas = (decimal)(AV236linhas+1);
            HQU0( false, 10) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+10);
            AV236linhas = (decimal)(AV236linhas+1);
            HQU0( false, 10) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+10);
            // HQU0 with zero height breaks the page only if Gx_line is already past P_lines;
            // otherwise it just reports the current page to the printer before control passes on.
            HQU0( false, 0) ;
            // rcfe003_folha receives the same report data and print state by reference. It
            // continues from this Gx_line and page, and its changes to the line count, line, page
            // and output flow back out through execute.
            new GeneXus.Programs.rcfe003_folha(context ).execute( ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
            // Reports the page to the printer again after rcfe003_folha may have moved Gx_page.
            HQU0( false, 0) ;
         }
         catch ( GeneXus.Printer.ProcessInterruptedException )
         {
         }
         finally
         {
         }
         // Reached after normal completion and after a ProcessInterruptedException, which is
         // caught and dropped above. Any other exception leaves the method before this call.
         cleanup();
      }

      /// <summary>
      /// Chooses the logo and, when issuer data is to be printed, fills AV96dadosEmpresaVetor.
      /// Origins 4 and 0 use the company logo, and other origins try the document's own Cfenomelogo
      /// through pcfe178 first. The company logo is used only when isCFEEntrada is false, by file
      /// name if set and otherwise from its base64 text through pnuc290. If nothing matches,
      /// AV134imgLogo and AV250Nome stay empty from initialize.
      /// </summary>
      protected void S111( )
      {
         /* 'IMPRIMIR_DADOS_DO_EMISSOR' Routine */
         returnInSub = false;
         // Cfeorigem 4 or 0 takes the company logo directly; any other origin reaches the else
         // branch.
         if ( ( AV291SDTCFE001.gxTpr_Cfeorigem == 4 ) || ( 0 == AV291SDTCFE001.gxTpr_Cfeorigem ) )
         {
            if ( ! AV138isCFEEntrada )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogofilename)) )
               {
                  AV250Nome = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogofilename;
                  AV134imgLogo = AV250Nome;
                  // The URL form of the name, from GXDbFile.PathToUrl, is kept in
                  // AV494Imglogo_GXI; the header itself draws AV480imgLogoURL from pnuc732.
                  AV494Imglogo_GXI = GXDbFile.PathToUrl( AV250Nome, context);
               }
               else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogobase64)) )
               {
                  AV460AuxTempDiretorio = AV301SDTRepImpresa.gxTpr_Tempdiretorio;
                  AV461AuxEmpRepImpLogoBase64 = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogobase64;
                  // pnuc290 takes the temp directory and the base64 text and returns the name
                  // stored as the logo.
                  new GeneXus.Programs.pnuc290(context ).execute(  AV460AuxTempDiretorio,  AV461AuxEmpRepImpLogoBase64, out  GXt_char1) ;
                  AV250Nome = GXt_char1;
                  AV134imgLogo = AV250Nome;
                  AV494Imglogo_GXI = GXDbFile.PathToUrl( AV250Nome, context);
               }
            }
         }
         else
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfenomelogo)) )
            {
               // pcfe178 receives the document's logo name, the value 15 and the company code, and
               // returns base64 text for it.
               new GeneXus.Programs.pcfe178(context ).execute(  AV291SDTCFE001.gxTpr_Cfenomelogo,  15,  AV291SDTCFE001.gxTpr_Empcodigo, out  GXt_char1) ;
               AV476ReqArqBase64 = GXt_char1;
            }
            // AV476ReqArqBase64 starts empty from initialize. Without a Cfenomelogo, or with an
            // empty answer, this test fails and the company fallback runs.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV476ReqArqBase64)) )
            {
               AV460AuxTempDiretorio = AV301SDTRepImpresa.gxTpr_Tempdiretorio;
               new GeneXus.Programs.pnuc290(context ).execute(  AV460AuxTempDiretorio,  AV476ReqArqBase64, out  GXt_char1) ;
               AV250Nome = GXt_char1;
               AV134imgLogo = AV250Nome;
               AV494Imglogo_GXI = GXDbFile.PathToUrl( AV250Nome, context);
            }
            else
            {
               if ( ! AV138isCFEEntrada )
               {
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogofilename)) )
                  {
                     AV250Nome = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogofilename;
                     AV134imgLogo = AV250Nome;
                     AV494Imglogo_GXI = GXDbFile.PathToUrl( AV250Nome, context);
                  }
                  else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogobase64)) )
                  {
                     AV460AuxTempDiretorio = AV301SDTRepImpresa.gxTpr_Tempdiretorio;
                     AV461AuxEmpRepImpLogoBase64 = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogobase64;
                     new GeneXus.Programs.pnuc290(context ).execute(  AV460AuxTempDiretorio,  AV461AuxEmpRepImpLogoBase64, out  GXt_char1) ;
                     AV250Nome = GXt_char1;
                     AV134imgLogo = AV250Nome;
                     AV494Imglogo_GXI = GXDbFile.PathToUrl( AV250Nome, context);
                  }
               }
            }
         }
         // Issuer data prints when the company flag Empimpdadosemissor is "S" or empty, or
         // whenever the report table is "ent1". Otherwise AV451isImprimirDadosEmissor is not set
         // here, and ExecutePrivate takes the logo-only branch when it is false.
         if ( ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdadosemissor, "S") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdadosemissor)) || ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Tabela, "ent1") == 0 ) )
         {
            AV451isImprimirDadosEmissor = true;
            AV94dadosEmpresa = "";
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empsite)) )
            {
               // The site text is cut to its first 70 characters.
               AV115EmpSite = StringUtil.Substring( AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empsite, 1, 70);
            }
            AV94dadosEmpresa += StringUtil.Upper( StringUtil.Trim( AV291SDTCFE001.gxTpr_Cfeeminomcomercial));
            // A " - " separator is added only when text is already present, the text does not end
            // with "|" and the next piece does not start with "|", so no dash is placed beside a
            // pipe at that join. Trade name "ACME" and legal name "ACME SA" give "ACME - ACME SA";
            // with no trade name the result is "ACME SA".
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV94dadosEmpresa)) && ( StringUtil.StrCmp(StringUtil.Substring( AV94dadosEmpresa, StringUtil.Len( AV94dadosEmpresa), 1), "|") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV291SDTCFE001.gxTpr_Cfeemirazsocial, 1, 1), "|") != 0 ) )
            {
               AV94dadosEmpresa += " - ";
            }
            // The legal name is uppercased but not trimmed, unlike the pieces added before and
            // after it.
            AV94dadosEmpresa += StringUtil.Upper( AV291SDTCFE001.gxTpr_Cfeemirazsocial);
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfeemidomfiscal)) )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV94dadosEmpresa)) && ( StringUtil.StrCmp(StringUtil.Substring( AV94dadosEmpresa, StringUtil.Len( AV94dadosEmpresa), 1), "|") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV291SDTCFE001.gxTpr_Cfeemidomfiscal, 1, 1), "|") != 0 ) )
               {
                  AV94dadosEmpresa += " - ";
               }
               AV94dadosEmpresa += StringUtil.Upper( StringUtil.Trim( AV291SDTCFE001.gxTpr_Cfeemidomfiscal));
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfeemicidade)) )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV94dadosEmpresa)) && ( StringUtil.StrCmp(StringUtil.Substring( AV94dadosEmpresa, StringUtil.Len( AV94dadosEmpresa), 1), "|") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV291SDTCFE001.gxTpr_Cfeemicidade, 1, 1), "|") != 0 ) )
               {
                  AV94dadosEmpresa += " - ";
               }
               AV94dadosEmpresa += StringUtil.Upper( StringUtil.Trim( AV291SDTCFE001.gxTpr_Cfeemicidade));
            }
            // The phone label is added if either phone exists, followed by phone 1. " / " and
            // phone 2 follow only when both exist: "099" and "2400" give "TELÉFONO: 099 / 2400",
            // and phone 2 alone gives "TELÉFONO: 2400". The dash check before the label looks only
            // at the end of the text so far.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfeemitelefone)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfeemitelefone2)) )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV94dadosEmpresa)) && ( StringUtil.StrCmp(StringUtil.Substring( AV94dadosEmpresa, StringUtil.Len( AV94dadosEmpresa), 1), "|") != 0 ) )
               {
                  AV94dadosEmpresa += " - ";
               }
               if ( AV301SDTRepImpresa.gxTpr_Sdtcfe001.gxTpr_Cfeimpformato == 4 )
               {
                  AV94dadosEmpresa = AV94dadosEmpresa + "TELÉFONO/PHONE: "+StringUtil.Upper( StringUtil.Trim( AV291SDTCFE001.gxTpr_Cfeemitelefone));
               }
               else
               {
                  AV94dadosEmpresa = AV94dadosEmpresa + "TELÉFONO: "+StringUtil.Upper( StringUtil.Trim( AV291SDTCFE001.gxTpr_Cfeemitelefone));
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfeemitelefone)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfeemitelefone2)) && ( StringUtil.StrCmp(StringUtil.Substring( AV94dadosEmpresa, StringUtil.Len( AV94dadosEmpresa), 1), "|") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV291SDTCFE001.gxTpr_Cfeemitelefone2, 1, 1), "|") != 0 ) )
               {
                  AV94dadosEmpresa += " / ";
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfeemitelefone2)) )
               {
                  AV94dadosEmpresa += StringUtil.Upper( StringUtil.Trim( AV291SDTCFE001.gxTpr_Cfeemitelefone2));
               }
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfeemiemail)) )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV94dadosEmpresa)) && ( StringUtil.StrCmp(StringUtil.Substring( AV94dadosEmpresa, StringUtil.Len( AV94dadosEmpresa), 1), "|") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV291SDTCFE001.gxTpr_Cfeemiemail, 1, 1), "|") != 0 ) )
               {
                  AV94dadosEmpresa += " - ";
               }
               // The email is appended as stored, without uppercasing or trimming.
               AV94dadosEmpresa += AV291SDTCFE001.gxTpr_Cfeemiemail;
            }
            // pcfe070 turns the joined string into a collection of pieces. Each piece goes to
            // pcfe027 with width 40, and the returned lines are copied in order into slots 1 to 8.
            // AV238LinhasCabecalho holds the next 1-based slot.
            new GeneXus.Programs.pcfe070(context ).execute(  AV94dadosEmpresa, out  GXt_objcol_char2) ;
            AV95DadosEmpresaAux = GXt_objcol_char2;
            AV94dadosEmpresa = "";
            AV238LinhasCabecalho = 1;
            AV495GXV1 = 1;
            // AV495GXV1 walks the pieces 1-based up to Count; an empty collection leaves every
            // slot as initialize set it.
            while ( AV495GXV1 <= AV95DadosEmpresaAux.Count )
            {
               AV94dadosEmpresa = ((string)AV95DadosEmpresaAux.Item(AV495GXV1));
               new GeneXus.Programs.pcfe027(context ).execute(  AV94dadosEmpresa,  40, out  AV269QtdLinhasCabecalho, out  AV368textos) ;
               AV235linhaAux = 1;
               while ( ! ( AV235linhaAux > AV269QtdLinhasCabecalho ) )
               {
                  // Only eight slots are filled even though the array has ten. Once slot 8 is
                  // used, the inner loop breaks at once for every later piece. Pieces giving 3, 4
                  // and 2 lines fill slots 1-3, then 4-7, then only slot 8.
                  if ( ! ( AV238LinhasCabecalho > 8 ) )
                  {
                     // Slots are 1-based, so slot n is stored at index n-1.
                     AV96dadosEmpresaVetor[AV238LinhasCabecalho-1] = ((string)AV368textos.Item(AV235linhaAux));
                     AV238LinhasCabecalho = (short)(AV238LinhasCabecalho+1);
                  }
                  else
                  {
                     break;
                  }
                  AV235linhaAux = (short)(AV235linhaAux+1);
               }
               AV495GXV1 = (int)(AV495GXV1+1);
            }
            // Extra issuer info is added only when Parformatov24 and Empimpemiinfadicional are
            // both "S". At most six slots may be used (AV238LinhasCabecalho below 8), and its
            // lines then fill up to slot 8 with the same break rule.
            if ( ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Parformatov24, "S") == 0 ) && ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpemiinfadicional, "S") == 0 ) )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfeemiinfadicional)) )
               {
                  if ( ( AV238LinhasCabecalho < 8 ) )
                  {
                     new GeneXus.Programs.pcfe027(context ).execute(  AV291SDTCFE001.gxTpr_Cfeemiinfadicional,  40, out  AV269QtdLinhasCabecalho, out  AV368textos) ;
                     AV235linhaAux = 1;
                     while ( ! ( AV235linhaAux > AV269QtdLinhasCabecalho ) )
                     {
                        if ( ! ( AV238LinhasCabecalho > 8 ) )
                        {
                           AV96dadosEmpresaVetor[AV238LinhasCabecalho-1] = ((string)AV368textos.Item(AV235linhaAux));
                           AV238LinhasCabecalho = (short)(AV238LinhasCabecalho+1);
                        }
                        else
                        {
                           break;
                        }
                        AV235linhaAux = (short)(AV235linhaAux+1);
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Builds the labels and text the header draws: the grid headers, the RUC label and value,
      /// the type description, the payment and currency texts, and the buyer heading and address
      /// lines. Format 4 gets bilingual two-line headers and other formats one-line Spanish ones.
      /// It reads AV114EmpRuc from S131 and AV471labelTela from pnuc675, so it must run after both.
      /// </summary>
      protected void S121( )
      {
         /* 'LABEL_TITULO_NUMERACAO' Routine */
         returnInSub = false;
         if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
         {
            new GeneXus.Programs.pcfe027(context ).execute(  "SERIE/Serial Number",  12, out  AV459linhasAux, out  AV373textosSerie) ;
            new GeneXus.Programs.pcfe027(context ).execute(  "NUMERO/Number",  7, out  AV459linhasAux, out  AV371textosNumero) ;
            new GeneXus.Programs.pcfe027(context ).execute(  "PAGO/Payment Conditions",  20, out  AV459linhasAux, out  AV372textosPago) ;
            new GeneXus.Programs.pcfe027(context ).execute(  "MONEDA/ Currency",  10, out  AV459linhasAux, out  AV370textosMoeda) ;
            AV224LblRUT = "RUC EMISOR/Issuer's Tax ID:";
            AV11LblSerie[0] = ((string)AV373textosSerie.Item(1));
            AV11LblSerie[1] = ((string)AV373textosSerie.Item(2));
            AV212LblNumero[0] = StringUtil.Upper( ((string)AV371textosNumero.Item(1)));
            AV212LblNumero[1] = ((string)AV371textosNumero.Item(2));
            AV218LblPagamento[0] = ((string)AV372textosPago.Item(1));
            AV218LblPagamento[1] = ((string)AV372textosPago.Item(2));
            // A zero exchange rate keeps the plain currency header; any other rate switches to the
            // fixed header that also names the rate.
            if ( Convert.ToDecimal(0) == AV291SDTCFE001.gxTpr_Cfetottipcambio )
            {
               AV208LblMoeda[0] = ((string)AV370textosMoeda.Item(1));
               AV208LblMoeda[1] = ((string)AV370textosMoeda.Item(2));
            }
            else
            {
               AV208LblMoeda[0] = "MONEDA | T.C/";
               AV208LblMoeda[1] = "Currency | E.R";
            }
            AV189lblContriExonerado = AV471labelTela;
         }
         else
         {
            // For formats other than 4, only index 0 of each header is set, and index 1 keeps its
            // empty value from initialize.
            AV224LblRUT = "RUC Emisor:";
            AV11LblSerie[0] = "SERIE";
            AV212LblNumero[0] = "NUMERO";
            AV218LblPagamento[0] = "PAGO";
            if ( Convert.ToDecimal(0) == AV291SDTCFE001.gxTpr_Cfetottipcambio )
            {
               AV208LblMoeda[0] = "MONEDA";
            }
            else
            {
               AV208LblMoeda[0] = "MONEDA | T.C";
            }
            AV189lblContriExonerado = AV471labelTela;
            AV190lblContriExoneradoIngles = "";
            AV211lblNormaExoneracionIngles = "";
         }
         // Copies the RUC that S131 loaded; this is why S131 must run before S121.
         AV102EmissorRUC = AV114EmpRuc;
         // Format-4 export types 121 to 124 get fixed bilingual descriptions. Every other case
         // asks pnuc105, with width 40, when the type is nonzero and uppercases the result, so
         // type 0 keeps the empty description from initialize.
         if ( ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 ) && ( ( AV79CFETipo == 121 ) || ( AV79CFETipo == 122 ) || ( AV79CFETipo == 123 ) || ( AV79CFETipo == 124 ) ) )
         {
            if ( AV79CFETipo == 121 )
            {
               AV80CFETipoDesc = "E-FACTURA EXP/E-Export Invoice";
            }
            else if ( AV79CFETipo == 122 )
            {
               AV80CFETipoDesc = "NC E-FACT EXP/E-Export Credit Note";
            }
            else if ( AV79CFETipo == 123 )
            {
               AV80CFETipoDesc = "ND E-FACT EXP/E-Export Debit Note";
            }
            else if ( AV79CFETipo == 124 )
            {
               AV80CFETipoDesc = "E-REMITO EXP/E-Export Delivery Note";
            }
         }
         else
         {
            if ( ! ( 0 == AV79CFETipo ) )
            {
               new GeneXus.Programs.pnuc105(context ).execute(  AV79CFETipo,  40, out  GXt_char1) ;
               AV80CFETipoDesc = GXt_char1;
            }
            AV80CFETipoDesc = StringUtil.Upper( AV80CFETipoDesc);
         }
         // Payment text appears only for a nonzero payment code on types other than 181, 182 and
         // 124. It is the domain description, uppercased and trimmed, and format 4 appends "/Cash"
         // for code 1 and "/Credit" for any other code.
         if ( ! ( AV291SDTCFE001.gxTpr_Cfefmapagamento == 0 ) && ! ( ( AV79CFETipo == 181 ) || ( AV79CFETipo == 182 ) || ( AV79CFETipo == 124 ) ) )
         {
            AV127FormaPagamento = gxdomainformapagamento.getDescription(context,(int)AV291SDTCFE001.gxTpr_Cfefmapagamento);
            AV127FormaPagamento = StringUtil.Trim( StringUtil.Upper( AV127FormaPagamento));
            if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
            {
               if ( AV291SDTCFE001.gxTpr_Cfefmapagamento == 1 )
               {
                  AV127FormaPagamento += "/Cash";
               }
               else
               {
                  AV127FormaPagamento += "/Credit";
               }
            }
         }
         AV82CFETotTipMoeda = AV291SDTCFE001.gxTpr_Cfetottipmoeda;
         // Any Empimpcotacao other than "N", including an empty one, turns rate printing on.
         if ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpcotacao, "N") == 0 )
         {
            AV145isImpCotacao = false;
         }
         else
         {
            AV145isImpCotacao = true;
         }
         // With a nonzero rate and printing on, the rate is formatted with ZZZ9.999 after " | ";
         // otherwise AV81CFETotTipCambioStr stays empty.
         if ( ! ( Convert.ToDecimal(0) == AV291SDTCFE001.gxTpr_Cfetottipcambio ) && AV145isImpCotacao )
         {
            AV81CFETotTipCambioStr = " | "+StringUtil.Trim( context.localUtil.Format( AV291SDTCFE001.gxTpr_Cfetottipcambio, "ZZZ9.999"));
            if ( StringUtil.StrCmp(AV475EmpImpFormatoDecimales, "P") == 0 )
            {
               // For decimal format "P", commas and periods are swapped through a ";" placeholder,
               // so " | 39.500" becomes " | 39,500" and any "," becomes ".".
               AV81CFETotTipCambioStr = StringUtil.StringReplace( AV81CFETotTipCambioStr, ",", ";");
               AV81CFETotTipCambioStr = StringUtil.StringReplace( AV81CFETotTipCambioStr, ".", ",");
               AV81CFETotTipCambioStr = StringUtil.StringReplace( AV81CFETotTipCambioStr, ";", ".");
            }
         }
         // Type 181 leaves AV248Moneda empty, so its currency cell is blank; other types show the
         // currency code followed by the rate text, if any.
         if ( ! ( AV79CFETipo == 181 ) )
         {
            AV248Moneda = AV82CFETotTipMoeda + AV81CFETotTipCambioStr;
         }
         AV101EmissaoData = AV291SDTCFE001.gxTpr_Cfedatemiss;
         AV50CFEDtaVencimento = AV291SDTCFE001.gxTpr_Cfedtavencimento;
         // Format-4 buyer labels carry English after a slash; other formats use Spanish only.
         if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
         {
            AV187LblComprador = "COMPRADOR/Buyer:";
            AV217LblOutroComprador = "OTRO COMPRADOR/Other Buyer:";
            AV216LblOutro = "OTRO/Other:";
            AV225LblRUTComprador = "RUC COMPRADOR/Buyer's Tax ID:";
            AV188LblConsumidorFinal = "CONSUMO FINAL/Final consumer:";
            AV226LblRutVendendor = "RUC VENDEDOR/Seller's Tax ID";
         }
         else
         {
            AV187LblComprador = "COMPRADOR:";
            AV217LblOutroComprador = "OTRO COMPRADOR:";
            AV216LblOutro = "OTRO:";
            AV225LblRUTComprador = "RUC COMPRADOR:";
            AV188LblConsumidorFinal = "CONSUMO FINAL:";
            AV226LblRutVendendor = "RUC VENDEDOR:";
         }
         // Buyer heading: the first matching case wins. Types 181, 182 and 121-124 with no
         // document number get the plain buyer label. Types 101-103 and 131-133 get the
         // final-consumer label, with or without the number. For types 181, 182 and 121-124,
         // document type 4 uses the OTRO labels or the free description, and types 3, 5, 6 or 7
         // use the domain description. Otherwise a number shows the seller or buyer RUC label, and
         // without one both lines keep their earlier, initially empty, values.
         if ( ( ( AV79CFETipo == 182 ) || ( AV79CFETipo == 181 ) || ( AV79CFETipo == 121 ) || ( AV79CFETipo == 122 ) || ( AV79CFETipo == 123 ) || ( AV79CFETipo == 124 ) ) && ( String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfercpnrodocumento)) ) )
         {
            AV365TextoComprador = AV187LblComprador;
            AV366textocomprador2 = "";
         }
         else if ( ( ( AV79CFETipo == 101 ) || ( AV79CFETipo == 102 ) || ( AV79CFETipo == 103 ) || ( AV79CFETipo == 131 ) || ( AV79CFETipo == 132 ) || ( AV79CFETipo == 133 ) ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfercpnrodocumento)) )
         {
            AV365TextoComprador = AV188LblConsumidorFinal;
            AV366textocomprador2 = AV291SDTCFE001.gxTpr_Cfercpnrodocumento;
         }
         else if ( ( ( AV79CFETipo == 101 ) || ( AV79CFETipo == 102 ) || ( AV79CFETipo == 103 ) || ( AV79CFETipo == 131 ) || ( AV79CFETipo == 132 ) || ( AV79CFETipo == 133 ) ) && String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfercpnrodocumento)) )
         {
            AV365TextoComprador = AV188LblConsumidorFinal;
            AV366textocomprador2 = "";
         }
         else if ( ( ( AV79CFETipo == 182 ) || ( AV79CFETipo == 181 ) || ( AV79CFETipo == 121 ) || ( AV79CFETipo == 122 ) || ( AV79CFETipo == 123 ) || ( AV79CFETipo == 124 ) ) && ( AV291SDTCFE001.gxTpr_Cfercptipdoc == 4 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfercptipdocdsc)) )
         {
            if ( AV79CFETipo == 182 )
            {
               AV365TextoComprador = AV216LblOutro;
               AV366textocomprador2 = AV291SDTCFE001.gxTpr_Cfercpnrodocumento;
            }
            else
            {
               AV365TextoComprador = AV217LblOutroComprador;
               AV366textocomprador2 = AV291SDTCFE001.gxTpr_Cfercpnrodocumento;
            }
         }
         else if ( ( ( AV79CFETipo == 182 ) || ( AV79CFETipo == 181 ) || ( AV79CFETipo == 121 ) || ( AV79CFETipo == 122 ) || ( AV79CFETipo == 123 ) || ( AV79CFETipo == 124 ) ) && ( AV291SDTCFE001.gxTpr_Cfercptipdoc == 4 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfercptipdocdsc)) )
         {
            // With a free description, type 182 shows it alone, and the other types append the
            // buyer label, giving the description plus " COMPRADOR:".
            if ( AV79CFETipo == 182 )
            {
               AV365TextoComprador = AV291SDTCFE001.gxTpr_Cfercptipdocdsc;
               AV366textocomprador2 = AV291SDTCFE001.gxTpr_Cfercpnrodocumento;
            }
            else
            {
               AV365TextoComprador = AV291SDTCFE001.gxTpr_Cfercptipdocdsc+" "+AV187LblComprador;
               AV366textocomprador2 = AV291SDTCFE001.gxTpr_Cfercpnrodocumento;
            }
         }
         else if ( ( ( AV79CFETipo == 182 ) || ( AV79CFETipo == 181 ) || ( AV79CFETipo == 121 ) || ( AV79CFETipo == 122 ) || ( AV79CFETipo == 123 ) || ( AV79CFETipo == 124 ) ) && ( ( AV291SDTCFE001.gxTpr_Cfercptipdoc == 3 ) || ( AV291SDTCFE001.gxTpr_Cfercptipdoc == 5 ) || ( AV291SDTCFE001.gxTpr_Cfercptipdoc == 6 ) || ( AV291SDTCFE001.gxTpr_Cfercptipdoc == 7 ) ) )
         {
            // Both branches give the receiver domain description and the number, whether the type
            // is 182 or not.
            if ( AV79CFETipo == 182 )
            {
               AV365TextoComprador = gxdomaintipreceptor.getDescription(context,(int)AV291SDTCFE001.gxTpr_Cfercptipdoc);
               AV366textocomprador2 = AV291SDTCFE001.gxTpr_Cfercpnrodocumento;
            }
            else
            {
               AV365TextoComprador = gxdomaintipreceptor.getDescription(context,(int)AV291SDTCFE001.gxTpr_Cfercptipdoc);
               AV366textocomprador2 = AV291SDTCFE001.gxTpr_Cfercpnrodocumento;
            }
         }
         else
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfercpnrodocumento)) )
            {
               // For boleta types the number is labelled as the seller's RUC instead of the
               // buyer's.
               if ( AV137isBoleta )
               {
                  AV365TextoComprador = AV226LblRutVendendor;
                  AV366textocomprador2 = AV291SDTCFE001.gxTpr_Cfercpnrodocumento;
               }
               else
               {
                  AV365TextoComprador = AV225LblRUTComprador;
                  AV366textocomprador2 = AV291SDTCFE001.gxTpr_Cfercpnrodocumento;
               }
            }
         }
         // The legal name is capped at 120 characters. Up to 60 characters go into
         // QuadroComprador1 alone. Longer names go to pcfe027 at width 60, and its first two lines
         // fill QuadroComprador (drawn at +44) and QuadroComprador1 (+60), so QuadroComprador
         // stays empty for short names.
         AV30auxQuadro = StringUtil.Substring( AV291SDTCFE001.gxTpr_Cfercprazsocial, 1, 120);
         if ( ! ( StringUtil.Len( AV30auxQuadro) > 60 ) )
         {
            AV273QuadroComprador1 = AV30auxQuadro;
         }
         else
         {
            new GeneXus.Programs.pcfe027(context ).execute(  AV30auxQuadro,  60, out  AV459linhasAux, out  AV368textos) ;
            AV272QuadroComprador = ((string)AV368textos.Item(1));
            AV273QuadroComprador1 = ((string)AV368textos.Item(2));
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfercpcidade)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfercpendereco)) )
         {
            // The wrap width follows the company font: 55 for "M" and 70 otherwise.
            if ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpfonte, "M") == 0 )
            {
               AV452auxLimiteCorte = 55;
            }
            else
            {
               AV452auxLimiteCorte = 70;
            }
            AV30auxQuadro = AV291SDTCFE001.gxTpr_Cfercpendereco + " - " + AV291SDTCFE001.gxTpr_Cfercpcidade;
            if ( ! ( StringUtil.Len( AV30auxQuadro) > AV452auxLimiteCorte ) )
            {
               AV274QuadroComprador2 = AV291SDTCFE001.gxTpr_Cfercpendereco + " - " + AV291SDTCFE001.gxTpr_Cfercpcidade;
               AV275QuadroComprador3 = "";
            }
            else
            {
               new GeneXus.Programs.pcfe027(context ).execute(  AV30auxQuadro,  AV452auxLimiteCorte, out  AV459linhasAux, out  AV368textos) ;
               AV274QuadroComprador2 = ((string)AV368textos.Item(1));
               AV275QuadroComprador3 = ((string)AV368textos.Item(2));
            }
            AV452auxLimiteCorte = 0;
         }
         else
         {
            AV274QuadroComprador2 = AV291SDTCFE001.gxTpr_Cfercpendereco + AV291SDTCFE001.gxTpr_Cfercpcidade;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV275QuadroComprador3)) )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfercpcodpais)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfercpdepartamento)) )
            {
               AV276QuadroComprador4 = AV291SDTCFE001.gxTpr_Cfercpdepartamento + " - " + AV291SDTCFE001.gxTpr_Cfercpcodpais;
            }
            else
            {
               AV276QuadroComprador4 = AV291SDTCFE001.gxTpr_Cfercpdepartamento + AV291SDTCFE001.gxTpr_Cfercpcodpais;
            }
         }
         else
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfercpcodpais)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfercpdepartamento)) )
            {
               AV275QuadroComprador3 = AV291SDTCFE001.gxTpr_Cfercpdepartamento + " - " + AV291SDTCFE001.gxTpr_Cfercpcodpais;
            }
            else
            {
               AV275QuadroComprador3 = AV291SDTCFE001.gxTpr_Cfercpdepartamento + AV291SDTCFE001.gxTpr_Cfercpcodpais;
            }
         }
         if ( ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Parformatov24, "S") == 0 ) && ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimprcpinfadirecep, "S") == 0 ) )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfercpinfoadicional)) )
            {
               new GeneXus.Programs.pcfe027(context ).execute(  AV291SDTCFE001.gxTpr_Cfercpinfoadicional,  40, out  AV269QtdLinhasCabecalho, out  AV368textos) ;
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV275QuadroComprador3)) )
               {
                  AV275QuadroComprador3 = ((string)AV368textos.Item(1));
                  AV276QuadroComprador4 = ((string)AV368textos.Item(2));
               }
               else
               {
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV276QuadroComprador4)) )
                  {
                     AV276QuadroComprador4 = ((string)AV368textos.Item(1))+" "+((string)AV368textos.Item(2));
                  }
               }
            }
         }
         // The delivery address goes to pcfe027 at width 55 when the company flag is "S". Its
         // first line goes to QuadroComprador5 and the second, if not blank, to QuadroComprador6,
         // while later lines are not shown. These two fields pick the buyer block height in
         // ExecutePrivate.
         if ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimprcpenddstentrega, "S") == 0 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfercpenddstentrega)) )
            {
               new GeneXus.Programs.pcfe027(context ).execute(  StringUtil.Trim( AV291SDTCFE001.gxTpr_Cfercpenddstentrega),  55, out  AV269QtdLinhasCabecalho, out  AV368textos) ;
               AV489QuadroComprador5 = StringUtil.Trim( ((string)AV368textos.Item(1)));
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( ((string)AV368textos.Item(2))))) )
               {
                  AV490QuadroComprador6 = StringUtil.Trim( ((string)AV368textos.Item(2)));
               }
            }
         }
      }

      /// <summary>
      /// Copies company settings and document fields from the report SDT into fields, reassigns
      /// AV291SDTCFE001 and the type, and recomputes the type flags through pnuc010. It also
      /// replaces AV458EmpImpFonte with the company font, which later selects the buyer block font.
      /// </summary>
      protected void S131( )
      {
         /* 'DADOS_GERAIS' Routine */
         returnInSub = false;
         AV123EsqAmbiente = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Esqambiente;
         AV113EmpResNumero = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresnumero;
         AV112EmpResAno = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresano;
         AV259ParEndDorraviaWeb = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empenddorraviaweb;
         AV104EmpImpColCodigo = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpcolcodigo;
         AV108EmpImpIndFaturacao = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpindfaturacao;
         AV106EmpImpDesRecItens = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdesrecitens;
         AV109EmpImpParceiro = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparceiro;
         AV110EmpImpParSoftware = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparsoftware;
         AV111EmpImpSitio = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsitio;
         AV107EmpImpEmail = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpemail;
         AV458EmpImpFonte = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpfonte;
         AV291SDTCFE001 = AV301SDTRepImpresa.gxTpr_Sdtcfe001;
         AV306TabelnorteRia = AV301SDTRepImpresa.gxTpr_Tabela;
         AV114EmpRuc = AV291SDTCFE001.gxTpr_Cfeempruc;
         AV103EmpCodigo = AV291SDTCFE001.gxTpr_Empcodigo;
         AV79CFETipo = AV291SDTCFE001.gxTpr_Cfetipo;
         AV78CFESerie = AV291SDTCFE001.gxTpr_Cfeserie;
         AV66CFENumero = AV291SDTCFE001.gxTpr_Cfenumero;
         AV36CAEDtaVencimento = AV291SDTCFE001.gxTpr_Caedtavencimento;
         AV37CAEId = AV291SDTCFE001.gxTpr_Caeid;
         // The CAE series field is taken from the document series Cfeserie.
         AV40CAESerie = AV291SDTCFE001.gxTpr_Cfeserie;
         AV39CAENroIni = AV291SDTCFE001.gxTpr_Caenroini;
         AV38CAENroFim = AV291SDTCFE001.gxTpr_Caenrofim;
         // Recomputes, from the same type, the flags ExecutePrivate already got from pnuc010.
         new GeneXus.Programs.pnuc010(context ).execute(  AV79CFETipo, out  AV144isFactura, out  AV159isTicket, out  AV154isRemito, out  AV155isResguardo, out  AV143isExportacion, out  AV139isCuentaAjena, out  AV137isBoleta) ;
         AV53CFEExpClaVenta = AV291SDTCFE001.gxTpr_Cfeexpclaventa;
      }

      /// <summary>
      /// Draws the third-party goods band only for isRemito documents whose Cfemrcterceiros is set.
      /// It shows a title plus the owner's name, document label, number and country, on one line in
      /// a 35-unit band or on two lines in a 50-unit band when the combined text is longer than 72
      /// characters.
      /// </summary>
      protected void S141( )
      {
         /* 'REMITO_BIENES_TERCEROS' Routine */
         returnInSub = false;
         if ( AV154isRemito )
         {
            AV65CFEMrcTerceiros = AV291SDTCFE001.gxTpr_Cfemrcterceiros;
            if ( AV65CFEMrcTerceiros )
            {
               AV71CFEPrmTipDocDsc = AV291SDTCFE001.gxTpr_Cfeprmtipdocdsc;
               AV70CFEPrmTipDoc = AV291SDTCFE001.gxTpr_Cfeprmtipdoc;
               AV69CFEPrmRznSoc = AV291SDTCFE001.gxTpr_Cfeprmrznsoc;
               AV68CFEPrmNumDoc = AV291SDTCFE001.gxTpr_Cfeprmnumdoc;
               AV67CFEPrmCodPais = AV291SDTCFE001.gxTpr_Cfeprmcodpais;
               // Line breaks are removed from the owner name: "\r\n" first, so a CRLF pair goes as
               // one, then any remaining "\n" and "\r".
               AV69CFEPrmRznSoc = StringUtil.StringReplace( AV69CFEPrmRznSoc, "\r\n", "");
               AV69CFEPrmRznSoc = StringUtil.StringReplace( AV69CFEPrmRznSoc, "\n", "");
               AV69CFEPrmRznSoc = StringUtil.StringReplace( AV69CFEPrmRznSoc, "\r", "");
               if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
               {
                  AV466lblBienesTerceros = "BIENES DE TERCEROS / Third-party goods";
                  // Document label: type 2 uses a fixed RUT/RUC label, and type 4 the free
                  // description plus ":" or a fixed OTROS label when it is blank. Type 5 uses a
                  // passport label, and any other type the domain description plus ":".
                  if ( AV70CFEPrmTipDoc == 2 )
                  {
                     AV220LblpropDocumento = "RUT/Tax ID:";
                  }
                  else if ( AV70CFEPrmTipDoc == 4 )
                  {
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV71CFEPrmTipDocDsc)) )
                     {
                        AV220LblpropDocumento = AV71CFEPrmTipDocDsc+":";
                     }
                     else
                     {
                        AV220LblpropDocumento = "OTROS/Others:";
                     }
                  }
                  else if ( AV70CFEPrmTipDoc == 5 )
                  {
                     AV220LblpropDocumento = "PASAPORTE/Passport:";
                  }
                  else
                  {
                     AV220LblpropDocumento = gxdomaintipdocumentoproprietario.getDescription(context,(int)AV70CFEPrmTipDoc)+":";
                  }
               }
               else
               {
                  AV466lblBienesTerceros = "BIENES DE TERCEROS";
                  if ( AV70CFEPrmTipDoc == 2 )
                  {
                     AV220LblpropDocumento = "RUC:";
                  }
                  else if ( AV70CFEPrmTipDoc == 4 )
                  {
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV71CFEPrmTipDocDsc)) )
                     {
                        AV220LblpropDocumento = AV71CFEPrmTipDocDsc+":";
                     }
                     else
                     {
                        AV220LblpropDocumento = "OTROS:";
                     }
                  }
                  else if ( AV70CFEPrmTipDoc == 5 )
                  {
                     AV220LblpropDocumento = "PASAPORTE:";
                  }
                  else
                  {
                     AV220LblpropDocumento = gxdomaintipdocumentoproprietario.getDescription(context,(int)AV70CFEPrmTipDoc)+":";
                  }
               }
               AV467StringAux = "";
               // The single-line form joins name, label with number, and country using " - ".
               AV467StringAux = AV69CFEPrmRznSoc + " - " + StringUtil.Trim( AV220LblpropDocumento) + " " + StringUtil.Trim( AV68CFEPrmNumDoc) + " - " + AV67CFEPrmCodPais;
               if ( ! ( StringUtil.Len( AV467StringAux) > 72 ) )
               {
                  AV465BienesTercerosDsc = AV467StringAux;
                  HQU0( false, 35) ;
                  getPrinter().GxDrawRect(381, Gx_line+0, 791, Gx_line+35, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Inconsolata", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV466lblBienesTerceros, "")), 381, Gx_line+1, 791, Gx_line+19, 1, 0, 0, 1) ;
                  getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV465BienesTercerosDsc, "")), 381, Gx_line+20, 791, Gx_line+35, 1, 0, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+35);
                  AV236linhas = (decimal)(AV236linhas+3.5m);
               }
               else
               {
                  if ( ! ( StringUtil.Len( AV69CFEPrmRznSoc) > 72 ) )
                  {
                     AV465BienesTercerosDsc = AV69CFEPrmRznSoc;
                  }
                  else
                  {
                     // In the two-line form, names over 72 characters are cut to their first 72.
                     AV465BienesTercerosDsc = StringUtil.Substring( AV69CFEPrmRznSoc, 1, 72);
                  }
                  AV468BienesTercerosDsc2 = StringUtil.Trim( AV220LblpropDocumento) + " " + StringUtil.Trim( AV68CFEPrmNumDoc) + " - " + AV67CFEPrmCodPais;
                  HQU0( false, 50) ;
                  getPrinter().GxDrawRect(381, Gx_line+0, 791, Gx_line+50, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV465BienesTercerosDsc, "")), 381, Gx_line+20, 791, Gx_line+35, 1, 0, 0, 0) ;
                  getPrinter().GxAttris("Inconsolata", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV466lblBienesTerceros, "")), 381, Gx_line+1, 791, Gx_line+19, 1, 0, 0, 1) ;
                  getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV468BienesTercerosDsc2, "")), 381, Gx_line+32, 791, Gx_line+47, 1, 0, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+50);
                  AV236linhas = (decimal)(AV236linhas+5);
               }
            }
         }
      }

      /// <summary>
      /// Reserves Inc units before a band is drawn and breaks the page when the band would pass
      /// P_lines. A page break ends the current page if Gx_page is above 0, adds one to Gx_page and
      /// restarts Gx_line at M_top times lineHeight on a new page. With P_lines 844, Gx_line 800
      /// and Inc 55, 855 exceeds 844, so page 2 becomes page 3. With bFoot set, it returns after
      /// ending the page without starting another.
      /// </summary>
      protected void HQU0( bool bFoot ,
                           int Inc )
      {
         /* Skip Lines */
         for ( ; ToSkip > 0 || Gx_line + Inc > P_lines ; ToSkip-- )
         {
            // The loop is entered on > but breaks the page on >=, so a band that exactly reaches
            // P_lines stays on the page unless skips are pending.
            if ( Gx_line+Inc >= P_lines )
            {
               if ( Gx_page > 0 )
               {
                  Gx_line = P_lines;
                  getPrinter().GxEndPage() ;
                  if ( bFoot )
                  {
                     return  ;
                  }
               }
               // On a new page, pending skips are dropped and the line restarts at the top margin:
               // with M_top 3 and lineHeight 12, the first band starts at 36.
               ToSkip = 0;
               Gx_line = 0;
               Gx_page = (int)(Gx_page+1);
               Gx_line = (int)(Gx_line+M_top*lineHeight);
               getPrinter().GxStartPage() ;
               break;
            }
            // Each pending skip moves the line down one unit and clears PrtOffset.
            PrtOffset = 0;
            Gx_line = (int)(Gx_line+1);
         }
         // Every call that does not return early tells the printer the current page number.
         getPrinter().setPage(Gx_page) ;
      }

      /// <summary>
      /// Closes cursors, closes the context's connections only for the standalone instance, then
      /// calls ExitApp.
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
      /// Resets every working field before a run: strings to "", dates to DateTime.MinValue and
      /// collections to new empty ones, with the font set to "P" and several print switches to "N".
      /// It leaves the parameter fields that execute has just set untouched.
      /// </summary>
      public override void initialize( )
      {
         AV291SDTCFE001 = new SdtSDTCFE001(context);
         // Default font "P"; ExecutePrivate and then S131 overwrite it before anything reads it.
         AV458EmpImpFonte = "P";
         AV475EmpImpFormatoDecimales = "";
         AV489QuadroComprador5 = "";
         AV490QuadroComprador6 = "";
         AV471labelTela = "";
         AV52CFEEmpNormaExoneracion = "";
         AV134imgLogo = "";
         AV250Nome = "";
         AV480imgLogoURL = "";
         // Ten issuer slots are allocated and cleared, though S111 fills and ExecutePrivate draws
         // only indices 0 to 7. The 1-based GX_I loop writes index GX_I-1.
         AV96dadosEmpresaVetor = new string [10] ;
         GX_I = 1;
         while ( GX_I <= 10 )
         {
            AV96dadosEmpresaVetor[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV115EmpSite = "";
         AV102EmissorRUC = "";
         AV224LblRUT = "";
         AV80CFETipoDesc = "";
         AV469CFEIndCompraMEDsc = "";
         AV462CFECobranzaPropiaDsc = "";
         // Two-line header arrays: index 0 is the top line, and index 1 is the second line, which
         // only format 4 fills.
         AV208LblMoeda = new string [2] ;
         GX_I = 1;
         while ( GX_I <= 2 )
         {
            AV208LblMoeda[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV218LblPagamento = new string [2] ;
         GX_I = 1;
         while ( GX_I <= 2 )
         {
            AV218LblPagamento[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV212LblNumero = new string [2] ;
         GX_I = 1;
         while ( GX_I <= 2 )
         {
            AV212LblNumero[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV11LblSerie = new string [2] ;
         GX_I = 1;
         while ( GX_I <= 2 )
         {
            AV11LblSerie[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV248Moneda = "";
         AV78CFESerie = "";
         AV127FormaPagamento = "";
         // Shared result collection for the pcfe027 calls that use it; each call replaces it, so
         // callers read their lines before the next call.
         AV368textos = new GxSimpleCollection<string>();
         AV473CFEInfAdicional = "";
         AV464CFEPagoTercerosDsc = "";
         AV366textocomprador2 = "";
         AV273QuadroComprador1 = "";
         AV276QuadroComprador4 = "";
         AV275QuadroComprador3 = "";
         AV274QuadroComprador2 = "";
         AV272QuadroComprador = "";
         AV365TextoComprador = "";
         AV189lblContriExonerado = "";
         AV494Imglogo_GXI = "";
         AV460AuxTempDiretorio = "";
         AV461AuxEmpRepImpLogoBase64 = "";
         AV476ReqArqBase64 = "";
         AV94dadosEmpresa = "";
         AV95DadosEmpresaAux = new GxSimpleCollection<string>();
         GXt_objcol_char2 = new GxSimpleCollection<string>();
         AV373textosSerie = new GxSimpleCollection<string>();
         AV371textosNumero = new GxSimpleCollection<string>();
         AV372textosPago = new GxSimpleCollection<string>();
         AV370textosMoeda = new GxSimpleCollection<string>();
         AV190lblContriExoneradoIngles = "";
         AV211lblNormaExoneracionIngles = "";
         AV114EmpRuc = "";
         GXt_char1 = "";
         AV82CFETotTipMoeda = "";
         AV81CFETotTipCambioStr = "";
         AV101EmissaoData = DateTime.MinValue;
         AV50CFEDtaVencimento = DateTime.MinValue;
         AV187LblComprador = "";
         AV217LblOutroComprador = "";
         AV216LblOutro = "";
         AV225LblRUTComprador = "";
         AV188LblConsumidorFinal = "";
         AV226LblRutVendendor = "";
         AV30auxQuadro = "";
         AV259ParEndDorraviaWeb = "";
         AV104EmpImpColCodigo = "N";
         AV108EmpImpIndFaturacao = "N";
         AV106EmpImpDesRecItens = "N";
         AV109EmpImpParceiro = "N";
         AV110EmpImpParSoftware = "";
         AV111EmpImpSitio = "";
         AV107EmpImpEmail = "";
         AV306TabelnorteRia = "";
         AV36CAEDtaVencimento = DateTime.MinValue;
         AV40CAESerie = "";
         AV53CFEExpClaVenta = "";
         AV71CFEPrmTipDocDsc = "";
         AV69CFEPrmRznSoc = "";
         AV68CFEPrmNumDoc = "";
         AV67CFEPrmCodPais = "";
         AV466lblBienesTerceros = "";
         AV220LblpropDocumento = "";
         AV467StringAux = "";
         AV465BienesTercerosDsc = "";
         AV468BienesTercerosDsc2 = "";
      }

      /// <summary>
      /// Document type code; it drives the type flags, the type description, the payment rule and
      /// the buyer heading case.
      /// </summary>
      private short AV79CFETipo ;
      private short AV474linhasTexto ;
      private short AV235linhaAux ;
      /// <summary>
      /// Next 1-based slot in AV96dadosEmpresaVetor while S111 fills it; once it passes 8, no more
      /// lines are stored.
      /// </summary>
      private short AV238LinhasCabecalho ;
      private short AV269QtdLinhasCabecalho ;
      private short AV459linhasAux ;
      /// <summary>
      /// Address wrap width used in S121: 55 or 70 while in use, and reset to 0 afterwards.
      /// </summary>
      private short AV452auxLimiteCorte ;
      private short AV123EsqAmbiente ;
      private short AV112EmpResAno ;
      private short AV70CFEPrmTipDoc ;
      /// <summary>
      /// Margins and page height in printer units, read from the printer at the start of
      /// ExecutePrivate; HQU0 compares Gx_line plus the band height with P_lines.
      /// </summary>
      private int M_top ;
      private int M_bot ;
      private int P_lines ;
      /// <summary>
      /// Pending one-unit line skips that HQU0 consumes before checking for a page break.
      /// </summary>
      private int ToSkip ;
      private int PrtOffset ;
      /// <summary>
      /// Top of the last band drawn; ExecutePrivate rewinds Gx_line to it after the 250-unit left
      /// band.
      /// </summary>
      private int Gx_OldLine ;
      private int AV66CFENumero ;
      /// <summary>
      /// 1-based index over the pieces pcfe070 returns in S111.
      /// </summary>
      private int AV495GXV1 ;
      private int AV39CAENroIni ;
      private int AV38CAENroFim ;
      private int GX_I ;
      private long AV113EmpResNumero ;
      private long AV103EmpCodigo ;
      private long AV37CAEId ;
      /// <summary>
      /// Running line count shared with the caller and rcfe003_folha through execute; each band
      /// that counts adds a fixed amount to it.
      /// </summary>
      private decimal AV236linhas ;
      private string AV102EmissorRUC ;
      private string AV114EmpRuc ;
      private string GXt_char1 ;
      private string AV67CFEPrmCodPais ;
      private DateTime AV101EmissaoData ;
      private DateTime AV50CFEDtaVencimento ;
      private DateTime AV36CAEDtaVencimento ;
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
      /// <summary>
      /// Early-exit flag that each subroutine clears on entry; ExecutePrivate checks it after S131,
      /// S111, S121 and S141.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Set by S111 when issuer data is to be printed; it chooses the logo-plus-text layout over
      /// the logo-only one.
      /// </summary>
      private bool AV451isImprimirDadosEmissor ;
      /// <summary>
      /// False only when the company's Empimpcotacao is "N".
      /// </summary>
      private bool AV145isImpCotacao ;
      private bool AV65CFEMrcTerceiros ;
      private string AV461AuxEmpRepImpLogoBase64 ;
      private string AV476ReqArqBase64 ;
      private string AV94dadosEmpresa ;
      private string AV454TamanhoFonte ;
      private string AV458EmpImpFonte ;
      private string AV475EmpImpFormatoDecimales ;
      /// <summary>
      /// Delivery-address lines from S121; which of them are non-empty picks the 120, 131 or
      /// 142/144-unit buyer block.
      /// </summary>
      private string AV489QuadroComprador5 ;
      private string AV490QuadroComprador6 ;
      private string AV471labelTela ;
      private string AV52CFEEmpNormaExoneracion ;
      private string AV250Nome ;
      private string AV480imgLogoURL ;
      /// <summary>
      /// Issuer text slots drawn by index in the left column; see initialize and S111 for how they
      /// are sized and filled.
      /// </summary>
      private string[] AV96dadosEmpresaVetor ;
      private string AV115EmpSite ;
      private string AV224LblRUT ;
      private string AV80CFETipoDesc ;
      private string AV469CFEIndCompraMEDsc ;
      private string AV462CFECobranzaPropiaDsc ;
      /// <summary>
      /// Two-line column headers for the grid, filled by S121 and drawn in ExecutePrivate.
      /// </summary>
      private string[] AV208LblMoeda ;
      private string[] AV218LblPagamento ;
      private string[] AV212LblNumero ;
      private string[] AV11LblSerie ;
      private string AV248Moneda ;
      private string AV78CFESerie ;
      private string AV127FormaPagamento ;
      private string AV473CFEInfAdicional ;
      private string AV464CFEPagoTercerosDsc ;
      private string AV366textocomprador2 ;
      private string AV273QuadroComprador1 ;
      private string AV276QuadroComprador4 ;
      private string AV275QuadroComprador3 ;
      private string AV274QuadroComprador2 ;
      private string AV272QuadroComprador ;
      private string AV365TextoComprador ;
      private string AV189lblContriExonerado ;
      private string AV494Imglogo_GXI ;
      private string AV460AuxTempDiretorio ;
      private string AV190lblContriExoneradoIngles ;
      private string AV211lblNormaExoneracionIngles ;
      /// <summary>
      /// Currency code and the optional " | rate" text, joined into AV248Moneda unless the type is
      /// 181.
      /// </summary>
      private string AV82CFETotTipMoeda ;
      private string AV81CFETotTipCambioStr ;
      private string AV187LblComprador ;
      private string AV217LblOutroComprador ;
      private string AV216LblOutro ;
      private string AV225LblRUTComprador ;
      private string AV188LblConsumidorFinal ;
      private string AV226LblRutVendendor ;
      private string AV30auxQuadro ;
      private string AV259ParEndDorraviaWeb ;
      private string AV104EmpImpColCodigo ;
      private string AV108EmpImpIndFaturacao ;
      private string AV106EmpImpDesRecItens ;
      private string AV109EmpImpParceiro ;
      private string AV110EmpImpParSoftware ;
      private string AV111EmpImpSitio ;
      private string AV107EmpImpEmail ;
      private string AV306TabelnorteRia ;
      private string AV40CAESerie ;
      private string AV53CFEExpClaVenta ;
      private string AV71CFEPrmTipDocDsc ;
      private string AV69CFEPrmRznSoc ;
      private string AV68CFEPrmNumDoc ;
      private string AV466lblBienesTerceros ;
      private string AV220LblpropDocumento ;
      private string AV467StringAux ;
      private string AV465BienesTercerosDsc ;
      private string AV468BienesTercerosDsc2 ;
      private string AV134imgLogo ;
      private SdtSDTRepImpresa AV301SDTRepImpresa ;
      /// <summary>
      /// Class-level fields named like the parameters; executeUdp passes aP9_Gx_out as the output
      /// slot when it calls execute.
      /// </summary>
      private SdtSDTRepImpresa aP0_SDTRepImpresa ;
      private bool aP5_IsNovaPagina ;
      private decimal aP6_linhas ;
      private int aP7_Gx_line ;
      private int aP8_Gx_page ;
      private string aP9_Gx_out ;
      /// <summary>
      /// Document part of the report SDT, set from AV301SDTRepImpresa in ExecutePrivate and again
      /// in S131.
      /// </summary>
      private SdtSDTCFE001 AV291SDTCFE001 ;
      private GxSimpleCollection<string> AV368textos ;
      private GxSimpleCollection<string> AV95DadosEmpresaAux ;
      private GxSimpleCollection<string> GXt_objcol_char2 ;
      private GxSimpleCollection<string> AV373textosSerie ;
      private GxSimpleCollection<string> AV371textosNumero ;
      private GxSimpleCollection<string> AV372textosPago ;
      private GxSimpleCollection<string> AV370textosMoeda ;
   }

}
