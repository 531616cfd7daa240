/*
 * Draws the references block, the payment-methods header with its value row, and the rules that
 * close the totals and payment-method columns of a printed report. Alongside the page cursor
 * Gx_line, the code keeps running line counters (AV236linhas, AV470LinhasReferencias). Counters
 * advance even when AV464IsPrint is false, so the same code can size content without drawing
 * anything. Before drawing a block, a routine calls rcfe011_folha, which reports through
 * AV495IsVaiCaber whether the block fits, and rcfe003_folha; both take the counters, line, page
 * and output by reference and may change them. S121 and S141 set AV463QtdVezesImpressao,
 * AV462IsNoSKIP and AV466IsContar before each S131 call, and they return at once if S131 sets
 * returnInSub.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Xml;

namespace GeneXus.Programs {
	public partial class rcfe016_folha : GXProcedure
	{
		/// <summary>
		/// Draws the one rule that closes the payment-methods column once the last method is
		/// reached (AV489IndexMedioPago &gt;= AV486QtdMedioPago), using one of two rule sets chosen
		/// by AV494ImpAtual. It does nothing while AV529isMedioPagoDuasLinhas is set; S141 sets
		/// that flag only around its S131 call when a method's value needs a second row.
		/// </summary>
		protected void S111( )
		{
			/* 'MEIOPAGTOTALIZADORESIMPRIMIR' Routine */
			returnInSub = false;
			if ( AV494ImpAtual == 1 )
			{
				// In this variant the rule is handled only when printing, and only if
				// AV493IsImpLFimMPagos shows it has not been drawn yet.
				if ( ( AV489IndexMedioPago >= AV486QtdMedioPago ) && AV464IsPrint && ! (AV493IsImpLFimMPagos) && ! AV529isMedioPagoDuasLinhas )
				{
					if ( AV460ITotales < AV458QtdTotais )
					{
						// Totals are still pending, so the rule is only counted, not drawn.
						// decimal(1, 0, 0, false, 1) is 0.1, so each counter grows by one tenth,
						// and AV510impLinhaFinalRefer records one more deferred rule.
						AV236linhas = (decimal)(AV236linhas+new decimal(1, 0, 0, false, (byte)(1)));
						AV470LinhasReferencias = (decimal)(AV470LinhasReferencias+new decimal(1, 0, 0, false, (byte)(1)));
						AV510impLinhaFinalRefer = (short)(AV510impLinhaFinalRefer+1);
					}
					else
					{
						// The last total has been reached, so the rule is counted as 0.1, drawn
						// across the left column (x 6 to 400) and marked done through
						// AV493IsImpLFimMPagos. AV510impLinhaFinalRefer is then set to 2.
						AV236linhas = (decimal)(AV236linhas+new decimal(1, 0, 0, false, (byte)(1)));
						AV470LinhasReferencias = (decimal)(AV470LinhasReferencias+new decimal(1, 0, 0, false, (byte)(1)));
						AV493IsImpLFimMPagos = true;
						HR80( false, 1) ;
						getPrinter().GxDrawLine(6, Gx_line, 400, Gx_line, 1, 0, 0, 0, 0) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+1);
						AV510impLinhaFinalRefer = 2;
					}
				}
			}
			else
			{
				// This variant also needs at least one payment method, no references, and no rule
				// already deferred through AV510impLinhaFinalRefer.
				if ( ( AV489IndexMedioPago >= AV486QtdMedioPago ) && AV464IsPrint && ! (AV493IsImpLFimMPagos) && ( AV486QtdMedioPago != 0 ) && ( AV457QtdReferencias == 0 ) && ( AV510impLinhaFinalRefer == 0 ) && ! AV529isMedioPagoDuasLinhas )
				{
					AV236linhas = (decimal)(AV236linhas+new decimal(1, 0, 0, false, (byte)(1)));
					AV470LinhasReferencias = (decimal)(AV470LinhasReferencias+new decimal(1, 0, 0, false, (byte)(1)));
					AV493IsImpLFimMPagos = true;
					HR80( false, 1) ;
					getPrinter().GxDrawLine(6, Gx_line, 400, Gx_line, 1, 0, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+1);
					// Gx_line goes back to its value before the 1-unit step, so the rule is drawn
					// without moving the cursor down.
					Gx_line = Gx_OldLine;
				}
			}
		}

		/// <summary>
		/// Draws the references title block: a fit check and page handling, then a title band and a
		/// subtitle band in the left column. It then hands off to S131 and, if S131 did not request
		/// a return, clears AV147isImprimeCabReferencia.
		/// </summary>
		protected void S121( )
		{
			/* 'REFERENCIAS' Routine */
			returnInSub = false;
			// The taller layout is used when AV440EmpImpFonte is "M" and the format is not 4; S141
			// uses the same test to choose its heights.
			if ( StringUtil.StrCmp(AV440EmpImpFonte, "M") == 0 && AV291SDTCFE001.gxTpr_Cfeimpformato != 4 )
			{
				// decimal(45, 0, 0, false, 1) is 4.5, one tenth of the 45 units Gx_line advances
				// in this branch. The other fixed blocks follow the same ratio, for example 40
				// gives 4, 20 gives 2, 15 gives 1.5 and 1 gives 0.1.
				AV236linhas = (decimal)(AV236linhas+new decimal(45, 0, 0, false, (byte)(1)));
				AV470LinhasReferencias = (decimal)(AV470LinhasReferencias+new decimal(45, 0, 0, false, (byte)(1)));
				if ( AV464IsPrint )
				{
					HR80( false, 0) ;
					// Zero extra lines are passed to rcfe011_folha, and it answers through
					// AV495IsVaiCaber. Because linhas, Gx_line, Gx_page and Gx_out are passed by
					// reference, the values used afterwards are the ones it leaves.
					new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa, new decimal(0), false, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV495IsVaiCaber) ;
					// When the block does not fit while totals remain and references are being
					// printed, a 1-unit rule is drawn across the right column (x 421 to 792) and
					// 4.5 more lines are counted.
					if ( ! AV495IsVaiCaber && ( ( AV460ITotales < AV458QtdTotais ) && AV507IsImprimindoReferencias ) )
					{
						HR80( false, 1) ;
						getPrinter().GxDrawLine(421, Gx_line, 792, Gx_line, 1, 0, 0, 0, 0) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+1);
						AV236linhas = (decimal)(AV236linhas+new decimal(45, 0, 0, false, (byte)(1)));
					}
					HR80( false, 0) ;
					new rcfe003_folha(context ).execute( ref  AV301SDTRepImpresa, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
					// When rcfe003_folha sets AV455IsNovaPagina, the block's 4.5 lines are counted
					// a second time.
					if ( AV455IsNovaPagina )
					{
						AV236linhas = (decimal)(AV236linhas+new decimal(45, 0, 0, false, (byte)(1)));
					}
					AV465IsImpCabecalhoTotal = false;
					HR80( false, 45) ;
					// The title occupies rows 0 to 25 of the 45-unit block and the subtitle rows
					// 25 to 45; the labels are formatted with an empty picture and right-trimmed.
					getPrinter().GxDrawRect(6, Gx_line, 400, Gx_line+25, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
					getPrinter().GxDrawRect(6, Gx_line+25, 400, Gx_line+45, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV232LblTituloReferencias, "")), 76, Gx_line, 329, Gx_line+25, 257, 0, 0, 1) ;
					getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV223LblReferenciasGlobais, "")), 82, Gx_line+28, 333, Gx_line+43, 1, 0, 0, 2) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+45);
				}
			}
			else
			{
				// Shorter layout: 4 counter lines for a 40-unit block whose subtitle band is 15
				// high instead of 20.
				AV236linhas = (decimal)(AV236linhas+4);
				AV470LinhasReferencias = (decimal)(AV470LinhasReferencias+4);
				if ( AV464IsPrint )
				{
					HR80( false, 0) ;
					new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa, new decimal(0), false, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV495IsVaiCaber) ;
					if ( ! AV495IsVaiCaber && ( ( AV460ITotales < AV458QtdTotais ) && AV507IsImprimindoReferencias ) )
					{
						HR80( false, 1) ;
						getPrinter().GxDrawLine(421, Gx_line, 792, Gx_line, 1, 0, 0, 0, 0) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+1);
						AV236linhas = (decimal)(AV236linhas+new decimal(45, 0, 0, false, (byte)(1)));
					}
					AV465IsImpCabecalhoTotal = false;
					HR80( false, 0) ;
					new rcfe003_folha(context ).execute( ref  AV301SDTRepImpresa, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
					if ( AV455IsNovaPagina )
					{
						AV236linhas = (decimal)(AV236linhas+4);
					}
					HR80( false, 40) ;
					getPrinter().GxDrawRect(6, Gx_line+25, 400, Gx_line+40, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
					getPrinter().GxDrawRect(6, Gx_line, 400, Gx_line+25, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV232LblTituloReferencias, "")), 76, Gx_line, 329, Gx_line+25, 257, 0, 0, 1) ;
					getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					// Here the subtitle text starts right at the band edge (+25), whereas the
					// taller layout starts it at +28.
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV223LblReferenciasGlobais, "")), 82, Gx_line+25, 333, Gx_line+40, 1, 0, 0, 2) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+40);
				}
			}
			// One pass, no skip and no counting are set before S131, the same pattern S141 uses
			// before each of its S131 calls.
			AV463QtdVezesImpressao = 1;
			AV462IsNoSKIP = true;
			AV466IsContar = false;
			/* Execute user subroutine: 'ESTIMAR' */
			S131 ();
			// returnInSub was cleared at entry; if S131 sets it, this routine stops before
			// clearing AV147isImprimeCabReferencia.
			if ( returnInSub )
			{
				return  ;
			}
			AV147isImprimeCabReferencia = false;
		}

		/// <summary>
		/// Draws the payment-methods header with its value on one row or two, and in some cases the
		/// totals-column header. The first branch runs when totals are finished or absent; the else
		/// branch runs while totals remain and ends by setting counting flags and calling S151.
		/// </summary>
		protected void S141( )
		{
			/* 'TOTAIS' Routine */
			returnInSub = false;
			AV463QtdVezesImpressao = 1;
			AV466IsContar = false;
			// First path: the totals index has passed the count, there are no totals, or there are
			// no references and this is the first payment method.
			if ( ( AV460ITotales > AV458QtdTotais ) || ( AV458QtdTotais == 0 ) || ( ( AV457QtdReferencias == 0 ) && ( AV489IndexMedioPago == 1 ) ) )
			{
				// A spacer of 20 or 15 units, by layout, is added only once the totals index has
				// reached the count; setting AV501IsEspaco keeps it from being added again.
				if ( ( AV460ITotales >= AV458QtdTotais ) && ! AV501IsEspaco )
				{
					AV501IsEspaco = true;
					if ( StringUtil.StrCmp(AV440EmpImpFonte, "M") == 0 && AV291SDTCFE001.gxTpr_Cfeimpformato != 4 )
					{
						AV236linhas = (decimal)(AV236linhas+2);
						AV470LinhasReferencias = (decimal)(AV470LinhasReferencias+2);
						if ( AV464IsPrint )
						{
							HR80( false, 20) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+20);
						}
					}
					else
					{
						AV236linhas = (decimal)(AV236linhas+new decimal(15, 0, 0, false, (byte)(1)));
						AV470LinhasReferencias = (decimal)(AV470LinhasReferencias+new decimal(15, 0, 0, false, (byte)(1)));
						if ( AV464IsPrint )
						{
							HR80( false, 15) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+15);
						}
					}
				}
				// AV462IsNoSKIP is cleared before drawing; it is set again before each S131 call
				// below.
				AV462IsNoSKIP = false;
				if ( StringUtil.StrCmp(AV440EmpImpFonte, "M") == 0 && AV291SDTCFE001.gxTpr_Cfeimpformato != 4 )
				{
					AV236linhas = (decimal)(AV236linhas+new decimal(45, 0, 0, false, (byte)(1)));
					AV470LinhasReferencias = (decimal)(AV470LinhasReferencias+new decimal(45, 0, 0, false, (byte)(1)));
					if ( AV464IsPrint )
					{
						HR80( false, 0) ;
						new rcfe003_folha(context ).execute( ref  AV301SDTRepImpresa, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
						if ( AV455IsNovaPagina )
						{
							AV236linhas = (decimal)(AV236linhas+new decimal(45, 0, 0, false, (byte)(1)));
						}
						// The description and value share one 56-character row when their trimmed
						// lengths sum to less than 56. Example: a 10-character description with no
						// trailing spaces and a 6-character value sum to 16, so auxN is 50. The
						// description is padded with spaces to 50 and the trimmed value appended,
						// ending the row at character 56.
						AV531auxTamanho1 = (short)(StringUtil.Len( StringUtil.Trim( AV488CFEMeioPagDescricao)));
						AV530auxTamanho2 = (short)(StringUtil.Len( StringUtil.Trim( AV527CFEMeioPagVlr)));
						if ( AV531auxTamanho1+AV530auxTamanho2 < 56 )
						{
							AV532auxN = (short)(56-AV530auxTamanho2);
							AV488CFEMeioPagDescricao = StringUtil.PadR( AV488CFEMeioPagDescricao, AV532auxN, " ");
							AV488CFEMeioPagDescricao += StringUtil.Trim( AV527CFEMeioPagVlr);
							HR80( false, 45) ;
							getPrinter().GxDrawRect(6, Gx_line, 400, Gx_line+25, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
							getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV490LblMediosPagos, "")), 8, Gx_line, 400, Gx_line+25, 1, 0, 0, 1) ;
							getPrinter().GxDrawLine(400, Gx_line+25, 400, Gx_line+45, 1, 0, 0, 0, 0) ;
							getPrinter().GxDrawLine(6, Gx_line+25, 6, Gx_line+45, 1, 0, 0, 0, 0) ;
							getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV488CFEMeioPagDescricao, "")), 9, Gx_line+26, 398, Gx_line+43, 0, 0, 0, 0) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+45);
						}
						else
						{
							// Too long for one row: the header and description are drawn as in the
							// one-row case, S131 runs, and the value then goes on its own 20-unit
							// row between the column's side lines.
							HR80( false, 45) ;
							getPrinter().GxDrawRect(6, Gx_line, 400, Gx_line+25, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
							getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV490LblMediosPagos, "")), 8, Gx_line, 400, Gx_line+25, 1, 0, 0, 1) ;
							getPrinter().GxDrawLine(400, Gx_line+25, 400, Gx_line+45, 1, 0, 0, 0, 0) ;
							getPrinter().GxDrawLine(6, Gx_line+25, 6, Gx_line+45, 1, 0, 0, 0, 0) ;
							getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV488CFEMeioPagDescricao, "")), 9, Gx_line+26, 398, Gx_line+43, 0, 0, 0, 0) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+45);
							// The flag is held only across this S131 call and cleared right after
							// it; S111 does nothing while it is set.
							AV529isMedioPagoDuasLinhas = true;
							AV463QtdVezesImpressao = 1;
							AV461IsImprimiuTotales = true;
							AV462IsNoSKIP = true;
							AV466IsContar = false;
							/* Execute user subroutine: 'ESTIMAR' */
							S131 ();
							if ( returnInSub )
							{
								return  ;
							}
							AV529isMedioPagoDuasLinhas = false;
							// The 20-unit value row counts as 2 lines and is drawn from Gx_line+1
							// to Gx_line+18.
							AV236linhas = (decimal)(AV236linhas+new decimal(20, 0, 0, false, (byte)(1)));
							HR80( false, 20) ;
							getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV527CFEMeioPagVlr, "")), 8, Gx_line+1, 398, Gx_line+18, 2, 0, 0, 0) ;
							getPrinter().GxDrawLine(400, Gx_line, 400, Gx_line+20, 1, 0, 0, 0, 0) ;
							getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+20, 1, 0, 0, 0, 0) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+20);
						}
					}
				}
				else
				{
					// Shorter layout: 4 lines for a 40-unit block, with a 70-character row and
					// font size 8 instead of 56 and 10.
					AV236linhas = (decimal)(AV236linhas+new decimal(40, 0, 0, false, (byte)(1)));
					AV470LinhasReferencias = (decimal)(AV470LinhasReferencias+new decimal(40, 0, 0, false, (byte)(1)));
					if ( AV464IsPrint )
					{
						HR80( false, 0) ;
						new rcfe003_folha(context ).execute( ref  AV301SDTRepImpresa, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
						if ( AV455IsNovaPagina )
						{
							AV236linhas = (decimal)(AV236linhas+new decimal(40, 0, 0, false, (byte)(1)));
						}
						AV531auxTamanho1 = (short)(StringUtil.Len( StringUtil.Trim( AV488CFEMeioPagDescricao)));
						AV530auxTamanho2 = (short)(StringUtil.Len( StringUtil.Trim( AV527CFEMeioPagVlr)));
						// The same padding rule with width 70. Example: a 30-character description
						// and an 8-character value give auxN 62 and a 70-character row.
						if ( AV531auxTamanho1+AV530auxTamanho2 < 70 )
						{
							AV532auxN = (short)(70-AV530auxTamanho2);
							AV488CFEMeioPagDescricao = StringUtil.PadR( AV488CFEMeioPagDescricao, AV532auxN, " ");
							AV488CFEMeioPagDescricao += StringUtil.Trim( AV527CFEMeioPagVlr);
							HR80( false, 40) ;
							getPrinter().GxDrawRect(6, Gx_line, 400, Gx_line+25, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
							getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV490LblMediosPagos, "")), 8, Gx_line, 400, Gx_line+25, 1, 0, 0, 1) ;
							getPrinter().GxDrawLine(400, Gx_line+25, 400, Gx_line+40, 1, 0, 0, 0, 0) ;
							getPrinter().GxDrawLine(6, Gx_line+25, 6, Gx_line+40, 1, 0, 0, 0, 0) ;
							getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV488CFEMeioPagDescricao, "")), 9, Gx_line+26, 399, Gx_line+40, 0, 0, 0, 0) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+40);
						}
						else
						{
							HR80( false, 40) ;
							getPrinter().GxDrawRect(6, Gx_line, 400, Gx_line+25, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
							getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV490LblMediosPagos, "")), 8, Gx_line, 400, Gx_line+25, 1, 0, 0, 1) ;
							getPrinter().GxDrawLine(400, Gx_line+25, 400, Gx_line+40, 1, 0, 0, 0, 0) ;
							getPrinter().GxDrawLine(6, Gx_line+25, 6, Gx_line+40, 1, 0, 0, 0, 0) ;
							getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV488CFEMeioPagDescricao, "")), 9, Gx_line+26, 399, Gx_line+40, 0, 0, 0, 0) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+40);
							// The same two-row handling as the taller layout, but the value row is
							// 15 units high and counts as 1.5 lines.
							AV529isMedioPagoDuasLinhas = true;
							AV463QtdVezesImpressao = 1;
							AV461IsImprimiuTotales = true;
							AV462IsNoSKIP = true;
							AV466IsContar = false;
							/* Execute user subroutine: 'ESTIMAR' */
							S131 ();
							if ( returnInSub )
							{
								return  ;
							}
							AV529isMedioPagoDuasLinhas = false;
							AV236linhas = (decimal)(AV236linhas+new decimal(15, 0, 0, false, (byte)(1)));
							HR80( false, 15) ;
							getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV527CFEMeioPagVlr, "")), 8, Gx_line, 398, Gx_line+14, 2, 0, 0, 0) ;
							getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+15, 1, 0, 0, 0, 0) ;
							getPrinter().GxDrawLine(400, Gx_line, 400, Gx_line+15, 1, 0, 0, 0, 0) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+15);
						}
					}
				}
				// Each first-path run ends with this S131 call, with totals marked as printed. In
				// the two-row case this happens even though S131 was already called once above.
				AV463QtdVezesImpressao = 1;
				AV461IsImprimiuTotales = true;
				AV462IsNoSKIP = true;
				AV466IsContar = false;
				/* Execute user subroutine: 'ESTIMAR' */
				S131 ();
				if ( returnInSub )
				{
					return  ;
				}
			}
			else
			{
				// Second path, reached while totals remain. On the first payment method a one-time
				// spacer is added, S131 runs, and then a fit check covers AV506LinhasEspaco lines.
				AV462IsNoSKIP = true;
				if ( ( AV489IndexMedioPago == 1 ) && ! AV501IsEspaco )
				{
					AV501IsEspaco = true;
					if ( StringUtil.StrCmp(AV440EmpImpFonte, "M") == 0 && AV291SDTCFE001.gxTpr_Cfeimpformato != 4 )
					{
						AV236linhas = (decimal)(AV236linhas+2);
						AV470LinhasReferencias = (decimal)(AV470LinhasReferencias+2);
						if ( AV464IsPrint )
						{
							HR80( false, 20) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+20);
						}
					}
					else
					{
						AV236linhas = (decimal)(AV236linhas+new decimal(15, 0, 0, false, (byte)(1)));
						AV470LinhasReferencias = (decimal)(AV470LinhasReferencias+new decimal(15, 0, 0, false, (byte)(1)));
						if ( AV464IsPrint )
						{
							HR80( false, 15) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+15);
						}
					}
					AV463QtdVezesImpressao = 1;
					AV461IsImprimiuTotales = true;
					AV462IsNoSKIP = true;
					AV466IsContar = false;
					/* Execute user subroutine: 'ESTIMAR' */
					S131 ();
					if ( returnInSub )
					{
						return  ;
					}
					if ( AV464IsPrint )
					{
						if ( StringUtil.StrCmp(AV440EmpImpFonte, "M") == 0 && AV291SDTCFE001.gxTpr_Cfeimpformato != 4 )
						{
							// AV506LinhasEspaco grows by 4 or 3 on each pass through this block
							// and is not reset in this routine. Example: starting at 0 in the
							// taller layout it becomes 4; if rcfe011_folha reports no fit, linhas
							// gains 5 and AV500IsQuebraPagina is set.
							AV506LinhasEspaco = (short)(AV506LinhasEspaco+4);
						}
						else
						{
							AV506LinhasEspaco = (short)(AV506LinhasEspaco+3);
						}
						HR80( false, 0) ;
						new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa, (decimal)(AV506LinhasEspaco), false, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV495IsVaiCaber) ;
						if ( ! AV495IsVaiCaber )
						{
							AV500IsQuebraPagina = true;
							AV236linhas = (decimal)(AV236linhas+(AV506LinhasEspaco+1));
						}
						else
						{
							AV500IsQuebraPagina = false;
						}
						// AV462IsNoSKIP is cleared after the fit check, although S131 was just
						// called with it set.
						AV462IsNoSKIP = false;
					}
				}
				if ( StringUtil.StrCmp(AV440EmpImpFonte, "M") == 0 && AV291SDTCFE001.gxTpr_Cfeimpformato != 4 )
				{
					AV236linhas = (decimal)(AV236linhas+2);
					AV470LinhasReferencias = (decimal)(AV470LinhasReferencias+2);
					if ( AV464IsPrint )
					{
						HR80( false, 0) ;
						// The fit check here asks for 0.1 more line. If the block does not fit and
						// the totals index has not passed the count, the 1-unit right-column rule
						// is drawn; AV505IsLinhaFinalTotal is checked first and set once the rule
						// is drawn.
						new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa, new decimal(1, 0, 0, false, (byte)(1)), false, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV495IsVaiCaber) ;
						if ( ! AV495IsVaiCaber && ( AV460ITotales <= AV458QtdTotais ) && ! AV505IsLinhaFinalTotal )
						{
							AV236linhas = (decimal)(AV236linhas+new decimal(1, 0, 0, false, (byte)(1)));
							AV505IsLinhaFinalTotal = true;
							HR80( false, 1) ;
							getPrinter().GxDrawLine(421, Gx_line, 792, Gx_line, 1, 0, 0, 0, 0) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+1);
						}
						HR80( false, 0) ;
						new rcfe003_folha(context ).execute( ref  AV301SDTRepImpresa, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
						if ( AV455IsNovaPagina )
						{
							AV236linhas = (decimal)(AV236linhas+2);
						}
						// Header for the payment-methods column, in a single 20-unit band with
						// font size 10.
						HR80( false, 20) ;
						getPrinter().GxDrawRect(6, Gx_line, 400, Gx_line+20, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
						getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV490LblMediosPagos, "")), 8, Gx_line, 400, Gx_line+20, 1, 0, 0, 1) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+20);
						// When totals are pending and the spacer's fit check flagged a page break,
						// Gx_line is moved back to the row just used. The totals header is then
						// drawn on that same row in the right column (x 421 to 792), beside the
						// payment-methods header.
						if ( ( AV458QtdTotais > AV460ITotales ) && AV500IsQuebraPagina )
						{
							Gx_line = Gx_OldLine;
							HR80( false, 20) ;
							getPrinter().GxDrawRect(421, Gx_line, 792, Gx_line+20, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
							getPrinter().GxAttris("Impact", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV171LblCabTotais, "")), 529, Gx_line, 697, Gx_line+20, 1, 0, 0, 1) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+20);
						}
						else
						{
							// Otherwise S131 runs, unless the totals index is past the count.
							if ( ! ( AV460ITotales > AV458QtdTotais ) )
							{
								AV463QtdVezesImpressao = 1;
								AV461IsImprimiuTotales = true;
								AV462IsNoSKIP = true;
								AV466IsContar = false;
								/* Execute user subroutine: 'ESTIMAR' */
								S131 ();
								if ( returnInSub )
								{
									return  ;
								}
							}
						}
					}
				}
				else
				{
					// Shorter layout of the same sequence: 15-unit bands counted as 1.5 lines,
					// with font size 8.
					AV236linhas = (decimal)(AV236linhas+new decimal(15, 0, 0, false, (byte)(1)));
					AV470LinhasReferencias = (decimal)(AV470LinhasReferencias+new decimal(15, 0, 0, false, (byte)(1)));
					if ( AV464IsPrint )
					{
						HR80( false, 0) ;
						new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa, new decimal(1, 0, 0, false, (byte)(1)), false, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV495IsVaiCaber) ;
						if ( ! AV495IsVaiCaber && ( AV460ITotales <= AV458QtdTotais ) && ! AV505IsLinhaFinalTotal )
						{
							AV505IsLinhaFinalTotal = true;
							AV236linhas = (decimal)(AV236linhas+new decimal(1, 0, 0, false, (byte)(1)));
							HR80( false, 1) ;
							getPrinter().GxDrawLine(421, Gx_line, 792, Gx_line, 1, 0, 0, 0, 0) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+1);
						}
						HR80( false, 0) ;
						new rcfe003_folha(context ).execute( ref  AV301SDTRepImpresa, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
						if ( AV455IsNovaPagina )
						{
							AV236linhas = (decimal)(AV236linhas+new decimal(15, 0, 0, false, (byte)(1)));
						}
						HR80( false, 15) ;
						getPrinter().GxDrawRect(6, Gx_line, 400, Gx_line+15, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
						getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV490LblMediosPagos, "")), 8, Gx_line, 400, Gx_line+15, 1, 0, 0, 1) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+15);
						if ( ( AV458QtdTotais > AV460ITotales ) && AV500IsQuebraPagina )
						{
							Gx_line = Gx_OldLine;
							HR80( false, 15) ;
							getPrinter().GxDrawRect(421, Gx_line, 792, Gx_line+15, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
							getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV171LblCabTotais, "")), 529, Gx_line, 697, Gx_line+15, 1, 0, 0, 1) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+15);
						}
						else
						{
							// This test matches the taller layout's: the totals index is not past
							// the count.
							if ( ! ( AV458QtdTotais < AV460ITotales ) )
							{
								AV463QtdVezesImpressao = 1;
								AV461IsImprimiuTotales = true;
								AV462IsNoSKIP = true;
								AV466IsContar = false;
								/* Execute user subroutine: 'ESTIMAR' */
								S131 ();
								if ( returnInSub )
								{
									return  ;
								}
							}
						}
					}
				}
				// While the totals index is not past the count, or a page break was flagged, the
				// flags are reset for a counting pass and AV500IsQuebraPagina is cleared. The
				// side-by-side totals header therefore follows only from a break that was flagged
				// again.
				AV463QtdVezesImpressao = 1;
				if ( ( AV460ITotales <= AV458QtdTotais ) || AV500IsQuebraPagina )
				{
					AV461IsImprimiuTotales = false;
					AV462IsNoSKIP = false;
					AV466IsContar = true;
					AV500IsQuebraPagina = false;
				}
				/* Execute user subroutine: 'TOGLEPRONEXT' */
				S151 ();
				if ( returnInSub )
				{
					return  ;
				}
			}
		}
	}

}
