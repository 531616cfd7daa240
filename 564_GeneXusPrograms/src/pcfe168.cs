/*
 * Returns the format 2.21 flag held in the parameters table. initialize prepares the one-row
 * buffers and the provider. ExecutePrivate clears the output, copies the value from the GALRORIO
 * row with the lowest ParCodigo, and substitutes "N" when there is no row or the value is blank.
 * execute and executeUdp expose the result as an out argument and a return value.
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
	/// The format 2.21 flag of the parameters (GALRORIO.ParFormatoV221), "N" when none is set, as its
	/// twin pcfe171 reads the format 2.33 flag; PCFE004 (103), renvivel029 and pcfe186 call it.
	/// </summary>
	public class pcfe168 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor with its own context; IsMain makes cleanup close the connections.
		/// </summary>
		public pcfe168( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsLogs = (IGxDataStore) (context.GetDataStore( "Logs"));
			dsDefault = (IGxDataStore) (context.GetDataStore( "Default"));
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Uses the caller's context, so the caller keeps its connections open.
		/// </summary>
		public pcfe168( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = (IGxDataStore) (context.GetDataStore( "Logs"));
			dsDefault = (IGxDataStore) (context.GetDataStore( "Default"));
		}

		/// <summary>
		/// The value handed back is set by ExecutePrivate and is never blank.
		/// </summary>
		public void execute( out string aP0_ParFormatoV221 )
		{
			this.AV8ParFormatoV221 = "" ;
			initialize();
			ExecutePrivate();
			aP0_ParFormatoV221=this.AV8ParFormatoV221;
		}

		/// <summary>
		/// Calls execute and returns its output, for use as a function.
		/// </summary>
		public String executeUdp( )
		{
			execute(out aP0_ParFormatoV221);
			return AV8ParFormatoV221 ;
		}

		public void executeSubmit( out string aP0_ParFormatoV221 )
		{
			this.AV8ParFormatoV221 = "" ;
			SubmitImpl();
			aP0_ParFormatoV221=this.AV8ParFormatoV221;
		}

		protected override void ExecutePrivate( )
		{
			// Starting from "" rather than the "N" set in initialize lets the blank check below
			// supply the default.
			AV8ParFormatoV221 = "" ;
			/* Using cursor P01I61 */
			pr_default.execute(0);
			// Only the first row is taken because of the break. An empty table skips the body and
			// leaves the output blank.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2186ParFormatoV221 = P01I61_A2186ParFormatoV221[0];
				A224ParCodigo = P01I61_A224ParCodigo[0];
				OV8ParFormatoV221 = AV8ParFormatoV221;
				AV8ParFormatoV221 = A2186ParFormatoV221;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			// After RTrim, a value of only spaces counts as blank, so it becomes "N" just like a
			// missing row.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8ParFormatoV221)) )
			{
				AV8ParFormatoV221 = "N" ;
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
			AV8ParFormatoV221 = "N" ;
			P01I61_A2186ParFormatoV221 = new String[] {""} ;
			P01I61_A224ParCodigo = new long[1] ;
			A2186ParFormatoV221 = "" ;
			OV8ParFormatoV221 = "" ;
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pcfe168__default(),
				new Object[][] {
					new Object[] {
					P01I61_A2186ParFormatoV221, P01I61_A224ParCodigo
					}
				}
			);
		}

		private long A224ParCodigo ;
		private String AV8ParFormatoV221 ;
		private String A2186ParFormatoV221 ;
		private String OV8ParFormatoV221 ;
		private string aP0_ParFormatoV221 ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P01I61_A2186ParFormatoV221 ;
		private long[] P01I61_A224ParCodigo ;
	}

	public class pcfe168__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the cursor definition is created on first use and reused by later instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // TOP 1 with ORDER BY ParCodigo reads only the row with the lowest code. The
				 // statement takes no parameters.
				 def = new CursorDef[] {
				new CursorDef("P01I61", "SELECT TOP 1 [ParFormatoV221], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {} , 1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Copies the flag into buf[0] and the code into buf[1], matching the array
					// order given to DataStoreProvider.
					case 0 :
						((String[]) buf[0])[0] = rslt.getVarchar(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						return;
			}
		}

	}

}
