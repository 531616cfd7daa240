/*
 * Reads one parameter flag and returns it. execute clears the output, initialize builds the cursor
 * buffer and provider, and ExecutePrivate copies the first GALRORIO row's value into the output.
 * It falls back to "N" when the table is empty or the value is blank. executeUdp wraps execute so
 * the value can be used as a return value.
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
	/// The format 2.1 flag of the parameters (GALRORIO.ParFormatoV21), "N" when none is set, as its
	/// siblings pcfe168 and pcfe170 read the 2.21 and 2.32 flags; renvivel029's Start calls it.
	/// </summary>
	public class pcfe161 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds its own context and marks itself main, so cleanup
		/// closes the connections.
		/// </summary>
		public pcfe161( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsLogs = (IGxDataStore) (context.GetDataStore( "Logs"));
			dsDefault = (IGxDataStore) (context.GetDataStore( "Default"));
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Shares the caller's context and leaves its connections open on cleanup.
		/// </summary>
		public pcfe161( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = (IGxDataStore) (context.GetDataStore( "Logs"));
			dsDefault = (IGxDataStore) (context.GetDataStore( "Default"));
		}

		/// <summary>
		/// The out value is copied from the field after ExecutePrivate, which always leaves it
		/// non-blank.
		/// </summary>
		public void execute( out string aP0_ParFormatoV21 )
		{
			this.AV8ParFormatoV21 = "" ;
			initialize();
			ExecutePrivate();
			aP0_ParFormatoV21=this.AV8ParFormatoV21;
		}

		/// <summary>
		/// Runs execute into a private field and returns the same value.
		/// </summary>
		public String executeUdp( )
		{
			execute(out aP0_ParFormatoV21);
			return AV8ParFormatoV21 ;
		}

		public void executeSubmit( out string aP0_ParFormatoV21 )
		{
			this.AV8ParFormatoV21 = "" ;
			SubmitImpl();
			aP0_ParFormatoV21=this.AV8ParFormatoV21;
		}

		protected override void ExecutePrivate( )
		{
			// Clearing here overrides the "N" from initialize, so the blank test below decides the
			// default.
			AV8ParFormatoV21 = "" ;
			/* Using cursor P01I11 */
			pr_default.execute(0);
			// The break keeps only the first row, the lowest ParCodigo. With no row the body never
			// runs and the output stays empty.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2003ParFormatoV21 = P01I11_A2003ParFormatoV21[0];
				A224ParCodigo = P01I11_A224ParCodigo[0];
				OV8ParFormatoV21 = AV8ParFormatoV21;
				AV8ParFormatoV21 = A2003ParFormatoV21;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			// RTrim makes an all-blank value count as empty, so both "   " and a missing row give
			// "N".
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8ParFormatoV21)) )
			{
				AV8ParFormatoV21 = "N" ;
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
			AV8ParFormatoV21 = "N" ;
			P01I11_A2003ParFormatoV21 = new String[] {""} ;
			P01I11_A224ParCodigo = new long[1] ;
			A2003ParFormatoV21 = "" ;
			OV8ParFormatoV21 = "" ;
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pcfe161__default(),
				new Object[][] {
					new Object[] {
					P01I11_A2003ParFormatoV21, P01I11_A224ParCodigo
					}
				}
			);
		}

		private long A224ParCodigo ;
		private String AV8ParFormatoV21 ;
		private String A2003ParFormatoV21 ;
		private String OV8ParFormatoV21 ;
		private string aP0_ParFormatoV21 ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P01I11_A2003ParFormatoV21 ;
		private long[] P01I11_A224ParCodigo ;
	}

	public class pcfe161__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definition is built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // No parameters and no WHERE clause: TOP 1 over ORDER BY ParCodigo picks the row
				 // with the lowest code.
				 def = new CursorDef[] {
				new CursorDef("P01I11", "SELECT TOP 1 [ParFormatoV21], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {} , 1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// buf[0] gets the flag and buf[1] the code, in the order initialize registered
					// the arrays.
					case 0 :
						((String[]) buf[0])[0] = rslt.getVarchar(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						return;
			}
		}

	}

}
