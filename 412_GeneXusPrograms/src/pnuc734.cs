/*
 * Checks a reCAPTCHA token from a client against the verification service and reports whether it
 * passes, with a Spanish error text when it does not. ExecutePrivate reads the reCAPTCHA settings
 * from the first Parametros row. It picks the Enterprise assessments endpoint when the stored
 * version is 1 and the siteverify form post otherwise, sends a POST through GxHttpClient and
 * parses the JSON reply into the matching SDT. The token is valid only when the service reports
 * success and the score reaches the configured minimum, and any exception becomes the error text.
 * pnuc734__default holds the three SQL cursors and fills the buffers that initialize binds, so
 * cursor indexes and buffer order must agree across both classes.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using System.Net;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	public class pnuc734 : GXProcedure
	{
		/// <summary>
		/// Creates and loads its own context and marks the procedure as main, so cleanup closes
		/// that context's connections.
		/// </summary>
		public pnuc734( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain false leaves its connections open after cleanup.
		/// </summary>
		public pnuc734( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_response ,
							out string aP1_ErrorDsc ,
							out bool aP2_isValido )
		{
			// Outputs are reset before initialize, so an early exit still reports false with an
			// empty or explanatory error text.
			this.AV19response = aP0_response;
			this.AV17ErrorDsc = "" ;
			this.AV18isValido = false ;
			initialize();
			ExecutePrivate();
			aP1_ErrorDsc=this.AV17ErrorDsc;
			aP2_isValido=this.AV18isValido;
		}

		public bool executeUdp( string aP0_response ,
								out string aP1_ErrorDsc )
		{
			// The validity flag is written to a field through the out argument and then returned
			// from AV18isValido.
			execute(aP0_response, out aP1_ErrorDsc, out aP2_isValido);
			return AV18isValido ;
		}

		public void executeSubmit( string aP0_response ,
									out string aP1_ErrorDsc ,
									out bool aP2_isValido )
		{
			this.AV19response = aP0_response;
			this.AV17ErrorDsc = "" ;
			this.AV18isValido = false ;
			// initialize is not called on this path; both outputs are copied from the fields once
			// SubmitImpl returns.
			SubmitImpl();
			aP1_ErrorDsc=this.AV17ErrorDsc;
			aP2_isValido=this.AV18isValido;
		}

		protected override void ExecutePrivate( )
		{
			// The flag starts false, and only the branch where both the success flag and the score
			// check pass sets it true.
			AV18isValido = false;
			try
			{
				// A null, empty or all-blank token skips every query and HTTP call and falls
				// through to the reload-page message.
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV19response))) ) )
				{
					/* Using cursor P01L82 */
					pr_default.execute(0);
					// P01L82 is ordered by ParCodigo with LIMIT 1, so this loop runs at most once.
					// With no Parametros row, the key fields keep the empty strings from
					// initialize, while the version and score fields keep whatever they held
					// before.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A1707ParSiteKeyRECAPTCHA = P01L82_A1707ParSiteKeyRECAPTCHA[0];
						n1707ParSiteKeyRECAPTCHA = P01L82_n1707ParSiteKeyRECAPTCHA[0];
						A1708ParSecretKeyRECAPTCHA = P01L82_A1708ParSecretKeyRECAPTCHA[0];
						n1708ParSecretKeyRECAPTCHA = P01L82_n1708ParSecretKeyRECAPTCHA[0];
						A2375ParVersaoRECAPTCHA = P01L82_A2375ParVersaoRECAPTCHA[0];
						n2375ParVersaoRECAPTCHA = P01L82_n2375ParVersaoRECAPTCHA[0];
						A2376ParProjectIDRECAPTCHA = P01L82_A2376ParProjectIDRECAPTCHA[0];
						n2376ParProjectIDRECAPTCHA = P01L82_n2376ParProjectIDRECAPTCHA[0];
						A2374ParAPIKeyRECAPTCHA = P01L82_A2374ParAPIKeyRECAPTCHA[0];
						n2374ParAPIKeyRECAPTCHA = P01L82_n2374ParAPIKeyRECAPTCHA[0];
						A2377ParScoreRECAPTCHA = P01L82_A2377ParScoreRECAPTCHA[0];
						n2377ParScoreRECAPTCHA = P01L82_n2377ParScoreRECAPTCHA[0];
						A224ParCodigo = P01L82_A224ParCodigo[0];
						AV11Key = A1707ParSiteKeyRECAPTCHA;
						AV12Secret = A1708ParSecretKeyRECAPTCHA;
						AV13Versao = A2375ParVersaoRECAPTCHA;
						AV14ProjectID = A2376ParProjectIDRECAPTCHA;
						AV15ApiKey = A2374ParAPIKeyRECAPTCHA;
						AV38ParScoreRECAPTCHA = A2377ParScoreRECAPTCHA;
						pr_default.readNext(0);
					}
					pr_default.close(0);
					// The stored decimal becomes text with the "9.99" picture, any comma separator
					// turns into a dot, and Val parses it back with "." as separator; for example
					// 0.5 formats as "0.50" or "0,50", both end as "0.50", giving 0.5.
					AV21ScoreMinVarchar = context.localUtil.Format( AV38ParScoreRECAPTCHA, "9.99");
					AV21ScoreMinVarchar = StringUtil.StringReplace( AV21ScoreMinVarchar, ",", ".");
					AV31ScoreMin = NumberUtil.Val( AV21ScoreMinVarchar, ".");
					// Version 1 builds the Enterprise assessments path from the trimmed project id
					// and the API key; any other value, including zero, uses the siteverify path.
					if ( AV13Versao == 1 )
					{
						AV28Host = "recaptchaenterprise.googleapis.com";
						AV22BaseURL = "v1/projects/" + StringUtil.Trim( AV14ProjectID) + "/assessments?key=" + AV15ApiKey;
					}
					else
					{
						AV28Host = "www.google.com";
						AV22BaseURL = "recaptcha/api/siteverify";
					}
					// Port 443 and Secure 1 apply to both paths; the siteverify branch below may
					// replace host, path, port and Secure from the c_webservice row.
					AV29Port = 443;
					AV30Secure = 1;
					AV23HTTPClient.Host = AV28Host;
					AV23HTTPClient.Secure = AV30Secure;
					AV23HTTPClient.Port = AV29Port;
					AV23HTTPClient.Timeout = 30;
					if ( AV13Versao == 1 )
					{
						// The user agent is read from the current ASP.NET request; with no current
						// request this throws, and the catch turns that exception into the error
						// text.
						AV35UserAgent = System.Web.HttpContext.Current.Request.Headers["user-agent"];
						AV23HTTPClient.AddHeader("Content-Type", "application/json");
						// A fresh request object per call keeps values from an earlier call out of
						// this body.
						AV32SdtRecaptchav3EnterpriseRequest = new SdtSdtRecaptchav3EnterpriseRequest(context);
						AV32SdtRecaptchav3EnterpriseRequest.gxTpr_Event.gxTpr_Token = AV19response;
						AV32SdtRecaptchav3EnterpriseRequest.gxTpr_Event.gxTpr_Sitekey = AV11Key;
						AV32SdtRecaptchav3EnterpriseRequest.gxTpr_Event.gxTpr_Useragent = AV35UserAgent;
						AV32SdtRecaptchav3EnterpriseRequest.gxTpr_Event.gxTpr_Useripaddress = StringUtil.Trim( AV24HTTPRequest.RemoteAddress);
						// The expected action is fixed to LOGIN; only the validity flag and the
						// score of the reply are checked below.
						AV32SdtRecaptchav3EnterpriseRequest.gxTpr_Event.gxTpr_Expectedaction = "LOGIN";
						AV25Json = AV32SdtRecaptchav3EnterpriseRequest.ToJSonString(false, true);
						// Removes an empty "ja3" member together with its trailing comma from the
						// serialized JSON; a non-empty value, or one with no following comma,
						// stays in the body.
						AV25Json = StringUtil.StringReplace( AV25Json, "\"ja3\":\"\",", "");
						AV23HTTPClient.AddString(AV25Json);
					}
					else
					{
						/* Using cursor P01L83 */
						pr_default.execute(1);
						while ( (pr_default.getStatus(1) != 101) )
						{
							A214WsvCodigo = P01L83_A214WsvCodigo[0];
							A217WsvServidor = P01L83_A217WsvServidor[0];
							A218WsvURLBase = P01L83_A218WsvURLBase[0];
							A219WsvPorta = P01L83_A219WsvPorta[0];
							n219WsvPorta = P01L83_n219WsvPorta[0];
							A216WsvProtocolo = P01L83_A216WsvProtocolo[0];
							AV28Host = A217WsvServidor;
							AV22BaseURL = A218WsvURLBase;
							AV29Port = (short)(A219WsvPorta);
							AV36WsvProtocolo = A216WsvProtocolo;
							break;
						}
						pr_default.close(1);
						/* Using cursor P01L84 */
						pr_default.execute(2);
						while ( (pr_default.getStatus(2) != 101) )
						{
							A1708ParSecretKeyRECAPTCHA = P01L84_A1708ParSecretKeyRECAPTCHA[0];
							n1708ParSecretKeyRECAPTCHA = P01L84_n1708ParSecretKeyRECAPTCHA[0];
							A224ParCodigo = P01L84_A224ParCodigo[0];
							AV12Secret = A1708ParSecretKeyRECAPTCHA;
							break;
						}
						pr_default.close(2);
						AV23HTTPClient.Host = AV28Host;
						// Secure now comes from WsvProtocolo instead of the fixed 1; with no
						// c_webservice row it takes AV36WsvProtocolo's previous value.
						AV23HTTPClient.Secure = AV36WsvProtocolo;
						AV23HTTPClient.Port = AV29Port;
						AV23HTTPClient.Timeout = 30;
						// The secret, the token and the trimmed client address go out as form
						// variables of the siteverify post.
						AV23HTTPClient.AddVariable("secret", AV12Secret);
						AV23HTTPClient.AddVariable("response", AV19response);
						AV23HTTPClient.AddVariable("remoteip", StringUtil.Trim( AV24HTTPRequest.RemoteAddress));
					}
					// ServicePointManager is process-wide, so this protocol set applies to every
					// later connection in the process, not just this client.
					ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
					// A transport failure thrown here lands in the catch; otherwise ToString
					// yields the response body for parsing.
					AV23HTTPClient.Execute("POST", AV22BaseURL);
					AV33Retorno = AV23HTTPClient.ToString();
					if ( AV13Versao == 1 )
					{
						AV34SdtRecaptchav3EnterpriseResponse = new SdtSdtRecaptchav3EnterpriseResponse(context);
						// For the Enterprise reply, the score comes from riskAnalysis and the
						// validity from tokenProperties.
						AV34SdtRecaptchav3EnterpriseResponse.FromJSonString(AV33Retorno, null);
						AV37ScoreRecaptcha = AV34SdtRecaptchav3EnterpriseResponse.gxTpr_Riskanalysis.gxTpr_Score;
						AV26IsSuccess = AV34SdtRecaptchav3EnterpriseResponse.gxTpr_Tokenproperties.gxTpr_Valid;
					}
					else
					{
						// For the siteverify reply, success and score are read from the top level
						// of the JSON.
						AV27SDTRecaptcha = new SdtSDTRecaptcha(context);
						AV27SDTRecaptcha.FromJSonString(AV33Retorno, null);
						AV37ScoreRecaptcha = AV27SDTRecaptcha.gxTpr_Score;
						AV26IsSuccess = AV27SDTRecaptcha.gxTpr_Success;
					}
					if ( AV26IsSuccess )
					{
						// The comparison is inclusive: with a minimum of 0.5, a score of 0.5 or
						// 0.7 passes, while 0.3 gets the low-score message.
						if ( AV37ScoreRecaptcha >= AV31ScoreMin )
						{
							AV18isValido = true;
						}
						else
						{
							AV17ErrorDsc = "Verificación de seguridad fallida, puntuación de RECAPTCHA demasiado baja.";
						}
					}
					else
					{
						// Reached whenever the service reports failure, whatever score it
						// returned.
						AV17ErrorDsc = "No se ha podido validar el reCAPTCHA. Verifique los parámetros configurados e intente nuevamente.";
					}
				}
				else
				{
					AV17ErrorDsc = "Ocurrió un error al intentar validar el RECAPTCHA. Por favor, recargue la página e inténtelo de nuevo.";
				}
			}
			catch ( Exception e )
			{
				// The exception message replaces any earlier error text; isValido is set true only
				// as the last step of the success path, so it stays false here.
				AV17ErrorDsc = e.Message;
			}
			// Runs after both the normal path and a caught exception, releasing cursors before the
			// procedure exits.
			cleanup();
		}

		public override void cleanup( )
		{
			// Closes the three cursors; connections close only when this instance created its own
			// context.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV17ErrorDsc = "";
			P01L82_A1707ParSiteKeyRECAPTCHA = new string[] {""} ;
			P01L82_n1707ParSiteKeyRECAPTCHA = new bool[] {false} ;
			P01L82_A1708ParSecretKeyRECAPTCHA = new string[] {""} ;
			P01L82_n1708ParSecretKeyRECAPTCHA = new bool[] {false} ;
			P01L82_A2375ParVersaoRECAPTCHA = new short[1] ;
			P01L82_n2375ParVersaoRECAPTCHA = new bool[] {false} ;
			P01L82_A2376ParProjectIDRECAPTCHA = new string[] {""} ;
			P01L82_n2376ParProjectIDRECAPTCHA = new bool[] {false} ;
			P01L82_A2374ParAPIKeyRECAPTCHA = new string[] {""} ;
			P01L82_n2374ParAPIKeyRECAPTCHA = new bool[] {false} ;
			P01L82_A2377ParScoreRECAPTCHA = new decimal[1] ;
			P01L82_n2377ParScoreRECAPTCHA = new bool[] {false} ;
			P01L82_A224ParCodigo = new long[1] ;
			A1707ParSiteKeyRECAPTCHA = "";
			A1708ParSecretKeyRECAPTCHA = "";
			A2376ParProjectIDRECAPTCHA = "";
			A2374ParAPIKeyRECAPTCHA = "";
			AV11Key = "";
			AV12Secret = "";
			AV14ProjectID = "";
			AV15ApiKey = "";
			AV21ScoreMinVarchar = "";
			AV28Host = "";
			AV22BaseURL = "";
			// A new client per initialize keeps headers, body text and form variables from an
			// earlier execute out of this request.
			AV23HTTPClient = new GxHttpClient( context);
			AV35UserAgent = "";
			AV32SdtRecaptchav3EnterpriseRequest = new SdtSdtRecaptchav3EnterpriseRequest(context);
			// Used only to read the client's RemoteAddress for both request formats.
			AV24HTTPRequest = new GxHttpRequest( context);
			AV25Json = "";
			P01L83_A214WsvCodigo = new long[1] ;
			P01L83_A217WsvServidor = new string[] {""} ;
			P01L83_A218WsvURLBase = new string[] {""} ;
			P01L83_A219WsvPorta = new int[1] ;
			P01L83_n219WsvPorta = new bool[] {false} ;
			P01L83_A216WsvProtocolo = new short[1] ;
			A217WsvServidor = "";
			A218WsvURLBase = "";
			P01L84_A1708ParSecretKeyRECAPTCHA = new string[] {""} ;
			P01L84_n1708ParSecretKeyRECAPTCHA = new bool[] {false} ;
			P01L84_A224ParCodigo = new long[1] ;
			AV33Retorno = "";
			AV34SdtRecaptchav3EnterpriseResponse = new SdtSdtRecaptchav3EnterpriseResponse(context);
			AV27SDTRecaptcha = new SdtSDTRecaptcha(context);
			// The three inner arrays belong to cursors 0, 1 and 2 in that order, each listing
			// buffers in the order getResults fills them.
			pr_default = new DataStoreProvider(context, new pnuc734__default(),
				new Object[][] {
					new Object[] {
					P01L82_A1707ParSiteKeyRECAPTCHA, P01L82_n1707ParSiteKeyRECAPTCHA, P01L82_A1708ParSecretKeyRECAPTCHA, P01L82_n1708ParSecretKeyRECAPTCHA, P01L82_A2375ParVersaoRECAPTCHA, P01L82_n2375ParVersaoRECAPTCHA, P01L82_A2376ParProjectIDRECAPTCHA, P01L82_n2376ParProjectIDRECAPTCHA, P01L82_A2374ParAPIKeyRECAPTCHA, P01L82_n2374ParAPIKeyRECAPTCHA,
					P01L82_A2377ParScoreRECAPTCHA, P01L82_n2377ParScoreRECAPTCHA, P01L82_A224ParCodigo
					}
					, new Object[] {
					P01L83_A214WsvCodigo, P01L83_A217WsvServidor, P01L83_A218WsvURLBase, P01L83_A219WsvPorta, P01L83_n219WsvPorta, P01L83_A216WsvProtocolo
					}
					, new Object[] {
					P01L84_A1708ParSecretKeyRECAPTCHA, P01L84_n1708ParSecretKeyRECAPTCHA, P01L84_A224ParCodigo
					}
				}
			);
		}

		private short A2375ParVersaoRECAPTCHA ;
		private short AV13Versao ;
		private short AV29Port ;
		private short AV30Secure ;
		private short A216WsvProtocolo ;
		private short AV36WsvProtocolo ;
		private int A219WsvPorta ;
		private long A224ParCodigo ;
		private long A214WsvCodigo ;
		private decimal A2377ParScoreRECAPTCHA ;
		private decimal AV38ParScoreRECAPTCHA ;
		private decimal AV31ScoreMin ;
		private decimal AV37ScoreRecaptcha ;
		private bool AV18isValido ;
		private bool n1707ParSiteKeyRECAPTCHA ;
		private bool n1708ParSecretKeyRECAPTCHA ;
		private bool n2375ParVersaoRECAPTCHA ;
		private bool n2376ParProjectIDRECAPTCHA ;
		private bool n2374ParAPIKeyRECAPTCHA ;
		private bool n2377ParScoreRECAPTCHA ;
		private bool n219WsvPorta ;
		private bool AV26IsSuccess ;
		private string AV25Json ;
		private string AV33Retorno ;
		private string AV19response ;
		private string AV17ErrorDsc ;
		private string A1707ParSiteKeyRECAPTCHA ;
		private string A1708ParSecretKeyRECAPTCHA ;
		private string A2376ParProjectIDRECAPTCHA ;
		private string A2374ParAPIKeyRECAPTCHA ;
		private string AV11Key ;
		private string AV12Secret ;
		private string AV14ProjectID ;
		private string AV15ApiKey ;
		private string AV21ScoreMinVarchar ;
		private string AV28Host ;
		private string AV22BaseURL ;
		private string AV35UserAgent ;
		private string A217WsvServidor ;
		private string A218WsvURLBase ;
		private GxHttpClient AV23HTTPClient ;
		private GxHttpRequest AV24HTTPRequest ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P01L82_A1707ParSiteKeyRECAPTCHA ;
		private bool[] P01L82_n1707ParSiteKeyRECAPTCHA ;
		private string[] P01L82_A1708ParSecretKeyRECAPTCHA ;
		private bool[] P01L82_n1708ParSecretKeyRECAPTCHA ;
		private short[] P01L82_A2375ParVersaoRECAPTCHA ;
		private bool[] P01L82_n2375ParVersaoRECAPTCHA ;
		private string[] P01L82_A2376ParProjectIDRECAPTCHA ;
		private bool[] P01L82_n2376ParProjectIDRECAPTCHA ;
		private string[] P01L82_A2374ParAPIKeyRECAPTCHA ;
		private bool[] P01L82_n2374ParAPIKeyRECAPTCHA ;
		private decimal[] P01L82_A2377ParScoreRECAPTCHA ;
		private bool[] P01L82_n2377ParScoreRECAPTCHA ;
		private long[] P01L82_A224ParCodigo ;
		private SdtSdtRecaptchav3EnterpriseRequest AV32SdtRecaptchav3EnterpriseRequest ;
		private long[] P01L83_A214WsvCodigo ;
		private string[] P01L83_A217WsvServidor ;
		private string[] P01L83_A218WsvURLBase ;
		private int[] P01L83_A219WsvPorta ;
		private bool[] P01L83_n219WsvPorta ;
		private short[] P01L83_A216WsvProtocolo ;
		private string[] P01L84_A1708ParSecretKeyRECAPTCHA ;
		private bool[] P01L84_n1708ParSecretKeyRECAPTCHA ;
		private long[] P01L84_A224ParCodigo ;
		private SdtSdtRecaptchav3EnterpriseResponse AV34SdtRecaptchav3EnterpriseResponse ;
		private SdtSDTRecaptcha AV27SDTRecaptcha ;
		private string aP1_ErrorDsc ;
		private bool aP2_isValido ;
	}

	/// <summary>
	/// Supplies the SQL, cursor objects and column readers for the three queries that pnuc734 runs
	/// through its data store provider.
	/// </summary>
	public class pnuc734__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// The static definitions are built once and shared by all instances; each call wraps
			// them in new cursor objects, indexed 0 to 2 as execute and close use them.
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
			};
		}

		public string getDataStoreName( )
		{
			return "DEFAULT";
		}

		public bool getForceDumpParameters()
		{
			return false;
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Lazy creation on first use; later calls reuse the same array.
			if ( def == null )
			{
				 def = new CursorDef[] {
					 new CursorDef("P01L82", "SELECT `ParSiteKeyRECAPTCHA`, `ParSecretKeyRECAPTCHA`, `ParVersaoRECAPTCHA`, `ParProjectIDRECAPTCHA`, `ParAPIKeyRECAPTCHA`, `ParScoreRECAPTCHA`, `ParCodigo` FROM `Parametros` ORDER BY `ParCodigo` LIMIT 1",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, this,100,0,false,true )
					,new CursorDef("P01L83", "SELECT `WsvCodigo`, `WsvServidor`, `WsvURLBase`, `WsvPorta`, `WsvProtocolo` FROM `c_webservice` WHERE `WsvCodigo` = 7 ORDER BY `WsvCodigo` LIMIT 1",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, this,100,0,true,true )
					,new CursorDef("P01L84", "SELECT `ParSecretKeyRECAPTCHA`, `ParCodigo` FROM `Parametros` ORDER BY `ParCodigo` LIMIT 1",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, this,100,0,false,true )
				 };
			}
		}

		/// <summary>
		/// Columns are read by 1-based position, and wasNull is checked right after each nullable
		/// column so its flag lands in the next buffer slot.
		/// </summary>
		public void getResults( int cursor ,
													IFieldGetter rslt ,
													Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull();
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((bool[]) buf[3])[0] = rslt.wasNull();
					((short[]) buf[4])[0] = rslt.getShort(3);
					((bool[]) buf[5])[0] = rslt.wasNull();
					((string[]) buf[6])[0] = rslt.getVarchar(4);
					((bool[]) buf[7])[0] = rslt.wasNull();
					((string[]) buf[8])[0] = rslt.getVarchar(5);
					((bool[]) buf[9])[0] = rslt.wasNull();
					((decimal[]) buf[10])[0] = rslt.getDecimal(6);
					((bool[]) buf[11])[0] = rslt.wasNull();
					((long[]) buf[12])[0] = rslt.getLong(7);
					return;
					// Only the port gets a null flag here; id, server, URL base and protocol are
					// read without one.
					case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((bool[]) buf[4])[0] = rslt.wasNull();
					((short[]) buf[5])[0] = rslt.getShort(5);
					return;
					// Reads just the secret, its null flag and the row key for the siteverify
					// branch.
					case 2 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull();
					((long[]) buf[2])[0] = rslt.getLong(2);
					return;
			}
		}

	}

}
