/*
 * Prints the block of totals lines, walking the shared totals collection by a one-based running
 * index and drawing one boxed row per item on the report page. Each pass picks a row height and
 * font from the font setting, bold flag and format code, advances the line counters and draws
 * label and value between two vertical borders. All state lives in class fields shared with the
 * routines it calls: Gx_line, Gx_OldLine, the line counters and the printing flags. Several of
 * those routines can set returnInSub, which makes this routine stop at once.
 */
using System;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class rcfe016_folha : GeneXus.Procedure.GXProcedure
   {
      protected void S131( )
      {
         /* 'IMPRIME_TOTALES' Routine */
         this.returnInSub = false;
         // The index is advanced before it is checked, so the first call reads item 1; once it
         // passes AV458QtdTotais the routine does nothing, but the increment still happens.
         AV460ITotales = (short)(AV460ITotales+1);
         if ( AV458QtdTotais >= AV460ITotales )
         {
            // AV463QtdVezesImpressao sets how many consecutive items one call prints. Trace with
            // the index at 1 and a count of 3: items 1, 2 and 3 are printed and the index stops at
            // 3. The loop leaves the count at zero, and a count of zero or less skips it entirely.
            while ( AV463QtdVezesImpressao > 0 )
            {
               if ( StringUtil.StrCmp(AV440EmpImpFonte, "M") == 0 )
               {
                  // The substrings rebuild "2.0", so each pass adds 2.0 for font "M" and 1.5
                  // otherwise. This happens whether or not anything is printed.
                  AV469LinhasTotales = (decimal)(AV469LinhasTotales+NumberUtil.Val( StringUtil.Substr( "2.0", 1, 1)+"."+StringUtil.Substr( "2.0", 3, 1), "."));
               }
               else
               {
                  AV469LinhasTotales = (decimal)(AV469LinhasTotales+NumberUtil.Val( StringUtil.Substr( "1.5", 1, 1)+"."+StringUtil.Substr( "1.5", 3, 1), "."));
               }
               // When both flags are set, the first row is drawn back at the previous line
               // position, not below it. Clearing the flag limits this rewind to once.
               if ( ( AV462IsNoSKIP ) && ( AV464IsPrint ) )
               {
                  Gx_line = (int)(Gx_OldLine);
                  AV462IsNoSKIP = false;
               }
               // An empty collection draws nothing, but the loop count, the index and
               // AV469LinhasTotales still advance.
               if ( AV302SDTTotaisRepImpressa.Count > 0 )
               {
                  // The flag keeps S181 from running again on later passes and calls. It is set
                  // before the call, and nothing here clears it.
                  if ( ! AV465IsImpCabecalhoTotal )
                  {
                     AV465IsImpCabecalhoTotal = true;
                     S181( ) ;
                     // A routine that sets returnInSub ends this one at once, skipping the
                     // decrement and counter updates that follow.
                     if (returnInSub) return;
                  }
                  AV277QuantidadeTotais = 0;
                  // The collection is read at the running index with no bounds check here, so
                  // AV460ITotales must stay within the collection's size.
                  AV303SDTTotaisRepImpressaItem = ((SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem)AV302SDTTotaisRepImpressa.Item(AV460ITotales));
                  // The last total (index equal to AV458QtdTotais) is relabelled "TOTAL" only for
                  // a ticket or invoice with AV512CFECobranzaPropia equal to 1.
                  if ( ( AV159isTicket || AV144isFactura ) && ( AV512CFECobranzaPropia == 1 ) && ( AV458QtdTotais == AV460ITotales ) )
                  {
                     AV374TextoTotal = "TOTAL";
                  }
                  else
                  {
                     AV374TextoTotal = AV303SDTTotaisRepImpressaItem.gxTpr_Textototal;
                  }
                  // With a sigla, the value is prefixed by it and a space. For example, 1234.5
                  // with sigla "S" formats as "S 1,234.50"; Trim removes the padding that the
                  // picture leaves on the left.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV303SDTTotaisRepImpressaItem.gxTpr_Valorsigla)) )
                  {
                     AV432ValorTotalStr = AV303SDTTotaisRepImpressaItem.gxTpr_Valorsigla + " " + StringUtil.Trim( context.localUtil.Format( AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
                  }
                  else
                  {
                     // Without a sigla, the two payment-method headings and any zero total get an
                     // empty value, so only the label is drawn.
                     if ( ( StringUtil.StrCmp(AV303SDTTotaisRepImpressaItem.gxTpr_Textototal, "MEDIOS DE PAGO") == 0 ) || ( StringUtil.StrCmp(AV303SDTTotaisRepImpressaItem.gxTpr_Textototal, "MEDIOS DE PAGO/Payment Methods") == 0 ) || ( AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal == Convert.ToDecimal( 0)) )
                     {
                        AV432ValorTotalStr = "";
                     }
                     else
                     {
                        AV432ValorTotalStr = StringUtil.Trim( context.localUtil.Format( AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
                     }
                  }
                  // Under format "P" the separators are swapped through ";" as a placeholder:
                  // "1,234.50" becomes "1;234.50", then "1;234,50", then "1.234,50". Without the
                  // placeholder, the second replace would leave every separator as a comma.
                  if ( StringUtil.StrCmp(AV513EmpImpFormatoDecimales, "P") == 0 )
                  {
                     AV432ValorTotalStr = StringUtil.StringReplace( AV432ValorTotalStr, ",", ";");
                     AV432ValorTotalStr = StringUtil.StringReplace( AV432ValorTotalStr, ".", ",");
                     AV432ValorTotalStr = StringUtil.StringReplace( AV432ValorTotalStr, ";", ".");
                  }
                  // Bold items use Impact and non-bold items use Inconsolata. Within each, font
                  // "M" with a format other than 4 gives a 20-point row at size 10; every other
                  // case gives a 15-point row at size 8.
                  if ( AV303SDTTotaisRepImpressaItem.gxTpr_Negrito )
                  {
                     if ( StringUtil.StrCmp(AV440EmpImpFonte, "M") == 0 && AV291SDTCFE001.gxTpr_Cfeimpformato != 4 )
                     {
                        // AV236linhas is advanced only while counting, and by the same 2.0 that
                        // this row height adds to AV469LinhasTotales.
                        if ( AV466IsContar )
                        {
                           AV236linhas = (decimal)(AV236linhas+NumberUtil.Val( StringUtil.Substr( "2.0", 1, 1)+"."+StringUtil.Substr( "2.0", 3, 1), "."));
                        }
                        if ( AV464IsPrint )
                        {
                           HR80( false, 0) ;
                           // rcfe011_folha gets 0.1 and false and may move Gx_line, Gx_page and
                           // AV236linhas by reference. When its out flag comes back false, 0.1
                           // more is counted and S191 runs before the row.
                           new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa, NumberUtil.Val( StringUtil.Substr( "0.1", 1, 1)+"."+StringUtil.Substr( "0.1", 3, 1), "."), false, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV495IsVaiCaber) ;
                           if ( ! AV495IsVaiCaber )
                           {
                              AV236linhas = (decimal)(AV236linhas+NumberUtil.Val( StringUtil.Substr( "0.1", 1, 1)+"."+StringUtil.Substr( "0.1", 3, 1), "."));
                              S191( ) ;
                              if (returnInSub) return;
                           }
                           HR80( false, 0) ;
                           // When rcfe003_folha reports a new page, S181 is run again and, while
                           // counting, the row's 2.0 is added a second time for the new page.
                           new rcfe003_folha(context ).execute( ref  AV301SDTRepImpresa, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
                           if ( AV455IsNovaPagina )
                           {
                              S181( ) ;
                              if (returnInSub) return;
                              if ( AV466IsContar )
                              {
                                 AV236linhas = (decimal)(AV236linhas+NumberUtil.Val( StringUtil.Substr( "2.0", 1, 1)+"."+StringUtil.Substr( "2.0", 3, 1), "."));
                              }
                           }
                           HR80( false, 20) ;
                           // Vertical borders at x=421 and x=792 frame the box. The label is
                           // left-aligned from 423, and the value is right-aligned (alignment 2)
                           // in the 641–791 strip, so long labels can run under the value.
                           getPrinter().GxDrawLine(792, Gx_line, 792, Gx_line+19, 1, 0, 0, 0, 0);
                           getPrinter().GxDrawLine(421, Gx_line, 421, Gx_line+19, 1, 0, 0, 0, 0);
                           getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV374TextoTotal, "")), 423, Gx_line, 773, Gx_line+14, 0, 0, 0, 0);
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV432ValorTotalStr, "")), 641, Gx_line, 791, Gx_line+14, 2, 0, 0, 0);
                           // Gx_OldLine is saved before the advance so a later rewind through
                           // AV462IsNoSKIP can return to this row's top.
                           Gx_OldLine = (int)(Gx_line);
                           Gx_line = (int)(Gx_line+20);
                           // AV494ImpAtual is set to 2 before S111 runs, as each printed row does
                           // here.
                           AV494ImpAtual = 2;
                           S111( ) ;
                           if (returnInSub) return;
                        }
                     }
                     else
                     {
                        if ( AV466IsContar )
                        {
                           // Non-"M" rows count 1.5, matching their 15-point height.
                           AV236linhas = (decimal)(AV236linhas+NumberUtil.Val( StringUtil.Substr( "1.5", 1, 1)+"."+StringUtil.Substr( "1.5", 3, 1), "."));
                        }
                        if ( AV464IsPrint )
                        {
                           HR80( false, 0) ;
                           new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa, NumberUtil.Val( StringUtil.Substr( "0.1", 1, 1)+"."+StringUtil.Substr( "0.1", 3, 1), "."), false, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV495IsVaiCaber) ;
                           if ( ! AV495IsVaiCaber )
                           {
                              AV236linhas = (decimal)(AV236linhas+NumberUtil.Val( StringUtil.Substr( "0.1", 1, 1)+"."+StringUtil.Substr( "0.1", 3, 1), "."));
                              S191( ) ;
                              if (returnInSub) return;
                           }
                           HR80( false, 0) ;
                           new rcfe003_folha(context ).execute( ref  AV301SDTRepImpresa, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
                           if ( AV455IsNovaPagina )
                           {
                              S181( ) ;
                              if (returnInSub) return;
                              if ( AV466IsContar )
                              {
                                 AV236linhas = (decimal)(AV236linhas+NumberUtil.Val( StringUtil.Substr( "1.5", 1, 1)+"."+StringUtil.Substr( "1.5", 3, 1), "."));
                              }
                           }
                           // Same layout as the 20-point bold row, but 15 points high, with font
                           // size 8 and borders 14 points tall.
                           HR80( false, 15) ;
                           getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV432ValorTotalStr, "")), 641, Gx_line, 791, Gx_line+14, 2, 0, 0, 0);
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV374TextoTotal, "")), 423, Gx_line, 773, Gx_line+14, 0, 0, 0, 0);
                           getPrinter().GxDrawLine(421, Gx_line, 421, Gx_line+14, 1, 0, 0, 0, 0);
                           getPrinter().GxDrawLine(792, Gx_line, 792, Gx_line+14, 1, 0, 0, 0, 0);
                           Gx_OldLine = (int)(Gx_line);
                           Gx_line = (int)(Gx_line+15);
                           AV494ImpAtual = 2;
                        }
                     }
                     // AV277QuantidadeTotais was reset to 0 for this item, so it ends each
                     // completed pass at 1.
                     AV277QuantidadeTotais = AV277QuantidadeTotais + 1;
                  }
                  else
                  {
                     // The non-bold branch mirrors the bold one step for step; only the font face
                     // differs, and the 20-point row gives its text boxes 17 points of height.
                     if ( StringUtil.StrCmp(AV440EmpImpFonte, "M") == 0 && AV291SDTCFE001.gxTpr_Cfeimpformato != 4 )
                     {
                        if ( AV466IsContar )
                        {
                           AV236linhas = (decimal)(AV236linhas+NumberUtil.Val( StringUtil.Substr( "2.0", 1, 1)+"."+StringUtil.Substr( "2.0", 3, 1), "."));
                        }
                        if ( AV464IsPrint )
                        {
                           HR80( false, 0) ;
                           new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa, NumberUtil.Val( StringUtil.Substr( "0.1", 1, 1)+"."+StringUtil.Substr( "0.1", 3, 1), "."), false, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV495IsVaiCaber) ;
                           if ( ! AV495IsVaiCaber )
                           {
                              AV236linhas = (decimal)(AV236linhas+NumberUtil.Val( StringUtil.Substr( "0.1", 1, 1)+"."+StringUtil.Substr( "0.1", 3, 1), "."));
                              S191( ) ;
                              if (returnInSub) return;
                           }
                           HR80( false, 0) ;
                           new rcfe003_folha(context ).execute( ref  AV301SDTRepImpresa, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
                           if ( AV455IsNovaPagina )
                           {
                              S181( ) ;
                              if (returnInSub) return;
                              if ( AV466IsContar )
                              {
                                 AV236linhas = (decimal)(AV236linhas+NumberUtil.Val( StringUtil.Substr( "2.0", 1, 1)+"."+StringUtil.Substr( "2.0", 3, 1), "."));
                              }
                           }
                           // The 20-point Inconsolata row: label, both borders, then the
                           // right-aligned value.
                           HR80( false, 20) ;
                           getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV374TextoTotal, "")), 423, Gx_line, 773, Gx_line+17, 0, 0, 0, 0);
                           getPrinter().GxDrawLine(421, Gx_line, 421, Gx_line+19, 1, 0, 0, 0, 0);
                           getPrinter().GxDrawLine(792, Gx_line, 792, Gx_line+19, 1, 0, 0, 0, 0);
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV432ValorTotalStr, "")), 641, Gx_line, 791, Gx_line+17, 2, 0, 0, 0);
                           Gx_OldLine = (int)(Gx_line);
                           Gx_line = (int)(Gx_line+20);
                           AV494ImpAtual = 2;
                           S111( ) ;
                           if (returnInSub) return;
                        }
                     }
                     else
                     {
                        if ( AV466IsContar )
                        {
                           AV236linhas = (decimal)(AV236linhas+NumberUtil.Val( StringUtil.Substr( "1.5", 1, 1)+"."+StringUtil.Substr( "1.5", 3, 1), "."));
                        }
                        if ( AV464IsPrint )
                        {
                           HR80( false, 0) ;
                           new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa, NumberUtil.Val( StringUtil.Substr( "0.1", 1, 1)+"."+StringUtil.Substr( "0.1", 3, 1), "."), false, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV495IsVaiCaber) ;
                           if ( ! AV495IsVaiCaber )
                           {
                              AV236linhas = (decimal)(AV236linhas+NumberUtil.Val( StringUtil.Substr( "0.1", 1, 1)+"."+StringUtil.Substr( "0.1", 3, 1), "."));
                              S191( ) ;
                              if (returnInSub) return;
                           }
                           HR80( false, 0) ;
                           new rcfe003_folha(context ).execute( ref  AV301SDTRepImpresa, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
                           if ( AV455IsNovaPagina )
                           {
                              S181( ) ;
                              if (returnInSub) return;
                              if ( AV466IsContar )
                              {
                                 AV236linhas = (decimal)(AV236linhas+NumberUtil.Val( StringUtil.Substr( "1.5", 1, 1)+"."+StringUtil.Substr( "1.5", 3, 1), "."));
                              }
                           }
                           // The 15-point Inconsolata row, with the same coordinates as its Impact
                           // counterpart.
                           HR80( false, 15) ;
                           getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV432ValorTotalStr, "")), 641, Gx_line, 791, Gx_line+14, 2, 0, 0, 0);
                           getPrinter().GxDrawLine(792, Gx_line, 792, Gx_line+14, 1, 0, 0, 0, 0);
                           getPrinter().GxDrawLine(421, Gx_line, 421, Gx_line+14, 1, 0, 0, 0, 0);
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV374TextoTotal, "")), 423, Gx_line, 773, Gx_line+14, 0, 0, 0, 0);
                           Gx_OldLine = (int)(Gx_line);
                           Gx_line = (int)(Gx_line+15);
                           AV494ImpAtual = 2;
                           S111( ) ;
                           if (returnInSub) return;
                        }
                     }
                     // Same per-item counter as in the bold branch.
                     AV277QuantidadeTotais = AV277QuantidadeTotais + 1;
                  }
               }
               AV463QtdVezesImpressao = (short)(AV463QtdVezesImpressao-1);
               // The index is not advanced on the last pass, so it ends on the last item printed
               // rather than one past it.
               if ( AV463QtdVezesImpressao != 0 )
               {
                  AV460ITotales = (short)(AV460ITotales+1);
               }
               // This separator line, from x=6 to x=400, is drawn only once: the flag is set and
               // AV510impLinhaFinalRefer moves from 1 to 2, so neither condition holds again.
               if ( ( AV510impLinhaFinalRefer == 1 ) && ( ! AV493IsImpLFimMPagos ) )
               {
                  HR80( false, 1) ;
                  getPrinter().GxDrawLine(6, Gx_line, 400, Gx_line, 1, 0, 0, 0, 0);
                  // Gx_line is advanced and then restored to Gx_OldLine, so the separator takes no
                  // vertical space and the next row starts on the same line.
                  Gx_OldLine = (int)(Gx_line);
                  Gx_line = (int)(Gx_line+1);
                  Gx_line = (int)(Gx_OldLine);
                  AV493IsImpLFimMPagos = true;
                  AV510impLinhaFinalRefer = (short)(AV510impLinhaFinalRefer+1);
               }
            }
            // After the last total, 0.1 is added to both counters. While printing, S191 then runs.
            // This happens even when the collection was empty.
            if ( AV460ITotales >= AV458QtdTotais )
            {
               AV469LinhasTotales = (decimal)(AV469LinhasTotales+NumberUtil.Val( StringUtil.Substr( "0.1", 1, 1)+"."+StringUtil.Substr( "0.1", 3, 1), "."));
               AV236linhas = (decimal)(AV236linhas+NumberUtil.Val( StringUtil.Substr( "0.1", 1, 1)+"."+StringUtil.Substr( "0.1", 3, 1), "."));
               if ( AV464IsPrint )
               {
                  S191( ) ;
                  if (returnInSub) return;
               }
            }
         }
      }

   }

}
