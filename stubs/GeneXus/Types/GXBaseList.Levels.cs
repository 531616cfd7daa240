// Stand-in for the GeneXus runtime: what a business component does to its SDT's level collections
// (drop the line it deleted, empty the level before reloading it from the database).
namespace GeneXus.Utils
{
	public partial class GXBaseList<T>
	{
		/// <summary>Removes the item at that position (from 1), as RemoveItem does.</summary>
		public void RemoveElement(int index) => RemoveItem(index);

		public void ClearCollection() => Clear();
	}
}
