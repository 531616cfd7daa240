// Stand-in for the GeneXus runtime: the flag that an API object (a procedure that a REST service
// runs) sets in its constructors.
namespace GeneXus.Procedure
{
	public partial class GXProcedure
	{
		protected bool IsApiObject;
	}
}
