/*
 * Draws the items section of a printed document with GeneXus printer calls, reading the
 * AV150SDTCFE001 structure and its Itens and ItensRetPerc collections. On page 1 only, S191 first
 * draws header boxes for the dates, the currency and exchange rate and, when it applies, the
 * mandante. It then runs S201 and walks every item. Each item gets one row in one of eighteen
 * column layouts chosen by AV102TpItensImpressosCFE, followed by any continuation,
 * additional-description and retention/perception rows. Every band keeps its start in Gx_OldLine
 * and moves the shared cursor Gx_line down by its height. AV66LinhasUtilizadas counts rows so that
 * multi-page runs can call S221 and S231 at the right points, and returnInSub is checked after
 * every S-routine call so that any of them can end S191 early.
 */
using System;
using GeneXus.Application;
using System.IO.Compression;
using System.Text;
using GeneXus.Printer;
using System.Drawing.Printing;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using System.Data;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Services;
using GeneXus.Data;
using GeneXus.Resources;
namespace GeneXus.Programs {
	public partial class pcfe024 : GXProcedure {
		/// <summary>
		/// Takes no parameters and returns nothing: every input and output is a field of the class,
		/// and drawing position is carried in Gx_line. The pcfe027 helper is called with a text and
		/// a maximum width and returns a piece count plus a 1-based collection of pieces. That
		/// split drives the mandante name, long item names and additional descriptions.
		/// </summary>
		protected void S191( )
		{
			// Cleared first so that a true value left on the shared flag by an earlier run cannot
			// make the checks after S201 through S251 leave before anything is drawn.
			returnInSub = false;
			// Restarted at 1 on each call. The mandante block, item rows, continuation rows,
			// additional lines and retention rows all add to it, and the page-full test compares
			// it with AV71MaxItensPrimeiraPg and AV70MaxItensPgMeio.
			AV66LinhasUtilizadas = 1;
			// The date, currency and mandante boxes are drawn only on the first page; later pages
			// go straight to S201 and the item loop.
			if ( AV76PaginaAtual == 1 )
			{
				// A due date equal to DateTime.MinValue counts as absent. In that case a single
				// 185-unit-wide emission date box is drawn. Any other due date widens the box to x
				// 376 and splits it at x 191 into emission date and due date.
				if ( DateTime.MinValue == AV190CFEDtaVencimento )
				{
					// Each band passes its own height to H9K0 (39 here) before drawing at offsets
					// from the current Gx_line.
					H9K0( false, 39) ;
					// Upper strip with the 245 grey fill carries the label. The value strip below
					// starts at +17 while the upper one ends at +18, so their borders share a row.
					getPrinter().GxDrawRect(6, Gx_line+0, 191, Gx_line+18, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText("FECHA DEL COMPROBANTE", 11, Gx_line+1, 186, Gx_line+16, 1, 0, 0, 0) ;
					getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					// The "99/99/9999" picture prints the emission date as two-digit, two-digit,
					// four-digit groups.
					getPrinter().GxDrawText(context.localUtil.Format( AV37EmissaoData, "99/99/9999"), 11, Gx_line+18, 186, Gx_line+34, 1, 0, 0, 0) ;
					getPrinter().GxDrawRect(6, Gx_line+17, 191, Gx_line+35, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
					// Every band ends the same way: the band start goes into Gx_OldLine, then
					// Gx_line moves down by the band height (39 here).
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+39);
				}
				else
				{
					H9K0( false, 39) ;
					// Same two-strip box as the single-date case but 370 units wide; the vertical
					// at x 191 splits it into an emission date cell and a due date cell.
					getPrinter().GxDrawRect(6, Gx_line+17, 376, Gx_line+35, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
					getPrinter().GxDrawRect(6, Gx_line+0, 376, Gx_line+18, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(context.localUtil.Format( AV37EmissaoData, "99/99/9999"), 11, Gx_line+18, 186, Gx_line+34, 1, 0, 0, 0) ;
					getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText("FECHA DEL COMPROBANTE", 11, Gx_line+1, 186, Gx_line+16, 1, 0, 0, 0) ;
					getPrinter().GxDrawLine(191, Gx_line+0, 191, Gx_line+34, 1, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					// The due date uses the same picture as the emission date and sits in the
					// right-hand cell, x 196 to 371.
					getPrinter().GxDrawText(context.localUtil.Format( AV190CFEDtaVencimento, "99/99/9999"), 196, Gx_line+18, 371, Gx_line+34, 1, 0, 0, 0) ;
					getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText("VENCIMIENTO", 196, Gx_line+1, 371, Gx_line+16, 1, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+39);
				}
				// Rewinds Gx_line to the start of the date band so the next band, drawn at x 376
				// to 779, sits beside it on the same rows instead of below it. Both date variants
				// are 39 high, so after the next band Gx_line ends 39 below the original start
				// either way.
				Gx_line = Gx_OldLine;
				// A sale clause other than the exact text "N/A" on an export gives three cells
				// divided at x 510 and 644: clause, currency, exchange. Every other case gives two
				// cells, currency and exchange, divided at x 574.
				if ( AV191isExportacion && ( StringUtil.StrCmp(AV194CFEExpClaVenta, "N/A") != 0 ) )
				{
					H9K0( false, 39) ;
					// Grey label strip across the right half only; the white value strip is drawn
					// further down in the same band at +17.
					getPrinter().GxDrawRect(376, Gx_line+0, 779, Gx_line+18, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					// Currency and exchange string are formatted with an empty picture and
					// right-trimmed before being drawn into their cells.
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV31CFETotTipMoeda, "")), 515, Gx_line+18, 639, Gx_line+34, 1, 0, 0, 0) ;
					getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText("MONEDA", 515, Gx_line+1, 639, Gx_line+16, 1, 0, 0, 0) ;
					getPrinter().GxDrawLine(644, Gx_line+0, 644, Gx_line+35, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawText("CAMBIO", 649, Gx_line+1, 774, Gx_line+16, 1, 0, 0, 0) ;
					getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV135CFETotTipCambioStr, "")), 649, Gx_line+18, 774, Gx_line+34, 1, 0, 0, 0) ;
					getPrinter().GxDrawRect(376, Gx_line+17, 779, Gx_line+35, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText("CLÁUSULA DE VENTA", 381, Gx_line+1, 505, Gx_line+16, 1, 0, 0, 0) ;
					getPrinter().GxDrawLine(510, Gx_line+0, 510, Gx_line+35, 1, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					// The "@!" picture prints the sale clause in upper case whatever case it was
					// stored in.
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV194CFEExpClaVenta, "@!")), 381, Gx_line+18, 505, Gx_line+34, 1, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+39);
				}
				else
				{
					// Non-export or "N/A" variant: the same 39-high right-half band with only
					// currency (x 381 to 569) and exchange (x 579 to 774).
					H9K0( false, 39) ;
					getPrinter().GxDrawRect(376, Gx_line+0, 779, Gx_line+18, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
					getPrinter().GxDrawRect(376, Gx_line+17, 779, Gx_line+35, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV135CFETotTipCambioStr, "")), 579, Gx_line+18, 774, Gx_line+34, 1, 0, 0, 0) ;
					getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText("CAMBIO", 579, Gx_line+1, 774, Gx_line+16, 1, 0, 0, 0) ;
					getPrinter().GxDrawLine(574, Gx_line+0, 574, Gx_line+35, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawText("MONEDA", 381, Gx_line+1, 569, Gx_line+16, 1, 0, 0, 0) ;
					getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV31CFETotTipMoeda, "")), 381, Gx_line+18, 569, Gx_line+34, 1, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+39);
				}
				// The mandante band needs both AV233isCuentaAjena and a Cfemndencriptar value of
				// exactly "N". Any other value, blank included, skips the whole block and its row
				// count.
				if ( AV233isCuentaAjena && ( StringUtil.StrCmp(AV150SDTCFE001.gxTpr_Cfemndencriptar, "N") == 0 ) )
				{
					AV236CFEMndCodPais = AV150SDTCFE001.gxTpr_Cfemndcodpais;
					// Because && binds tighter than ||, this reads as type 0, or type 4 with a
					// non-blank description. So type 0 uses the stored description even when it is
					// blank. Type 4 with a blank description, like every other type, falls through
					// to the domain lookup.
					if ( (0==AV150SDTCFE001.gxTpr_Cfemndtipdoc) || ( AV150SDTCFE001.gxTpr_Cfemndtipdoc == 4 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV150SDTCFE001.gxTpr_Cfemndtipdocdsc)) )
					{
						AV215CabecalhoExtra1 = StringUtil.Trim( AV150SDTCFE001.gxTpr_Cfemndtipdocdsc);
					}
					else
					{
						// gxdomaintipdocumentomandante.getDescription turns the numeric document
						// type into its text for the header cell.
						AV215CabecalhoExtra1 = gxdomaintipdocumentomandante.getDescription(context,AV150SDTCFE001.gxTpr_Cfemndtipdoc);
					}
					// Upper-cased after either branch so the label looks the same whichever source
					// it came from.
					AV215CabecalhoExtra1 = StringUtil.Upper( AV215CabecalhoExtra1);
					AV235CFEMndNroDocumento = AV150SDTCFE001.gxTpr_Cfemndnrodocumento;
					// Splits the mandante name into pieces no longer than
					// AV240MaxCharsRazSocialMandante. Only the first piece is drawn in this band
					// and the second in the optional band below. The piece count still goes into
					// AV66LinhasUtilizadas in full.
					new GeneXus.Programs.pcfe027(context ).execute(  AV150SDTCFE001.gxTpr_Cfemndrazsocial,  AV240MaxCharsRazSocialMandante, out  AV238linhasMandante, out  AV239textosMandante) ;
					AV237CFEMndRazSocial = (string)(AV239textosMandante.Item(1));
					// 34-high band with three columns: PAÍS from x 6 to 63, document type and
					// number from 63 to 243, and MANDANTE name from 243 to 778. Labels sit on the
					// top row and values at +17.
					H9K0( false, 34) ;
					getPrinter().GxDrawRect(6, Gx_line+0, 779, Gx_line+18, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV235CFEMndNroDocumento, "")), 68, Gx_line+17, 238, Gx_line+33, 1, 0, 0, 0) ;
					getPrinter().GxDrawLine(63, Gx_line+0, 63, Gx_line+34, 1, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText("PAÍS", 8, Gx_line+0, 58, Gx_line+15, 1, 0, 0, 0) ;
					getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV236CFEMndCodPais, "")), 8, Gx_line+17, 58, Gx_line+33, 1, 0, 0, 0) ;
					getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					// The document-type text is drawn as the bold label of the middle column, with
					// the document number below it.
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV215CabecalhoExtra1, "@!")), 68, Gx_line+0, 238, Gx_line+16, 1, 0, 0, 0) ;
					getPrinter().GxDrawLine(243, Gx_line+0, 243, Gx_line+34, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawText("MANDANTE", 248, Gx_line+0, 776, Gx_line+15, 1, 0, 0, 0) ;
					getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV237CFEMndRazSocial, "")), 248, Gx_line+17, 776, Gx_line+33, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+34, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(778, Gx_line+0, 778, Gx_line+34, 1, 0, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+34);
					// A second name piece gets its own 17-high band. That band repeats the outer
					// edges and the dividers at x 63 and 243 so the columns stay closed.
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
					// 4-high band with a full-width rule that closes the mandante block.
					H9K0( false, 4) ;
					getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+4);
					// Adds the name pieces plus one for the label row. Example: starting at 1 with
					// a name split into 2 pieces, the counter becomes 1 + 2 + 1 = 4.
					AV66LinhasUtilizadas = (int)(AV66LinhasUtilizadas+AV238linhasMandante+1);
				}
			}
			// S201 runs on every page, after the header on page 1. If it sets returnInSub, S191
			// ends here before any item is drawn.
			S201 ();
			if (returnInSub) return;
			// Item indexes are 1-based and run up to Count inclusive. An empty Itens collection
			// skips straight to the closing part after the loop.
			AV262GXV9 = 1;
			while ( AV262GXV9 <= AV150SDTCFE001.gxTpr_Itens.Count )
			{
				// The current item is read into AV151SDTCFE001_Itens, which every later step of
				// this iteration uses, including the retention/perception loops.
				AV151SDTCFE001_Itens = ((SdtSDTCFE001_ItensItem)AV150SDTCFE001.gxTpr_Itens.Item(AV262GXV9));
				// Trimmed and upper-cased before the length test, so the width check and every
				// drawn piece use the cleaned text.
				AV52ItemDescricao = StringUtil.Trim( StringUtil.Upper( AV151SDTCFE001_Itens.gxTpr_Cfeitenome));
				AV134CFEIteQuantidade = AV151SDTCFE001_Itens.gxTpr_Cfeitequantidade;
				// AV56ItemValor is the unit value plus Cfeiteimesi, for example 100.00 + 5.00 =
				// 105.00. It is set before S211 runs.
				AV56ItemValor = (decimal)(AV151SDTCFE001_Itens.gxTpr_Cfeitevalunitario+AV151SDTCFE001_Itens.gxTpr_Cfeiteimesi);
				// S211 runs for each item after the base values are loaded. AV208ItemValorTxt,
				// which the price columns draw, is not assigned in this method.
				S211 ();
				if (returnInSub) return;
				AV234ItemTotalValorStr = "";
				// The row total comes from Cfeitevalitem, not from quantity times price. Trim
				// removes the leading blanks that the Z positions leave, so 1234.5 prints as
				// "1,234.50" with the separators that localUtil applies.
				AV234ItemTotalValorStr = AV234ItemTotalValorStr + StringUtil.Trim( context.localUtil.Format( AV151SDTCFE001_Itens.gxTpr_Cfeitevalitem, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
				// The out argument passes through the temporary GXt_objcol_char1 and is then
				// stored in AV53ItemDescricaoAdicional. That list of extra description texts feeds
				// the additional rows further down.
				GXt_objcol_char1 = AV53ItemDescricaoAdicional;
				new GeneXus.Programs.pcfe070(context ).execute(  AV151SDTCFE001_Itens.gxTpr_Cfeitedescricao, out  GXt_objcol_char1) ;
				AV53ItemDescricaoAdicional = GXt_objcol_char1;
				AV20CFEIteValDesconto = AV151SDTCFE001_Itens.gxTpr_Cfeitevaldesconto;
				AV19CFEIteValAdicional = AV151SDTCFE001_Itens.gxTpr_Cfeitevaladicional;
				// A blank unit of measure prints as "N/A" in every layout that shows the unit
				// column.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV151SDTCFE001_Itens.gxTpr_Cfeiteunimedida)) )
				{
					AV18CFEIteUniMedida = StringUtil.Trim( AV151SDTCFE001_Itens.gxTpr_Cfeiteunimedida);
				}
				else
				{
					AV18CFEIteUniMedida = "N/A";
				}
				// "S" means no separator has yet been drawn under this item's row. The
				// continuation row and the additional-description block both set it to "N", so
				// only one of them draws that separator.
				AV50ImprimirSeparador = "S";
				// Cleared for every item because the collection is shared. Without this, a short
				// name following a long one would keep the old pieces, and the Count > 1 test
				// would print a stale continuation row.
				AV142TextosItemDescricao.Clear();
				// Example: with AV69MaxCharsNomeItem at 40, a 55-character name is split and its
				// first piece replaces the name on the item row. A name of 40 characters or fewer
				// leaves the collection empty, so Count is 0.
				if ( StringUtil.Len( AV52ItemDescricao) > AV69MaxCharsNomeItem )
				{
					new GeneXus.Programs.pcfe027(context ).execute(  AV52ItemDescricao,  AV69MaxCharsNomeItem, out  AV143linhasItemDescricao, out  AV142TextosItemDescricao) ;
					AV52ItemDescricao = (string)(AV142TextosItemDescricao.Item(1));
				}
				// Only multi-page documents whose current name needs a continuation row run the
				// page-full check.
				if ( (Decimal.Compare(AV100TotalPaginas, System.Convert.ToDecimal(1))>0) && ( AV142TextosItemDescricao.Count > 1 ) )
				{
					// Rows used on the current middle page: total rows minus the first-page
					// capacity minus the middle pages already filled. Example: capacities 20 and
					// 30, page 3, 80 rows used gives 80 − 20 − 1 × 30 = 30, which equals the
					// middle capacity. The result is cast to short.
					AV127auxNumeric = (short)(AV66LinhasUtilizadas-AV71MaxItensPrimeiraPg-(AV76PaginaAtual-2)*AV70MaxItensPgMeio);
					// Reads as (page 1 and rows equal to the first-page capacity) or (not page 1,
					// not the last page, and the middle-page remainder equal to its capacity). The
					// last page never triggers it. When it holds, S221 runs before the two-row
					// item is drawn.
					if ( ( AV76PaginaAtual == 1 ) && ( AV66LinhasUtilizadas == AV71MaxItensPrimeiraPg ) || ( AV76PaginaAtual != 1 ) && ( System.Convert.ToDecimal(AV76PaginaAtual) != AV100TotalPaginas ) && ( AV127auxNumeric == AV70MaxItensPgMeio ) )
					{
						S221 ();
						if (returnInSub) return;
					}
				}
				// Layout chooser. Values 1 to 18 each have a branch; any other value draws no item
				// row, though the counters below still advance. In branches that test
				// AV247NaoImprimeUM, true drops the unit-of-measure column and lets the
				// description widen into its space.
				if ( AV102TpItensImpressosCFE == 1 )
				{
					if ( AV247NaoImprimeUM )
					{
						// Layout 1 without unit: description 8 to 341, quantity 350 to 467 with
						// three decimals, AV208ItemValorTxt 475 to 621, total 625 to 778. Dividers
						// sit at 342, 471 and 622.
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
						// LTrim removes the blanks the Z positions leave on the left of the
						// quantity before it is drawn into its cell.
						getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV134CFEIteQuantidade, "ZZ,ZZZ,ZZZ,ZZZ,ZZ9.999")), 350, Gx_line+5, 467, Gx_line+21, 2, 0, 0, 2) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 8, Gx_line+5, 341, Gx_line+21, 0, 0, 0, 2) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+21);
					}
					else
					{
						// Layout 1 with unit: the description shrinks to 9 to 296, and
						// AV18CFEIteUniMedida fills 299 to 341 between the dividers at 297 and
						// 342. The other columns keep the same positions as without the unit.
						H9K0( false, 21) ;
						getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 9, Gx_line+5, 296, Gx_line+21, 0, 0, 0, 2) ;
						getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV134CFEIteQuantidade, "ZZ,ZZZ,ZZZ,ZZZ,ZZ9.999")), 350, Gx_line+5, 467, Gx_line+21, 2, 0, 0, 2) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV208ItemValorTxt, "")), 475, Gx_line+5, 621, Gx_line+21, 2, 0, 0, 2) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV234ItemTotalValorStr, "")), 625, Gx_line+5, 778, Gx_line+21, 2, 0, 0, 2) ;
						getPrinter().GxDrawLine(342, Gx_line+0, 342, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(471, Gx_line+0, 471, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(622, Gx_line+0, 622, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(297, Gx_line+0, 297, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV18CFEIteUniMedida, "")), 299, Gx_line+5, 341, Gx_line+21, 1, 0, 0, 2) ;
						getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+21);
					}
				}
				else if ( AV102TpItensImpressosCFE == 2 )
				{
					// Layout 2 adds AV20CFEIteValDesconto at 550 to 640 between dividers 548 and
					// 644. Quantity narrows to 350 to 434, the price text to 442 to 547, and the
					// total moves to 650 to 779.
					if ( AV247NaoImprimeUM )
					{
						H9K0( false, 21) ;
						getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV20CFEIteValDesconto, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), 550, Gx_line+5, 640, Gx_line+21, 2, 0, 0, 2) ;
						getPrinter().GxDrawLine(644, Gx_line+0, 644, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 8, Gx_line+5, 341, Gx_line+21, 0, 0, 0, 2) ;
						getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV134CFEIteQuantidade, "ZZ,ZZZ,ZZZ,ZZZ,ZZ9.999")), 350, Gx_line+5, 434, Gx_line+21, 2, 0, 0, 2) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV208ItemValorTxt, "")), 442, Gx_line+5, 547, Gx_line+21, 2, 0, 0, 2) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV234ItemTotalValorStr, "")), 650, Gx_line+5, 779, Gx_line+21, 2, 0, 0, 2) ;
						getPrinter().GxDrawLine(342, Gx_line+0, 342, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(438, Gx_line+0, 438, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(548, Gx_line+0, 548, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+21);
					}
					else
					{
						// Same as layout 2 without the unit, plus the unit cell at 299 to 341; the
						// description ends at 295.
						H9K0( false, 21) ;
						getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
						getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV18CFEIteUniMedida, "")), 299, Gx_line+5, 341, Gx_line+21, 1, 0, 0, 2) ;
						getPrinter().GxDrawLine(297, Gx_line+0, 297, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(548, Gx_line+0, 548, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(438, Gx_line+0, 438, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(342, Gx_line+0, 342, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV234ItemTotalValorStr, "")), 650, Gx_line+5, 779, Gx_line+21, 2, 0, 0, 2) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV208ItemValorTxt, "")), 442, Gx_line+5, 547, Gx_line+21, 2, 0, 0, 2) ;
						getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV134CFEIteQuantidade, "ZZ,ZZZ,ZZZ,ZZZ,ZZ9.999")), 350, Gx_line+5, 434, Gx_line+21, 2, 0, 0, 2) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 8, Gx_line+5, 295, Gx_line+21, 0, 0, 0, 2) ;
						getPrinter().GxDrawLine(644, Gx_line+0, 644, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV20CFEIteValDesconto, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), 550, Gx_line+5, 640, Gx_line+21, 2, 0, 0, 2) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+21);
					}
				}
				else if ( AV102TpItensImpressosCFE == 3 )
				{
					// Layout 3 uses layout 2's geometry, but the 550 to 640 cell shows
					// AV19CFEIteValAdicional instead of the discount.
					if ( AV247NaoImprimeUM )
					{
						H9K0( false, 21) ;
						getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(548, Gx_line+0, 548, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(438, Gx_line+0, 438, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(342, Gx_line+0, 342, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV234ItemTotalValorStr, "")), 650, Gx_line+5, 779, Gx_line+21, 2, 0, 0, 2) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV208ItemValorTxt, "")), 442, Gx_line+5, 547, Gx_line+21, 2, 0, 0, 2) ;
						getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV134CFEIteQuantidade, "ZZ,ZZZ,ZZZ,ZZZ,ZZ9.999")), 350, Gx_line+5, 434, Gx_line+21, 2, 0, 0, 2) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 8, Gx_line+5, 341, Gx_line+21, 0, 0, 0, 2) ;
						getPrinter().GxDrawLine(644, Gx_line+0, 644, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV19CFEIteValAdicional, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), 550, Gx_line+5, 640, Gx_line+21, 2, 0, 0, 2) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+21);
					}
					else
					{
						// Layout 3 with the unit column at 297 to 342 and the description reduced
						// to 9 to 296.
						H9K0( false, 21) ;
						getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV19CFEIteValAdicional, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), 550, Gx_line+5, 640, Gx_line+21, 2, 0, 0, 2) ;
						getPrinter().GxDrawLine(644, Gx_line+0, 644, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 9, Gx_line+5, 296, Gx_line+21, 0, 0, 0, 2) ;
						getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV134CFEIteQuantidade, "ZZ,ZZZ,ZZZ,ZZZ,ZZ9.999")), 350, Gx_line+5, 434, Gx_line+21, 2, 0, 0, 2) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV208ItemValorTxt, "")), 442, Gx_line+5, 547, Gx_line+21, 2, 0, 0, 2) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV234ItemTotalValorStr, "")), 650, Gx_line+5, 779, Gx_line+21, 2, 0, 0, 2) ;
						getPrinter().GxDrawLine(342, Gx_line+0, 342, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(438, Gx_line+0, 438, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(548, Gx_line+0, 548, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(297, Gx_line+0, 297, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV18CFEIteUniMedida, "")), 299, Gx_line+5, 341, Gx_line+21, 1, 0, 0, 2) ;
						getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+21);
					}
				}
				else if ( AV102TpItensImpressosCFE == 4 )
				{
					// Layout 4 shows both values. Discount is at 506 to 594 and additional at 600
					// to 679; quantity 345 to 415, price 417 to 497, total 683 to 776. Dividers
					// sit at 417, 502, 596 and 681.
					if ( AV247NaoImprimeUM )
					{
						H9K0( false, 21) ;
						getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV20CFEIteValDesconto, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), 506, Gx_line+5, 594, Gx_line+21, 2, 0, 0, 2) ;
						getPrinter().GxDrawLine(596, Gx_line+0, 596, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV19CFEIteValAdicional, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), 600, Gx_line+5, 679, Gx_line+21, 2, 0, 0, 2) ;
						getPrinter().GxDrawLine(681, Gx_line+0, 681, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 8, Gx_line+5, 341, Gx_line+21, 0, 0, 0, 2) ;
						getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV134CFEIteQuantidade, "ZZ,ZZZ,ZZZ,ZZZ,ZZ9.999")), 345, Gx_line+5, 415, Gx_line+21, 2, 0, 0, 2) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV208ItemValorTxt, "")), 417, Gx_line+5, 497, Gx_line+21, 2, 0, 0, 2) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV234ItemTotalValorStr, "")), 683, Gx_line+5, 776, Gx_line+21, 2, 0, 0, 2) ;
						getPrinter().GxDrawLine(342, Gx_line+0, 342, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(417, Gx_line+0, 417, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(502, Gx_line+0, 502, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+21);
					}
					else
					{
						// Layout 4 with unit: the dividers near the value cells move one unit
						// left, to 501 and 595, and the discount cell becomes 503 to 591.
						H9K0( false, 21) ;
						getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
						getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV18CFEIteUniMedida, "")), 299, Gx_line+5, 340, Gx_line+21, 1, 0, 0, 2) ;
						getPrinter().GxDrawLine(297, Gx_line+0, 297, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(501, Gx_line+0, 501, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(417, Gx_line+0, 417, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(342, Gx_line+0, 342, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV234ItemTotalValorStr, "")), 683, Gx_line+5, 776, Gx_line+21, 2, 0, 0, 2) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV208ItemValorTxt, "")), 417, Gx_line+5, 497, Gx_line+21, 2, 0, 0, 2) ;
						getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV134CFEIteQuantidade, "ZZ,ZZZ,ZZZ,ZZZ,ZZ9.999")), 345, Gx_line+5, 415, Gx_line+21, 2, 0, 0, 2) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 9, Gx_line+5, 296, Gx_line+21, 0, 0, 0, 2) ;
						getPrinter().GxDrawLine(681, Gx_line+0, 681, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV19CFEIteValAdicional, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), 600, Gx_line+5, 679, Gx_line+21, 2, 0, 0, 2) ;
						getPrinter().GxDrawLine(595, Gx_line+0, 595, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV20CFEIteValDesconto, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), 503, Gx_line+5, 591, Gx_line+21, 2, 0, 0, 2) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+21);
					}
				}
				else if ( AV102TpItensImpressosCFE == 5 )
				{
					// Layout 5 prints only the description, from 12 to 772 between the outer
					// edges.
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
					// Layout 6: description 12 to 559, then AV20CFEIteValDesconto right-aligned in
					// 565 to 773 after the divider at 561.
					H9K0( false, 21) ;
					getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 12, Gx_line+5, 559, Gx_line+21, 0, 0, 0, 2) ;
					getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(561, Gx_line+0, 561, Gx_line+21, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV20CFEIteValDesconto, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), 565, Gx_line+5, 773, Gx_line+21, 2, 0, 0, 2) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+21);
				}
				else if ( AV102TpItensImpressosCFE == 7 )
				{
					// Layout 7 has the same geometry as layout 6 but shows AV19CFEIteValAdicional
					// in the right cell.
					H9K0( false, 21) ;
					getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(561, Gx_line+0, 561, Gx_line+21, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 12, Gx_line+5, 559, Gx_line+21, 0, 0, 0, 2) ;
					getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV19CFEIteValAdicional, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), 565, Gx_line+5, 773, Gx_line+21, 2, 0, 0, 2) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+21);
				}
				else if ( AV102TpItensImpressosCFE == 8 )
				{
					// Layout 8: description 12 to 559, discount 565 to 665, additional 675 to 775,
					// with dividers at 561 and 670.
					H9K0( false, 21) ;
					getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV19CFEIteValAdicional, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), 675, Gx_line+5, 775, Gx_line+21, 2, 0, 0, 2) ;
					getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 12, Gx_line+5, 559, Gx_line+21, 0, 0, 0, 2) ;
					getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(561, Gx_line+0, 561, Gx_line+21, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(670, Gx_line+0, 670, Gx_line+21, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV20CFEIteValDesconto, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), 565, Gx_line+5, 665, Gx_line+21, 2, 0, 0, 2) ;
					getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+21);
				}
				else if ( AV102TpItensImpressosCFE == 9 )
				{
					// Layout 9 without unit: description 12 to 667 and quantity 676 to 776,
					// divided at 673.
					if ( AV247NaoImprimeUM )
					{
						H9K0( false, 21) ;
						getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
						getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV134CFEIteQuantidade, "ZZ,ZZZ,ZZZ,ZZZ,ZZ9.999")), 676, Gx_line+5, 776, Gx_line+21, 2, 0, 0, 2) ;
						getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 12, Gx_line+5, 667, Gx_line+21, 0, 0, 0, 2) ;
						getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(673, Gx_line+0, 673, Gx_line+21, 1, 0, 0, 0, 0) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+21);
					}
					else
					{
						// Layout 9 with unit: the unit takes 560 to 671 between dividers 558 and
						// 673, and the description stops at 559.
						H9K0( false, 21) ;
						getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV18CFEIteUniMedida, "")), 560, Gx_line+5, 671, Gx_line+21, 2, 0, 0, 2) ;
						getPrinter().GxDrawLine(673, Gx_line+0, 673, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(558, Gx_line+0, 558, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 12, Gx_line+5, 559, Gx_line+21, 0, 0, 0, 2) ;
						getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV134CFEIteQuantidade, "ZZ,ZZZ,ZZZ,ZZZ,ZZ9.999")), 676, Gx_line+5, 776, Gx_line+21, 2, 0, 0, 2) ;
						getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+21);
					}
				}
				else if ( AV102TpItensImpressosCFE == 10 )
				{
					// Layout 10 has no unit variant: description 9 to 619 and total 625 to 778,
					// divided at 622.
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
					// AV216ValorExtra1, AV221ValorExtra2 and AV223ValorExtra3 are scratch fields
					// whose meaning depends on the layout, so each branch sets the ones it draws
					// first. Here they hold the formatted discount and additional values. Layout
					// 17 draws its text at +3 rather than +5.
					if ( AV247NaoImprimeUM )
					{
						AV216ValorExtra1 = StringUtil.Trim( context.localUtil.Format( AV20CFEIteValDesconto, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
						AV221ValorExtra2 = StringUtil.Trim( context.localUtil.Format( AV19CFEIteValAdicional, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
						H9K0( false, 21) ;
						getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						// Layout 17 without unit: description 12 to 408, discount 413 to 524,
						// additional 530 to 641, total 648 to 777. Dividers sit at 410, 527 and
						// 644.
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV221ValorExtra2, "")), 530, Gx_line+3, 641, Gx_line+19, 2, 0, 0, 2) ;
						getPrinter().GxDrawLine(527, Gx_line+0, 527, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(644, Gx_line+0, 644, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 12, Gx_line+3, 408, Gx_line+19, 0, 0, 0, 2) ;
						getPrinter().GxDrawLine(410, Gx_line+0, 410, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV216ValorExtra1, "")), 413, Gx_line+3, 524, Gx_line+19, 2, 0, 0, 2) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV234ItemTotalValorStr, "")), 648, Gx_line+3, 777, Gx_line+19, 2, 0, 0, 2) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+21);
					}
					else
					{
						// Layout 17 with unit shifts everything one slot. ValorExtra1 becomes the
						// unit at 316 to 408, ValorExtra2 the discount, and ValorExtra3 the
						// additional value. The description ends at 312 and its divider at 314 is
						// drawn 20 high.
						AV216ValorExtra1 = AV18CFEIteUniMedida;
						AV221ValorExtra2 = StringUtil.Trim( context.localUtil.Format( AV20CFEIteValDesconto, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
						AV223ValorExtra3 = StringUtil.Trim( context.localUtil.Format( AV19CFEIteValAdicional, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
						H9K0( false, 21) ;
						getPrinter().GxDrawLine(410, Gx_line+0, 410, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 12, Gx_line+3, 312, Gx_line+19, 0, 0, 0, 2) ;
						getPrinter().GxDrawLine(644, Gx_line+0, 644, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(527, Gx_line+0, 527, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(314, Gx_line+0, 314, Gx_line+20, 1, 0, 0, 0, 0) ;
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
					// Layout 14 without unit: description 9 to 524, discount in 530 to 641, total
					// in 648 to 777.
					if ( AV247NaoImprimeUM )
					{
						AV216ValorExtra1 = StringUtil.Trim( context.localUtil.Format( AV20CFEIteValDesconto, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
						H9K0( false, 21) ;
						getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 9, Gx_line+5, 524, Gx_line+21, 0, 0, 0, 2) ;
						getPrinter().GxDrawLine(644, Gx_line+0, 644, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(527, Gx_line+0, 527, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV216ValorExtra1, "")), 530, Gx_line+5, 641, Gx_line+21, 2, 0, 0, 2) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV234ItemTotalValorStr, "")), 648, Gx_line+5, 777, Gx_line+21, 2, 0, 0, 2) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+21);
					}
					else
					{
						// Layout 14 with unit: the description is cut to 12 to 408, the unit goes
						// in 413 to 524, and the discount moves to 530 to 641.
						AV216ValorExtra1 = AV18CFEIteUniMedida;
						AV221ValorExtra2 = StringUtil.Trim( context.localUtil.Format( AV20CFEIteValDesconto, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
						H9K0( false, 21) ;
						getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV221ValorExtra2, "")), 530, Gx_line+3, 641, Gx_line+19, 2, 0, 0, 2) ;
						getPrinter().GxDrawLine(527, Gx_line+0, 527, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(644, Gx_line+0, 644, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 12, Gx_line+3, 408, Gx_line+19, 0, 0, 0, 2) ;
						getPrinter().GxDrawLine(410, Gx_line+0, 410, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV216ValorExtra1, "")), 413, Gx_line+3, 524, Gx_line+19, 2, 0, 0, 2) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV234ItemTotalValorStr, "")), 648, Gx_line+3, 777, Gx_line+19, 2, 0, 0, 2) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+21);
					}
				}
				else if ( AV102TpItensImpressosCFE == 15 )
				{
					// Layout 15 matches layout 14 without unit but carries AV19CFEIteValAdicional
					// in the 530 to 641 cell.
					if ( AV247NaoImprimeUM )
					{
						AV216ValorExtra1 = StringUtil.Trim( context.localUtil.Format( AV19CFEIteValAdicional, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
						H9K0( false, 21) ;
						getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 9, Gx_line+5, 524, Gx_line+21, 0, 0, 0, 2) ;
						getPrinter().GxDrawLine(644, Gx_line+0, 644, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(527, Gx_line+0, 527, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV216ValorExtra1, "")), 530, Gx_line+5, 641, Gx_line+21, 2, 0, 0, 2) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV234ItemTotalValorStr, "")), 648, Gx_line+5, 777, Gx_line+21, 2, 0, 0, 2) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+21);
					}
					else
					{
						// Layout 15 with unit: unit in 413 to 524, additional value in 530 to 641.
						AV216ValorExtra1 = AV18CFEIteUniMedida;
						AV221ValorExtra2 = StringUtil.Trim( context.localUtil.Format( AV19CFEIteValAdicional, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
						H9K0( false, 21) ;
						getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV221ValorExtra2, "")), 530, Gx_line+3, 641, Gx_line+19, 2, 0, 0, 2) ;
						getPrinter().GxDrawLine(527, Gx_line+0, 527, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(644, Gx_line+0, 644, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 12, Gx_line+3, 408, Gx_line+19, 0, 0, 0, 2) ;
						getPrinter().GxDrawLine(410, Gx_line+0, 410, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV216ValorExtra1, "")), 413, Gx_line+3, 524, Gx_line+19, 2, 0, 0, 2) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV234ItemTotalValorStr, "")), 648, Gx_line+3, 777, Gx_line+19, 2, 0, 0, 2) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+21);
					}
				}
				else if ( AV102TpItensImpressosCFE == 16 )
				{
					// Layout 16 has no unit variant: description 12 to 408, discount 413 to 524,
					// additional 530 to 641, total 648 to 777.
					AV216ValorExtra1 = StringUtil.Trim( context.localUtil.Format( AV20CFEIteValDesconto, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
					AV221ValorExtra2 = StringUtil.Trim( context.localUtil.Format( AV19CFEIteValAdicional, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
					H9K0( false, 21) ;
					getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV221ValorExtra2, "")), 530, Gx_line+3, 641, Gx_line+19, 2, 0, 0, 2) ;
					getPrinter().GxDrawLine(527, Gx_line+0, 527, Gx_line+21, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(644, Gx_line+0, 644, Gx_line+21, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 12, Gx_line+3, 408, Gx_line+19, 0, 0, 0, 2) ;
					getPrinter().GxDrawLine(410, Gx_line+0, 410, Gx_line+21, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV216ValorExtra1, "")), 413, Gx_line+3, 524, Gx_line+19, 2, 0, 0, 2) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV234ItemTotalValorStr, "")), 648, Gx_line+3, 777, Gx_line+19, 2, 0, 0, 2) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+21);
				}
				else if ( AV102TpItensImpressosCFE == 11 )
				{
					// Layout 11 without unit has the same geometry as layout 10.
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
						// Layout 11 with unit puts the unit in the 530 to 641 cell between
						// dividers 527 and 644.
						AV216ValorExtra1 = AV18CFEIteUniMedida;
						H9K0( false, 21) ;
						getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 9, Gx_line+5, 524, Gx_line+21, 0, 0, 0, 2) ;
						getPrinter().GxDrawLine(644, Gx_line+0, 644, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(527, Gx_line+0, 527, Gx_line+21, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV216ValorExtra1, "")), 530, Gx_line+5, 641, Gx_line+21, 2, 0, 0, 2) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV234ItemTotalValorStr, "")), 648, Gx_line+5, 777, Gx_line+21, 2, 0, 0, 2) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+21);
					}
				}
				else if ( AV102TpItensImpressosCFE == 12 )
				{
					// Layout 12: description 9 to 524, discount in 530 to 641, total in 648 to
					// 777.
					AV216ValorExtra1 = StringUtil.Trim( context.localUtil.Format( AV20CFEIteValDesconto, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
					H9K0( false, 21) ;
					getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 9, Gx_line+5, 524, Gx_line+21, 0, 0, 0, 2) ;
					getPrinter().GxDrawLine(644, Gx_line+0, 644, Gx_line+21, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(527, Gx_line+0, 527, Gx_line+21, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV216ValorExtra1, "")), 530, Gx_line+5, 641, Gx_line+21, 2, 0, 0, 2) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV234ItemTotalValorStr, "")), 648, Gx_line+5, 777, Gx_line+21, 2, 0, 0, 2) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+21);
				}
				else if ( AV102TpItensImpressosCFE == 13 )
				{
					// Layout 13 has the same geometry as layout 12, with the additional value in
					// the middle cell.
					AV216ValorExtra1 = StringUtil.Trim( context.localUtil.Format( AV19CFEIteValAdicional, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
					H9K0( false, 21) ;
					getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 9, Gx_line+5, 524, Gx_line+21, 0, 0, 0, 2) ;
					getPrinter().GxDrawLine(644, Gx_line+0, 644, Gx_line+21, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(527, Gx_line+0, 527, Gx_line+21, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV216ValorExtra1, "")), 530, Gx_line+5, 641, Gx_line+21, 2, 0, 0, 2) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV234ItemTotalValorStr, "")), 648, Gx_line+5, 777, Gx_line+21, 2, 0, 0, 2) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+21);
				}
				else if ( AV102TpItensImpressosCFE == 18 )
				{
					// Layout 18 shows AV208ItemValorTxt in the middle cell, copied into
					// ValorExtra1 first.
					AV216ValorExtra1 = AV208ItemValorTxt;
					H9K0( false, 21) ;
					getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 9, Gx_line+5, 524, Gx_line+21, 0, 0, 0, 2) ;
					getPrinter().GxDrawLine(644, Gx_line+0, 644, Gx_line+21, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(527, Gx_line+0, 527, Gx_line+21, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV216ValorExtra1, "")), 530, Gx_line+5, 641, Gx_line+21, 2, 0, 0, 2) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV234ItemTotalValorStr, "")), 648, Gx_line+5, 777, Gx_line+21, 2, 0, 0, 2) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+21);
				}
				// AV244NumeroTotalItensImpressos is raised on the last row an item produces. Here
				// that means the item has no continuation, no additional text and no
				// retention/perception rows; otherwise it is raised at the later row that ends the
				// item.
				if ( ( AV142TextosItemDescricao.Count <= 1 ) && ( AV53ItemDescricaoAdicional.Count == 0 ) && ( 0 == AV151SDTCFE001_Itens.gxTpr_Itensretperc.Count ) )
				{
					AV244NumeroTotalItensImpressos = (int)(AV244NumeroTotalItensImpressos+1);
				}
				// The item row counts as one used row. On multi-page documents S231 follows every
				// drawn row.
				AV66LinhasUtilizadas = (int)(AV66LinhasUtilizadas+1);
				if ( (Decimal.Compare(AV100TotalPaginas, System.Convert.ToDecimal(1))>0) )
				{
					S231 ();
					if (returnInSub) return;
				}
				// A continuation row appears only when the name was split. It draws piece 2 only,
				// so a name split into three or more pieces shows just its first two. Quantity,
				// value and total are cleared first.
				if ( AV142TextosItemDescricao.Count > 1 )
				{
					AV134CFEIteQuantidade = 0;
					AV56ItemValor = 0;
					AV234ItemTotalValorStr = "";
					// A 2-high separator rule runs from the left edge of the first value column to
					// 779, leaving the description column open so the continuation reads as part
					// of the item. It starts at 342 or 297 for layouts 1 to 4 and at 622 for
					// layout 10 and unitless 11. It starts at 527 for 11 to 13, 18 and unitless 14
					// or 15, at 410 for 14 to 16 and unitless 17, at 314 for 17 with unit, at 674
					// for unitless 9, and at 559 otherwise.
					if ( (AV102TpItensImpressosCFE==1) || (AV102TpItensImpressosCFE==2) || (AV102TpItensImpressosCFE==4) || (AV102TpItensImpressosCFE==3) )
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
					else if ( (AV102TpItensImpressosCFE==10) || ( AV247NaoImprimeUM && AV102TpItensImpressosCFE == 11 ) )
					{
						H9K0( false, 2) ;
						getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+2, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(622, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+2, 1, 0, 0, 0, 0) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+2);
					}
					else if ( (AV102TpItensImpressosCFE==11) || (AV102TpItensImpressosCFE==12) || (AV102TpItensImpressosCFE==13) || (AV102TpItensImpressosCFE==18) || ( AV247NaoImprimeUM && AV102TpItensImpressosCFE == 14 ) || ( AV247NaoImprimeUM && AV102TpItensImpressosCFE == 15 ) )
					{
						H9K0( false, 2) ;
						getPrinter().GxDrawLine(527, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+2, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+2, 1, 0, 0, 0, 0) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+2);
					}
					else if ( (AV102TpItensImpressosCFE==14) || (AV102TpItensImpressosCFE==15) || (AV102TpItensImpressosCFE==16) || ( AV247NaoImprimeUM && AV102TpItensImpressosCFE == 17 ) )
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
					else if ( ( AV102TpItensImpressosCFE == 9 ) && AV247NaoImprimeUM )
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
					// Marks the item's separator as drawn so the additional-description block does
					// not draw another.
					AV50ImprimirSeparador = "N";
					// Piece 2 spans the full width from 12 to 774, bounded only by the outer
					// edges.
					AV52ItemDescricao = (string)(AV142TextosItemDescricao.Item(2));
					H9K0( false, 21) ;
					getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 12, Gx_line+2, 774, Gx_line+18, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+21);
					AV66LinhasUtilizadas = (int)(AV66LinhasUtilizadas+1);
					// This row closes the item when no additional text and no retention/perception
					// entries follow it.
					if ( ( AV53ItemDescricaoAdicional.Count == 0 ) && ( 0 == AV151SDTCFE001_Itens.gxTpr_Itensretperc.Count ) )
					{
						AV244NumeroTotalItensImpressos = (int)(AV244NumeroTotalItensImpressos+1);
					}
					if ( (Decimal.Compare(AV100TotalPaginas, System.Convert.ToDecimal(1))>0) )
					{
						S231 ();
						if (returnInSub) return;
					}
				}
				// Additional-description rows, one per wrapped piece of each text pcfe070
				// produced.
				if ( AV53ItemDescricaoAdicional.Count >= 1 )
				{
					// Uses the same separator choice as the continuation row, and is skipped when
					// the continuation row already drew it.
					if ( StringUtil.StrCmp(AV50ImprimirSeparador, "S") == 0 )
					{
						if ( (AV102TpItensImpressosCFE==1) || (AV102TpItensImpressosCFE==2) || (AV102TpItensImpressosCFE==4) || (AV102TpItensImpressosCFE==3) )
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
						else if ( (AV102TpItensImpressosCFE==10) || ( AV247NaoImprimeUM && AV102TpItensImpressosCFE == 11 ) )
						{
							H9K0( false, 2) ;
							getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+2, 1, 0, 0, 0, 0) ;
							getPrinter().GxDrawLine(622, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
							getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+2, 1, 0, 0, 0, 0) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+2);
						}
						else if ( (AV102TpItensImpressosCFE==11) || (AV102TpItensImpressosCFE==12) || (AV102TpItensImpressosCFE==13) || (AV102TpItensImpressosCFE==18) || ( AV247NaoImprimeUM && AV102TpItensImpressosCFE == 14 ) || ( AV247NaoImprimeUM && AV102TpItensImpressosCFE == 15 ) )
						{
							H9K0( false, 2) ;
							getPrinter().GxDrawLine(527, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
							getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+2, 1, 0, 0, 0, 0) ;
							getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+2, 1, 0, 0, 0, 0) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+2);
						}
						else if ( (AV102TpItensImpressosCFE==14) || (AV102TpItensImpressosCFE==15) || (AV102TpItensImpressosCFE==16) || ( AV247NaoImprimeUM && AV102TpItensImpressosCFE == 17 ) )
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
						else if ( ( AV102TpItensImpressosCFE == 9 ) && AV247NaoImprimeUM )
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
					// AV245auxI tracks which additional text is current, so that the final piece
					// of the final text can be recognised.
					AV95textos.Clear();
					AV245auxI = 0;
					AV263GXV10 = 1;
					while ( AV263GXV10 <= AV53ItemDescricaoAdicional.Count )
					{
						AV36DescricaoAdicional = AV53ItemDescricaoAdicional.GetString(AV263GXV10);
						AV245auxI = (int)(AV245auxI+1);
						// Each text is wrapped to AV139MaxCharsDescricaoItem. If AV61linhas comes
						// back 0, the inner loop draws nothing for that text.
						new GeneXus.Programs.pcfe027(context ).execute(  AV36DescricaoAdicional,  AV139MaxCharsDescricaoItem, out  AV61linhas, out  AV95textos) ;
						AV45i = 0;
						// AV45i is raised before use, so pieces are read from 1 to AV61linhas
						// inclusive.
						while ( AV45i < AV61linhas )
						{
							AV45i = (long)(AV45i+1);
							AV52ItemDescricao = (string)(AV95textos.Item((int)(AV45i)));
							H9K0( false, 21) ;
							getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52ItemDescricao, "")), 12, Gx_line+2, 774, Gx_line+18, 0, 0, 0, 0) ;
							getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+21, 1, 0, 0, 0, 0) ;
							getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+21, 1, 0, 0, 0, 0) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+21);
							AV66LinhasUtilizadas = (int)(AV66LinhasUtilizadas+1);
							// The item is counted only on the last piece of its last additional
							// text, and only when no retention/perception rows follow.
							if ( ( AV245auxI == AV53ItemDescricaoAdicional.Count ) && ( AV45i == AV61linhas ) && ( 0 == AV151SDTCFE001_Itens.gxTpr_Itensretperc.Count ) )
							{
								AV244NumeroTotalItensImpressos = (int)(AV244NumeroTotalItensImpressos+1);
							}
							// On multi-page documents S231 runs after every additional row, just
							// as it does after item rows.
							if ( (Decimal.Compare(AV100TotalPaginas, System.Convert.ToDecimal(1))>0) )
							{
								S231 ();
								if (returnInSub) return;
							}
						}
						AV263GXV10 = (int)(AV263GXV10+1);
					}
				}
				// Retention/perception state is reset for each item. AV89separador_iten_ret_per at
				// "S" means the opening rule of this item's block has not been drawn yet.
				AV89separador_iten_ret_per = "S";
				AV195CFEIteRetPercStr = "";
				AV196auxCFEIteRetPercStr = "";
				AV197oldCFEIteRetPercStr = "";
				AV198countItemRetencoes = 0;
				AV199countItemPercepcoes = 0;
				AV264GXV11 = 1;
				// The first pass only counts entries. Any type other than exactly "P" counts as a
				// retention. Example: types P, R, P give 2 perceptions and 1 retention, which
				// later picks plural or singular labels.
				while ( AV264GXV11 <= AV151SDTCFE001_Itens.gxTpr_Itensretperc.Count )
				{
					AV174SDTCFE001_Itens_RetPerc = ((SdtSDTCFE001_ItensItem_ItensRetPercItem)AV151SDTCFE001_Itens.gxTpr_Itensretperc.Item(AV264GXV11));
					if ( StringUtil.StrCmp(AV174SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperc, "P") == 0 )
					{
						AV199countItemPercepcoes = (int)(AV199countItemPercepcoes+1);
					}
					else
					{
						AV198countItemRetencoes = (int)(AV198countItemRetencoes+1);
					}
					AV264GXV11 = (int)(AV264GXV11+1);
				}
				// The second pass draws one 17-high row per entry. AV45i (reused) holds the
				// entry's position so the last one can be found.
				AV45i = 0;
				AV265GXV12 = 1;
				while ( AV265GXV12 <= AV151SDTCFE001_Itens.gxTpr_Itensretperc.Count )
				{
					AV174SDTCFE001_Itens_RetPerc = ((SdtSDTCFE001_ItensItem_ItensRetPercItem)AV151SDTCFE001_Itens.gxTpr_Itensretperc.Item(AV265GXV12));
					AV45i = (long)(AV45i+1);
					AV14CFEIteRetPercCodigo = AV174SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperccodigo;
					// A blank description falls back to the code.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV174SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao)) )
					{
						AV181CFEIteRetPercDescricao = AV14CFEIteRetPercCodigo;
					}
					else
					{
						AV181CFEIteRetPercDescricao = AV174SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao;
					}
					AV15CFEIteRetPercTaxa = AV174SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa;
					AV188CFEIteRetPercValSujRetencaoStr = StringUtil.Trim( context.localUtil.Format( AV174SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercvalsujretencao, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
					AV189CFEIteRetPercValRetencaoStr = StringUtil.Trim( context.localUtil.Format( AV174SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercvalretencao, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
					// Before the first entry of an item, a 2-high rule from 174 to 780 opens the
					// block. Setting the flag to "N" keeps it to one per item.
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
					// StringSearch returns the 1-based position of "2181", so 1 means the code
					// starts with it: "21811" matches, "12181" at position 2 does not. This label
					// takes precedence over every other rule.
					if ( StringUtil.StringSearch( AV14CFEIteRetPercCodigo, "2181", 1) == 1 )
					{
						AV196auxCFEIteRetPercStr = "CRÉDITO FISCAL:";
					}
					else
					{
						// For AV180isCFEEntrada documents, every entry that is not a credit shares
						// the combined label.
						if ( AV180isCFEEntrada )
						{
							AV196auxCFEIteRetPercStr = "RETENCIONES/PERCEPCIONES:";
						}
						else
						{
							// Otherwise the label follows the entry's type and is plural when the
							// item has more than one entry of that type. With P, R, P the two P
							// rows get "PERCEPCIONES:" and the R row gets "RETENCIÓN:".
							if ( StringUtil.StrCmp(AV174SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperc, "P") == 0 )
							{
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
					// The label is printed only when it differs from the previous row's label. The
					// first row always prints, since the old label starts empty. Example P, P, R:
					// "PERCEPCIONES:", blank, then a rule and "RETENCIÓN:". With P, R, P each row
					// prints a label, with rules between.
					if ( StringUtil.StrCmp(AV196auxCFEIteRetPercStr, AV197oldCFEIteRetPercStr) != 0 )
					{
						// A group rule is drawn only between groups, never before the first,
						// because the old label is blank on the first entry.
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
						AV195CFEIteRetPercStr = "";
					}
					// Row columns: group label 177 to 324 in bold, description 335 to 430, rate
					// with picture "ZZ9.ZZZ%" at 475 to 523, taxable amount after MONTO at 573 to
					// 650, and amount after VALOR at 701 to 778.
					H9K0( false, 17) ;
					getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+17, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+17, 1, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText("TASA:", 434, Gx_line+2, 476, Gx_line+17, 1, 0, 0, 0) ;
					getPrinter().GxDrawText("MONTO:", 524, Gx_line+2, 575, Gx_line+17, 1, 0, 0, 0) ;
					getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV181CFEIteRetPercDescricao, "")), 335, Gx_line+0, 430, Gx_line+16, 0, 0, 0, 0) ;
					getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV15CFEIteRetPercTaxa, "ZZ9.ZZZ%")), 475, Gx_line+1, 523, Gx_line+17, 2, 0, 0, 0) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV188CFEIteRetPercValSujRetencaoStr, "")), 573, Gx_line+1, 650, Gx_line+17, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText("VALOR:", 650, Gx_line+2, 702, Gx_line+17, 1, 0, 0, 0) ;
					getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV189CFEIteRetPercValRetencaoStr, "")), 701, Gx_line+0, 778, Gx_line+16, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(174, Gx_line+0, 174, Gx_line+17, 1, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV195CFEIteRetPercStr, "")), 177, Gx_line+2, 324, Gx_line+14, 0, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+17);
					// The computed label is stored rather than the printed one, which may be
					// blank, so the next row's comparison sees the real group.
					AV197oldCFEIteRetPercStr = AV196auxCFEIteRetPercStr;
					AV66LinhasUtilizadas = (int)(AV66LinhasUtilizadas+1);
					// The last entry of the item's collection closes the item and raises
					// AV244NumeroTotalItensImpressos.
					if ( AV45i == AV151SDTCFE001_Itens.gxTpr_Itensretperc.Count )
					{
						AV244NumeroTotalItensImpressos = (int)(AV244NumeroTotalItensImpressos+1);
					}
					if ( (Decimal.Compare(AV100TotalPaginas, System.Convert.ToDecimal(1))>0) )
					{
						S231 ();
						if (returnInSub) return;
					}
					AV265GXV12 = (int)(AV265GXV12+1);
				}
				AV262GXV9 = (int)(AV262GXV9+1);
			}
			// Runs only for single-page documents; a multi-page run draws nothing more here after
			// the item loop.
			if ( Decimal.Compare(AV100TotalPaginas, System.Convert.ToDecimal(1)) == 0 )
			{
				// The flag reflects only the last item, because it is reset for each item. "N"
				// means that item's retention/perception block is still open and needs its closing
				// rule.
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
				// The item fields are emptied before S241 and S251 run, so those routines do not
				// start with the last item's values.
				AV52ItemDescricao = "";
				AV134CFEIteQuantidade = 0;
				AV56ItemValor = 0;
				AV234ItemTotalValorStr = "";
				S241 ();
				if (returnInSub) return;
				S251 ();
				if (returnInSub) return;
			}
		}

	}
}
