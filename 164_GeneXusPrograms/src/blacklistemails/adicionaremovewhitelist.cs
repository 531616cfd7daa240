/*
 * Changes the whitelist flag of one BlackList row, found by its email, and tells the caller
 * whether such a row existed. execute copies the inputs into fields. initialize builds the data
 * store provider over the two cursors that adicionaremovewhitelist__default defines.
 * executePrivate reads the first matching row under an update lock, writes the new flag and marks
 * the table changed in the smart cache. Errors do not reach the caller as exceptions but come back
 * as exception text, and cleanup commits the work and closes connections only when the instance
 * owns its context.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs.blacklistemails {
	public class adicionaremovewhitelist : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone construction builds a private context and loads its data stores, so IsMain is
		/// true and cleanup closes the connections when done.
		/// </summary>
		public adicionaremovewhitelist( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares a caller's context and transaction, so IsMain is false and cleanup commits but
		/// leaves closing the connections to the owner of the context.
		/// </summary>
		public adicionaremovewhitelist( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The outputs are reset before running, so when no row matches the email the caller gets
		/// false and an empty exception text.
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
			// initialize has to run before executePrivate because it creates pr_default and the
			// buffers that cursor 0 fills.
			initialize();
			executePrivate();
			aP2_IsEmailExiste=this.AV13IsEmailExiste;
			aP3_Exception=this.AV8Exception;
		}

		/// <summary>
		/// Does the same work as execute, but the exception text comes back as the return value.
		/// </summary>
		public string executeUdp( string aP0_BlkEmail ,
								  string aP1_BlkWhiteList ,
								  out bool aP2_IsEmailExiste )
		{
			execute(aP0_BlkEmail, aP1_BlkWhiteList, out aP2_IsEmailExiste, out aP3_Exception);
			return this.AV8Exception ;
		}

		/// <summary>
		/// Runs the work on a thread pool thread through a fresh standalone instance and returns
		/// without waiting for it.
		/// </summary>
		public void executeSubmit( string aP0_BlkEmail ,
								   string aP1_BlkWhiteList ,
								   out bool aP2_IsEmailExiste ,
								   out string aP3_Exception )
		{
			adicionaremovewhitelist objadicionaremovewhitelist;
			objadicionaremovewhitelist = new adicionaremovewhitelist();
			objadicionaremovewhitelist.AV11BlkEmail = aP0_BlkEmail;
			objadicionaremovewhitelist.AV10BlkWhiteList = aP1_BlkWhiteList;
			objadicionaremovewhitelist.AV13IsEmailExiste = false ;
			objadicionaremovewhitelist.AV8Exception = "" ;
			objadicionaremovewhitelist.context.SetSubmitInitialConfig(context);
			objadicionaremovewhitelist.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objadicionaremovewhitelist);
			aP2_IsEmailExiste=this.AV13IsEmailExiste;
			aP3_Exception=this.AV8Exception;
		}

		/// <summary>
		/// Entry point for the background run: logs any exception to the event log and then
		/// rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((adicionaremovewhitelist)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -" , e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV8Exception = "" ;
			AV13IsEmailExiste = false ;
			try
			{
				/* Using cursor P01G52 */
				pr_default.execute(0, new Object[] {AV11BlkEmail});
				// Status 101 marks the end of cursor 0's rows, and with the break below, at most
				// the first matching row is handled.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A2068BlkEmail = P01G52_A2068BlkEmail[0] ;
					A2200BlkWhiteList = P01G52_A2200BlkWhiteList[0] ;
					// The fetched flag is replaced by the requested one; the read only finds and
					// locks the row.
					A2200BlkWhiteList = AV10BlkWhiteList ;
					AV13IsEmailExiste = true ;
					/* Using cursor P01G53 */
					pr_default.execute(1, new Object[] {A2200BlkWhiteList, A2068BlkEmail});
					pr_default.close(1);
					// Tells the smart cache that BlackList data changed, so cached results for
					// that table are not reused.
					dsDefault.SmartCacheProvider.SetUpdated("BlackList") ;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
			}
			catch ( Exception e )
			{
				// Any failure while reading or updating becomes text in AV8Exception;
				// IsEmailExiste may already be true if the row was found before the failure.
				AV8Exception = e.ToString() ;
			}
			// Runs after success and after a caught failure alike, so the commit in cleanup
			// happens in both cases.
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores( "blacklistemails.adicionaremovewhitelist", pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Each result buffer is a one-element array that getResults overwrites for every fetched
		/// row; cursor 1 is an update and gets no buffers.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P01G52_A2068BlkEmail = new string[] {""} ;
			P01G52_A2200BlkWhiteList = new string[] {""} ;
			A2068BlkEmail = "";
			A2200BlkWhiteList = "";
			pr_default = new DataStoreProvider(context, new adicionaremovewhitelist__default(),
				new Object[][] {
					new Object[] {
					P01G52_A2068BlkEmail, P01G52_A2200BlkWhiteList
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string scmdbuf ;
		private bool AV13IsEmailExiste ;
		private string AV11BlkEmail ;
		private string AV10BlkWhiteList ;
		private string AV8Exception ;
		private string A2068BlkEmail ;
		private string A2200BlkWhiteList ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default;
		private string[] P01G52_A2068BlkEmail ;
		private string[] P01G52_A2200BlkWhiteList ;
		private bool aP2_IsEmailExiste ;
		private string aP3_Exception ;
	}

	/// <summary>
	/// The order of the cursors that getCursors returns fixes the numbers used with pr_default: 0
	/// is the SELECT and 1 is the UPDATE.
	/// </summary>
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
		/// Built once and shared by all instances; cursorDefinitions fills it only while it is
		/// null.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01G52 ;
				// Each entry gives the parameter name, SQL type and size: emails take up to 100
				// characters and the whitelist flag a single character.
				prmP01G52 = new Object[] {
				new Object[] {"@AV11BlkEmail",SqlDbType.VarChar,100,0}
				} ;
				Object[] prmP01G53 ;
				prmP01G53 = new Object[] {
				new Object[] {"@BlkWhiteList",SqlDbType.VarChar,1,0} ,
				new Object[] {"@BlkEmail",SqlDbType.VarChar,100,0}
				} ;
				 // UPDLOCK on the SELECT holds the row lock from the read until the commit in
				 // cleanup, so no other writer can change the row between the read and the UPDATE.
				 def = new CursorDef[] {
					 new CursorDef("P01G52", "SELECT [BlkEmail], [BlkWhiteList] FROM [BlackList] WITH (UPDLOCK) WHERE [BlkEmail] = @AV11BlkEmail ORDER BY [BlkEmail] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01G52,1, GxCacheFrequency.OFF, true, true)
					,new CursorDef("P01G53", "UPDATE [BlackList] SET [BlkWhiteList]=@BlkWhiteList  WHERE [BlkEmail] = @BlkEmail", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01G53)
				 };
			}
		}

		/// <summary>
		/// Copies columns 1 and 2 of cursor 0's current row into the buffers registered in
		/// initialize.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						return;
			}
		}

		/// <summary>
		/// Binds the 1-based positions from parms in the order execute passed them.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (string)parms[0]);
						return;
					case 1 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						return;
			}
		}
	}

}
