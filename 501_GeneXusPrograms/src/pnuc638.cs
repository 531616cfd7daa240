/*
 * Sends a confirmation email to a user and records a fresh GUID for that user when the email is
 * queued. S111 checks the user code and takes the recipient from the arguments or from TNUC002.
 * ExecutePrivate then builds an encrypted link that carries the GUID, and S121 renders the message
 * body through pnuc523. pnuc372 queues the message and pnuc640 receives the user code with the
 * GUID. The transaction is committed or rolled back from the outcomes of those calls. A validation
 * failure comes back in ErrorDsc, and a thrown error comes back in Exception.
 */
using System;
using System.Linq;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using Newtonsoft.Json;
namespace GeneXus.Programs {
	public class pnuc638 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: owns its context and closes the connections in cleanup.
		/// </summary>
		public pnuc638( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank", false );
		}

		/// <summary>
		/// Runs inside the caller's context and does not close its connections.
		/// </summary>
		public pnuc638( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Both outputs start empty; ErrorDsc carries validation or sending errors, and Exception
		/// carries caught exceptions or pnuc640's result.
		/// </summary>
		public void execute( long aP0_UsrCodigo ,
                           string aP1_pUsrEmail ,
                           string aP2_pUsrNome ,
                           out string aP3_ErrorDsc ,
                           out string aP4_Exception )
		{
			this.AV24UsrCodigo = aP0_UsrCodigo;
			this.AV17pUsrEmail = aP1_pUsrEmail;
			this.AV18pUsrNome = aP2_pUsrNome;
			this.AV8ErrorDsc = "" ;
			this.AV9Exception = "" ;
			initialize();
			ExecutePrivate();
			aP3_ErrorDsc=this.AV8ErrorDsc;
			aP4_Exception=this.AV9Exception;
		}

		/// <summary>
		/// Returns Exception as the result and still returns ErrorDsc through the out parameter.
		/// </summary>
		public string executeUdp( long aP0_UsrCodigo ,
                                string aP1_pUsrEmail ,
                                string aP2_pUsrNome ,
                                out string aP3_ErrorDsc )
		{
			execute(aP0_UsrCodigo, aP1_pUsrEmail, aP2_pUsrNome, out aP3_ErrorDsc, out aP4_Exception );
			return AV9Exception ;
		}

		/// <summary>
		/// Copies inputs into fields, calls the base SubmitImpl, then copies the output fields
		/// back.
		/// </summary>
		public void executeSubmit( long aP0_UsrCodigo ,
                                 string aP1_pUsrEmail ,
                                 string aP2_pUsrNome ,
                                 out string aP3_ErrorDsc ,
                                 out string aP4_Exception )
		{
			this.AV24UsrCodigo = aP0_UsrCodigo;
			this.AV17pUsrEmail = aP1_pUsrEmail;
			this.AV18pUsrNome = aP2_pUsrNome;
			this.AV8ErrorDsc = "" ;
			this.AV9Exception = "" ;
			SubmitImpl();
			aP3_ErrorDsc=this.AV8ErrorDsc;
			aP4_Exception=this.AV9Exception;
		}

		protected override void ExecutePrivate( )
		{
			try
			{
				// When S111 sets returnInSub (a zero user code), the procedure cleans up and
				// returns with only ErrorDsc set.
				S111 ();
				if (returnInSub)
				{
					this.cleanup();
					if (true) return;
				}
				// A new GUID is made for each call; the same value goes into the link and to
				// pnuc640.
				AV10GUID = Guid.NewGuid( );
				// With no base URL on the current request, the link's host part comes from the
				// TNUC011 row that cursor 0 selects.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV27HttpRequest.BaseURL), "") == 0 )
				{
					/* Using cursor P01D92 */
					pr_default.execute(0);
					// This runs once at most. If no TNUC011 row exists, the link stays empty.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A214WsvCodigo = P01D92_A214WsvCodigo[0];
						A1000WsvDireccion = P01D92_A1000WsvDireccion[0];
						n1000WsvDireccion = P01D92_n1000WsvDireccion[0];
						// The URL-encoded GUID follows the page name. A checksum is appended and
						// the whole text is encrypted with the site key, so the query string
						// carries no readable GUID.
						GXKey = Crypto.GetSiteKey( );
						GXEncryptionTmp = "pelnora168.aspx"+GXUtil.UrlEncode(StringUtil.RTrim(AV10GUID.ToString()));
						AV14LinkConfirmarUsuario = StringUtil.Trim( A1000WsvDireccion) + formatLink("pelnora168.aspx") + "?" + UriEncrypt64(GXEncryptionTmp +Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(0);
				}
				else
				{
					// Same link construction as above, but prefixed with the request's own base
					// URL.
					GXKey = Crypto.GetSiteKey( );
					GXEncryptionTmp = "pelnora168.aspx"+GXUtil.UrlEncode(StringUtil.RTrim(AV10GUID.ToString()));
					AV14LinkConfirmarUsuario = StringUtil.Trim( AV27HttpRequest.BaseURL) + formatLink("pelnora168.aspx") + "?" + UriEncrypt64(GXEncryptionTmp +Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
				}
				// S121 needs the link and the recipient name, so it must run after S111 and after
				// the link is built.
				S121 ();
				if (returnInSub)
				{
					this.cleanup();
					if (true) return;
				}
				// Wraps the rendered subject and body into one send item addressed to the resolved
				// email.
				AV20SDTFila_Email = new SdtSDTFila_Email(context);
				AV21SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
				AV21SDTFila_Email_Sending.gxTpr_Emailrecebedor = AV25UsrEmail;
				AV21SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Assunto = AV22TituloEmail;
				AV21SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem = AV16Mensagem;
				AV20SDTFila_Email.gxTpr_Sending.Add(AV21SDTFila_Email_Sending, 0);
				// pnuc372 reports failure through isErro and ErrorDsc; the fixed arguments go
				// through as shown.
				new GeneXus.Programs.pnuc372(context ).execute( ref  AV20SDTFila_Email, 4, 0, "", false, 0, false, true, out  AV11isErro, out  AV8ErrorDsc) ;
				// ErrorDsc is cleared on success, so text from earlier steps is not returned.
				if ( ! AV11isErro )
				{
					AV8ErrorDsc = "";
					// Commit happens only when pnuc640 reports no exception text; otherwise the
					// data stores are rolled back. When sending fails, neither branch runs.
					new GeneXus.Programs.pnuc640(context ).execute(  AV24UsrCodigo,  AV10GUID, out  AV9Exception) ;
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV9Exception), "") == 0 )
					{
						context.CommitDataStores("pnuc638",pr_default);
					}
					else
					{
						context.RollbackDataStores("pnuc638",pr_default);
					}
				}
			}
			catch ( Exception e )
			{
				// Any exception ends the flow and its text goes into Exception; cleanup still runs
				// below.
				AV9Exception = e.ToString();
			}
			cleanup();
		}

