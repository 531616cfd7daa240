/*
 * Draws the closing part of a printed page for this procedure. It pads the item grid with blank
 * bordered rows up to the page's line budget, then lays out the totals three to a row, a
 * references table, and a band holding the QR code, security code and footer text lines. S241
 * drives this and calls S291 to write the totals. Both move the shared vertical cursor Gx_line and
 * save each band's start in Gx_OldLine, so a later band can be drawn back at the same height. The
 * line count S241 builds is written back into the single-page or current-page counter at the end,
 * so those counters and the totals collection must be filled before it runs.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Xml.Serialization;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Printer;
namespace GeneXus.Programs {
	public partial class pcfe024 : GXProcedure {
		/// <summary>
		/// Works in logical lines, not print units: AV118auxLinhas starts at the lines already used
		/// and grows by what totals, addenda and references will take, against the AV119maxLinhas
		/// budget for this page.
		/// </summary>
		protected void S241( )
		{
			// A one-page document uses the single-page counters; otherwise this is the last page,
			// so the current-page item count is checked against the last-page maximum.
			if ( AV100TotalPaginas == 1 )
			{
				AV118auxLinhas = ((short)(AV66LinhasUtilizadas)) ;
				AV119maxLinhas = AV73MaxItensUnicaPg;
			}
			else
			{
				AV118auxLinhas = AV57ItensPaginaAtual;
				AV119maxLinhas = AV72MaxItensUltimaPg;
			}
			AV123auxLinhasItens = AV118auxLinhas;
			// Totals print three per row, so their row count is the count divided by 3, rounded
			// up: 6 totals add 2 rows, and 7 add trunc(7/3)+1 = 3.
			if ( AV87SDTTotaisRepImpressa.Count % 3 == 0 )
			{
				AV118auxLinhas = (short)(AV118auxLinhas+AV87SDTTotaisRepImpressa.Count/ (decimal)(3));
			}
			else
			{
				AV118auxLinhas = (short)(AV118auxLinhas+NumberUtil.Trunc( AV87SDTTotaisRepImpressa.Count/ (decimal)(3), 0)+1);
			}
			AV124auxLinhasTotais = AV118auxLinhas;
			// When the addenda shares the page ("N"), only its lines beyond
			// AV137MinAdendaMesmaPagina are counted; with 6 addenda lines and a minimum of 4, two
			// rows are added.
			if ( StringUtil.StrCmp(AV11AdendaFolhaExclusiva, "N") == 0 )
			{
				AV127auxNumeric = (short)(AV141LinhasAdendaMesmaPg-AV137MinAdendaMesmaPagina);
				// Clamped so that a short addenda never lowers the count and steals rows from the
				// item area.
				if ( AV127auxNumeric < 0 )
				{
					AV127auxNumeric = 0;
				}
				AV118auxLinhas = (short)(AV118auxLinhas+AV127auxNumeric);
			}
			// The separator under the items is drawn only if the page still has room and the flag
			// asks for it; each branch adds a 2-unit band.
			if ( (AV118auxLinhas<=AV119maxLinhas) && StringUtil.StrCmp(AV50ImprimirSeparador, "S") == 0 )
			{
				// The item-type code and AV247NaoImprimeUM choose where the separator's horizontal
				// segment starts, so it runs from that column to the right edge at 779. The left
				// border stub at x 6 is drawn in every branch, while the right stub at 779 is
				// skipped in the AV247NaoImprimeUM branch here and in the type-9 branch.
				if ( ((AV102TpItensImpressosCFE==1) || (AV102TpItensImpressosCFE==2) || (AV102TpItensImpressosCFE==4) || (AV102TpItensImpressosCFE==3)) )
				{
					if ( AV247NaoImprimeUM )
					{
						/* Draw line */
						this.H9K0( false, 2) ;
						getPrinter().GxDrawLine(342, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
						/* Draw line */
						getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+2, 1, 0, 0, 0, 0) ;
						Gx_OldLine = Gx_line;
						Gx_line = Gx_line+2;
					}
					else
					{
						/* Draw line */
						this.H9K0( false, 2) ;
						getPrinter().GxDrawLine(297, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
						/* Draw line */
						getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+2, 1, 0, 0, 0, 0) ;
						/* Draw line */
						getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+2, 1, 0, 0, 0, 0) ;
						Gx_OldLine = Gx_line;
						Gx_line = Gx_line+2;
					}
				}
				else if ( ((AV102TpItensImpressosCFE==10) || ((AV247NaoImprimeUM && (AV102TpItensImpressosCFE==11)))) )
				{
					/* Draw line */
					this.H9K0( false, 2) ;
					getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+2, 1, 0, 0, 0, 0) ;
					/* Draw line */
					getPrinter().GxDrawLine(622, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
					/* Draw line */
					getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+2, 1, 0, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = Gx_line+2;
				}
				else if ( ( (AV102TpItensImpressosCFE==11) || (AV102TpItensImpressosCFE==12) || (AV102TpItensImpressosCFE==13) || (AV102TpItensImpressosCFE==18) ) || ( AV247NaoImprimeUM && (AV102TpItensImpressosCFE==14) ) || ( AV247NaoImprimeUM && (AV102TpItensImpressosCFE==15) ) )
				{
					/* Draw line */
					this.H9K0( false, 2) ;
					getPrinter().GxDrawLine(527, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
					/* Draw line */
					getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+2, 1, 0, 0, 0, 0) ;
					/* Draw line */
					getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+2, 1, 0, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = Gx_line+2;
				}
				else if ( ((AV102TpItensImpressosCFE==14) || (AV102TpItensImpressosCFE==15) || (AV102TpItensImpressosCFE==16) || ( AV247NaoImprimeUM && (AV102TpItensImpressosCFE==17))) )
				{
					/* Draw line */
					this.H9K0( false, 2) ;
					getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+2, 1, 0, 0, 0, 0) ;
					/* Draw line */
					getPrinter().GxDrawLine(410, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
					/* Draw line */
					getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+2, 1, 0, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = Gx_line+2;
				}
				else if ( AV102TpItensImpressosCFE == 17 )
				{
					/* Draw line */
					this.H9K0( false, 2) ;
					getPrinter().GxDrawLine(314, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
					/* Draw line */
					getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+2, 1, 0, 0, 0, 0) ;
					/* Draw line */
					getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+2, 1, 0, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = Gx_line+2;
				}
				else if ( (AV102TpItensImpressosCFE==9) && AV247NaoImprimeUM )
				{
					/* Draw line */
					this.H9K0( false, 2) ;
					getPrinter().GxDrawLine(674, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
					/* Draw line */
					getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+2, 1, 0, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = Gx_line+2;
				}
				else
				{
					/* Draw line */
					this.H9K0( false, 2) ;
					getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+2, 1, 0, 0, 0, 0) ;
					/* Draw line */
					getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+2, 1, 0, 0, 0, 0) ;
					/* Draw line */
					getPrinter().GxDrawLine(559, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = Gx_line+2;
				}
				// The flag is reset so the separator is not drawn again on a later call.
				AV50ImprimirSeparador = "N";
			}
			// Cleared so the filler rows below print no description text.
			AV52ItemDescricao = "";
			// Fills the rest of the item grid with 21-unit rows that carry only the side borders.
			// Example: 24 lines used against a budget of 30 draws 7 rows, and the loop leaves
			// AV118auxLinhas at 31.
			while ( (AV118auxLinhas<=AV119maxLinhas) )
			{
				/* Draw line */
				this.H9K0( false, 21) ;
				getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
				/* Draw line */
				getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
				getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
				/* Print text (_tab extra:1) */
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 12, Gx_line+2, 774, Gx_line+18, 0, 0, 0, 0) ;
				Gx_OldLine = Gx_line;
				Gx_line = Gx_line+21;
				AV118auxLinhas = (short)(AV118auxLinhas+1);
			}
			/* Draw line */
			this.H9K0( false, 1) ;
			// Closes the item grid with a full-width line, followed by a 10-unit blank gap before
			// the totals.
			getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
			Gx_OldLine = Gx_line;
			Gx_line = Gx_line+1;
			/* Draws an Empty Rectangle */
			this.H9K0( false, 10) ;
			Gx_OldLine = Gx_line;
			Gx_line = Gx_line+10;
			// S291 draws the totals on the rows reserved above; this routine stops early if
			// returnInSub is set.
			S291 ();
			if (returnInSub) return;
			/* References */
			AV51ImprimiuCabecalhoReferencia = "N";
			// References are counted so their rows can be capped at AV122MaxLinhasReferencias; the
			// collection is read with 1-based indexes.
			AV33ContadorReferencias = 0;
			AV269GXV13 = 1;
			while ( AV269GXV13 <= AV150SDTCFE001.gxTpr_Refer.Count )
			{
				AV176SDTCFE001_Refer = ((SdtSDTCFE001_ReferItem)AV150SDTCFE001.gxTpr_Refer.Item(AV269GXV13));
				// The header is drawn only before the first reference and costs 2 logical lines.
				// Its layout depends on whether that first reference is global.
				if ( StringUtil.StrCmp(AV51ImprimiuCabecalhoReferencia, "N") == 0 )
				{
					/* Draws an Empty Rectangle */
					this.H9K0( false, 10) ;
					Gx_OldLine = Gx_line;
					Gx_line = Gx_line+10;
					// A global reference gets one wide "REFERENCIA GLOBAL" title. Otherwise four
					// column headings are drawn, split at x 579, 632 and 696, and the rows below
					// use the same dividers.
					if ( AV176SDTCFE001_Refer.gxTpr_Cferefindglobal == 1 )
					{
						/* Graphic */
						this.H9K0( false, 37) ;
						getPrinter().GxDrawRect(436, Gx_line+0, 563, Gx_line+18, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
						getPrinter().GxDrawRect(436, Gx_line+17, 779, Gx_line+37, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
						/* End Graphic */
						getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
						getPrinter().GxDrawText("REFERENCIAS", 439, Gx_line+2, 560, Gx_line+17, 1, 0, 0, 0) ;
						getPrinter().GxDrawText("REFERENCIA GLOBAL", 438, Gx_line+17, 777, Gx_line+36, 1, 0, 0, 2) ;
						Gx_OldLine = Gx_line;
						Gx_line = Gx_line+37;
					}
					else
					{
						/* Graphic */
						this.H9K0( false, 37) ;
						getPrinter().GxDrawRect(436, Gx_line+0, 563, Gx_line+18, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
						getPrinter().GxDrawRect(436, Gx_line+17, 779, Gx_line+37, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
						/* End Graphic */
						/* Draw line */
						getPrinter().GxDrawLine(632, Gx_line+17, 632, Gx_line+37, 1, 0, 0, 0, 0) ;
						/* Draw line */
						getPrinter().GxDrawLine(579, Gx_line+17, 579, Gx_line+37, 1, 0, 0, 0, 0) ;
						/* Draw line */
						getPrinter().GxDrawLine(696, Gx_line+17, 696, Gx_line+37, 1, 0, 0, 0, 0) ;
						getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
						getPrinter().GxDrawText("REFERENCIAS", 439, Gx_line+2, 560, Gx_line+17, 1, 0, 0, 0) ;
						getPrinter().GxDrawText("TIPO DE CFE", 438, Gx_line+19, 578, Gx_line+34, 1, 0, 0, 0) ;
						getPrinter().GxDrawText("SERIE", 581, Gx_line+19, 631, Gx_line+34, 1, 0, 0, 0) ;
						getPrinter().GxDrawText("NUMERO", 635, Gx_line+19, 695, Gx_line+34, 1, 0, 0, 0) ;
						getPrinter().GxDrawText("FECHA", 698, Gx_line+19, 775, Gx_line+34, 1, 0, 0, 0) ;
						Gx_OldLine = Gx_line;
						Gx_line = Gx_line+37;
					}
					AV118auxLinhas = (short)(AV118auxLinhas+2);
					AV51ImprimiuCabecalhoReferencia = "S";
				}
				// A global reference is printed as its upper-cased reason, wrapped by pcfe027 at
				// width 48. Only the first three wrapped lines are copied into the three slots
				// printed in the 60-unit box.
				if ( AV176SDTCFE001_Refer.gxTpr_Cferefindglobal == 1 )
				{
					new pcfe027(context ).execute(  StringUtil.Upper( AV176SDTCFE001_Refer.gxTpr_Cferefmotivo),  48, out  AV61linhas, out  AV95textos) ;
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
					/* Draw line */
					this.H9K0( false, 60) ;
					getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+60, 1, 0, 0, 0, 0) ;
					/* Draw line */
					getPrinter().GxDrawLine(436, Gx_line+0, 436, Gx_line+60, 1, 0, 0, 0, 0) ;
					/* Draw line */
					getPrinter().GxDrawLine(437, Gx_line+0, 780, Gx_line+0, 1, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV23CFERefMotivo[0], "")), 438, Gx_line+2, 778, Gx_line+18, 0, 0, 0, 2) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV23CFERefMotivo[1], "")), 438, Gx_line+18, 778, Gx_line+34, 0, 0, 0, 2) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV23CFERefMotivo[2], "")), 438, Gx_line+34, 778, Gx_line+50, 0, 0, 0, 2) ;
					Gx_OldLine = Gx_line;
					Gx_line = Gx_line+60;
					// The global box counts as 3 logical lines, and the loop then ends, so nothing
					// after the first global reference is printed.
					AV118auxLinhas = (short)(AV118auxLinhas+3);
					break;
				}
				// A document type of zero prints as blank. Any other value is turned into text by
				// pnuc105, limited to AV202MaxCharsCFERefTipDoc characters, and upper-cased.
				if ( ! (0==AV176SDTCFE001_Refer.gxTpr_Cfereftipdoc) )
				{
					GXt_char2 = AV178auxVarchar;
					new pnuc105(context ).execute(  AV176SDTCFE001_Refer.gxTpr_Cfereftipdoc,  AV202MaxCharsCFERefTipDoc, out  GXt_char2) ;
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
				AV33ContadorReferencias = (short)(AV33ContadorReferencias+1);
				// Each ordinary reference row is 17 units tall and costs one logical line.
				AV118auxLinhas = (short)(AV118auxLinhas+1);
				/* Draw line */
				this.H9K0( false, 17) ;
				getPrinter().GxDrawLine(436, Gx_line+0, 436, Gx_line+17, 1, 0, 0, 0, 0) ;
				/* Draw line */
				getPrinter().GxDrawLine(696, Gx_line+0, 696, Gx_line+17, 1, 0, 0, 0, 0) ;
				/* Draw line */
				getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+17, 1, 0, 0, 0, 0) ;
				/* Draw line */
				getPrinter().GxDrawLine(632, Gx_line+0, 632, Gx_line+17, 1, 0, 0, 0, 0) ;
				/* Draw line */
				getPrinter().GxDrawLine(436, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
				/* Draw line */
				getPrinter().GxDrawLine(579, Gx_line+0, 579, Gx_line+17, 1, 0, 0, 0, 0) ;
				getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV26CFERefTipDoc, "")), 438, Gx_line+0, 578, Gx_line+16, 0, 0, 0, 2) ;
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV25CFERefSerie, "@!")), 581, Gx_line+1, 631, Gx_line+17, 1, 0, 0, 2) ;
				// The number is printed with up to seven digits and left-trimmed. The date uses
				// the 99/99/9999 picture.
				getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( (decimal)(AV24CFERefNro), "ZZZZZZ9")), 635, Gx_line+1, 695, Gx_line+17, 1, 0, 0, 2) ;
				getPrinter().GxDrawText(context.localUtil.Format( AV22CFERefData, "99/99/9999"), 701, Gx_line+1, 775, Gx_line+17, 1, 0, 0, 2) ;
				Gx_OldLine = Gx_line;
				Gx_line = Gx_line+17;
				// The loop stops once the cap on reference rows is reached, even if more
				// references remain.
				if ( AV33ContadorReferencias >= AV122MaxLinhasReferencias )
				{
					break;
				}
				AV269GXV13 = (int)(AV269GXV13+1);
			}
			// The bottom border of the references table is drawn only when a header was printed,
			// which means at least one reference existed.
			if ( StringUtil.StrCmp(AV51ImprimiuCabecalhoReferencia, "S") == 0 )
			{
				/* Draw line */
				this.H9K0( false, 8) ;
				getPrinter().GxDrawLine(436, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
				Gx_OldLine = Gx_line;
				Gx_line = Gx_line+8;
			}
			/* Draws an Empty Rectangle */
			this.H9K0( false, 161) ;
			getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
			/* Print text (_tab extra:1) */
			getPrinter().GxDrawText("Código de seguridad", 6, Gx_line+130, 146, Gx_line+145, 0+256, 0, 0, 0) ;
			getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
			/* Print text (_tab extra:1) */
			getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV46idQrCode, "")), 17, Gx_line+145, 133, Gx_line+161, 1+0, 0, 0, 0) ;
			// The stored image variable is used when it is not blank; otherwise the _GXI variant
			// is used.
			sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV49imgQrCode)) ? AV268Imgqrcode_GXI : AV49imgQrCode);
			getPrinter().GxDrawBitMap(sImgUrl, 7, Gx_line+7, 130, Gx_line+130) ;
			Gx_OldLine = Gx_line;
			Gx_line = Gx_line+161;
			// When the addenda is not on its own sheet, or there is no addenda text, the seven
			// footer lines are printed here.
			if ( (StringUtil.StrCmp(AV11AdendaFolhaExclusiva, "N") == 0) || String.IsNullOrEmpty(StringUtil.RTrim( AV150SDTCFE001.gxTpr_Cfeadenda)) )
			{
				Gx_line = Gx_OldLine;
				/* Draws an Empty Rectangle */
				this.H9K0( false, 125) ;
				getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
				/* Print text (_tab extra:1) */
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV226RodLinha01, "")), 135, Gx_line+15, 432, Gx_line+31, 0, 0, 0, 0) ;
				/* Print text (_tab extra:1) */
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV227RodLinha02, "")), 135, Gx_line+30, 432, Gx_line+46, 0, 0, 0, 0) ;
				/* Print text (_tab extra:1) */
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV232RodLinha07, "")), 135, Gx_line+105, 432, Gx_line+121, 0, 0, 0, 0) ;
				/* Print text (_tab extra:1) */
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV228RodLinha03, "")), 135, Gx_line+45, 432, Gx_line+61, 0, 0, 0, 0) ;
				/* Print text (_tab extra:1) */
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV229RodLinha05, "")), 135, Gx_line+75, 432, Gx_line+91, 0, 0, 0, 0) ;
				/* Print text (_tab extra:1) */
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV230RodLinha04, "")), 135, Gx_line+60, 432, Gx_line+76, 0, 0, 0, 0) ;
				/* Print text (_tab extra:1) */
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV231RodLinha06, "")), 135, Gx_line+90, 432, Gx_line+106, 0, 0, 0, 0) ;
				Gx_OldLine = Gx_line;
				Gx_line = Gx_line+125;
			}
			// The updated count is written back to the counter read at the start, so later layout
			// code sees the lines this routine consumed.
			if ( AV100TotalPaginas == 1 )
			{
				AV66LinhasUtilizadas = AV118auxLinhas;
			}
			else
			{
				AV57ItensPaginaAtual = AV118auxLinhas;
			}
		}

		/// <summary>
		/// Lays totals out in three columns: left x 6–259, middle 266–519, right 525–778.
		/// AV103UltimoTotalImpresso records the column last filled (1, 2 or 3) and carries over
		/// between calls.
		/// </summary>
		protected void S291( )
		{
			/* 'ESCREVE.TOTAIS' Routine */
			AV45i = 0;
			AV270GXV14 = 1;
			while ( AV270GXV14 <= AV87SDTTotaisRepImpressa.Count )
			{
				AV88SDTTotaisRepImpressaItem = ((SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem)AV87SDTTotaisRepImpressa.Item(AV270GXV14));
				AV45i = (short)(AV45i+1);
				AV97TextoTotal = AV88SDTTotaisRepImpressaItem.gxTpr_Textototal;
				// Values are formatted with thousands separators and two decimals, then trimmed.
				AV106ValorTotalStr = StringUtil.Trim( context.localUtil.Format( AV88SDTTotaisRepImpressaItem.gxTpr_Valortotal, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
				// The last total always goes in the right-hand column, with both its label and
				// value in bold.
				if ( AV45i == AV87SDTTotaisRepImpressa.Count )
				{
					// If the row before was not completed in column 3, the cursor rewinds to share
					// that row. Example: with the tracker at 3 and two totals, the first goes left
					// and the second is placed on the same row at the right, leaving the middle
					// empty.
					if ( AV103UltimoTotalImpresso != 3 )
					{
						Gx_line = Gx_OldLine;
					}
					/* Draws an Empty Rectangle */
					this.H9K0( false, 21) ;
					getPrinter().GxDrawRect(525, Gx_line+0, 669, Gx_line+21, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
					/* Draws an Empty Rectangle */
					getPrinter().GxDrawRect(670, Gx_line+0, 778, Gx_line+21, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					/* Print text (_tab extra:1) */
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV97TextoTotal, "")), 529, Gx_line+2, 667, Gx_line+19, 0, 0, 0, 0) ;
					/* Print text (_tab extra:1) */
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV106ValorTotalStr, "")), 614, Gx_line+3, 775, Gx_line+19, 2+256, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = Gx_line+21;
					AV103UltimoTotalImpresso = 3;
				}
				else
				{
					// Column 1 was last, so the next total rewinds to the same row in the middle
					// column. After column 2 it goes to the right column. Any other state starts a
					// new row at the left, without rewinding.
					if ( AV103UltimoTotalImpresso == 1 )
					{
						Gx_line = Gx_OldLine;
						/* Draws an Empty Rectangle */
						this.H9K0( false, 21) ;
						getPrinter().GxDrawRect(266, Gx_line+0, 411, Gx_line+21, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
						/* Draws an Empty Rectangle */
						getPrinter().GxDrawRect(411, Gx_line+0, 519, Gx_line+21, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
						// Ordinary totals print the value in regular weight and the label in bold,
						// so the attributes are switched between the two texts.
						getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
						/* Print text (_tab extra:1) */
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV106ValorTotalStr, "")), 355, Gx_line+3, 516, Gx_line+19, 2+256, 0, 0, 0) ;
						getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
						/* Print text (_tab extra:1) */
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV97TextoTotal, "")), 269, Gx_line+2, 408, Gx_line+19, 0, 0, 0, 0) ;
						Gx_OldLine = Gx_line;
						Gx_line = Gx_line+21;
						AV103UltimoTotalImpresso = 2;
					}
					else if ( AV103UltimoTotalImpresso == 2 )
					{
						Gx_line = Gx_OldLine;
						/* Draws an Empty Rectangle */
						this.H9K0( false, 21) ;
						getPrinter().GxDrawRect(525, Gx_line+0, 669, Gx_line+21, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
						/* Draws an Empty Rectangle */
						getPrinter().GxDrawRect(670, Gx_line+0, 778, Gx_line+21, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
						getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
						/* Print text (_tab extra:1) */
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV106ValorTotalStr, "")), 614, Gx_line+3, 775, Gx_line+19, 2+256, 0, 0, 0) ;
						getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
						/* Print text (_tab extra:1) */
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV97TextoTotal, "")), 529, Gx_line+2, 667, Gx_line+19, 0, 0, 0, 0) ;
						Gx_OldLine = Gx_line;
						Gx_line = Gx_line+21;
						AV103UltimoTotalImpresso = 3;
					}
					else
					{
						/* Graphic */
						this.H9K0( false, 21) ;
						/* Draws an Empty Rectangle */
						getPrinter().GxDrawRect(6, Gx_line+0, 151, Gx_line+21, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
						/* Draws an Empty Rectangle */
						getPrinter().GxDrawRect(151, Gx_line+0, 259, Gx_line+21, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
						/* End Graphic */
						getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
						/* Print text (_tab extra:1) */
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV106ValorTotalStr, "")), 95, Gx_line+3, 256, Gx_line+19, 2+256, 0, 0, 0) ;
						getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
						/* Print text (_tab extra:1) */
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV97TextoTotal, "")), 9, Gx_line+2, 148, Gx_line+19, 0, 0, 0, 0) ;
						Gx_OldLine = Gx_line;
						Gx_line = Gx_line+21;
						AV103UltimoTotalImpresso = 1;
					}
				}
				// Worked trace for four totals, starting with the tracker at 3: left, middle,
				// right on one row, then the last total alone at the right of a new row. This is
				// why S241 reserves ceil(count/3) rows.
				AV270GXV14 = (int)(AV270GXV14+1);
			}
		}

	}
}
