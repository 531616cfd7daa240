/*
 * Prints the closing band of a fiscal electronic receipt (CFE) page and hands the updated layout
 * position back to the caller through ref parameters. First, unless the caller has asked for the
 * document end, rcfe011_folha is called again and again to fill blank rows while it reports that
 * more fit. Then a 160-unit band is reserved with the QR image and security-code labels on the
 * left. When this is the final page, up to nine footer text lines built by S111 go beside it, and
 * a table of the billing indicators used by the items goes on the right. HR50 moves to a new page
 * whenever a block would cross the printable height. The band is drawn at most once per page, and
 * the page number is stored in the shared document object to enforce that.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The state that a caller passes in (page, line, running row count, new-page flag, output name)
   /// is held in fields while the procedure runs, and the methods update those fields in place
   /// rather than through parameters.
   /// </summary>
   public class rcfe013_folha : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads data stores, and sets IsMain so that
      /// cleanup also closes the database connections it opened.
      /// </summary>
      public rcfe013_folha( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, so IsMain is false and cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public rcfe013_folha( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      /// <summary>
      /// Synchronous call. The document object, the new-page flag, the row count, the line, the
      /// page and the output name are ref values, and each is written back after printing so the
      /// caller continues from where this band stopped.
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
                           ref string aP9_Gx_out ,
                           bool aP10_IsFim ,
                           bool aP11_IsCodBarras )
      {
         // The inputs are copied into fields before initialize runs. This order holds because
         // initialize resets only working variables and never touches these fields.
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
         this.AV456IsFim = aP10_IsFim;
         this.AV460IsCodBarras = aP11_IsCodBarras;
         // initialize must run before ExecutePrivate, because ExecutePrivate relies on the empty
         // footer strings and the fresh indicator collection that it sets up.
         initialize();
         ExecutePrivate();
         // These copy-backs are how the caller learns the new page and line; without them the next
         // band would overlap this one.
         aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
         aP5_IsNovaPagina=this.AV455IsNovaPagina;
         aP6_linhas=this.AV236linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Same parameter handling as execute, but the work is started through SubmitImpl; the ref
      /// values are still copied back afterwards.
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
                                 ref string aP9_Gx_out ,
                                 bool aP10_IsFim ,
                                 bool aP11_IsCodBarras )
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
         this.AV456IsFim = aP10_IsFim;
         this.AV460IsCodBarras = aP11_IsCodBarras;
         SubmitImpl();
         aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
         aP5_IsNovaPagina=this.AV455IsNovaPagina;
         aP6_linhas=this.AV236linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Sequence: read the page geometry from the printer, skip everything if the QR band already
      /// exists on this page, fill rows or not depending on the end flag, reserve and draw the QR
      /// band, and on the final page add the footer lines and the indicator table.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // The 60-line value (66 minus a bottom margin of 6) only lasts until the printer reports
         // its real page lines a few steps later.
         M_top = 0;
         M_bot = 6;
         P_lines = (int)(66-M_bot);
         try
         {
            setContextReportHandler( );
            P_lines = getPrinter().getPageLines();
            lineHeight = getPrinter().getLineHeight();
            M_top = getPrinter().getM_top();
            M_bot = getPrinter().getM_bot();
            // Width of each chunk when a ticket's verification address is split across two footer
            // lines in S111.
            AV244MaxCharsURLComprobante = 44;
            // The band is drawn when the page recorded for the last QR differs from the current
            // page, or when nothing has been recorded yet (0). For example, if the value is 3 and
            // Gx_page is 3, nothing is drawn and only the final HR50 runs.
            if ( ( AV301SDTRepImpresa.gxTpr_Pageultqrcode != Gx_page ) || ( 0 == AV301SDTRepImpresa.gxTpr_Pageultqrcode ) )
            {
               AV291SDTCFE001 = AV301SDTRepImpresa.gxTpr_Sdtcfe001;
               AV79CFETipo = AV291SDTCFE001.gxTpr_Cfetipo;
               AV440EmpImpFonte = AV454TamanhoFonte;
               // Turns the CFE type code into the document-kind flags. S111 uses the receipt,
               // delivery-note, withholding, slip and export flags to decide whether the VAT
               // phrase stays, and uses the ticket flag to pick the address layout.
               new pnuc010(context ).execute(  AV79CFETipo, out  AV144isFactura, out  AV159isTicket, out  AV154isRemito, out  AV155isResguardo, out  AV143isExportacion, out  AV139isCuentaAjena, out  AV137isBoleta) ;
               AV36CAEDtaVencimento = AV291SDTCFE001.gxTpr_Caedtavencimento;
               AV37CAEId = AV291SDTCFE001.gxTpr_Caeid;
               AV40CAESerie = AV291SDTCFE001.gxTpr_Cfeserie;
               AV39CAENroIni = (int)(AV291SDTCFE001.gxTpr_Caenroini);
               AV38CAENroFim = (int)(AV291SDTCFE001.gxTpr_Caenrofim);
               AV113EmpResNumero = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresnumero;
               AV112EmpResAno = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresano;
               AV461EmpResMes = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresmes;
               AV466EmpResDia = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresdia;
               AV259ParEndDorraviaWeb = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empenddorraviaweb;
               AV104EmpImpColCodigo = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpcolcodigo;
               AV108EmpImpIndFaturacao = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpindfaturacao;
               AV106EmpImpDesRecItens = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdesrecitens;
               AV109EmpImpParceiro = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparceiro;
               AV110EmpImpParSoftware = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparsoftware;
               AV111EmpImpSitio = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsitio;
               AV107EmpImpEmail = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpemail;
               AV440EmpImpFonte = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpfonte;
               // S111 fills all the footer strings and the QR data, so it must run after the CAE
               // and company values above are loaded.
               S111( ) ;
               if (returnInSub)
               {
                  cleanup();
                  if (true) return;
               }
               // Without the end flag, rows are filled until rcfe011_folha reports they no longer
               // fit. With the end flag, only a single row attempt is made.
               if ( ! AV456IsFim )
               {
                  // When the caller asks for barcode mode without the end flag, no filler rows are
                  // printed at all.
                  if ( ! AV460IsCodBarras )
                  {
                     AV457IsVaiCaber = true;
                     // Each pass asks for one row. When the answer is yes, the running row count
                     // grows by 1 and the line advances 10 units. For example, three successful
                     // passes followed by a refusal add 3 rows and 30 units, and the refusal ends
                     // the loop.
                     while ( AV457IsVaiCaber )
                     {
                        AV459QtdLinhas = 1;
                        HR50( false, 0) ;
                        // The callee receives the same line and page by reference and may change
                        // them, for example by breaking the page.
                        new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa,  AV459QtdLinhas,  AV458IsItemVazio,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV457IsVaiCaber) ;
                        if ( AV457IsVaiCaber )
                        {
                           AV236linhas = (decimal)(AV236linhas+((decimal)(1)));
                           HR50( false, 10) ;
                           Gx_OldLine = Gx_line;
                           Gx_line = (int)(Gx_line+10);
                        }
                     }
                  }
               }
               else
               {
                  // Single attempt for the final page: at most one more filler row before the
                  // closing band.
                  AV459QtdLinhas = 1;
                  HR50( false, 0) ;
                  new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa,  AV459QtdLinhas,  AV458IsItemVazio,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV457IsVaiCaber) ;
                  if ( AV457IsVaiCaber )
                  {
                     AV236linhas = (decimal)(AV236linhas+((decimal)(1)));
                     HR50( false, 10) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+10);
                  }
               }
               // The QR band counts as 16 rows in the running total and as 160 units of height.
               // HR50 moves to a new page first if 160 units do not fit.
               AV236linhas = (decimal)(AV236linhas+((decimal)(16)));
               HR50( false, 160) ;
               // Recording the page here is what makes the check at the top skip any later call on
               // this same page.
               AV301SDTRepImpresa.gxTpr_Pageultqrcode = (short)(Gx_page);
               getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               // The QR identifier text sits just under the image (offset 144 to 158) in the left
               // column, x 6 to 126.
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV132idQrCode, "")), 6, Gx_line+144, 126, Gx_line+158, 1, 0, 0, 0);
               // Prefers the image name returned in S111; otherwise it uses the converted URL in
               // A40000imgQrCode_GXI. S111 sets both at once, so they differ only if neither was
               // filled.
               sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV135imgQrCode)) ? A40000imgQrCode_GXI : AV135imgQrCode);
               getPrinter().GxDrawBitMap(sImgUrl, 6, Gx_line, 129, Gx_line+123) ;
               // The Spanish label is always drawn; the line below it holds the English label,
               // which S111 fills only in format 4 and leaves empty otherwise.
               getPrinter().GxDrawText("Código de seguridad", 6, Gx_line+123, 126, Gx_line+136, 257, 0, 0, 0);
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV85CodSegEN, "")), 6, Gx_line+132, 126, Gx_line+145, 1, 0, 0, 0);
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+160);
               // On the final page the footer text shares the QR band instead of going below it.
               if ( AV456IsFim )
               {
                  // Steps back to the top of the QR band so the footer lines are placed beside the
                  // image, in x 141 to 376.
                  Gx_line = Gx_OldLine;
                  HR50( false, 160) ;
                  getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV282RodLinha01, "")), 141, Gx_line+14, 376, Gx_line+28, 256, 0, 0, 0);
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV283RodLinha02, "")), 141, Gx_line+29, 376, Gx_line+45, 0, 0, 0, 0);
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV288RodLinha07, "")), 141, Gx_line+104, 376, Gx_line+118, 256, 0, 0, 0);
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV284RodLinha03, "")), 141, Gx_line+44, 376, Gx_line+60, 0, 0, 0, 0);
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV286RodLinha05, "")), 141, Gx_line+74, 376, Gx_line+90, 0, 0, 0, 0);
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV285RodLinha04, "")), 141, Gx_line+59, 376, Gx_line+75, 0, 0, 0, 0);
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV287RodLinha06, "")), 141, Gx_line+89, 376, Gx_line+105, 0, 0, 0, 0);
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV289RodLinha08, "")), 141, Gx_line+119, 376, Gx_line+133, 256, 0, 0, 0);
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV290RodLinha09, "")), 141, Gx_line+134, 376, Gx_line+148, 256, 0, 0, 0);
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+160);
                  // The indicator table is drawn only when the document object reports a positive
                  // row count for it.
                  if ( AV301SDTRepImpresa.gxTpr_Linhasquadroind > 0 )
                  {
                     // Cleared before use so that a previous run does not leave codes behind in
                     // the table.
                     AV467auxColInd.Clear();
                     AV479GXV1 = 1;
                     while ( AV479GXV1 <= AV291SDTCFE001.gxTpr_Itens.Count )
                     {
                        AV474SDTCFE001_Itens = ((SdtSDTCFE001_ItensItem)AV291SDTCFE001.gxTpr_Itens.Item(AV479GXV1));
                        // Items with indicator 0 are left out. Each other indicator is turned into
                        // trimmed text, so 3 becomes "3" and 10 becomes "10".
                        if ( ! ( 0 == AV474SDTCFE001_Itens.gxTpr_Cfeiteindfaturacao ) )
                        {
                           AV469auxJaExiste = false;
                           AV480GXV2 = 1;
                           while ( AV480GXV2 <= AV467auxColInd.Count )
                           {
                              AV468auxItemInd = AV467auxColInd.GetString(AV480GXV2);
                              // Linear search for a duplicate. For items with indicators 3, 0, 3,
                              // 10 the collection ends as "3", "10", kept in the order each code
                              // was first seen.
                              if ( StringUtil.StrCmp(AV468auxItemInd, StringUtil.Trim( StringUtil.Str( (decimal)(AV474SDTCFE001_Itens.gxTpr_Cfeiteindfaturacao), 2, 0))) == 0 )
                              {
                                 AV469auxJaExiste = true;
                                 if (true) break;
                              }
                              AV480GXV2 = (int)(AV480GXV2+1);
                           }
                           if ( ! AV469auxJaExiste )
                           {
                              AV467auxColInd.Add(StringUtil.Trim( StringUtil.Str( (decimal)(AV474SDTCFE001_Itens.gxTpr_Cfeiteindfaturacao), 2, 0)), 0);
                           }
                        }
                        AV479GXV1 = (int)(AV479GXV1+1);
                     }
                     // Format 4 uses bilingual titles and notes. The note text is split into two
                     // strings because the note box has room for two text lines.
                     if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
                     {
                        AV471LblCabQuadroInd = "INDICADORES DE FACTURACIÓN / BILLING INDICATORS";
                        AV472LblNotaQuadroInd = "Este cuadro refiere a la descripción de los indicadores de facturación uti-";
                        AV473LblNotaQuadroIndAux = "lizados en los ítems del CFE. / This table describes the billing indicators";
                     }
                     else
                     {
                        AV471LblCabQuadroInd = "INDICADORES DE FACTURACIÓN";
                        AV472LblNotaQuadroInd = "Este cuadro refiere a la descripción de los indicadores de facturación ";
                        AV473LblNotaQuadroIndAux = "utilizados en los ítems del CFE.";
                     }
                     // The indicator table also starts at the top of the QR band, in the
                     // right-hand column (x 421 to 792).
                     Gx_line = Gx_OldLine;
                     HR50( false, 20) ;
                     getPrinter().GxDrawRect(421, Gx_line, 792, Gx_line+20, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
                     getPrinter().GxAttris("Impact", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV471LblCabQuadroInd, "")), 421, Gx_line+2, 792, Gx_line+18, 1, 0, 0, 1);
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+20);
                     // One 15-unit row per distinct code, with only side borders, so the rows join
                     // into a single framed column between the header and the note box.
                     AV481GXV3 = 1;
                     while ( AV481GXV3 <= AV467auxColInd.Count )
                     {
                        // S121 reads this shared field and writes the label text into
                        // AV475TxtLinhaQuadroInd, so the field must be set before each call.
                        AV468auxItemInd = AV467auxColInd.GetString(AV481GXV3);
                        /* Execute user subroutine: 'PEGATEXTOLINHAQUADROIND' */
                        S121 ();
                        if (returnInSub)
                        {
                           cleanup();
                           if (true) return;
                        }
                        // Each row checks for a page break first. A long list can therefore
                        // continue on the next page at that page's top margin.
                        HR50( false, 15) ;
                        getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV475TxtLinhaQuadroInd, "")), 425, Gx_line, 790, Gx_line+14, 0, 0, 0, 0);
                        getPrinter().GxDrawLine(421, Gx_line, 421, Gx_line+14, 1, 0, 0, 0, 0);
                        getPrinter().GxDrawLine(792, Gx_line, 792, Gx_line+14, 1, 0, 0, 0, 0);
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+15);
                        AV481GXV3 = (int)(AV481GXV3+1);
                     }
                     // Shaded note box 31 units high holding the two note lines, followed by a
                     // 1-unit gap.
                     HR50( false, 31) ;
                     getPrinter().GxDrawRect(421, Gx_line, 792, Gx_line+31, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
                     getPrinter().GxAttris("Inconsolata", 7, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV472LblNotaQuadroInd, "")), 425, Gx_line+2, 790, Gx_line+16, 0, 0, 0, 0);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV473LblNotaQuadroIndAux, "")), 425, Gx_line+16, 790, Gx_line+30, 0, 0, 0, 0);
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+31);
                     HR50( false, 1) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+1);
                     // Only table rows beyond 16 are added to the running row count. For example,
                     // a count of 20 adds 4.
                     if ( AV301SDTRepImpresa.gxTpr_Linhasquadroind > 16 )
                     {
                        AV236linhas = (decimal)(AV236linhas+NumberUtil.Round( (decimal)(AV301SDTRepImpresa.gxTpr_Linhasquadroind-16), 0));
                     }
                  }
               }
            }
            // Runs on every path, including when the band was skipped, so the printer is always
            // told the current page before returning.
            HR50( false, 0) ;
         }
         catch ( ProcessInterruptedException )
         {
         }
         // Reached after normal completion or after a ProcessInterruptedException is swallowed.
         // The early returns inside call cleanup themselves.
         cleanup();
      }

      /// <summary>
      /// Builds every text that the closing band prints: the labels (bilingual in format 4), the
      /// VAT phrase, the QR data, the issuer resolution or date line, the verification address, the
      /// CAE series range, and the nine footer lines in their final slot order.
      /// </summary>
      protected void S111( )
      {
         /* 'ARRUMATEXTOSVERSAO' Routine */
         returnInSub = false;
         // Spanish defaults first; format 4 then replaces or extends them with English parts.
         AV421TxtOrientacaoComprovante1 = "PUEDE VERIFICAR COMPROBANTE EN:";
         AV128FraseIvaAlDia = "I.V.A. AL DÍA";
         AV423TxtSerie = StringUtil.Upper( "SERIE");
         AV383TxtAte = "AL";
         if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
         {
            AV421TxtOrientacaoComprovante1 = "PUEDE VERIFICAR COMPROBANTE EN/Voucher can";
            AV422TxtOrientacaoComprovante2 = "be checked at:";
            // Appends to the Spanish text rather than replacing it. For example, "AL" becomes
            // "AL/to".
            AV128FraseIvaAlDia += "/Up to date with VAT";
            AV423TxtSerie += "/Series";
            AV383TxtAte += "/to";
            AV85CodSegEN = "Security code";
         }
         else
         {
            AV422TxtOrientacaoComprovante2 = "";
            AV85CodSegEN = "";
         }
         // The VAT phrase is dropped when the document is not a delivery note, withholding or slip
         // and its VAT-up-to-date flag is "N".
         if ( ( ! AV154isRemito && ! AV155isResguardo && ! AV137isBoleta ) && ! ( ( AV154isRemito ) && ( AV143isExportacion ) ) && ( StringUtil.StrCmp(AV291SDTCFE001.gxTpr_Cfeivaaldia, "N") == 0 ) )
         {
            AV128FraseIvaAlDia = "";
         }
         // With the v25 format flag "S" and special CAE type 3 or 4, the VAT phrase is removed and
         // the document's flag is also set to "N".
         if ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Parformatov25, "S") == 0 )
         {
            if ( ( AV291SDTCFE001.gxTpr_Caetipoespecial == 3 ) || ( AV291SDTCFE001.gxTpr_Caetipoespecial == 4 ) )
            {
               AV291SDTCFE001.gxTpr_Cfeivaaldia = "N";
               AV128FraseIvaAlDia = "";
            }
         }
         // Gets the QR identifier text and an image name. The preview flag is passed through.
         new pnuc628(context ).execute(  AV301SDTRepImpresa,  AV151isPreVisualizacao, out  AV132idQrCode, out  AV250Nome) ;
         // The image is set only when a name came back. Otherwise both image strings keep the
         // empty values from initialize.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV250Nome)) )
         {
            AV135imgQrCode = AV250Nome;
            A40000imgQrCode_GXI = GXDbFile.PathToUrl( AV250Nome, context);
         }
         if ( ! AV138isCFEEntrada )
         {
            GXt_boolean1 = AV462isPrecisaResolucao;
            new pnuc338(context ).execute(  AV112EmpResAno,  AV461EmpResMes, out  GXt_boolean1) ;
            AV462isPrecisaResolucao = GXt_boolean1;
            if ( AV462isPrecisaResolucao )
            {
               // The resolution number is formatted with a ten-digit picture and followed by "/"
               // and the trimmed year.
               AV280Resolucao = "RES. "+context.localUtil.Format( (decimal)(AV113EmpResNumero), "9999999999")+"/"+StringUtil.Trim( StringUtil.Str( AV112EmpResAno, 10, 0));
            }
            else
            {
               // Month and day are zero-padded to two characters. For example, month 3 becomes
               // "03" and day 12 stays "12".
               if ( AV461EmpResMes < 10 )
               {
                  AV463AuxEmpResMes = "0";
                  AV463AuxEmpResMes += StringUtil.Trim( StringUtil.Str( AV461EmpResMes, 2, 0));
               }
               else
               {
                  AV463AuxEmpResMes = StringUtil.Str( AV461EmpResMes, 2, 0);
               }
               if ( AV466EmpResDia < 10 )
               {
                  AV465AuxEmpResDia = "0";
                  AV465AuxEmpResDia += StringUtil.Trim( StringUtil.Str( AV466EmpResDia, 2, 0));
               }
               else
               {
                  AV465AuxEmpResDia = StringUtil.Trim( StringUtil.Str( AV466EmpResDia, 2, 0));
               }
               // Format 4 orders the date month/day/year with an English caption. Other formats
               // use day/month/year.
               if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
               {
                  AV280Resolucao = "FECHA EMISOR/Issuer date: "+AV463AuxEmpResMes+"/"+AV465AuxEmpResDia+"/"+StringUtil.Trim( StringUtil.Str( AV112EmpResAno, 4, 0));
               }
               else
               {
                  AV280Resolucao = "FECHA EMISOR: "+AV465AuxEmpResDia+"/"+AV463AuxEmpResMes+"/"+StringUtil.Trim( StringUtil.Str( AV112EmpResAno, 4, 0));
               }
            }
         }
         else
         {
            AV280Resolucao = "";
         }
         AV434VencimentoData = AV36CAEDtaVencimento;
         // For tickets the configured address is uppercased and split. Characters 1 to 44 go to
         // urldgi2, and the text from character 45 (asked for with a length of 88) goes to
         // urldgi3. A 100-character address gives parts of 44 and 56 characters.
         if ( AV159isTicket )
         {
            AV259ParEndDorraviaWeb = StringUtil.Upper( AV259ParEndDorraviaWeb);
            AV426urldgi2 = StringUtil.Substring( AV259ParEndDorraviaWeb, 1, AV244MaxCharsURLComprobante);
            AV427urldgi3 = StringUtil.Substring( AV259ParEndDorraviaWeb, AV244MaxCharsURLComprobante+1, AV244MaxCharsURLComprobante*2);
         }
         else
         {
            // Non-tickets print a fixed uppercased host. urldgi3 keeps its empty initial value, so
            // the layout with a single address line is used.
            AV426urldgi2 = StringUtil.Upper( "www.dgi.gub.uy");
         }
         // Example: series "A" with range 1 to 500 gives "SERIE A - 1 AL 500", or "SERIE/Series A
         // - 1 AL/to 500" in format 4.
         AV304SerieCAE = AV423TxtSerie+" "+StringUtil.Trim( AV40CAESerie)+" - "+StringUtil.Trim( StringUtil.Str( AV39CAENroIni, 7, 0))+" "+AV383TxtAte+" "+StringUtil.Trim( StringUtil.Str( AV38CAENroFim, 7, 0));
         AV282RodLinha01 = AV280Resolucao;
         AV283RodLinha02 = AV421TxtOrientacaoComprovante1;
         // Format 4 has an extra orientation line in 03, so the address starts at 04. Otherwise
         // the address is in 03 and everything below moves up one slot.
         if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
         {
            AV284RodLinha03 = AV422TxtOrientacaoComprovante2;
            AV285RodLinha04 = AV426urldgi2;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV427urldgi3)) )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV128FraseIvaAlDia)) )
               {
                  AV286RodLinha05 = AV128FraseIvaAlDia;
                  // The CAE id is not trimmed after Str with width 11, unlike the series numbers.
                  AV287RodLinha06 = "CAE Nº "+StringUtil.Str( AV37CAEId, 11, 0);
                  AV288RodLinha07 = AV304SerieCAE;
                  // Text for a special CAE comes from pnuc395 only when the flag is "S". The true
                  // argument is used on the format 4 path and false elsewhere.
                  if ( StringUtil.StrCmp(AV291SDTCFE001.gxTpr_Caeespecial, "S") == 0 )
                  {
                     GXt_char2 = AV289RodLinha08;
                     new pnuc395(context ).execute(  AV291SDTCFE001.gxTpr_Caetipoespecial,  true,  AV291SDTCFE001.gxTpr_Caeccecodigo, out  GXt_char2) ;
                     AV289RodLinha08 = GXt_char2;
                  }
                  else
                  {
                     AV289RodLinha08 = "";
                  }
                  AV290RodLinha09 = "";
               }
               else
               {
                  AV286RodLinha05 = "CAE Nº "+StringUtil.Str( AV37CAEId, 11, 0);
                  AV287RodLinha06 = AV304SerieCAE;
                  if ( StringUtil.StrCmp(AV291SDTCFE001.gxTpr_Caeespecial, "S") == 0 )
                  {
                     GXt_char2 = AV288RodLinha07;
                     new pnuc395(context ).execute(  AV291SDTCFE001.gxTpr_Caetipoespecial,  true,  AV291SDTCFE001.gxTpr_Caeccecodigo, out  GXt_char2) ;
                     AV288RodLinha07 = GXt_char2;
                  }
                  else
                  {
                     AV288RodLinha07 = "";
                  }
                  AV289RodLinha08 = "";
                  AV290RodLinha09 = "";
               }
            }
            else
            {
               // The second address part takes slot 05 here, so the VAT phrase, the CAE and the
               // series shift to 06 to 08 and the special text to 09.
               AV286RodLinha05 = AV427urldgi3;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV128FraseIvaAlDia)) )
               {
                  AV287RodLinha06 = AV128FraseIvaAlDia;
                  AV288RodLinha07 = "CAE Nº "+StringUtil.Str( AV37CAEId, 11, 0);
                  AV289RodLinha08 = AV304SerieCAE;
                  if ( StringUtil.StrCmp(AV291SDTCFE001.gxTpr_Caeespecial, "S") == 0 )
                  {
                     GXt_char2 = AV290RodLinha09;
                     new pnuc395(context ).execute(  AV291SDTCFE001.gxTpr_Caetipoespecial,  true,  AV291SDTCFE001.gxTpr_Caeccecodigo, out  GXt_char2) ;
                     AV290RodLinha09 = GXt_char2;
                  }
                  else
                  {
                     AV290RodLinha09 = "";
                  }
               }
               else
               {
                  AV287RodLinha06 = "CAE Nº "+StringUtil.Str( AV37CAEId, 11, 0);
                  AV288RodLinha07 = AV304SerieCAE;
                  if ( StringUtil.StrCmp(AV291SDTCFE001.gxTpr_Caeespecial, "S") == 0 )
                  {
                     GXt_char2 = AV289RodLinha08;
                     new pnuc395(context ).execute(  AV291SDTCFE001.gxTpr_Caetipoespecial,  true,  AV291SDTCFE001.gxTpr_Caeccecodigo, out  GXt_char2) ;
                     AV289RodLinha08 = GXt_char2;
                  }
                  else
                  {
                     AV289RodLinha08 = "";
                  }
                  AV290RodLinha09 = "";
               }
            }
         }
         else
         {
            // Non-format 4 layout: the address is in 03, so the last slot used is at most 08, and
            // 09 is cleared at the end.
            AV284RodLinha03 = AV426urldgi2;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV427urldgi3)) )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV128FraseIvaAlDia)) )
               {
                  AV285RodLinha04 = AV128FraseIvaAlDia;
                  AV286RodLinha05 = "CAE Nº "+StringUtil.Str( AV37CAEId, 11, 0);
                  AV287RodLinha06 = AV304SerieCAE;
                  if ( StringUtil.StrCmp(AV291SDTCFE001.gxTpr_Caeespecial, "S") == 0 )
                  {
                     GXt_char2 = AV288RodLinha07;
                     new pnuc395(context ).execute(  AV291SDTCFE001.gxTpr_Caetipoespecial,  false,  AV291SDTCFE001.gxTpr_Caeccecodigo, out  GXt_char2) ;
                     AV288RodLinha07 = GXt_char2;
                  }
                  else
                  {
                     AV288RodLinha07 = "";
                  }
               }
               else
               {
                  AV285RodLinha04 = "CAE Nº "+StringUtil.Str( AV37CAEId, 11, 0);
                  AV286RodLinha05 = AV304SerieCAE;
                  if ( StringUtil.StrCmp(AV291SDTCFE001.gxTpr_Caeespecial, "S") == 0 )
                  {
                     GXt_char2 = AV287RodLinha06;
                     new pnuc395(context ).execute(  AV291SDTCFE001.gxTpr_Caetipoespecial,  false,  AV291SDTCFE001.gxTpr_Caeccecodigo, out  GXt_char2) ;
                     AV287RodLinha06 = GXt_char2;
                  }
                  else
                  {
                     AV287RodLinha06 = "";
                  }
               }
            }
            else
            {
               AV285RodLinha04 = AV427urldgi3;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV128FraseIvaAlDia)) )
               {
                  AV286RodLinha05 = AV128FraseIvaAlDia;
                  AV287RodLinha06 = "CAE Nº "+StringUtil.Str( AV37CAEId, 11, 0);
                  AV288RodLinha07 = AV304SerieCAE;
                  if ( StringUtil.StrCmp(AV291SDTCFE001.gxTpr_Caeespecial, "S") == 0 )
                  {
                     GXt_char2 = AV289RodLinha08;
                     new pnuc395(context ).execute(  AV291SDTCFE001.gxTpr_Caetipoespecial,  false,  AV291SDTCFE001.gxTpr_Caeccecodigo, out  GXt_char2) ;
                     AV289RodLinha08 = GXt_char2;
                  }
                  else
                  {
                     AV289RodLinha08 = "";
                  }
               }
               else
               {
                  AV286RodLinha05 = "CAE Nº "+StringUtil.Str( AV37CAEId, 11, 0);
                  AV287RodLinha06 = AV304SerieCAE;
                  if ( StringUtil.StrCmp(AV291SDTCFE001.gxTpr_Caeespecial, "S") == 0 )
                  {
                     GXt_char2 = AV288RodLinha07;
                     new pnuc395(context ).execute(  AV291SDTCFE001.gxTpr_Caetipoespecial,  false,  AV291SDTCFE001.gxTpr_Caeccecodigo, out  GXt_char2) ;
                     AV288RodLinha07 = GXt_char2;
                  }
                  else
                  {
                     AV288RodLinha07 = "";
                  }
                  AV289RodLinha08 = "";
               }
            }
            // Always empty in this layout, since at most eight slots are used.
            AV290RodLinha09 = "";
         }
      }

      /// <summary>
      /// Maps one indicator code held in AV468auxItemInd to its printed label in
      /// AV475TxtLinhaQuadroInd. Codes 1 to 17 get a described label.
      /// </summary>
      protected void S121( )
      {
         /* 'PEGATEXTOLINHAQUADROIND' Routine */
         returnInSub = false;
         // The match is on exact text, so the codes must be trimmed as built in ExecutePrivate; "
         // 3" would not match "3".
         if ( StringUtil.StrCmp(AV468auxItemInd, "1") == 0 )
         {
            AV475TxtLinhaQuadroInd = "1 - Exento de IVA";
         }
         else if ( StringUtil.StrCmp(AV468auxItemInd, "2") == 0 )
         {
            AV475TxtLinhaQuadroInd = "2 - Gravado a Tasa Mínima";
         }
         else if ( StringUtil.StrCmp(AV468auxItemInd, "3") == 0 )
         {
            AV475TxtLinhaQuadroInd = "3 - Gravado a Tasa Básica";
         }
         else if ( StringUtil.StrCmp(AV468auxItemInd, "4") == 0 )
         {
            AV475TxtLinhaQuadroInd = "4 - Gravado a Otra Tasa/IVA sobre fictos";
         }
         else if ( StringUtil.StrCmp(AV468auxItemInd, "5") == 0 )
         {
            AV475TxtLinhaQuadroInd = "5 - Entrega Gratuita";
         }
         else if ( StringUtil.StrCmp(AV468auxItemInd, "6") == 0 )
         {
            AV475TxtLinhaQuadroInd = "6 - Producto o servicio no facturable";
         }
         else if ( StringUtil.StrCmp(AV468auxItemInd, "7") == 0 )
         {
            AV475TxtLinhaQuadroInd = "7 - Producto o servicio no facturable negativo";
         }
         else if ( StringUtil.StrCmp(AV468auxItemInd, "8") == 0 )
         {
            AV475TxtLinhaQuadroInd = "8 - Solo para remitos";
         }
         else if ( StringUtil.StrCmp(AV468auxItemInd, "9") == 0 )
         {
            AV475TxtLinhaQuadroInd = "9 - Solo para resguardos";
         }
         else if ( StringUtil.StrCmp(AV468auxItemInd, "10") == 0 )
         {
            AV475TxtLinhaQuadroInd = "10 - Exportación y asimiladas";
         }
         else if ( StringUtil.StrCmp(AV468auxItemInd, "11") == 0 )
         {
            AV475TxtLinhaQuadroInd = "11 - Impuesto percibido";
         }
         else if ( StringUtil.StrCmp(AV468auxItemInd, "12") == 0 )
         {
            AV475TxtLinhaQuadroInd = "12 - IVA en suspenso";
         }
         else if ( StringUtil.StrCmp(AV468auxItemInd, "13") == 0 )
         {
            AV475TxtLinhaQuadroInd = "13 - Artículo vendido por un no contribuyente";
         }
         else if ( StringUtil.StrCmp(AV468auxItemInd, "14") == 0 )
         {
            AV475TxtLinhaQuadroInd = "14 - Artículo vendido por cont. IVA Mínimo, Monotributo o MIDES";
         }
         else if ( StringUtil.StrCmp(AV468auxItemInd, "15") == 0 )
         {
            AV475TxtLinhaQuadroInd = "15 - Artículo vendido por contribuyente IMEBA";
         }
         else if ( StringUtil.StrCmp(AV468auxItemInd, "16") == 0 )
         {
            AV475TxtLinhaQuadroInd = "16 - Sólo para contribuyentes IVA Mínimo, Monotributo o MIDES";
         }
         else if ( StringUtil.StrCmp(AV468auxItemInd, "17") == 0 )
         {
            AV475TxtLinhaQuadroInd = "17 - Compra de moneda ext. para reventa, cont. en moneda local";
         }
         else
         {
            // An unknown code is printed as is. For example, "18" prints just "18".
            AV475TxtLinhaQuadroInd = AV468auxItemInd;
         }
      }

      /// <summary>
      /// Page-break check before printing a block Inc units tall. When Gx_line plus Inc goes past
      /// P_lines, the current page is ended (if one has started) and a new one begins at the top
      /// margin times the line height, adding 1 to Gx_page. With bFoot true, it returns right after
      /// ending the page.
      /// </summary>
      protected void HR50( bool bFoot ,
                           int Inc )
      {
         while ( ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) ) )
         {
            if ( ( Gx_line + Inc >= P_lines ) )
            {
               // On page 0 no page has started yet, so there is nothing to end and a first page is
               // simply begun.
               if ( Gx_page > 0 )
               {
                  Gx_line = (int)(P_lines);
                  getPrinter().GxEndPage();
                  if ( bFoot )
                  {
                     return;
                  }
               }
               ToSkip = 0;
               Gx_line = 0;
               Gx_page = (int)(Gx_page+1);
               Gx_line = (int)(Gx_line+(M_top*lineHeight));
               getPrinter().GxStartPage();
               if (true) break;
            }
            // Reached only while ToSkip is positive and the block still fits. Each pass skips one
            // line unit until ToSkip reaches 0.
            PrtOffset = 0;
            Gx_line = (int)(Gx_line+1);
            ToSkip = (int)(ToSkip-1);
         }
         // Tells the printer the page the coming output belongs to, whether or not a break
         // happened.
         getPrinter().setPage(Gx_page);
      }

      /// <summary>
      /// Closes cursors, and closes the connections only when this instance created its own
      /// context.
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
      /// Resets the working variables on each execute so no text from an earlier run can leak into
      /// this footer. The input fields copied in execute are left alone.
      /// </summary>
      public override void initialize( )
      {
         AV291SDTCFE001 = new SdtSDTCFE001(context);
         AV440EmpImpFonte = "P";
         AV36CAEDtaVencimento = DateTime.MinValue;
         AV40CAESerie = "";
         // Day starts at 1 rather than 0.
         AV466EmpResDia = 1;
         AV259ParEndDorraviaWeb = "";
         AV104EmpImpColCodigo = "N";
         AV108EmpImpIndFaturacao = "N";
         AV106EmpImpDesRecItens = "N";
         AV109EmpImpParceiro = "N";
         AV110EmpImpParSoftware = "";
         AV111EmpImpSitio = "";
         AV107EmpImpEmail = "";
         AV132idQrCode = "";
         AV135imgQrCode = "";
         sImgUrl = "";
         AV135imgQrCode = "";
         A40000imgQrCode_GXI = "";
         AV85CodSegEN = "";
         AV282RodLinha01 = "";
         AV283RodLinha02 = "";
         AV288RodLinha07 = "";
         AV284RodLinha03 = "";
         AV286RodLinha05 = "";
         AV285RodLinha04 = "";
         AV287RodLinha06 = "";
         AV289RodLinha08 = "";
         AV290RodLinha09 = "";
         // A fresh collection per run, which ExecutePrivate also clears before filling.
         AV467auxColInd = new GxSimpleCollection<string>();
         AV474SDTCFE001_Itens = new SdtSDTCFE001_ItensItem(context);
         AV468auxItemInd = "";
         AV471LblCabQuadroInd = "";
         AV472LblNotaQuadroInd = "";
         AV473LblNotaQuadroIndAux = "";
         AV475TxtLinhaQuadroInd = "";
         AV421TxtOrientacaoComprovante1 = "";
         AV128FraseIvaAlDia = "";
         AV423TxtSerie = "";
         AV383TxtAte = "";
         AV422TxtOrientacaoComprovante2 = "";
         AV250Nome = "";
         AV280Resolucao = "";
         AV463AuxEmpResMes = "";
         AV465AuxEmpResDia = "";
         AV434VencimentoData = DateTime.MinValue;
         AV426urldgi2 = "";
         AV427urldgi3 = "";
         AV304SerieCAE = "";
         GXt_char2 = "";
      }

      /// <summary>
      /// Chunk length for splitting the ticket verification address; set to 44 in ExecutePrivate.
      /// </summary>
      private short AV244MaxCharsURLComprobante ;
      private short AV79CFETipo ;
      private short AV112EmpResAno ;
      private short AV461EmpResMes ;
      private short AV466EmpResDia ;
      private int M_top ;
      private int M_bot ;
      /// <summary>
      /// Printable height in line units; HR50 compares Gx_line plus the block height against it.
      /// </summary>
      private int P_lines ;
      /// <summary>
      /// Lines still to skip before printing. HR50 moves forward one unit per pass while it is
      /// positive, and a page break sets it back to 0.
      /// </summary>
      private int ToSkip ;
      private int PrtOffset ;
      private int AV39CAENroIni ;
      private int AV38CAENroFim ;
      /// <summary>
      /// Line position before the last advance. It lets the footer and the indicator table return
      /// to the top of the QR band.
      /// </summary>
      private int Gx_OldLine ;
      private int AV479GXV1 ;
      private int AV480GXV2 ;
      private int AV481GXV3 ;
      private long AV37CAEId ;
      private long AV113EmpResNumero ;
      /// <summary>
      /// Running row count shared with the caller and rcfe011_folha. It grows by 1 per filler row,
      /// 16 for the QR band and any indicator rows beyond 16.
      /// </summary>
      private decimal AV236linhas ;
      private decimal AV459QtdLinhas ;
      private String sImgUrl ;
      private String GXt_char2 ;
      private DateTime AV36CAEDtaVencimento ;
      private DateTime AV434VencimentoData ;
      private bool AV138isCFEEntrada ;
      private bool AV151isPreVisualizacao ;
      private bool AV150isNegrito ;
      private bool AV455IsNovaPagina ;
      private bool AV456IsFim ;
      private bool AV460IsCodBarras ;
      private bool AV144isFactura ;
      private bool AV159isTicket ;
      private bool AV154isRemito ;
      private bool AV155isResguardo ;
      private bool AV143isExportacion ;
      private bool AV139isCuentaAjena ;
      private bool AV137isBoleta ;
      /// <summary>
      /// Set to false at the start of each subroutine and checked after the calls to S111 and S121
      /// to decide whether to stop early.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Set by rcfe011_folha: true while another filler row fits, and it drives the fill loop.
      /// </summary>
      private bool AV457IsVaiCaber ;
      private bool AV458IsItemVazio ;
      private bool AV469auxJaExiste ;
      private bool AV462isPrecisaResolucao ;
      private bool GXt_boolean1 ;
      private String AV454TamanhoFonte ;
      private String AV440EmpImpFonte ;
      private String AV40CAESerie ;
      private String AV259ParEndDorraviaWeb ;
      private String AV104EmpImpColCodigo ;
      private String AV108EmpImpIndFaturacao ;
      private String AV106EmpImpDesRecItens ;
      private String AV109EmpImpParceiro ;
      private String AV110EmpImpParSoftware ;
      private String AV111EmpImpSitio ;
      private String AV107EmpImpEmail ;
      private String AV132idQrCode ;
      private String A40000imgQrCode_GXI ;
      private String AV85CodSegEN ;
      private String AV282RodLinha01 ;
      private String AV283RodLinha02 ;
      private String AV288RodLinha07 ;
      private String AV284RodLinha03 ;
      private String AV286RodLinha05 ;
      private String AV285RodLinha04 ;
      private String AV287RodLinha06 ;
      private String AV289RodLinha08 ;
      private String AV290RodLinha09 ;
      private String AV468auxItemInd ;
      private String AV471LblCabQuadroInd ;
      private String AV472LblNotaQuadroInd ;
      private String AV473LblNotaQuadroIndAux ;
      private String AV475TxtLinhaQuadroInd ;
      private String AV421TxtOrientacaoComprovante1 ;
      private String AV128FraseIvaAlDia ;
      private String AV423TxtSerie ;
      private String AV383TxtAte ;
      private String AV422TxtOrientacaoComprovante2 ;
      private String AV250Nome ;
      private String AV280Resolucao ;
      private String AV463AuxEmpResMes ;
      private String AV465AuxEmpResDia ;
      private String AV426urldgi2 ;
      private String AV427urldgi3 ;
      private String AV304SerieCAE ;
      private String Imgqrcode ;
      private String AV135imgQrCode ;
      private SdtSDTRepImpresa AV301SDTRepImpresa ;
      private SdtSDTRepImpresa aP0_SDTRepImpresa ;
      private bool aP5_IsNovaPagina ;
      private decimal aP6_linhas ;
      private int aP7_Gx_line ;
      private int aP8_Gx_page ;
      private String aP9_Gx_out ;
      private SdtSDTCFE001 AV291SDTCFE001 ;
      /// <summary>
      /// Distinct non-zero billing indicators as trimmed text, in first-seen order; one table row
      /// is printed per entry.
      /// </summary>
      private GxSimpleCollection<string> AV467auxColInd ;
      private SdtSDTCFE001_ItensItem AV474SDTCFE001_Itens ;
   }

}
