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
		// Kinds this runtime has no behaviour for tolerate nothing; the two loop kinds retry on locks.
		public static readonly GxErrorMask GX_MASKKEYLOCK = new GxErrorMask(0);
		public static readonly GxErrorMask GX_MASKLOOPLOCKQUERY = GX_MASKLOOPLOCK;
		public static readonly GxErrorMask GX_NOENDINGCONCURRENCYNOLOCK = new GxErrorMask(0);
		public static readonly GxErrorMask GX_MASK_LOOP = GX_MASKLOOPLOCK;
		public static readonly GxErrorMask GX_FORCE_MEM = new GxErrorMask(0);
		public static readonly GxErrorMask GX_MASKCURSORSCROLLSENSITIVITY = new GxErrorMask(0);
		public static readonly GxErrorMask GX_MASKCURSORDEF = new GxErrorMask(0);
		public static readonly GxErrorMask GX_NONMASKABLE = new GxErrorMask(0);
		public static readonly GxErrorMask GX_MASKSKIPRULES = new GxErrorMask(0);
		public static readonly GxErrorMask GX_MASKNULLTSELECT = new GxErrorMask(0);
		public static readonly GxErrorMask GX_MASKMEMOUPD = new GxErrorMask(0);

		public static GxErrorMask operator |(GxErrorMask a, GxErrorMask b) => new GxErrorMask(a.bits | b.bits);

		public static GxErrorMask operator +(GxErrorMask a, GxErrorMask b) => a | b;

		public static explicit operator GxErrorMask(int bits) => new GxErrorMask(bits);

		/// <summary>Whether this mask holds any of the kinds in <paramref name="kinds"/>.</summary>
		internal bool Any(GxErrorMask kinds) => (bits & kinds.bits) != 0;
	}

	/// <summary>A routine of the program that handles a database error (it reads context.Gx_err/Gx_dbt).</summary>
	public delegate void ErrorHandler();

	/// <summary>
	/// The error handler a cursor or command may be given: on an error its mask does not tolerate, the
	/// routine runs with context.Gx_err/Gx_dbt set and Gx_eop at 1; a routine that clears Gx_eop has
	/// handled the error and the program goes on, else the error is thrown.
	/// </summary>
	public partial class GxErrorHandler
	{
		public GxErrorHandler(ErrorHandler handler, object info)
		{
			Handler = handler;
		}

		internal ErrorHandler Handler { get; }
	}
}
