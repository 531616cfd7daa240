/*
 * Reads one flag from the parameter table and returns it to the caller. pcfe170__default defines a
 * single TOP 1 query ordered by ParCodigo. pcfe170 binds one-element buffer arrays to that query
 * in initialize, then ExecutePrivate copies the fetched column into AV8ParFormatoV232 and
 * substitutes "N" when the result is blank. Callers go through execute or executeUdp, which run
 * initialize before ExecutePrivate. cleanup then closes the cursor, and closes the connections
 * only when the procedure created its own context.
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
	/// The format 2.32 flag of the parameters (GALRORIO.ParFormatoV232), "N" when none is set, as its
	/// twin pcfe171 reads the format 2.33 flag; PCFE004 (103), renvivel029, renvivel040, pelnora055 and pcfe186 call it.
	/// </summary>
	public class pcfe170 : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates and owns a fresh context with its data stores, so IsMain is true
		/// and cleanup later closes the connections.
		/// </summary>
		public pcfe170( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsLogs = (IGxDataStore) (context.GetDataStore( "Logs"));
			dsDefault = (IGxDataStore) (context.GetDataStore( "Default"));
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested use: runs inside the caller's context, so IsMain is false and the caller's
		/// connections stay open after cleanup.
		/// </summary>
		public pcfe170( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = (IGxDataStore) (context.GetDataStore( "Logs"));
			dsDefault = (IGxDataStore) (context.GetDataStore( "Default"));
		}

		public void execute( out string aP0_ParFormatoV232 )
		{
			this.AV8ParFormatoV232 = "" ;
			initialize();
			ExecutePrivate();
			aP0_ParFormatoV232=this.AV8ParFormatoV232;
		}

		/// <summary>
		/// Wraps execute so the flag can be used as a function value; the out field only receives
		/// the same string.
		/// </summary>
		public String executeUdp( )
		{
			execute(out aP0_ParFormatoV232);
			return AV8ParFormatoV232 ;
		}

		public void executeSubmit( out string aP0_ParFormatoV232 )
		{
			this.AV8ParFormatoV232 = "" ;
			SubmitImpl();
			aP0_ParFormatoV232=this.AV8ParFormatoV232;
		}

		protected override void ExecutePrivate( )
		{
			AV8ParFormatoV232 = "" ;
			/* Using cursor P01I63 */
			pr_default.execute(0);
			// Status 101 marks the end of the result set, so with an empty GALRORIO the body never
			// runs and the value stays blank; otherwise only the first row, the one with the
			// lowest ParCodigo, is copied before the break.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2262ParFormatoV232 = P01I63_A2262ParFormatoV232[0];
				A224ParCodigo = P01I63_A224ParCodigo[0];
				OV8ParFormatoV232 = AV8ParFormatoV232;
				AV8ParFormatoV232 = A2262ParFormatoV232;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			// RTrim makes an all-blank value count as empty: a stored "S" is returned unchanged,
			// while "   " or a missing row both give "N".
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8ParFormatoV232)) )
			{
				AV8ParFormatoV232 = "N" ;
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
			// This "N" is overwritten with "" at the start of ExecutePrivate, so the fallback that
			// decides the result is the one after the query.
			AV8ParFormatoV232 = "N" ;
			P01I63_A2262ParFormatoV232 = new String[] {""} ;
			P01I63_A224ParCodigo = new long[1] ;
			A2262ParFormatoV232 = "" ;
			OV8ParFormatoV232 = "" ;
			// The buffer arrays are listed in the order getResults fills them, buf[0] the flag and
			// buf[1] the ParCodigo, and ExecutePrivate reads these same array instances back.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pcfe170__default(),
				new Object[][] {
					new Object[] {
					P01I63_A2262ParFormatoV232, P01I63_A224ParCodigo
					}
				}
			);
		}

		private long A224ParCodigo ;
		private String AV8ParFormatoV232 ;
		private String A2262ParFormatoV232 ;
		private String OV8ParFormatoV232 ;
		private string aP0_ParFormatoV232 ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P01I63_A2262ParFormatoV232 ;
		private long[] P01I63_A224ParCodigo ;
	}

	public class pcfe170__default : DataStoreHelperBase, IDataStoreHelper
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
			// The definitions are static, so they are built on the first getCursors call and
			// reused by every later instance.
			if ( def == null )
			{
				 def = new CursorDef[] {
				new CursorDef("P01I63", "SELECT TOP 1 [ParFormatoV232], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {} , 1, GxCacheFrequency.OFF ,false,true )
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
