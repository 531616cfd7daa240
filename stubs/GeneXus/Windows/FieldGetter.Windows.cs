// Stand-in for the GeneXus runtime (see shared/design.md): the form of IFieldGetter.getBLOBFile that the
// Windows generator writes, with the file type (extension) but no file name.
namespace GeneXus.Data.NTier
{
	public static partial class FieldGetterWindows
	{
		/// <summary>The column's bytes as a new temporary file of that type, as getBLOBFile(column, extension, "").</summary>
		public static string getBLOBFile(this IFieldGetter getter, int column, string extension) => getter.getBLOBFile(column, extension, "");
	}
}
