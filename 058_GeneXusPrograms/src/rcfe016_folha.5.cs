/*
 * Draws the title bar and column-label band of a references section on a paged report, or only
 * counts the lines it would use, in one of three sizes picked by the print format and font mode. A
 * running line count is raised first. When printing, rcfe011_folha and rcfe003_folha are then
 * called with the shared page state (line count, Gx_line, Gx_page, Gx_out) passed by ref, and the
 * boxes and labels are drawn at Gx_line. Afterwards a fixed set of flags is set and S131 is
 * called, so that code reads what this block leaves behind.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Management;
using GeneXus.WebControls;
using System.Xml.Serialization;
using System.Web.Services.Protocols;

namespace GeneXus.Programs {
	public partial class rcfe016_folha : GXProcedure {
		/// <summary>
		/// Block sizes per branch: format 4 adds 5.5 to both counters and draws 55 units, font mode
		/// "M" adds 4.5 and draws 45, any other case adds 4 and draws 40. Inside each size,
		/// AV521EmpImpValCFEReferencia equal to "S" picks a five-column layout with a value column.
		/// Any other value picks a four-column layout with different x positions.
		/// </summary>
		protected void S171( )
		{
			/* 'DETALHES_REFERENCIAS' Routine */
			returnInSub = false;
			// Format 4 is the only branch that draws a second row of labels (the ...Ing variables
			// at Gx_line+38) below the first row at Gx_line+26, which is why its band is 55 tall
			// instead of 45 or 40.
			if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
			{
				// Both counters are raised even when AV464IsPrint is false, so a pass that does
				// not print still counts this block's height in lines.
				AV470LinhasReferencias = (decimal)(AV470LinhasReferencias+5.5m);
				AV236linhas = (decimal)(AV236linhas+5.5m);
				// With AV464IsPrint false nothing is drawn and Gx_line stays the same, but the
				// flag settings and the S131 call below still run.
				if ( AV464IsPrint )
				{
					HR80( false, 0) ;
					// Passes a zero amount and false, then gets back in AV495IsVaiCaber whether
					// the content fits. The call can also change the page flag, the line counters
					// and the page position through its ref arguments.
					new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa,  0m,  false,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV495IsVaiCaber) ;
					if ( ! AV495IsVaiCaber )
					{
						// A separator is drawn only when the content does not fit, fewer totals
						// have been handled than AV458QtdTotais, and references are currently
						// being printed. If any of these fails, nothing is drawn here.
						if ( ( AV460ITotales < AV458QtdTotais ) && AV507IsImprimindoReferencias )
						{
							HR80( false, 1) ;
							// The separator runs from x 421 to 792 on the current line and takes 1
							// unit of height. The line counter always grows by 4.5 here, whatever
							// the block size.
							getPrinter().GxDrawLine((int)(421), Gx_line, (int)(792), Gx_line, 1, 0, 0, 0, 0) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+1);
							AV236linhas = (decimal)(AV236linhas+4.5m);
						}
					}
					HR80( false, 0) ;
					// Runs after the fit check, so it sees any separator already drawn. It may
					// move to a new page, which it reports through AV455IsNovaPagina.
					new rcfe003_folha(context ).execute( ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
					// On a new page, the block's height is added again to whatever line count
					// rcfe003_folha left. For example, 5.5 added to its returned count, so the new
					// page also counts this block.
					if ( AV455IsNovaPagina )
					{
						AV465IsImpCabecalhoTotal = false;
						AV236linhas = (decimal)(AV236linhas+5.5m);
					}
					// "S" adds the value column, AV516LblVlrReferencia, drawn at x 267 to 399. Any
					// other value spreads type, series, number and date across the full 6 to 400
					// width instead.
					if ( GeneXus.Utils.StringUtil.StrCmp(AV521EmpImpValCFEReferencia, "S") == 0 )
					{
						HR80( false, 55) ;
						// Layout for Gx_line = 100: the label band is 125 to 155 and the title
						// bar, drawn below, is 100 to 125. Both are filled with the same light
						// grey, and Gx_line ends at 155.
						getPrinter().GxDrawRect(6, Gx_line+25, 400, Gx_line+55, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
						// GxAttris sets the font for the GxDrawText calls that follow it. The
						// title must stay after the Impact 14 call, and Inconsolata 8 is set again
						// before the value label.
						getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV523LblVlrReferenciaIng, "")), 267, Gx_line+38, 399, Gx_line+52, 1, 0, 0, 1) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV230LblTipoReferencia, "")), 30, Gx_line+26, 83, Gx_line+40, 1+256, 0, 0, 1) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV227LblSerieReferencia, "")), 113, Gx_line+26, 152, Gx_line+40, 1, 0, 0, 1) ;
						getPrinter().GxDrawRect(6, Gx_line, 400, Gx_line+25, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV214LblNumeroReferencia, "")), 162, Gx_line+26, 207, Gx_line+40, 1+256, 0, 0, 1) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV193LblDataReferenciaIng, "")), 210, Gx_line+38, 236, Gx_line+52, 1+256, 0, 0, 1) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV192LblDataReferencia, "")), 210, Gx_line+26, 249, Gx_line+40, 1+256, 0, 0, 1) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV215LblNumeroReferenciaIng, "")), 162, Gx_line+38, 201, Gx_line+52, 1+256, 0, 0, 1) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV228LblSerieReferenciaIng, "")), 113, Gx_line+38, 158, Gx_line+52, 1, 0, 0, 1) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV231LblTipoReferenciaIng, "")), 30, Gx_line+38, 83, Gx_line+52, 1+256, 0, 0, 1) ;
						// The vertical dividers at 110, 160, 208 and 263 split the label band into
						// type, series, number, date and value. They span only the band,
						// Gx_line+25 to +55, not the title bar.
						getPrinter().GxDrawLine(160, Gx_line+25, 160, Gx_line+55, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(110, Gx_line+25, 110, Gx_line+55, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(263, Gx_line+25, 263, Gx_line+55, 1, 0, 0, 0, 0) ;
						getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						// The title always uses the Impact 14 font set on the line before. Its box
						// covers only the title bar, Gx_line to Gx_line+25.
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV232LblTituloReferencias, "")), 76, Gx_line, 329, Gx_line+25, 1+256, 0, 0, 1) ;
						getPrinter().GxDrawLine(208, Gx_line+25, 208, Gx_line+55, 1, 0, 0, 0, 0) ;
						getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV516LblVlrReferencia, "")), 267, Gx_line+26, 399, Gx_line+40, 1, 0, 0, 1) ;
						// Gx_OldLine keeps the block's top before Gx_line moves by the same 55
						// that was passed to HR80 at the start of the block.
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+55);
					}
					else
					{
						// Without the value column, the dividers move to 225, 280 and 330, and the
						// type labels are drawn at x 89 to 142 instead of 30 to 83.
						HR80( false, 55) ;
						getPrinter().GxDrawRect(6, Gx_line+25, 400, Gx_line+55, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
						getPrinter().GxDrawRect(6, Gx_line, 400, Gx_line+25, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
						getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV232LblTituloReferencias, "")), 76, Gx_line, 329, Gx_line+25, 1+256, 0, 0, 1) ;
						// The dividers here span Gx_line+25 to +55, matching the 55-unit height of
						// this format.
						getPrinter().GxDrawLine(330, Gx_line+25, 330, Gx_line+55, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(225, Gx_line+25, 225, Gx_line+55, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(280, Gx_line+25, 280, Gx_line+55, 1, 0, 0, 0, 0) ;
						getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV230LblTipoReferencia, "")), 89, Gx_line+26, 142, Gx_line+40, 1+256, 0, 0, 1) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV231LblTipoReferenciaIng, "")), 89, Gx_line+38, 142, Gx_line+52, 1+256, 0, 0, 1) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV227LblSerieReferencia, "")), 233, Gx_line+26, 272, Gx_line+40, 1, 0, 0, 1) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV228LblSerieReferenciaIng, "")), 227, Gx_line+38, 280, Gx_line+52, 1+256, 0, 0, 1) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV215LblNumeroReferenciaIng, "")), 286, Gx_line+38, 325, Gx_line+52, 1+256, 0, 0, 1) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV192LblDataReferencia, "")), 345, Gx_line+26, 384, Gx_line+40, 1+256, 0, 0, 1) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV193LblDataReferenciaIng, "")), 351, Gx_line+38, 377, Gx_line+52, 1+256, 0, 0, 1) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV214LblNumeroReferencia, "")), 283, Gx_line+26, 328, Gx_line+40, 1+256, 0, 0, 1) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+55);
					}
				}
				// Set to 2 only in the format 4 branch. The other branch sets 1 before it draws
				// anything.
				AV463QtdVezesImpressao = 2;
				AV462IsNoSKIP = true;
				AV465IsImpCabecalhoTotal = false;
				AV466IsContar = false;
				AV461IsImprimiuTotales = true;
				// The flags above are set before this call on both paths, including when nothing
				// was drawn.
				S131( ) ;
				// If S131 sets returnInSub, this routine ends here and AV147isImprimeCabReferencia
				// keeps its value.
				if (returnInSub) return;
			}
			else
			{
				// Set before the font check, so it is 1 for both the "M" size and the default
				// size.
				AV463QtdVezesImpressao = 1;
				// Font mode "M" uses one row of labels at Gx_line+29 inside a 45-unit block. Other
				// values use one row at about +26 inside 40 units.
				if ( GeneXus.Utils.StringUtil.StrCmp(AV440EmpImpFonte, "M") == 0 )
				{
					// For example, a count of 20 becomes 24.5 here, before any fit check or page
					// break changes it.
					AV470LinhasReferencias = (decimal)(AV470LinhasReferencias+4.5m);
					AV236linhas = (decimal)(AV236linhas+4.5m);
					if ( AV464IsPrint )
					{
						HR80( false, 0) ;
						// Same fit check and separator logic as the format 4 branch. Only the
						// heights added to the counters differ.
						new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa,  0m,  false,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV495IsVaiCaber) ;
						if ( ! AV495IsVaiCaber )
						{
							// The separator still adds 4.5, the same amount as this branch's
							// block.
							if ( ( AV460ITotales < AV458QtdTotais ) && AV507IsImprimindoReferencias )
							{
								HR80( false, 1) ;
								getPrinter().GxDrawLine((int)(421), Gx_line, (int)(792), Gx_line, 1, 0, 0, 0, 0) ;
								Gx_OldLine = Gx_line;
								Gx_line = (int)(Gx_line+1);
								AV236linhas = (decimal)(AV236linhas+4.5m);
							}
						}
						HR80( false, 0) ;
						// On a new page, 4.5 is added again so that the page restarts with this
						// block counted.
						new rcfe003_folha(context ).execute( ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
						if ( AV455IsNovaPagina )
						{
							AV465IsImpCabecalhoTotal = false;
							AV236linhas = (decimal)(AV236linhas+4.5m);
						}
						// The dividers sit at the same x positions as in format 4 (110, 160, 208,
						// 263) but end at Gx_line+45.
						if ( GeneXus.Utils.StringUtil.StrCmp(AV521EmpImpValCFEReferencia, "S") == 0 )
						{
							// HR80 receives 45, the same amount Gx_line advances by at the end of
							// this block.
							HR80( false, 45) ;
							getPrinter().GxDrawRect(6, Gx_line+25, 400, Gx_line+45, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
							getPrinter().GxDrawRect(6, Gx_line, 400, Gx_line+25, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
							getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV192LblDataReferencia, "")), 210, Gx_line+29, 258, Gx_line+43, 1, 0, 0, 1) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV214LblNumeroReferencia, "")), 162, Gx_line+29, 207, Gx_line+43, 1+256, 0, 0, 1) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV227LblSerieReferencia, "")), 117, Gx_line+29, 156, Gx_line+43, 1+256, 0, 0, 1) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV230LblTipoReferencia, "")), 30, Gx_line+29, 83, Gx_line+43, 1+256, 0, 0, 1) ;
							getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							// This title box starts at x 75 rather than 76 and is drawn with
							// alignment flag 1 alone, unlike format 4.
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV232LblTituloReferencias, "")), 75, Gx_line, 328, Gx_line+25, 1, 0, 0, 1) ;
							getPrinter().GxDrawLine(110, Gx_line+25, 110, Gx_line+45, 1, 0, 0, 0, 0) ;
							getPrinter().GxDrawLine(160, Gx_line+25, 160, Gx_line+45, 1, 0, 0, 0, 0) ;
							getPrinter().GxDrawLine(208, Gx_line+25, 208, Gx_line+45, 1, 0, 0, 0, 0) ;
							getPrinter().GxDrawLine(263, Gx_line+25, 263, Gx_line+45, 1, 0, 0, 0, 0) ;
							getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV516LblVlrReferencia, "")), 266, Gx_line+29, 398, Gx_line+43, 1, 0, 0, 1) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+45);
						}
						else
						{
							// Four-column layout, with dividers at 225, 280 and 330 from
							// Gx_line+25 to +45.
							HR80( false, 45) ;
							getPrinter().GxDrawRect(6, Gx_line, 400, Gx_line+25, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
							getPrinter().GxDrawRect(6, Gx_line+25, 400, Gx_line+45, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
							getPrinter().GxDrawLine(330, Gx_line+25, 330, Gx_line+45, 1, 0, 0, 0, 0) ;
							getPrinter().GxDrawLine(280, Gx_line+25, 280, Gx_line+45, 1, 0, 0, 0, 0) ;
							getPrinter().GxDrawLine(225, Gx_line+25, 225, Gx_line+45, 1, 0, 0, 0, 0) ;
							getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV232LblTituloReferencias, "")), 76, Gx_line, 329, Gx_line+25, 1, 0, 0, 1) ;
							getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							// The type label box runs from x 9 to 224, so its text can extend up
							// to the first divider.
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV230LblTipoReferencia, "")), 9, Gx_line+29, 224, Gx_line+43, 1, 0, 0, 1) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV227LblSerieReferencia, "")), 234, Gx_line+29, 273, Gx_line+43, 1+256, 0, 0, 1) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV214LblNumeroReferencia, "")), 283, Gx_line+29, 328, Gx_line+43, 1+256, 0, 0, 1) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV192LblDataReferencia, "")), 345, Gx_line+29, 384, Gx_line+43, 1+256, 0, 0, 1) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+45);
						}
					}
				}
				else
				{
					// The default size uses whole units: 4 is added here, and 4 again on a new
					// page.
					AV470LinhasReferencias = (decimal)(AV470LinhasReferencias+4);
					AV236linhas = (decimal)(AV236linhas+4);
					if ( AV464IsPrint )
					{
						HR80( false, 0) ;
						// The separator still adds 4.5 to the line count, although this block
						// itself adds 4.
						new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa,  0m,  false,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV495IsVaiCaber) ;
						if ( ! AV495IsVaiCaber )
						{
							if ( ( AV460ITotales < AV458QtdTotais ) && AV507IsImprimindoReferencias )
							{
								HR80( false, 1) ;
								getPrinter().GxDrawLine((int)(421), Gx_line, (int)(792), Gx_line, 1, 0, 0, 0, 0) ;
								Gx_OldLine = Gx_line;
								Gx_line = (int)(Gx_line+1);
								AV236linhas = (decimal)(AV236linhas+4.5m);
							}
						}
						// If it starts a new page, 4 is added again to the count it returns.
						HR80( false, 0) ;
						new rcfe003_folha(context ).execute( ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
						if ( AV455IsNovaPagina )
						{
							AV465IsImpCabecalhoTotal = false;
							AV236linhas = (decimal)(AV236linhas+4);
						}
						// Same five-column divider positions as the other sizes, shortened to end
						// at Gx_line+40.
						if ( GeneXus.Utils.StringUtil.StrCmp(AV521EmpImpValCFEReferencia, "S") == 0 )
						{
							// For Gx_line = 300: the title bar is 300 to 325 and the label band
							// 325 to 340, so Gx_line ends at 340.
							HR80( false, 40) ;
							getPrinter().GxDrawRect(6, Gx_line+25, 400, Gx_line+40, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
							getPrinter().GxDrawRect(6, Gx_line, 400, Gx_line+25, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
							getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV516LblVlrReferencia, "")), 266, Gx_line+26, 398, Gx_line+40, 1, 0, 0, 1) ;
							getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV232LblTituloReferencias, "")), 75, Gx_line, 328, Gx_line+25, 1, 0, 0, 1) ;
							getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV230LblTipoReferencia, "")), 30, Gx_line+26, 83, Gx_line+40, 1+256, 0, 0, 1) ;
							getPrinter().GxDrawLine(208, Gx_line+25, 208, Gx_line+40, 1, 0, 0, 0, 0) ;
							getPrinter().GxDrawLine(110, Gx_line+25, 110, Gx_line+40, 1, 0, 0, 0, 0) ;
							getPrinter().GxDrawLine(160, Gx_line+25, 160, Gx_line+40, 1, 0, 0, 0, 0) ;
							getPrinter().GxDrawLine(263, Gx_line+25, 263, Gx_line+40, 1, 0, 0, 0, 0) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV192LblDataReferencia, "")), 210, Gx_line+26, 258, Gx_line+40, 1, 0, 0, 1) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV214LblNumeroReferencia, "")), 162, Gx_line+26, 207, Gx_line+40, 1+256, 0, 0, 1) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV227LblSerieReferencia, "")), 121, Gx_line+26, 153, Gx_line+40, 1, 0, 0, 1) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+40);
						}
						else
						{
							// Four-column default layout. Its series, number and date labels start
							// at Gx_line+25 and end at +39, while the type label spans +26 to +40.
							HR80( false, 40) ;
							getPrinter().GxDrawRect(6, Gx_line, 400, Gx_line+25, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
							getPrinter().GxDrawRect(6, Gx_line+25, 400, Gx_line+40, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
							getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							// Font changes are ordered so the labels are drawn in Inconsolata 8
							// and only the title, at the end, in Impact 14.
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV192LblDataReferencia, "")), 345, Gx_line+25, 384, Gx_line+39, 1+256, 0, 0, 1) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV214LblNumeroReferencia, "")), 283, Gx_line+25, 328, Gx_line+39, 1+256, 0, 0, 1) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV227LblSerieReferencia, "")), 233, Gx_line+25, 272, Gx_line+39, 1+256, 0, 0, 1) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV230LblTipoReferencia, "")), 89, Gx_line+26, 142, Gx_line+40, 1+256, 0, 0, 1) ;
							getPrinter().GxDrawLine(280, Gx_line+25, 280, Gx_line+40, 1, 0, 0, 0, 0) ;
							getPrinter().GxDrawLine(225, Gx_line+25, 225, Gx_line+40, 1, 0, 0, 0, 0) ;
							getPrinter().GxDrawLine(330, Gx_line+25, 330, Gx_line+40, 1, 0, 0, 0, 0) ;
							getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV232LblTituloReferencias, "")), 76, Gx_line, 329, Gx_line+25, 1, 0, 0, 1) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+40);
						}
					}
				}
				// Unlike format 4, this path does not clear AV465IsImpCabecalhoTotal here. It is
				// cleared only when rcfe003_folha reported a new page.
				AV462IsNoSKIP = true;
				AV466IsContar = false;
				AV461IsImprimiuTotales = true;
				// Same early-exit rule as the format 4 path: a returnInSub set by S131 skips the
				// final reset below.
				S131( ) ;
				if (returnInSub) return;
			}
			// Reached only when S131 did not request an early return, on either size path.
			AV147isImprimeCabReferencia = false;
			/* Exiting from subroutine */
		}

	}
}
