/*
 * Reads one setting from the first row of table GALRORIO, taking the row with the lowest
 * ParCodigo, and returns it through execute's out parameter. If there is no row or the stored
 * value is blank, it returns "N" instead. pcfe172 runs the query through a DataStoreProvider built
 * in initialize, and pcfe172__default supplies the SQL text and the column mapping. The provider
 * fills the P01I72 arrays, so both classes must agree on column order. A caller that supplies its
 * own context shares that context's connections; otherwise the procedure opens and closes its own.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Security;
using System.Data.SqlClient;
using System.Data.Common;
using System.Security.Cryptography;
namespace GeneXus.Programs
{
	public class pcfe172 : GXProcedure
	{
		public pcfe172( )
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
		public pcfe172( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = (IGxDataStore) (context.GetDataStore( "Logs"));
			dsDefault = (IGxDataStore) (context.GetDataStore( "Default"));
		}

		/// <summary>
		/// initialize must run before ExecutePrivate so the cursor provider exists.
		/// </summary>
		public void execute( out string aP0_ParFormatoV24 )
		{
			this.AV8ParFormatoV24 = "" ;
			initialize();
			ExecutePrivate();
			aP0_ParFormatoV24=this.AV8ParFormatoV24;
		}

		public String executeUdp( )
		{
			execute(out aP0_ParFormatoV24);
			return AV8ParFormatoV24 ;
		}

		public void executeSubmit( out string aP0_ParFormatoV24 )
		{
			this.AV8ParFormatoV24 = "" ;
			SubmitImpl();
			aP0_ParFormatoV24=this.AV8ParFormatoV24;
		}

		protected override void ExecutePrivate( )
		{
			// Clears the "N" set by initialize, so a missing row and a blank column both fall
			// through to the default check below.
			AV8ParFormatoV24 = "" ;
			/* Using cursor P01I72 */
			pr_default.execute(0);
			// The unconditional break means at most the first returned row is read.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2285ParFormatoV24 = P01I72_A2285ParFormatoV24[0];
				A224ParCodigo = P01I72_A224ParCodigo[0];
				OV8ParFormatoV24 = AV8ParFormatoV24;
				AV8ParFormatoV24 = A2285ParFormatoV24;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			// RTrim runs first, so a value of only spaces also counts as blank and becomes "N".
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8ParFormatoV24)) )
			{
				AV8ParFormatoV24 = "N" ;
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
			AV8ParFormatoV24 = "N" ;
			P01I72_A2285ParFormatoV24 = new String[] {""} ;
			P01I72_A224ParCodigo = new long[1] ;
			A2285ParFormatoV24 = "" ;
			OV8ParFormatoV24 = "" ;
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pcfe172__default(),
				new Object[][] {
					new Object[] {
					P01I72_A2285ParFormatoV24, P01I72_A224ParCodigo
					}
				}
			);
		}

		private long A224ParCodigo ;
		private String AV8ParFormatoV24 ;
		private String A2285ParFormatoV24 ;
		private String OV8ParFormatoV24 ;
		private string aP0_ParFormatoV24 ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P01I72_A2285ParFormatoV24 ;
		private long[] P01I72_A224ParCodigo ;
	}

	public class pcfe172__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the cursor definition is built once and shared by every instance in the
		/// process.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // NOLOCK reads without waiting on other transactions' locks, and TOP 1 with ORDER
				 // BY ParCodigo picks the row with the lowest code.
				 def = new CursorDef[] {
				new CursorDef("P01I72", "SELECT TOP 1 [ParFormatoV24], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {} , 1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Column 1 goes to buf[0] and column 2 to buf[1], matching the array order
					// given to DataStoreProvider in initialize.
					case 0 :
						((String[]) buf[0])[0] = rslt.getVarchar(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						return;
			}
		}

	}

}
