/*
 * Wraps an OAuth2 client object behind four entry points: building the authorization URL,
 * exchanging an access code for a token, refreshing a token, and reading the user profile. Each
 * entry point stores its inputs in fields, calls initialize to get a fresh client, sets the client
 * ID, secret and redirect URL on it, and makes one client call. Any exception is caught and
 * returned as a message string. The second namespace holds a procedure that reads the log rows for
 * one blacklisted email through a cursor and turns each row into an item of a returned collection;
 * its helper class supplies the SQL, the parameter binding and the column mapping.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Every entry point copies its outputs from fields after the work, so one instance should not
	/// run two entry points at the same time.
	/// </summary>
	public class pnuc530 : GXProcedure
	{
		/// <summary>
		/// Creates its own context and marks itself as main, so cleanup also closes the connections
		/// of that context.
		/// </summary>
		public pnuc530( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context; IsMain stays false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pnuc530( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs a new instance on a thread-pool thread and returns at once; the caller's culture is
		/// carried over through PropagateCulture, and the submit settings are copied from this
		/// context.
		/// </summary>
		public void executeSubmit( )
		{
			pnuc530 objpnuc530;
			objpnuc530 = new pnuc530();
			objpnuc530.context.SetSubmitInitialConfig(context);
			objpnuc530.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc530);
		}

		/// <summary>
		/// Logs the exception and then rethrows it on the pool thread, where no caller is waiting
		/// for it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc530)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e ;
			}
		}

		private void executePrivate( )
		{
			cleanup();
		}

		/// <summary>
		/// Failures do not throw: the caller gets an empty URL and reads the reason from
		/// aP5_Exception, which stays empty on success.
		/// </summary>
		public void gxep_geturl( string aP0_OAuthClientID ,
								 string aP1_OAuthClientSecret ,
								 string aP2_RedirectURL ,
								 GxSimpleCollection<string> aP3_OAuthScope ,
								 out string aP4_URLAutentication ,
								 out string aP5_Exception )
		{
			this.AV9OAuthClientID = aP0_OAuthClientID;
			this.AV10OAuthClientSecret = aP1_OAuthClientSecret;
			this.AV12RedirectURL = aP2_RedirectURL;
			this.AV11OAuthScope = aP3_OAuthScope;
			this.AV13URLAutentication = "" ;
			this.AV14Exception = "" ;
			// initialize does not touch the input fields set above, but it replaces the client, so
			// scopes added in an earlier call do not carry over.
			initialize();
			initialized = 1;
			try
			{
				AV8Oauth2Client.gxTpr_Clientid = AV9OAuthClientID;
				AV8Oauth2Client.gxTpr_Clientsecret = AV10OAuthClientSecret;
				AV8Oauth2Client.gxTpr_Redirecturl = AV12RedirectURL;
				AV29GXV1 = 1;
				// The collection is 1-based: with Count 2, items 1 and 2 are read and the loop
				// ends when the counter reaches 3. An empty collection adds no scope, and a null
				// collection throws inside the try and comes back as a message.
				while ( AV29GXV1 <= AV11OAuthScope.Count )
				{
					AV15Scope = ((string)AV11OAuthScope.Item(AV29GXV1));
					AV8Oauth2Client.addscope( StringUtil.Trim( AV15Scope));
					AV29GXV1 = (int)(AV29GXV1+1);
				}
				// The URL is only stored if every step before it succeeded.
				AV13URLAutentication = AV8Oauth2Client.geturl();
			}
			catch ( Exception e )
			{
				// Only the message text is kept, so the exception type and stack are lost to the
				// caller.
				AV14Exception = e.Message;
			}
			executePrivate();
			// Outputs are copied from fields after executePrivate has run.
			aP4_URLAutentication=this.AV13URLAutentication;
			aP5_Exception=this.AV14Exception;
			cleanup();
		}

		public void gxep_gettoken( string aP0_OAuthClientID ,
								   string aP1_OAuthClientSecret ,
								   string aP2_RedirectURL ,
								   string aP3_OAuthAccessCode ,
								   out SdtSDTOAuthToken aP4_SDTOAuthToken ,
								   out string aP5_Exception )
		{
			this.AV9OAuthClientID = aP0_OAuthClientID;
			this.AV10OAuthClientSecret = aP1_OAuthClientSecret;
			this.AV12RedirectURL = aP2_RedirectURL;
			this.AV17OAuthAccessCode = aP3_OAuthAccessCode;
			// initialize creates a new token object right after this, so the object returned is
			// the one created there.
			this.AV19SDTOAuthToken = new SdtSDTOAuthToken(context) ;
			this.AV14Exception = "" ;
			initialize();
			initialized = 1;
			try
			{
				AV8Oauth2Client.gxTpr_Clientid = AV9OAuthClientID;
				AV8Oauth2Client.gxTpr_Clientsecret = AV10OAuthClientSecret;
				AV8Oauth2Client.gxTpr_Redirecturl = AV12RedirectURL;
				// The client returns the token as a JSON string, which is parsed into the
				// structured token; a parse failure is reported through the same message path.
				AV18AuxOAuthToken = AV8Oauth2Client.gettoken(AV17OAuthAccessCode, "yyyy/MM/dd HH:mm:ss");
				AV19SDTOAuthToken.FromJSonString(AV18AuxOAuthToken, null);
			}
			catch ( Exception e )
			{
				AV14Exception = e.Message;
			}
			executePrivate();
			aP4_SDTOAuthToken=this.AV19SDTOAuthToken;
			aP5_Exception=this.AV14Exception;
			cleanup();
		}

		public void gxep_refreshtoken( string aP0_OAuthClientID ,
									   string aP1_OAuthClientSecret ,
									   string aP2_RedirectURL ,
									   string aP3_OAuthRefreshToken ,
									   out SdtSDTOAuthToken aP4_SDTOAuthToken ,
									   out string aP5_Exception )
		{
			this.AV9OAuthClientID = aP0_OAuthClientID;
			this.AV10OAuthClientSecret = aP1_OAuthClientSecret;
			this.AV12RedirectURL = aP2_RedirectURL;
			this.AV25OAuthRefreshToken = aP3_OAuthRefreshToken;
			this.AV19SDTOAuthToken = new SdtSDTOAuthToken(context) ;
			this.AV14Exception = "" ;
			initialize();
			initialized = 1;
			try
			{
				AV8Oauth2Client.gxTpr_Clientid = AV9OAuthClientID;
				AV8Oauth2Client.gxTpr_Clientsecret = AV10OAuthClientSecret;
				AV8Oauth2Client.gxTpr_Redirecturl = AV12RedirectURL;
				// Same flow as gxep_gettoken, but the refresh token is sent in place of an access
				// code.
				AV26AuxOAuthRefreshToken = AV8Oauth2Client.refreshtoken(AV25OAuthRefreshToken, "yyyy/MM/dd HH:mm:ss");
				AV19SDTOAuthToken.FromJSonString(AV26AuxOAuthRefreshToken, null);
			}
			catch ( Exception e )
			{
				AV14Exception = e.Message;
			}
			executePrivate();
			aP4_SDTOAuthToken=this.AV19SDTOAuthToken;
			aP5_Exception=this.AV14Exception;
			cleanup();
		}

		public void gxep_getuserprofile( string aP0_OAuthClientID ,
										 string aP1_OAuthClientSecret ,
										 string aP2_RedirectURL ,
										 string aP3_OAuthToken ,
										 out SdtSDTOAuthProfile aP4_SDTOAuthProfile ,
										 out string aP5_Exception )
		{
			this.AV9OAuthClientID = aP0_OAuthClientID;
			this.AV10OAuthClientSecret = aP1_OAuthClientSecret;
			this.AV12RedirectURL = aP2_RedirectURL;
			this.AV16OAuthToken = aP3_OAuthToken;
			this.AV22SDTOAuthProfile = new SdtSDTOAuthProfile(context) ;
			this.AV14Exception = "" ;
			initialize();
			initialized = 1;
			try
			{
				AV8Oauth2Client.gxTpr_Clientid = AV9OAuthClientID;
				AV8Oauth2Client.gxTpr_Clientsecret = AV10OAuthClientSecret;
				AV8Oauth2Client.gxTpr_Redirecturl = AV12RedirectURL;
				// Takes an access token that the caller already holds and parses the returned JSON
				// into the profile structure.
				AV23AuxProfile = AV8Oauth2Client.getuserprofile(AV16OAuthToken);
				AV22SDTOAuthProfile.FromJSonString(AV23AuxProfile, null);
			}
			catch ( Exception e )
			{
				AV14Exception = e.Message;
			}
			executePrivate();
			aP4_SDTOAuthProfile=this.AV22SDTOAuthProfile;
			aP5_Exception=this.AV14Exception;
			cleanup();
		}

		/// <summary>
		/// Shared by every path, including the pool-thread path; connections are closed only for an
		/// instance that created its own context.
		/// </summary>
		public override void cleanup( )
		{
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

		/// <summary>
		/// Resets every working field and clears the context error code, so each call starts from
		/// empty strings and new objects.
		/// </summary>
		public override void initialize( )
		{
			AV8Oauth2Client = new SdtOauth2Client(context);
			AV15Scope = "";
			AV13URLAutentication = "";
			AV14Exception = "";
			AV18AuxOAuthToken = "";
			AV19SDTOAuthToken = new SdtSDTOAuthToken(context);
			AV26AuxOAuthRefreshToken = "";
			AV23AuxProfile = "";
			AV22SDTOAuthProfile = new SdtSDTOAuthProfile(context);
			context.Gx_err = 0;
		}

		private short initialized;
		private int AV29GXV1 ;
		private string AV15Scope ;
		private string AV23AuxProfile ;
		private string AV9OAuthClientID ;
		private string AV10OAuthClientSecret ;
		private string AV12RedirectURL ;
		private string AV13URLAutentication ;
		private string AV14Exception ;
		private string AV17OAuthAccessCode ;
		private string AV18AuxOAuthToken ;
		private string AV25OAuthRefreshToken ;
		private string AV26AuxOAuthRefreshToken ;
		private string AV16OAuthToken ;
		private GxSimpleCollection<string> AV11OAuthScope ;
		private SdtOauth2Client AV8Oauth2Client ;
		private SdtSDTOAuthProfile AV22SDTOAuthProfile ;
		private SdtSDTOAuthToken AV19SDTOAuthToken ;
	}

}
namespace GeneXus.Programs.blacklistemails {
	/// <summary>
	/// Data provider that returns the log entries of one blacklisted email as a collection of
	/// items.
	/// </summary>
	public class dp_blacklistlogsemail : GXProcedure
	{
		public dp_blacklistlogsemail( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public dp_blacklistlogsemail( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The collection is created before initialize, which does not replace it, so rows added by
		/// executePrivate reach aP1_Gxm2rootcol.
		/// </summary>
		public void execute( string aP0_BlkEmail ,
							 out GXBaseCollection<SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem> aP1_Gxm2rootcol )
		{
			this.AV5BlkEmail = aP0_BlkEmail;
			this.Gxm2rootcol = new GXBaseCollection<SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem>( context, "SDTBlkEmailLogsItem", "") ;
			initialize();
			executePrivate();
			aP1_Gxm2rootcol=this.Gxm2rootcol;
		}

		/// <summary>
		/// Returns the same collection that execute hands back through its out parameter.
		/// </summary>
		public GXBaseCollection<SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem> executeUdp( string aP0_BlkEmail )
		{
			execute(aP0_BlkEmail, out aP1_Gxm2rootcol);
			return Gxm2rootcol ;
		}

		public void executeSubmit( string aP0_BlkEmail ,
								   out GXBaseCollection<SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem> aP1_Gxm2rootcol )
		{
			dp_blacklistlogsemail objdp_blacklistlogsemail;
			objdp_blacklistlogsemail = new dp_blacklistlogsemail();
			objdp_blacklistlogsemail.AV5BlkEmail = aP0_BlkEmail;
			objdp_blacklistlogsemail.Gxm2rootcol = new GXBaseCollection<SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem>( context, "SDTBlkEmailLogsItem", "") ;
			objdp_blacklistlogsemail.context.SetSubmitInitialConfig(context);
			objdp_blacklistlogsemail.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objdp_blacklistlogsemail);
			aP1_Gxm2rootcol=this.Gxm2rootcol;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((dp_blacklistlogsemail)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e ;
			}
		}

		/// <summary>
		/// Opens cursor 0 with the email as its only parameter and reads rows until the status is
		/// 101; the cursor is closed after the loop.
		/// </summary>
		private void executePrivate( )
		{
			pr_default.execute(0, new Object[] {AV5BlkEmail});
			// If no row matches, the loop body never runs and the collection stays empty.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2068BlkEmail = P002J2_A2068BlkEmail[0];
				A2076BlkFechaLog = P002J2_A2076BlkFechaLog[0];
				A2075BlkLogDesc = P002J2_A2075BlkLogDesc[0];
				n2075BlkLogDesc = P002J2_n2075BlkLogDesc[0];
				A2074BlkLogTipo = P002J2_A2074BlkLogTipo[0];
				n2074BlkLogTipo = P002J2_n2074BlkLogTipo[0];
				A2073BlkLogSeq = P002J2_A2073BlkLogSeq[0];
				// The item is added before its fields are set; the collection holds this same
				// object, so the later assignments still show up in it.
				Gxm1sdtblkemaillogs = new SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem(context);
				Gxm2rootcol.Add(Gxm1sdtblkemaillogs, 0);
				Gxm1sdtblkemaillogs.gxTpr_Blkfechalog = A2076BlkFechaLog;
				Gxm1sdtblkemaillogs.gxTpr_Blklogdesc = A2075BlkLogDesc;
				Gxm1sdtblkemaillogs.gxTpr_Blklogtipo = A2074BlkLogTipo;
				Gxm1sdtblkemaillogs.gxTpr_Blklogseq = A2073BlkLogSeq;
				// readNext fills index 0 of the same buffer arrays again, so each pass must copy
				// the values out before reading the next row.
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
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

		/// <summary>
		/// Each buffer is a one-element array that the data store provider shares; getResults
		/// writes the current row into index 0.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P002J2_A2068BlkEmail = new string[] {""} ;
			P002J2_A2076BlkFechaLog = new DateTime[] {DateTime.MinValue} ;
			P002J2_A2075BlkLogDesc = new string[] {""} ;
			P002J2_n2075BlkLogDesc = new bool[] {false} ;
			P002J2_A2074BlkLogTipo = new short[1] ;
			P002J2_n2074BlkLogTipo = new bool[] {false} ;
			P002J2_A2073BlkLogSeq = new long[1] ;
			A2068BlkEmail = "";
			A2076BlkFechaLog = (DateTime)(DateTime.MinValue);
			A2075BlkLogDesc = "";
			Gxm1sdtblkemaillogs = new SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem(context);
			// The order of the arrays here must match the buf indices used in getResults, with
			// each null flag placed right after its value.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.blacklistemails.dp_blacklistlogsemail__default(),
				new Object[][ ]
				{
					new Object[] {
					P002J2_A2068BlkEmail, P002J2_A2076BlkFechaLog, P002J2_A2075BlkLogDesc, P002J2_n2075BlkLogDesc, P002J2_A2074BlkLogTipo, P002J2_n2074BlkLogTipo, P002J2_A2073BlkLogSeq
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A2074BlkLogTipo ;
		private long A2073BlkLogSeq ;
		private string scmdbuf ;
		private DateTime A2076BlkFechaLog ;
		private bool n2075BlkLogDesc ;
		private bool n2074BlkLogTipo ;
		private string A2075BlkLogDesc ;
		private string AV5BlkEmail ;
		private string A2068BlkEmail ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P002J2_A2068BlkEmail ;
		private DateTime[] P002J2_A2076BlkFechaLog ;
		private string[] P002J2_A2075BlkLogDesc ;
		private bool[] P002J2_n2075BlkLogDesc ;
		private short[] P002J2_A2074BlkLogTipo ;
		private bool[] P002J2_n2074BlkLogTipo ;
		private long[] P002J2_A2073BlkLogSeq ;
		private GXBaseCollection<SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem> aP1_Gxm2rootcol ;
		private GXBaseCollection<SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem> Gxm2rootcol ;
		private SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem Gxm1sdtblkemaillogs ;
	}
	/// <summary>
	/// Defines the single cursor used by dp_blacklistlogsemail and moves values between the
	/// statement and the buffers.
	/// </summary>
	public class dp_blacklistlogsemail__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so it is built on first use and then shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP002J2 ;
				prmP002J2 = new Object[] {
					new Object[] {"@AV5BlkEmail",SqlDbType.VarChar,100,0}
				} ;
				// The filter is on BlkEmail alone, so all rows have the same sort key and their
				// order comes from the database. NOLOCK lets the read return uncommitted rows.
				def = new CursorDef[] {
					new CursorDef("P002J2", "SELECT [BlkEmail], [BlkFechaLog], [BlkLogDesc], [BlkLogTipo], [BlkLogSeq] FROM [BlackListBlackListLogs] WITH (NOLOCK) WHERE [BlkEmail] = @AV5BlkEmail ORDER BY [BlkEmail] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002J2,100, GxCacheFrequency.OFF ,false,false )
				} ;
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Maps SQL columns 1 to 5 to buffers 0, 1, 2, 4 and 6, and stores the null
					// state of the description and the type in buffers 3 and 5.
					case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1) ;
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2) ;
					((string[]) buf[2])[0] = rslt.getLongVarchar(3) ;
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((short[]) buf[4])[0] = rslt.getShort(4) ;
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((long[]) buf[6])[0] = rslt.getLong(5) ;
					break;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
					// Binds the email, declared above as VarChar of length 100, to the single
					// parameter of cursor 0.
					stmt.SetParameter(1, (string)parms[0]);
					break;
			}
		}

	}

}
