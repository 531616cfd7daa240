/*
 * Wraps an OAuth2 client behind four entry points: building the authorization URL, exchanging an
 * access code for a token, refreshing a token, and fetching the user profile. Each entry point
 * copies its arguments into fields and calls initialize for a fresh client and empty outputs. It
 * then sets the client ID, secret and redirect URL and makes one client call inside a try block.
 * An exception becomes its message in the aP5_Exception out parameter instead of propagating, so
 * an empty message means success. Token and profile results arrive as JSON strings and are loaded
 * into SDT objects.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
namespace GeneXus.Programs {
	public class pnuc530 : GXProcedure
	{
		private short initialized;
		public pnuc530( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc530( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Does nothing beyond initialize and cleanup; the actual work is in the gxep_ methods.
		/// </summary>
		public override void execute( )
		{
			initialize();
			executePrivate();
		}

		public void executeSubmit( )
		{
			pnuc530 objpnuc530;
			objpnuc530 = new pnuc530();
			objpnuc530.context.SetSubmitInitialConfig(context);
			objpnuc530.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executeCatch)), objpnuc530);
		}

		private void executeCatch(Object stateInfo)
		{
			try {
				((pnuc530)stateInfo).executePrivate();
			} catch (Exception e) {
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		private void executePrivate( )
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
			this.AV9OAuthClientID = aP0_OAuthClientID;
			this.AV10OAuthClientSecret = aP1_OAuthClientSecret;
			this.AV12RedirectURL = aP2_RedirectURL;
			this.AV11OAuthScope = aP3_OAuthScope;
			this.AV13URLAutentication = "" ;
			this.AV14Exception = "" ;
			// initialize replaces the client and every output field, so the values set just above
			// and anything left from a previous call on this instance are reset.
			initialize();
			initialized = 1;
			try
			{
				AV8Oauth2Client.gxTpr_Clientid = AV9OAuthClientID;
				AV8Oauth2Client.gxTpr_Clientsecret = AV10OAuthClientSecret;
				AV8Oauth2Client.gxTpr_Redirecturl = AV12RedirectURL;
				AV29GXV1 = 1;
				// Scopes are indexed from 1 and each is trimmed before it is added. Example: {"
				// openid ", "email"} adds "openid" then "email"; an empty collection adds none,
				// and a null one throws at Count inside the try, which leaves the URL empty and
				// the message in aP5_Exception.
				while ( AV29GXV1 <= AV11OAuthScope.Count )
				{
					AV15Scope = ((string)AV11OAuthScope.Item(AV29GXV1));
					AV8Oauth2Client.addscope(StringUtil.Trim( AV15Scope));
					AV29GXV1 = (int)(AV29GXV1+1);
				}
				AV13URLAutentication = AV8Oauth2Client.geturl();
			}
			catch ( Exception e )
			{
				// Only the message is kept; the URL stays empty if geturl was not reached.
				AV14Exception = e.Message;
			}
			// executePrivate already runs cleanup; the out values are then copied from the fields.
			executePrivate();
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
			this.AV19SDTOAuthToken = new SdtSDTOAuthToken(context) ;
			this.AV14Exception = "" ;
			initialize();
			initialized = 1;
			try
			{
				AV8Oauth2Client.gxTpr_Clientid = AV9OAuthClientID;
				AV8Oauth2Client.gxTpr_Clientsecret = AV10OAuthClientSecret;
				AV8Oauth2Client.gxTpr_Redirecturl = AV12RedirectURL;
				// Passes a date-time pattern along with the access code; the returned JSON string
				// is loaded into the token SDT.
				AV18AuxOAuthToken = AV8Oauth2Client.gettoken(AV17OAuthAccessCode, "yyyy/MM/dd HH:mm:ss");
				AV19SDTOAuthToken.FromJSonString(AV18AuxOAuthToken, null);
			}
			catch ( Exception e )
			{
				// If the client call throws, the token out value is the empty SDT created in
				// initialize.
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
				// Same flow as gxep_gettoken, with the refresh token in place of the access code.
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
				// Receives the profile as a JSON string, which is loaded into the profile SDT; if
				// the call throws, the out value is the empty SDT from initialize.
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

		public override void cleanup()
		{
			CloseOpenCursors();
			// IsMain is true only with the parameterless constructor, which created its own
			// context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			// New client and result objects on every call, so no state carries over between
			// entry-point calls on one instance.
			AV8Oauth2Client = new SdtOauth2Client(context);
			AV15Scope = "";
			AV13URLAutentication = "";
			AV14Exception = "";
			AV18AuxOAuthToken = "";
			AV19SDTOAuthToken = new SdtSDTOAuthToken(context);
			AV26AuxOAuthRefreshToken = "";
			AV23AuxProfile = "";
			AV22SDTOAuthProfile = new SdtSDTOAuthProfile(context);
			/*GeneXus formulas*/
			context.Gx_err = 0;
		}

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
		private SdtSDTOAuthToken AV19SDTOAuthToken ;
		private SdtSDTOAuthProfile AV22SDTOAuthProfile ;
	}

}
