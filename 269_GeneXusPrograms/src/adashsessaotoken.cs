/*
 * Issues a short-lived signed session token for the logged-in user as a JSON response.
 * ExecutePrivate first loads the session globals through pnuc004 and answers 401 through dasherro
 * when no user code is set. It then builds a pipe-separated body from user code, user type,
 * partner key and an expiry 900 seconds ahead, and has dashtokenassinar sign it. An empty
 * signature ends in a 500 through dasherro; otherwise body plus signature go out through
 * dashresponder. Each exit path handles any pending redirect and calls cleanup before returning.
 */
using GeneXus;
using System;
using GeneXus.Http;
using System.Security.Claims;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Mail.MimeMessage;
using System.Xml.Serialization;
using System.Web;
using GeneXus.Http.Server;
using System.Web.SessionState;

namespace GeneXus.Programs {
	public class adashsessaotoken : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		public override void webExecute( )
		{
			context.SetDefaultTheme("Blank", false);
			initialize();
			GXKey = Crypto.GetSiteKey();
			// The first web parameter is read only when no parameters were handed in beforehand; a
			// nonzero GxWebError skips the work, but cleanup still runs.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
			}
			if ( GxWebError == 0 )
			{
				ExecutePrivate();
			}
			cleanup();
		}

		public adashsessaotoken( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public adashsessaotoken( IGxContext context )
		{
			this.context = context;
			IsMain = false;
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

		protected override void ExecutePrivate( )
		{
			new pnuc004(context ).execute(  2, ref  AV8VariaveisGlobais) ;
			AV9UsuarioCodigo = AV8VariaveisGlobais.gxTpr_Usuariologado;
			// A user code of zero means no one is logged in, so the 401 is written and the method
			// returns at once, before any token is built.
			if ( (0==AV9UsuarioCodigo) )
			{
				new dasherro(context ).execute(  401, "NO_AUTENTICADO", "Sesión expirada. Vuelva a iniciar sesión.", "", AV16Pgmname) ;
				context.nUserReturn = 1;
				if (context.WillRedirect( ))
				{
					context.Redirect( context.wjLoc );
					context.wjLoc = "";
				}
				cleanup();
				return;
			}
			AV10TipoUsuario = AV8VariaveisGlobais.gxTpr_Usrtipo;
			AV11ChaveParceiro = AV8VariaveisGlobais.gxTpr_Usrchaveparceiro;
			// Expiry is Unix seconds plus 900. For example, 1000 seconds since the epoch gives
			// 1900, and the same 900 is reported as expiraEn below.
			AV12Expira = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds+900;
			// Fields are trimmed and joined by pipes after a dashs_ prefix. For example, user 42,
			// type A, key K1 and expiry 1900 give dashs_42|A|K1|1900, and this exact string is
			// both signed and sent to the client.
			AV13Corpo = "dashs_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV9UsuarioCodigo), 18, 0))+"|"+StringUtil.Trim( AV10TipoUsuario)+"|"+StringUtil.Trim( AV11ChaveParceiro)+"|"+StringUtil.Trim( StringUtil.Str( (decimal)(AV12Expira), 12, 0));
			new dashtokenassinar(context ).execute(  AV13Corpo, out  AV14Assinatura) ;
			// The signer returns an empty string when it cannot sign, and that is answered as a
			// server error instead of issuing an unsigned token.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV14Assinatura)) )
			{
				new dasherro(context ).execute(  500, "ERROR_INTERNO", "Error interno al obtener los datos", "DashTokenSegredo ausente o corto en el web.config", AV16Pgmname) ;
				context.nUserReturn = 1;
				if (context.WillRedirect( ))
				{
					context.Redirect( context.wjLoc );
					context.wjLoc = "";
				}
				cleanup();
				return;
			}
			// The token is the body, a pipe, then the hex signature, so the signature is the
			// segment after the last pipe.
			AV15DataJson = "{\"token\":\""+AV13Corpo+"|"+AV14Assinatura+"\",\"expiraEn\":900}";
			new dashresponder(context ).execute(  AV15DataJson,  "") ;
			if (context.WillRedirect( ))
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
			}
			cleanup();
		}

		public override void cleanup( )
		{
			this.CloseCursors();
			base.cleanup();
			// Connections are closed only by an instance that built its own context; a
			// caller-supplied context keeps them open for the caller.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			GXKey = "" ;
			gxfirstwebparm = "" ;
			AV8VariaveisGlobais = new SdtVariaveisGlobais(context);
			AV16Pgmname = "" ;
			AV10TipoUsuario = "" ;
			AV11ChaveParceiro = "" ;
			AV13Corpo = "" ;
			AV14Assinatura = "" ;
			AV15DataJson = "" ;
			/* GeneXus formulas. */
			AV16Pgmname = "ADashSessaoToken";
		}

		private short nGotPars ;
		private short GxWebError ;
		private long AV9UsuarioCodigo ;
		private long AV12Expira ;
		private string GXKey ;
		private string gxfirstwebparm ;
		private string AV16Pgmname ;
		private string AV10TipoUsuario ;
		private string AV11ChaveParceiro ;
		private string AV13Corpo ;
		private string AV14Assinatura ;
		private bool entryPointCalled ;
		private SdtVariaveisGlobais AV8VariaveisGlobais ;
		private string AV15DataJson ;
	}
}
