// Stand-in for the GeneXus runtime (see shared/design.md): the process's exit code, as a main
// procedure's Main returns it (what the runtime set, e.g. a failed reorganization: 1).
using System;

namespace GX
{
	public static partial class GXRuntime
	{
		public static int ExitCode => Environment.ExitCode;
	}
}
