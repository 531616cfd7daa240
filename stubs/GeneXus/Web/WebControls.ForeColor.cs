// Stand-in for the GeneXus web runtime (no registry serves it): a control's text colour, which a page
// sets per grid row (pelnora176 greys the state of a white-listed address) and draws as the cell's style.
namespace GeneXus.WebControls
{
	public partial class GXWebControl
	{
		/// <summary>The text colour (0xRRGGBB), -1 none.</summary>
		public int ForeColor { get; set; } = -1;
	}
}
