/*
 * Obtains a fresh OAuth access token from a refresh token and returns it together with an error
 * text. It first asks pnuc308 for a cloud flag and loads global variables through pnuc004. It then
 * fetches the client ID, secret and redirect URL for the provider type through pnuc533. When the
 * inputs are present it tries up to three times, calling pnuc530 for provider type 2 and otherwise
 * pnuc711 with scopes from pnuc710. A token counts as valid only with a non-blank access token, a
 * set expiry date and no error. Any failure leaves a message in the exception output.
 */
using System;
using GeneXus.Cryptography;
using GeneXus.Data.GXCursor;
using GeneXus.Data.NTier;
using GeneXus.ExStruct;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.PDF.Layout;
using GeneXus.PDF.Flow;
using GeneXus.PDF.Style;
using GeneXus.Print;
using GeneXus.Excel.Print;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Programs.usuario;
namespace GeneXus.Programs {
	public class pnuc544 : GXProcedure
	{
		public pnuc544( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc544( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// An empty aP5_Exception on return means a valid token was obtained; any other value
		/// describes why not.
		/// </summary>
		public void execute( short aP0_TpProvedorOAuth ,
                             string aP1_OAuthRefreshToken ,
                             string aP2_pEmpRuc ,
                             string aP3_AuthContaOfficeOldAPI ,
                             out SdtSDTOAuthToken aP4_SDTOAuthToken ,
                             out string aP5_Exception )
		{
			this.AV25TpProvedorOAuth = aP0_TpProvedorOAuth;
			this.AV21OAuthRefreshToken = aP1_OAuthRefreshToken;
			this.AV26pEmpRuc = aP2_pEmpRuc;
			this.AV27AuthContaOfficeOldAPI = aP3_AuthContaOfficeOldAPI;
			this.AV18SDTOAuthToken = new SdtSDTOAuthToken(context) ;
			this.AV10Exception = "" ;
			initialize();
			ExecutePrivate();
			aP4_SDTOAuthToken=this.AV18SDTOAuthToken;
			aP5_Exception=this.AV10Exception;
		}

		/// <summary>
		/// Returns the error text and passes the token through the out parameter.
		/// </summary>
		public string executeUdp( short aP0_TpProvedorOAuth ,
                                 string aP1_OAuthRefreshToken ,
                                 string aP2_pEmpRuc ,
                                 string aP3_AuthContaOfficeOldAPI ,
                                 out SdtSDTOAuthToken aP4_SDTOAuthToken )
		{
			execute(aP0_TpProvedorOAuth, aP1_OAuthRefreshToken, aP2_pEmpRuc, aP3_AuthContaOfficeOldAPI, out aP4_SDTOAuthToken, out aP5_Exception);
			return AV10Exception ;
		}

		/// <summary>
		/// Stores the inputs like execute but runs through SubmitImpl.
		/// </summary>
		public void executeSubmit( short aP0_TpProvedorOAuth ,
                                   string aP1_OAuthRefreshToken ,
                                   string aP2_pEmpRuc ,
                                   string aP3_AuthContaOfficeOldAPI ,
                                   out SdtSDTOAuthToken aP4_SDTOAuthToken ,
                                   out string aP5_Exception )
		{
			this.AV25TpProvedorOAuth = aP0_TpProvedorOAuth;
			this.AV21OAuthRefreshToken = aP1_OAuthRefreshToken;
			this.AV26pEmpRuc = aP2_pEmpRuc;
			this.AV27AuthContaOfficeOldAPI = aP3_AuthContaOfficeOldAPI;
			this.AV18SDTOAuthToken = new SdtSDTOAuthToken(context) ;
			this.AV10Exception = "" ;
			SubmitImpl();
			aP4_SDTOAuthToken=this.AV18SDTOAuthToken;
			aP5_Exception=this.AV10Exception;
		}

		protected override void ExecutePrivate( )
		{
			try
			{
				GXt_boolean1 = AV24isNuvem;
				new pnuc308(context ).execute( out  GXt_boolean1) ;
				AV24isNuvem = GXt_boolean1;
				new pnuc004(context ).execute(  2, ref  AV22VariaveisGlobais) ;
				// Only outside the cloud does the passed company RUC reach pnuc533; in the cloud
				// AV23EmpRuc keeps the empty value set in initialize.
				if ( ! AV24isNuvem )
				{
					AV23EmpRuc = AV26pEmpRuc;
				}
				new pnuc533(context ).execute(  AV25TpProvedorOAuth,  AV23EmpRuc, out  AV15OAuthClientID, out  AV16OAuthClientSecret, out  AV20URLRedirect) ;
				// RTrim makes a token of only spaces count as missing, which leads to the
				// refresh-token error.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21OAuthRefreshToken)) )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15OAuthClientID)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV16OAuthClientSecret)) )
					{
						// The loop stops early on success by setting the attempt counter to the
						// maximum.
						AV8AuxMaxTentativas = 3;
						AV9AuxTentativas = 0;
						while ( AV9AuxTentativas < AV8AuxMaxTentativas )
						{
							// Cleared at the start of each attempt, so after three failures only
							// the last attempt's error remains.
							AV10Exception = "";
							if ( AV25TpProvedorOAuth == 2 )
							{
								new pnuc530(context ).gxep_refreshtoken(  AV15OAuthClientID,  AV16OAuthClientSecret,  AV20URLRedirect,  AV21OAuthRefreshToken, out  AV18SDTOAuthToken, out  AV10Exception) ;
							}
							else
							{
								// The scope list depends on the old-API flag and is fetched again
								// on every attempt.
								GXt_objcol_vchar2 = AV17OAuthScope;
								new pnuc710(context ).execute(  AV27AuthContaOfficeOldAPI, out  GXt_objcol_vchar2) ;
								AV17OAuthScope = GXt_objcol_vchar2;
								new pnuc711(context ).gxep_refreshtoken(  AV15OAuthClientID,  AV16OAuthClientSecret,  AV20URLRedirect,  AV21OAuthRefreshToken,  AV17OAuthScope, out  AV18SDTOAuthToken, out  AV10Exception) ;
							}
							// Example: the first attempt returns a token and an expiry with no
							// error, the counter jumps to 3 and the loop ends; otherwise attempts
							// 2 and 3 run.
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18SDTOAuthToken.gxTpr_Accesstoken)) && ! (DateTime.MinValue==AV18SDTOAuthToken.gxTpr_Expiresdate) && String.IsNullOrEmpty(StringUtil.RTrim( AV10Exception)) )
							{
								AV9AuxTentativas = AV8AuxMaxTentativas;
							}
							else
							{
								AV9AuxTentativas = (short)(AV9AuxTentativas+1);
							}
						}
					}
					else
					{
						AV10Exception = "¡Faltan datos obligatorios! Verifique las configuraciones en la pantalla de \"Credenciales OAuth\".";
					}
				}
				else
				{
					AV10Exception = "¡Refresh token no informado!";
				}
				// Covers both the missing-input and the failed-refresh paths: e.g. a blank refresh
				// token ends as "¡Token OAuth no generado! [¡Refresh token no informado!]".
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18SDTOAuthToken.gxTpr_Accesstoken)) || (DateTime.MinValue==AV18SDTOAuthToken.gxTpr_Expiresdate) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV10Exception)) )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10Exception)) )
					{
						AV10Exception = "¡Token OAuth no generado! [" + AV10Exception + "]";
					}
					else
					{
						AV10Exception = "¡Token OAuth no generado!";
					}
				}
			}
			catch ( Exception e )
			{
				// A thrown exception replaces any earlier text with its message alone, without the
				// token prefix.
				AV10Exception = e.Message;
			}
			// Runs after both the normal path and the catch path.
			cleanup();
		}

		/// <summary>
		/// This procedure opens no cursors of its own; connections are closed only when it built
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
		/// Sets every working value to an empty string, a new collection or a new SDT before a run,
		/// so nothing carries over from an earlier call.
		/// </summary>
		public override void initialize( )
		{
			AV18SDTOAuthToken = new SdtSDTOAuthToken(context);
			AV10Exception = "";
			AV22VariaveisGlobais = new SdtVariaveisGlobais(context);
			AV23EmpRuc = "";
			AV15OAuthClientID = "";
			AV16OAuthClientSecret = "";
			AV20URLRedirect = "";
			AV17OAuthScope = new GxSimpleCollection<string>();
			GXt_objcol_vchar2 = new GxSimpleCollection<string>();
		}

		private short AV25TpProvedorOAuth ;
		private short AV8AuxMaxTentativas ;
		private short AV9AuxTentativas ;
		private string AV23EmpRuc ;
		private string AV27AuthContaOfficeOldAPI ;
		private string AV10Exception ;
		private string AV15OAuthClientID ;
		private string AV16OAuthClientSecret ;
		private string AV20URLRedirect ;
		private string AV26pEmpRuc ;
		private string AV21OAuthRefreshToken ;
		private bool AV24isNuvem ;
		private bool GXt_boolean1 ;
		private SdtSDTOAuthToken AV18SDTOAuthToken ;
		private SdtVariaveisGlobais AV22VariaveisGlobais ;
		private GxSimpleCollection<string> AV17OAuthScope ;
		private GxSimpleCollection<string> GXt_objcol_vchar2 ;
		private SdtSDTOAuthToken aP4_SDTOAuthToken ;
		private string aP5_Exception ;
	}

}
