// Stand-in for the GeneXus web runtime (no registry serves it): a combo's column title, which a page
// sets (the CAE list hcae002's standard-CAE column) and draws as its grid column's header.
namespace GeneXus.WebControls
{
	public partial class GXCombobox
	{
		/// <summary>The title of the grid column the combo stands in; its text may hold markup.</summary>
		public GXComboTitle Title { get; } = new GXComboTitle();
	}

	public class GXComboTitle
	{
		public string Text { get; set; } = "";
	}
}
