/*
 * Wraps an OAuth2 client object behind four entry points: building the authorization URL,
 * exchanging an access code for a token, refreshing a token, and reading the user profile. Each
 * entry point copies its inputs into fields and calls initialize to get a fresh client and blank
 * results. It then sets the client ID, secret and redirect URL on the client and makes one client
 * call. After that it copies the results to its out parameters. Exceptions thrown inside the try
 * are not rethrown; their message comes back in the exception out parameter, and the other output
 * keeps its blank or newly created value.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.HttpHandlerFactory;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Web.Security;
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Security;
namespace GeneXus.Programs {
	/// <summary>
	/// The class is stateless between calls only because every entry point runs initialize before
	/// using the client and result fields.
	/// </summary>
	public class pnuc530 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: builds its own context, loads data stores and sets IsMain, so
		/// cleanup also closes the context's connections.
		/// </summary>
		public pnuc530( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Constructor for calls from other programs: it reuses the caller's context, and with
		/// IsMain false the caller's connections stay open at cleanup.
		/// </summary>
		public pnuc530( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Runs no OAuth work, because ExecutePrivate here only calls cleanup.
		/// </summary>
		public void execute( )
		{
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( )
		{
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			cleanup();
		}

		public void gxep_geturl( string aP0_OAuthClientID ,
								 string aP1_OAuthClientSecret ,
								 string aP2_RedirectURL ,
								 GxSimpleCollection<string> aP3_OAuthScope ,
								 out string aP4_URLAutentication ,
								 out string aP5_Exception )
		{
			// Inputs are stored before initialize on purpose: initialize resets only the client,
			// the scope string, and the result and auxiliary fields, so the ID, secret, redirect
			// URL and scope list assigned here survive it.
			this.AV9OAuthClientID = aP0_OAuthClientID;
			this.AV10OAuthClientSecret = aP1_OAuthClientSecret;
			this.AV12RedirectURL = aP2_RedirectURL;
			this.AV11OAuthScope = aP3_OAuthScope;
			this.AV13URLAutentication = "" ;
			this.AV14Exception = "" ;
			initialize();
			try
			{
				// The client must carry the ID, secret and redirect URL before geturl is called.
				AV8Oauth2Client.gxTpr_Clientid = AV9OAuthClientID;
				AV8Oauth2Client.gxTpr_Clientsecret = AV10OAuthClientSecret;
				AV8Oauth2Client.gxTpr_Redirecturl = AV12RedirectURL;
				// Walks the scope collection with a 1-based index that runs from 1 to Count and
				// trims each scope before addscope. With two scopes the loop runs for 1 and 2 and
				// stops at 3. An empty collection adds no scope, and a null one throws inside the
				// try.
				AV27GXV1 = 1;
				while ( AV27GXV1 <= AV11OAuthScope.Count )
				{
					AV15Scope = (string)(AV11OAuthScope.Item(AV27GXV1));
					AV8Oauth2Client.addscope(StringUtil.Trim( AV15Scope));
					AV27GXV1 = (int)(AV27GXV1+1);
				}
				AV13URLAutentication = AV8Oauth2Client.geturl();
			}
			catch ( Exception e )
			{
				// Any exception, from the client or from a null scope list, survives only as its
				// message, and the URL output stays empty.
				AV14Exception = e.Message;
			}
			ExecutePrivate();
			// Outputs are copied from the fields after ExecutePrivate has run.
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
			// Initialize replaces this object with another new one, so a call never hands back a
			// token left from an earlier call.
			this.AV19SDTOAuthToken = new SdtSDTOAuthToken(context) ;
			this.AV14Exception = "" ;
			initialize();
			try
			{
				AV8Oauth2Client.gxTpr_Clientid = AV9OAuthClientID;
				AV8Oauth2Client.gxTpr_Clientsecret = AV10OAuthClientSecret;
				AV8Oauth2Client.gxTpr_Redirecturl = AV12RedirectURL;
				// Passes the access code and a fixed format pattern to the client, then parses the
				// returned string as JSON into the token structure; a failure in either step
				// leaves only its message in aP5_Exception.
				AV18AuxOAuthToken = AV8Oauth2Client.gettoken(AV17OAuthAccessCode, "yyyy/MM/dd HH:mm:ss");
				AV19SDTOAuthToken.FromJSonString(AV18AuxOAuthToken, null);
			}
			catch ( Exception e )
			{
				AV14Exception = e.Message;
			}
			ExecutePrivate();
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
			try
			{
				AV8Oauth2Client.gxTpr_Clientid = AV9OAuthClientID;
				AV8Oauth2Client.gxTpr_Clientsecret = AV10OAuthClientSecret;
				AV8Oauth2Client.gxTpr_Redirecturl = AV12RedirectURL;
				// Same flow as gxep_gettoken, but the client is given the refresh token; its
				// result is parsed into the same token structure.
				AV26AuxOAuthRefreshToken = AV8Oauth2Client.refreshtoken(AV25OAuthRefreshToken, "yyyy/MM/dd HH:mm:ss");
				AV19SDTOAuthToken.FromJSonString(AV26AuxOAuthRefreshToken, null);
			}
			catch ( Exception e )
			{
				AV14Exception = e.Message;
			}
			ExecutePrivate();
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
			try
			{
				AV8Oauth2Client.gxTpr_Clientid = AV9OAuthClientID;
				AV8Oauth2Client.gxTpr_Clientsecret = AV10OAuthClientSecret;
				AV8Oauth2Client.gxTpr_Redirecturl = AV12RedirectURL;
				// Needs only the access token, yet the ID, secret and redirect URL are still set
				// on the client first, as in the other entry points.
				AV23AuxProfile = AV8Oauth2Client.getuserprofile(AV16OAuthToken);
				AV22SDTOAuthProfile.FromJSonString(AV23AuxProfile, null);
			}
			catch ( Exception e )
			{
				AV14Exception = e.Message;
			}
			ExecutePrivate();
			aP4_SDTOAuthProfile=this.AV22SDTOAuthProfile;
			aP5_Exception=this.AV14Exception;
			cleanup();
		}

		/// <summary>
		/// Closes cursors and calls ExitApp, and closes connections only when this instance built
		/// its own context.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Builds a new client and new token and profile objects on every entry-point call.
		/// </summary>
		public override void initialize( )
		{
			AV13URLAutentication = "";
			AV14Exception = "";
			AV8Oauth2Client = new SdtOauth2Client(context);
			AV15Scope = "";
			AV19SDTOAuthToken = new SdtSDTOAuthToken(context);
			AV18AuxOAuthToken = "";
			AV26AuxOAuthRefreshToken = "";
			AV22SDTOAuthProfile = new SdtSDTOAuthProfile(context);
			AV23AuxProfile = "";
		}

		/// <summary>
		/// Loop index for the scope collection in gxep_geturl.
		/// </summary>
		private int AV27GXV1 ;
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
		private SdtSDTOAuthToken AV19SDTOAuthToken ;
		private SdtSDTOAuthProfile AV22SDTOAuthProfile ;
	}

}
