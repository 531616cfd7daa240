/*
 * Draws the addendum block and the due-date box of a printed page, and holds helpers for page
 * numbering and for trimming an item value's decimals. S251 reads the addendum entries in
 * AV10AdendaAux and the flag AV11AdendaFolhaExclusiva. With "N" it prints the entries in the
 * right-hand column of the current page. With "S" it prints them on their own full-width pages,
 * each closed by a QR-code block. Every band advances the shared Gx_line cursor by its height, and
 * Gx_OldLine keeps the band's start. S281 opens each extra page; after each call the caller checks
 * returnInSub and stops when it is set.
 */
using GeneXus;
using System;
using System.Data;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.XML;

namespace GeneXus.Programs
{
	public partial class pcfe024 : GXProcedure
	{
		/// <summary>
		/// Draws three blocks, each under its own condition. With "N" and at least one entry, it
		/// draws the narrow addendum column. With "N", or when gxTpr_Cfeadenda is blank, it draws
		/// the due-date box. With "S" and at least one entry, it draws the separate addendum pages.
		/// </summary>
		protected void S251( )
		{
			returnInSub = false;
			if ( StringUtil.StrCmp(AV11AdendaFolhaExclusiva, "N") == 0 )
			{
				if ( AV10AdendaAux.Count >= 1 )
				{
					// Moving the cursor back to Gx_OldLine makes this band start at the same
					// height as the band printed before it, so both share that vertical space.
					Gx_line = Gx_OldLine ;
					H9K0( false, 48) ;
					getPrinter().GxDrawRect(436, Gx_line+22, 563, Gx_line+48, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
					getPrinter().GxDrawLine(436, Gx_line+47, 779, Gx_line+47, 1, 0, 0, 0, 0);
					getPrinter().GxAttris("Courier New", 14, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText("ADENDA", 439, Gx_line+24, 560, Gx_line+47, 1, 0, 0, 0);
					Gx_OldLine = Gx_line ;
					Gx_line = (int)(Gx_line+48) ;
					AV269GXV15 = 1;
					while ( AV269GXV15 <= AV10AdendaAux.Count )
					{
						AV9Adenda = AV10AdendaAux.GetString(AV269GXV15);
						// pcfe027 takes an entry and a character limit and returns a row count and
						// a list of row texts. This branch prints every item in the list, one
						// 20-unit row each, framed by vertical lines at x 436 and 779.
						new pcfe027(context ).execute(  AV9Adenda,  AV138MaxCharsAdendaMesmaPagina, out  AV145linhasQuebraAdenda, out  AV144textosAdenda) ;
						AV270GXV16 = 1;
						while ( AV270GXV16 <= AV144textosAdenda.Count )
						{
							AV9Adenda = ((string)AV144textosAdenda.Item(AV270GXV16));
							H9K0( false, 20) ;
							getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV9Adenda, "")), 440, Gx_line+2, 774, Gx_line+18, 0, 0, 0, 0);
							getPrinter().GxDrawLine(779, Gx_line, 779, Gx_line+20, 1, 0, 0, 0, 0);
							getPrinter().GxDrawLine(436, Gx_line, 436, Gx_line+20, 1, 0, 0, 0, 0);
							Gx_OldLine = Gx_line ;
							Gx_line = (int)(Gx_line+20) ;
							AV270GXV16 = (int)(AV270GXV16+1);
						}
						AV269GXV15 = (int)(AV269GXV15+1);
					}
					// An 8-unit band that closes the column with a horizontal line.
					H9K0( false, 8) ;
					getPrinter().GxDrawLine(436, Gx_line, 779, Gx_line, 1, 0, 0, 0, 0);
					Gx_OldLine = Gx_line ;
					Gx_line = (int)(Gx_line+8) ;
				}
			}
			// When the flag is "S" and gxTpr_Cfeadenda is blank, this box is still drawn here. In
			// that case the "S" branch below draws nothing, because it also needs at least one
			// entry.
			if ( ( StringUtil.StrCmp(AV11AdendaFolhaExclusiva, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV150SDTCFE001.gxTpr_Cfeadenda)) )
			{
				Gx_line = Gx_OldLine ;
				H9K0( false, 55) ;
				getPrinter().GxDrawRect(436, Gx_line+13, 779, Gx_line+53, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
				getPrinter().GxAttris("Courier New", 14, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText("FECHA DE VENCIMIENTO", 437, Gx_line+22, 669, Gx_line+45, 0, 0, 0, 0);
				getPrinter().GxAttris("Courier New", 13, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText(context.localUtil.Format( AV107VencimentoData, "99/99/9999"), 671, Gx_line+23, 777, Gx_line+45, 0, 0, 0, 0);
				Gx_OldLine = Gx_line ;
				Gx_line = (int)(Gx_line+55) ;
			}
			if ( StringUtil.StrCmp(AV11AdendaFolhaExclusiva, "S") == 0 )
			{
				if ( AV10AdendaAux.Count >= 1 )
				{
					// S281 starts a new page before the full-width header is drawn.
					S281( ) ;
					if (returnInSub) return;
					H9K0( false, 34) ;
					getPrinter().GxDrawRect(6, Gx_line+8, 133, Gx_line+34, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
					getPrinter().GxAttris("Courier New", 14, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText("ADENDA", 8, Gx_line+10, 131, Gx_line+33, 1, 0, 0, 0);
					getPrinter().GxDrawLine(4, Gx_line+33, 778, Gx_line+33, 1, 0, 0, 0, 0);
					Gx_OldLine = Gx_line ;
					Gx_line = (int)(Gx_line+34) ;
					// Counts the rows printed on the current addendum page and is compared with
					// AV126MaxLinhasAdenda. It restarts at 0 on each new page.
					AV132LinhaPaginaAdenda = 0;
					AV271GXV17 = 1;
					while ( AV271GXV17 <= AV10AdendaAux.Count )
					{
						AV9Adenda = AV10AdendaAux.GetString(AV271GXV17);
						new pcfe027(context ).execute(  AV9Adenda,  AV140MaxCharsAdenda, out  AV145linhasQuebraAdenda, out  AV144textosAdenda) ;
						AV45i = 0;
						// Here the loop runs on the returned row count, not on the list size, and
						// reads items 1 through that count.
						while ( AV45i < AV145linhasQuebraAdenda )
						{
							AV45i = (short)(AV45i+1);
							AV132LinhaPaginaAdenda = (short)(AV132LinhaPaginaAdenda+1);
							AV9Adenda = ((string)AV144textosAdenda.Item((int)(AV45i)));
							H9K0( false, 20) ;
							getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+20, 1, 0, 0, 0, 0);
							getPrinter().GxDrawLine(779, Gx_line, 779, Gx_line+20, 1, 0, 0, 0, 0);
							getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV9Adenda, "")), 9, Gx_line+2, 775, Gx_line+18, 0, 0, 0, 0);
							Gx_OldLine = Gx_line ;
							Gx_line = (int)(Gx_line+20) ;
							// When the page is full, the box is closed and the QR block is
							// printed. A new page then opens with a repeated header, and the
							// counter restarts.
							if ( AV132LinhaPaginaAdenda == AV126MaxLinhasAdenda )
							{
								H9K0( false, 1) ;
								getPrinter().GxDrawLine(6, Gx_line, 779, Gx_line, 1, 0, 0, 0, 0);
								Gx_OldLine = Gx_line ;
								Gx_line = (int)(Gx_line+1) ;
								H9K0( false, 161) ;
								getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
								getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV46idQrCode, "")), 17, Gx_line+145, 133, Gx_line+161, 1, 0, 0, 0);
								// Uses the AV49imgQrCode path unless it is blank, in which case
								// AV266Imgqrcode_GXI is used.
								sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV49imgQrCode)) ? AV266Imgqrcode_GXI : AV49imgQrCode);
								getPrinter().GxDrawBitMap(sImgUrl, 7, Gx_line+7, 130, Gx_line+130);
								getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
								getPrinter().GxDrawText("Código de seguridad", 6, Gx_line+130, 146, Gx_line+145, 256, 0, 0, 0);
								Gx_OldLine = Gx_line ;
								Gx_line = (int)(Gx_line+161) ;
								S281( ) ;
								if (returnInSub) return;
								H9K0( false, 34) ;
								getPrinter().GxDrawRect(6, Gx_line+8, 133, Gx_line+34, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
								getPrinter().GxAttris("Courier New", 14, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
								getPrinter().GxDrawText("ADENDA", 8, Gx_line+10, 131, Gx_line+33, 1, 0, 0, 0);
								getPrinter().GxDrawLine(4, Gx_line+33, 778, Gx_line+33, 1, 0, 0, 0, 0);
								Gx_OldLine = Gx_line ;
								Gx_line = (int)(Gx_line+34) ;
								AV132LinhaPaginaAdenda = 0;
							}
						}
						AV271GXV17 = (int)(AV271GXV17+1);
					}
					// Pads the last page with blank framed rows up to AV126MaxLinhasAdenda, so the
					// final box has the same height as the full pages. If the last entry row
					// exactly filled a page, the counter is 0 here and a whole page of blank rows
					// follows.
					AV9Adenda = "";
					while ( AV132LinhaPaginaAdenda < AV126MaxLinhasAdenda )
					{
						AV132LinhaPaginaAdenda = (short)(AV132LinhaPaginaAdenda+1);
						H9K0( false, 20) ;
						getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+20, 1, 0, 0, 0, 0);
						getPrinter().GxDrawLine(779, Gx_line, 779, Gx_line+20, 1, 0, 0, 0, 0);
						getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV9Adenda, "")), 9, Gx_line+2, 775, Gx_line+18, 0, 0, 0, 0);
						Gx_OldLine = Gx_line ;
						Gx_line = (int)(Gx_line+20) ;
					}
					H9K0( false, 1) ;
					getPrinter().GxDrawLine(6, Gx_line, 779, Gx_line, 1, 0, 0, 0, 0);
					Gx_OldLine = Gx_line ;
					Gx_line = (int)(Gx_line+1) ;
					// The final QR block, drawn once after every entry is printed.
					H9K0( false, 161) ;
					getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV46idQrCode, "")), 17, Gx_line+145, 133, Gx_line+161, 1, 0, 0, 0);
					sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV49imgQrCode)) ? AV266Imgqrcode_GXI : AV49imgQrCode);
					getPrinter().GxDrawBitMap(sImgUrl, 7, Gx_line+7, 130, Gx_line+130);
					getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText("Código de seguridad", 6, Gx_line+130, 146, Gx_line+145, 256, 0, 0, 0);
					Gx_OldLine = Gx_line ;
					Gx_line = (int)(Gx_line+161) ;
					// Rewinding to Gx_OldLine puts the 125-unit footer band beside the QR block,
					// between x 135 and 432. The rows stack by their y offsets, not by call order:
					// 01 at 15, 02 at 30, 03 at 45, 04 at 60, 05 at 75, 06 at 90, 07 at 105.
					Gx_line = Gx_OldLine ;
					H9K0( false, 125) ;
					getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV226RodLinha01, "")), 135, Gx_line+15, 432, Gx_line+31, 0, 0, 0, 0);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV227RodLinha02, "")), 135, Gx_line+30, 432, Gx_line+46, 0, 0, 0, 0);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV232RodLinha07, "")), 135, Gx_line+105, 432, Gx_line+121, 0, 0, 0, 0);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV228RodLinha03, "")), 135, Gx_line+45, 432, Gx_line+61, 0, 0, 0, 0);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV229RodLinha05, "")), 135, Gx_line+75, 432, Gx_line+91, 0, 0, 0, 0);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV230RodLinha04, "")), 135, Gx_line+60, 432, Gx_line+76, 0, 0, 0, 0);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV231RodLinha06, "")), 135, Gx_line+90, 432, Gx_line+106, 0, 0, 0, 0);
					Gx_OldLine = Gx_line ;
					Gx_line = (int)(Gx_line+125) ;
					// A second rewind places the due-date box at the same height, on the right at
					// x 436 to 779.
					Gx_line = Gx_OldLine ;
					H9K0( false, 55) ;
					getPrinter().GxDrawRect(436, Gx_line+13, 779, Gx_line+53, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
					getPrinter().GxAttris("Courier New", 14, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText("FECHA DE VENCIMIENTO", 437, Gx_line+22, 669, Gx_line+45, 0, 0, 0, 0);
					getPrinter().GxAttris("Courier New", 13, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(context.localUtil.Format( AV107VencimentoData, "99/99/9999"), 671, Gx_line+23, 777, Gx_line+45, 0, 0, 0, 0);
					Gx_OldLine = Gx_line ;
					Gx_line = (int)(Gx_line+55) ;
				}
			}
		}

		/// <summary>
		/// Opens a new page and works out the page number to show for it.
		/// </summary>
		protected void S281( )
		{
			/* 'CABE_FOLHA_SEGUNDA' Routine */
			returnInSub = false;
			Gx_OldLine = Gx_line ;
			// Sets the cursor past P_lines before S181 runs.
			Gx_line = (int)(P_lines+1) ;
			// AV131PaginaAtualImpresso counts every page printed. AV76PaginaAtual wraps that count
			// into the range 1 to AV100TotalPaginas.
			AV131PaginaAtualImpresso = (short)(AV131PaginaAtualImpresso+1);
			S181( ) ;
			if (returnInSub) return;
			// A zero total skips the modulo, which would divide by zero. A remainder of 0 shows
			// the total page count instead of 0. For example, with 3 total pages, printed page
			// 4 shows 1, and printed page 3 shows 3.
			if ( (Decimal.Zero==AV100TotalPaginas) || ( NumberUtil.Mod( (decimal)(System.Convert.ToDecimal(AV131PaginaAtualImpresso)), AV100TotalPaginas) <= 0 ) )
			{
				AV76PaginaAtual = (short)((Decimal.Zero==AV100TotalPaginas) ? System.Convert.ToDecimal(AV131PaginaAtualImpresso) : AV100TotalPaginas);
			}
			else
			{
				AV76PaginaAtual = (short)(NumberUtil.Mod( (decimal)(System.Convert.ToDecimal(AV131PaginaAtualImpresso)), AV100TotalPaginas));
			}
			// Marks the shown page as the one before the last. For example, with 3 total pages, a
			// shown page of 2 sets the flag.
			if ( System.Convert.ToDecimal(AV76PaginaAtual) == AV100TotalPaginas-1 )
			{
				AV113isPenultimaPagina = true;
			}
			else
			{
				AV113isPenultimaPagina = false;
			}
		}

		/// <summary>
		/// Builds AV208ItemValorTxt from AV56ItemValor. It drops up to four trailing zeros of the
		/// six decimals, so at least two decimals always remain.
		/// </summary>
		protected void S211( )
		{
			/* 'TRATAR_ZEROS_ITEM_VALOR' Routine */
			returnInSub = false;
			AV208ItemValorTxt = context.localUtil.Format( AV56ItemValor, "ZZ,ZZZ,ZZZ,ZZ9.999999");
			AV208ItemValorTxt = StringUtil.Trim( AV208ItemValorTxt);
			AV209pontoCorte = 0;
			AV210N = 0;
			// Scans the last six characters from right to left. At N = 0 it reads the last
			// character, and it stops at the first character that is not "0".
			while ( AV210N <= 5 )
			{
				AV211varchar = StringUtil.Substring( AV208ItemValorTxt, StringUtil.Len( AV208ItemValorTxt)-AV210N, 1);
				if ( StringUtil.StrCmp(AV211varchar, "0") != 0 )
				{
					AV209pontoCorte = (short)(AV210N+1);
					if (true) break;
				}
				AV210N = (short)(AV210N+1);
			}
			// If no non-zero digit is found, or the first one is five or more places from the end,
			// four characters are cut. Otherwise the cut is the number of trailing zeros. For
			// example, "12.500000" has its "5" at N = 5, so it cuts 4 and gives "12.50".
			// "1.234500" stops at N = 2, so it cuts 2 and gives "1.2345".
			if ( (0==AV209pontoCorte) || ( AV209pontoCorte > 4 ) )
			{
				AV209pontoCorte = 4;
			}
			else
			{
				AV209pontoCorte = (short)(AV209pontoCorte-1);
			}
			// Keeps the first Len minus cut characters, using 1-based Substring positions.
			AV214Corte = (short)(StringUtil.Len( AV208ItemValorTxt)-AV209pontoCorte);
			AV208ItemValorTxt = StringUtil.Substring( AV208ItemValorTxt, 1, AV214Corte);
		}
	}
}