		/// <summary>
		/// Clears returnInSub on entry, because ExecutePrivate checks that flag right after the
		/// call.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			// A zero user code stops processing; pcfe025 supplies the ErrorDsc text for code 872.
			if ( AV24UsrCodigo == 0 )
			{
				GXt_char1 = AV8ErrorDsc;
				new pcfe025(context ).execute(  872, 0, out  GXt_char1) ;
				AV8ErrorDsc = GXt_char1;
				returnInSub = true;
				if (true) return;
			}
			// If either the email or the name argument is blank, both come from TNUC002. For
			// example, an email given with a blank name is ignored, and the stored email and name
			// are used.
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV17pUsrEmail), "") == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV18pUsrNome), "") == 0 ) )
			{
				/* Using cursor P01D93 */
				pr_default.execute(1, new Object[] {AV24UsrCodigo});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A491UsrCodigo = P01D93_A491UsrCodigo[0];
					A486UsrEmail = P01D93_A486UsrEmail[0];
					A24UsrNome = P01D93_A24UsrNome[0];
					AV25UsrEmail = A486UsrEmail;
					AV26UsrNome = A24UsrNome;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				// If no user row matches, the email and name stay empty, as initialize set them.
				pr_default.close(1);
			}
			else
			{
				// Both arguments are present, so they are used as given and nothing is read.
				AV25UsrEmail = AV17pUsrEmail;
				AV26UsrNome = AV18pUsrNome;
			}
		}

		/// <summary>
		/// Builds the body as an ordered list of items: a greeting with the user's name, items of
		/// type 4 that carry no content, an instruction text, and a type 3 button that holds the
		/// confirmation link.
		/// </summary>
		protected void S121( )
		{
			returnInSub = false;
			AV22TituloEmail = "Confirmación de email";
			AV19SDTDadosEmail = new GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem>( context, "SDTDadosEmailItem", "");
			AV13Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV13Item.gxTpr_Tipodado = 1;
			AV13Item.gxTpr_Texto.gxTpr_Texto = "Estimado(a) " + StringUtil.Trim( AV26UsrNome);
			AV19SDTDadosEmail.Add(AV13Item, 0);
			AV13Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV13Item.gxTpr_Tipodado = 4;
			AV19SDTDadosEmail.Add(AV13Item, 0);
			AV13Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV13Item.gxTpr_Tipodado = 4;
			AV19SDTDadosEmail.Add(AV13Item, 0);
			AV13Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV13Item.gxTpr_Tipodado = 1;
			AV13Item.gxTpr_Texto.gxTpr_Texto = "Solicitamos que ponga un clic en el botón abajo para hacer la confirmación de su email.";
			AV19SDTDadosEmail.Add(AV13Item, 0);
			AV13Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV13Item.gxTpr_Tipodado = 4;
			AV19SDTDadosEmail.Add(AV13Item, 0);
			AV13Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV13Item.gxTpr_Tipodado = 4;
			AV19SDTDadosEmail.Add(AV13Item, 0);
			AV13Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV13Item.gxTpr_Tipodado = 3;
			AV13Item.gxTpr_Botao.gxTpr_Nome = "Confirmar Email";
			AV13Item.gxTpr_Botao.gxTpr_Link = StringUtil.Trim( AV14LinkConfirmarUsuario);
			AV19SDTDadosEmail.Add(AV13Item, 0);
			// The server host is lowercased before being passed to pnuc523 with the title and
			// items.
			AV23UrlHost = AV27HttpRequest.ServerHost;
			AV23UrlHost = StringUtil.Lower( AV23UrlHost);
			// The error flag goes through a numeric temporary because pnuc523 returns it as a
			// number; nonzero becomes true.
			GXt_int2 = (short)(Convert.ToInt16(AV11isErro));
			new GeneXus.Programs.pnuc523(context ).execute(  "",  0, ref  AV22TituloEmail, AV19SDTDadosEmail,  AV23UrlHost,  false,  false, out  AV16Mensagem, out  GXt_int2, out  AV8ErrorDsc) ;
			AV11isErro = Convert.ToBoolean(GXt_int2);
			// The items are cleared once the message text is rendered into AV16Mensagem.
			AV19SDTDadosEmail.Clear();
		}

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
		/// Runs before ExecutePrivate; it creates the request wrapper used for BaseURL and
		/// ServerHost, and it creates the providers.
		/// </summary>
		public override void initialize( )
		{
			AV8ErrorDsc = "";
			AV9Exception = "";
			AV10GUID = Guid.Empty;
			AV27HttpRequest = new GxHttpRequest( context);
			P01D92_A214WsvCodigo = new long[1] ;
			P01D92_A1000WsvDireccion = new string[] {""} ;
			P01D92_n1000WsvDireccion = new bool[] {false} ;
			A1000WsvDireccion = "";
			AV14LinkConfirmarUsuario = "";
			GXKey = "";
			GXEncryptionTmp = "";
			AV20SDTFila_Email = new SdtSDTFila_Email(context);
			AV21SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
			AV25UsrEmail = "";
			AV22TituloEmail = "";
			AV16Mensagem = "";
			GXt_char1 = "";
			P01D93_A491UsrCodigo = new long[1] ;
			P01D93_A486UsrEmail = new string[] {""} ;
			P01D93_A24UsrNome = new string[] {""} ;
			A486UsrEmail = "";
			A24UsrNome = "";
			AV26UsrNome = "";
			AV19SDTDadosEmail = new GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem>( context, "SDTDadosEmailItem", "");
			AV13Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV23UrlHost = "";
			// The dashboards and logs providers are created with no cursors.
			pr_dashboards = new DataStoreProvider(context, new GeneXus.Programs.pnuc638__dashboards(),
				new Object[][] {
				}
			);
			pr_logs = new DataStoreProvider(context, new GeneXus.Programs.pnuc638__logs(),
				new Object[][] {
				}
			);
			// Entry 0 buffers the TNUC011 read used for the link host, and entry 1 buffers the
			// TNUC002 user read; their order must match getResults.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc638__default(),
				new Object[][] {new Object[] {
				P01D92_A214WsvCodigo, P01D92_A1000WsvDireccion, P01D92_n1000WsvDireccion
				}
				, new Object[] {
				P01D93_A491UsrCodigo, P01D93_A486UsrEmail, P01D93_A24UsrNome
				}
				}
			);
		}

		private long AV24UsrCodigo ;
		private long A214WsvCodigo ;
		private long A491UsrCodigo ;
		private string GXKey ;
		private string GXEncryptionTmp ;
		private string GXt_char1 ;
		private bool returnInSub ;
		private bool n1000WsvDireccion ;
		private bool AV11isErro ;
		private string AV16Mensagem ;
		private string AV17pUsrEmail ;
		private string AV18pUsrNome ;
		private string AV8ErrorDsc ;
		private string AV9Exception ;
		private string A1000WsvDireccion ;
		private string AV14LinkConfirmarUsuario ;
		private string AV25UsrEmail ;
		private string AV22TituloEmail ;
		private string A486UsrEmail ;
		private string A24UsrNome ;
		private string AV26UsrNome ;
		private string AV23UrlHost ;
		private Guid AV10GUID ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GxHttpRequest AV27HttpRequest ;
		private IDataStoreProvider pr_dashboards ;
		private IDataStoreProvider pr_logs ;
		private IDataStoreProvider pr_default ;
		private long[] P01D92_A214WsvCodigo ;
		private string[] P01D92_A1000WsvDireccion ;
		private bool[] P01D92_n1000WsvDireccion ;
		private long[] P01D93_A491UsrCodigo ;
		private string[] P01D93_A486UsrEmail ;
		private string[] P01D93_A24UsrNome ;
		private GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem> AV19SDTDadosEmail ;
		private SdtSDTFila_Email AV20SDTFila_Email ;
		private SdtSDTFila_Email_SendItem AV21SDTFila_Email_Sending ;
		private SdtSDTDadosEmail_SDTDadosEmailItem AV13Item ;
		private String aP3_ErrorDsc ;
		private String aP4_Exception ;
		private int GXt_int2 ;
			}

	public class pnuc638__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			   new ForEachCursor(def[0])
			  ,new ForEachCursor(def[1])
			 };
		}

		private void cursorDefinitions( )
		{
			// Static, built once and shared by every instance; cursor 0 reads a fixed WsvCodigo,
			// and cursor 1 is keyed by the user code.
			if ( def == null )
			   def = new CursorDef[] {
			   new CursorDef("P01D92", "SELECT TOP 1 [WsvCodigo], [WsvDireccion] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = 12 ORDER BY [WsvCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{}, 1, GxCacheFrequency.OFF, false, true )
			  ,new CursorDef("P01D93", "SELECT TOP 1 [UsrCodigo], [UsrEmail], [UsrNome] FROM [TNUC002] WITH (NOLOCK) WHERE [UsrCodigo] = @AV24UsrCodigo ORDER BY [UsrCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{new ParDef("@AV24UsrCodigo",GXType.Decimal,10,0)}, 1, GxCacheFrequency.OFF, false, true )
			 };
		}

		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			// For cursor 0, column 2's null flag is kept as well; cursor 1 reads its three columns
			// with no null flags.
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					break;
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					break;
			}
		}

		private static CursorDef[] def;
	}

}
