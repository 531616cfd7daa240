// Stand-in for the GeneXus runtime: the content description that a business component's
// GetContentInfo gives to a full-text indexer. The generated components all answer null, and no
// caller reads a member, so the type has none.
namespace GeneXus.Utils
{
	public partial class GxContentInfo
	{
	}
}
