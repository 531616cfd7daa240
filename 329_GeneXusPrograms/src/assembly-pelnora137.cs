/*
 * Holds several small procedures, each a GXProcedure subclass. They check an address list against
 * a pattern, return a fixed name, read a files-directory setting, wrap a Microsoft 365 OAuth2
 * client, build a web-service address, and delete one ExtensionesSocios row. Each procedure loads
 * its inputs into fields, then calls initialize, then ExecutePrivate, which ends in cleanup; the
 * out parameters are read back from the fields afterwards. The two procedures that use the
 * database get their SQL from a paired __default helper. The helper's getResults copies result
 * columns into the one-element arrays that initialize registered with the DataStoreProvider.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Searchable;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.XML.Schema;
namespace GeneXus.Programs
{
	/// <summary>
	/// Tells whether a string is a well-formed list of email addresses. Addresses are separated by
	/// semicolons, with optional whitespace around each semicolon.
	/// </summary>
	public class pnuc114 : GXProcedure
	{
		/// <summary>
		/// The parameterless form creates and owns its own context, so IsMain is true and cleanup
		/// closes that context's connections.
		/// </summary>
		public pnuc114( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// With a context passed in, IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public pnuc114( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void execute( string aP0_Email ,
							 out bool aP1_isValid )
		{
			this.AV8Email = aP0_Email;
			this.AV9isValid = false ;
			initialize();
			ExecutePrivate();
			aP1_isValid=this.AV9isValid;
		}

		/// <summary>
		/// Runs execute and returns the field it filled, so callers can use the result as a
		/// function value.
		/// </summary>
		public bool executeUdp( string aP0_Email )
		{
			execute(aP0_Email, out aP1_isValid);
			return AV9isValid ;
		}

		public void executeSubmit( string aP0_Email ,
									out bool aP1_isValid )
		{
			this.AV8Email = aP0_Email;
			this.AV9isValid = false ;
			SubmitImpl();
			aP1_isValid=this.AV9isValid;
		}

		protected override void ExecutePrivate( )
		{
			AV9isValid = GxRegex.IsMatch(AV8Email, "^(([a-zA-Z0-9.!#$%&'*+/=?^_`{|}~-]+@[a-zA-Z0-9](?:[a-zA-Z0-9-]{0,61}[a-zA-Z0-9])?(?:\\.[a-zA-Z0-9](?:[a-zA-Z0-9-]{0,61}[a-zA-Z0-9])?)*)(\\s*(;)\\s*|\\s*$))*$");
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
		}

		/// <summary>
		/// Holds the only output. It is reset to false before every run, so a run that never
		/// reaches the match still returns false.
		/// </summary>
		private bool AV9isValid ;
		private string AV8Email ;
		private bool aP1_isValid ;
	}

	/// <summary>
	/// Returns one fixed text constant through its single out parameter. It reads no data.
	/// </summary>
	public class pnuc115 : GXProcedure
	{
		public pnuc115( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc115( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void execute( out string aP0_SisObjNome )
		{
			this.AV8SisObjNome = "" ;
			initialize();
			ExecutePrivate();
			aP0_SisObjNome=this.AV8SisObjNome;
		}

		public string executeUdp( )
		{
			execute(out aP0_SisObjNome);
			return AV8SisObjNome ;
		}

		public void executeSubmit( out string aP0_SisObjNome )
		{
			this.AV8SisObjNome = "" ;
			SubmitImpl();
			aP0_SisObjNome=this.AV8SisObjNome;
		}

		protected override void ExecutePrivate( )
		{
			// The value is a literal, so every call returns the same text.
			AV8SisObjNome = "LOGIN EN DORRAVIA WEB";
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

		/// <summary>
		/// Clears the output so that a run through executeSubmit still starts from an empty value.
		/// </summary>
		public override void initialize( )
		{
			AV8SisObjNome = "" ;
		}

		private string AV8SisObjNome ;
		private string aP0_SisObjNome ;
	}

	/// <summary>
	/// Reads the files directory from the first row of GALRORIO, taking the row with the lowest
	/// ParCodigo. It makes sure a non-blank value ends in a path separator.
	/// </summary>
	public class pnuc029 : GXProcedure
	{
		/// <summary>
		/// Both data stores are looked up in each constructor, but only pr_default, built in
		/// initialize, is used for the query.
		/// </summary>
		public pnuc029( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc029( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
		}

		public void execute( out string aP0_ParDirArquivos )
		{
			this.AV32ParDirArquivos = "" ;
			initialize();
			ExecutePrivate();
			aP0_ParDirArquivos=this.AV32ParDirArquivos;
		}

		public string executeUdp( )
		{
			execute(out aP0_ParDirArquivos);
			return AV32ParDirArquivos ;
		}

		public void executeSubmit( out string aP0_ParDirArquivos )
		{
			this.AV32ParDirArquivos = "" ;
			SubmitImpl();
			aP0_ParDirArquivos=this.AV32ParDirArquivos;
		}

		/// <summary>
		/// Cursor 0 returns at most one row because of TOP 1. Reading that row fills the P003P2
		/// arrays registered in initialize.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			/* Using cursor P003P2 */
			pr_default.execute(0);
			// A status of 101 means no row, so an empty table leaves AV32ParDirArquivos as "" and
			// the directory comes back empty.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The provider writes each fetched column into element 0 of its array, which is
				// then copied into the attribute fields.
				A246ParDirArquivos = P003P2_A246ParDirArquivos[0] ;
				A224ParCodigo = P003P2_A224ParCodigo[0] ;
				AV32ParDirArquivos = A246ParDirArquivos;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// The cursor is closed on both paths: after the break that takes the first row, and
			// when there are no rows.
			pr_default.close(0);
			// Substring starting at Len with length 1 takes the last character, since positions
			// are 1-based. A value that is blank after RTrim is left untouched, so it never
			// becomes a lone separator.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32ParDirArquivos)) && ( StringUtil.StrCmp(StringUtil.Substring( AV32ParDirArquivos, StringUtil.Len( AV32ParDirArquivos), 1), "\\") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV32ParDirArquivos, StringUtil.Len( AV32ParDirArquivos), 1), "/") != 0 ) )
			{
				// Example: "C:\dados" becomes "C:\dados\". Both "C:\dados\" and "/srv/arq/" are
				// returned unchanged.
				AV32ParDirArquivos += "\\";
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
			AV32ParDirArquivos = "" ;
			P003P2_A246ParDirArquivos = new string[] {""} ;
			P003P2_A224ParCodigo = new long[1] ;
			A246ParDirArquivos = "" ;
			// The inner array lists output buffers in the same order getResults fills them: buf[0]
			// is the directory text and buf[1] is the code.
			pr_default = new DataStoreProvider(context, new pnuc029__default(),
				new Object[][] {
					new Object[] {
					P003P2_A246ParDirArquivos, P003P2_A224ParCodigo
					}
				}
			);
		}

		private long A224ParCodigo ;
		private string AV32ParDirArquivos ;
		private string A246ParDirArquivos ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P003P2_A246ParDirArquivos ;
		private long[] P003P2_A224ParCodigo ;
		private string aP0_ParDirArquivos ;
	}

	/// <summary>
	/// Supplies the single read-only SELECT used by pnuc029 and maps its two columns into the
	/// output buffers.
	/// </summary>
	public class pnuc029__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// The definitions are static and built once on first use, so every instance of the helper
		/// shares them.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// The null check makes repeated getCursors calls reuse the existing definition instead of
		/// rebuilding it.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP003P2;
				prmP003P2 = new Object[] {
				};
				def= new CursorDef[] {
					new CursorDef("P003P2", "SELECT TOP 1 [ParDirArquivos], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003P2, 1, GxCacheFrequency.OFF ,false, true )
				};
			}
		}

		/// <summary>
		/// Column numbers are 1-based: column 1 goes to the string buffer and column 2 to the long
		/// buffer. Any cursor number other than 0 leaves the buffers as they are.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
			}
		}
	}

	/// <summary>
	/// Wraps an SdtOauth2ClientO365 client. It can build the sign-in URL, trade an access code or
	/// refresh token for a token, read the user's e-mail profile, test mailbox access, send mail,
	/// and list messages. Every entry point reports failure through an exception-text out parameter
	/// rather than by throwing.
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
			IsMain = false ;
		}

		public void execute( )
		{
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( )
		{
			SubmitImpl();
		}

		/// <summary>
		/// Does nothing but cleanup. The gxep_ methods call it after their work and then call
		/// cleanup once more themselves.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			cleanup();
		}

		/// <summary>
		/// Configures a fresh client with the ID, secret, redirect URL and scopes, then returns the
		/// URL from geturl. If anything throws, the URL stays "" and the exception message is
		/// returned in its place.
		/// </summary>
		public void gxep_geturl( string aP0_OAuthClientID ,
								 string aP1_OAuthClientSecret ,
								 string aP2_RedirectURL ,
								 GxSimpleCollection<string> aP3_OAuthScope ,
								 out string aP4_URLAutentication ,
								 out string aP5_Exception )
		{
			this.AV15OAuthClientID = aP0_OAuthClientID;
			this.AV16OAuthClientSecret = aP1_OAuthClientSecret;
			this.AV20RedirectURL = aP2_RedirectURL;
			this.AV18OAuthScope = aP3_OAuthScope;
			this.AV26URLAutentication = "" ;
			this.AV12Exception = "" ;
			// Must run before the try block, because it creates the client object. It also resets
			// the URL and exception fields that were just cleared.
			initialize();
			try
			{
				AV13Oauth2ClientO365.gxTpr_Clientid = AV15OAuthClientID;
				AV13Oauth2ClientO365.gxTpr_Clientsecret = AV16OAuthClientSecret;
				AV13Oauth2ClientO365.gxTpr_Redirecturl = AV20RedirectURL;
				// The collection is 1-based, so the index runs from 1 to Count inclusive. An empty
				// scope list adds no scope. A null list makes Count throw, and that exception is
				// caught below.
				AV36GXV1 = 1;
				while ( AV36GXV1 <= AV18OAuthScope.Count )
				{
					// Each scope is trimmed before being added, so " openid " is added as
					// "openid".
					AV21Scope = ((string)AV18OAuthScope.Item(AV36GXV1));
					AV13Oauth2ClientO365.addscope(StringUtil.Trim( AV21Scope));
					AV36GXV1 = (int)(AV36GXV1+1);
				}
				AV26URLAutentication = AV13Oauth2ClientO365.geturl();
			}
			catch ( Exception e )
			{
				// Only the message text is kept; the exception object itself is discarded.
				AV12Exception = e.Message;
			}
			ExecutePrivate();
			aP4_URLAutentication=this.AV26URLAutentication;
			aP5_Exception=this.AV12Exception;
			cleanup();
		}

		/// <summary>
		/// Sends the access code with the same client ID, secret, redirect URL and scopes, then
		/// parses the returned JSON into the token structure.
		/// </summary>
		public void gxep_gettoken( string aP0_OAuthClientID ,
								   string aP1_OAuthClientSecret ,
								   string aP2_RedirectURL ,
								   string aP3_OAuthAccessCode ,
								   GxSimpleCollection<string> aP4_OAuthScope ,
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
					AV21Scope = ((string)AV18OAuthScope.Item(AV37GXV2));
					AV13Oauth2ClientO365.addscope(StringUtil.Trim( AV21Scope));
					AV37GXV2 = (int)(AV37GXV2+1);
				}
				// The format string is handed to the client along with the code, which fixes the
				// date pattern of the returned token data.
				AV29AuthToken = AV13Oauth2ClientO365.gettoken(AV14OAuthAccessCode, "yyyy/MM/dd HH:mm:ss");
				// If the JSON cannot be parsed and an exception is thrown, the token is left as
				// the empty instance created above.
				AV23SDTOAuthToken.FromJSonString(AV29AuthToken, null);
			}
			catch ( Exception e )
			{
				AV12Exception = e.Message;
			}
			ExecutePrivate();
			aP5_SDTOAuthToken=this.AV23SDTOAuthToken;
			aP6_Exception=this.AV12Exception;
			cleanup();
		}

		/// <summary>
		/// Works like gxep_gettoken but starts from a refresh token. Only the client ID and secret
		/// are set on the client here, not the redirect URL.
		/// </summary>
		public void gxep_refreshtoken( string aP0_OAuthClientID ,
									   string aP1_OAuthClientSecret ,
									   string aP2_RedirectURL ,
									   string aP3_OAuthRefreshToken ,
									   GxSimpleCollection<string> aP4_OAuthScope ,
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
				AV13Oauth2ClientO365.gxTpr_Clientid = AV15OAuthClientID;
				AV13Oauth2ClientO365.gxTpr_Clientsecret = AV16OAuthClientSecret;
				AV38GXV3 = 1;
				while ( AV38GXV3 <= AV18OAuthScope.Count )
				{
					AV21Scope = ((string)AV18OAuthScope.Item(AV38GXV3));
					AV13Oauth2ClientO365.addscope(StringUtil.Trim( AV21Scope));
					AV38GXV3 = (int)(AV38GXV3+1);
				}
				// On success the returned JSON replaces the token. On an exception the caller gets
				// an empty token along with the message.
				AV28RefreshToken = AV13Oauth2ClientO365.refreshtoken(AV17OAuthRefreshToken, "yyyy/MM/dd HH:mm:ss");
				AV23SDTOAuthToken.FromJSonString(AV28RefreshToken, null);
			}
			catch ( Exception e )
			{
				AV12Exception = e.Message;
			}
			ExecutePrivate();
			aP5_SDTOAuthToken=this.AV23SDTOAuthToken;
			aP6_Exception=this.AV12Exception;
			cleanup();
		}

		/// <summary>
		/// Reads the user's data with the token's access token and API URL, and parses it into a
		/// profile structure.
		/// </summary>
		public void gxep_getuserprofile( SdtSDTOAuthToken aP0_SDTOAuthToken ,
										 out SdtSDTOAuthProfile aP1_SDTOAuthProfile ,
										 out string aP2_Exception )
		{
			this.AV23SDTOAuthToken = aP0_SDTOAuthToken;
			this.AV22SDTOAuthProfile = new SdtSDTOAuthProfile(context) ;
			this.AV12Exception = "" ;
			// This call replaces the profile created two lines above with a new empty one. The
			// input token survives because initialize does not touch AV23SDTOAuthToken.
			initialize();
			try
			{
				// The API base URL comes from the token itself, so the token must hold both Apiurl
				// and Accesstoken for the call to work.
				AV13Oauth2ClientO365.gxTpr_Urlapi = AV23SDTOAuthToken.gxTpr_Apiurl;
				AV30JSON_UserData = AV13Oauth2ClientO365.getuseremail(AV23SDTOAuthToken.gxTpr_Accesstoken);
				AV22SDTOAuthProfile.FromJSonString(AV30JSON_UserData, null);
			}
			catch ( Exception e )
			{
				AV12Exception = e.Message;
			}
			ExecutePrivate();
			aP1_SDTOAuthProfile=this.AV22SDTOAuthProfile;
			aP2_Exception=this.AV12Exception;
			cleanup();
		}

		/// <summary>
		/// Reports whether the client can read messages with the given token.
		/// </summary>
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
				// The client may write an error text into AV12Exception through ref while
				// returning false. If an exception is thrown instead, its message overwrites that
				// text.
				AV35isConnected = AV13Oauth2ClientO365.testgetmessages(ref  AV12Exception);
			}
			catch ( Exception e )
			{
				AV12Exception = e.Message;
			}
			ExecutePrivate();
			aP1_isConnected=this.AV35isConnected;
			aP2_Exception=this.AV12Exception;
			cleanup();
		}

		/// <summary>
		/// Sends the given mail with the token's access token and API URL, and returns whether
		/// sending succeeded along with any error text.
		/// </summary>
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
				// As with testgetmessages, an error reported through ref and a thrown exception
				// both end up in the same AV12Exception field.
				AV32isSend = AV13Oauth2ClientO365.sendemailmessage(AV33MicrosoftMail, ref  AV12Exception);
			}
			catch ( Exception e )
			{
				AV12Exception = e.Message;
			}
			ExecutePrivate();
			aP2_isSend=this.AV32isSend;
			aP3_Exception=this.AV12Exception;
			cleanup();
		}

		/// <summary>
		/// Fetches messages as JSON, filtered by the given extension list, and loads them into a
		/// collection of SdtMessageMicrosoftMail.
		/// </summary>
		public void gxep_getmessages( SdtSDTOAuthToken aP0_SDTOAuthToken ,
									  GxSimpleCollection<string> aP1_Extensions ,
									  out GXBaseCollection<SdtMessageMicrosoftMail> aP2_MessageMicrosoftMail ,
									  out string aP3_Exception )
		{
			this.AV23SDTOAuthToken = aP0_SDTOAuthToken;
			this.AV31Extensions = aP1_Extensions;
			// This collection is replaced again by initialize, so the caller always gets a
			// collection that is either new or filled from the parsed JSON.
			this.AV34MessageMicrosoftMail = new GXBaseCollection<SdtMessageMicrosoftMail>( context, "MessageMicrosoftMail", "") ;
			this.AV12Exception = "" ;
			initialize();
			try
			{
				AV13Oauth2ClientO365.gxTpr_Urlapi = AV23SDTOAuthToken.gxTpr_Apiurl;
				AV13Oauth2ClientO365.gxTpr_Accesstoken = AV23SDTOAuthToken.gxTpr_Accesstoken;
				AV30JSON_UserData = AV13Oauth2ClientO365.getemailmessages(AV31Extensions, ref  AV12Exception);
				// A parse failure lands in the catch block, and the collection is returned empty
				// or as far as parsing got.
				AV34MessageMicrosoftMail.FromJSonString(AV30JSON_UserData, null);
			}
			catch ( Exception e )
			{
				AV12Exception = e.Message;
			}
			ExecutePrivate();
			aP2_MessageMicrosoftMail=this.AV34MessageMicrosoftMail;
			aP3_Exception=this.AV12Exception;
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

		/// <summary>
		/// Runs inside every gxep_ entry point, so each call works with a new client and holds no
		/// scopes or credentials left from an earlier call.
		/// </summary>
		public override void initialize( )
		{
			AV26URLAutentication = "" ;
			AV12Exception = "" ;
			AV13Oauth2ClientO365 = new SdtOauth2ClientO365(context);
			AV21Scope = "" ;
			AV29AuthToken = "" ;
			AV28RefreshToken = "" ;
			AV22SDTOAuthProfile = new SdtSDTOAuthProfile(context);
			AV30JSON_UserData = "" ;
			AV34MessageMicrosoftMail = new GXBaseCollection<SdtMessageMicrosoftMail>( context, "MessageMicrosoftMail", "");
		}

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
		private GxSimpleCollection<string> AV18OAuthScope ;
		private SdtOauth2ClientO365 AV13Oauth2ClientO365 ;
		private SdtSDTOAuthToken AV23SDTOAuthToken ;
		private SdtSDTOAuthProfile AV22SDTOAuthProfile ;
		private SdtMicrosoftMail AV33MicrosoftMail ;
		private GxSimpleCollection<string> AV31Extensions ;
		private GXBaseCollection<SdtMessageMicrosoftMail> AV34MessageMicrosoftMail ;
	}

	public class pnuc111 : GXProcedure
	{
		public pnuc111( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc111( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void execute( short aP0_WsvProtocolo ,
							 string aP1_WsvServidor ,
							 int aP2_WsvPorta ,
							 string aP3_WsvURLBase ,
							 out string aP4_WsvDireccion )
		{
			this.AV9WsvProtocolo = aP0_WsvProtocolo;
			this.AV10WsvServidor = aP1_WsvServidor;
			this.AV12WsvPorta = aP2_WsvPorta;
			this.AV11WsvURLBase = aP3_WsvURLBase;
			this.AV8WsvDireccion = "" ;
			initialize();
			ExecutePrivate();
			aP4_WsvDireccion=this.AV8WsvDireccion;
		}

		public string executeUdp( short aP0_WsvProtocolo ,
								  string aP1_WsvServidor ,
								  int aP2_WsvPorta ,
								  string aP3_WsvURLBase )
		{
			execute(aP0_WsvProtocolo, aP1_WsvServidor, aP2_WsvPorta, aP3_WsvURLBase, out aP4_WsvDireccion);
			return AV8WsvDireccion ;
		}

		public void executeSubmit( short aP0_WsvProtocolo ,
									string aP1_WsvServidor ,
									int aP2_WsvPorta ,
									string aP3_WsvURLBase ,
									out string aP4_WsvDireccion )
		{
			this.AV9WsvProtocolo = aP0_WsvProtocolo;
			this.AV10WsvServidor = aP1_WsvServidor;
			this.AV12WsvPorta = aP2_WsvPorta;
			this.AV11WsvURLBase = aP3_WsvURLBase;
			this.AV8WsvDireccion = "" ;
			SubmitImpl();
			aP4_WsvDireccion=this.AV8WsvDireccion;
		}

		protected override void ExecutePrivate( )
		{
			// The protocol text comes from the protocol domain's description for the code, and it
			// is lowercased just below.
			AV8WsvDireccion = gxdomainprotocolows.getDescription( context,(short)(AV9WsvProtocolo));
			AV8WsvDireccion = StringUtil.Lower( AV8WsvDireccion);
			AV8WsvDireccion += "://";
			AV8WsvDireccion += AV10WsvServidor;
			// The port is left out when it is 0, when the protocol code is 0 and the port is 80,
			// or when the code is 1 and the port is 443. Any other case appends it.
			if ( (0==AV12WsvPorta) || ( (0==AV9WsvProtocolo) && (80==AV12WsvPorta) || (1==AV9WsvProtocolo) && (443==AV12WsvPorta) ) )
			{
			}
			else
			{
				// Str pads the number to five characters and Trim removes the padding. Example:
				// 8080 becomes ":8080".
				AV8WsvDireccion = AV8WsvDireccion + ":" + StringUtil.Trim( StringUtil.Str( (decimal)(AV12WsvPorta), 5, 0));
			}
			// A "/" is added only when the address so far does not end with one and the base does
			// not start with one. If both do, both slashes are kept.
			if ( ( StringUtil.StrCmp(StringUtil.Substring( AV8WsvDireccion, StringUtil.Len( AV8WsvDireccion), 1), "/") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV11WsvURLBase, 1, 1), "/") != 0 ) )
			{
				AV8WsvDireccion += "/";
			}
			AV8WsvDireccion += AV11WsvURLBase;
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
			AV8WsvDireccion = "" ;
		}

		private short AV9WsvProtocolo ;
		private int AV12WsvPorta ;
		private string AV10WsvServidor ;
		private string AV11WsvURLBase ;
		private string AV8WsvDireccion ;
		private string aP4_WsvDireccion ;
	}

}
namespace GeneXus.Programs.extensoes {
	/// <summary>
	/// Deletes the ExtensionesSocios row matching both ExtSeq and ExtSocSequencial, if such a row
	/// exists, and commits in cleanup.
	/// </summary>
	public class removeextensionfromsocio : GXProcedure
	{
		public removeextensionfromsocio( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public removeextensionfromsocio( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
		}

		public void execute( long aP0_ExtSocSequencial ,
							 long aP1_ExtSeq )
		{
			this.AV9ExtSocSequencial = aP0_ExtSocSequencial;
			this.AV8ExtSeq = aP1_ExtSeq;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( long aP0_ExtSocSequencial ,
								   long aP1_ExtSeq )
		{
			this.AV9ExtSocSequencial = aP0_ExtSocSequencial;
			this.AV8ExtSeq = aP1_ExtSeq;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P01B42 */
			pr_default.execute(0, new Object[] {AV8ExtSeq, AV9ExtSocSequencial});
			// When no row matches, the loop body never runs, nothing is deleted, and cleanup still
			// commits.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2040ExtSocSequencial = P01B42_A2040ExtSocSequencial[0] ;
				A2026ExtSeq = P01B42_A2026ExtSeq[0] ;
				/* Using cursor P01B43 */
				pr_default.execute(1, new Object[] {A2026ExtSeq, A2040ExtSocSequencial});
				// Cursor 1 is a DELETE keyed by the values just read from the locked row, so at
				// most that one row is removed.
				pr_default.close(1);
				// Marks the table as changed in the smart cache, so cached reads of
				// ExtensionesSocios are not served stale after the delete.
				pr_default.SmartCacheProvider.SetUpdated("ExtensionesSocios") ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			// The commit comes before the cursors close, which makes the delete permanent. It runs
			// on every path through ExecutePrivate.
			context.CommitDataStores( "extensoes.removeextensionfromsocio",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			P01B42_A2040ExtSocSequencial = new long[1] ;
			P01B42_A2026ExtSeq = new long[1] ;
			// Only cursor 0 has output buffers. The empty second array belongs to the DELETE,
			// which returns no columns.
			pr_default = new DataStoreProvider(context, new removeextensionfromsocio__default(),
				new Object[][] {
					new Object[] {
					P01B42_A2040ExtSocSequencial, P01B42_A2026ExtSeq
					}
					, new Object[] {
					}
				}
			);
		}

		private long AV9ExtSocSequencial ;
		private long AV8ExtSeq ;
		private long A2040ExtSocSequencial ;
		private long A2026ExtSeq ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P01B42_A2040ExtSocSequencial ;
		private long[] P01B42_A2026ExtSeq ;
	}

	/// <summary>
	/// Defines the locked lookup and the delete used by removeextensionfromsocio, and copies the
	/// lookup's two key columns back.
	/// </summary>
	public class removeextensionfromsocio__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01B42;
				prmP01B42 = new Object[] {
				new ParDef("@AV8ExtSeq",GXType.Int64,10,0) ,
				new ParDef("@AV9ExtSocSequencial",GXType.Int64,10,0)
				};
				Object[] prmP01B43;
				prmP01B43 = new Object[] {
				new ParDef("@ExtSeq",GXType.Int64,10,0) ,
				new ParDef("@ExtSocSequencial",GXType.Int64,10,0)
				};
				// UPDLOCK holds the selected row locked for update until the commit, so no other
				// transaction can change it between the lookup and the delete.
				def= new CursorDef[] {
					new CursorDef("P01B42", "SELECT TOP 1 [ExtSocSequencial], [ExtSeq] FROM [ExtensionesSocios] WITH (UPDLOCK) WHERE [ExtSeq] = @AV8ExtSeq and [ExtSocSequencial] = @AV9ExtSocSequencial ORDER BY [ExtSeq], [ExtSocSequencial] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01B42, 1, GxCacheFrequency.OFF ,true, true )
					,new CursorDef("P01B43", "DELETE FROM [ExtensionesSocios]  WHERE [ExtSeq] = @ExtSeq AND [ExtSocSequencial] = @ExtSocSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01B43)
				};
			}
		}

		/// <summary>
		/// Only cursor 0 returns data. Column 1 is ExtSocSequencial and column 2 is ExtSeq,
		/// matching the buffer order set in initialize.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
			}
		}
	}

}
