/*
 * Checks a reCAPTCHA response token against a remote verification service and reports whether it
 * is valid. ExecutePrivate first runs S121, which reads the host, base URL, port and protocol from
 * the first web-service row. It then runs S111, which takes the secret key from the first
 * parameter row. It POSTs the secret, the token and the caller's IP address, parses the JSON reply
 * into SdtSDTRecaptcha, and sets isValido from its success field. On failure it looks up an error
 * text, and any exception's message is returned as the error description.
 */
using System;
using System.Runtime;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	public class pnuc407 : GXProcedure {
		public pnuc407( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc407( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The token comes in by ref and is handed back empty after a completed call; initialize
		/// must run first, to build the HTTP objects and cursors.
		/// </summary>
		public void execute( ref string aP0_response ,
							 out string aP1_ErrorDsc ,
							 out bool aP2_isValido )
		{
			this.AV11response = aP0_response ;
			this.AV9ErrorDsc = "" ;
			this.AV10isValido = false ;
			initialize();
			ExecutePrivate();
			aP0_response=this.AV11response;
			aP1_ErrorDsc=this.AV9ErrorDsc;
			aP2_isValido=this.AV10isValido;
		}

		/// <summary>
		/// Uses the field aP2_isValido as the out target and returns the validity flag, so callers
		/// get the error text as an out value and the flag as the return value.
		/// </summary>
		public bool executeUdp( ref string aP0_response ,
								out string aP1_ErrorDsc )
		{
			execute(ref aP0_response, out aP1_ErrorDsc, out aP2_isValido);
			return AV10isValido ;
		}

		public void executeSubmit( ref string aP0_response ,
								   out string aP1_ErrorDsc ,
								   out bool aP2_isValido )
		{
			this.AV11response = aP0_response ;
			this.AV9ErrorDsc = "" ;
			this.AV10isValido = false ;
			SubmitImpl();
			aP0_response=this.AV11response;
			aP1_ErrorDsc=this.AV9ErrorDsc;
			aP2_isValido=this.AV10isValido;
		}

		protected override void ExecutePrivate( )
		{
			/* GeneXus formulas */
			/* Output device settings */
			try
			{
				/* Execute user subroutine: 'GETWEBSERVICE' */
				S121 ();
				// S121 and S111 reset returnInSub to false; if it were set, the procedure would
				// clean up and stop before making any HTTP call.
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				/* Execute user subroutine: 'GETPARAMETROS' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				// Uses the values S121 copied from the web-service row; if that cursor returned no
				// row, the host and base URL stay "" and the port stays 0.
				AV8HTTPClient.Host = AV18Host;
				AV8HTTPClient.Secure = AV19Secure;
				AV8HTTPClient.Port = AV20Port;
				// A limit of 30 is set for the verification call.
				AV8HTTPClient.Timeout = 30;
				// Sent as form variables: the secret from S111, the token supplied by the caller,
				// and the trimmed remote address of the current HTTP request.
				AV8HTTPClient.AddVariable("secret", AV15secret);
				AV8HTTPClient.AddVariable("response", AV11response);
				AV8HTTPClient.AddVariable("remoteip", StringUtil.Trim( AV16HTTPRequest.RemoteAddress));
				// ServicePointManager is process-wide, so this protocol setting applies to every
				// outgoing connection in the process, not only this call.
				System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
				AV8HTTPClient.Execute("POST", AV17BaseURL);
				AV12Retorno = AV8HTTPClient.ToString();
				AV14SDTRecaptcha.FromJSonString(AV12Retorno, null);
				AV13ScoreRecaptcha = (long)(Math.Round(AV14SDTRecaptcha.gxTpr_Score, 18, MidpointRounding.ToEven));
				// Only the success field decides validity; the score read just above does not
				// affect isValido.
				if ( AV14SDTRecaptcha.gxTpr_Success )
				{
					AV10isValido = true;
				}
				else
				{
					AV10isValido = false;
					GXt_char1 = AV9ErrorDsc;
					// pcfe025 turns code 921 (with 0) into the error description; GXt_char1 only
					// carries the out value across.
					new GeneXus.Programs.pcfe025(context ).execute(  921, 0, out  GXt_char1) ;
					AV9ErrorDsc = GXt_char1;
				}
				// Clears the token on both the success and the failure path, so the caller's ref
				// variable comes back empty.
				AV11response = "";
			}
			catch ( Exception e )
			{
				// If anything throws before this point, isValido stays false and the token keeps
				// the value the caller passed in.
				AV9ErrorDsc = e.Message;
			}
			cleanup();
		}

		/// <summary>
		/// Reads only the first row from cursor 0, then breaks; with no rows, the secret stays ""
		/// and the request is still sent.
		/// </summary>
		protected void S111( )
		{
			/* 'GETPARAMETROS' Routine */
			returnInSub = false;
			/* Using cursor P00ZA2 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1708ParSecretKeyRECAPTCHA = P00ZA2_A1708ParSecretKeyRECAPTCHA[0];
				n1708ParSecretKeyRECAPTCHA = P00ZA2_n1708ParSecretKeyRECAPTCHA[0];
				A224ParCodigo = P00ZA2_A224ParCodigo[0];
				AV15secret = A1708ParSecretKeyRECAPTCHA;
				break;
			}
			pr_default.close(0);
		}

		/// <summary>
		/// Takes host, base URL, port and protocol from the first row of cursor 1 only; later rows
		/// are ignored.
		/// </summary>
		protected void S121( )
		{
			/* 'GETWEBSERVICE' Routine */
			returnInSub = false;
			/* Using cursor P00ZA3 */
			pr_default.execute(1);
			while ( (pr_default.getStatus(1) != 101) )
			{
				A214WsvCodigo = P00ZA3_A214WsvCodigo[0];
				A217WsvServidor = P00ZA3_A217WsvServidor[0];
				A218WsvURLBase = P00ZA3_A218WsvURLBase[0];
				A219WsvPorta = P00ZA3_A219WsvPorta[0];
				n219WsvPorta = P00ZA3_n219WsvPorta[0];
				A216WsvProtocolo = P00ZA3_A216WsvProtocolo[0];
				AV18Host = A217WsvServidor;
				AV17BaseURL = A218WsvURLBase;
				AV20Port = A219WsvPorta;
				// The protocol value is assigned directly as the client's Secure setting.
				AV19Secure = A216WsvProtocolo;
				break;
			}
			pr_default.close(1);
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

		public override void initialize( )
		{
			AV9ErrorDsc = "";
			AV8HTTPClient = new GxHttpClient( context);
			AV18Host = "";
			AV15secret = "";
			AV16HTTPRequest = new GxHttpRequest( context);
			AV17BaseURL = "";
			AV12Retorno = "";
			AV14SDTRecaptcha = new SdtSDTRecaptcha(context);
			GXt_char1 = "";
			P00ZA2_A1708ParSecretKeyRECAPTCHA = new string[] {""} ;
			P00ZA2_n1708ParSecretKeyRECAPTCHA = new bool[] {false} ;
			P00ZA2_A224ParCodigo = new long[1] ;
			A1708ParSecretKeyRECAPTCHA = "";
			P00ZA3_A214WsvCodigo = new long[1] ;
			P00ZA3_A217WsvServidor = new string[] {""} ;
			P00ZA3_A218WsvURLBase = new string[] {""} ;
			P00ZA3_A219WsvPorta = new int[1] ;
			P00ZA3_n219WsvPorta = new bool[] {false} ;
			P00ZA3_A216WsvProtocolo = new short[1] ;
			A217WsvServidor = "";
			A218WsvURLBase = "";
			// Buffer group 0 serves the parameter cursor used by S111, and group 1 the web-service
			// cursor used by S121; their order matches the indices passed to pr_default.execute.
			pr_default = new DataStoreProvider(context, new pnuc407__default(),
				new Object[][] {
					new Object[] {
					P00ZA2_A1708ParSecretKeyRECAPTCHA, P00ZA2_n1708ParSecretKeyRECAPTCHA, P00ZA2_A224ParCodigo
					}
					, new Object[] {
					P00ZA3_A214WsvCodigo, P00ZA3_A217WsvServidor, P00ZA3_A218WsvURLBase, P00ZA3_A219WsvPorta, P00ZA3_n219WsvPorta, P00ZA3_A216WsvProtocolo
					}
				}
			);
			/* GeneXus formulas. */
		}

		private short AV19Secure ;
		private short A216WsvProtocolo ;
		private int AV20Port ;
		private int A219WsvPorta ;
		private long AV13ScoreRecaptcha ;
		private long A224ParCodigo ;
		private long A214WsvCodigo ;
		private string GXt_char1 ;
		private bool AV10isValido ;
		private bool returnInSub ;
		private bool n1708ParSecretKeyRECAPTCHA ;
		private bool n219WsvPorta ;
		private string AV11response ;
		private string AV9ErrorDsc ;
		private string AV18Host ;
		private string AV15secret ;
		private string AV17BaseURL ;
		private string AV12Retorno ;
		private string A1708ParSecretKeyRECAPTCHA ;
		private string A217WsvServidor ;
		private string A218WsvURLBase ;
		private GxHttpClient AV8HTTPClient ;
		private GxHttpRequest AV16HTTPRequest ;
		private IGxDataStore dsDefault ;
		private string aP0_response ;
		private SdtSDTRecaptcha AV14SDTRecaptcha ;
		private IDataStoreProvider pr_default ;
		private string[] P00ZA2_A1708ParSecretKeyRECAPTCHA ;
		private bool[] P00ZA2_n1708ParSecretKeyRECAPTCHA ;
		private long[] P00ZA2_A224ParCodigo ;
		private long[] P00ZA3_A214WsvCodigo ;
		private string[] P00ZA3_A217WsvServidor ;
		private string[] P00ZA3_A218WsvURLBase ;
		private int[] P00ZA3_A219WsvPorta ;
		private bool[] P00ZA3_n219WsvPorta ;
		private short[] P00ZA3_A216WsvProtocolo ;
		private string aP1_ErrorDsc ;
		private bool aP2_isValido ;
	}

}
