/*
 * Draws the closing part of a printed document: the adenda text, the due-date box and, when the
 * adenda gets pages of its own, a security-code block with a QR image and footer lines. S251 picks
 * one of two layouts from AV11AdendaFolhaExclusiva. With "N" it prints the adenda in a right-hand
 * column, with each string wrapped by pcfe027. With "S" it starts a new page through S281 and
 * prints full-width boxes with a fixed number of rows, going on to further pages when a box is
 * full. Each drawing step passes its band height to H9K0, draws relative to Gx_line, stores the
 * band top in Gx_OldLine and advances Gx_line; setting Gx_line back to Gx_OldLine lets the next
 * band share the previous band's top. S211 is separate: it turns AV56ItemValor into text with
 * trailing zero decimals trimmed.
 */
using System;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class pcfe024 : GeneXus.Procedure.GXProcedure {
      protected void S251( )
      {
         // The "N" layout prints adenda rows in the column from x 436 to 779, and each source
         // string is wrapped to AV138MaxCharsAdendaMesmaPagina characters.
         if ( StringUtil.StrCmp(AV11AdendaFolhaExclusiva, "N") == 0 )
         {
            if ( AV10AdendaAux.Count >= 1 )
            {
               // Rewinds to the top of the band printed just before this routine, so the adenda
               // header starts there and not below it.
               Gx_line = (int)(Gx_OldLine) ;
               H9K0( false, 48) ;
               getPrinter().GxDrawRect(436, Gx_line+22, 563, Gx_line+48, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
               getPrinter().GxDrawLine(436, Gx_line+47, 779, Gx_line+47, 1, 0, 0, 0, 0);
               getPrinter().GxAttris("Courier New", 14, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText("ADENDA", 439, Gx_line+24, 560, Gx_line+47, 1, 0, 0, 0);
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+48);
               AV271GXV15 = 1;
               while ( AV271GXV15 <= AV10AdendaAux.Count )
               {
                  AV9Adenda = AV10AdendaAux.GetString(AV271GXV15);
                  // pcfe027 returns the wrapped pieces in AV144textosAdenda and their count in
                  // AV145linhasQuebraAdenda; this branch loops over the collection's Count.
                  new pcfe027(context ).execute( AV9Adenda, AV138MaxCharsAdendaMesmaPagina, out  AV145linhasQuebraAdenda, out  AV144textosAdenda) ;
                  AV272GXV16 = 1;
                  while ( AV272GXV16 <= AV144textosAdenda.Count )
                  {
                     AV9Adenda = ((string)AV144textosAdenda.Item(AV272GXV16));
                     H9K0( false, 20) ;
                     // Each 20-unit row draws only its left and right borders; the line under the
                     // header and the closing line after the loop complete the box.
                     getPrinter().GxDrawLine(779, Gx_line, 779, Gx_line+20, 1, 0, 0, 0, 0);
                     getPrinter().GxDrawLine(436, Gx_line, 436, Gx_line+20, 1, 0, 0, 0, 0);
                     getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV9Adenda, "")), 440, Gx_line+2, 774, Gx_line+18, 0, 0, 0, 0);
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+20);
                     AV272GXV16 = (int)(AV272GXV16+1);
                  }
                  AV271GXV15 = (int)(AV271GXV15+1);
               }
               // An 8-unit band that carries the bottom border of the column box.
               H9K0( false, 8) ;
               getPrinter().GxDrawLine(436, Gx_line, 779, Gx_line, 1, 0, 0, 0, 0);
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+8);
            }
         }
         // The due-date box prints for the "N" layout, and also whenever Cfeadenda is blank after
         // trimming, whatever the flag says. It starts at the top of the preceding band because
         // Gx_line is rewound first.
         if ( ( StringUtil.StrCmp(AV11AdendaFolhaExclusiva, "N") == 0 ) || string.IsNullOrEmpty(StringUtil.RTrim( AV150SDTCFE001.gxTpr_Cfeadenda)) )
         {
            Gx_line = (int)(Gx_OldLine) ;
            H9K0( false, 55) ;
            getPrinter().GxDrawRect(436, Gx_line+13, 779, Gx_line+53, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
            getPrinter().GxAttris("Courier New", 13, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText(context.localUtil.Format( AV107VencimentoData, "99/99/9999"), 671, Gx_line+23, 777, Gx_line+45, 0, 0, 0, 0);
            getPrinter().GxAttris("Courier New", 14, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText("FECHA DE VENCIMIENTO", 437, Gx_line+22, 669, Gx_line+45, 0, 0, 0, 0);
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+55);
         }
         // The "S" layout starts the adenda on a new page in a full-width box of exactly
         // AV126MaxLinhasAdenda rows per page, and closes each page with the security-code block.
         if ( StringUtil.StrCmp(AV11AdendaFolhaExclusiva, "S") == 0 )
         {
            if ( AV10AdendaAux.Count >= 1 )
            {
               // S281 starts the new page; if returnInSub is set afterwards, the rest of this
               // routine is skipped.
               S281( ) ;
               if (returnInSub) return;
               H9K0( false, 34) ;
               getPrinter().GxDrawRect(6, Gx_line+8, 133, Gx_line+34, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
               getPrinter().GxDrawLine(4, Gx_line+33, 778, Gx_line+33, 1, 0, 0, 0, 0);
               getPrinter().GxAttris("Courier New", 14, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText("ADENDA", 8, Gx_line+10, 131, Gx_line+33, 1, 0, 0, 0);
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+34);
               AV132LinhaPaginaAdenda = 0;
               AV273GXV17 = 1;
               while ( AV273GXV17 <= AV10AdendaAux.Count )
               {
                  AV9Adenda = AV10AdendaAux.GetString(AV273GXV17);
                  // Wraps to AV140MaxCharsAdenda, the full-width limit, instead of the column
                  // limit used by the "N" layout.
                  new pcfe027(context ).execute( AV9Adenda, AV140MaxCharsAdenda, out  AV145linhasQuebraAdenda, out  AV144textosAdenda) ;
                  AV45i = 0;
                  // Loops on the returned count and reads pieces by 1-based index; AV45i is
                  // incremented before it is used, so pieces 1 to count are printed.
                  while ( AV45i < AV145linhasQuebraAdenda )
                  {
                     AV45i = (short)(AV45i+1);
                     // Counts rows on the current page across all adenda strings, not for each
                     // string.
                     AV132LinhaPaginaAdenda = (short)(AV132LinhaPaginaAdenda+1);
                     AV9Adenda = ((string)AV144textosAdenda.Item(AV45i));
                     H9K0( false, 20) ;
                     getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+20, 1, 0, 0, 0, 0);
                     getPrinter().GxDrawLine(779, Gx_line, 779, Gx_line+20, 1, 0, 0, 0, 0);
                     getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV9Adenda, "")), 9, Gx_line+2, 775, Gx_line+18, 0, 0, 0, 0);
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+20);
                     // When the page is full, the box is closed, the security-code block is
                     // printed, a new page is started and the header is repeated. The counter is
                     // reset so the next page again holds AV126MaxLinhasAdenda rows. With a limit
                     // of 30 and 45 wrapped rows, rows 1–30 go on the first page and rows 31–45 on
                     // the next.
                     if ( AV132LinhaPaginaAdenda == AV126MaxLinhasAdenda )
                     {
                        H9K0( false, 1) ;
                        getPrinter().GxDrawLine(6, Gx_line, 779, Gx_line, 1, 0, 0, 0, 0);
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+1);
                        H9K0( false, 161) ;
                        getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText("Código de seguridad", 6, Gx_line+130, 146, Gx_line+145, 256, 0, 0, 0);
                        getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV46idQrCode, "")), 17, Gx_line+145, 133, Gx_line+161, 1, 0, 0, 0);
                        // Uses AV49imgQrCode when it has non-blank text, and otherwise
                        // AV268Imgqrcode_GXI.
                        sImgUrl = (string.IsNullOrEmpty(StringUtil.RTrim( AV49imgQrCode)) ? AV268Imgqrcode_GXI : AV49imgQrCode);
                        getPrinter().GxDrawBitMap(sImgUrl, 7, Gx_line+7, 130, Gx_line+130) ;
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+161);
                        S281( ) ;
                        if (returnInSub) return;
                        H9K0( false, 34) ;
                        getPrinter().GxDrawRect(6, Gx_line+8, 133, Gx_line+34, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
                        getPrinter().GxDrawLine(4, Gx_line+33, 778, Gx_line+33, 1, 0, 0, 0, 0);
                        getPrinter().GxAttris("Courier New", 14, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText("ADENDA", 8, Gx_line+10, 131, Gx_line+33, 1, 0, 0, 0);
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+34);
                        AV132LinhaPaginaAdenda = 0;
                     }
                  }
                  AV273GXV17 = (int)(AV273GXV17+1);
               }
               // Pads with blank rows so the last box also has AV126MaxLinhasAdenda rows: with a
               // limit of 30 and 15 rows printed, 15 blank rows follow. If the last text row
               // filled a page exactly, the counter was reset, so the new page gets a box of blank
               // rows only.
               AV9Adenda = "";
               while ( AV132LinhaPaginaAdenda < AV126MaxLinhasAdenda )
               {
                  AV132LinhaPaginaAdenda = (short)(AV132LinhaPaginaAdenda+1);
                  H9K0( false, 20) ;
                  getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+20, 1, 0, 0, 0, 0);
                  getPrinter().GxDrawLine(779, Gx_line, 779, Gx_line+20, 1, 0, 0, 0, 0);
                  getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV9Adenda, "")), 9, Gx_line+2, 775, Gx_line+18, 0, 0, 0, 0);
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+20);
               }
               H9K0( false, 1) ;
               getPrinter().GxDrawLine(6, Gx_line, 779, Gx_line, 1, 0, 0, 0, 0);
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+1);
               H9K0( false, 161) ;
               getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText("Código de seguridad", 6, Gx_line+130, 146, Gx_line+145, 256, 0, 0, 0);
               getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV46idQrCode, "")), 17, Gx_line+145, 133, Gx_line+161, 1, 0, 0, 0);
               sImgUrl = (string.IsNullOrEmpty(StringUtil.RTrim( AV49imgQrCode)) ? AV268Imgqrcode_GXI : AV49imgQrCode);
               getPrinter().GxDrawBitMap(sImgUrl, 7, Gx_line+7, 130, Gx_line+130) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+161);
               // Rewinds to the top of the security-code band, so the footer lines at x 135–432
               // sit beside the QR image in the same vertical span.
               Gx_line = (int)(Gx_OldLine) ;
               H9K0( false, 125) ;
               getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               // Footer lines are placed by offset, 15 units apart from +15 to +105, so the draw
               // order does not matter; AV230RodLinha04 lands at +60, above AV229RodLinha05 at
               // +75.
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV226RodLinha01, "")), 135, Gx_line+15, 432, Gx_line+31, 0, 0, 0, 0);
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV227RodLinha02, "")), 135, Gx_line+30, 432, Gx_line+46, 0, 0, 0, 0);
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV232RodLinha07, "")), 135, Gx_line+105, 432, Gx_line+121, 0, 0, 0, 0);
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV228RodLinha03, "")), 135, Gx_line+45, 432, Gx_line+61, 0, 0, 0, 0);
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV229RodLinha05, "")), 135, Gx_line+75, 432, Gx_line+91, 0, 0, 0, 0);
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV230RodLinha04, "")), 135, Gx_line+60, 432, Gx_line+76, 0, 0, 0, 0);
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV231RodLinha06, "")), 135, Gx_line+90, 432, Gx_line+106, 0, 0, 0, 0);
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+125);
               // Rewinds again so the due-date box at x 436–779 shares the same top, which gives
               // three side-by-side bands.
               Gx_line = (int)(Gx_OldLine) ;
               H9K0( false, 55) ;
               getPrinter().GxDrawRect(436, Gx_line+13, 779, Gx_line+53, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
               getPrinter().GxAttris("Courier New", 13, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText(context.localUtil.Format( AV107VencimentoData, "99/99/9999"), 671, Gx_line+23, 777, Gx_line+45, 0, 0, 0, 0);
               getPrinter().GxAttris("Courier New", 14, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText("FECHA DE VENCIMIENTO", 437, Gx_line+22, 669, Gx_line+45, 0, 0, 0, 0);
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+55);
            }
         }
      }

      /// <summary>
      /// Page-break step used by S251 before each new adenda page.
      /// </summary>
      protected void S281( )
      {
         // Saves the current position and sets Gx_line to one past P_lines, then counts the page
         // in AV131PaginaAtualImpresso before S181 runs.
         Gx_OldLine = Gx_line;
         Gx_line = (int)(P_lines+1) ;
         AV131PaginaAtualImpresso = (short)(AV131PaginaAtualImpresso+1);
         S181( ) ;
         if (returnInSub) return;
         // Marks the penultimate page: with AV100TotalPaginas at 5, the flag is true only when
         // AV76PaginaAtual is 4.
         if ( AV76PaginaAtual == ((decimal)(AV100TotalPaginas-1)) )
         {
            AV113isPenultimaPagina = true;
         }
         else
         {
            AV113isPenultimaPagina = false;
         }
      }

      /// <summary>
      /// Formats the value with six decimals, then cuts trailing zeros, keeping at least two
      /// decimals and at most six.
      /// </summary>
      protected void S211( )
      {
         AV208ItemValorTxt = context.localUtil.Format( AV56ItemValor, "ZZ,ZZZ,ZZZ,ZZ9.999999");
         AV208ItemValorTxt = StringUtil.Trim( AV208ItemValorTxt);
         AV209pontoCorte = 0;
         AV210N = 0;
         // Scans the last six characters from the end for the first one that is not "0"; N=0 is
         // the last character because Substring is 1-based. pontoCorte becomes that character's
         // distance from the end plus one.
         while ( AV210N <= 5 )
         {
            AV211varchar = StringUtil.Substring( AV208ItemValorTxt, StringUtil.Len( AV208ItemValorTxt)-AV210N, 1);
            if ( StringUtil.StrCmp(AV211varchar, "0") != 0 )
            {
               AV209pontoCorte = (short)(AV210N+1);
               break;
            }
            AV210N = (short)(AV210N+1);
         }
         // If no non-zero character is found, or there are five or six trailing zeros, four
         // characters are cut; otherwise exactly the trailing zeros are cut (pontoCorte minus
         // one).
         if ( (0==AV209pontoCorte) || ( AV209pontoCorte > 4 ) )
         {
            AV209pontoCorte = 4;
         }
         else
         {
            AV209pontoCorte = (short)(AV209pontoCorte-1);
         }
         // Examples, shown with a point: 7 gives "7.000000", all zeros, so 4 characters are cut,
         // leaving "7.00". 12.5 gives "12.500000" with pontoCorte 6, so 4 are cut, leaving
         // "12.50". 1.1234 gives "1.123400" with pontoCorte 3, so 2 are cut, leaving "1.1234".
         // 1.123456 is left whole.
         AV214Corte = (short)(StringUtil.Len( AV208ItemValorTxt)-AV209pontoCorte);
         AV208ItemValorTxt = StringUtil.Substring( AV208ItemValorTxt, 1, AV214Corte);
      }

      /// <summary>
      /// Rows per adenda box in the "S" layout, and the count that triggers a page break in S251.
      /// </summary>
      private short AV126MaxLinhasAdenda ;
      private short AV138MaxCharsAdendaMesmaPagina ;
      private short AV140MaxCharsAdenda ;
      private short AV76PaginaAtual ;
      private short AV131PaginaAtualImpresso ;
      private short AV45i ;
      private short AV145linhasQuebraAdenda ;
      /// <summary>
      /// Rows drawn in the current page's adenda box; it is reset to 0 at each page break.
      /// </summary>
      private short AV132LinhaPaginaAdenda ;
      private short AV209pontoCorte ;
      private short AV210N ;
      private short AV214Corte ;
      /// <summary>
      /// Top of the last band drawn; setting Gx_line back to it places the next band at the same
      /// height.
      /// </summary>
      private int Gx_OldLine ;
      private int AV271GXV15 ;
      private int AV272GXV16 ;
      private int AV273GXV17 ;
      private decimal AV100TotalPaginas ;
      private decimal AV56ItemValor ;
      private string sImgUrl ;
      private DateTime AV107VencimentoData ;
      private bool AV113isPenultimaPagina ;
      /// <summary>
      /// Checked after each S281 call, so S251 stops when a called subroutine has set it.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// "N" or "S" selects the adenda layout in S251; any other value prints neither adenda
      /// layout.
      /// </summary>
      private string AV11AdendaFolhaExclusiva ;
      private string AV9Adenda ;
      private string AV226RodLinha01 ;
      private string AV227RodLinha02 ;
      private string AV228RodLinha03 ;
      private string AV230RodLinha04 ;
      private string AV229RodLinha05 ;
      private string AV231RodLinha06 ;
      private string AV232RodLinha07 ;
      private string AV208ItemValorTxt ;
      private string AV46idQrCode ;
      private string AV268Imgqrcode_GXI ;
      private string AV211varchar ;
      private string AV49imgQrCode ;
      private GeneXus.Utils.GxSimpleCollection<string> AV10AdendaAux ;
      private GeneXus.Utils.GxSimpleCollection<string> AV144textosAdenda ;
      private SdtSDTCFE001 AV150SDTCFE001 ;
   }

}
