// Stand-in for the GeneXus runtime (see shared/design.md): the named prefixes of a SOAP envelope, which
// a SOAP service takes from each element it passes (stubs/GeneXus/Web/Soap.cs keeps the prefixes in context).
using GeneXus.XML;

namespace GeneXus.Http
{
	public partial class GXHttpHandler
	{
		/// <summary>Adds the prefixes that the reader's current element declares to the prefixes in context.</summary>
		public void SetNamedPrefixesFromReader(GXXMLReader reader) => SetPrefixesFromReader(reader);
	}
}
