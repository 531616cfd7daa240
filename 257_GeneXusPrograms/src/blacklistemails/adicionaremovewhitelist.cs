/*
 * Sets the whitelist flag of an existing BlackList row identified by e-mail and reports whether
 * that row exists. execute stores the inputs and calls initialize to build the select and update
 * cursors. executePrivate then reads the row under an update lock, writes the new flag and marks
 * the BlackList cache as updated. Any exception is caught and returned as text in the exception
 * output instead of being thrown. cleanup commits the data stores whether or not an error
 * occurred.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.blacklistemails {
	public class adicionaremovewhitelist : GXProcedure
	{
		public adicionaremovewhitelist( )
		{
			context = new GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Reuses the caller's context. IsMain is false, so cleanup commits but does not close the
		/// caller's connections.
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
		/// aP2_IsEmailExiste is false when no row has the given e-mail, and in that case nothing is
		/// updated. aP3_Exception is empty on success.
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
			executePrivate();
			aP2_IsEmailExiste=this.AV13IsEmailExiste;
			aP3_Exception=this.AV8Exception;
		}

		/// <summary>
		/// Returns the exception text and passes the existence flag out. The exception output goes
		/// into a field here, not to the caller.
		/// </summary>
		public string executeUdp( string aP0_BlkEmail ,
                                  string aP1_BlkWhiteList ,
                                  out bool aP2_IsEmailExiste )
		{
			execute(aP0_BlkEmail, aP1_BlkWhiteList, out aP2_IsEmailExiste, out aP3_Exception);
			return AV8Exception ;
		}

		/// <summary>
		/// Runs the update on a new instance through the thread pool. The out values are read from
		/// this instance's fields, not from the queued instance, so they do not carry the
		/// background run's result.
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
			ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objadicionaremovewhitelist);
			aP2_IsEmailExiste=this.AV13IsEmailExiste;
			aP3_Exception=this.AV8Exception;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((adicionaremovewhitelist)stateInfo).executePrivate();
			}
			catch(Exception ex)
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -" , ex);
				throw ex;
			}
		}

		/// <summary>
		/// Resets both outputs so a reused instance never reports a previous call's result.
		/// </summary>
		private void executePrivate( )
		{
			AV8Exception = "";
			AV13IsEmailExiste = false;
			try
			{
				/* Using cursor P01G52 */
				pr_default.execute(0, new Object[] {AV11BlkEmail});
				// The body runs at most once, breaking after the first matching row.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A2068BlkEmail = P01G52_A2068BlkEmail[0];
					A2200BlkWhiteList = P01G52_A2200BlkWhiteList[0];
					// The requested flag replaces the fetched one before the UPDATE, which matches
					// on the fetched e-mail.
					A2200BlkWhiteList = AV10BlkWhiteList;
					AV13IsEmailExiste = true;
					/* Using cursor P01G53 */
					pr_default.execute(1, new Object[] {A2200BlkWhiteList, A2068BlkEmail});
					// The update cursor is closed right after it runs. The change stays
					// uncommitted until cleanup commits the data stores.
					pr_default.close(1);
					// Marks the BlackList table as changed in the smart cache provider, so cached
					// results for it are treated as outdated.
					dsDefault.SmartCacheProvider.SetUpdated("BlackList") ;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
			}
			catch( Exception e )
			{
				// Errors come back as the full exception text. Changes already made are still
				// committed in cleanup.
				AV8Exception = e.ToString();
			}
			cleanup();
		}

		/// <summary>
		/// Commits under the name "blacklistemails.adicionaremovewhitelist" before closing cursors
		/// and connections, so the update persists even when the context is shared with the caller.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("blacklistemails.adicionaremovewhitelist",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			P01G52_A2068BlkEmail = new string[] {""} ;
			P01G52_A2200BlkWhiteList = new string[] {""} ;
			A2068BlkEmail = "";
			A2200BlkWhiteList = "";
			// The select cursor gets the two result buffers. The update cursor returns no rows and
			// gets an empty array.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.blacklistemails.adicionaremovewhitelist__default(),
				new Object[][] {
					new Object[] {
					P01G52_A2068BlkEmail, P01G52_A2200BlkWhiteList
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private string scmdbuf ;
		private bool AV13IsEmailExiste ;
		private string AV11BlkEmail ;
		private string AV10BlkWhiteList ;
		private string AV8Exception ;
		private string A2068BlkEmail ;
		private string A2200BlkWhiteList ;
		private IGxDataStore dsDefault ;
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
			   new ForEachCursor(def[0]) ,
			   new UpdateCursor(def[1])
			 };
		}

		/// <summary>
		/// Built once on first use and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01G52;
				 prmP01G52 = new Object[] {
					new Object[] {"@AV11BlkEmail",SqlDbType.VarChar,100,0}
				};
				Object[] prmP01G53;
				 prmP01G53 = new Object[] {
					new Object[] {"@BlkWhiteList",SqlDbType.VarChar,1,0} ,
					new Object[] {"@BlkEmail",SqlDbType.VarChar,100,0}
				};
				// The SELECT holds an update lock on the matching row between the read and the
				// UPDATE. The flag parameter is a one-character varchar and the e-mail allows up
				// to 100 characters.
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
					case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
			}
		}

		public void setParameters( int cursor ,
                                    IFieldSetter stmt ,
                                    Object[] parms )
		{
			// Cursor 0 binds the e-mail. Cursor 1 binds the new flag first and the e-mail second,
			// matching the UPDATE placeholders.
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
