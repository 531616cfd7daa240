// Stand-in for the GeneXus runtime (see shared/design.md): an XML writer whose text Close sends as the
// answer of the request that a SOAP service serves.
using GeneXus.Http.Server;

namespace GeneXus.XML
{
	public partial class GXXMLWriter
	{
		public short OpenResponse(GxHttpResponse response) => OpenTo(response.AddString);
	}
}
