// Stand-in for the GeneXus runtime: marks a service parameter whose SDT travels serialized (the
// web host's REST module reads parameters by name, so the mark changes nothing there).
using System;

namespace GeneXus.Utils
{
	[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Property)]
	public partial class GxSerializeAttribute : Attribute
	{
	}
}
