/*
 * Draws one section of a printed voucher page with the GeneXus printer calls. On page 1 it first
 * draws header bands: the issue date, an optional due date, currency and exchange rate, an
 * optional sale clause, and an optional block for the principal ("MANDANTE"). It then draws one
 * grid row per item, in a column layout picked by AV102TpItensImpressosCFE. Each item row can be
 * followed by a continuation line, additional-description lines and a retention/perception
 * sub-table. Every band calls H9K0 with its height and then moves the vertical cursor Gx_line down
 * by that height. AV66LinhasUtilizadas counts rows, and on multi-page documents S221 and S231 are
 * called around the rows.
 */
using GeneXus.Data;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data.Common;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.XML;
using GeneXus.Http.Client;

namespace GeneXus.Programs
{
   public partial class pcfe024 : GXProcedure
   {
      /// <summary>
      /// Works on shared report state only: Gx_line and Gx_OldLine, the row counters
      /// AV66LinhasUtilizadas and AV244NumeroTotalItensImpressos, the page fields AV76PaginaAtual
      /// and AV100TotalPaginas, and the voucher data in AV150SDTCFE001. Every helper sub it calls
      /// (S201, S211, S221, S231, S241, S251) is followed by a returnInSub check. If a sub sets
      /// that flag, this method returns at once and draws nothing more, including the final
      /// single-page steps.
      /// </summary>
      protected void S191( )
      {
         // The row counter restarts at 1 on every call, whatever the page number. Later steps add
         // 1 per drawn row. The pagination test before S221 compares this counter with the
         // per-page row limits.
         AV66LinhasUtilizadas = 1;
         // Only the first page gets the date, currency and principal header bands. Later pages go
         // straight to S201 and the item rows.
         if ( AV76PaginaAtual == 1 )
         {
            // DateTime.MinValue marks an empty due date. Then only the issue-date cell is drawn,
            // spanning x 6 to 191. The other branch draws a wider band from 6 to 376, split at x
            // 191, with the due date in the right half.
            if ( DateTime.MinValue == AV190CFEDtaVencimento )
            {
               // H9K0 is called with the height of the band about to be drawn (39 here), before
               // any drawing. Every band in this method follows the same pattern: call H9K0(false,
               // height), draw relative to Gx_line, then save Gx_line in Gx_OldLine and advance
               // Gx_line by that same height.
               H9K0( false, 39) ;
               // Each header cell is two stacked rectangles: a label strip from Gx_line to
               // Gx_line+18 and a value strip from +17 to +35. They overlap by one unit so their
               // borders share a line. The two calls differ only in their fill arguments.
               getPrinter().GxDrawRect(6, Gx_line+0, 191, Gx_line+18, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
               getPrinter().GxDrawRect(6, Gx_line+17, 191, Gx_line+35, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
               getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               // The date is formatted with the picture "99/99/9999" and centred between x 11 and
               // 186, on the lower (value) strip. The bold font is set afterwards only for the
               // label on the upper strip.
               getPrinter().GxDrawText(context.localUtil.Format( AV37EmissaoData, "99/99/9999"), 11, Gx_line+18, 186, Gx_line+34, 1, 0, 0, 0) ;
               getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText("FECHA DEL COMPROBANTE", 11, Gx_line+1, 186, Gx_line+16, 1, 0, 0, 0) ;
               // The band advances the cursor by 39 even though its rectangles end at +35, which
               // leaves a 4-unit gap below the header.
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+39);
            }
            else
            {
               // Due-date variant: the lower and upper rectangles are both 6 to 376 wide, and a
               // vertical line at x 191 splits them into the issue-date cell and the due-date
               // cell.
               H9K0( false, 39) ;
               getPrinter().GxDrawRect(6, Gx_line+17, 376, Gx_line+35, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
               getPrinter().GxDrawRect(6, Gx_line+0, 376, Gx_line+18, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
               getPrinter().GxDrawLine(191, Gx_line+0, 191, Gx_line+34, 1, 0, 0, 0, 0) ;
               getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText(context.localUtil.Format( AV37EmissaoData, "99/99/9999"), 11, Gx_line+18, 186, Gx_line+34, 1, 0, 0, 0) ;
               // The due date uses the same "99/99/9999" picture as the issue date and is placed
               // in the right half, x 196 to 371.
               getPrinter().GxDrawText(context.localUtil.Format( AV190CFEDtaVencimento, "99/99/9999"), 196, Gx_line+18, 371, Gx_line+34, 1, 0, 0, 0) ;
               getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText("FECHA DEL COMPROBANTE", 11, Gx_line+1, 186, Gx_line+16, 1, 0, 0, 0) ;
               getPrinter().GxDrawText("VENCIMIENTO", 196, Gx_line+1, 371, Gx_line+16, 1, 0, 0, 0) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+39);
            }
            // Moves the cursor back to the top of the date band just drawn. The currency band
            // below then prints on the same vertical position, to the right (x 376 to 779),
            // instead of 39 units lower. If this reset were removed, the two header bands would
            // stack vertically.
            Gx_line = Gx_OldLine;
            // The three-column layout with a sale-clause cell is used only for exports whose
            // clause text is not the literal "N/A". Any other case, including a non-export
            // document, gets the two-column currency/exchange band.
            if ( AV191isExportacion && ( StringUtil.StrCmp(AV194CFEExpClaVenta, "N/A") != 0 ) )
            {
               H9K0( false, 39) ;
               // Export layout: x 376 to 779 split by vertical lines at 510 and 644. That gives
               // the sale clause (376 to 510), currency (510 to 644) and exchange rate (644 to
               // 779).
               getPrinter().GxDrawRect(376, Gx_line+0, 779, Gx_line+18, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
               getPrinter().GxDrawLine(644, Gx_line+0, 644, Gx_line+35, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawRect(376, Gx_line+17, 779, Gx_line+35, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
               getPrinter().GxDrawLine(510, Gx_line+0, 510, Gx_line+35, 1, 0, 0, 0, 0) ;
               getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               // Currency and exchange rate are formatted with an empty picture and right-trimmed.
               // The exchange rate is already a string (AV135CFETotTipCambioStr), so no numeric
               // picture is applied here.
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV31CFETotTipMoeda, "")), 515, Gx_line+18, 639, Gx_line+34, 1, 0, 0, 0) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV135CFETotTipCambioStr, "")), 649, Gx_line+18, 774, Gx_line+34, 1, 0, 0, 0) ;
               // The clause is formatted with the "@!" picture before drawing.
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV194CFEExpClaVenta, "@!")), 381, Gx_line+18, 505, Gx_line+34, 1, 0, 0, 0) ;
               getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText("MONEDA", 515, Gx_line+1, 639, Gx_line+16, 1, 0, 0, 0) ;
               getPrinter().GxDrawText("CAMBIO", 649, Gx_line+1, 774, Gx_line+16, 1, 0, 0, 0) ;
               getPrinter().GxDrawText("CLÁUSULA DE VENTA", 381, Gx_line+1, 505, Gx_line+16, 1, 0, 0, 0) ;
               // After this band Gx_line is 39 below the top of the date band, because it was
               // reset to Gx_OldLine first. Both header bands therefore end at the same height.
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+39);
            }
            else
            {
               // Non-export layout: a single divider at x 574 gives currency 376 to 569 and
               // exchange rate 579 to 774. The sale-clause column is dropped.
               H9K0( false, 39) ;
               getPrinter().GxDrawRect(376, Gx_line+0, 779, Gx_line+18, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
               getPrinter().GxDrawRect(376, Gx_line+17, 779, Gx_line+35, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
               getPrinter().GxDrawLine(574, Gx_line+0, 574, Gx_line+35, 1, 0, 0, 0, 0) ;
               getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV135CFETotTipCambioStr, "")), 579, Gx_line+18, 774, Gx_line+34, 1, 0, 0, 0) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV31CFETotTipMoeda, "")), 381, Gx_line+18, 569, Gx_line+34, 1, 0, 0, 0) ;
               getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText("CAMBIO", 579, Gx_line+1, 774, Gx_line+16, 1, 0, 0, 0) ;
               getPrinter().GxDrawText("MONEDA", 381, Gx_line+1, 569, Gx_line+16, 1, 0, 0, 0) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+39);
            }
            // The principal block is drawn only when AV233isCuentaAjena is set and the principal's
            // Cfemndencriptar field is exactly "N". Any other value skips the block and adds no
            // rows to the counter.
            if ( AV233isCuentaAjena && ( StringUtil.StrCmp(AV150SDTCFE001.gxTpr_Cfemndencriptar, "N") == 0 ) )
            {
               AV236CFEMndCodPais = AV150SDTCFE001.gxTpr_Cfemndcodpais;
               // The document-type label comes from the free-text description when the type code
               // is 0, or when it is 4 and the description is not blank. Otherwise it comes from
               // the gxdomaintipdocumentomandante domain. For example, code 4 with description
               // "abc" gives "abc", while code 4 with a blank description falls through to the
               // domain description.
               if ( ( AV150SDTCFE001.gxTpr_Cfemndtipdoc == 0 ) || ( ( AV150SDTCFE001.gxTpr_Cfemndtipdoc == 4 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV150SDTCFE001.gxTpr_Cfemndtipdocdsc)) ) )
               {
                  AV215CabecalhoExtra1 = StringUtil.Trim( AV150SDTCFE001.gxTpr_Cfemndtipdocdsc);
               }
               else
               {
                  AV215CabecalhoExtra1 = gxdomaintipdocumentomandante.getDescription(context,AV150SDTCFE001.gxTpr_Cfemndtipdoc);
               }
               // The label is uppercased. It is drawn as the header of the middle column (x 68 to
               // 238), in place of a fixed caption.
               AV215CabecalhoExtra1 = StringUtil.Upper( AV215CabecalhoExtra1);
               AV235CFEMndNroDocumento = AV150SDTCFE001.gxTpr_Cfemndnrodocumento;
               // pcfe027 receives the principal's business name and
               // AV240MaxCharsRazSocialMandante. It returns a line count (AV238linhasMandante) and
               // a collection of texts, read here with 1-based Item indexes.
               new GeneXus.Programs.pcfe027(context ).execute(  AV150SDTCFE001.gxTpr_Cfemndrazsocial,  AV240MaxCharsRazSocialMandante, out  AV238linhasMandante, out  AV239textosMandante) ;
               // The first text piece goes on the principal's main row. The second, if any, gets
               // its own row below.
               AV237CFEMndRazSocial = (string)(AV239textosMandante.Item(1));
               // The band is 34 high and divided by vertical lines at x 63 and 243 into country (6
               // to 63), document number (63 to 243) and name (243 to 779). The outer edges at 6
               // and 778 are drawn as separate lines.
               H9K0( false, 34) ;
               getPrinter().GxDrawRect(6, Gx_line+0, 779, Gx_line+18, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
               getPrinter().GxDrawLine(63, Gx_line+0, 63, Gx_line+34, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(243, Gx_line+0, 243, Gx_line+34, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+34, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(778, Gx_line+0, 778, Gx_line+34, 1, 0, 0, 0, 0) ;
               getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               // Values sit on the lower half (+17 to +33) and the bold captions on the upper half
               // (+0 to +16). That matches the label/value split used by the date bands.
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV235CFEMndNroDocumento, "")), 68, Gx_line+17, 238, Gx_line+33, 1, 0, 0, 0) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV236CFEMndCodPais, "")), 8, Gx_line+17, 58, Gx_line+33, 1, 0, 0, 0) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV237CFEMndRazSocial, "")), 248, Gx_line+17, 776, Gx_line+33, 0, 0, 0, 0) ;
               getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText("PAÍS", 8, Gx_line+0, 58, Gx_line+15, 1, 0, 0, 0) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV215CabecalhoExtra1, "@!")), 68, Gx_line+0, 238, Gx_line+16, 1, 0, 0, 0) ;
               getPrinter().GxDrawText("MANDANTE", 248, Gx_line+0, 776, Gx_line+15, 1, 0, 0, 0) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+34);
               // A second name row of height 17 is drawn only when pcfe027 reported more than one
               // line. It repeats the column dividers so the grid stays continuous, and prints
               // Item(2) in the name column only.
               if ( AV238linhasMandante > 1 )
               {
                  AV216ValorExtra1 = (string)(AV239textosMandante.Item(2));
                  H9K0( false, 17) ;
                  getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+17, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(778, Gx_line+0, 778, Gx_line+17, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(63, Gx_line+0, 63, Gx_line+17, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(243, Gx_line+0, 243, Gx_line+17, 1, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV216ValorExtra1, "")), 248, Gx_line+0, 776, Gx_line+16, 0, 0, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+17);
               }
               // A 4-high band with one horizontal rule across 6 to 779 closes the principal
               // block.
               H9K0( false, 4) ;
               getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+4);
               // The counter grows by the split line count plus one. For example, a name split
               // into 2 lines moves AV66LinhasUtilizadas from 1 to 4.
               AV66LinhasUtilizadas = (long)(AV66LinhasUtilizadas+AV238linhasMandante+1);
            }
         }
         // S201 runs after the header bands and before the first item row. On pages other than 1
         // it runs right after the counter reset.
         S201( ) ;
         if (returnInSub) return;
         // The item collection is 1-based. The loop runs from 1 to Count inclusive, and an empty
         // collection skips straight to the single-page closing steps.
         AV264GXV9 = 1;
         while ( AV264GXV9 <= AV150SDTCFE001.gxTpr_Itens.Count )
         {
            AV151SDTCFE001_Itens = ((SdtSDTCFE001_ItensItem)AV150SDTCFE001.gxTpr_Itens.Item(AV264GXV9));
            // The item name is uppercased, then trimmed. Its length is compared with
            // AV69MaxCharsNomeItem below.
            AV52ItemDescricao = StringUtil.Trim( StringUtil.Upper( AV151SDTCFE001_Itens.gxTpr_Cfeitenome));
            AV134CFEIteQuantidade = AV151SDTCFE001_Itens.gxTpr_Cfeitequantidade;
            // The numeric item value is the unit value plus the Cfeiteimesi field. For example,
            // 100.00 and 5.50 give 105.50. It is set before S211 runs and is set to 0 again before
            // a continuation line is drawn.
            AV56ItemValor = (decimal)(AV151SDTCFE001_Itens.gxTpr_Cfeitevalunitario+AV151SDTCFE001_Itens.gxTpr_Cfeiteimesi);
            // S211 is called after the name, quantity and value are loaded and before the total
            // string is built.
            S211( ) ;
            if (returnInSub) return;
            // The total text starts empty and receives the item total formatted with
            // "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99" and trimmed. The Z positions leave leading positions blank,
            // so trimming removes the padding (a total of 1234.5 becomes "1,234.50" in the
            // library's number format).
            AV234ItemTotalValorStr = "";
            AV234ItemTotalValorStr += StringUtil.Trim( context.localUtil.Format( AV151SDTCFE001_Itens.gxTpr_Cfeitevalitem, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
            // The temporary gets the current collection first, but because the call uses it as an
            // out parameter, pcfe070 must assign a new value. The item's Cfeitedescricao text
            // becomes the list of additional-description strings.
            GXt_objcol_char1 = AV53ItemDescricaoAdicional;
            new GeneXus.Programs.pcfe070(context ).execute(  AV151SDTCFE001_Itens.gxTpr_Cfeitedescricao, out  GXt_objcol_char1) ;
            AV53ItemDescricaoAdicional = GXt_objcol_char1;
            AV20CFEIteValDesconto = AV151SDTCFE001_Itens.gxTpr_Cfeitevaldesconto;
            AV19CFEIteValAdicional = AV151SDTCFE001_Itens.gxTpr_Cfeitevaladicional;
            // A blank unit of measure is shown as the literal "N/A", so layouts with a unit column
            // never print an empty cell.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV151SDTCFE001_Itens.gxTpr_Cfeiteunimedida)) )
            {
               AV18CFEIteUniMedida = StringUtil.Trim( AV151SDTCFE001_Itens.gxTpr_Cfeiteunimedida);
            }
            else
            {
               AV18CFEIteUniMedida = "N/A";
            }
            // "S" means no rule has yet been drawn under this item's main row. The
            // continuation-line path and the additional-description path both set it to "N" after
            // drawing one, so only one of them draws it.
            AV50ImprimirSeparador = "S";
            // Cleared for every item so that the Count tests below see only this item's split.
            // Without it, a long name on an earlier item would make a short name look split.
            AV142TextosItemDescricao.Clear();
            // Only names longer than AV69MaxCharsNomeItem are split. The main row then shows the
            // first piece and a continuation row shows Item(2). A name that fits leaves the
            // collection empty, with Count 0.
            if ( StringUtil.Len( AV52ItemDescricao) > AV69MaxCharsNomeItem )
            {
               new GeneXus.Programs.pcfe027(context ).execute(  AV52ItemDescricao,  AV69MaxCharsNomeItem, out  AV143linhasItemDescricao, out  AV142TextosItemDescricao) ;
               AV52ItemDescricao = (string)(AV142TextosItemDescricao.Item(1));
            }
            // The page-fill check runs only on multi-page documents and only for items whose name
            // was split. For those items the main row is followed by a continuation row.
            if ( ( AV100TotalPaginas > Convert.ToDecimal( 1 )) && ( AV142TextosItemDescricao.Count > 1 ) )
            {
               // Computes how many rows of the current middle page are used, assuming
               // AV71MaxItensPrimeiraPg rows on page 1 and AV70MaxItensPgMeio on each page in
               // between. For example, with limits 30 and 40, on page 3 with 110 rows used: 110 −
               // 30 − (3 − 2) × 40 = 40. The result is stored in a short.
               AV127auxNumeric = (short)(AV66LinhasUtilizadas-AV71MaxItensPrimeiraPg-(AV76PaginaAtual-2)*AV70MaxItensPgMeio);
               // && binds tighter than ||, so this reads as (page 1 and the counter equals the
               // first-page limit) or (a page that is neither first nor last and the computed
               // value equals the middle-page limit). In either case S221 runs before the main row
               // is drawn.
               if ( ( AV76PaginaAtual == 1 ) && ( AV66LinhasUtilizadas == AV71MaxItensPrimeiraPg ) || ( AV76PaginaAtual != 1 ) && ( AV100TotalPaginas != AV76PaginaAtual ) && ( AV127auxNumeric == AV70MaxItensPgMeio ) )
               {
                  S221 ();
                  if (returnInSub) return;
               }
            }
            // AV102TpItensImpressosCFE picks the column set of the main item row. Every layout is
            // 21 high, draws a top rule from x 6 to 779 and the two outer edges, and puts its text
            // 3 or 5 below the row top. A code not listed below draws no main row, but the
            // counters and the later blocks still run.
            if ( AV102TpItensImpressosCFE == 1 )
            {
               // When AV247NaoImprimeUM is true the unit-of-measure column is left out and the
               // description takes its width. Layouts 1, 2, 3, 4, 9, 11, 14, 15 and 17 have both
               // variants. The others ignore the flag.
               if ( AV247NaoImprimeUM )
               {
                  // Layout 1 without the unit column: description 6 to 342, quantity 342 to 471,
                  // unit-value text 471 to 622, total 622 to 779. Quantity uses the picture
                  // "ZZ,ZZZ,ZZZ,ZZZ,ZZ9.999", with three decimals, and is left-trimmed.
                  H9K0( false, 21) ;
                  getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(622, Gx_line+0, 622, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(471, Gx_line+0, 471, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(342, Gx_line+0, 342, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV234ItemTotalValorStr, "")), 625, Gx_line+5, 778, Gx_line+21, 2, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV208ItemValorTxt, "")), 475, Gx_line+5, 621, Gx_line+21, 2, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV134CFEIteQuantidade, "ZZ,ZZZ,ZZZ,ZZZ,ZZ9.999")), 350, Gx_line+5, 467, Gx_line+21, 2, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 8, Gx_line+5, 341, Gx_line+21, 0, 0, 0, 2) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+21);
               }
               else
               {
                  // Layout 1 with the unit column: an extra divider at x 297 narrows the
                  // description to 6 to 297 and puts the unit of measure in 297 to 342. The other
                  // columns keep the positions of the variant above.
                  H9K0( false, 21) ;
                  getPrinter().GxDrawLine(342, Gx_line+0, 342, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(471, Gx_line+0, 471, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(622, Gx_line+0, 622, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(297, Gx_line+0, 297, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 9, Gx_line+5, 296, Gx_line+21, 0, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV134CFEIteQuantidade, "ZZ,ZZZ,ZZZ,ZZZ,ZZ9.999")), 350, Gx_line+5, 467, Gx_line+21, 2, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV208ItemValorTxt, "")), 475, Gx_line+5, 621, Gx_line+21, 2, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV234ItemTotalValorStr, "")), 625, Gx_line+5, 778, Gx_line+21, 2, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV18CFEIteUniMedida, "")), 299, Gx_line+5, 341, Gx_line+21, 1, 0, 0, 2) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+21);
               }
            }
            else if ( AV102TpItensImpressosCFE == 2 )
            {
               // Layout 2 adds a discount column. Quantity 342 to 438, unit-value text 438 to 548,
               // discount 548 to 644, total 644 to 779. The discount is formatted with the
               // two-decimal picture and left-trimmed.
               if ( AV247NaoImprimeUM )
               {
                  H9K0( false, 21) ;
                  getPrinter().GxDrawLine(644, Gx_line+0, 644, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(342, Gx_line+0, 342, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(438, Gx_line+0, 438, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(548, Gx_line+0, 548, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV20CFEIteValDesconto, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), 550, Gx_line+5, 640, Gx_line+21, 2, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 8, Gx_line+5, 341, Gx_line+21, 0, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV134CFEIteQuantidade, "ZZ,ZZZ,ZZZ,ZZZ,ZZ9.999")), 350, Gx_line+5, 434, Gx_line+21, 2, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV208ItemValorTxt, "")), 442, Gx_line+5, 547, Gx_line+21, 2, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV234ItemTotalValorStr, "")), 650, Gx_line+5, 779, Gx_line+21, 2, 0, 0, 2) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+21);
               }
               else
               {
                  // Layout 2 with the unit column: same columns as above, plus the divider at x
                  // 297 that separates the unit of measure (297 to 342) from the description.
                  H9K0( false, 21) ;
                  getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(297, Gx_line+0, 297, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(548, Gx_line+0, 548, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(438, Gx_line+0, 438, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(342, Gx_line+0, 342, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(644, Gx_line+0, 644, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV18CFEIteUniMedida, "")), 299, Gx_line+5, 341, Gx_line+21, 1, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV234ItemTotalValorStr, "")), 650, Gx_line+5, 779, Gx_line+21, 2, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV208ItemValorTxt, "")), 442, Gx_line+5, 547, Gx_line+21, 2, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV134CFEIteQuantidade, "ZZ,ZZZ,ZZZ,ZZZ,ZZ9.999")), 350, Gx_line+5, 434, Gx_line+21, 2, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 8, Gx_line+5, 295, Gx_line+21, 0, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV20CFEIteValDesconto, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), 550, Gx_line+5, 640, Gx_line+21, 2, 0, 0, 2) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+21);
               }
            }
            else if ( AV102TpItensImpressosCFE == 3 )
            {
               // Layout 3 has the same grid as layout 2, but the 548 to 644 column shows the
               // Cfeitevaladicional amount instead of the discount.
               if ( AV247NaoImprimeUM )
               {
                  H9K0( false, 21) ;
                  getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(548, Gx_line+0, 548, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(438, Gx_line+0, 438, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(342, Gx_line+0, 342, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(644, Gx_line+0, 644, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV234ItemTotalValorStr, "")), 650, Gx_line+5, 779, Gx_line+21, 2, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV208ItemValorTxt, "")), 442, Gx_line+5, 547, Gx_line+21, 2, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV134CFEIteQuantidade, "ZZ,ZZZ,ZZZ,ZZZ,ZZ9.999")), 350, Gx_line+5, 434, Gx_line+21, 2, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 8, Gx_line+5, 341, Gx_line+21, 0, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV19CFEIteValAdicional, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), 550, Gx_line+5, 640, Gx_line+21, 2, 0, 0, 2) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+21);
               }
               else
               {
                  // Layout 3 with the unit column: the layout 2 grid with the added-amount column
                  // at 548 to 644 and the unit of measure at 297 to 342.
                  H9K0( false, 21) ;
                  getPrinter().GxDrawLine(644, Gx_line+0, 644, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(342, Gx_line+0, 342, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(438, Gx_line+0, 438, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(548, Gx_line+0, 548, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(297, Gx_line+0, 297, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV19CFEIteValAdicional, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), 550, Gx_line+5, 640, Gx_line+21, 2, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 9, Gx_line+5, 296, Gx_line+21, 0, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV134CFEIteQuantidade, "ZZ,ZZZ,ZZZ,ZZZ,ZZ9.999")), 350, Gx_line+5, 434, Gx_line+21, 2, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV208ItemValorTxt, "")), 442, Gx_line+5, 547, Gx_line+21, 2, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV234ItemTotalValorStr, "")), 650, Gx_line+5, 779, Gx_line+21, 2, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV18CFEIteUniMedida, "")), 299, Gx_line+5, 341, Gx_line+21, 1, 0, 0, 2) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+21);
               }
            }
            else if ( AV102TpItensImpressosCFE == 4 )
            {
               // Layout 4 fits both discount and added amount, so the numeric columns are
               // narrower: quantity 342 to 417, unit value 417 to 502, discount 502 to 596, added
               // amount 596 to 681, total 681 to 779.
               if ( AV247NaoImprimeUM )
               {
                  H9K0( false, 21) ;
                  getPrinter().GxDrawLine(596, Gx_line+0, 596, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(681, Gx_line+0, 681, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(342, Gx_line+0, 342, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(417, Gx_line+0, 417, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(502, Gx_line+0, 502, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV20CFEIteValDesconto, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), 506, Gx_line+5, 594, Gx_line+21, 2, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV19CFEIteValAdicional, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), 600, Gx_line+5, 679, Gx_line+21, 2, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 8, Gx_line+5, 341, Gx_line+21, 0, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV134CFEIteQuantidade, "ZZ,ZZZ,ZZZ,ZZZ,ZZ9.999")), 345, Gx_line+5, 415, Gx_line+21, 2, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV208ItemValorTxt, "")), 417, Gx_line+5, 497, Gx_line+21, 2, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV234ItemTotalValorStr, "")), 683, Gx_line+5, 776, Gx_line+21, 2, 0, 0, 2) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+21);
               }
               else
               {
                  // Layout 4 with the unit column: the dividers sit at 297, 342, 417, 501, 595 and
                  // 681, a unit or so off the variant above. The text boxes are placed to match.
                  H9K0( false, 21) ;
                  getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(297, Gx_line+0, 297, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(501, Gx_line+0, 501, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(417, Gx_line+0, 417, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(342, Gx_line+0, 342, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(681, Gx_line+0, 681, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(595, Gx_line+0, 595, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV18CFEIteUniMedida, "")), 299, Gx_line+5, 340, Gx_line+21, 1, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV234ItemTotalValorStr, "")), 683, Gx_line+5, 776, Gx_line+21, 2, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV208ItemValorTxt, "")), 417, Gx_line+5, 497, Gx_line+21, 2, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV134CFEIteQuantidade, "ZZ,ZZZ,ZZZ,ZZZ,ZZ9.999")), 345, Gx_line+5, 415, Gx_line+21, 2, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 9, Gx_line+5, 296, Gx_line+21, 0, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV19CFEIteValAdicional, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), 600, Gx_line+5, 679, Gx_line+21, 2, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV20CFEIteValDesconto, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), 503, Gx_line+5, 591, Gx_line+21, 2, 0, 0, 2) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+21);
               }
            }
            else if ( AV102TpItensImpressosCFE == 5 )
            {
               // Layout 5 prints only the description, across almost the full width (x 12 to 772),
               // with no inner dividers.
               H9K0( false, 21) ;
               getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
               getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 12, Gx_line+5, 772, Gx_line+21, 0, 0, 0, 2) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+21);
            }
            else if ( AV102TpItensImpressosCFE == 6 )
            {
               // Layout 6: the description ends at x 561 and the discount fills 561 to 779.
               H9K0( false, 21) ;
               getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(561, Gx_line+0, 561, Gx_line+21, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
               getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 12, Gx_line+5, 559, Gx_line+21, 0, 0, 0, 2) ;
               getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV20CFEIteValDesconto, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), 565, Gx_line+5, 773, Gx_line+21, 2, 0, 0, 2) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+21);
            }
            else if ( AV102TpItensImpressosCFE == 7 )
            {
               // Layout 7 uses the layout 6 grid but shows the added amount in the right column.
               H9K0( false, 21) ;
               getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(561, Gx_line+0, 561, Gx_line+21, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
               getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 12, Gx_line+5, 559, Gx_line+21, 0, 0, 0, 2) ;
               getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV19CFEIteValAdicional, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), 565, Gx_line+5, 773, Gx_line+21, 2, 0, 0, 2) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+21);
            }
            else if ( AV102TpItensImpressosCFE == 8 )
            {
               // Layout 8 splits the right part at x 670: discount 561 to 670, added amount 670 to
               // 779.
               H9K0( false, 21) ;
               getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(561, Gx_line+0, 561, Gx_line+21, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(670, Gx_line+0, 670, Gx_line+21, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
               getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV19CFEIteValAdicional, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), 675, Gx_line+5, 775, Gx_line+21, 2, 0, 0, 2) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 12, Gx_line+5, 559, Gx_line+21, 0, 0, 0, 2) ;
               getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV20CFEIteValDesconto, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), 565, Gx_line+5, 665, Gx_line+21, 2, 0, 0, 2) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+21);
            }
            else if ( AV102TpItensImpressosCFE == 9 )
            {
               // Layout 9 without the unit column: description up to x 673, quantity 673 to 779.
               if ( AV247NaoImprimeUM )
               {
                  H9K0( false, 21) ;
                  getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(673, Gx_line+0, 673, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV134CFEIteQuantidade, "ZZ,ZZZ,ZZZ,ZZZ,ZZ9.999")), 676, Gx_line+5, 776, Gx_line+21, 2, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 12, Gx_line+5, 667, Gx_line+21, 0, 0, 0, 2) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+21);
               }
               else
               {
                  // Layout 9 with the unit column: the unit of measure sits between x 558 and 673,
                  // with the quantity still at the right edge.
                  H9K0( false, 21) ;
                  getPrinter().GxDrawLine(673, Gx_line+0, 673, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(558, Gx_line+0, 558, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV18CFEIteUniMedida, "")), 560, Gx_line+5, 671, Gx_line+21, 2, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 12, Gx_line+5, 559, Gx_line+21, 0, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV134CFEIteQuantidade, "ZZ,ZZZ,ZZZ,ZZZ,ZZ9.999")), 676, Gx_line+5, 776, Gx_line+21, 2, 0, 0, 2) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+21);
               }
            }
            else if ( AV102TpItensImpressosCFE == 10 )
            {
               // Layout 10: description 6 to 622 and total 622 to 779. It shares its divider
               // position with layout 11 without the unit column.
               H9K0( false, 21) ;
               getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(622, Gx_line+0, 622, Gx_line+21, 1, 0, 0, 0, 0) ;
               getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV234ItemTotalValorStr, "")), 625, Gx_line+5, 778, Gx_line+21, 2, 0, 0, 2) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 9, Gx_line+5, 619, Gx_line+21, 0, 0, 0, 2) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+21);
            }
            else if ( AV102TpItensImpressosCFE == 17 )
            {
               // Layout 17 without the unit column: description 6 to 410, discount 410 to 527,
               // added amount 527 to 644, total 644 to 779. The two amounts are formatted into the
               // scratch strings AV216ValorExtra1 and AV221ValorExtra2, which are reused by later
               // layouts and items.
               if ( AV247NaoImprimeUM )
               {
                  AV216ValorExtra1 = StringUtil.Trim( context.localUtil.Format( AV20CFEIteValDesconto, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
                  AV221ValorExtra2 = StringUtil.Trim( context.localUtil.Format( AV19CFEIteValAdicional, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
                  H9K0( false, 21) ;
                  getPrinter().GxDrawLine(527, Gx_line+0, 527, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(644, Gx_line+0, 644, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(410, Gx_line+0, 410, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV221ValorExtra2, "")), 530, Gx_line+3, 641, Gx_line+19, 2, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 12, Gx_line+3, 408, Gx_line+19, 0, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV216ValorExtra1, "")), 413, Gx_line+3, 524, Gx_line+19, 2, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV234ItemTotalValorStr, "")), 648, Gx_line+3, 777, Gx_line+19, 2, 0, 0, 2) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+21);
               }
               else
               {
                  // Layout 17 with the unit column: the scratch strings shift by one. ValorExtra1
                  // holds the unit of measure (314 to 410), ValorExtra2 the discount, ValorExtra3
                  // the added amount.
                  AV216ValorExtra1 = AV18CFEIteUniMedida;
                  AV221ValorExtra2 = StringUtil.Trim( context.localUtil.Format( AV20CFEIteValDesconto, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
                  AV223ValorExtra3 = StringUtil.Trim( context.localUtil.Format( AV19CFEIteValAdicional, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
                  H9K0( false, 21) ;
                  getPrinter().GxDrawLine(410, Gx_line+0, 410, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(644, Gx_line+0, 644, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(527, Gx_line+0, 527, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(314, Gx_line+0, 314, Gx_line+20, 1, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 12, Gx_line+3, 312, Gx_line+19, 0, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV216ValorExtra1, "")), 316, Gx_line+3, 408, Gx_line+19, 2, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV234ItemTotalValorStr, "")), 648, Gx_line+3, 777, Gx_line+19, 2, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV221ValorExtra2, "")), 413, Gx_line+3, 524, Gx_line+19, 2, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV223ValorExtra3, "")), 530, Gx_line+3, 641, Gx_line+19, 2, 0, 0, 2) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+21);
               }
            }
            else if ( AV102TpItensImpressosCFE == 14 )
            {
               // Layout 14 without the unit column: description 6 to 527, discount 527 to 644,
               // total 644 to 779.
               if ( AV247NaoImprimeUM )
               {
                  AV216ValorExtra1 = StringUtil.Trim( context.localUtil.Format( AV20CFEIteValDesconto, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
                  H9K0( false, 21) ;
                  getPrinter().GxDrawLine(644, Gx_line+0, 644, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(527, Gx_line+0, 527, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 9, Gx_line+5, 524, Gx_line+21, 0, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV216ValorExtra1, "")), 530, Gx_line+5, 641, Gx_line+21, 2, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV234ItemTotalValorStr, "")), 648, Gx_line+5, 777, Gx_line+21, 2, 0, 0, 2) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+21);
               }
               else
               {
                  // Layout 14 with the unit column: the layout 17 grid without the added-amount
                  // column. The unit of measure is at 410 to 527 and the discount at 527 to 644.
                  AV216ValorExtra1 = AV18CFEIteUniMedida;
                  AV221ValorExtra2 = StringUtil.Trim( context.localUtil.Format( AV20CFEIteValDesconto, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
                  H9K0( false, 21) ;
                  getPrinter().GxDrawLine(527, Gx_line+0, 527, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(644, Gx_line+0, 644, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(410, Gx_line+0, 410, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV221ValorExtra2, "")), 530, Gx_line+3, 641, Gx_line+19, 2, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 12, Gx_line+3, 408, Gx_line+19, 0, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV216ValorExtra1, "")), 413, Gx_line+3, 524, Gx_line+19, 2, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV234ItemTotalValorStr, "")), 648, Gx_line+3, 777, Gx_line+19, 2, 0, 0, 2) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+21);
               }
            }
            else if ( AV102TpItensImpressosCFE == 15 )
            {
               // Layout 15 mirrors layout 14 but shows the added amount where layout 14 shows the
               // discount. The with-unit variant below uses the same 410/527/644 grid.
               if ( AV247NaoImprimeUM )
               {
                  AV216ValorExtra1 = StringUtil.Trim( context.localUtil.Format( AV19CFEIteValAdicional, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
                  H9K0( false, 21) ;
                  getPrinter().GxDrawLine(644, Gx_line+0, 644, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(527, Gx_line+0, 527, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 9, Gx_line+5, 524, Gx_line+21, 0, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV216ValorExtra1, "")), 530, Gx_line+5, 641, Gx_line+21, 2, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV234ItemTotalValorStr, "")), 648, Gx_line+5, 777, Gx_line+21, 2, 0, 0, 2) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+21);
               }
               else
               {
                  AV216ValorExtra1 = AV18CFEIteUniMedida;
                  AV221ValorExtra2 = StringUtil.Trim( context.localUtil.Format( AV19CFEIteValAdicional, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
                  H9K0( false, 21) ;
                  getPrinter().GxDrawLine(527, Gx_line+0, 527, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(644, Gx_line+0, 644, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(410, Gx_line+0, 410, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV221ValorExtra2, "")), 530, Gx_line+3, 641, Gx_line+19, 2, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 12, Gx_line+3, 408, Gx_line+19, 0, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV216ValorExtra1, "")), 413, Gx_line+3, 524, Gx_line+19, 2, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV234ItemTotalValorStr, "")), 648, Gx_line+3, 777, Gx_line+19, 2, 0, 0, 2) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+21);
               }
            }
            else if ( AV102TpItensImpressosCFE == 16 )
            {
               // Layout 16 ignores the unit flag: description 6 to 410, discount 410 to 527, added
               // amount 527 to 644, total 644 to 779.
               AV216ValorExtra1 = StringUtil.Trim( context.localUtil.Format( AV20CFEIteValDesconto, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
               AV221ValorExtra2 = StringUtil.Trim( context.localUtil.Format( AV19CFEIteValAdicional, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
               H9K0( false, 21) ;
               getPrinter().GxDrawLine(527, Gx_line+0, 527, Gx_line+21, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(644, Gx_line+0, 644, Gx_line+21, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(410, Gx_line+0, 410, Gx_line+21, 1, 0, 0, 0, 0) ;
               getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV221ValorExtra2, "")), 530, Gx_line+3, 641, Gx_line+19, 2, 0, 0, 2) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 12, Gx_line+3, 408, Gx_line+19, 0, 0, 0, 2) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV216ValorExtra1, "")), 413, Gx_line+3, 524, Gx_line+19, 2, 0, 0, 2) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV234ItemTotalValorStr, "")), 648, Gx_line+3, 777, Gx_line+19, 2, 0, 0, 2) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+21);
            }
            else if ( AV102TpItensImpressosCFE == 11 )
            {
               // Layout 11 without the unit column is drawn exactly like layout 10: description up
               // to 622, total from 622.
               if ( AV247NaoImprimeUM )
               {
                  H9K0( false, 21) ;
                  getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(622, Gx_line+0, 622, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV234ItemTotalValorStr, "")), 625, Gx_line+5, 778, Gx_line+21, 2, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 9, Gx_line+5, 619, Gx_line+21, 0, 0, 0, 2) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+21);
               }
               else
               {
                  // Layout 11 with the unit column: the unit of measure goes in 527 to 644,
                  // between the description and the total.
                  AV216ValorExtra1 = AV18CFEIteUniMedida;
                  H9K0( false, 21) ;
                  getPrinter().GxDrawLine(644, Gx_line+0, 644, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(527, Gx_line+0, 527, Gx_line+21, 1, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 9, Gx_line+5, 524, Gx_line+21, 0, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV216ValorExtra1, "")), 530, Gx_line+5, 641, Gx_line+21, 2, 0, 0, 2) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV234ItemTotalValorStr, "")), 648, Gx_line+5, 777, Gx_line+21, 2, 0, 0, 2) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+21);
               }
            }
            else if ( AV102TpItensImpressosCFE == 12 )
            {
               // Layout 12 uses the 527/644 grid with the discount in the middle column. It
               // ignores the unit flag.
               AV216ValorExtra1 = StringUtil.Trim( context.localUtil.Format( AV20CFEIteValDesconto, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
               H9K0( false, 21) ;
               getPrinter().GxDrawLine(644, Gx_line+0, 644, Gx_line+21, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(527, Gx_line+0, 527, Gx_line+21, 1, 0, 0, 0, 0) ;
               getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 9, Gx_line+5, 524, Gx_line+21, 0, 0, 0, 2) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV216ValorExtra1, "")), 530, Gx_line+5, 641, Gx_line+21, 2, 0, 0, 2) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV234ItemTotalValorStr, "")), 648, Gx_line+5, 777, Gx_line+21, 2, 0, 0, 2) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+21);
            }
            else if ( AV102TpItensImpressosCFE == 13 )
            {
               // Layout 13 uses the same grid as layout 12 but shows the added amount in the
               // middle column.
               AV216ValorExtra1 = StringUtil.Trim( context.localUtil.Format( AV19CFEIteValAdicional, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
               H9K0( false, 21) ;
               getPrinter().GxDrawLine(644, Gx_line+0, 644, Gx_line+21, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(527, Gx_line+0, 527, Gx_line+21, 1, 0, 0, 0, 0) ;
               getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 9, Gx_line+5, 524, Gx_line+21, 0, 0, 0, 2) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV216ValorExtra1, "")), 530, Gx_line+5, 641, Gx_line+21, 2, 0, 0, 2) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV234ItemTotalValorStr, "")), 648, Gx_line+5, 777, Gx_line+21, 2, 0, 0, 2) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+21);
            }
            else if ( AV102TpItensImpressosCFE == 18 )
            {
               // Layout 18 uses the same grid, with the unit-value text AV208ItemValorTxt in the
               // middle column.
               AV216ValorExtra1 = AV208ItemValorTxt;
               H9K0( false, 21) ;
               getPrinter().GxDrawLine(644, Gx_line+0, 644, Gx_line+21, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(527, Gx_line+0, 527, Gx_line+21, 1, 0, 0, 0, 0) ;
               getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 9, Gx_line+5, 524, Gx_line+21, 0, 0, 0, 2) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV216ValorExtra1, "")), 530, Gx_line+5, 641, Gx_line+21, 2, 0, 0, 2) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV234ItemTotalValorStr, "")), 648, Gx_line+5, 777, Gx_line+21, 2, 0, 0, 2) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+21);
            }
            // An item counts as printed on its main row only if its name was not split, it has no
            // additional descriptions and it has no retention/perception rows. Otherwise the count
            // is made on its last continuation, description or retention/perception row, so each
            // item adds one.
            if ( AV142TextosItemDescricao.Count <= 1 )
            {
               if ( ( AV53ItemDescricaoAdicional.Count == 0 ) && ( AV151SDTCFE001_Itens.gxTpr_Itensretperc.Count == 0 ) )
               {
                  AV244NumeroTotalItensImpressos = (int)(AV244NumeroTotalItensImpressos+1);
               }
            }
            // One row is added for the main item row, whatever layout was drawn, including a code
            // that matched no branch.
            AV66LinhasUtilizadas = (long)(AV66LinhasUtilizadas+1);
            // On multi-page documents S231 runs after every drawn item-level row: main,
            // continuation, additional-description and retention/perception rows.
            if ( AV100TotalPaginas > Convert.ToDecimal( 1 ))
            {
               S231 ();
               if (returnInSub) return;
            }
            // A split name gets a second row. Before it, a 2-high separator closes the numeric
            // columns of the main row, and that flips AV50ImprimirSeparador to "N".
            if ( AV142TextosItemDescricao.Count > 1 )
            {
               // Quantity, numeric value and total text are cleared before the continuation row is
               // drawn and before S231 is called for it.
               AV134CFEIteQuantidade = 0;
               AV56ItemValor = 0;
               AV234ItemTotalValorStr = "";
               // The separator runs from the left edge of the first column after the description
               // to x 779. The description column gets no rule, so the continuation text reads as
               // part of the description cell. For layouts 1 to 4 it starts at 342, or at 297 when
               // the unit column is shown.
               if ( AV102TpItensImpressosCFE == 1 || AV102TpItensImpressosCFE == 2 || AV102TpItensImpressosCFE == 4 || AV102TpItensImpressosCFE == 3 )
               {
                  if ( AV247NaoImprimeUM )
                  {
                     H9K0( false, 2) ;
                     getPrinter().GxDrawLine(342, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
                     getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+2, 1, 0, 0, 0, 0) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+2);
                  }
                  else
                  {
                     H9K0( false, 2) ;
                     getPrinter().GxDrawLine(297, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
                     getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+2, 1, 0, 0, 0, 0) ;
                     getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+2, 1, 0, 0, 0, 0) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+2);
                  }
               }
               else if ( AV102TpItensImpressosCFE == 10 || ( AV247NaoImprimeUM && ( AV102TpItensImpressosCFE == 11 ) ) )
               {
                  // The order of these else-if branches matters. Layout 11 without the unit column
                  // is caught here (x 622), before the next branch, which takes layout 11 with the
                  // unit column (x 527). Layouts 14 and 15 without the unit column hit the 527
                  // branch before the 410 branch. Layout 17 without the unit column hits the 410
                  // branch before the 314 branch.
                  H9K0( false, 2) ;
                  getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+2, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(622, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+2, 1, 0, 0, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+2);
               }
               else if ( ( AV102TpItensImpressosCFE == 11 ) || ( AV102TpItensImpressosCFE == 12 ) || ( AV102TpItensImpressosCFE == 13 ) || ( AV102TpItensImpressosCFE == 18 ) || ( AV247NaoImprimeUM && ( AV102TpItensImpressosCFE == 14 ) ) || ( AV247NaoImprimeUM && ( AV102TpItensImpressosCFE == 15 ) ) )
               {
                  // x 527 matches the left edge of the middle column in layouts 11 (with unit),
                  // 12, 13, 18, and 14 and 15 without the unit column.
                  H9K0( false, 2) ;
                  getPrinter().GxDrawLine(527, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+2, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+2, 1, 0, 0, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+2);
               }
               else if ( ( AV102TpItensImpressosCFE == 14 ) || ( AV102TpItensImpressosCFE == 15 ) || ( AV102TpItensImpressosCFE == 16 ) || AV247NaoImprimeUM && ( AV102TpItensImpressosCFE == 17 ) )
               {
                  // x 410 matches the first numeric column in layouts 14 and 15 with the unit
                  // column, in 16, and in 17 without the unit column.
                  H9K0( false, 2) ;
                  getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+2, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(410, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+2, 1, 0, 0, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+2);
               }
               else if ( AV102TpItensImpressosCFE == 17 )
               {
                  // Layout 17 with the unit column starts its unit cell at x 314, so the rule
                  // starts there.
                  H9K0( false, 2) ;
                  getPrinter().GxDrawLine(314, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+2, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+2, 1, 0, 0, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+2);
               }
               else if ( AV102TpItensImpressosCFE == 9 && AV247NaoImprimeUM )
               {
                  // Layout 9 without the unit column has only a quantity cell from x 673. The rule
                  // starts at 674 and, unlike the other branches, draws no right-edge tick.
                  H9K0( false, 2) ;
                  getPrinter().GxDrawLine(674, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+2, 1, 0, 0, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+2);
               }
               else
               {
                  // The fallback covers layouts 5 to 8, layout 9 with the unit column, and any
                  // unmatched code. It starts at 559, close to the 558 and 561 dividers those
                  // layouts use.
                  H9K0( false, 2) ;
                  getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+2, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+2, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(559, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+2);
               }
               // The separator is now drawn, so the additional-description block further down
               // skips its own copy.
               AV50ImprimirSeparador = "N";
               // Only the second split piece is printed. It spans the full inner width (x 12 to
               // 774) between the outer edges, 2 below the row top.
               AV52ItemDescricao = (string)(AV142TextosItemDescricao.Item(2));
               H9K0( false, 21) ;
               getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
               getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 12, Gx_line+2, 774, Gx_line+18, 0, 0, 0, 0) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+21);
               AV66LinhasUtilizadas = (long)(AV66LinhasUtilizadas+1);
               // The item is counted here when it has no additional descriptions and no
               // retention/perception entries. The main row did not count it, because the split
               // Count was above 1.
               if ( ( AV53ItemDescricaoAdicional.Count == 0 ) && ( AV151SDTCFE001_Itens.gxTpr_Itensretperc.Count == 0 ) )
               {
                  AV244NumeroTotalItensImpressos = (int)(AV244NumeroTotalItensImpressos+1);
               }
               if ( AV100TotalPaginas > Convert.ToDecimal( 1 ))
               {
                  S231 ();
                  if (returnInSub) return;
               }
            }
            // Additional descriptions from pcfe070 follow. If no continuation row was drawn, the
            // flag is still "S" and the same separator table as above is drawn first.
            if ( AV53ItemDescricaoAdicional.Count >= 1 )
            {
               if ( StringUtil.StrCmp(AV50ImprimirSeparador, "S") == 0 )
               {
                  if ( AV102TpItensImpressosCFE == 1 || AV102TpItensImpressosCFE == 2 || AV102TpItensImpressosCFE == 4 || AV102TpItensImpressosCFE == 3 )
                  {
                     if ( AV247NaoImprimeUM )
                     {
                        H9K0( false, 2) ;
                        getPrinter().GxDrawLine(342, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
                        getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+2, 1, 0, 0, 0, 0) ;
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+2);
                     }
                     else
                     {
                        H9K0( false, 2) ;
                        getPrinter().GxDrawLine(297, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
                        getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+2, 1, 0, 0, 0, 0) ;
                        getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+2, 1, 0, 0, 0, 0) ;
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+2);
                     }
                  }
                  else if ( AV102TpItensImpressosCFE == 10 || ( AV247NaoImprimeUM && ( AV102TpItensImpressosCFE == 11 ) ) )
                  {
                     H9K0( false, 2) ;
                     getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+2, 1, 0, 0, 0, 0) ;
                     getPrinter().GxDrawLine(622, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
                     getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+2, 1, 0, 0, 0, 0) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+2);
                  }
                  else if ( ( AV102TpItensImpressosCFE == 11 ) || ( AV102TpItensImpressosCFE == 12 ) || ( AV102TpItensImpressosCFE == 13 ) || ( AV102TpItensImpressosCFE == 18 ) || ( AV247NaoImprimeUM && ( AV102TpItensImpressosCFE == 14 ) ) || ( AV247NaoImprimeUM && ( AV102TpItensImpressosCFE == 15 ) ) )
                  {
                     H9K0( false, 2) ;
                     getPrinter().GxDrawLine(527, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
                     getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+2, 1, 0, 0, 0, 0) ;
                     getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+2, 1, 0, 0, 0, 0) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+2);
                  }
                  else if ( ( AV102TpItensImpressosCFE == 14 ) || ( AV102TpItensImpressosCFE == 15 ) || ( AV102TpItensImpressosCFE == 16 ) || AV247NaoImprimeUM && ( AV102TpItensImpressosCFE == 17 ) )
                  {
                     H9K0( false, 2) ;
                     getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+2, 1, 0, 0, 0, 0) ;
                     getPrinter().GxDrawLine(410, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
                     getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+2, 1, 0, 0, 0, 0) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+2);
                  }
                  else if ( AV102TpItensImpressosCFE == 17 )
                  {
                     H9K0( false, 2) ;
                     getPrinter().GxDrawLine(314, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
                     getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+2, 1, 0, 0, 0, 0) ;
                     getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+2, 1, 0, 0, 0, 0) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+2);
                  }
                  else if ( AV102TpItensImpressosCFE == 9 && AV247NaoImprimeUM )
                  {
                     H9K0( false, 2) ;
                     getPrinter().GxDrawLine(674, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
                     getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+2, 1, 0, 0, 0, 0) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+2);
                  }
                  else
                  {
                     H9K0( false, 2) ;
                     getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+2, 1, 0, 0, 0, 0) ;
                     getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+2, 1, 0, 0, 0, 0) ;
                     getPrinter().GxDrawLine(559, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+2);
                  }
                  AV50ImprimirSeparador = "N";
               }
               // Cleared before the list is walked. pcfe027 then refills it for each description
               // through its out parameter.
               AV95textos.Clear();
               // AV245auxI tracks which additional description is current (1, 2, …) so the last
               // line of the last description can be found.
               AV245auxI = 0;
               AV265GXV10 = 1;
               while ( AV265GXV10 <= AV53ItemDescricaoAdicional.Count )
               {
                  AV36DescricaoAdicional = AV53ItemDescricaoAdicional.GetString(AV265GXV10);
                  AV245auxI = (int)(AV245auxI+1);
                  // Each additional description is split to AV139MaxCharsDescricaoItem characters.
                  // This is a separate limit from the one used for the item name. Each returned
                  // line becomes its own full-width 21-high row.
                  new GeneXus.Programs.pcfe027(context ).execute(  AV36DescricaoAdicional,  AV139MaxCharsDescricaoItem, out  AV61linhas, out  AV95textos) ;
                  AV45i = 1;
                  // AV45i walks the pieces from 1 to AV61linhas. It is a short and is reused as a
                  // counter in the retention/perception loop.
                  while ( AV45i <= AV61linhas )
                  {
                     AV52ItemDescricao = (string)(AV95textos.Item((int)(AV45i)));
                     H9K0( false, 21) ;
                     getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
                     getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
                     getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 12, Gx_line+2, 774, Gx_line+18, 0, 0, 0, 0) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+21);
                     AV66LinhasUtilizadas = (long)(AV66LinhasUtilizadas+1);
                     // The item is counted on the final line of the final additional description,
                     // and only when no retention/perception rows follow. For example, with 2
                     // descriptions splitting into 1 and 3 lines, the count happens when AV245auxI
                     // = 2 and AV45i = 3.
                     if ( ( AV245auxI == AV53ItemDescricaoAdicional.Count ) && ( AV45i == AV61linhas ) && ( AV151SDTCFE001_Itens.gxTpr_Itensretperc.Count == 0 ) )
                     {
                        AV244NumeroTotalItensImpressos = (int)(AV244NumeroTotalItensImpressos+1);
                     }
                     if ( AV100TotalPaginas > Convert.ToDecimal( 1 ))
                     {
                        S231 ();
                        if (returnInSub) return;
                     }
                     AV45i = (short)(AV45i+1);
                  }
                  AV265GXV10 = (int)(AV265GXV10+1);
               }
            }
            // The retention/perception state is reset per item. The opening rule flag is back to
            // "S", the heading trackers are empty and both type counters are zero.
            AV89separador_iten_ret_per = "S";
            AV195CFEIteRetPercStr = "";
            AV196auxCFEIteRetPercStr = "";
            AV197oldCFEIteRetPercStr = "";
            AV198countItemRetencoes = 0;
            AV199countItemPercepcoes = 0;
            AV266GXV11 = 1;
            // The first pass over the entries only counts them: type "P" adds to the perception
            // counter, and any other type value adds to the retention counter. The second pass
            // uses these counts to choose singular or plural headings.
            while ( AV266GXV11 <= AV151SDTCFE001_Itens.gxTpr_Itensretperc.Count )
            {
               AV174SDTCFE001_Itens_RetPerc = ((SdtSDTCFE001_ItensItem_ItensRetPercItem)AV151SDTCFE001_Itens.gxTpr_Itensretperc.Item(AV266GXV11));
               if ( StringUtil.StrCmp(AV174SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperc, "P") == 0 )
               {
                  AV199countItemPercepcoes = (int)(AV199countItemPercepcoes+1);
               }
               else
               {
                  AV198countItemRetencoes = (int)(AV198countItemRetencoes+1);
               }
               AV266GXV11 = (int)(AV266GXV11+1);
            }
            // AV45i now counts entries in the second pass, so it reaches the collection Count on
            // the item's last retention/perception row.
            AV45i = 0;
            AV267GXV12 = 1;
            while ( AV267GXV12 <= AV151SDTCFE001_Itens.gxTpr_Itensretperc.Count )
            {
               AV174SDTCFE001_Itens_RetPerc = ((SdtSDTCFE001_ItensItem_ItensRetPercItem)AV151SDTCFE001_Itens.gxTpr_Itensretperc.Item(AV267GXV12));
               AV45i = (short)(AV45i+1);
               AV14CFEIteRetPercCodigo = AV174SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperccodigo;
               // A blank description falls back to the entry's code, so the description column is
               // never blank when a code exists.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV174SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao)) )
               {
                  AV181CFEIteRetPercDescricao = AV14CFEIteRetPercCodigo;
               }
               else
               {
                  AV181CFEIteRetPercDescricao = AV174SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao;
               }
               AV15CFEIteRetPercTaxa = AV174SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa;
               // The taxable amount and the retained value are both formatted with the two-decimal
               // picture and trimmed before drawing.
               AV188CFEIteRetPercValSujRetencaoStr = StringUtil.Trim( context.localUtil.Format( AV174SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercvalsujretencao, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
               AV189CFEIteRetPercValRetencaoStr = StringUtil.Trim( context.localUtil.Format( AV174SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercvalretencao, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
               // Before the item's first entry, a 2-high rule is drawn from x 174 to the right
               // edge, with vertical ticks at 6, 174 and 779. The flag then turns "N", so later
               // entries of the same item skip it. The flag also tells the single-page closing
               // step that the item drew retention rows.
               if ( StringUtil.StrCmp(AV89separador_iten_ret_per, "S") == 0 )
               {
                  H9K0( false, 2) ;
                  getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+2, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(174, Gx_line+0, 780, Gx_line+0, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+2, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(174, Gx_line+0, 174, Gx_line+2, 1, 0, 0, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+2);
                  AV89separador_iten_ret_per = "N";
               }
               // An entry whose code begins with "2181" (match at position 1) always gets the
               // fixed heading "CRÉDITO FISCAL:". This takes precedence over the inbound-document
               // and type checks.
               if ( StringUtil.StringSearch( AV14CFEIteRetPercCodigo, "2181", 1) == 1 )
               {
                  AV196auxCFEIteRetPercStr = "CRÉDITO FISCAL:";
               }
               else
               {
                  // For documents with AV180isCFEEntrada set, every other entry shares one
                  // combined heading. Otherwise the heading depends on the entry type and the
                  // counts from the first pass.
                  if ( AV180isCFEEntrada )
                  {
                     AV196auxCFEIteRetPercStr = "RETENCIONES/PERCEPCIONES:";
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV174SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperc, "P") == 0 )
                     {
                        // Plural headings are used when the item has more than one entry of that
                        // type. For example, two "P" entries give "PERCEPCIONES:", while one "P"
                        // and three others give "PERCEPCIÓN:" and "RETENCIONES:".
                        if ( AV199countItemPercepcoes > 1 )
                        {
                           AV196auxCFEIteRetPercStr = "PERCEPCIONES:";
                        }
                        else
                        {
                           AV196auxCFEIteRetPercStr = "PERCEPCIÓN:";
                        }
                     }
                     else
                     {
                        if ( AV198countItemRetencoes > 1 )
                        {
                           AV196auxCFEIteRetPercStr = "RETENCIONES:";
                        }
                        else
                        {
                           AV196auxCFEIteRetPercStr = "RETENCIÓN:";
                        }
                     }
                  }
               }
               // A heading is printed only when it differs from the previous entry's, so
               // consecutive entries of the same kind form one labelled group. A change after a
               // non-empty previous heading also draws a rule from x 174 to the right edge,
               // between groups. Because only neighbouring entries are compared, the order P, R, P
               // shows three headings and two rules.
               if ( StringUtil.StrCmp(AV196auxCFEIteRetPercStr, AV197oldCFEIteRetPercStr) != 0 )
               {
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV197oldCFEIteRetPercStr)) )
                  {
                     H9K0( false, 2) ;
                     getPrinter().GxDrawLine(174, Gx_line+0, 174, Gx_line+2, 1, 0, 0, 0, 0) ;
                     getPrinter().GxDrawLine(174, Gx_line+1, 780, Gx_line+1, 1, 0, 0, 0, 0) ;
                     getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+2, 1, 0, 0, 0, 0) ;
                     getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+2, 1, 0, 0, 0, 0) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+2);
                  }
                  AV195CFEIteRetPercStr = AV196auxCFEIteRetPercStr;
               }
               else
               {
                  // A repeated heading prints as an empty string, which leaves the label cell
                  // blank for the rest of a group.
                  AV195CFEIteRetPercStr = "";
               }
               // Each entry row is 17 high. The heading sits in the 6 to 174 band (text from x
               // 177), and the description at 335. The captions TASA, MONTO and VALOR label the
               // rate, the taxable amount and the retained value.
               H9K0( false, 17) ;
               getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+17, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+17, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(174, Gx_line+0, 174, Gx_line+17, 1, 0, 0, 0, 0) ;
               getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV181CFEIteRetPercDescricao, "")), 335, Gx_line+0, 430, Gx_line+16, 0, 0, 0, 0) ;
               // The rate is formatted with the picture "ZZ9.ZZZ%" and left-trimmed, so the text
               // ends in a percent sign and leading blanks are removed.
               getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV15CFEIteRetPercTaxa, "ZZ9.ZZZ%")), 475, Gx_line+1, 523, Gx_line+17, 2, 0, 0, 0) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV188CFEIteRetPercValSujRetencaoStr, "")), 573, Gx_line+1, 650, Gx_line+17, 0, 0, 0, 0) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV189CFEIteRetPercValRetencaoStr, "")), 701, Gx_line+0, 778, Gx_line+16, 0, 0, 0, 0) ;
               getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText("TASA:", 434, Gx_line+2, 476, Gx_line+17, 1, 0, 0, 0) ;
               getPrinter().GxDrawText("MONTO:", 524, Gx_line+2, 575, Gx_line+17, 1, 0, 0, 0) ;
               getPrinter().GxDrawText("VALOR:", 650, Gx_line+2, 702, Gx_line+17, 1, 0, 0, 0) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV195CFEIteRetPercStr, "")), 177, Gx_line+2, 324, Gx_line+14, 0, 0, 0, 0) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+17);
               // The heading computed for this entry is stored even when it was printed blank, so
               // the next entry compares against the current group.
               AV197oldCFEIteRetPercStr = AV196auxCFEIteRetPercStr;
               AV66LinhasUtilizadas = (long)(AV66LinhasUtilizadas+1);
               // The item is counted on its last retention/perception row, when the entry counter
               // equals the collection Count.
               if ( ( AV45i ) == AV151SDTCFE001_Itens.gxTpr_Itensretperc.Count )
               {
                  AV244NumeroTotalItensImpressos = (int)(AV244NumeroTotalItensImpressos+1);
               }
               if ( AV100TotalPaginas > Convert.ToDecimal( 1 ))
               {
                  S231 ();
                  if (returnInSub) return;
               }
               AV267GXV12 = (int)(AV267GXV12+1);
            }
            AV264GXV9 = (int)(AV264GXV9+1);
         }
         // The closing steps run only for single-page documents. On multi-page documents the
         // method ends after the last item, with only the per-row S231 calls having run.
         if ( AV100TotalPaginas == Convert.ToDecimal( 1 ))
         {
            // The flag is reset to "S" for every item, so "N" here means the last item drew
            // retention/perception rows. A final 2-high rule closes that sub-table.
            if ( StringUtil.StrCmp(AV89separador_iten_ret_per, "N") == 0 )
            {
               H9K0( false, 2) ;
               getPrinter().GxDrawLine(174, Gx_line+0, 174, Gx_line+2, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(174, Gx_line+1, 780, Gx_line+1, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+2, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+2, 1, 0, 0, 0, 0) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+2);
               AV50ImprimirSeparador = "N";
            }
            // The item fields are cleared before S241 and S251 run, so they no longer hold the
            // last item's name, quantity, value or total.
            AV52ItemDescricao = "";
            AV134CFEIteQuantidade = 0;
            AV56ItemValor = 0;
            AV234ItemTotalValorStr = "";
            // S241 and then S251 run last, each followed by the returnInSub check. If S241 sets
            // the flag, S251 is skipped.
            S241 ();
            if (returnInSub) return;
            S251 ();
            if (returnInSub) return;
         }
      }

   }
}
