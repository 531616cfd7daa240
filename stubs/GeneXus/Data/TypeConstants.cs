// Stand-in for the GeneXus runtime: the type codes that a dynamic statement's constraints carry
// beside their values (pr_default.dynParam): the constraint values are read as they come.
namespace GeneXus.Utils
{
	public static partial class TypeConstants
	{
		public const int SHORT = 1, LONG = 2, STRING = 3, CHAR = 4, VARCHAR = 5, DATE = 6, BOOLEAN = 7;
	}
}
