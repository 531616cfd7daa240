// Stand-in for the GeneXus runtime (see shared/design.md): AddHeader, the other name that generated web
// objects call AppendHeader by.
namespace GeneXus.Http.Server
{
	public partial class GxHttpResponse
	{
		public void AddHeader(string name, string value) => AppendHeader(name, value);
	}
}
