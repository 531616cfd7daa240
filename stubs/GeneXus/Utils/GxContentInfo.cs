// Stand-in for the GeneXus runtime (see shared/design.md): the search-index content of a business
// component. The program's components return none (GetContentInfo gives null) and nothing reads one.
namespace GeneXus.Utils
{
	public partial class GxContentInfo
	{
	}
}
