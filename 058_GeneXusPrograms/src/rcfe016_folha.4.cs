/*
 * Draws one payment-method entry of the document in AV291SDTCFE001, picked by AV489IndexMedioPago,
 * as a bordered row in the left column of the printed page. The amount is formatted and S161 runs
 * first. Then the layout is chosen: 20-unit rows with 10-point text and a 56-character line when
 * AV440EmpImpFonte is "M" and the print format is not 4, otherwise 15-unit rows with 8-point text
 * and a 70-character line. rcfe011_folha and rcfe003_folha run before drawing and share the line
 * counter, Gx_line, page and new-page state with this code by reference.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Reports;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Web.ToExcel;
namespace GeneXus.Programs
{
	public partial class rcfe016_folha : GXProcedure
	{
		protected void S151( )
		{
			// Cleared on entry so that only the subroutines called below can make S151 stop early;
			// every call is followed by a returnInSub check.
			returnInSub = false;
			AV487SDTCFE001_MediosPagos = ((SdtSDTCFE001_MeioPagItem)AV291SDTCFE001.gxTpr_Meiopag.Item(AV489IndexMedioPago));
			AV488CFEMeioPagDescricao = AV487SDTCFE001_MediosPagos.gxTpr_Cfemeiopagdescricao;
			// The picture adds thousands separators and two decimals and blanks leading zeros, so
			// a value of 1500 becomes "1,500.00" once the padding is trimmed off.
			AV527CFEMeioPagVlr = context.localUtil.Format( AV487SDTCFE001_MediosPagos.gxTpr_Cfemeiopagvalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
			AV527CFEMeioPagVlr = StringUtil.Trim( AV527CFEMeioPagVlr);
			S161 ();
			if (returnInSub) return;
			// Both branches do the same steps and differ only in row height, font size, line width
			// and counter step (2 versus 1.5 per row).
			if ( ( StringUtil.StrCmp(AV440EmpImpFonte, "M") == 0 ) && ( AV291SDTCFE001.gxTpr_Cfeimpformato != 4 ) )
			{
				// AV236linhas and AV470LinhasReferencias count rows in layout units; they grow
				// even when AV464IsPrint is false, so the space can be measured without drawing.
				AV236linhas = (decimal)(AV236linhas+2);
				AV470LinhasReferencias = (decimal)(AV470LinhasReferencias+2);
				if ( AV464IsPrint )
				{
					HR80( false, 0) ;
					// The counters and page position are passed by ref, so this call can move
					// Gx_line and Gx_page; its out flag AV495IsVaiCaber decides whether a closing
					// rule is drawn next.
					new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa, new decimal(1, 0, 0, false, (byte)1), false, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV495IsVaiCaber) ;
					if ( ! AV495IsVaiCaber )
					{
						// When the flag is false, a one-unit horizontal rule from x 6 to 400
						// closes the left column, and the counter grows by 0.1 for it.
						AV236linhas = (decimal)(AV236linhas+0.1m);
						HR80( false, 1) ;
						getPrinter().GxDrawLine(6, Gx_line, 400, Gx_line, 1, 0, 0, 0, 0);
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+1);
						if ( AV460ITotales < AV458QtdTotais )
						{
							// Gx_line is moved back so that the right-column rule (x 421 to 792)
							// lies on the same height as the left one; it is drawn only while
							// AV460ITotales is below AV458QtdTotais.
							Gx_line = Gx_OldLine;
							HR80( false, 1) ;
							getPrinter().GxDrawLine(421, Gx_line, 792, Gx_line, 1, 0, 0, 0, 0);
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+1);
						}
					}
					HR80( false, 0) ;
					new rcfe003_folha(context ).execute( ref  AV301SDTRepImpresa, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
					// If rcfe003_folha started a new page, the row is not drawn here; the row
					// height is charged again and S141 takes over with AV500IsQuebraPagina set.
					if ( AV455IsNovaPagina )
					{
						AV236linhas = (decimal)(AV236linhas+2);
						AV500IsQuebraPagina = true;
						S141 ();
						if (returnInSub) return;
					}
					else
					{
						AV531auxTamanho1 = (short)(StringUtil.Len( StringUtil.Trim( AV488CFEMeioPagDescricao)));
						AV530auxTamanho2 = (short)(StringUtil.Len( StringUtil.Trim( AV527CFEMeioPagVlr)));
						// Inconsolata is monospaced, so padding lines up text by character. For
						// example, "Dinheiro" (8) and "150.00" (6) give 14 < 56: the description
						// is padded to 50 and the amount appended, putting it flush at column 56.
						if ( AV531auxTamanho1+AV530auxTamanho2 < 56 )
						{
							AV532auxN = (short)(56-AV530auxTamanho2);
							AV488CFEMeioPagDescricao = StringUtil.PadR( AV488CFEMeioPagDescricao, (int)(AV532auxN), " ");
							AV488CFEMeioPagDescricao = AV488CFEMeioPagDescricao + StringUtil.Trim( AV527CFEMeioPagVlr);
							HR80( false, 20) ;
							// The vertical lines at x 6 and x 400 are the column borders, drawn
							// again for every row.
							getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+20, 1, 0, 0, 0, 0);
							getPrinter().GxDrawLine(400, Gx_line, 400, Gx_line+20, 1, 0, 0, 0, 0);
							getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV488CFEMeioPagDescricao, "")), 8, Gx_line+1, 398, Gx_line+18, 0+0+0+0, 0, 0, 0);
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+20);
						}
						else
						{
							HR80( false, 20) ;
							getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+20, 1, 0, 0, 0, 0);
							getPrinter().GxDrawLine(400, Gx_line, 400, Gx_line+20, 1, 0, 0, 0, 0);
							getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV488CFEMeioPagDescricao, "")), 8, Gx_line+1, 398, Gx_line+18, 0+0+0+0, 0, 0, 0);
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+20);
							// Description and amount do not fit on one line, so the description
							// takes the first row. The flags are set before S131 because S131 runs
							// between the two rows, and the two-line flag is cleared once S131
							// returns.
							AV529isMedioPagoDuasLinhas = true;
							AV463QtdVezesImpressao = 1;
							AV461IsImprimiuTotales = false;
							AV462IsNoSKIP = true;
							AV466IsContar = false;
							S131 ();
							if (returnInSub) return;
							AV529isMedioPagoDuasLinhas = false;
							AV236linhas = (decimal)(AV236linhas+2.0m);
							HR80( false, 20) ;
							getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							// Alignment 2 right-aligns the amount on its own second row, with the
							// borders drawn around it.
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV527CFEMeioPagVlr, "")), 8, Gx_line+1, 398, Gx_line+18, 2+0+0+0, 0, 0, 0);
							getPrinter().GxDrawLine(400, Gx_line, 400, Gx_line+20, 1, 0, 0, 0, 0);
							getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+20, 1, 0, 0, 0, 0);
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+20);
						}
						// The print flags are reset after either layout, so the next payment item
						// starts from the same state.
						AV463QtdVezesImpressao = 1;
						AV461IsImprimiuTotales = false;
						AV462IsNoSKIP = true;
						AV466IsContar = false;
					}
				}
			}
			else
			{
				AV236linhas = (decimal)(AV236linhas+1.5m);
				AV470LinhasReferencias = (decimal)(AV470LinhasReferencias+1.5m);
				if ( AV464IsPrint )
				{
					HR80( false, 0) ;
					new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa, new decimal(1, 0, 0, false, (byte)1), false, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV495IsVaiCaber) ;
					if ( ! AV495IsVaiCaber )
					{
						AV236linhas = (decimal)(AV236linhas+0.1m);
						HR80( false, 1) ;
						getPrinter().GxDrawLine(6, Gx_line, 400, Gx_line, 1, 0, 0, 0, 0);
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+1);
						if ( AV460ITotales < AV458QtdTotais )
						{
							Gx_line = Gx_OldLine;
							HR80( false, 1) ;
							getPrinter().GxDrawLine(421, Gx_line, 792, Gx_line, 1, 0, 0, 0, 0);
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+1);
						}
					}
					HR80( false, 0) ;
					new rcfe003_folha(context ).execute( ref  AV301SDTRepImpresa, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
					if ( AV455IsNovaPagina )
					{
						AV236linhas = (decimal)(AV236linhas+1.5m);
						AV500IsQuebraPagina = true;
						S141 ();
						if (returnInSub) return;
					}
					else
					{
						AV531auxTamanho1 = (short)(StringUtil.Len( StringUtil.Trim( AV488CFEMeioPagDescricao)));
						AV530auxTamanho2 = (short)(StringUtil.Len( StringUtil.Trim( AV527CFEMeioPagVlr)));
						// Same rule with a 70-character line for the smaller font: "Dinheiro" and
						// "150.00" give 14 < 70, so the description is padded to 64 before the
						// amount is added.
						if ( AV531auxTamanho1+AV530auxTamanho2 < 70 )
						{
							AV532auxN = (short)(70-AV530auxTamanho2);
							AV488CFEMeioPagDescricao = StringUtil.PadR( AV488CFEMeioPagDescricao, (int)(AV532auxN), " ");
							AV488CFEMeioPagDescricao = AV488CFEMeioPagDescricao + StringUtil.Trim( AV527CFEMeioPagVlr);
							HR80( false, 15) ;
							getPrinter().GxDrawLine(400, Gx_line, 400, Gx_line+15, 1, 0, 0, 0, 0);
							getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+15, 1, 0, 0, 0, 0);
							getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							// The text box here starts at x 9 with no top offset, fitted to the
							// 15-unit row.
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV488CFEMeioPagDescricao, "")), 9, Gx_line, 399, Gx_line+14, 0+0+0+0+0, 0, 0, 0);
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+15);
						}
						else
						{
							HR80( false, 15) ;
							getPrinter().GxDrawLine(400, Gx_line, 400, Gx_line+15, 1, 0, 0, 0, 0);
							getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+15, 1, 0, 0, 0, 0);
							getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV488CFEMeioPagDescricao, "")), 9, Gx_line, 399, Gx_line+14, 0+0+0+0+0, 0, 0, 0);
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+15);
							AV529isMedioPagoDuasLinhas = true;
							AV463QtdVezesImpressao = 1;
							AV461IsImprimiuTotales = false;
							AV462IsNoSKIP = true;
							AV466IsContar = false;
							S131 ();
							if (returnInSub) return;
							AV529isMedioPagoDuasLinhas = false;
							AV236linhas = (decimal)(AV236linhas+1.5m);
							HR80( false, 15) ;
							getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							// In this layout, S131's flags stay set after the two rows; only
							// AV529isMedioPagoDuasLinhas is cleared.
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV527CFEMeioPagVlr, "")), 8, Gx_line, 398, Gx_line+14, 2+0+0+0, 0, 0, 0);
							getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+15, 1, 0, 0, 0, 0);
							getPrinter().GxDrawLine(400, Gx_line, 400, Gx_line+15, 1, 0, 0, 0, 0);
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+15);
						}
						AV461IsImprimiuTotales = false;
						AV462IsNoSKIP = true;
						AV466IsContar = false;
					}
				}
			}
		}

	}
}
