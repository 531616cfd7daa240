/*
 * Wraps an SdtOauth2ClientO365 client behind several gxep_ entry points: building the
 * authorization URL, exchanging an access code or refresh token for a token, reading the user
 * profile, testing mailbox access, sending mail, and listing messages. Every entry point follows
 * the same order. It copies the inputs to fields, calls initialize to create a fresh client,
 * configures the client and calls it inside a try block, then runs ExecutePrivate (which only
 * calls cleanup) and copies the fields to the out parameters. Any exception becomes the message in
 * the Exception out parameter, while the other outputs keep their freshly initialized values. The
 * token and profile calls deserialize the client's JSON output into SDTs.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebSockets;
using GeneXus.XML;

namespace GeneXus.Programs {
	/// <summary>
	/// Instance fields carry the state between the setup steps and the copy-out, so one instance
	/// serves one call at a time.
	/// </summary>
	public class pnuc711 : GXProcedure
	{
		public pnuc711( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc711( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// ExecutePrivate only calls cleanup, so a plain execute does no OAuth work.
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

		/// <summary>
		/// The scope loop is 1-based and runs from 1 to Count, adding each scope trimmed. An empty
		/// collection adds no scopes. A null collection makes Count throw, and the resulting error
		/// message is returned in aP5_Exception.
		/// </summary>
		public void gxep_geturl( string aP0_OAuthClientID ,
								 string aP1_OAuthClientSecret ,
								 string aP2_RedirectURL ,
								 GeneXus.Utils.GxSimpleCollection<string> aP3_OAuthScope ,
								 out string aP4_URLAutentication ,
								 out string aP5_Exception )
		{
			this.AV15OAuthClientID = aP0_OAuthClientID;
			this.AV16OAuthClientSecret = aP1_OAuthClientSecret;
			this.AV20RedirectURL = aP2_RedirectURL;
			this.AV18OAuthScope = aP3_OAuthScope;
			this.AV26URLAutentication = "" ;
			this.AV12Exception = "" ;
			// initialize replaces AV13Oauth2ClientO365 with a new client, so settings and scopes
			// from an earlier call on the same instance are not kept.
			initialize();
			try
			{
				AV13Oauth2ClientO365.gxTpr_Clientid = AV15OAuthClientID;
				AV13Oauth2ClientO365.gxTpr_Clientsecret = AV16OAuthClientSecret;
				AV13Oauth2ClientO365.gxTpr_Redirecturl = AV20RedirectURL;
				AV36GXV1 = 1;
				while ( AV36GXV1 <= AV18OAuthScope.Count )
				{
					AV21Scope = (string)(AV18OAuthScope.Item(AV36GXV1));
					AV13Oauth2ClientO365.addscope( StringUtil.Trim( AV21Scope));
					AV36GXV1 = (int)(AV36GXV1+1);
				}
				// On failure AV26URLAutentication stays empty and the message goes to
				// aP5_Exception.
				AV26URLAutentication = AV13Oauth2ClientO365.geturl( );
			}
			catch (Exception e)
			{
				AV12Exception = e.Message;
			}
			// ExecutePrivate ends the run through cleanup before the out parameters are assigned.
			// Their values are already held in fields, so they are not affected.
			ExecutePrivate();
			aP4_URLAutentication=this.AV26URLAutentication;
			aP5_Exception=this.AV12Exception;
			cleanup();
		}

		/// <summary>
		/// Uses the same client setup as gxep_geturl, then trades the access code for a token.
		/// </summary>
		public void gxep_gettoken( string aP0_OAuthClientID ,
								   string aP1_OAuthClientSecret ,
								   string aP2_RedirectURL ,
								   string aP3_OAuthAccessCode ,
								   GeneXus.Utils.GxSimpleCollection<string> aP4_OAuthScope ,
								   out SdtSDTOAuthToken aP5_SDTOAuthToken ,
								   out string aP6_Exception )
		{
			this.AV15OAuthClientID = aP0_OAuthClientID;
			this.AV16OAuthClientSecret = aP1_OAuthClientSecret;
			this.AV20RedirectURL = aP2_RedirectURL;
			this.AV14OAuthAccessCode = aP3_OAuthAccessCode;
			this.AV18OAuthScope = aP4_OAuthScope;
			this.AV23SDTOAuthToken = new SdtSDTOAuthToken(context) ;
			this.AV12Exception = "" ;
			initialize();
			try
			{
				AV13Oauth2ClientO365.gxTpr_Clientid = AV15OAuthClientID;
				AV13Oauth2ClientO365.gxTpr_Clientsecret = AV16OAuthClientSecret;
				AV13Oauth2ClientO365.gxTpr_Redirecturl = AV20RedirectURL;
				AV37GXV2 = 1;
				while ( AV37GXV2 <= AV18OAuthScope.Count )
				{
					AV21Scope = (string)(AV18OAuthScope.Item(AV37GXV2));
					AV13Oauth2ClientO365.addscope( StringUtil.Trim( AV21Scope));
					AV37GXV2 = (int)(AV37GXV2+1);
				}
				// The second argument passes a date-time format string to the client. The returned
				// JSON string is loaded into AV23SDTOAuthToken.
				AV29AuthToken = AV13Oauth2ClientO365.gettoken(AV14OAuthAccessCode, "yyyy/MM/dd HH:mm:ss");
				// If gettoken throws, this line is skipped, and the caller receives the empty
				// SdtSDTOAuthToken created before initialize, together with the message.
				AV23SDTOAuthToken.FromJSonString(AV29AuthToken);
			}
			catch (Exception e)
			{
				AV12Exception = e.Message;
			}
			ExecutePrivate();
			aP5_SDTOAuthToken=this.AV23SDTOAuthToken;
			aP6_Exception=this.AV12Exception;
			cleanup();
		}

		public void gxep_refreshtoken( string aP0_OAuthClientID ,
									   string aP1_OAuthClientSecret ,
									   string aP2_RedirectURL ,
									   string aP3_OAuthRefreshToken ,
									   GeneXus.Utils.GxSimpleCollection<string> aP4_OAuthScope ,
									   out SdtSDTOAuthToken aP5_SDTOAuthToken ,
									   out string aP6_Exception )
		{
			this.AV15OAuthClientID = aP0_OAuthClientID;
			this.AV16OAuthClientSecret = aP1_OAuthClientSecret;
			this.AV20RedirectURL = aP2_RedirectURL;
			this.AV17OAuthRefreshToken = aP3_OAuthRefreshToken;
			this.AV18OAuthScope = aP4_OAuthScope;
			this.AV23SDTOAuthToken = new SdtSDTOAuthToken(context) ;
			this.AV12Exception = "" ;
			initialize();
			try
			{
				// Unlike geturl and gettoken, this path does not set Redirecturl on the client
				// before refreshing.
				AV13Oauth2ClientO365.gxTpr_Clientid = AV15OAuthClientID;
				AV13Oauth2ClientO365.gxTpr_Clientsecret = AV16OAuthClientSecret;
				AV38GXV3 = 1;
				while ( AV38GXV3 <= AV18OAuthScope.Count )
				{
					AV21Scope = (string)(AV18OAuthScope.Item(AV38GXV3));
					AV13Oauth2ClientO365.addscope( StringUtil.Trim( AV21Scope));
					AV38GXV3 = (int)(AV38GXV3+1);
				}
				// The refresh token is passed as an argument rather than set as a client property,
				// and the resulting JSON is parsed the same way as in gettoken.
				AV28RefreshToken = AV13Oauth2ClientO365.refreshtoken(AV17OAuthRefreshToken, "yyyy/MM/dd HH:mm:ss");
				AV23SDTOAuthToken.FromJSonString(AV28RefreshToken);
			}
			catch (Exception e)
			{
				AV12Exception = e.Message;
			}
			ExecutePrivate();
			aP5_SDTOAuthToken=this.AV23SDTOAuthToken;
			aP6_Exception=this.AV12Exception;
			cleanup();
		}

		/// <summary>
		/// Needs a token that was already obtained. Its Apiurl and Accesstoken fields drive the
		/// request.
		/// </summary>
		public void gxep_getuserprofile( SdtSDTOAuthToken aP0_SDTOAuthToken ,
										 out SdtSDTOAuthProfile aP1_SDTOAuthProfile ,
										 out string aP2_Exception )
		{
			this.AV23SDTOAuthToken = aP0_SDTOAuthToken;
			// This profile object is replaced by the one initialize creates, so the out value is
			// always initialize's instance.
			this.AV22SDTOAuthProfile = new SdtSDTOAuthProfile(context) ;
			this.AV12Exception = "" ;
			initialize();
			try
			{
				AV13Oauth2ClientO365.gxTpr_Urlapi = AV23SDTOAuthToken.gxTpr_Apiurl;
				// Here the access token is passed as an argument, whereas testpopmail and
				// sendemail set it as a client property.
				AV30JSON_UserData = AV13Oauth2ClientO365.getuseremail(AV23SDTOAuthToken.gxTpr_Accesstoken);
				AV22SDTOAuthProfile.FromJSonString(AV30JSON_UserData);
			}
			catch (Exception e)
			{
				AV12Exception = e.Message;
			}
			ExecutePrivate();
			aP1_SDTOAuthProfile=this.AV22SDTOAuthProfile;
			aP2_Exception=this.AV12Exception;
			cleanup();
		}

		public void gxep_testpopmail( SdtSDTOAuthToken aP0_SDTOAuthToken ,
									  out bool aP1_isConnected ,
									  out string aP2_Exception )
		{
			this.AV23SDTOAuthToken = aP0_SDTOAuthToken;
			this.AV35isConnected = false ;
			this.AV12Exception = "" ;
			initialize();
			try
			{
				AV13Oauth2ClientO365.gxTpr_Urlapi = AV23SDTOAuthToken.gxTpr_Apiurl;
				AV13Oauth2ClientO365.gxTpr_Accesstoken = AV23SDTOAuthToken.gxTpr_Accesstoken;
				// AV12Exception is passed by ref, so the client can report an error message while
				// returning false without throwing. A caught exception overwrites that message.
				AV35isConnected = AV13Oauth2ClientO365.testgetmessages(ref  AV12Exception) ;
			}
			catch (Exception e)
			{
				AV12Exception = e.Message;
			}
			ExecutePrivate();
			aP1_isConnected=this.AV35isConnected;
			aP2_Exception=this.AV12Exception;
			cleanup();
		}

		public void gxep_sendemail( SdtSDTOAuthToken aP0_SDTOAuthToken ,
									SdtMicrosoftMail aP1_MicrosoftMail ,
									out bool aP2_isSend ,
									out string aP3_Exception )
		{
			this.AV23SDTOAuthToken = aP0_SDTOAuthToken;
			this.AV33MicrosoftMail = aP1_MicrosoftMail;
			this.AV32isSend = false ;
			this.AV12Exception = "" ;
			initialize();
			try
			{
				AV13Oauth2ClientO365.gxTpr_Urlapi = AV23SDTOAuthToken.gxTpr_Apiurl;
				AV13Oauth2ClientO365.gxTpr_Accesstoken = AV23SDTOAuthToken.gxTpr_Accesstoken;
				// Like testgetmessages, the call returns a success flag and may write an error
				// into AV12Exception through ref.
				AV32isSend = AV13Oauth2ClientO365.sendemailmessage(AV33MicrosoftMail, ref  AV12Exception) ;
			}
			catch (Exception e)
			{
				AV12Exception = e.Message;
			}
			ExecutePrivate();
			aP2_isSend=this.AV32isSend;
			aP3_Exception=this.AV12Exception;
			cleanup();
		}

		public void gxep_getmessages( SdtSDTOAuthToken aP0_SDTOAuthToken ,
									  GeneXus.Utils.GxSimpleCollection<string> aP1_Extensions ,
									  out GXBaseCollection<SdtMessageMicrosoftMail> aP2_MessageMicrosoftMail ,
									  out string aP3_Exception )
		{
			this.AV23SDTOAuthToken = aP0_SDTOAuthToken;
			this.AV31Extensions = aP1_Extensions;
			// initialize creates a new collection with the same name and replaces this one before
			// it is filled.
			this.AV34MessageMicrosoftMail = new GXBaseCollection<SdtMessageMicrosoftMail>( context, "MessageMicrosoftMail", "") ;
			this.AV12Exception = "" ;
			initialize();
			try
			{
				AV13Oauth2ClientO365.gxTpr_Urlapi = AV23SDTOAuthToken.gxTpr_Apiurl;
				AV13Oauth2ClientO365.gxTpr_Accesstoken = AV23SDTOAuthToken.gxTpr_Accesstoken;
				// The extensions collection is passed through unchanged, and the JSON the client
				// returns is parsed into the message collection. When the client reports an error
				// through ref, the parse still runs on whatever string it returned.
				AV30JSON_UserData = AV13Oauth2ClientO365.getemailmessages(AV31Extensions, ref  AV12Exception);
				AV34MessageMicrosoftMail.FromJSonString(AV30JSON_UserData);
			}
			catch (Exception e)
			{
				AV12Exception = e.Message;
			}
			ExecutePrivate();
			aP2_MessageMicrosoftMail=this.AV34MessageMicrosoftMail;
			aP3_Exception=this.AV12Exception;
			cleanup();
		}

		public override void cleanup()
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Recreates the client and the output holders on every entry point. Input fields such as
		/// the client ID, secret and scopes are not reset here, because each entry point sets them
		/// just before calling this.
		/// </summary>
		public override void initialize( )
		{
			AV26URLAutentication = "";
			AV12Exception = "";
			AV13Oauth2ClientO365 = new SdtOauth2ClientO365(context);
			AV21Scope = "";
			AV29AuthToken = "";
			AV28RefreshToken = "";
			AV22SDTOAuthProfile = new SdtSDTOAuthProfile(context);
			AV30JSON_UserData = "";
			AV34MessageMicrosoftMail = new GXBaseCollection<SdtMessageMicrosoftMail>( context, "MessageMicrosoftMail", "");
		}

		/// <summary>
		/// Each counter is the loop index for one entry point's scope loop.
		/// </summary>
		private int AV36GXV1 ;
		private int AV37GXV2 ;
		private int AV38GXV3 ;
		private bool AV35isConnected ;
		private bool AV32isSend ;
		private string AV21Scope ;
		private string AV29AuthToken ;
		private string AV28RefreshToken ;
		private string AV30JSON_UserData ;
		private string AV15OAuthClientID ;
		private string AV16OAuthClientSecret ;
		private string AV20RedirectURL ;
		private string AV26URLAutentication ;
		private string AV12Exception ;
		private string AV14OAuthAccessCode ;
		private string AV17OAuthRefreshToken ;
		private GeneXus.Utils.GxSimpleCollection<string> AV31Extensions ;
		private GeneXus.Utils.GxSimpleCollection<string> AV18OAuthScope ;
		private GXBaseCollection<SdtMessageMicrosoftMail> AV34MessageMicrosoftMail ;
		private SdtMicrosoftMail AV33MicrosoftMail ;
		private SdtOauth2ClientO365 AV13Oauth2ClientO365 ;
		private SdtSDTOAuthProfile AV22SDTOAuthProfile ;
		private SdtSDTOAuthToken AV23SDTOAuthToken ;
	}

}
