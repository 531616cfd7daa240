// Stand-in for the GeneXus runtime (see shared/design.md): an XML reader on the body of the request that
// a SOAP service serves.
using GeneXus.Http.Server;

namespace GeneXus.XML
{
	public partial class GXXMLReader
	{
		public short OpenRequest(GxHttpRequest request) => OpenFromString(request.ToString());
	}
}
