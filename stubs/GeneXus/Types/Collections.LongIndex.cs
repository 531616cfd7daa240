// Stand-in for the GeneXus runtime (see shared/design.md): a later generator version counts a for-each
// over a collection in a long (344's pelnora152 grid load), so an item is also taken by a long position.
namespace GeneXus.Utils
{
	public partial class GXBaseList<T>
	{
		public T Item(long index) => Item((int)index);
	}
}
