/*
 * Renders the closing part of a printed document page: padding rows, a totals grid, a references
 * box, a QR-code band and footer text lines. S241 drives the sequence and calls S291, which places
 * each total in one of three columns of a row. Both routines share a vertical cursor: Gx_line is
 * the current y position and Gx_OldLine the top of the last band drawn. Each band is preceded by
 * H9K0(false, height) with that band's height. S241 reads a count of used item lines at the start
 * and writes it back at the end, while AV103UltimoTotalImpresso carries the last used total column
 * from one cell to the next.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using System;
using GeneXus.XML;
using System.Web;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Reports;
namespace GeneXus.Programs
{
	public partial class pcfe024 : GXProcedure
	{
		/// <summary>
		/// Builds the line count of the totals block in AV118auxLinhas against the page limit in
		/// AV119maxLinhas, fills the remaining space with blank rows, then prints totals,
		/// references, QR code and footer in that order. A single-page document uses
		/// AV66LinhasUtilizadas and AV73MaxItensUnicaPg; otherwise it uses the current page's item
		/// count and the last-page limit. The final count goes back to the same variable it came
		/// from.
		/// </summary>
		protected void S241( )
		{
			/* 'IMPRIMIR TOTALES' Routine */
			returnInSub = false;
			if ( AV100TotalPaginas == System.Convert.ToDecimal(1) )
			{
				AV118auxLinhas = (short)(AV66LinhasUtilizadas);
				AV119maxLinhas = (short)(AV73MaxItensUnicaPg);
			}
			else
			{
				AV118auxLinhas = (short)(AV57ItensPaginaAtual);
				AV119maxLinhas = (short)(AV72MaxItensUltimaPg);
			}
			// Snapshot of the line count before any totals rows are added.
			AV123auxLinhasItens = (short)(AV118auxLinhas);
			// Totals take three per row, so this adds the number of rows rounded up. 6 totals add
			// 6/3 = 2 rows, 7 totals fall to the else branch and add Trunc(7/3)+1 = 3, and an
			// empty list adds 0.
			if ( AV87SDTTotaisRepImpressa.Count%3 == 0 )
			{
				AV118auxLinhas = (short)(AV118auxLinhas+AV87SDTTotaisRepImpressa.Count/ (decimal)(3));
			}
			else
			{
				AV118auxLinhas = (short)(AV118auxLinhas+NumberUtil.Trunc( AV87SDTTotaisRepImpressa.Count/ (decimal)(3), 0)+1);
			}
			AV124auxLinhasTotais = (short)(AV118auxLinhas);
			// When the adenda shares the page ("N"), only the lines it uses beyond
			// AV137MinAdendaMesmaPagina count here, floored at zero. Five lines with a minimum of
			// 3 add 2, while two lines with a minimum of 3 add 0.
			if ( StringUtil.StrCmp(AV11AdendaFolhaExclusiva, "N") == 0 )
			{
				AV127auxNumeric = (short)(AV141LinhasAdendaMesmaPg-AV137MinAdendaMesmaPagina);
				if ( AV127auxNumeric < 0 )
				{
					AV127auxNumeric = 0;
				}
				AV118auxLinhas = (short)(AV118auxLinhas+AV127auxNumeric);
			}
			if ( ( AV118auxLinhas <= AV119maxLinhas ) && ( StringUtil.StrCmp(AV50ImprimirSeparador, "S") == 0 ) )
			{
				// Each branch draws a 2-unit band whose horizontal rule ends at 779 but starts at
				// an x chosen by AV102TpItensImpressosCFE and AV247NaoImprimeUM. It also draws
				// short vertical ticks at the border x 6 and, in most branches, at x 779.
				if ( ( AV102TpItensImpressosCFE == 1 ) || ( AV102TpItensImpressosCFE == 2 ) || ( AV102TpItensImpressosCFE == 4 ) || ( AV102TpItensImpressosCFE == 3 ) )
				{
					if ( AV247NaoImprimeUM )
					{
						H9K0( false, 2) ;
						getPrinter().GxDrawLine(342, Gx_line, 779, Gx_line, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+2, 1, 0, 0, 0, 0) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+2);
					}
					else
					{
						H9K0( false, 2) ;
						getPrinter().GxDrawLine(297, Gx_line, 779, Gx_line, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+2, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(779, Gx_line, 779, Gx_line+2, 1, 0, 0, 0, 0) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+2);
					}
				}
				else if ( ( AV102TpItensImpressosCFE == 10 ) || ( AV247NaoImprimeUM && ( AV102TpItensImpressosCFE == 11 ) ) )
				{
					H9K0( false, 2) ;
					getPrinter().GxDrawLine(779, Gx_line, 779, Gx_line+2, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(622, Gx_line, 779, Gx_line, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+2, 1, 0, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+2);
				}
				else if ( ( AV102TpItensImpressosCFE == 11 ) || ( AV102TpItensImpressosCFE == 12 ) || ( AV102TpItensImpressosCFE == 13 ) || ( AV102TpItensImpressosCFE == 18 ) || ( AV247NaoImprimeUM && ( AV102TpItensImpressosCFE == 14 ) ) || ( AV247NaoImprimeUM && ( AV102TpItensImpressosCFE == 15 ) ) )
				{
					H9K0( false, 2) ;
					getPrinter().GxDrawLine(527, Gx_line, 779, Gx_line, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(779, Gx_line, 779, Gx_line+2, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+2, 1, 0, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+2);
				}
				else if ( ( AV102TpItensImpressosCFE == 14 ) || ( AV102TpItensImpressosCFE == 15 ) || ( AV102TpItensImpressosCFE == 16 ) || ( AV247NaoImprimeUM && ( AV102TpItensImpressosCFE == 17 ) ) )
				{
					H9K0( false, 2) ;
					getPrinter().GxDrawLine(779, Gx_line, 779, Gx_line+2, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(410, Gx_line, 779, Gx_line, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+2, 1, 0, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+2);
				}
				else if ( AV102TpItensImpressosCFE == 17 )
				{
					H9K0( false, 2) ;
					getPrinter().GxDrawLine(314, Gx_line, 779, Gx_line, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(779, Gx_line, 779, Gx_line+2, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+2, 1, 0, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+2);
				}
				else if ( ( AV102TpItensImpressosCFE == 9 ) && ( AV247NaoImprimeUM ) )
				{
					H9K0( false, 2) ;
					getPrinter().GxDrawLine(674, Gx_line, 779, Gx_line, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+2, 1, 0, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+2);
				}
				else
				{
					H9K0( false, 2) ;
					getPrinter().GxDrawLine(779, Gx_line, 779, Gx_line+2, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+2, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(559, Gx_line, 779, Gx_line, 1, 0, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+2);
				}
				AV50ImprimirSeparador = "N";
			}
			// Blank description, so each padding row prints empty text between the two border
			// lines.
			AV52ItemDescricao = "";
			// Pads with 21-unit blank rows, counting one line each, until the count passes the
			// limit. With 18 lines and a limit of 20 it draws rows at 18, 19 and 20, three in all,
			// and leaves the count at 21. If the count already exceeds the limit, no row is drawn.
			while ( AV118auxLinhas <= AV119maxLinhas )
			{
				H9K0( false, 21) ;
				getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 12, Gx_line+2, 774, Gx_line+18, 0, 0, 0, 0);
				getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
				getPrinter().GxDrawLine(779, Gx_line, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+21);
				AV118auxLinhas = (short)(AV118auxLinhas+1);
			}
			// Closes the item area with a full-width rule, then leaves a 10-unit gap before the
			// totals.
			H9K0( false, 1) ;
			getPrinter().GxDrawLine(6, Gx_line, 779, Gx_line, 1, 0, 0, 0, 0) ;
			Gx_OldLine = Gx_line;
			Gx_line = (int)(Gx_line+1);
			H9K0( false, 10) ;
			Gx_OldLine = Gx_line;
			Gx_line = (int)(Gx_line+10);
			// S291 lays out the totals. If it leaves returnInSub set, the references, QR code and
			// footer are skipped and the line count is not written back.
			S291 ();
			if (returnInSub) return;
			// The header flag and reference counter restart on each call; the loop walks the
			// 1-based Refer collection.
			AV51ImprimiuCabecalhoReferencia = "N";
			AV33ContadorReferencias = 0;
			AV267GXV13 = 1;
			while ( AV267GXV13 <= AV150SDTCFE001.gxTpr_Refer.Count )
			{
				AV176SDTCFE001_Refer = ((SdtSDTCFE001_ReferItem)AV150SDTCFE001.gxTpr_Refer.Item(AV267GXV13));
				// The references header is drawn once, before the first reference, and counts as 2
				// lines.
				if ( StringUtil.StrCmp(AV51ImprimiuCabecalhoReferencia, "N") == 0 )
				{
					H9K0( false, 10) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+10);
					// The header shape follows the first reference only. A global one gets a
					// single "REFERENCIA GLOBAL" caption; otherwise four column captions are split
					// at x 579, 632 and 696, and the rows below align to them.
					if ( AV176SDTCFE001_Refer.gxTpr_Cferefindglobal == 1 )
					{
						H9K0( false, 37) ;
						getPrinter().GxDrawRect(436, Gx_line, 563, Gx_line+18, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
						getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText("REFERENCIAS", 439, Gx_line+2, 560, Gx_line+17, 1, 0, 0, 0);
						getPrinter().GxDrawRect(436, Gx_line+17, 779, Gx_line+37, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
						getPrinter().GxDrawText("REFERENCIA GLOBAL", 438, Gx_line+17, 777, Gx_line+36, 1, 0, 0, 2);
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+37);
					}
					else
					{
						H9K0( false, 37) ;
						getPrinter().GxDrawRect(436, Gx_line, 563, Gx_line+18, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
						getPrinter().GxDrawRect(436, Gx_line+17, 779, Gx_line+37, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
						getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText("REFERENCIAS", 439, Gx_line+2, 560, Gx_line+17, 1, 0, 0, 0);
						getPrinter().GxDrawLine(632, Gx_line+17, 632, Gx_line+37, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(579, Gx_line+17, 579, Gx_line+37, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(696, Gx_line+17, 696, Gx_line+37, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawText("TIPO DE CFE", 438, Gx_line+19, 578, Gx_line+34, 1, 0, 0, 0);
						getPrinter().GxDrawText("SERIE", 581, Gx_line+19, 631, Gx_line+34, 1, 0, 0, 0);
						getPrinter().GxDrawText("NUMERO", 635, Gx_line+19, 695, Gx_line+34, 1, 0, 0, 0);
						getPrinter().GxDrawText("FECHA", 698, Gx_line+19, 775, Gx_line+34, 1, 0, 0, 0);
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+37);
					}
					AV118auxLinhas = (short)(AV118auxLinhas+2);
					AV51ImprimiuCabecalhoReferencia = "S";
				}
				if ( AV176SDTCFE001_Refer.gxTpr_Cferefindglobal == 1 )
				{
					// pcfe027 splits the uppercased motive into lines for a width of 48 and
					// returns them in AV95textos. Only its first three lines reach the three text
					// slots of the 60-unit box, which counts as 3 lines.
					new GeneXus.Programs.pcfe027(context ).execute(  StringUtil.Upper( AV176SDTCFE001_Refer.gxTpr_Cferefmotivo),  48, out  AV61linhas, out  AV95textos) ;
					if ( AV95textos.Count > 0 )
					{
						AV23CFERefMotivo[0] = ((string)AV95textos.Item(1));
					}
					if ( AV95textos.Count > 1 )
					{
						AV23CFERefMotivo[1] = ((string)AV95textos.Item(2));
					}
					if ( AV95textos.Count > 2 )
					{
						AV23CFERefMotivo[2] = ((string)AV95textos.Item(3));
					}
					H9K0( false, 60) ;
					getPrinter().GxDrawLine(779, Gx_line, 779, Gx_line+60, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(436, Gx_line, 436, Gx_line+60, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(437, Gx_line, 780, Gx_line, 1, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV23CFERefMotivo[0], "")), 438, Gx_line+2, 778, Gx_line+18, 0, 0, 0, 2);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV23CFERefMotivo[1], "")), 438, Gx_line+18, 778, Gx_line+34, 0, 0, 0, 2);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV23CFERefMotivo[2], "")), 438, Gx_line+34, 778, Gx_line+50, 0, 0, 0, 2);
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+60);
					AV118auxLinhas = (short)(AV118auxLinhas+3);
					// Stops at the first global reference, so no reference after it is printed.
					if (true) break;
				}
				else
				{
					// A document type of 0 prints as blank. Any other type is turned into text by
					// pnuc105, limited to AV202MaxCharsCFERefTipDoc characters, and uppercased.
					if ( ! ( 0 == AV176SDTCFE001_Refer.gxTpr_Cfereftipdoc ) )
					{
						GXt_char2 = AV178auxVarchar;
						new GeneXus.Programs.pnuc105(context ).execute(  AV176SDTCFE001_Refer.gxTpr_Cfereftipdoc,  (short)(AV202MaxCharsCFERefTipDoc), out  GXt_char2) ;
						AV178auxVarchar = GXt_char2;
						AV26CFERefTipDoc = StringUtil.Upper( AV178auxVarchar);
					}
					else
					{
						AV26CFERefTipDoc = "";
					}
					AV25CFERefSerie = AV176SDTCFE001_Refer.gxTpr_Cferefserie;
					AV24CFERefNro = AV176SDTCFE001_Refer.gxTpr_Cferefnro;
					AV22CFERefData = AV176SDTCFE001_Refer.gxTpr_Cferefdata;
					// Each typed reference row is 17 units high and counts as one line.
					AV33ContadorReferencias = (short)(AV33ContadorReferencias+1);
					AV118auxLinhas = (short)(AV118auxLinhas+1);
					H9K0( false, 17) ;
					getPrinter().GxDrawLine(436, Gx_line, 436, Gx_line+17, 1, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV26CFERefTipDoc, "")), 438, Gx_line, 578, Gx_line+16, 0, 0, 0, 2);
					getPrinter().GxDrawLine(696, Gx_line, 696, Gx_line+17, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(779, Gx_line, 779, Gx_line+17, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(632, Gx_line, 632, Gx_line+17, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(436, Gx_line, 779, Gx_line, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(579, Gx_line, 579, Gx_line+17, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV25CFERefSerie, "@!")), 581, Gx_line+1, 631, Gx_line+17, 1, 0, 0, 2);
					getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( (decimal)(AV24CFERefNro), "ZZZZZZ9")), 635, Gx_line+1, 695, Gx_line+17, 1, 0, 0, 2);
					getPrinter().GxDrawText( context.localUtil.Format( AV22CFERefData, "99/99/9999"), 701, Gx_line+1, 775, Gx_line+17, 1, 0, 0, 2);
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+17);
					// Caps the rows at AV122MaxLinhasReferencias. With a cap of 3, the third row
					// is printed and the loop then ends, leaving later references out.
					if ( AV33ContadorReferencias < AV122MaxLinhasReferencias )
					{
					}
					else
					{
						if (true) break;
					}
				}
				AV267GXV13 = (int)(AV267GXV13+1);
			}
			// Bottom rule of the references box, drawn only if its header was printed.
			if ( StringUtil.StrCmp(AV51ImprimiuCabecalhoReferencia, "S") == 0 )
			{
				H9K0( false, 8) ;
				getPrinter().GxDrawLine(436, Gx_line, 779, Gx_line, 1, 0, 0, 0, 0) ;
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+8);
			}
			// QR band of 161 units: the image at the left, a caption under it and the id text at
			// the bottom.
			H9K0( false, 161) ;
			getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
			getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV46idQrCode, "")), 17, Gx_line+145, 133, Gx_line+161, 1, 0, 0, 0);
			// Uses AV49imgQrCode unless it is blank after a right trim, in which case
			// AV266Imgqrcode_GXI supplies the image.
			sImgUrl = (string.IsNullOrEmpty(StringUtil.RTrim( AV49imgQrCode)) ? AV266Imgqrcode_GXI : AV49imgQrCode);
			getPrinter().GxDrawBitMap(sImgUrl, 7, Gx_line+7, 130, Gx_line+130) ;
			getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
			getPrinter().GxDrawText("Código de seguridad", 6, Gx_line+130, 146, Gx_line+145, 256, 0, 0, 0);
			Gx_OldLine = Gx_line;
			Gx_line = (int)(Gx_line+161);
			// The footer lines print beside the QR image when the adenda shares the page or is
			// empty.
			if ( ( StringUtil.StrCmp(AV11AdendaFolhaExclusiva, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV150SDTCFE001.gxTpr_Cfeadenda)) )
			{
				Gx_line = (int)(Gx_OldLine);
				H9K0( false, 125) ;
				getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV226RodLinha01, "")), 135, Gx_line+15, 432, Gx_line+31, 0, 0, 0, 0);
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV227RodLinha02, "")), 135, Gx_line+30, 432, Gx_line+46, 0, 0, 0, 0);
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV232RodLinha07, "")), 135, Gx_line+105, 432, Gx_line+121, 0, 0, 0, 0);
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV228RodLinha03, "")), 135, Gx_line+45, 432, Gx_line+61, 0, 0, 0, 0);
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV229RodLinha05, "")), 135, Gx_line+75, 432, Gx_line+91, 0, 0, 0, 0);
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV230RodLinha04, "")), 135, Gx_line+60, 432, Gx_line+76, 0, 0, 0, 0);
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV231RodLinha06, "")), 135, Gx_line+90, 432, Gx_line+106, 0, 0, 0, 0);
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+125);
			}
			// Writes the count, now including the lines added above, back into the variable read
			// at the start, so the caller sees the lines this block used.
			if ( AV100TotalPaginas == System.Convert.ToDecimal(1) )
			{
				AV66LinhasUtilizadas = (long)(AV118auxLinhas);
			}
			else
			{
				AV57ItensPaginaAtual = (short)(AV118auxLinhas);
			}
		}

		/// <summary>
		/// Prints each entry of AV87SDTTotaisRepImpressa as a shaded label cell and a value cell,
		/// three per row, in columns at x 6–259, 266–519 and 525–778. AV103UltimoTotalImpresso
		/// holds the last column used (1, 2 or 3). A middle or right cell first moves Gx_line back
		/// to Gx_OldLine so it shares the row of the cell before it.
		/// </summary>
		protected void S291( )
		{
			/* 'IMPRIMIR TEXTOTOTALIZADOR' Routine */
			returnInSub = false;
			// AV45i counts entries so the last one can be recognised.
			AV45i = 0;
			AV268GXV14 = 1;
			while ( AV268GXV14 <= AV87SDTTotaisRepImpressa.Count )
			{
				AV88SDTTotaisRepImpressaItem = ((SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem)AV87SDTTotaisRepImpressa.Item(AV268GXV14));
				AV45i = (short)(AV45i+1);
				AV97TextoTotal = AV88SDTTotaisRepImpressaItem.gxTpr_Textototal;
				// Values are formatted with thousands groups and two decimals, then trimmed.
				AV106ValorTotalStr = StringUtil.Trim( context.localUtil.Format( AV88SDTTotaisRepImpressaItem.gxTpr_Valortotal, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
				// The last entry always goes in the right column, reusing the current row unless
				// the right column was the last one filled. With 4 entries starting from a column
				// other than 1 or 2, the cells go left, middle, right, then the fourth starts a
				// new row at the right, giving the 2 rows S241 counted. With 2 entries, the first
				// goes left and the second goes to the right of the same row, leaving the middle
				// empty.
				if ( AV45i == AV87SDTTotaisRepImpressa.Count )
				{
					if ( AV103UltimoTotalImpresso != 3 )
					{
						Gx_line = (int)(Gx_OldLine);
					}
					H9K0( false, 21) ;
					getPrinter().GxDrawRect(525, Gx_line, 669, Gx_line+21, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV97TextoTotal, "")), 529, Gx_line+2, 667, Gx_line+19, 0, 0, 0, 0);
					getPrinter().GxDrawRect(670, Gx_line, 778, Gx_line+21, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV106ValorTotalStr, "")), 614, Gx_line+3, 775, Gx_line+19, 258, 0, 0, 0);
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+21);
					AV103UltimoTotalImpresso = 3;
				}
				else
				{
					// The previous cell was on the left, so this one fills the middle of the same
					// row.
					if ( AV103UltimoTotalImpresso == 1 )
					{
						Gx_line = (int)(Gx_OldLine);
						H9K0( false, 21) ;
						getPrinter().GxDrawRect(266, Gx_line, 411, Gx_line+21, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
						getPrinter().GxDrawRect(411, Gx_line, 519, Gx_line+21, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
						getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV97TextoTotal, "")), 269, Gx_line+2, 408, Gx_line+19, 0, 0, 0, 0);
						getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV106ValorTotalStr, "")), 355, Gx_line+3, 516, Gx_line+19, 258, 0, 0, 0);
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+21);
						AV103UltimoTotalImpresso = 2;
					}
					else if ( AV103UltimoTotalImpresso == 2 )
					{
						// The previous cell was in the middle, so this one completes the row on
						// the right.
						Gx_line = (int)(Gx_OldLine);
						H9K0( false, 21) ;
						getPrinter().GxDrawRect(525, Gx_line, 669, Gx_line+21, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
						getPrinter().GxDrawRect(670, Gx_line, 778, Gx_line+21, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
						getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV97TextoTotal, "")), 529, Gx_line+2, 667, Gx_line+19, 0, 0, 0, 0);
						getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV106ValorTotalStr, "")), 614, Gx_line+3, 775, Gx_line+19, 258, 0, 0, 0);
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+21);
						AV103UltimoTotalImpresso = 3;
					}
					else
					{
						// Any other last column, including 3 and the starting value, opens a new
						// row at the left without moving the cursor back.
						H9K0( false, 21) ;
						getPrinter().GxDrawRect(6, Gx_line, 151, Gx_line+21, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
						getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV97TextoTotal, "")), 9, Gx_line+2, 148, Gx_line+19, 0, 0, 0, 0);
						getPrinter().GxDrawRect(151, Gx_line, 259, Gx_line+21, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
						getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV106ValorTotalStr, "")), 95, Gx_line+3, 256, Gx_line+19, 258, 0, 0, 0);
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+21);
						AV103UltimoTotalImpresso = 1;
					}
				}
				AV268GXV14 = (int)(AV268GXV14+1);
			}
		}
	}

}
