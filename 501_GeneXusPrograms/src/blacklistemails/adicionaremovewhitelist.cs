/*
 * Sets the whitelist value of one BlackList entry, found by email, and reports whether that entry
 * existed. execute stores the inputs in fields, runs initialize to build the data-store provider,
 * then runs ExecutePrivate. ExecutePrivate reads the first row cursor 0 returns for the email,
 * passes the new whitelist value with that email to cursor 1, and flags the email as found. Any
 * exception is caught and returned as text rather than thrown, and cleanup then commits the
 * Default data store and closes the cursors.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;

namespace GeneXus.Programs.blacklistemails
{

	///<summary>
	/// adicionaremovewhitelist
	///</summary>
	public class adicionaremovewhitelist : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone entry: it creates its own context and loads the data stores, so IsMain is
		/// true and cleanup also closes the connections.
		/// </summary>
		public adicionaremovewhitelist( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Runs inside the caller's context; IsMain stays false so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public adicionaremovewhitelist( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_BlkEmail ,
		                     string aP1_BlkWhiteList ,
		                     out bool aP2_IsEmailExiste ,
		                     out string aP3_Exception )
		{
			this.AV11BlkEmail = aP0_BlkEmail;
			this.AV10BlkWhiteList = aP1_BlkWhiteList;
			this.AV13IsEmailExiste = false;
			this.AV8Exception = "";
			initialize();
			ExecutePrivate();
			aP2_IsEmailExiste = this.AV13IsEmailExiste;
			aP3_Exception = this.AV8Exception;
		}

		/// <summary>
		/// Same as execute, but hands the exception text back as the return value; the exception
		/// out parameter lands in the aP3_Exception field.
		/// </summary>
		public string executeUdp( string aP0_BlkEmail ,
		                          string aP1_BlkWhiteList ,
		                          out bool aP2_IsEmailExiste )
		{
			execute(aP0_BlkEmail, aP1_BlkWhiteList, out aP2_IsEmailExiste, out aP3_Exception);
			return AV8Exception;
		}

		public void executeSubmit( string aP0_BlkEmail ,
		                           string aP1_BlkWhiteList ,
		                           out bool aP2_IsEmailExiste ,
		                           out string aP3_Exception )
		{
			this.AV11BlkEmail = aP0_BlkEmail;
			this.AV10BlkWhiteList = aP1_BlkWhiteList;
			this.AV13IsEmailExiste = false;
			this.AV8Exception = "";
			SubmitImpl();
			aP2_IsEmailExiste = this.AV13IsEmailExiste;
			aP3_Exception = this.AV8Exception;
		}

		protected override void ExecutePrivate( )
		{
			AV8Exception = "";
			AV13IsEmailExiste = false;
			try
			{
				/* Using cursor P01G52 */
				pr_default.execute(0, new Object[] {AV11BlkEmail});
				// The break below makes the body run at most once; when the cursor finds no row
				// for the email the body never runs and IsEmailExiste stays false.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A2068BlkEmail = P01G52_A2068BlkEmail[0];
					A2200BlkWhiteList = P01G52_A2200BlkWhiteList[0];
					// The whitelist value just read is discarded and replaced by the caller's
					// value, which is what cursor 1 receives.
					A2200BlkWhiteList = AV10BlkWhiteList;
					AV13IsEmailExiste = true;
					/* Using cursor P01G53 */
					pr_default.execute(1, new Object[] {A2200BlkWhiteList, A2068BlkEmail});
					pr_default.close(1);
					pr_default.SmartCacheProvider.SetUpdated("BlackList");
					break;
				}
				pr_default.close(0);
			}
			catch ( Exception ex )
			{
				// The full exception text, stack trace included, is the only error signal; cleanup
				// below still runs and commits.
				AV8Exception = ex.ToString();
			}
			cleanup();
		}

		public override void cleanup( )
		{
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
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.blacklistemails.adicionaremovewhitelist__default(),
			   new Object[][] {
			       new Object[] {
			      P01G52_A2068BlkEmail, P01G52_A2200BlkWhiteList
			      }
			      , new Object[] {
			      }
			   }
			);
		}

		private bool AV13IsEmailExiste ;
		private string AV11BlkEmail ;
		private string AV10BlkWhiteList ;
		private string AV8Exception ;
		private string A2068BlkEmail ;
		private string A2200BlkWhiteList ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P01G52_A2068BlkEmail ;
		private string[] P01G52_A2200BlkWhiteList ;
		private bool aP2_IsEmailExiste ;
		private string aP3_Exception ;
	}

}
