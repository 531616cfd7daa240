/*
 * Sends one XML request to a remote web service by HTTP POST, stores copies of the request and the
 * reply, and turns the reply into error records plus an error code and description for the caller.
 * The public entry points copy their arguments into fields, ExecutePrivate does the work, and the
 * output parameters are then copied back from those same fields. ExecutePrivate reads the endpoint
 * and the log switch from the database, stores and posts the request, then calls S131 to cut the
 * payload out of the reply and S141 to pull error codes and texts from it. The subroutines
 * exchange data only through shared fields (search text, positions, length, tag name and value,
 * the current error record), so each one must run after the fields it reads are set. S111 records
 * an error and S121 writes an optional trace log, and every subroutine first resets returnInSub,
 * which callers check after each call.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Threading;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	/// <summary>
	/// A GeneXus procedure whose working state lives entirely in instance fields, so an instance's
	/// fields describe a single call and every entry point reloads them before running.
	/// </summary>
	public class pcfe068 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: creates and owns its own context and data stores, so IsMain is
		/// true and cleanup will close the connections.
		/// </summary>
		public pcfe068( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Constructor for calls made from other procedures: reuses the caller's context and leaves
		/// IsMain false, so cleanup leaves the shared connections open.
		/// </summary>
		public pcfe068( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Main entry point: loads the fields, runs the whole exchange synchronously and returns
		/// the reply, the error records and the last code and description.
		/// </summary>
		public void execute( long aP0_pEmpCodigo ,
							 short aP1_CFETipo ,
							 string aP2_CFESerie ,
							 int aP3_CFENumero ,
							 string aP4_EmpRuc ,
							 long aP5_EmpEsqWsvCodigo ,
							 long aP6_LotCodigo ,
							 ref string aP7_XMLEnvio ,
							 short aP8_Origem ,
							 string aP9_Tp_WS_eFactura ,
							 out string aP10_XMLRetorno ,
							 out GXBaseCollection<SdtSDTCFEErroRetorno> aP11_SDTCFEErroRetornoCollection ,
							 out short aP12_ErrorCode ,
							 out string aP13_ErrorDsc )
		{
			// Inputs go into fields because ExecutePrivate and its subroutines read only fields;
			// XMLEnvio is ref, so the caller gets back whatever the field holds at the end.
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
			// Outputs are reset first so a run that exits early still returns an empty reply, an
			// empty collection and code 0.
			this.AV20XMLRetorno = "" ;
			this.AV44SDTCFEErroRetornoCollection = new GXBaseCollection<SdtSDTCFEErroRetorno>( context, "SDTCFEErroRetorno", "") ;
			this.AV26ErrorCode = 0 ;
			this.AV25ErrorDsc = "" ;
			// initialize must run before ExecutePrivate: it creates the HTTP client, the XML
			// reader and writer and the cursor buffers, and captures the date and time used in the
			// stored file names.
			initialize();
			ExecutePrivate();
			// Results are read back from the fields as ExecutePrivate left them.
			aP7_XMLEnvio=this.AV17XMLEnvio;
			aP10_XMLRetorno=this.AV20XMLRetorno;
			aP11_SDTCFEErroRetornoCollection=this.AV44SDTCFEErroRetornoCollection;
			aP12_ErrorCode=this.AV26ErrorCode;
			aP13_ErrorDsc=this.AV25ErrorDsc;
		}

		/// <summary>
		/// Same as execute, but the description goes into the aP13_ErrorDsc field and is also
		/// returned as the method's result.
		/// </summary>
		public string executeUdp( long aP0_pEmpCodigo ,
								  short aP1_CFETipo ,
								  string aP2_CFESerie ,
								  int aP3_CFENumero ,
								  string aP4_EmpRuc ,
								  long aP5_EmpEsqWsvCodigo ,
								  long aP6_LotCodigo ,
								  ref string aP7_XMLEnvio ,
								  short aP8_Origem ,
								  string aP9_Tp_WS_eFactura ,
								  out string aP10_XMLRetorno ,
								  out GXBaseCollection<SdtSDTCFEErroRetorno> aP11_SDTCFEErroRetornoCollection ,
								  out short aP12_ErrorCode )
		{
			execute(aP0_pEmpCodigo, aP1_CFETipo, aP2_CFESerie, aP3_CFENumero, aP4_EmpRuc, aP5_EmpEsqWsvCodigo, aP6_LotCodigo, ref aP7_XMLEnvio, aP8_Origem, aP9_Tp_WS_eFactura, out aP10_XMLRetorno, out aP11_SDTCFEErroRetornoCollection, out aP12_ErrorCode, out aP13_ErrorDsc );
			return AV25ErrorDsc ;
		}

		/// <summary>
		/// Loads and returns the fields like execute, but runs through SubmitImpl instead of
		/// calling initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( long aP0_pEmpCodigo ,
								   short aP1_CFETipo ,
								   string aP2_CFESerie ,
								   int aP3_CFENumero ,
								   string aP4_EmpRuc ,
								   long aP5_EmpEsqWsvCodigo ,
								   long aP6_LotCodigo ,
								   ref string aP7_XMLEnvio ,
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
			this.AV44SDTCFEErroRetornoCollection = new GXBaseCollection<SdtSDTCFEErroRetorno>( context, "SDTCFEErroRetorno", "") ;
			this.AV26ErrorCode = 0 ;
			this.AV25ErrorDsc = "" ;
			SubmitImpl();
			aP7_XMLEnvio=this.AV17XMLEnvio;
			aP10_XMLRetorno=this.AV20XMLRetorno;
			aP11_SDTCFEErroRetornoCollection=this.AV44SDTCFEErroRetornoCollection;
			aP12_ErrorCode=this.AV26ErrorCode;
			aP13_ErrorDsc=this.AV25ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			// Starts true so any error recorded before a usable reply arrives carries the
			// connection hint built in S111.
			AV36isMsgExtra = true ;
			// Working copy of the company code; several operations zero it below while the
			// parameter field stays unchanged.
			AV15EmpCodigo = AV41pEmpCodigo ;
			AV44SDTCFEErroRetornoCollection.Clear();
			// S171 runs first so the log switch is known before the first S121 trace.
			S171 ();
			if (returnInSub) { cleanup(); return; }
			/* Using cursor P008C2 */
			pr_default.execute(0, new Object[] {AV9EmpEsqWsvCodigo});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A214WsvCodigo = P008C2_A214WsvCodigo[0] ;
				A217WsvServidor = P008C2_A217WsvServidor[0] ;
				A216WsvProtocolo = P008C2_A216WsvProtocolo[0] ;
				A219WsvPorta = P008C2_A219WsvPorta[0] ;
				n219WsvPorta = P008C2_n219WsvPorta[0] ;
				A218WsvURLBase = P008C2_A218WsvURLBase[0] ;
				// Host, protocol flag and port come from that row; with no row the client keeps
				// its defaults and the URL base stays empty.
				AV10HTTPClient.Host = StringUtil.Trim( A217WsvServidor);
				AV10HTTPClient.Secure = A216WsvProtocolo;
				AV10HTTPClient.Port = A219WsvPorta;
				// The compressed-provider transition query is the only operation given a timeout
				// of 300; every other operation gets 60.
				if ( StringUtil.StrCmp(AV11Tp_WS_eFactura, "WS_eFactura_Consultas.EFACCONSULTARRUCEMISORESTRANSICIONCOMPRIMIDOPROV") == 0 )
				{
					AV10HTTPClient.Timeout = 300;
				}
				else
				{
					AV10HTTPClient.Timeout = 60;
				}
				// The trimmed URL base is both the path used in the POST and the address shown in
				// S111's connection hint.
				AV33WsvURLBase = StringUtil.Trim( A218WsvURLBase);
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			// The configured client is passed by reference to pnuc067 before it is traced and
			// used.
			new pnuc067(context ).execute( ref  AV10HTTPClient) ;
			AV60ErroCode = 0 ;
			// Trace entry; S121 writes it only when the log switch is 1.
			AV61ErrorDesc = " ;RUC- "+AV40EmpRuc+" ;HTTPClient - "+((object)AV10HTTPClient).ToString() ;
			S121 ();
			if (returnInSub) { cleanup(); return; }
			// The operation name picks the repository type and the file label used when storing
			// request and reply; a name matching no branch leaves both at their current field
			// values. Three operations set the company code to 0, so storage, logs and status
			// updates for them receive 0 instead of the caller's company.
			if ( StringUtil.StrCmp(AV11Tp_WS_eFactura, "WS_eFactura.EFACRECEPCIONSOBRE") == 0 )
			{
				AV14TipoRepositorio = 3 ;
				AV46NomeArquivoTipo = "SOBRE" ;
			}
			else if ( StringUtil.StrCmp(AV11Tp_WS_eFactura, "WS_eFactura.EFACCONSULTARESTADOENVIO") == 0 )
			{
				AV14TipoRepositorio = 11 ;
				AV46NomeArquivoTipo = "CONSULTA" ;
			}
			else if ( StringUtil.StrCmp(AV11Tp_WS_eFactura, "WS_eFactura.EFACRECEPCIONREPORTE") == 0 )
			{
				AV14TipoRepositorio = 27 ;
				AV46NomeArquivoTipo = "REPORTE" ;
				AV15EmpCodigo = 0 ;
			}
			else if ( StringUtil.StrCmp(AV11Tp_WS_eFactura, "WS_eFactura_Consultas.EFACCONSULTARRUCEMISORES") == 0 )
			{
				AV14TipoRepositorio = 17 ;
				AV46NomeArquivoTipo = "RUCEMISORES" ;
			}
			else if ( StringUtil.StrCmp(AV11Tp_WS_eFactura, "WS_eFactura_Consultas.EFACCONSULTARRUCEMISORESTRANSICION") == 0 )
			{
				AV14TipoRepositorio = 17 ;
				AV46NomeArquivoTipo = "RUCEMISORES" ;
			}
			else if ( StringUtil.StrCmp(AV11Tp_WS_eFactura, "WS_eFactura_Consultas.EFACCONSULTARRUCEMISORESTRANSICIONCOMPRIMIDOPROV") == 0 )
			{
				AV14TipoRepositorio = 17 ;
				AV46NomeArquivoTipo = "RUCEMISORES" ;
			}
			else if ( StringUtil.StrCmp(AV11Tp_WS_eFactura, "WS_eFactura_Consultas.EFACCONSULTARESTADOCFE") == 0 )
			{
				AV14TipoRepositorio = 20 ;
				AV46NomeArquivoTipo = "CONSESTADOCFE" ;
			}
			else if ( StringUtil.StrCmp(AV11Tp_WS_eFactura, "WS_PersonaGetActEmpresarial.Execute") == 0 )
			{
				AV14TipoRepositorio = 21 ;
				AV46NomeArquivoTipo = "CONSULTARUT" ;
			}
			else if ( StringUtil.StrCmp(AV11Tp_WS_eFactura, "WS_eFactura_Consultas.EFACCONSULTARENVIOSREPORTE") == 0 )
			{
				AV14TipoRepositorio = 26 ;
				AV46NomeArquivoTipo = "CONSULTAREPORTE" ;
				AV15EmpCodigo = 0 ;
			}
			else if ( StringUtil.StrCmp(AV11Tp_WS_eFactura, "WS_eFactura_Consultas.EFACCONSULTARCFERECIBIDOS") == 0 )
			{
				AV14TipoRepositorio = 24 ;
				AV46NomeArquivoTipo = "CONSESTADOCFE" ;
				AV15EmpCodigo = 0 ;
			}
			AV12NomeArquivo = "" ;
			// Date part of the name: year, then month and day padded to two digits, so month 3
			// becomes "03".
			AV12NomeArquivo += StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( Gx_date)), 10, 0)) + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( Gx_date)), 10, 0)), 2, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( Gx_date)), 10, 0)), 2, "0") ;
			// Time with colons removed, then the label and a fixed suffix, giving a name shaped
			// like date_time_LABELDGI_ENVIO.xml.
			AV12NomeArquivo += "_" + StringUtil.StringReplace( Gx_time, ":", "") + "_" + AV46NomeArquivoTipo + "DGI_" ;
			AV12NomeArquivo += "ENVIO" ;
			AV12NomeArquivo += ".xml" ;
			AV60ErroCode = 0 ;
			AV61ErrorDesc = " ;RUC- "+AV40EmpRuc+" ;Arquivo - "+AV12NomeArquivo ;
			S121 ();
			if (returnInSub) { cleanup(); return; }
			// pnuc098 fills AV54Base64 from the request XML; both are passed by reference.
			new pnuc098(context ).execute(  "", ref  AV17XMLEnvio, ref  AV54Base64) ;
			AV60ErroCode = 0 ;
			AV61ErrorDesc = " ;RUC- "+AV40EmpRuc+" ;Retorna o Base64 - "+AV54Base64+" ;XMLEnvio- "+AV17XMLEnvio ;
			S121 ();
			if (returnInSub) { cleanup(); return; }
			GXt_int1 = 0;
			// Stores the encoded request under the chosen repository type and name along with the
			// document type, series and number; the result in GXt_int1 is not checked.
			new pcfe001(context ).execute(  AV14TipoRepositorio,  "",  AV54Base64,  AV12NomeArquivo,  0,  AV47CFETipo,  AV48CFESerie,  AV49CFENumero,  AV15EmpCodigo,  AV40EmpRuc,  0,  AV55EmptyRepEmiRuc,  "", out  GXt_int1) ;
			// The request XML goes into the request body as raw text; the writer is closed before
			// Execute so the body is complete when the POST is sent.
			AV16XMLwriter.OpenRequest(AV10HTTPClient);
			AV16XMLwriter.WriteRawText( AV17XMLEnvio);
			AV16XMLwriter.Close();
			// ServicePointManager is process-wide, so this enables TLS 1.0, 1.1 and 1.2 for every
			// connection in the process, not only this one.
			System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
			// The whole response body becomes AV20XMLRetorno, which the later steps narrow down in
			// place.
			AV10HTTPClient.Execute("POST", AV33WsvURLBase);
			AV20XMLRetorno = ((object)AV10HTTPClient).ToString() ;
			AV60ErroCode = AV10HTTPClient.ErrCode;
			// Trace of the raw exchange; Str with two decimals shows status 200 as "200.00".
			AV61ErrorDesc = " ;RUC- "+AV40EmpRuc+" ;Retorno XML DGI-  ; HttpError - "+AV10HTTPClient.ErrDescription+" - ;StatusCode -"+StringUtil.Str( (decimal)(AV10HTTPClient.StatusCode), 10, 2)+" ;XML DGI- "+AV20XMLRetorno ;
			S121 ();
			if (returnInSub) { cleanup(); return; }
			// The reply is stored only when non-blank; Gx_time was captured once in initialize, so
			// request and reply names differ only in ENVIO versus RETORNO.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20XMLRetorno)) )
			{
				AV12NomeArquivo = "" ;
				AV12NomeArquivo += StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( Gx_date)), 10, 0)) + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( Gx_date)), 10, 0)), 2, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( Gx_date)), 10, 0)), 2, "0") ;
				AV12NomeArquivo += "_" + StringUtil.StringReplace( Gx_time, ":", "") + "_" + AV46NomeArquivoTipo + "DGI_" ;
				AV12NomeArquivo += "RETORNO" ;
				AV12NomeArquivo += ".xml" ;
				new pnuc098(context ).execute(  "", ref  AV20XMLRetorno, ref  AV54Base64) ;
				GXt_int1 = 0;
				new pcfe001(context ).execute(  AV14TipoRepositorio,  "",  AV54Base64,  AV12NomeArquivo,  0,  AV47CFETipo,  AV48CFESerie,  AV49CFENumero,  AV15EmpCodigo,  AV40EmpRuc,  0,  AV55EmptyRepEmiRuc,  "", out  GXt_int1) ;
			}
			// Success path only when both the HTTP client and the SOAP layer report code 0;
			// anything else falls to the 801 branch.
			if ( (0==AV10HTTPClient.ErrCode) && (0==context.GetSoapErr()) )
			{
				// From here on a recorded error concerns the reply's content, so S111 leaves out
				// the connection hint.
				AV36isMsgExtra = false ;
				// S131 cuts the payload out of AV20XMLRetorno and leaves its length in
				// AV23Tamanho; 0 or less means nothing was found.
				S131 ();
				if (returnInSub) { cleanup(); return; }
				if ( AV23Tamanho > 0 )
				{
					// Only the envelope reception and envelope-status operations are checked by
					// pnuc058; every other operation counts as passing.
					if ( (( StringUtil.StrCmp(AV11Tp_WS_eFactura, "WS_eFactura.EFACRECEPCIONSOBRE") == 0 ) || ( StringUtil.StrCmp(AV11Tp_WS_eFactura, "WS_eFactura.EFACCONSULTARESTADOENVIO") == 0 )) )
					{
						GXt_boolean2 = AV24auxBoolean;
						new pnuc058(context ).execute( ref  AV20XMLRetorno,  false, out  GXt_boolean2) ;
						AV24auxBoolean = GXt_boolean2;
					}
					else
					{
						AV24auxBoolean = true ;
					}
					if ( ! AV24auxBoolean )
					{
						// Code 502: the description is pcfe025's text for 502 followed by the
						// rejected payload.
						AV26ErrorCode = 502 ;
						GXt_char3 = AV25ErrorDsc;
						new pcfe025(context ).execute(  AV26ErrorCode,  0, out  GXt_char3) ;
						AV25ErrorDsc = GXt_char3+": "+AV20XMLRetorno ;
						AV43SDTCFEErroRetorno.gxTpr_Errorcode = AV26ErrorCode;
						AV43SDTCFEErroRetorno.gxTpr_Errordsc = AV25ErrorDsc;
						S111 ();
						if (returnInSub) { cleanup(); return; }
						// S141 reads nodes through S161, which overwrites AV26ErrorCode and
						// AV25ErrorDsc with the XML reader's state, so both are saved and restored
						// to keep the 502 result.
						short AV26ErrorCodeSave = AV26ErrorCode;
						string AV25ErrorDscSave = AV25ErrorDsc;
						S141 ();
						if (returnInSub) { cleanup(); return; }
						AV26ErrorCode = AV26ErrorCodeSave;
						AV25ErrorDsc = AV25ErrorDscSave;
						// When S141 found error text in the reply, it becomes a second record with
						// code 545.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30ErrorDGI)) )
						{
							AV25ErrorDsc = AV30ErrorDGI;
							AV26ErrorCode = 545;
							S111 ();
							if (returnInSub) { cleanup(); return; }
						}
						// A payload that failed the check is not returned to the caller.
						AV20XMLRetorno = "";
					}
					else
					{
						// A payload that passed may still carry rejection details; any text S141
						// finds is recorded with code 101.
						S141 ();
						if (returnInSub) { cleanup(); return; }
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30ErrorDGI)) )
						{
							AV25ErrorDsc = AV30ErrorDGI;
							AV26ErrorCode = 101;
							S111 ();
							if (returnInSub) { cleanup(); return; }
						}
					}
				}
				else
				{
					// Code 800 when the success path yields no payload; the unusable reply is
					// quoted in brackets in the description.
					AV26ErrorCode = 800 ;
					AV25ErrorDsc = "No fue posible leer la respuesta de la DGI ["+AV20XMLRetorno+"]" ;
					AV43SDTCFEErroRetorno.gxTpr_Errorcode = AV26ErrorCode;
					AV43SDTCFEErroRetorno.gxTpr_Errordsc = AV25ErrorDsc;
					S111 ();
					if (returnInSub) { cleanup(); return; }
				}
			}
			else
			{
				// Failure path: if a reply came back anyway, its error text is used as the
				// description.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20XMLRetorno)) )
				{
					S131 ();
					if (returnInSub) { cleanup(); return; }
					if ( AV23Tamanho > 0 )
					{
						S141 ();
						if (returnInSub) { cleanup(); return; }
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30ErrorDGI)) )
						{
							AV25ErrorDsc = AV30ErrorDGI;
						}
					}
				}
				// Code 801 is set on every failure; pcfe025's default text is used only when the
				// reply gave no description.
				AV26ErrorCode = 801 ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV25ErrorDsc)) )
				{
					GXt_char3 = AV25ErrorDsc;
					new pcfe025(context ).execute(  AV26ErrorCode,  0, out  GXt_char3) ;
					AV25ErrorDsc = GXt_char3;
				}
				if ( 0 != AV10HTTPClient.ErrCode )
				{
					// Appends the HTTP error, formatted with two decimals, e.g. code 12 becomes "
					// [HTTP Error 12.00 - text]".
					AV25ErrorDsc = AV25ErrorDsc+" [HTTP Error "+StringUtil.Trim( StringUtil.Str( (decimal)(AV10HTTPClient.ErrCode), 10, 2))+" - "+AV10HTTPClient.ErrDescription+"]" ;
				}
				AV45SOAPErrorCode = context.GetSoapErr();
				if ( 0 != AV45SOAPErrorCode )
				{
					// The SOAP error code uses no decimals, e.g. " [SOAP Error 5 - message]".
					AV25ErrorDsc = AV25ErrorDsc+" [SOAP Error "+StringUtil.Trim( StringUtil.Str( (decimal)(AV45SOAPErrorCode), 6, 0))+" - "+context.GetSoapErrMsg()+"]" ;
				}
				// When S141 already filled a rejection motive, that record keeps its own code and
				// text instead of 801.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV43SDTCFEErroRetorno.gxTpr_Cferechazomotivo)) )
				{
					AV43SDTCFEErroRetorno.gxTpr_Errorcode = AV26ErrorCode;
					AV43SDTCFEErroRetorno.gxTpr_Errordsc = AV25ErrorDsc;
				}
				S111 ();
				if (returnInSub) { cleanup(); return; }
			}
			cleanup();
		}

		/// <summary>
		/// Adds the current error record to the output collection, prefixes the description with a
		/// communication-failure text, and writes the error log and document status.
		/// </summary>
		protected void S111( )
		{
			/* 'SETERROR' Routine */
			returnInSub = false ;
			// The record is added only if at least one of code, description, motive or gloss is
			// set; a fresh record then takes its place for later errors.
			if ( (AV43SDTCFEErroRetorno.gxTpr_Errorcode != 0) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV43SDTCFEErroRetorno.gxTpr_Errordsc)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV43SDTCFEErroRetorno.gxTpr_Cferechazomotivo)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV43SDTCFEErroRetorno.gxTpr_Cferechazoglosa)) )
			{
				AV44SDTCFEErroRetornoCollection.Add(AV43SDTCFEErroRetorno, 0);
				AV43SDTCFEErroRetorno = new SdtSDTCFEErroRetorno(context);
			}
			AV29auxErrorDsc = "Falla en la comunicación con la DGI" ;
			if ( AV36isMsgExtra )
			{
				AV29auxErrorDsc += ", cheque si su conexión con la Internet esta activa y si se queda liberado en su red la comunicación con los Web Services de DGI " ;
				// The hint rebuilds the endpoint address: scheme from the Secure flag, host, port,
				// then the URL base.
				if ( AV10HTTPClient.Secure == 1 )
				{
					AV29auxErrorDsc += "https://" ;
				}
				else
				{
					AV29auxErrorDsc += "http://" ;
				}
				// Port 443 prints as "443.00" with two decimals, and removing ".00" leaves "443".
				AV29auxErrorDsc += AV10HTTPClient.Host+":"+StringUtil.StringReplace( StringUtil.Trim( StringUtil.Str( AV10HTTPClient.Port, 10, 2)), ".00", "")+"/"+AV33WsvURLBase ;
			}
			// Whatever description the caller set ends up as "prefix - description".
			AV25ErrorDsc = AV29auxErrorDsc+" - "+AV25ErrorDsc ;
			new plog001(context ).execute(  AV15EmpCodigo,  AV40EmpRuc,  AV47CFETipo,  AV49CFENumero,  AV48CFESerie,  AV18LotCodigo,  0,  AV19Origem,  AV26ErrorCode,  AV25ErrorDsc,  AV67Pgmname,  1) ;
			// The document status is updated only when type, series and number are all present;
			// the error log above is written every time.
			if ( AV47CFETipo != 0 && !String.IsNullOrEmpty(StringUtil.RTrim( AV48CFESerie)) && 0 !=AV49CFENumero )
			{
				new pcfe005(context ).execute(  AV15EmpCodigo,  AV47CFETipo,  AV48CFESerie,  AV49CFENumero,  "",  "",  "",  AV67Pgmname,  13,  1,  AV26ErrorCode,  AV25ErrorDsc,  1) ;
			}
			// Reads the code from the record, which at this point may already be the fresh one
			// created above.
			AV60ErroCode = AV43SDTCFEErroRetorno.gxTpr_Errorcode ;
			AV61ErrorDesc = " ;RUC- "+AV40EmpRuc+" ;Retorno XML DGI- "+AV29auxErrorDsc ;
			S121 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Narrows AV20XMLRetorno to the payload for the current operation and sets AV23Tamanho;
		/// Ack and RUC operations keep the whole element including its tags, while the default
		/// branch keeps only the inner text.
		/// </summary>
		protected void S131( )
		{
			/* 'GETRETURNSEFACTURA' Routine */
			returnInSub = false ;
			if ( StringUtil.StrCmp(AV11Tp_WS_eFactura, "WS_eFactura_Consultas.EFACCONSULTARCFERECIBIDOS") == 0 )
			{
				AV21PosIni = StringUtil.StringSearch( AV20XMLRetorno, "<Ackconsultacferecibidos>", 1) ;
				AV22PosFim = StringUtil.StringSearch( AV20XMLRetorno, "</Ackconsultacferecibidos>", AV21PosIni) + StringUtil.Len( "</Ackconsultacferecibidos>") ;
				// Only this branch guards the closing tag: if "</Ackconsultacferecibidos>" is
				// missing, PosFim equals just the tag's length, fails the second test, and the
				// length becomes 0.
				AV23Tamanho = (( AV21PosIni > 0 ) && ( AV22PosFim > StringUtil.Len( "</Ackconsultacferecibidos>") ) ? (int)(AV22PosFim-AV21PosIni) : 0) ;
			}
			else if ( StringUtil.StrCmp(AV11Tp_WS_eFactura, "WS_eFactura_Consultas.EFACCONSULTARENVIOSCFE") == 0 )
			{
				AV21PosIni = StringUtil.StringSearch( AV20XMLRetorno, "<Ackconsultaenvioscfe>", 1) ;
				AV22PosFim = StringUtil.StringSearch( AV20XMLRetorno, "</Ackconsultaenvioscfe>", AV21PosIni) + StringUtil.Len( "</Ackconsultaenvioscfe>") ;
				AV23Tamanho = (int)(AV22PosFim-AV21PosIni) ;
			}
			else if ( StringUtil.StrCmp(AV11Tp_WS_eFactura, "WS_eFactura_Consultas.EFACCONSULTARENVIOSREPORTE") == 0 )
			{
				AV21PosIni = StringUtil.StringSearch( AV20XMLRetorno, "<Ackconsultaenviosreporte>", 1) ;
				AV22PosFim = StringUtil.StringSearch( AV20XMLRetorno, "</Ackconsultaenviosreporte>", AV21PosIni) + StringUtil.Len( "</Ackconsultaenviosreporte>") ;
				AV23Tamanho = (int)(AV22PosFim-AV21PosIni) ;
			}
			else if ( StringUtil.StrCmp(AV11Tp_WS_eFactura, "WS_eFactura_Consultas.EFACCONSULTARENVIOSSOBRE") == 0 )
			{
				AV21PosIni = StringUtil.StringSearch( AV20XMLRetorno, "<Ackconsultaenviossobre>", 1) ;
				AV22PosFim = StringUtil.StringSearch( AV20XMLRetorno, "</Ackconsultaenviossobre>", AV21PosIni) + StringUtil.Len( "</Ackconsultaenviossobre>") ;
				AV23Tamanho = (int)(AV22PosFim-AV21PosIni) ;
			}
			else if ( StringUtil.StrCmp(AV11Tp_WS_eFactura, "WS_eFactura_Consultas.EFACCONSULTARESTADOCFE") == 0 )
			{
				AV21PosIni = StringUtil.StringSearch( AV20XMLRetorno, "<Ackconsultaestadocfe>", 1) ;
				AV22PosFim = StringUtil.StringSearch( AV20XMLRetorno, "</Ackconsultaestadocfe>", AV21PosIni) + StringUtil.Len( "</Ackconsultaestadocfe>") ;
				AV23Tamanho = (int)(AV22PosFim-AV21PosIni) ;
			}
			else if ( StringUtil.StrCmp(AV11Tp_WS_eFactura, "WS_eFactura_Consultas.EFACCONSULTARRESPUESTAREPORTE") == 0 )
			{
				AV21PosIni = StringUtil.StringSearch( AV20XMLRetorno, "<Ackrepdiario>", 1) ;
				AV22PosFim = StringUtil.StringSearch( AV20XMLRetorno, "</Ackrepdiario>", AV21PosIni) + StringUtil.Len( "</Ackrepdiario>") ;
				AV23Tamanho = (int)(AV22PosFim-AV21PosIni) ;
			}
			else if ( StringUtil.StrCmp(AV11Tp_WS_eFactura, "WS_eFactura_Consultas.EFACCONSULTARRUCEMISORES") == 0 )
			{
				AV21PosIni = StringUtil.StringSearch( AV20XMLRetorno, "<Rucemisoresmail>", 1) ;
				AV22PosFim = StringUtil.StringSearch( AV20XMLRetorno, "</Rucemisoresmail>", AV21PosIni) + StringUtil.Len( "</Rucemisoresmail>") ;
				AV23Tamanho = (int)(AV22PosFim-AV21PosIni) ;
			}
			else if ( StringUtil.StrCmp(AV11Tp_WS_eFactura, "WS_eFactura_Consultas.EFACCONSULTARRUCEMISORESTRANSICION") == 0 )
			{
				AV21PosIni = StringUtil.StringSearch( AV20XMLRetorno, "<Rucemisorestransicionmail>", 1) ;
				AV22PosFim = StringUtil.StringSearch( AV20XMLRetorno, "</Rucemisorestransicionmail>", AV21PosIni) + StringUtil.Len( "</Rucemisorestransicionmail>") ;
				AV23Tamanho = (int)(AV22PosFim-AV21PosIni) ;
			}
			else if ( StringUtil.StrCmp(AV11Tp_WS_eFactura, "WS_eFactura_Consultas.EFACCONSULTARRUCEMISORESTRANSICIONCOMPRIMIDOPROV") == 0 )
			{
				AV21PosIni = StringUtil.StringSearch( AV20XMLRetorno, "<Rucemisorestransicionmailcomprimidoprov>", 1) ;
				AV22PosFim = StringUtil.StringSearch( AV20XMLRetorno, "</Rucemisorestransicionmailcomprimidoprov>", AV21PosIni) + StringUtil.Len( "</Rucemisorestransicionmailcomprimidoprov>") ;
				AV23Tamanho = (int)(AV22PosFim-AV21PosIni) ;
			}
			else if ( StringUtil.StrCmp(AV11Tp_WS_eFactura, "WS_eFactura_Consultas.EFACCONSULTARENVIOSREPORTE") == 0 )
			{
				AV21PosIni = StringUtil.StringSearch( AV20XMLRetorno, "<Ackconsultaenviosreporte>", 1) ;
				AV22PosFim = StringUtil.StringSearch( AV20XMLRetorno, "</Ackconsultaenviosreporte>", AV21PosIni) + StringUtil.Len( "</Ackconsultaenviosreporte>") ;
				AV23Tamanho = (int)(AV22PosFim-AV21PosIni) ;
			}
			else
			{
				// The payload arrives entity-escaped inside the envelope, so it is unescaped
				// first. &amp; is replaced last so that "&amp;lt;" does not turn into "<".
				AV20XMLRetorno = StringUtil.StringReplace( AV20XMLRetorno, "&lt;", "<");
				AV20XMLRetorno = StringUtil.StringReplace( AV20XMLRetorno, "&gt;", ">");
				AV20XMLRetorno = StringUtil.StringReplace( AV20XMLRetorno, "&amp;", "&");
				// Adding 9, the length of "<xmlData>", moves the start to the first character
				// after the tag, so only the inner content is kept.
				AV21PosIni = (int)(StringUtil.StringSearch( AV20XMLRetorno, "<xmlData>", 1)+9) ;
				AV22PosFim = StringUtil.StringSearch( AV20XMLRetorno, "</xmlData>", AV21PosIni) ;
				AV23Tamanho = (int)(AV22PosFim-AV21PosIni) ;
				if ( ! ( AV23Tamanho > 0 ) )
				{
					// Fallback when xmlData is absent or empty: the content between <Data> and
					// </Data>.
					AV21PosIni = StringUtil.StringSearch( AV20XMLRetorno, "<Data>", 1) + StringUtil.Len( "<Data>") ;
					AV22PosFim = StringUtil.StringSearch( AV20XMLRetorno, "</Data>", AV21PosIni) ;
					AV23Tamanho = (int)(AV22PosFim-AV21PosIni) ;
				}
			}
			// An Ack or RUC reply without its opening tag leaves PosIni at 0: nothing was found.
			if ( AV21PosIni == 0 )
			{
				AV23Tamanho = 0 ;
			}
			if ( ! ( AV23Tamanho > 0 ) )
			{
				// Fallback to a fault element: the added offset skips past the start of
				// "<GenericFault" (13 is exactly the length of that text), and this operation uses
				// 47 instead.
				if ( StringUtil.StrCmp(AV11Tp_WS_eFactura, "WS_PersonaGetActEmpresarial.Execute") == 0 )
				{
					AV21PosIni = (int)(StringUtil.StringSearch( AV20XMLRetorno, "<GenericFault", 1)+47) ;
					AV22PosFim = StringUtil.StringSearch( AV20XMLRetorno, "</GenericFault>", AV21PosIni) ;
					AV23Tamanho = (int)(AV22PosFim-AV21PosIni) ;
				}
				else
				{
					AV21PosIni = (int)(StringUtil.StringSearch( AV20XMLRetorno, "<GenericFault", 1)+13) ;
					AV22PosFim = StringUtil.StringSearch( AV20XMLRetorno, "</GenericFault>", AV21PosIni) ;
					AV23Tamanho = (int)(AV22PosFim-AV21PosIni) ;
				}
			}
			// When nothing was found, the reply stays as it is (already unescaped by the default
			// branch) and the caller sees a length of 0 or less.
			if ( AV23Tamanho > 0 )
			{
				AV20XMLRetorno = StringUtil.Substring( AV20XMLRetorno, AV21PosIni, AV23Tamanho) ;
			}
		}

		/// <summary>
		/// Extracts error details from AV20XMLRetorno into the current record and into
		/// AV30ErrorDGI, either by walking a Respuestas list with the XML reader or by a chain of
		/// plain tag searches.
		/// </summary>
		protected void S141( )
		{
			/* 'GETERROSTATUS' Routine */
			returnInSub = false ;
			// Cleared on every call, so the caller's non-empty test reflects this reply only.
			AV30ErrorDGI = "" ;
			AV34XMLBusca = AV20XMLRetorno ;
			AV31TagNome = "Respuestas" ;
			// S151 searches AV34XMLBusca, set just above to the whole reply.
			S151 ();
			if (returnInSub) return;
			if ( AV23Tamanho > 0 )
			{
				// The opening search omits ">" so a Respuestas tag with attributes is still found;
				// the reply is narrowed to that element.
				AV21PosIni = StringUtil.StringSearch( AV20XMLRetorno, "<Respuestas", 1) ;
				AV22PosFim = StringUtil.StringSearch( AV20XMLRetorno, "</Respuestas>", AV21PosIni) + StringUtil.Len( "</Respuestas>") ;
				AV23Tamanho = (int)(AV22PosFim-AV21PosIni) ;
				AV20XMLRetorno = StringUtil.Substring( AV20XMLRetorno, AV21PosIni, AV23Tamanho) ;
				// The reader is opened on AV34XMLBusca, which still holds the reply as it was
				// before the narrowing above.
				AV34XMLBusca = StringUtil.Trim( AV34XMLBusca);
				AV50XmlReader.OpenFromString(AV34XMLBusca);
				S161 ();
				if (returnInSub) return;
				// S161 copies the reader's error code into AV26ErrorCode, so a read failure ends
				// both loops.
				while ( ( ! AV50XmlReader.EOF ) && ( AV26ErrorCode == 0 ) )
				{
					// Node type 2 is the reader's end-tag type; a list starts only at the opening
					// Respuestas node.
					if ( ( StringUtil.StrCmp(AV53TagName, "Respuestas") == 0 ) && ( AV52TagNodeType != 2 ) )
					{
						AV43SDTCFEErroRetorno = new SdtSDTCFEErroRetorno(context);
						S161 ();
						if (returnInSub) return;
						// Walks the list until the closing Respuestas node, filling code,
						// description and detail from the matching tags.
						while ( ( StringUtil.StrCmp(AV53TagName, "Respuestas") != 0 ) && ( AV26ErrorCode == 0 ) )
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
							// Each closing Respuesta pushes the filled record and starts a new
							// one.
							if ( ( StringUtil.StrCmp(AV53TagName, "Respuesta") == 0 ) && ( AV52TagNodeType == 2 ) )
							{
								AV44SDTCFEErroRetornoCollection.Add(AV43SDTCFEErroRetorno, 0);
								AV43SDTCFEErroRetorno = new SdtSDTCFEErroRetorno(context);
							}
							S161 ();
							if (returnInSub) return;
						}
					}
					S161 ();
					if (returnInSub) return;
				}
			}
			else
			{
				// With no Respuestas list, the first container found among MotivosRechazo,
				// MotivosRechazoCF, ObsCFC, Respuesta and Descripcion is used.
				AV31TagNome = "MotivosRechazo" ;
				S151 ();
				if (returnInSub) return;
				if ( ! ( AV23Tamanho > 0 ) )
				{
					AV31TagNome = "MotivosRechazoCF" ;
					S151 ();
					if (returnInSub) return;
				}
				if ( ! ( AV23Tamanho > 0 ) )
				{
					AV31TagNome = "ObsCFC" ;
					S151 ();
					if (returnInSub) return;
				}
				if ( ! ( AV23Tamanho > 0 ) )
				{
					AV31TagNome = "Respuesta" ;
					S151 ();
					if (returnInSub) return;
				}
				if ( ! ( AV23Tamanho > 0 ) )
				{
					AV31TagNome = "Descripcion" ;
					S151 ();
					if (returnInSub) return;
				}
				if ( AV23Tamanho > 0 )
				{
					// Later searches run inside that container's content only.
					AV34XMLBusca = AV32TagValor;
					// Code chain: Motivo, else "codigo", else "Codigo"; the first tag found is
					// appended to AV30ErrorDGI, and a numeric error code is taken only when no
					// motive was set.
					AV31TagNome = "Motivo" ;
					S151 ();
					if (returnInSub) return;
					if ( AV23Tamanho > 0 )
					{
						AV43SDTCFEErroRetorno.gxTpr_Cferechazomotivo = AV32TagValor;
					}
					else
					{
						AV31TagNome = "codigo" ;
						S151 ();
						if (returnInSub) return;
					}
					if ( AV23Tamanho > 0 )
					{
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV43SDTCFEErroRetorno.gxTpr_Cferechazomotivo)) )
						{
							AV43SDTCFEErroRetorno.gxTpr_Errorcode = (short)(NumberUtil.Val( AV32TagValor, "."));
						}
					}
					else
					{
						AV31TagNome = "Codigo" ;
						S151 ();
						if (returnInSub) return;
					}
					if ( AV23Tamanho > 0 )
					{
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV43SDTCFEErroRetorno.gxTpr_Cferechazomotivo)) )
						{
							AV43SDTCFEErroRetorno.gxTpr_Errorcode = (short)(NumberUtil.Val( AV32TagValor, "."));
						}
						AV30ErrorDGI += AV32TagValor ;
					}
					// Description chain: Glosa, else "descripcion", else "Descripcion"; the first
					// found is appended after " - ", and it becomes the record's description only
					// when no gloss was set.
					AV31TagNome = "Glosa" ;
					S151 ();
					if (returnInSub) return;
					if ( AV23Tamanho > 0 )
					{
						AV43SDTCFEErroRetorno.gxTpr_Cferechazoglosa = AV32TagValor;
					}
					else
					{
						AV31TagNome = "descripcion" ;
						S151 ();
						if (returnInSub) return;
					}
					if ( AV23Tamanho > 0 )
					{
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV43SDTCFEErroRetorno.gxTpr_Cferechazoglosa)) )
						{
							AV43SDTCFEErroRetorno.gxTpr_Errordsc = AV32TagValor;
						}
					}
					else
					{
						AV31TagNome = "Descripcion" ;
						S151 ();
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
							AV30ErrorDGI += " - ";
						}
						AV30ErrorDGI += AV32TagValor ;
					}
					// Detail chain: Detalle, else "detalle". For Motivo M1, Glosa G1 and Detalle
					// D1 the text builds as "M1", then "M1 - G1", then "M1 - G1 [D1]".
					AV31TagNome = "Detalle" ;
					S151 ();
					if (returnInSub) return;
					if ( AV23Tamanho > 0 )
					{
						AV43SDTCFEErroRetorno.gxTpr_Cferechazodetalle = AV32TagValor;
					}
					else
					{
						AV31TagNome = "detalle" ;
						S151 ();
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
							AV30ErrorDGI += StringUtil.Format( " [%1]", AV32TagValor, "", "", "", "", "", "", "", "");
						}
						else
						{
							AV30ErrorDGI += AV32TagValor ;
						}
					}
				}
			}
			// Trace of the collected text together with the current record as JSON.
			AV60ErroCode = AV43SDTCFEErroRetorno.gxTpr_Errorcode ;
			AV61ErrorDesc = " ;RUC- "+AV40EmpRuc+" ;Retorno XML DGI- "+AV30ErrorDGI+" - "+AV43SDTCFEErroRetorno.ToJSonString(false, true) ;
			S121 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Finds the first text between &lt;AV31TagNome&gt; and &lt;/AV31TagNome&gt; in
		/// AV34XMLBusca. For "&lt;Codigo&gt;12&lt;/Codigo&gt;" the start is 1+8=9 and the close is
		/// at 11, giving length 2 and value "12". If either tag is missing, the length is 0 or
		/// negative and AV32TagValor keeps its previous value, so callers must test AV23Tamanho
		/// before using it.
		/// </summary>
		protected void S151( )
		{
			/* 'GETLOG' Routine */
			returnInSub = false ;
			AV27auxVarchar = "<" + AV31TagNome + ">";
			AV21PosIni = (int)(StringUtil.StringSearch( AV34XMLBusca, AV27auxVarchar, 1)+StringUtil.Len( AV27auxVarchar)) ;
			AV27auxVarchar = "</" + AV31TagNome + ">";
			// The closing tag is searched from position 1, not from the start position, so a
			// closing tag placed before the opening one gives a negative length.
			AV22PosFim = StringUtil.StringSearch( AV34XMLBusca, AV27auxVarchar, 1) ;
			AV23Tamanho = (int)(AV22PosFim-AV21PosIni) ;
			if ( AV23Tamanho > 0 )
			{
				AV32TagValor = StringUtil.Substring( AV34XMLBusca, AV21PosIni, AV23Tamanho) ;
			}
		}

		/// <summary>
		/// Advances the reader one node and mirrors its error and current node into fields, which
		/// overwrites AV26ErrorCode and AV25ErrorDsc on each read.
		/// </summary>
		protected void S161( )
		{
			/* 'READNODE' Routine */
			returnInSub = false ;
			AV50XmlReader.Read();
			AV26ErrorCode = AV50XmlReader.ErrCode;
			AV25ErrorDsc = AV50XmlReader.ErrDescription;
			AV52TagNodeType = AV50XmlReader.NodeType;
			AV53TagName = AV50XmlReader.LocalName;
		}

		/// <summary>
		/// Reads the log switch from the first row of cursor 1; with no row the switch keeps its
		/// default of 0 and S121 writes nothing.
		/// </summary>
		protected void S171( )
		{
			/* 'CONFIGURACAOLOG' Routine */
			returnInSub = false ;
			/* Using cursor P008C3 */
			pr_default.execute(1);
			while ( (pr_default.getStatus(1) != 101) )
			{
				A2268ParLogHabilitado = P008C3_A2268ParLogHabilitado[0] ;
				n2268ParLogHabilitado = P008C3_n2268ParLogHabilitado[0] ;
				A224ParCodigo = P008C3_A224ParCodigo[0] ;
				AV56ParLOgHabilitado = A2268ParLogHabilitado;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Writes one trace entry from AV60ErroCode and AV61ErrorDesc, which every caller sets just
		/// before; nothing is written unless the switch is 1.
		/// </summary>
		protected void S121( )
		{
			/* 'GENERATELOG' Routine */
			returnInSub = false ;
			if ( AV56ParLOgHabilitado == 1 )
			{
				AV57TipoLog = 1;
				AV58LogOrigem = 29;
				AV59LogCAECodigo = 999999;
				new plog001(context ).execute(  AV15EmpCodigo,  "",  0,  0,  "",  0,  AV59LogCAECodigo,  AV58LogOrigem,  (short)AV60ErroCode,  AV61ErrorDesc,  AV67Pgmname,  AV62LogTipo) ;
			}
			AV57TipoLog = 0 ;
		}

		/// <summary>
		/// Closes the cursors, closes the connections only when this instance created its own
		/// context, then ends the procedure.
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
		/// Creates every object and buffer the run uses; the one-element arrays receive each
		/// fetched cursor row and are wired to cursors 0 and 1 in order.
		/// </summary>
		public override void initialize( )
		{
			AV20XMLRetorno = "" ;
			AV44SDTCFEErroRetornoCollection = new GXBaseCollection<SdtSDTCFEErroRetorno>( context, "SDTCFEErroRetorno", "");
			AV25ErrorDsc = "" ;
			P008C2_A214WsvCodigo = new long[1] ;
			P008C2_A217WsvServidor = new string[] {""} ;
			P008C2_A216WsvProtocolo = new short[1] ;
			P008C2_A219WsvPorta = new int[1] ;
			P008C2_n219WsvPorta = new bool[] {false} ;
			P008C2_A218WsvURLBase = new string[] {""} ;
			A217WsvServidor = "" ;
			A218WsvURLBase = "" ;
			AV10HTTPClient = new GxHttpClient( context);
			AV33WsvURLBase = "" ;
			AV61ErrorDesc = "" ;
			AV46NomeArquivoTipo = "" ;
			AV12NomeArquivo = "" ;
			Gx_date = DateTime.MinValue;
			Gx_time = "" ;
			AV54Base64 = "" ;
			AV55EmptyRepEmiRuc = "" ;
			AV16XMLwriter = new GXXMLWriter(context.GetPhysicalPath());
			AV43SDTCFEErroRetorno = new SdtSDTCFEErroRetorno(context);
			AV30ErrorDGI = "" ;
			GXt_char3 = "" ;
			AV29auxErrorDsc = "" ;
			AV67Pgmname = "" ;
			AV34XMLBusca = "" ;
			AV31TagNome = "" ;
			AV50XmlReader = new GXXMLReader(context.GetPhysicalPath());
			AV53TagName = "" ;
			AV32TagValor = "" ;
			AV27auxVarchar = "" ;
			P008C3_A2268ParLogHabilitado = new short[1] ;
			P008C3_n2268ParLogHabilitado = new bool[] {false} ;
			P008C3_A224ParCodigo = new long[1] ;
			pr_default = new DataStoreProvider(context, new pcfe068__default(),
				new Object[][] {
					new Object[] {
					P008C2_A214WsvCodigo, P008C2_A217WsvServidor, P008C2_A216WsvProtocolo, P008C2_A219WsvPorta, P008C2_n219WsvPorta, P008C2_A218WsvURLBase
					}
					, new Object[] {
					P008C3_A2268ParLogHabilitado, P008C3_n2268ParLogHabilitado, P008C3_A224ParCodigo
					}
				}
			);
			/* GeneXus formulas. */
			AV67Pgmname = "PCFE068";
			// Time and date are captured here once, so every file name built in one run shares the
			// same timestamp.
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			AV67Pgmname = "PCFE068";
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
		}

		private short AV47CFETipo ;
		private short AV19Origem ;
		private short AV26ErrorCode ;
		private short A216WsvProtocolo ;
		private short AV14TipoRepositorio ;
		private short AV52TagNodeType ;
		private short A2268ParLogHabilitado ;
		/// <summary>
		/// Log switch from S171; only the value 1 enables S121.
		/// </summary>
		private short AV56ParLOgHabilitado ;
		private short AV57TipoLog ;
		private short AV58LogOrigem ;
		private short AV62LogTipo ;
		private int AV49CFENumero ;
		private int A219WsvPorta ;
		/// <summary>
		/// Length result shared by S131, S141 and S151; callers treat values above 0 as found.
		/// </summary>
		private int AV23Tamanho ;
		private int AV45SOAPErrorCode ;
		/// <summary>
		/// 1-based positions shared by the search subroutines; a search that finds nothing gives 0.
		/// </summary>
		private int AV21PosIni ;
		private int AV22PosFim ;
		private long AV41pEmpCodigo ;
		private long AV9EmpEsqWsvCodigo ;
		private long AV18LotCodigo ;
		private long AV15EmpCodigo ;
		private long A214WsvCodigo ;
		/// <summary>
		/// Code passed to S121's trace; set right before each S121 call.
		/// </summary>
		private long AV60ErroCode ;
		private long GXt_int1 ;
		private long A224ParCodigo ;
		private long AV59LogCAECodigo ;
		private string AV40EmpRuc ;
		private string Gx_time ;
		private string AV55EmptyRepEmiRuc ;
		private string GXt_char3 ;
		private string AV67Pgmname ;
		private DateTime Gx_date ;
		/// <summary>
		/// When true, S111 adds the connectivity hint with the endpoint address to the description.
		/// </summary>
		private bool AV36isMsgExtra ;
		/// <summary>
		/// Set false at the start of every subroutine and checked by callers after each call.
		/// </summary>
		private bool returnInSub ;
		private bool n219WsvPorta ;
		private bool AV24auxBoolean ;
		private bool GXt_boolean2 ;
		private bool n2268ParLogHabilitado ;
		private string AV17XMLEnvio ;
		private string AV20XMLRetorno ;
		private string AV61ErrorDesc ;
		private string AV54Base64 ;
		/// <summary>
		/// Text S151 searches in; S141 swaps it for a container's content to narrow later searches.
		/// </summary>
		private string AV34XMLBusca ;
		/// <summary>
		/// Value found by the last successful S151 search; unchanged when a search fails.
		/// </summary>
		private string AV32TagValor ;
		private string AV48CFESerie ;
		private string AV11Tp_WS_eFactura ;
		private string AV25ErrorDsc ;
		private string A217WsvServidor ;
		private string A218WsvURLBase ;
		private string AV33WsvURLBase ;
		private string AV46NomeArquivoTipo ;
		private string AV12NomeArquivo ;
		/// <summary>
		/// Error text built by S141 from the motive or code, the gloss or description, and the
		/// detail.
		/// </summary>
		private string AV30ErrorDGI ;
		private string AV29auxErrorDsc ;
		private string AV31TagNome ;
		private string AV53TagName ;
		private string AV27auxVarchar ;
		private GXXMLReader AV50XmlReader ;
		private GXXMLWriter AV16XMLwriter ;
		private GxHttpClient AV10HTTPClient ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private string aP7_XMLEnvio ;
		/// <summary>
		/// Output list of error records; S111 and S141 append to it.
		/// </summary>
		private GXBaseCollection<SdtSDTCFEErroRetorno> AV44SDTCFEErroRetornoCollection ;
		private IDataStoreProvider pr_default ;
		private long[] P008C2_A214WsvCodigo ;
		private string[] P008C2_A217WsvServidor ;
		private short[] P008C2_A216WsvProtocolo ;
		private int[] P008C2_A219WsvPorta ;
		private bool[] P008C2_n219WsvPorta ;
		private string[] P008C2_A218WsvURLBase ;
		/// <summary>
		/// Error record being filled; S111 and S141 replace it with a new one after each append.
		/// </summary>
		private SdtSDTCFEErroRetorno AV43SDTCFEErroRetorno ;
		private short[] P008C3_A2268ParLogHabilitado ;
		private bool[] P008C3_n2268ParLogHabilitado ;
		private long[] P008C3_A224ParCodigo ;
		private string aP10_XMLRetorno ;
		private GXBaseCollection<SdtSDTCFEErroRetorno> aP11_SDTCFEErroRetornoCollection ;
		private short aP12_ErrorCode ;
		private string aP13_ErrorDsc ;
	}

}
