/*
 * Returns the ParFormatoV233 flag from the first GALRORIO row. pcfe171__default holds the single
 * TOP 1 query, ordered by ParCodigo. pcfe171 wires its result buffers in initialize, and
 * ExecutePrivate copies the column into AV8ParFormatoV233, falling back to "N" when the value is
 * blank or no row exists. The entry points run initialize before ExecutePrivate, and cleanup
 * closes the cursor, closing the connections too when the procedure owns its context.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
namespace GeneXus.Programs
{
	/// <summary>
	/// The format 2.33 flag of the parameters (GALRORIO.ParFormatoV233), "N" when none is set, as its
	/// twin pcfe172 reads the format 2.4 flag; renvivel068 (and pcfe004, prpt001, pcfe186) call it.
	/// </summary>
	public class pcfe171 : GXProcedure
	{
		/// <summary>
		/// Creates its own context and data stores; IsMain true means cleanup also closes the
		/// connections it opened.
		/// </summary>
		public pcfe171( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsLogs = (IGxDataStore) (context.GetDataStore( "Logs"));
			dsDefault = (IGxDataStore) (context.GetDataStore( "Default"));
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Shares the caller's context, so IsMain is false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pcfe171( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = (IGxDataStore) (context.GetDataStore( "Logs"));
			dsDefault = (IGxDataStore) (context.GetDataStore( "Default"));
		}

		public void execute( out string aP0_ParFormatoV233 )
		{
			this.AV8ParFormatoV233 = "" ;
			initialize();
			ExecutePrivate();
			aP0_ParFormatoV233=this.AV8ParFormatoV233;
		}

		/// <summary>
		/// Function form of execute: the flag is returned directly and the out field only mirrors
		/// it.
		/// </summary>
		public String executeUdp( )
		{
			execute(out aP0_ParFormatoV233);
			return AV8ParFormatoV233 ;
		}

		public void executeSubmit( out string aP0_ParFormatoV233 )
		{
			this.AV8ParFormatoV233 = "" ;
			SubmitImpl();
			aP0_ParFormatoV233=this.AV8ParFormatoV233;
		}

		protected override void ExecutePrivate( )
		{
			AV8ParFormatoV233 = "" ;
			/* Using cursor P01I71 */
			pr_default.execute(0);
			// The loop copies the first fetched row and breaks, so at most one row is read; with
			// no rows the status is already 101 and the value stays blank.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2267ParFormatoV233 = P01I71_A2267ParFormatoV233[0];
				A224ParCodigo = P01I71_A224ParCodigo[0];
				OV8ParFormatoV233 = AV8ParFormatoV233;
				AV8ParFormatoV233 = A2267ParFormatoV233;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			// A blank or whitespace-only stored value counts as unset: for example "  " trims to
			// empty and becomes "N", while "S" is kept.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8ParFormatoV233)) )
			{
				AV8ParFormatoV233 = "N" ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// ExecutePrivate resets this to "" before querying, so the effective default is the
			// "N" applied after the query.
			AV8ParFormatoV233 = "N" ;
			P01I71_A2267ParFormatoV233 = new String[] {""} ;
			P01I71_A224ParCodigo = new long[1] ;
			A2267ParFormatoV233 = "" ;
			OV8ParFormatoV233 = "" ;
			// The arrays must appear in the order getResults writes them: index 0 for the flag,
			// index 1 for ParCodigo.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pcfe171__default(),
				new Object[][] {
					new Object[] {
					P01I71_A2267ParFormatoV233, P01I71_A224ParCodigo
					}
				}
			);
		}

		private long A224ParCodigo ;
		private String AV8ParFormatoV233 ;
		private String A2267ParFormatoV233 ;
		private String OV8ParFormatoV233 ;
		private string aP0_ParFormatoV233 ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P01I71_A2267ParFormatoV233 ;
		private long[] P01I71_A224ParCodigo ;
	}

	public class pcfe171__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Built once and kept in a static field, so every instance shares the same definition
			// after the first getCursors call.
			if ( def == null )
			{
				 def = new CursorDef[] {
				new CursorDef("P01I71", "SELECT TOP 1 [ParFormatoV233], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {} , 1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((String[]) buf[0])[0] = rslt.getVarchar(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						return;
			}
		}

	}

}
