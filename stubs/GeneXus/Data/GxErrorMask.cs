// Stand-in for the GeneXus runtime (see shared/design.md): the error kinds a statement may tolerate.
namespace GeneXus.Data
{
	/// <summary>
	/// Which database errors a command tolerates instead of raising (the kinds the program names;
	/// the generated code joins them with | or +, or casts a number). GX_MASKLOOPLOCK retries a
	/// statement that lost on a lock or a deadlock; GX_MASKLOCKERR tolerates it.
	/// </summary>
	public partial struct GxErrorMask
	{
		readonly int bits;

		GxErrorMask(int bits)
		{
			this.bits = bits;
		}

		public static readonly GxErrorMask GX_NOMASK = new GxErrorMask(0);
		public static readonly GxErrorMask GX_MASKNOTFOUND = new GxErrorMask(1);
		public static readonly GxErrorMask GX_MASKDUPKEY = new GxErrorMask(2);
		public static readonly GxErrorMask GX_MASKOBJEXIST = new GxErrorMask(4);
		public static readonly GxErrorMask GX_MASKFOREIGNKEY = new GxErrorMask(8);
		public static readonly GxErrorMask GX_ROLLBACKSAVEPOINT = new GxErrorMask(16);
		public static readonly GxErrorMask GX_MASKLOOPLOCK = new GxErrorMask(32);
		public static readonly GxErrorMask GX_MASKLOCKERR = new GxErrorMask(64);
		public static readonly GxErrorMask GX_MASKOBJECTNOTFOUND = new GxErrorMask(128);

		public static GxErrorMask operator |(GxErrorMask a, GxErrorMask b) => new GxErrorMask(a.bits | b.bits);

		public static GxErrorMask operator +(GxErrorMask a, GxErrorMask b) => a | b;

		public static explicit operator GxErrorMask(int bits) => new GxErrorMask(bits);

		/// <summary>Whether this mask holds any of the kinds in <paramref name="kinds"/>.</summary>
		internal bool Any(GxErrorMask kinds) => (bits & kinds.bits) != 0;
	}

	/// <summary>The error handler a command may be given; the reorganization passes none.</summary>
	public partial class GxErrorHandler
	{
	}
}
