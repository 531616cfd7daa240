/*
 * Sets the whitelist flag on the BlackList row or rows that match an e-mail address, and reports
 * whether the address was found. execute copies the inputs into fields, builds the data-store
 * provider in initialize, then runs ExecutePrivate. ExecutePrivate locks the first matching row
 * with cursor 0 and updates it with cursor 1, using the SQL defined in
 * adicionaremovewhitelist__default. An exception does not propagate: its text is returned in the
 * output parameter instead. cleanup always runs afterwards, committing the work and closing
 * cursors.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs.blacklistemails {
	public class adicionaremovewhitelist : GXProcedure
	{
		/// <summary>
		/// Standalone entry point that builds its own context. IsMain is set so that cleanup also
		/// closes the connections this instance opened.
		/// </summary>
		public adicionaremovewhitelist( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Runs inside a caller's context. IsMain stays false, so cleanup commits but leaves the
		/// shared connections open for the caller.
		/// </summary>
		public adicionaremovewhitelist( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Both outputs are reset before the run. If no BlackList row has the address, the caller
		/// gets false and empty exception text.
		/// </summary>
		public void execute( string aP0_BlkEmail ,
		                     string aP1_BlkWhiteList ,
		                     out bool aP2_IsEmailExiste ,
		                     out string aP3_Exception )
		{
			this.AV11BlkEmail = aP0_BlkEmail;
			this.AV10BlkWhiteList = aP1_BlkWhiteList;
			this.AV13IsEmailExiste = false ;
			this.AV8Exception = "" ;
			initialize();
			ExecutePrivate();
			aP2_IsEmailExiste=this.AV13IsEmailExiste;
			aP3_Exception=this.AV8Exception;
		}

		/// <summary>
		/// Variant that returns the exception text as the function value, which is empty when the
		/// update succeeded. The existence flag still comes back through the out parameter.
		/// </summary>
		public string executeUdp( string aP0_BlkEmail ,
		                          string aP1_BlkWhiteList ,
		                          out bool aP2_IsEmailExiste )
		{
			execute(aP0_BlkEmail, aP1_BlkWhiteList, out aP2_IsEmailExiste, out aP3_Exception);
			return AV8Exception ;
		}

		/// <summary>
		/// Takes the same inputs as execute but hands the run to SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( string aP0_BlkEmail ,
		                           string aP1_BlkWhiteList ,
		                           out bool aP2_IsEmailExiste ,
		                           out string aP3_Exception )
		{
			this.AV11BlkEmail = aP0_BlkEmail;
			this.AV10BlkWhiteList = aP1_BlkWhiteList;
			this.AV13IsEmailExiste = false ;
			this.AV8Exception = "" ;
			SubmitImpl();
			aP2_IsEmailExiste=this.AV13IsEmailExiste;
			aP3_Exception=this.AV8Exception;
		}

		protected override void ExecutePrivate( )
		{
			AV8Exception = "";
			AV13IsEmailExiste = false;
			try
			{
				/* Using cursor P01G52 */
				pr_default.execute(0, new Object[] {AV11BlkEmail});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A2068BlkEmail = P01G52_A2068BlkEmail[0];
					A2200BlkWhiteList = P01G52_A2200BlkWhiteList[0];
					// The fetched flag is replaced by the caller's value. The UPDATE that follows
					// is keyed on the e-mail alone, so it writes every row that has this address.
					A2200BlkWhiteList = AV10BlkWhiteList;
					AV13IsEmailExiste = true;
					/* Using cursor P01G53 */
					pr_default.execute(1, new Object[] {A2200BlkWhiteList, A2068BlkEmail});
					pr_default.close(1);
					// Marks cached BlackList query results as stale so that later cached reads see
					// the new flag.
					pr_default.SmartCacheProvider.SetUpdated("BlackList") ;
					// Only the first fetched row is handled. Because the UPDATE covers all rows
					// with this e-mail, one pass is enough.
					if (true) break;
					/* Exiting cursor loop explicitly */
				}
				pr_default.close(0);
			}
			catch ( Exception e)
			{
				// Any failure, including one from the lock or the update, is turned into text for
				// the caller. Execution then falls through to cleanup, which still commits.
				AV8Exception = e.ToString();
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits before closing cursors; closing connections first would lose the pending
			// update.
			context.CommitDataStores("blacklistemails.adicionaremovewhitelist",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV8Exception = "";
			P01G52_A2068BlkEmail = new string[] {""} ;
			P01G52_A2200BlkWhiteList = new string[] {""} ;
			A2068BlkEmail = "";
			A2200BlkWhiteList = "";
			// Cursor 0 writes its two columns into slot 0 of these one-element arrays. Cursor 1 is
			// an update and has no result buffers.
			pr_default = new DataStoreProvider(context, new adicionaremovewhitelist__default(),
				new Object[][] {
						new Object[] {
						P01G52_A2068BlkEmail, P01G52_A2200BlkWhiteList
						}
						, new Object[] {
						}
					}
			);
		}

		private string AV10BlkWhiteList ;
		private string AV11BlkEmail ;
		private string AV8Exception ;
		private string A2068BlkEmail ;
		private string A2200BlkWhiteList ;
		private IGxDataStore dsLogs;
		private IGxDataStore dsDefault;
		private bool AV13IsEmailExiste ;
		private IDataStoreProvider pr_default ;
		private string[] P01G52_A2068BlkEmail ;
		private string[] P01G52_A2200BlkWhiteList ;
		private bool aP2_IsEmailExiste ;
		private string aP3_Exception ;
	}

	public class adicionaremovewhitelist__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so the cursor definitions are built once on the first getCursors call and then
		/// shared by every instance.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01G52;
				prmP01G52 = new Object[] {
				new ParDef("@AV11BlkEmail",GXType.VarChar,100,0)
				} ;
				Object[] prmP01G53;
				prmP01G53 = new Object[] {
				new ParDef("@BlkWhiteList",GXType.VarChar,1,0) ,
				new ParDef("@BlkEmail",GXType.VarChar,100,0)
				} ;
				// The e-mail parameter is limited to 100 characters and the flag to 1. The SELECT
				// takes UPDLOCK so that the row stays locked until cleanup commits.
				def= new CursorDef[] {
					new CursorDef("P01G52", "SELECT [BlkEmail], [BlkWhiteList] FROM [BlackList] WITH (UPDLOCK) WHERE [BlkEmail] = @AV11BlkEmail ORDER BY [BlkEmail] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01G52,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P01G53", "UPDATE [BlackList] SET [BlkWhiteList]=@BlkWhiteList  WHERE [BlkEmail] = @BlkEmail", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01G53)
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Copies column 1 (e-mail) and column 2 (flag) of the current row into the buffers
				// that ExecutePrivate reads.
				case 0 :
				((string[]) buf[0])[0] = rslt.getVarchar(1);
				((string[]) buf[1])[0] = rslt.getVarchar(2);
				return;
			}
		}

	}

}
