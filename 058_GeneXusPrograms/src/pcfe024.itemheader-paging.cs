/*
 * Draws the grey column-header row of an items table and keeps the page cursor in step. S201 picks
 * one fixed layout from the value in AV102TpItensImpressosCFE and, in most cases, from
 * AV247NaoImprimeUM, which decides whether a "U.M." column is drawn. Each layout first calls H9K0
 * to reserve 20 vertical units, which may start a new page. It then draws a shaded rectangle,
 * divider lines and labels at positions relative to Gx_line, and advances Gx_line by 20. Gx_line,
 * Gx_OldLine, Gx_page and ToSkip are shared fields that both methods read and change.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class pcfe024 : GXProcedure
	{
		/// <summary>
		/// Emits one 20-unit header row whose columns match the item layout code. Every header
		/// spans x 6 to 779, and labels sit in boxes from Gx_line+3 to Gx_line+18. A code this
		/// chain does not match, such as 0 or 19, draws nothing and leaves Gx_line where it was.
		/// </summary>
		protected void S201( )
		{
			// Cleared on entry; nothing in this routine sets it again.
			returnInSub = false;
			// Layout 1 has description, quantity, unit value and item amount, with a U.M. column
			// unless AV247NaoImprimeUM is true.
			if ( (short)(AV102TpItensImpressosCFE) == 1 )
			{
				// Without the U.M. column, the description box runs from x 8 to 341 and the first
				// divider sits at 342.
				if ( AV247NaoImprimeUM )
				{
					// H9K0 must run before any drawing, because it can end the page and move
					// Gx_line to the top margin of a new one; shapes drawn first would land on the
					// old page.
					this.H9K0( false, 20) ;
					// The grey fill covers the whole row width, and the later text and lines are
					// drawn over it.
					getPrinter().GxDrawRect(6, Gx_line+0, 779, Gx_line+20, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
					getPrinter().GxDrawLine(342, Gx_line+0, 342, Gx_line+20, 1, 0, 0, 0, 0);
					// Labels switch between two attribute sets that differ only in their last four
					// arguments: a flag of 1 with grey 245 or a flag of 0 with white 255.
					getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 1, 245, 245, 245);
					getPrinter().GxDrawText("VALOR UNIT", 475, Gx_line+3, 621, Gx_line+18, 1, 0, 0, 0);
					getPrinter().GxDrawLine(622, Gx_line+0, 622, Gx_line+20, 1, 0, 0, 0, 0);
					getPrinter().GxDrawLine(471, Gx_line+0, 471, Gx_line+20, 1, 0, 0, 0, 0);
					getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText("MONTO ITEM", 625, Gx_line+3, 778, Gx_line+18, 1, 0, 0, 0);
					getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 1, 245, 245, 245);
					getPrinter().GxDrawText("CANTIDAD", 350, Gx_line+3, 467, Gx_line+18, 1, 0, 0, 0);
					getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText("DESCRIPCIÓN", 8, Gx_line+3, 341, Gx_line+18, 1, 0, 0, 0);
					// Gx_OldLine keeps the row's top so code after this can return to it. Gx_line
					// then moves 20 units down, past the row just drawn.
					Gx_OldLine = Gx_line;
					Gx_line = Gx_line+20;
				}
				else
				{
					// With the U.M. column, the description narrows to end at x 296, and "U.M."
					// fits between dividers at 297 and 342; the other columns keep the same
					// positions as in the branch above.
					this.H9K0( false, 20) ;
					getPrinter().GxDrawRect(6, Gx_line+0, 779, Gx_line+20, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
					getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText("DESCRIPCIÓN", 9, Gx_line+3, 296, Gx_line+18, 1, 0, 0, 0);
					getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 1, 245, 245, 245);
					getPrinter().GxDrawText("CANTIDAD", 350, Gx_line+3, 467, Gx_line+18, 1, 0, 0, 0);
					getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText("MONTO ITEM", 625, Gx_line+3, 778, Gx_line+18, 1, 0, 0, 0);
					getPrinter().GxDrawLine(471, Gx_line+0, 471, Gx_line+20, 1, 0, 0, 0, 0);
					getPrinter().GxDrawLine(622, Gx_line+0, 622, Gx_line+20, 1, 0, 0, 0, 0);
					getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 1, 245, 245, 245);
					getPrinter().GxDrawText("VALOR UNIT", 475, Gx_line+3, 621, Gx_line+18, 1, 0, 0, 0);
					getPrinter().GxDrawLine(297, Gx_line+0, 297, Gx_line+20, 1, 0, 0, 0, 0);
					getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText("U.M.", 299, Gx_line+3, 342, Gx_line+18, 1, 0, 0, 0);
					getPrinter().GxDrawLine(342, Gx_line+0, 342, Gx_line+20, 1, 0, 0, 0, 0);
					Gx_OldLine = Gx_line;
					Gx_line = Gx_line+20;
				}
			}
			else if ( (short)(AV102TpItensImpressosCFE) == 2 )
			{
				// Layout 2 adds a discount column. Its dividers at 438, 548 and 644 narrow the
				// unit value and leave 558–639 for "DESCUENTO".
				if ( AV247NaoImprimeUM )
				{
					this.H9K0( false, 20) ;
					getPrinter().GxDrawRect(6, Gx_line+0, 779, Gx_line+20, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
					getPrinter().GxDrawLine(644, Gx_line+0, 644, Gx_line+20, 1, 0, 0, 0, 0);
					getPrinter().GxDrawLine(548, Gx_line+0, 548, Gx_line+20, 1, 0, 0, 0, 0);
					getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					// This label and "MONTO" below reuse the attributes set just before them,
					// because GxAttris stays in force until it is called again.
					getPrinter().GxDrawText("DESCUENTO", 558, Gx_line+3, 639, Gx_line+18, 1, 0, 0, 0);
					getPrinter().GxDrawText("MONTO", 650, Gx_line+3, 775, Gx_line+18, 1, 0, 0, 0);
					getPrinter().GxDrawLine(438, Gx_line+0, 438, Gx_line+20, 1, 0, 0, 0, 0);
					getPrinter().GxDrawText("DESCRIPCIÓN", 8, Gx_line+3, 341, Gx_line+18, 1, 0, 0, 0);
					getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 1, 245, 245, 245);
					getPrinter().GxDrawText("VALOR UNIT", 442, Gx_line+3, 547, Gx_line+18, 1, 0, 0, 0);
					getPrinter().GxDrawLine(342, Gx_line+0, 342, Gx_line+20, 1, 0, 0, 0, 0);
					getPrinter().GxDrawText("CANTIDAD", 350, Gx_line+3, 433, Gx_line+18, 1, 0, 0, 0);
					Gx_OldLine = Gx_line;
					Gx_line = Gx_line+20;
				}
				else
				{
					// Same columns as the branch above, plus the U.M. column between 297 and 342.
					this.H9K0( false, 20) ;
					getPrinter().GxDrawRect(6, Gx_line+0, 779, Gx_line+20, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
					getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 1, 245, 245, 245);
					getPrinter().GxDrawText("CANTIDAD", 350, Gx_line+3, 433, Gx_line+18, 1, 0, 0, 0);
					getPrinter().GxDrawLine(342, Gx_line+0, 342, Gx_line+20, 1, 0, 0, 0, 0);
					getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText("U.M.", 299, Gx_line+3, 342, Gx_line+18, 1, 0, 0, 0);
					getPrinter().GxDrawLine(297, Gx_line+0, 297, Gx_line+20, 1, 0, 0, 0, 0);
					getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 1, 245, 245, 245);
					getPrinter().GxDrawText("VALOR UNIT", 442, Gx_line+3, 547, Gx_line+18, 1, 0, 0, 0);
					getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText("DESCRIPCIÓN", 9, Gx_line+3, 296, Gx_line+18, 1, 0, 0, 0);
					getPrinter().GxDrawLine(438, Gx_line+0, 438, Gx_line+20, 1, 0, 0, 0, 0);
					getPrinter().GxDrawText("MONTO", 650, Gx_line+3, 775, Gx_line+18, 1, 0, 0, 0);
					getPrinter().GxDrawText("DESCUENTO", 558, Gx_line+3, 639, Gx_line+18, 1, 0, 0, 0);
					getPrinter().GxDrawLine(548, Gx_line+0, 548, Gx_line+20, 1, 0, 0, 0, 0);
					getPrinter().GxDrawLine(644, Gx_line+0, 644, Gx_line+20, 1, 0, 0, 0, 0);
					Gx_OldLine = Gx_line;
					Gx_line = Gx_line+20;
				}
			}
			else if ( (short)(AV102TpItensImpressosCFE) == 3 )
			{
				// Layout 3 uses the geometry of layout 2 with "RECARGO" in place of "DESCUENTO".
				if ( AV247NaoImprimeUM )
				{
					this.H9K0( false, 20) ;
					getPrinter().GxDrawRect(6, Gx_line+0, 779, Gx_line+20, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
					getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 1, 245, 245, 245);
					getPrinter().GxDrawText("CANTIDAD", 350, Gx_line+3, 434, Gx_line+18, 1, 0, 0, 0);
					getPrinter().GxDrawLine(342, Gx_line+0, 342, Gx_line+20, 1, 0, 0, 0, 0);
					getPrinter().GxDrawText("VALOR UNIT", 442, Gx_line+3, 547, Gx_line+18, 1, 0, 0, 0);
					getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText("DESCRIPCIÓN", 8, Gx_line+3, 341, Gx_line+18, 1, 0, 0, 0);
					getPrinter().GxDrawLine(438, Gx_line+0, 438, Gx_line+20, 1, 0, 0, 0, 0);
					getPrinter().GxDrawText("MONTO", 650, Gx_line+3, 775, Gx_line+18, 1, 0, 0, 0);
					getPrinter().GxDrawText("RECARGO", 558, Gx_line+3, 639, Gx_line+18, 1, 0, 0, 0);
					getPrinter().GxDrawLine(548, Gx_line+0, 548, Gx_line+20, 1, 0, 0, 0, 0);
					getPrinter().GxDrawLine(644, Gx_line+0, 644, Gx_line+20, 1, 0, 0, 0, 0);
					Gx_OldLine = Gx_line;
					Gx_line = Gx_line+20;
				}
				else
				{
					// The U.M. variant of layout 3, drawn in a different order. Positions, not
					// drawing order, decide the result, except that each label uses whichever
					// attributes were set last.
					this.H9K0( false, 20) ;
					getPrinter().GxDrawRect(6, Gx_line+0, 779, Gx_line+20, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
					getPrinter().GxDrawLine(644, Gx_line+0, 644, Gx_line+20, 1, 0, 0, 0, 0);
					getPrinter().GxDrawLine(548, Gx_line+0, 548, Gx_line+20, 1, 0, 0, 0, 0);
					getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText("RECARGO", 558, Gx_line+3, 639, Gx_line+18, 1, 0, 0, 0);
					getPrinter().GxDrawText("MONTO", 650, Gx_line+3, 775, Gx_line+18, 1, 0, 0, 0);
					getPrinter().GxDrawLine(438, Gx_line+0, 438, Gx_line+20, 1, 0, 0, 0, 0);
					getPrinter().GxDrawText("DESCRIPCIÓN", 9, Gx_line+3, 296, Gx_line+18, 1, 0, 0, 0);
					getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 1, 245, 245, 245);
					getPrinter().GxDrawText("VALOR UNIT", 442, Gx_line+3, 547, Gx_line+18, 1, 0, 0, 0);
					getPrinter().GxDrawLine(297, Gx_line+0, 297, Gx_line+20, 1, 0, 0, 0, 0);
					getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText("U.M.", 299, Gx_line+3, 342, Gx_line+18, 1, 0, 0, 0);
					getPrinter().GxDrawLine(342, Gx_line+0, 342, Gx_line+20, 1, 0, 0, 0, 0);
					getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 1, 245, 245, 245);
					getPrinter().GxDrawText("CANTIDAD", 350, Gx_line+3, 434, Gx_line+18, 1, 0, 0, 0);
					Gx_OldLine = Gx_line;
					Gx_line = Gx_line+20;
				}
			}
			else if ( (short)(AV102TpItensImpressosCFE) == 4 )
			{
				// Layout 4 fits both discount and surcharge, so its columns are narrower. Dividers
				// sit at 417, 502, 596 and 681, and the unit value label shortens to "VAL UNIT".
				if ( AV247NaoImprimeUM )
				{
					this.H9K0( false, 20) ;
					getPrinter().GxDrawRect(6, Gx_line+0, 779, Gx_line+20, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
					getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText("DESCUENTO", 508, Gx_line+3, 598, Gx_line+18, 1, 0, 0, 0);
					getPrinter().GxDrawLine(596, Gx_line+0, 596, Gx_line+20, 1, 0, 0, 0, 0);
					getPrinter().GxDrawLine(681, Gx_line+0, 681, Gx_line+20, 1, 0, 0, 0, 0);
					getPrinter().GxDrawLine(502, Gx_line+0, 502, Gx_line+20, 1, 0, 0, 0, 0);
					getPrinter().GxDrawText("RECARGO", 600, Gx_line+3, 681, Gx_line+18, 1, 0, 0, 0);
					getPrinter().GxDrawText("MONTO", 683, Gx_line+3, 776, Gx_line+18, 1, 0, 0, 0);
					getPrinter().GxDrawLine(417, Gx_line+0, 417, Gx_line+20, 1, 0, 0, 0, 0);
					getPrinter().GxDrawText("DESCRIPCIÓN", 8, Gx_line+3, 341, Gx_line+18, 1, 0, 0, 0);
					getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 1, 245, 245, 245);
					getPrinter().GxDrawText("VAL UNIT", 425, Gx_line+3, 498, Gx_line+18, 1, 0, 0, 0);
					getPrinter().GxDrawLine(342, Gx_line+0, 342, Gx_line+20, 1, 0, 0, 0, 0);
					// Here the quantity box starts at 342, the same x as the divider, not at 350
					// as in layouts 1–3.
					getPrinter().GxDrawText("CANTIDAD", 342, Gx_line+3, 417, Gx_line+18, 1, 0, 0, 0);
					Gx_OldLine = Gx_line;
					Gx_line = Gx_line+20;
				}
				else
				{
					this.H9K0( false, 20) ;
					getPrinter().GxDrawRect(6, Gx_line+0, 779, Gx_line+20, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
					getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 1, 245, 245, 245);
					getPrinter().GxDrawText("CANTIDAD", 342, Gx_line+3, 417, Gx_line+18, 1, 0, 0, 0);
					getPrinter().GxDrawLine(342, Gx_line+0, 342, Gx_line+20, 1, 0, 0, 0, 0);
					getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText("U.M.", 299, Gx_line+3, 342, Gx_line+18, 1, 0, 0, 0);
					getPrinter().GxDrawLine(297, Gx_line+0, 297, Gx_line+20, 1, 0, 0, 0, 0);
					getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 1, 245, 245, 245);
					getPrinter().GxDrawText("VAL UNIT", 425, Gx_line+3, 498, Gx_line+18, 1, 0, 0, 0);
					getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					// In this variant the description box starts at x 10 and ends at 297, on the
					// U.M. divider.
					getPrinter().GxDrawText("DESCRIPCIÓN", 10, Gx_line+3, 297, Gx_line+18, 1, 0, 0, 0);
					getPrinter().GxDrawLine(417, Gx_line+0, 417, Gx_line+20, 1, 0, 0, 0, 0);
					getPrinter().GxDrawText("MONTO", 683, Gx_line+3, 776, Gx_line+18, 1, 0, 0, 0);
					getPrinter().GxDrawText("RECARGO", 600, Gx_line+3, 681, Gx_line+18, 1, 0, 0, 0);
					getPrinter().GxDrawLine(502, Gx_line+0, 502, Gx_line+20, 1, 0, 0, 0, 0);
					getPrinter().GxDrawLine(681, Gx_line+0, 681, Gx_line+20, 1, 0, 0, 0, 0);
					getPrinter().GxDrawLine(596, Gx_line+0, 596, Gx_line+20, 1, 0, 0, 0, 0);
					getPrinter().GxDrawText("DESCUENTO", 508, Gx_line+3, 598, Gx_line+18, 1, 0, 0, 0);
					Gx_OldLine = Gx_line;
					Gx_line = Gx_line+20;
				}
			}
			else if ( (short)(AV102TpItensImpressosCFE) == 5 )
			{
				// Layout 5 has one full-width description column and ignores AV247NaoImprimeUM.
				this.H9K0( false, 20) ;
				getPrinter().GxDrawRect(6, Gx_line+0, 779, Gx_line+20, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
				getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText("DESCRIPCIÓN", 12, Gx_line+3, 772, Gx_line+18, 1, 0, 0, 0);
				Gx_OldLine = Gx_line;
				Gx_line = Gx_line+20;
			}
			else if ( (short)(AV102TpItensImpressosCFE) == 6 )
			{
				// Layout 6 splits the row at x 561 into description and discount, whatever the
				// flag.
				this.H9K0( false, 20) ;
				getPrinter().GxDrawRect(6, Gx_line+0, 779, Gx_line+20, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
				getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText("DESCRIPCIÓN", 12, Gx_line+3, 559, Gx_line+18, 1, 0, 0, 0);
				getPrinter().GxDrawLine(561, Gx_line+0, 561, Gx_line+20, 1, 0, 0, 0, 0);
				getPrinter().GxDrawText("DESCUENTO", 565, Gx_line+3, 773, Gx_line+18, 1, 0, 0, 0);
				Gx_OldLine = Gx_line;
				Gx_line = Gx_line+20;
			}
			else if ( (short)(AV102TpItensImpressosCFE) == 7 )
			{
				// Layout 7 is layout 6 with "RECARGO" in the right-hand column.
				this.H9K0( false, 20) ;
				getPrinter().GxDrawRect(6, Gx_line+0, 779, Gx_line+20, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
				getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText("RECARGO", 565, Gx_line+3, 773, Gx_line+18, 1, 0, 0, 0);
				getPrinter().GxDrawLine(561, Gx_line+0, 561, Gx_line+20, 1, 0, 0, 0, 0);
				getPrinter().GxDrawText("DESCRIPCIÓN", 12, Gx_line+3, 559, Gx_line+18, 1, 0, 0, 0);
				Gx_OldLine = Gx_line;
				Gx_line = Gx_line+20;
			}
			else if ( (short)(AV102TpItensImpressosCFE) == 8 )
			{
				// Layout 8 keeps description up to 561, then divides the rest at 670 into discount
				// (565–665) and surcharge (675–775).
				this.H9K0( false, 20) ;
				getPrinter().GxDrawRect(6, Gx_line+0, 779, Gx_line+20, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
				getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText("DESCRIPCIÓN", 12, Gx_line+3, 559, Gx_line+18, 1, 0, 0, 0);
				getPrinter().GxDrawLine(561, Gx_line+0, 561, Gx_line+20, 1, 0, 0, 0, 0);
				getPrinter().GxDrawText("RECARGO", 675, Gx_line+3, 775, Gx_line+18, 1, 0, 0, 0);
				getPrinter().GxDrawText("DESCUENTO", 565, Gx_line+3, 665, Gx_line+18, 1, 0, 0, 0);
				getPrinter().GxDrawLine(670, Gx_line+0, 670, Gx_line+20, 1, 0, 0, 0, 0);
				Gx_OldLine = Gx_line;
				Gx_line = Gx_line+20;
			}
			else if ( (short)(AV102TpItensImpressosCFE) == 9 )
			{
				// Layout 9 has only description and quantity. The quantity column always sits
				// right of the divider at 673.
				if ( AV247NaoImprimeUM )
				{
					this.H9K0( false, 20) ;
					getPrinter().GxDrawRect(6, Gx_line+0, 779, Gx_line+20, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
					getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText("DESCRIPCIÓN", 8, Gx_line+3, 668, Gx_line+18, 1, 0, 0, 0);
					getPrinter().GxDrawText("CANTIDAD", 676, Gx_line+3, 776, Gx_line+18, 1, 0, 0, 0);
					getPrinter().GxDrawLine(673, Gx_line+0, 673, Gx_line+20, 1, 0, 0, 0, 0);
					Gx_OldLine = Gx_line;
					Gx_line = Gx_line+20;
				}
				else
				{
					this.H9K0( false, 20) ;
					getPrinter().GxDrawRect(6, Gx_line+0, 779, Gx_line+20, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
					getPrinter().GxDrawLine(673, Gx_line+0, 673, Gx_line+20, 1, 0, 0, 0, 0);
					getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					// With units shown, the U.M. column is wider here than in layouts 1–4,
					// spanning 558–669 and carrying a longer label.
					getPrinter().GxDrawText("UNIDAD DE MEDIDA", 558, Gx_line+3, 669, Gx_line+18, 1, 0, 0, 0);
					getPrinter().GxDrawText("CANTIDAD", 676, Gx_line+3, 776, Gx_line+18, 1, 0, 0, 0);
					getPrinter().GxDrawLine(558, Gx_line+0, 558, Gx_line+20, 1, 0, 0, 0, 0);
					getPrinter().GxDrawText("DESCRIPCIÓN", 8, Gx_line+3, 555, Gx_line+18, 1, 0, 0, 0);
					Gx_OldLine = Gx_line;
					Gx_line = Gx_line+20;
				}
			}
			else if ( ( (short)(AV102TpItensImpressosCFE) == 10 ) || ( AV247NaoImprimeUM && ( (short)(AV102TpItensImpressosCFE) == 11 ) ) )
			{
				// Reached for code 10, or for code 11 when AV247NaoImprimeUM is true. That case
				// never gets to the next branch, because this test comes first. This and the later
				// branches draw the row in two passes: the fill first, then the text over it.
				this.H9K0( false, 20) ;
				getPrinter().GxDrawRect(6, Gx_line+0, 779, Gx_line+20, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
				Gx_OldLine = Gx_line;
				Gx_line = Gx_line+20;
				// Advancing and then restoring Gx_line puts the cursor back at the row's top, so
				// the second pass overlays the same 20 units. For example, with Gx_line at 300, it
				// becomes 320 and returns to 300.
				Gx_line = Gx_OldLine;
				// The second H9K0 call asks for the same 20 units that were just reserved. It is
				// expected to add no new page, but it still runs any remaining ToSkip and the
				// setPage call.
				this.H9K0( false, 20) ;
				getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				// Description spans 12–617, and the amount column starts after the divider at 622.
				getPrinter().GxDrawText("DESCRIPCIÓN", 12, Gx_line+3, 617, Gx_line+18, 1, 0, 0, 0);
				getPrinter().GxDrawLine(622, Gx_line+0, 622, Gx_line+20, 1, 0, 0, 0, 0);
				getPrinter().GxDrawText("MONTO ITEM", 625, Gx_line+3, 778, Gx_line+18, 1, 0, 0, 0);
				Gx_OldLine = Gx_line;
				Gx_line = Gx_line+20;
			}
			else if ( ( (short)(AV102TpItensImpressosCFE) == 11 ) || ( (short)(AV102TpItensImpressosCFE) == 12 ) || ( (short)(AV102TpItensImpressosCFE) == 13 ) || ( (short)(AV102TpItensImpressosCFE) == 18 ) || ( AV247NaoImprimeUM && ( (short)(AV102TpItensImpressosCFE) == 14 ) ) || ( AV247NaoImprimeUM && ( (short)(AV102TpItensImpressosCFE) == 15 ) ) )
			{
				// Handles codes 11, 12, 13 and 18 whatever the flag, and codes 14 and 15 only when
				// AV247NaoImprimeUM is true. When the flag is false, 14 and 15 go on to the next
				// branch.
				this.H9K0( false, 20) ;
				getPrinter().GxDrawRect(6, Gx_line+0, 779, Gx_line+20, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
				Gx_OldLine = Gx_line;
				Gx_line = Gx_line+20;
				Gx_line = Gx_OldLine;
				this.H9K0( false, 20) ;
				getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText("MONTO", 648, Gx_line+3, 777, Gx_line+18, 1, 0, 0, 0);
				getPrinter().GxDrawLine(644, Gx_line+0, 644, Gx_line+20, 1, 0, 0, 0, 0);
				getPrinter().GxDrawText("DESCRIPCIÓN", 12, Gx_line+3, 524, Gx_line+18, 1, 0, 0, 0);
				getPrinter().GxDrawLine(527, Gx_line+0, 527, Gx_line+20, 1, 0, 0, 0, 0);
				// The fourth column's caption comes from AV215CabecalhoExtra1, formatted with the
				// "@!" picture and right-trimmed. Its box reaches Gx_line+19, one unit lower than
				// the fixed labels.
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV215CabecalhoExtra1, "@!")), 530, Gx_line+3, 641, Gx_line+19, 1, 0, 0, 0);
				Gx_OldLine = Gx_line;
				Gx_line = Gx_line+20;
			}
			else if ( ( (short)(AV102TpItensImpressosCFE) == 14 ) || ( (short)(AV102TpItensImpressosCFE) == 15 ) || ( (short)(AV102TpItensImpressosCFE) == 16 ) || ( AV247NaoImprimeUM && ( (short)(AV102TpItensImpressosCFE) == 17 ) ) )
			{
				// Handles codes 14, 15 and 16, and code 17 only when AV247NaoImprimeUM is true. So
				// layout 17 falls through to its own branch only when the flag is false.
				this.H9K0( false, 20) ;
				getPrinter().GxDrawRect(6, Gx_line+0, 779, Gx_line+20, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
				Gx_OldLine = Gx_line;
				Gx_line = Gx_line+20;
				Gx_line = Gx_OldLine;
				this.H9K0( false, 20) ;
				getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				// Two caller-supplied captions fill the boxes 413–524 and 530–641.
				// AV215CabecalhoExtra1 is placed left of AV220CabecalhoExtra2, and only the first
				// gets the "@!" picture.
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV220CabecalhoExtra2, "")), 530, Gx_line+3, 641, Gx_line+19, 1, 0, 0, 0);
				getPrinter().GxDrawLine(527, Gx_line+0, 527, Gx_line+20, 1, 0, 0, 0, 0);
				getPrinter().GxDrawText("DESCRIPCIÓN", 12, Gx_line+3, 408, Gx_line+18, 1, 0, 0, 0);
				getPrinter().GxDrawLine(644, Gx_line+0, 644, Gx_line+20, 1, 0, 0, 0, 0);
				getPrinter().GxDrawText("MONTO", 648, Gx_line+3, 777, Gx_line+18, 1, 0, 0, 0);
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV215CabecalhoExtra1, "@!")), 413, Gx_line+3, 524, Gx_line+19, 1, 0, 0, 0);
				getPrinter().GxDrawLine(410, Gx_line+0, 410, Gx_line+20, 1, 0, 0, 0, 0);
				Gx_OldLine = Gx_line;
				Gx_line = Gx_line+20;
			}
			else if ( (short)(AV102TpItensImpressosCFE) == 17 )
			{
				// The widest extra-column layout. Dividers at 314, 410, 527 and 644 hold
				// description, then the captions from AV215CabecalhoExtra1, AV220CabecalhoExtra2
				// and AV222CabecalhoExtra3, then the amount.
				this.H9K0( false, 20) ;
				getPrinter().GxDrawRect(6, Gx_line+0, 779, Gx_line+20, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
				Gx_OldLine = Gx_line;
				Gx_line = Gx_line+20;
				Gx_line = Gx_OldLine;
				this.H9K0( false, 20) ;
				getPrinter().GxDrawLine(410, Gx_line+0, 410, Gx_line+20, 1, 0, 0, 0, 0);
				getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV220CabecalhoExtra2, "")), 413, Gx_line+3, 524, Gx_line+19, 1, 0, 0, 0);
				getPrinter().GxDrawText("MONTO", 648, Gx_line+3, 777, Gx_line+18, 1, 0, 0, 0);
				getPrinter().GxDrawLine(644, Gx_line+0, 644, Gx_line+20, 1, 0, 0, 0, 0);
				// Description shrinks to 12–312 to leave room for three caption columns.
				getPrinter().GxDrawText("DESCRIPCIÓN", 12, Gx_line+3, 312, Gx_line+18, 1, 0, 0, 0);
				getPrinter().GxDrawLine(527, Gx_line+0, 527, Gx_line+20, 1, 0, 0, 0, 0);
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV222CabecalhoExtra3, "")), 530, Gx_line+3, 641, Gx_line+19, 1, 0, 0, 0);
				getPrinter().GxDrawLine(314, Gx_line+0, 314, Gx_line+20, 1, 0, 0, 0, 0);
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV215CabecalhoExtra1, "@!")), 316, Gx_line+3, 408, Gx_line+19, 1, 0, 0, 0);
				Gx_OldLine = Gx_line;
				Gx_line = Gx_line+20;
			}
		}

		/// <summary>
		/// Makes sure Inc more vertical units fit on the current page and advances Gx_line over any
		/// pending ToSkip units. It starts a new page when needed. When bFoot is true and a page
		/// has been ended, it returns at once, without opening a new page and without calling
		/// setPage.
		/// </summary>
		protected void H9K0( bool bFoot ,
		                     int Inc )
		{
			// Each pass either uses up one unit of ToSkip or changes page. The ToSkip decrement
			// runs only for passes that do not break. For example, with ToSkip 2, Gx_line 100, Inc
			// 20 and P_lines 790, two passes move Gx_line to 102 and leave ToSkip at 0.
			for ( ; ( ( ToSkip > 0 ) || ( ( Gx_line + Inc ) > P_lines ) ) ; ToSkip -= 1 )
			{
				// Uses strict less-than, while the loop test uses greater-than. When Gx_line+Inc
				// exactly equals P_lines, the loop is entered only if ToSkip is positive, and then
				// it goes to a new page instead of skipping a unit.
				if ( (Gx_line+Inc<P_lines) )
				{
					PrtOffset = 0;
					Gx_line = (int)(Gx_line+1);
				}
				else
				{
					// On the first call Gx_page is 0, so no page is ended; the loop only opens
					// page 1.
					if ( Gx_page > 0 )
					{
						// Gx_line is set to the bottom of the page before GxEndPage is called, so
						// anything checked after the early return sees a full page.
						Gx_line = (int)(P_lines);
						getPrinter().GxEndPage() ;
						if ( bFoot )
						{
							return  ;
						}
					}
					// Pending skips are dropped on a page break; they never carry over to the new
					// page.
					ToSkip = 0;
					Gx_line = 0;
					Gx_page = (int)(Gx_page+1);
					// The new page's cursor starts below the top margin: M_top lines times
					// lineHeight units.
					Gx_line = (int)(Gx_line+(M_top*lineHeight));
					getPrinter().GxStartPage() ;
					// Exiting here skips the ToSkip decrement for this pass, so the reset to 0
					// above stands.
					break;
				}
			}
			// Reports the current page number to the printer after every path except the bFoot
			// early return.
			getPrinter().setPage( Gx_page);
		}

	}
}
