/*
 * Sends a prepared XML request to a web service endpoint read from the database, and turns the
 * reply into an error code, an error description and a collection of error records for the caller.
 * The execute entry points copy their arguments into fields and call executePrivate.
 * executePrivate archives the request, posts it, archives any reply and then branches on the HTTP
 * and SOAP error state. The subroutines S111, S121, S131, S141 and S151 work on shared fields
 * rather than parameters: AV20XMLRetorno is the text being narrowed, the
 * AV21PosIni/AV22PosFim/AV23Tamanho trio reports the last search, and AV43SDTCFEErroRetorno is the
 * record being filled. pcfe068__default supplies the single cursor that loads the endpoint.
 */
using GeneXus;
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.XML;
using GeneXus.Http.Client;
using System.Xml.Serialization;

namespace GeneXus.Programs {
	/// <summary>
	/// Procedure object; each instance keeps all state in fields, so one instance serves one call
	/// at a time.
	/// </summary>
	public class pcfe068 : GXProcedure {
		/// <summary>
		/// Standalone construction creates and owns its context and sets IsMain, so cleanup later
		/// closes that context's connections.
		/// </summary>
		public pcfe068() {
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested construction reuses the caller's context; IsMain is false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pcfe068(IGxContext context) {
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point: outputs are reset, initialize runs before executePrivate, and
		/// the out parameters are copied from fields only after executePrivate finishes.
		/// </summary>
		public void execute( long aP0_pEmpCodigo ,
							 short aP1_CFETipo ,
							 string aP2_CFESerie ,
							 int aP3_CFENumero ,
							 string aP4_EmpRuc ,
							 long aP5_EmpEsqWsvCodigo ,
							 long aP6_LotCodigo ,
							 string aP7_XMLEnvio ,
							 short aP8_Origem ,
							 string aP9_Tp_WS_eFactura ,
							 out string aP10_XMLRetorno ,
							 out GXBaseCollection<SdtSDTCFEErroRetorno> aP11_SDTCFEErroRetornoCollection ,
							 out short aP12_ErrorCode ,
							 out string aP13_ErrorDsc )
		{
			this.AV41pEmpCodigo = aP0_pEmpCodigo;
			this.AV47CFETipo = aP1_CFETipo;
			this.AV48CFESerie = aP2_CFESerie;
			this.AV49CFENumero = aP3_CFENumero;
			this.AV40EmpRuc = aP4_EmpRuc;
			this.AV9EmpEsqWsvCodigo = aP5_EmpEsqWsvCodigo;
			this.AV18LotCodigo = aP6_LotCodigo;
			this.AV17XMLEnvio = aP7_XMLEnvio;
			this.AV19Origem = aP8_Origem;
			this.AV11Tp_WS_eFactura = aP9_Tp_WS_eFactura;
			this.AV20XMLRetorno = "" ;
			this.AV44SDTCFEErroRetornoCollection = new GXBaseCollection<SdtSDTCFEErroRetorno>( context, "SDTCFEErroRetorno", "");
			this.AV26ErrorCode = 0 ;
			this.AV25ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP10_XMLRetorno=this.AV20XMLRetorno;
			aP11_SDTCFEErroRetornoCollection=this.AV44SDTCFEErroRetornoCollection;
			aP12_ErrorCode=this.AV26ErrorCode;
			aP13_ErrorDsc=this.AV25ErrorDsc;
		}

		/// <summary>
		/// Same flow as execute, but the error description is the return value rather than an out
		/// parameter.
		/// </summary>
		public string executeUdp( long aP0_pEmpCodigo ,
								  short aP1_CFETipo ,
								  string aP2_CFESerie ,
								  int aP3_CFENumero ,
								  string aP4_EmpRuc ,
								  long aP5_EmpEsqWsvCodigo ,
								  long aP6_LotCodigo ,
								  string aP7_XMLEnvio ,
								  short aP8_Origem ,
								  string aP9_Tp_WS_eFactura ,
								  out string aP10_XMLRetorno ,
								  out GXBaseCollection<SdtSDTCFEErroRetorno> aP11_SDTCFEErroRetornoCollection ,
								  out short aP12_ErrorCode )
		{
			this.AV41pEmpCodigo = aP0_pEmpCodigo;
			this.AV47CFETipo = aP1_CFETipo;
			this.AV48CFESerie = aP2_CFESerie;
			this.AV49CFENumero = aP3_CFENumero;
			this.AV40EmpRuc = aP4_EmpRuc;
			this.AV9EmpEsqWsvCodigo = aP5_EmpEsqWsvCodigo;
			this.AV18LotCodigo = aP6_LotCodigo;
			this.AV17XMLEnvio = aP7_XMLEnvio;
			this.AV19Origem = aP8_Origem;
			this.AV11Tp_WS_eFactura = aP9_Tp_WS_eFactura;
			this.AV20XMLRetorno = "" ;
			this.AV44SDTCFEErroRetornoCollection = new GXBaseCollection<SdtSDTCFEErroRetorno>( context, "SDTCFEErroRetorno", "");
			this.AV26ErrorCode = 0 ;
			this.AV25ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP10_XMLRetorno=this.AV20XMLRetorno;
			aP11_SDTCFEErroRetornoCollection=this.AV44SDTCFEErroRetornoCollection;
			aP12_ErrorCode=this.AV26ErrorCode;
			aP13_ErrorDsc=this.AV25ErrorDsc;
			return AV25ErrorDsc ;
		}

		/// <summary>
		/// Runs the procedure on a thread-pool thread in a new instance with its own context,
		/// configured from this one through SetSubmitInitialConfig.
		/// </summary>
		public void executeSubmit( long aP0_pEmpCodigo ,
								   short aP1_CFETipo ,
								   string aP2_CFESerie ,
								   int aP3_CFENumero ,
								   string aP4_EmpRuc ,
								   long aP5_EmpEsqWsvCodigo ,
								   long aP6_LotCodigo ,
								   string aP7_XMLEnvio ,
								   short aP8_Origem ,
								   string aP9_Tp_WS_eFactura ,
								   out string aP10_XMLRetorno ,
								   out GXBaseCollection<SdtSDTCFEErroRetorno> aP11_SDTCFEErroRetornoCollection ,
								   out short aP12_ErrorCode ,
								   out string aP13_ErrorDsc )
		{
			pcfe068 objpcfe068;
			objpcfe068 = new pcfe068();
			objpcfe068.AV41pEmpCodigo = aP0_pEmpCodigo;
			objpcfe068.AV47CFETipo = aP1_CFETipo;
			objpcfe068.AV48CFESerie = aP2_CFESerie;
			objpcfe068.AV49CFENumero = aP3_CFENumero;
			objpcfe068.AV40EmpRuc = aP4_EmpRuc;
			objpcfe068.AV9EmpEsqWsvCodigo = aP5_EmpEsqWsvCodigo;
			objpcfe068.AV18LotCodigo = aP6_LotCodigo;
			objpcfe068.AV17XMLEnvio = aP7_XMLEnvio;
			objpcfe068.AV19Origem = aP8_Origem;
			objpcfe068.AV11Tp_WS_eFactura = aP9_Tp_WS_eFactura;
			objpcfe068.AV20XMLRetorno = "" ;
			objpcfe068.AV44SDTCFEErroRetornoCollection = new GXBaseCollection<SdtSDTCFEErroRetorno>( context, "SDTCFEErroRetorno", "");
			objpcfe068.AV26ErrorCode = 0 ;
			objpcfe068.AV25ErrorDsc = "" ;
			objpcfe068.context.SetSubmitInitialConfig(context);
			objpcfe068.initialize();
			// The queued work gets objpcfe068 as its state object, and PropagateCulture wraps the
			// callback before it is queued.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpcfe068);
			// The out values are read from this instance's fields, not from objpcfe068, so they do
			// not carry the results of the queued run.
			aP10_XMLRetorno=this.AV20XMLRetorno;
			aP11_SDTCFEErroRetornoCollection=this.AV44SDTCFEErroRetornoCollection;
			aP12_ErrorCode=this.AV26ErrorCode;
			aP13_ErrorDsc=this.AV25ErrorDsc;
		}

		/// <summary>
		/// Thread-pool wrapper: casts the state back to pcfe068 and runs it, so an exception there
		/// has no caller to catch it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				 ((pcfe068)stateInfo).executePrivate();
			}
			catch ( Exception e) {
				// The exception is written to the event log and then rethrown unchanged.
				GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
				throw;
			}
		}

