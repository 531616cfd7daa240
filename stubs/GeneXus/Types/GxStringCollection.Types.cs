// Stand-in for the GeneXus runtime: GxStringCollection (Utils/GXUtil.Data.cs), emptied by the web
// panels before they refill their dynamic combo boxes.
namespace GeneXus.Utils
{
	public partial class GxStringCollection
	{
		public void Clear() => items.Clear();
	}
}
