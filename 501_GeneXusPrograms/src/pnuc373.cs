/*
 * Handles a password-reset request for an email address. It reads at most one user row for that
 * address, picks one of three messages, renders it through pnuc523 and queues it through pnuc372.
 * An active user with a confirmed email gets a reset link carrying a GUID from pnuc600. An
 * inactive or unconfirmed user gets an explanation instead, and an unknown address gets a
 * not-found notice. The subroutines share state through fields: the lookup fills the user fields,
 * the builders fill the link and AV14Mensagem, and the send step reads them.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;

namespace GeneXus.Programs {
	public class pnuc373 : GXProcedure
	{
		/// <summary>
		/// Error flag returned to the caller. After a send it holds 0 or 1, converted from
		/// pnuc372's boolean result.
		/// </summary>
		private int AV15isErro ;
		private long A491UsrCodigo ;
		private long AV11UsrCodigo ;
		private String GXKey ;
		private String GXEncryptionTmp ;
		private bool AV48isMobile ;
		private bool AV13isUsuarioEncontrado ;
		private bool A18UsrAtivo ;
		private bool A2096UsrEmailConfirmado ;
		/// <summary>
		/// Null indicator of the UsrEmailConfirmado column in the row read; the lookup counts a
		/// null as confirmed.
		/// </summary>
		private bool n2096UsrEmailConfirmado ;
		private bool OV23UsrAtivo ;
		private bool AV23UsrAtivo ;
		private bool AV56isEmailConfirmado ;
		private bool returnInSub ;
		private bool GXt_boolean1 ;
		private String AV14Mensagem ;
		private String AV8Email ;
		private String AV35UrlAcessada ;
		private String AV54UrlHost ;
		private String AV16ErrorDsc ;
		private String AV43Exception ;
		private String AV46TituloEmail ;
		private String AV49AuxDorraViaVarchar ;
		private String AV9UsrSenha ;
		private String A486UsrEmail ;
		private String A24UsrNome ;
		private String AV12UsrNome ;
		private String AV47LinkRecuperacaoSenha ;
		/// <summary>
		/// Value returned by pnuc600 for the found user; it is the only user-specific part of the
		/// reset link.
		/// </summary>
		private System.Guid AV18GUID ;
		private GeneXus.Http.Server.GxHttpRequest AV21HttpRequest ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Queue object passed by reference to pnuc372; each send path adds one item to its Sending
		/// list.
		/// </summary>
		private SdtSDTFila_Email AV50SDTFila_Email ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-slot buffers that the cursor writes its row into. Their order must match the buf
		/// indexes in pnuc373__default.getResults and the array given to DataStoreProvider in
		/// initialize.
		/// </summary>
		private String[] P00X62_A486UsrEmail ;
		private long[] P00X62_A491UsrCodigo ;
		private String[] P00X62_A24UsrNome ;
		private bool[] P00X62_A18UsrAtivo ;
		private bool[] P00X62_A2096UsrEmailConfirmado ;
		private bool[] P00X62_n2096UsrEmailConfirmado ;
		private SdtSDTFila_Email_SendItem AV51SDTFila_Email_Sending ;
		private GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem> AV45SDTDadosEmail ;
		private SdtSDTDadosEmail_SDTDadosEmailItem AV44Item ;
		private int aP4_isErro ;
		private String aP5_ErrorDsc ;
		private String aP6_Exception ;

		/// <summary>
		/// Standalone use: creates its own context and marks itself main, so cleanup closes the
		/// connections it opened.
		/// </summary>
		public pnuc373( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Runs inside a caller's context, and the connections stay open for the caller after
		/// cleanup.
		/// </summary>
		public pnuc373( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Runs the whole request synchronously. The three outputs are reset here and copied out
		/// only after ExecutePrivate returns. A caught exception therefore still yields isErro and
		/// ErrorDsc as they were last set.
		/// </summary>
		public void execute( String aP0_Email ,
				 String aP1_UrlAcessada ,
				 String aP2_UrlHost ,
				 bool aP3_isMobile ,
				 out int aP4_isErro ,
				 out String aP5_ErrorDsc ,
				 out String aP6_Exception )
		{
			this.AV8Email = aP0_Email;
			this.AV35UrlAcessada = aP1_UrlAcessada;
			this.AV54UrlHost = aP2_UrlHost;
			this.AV48isMobile = aP3_isMobile;
			this.AV15isErro = 0 ;
			this.AV16ErrorDsc = "" ;
			this.AV43Exception = "" ;
			initialize();
			ExecutePrivate();
			aP4_isErro=this.AV15isErro;
			aP5_ErrorDsc=this.AV16ErrorDsc;
			aP6_Exception=this.AV43Exception;
		}

		/// <summary>
		/// Same as execute, but returns the exception text. The seventh out goes into the
		/// aP6_Exception field, and AV43Exception holds the same text.
		/// </summary>
		public String executeUdp( String aP0_Email ,
				 String aP1_UrlAcessada ,
				 String aP2_UrlHost ,
				 bool aP3_isMobile ,
				 out int aP4_isErro ,
				 out String aP5_ErrorDsc )
		{
			execute(aP0_Email, aP1_UrlAcessada, aP2_UrlHost, aP3_isMobile, out aP4_isErro, out aP5_ErrorDsc, out aP6_Exception);
			return AV43Exception ;
		}

		/// <summary>
		/// Outputs are read from the fields right after SubmitImpl returns, with the same defaults
		/// of 0 and empty strings as execute.
		/// </summary>
		public void executeSubmit( String aP0_Email ,
				 String aP1_UrlAcessada ,
				 String aP2_UrlHost ,
				 bool aP3_isMobile ,
				 out int aP4_isErro ,
				 out String aP5_ErrorDsc ,
				 out String aP6_Exception )
		{
			this.AV8Email = aP0_Email;
			this.AV35UrlAcessada = aP1_UrlAcessada;
			this.AV54UrlHost = aP2_UrlHost;
			this.AV48isMobile = aP3_isMobile;
			this.AV15isErro = 0 ;
			this.AV16ErrorDsc = "" ;
			this.AV43Exception = "" ;
			SubmitImpl();
			aP4_isErro=this.AV15isErro;
			aP5_ErrorDsc=this.AV16ErrorDsc;
			aP6_Exception=this.AV43Exception;
		}

		protected override void ExecutePrivate( )
		{
			/* Optimized group. */
			AV46TituloEmail = "Resetear contraseña";
			AV49AuxDorraViaVarchar = "DorraVia";
			// Replaces the queue built by initialize with a new one for this run.
			AV50SDTFila_Email = new SdtSDTFila_Email(context);
			/* End optimized group. */
			try
			{
				AV9UsrSenha = "";
				AV13isUsuarioEncontrado = false;
				/* Using cursor P00X62 */
				pr_default.execute(0, new Object[] {AV8Email});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A486UsrEmail = P00X62_A486UsrEmail[0];
					A491UsrCodigo = P00X62_A491UsrCodigo[0];
					A24UsrNome = P00X62_A24UsrNome[0];
					A18UsrAtivo = P00X62_A18UsrAtivo[0];
					A2096UsrEmailConfirmado = P00X62_A2096UsrEmailConfirmado[0];
					n2096UsrEmailConfirmado = P00X62_n2096UsrEmailConfirmado[0];
					OV23UsrAtivo = AV23UsrAtivo;
					// Marks that a row matched. If the body never runs, the flag stays false from
					// the reset above and the not-found path runs.
					AV13isUsuarioEncontrado = true;
					AV11UsrCodigo = A491UsrCodigo;
					AV12UsrNome = A24UsrNome;
					AV23UsrAtivo = A18UsrAtivo;
					// The null indicator alone also sets the flag. For example, UsrAtivo true with
					// a null UsrEmailConfirmado still gets the reset link.
					if ( A2096UsrEmailConfirmado || P00X62_n2096UsrEmailConfirmado[0] )
					{
						AV56isEmailConfirmado = true;
					}
					else
					{
						AV56isEmailConfirmado = false;
					}
					/* Exiting from a For First loop. */
					break;
				}
				// The cursor is closed before any subroutine runs, whether or not a row was read.
				pr_default.close(0);
				if ( AV13isUsuarioEncontrado )
				{
					// Both conditions must hold for the link. UsrAtivo false, or
					// UsrEmailConfirmado false and not null, selects the inactive-user message.
					if ( AV23UsrAtivo && AV56isEmailConfirmado )
					{
						/* Execute user subroutine: 'ENVIAMENSAGEM1' */
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
					else
					{
						/* Execute user subroutine: 'ENVIAMENSAGEM3' */
						S151 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
				}
				else
				{
					/* Execute user subroutine: 'ENVIAMENSAGEM2' */
					S131 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
			}
			catch ( Exception e )
			{
				// Any exception from the lookup or a subroutine ends the work at that point. Its
				// full text goes to the Exception output, and isErro keeps whatever value it had.
				AV43Exception = e.ToString( ) ;
			}
			// Reached on the normal path and after a caught exception, so cleanup runs in both
			// cases.
			cleanup();
		}

		/// <summary>
		/// Builds the reset link, renders the message through S121 and queues it. The GUID must
		/// come from pnuc600 first because the link embeds it.
		/// </summary>
		protected void S111( )
		{
			/* 'ENVIAMENSAGEM1' Routine */
			returnInSub = false;
			new pnuc600(context ).execute(  AV11UsrCodigo, out  AV18GUID) ;
			if ( AV48isMobile )
			{
				// Mobile callers get a plain link. For example, a UrlAcessada ending in '/' gives
				// that base, then redefinircontrasena.aspx?, then the 36-character GUID text.
				AV47LinkRecuperacaoSenha = StringUtil.Trim( AV35UrlAcessada) + "redefinircontrasena.aspx?" + AV18GUID.ToString();
			}
			else
			{
				// Web callers get an encrypted query string. The plain text is the page name, the
				// URL-encoded '0' from LTrimStr(0,1,0), a comma and the URL-encoded GUID. A
				// 6-character checksum is appended, and UriEncrypt64 encrypts the whole with the
				// site key.
				GXKey = Crypto.GetSiteKey( );
				GXEncryptionTmp = "jallaren.aspx"+GXUtil.UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + GXUtil.UrlEncode(StringUtil.RTrim(AV18GUID.ToString()));
				// The host part comes from the current request's BaseURL, not from UrlAcessada, so
				// the web link and the mobile link can start with different hosts.
				AV47LinkRecuperacaoSenha = StringUtil.Trim( AV21HttpRequest.BaseURL) + formatLink("jallaren.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
			}
			/* Execute user subroutine: 'ENVIAEMAIL' */
			S121 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			// The send item is addressed to the requested email, with the title as subject and the
			// message text produced by S121.
			AV51SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
			AV51SDTFila_Email_Sending.gxTpr_Emailrecebedor = AV8Email;
			AV51SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Assunto = AV46TituloEmail;
			AV51SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem = AV14Mensagem;
			AV50SDTFila_Email.gxTpr_Sending.Add(AV51SDTFila_Email_Sending, 0);
			// GXt_boolean1 is an out argument of pnuc372, so the value converted here is replaced.
			// Afterwards Convert.ToInt32 turns the result into 1 for true and 0 for false,
			// overwriting any flag pnuc523 set.
			GXt_boolean1 = (bool)(Convert.ToBoolean(AV15isErro));
			// pnuc372 gets the queue by reference plus fixed option values. Its error description
			// goes straight into ErrorDsc.
			new pnuc372(context ).execute( ref  AV50SDTFila_Email,  1,  0, "",  false,  0,  false,  true, out  GXt_boolean1, out  AV16ErrorDsc) ;
			AV15isErro = Convert.ToInt32(GXt_boolean1);
		}

		/// <summary>
		/// Unknown-address path: builds the not-found message with S141, then queues and sends it
		/// the same way S111 does.
		/// </summary>
		protected void S131( )
		{
			/* 'ENVIAMENSAGEM2' Routine */
			returnInSub = false;
			/* Execute user subroutine: 'MONTAMENSAGEMSEMUSUARIO' */
			S141 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			AV51SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
			AV51SDTFila_Email_Sending.gxTpr_Emailrecebedor = AV8Email;
			AV51SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Assunto = AV46TituloEmail;
			AV51SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem = AV14Mensagem;
			AV50SDTFila_Email.gxTpr_Sending.Add(AV51SDTFila_Email_Sending, 0);
			GXt_boolean1 = (bool)(Convert.ToBoolean(AV15isErro));
			new pnuc372(context ).execute( ref  AV50SDTFila_Email,  1,  0, "",  false,  0,  false,  true, out  GXt_boolean1, out  AV16ErrorDsc) ;
			AV15isErro = Convert.ToInt32(GXt_boolean1);
		}

		/// <summary>
		/// Inactive or unconfirmed path: builds the message with S161, then queues and sends it
		/// like the other two paths.
		/// </summary>
		protected void S151( )
		{
			/* 'ENVIAMENSAGEM3' Routine */
			returnInSub = false;
			/* Execute user subroutine: 'MONTAMENSAGEMUSRINATIVO' */
			S161 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			AV51SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
			AV51SDTFila_Email_Sending.gxTpr_Emailrecebedor = AV8Email;
			AV51SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Assunto = AV46TituloEmail;
			AV51SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem = AV14Mensagem;
			AV50SDTFila_Email.gxTpr_Sending.Add(AV51SDTFila_Email_Sending, 0);
			GXt_boolean1 = (bool)(Convert.ToBoolean(AV15isErro));
			new pnuc372(context ).execute( ref  AV50SDTFila_Email,  1,  0, "",  false,  0,  false,  true, out  GXt_boolean1, out  AV16ErrorDsc) ;
			AV15isErro = Convert.ToInt32(GXt_boolean1);
		}

		/// <summary>
		/// Builds the reset message body as an ordered list, so the order of Add calls is the order
		/// of the body. Type 1 items carry text, the type 3 item carries a button name and link,
		/// and type 4 items are added with no content.
		/// </summary>
		protected void S121( )
		{
			/* 'ENVIAEMAIL' Routine */
			returnInSub = false;
			AV45SDTDadosEmail = new GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem>( context, "SDTDadosEmailItem", "");
			AV44Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV44Item.gxTpr_Tipodado = 1;
			AV44Item.gxTpr_Texto.gxTpr_Texto = "Estimado(a) " + StringUtil.Trim( AV12UsrNome);
			AV45SDTDadosEmail.Add(AV44Item, 0);
			AV44Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV44Item.gxTpr_Tipodado = 4;
			AV45SDTDadosEmail.Add(AV44Item, 0);
			AV44Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV44Item.gxTpr_Tipodado = 4;
			AV45SDTDadosEmail.Add(AV44Item, 0);
			AV44Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV44Item.gxTpr_Tipodado = 1;
			// The name inserted here comes from AV49AuxDorraViaVarchar, set at the start of
			// ExecutePrivate.
			AV44Item.gxTpr_Texto.gxTpr_Texto = "Su solicitud para resetear la contraseña de " + StringUtil.Trim( AV49AuxDorraViaVarchar) + " fue recibida.";
			AV45SDTDadosEmail.Add(AV44Item, 0);
			AV44Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV44Item.gxTpr_Tipodado = 4;
			AV45SDTDadosEmail.Add(AV44Item, 0);
			AV44Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV44Item.gxTpr_Tipodado = 1;
			AV44Item.gxTpr_Texto.gxTpr_Texto = "Ese proceso caducará en 1 hora.";
			AV44Item.gxTpr_Texto.gxTpr_Isbold = true;
			AV45SDTDadosEmail.Add(AV44Item, 0);
			AV44Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV44Item.gxTpr_Tipodado = 3;
			AV44Item.gxTpr_Botao.gxTpr_Nome = "Resetear contraseña";
			// Uses the link S111 built just before calling this routine; running this routine
			// earlier would leave the button link empty.
			AV44Item.gxTpr_Botao.gxTpr_Link = StringUtil.Trim( AV47LinkRecuperacaoSenha);
			AV45SDTDadosEmail.Add(AV44Item, 0);
			AV44Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV44Item.gxTpr_Tipodado = 4;
			AV45SDTDadosEmail.Add(AV44Item, 0);
			AV44Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV44Item.gxTpr_Tipodado = 1;
			AV44Item.gxTpr_Texto.gxTpr_Texto = "En caso de que no desee cambiar la contraseña o no haya efectuado esa solicitud, ignore ese correo.";
			AV45SDTDadosEmail.Add(AV44Item, 0);
			// pnuc523 turns the list into the message text in AV14Mensagem. The title is passed by
			// reference, and the error flag and description land in the fields the send step uses
			// later.
			new pnuc523(context ).execute( "",  0L, ref  AV46TituloEmail, AV45SDTDadosEmail, AV54UrlHost, AV48isMobile, false, out  AV14Mensagem, out  AV15isErro, out  AV16ErrorDsc) ;
			// The list is emptied after rendering; each builder creates a new one at its start
			// anyway.
			AV45SDTDadosEmail.Clear();
		}

		/// <summary>
		/// Builds the not-found message. No row was read, so AV12UsrNome is still empty from
		/// initialize and the greeting is just 'Estimado(a) ' with nothing after it.
		/// </summary>
		protected void S141( )
		{
			/* 'MONTAMENSAGEMSEMUSUARIO' Routine */
			returnInSub = false;
			AV45SDTDadosEmail = new GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem>( context, "SDTDadosEmailItem", "");
			AV44Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV44Item.gxTpr_Tipodado = 1;
			AV44Item.gxTpr_Texto.gxTpr_Texto = "Estimado(a) " + StringUtil.Trim( AV12UsrNome);
			AV45SDTDadosEmail.Add(AV44Item, 0);
			AV44Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV44Item.gxTpr_Tipodado = 4;
			AV45SDTDadosEmail.Add(AV44Item, 0);
			AV44Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV44Item.gxTpr_Tipodado = 4;
			AV45SDTDadosEmail.Add(AV44Item, 0);
			AV44Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV44Item.gxTpr_Tipodado = 1;
			AV44Item.gxTpr_Texto.gxTpr_Texto = "Usted (u otra persona) marcó esa casilla de correo electrónico para la recuperación de contraseña en el software " + StringUtil.Trim( AV49AuxDorraViaVarchar) + ". Sin embargo, esa dirección de correo no fue encontrada en nuestra base de datos como un usuario válido y por eso no será posible recuperar la contraseña.";
			AV45SDTDadosEmail.Add(AV44Item, 0);
			AV44Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV44Item.gxTpr_Tipodado = 4;
			AV45SDTDadosEmail.Add(AV44Item, 0);
			AV44Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV44Item.gxTpr_Tipodado = 4;
			AV45SDTDadosEmail.Add(AV44Item, 0);
			AV44Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV44Item.gxTpr_Tipodado = 1;
			AV44Item.gxTpr_Texto.gxTpr_Texto = "Caso usted sea un usuario de " + StringUtil.Trim( AV49AuxDorraViaVarchar) + " y estaba esperando ese correo, por favor inténtelo de nuevo utilizando otra dirección de correo.";
			AV45SDTDadosEmail.Add(AV44Item, 0);
			AV44Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV44Item.gxTpr_Tipodado = 4;
			AV45SDTDadosEmail.Add(AV44Item, 0);
			AV44Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV44Item.gxTpr_Tipodado = 4;
			AV45SDTDadosEmail.Add(AV44Item, 0);
			AV44Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV44Item.gxTpr_Tipodado = 1;
			AV44Item.gxTpr_Texto.gxTpr_Texto = "Si usted no ha hecho esa solicitud, ignore ese correo.";
			AV45SDTDadosEmail.Add(AV44Item, 0);
			new pnuc523(context ).execute( "",  0L, ref  AV46TituloEmail, AV45SDTDadosEmail, AV54UrlHost, AV48isMobile, false, out  AV14Mensagem, out  AV15isErro, out  AV16ErrorDsc) ;
			AV45SDTDadosEmail.Clear();
		}

		/// <summary>
		/// Builds the message for a found user who is inactive or unconfirmed. The greeting uses
		/// the name read from the row, and this path produces no GUID or link.
		/// </summary>
		protected void S161( )
		{
			/* 'MONTAMENSAGEMUSRINATIVO' Routine */
			returnInSub = false;
			AV45SDTDadosEmail = new GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem>( context, "SDTDadosEmailItem", "");
			AV44Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV44Item.gxTpr_Tipodado = 1;
			AV44Item.gxTpr_Texto.gxTpr_Texto = "Estimado(a) " + StringUtil.Trim( AV12UsrNome);
			AV45SDTDadosEmail.Add(AV44Item, 0);
			AV44Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV44Item.gxTpr_Tipodado = 4;
			AV45SDTDadosEmail.Add(AV44Item, 0);
			AV44Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV44Item.gxTpr_Tipodado = 4;
			AV45SDTDadosEmail.Add(AV44Item, 0);
			AV44Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV44Item.gxTpr_Tipodado = 1;
			AV44Item.gxTpr_Texto.gxTpr_Texto = "Su solicitud para resetear la contraseña de " + StringUtil.Trim( AV49AuxDorraViaVarchar) + " fue recibida. Sin embargo, su usuario esta INACTIVO o aún no fue liberado. Revise su casilla de correo y busque por \"Liberación de usuario\". Pongase en contacto con el administrador de la aplicación para más detalles.";
			AV45SDTDadosEmail.Add(AV44Item, 0);
			AV44Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV44Item.gxTpr_Tipodado = 4;
			AV45SDTDadosEmail.Add(AV44Item, 0);
			AV44Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV44Item.gxTpr_Tipodado = 4;
			AV45SDTDadosEmail.Add(AV44Item, 0);
			AV44Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV44Item.gxTpr_Tipodado = 1;
			AV44Item.gxTpr_Texto.gxTpr_Texto = "En caso de que no desee cambiar la contraseña o no haya efectuado esa solicitud, ignore ese correo.";
			AV45SDTDadosEmail.Add(AV44Item, 0);
			new pnuc523(context ).execute( "",  0L, ref  AV46TituloEmail, AV45SDTDadosEmail, AV54UrlHost, AV48isMobile, false, out  AV14Mensagem, out  AV15isErro, out  AV16ErrorDsc) ;
			AV45SDTDadosEmail.Clear();
		}

		/// <summary>
		/// Closes cursors; connections are closed only when this object created its own context.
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
		/// Called by execute before each run, so fields left from a previous run are reset. It also
		/// wires cursor 0 to its six single-slot buffers.
		/// </summary>
		public override void initialize( )
		{
			AV16ErrorDsc = "";
			AV43Exception = "";
			AV46TituloEmail = "";
			AV49AuxDorraViaVarchar = "";
			AV50SDTFila_Email = new SdtSDTFila_Email(context);
			AV9UsrSenha = "";
			P00X62_A486UsrEmail = new String[] {""} ;
			P00X62_A491UsrCodigo = new long[1] ;
			P00X62_A24UsrNome = new String[] {""} ;
			P00X62_A18UsrAtivo = new bool[] {false} ;
			P00X62_A2096UsrEmailConfirmado = new bool[] {false} ;
			P00X62_n2096UsrEmailConfirmado = new bool[] {false} ;
			A486UsrEmail = "";
			A24UsrNome = "";
			// Starts as true, is overwritten whenever a row is read, and is only tested when a row
			// was found.
			AV23UsrAtivo = true;
			AV12UsrNome = "";
			AV18GUID = (System.Guid)(System.Guid.Empty);
			AV47LinkRecuperacaoSenha = "";
			// Request wrapper whose BaseURL supplies the host of the web reset link.
			AV21HttpRequest = new GeneXus.Http.Server.GxHttpRequest(context);
			GXKey = "";
			GXEncryptionTmp = "";
			AV51SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
			AV14Mensagem = "";
			AV45SDTDadosEmail = new GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem>( context, "SDTDadosEmailItem", "");
			AV44Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			// The inner array lists cursor 0's output buffers in the order getResults fills them:
			// email, code, name, active, confirmed, confirmed-is-null.
			pr_default = new DataStoreProvider(context, new pnuc373__default(),
				new Object[][] {
					new Object[] {
					P00X62_A486UsrEmail, P00X62_A491UsrCodigo, P00X62_A24UsrNome, P00X62_A18UsrAtivo, P00X62_A2096UsrEmailConfirmado, P00X62_n2096UsrEmailConfirmado
					}
				}
			);
		}
	}

	/// <summary>
	/// Defines the single lookup query and copies its row into the buffers supplied by pnuc373.
	/// </summary>
	public class pnuc373__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so it is built once on first use and shared by all instances.
		/// </summary>
		private static CursorDef[] def ;

		public ICursor[] getCursors( )
		{
			// Ensures def exists before def[0] is read.
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null ) {
				Object[] prmP00X62;
				 prmP00X62 = new Object[] {
				new ParDef("@AV8Email",GXType.VarChar,100,0)
				};
				// Reads without locks and returns at most one row whose UsrEmail equals the
				// parameter, a varchar of up to 100 characters.
				def= new CursorDef[] {
					new CursorDef("P00X62", "SELECT TOP 1 [UsrEmail], [UsrCodigo], [UsrNome], [UsrAtivo], [UsrEmailConfirmado] FROM [TNUC002] WITH (NOLOCK) WHERE [UsrEmail] = @AV8Email ORDER BY [UsrEmail] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00X62, 1,GxCacheFrequency.OFF,false,true )
				};
			 }
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Column 5 is read twice, once for its boolean value and once for its null
				// indicator, which ExecutePrivate counts as confirmed.
				case 0 :
					((String[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((String[]) buf[2])[0] = rslt.getVarchar(3);
					((bool[]) buf[3])[0] = rslt.getBool(4);
					((bool[]) buf[4])[0] = rslt.getBool(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					return;
			}
		}

		void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, Object[] parms)
		{
			// The base class binds the parameters from the cursor definition; the email is the
			// only one.
			base.setParameters(cursor, stmt, parms);
		}

	}

}