		/// <summary>
		/// Main flow: load the endpoint, archive the request, post it, archive the reply, then
		/// classify the outcome into AV26ErrorCode and AV25ErrorDsc. Every exit goes through
		/// cleanup().
		/// </summary>
		private void executePrivate( )
		{
			// True until the HTTP and SOAP checks pass; while true, S111 prefixes the error text
			// with the connection hint and the endpoint URL.
			AV36isMsgExtra = true;
			// Working company code; some service types set it to 0 below, and that 0 is what gets
			// passed to pcfe001, plog001 and pcfe005.
			AV15EmpCodigo = AV41pEmpCodigo;
			AV44SDTCFEErroRetornoCollection.Clear();
			/* Using cursor P008C2 */
			pr_default.execute(0, new Object[] {AV9EmpEsqWsvCodigo});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A214WsvCodigo = P008C2_A214WsvCodigo[0];
				A217WsvServidor = P008C2_A217WsvServidor[0];
				A216WsvProtocolo = P008C2_A216WsvProtocolo[0];
				A219WsvPorta = P008C2_A219WsvPorta[0];
				n219WsvPorta = P008C2_n219WsvPorta[0];
				A218WsvURLBase = P008C2_A218WsvURLBase[0];
				// If no row is found, the client keeps the defaults set in initialize and
				// AV33WsvURLBase stays empty.
				AV10HTTPClient.Host = StringUtil.Trim( A217WsvServidor);
				AV10HTTPClient.Secure = (int)(A216WsvProtocolo);
				AV10HTTPClient.Port = A219WsvPorta;
				// Fixed 60 timeout for every service type.
				AV10HTTPClient.Timeout = 60;
				AV33WsvURLBase = StringUtil.Trim( A218WsvURLBase);
				break;
			}
			pr_default.close(0);
			// The configured client is passed by reference to pnuc067 before any request is
			// written, so pnuc067 can change it.
			new pnuc067(context ).execute(  ref  AV10HTTPClient) ;
			// Maps the service name to a repository type and a file-name tag; an unmatched name
			// leaves AV14TipoRepositorio at 0 and the tag empty.
			if ( StringUtil.StrCmp(AV11Tp_WS_eFactura, "WS_eFactura.EFACRECEPCIONSOBRE") == 0 )
			{
				AV14TipoRepositorio = 3;
				AV46NomeArquivoTipo = "SOBRE";
			}
			else if ( StringUtil.StrCmp(AV11Tp_WS_eFactura, "WS_eFactura.EFACCONSULTARESTADOENVIO") == 0 )
			{
				AV14TipoRepositorio = 11;
				AV46NomeArquivoTipo = "CONSULTA";
			}
			else if ( StringUtil.StrCmp(AV11Tp_WS_eFactura, "WS_eFactura.EFACRECEPCIONREPORTE") == 0 )
			{
				AV14TipoRepositorio = 7;
				AV46NomeArquivoTipo = "REPORTE";
				// For this service and the two further below that do the same, archive and log
				// entries are made with company code 0.
				AV15EmpCodigo = 0;
			}
			else if ( StringUtil.StrCmp(AV11Tp_WS_eFactura, "WS_eFactura_Consultas.EFACCONSULTARRUCEMISORES") == 0 )
			{
				AV14TipoRepositorio = 17;
				AV46NomeArquivoTipo = "RUCEMISORES";
			}
			else if ( StringUtil.StrCmp(AV11Tp_WS_eFactura, "WS_eFactura_Consultas.EFACCONSULTARESTADOCFE") == 0 )
			{
				AV14TipoRepositorio = 20;
				AV46NomeArquivoTipo = "CONSESTADOCFE";
			}
			else if ( StringUtil.StrCmp(AV11Tp_WS_eFactura, "WS_PersonaGetActEmpresarial.Execute") == 0 )
			{
				AV14TipoRepositorio = 21;
				AV46NomeArquivoTipo = "CONSULTARUT";
			}
			else if ( StringUtil.StrCmp(AV11Tp_WS_eFactura, "WS_eFactura_Consultas.EFACCONSULTARENVIOSREPORTE") == 0 )
			{
				AV14TipoRepositorio = 7;
				AV46NomeArquivoTipo = "CONSULTAREPORTE";
				AV15EmpCodigo = 0;
			}
			else if ( StringUtil.StrCmp(AV11Tp_WS_eFactura, "WS_eFactura_Consultas.EFACCONSULTARCFERECIBIDOS") == 0 )
			{
				AV14TipoRepositorio = 24;
				AV46NomeArquivoTipo = "CONSESTADOCFE";
				AV15EmpCodigo = 0;
			}
			// The file name is the year, then the two-digit month and day (month 3 becomes "03"),
			// "_", the time with ':' removed, "_", the tag, "DGI_", then "ENVIO.xml".
			AV12NomeArquivo = "";
			AV12NomeArquivo = AV12NomeArquivo + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( Gx_date)), 10, 0)) + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( Gx_date)), 10, 0)), 2, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( Gx_date)), 10, 0)), 2, "0") ;
			AV12NomeArquivo = AV12NomeArquivo + "_" + StringUtil.StringReplace( Gx_time, ":", "") + "_" + AV46NomeArquivoTipo + "DGI_";
			AV12NomeArquivo = AV12NomeArquivo + "ENVIO";
			AV12NomeArquivo = AV12NomeArquivo + ".xml";
			// pnuc098 receives the request XML and fills AV54Base64, which is then handed to
			// pcfe001 together with the repository type, the file name and the document keys.
			new pnuc098(context ).execute( "", ref  AV17XMLEnvio, ref  AV54Base64) ;
			GXt_int1 = 0;
			new pcfe001(context ).execute(  AV14TipoRepositorio,  "",  AV54Base64,  AV12NomeArquivo,  0,  AV47CFETipo,  AV48CFESerie,  AV49CFENumero,  AV15EmpCodigo,  AV40EmpRuc,  0,  AV55EmptyRepEmiRuc, out  GXt_int1) ;
			// The raw XML is written as the request body of AV10HTTPClient; Close must come before
			// Execute so that the body is complete.
			AV16XMLwriter.OpenRequest(AV10HTTPClient);
			AV16XMLwriter.WriteRawText(AV17XMLEnvio);
			AV16XMLwriter.Close();
			// Posts to the base URL path read from the endpoint row; the host, port and protocol
			// were already set on the client.
			AV10HTTPClient.@Execute("POST", AV33WsvURLBase);
			// The reply body comes from the client's ToString and may be empty when the call
			// failed.
			AV20XMLRetorno = ((object)(AV10HTTPClient)).ToString();
			// A non-empty reply is archived under the same timestamp as the request, because
			// Gx_date and Gx_time are fixed in initialize; the two names differ only in ENVIO and
			// RETORNO.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20XMLRetorno)) )
			{
				AV12NomeArquivo = "";
				AV12NomeArquivo = AV12NomeArquivo + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( Gx_date)), 10, 0)) + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( Gx_date)), 10, 0)), 2, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( Gx_date)), 10, 0)), 2, "0") ;
				AV12NomeArquivo = AV12NomeArquivo + "_" + StringUtil.StringReplace( Gx_time, ":", "") + "_" + AV46NomeArquivoTipo + "DGI_";
				AV12NomeArquivo = AV12NomeArquivo + "RETORNO";
				AV12NomeArquivo = AV12NomeArquivo + ".xml";
				new pnuc098(context ).execute( "", ref  AV20XMLRetorno, ref  AV54Base64) ;
				GXt_int1 = 0;
				new pcfe001(context ).execute(  AV14TipoRepositorio,  "",  AV54Base64,  AV12NomeArquivo,  0,  AV47CFETipo,  AV48CFESerie,  AV49CFENumero,  AV15EmpCodigo,  AV40EmpRuc,  0,  AV55EmptyRepEmiRuc, out  GXt_int1) ;
			}
			// Success path only when both the HTTP client and the context report error 0.
			if ( ( AV10HTTPClient.ErrCode == 0 ) && ( context.GetSoapErr() == 0 ) )
			{
				// Cleared here, so S111 on this path omits the connectivity hint.
				AV36isMsgExtra = false;
				/* Execute user subroutine: 'DADOSRETORNO' */
				S121 ();
				if (returnInSub) { cleanup(); return; }
				if ( AV23Tamanho > 0 )
				{
					// Only these two service types have the extracted reply checked by pnuc058;
					// all other types are taken as valid.
					if ( ( StringUtil.StrCmp(AV11Tp_WS_eFactura, "WS_eFactura.EFACRECEPCIONSOBRE") == 0 ) || ( StringUtil.StrCmp(AV11Tp_WS_eFactura, "WS_eFactura.EFACCONSULTARESTADOENVIO") == 0 ) )
					{
						GXt_boolean2 = AV24auxBoolean;
						new pnuc058(context ).execute(  ref  AV20XMLRetorno,  false, out  GXt_boolean2) ;
						AV24auxBoolean = GXt_boolean2;
					}
					else
					{
						AV24auxBoolean = true;
					}
					// On a rejected reply: code 502, with a description from pcfe025 followed by
					// the reply text.
					if ( ! AV24auxBoolean )
					{
						AV26ErrorCode = 502;
						GXt_char3 = AV25ErrorDsc;
						new pcfe025(context ).execute(  AV26ErrorCode,  0, out  GXt_char3) ;
						AV25ErrorDsc = GXt_char3 + ": " + AV20XMLRetorno;
						AV43SDTCFEErroRetorno.gxTpr_Errorcode = AV26ErrorCode;
						AV43SDTCFEErroRetorno.gxTpr_Errordsc = AV25ErrorDsc;
						/* Execute user subroutine: 'SAVE' */
						S111 ();
						if (returnInSub) { cleanup(); return; }
						// S131 runs S151, which overwrites AV26ErrorCode and AV25ErrorDsc from the
						// XML reader, so the values are saved before S131 and restored after it.
						short AV26ErrorCodeSave = AV26ErrorCode;
						string AV25ErrorDscSave = AV25ErrorDsc;
						/* Execute user subroutine: 'ABEND' */
						S131 ();
						if (returnInSub) { cleanup(); return; }
						AV26ErrorCode = AV26ErrorCodeSave;
						AV25ErrorDsc = AV25ErrorDscSave;
						// If S131 found a rejection text, it replaces the description and is saved
						// a second time under code 545.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30ErrorDGI)) )
						{
							AV25ErrorDsc = AV30ErrorDGI;
							AV26ErrorCode = 545;
							/* Execute user subroutine: 'SAVE' */
							S111 ();
							if (returnInSub) { cleanup(); return; }
						}
						// On this path the caller receives an empty reply.
						AV20XMLRetorno = "";
					}
					else
					{
						/* Execute user subroutine: 'ABEND' */
						S131 ();
						if (returnInSub) { cleanup(); return; }
						// On a valid reply, a rejection text found in it is reported as code 101;
						// if none is found, the error code stays 0.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30ErrorDGI)) )
						{
							AV25ErrorDsc = AV30ErrorDGI;
							AV26ErrorCode = 101;
							/* Execute user subroutine: 'SAVE' */
							S111 ();
							if (returnInSub) { cleanup(); return; }
						}
					}
				}
				else
				{
					// The reply had no recognisable payload, so code 800 is returned, with the
					// reply text inside brackets.
					AV26ErrorCode = 800;
					AV25ErrorDsc = "No fue posible leer la respuesta de la DGI [" + AV20XMLRetorno + "]";
					AV43SDTCFEErroRetorno.gxTpr_Errorcode = AV26ErrorCode;
					AV43SDTCFEErroRetorno.gxTpr_Errordsc = AV25ErrorDsc;
					/* Execute user subroutine: 'SAVE' */
					S111 ();
					if (returnInSub) { cleanup(); return; }
				}
			}
			else
			{
				// Failure path: even so, a non-empty reply is narrowed and searched, so that the
				// service's own error text can become the description.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20XMLRetorno)) )
				{
					/* Execute user subroutine: 'DADOSRETORNO' */
					S121 ();
					if (returnInSub) { cleanup(); return; }
					if ( AV23Tamanho > 0 )
					{
						S131 ();
						if (returnInSub) { cleanup(); return; }
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30ErrorDGI)) )
						{
							AV25ErrorDsc = AV30ErrorDGI;
						}
					}
				}
				// Every failure ends as code 801; pcfe025 provides the default text only when S131
				// found none.
				AV26ErrorCode = 801;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV25ErrorDsc)) )
				{
					GXt_char3 = AV25ErrorDsc;
					new pcfe025(context ).execute(  AV26ErrorCode,  0, out  GXt_char3) ;
					AV25ErrorDsc = GXt_char3;
				}
				// The HTTP code is formatted with two decimals, so 404 appears as "404.00" inside
				// the bracket.
				if ( 0 != AV10HTTPClient.ErrCode )
				{
					AV25ErrorDsc = AV25ErrorDsc + " [HTTP Error " + StringUtil.Trim( StringUtil.Str( (decimal)(AV10HTTPClient.ErrCode), 10, 2)) + " - " + AV10HTTPClient.ErrDescription + "]";
				}
				// The SOAP error code and message are appended in the same way when they are
				// non-zero.
				AV45SOAPErrorCode = context.GetSoapErr();
				if ( 0 != AV45SOAPErrorCode )
				{
					AV25ErrorDsc = AV25ErrorDsc + " [SOAP Error " + StringUtil.Trim( StringUtil.Str( (decimal)(AV45SOAPErrorCode), 6, 0)) + " - " + context.GetSoapErrMsg() + "]";
				}
				// If S131 already recorded a rejection motive, that record keeps its own code and
				// text instead of 801.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV43SDTCFEErroRetorno.gxTpr_Cferechazomotivo)) )
				{
					AV43SDTCFEErroRetorno.gxTpr_Errorcode = AV26ErrorCode;
					AV43SDTCFEErroRetorno.gxTpr_Errordsc = AV25ErrorDsc;
				}
				/* Execute user subroutine: 'SAVE' */
				S111 ();
				if (returnInSub) { cleanup(); return; }
			}
			cleanup();
		}

		/// <summary>
		/// 'SAVE': adds the current record to the collection if it has any content, builds the
		/// prefix, then writes the log entry and the document entry. Each call puts the prefix in
		/// front of AV25ErrorDsc again.
		/// </summary>
		protected void S111( )
		{
			/* 'SAVE' Routine */
			if ( ( AV43SDTCFEErroRetorno.gxTpr_Errorcode != 0 ) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV43SDTCFEErroRetorno.gxTpr_Errordsc)) ) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV43SDTCFEErroRetorno.gxTpr_Cferechazomotivo)) ) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV43SDTCFEErroRetorno.gxTpr_Cferechazoglosa)) ) )
			{
				// After the add, a new record is created so that later changes do not affect the
				// entry already in the collection.
				AV44SDTCFEErroRetornoCollection.Add(AV43SDTCFEErroRetorno, 0);
				AV43SDTCFEErroRetorno = new SdtSDTCFEErroRetorno(context);
			}
			// Base prefix, extended with a hint and the endpoint URL only while AV36isMsgExtra is
			// true.
			AV29auxErrorDsc = "Falla en la comunicación con la DGI";
			if ( AV36isMsgExtra )
			{
				AV29auxErrorDsc = AV29auxErrorDsc + ", cheque si su conexión con la Internet esta activa y si se queda liberado en su red la comunicación con los Web Services de DGI ";
				if ( AV10HTTPClient.Secure == 1 )
				{
					AV29auxErrorDsc = AV29auxErrorDsc + "https://";
				}
				else
				{
					AV29auxErrorDsc = AV29auxErrorDsc + "http://";
				}
				// The port goes through Str with two decimals and has ".00" removed, so 443
				// becomes "443".
				AV29auxErrorDsc = AV29auxErrorDsc + AV10HTTPClient.Host + ":" + StringUtil.StringReplace( StringUtil.Trim( StringUtil.Str( (decimal)(AV10HTTPClient.Port), 10, 2)), ".00", "") + "/" + AV33WsvURLBase;
			}
			AV25ErrorDsc = AV29auxErrorDsc + " - " + AV25ErrorDsc;
			new plog001(context ).execute(  AV15EmpCodigo,  AV40EmpRuc,  AV47CFETipo,  AV49CFENumero,  AV48CFESerie,  AV18LotCodigo,  0,  AV19Origem,  AV26ErrorCode,  AV25ErrorDsc,  AV61Pgmname,  1) ;
			// The document entry through pcfe005 is written only when type, series and number are
			// all set; the log entry through plog001 is always written.
			if ( ( AV47CFETipo != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV48CFESerie)) && ( AV49CFENumero != 0 ) )
			{
				new pcfe005(context ).execute(  AV15EmpCodigo,  AV47CFETipo,  AV48CFESerie,  AV49CFENumero,  "",  "",  "",  AV61Pgmname,  13,  1,  AV26ErrorCode,  AV25ErrorDsc,  1) ;
			}
		}

		/// <summary>
		/// 'DADOSRETORNO': narrows AV20XMLRetorno to the useful payload and sets AV23Tamanho; a
		/// value of 0 or less means nothing was found and the reply is left as it was.
		/// </summary>
		protected void S121( )
		{
			/* 'DADOSRETORNO' Routine */
			if ( StringUtil.StrCmp(AV11Tp_WS_eFactura, "WS_eFactura_Consultas.EFACCONSULTARCFERECIBIDOS") == 0 )
			{
				// For Ack-style replies the extracted range runs from the opening tag to the end
				// of the closing tag, so both tags are kept. Example: opening tag at 10 and an
				// 18-character closing tag at 40 give PosFim 58 and length 48.
				AV21PosIni = (int)(StringUtil.StringSearch( AV20XMLRetorno, "<Ackconsultacferecibidos>", 1));
				AV22PosFim = (int)(StringUtil.StringSearch( AV20XMLRetorno, "</Ackconsultacferecibidos>", AV21PosIni) + StringUtil.Len( "</Ackconsultacferecibidos>"));
				AV23Tamanho = AV22PosFim - AV21PosIni;
			}
			else if ( StringUtil.StrCmp(AV11Tp_WS_eFactura, "WS_eFactura_Consultas.EFACCONSULTARENVIOSCFE") == 0 )
			{
				AV21PosIni = (int)(StringUtil.StringSearch( AV20XMLRetorno, "<Ackconsultaenvioscfe>", 1));
				AV22PosFim = (int)(StringUtil.StringSearch( AV20XMLRetorno, "</Ackconsultaenvioscfe>", AV21PosIni) + StringUtil.Len( "</Ackconsultaenvioscfe>"));
				AV23Tamanho = AV22PosFim - AV21PosIni;
			}
			else if ( StringUtil.StrCmp(AV11Tp_WS_eFactura, "WS_eFactura_Consultas.EFACCONSULTARENVIOSREPORTE") == 0 )
			{
				AV21PosIni = (int)(StringUtil.StringSearch( AV20XMLRetorno, "<Ackconsultaenviosreporte>", 1));
				AV22PosFim = (int)(StringUtil.StringSearch( AV20XMLRetorno, "</Ackconsultaenviosreporte>", AV21PosIni) + StringUtil.Len( "</Ackconsultaenviosreporte>"));
				AV23Tamanho = AV22PosFim - AV21PosIni;
			}
			else if ( StringUtil.StrCmp(AV11Tp_WS_eFactura, "WS_eFactura_Consultas.EFACCONSULTARENVIOSSOBRE") == 0 )
			{
				AV21PosIni = (int)(StringUtil.StringSearch( AV20XMLRetorno, "<Ackconsultaenviossobre>", 1));
				AV22PosFim = (int)(StringUtil.StringSearch( AV20XMLRetorno, "</Ackconsultaenviossobre>", AV21PosIni) + StringUtil.Len( "</Ackconsultaenviossobre>"));
				AV23Tamanho = AV22PosFim - AV21PosIni;
			}
			else if ( StringUtil.StrCmp(AV11Tp_WS_eFactura, "WS_eFactura_Consultas.EFACCONSULTARESTADOCFE") == 0 )
			{
				AV21PosIni = (int)(StringUtil.StringSearch( AV20XMLRetorno, "<Ackconsultaestadocfe>", 1));
				AV22PosFim = (int)(StringUtil.StringSearch( AV20XMLRetorno, "</Ackconsultaestadocfe>", AV21PosIni) + StringUtil.Len( "</Ackconsultaestadocfe>"));
				AV23Tamanho = AV22PosFim - AV21PosIni;
			}
			else if ( StringUtil.StrCmp(AV11Tp_WS_eFactura, "WS_eFactura_Consultas.EFACCONSULTARRESPUESTAREPORTE") == 0 )
			{
				AV21PosIni = (int)(StringUtil.StringSearch( AV20XMLRetorno, "<Ackrepdiario>", 1));
				AV22PosFim = (int)(StringUtil.StringSearch( AV20XMLRetorno, "</Ackrepdiario>", AV21PosIni) + StringUtil.Len( "</Ackrepdiario>"));
				AV23Tamanho = AV22PosFim - AV21PosIni;
			}
			else if ( StringUtil.StrCmp(AV11Tp_WS_eFactura, "WS_eFactura_Consultas.EFACCONSULTARRUCEMISORES") == 0 )
			{
				AV21PosIni = (int)(StringUtil.StringSearch( AV20XMLRetorno, "<Rucemisoresmail>", 1));
				AV22PosFim = (int)(StringUtil.StringSearch( AV20XMLRetorno, "</Rucemisoresmail>", AV21PosIni) + StringUtil.Len( "</Rucemisoresmail>"));
				AV23Tamanho = AV22PosFim - AV21PosIni;
			}
			else if ( StringUtil.StrCmp(AV11Tp_WS_eFactura, "WS_eFactura_Consultas.EFACCONSULTARENVIOSREPORTE") == 0 )
			{
				AV21PosIni = (int)(StringUtil.StringSearch( AV20XMLRetorno, "<Ackconsultaenviosreporte>", 1));
				AV22PosFim = (int)(StringUtil.StringSearch( AV20XMLRetorno, "</Ackconsultaenviosreporte>", AV21PosIni) + StringUtil.Len( "</Ackconsultaenviosreporte>"));
				AV23Tamanho = AV22PosFim - AV21PosIni;
			}
			else
			{
				// For other services the payload is escaped inside the SOAP body, so entities are
				// unescaped first. "&amp;" is replaced last so that "&amp;lt;" becomes "&lt;" and
				// not "<".
				AV20XMLRetorno = StringUtil.StringReplace( AV20XMLRetorno, "&lt;", "<");
				AV20XMLRetorno = StringUtil.StringReplace( AV20XMLRetorno, "&gt;", ">");
				AV20XMLRetorno = StringUtil.StringReplace( AV20XMLRetorno, "&amp;", "&");
				// The +9 skips the nine characters of "<xmlData>", so only the inner content is
				// taken.
				AV21PosIni = (int)(StringUtil.StringSearch( AV20XMLRetorno, "<xmlData>", 1)+9);
				AV22PosFim = (int)(StringUtil.StringSearch( AV20XMLRetorno, "</xmlData>", AV21PosIni));
				AV23Tamanho = AV22PosFim - AV21PosIni;
				// The fallback is the content of the first <Data> element.
				if ( ! ( AV23Tamanho > 0 ) )
				{
					AV21PosIni = (int)(StringUtil.StringSearch( AV20XMLRetorno, "<Data>", 1)+StringUtil.Len( "<Data>"));
					AV22PosFim = (int)(StringUtil.StringSearch( AV20XMLRetorno, "</Data>", AV21PosIni));
					AV23Tamanho = AV22PosFim - AV21PosIni;
				}
			}
			// An Ack or RUC reply without its opening tag leaves PosIni at 0: nothing was found.
			if ( AV21PosIni == 0 )
			{
				AV23Tamanho = 0;
			}
			if ( ! ( AV23Tamanho > 0 ) )
			{
				if ( StringUtil.StrCmp(AV11Tp_WS_eFactura, "WS_PersonaGetActEmpresarial.Execute") == 0 )
				{
					// Fault fallback for this service type, using its own fixed offset after
					// "<GenericFault".
					AV21PosIni = (int)(StringUtil.StringSearch( AV20XMLRetorno, "<GenericFault", 1)+47);
					AV22PosFim = (int)(StringUtil.StringSearch( AV20XMLRetorno, "</GenericFault>", AV21PosIni));
					AV23Tamanho = AV22PosFim - AV21PosIni;
				}
				else
				{
					// The +13 skips the 13 characters of "<GenericFault"; whatever follows up to
					// "</GenericFault>", including the rest of the opening tag, is kept.
					AV21PosIni = (int)(StringUtil.StringSearch( AV20XMLRetorno, "<GenericFault", 1)+13);
					AV22PosFim = (int)(StringUtil.StringSearch( AV20XMLRetorno, "</GenericFault>", AV21PosIni));
					AV23Tamanho = AV22PosFim - AV21PosIni;
				}
			}
			if ( AV23Tamanho > 0 )
			{
				// Positions are 1-based: Substring starts at PosIni and takes Tamanho characters.
				AV20XMLRetorno = StringUtil.Substring( AV20XMLRetorno, AV21PosIni, AV23Tamanho);
			}
		}

		/// <summary>
		/// 'ABEND': finds the service's error details in AV20XMLRetorno. A &lt;Respuestas&gt; list
		/// is read with the XML reader into one record per Respuesta; otherwise the first tag
		/// present scopes a search for motive, code, description and detail, which fill
		/// AV43SDTCFEErroRetorno and AV30ErrorDGI.
		/// </summary>
		protected void S131( )
		{
			/* 'ABEND' Routine */
			AV30ErrorDGI = "";
			// AV34XMLBusca is the text S141 searches; it starts as the whole reply and is narrowed
			// later in the fallback branch.
			AV34XMLBusca = AV20XMLRetorno;
			AV31TagNome = "Respuestas";
			/* Execute user subroutine: 'BUSCATAG' */
			S141 ();
			if (returnInSub) return;
			// Path taken when a <Respuestas> element with non-empty content is present.
			if ( AV23Tamanho > 0 )
			{
				// The reply is cut to the element, including its tags, but the reader below parses
				// the trimmed AV34XMLBusca taken before this cut.
				AV21PosIni = (int)(StringUtil.StringSearch( AV20XMLRetorno, "<Respuestas", 1));
				AV22PosFim = (int)(StringUtil.StringSearch( AV20XMLRetorno, "</Respuestas>", AV21PosIni) + StringUtil.Len( "</Respuestas>"));
				AV23Tamanho = AV22PosFim - AV21PosIni;
				AV20XMLRetorno = StringUtil.Substring( AV20XMLRetorno, AV21PosIni, AV23Tamanho);
				AV34XMLBusca = StringUtil.Trim( AV34XMLBusca);
				AV50XmlReader.OpenFromString(AV34XMLBusca);
				/* Execute user subroutine: 'READXML' */
				S151 ();
				if (returnInSub) return;
				// Reading stops at end of input or at the first reader error, since S151 copies
				// the reader's error code into AV26ErrorCode.
				while ( ! ((AV50XmlReader.EOF) || ( AV26ErrorCode != 0 )) )
				{
					// Each Respuestas node that is not of node type 2 starts a new record, which
					// is filled from the Codigo, Descripcion and Detalle values read before the
					// next Respuestas node.
					if ( ( StringUtil.StrCmp(AV53TagName, "Respuestas") == 0 ) && ( AV52TagNodeType != 2 ) )
					{
						AV43SDTCFEErroRetorno = new SdtSDTCFEErroRetorno(context);
						/* Execute user subroutine: 'READXML' */
						S151 ();
						if (returnInSub) return;
						while ( ! ((StringUtil.StrCmp(AV53TagName, "Respuestas")==0) || ( AV26ErrorCode != 0 )) )
						{
							if ( StringUtil.StrCmp(AV53TagName, "Codigo") == 0 )
							{
								AV43SDTCFEErroRetorno.gxTpr_Errorcode = (short)(NumberUtil.Val( AV50XmlReader.Value, "."));
							}
							else if ( StringUtil.StrCmp(AV53TagName, "Descripcion") == 0 )
							{
								AV43SDTCFEErroRetorno.gxTpr_Errordsc = AV50XmlReader.Value;
							}
							else if ( StringUtil.StrCmp(AV53TagName, "Detalle") == 0 )
							{
								AV43SDTCFEErroRetorno.gxTpr_Cferechazodetalle = AV50XmlReader.Value;
							}
							// A Respuesta node of type 2 adds the record to the collection
							// directly, without going through S111, and starts a new one.
							if ( ( StringUtil.StrCmp(AV53TagName, "Respuesta") == 0 ) && ( AV52TagNodeType == 2 ) )
							{
								AV44SDTCFEErroRetornoCollection.Add(AV43SDTCFEErroRetorno, 0);
								AV43SDTCFEErroRetorno = new SdtSDTCFEErroRetorno(context);
							}
							/* Execute user subroutine: 'READXML' */
							S151 ();
							if (returnInSub) return;
						}
					}
					/* Execute user subroutine: 'READXML' */
					S151 ();
					if (returnInSub) return;
				}
			}
			else
			{
				// Candidate scope tags are tried in a fixed order: MotivosRechazo,
				// MotivosRechazoCF, ObsCFC, Respuesta, Descripcion; the first with content wins.
				AV31TagNome = "MotivosRechazo";
				/* Execute user subroutine: 'BUSCATAG' */
				S141 ();
				if (returnInSub) return;
				if ( ! ( AV23Tamanho > 0 ) )
				{
					AV31TagNome = "MotivosRechazoCF";
					/* Execute user subroutine: 'BUSCATAG' */
					S141 ();
					if (returnInSub) return;
				}
				if ( ! ( AV23Tamanho > 0 ) )
				{
					AV31TagNome = "ObsCFC";
					/* Execute user subroutine: 'BUSCATAG' */
					S141 ();
					if (returnInSub) return;
				}
				if ( ! ( AV23Tamanho > 0 ) )
				{
					AV31TagNome = "Respuesta";
					/* Execute user subroutine: 'BUSCATAG' */
					S141 ();
					if (returnInSub) return;
				}
				if ( ! ( AV23Tamanho > 0 ) )
				{
					AV31TagNome = "Descripcion";
					/* Execute user subroutine: 'BUSCATAG' */
					S141 ();
					if (returnInSub) return;
				}
				if ( AV23Tamanho > 0 )
				{
					// Narrowing the search text makes the tag searches below find values only
					// inside the chosen element.
					AV34XMLBusca = AV32TagValor;
					AV31TagNome = "Motivo";
					/* Execute user subroutine: 'BUSCATAG' */
					S141 ();
					if (returnInSub) return;
					// A Motivo value becomes the rejection motive; without one, the lowercase
					// "codigo" tag is tried instead.
					if ( AV23Tamanho > 0 )
					{
						AV43SDTCFEErroRetorno.gxTpr_Cferechazomotivo = AV32TagValor;
					}
					else
					{
						AV31TagNome = "codigo";
						/* Execute user subroutine: 'BUSCATAG' */
						S141 ();
						if (returnInSub) return;
					}
					// The numeric code is stored only when no motive was found, so a motive record
					// keeps its own code.
					if ( AV23Tamanho > 0 )
					{
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV43SDTCFEErroRetorno.gxTpr_Cferechazomotivo)) )
						{
							AV43SDTCFEErroRetorno.gxTpr_Errorcode = (short)(NumberUtil.Val( AV32TagValor, "."));
						}
					}
					else
					{
						AV31TagNome = "Codigo";
						/* Execute user subroutine: 'BUSCATAG' */
						S141 ();
						if (returnInSub) return;
					}
					// Whichever value was found last is appended to AV30ErrorDGI. Example: Motivo
					// "E01", Glosa "Firma" and Detalle "x" give "E01 - Firma [x]".
					if ( AV23Tamanho > 0 )
					{
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV43SDTCFEErroRetorno.gxTpr_Cferechazomotivo)) )
						{
							AV43SDTCFEErroRetorno.gxTpr_Errorcode = (short)(NumberUtil.Val( AV32TagValor, "."));
						}
						AV30ErrorDGI = AV30ErrorDGI + AV32TagValor;
					}
					// Description lookup has the same shape: Glosa, then "descripcion", then
					// "Descripcion". Errordsc is set only when no glosa was found.
					AV31TagNome = "Glosa";
					/* Execute user subroutine: 'BUSCATAG' */
					S141 ();
					if (returnInSub) return;
					if ( AV23Tamanho > 0 )
					{
						AV43SDTCFEErroRetorno.gxTpr_Cferechazoglosa = AV32TagValor;
					}
					else
					{
						AV31TagNome = "descripcion";
						/* Execute user subroutine: 'BUSCATAG' */
						S141 ();
						if (returnInSub) return;
					}
					// In this check and the next, AV23Tamanho still reflects the last S141 call,
					// so a found Glosa also passes both of them.
					if ( AV23Tamanho > 0 )
					{
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV43SDTCFEErroRetorno.gxTpr_Cferechazoglosa)) )
						{
							AV43SDTCFEErroRetorno.gxTpr_Errordsc = AV32TagValor;
						}
					}
					else
					{
						AV31TagNome = "Descripcion";
						/* Execute user subroutine: 'BUSCATAG' */
						S141 ();
						if (returnInSub) return;
					}
					if ( AV23Tamanho > 0 )
					{
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV43SDTCFEErroRetorno.gxTpr_Cferechazoglosa)) )
						{
							AV43SDTCFEErroRetorno.gxTpr_Errordsc = AV32TagValor;
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30ErrorDGI)) )
						{
							AV30ErrorDGI = AV30ErrorDGI + " - ";
						}
						AV30ErrorDGI = AV30ErrorDGI + AV32TagValor;
					}
					// Detail lookup: Detalle, then "detalle". It is appended in brackets when
					// AV30ErrorDGI already has text, otherwise added bare.
					AV31TagNome = "Detalle";
					/* Execute user subroutine: 'BUSCATAG' */
					S141 ();
					if (returnInSub) return;
					if ( AV23Tamanho > 0 )
					{
						AV43SDTCFEErroRetorno.gxTpr_Cferechazodetalle = AV32TagValor;
					}
					else
					{
						AV31TagNome = "detalle";
						/* Execute user subroutine: 'BUSCATAG' */
						S141 ();
						if (returnInSub) return;
					}
					if ( AV23Tamanho > 0 )
					{
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV43SDTCFEErroRetorno.gxTpr_Cferechazodetalle)) )
						{
							AV43SDTCFEErroRetorno.gxTpr_Cferechazodetalle = AV32TagValor;
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30ErrorDGI)) )
						{
							AV30ErrorDGI = AV30ErrorDGI + StringUtil.Format( " [%1]", AV32TagValor, "", "", "", "", "", "", "", "");
						}
						else
						{
							AV30ErrorDGI = AV30ErrorDGI + AV32TagValor;
						}
					}
				}
			}
		}

		/// <summary>
		/// 'BUSCATAG': finds the first &lt;AV31TagNome&gt;...&lt;/AV31TagNome&gt; in AV34XMLBusca.
		/// On success it sets AV32TagValor; on failure it leaves AV32TagValor unchanged, so callers
		/// must check AV23Tamanho first.
		/// </summary>
		protected void S141( )
		{
			/* 'BUSCATAG' Routine */
			AV27auxVarchar = "<" + AV31TagNome + ">";
			// PosIni is the first character after the opening tag. In "<a><Motivo>X1</Motivo></a>"
			// the tag starts at 4 and is 8 characters long, so PosIni is 12.
			AV21PosIni = (int)(StringUtil.StringSearch( AV34XMLBusca, AV27auxVarchar, 1)+StringUtil.Len( AV27auxVarchar));
			AV27auxVarchar = "</" + AV31TagNome + ">";
			// The closing tag is searched from position 1, not from PosIni; in the example it is
			// at 14, giving a length of 2 and the value "X1".
			AV22PosFim = (int)(StringUtil.StringSearch( AV34XMLBusca, AV27auxVarchar, 1));
			AV23Tamanho = AV22PosFim - AV21PosIni;
			// A missing opening tag makes PosIni equal to the tag length, and a missing closing
			// tag makes PosFim 0; both usually give a length of 0 or less.
			if ( AV23Tamanho > 0 )
			{
				AV32TagValor = StringUtil.Substring( AV34XMLBusca, AV21PosIni, AV23Tamanho);
			}
		}

		/// <summary>
		/// 'READXML': advances the reader one node and copies its error state, node type and local
		/// name into fields for the loops in S131.
		/// </summary>
		protected void S151( )
		{
			/* 'READXML' Routine */
			AV50XmlReader.Read();
			// This overwrites the procedure's output error code and description with the reader's
			// values.
			AV26ErrorCode = AV50XmlReader.ErrCode;
			AV25ErrorDsc = AV50XmlReader.ErrDescription;
			AV52TagNodeType = AV50XmlReader.NodeType;
			AV53TagName = AV50XmlReader.LocalName;
		}

		/// <summary>
		/// Shared exit for every return path of executePrivate.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance that created its own context closes that context's connections.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every field and creates the HTTP client, XML writer and reader, and the cursor
		/// provider; it must run before executePrivate on each call.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P008C2_A214WsvCodigo = new long[1] ;
			P008C2_A217WsvServidor = new string[] {""} ;
			P008C2_A216WsvProtocolo = new short[1] ;
			P008C2_A219WsvPorta = new int[1] ;
			P008C2_n219WsvPorta = new bool[] {false} ;
			P008C2_A218WsvURLBase = new string[] {""} ;
			A217WsvServidor = "";
			A218WsvURLBase = "";
			AV10HTTPClient = new GxHttpClient( context);
			AV33WsvURLBase = "";
			AV46NomeArquivoTipo = "";
			AV12NomeArquivo = "";
			Gx_date = DateTime.MinValue;
			Gx_time = "";
			AV54Base64 = "";
			AV55EmptyRepEmiRuc = "";
			AV16XMLwriter = new GXXMLWriter(context.GetPhysicalPath());
			AV43SDTCFEErroRetorno = new SdtSDTCFEErroRetorno(context);
			AV30ErrorDGI = "";
			GXt_char3 = "";
			AV29auxErrorDsc = "";
			AV61Pgmname = "";
			AV34XMLBusca = "";
			AV31TagNome = "";
			AV50XmlReader = new GXXMLReader(context.GetPhysicalPath());
			AV53TagName = "";
			AV32TagValor = "";
			AV27auxVarchar = "";
			// The arrays passed here are the buffers that getResults fills for cursor 0, in the
			// same order as buf[0] to buf[5].
			pr_default = new DataStoreProvider(context, new pcfe068__default(),
				new Object[][] {
					new Object[] {
					P008C2_A214WsvCodigo, P008C2_A217WsvServidor, P008C2_A216WsvProtocolo, P008C2_A219WsvPorta, P008C2_n219WsvPorta, P008C2_A218WsvURLBase
					}
				}
			);
			/* GeneXus formulas. */
			AV61Pgmname = "PCFE068";
			// Date and time are taken once here, so every file name built in one run shares the
			// same timestamp.
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			AV61Pgmname = "PCFE068";
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private int AV49CFENumero ;
		/// <summary>
		/// Result of the last tag search; values of 0 or less mean not found. It is shared by S121,
		/// S131 and S141 and by the checks in executePrivate.
		/// </summary>
		private int AV23Tamanho ;
		private int AV45SOAPErrorCode ;
		private int AV21PosIni ;
		private int AV22PosFim ;
		private int A219WsvPorta ;
		private long AV41pEmpCodigo ;
		private long AV9EmpEsqWsvCodigo ;
		private long AV18LotCodigo ;
		private long AV15EmpCodigo ;
		private long A214WsvCodigo ;
		private long GXt_int1 ;
		private short AV47CFETipo ;
		private short AV19Origem ;
		private short A216WsvProtocolo ;
		private short AV14TipoRepositorio ;
		private short AV26ErrorCode ;
		private short AV52TagNodeType ;
		private string AV40EmpRuc ;
		private string scmdbuf ;
		private string Gx_time ;
		private string AV55EmptyRepEmiRuc ;
		private string GXt_char3 ;
		private string AV61Pgmname ;
		private DateTime Gx_date ;
		/// <summary>
		/// Selects between the detailed connection message and the short one in S111.
		/// </summary>
		private bool AV36isMsgExtra ;
		private bool n219WsvPorta ;
		private bool returnInSub ;
		private bool AV24auxBoolean ;
		private bool GXt_boolean2 ;
		private string AV17XMLEnvio ;
		private string AV54Base64 ;
		private string AV20XMLRetorno ;
		private string AV34XMLBusca ;
		private string AV32TagValor ;
		private string AV48CFESerie ;
		private string AV11Tp_WS_eFactura ;
		private string AV25ErrorDsc ;
		private string A217WsvServidor ;
		private string A218WsvURLBase ;
		private string AV33WsvURLBase ;
		private string AV46NomeArquivoTipo ;
		private string AV12NomeArquivo ;
		private string AV30ErrorDGI ;
		private string AV29auxErrorDsc ;
		private string AV31TagNome ;
		private string AV53TagName ;
		private string AV27auxVarchar ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P008C2_A214WsvCodigo ;
		private string[] P008C2_A217WsvServidor ;
		private short[] P008C2_A216WsvProtocolo ;
		private int[] P008C2_A219WsvPorta ;
		private bool[] P008C2_n219WsvPorta ;
		private string[] P008C2_A218WsvURLBase ;
		private string aP10_XMLRetorno ;
		private GXBaseCollection<SdtSDTCFEErroRetorno> aP11_SDTCFEErroRetornoCollection ;
		private short aP12_ErrorCode ;
		private string aP13_ErrorDsc ;
		private GXXMLReader AV50XmlReader ;
		private GXBaseCollection<SdtSDTCFEErroRetorno> AV44SDTCFEErroRetornoCollection ;
		private GXXMLWriter AV16XMLwriter ;
		private GxHttpClient AV10HTTPClient ;
		private SdtSDTCFEErroRetorno AV43SDTCFEErroRetorno ;
	}

	/// <summary>
	/// Cursor helper for the procedure: one read-only cursor that loads the web service endpoint
	/// for a scheme code.
	/// </summary>
	public class pcfe068__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			return new Cursor[] {
			 new ForEachCursor(getCursorDefinitions()[0])
			};
		}

		public bool getMultipleRecordsPerCommand( )
		{
			return false ;
		}

		public CursorDef[] getCursorDefinitions( )
		{
			// Joins the scheme and web service tables, filters on the scheme code and returns
			// server, protocol, port and base URL.
			return new CursorDef[] {
			   new CursorDef("P008C2", "SELECT T1.WsvCodigo, T1.WsvServidor, T1.WsvProtocolo, T1.WsvPorta, T1.WsvURLBase FROM (WS_ESQUEMA_WEBSERV T1 INNER JOIN WS_WEBSERVICE T2 ON T2.WsvCodigo = T1.WsvCodigo) WHERE T1.WesCodigo = ~WesCodigo ORDER BY T1.WesCodigo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, this,true,0,false )
			};
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Column order is fixed: buf[4] records whether the port column read just
					// before it was null.
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((int[]) buf[3])[0] = rslt.getInt(4);
						((bool[]) buf[4])[0] = rslt.wasNull();
						((string[]) buf[5])[0] = rslt.getVarchar(5);
						return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						// The only parameter is the scheme code that replaces ~WesCodigo in the
						// query.
						stmt.SetParameter(1, (long)parms[0]);
						return;
			}
		}

	}

}
