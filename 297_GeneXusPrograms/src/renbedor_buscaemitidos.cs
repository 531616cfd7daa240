/*
 * Handles an HTTP request that reads search filters and paging values from request headers, passes
 * them to pnuc470 as a filter object, and returns the resulting JSON compressed and encrypted
 * inside a JSON response envelope. The procedure runs either as its own web entry point through
 * webExecute or inside api_buscaemitidos_services, which shares its context, and in both cases
 * ExecutePrivate drives the flow. Working state lives in instance fields: S131 builds the filter
 * that S111 consumes, S121 and S161 fill the error part of the envelope, and S141 serialises
 * whatever envelope results. When pnuc537 returns "A", plog006 records the request before
 * processing and updates that entry with the output afterwards, linked by a GUID kept between the
 * two calls.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Data.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	using GeneXus.Application;
	using GeneXus.Encryption;
	using GeneXus.Http.Server;
	using GeneXus.Data.NTier;
	using System.Web;
	using System.Web.UI;
	using System.Web.SessionState;
	using System.Web.Security;
	using GeneXus.Search;
	using GeneXus.Utils;
	using GeneXus.Http.Client;
	using GeneXus.Storage;
	using GeneXus.Resources;
	using GeneXus.Procedure;
	using System.ServiceModel;
	using System.Xml.Serialization;
	using GeneXus.XML;
	using System.Web.Services;
using GeneXus.Http;
	public class renbedor_buscaemitidos : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Entry point when the procedure is called directly as a web object: it initializes
		/// fields, reads the first URL parameter only when none were pre-supplied, and runs the
		/// main flow only if no web error was flagged.
		/// </summary>
		public override void webExecute( )
		{
			this.context.SetDefaultTheme("Blank", false);
			initialize();
			GXKey = Crypto.GetSiteKey( );
			if ( ( nGotPars == 0 ) )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
			}
			if ( ( GxWebError == 0 ) )
			{
				ExecutePrivate();
			}
			cleanup();
		}

		/// <summary>
		/// Standalone constructor that builds its own context and data stores, so IsMain is true
		/// and cleanup closes the connections.
		/// </summary>
		public renbedor_buscaemitidos( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Constructor used by the REST service: it shares the caller's context, and IsMain false
		/// keeps cleanup from closing connections the caller still owns. Fields are set up later by
		/// initialize, which execute calls.
		/// </summary>
		public renbedor_buscaemitidos( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Runs the flow for a caller that holds the context; initialize must come first because
		/// ExecutePrivate reads the request object and response envelope it creates.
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
			/* GeneXus formulas. */
			try
			{
				// The start time is taken before anything else so the log entry records arrival
				// before any work is done.
				AV46DateTime = DateTimeUtil.NowMS( context) ;
				S171 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
				// Every filter comes from a request header, not from the body: numeric headers
				// pass through NumberUtil.Val and are narrowed to the field's type, and dates go
				// through CToD.
				AV30UsrCodigo = (long)(NumberUtil.Val( AV9HttpRequest.GetHeader("UsrCodigo"), ".")) ;
				AV29EmpCodigo = (long)(NumberUtil.Val( AV9HttpRequest.GetHeader("EmpCodigo"), ".")) ;
				AV32Pagina = (short)(NumberUtil.Val( AV9HttpRequest.GetHeader("Pagina"), ".")) ;
				AV31QtdRegistros = (short)(NumberUtil.Val( AV9HttpRequest.GetHeader("QtdRegistros"), ".")) ;
				AV33CFETipo = (short)(NumberUtil.Val( AV9HttpRequest.GetHeader("CFETipo"), ".")) ;
				AV34CFESerie = ((string)(AV9HttpRequest.GetHeader("CFESerie")));
				AV36CFENumeroIni = (int)(NumberUtil.Val( AV9HttpRequest.GetHeader("CFENumeroIni"), ".")) ;
				AV37CFENumeroFim = (int)(NumberUtil.Val( AV9HttpRequest.GetHeader("CFENumeroFim"), ".")) ;
				AV35CFEStatus = (short)(NumberUtil.Val( AV9HttpRequest.GetHeader("CFEStatus"), ".")) ;
				AV38TipoFecha = (short)(NumberUtil.Val( AV9HttpRequest.GetHeader("TipoFecha"), ".")) ;
				AV42PeriodoFecha = (short)(NumberUtil.Val( AV9HttpRequest.GetHeader("PeriodoFecha"), ".")) ;
				AV39FechaIni = context.localUtil.CToD( AV9HttpRequest.GetHeader("FechaIni"), 2);
				AV40FechaFim = context.localUtil.CToD( AV9HttpRequest.GetHeader("FechaFim"), 2);
				AV41Receptor = ((string)(AV9HttpRequest.GetHeader("Receptor")));
				// User and company codes are both required; a zero in either yields error 872,
				// with its text taken from pcfe025, and no query runs.
				if ( (0==AV30UsrCodigo) || (0==AV29EmpCodigo) )
				{
					AV12ErrorCode = 872;
					GXt_char1 = AV13ErrorDsc;
					new pcfe025(context ).execute(  AV12ErrorCode,  0, out  GXt_char1) ;
					AV13ErrorDsc = GXt_char1;
					S121 ();
					if (returnInSub)
					{
						cleanup();
						return;
					}
				}
				else
				{
					// Only GET and POST reach the query, and S131 must build the filter before
					// S111 reads it.
					if ( ( StringUtil.StrCmp(AV9HttpRequest.Method, "GET") == 0 ) || ( StringUtil.StrCmp(AV9HttpRequest.Method, "POST") == 0 ) )
					{
						S131 ();
						if (returnInSub)
						{
							cleanup();
							return;
						}
						S111 ();
						if (returnInSub)
						{
							cleanup();
							return;
						}
					}
					else
					{
						S161 ();
						if (returnInSub)
						{
							cleanup();
							return;
						}
					}
				}
			}
			catch ( Exception e )
			{
				// Any exception becomes error 101, with the pcfe025 text for 101 prefixed to the
				// exception message, giving "<text for 101>: <message>".
				AV12ErrorCode = 101;
				GXt_char1 = AV44Exception;
				new pcfe025(context ).execute(  AV12ErrorCode,  0, out  GXt_char1) ;
				AV44Exception = GXt_char1;
				AV45AuxException = e.Message;
				AV44Exception = AV44Exception + ": " + AV45AuxException;
				S121 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
			}
			// The response is written on every path, success or error, because this runs after the
			// try/catch.
			S141 ();
			if (returnInSub)
			{
				cleanup();
				return;
			}
			if ( context.WillRedirect( ) )
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
			}
			cleanup();
		}

		/// <summary>
		/// Calls pnuc470 with the filter. Any non-blank error description or exception text counts
		/// as failure and forces code 101, whatever code pnuc470 returned. On success the JSON is
		/// compressed, encrypted to Base64 with the key from pnuc463, and placed in Responsedata
		/// with Ok set to true.
		/// </summary>
		protected void S111( )
		{
			/* 'CONSULTA_DFE' Routine */
			returnInSub = false;
			new pnuc470(context ).execute(  AV28SDTFiltrosEmitidos, out  AV23JSON, out  AV12ErrorCode, out  AV13ErrorDsc, out  AV44Exception) ;
			if ( ( StringUtil.Len( StringUtil.RTrim( AV13ErrorDsc)) != 0 ) || ( StringUtil.Len( StringUtil.RTrim( AV44Exception)) != 0 ) )
			{
				AV12ErrorCode = 101;
				S121 ();
				if (returnInSub) return;
			}
			else
			{
				AV24jsonZip = GxZipUnzip.compactargzipdorravia(AV23JSON);
				GXt_char1 = AV25jsonEncrypted;
				new pnuc463(context ).execute( out  GXt_char1) ;
				AV25jsonEncrypted = AV26MigrateGxCrypt.gxencryptstringtobase64string(AV24jsonZip, GXt_char1);
				AV14APIResponse.gxTpr_Request.gxTpr_Ok = true;
				AV14APIResponse.gxTpr_Data.gxTpr_Responsedata = AV25jsonEncrypted;
			}
		}

		/// <summary>
		/// Copies the parsed headers into a fresh filter object. Type and status are list filters
		/// and get an entry only when non-zero, so a zero header leaves the list empty; page and
		/// page size are widened to long.
		/// </summary>
		protected void S131( )
		{
			/* 'SETUP_FILTROS' Routine */
			returnInSub = false;
			AV28SDTFiltrosEmitidos = new SdtSDTFiltrosEmitidos(context);
			AV28SDTFiltrosEmitidos.gxTpr_Empcodigo = AV29EmpCodigo;
			AV28SDTFiltrosEmitidos.gxTpr_Cfeusrcodigo = AV30UsrCodigo;
			if ( ! (0==AV33CFETipo) )
			{
				AV28SDTFiltrosEmitidos.gxTpr_Cfetipo.Add(AV33CFETipo, 0);
			}
			AV28SDTFiltrosEmitidos.gxTpr_Cfeserie = AV34CFESerie;
			AV28SDTFiltrosEmitidos.gxTpr_Cfenumeroini = AV36CFENumeroIni;
			AV28SDTFiltrosEmitidos.gxTpr_Cfenumerofin = AV37CFENumeroFim;
			if ( ! (0==AV35CFEStatus) )
			{
				AV28SDTFiltrosEmitidos.gxTpr_Cfestatus.Add(AV35CFEStatus, 0);
			}
			AV28SDTFiltrosEmitidos.gxTpr_Tipodataemitidos = AV38TipoFecha;
			AV28SDTFiltrosEmitidos.gxTpr_Tiposbuscadata = AV42PeriodoFecha;
			AV28SDTFiltrosEmitidos.gxTpr_Datainicial = AV39FechaIni;
			AV28SDTFiltrosEmitidos.gxTpr_Datafinal = AV40FechaFim;
			AV28SDTFiltrosEmitidos.gxTpr_Cfercprazsocial = AV41Receptor;
			AV28SDTFiltrosEmitidos.gxTpr_Qtdregporpagina = (long)(AV31QtdRegistros);
			AV28SDTFiltrosEmitidos.gxTpr_Numdapagina = (long)(AV32Pagina);
		}

		/// <summary>
		/// Fills the error section of the envelope from the shared code, description and exception
		/// fields and marks the request as not ok; callers set those fields first.
		/// </summary>
		protected void S121( )
		{
			/* 'ERRO_1' Routine */
			returnInSub = false;
			AV14APIResponse.gxTpr_Error.gxTpr_Code = AV12ErrorCode;
			AV14APIResponse.gxTpr_Error.gxTpr_Message = AV13ErrorDsc;
			AV14APIResponse.gxTpr_Exception.gxTpr_Message = AV44Exception;
			AV14APIResponse.gxTpr_Request.gxTpr_Ok = false;
		}

		/// <summary>
		/// Serialises the envelope to JSON and writes it straight to the current response, setting
		/// Content-Type only for non-Ajax requests. The log update runs after the write so it can
		/// record the exact text that was sent.
		/// </summary>
		protected void S141( )
		{
			/* 'RESPOSTA' Routine */
			returnInSub = false;
			if ( ! context.isAjaxRequest( ) )
			{
				AV11HttpResponse.AppendHeader("Content-Type", "application/json");
			}
			AV19Response = AV14APIResponse.ToJSonString(false, true);
			HttpContext.Current.Response.Write(AV19Response);
			S151 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Rejects methods other than GET and POST with error 867; the pcfe025 text is a format
		/// string whose first placeholder receives the method name, for example PUT.
		/// </summary>
		protected void S161( )
		{
			/* 'MÉTODO_HTTP_INVÁLIDO' Routine */
			returnInSub = false;
			AV12ErrorCode = 867;
			GXt_char1 = AV13ErrorDsc;
			new pcfe025(context ).execute(  AV12ErrorCode,  0, out  GXt_char1) ;
			AV13ErrorDsc = StringUtil.Format( GXt_char1, AV9HttpRequest.Method, "", "", "", "", "", "", "", "");
			AV14APIResponse.gxTpr_Error.gxTpr_Code = AV12ErrorCode;
			AV14APIResponse.gxTpr_Error.gxTpr_Message = AV13ErrorDsc;
		}

		/// <summary>
		/// Logs the incoming request only when pnuc537 returns "A". plog006 is called by ref with
		/// "E" and fills in the GUID, which is saved in AV50ReqGUID. The log object is then
		/// replaced, so the later update starts from an empty record that carries only the GUID and
		/// the output.
		/// </summary>
		protected void S171( )
		{
			/* 'LOG_REQUEST_SAVE' Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(new pnuc537(context).executeUdp( ), "A") == 0 )
			{
				S181 ();
				if (returnInSub) return;
				AV47LogAPI = new SdtLogAPI(context);
				AV47LogAPI.gxTpr_Headers = AV48Headers;
				AV49SDTLogRequisicoes.gxTpr_Reqdtahraentrada = context.localUtil.TToC( AV46DateTime, 8, 12, 0, 3, "/", ":", " ");
				AV49SDTLogRequisicoes.gxTpr_Empcodigo = (long)(NumberUtil.Val( StringUtil.Trim( AV9HttpRequest.GetHeader("EmpCodigo")), "."));
				AV49SDTLogRequisicoes.gxTpr_Reqtipo = 101;
				AV49SDTLogRequisicoes.gxTpr_Reqxml = AV47LogAPI.ToXml(false, true, "", "");
				GXt_int2 = 0;
				new pnuc538(context ).execute(  AV9HttpRequest.Method, ref  GXt_int2) ;
				AV49SDTLogRequisicoes.gxTpr_Metodosapi = GXt_int2;
				new plog006(context ).execute( ref  AV49SDTLogRequisicoes, "E") ;
				AV50ReqGUID = AV49SDTLogRequisicoes.gxTpr_Reqguid;
				AV49SDTLogRequisicoes = new SdtSDTLogRequisicoes();
			}
		}

		/// <summary>
		/// Completes the log entry under the GUID saved by S171, under the same "A" condition. On
		/// failure it stores the serialised envelope; on success it stores the raw JSON from
		/// pnuc470, taken before compression and encryption.
		/// </summary>
		protected void S151( )
		{
			/* 'LOG_REQUEST_UPDATE' Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(new pnuc537(context).executeUdp( ), "A") == 0 )
			{
				AV49SDTLogRequisicoes.gxTpr_Reqguid = AV50ReqGUID;
				if ( ! AV14APIResponse.gxTpr_Request.gxTpr_Ok )
				{
					AV49SDTLogRequisicoes.gxTpr_Reqxmlsaida = AV19Response;
				}
				else
				{
					AV49SDTLogRequisicoes.gxTpr_Reqxmlsaida = AV23JSON;
				}
				new plog006(context ).execute( ref  AV49SDTLogRequisicoes, "S") ;
			}
		}

		/// <summary>
		/// Builds a JSON-style object string of all request headers, masking the Authorization and
		/// Cookie values. AV51isFirst starts false and is set after the first entry, so only later
		/// entries get a leading comma: Host a followed by Cookie x gives
		/// {"Host":"a","Cookie":"***"}.
		/// </summary>
		protected void S181( )
		{
			/* 'ALLHEADERS' Routine */
			returnInSub = false;
			System.Collections.Specialized.NameValueCollection headers = HttpContext.Current.Request.Headers;
			AV48Headers = "{";
			for(int counter = 0; counter < headers.Count; counter++)
			{
				string headerValue = headers[counter];
				if ( string.Equals(headers.GetKey(counter), "Authorization", StringComparison.OrdinalIgnoreCase) || string.Equals(headers.GetKey(counter), "Cookie", StringComparison.OrdinalIgnoreCase) )
				{
					headerValue = "***";
				}
				if ( AV51isFirst )
				{
					AV48Headers = AV48Headers + ','.ToString( ) + "\"" + ((headers.GetKey(counter))) + "\":";
					AV48Headers = AV48Headers + "\"" + ((headerValue)) + "\"";
				}
				else
				{
					AV48Headers = AV48Headers + "\"" + ((headers.GetKey(counter))) + "\":";
					AV48Headers = AV48Headers + "\"" + ((headerValue)) + "\"";
					AV51isFirst = true;
				}
			}
			AV48Headers = AV48Headers + "}";
		}

		/// <summary>
		/// Closes cursors, and closes connections only when this instance owns its context
		/// (IsMain).
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			base.cleanup( );
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		/// <summary>
		/// Resets the working fields to empty values and creates new request, response, envelope,
		/// filter and helper objects for the run.
		/// </summary>
		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			AV46DateTime = (DateTime)(DateTime.MinValue);
			AV9HttpRequest = new GxHttpRequest( context);
			AV34CFESerie = "";
			AV39FechaIni = DateTime.MinValue;
			AV40FechaFim = DateTime.MinValue;
			AV41Receptor = "";
			AV13ErrorDsc = "";
			AV44Exception = "";
			AV45AuxException = "";
			AV28SDTFiltrosEmitidos = new SdtSDTFiltrosEmitidos(context);
			AV23JSON = "";
			AV24jsonZip = "";
			GxZipUnzip = new SdtGxZipUnzip(context);
			AV25jsonEncrypted = "";
			AV26MigrateGxCrypt = new SdtMigrateGxCrypt(context);
			AV14APIResponse = new SdtSDT_APIResponse(context);
			AV11HttpResponse = new GxHttpResponse( context);
			AV19Response = "";
			GXt_char1 = "";
			AV47LogAPI = new SdtLogAPI(context);
			AV48Headers = "";
			AV49SDTLogRequisicoes = new SdtSDTLogRequisicoes(context);
			AV50ReqGUID = Guid.Empty;
		}

		private short nGotPars ;
		private short GxWebError ;
		private short AV32Pagina ;
		private short AV31QtdRegistros ;
		private short AV33CFETipo ;
		private short AV35CFEStatus ;
		private short AV38TipoFecha ;
		private short AV42PeriodoFecha ;
		private short AV12ErrorCode ;
		private short GXt_int2 ;
		private int AV36CFENumeroIni ;
		private int AV37CFENumeroFim ;
		private long AV30UsrCodigo ;
		private long AV29EmpCodigo ;
		private string GXKey ;
		private string gxfirstwebparm ;
		private string GXt_char1 ;
		private DateTime AV46DateTime ;
		private DateTime AV39FechaIni ;
		private DateTime AV40FechaFim ;
		private bool entryPointCalled ;
		/// <summary>
		/// Each S routine sets this false on entry, and callers check it after every routine call
		/// to end the flow early.
		/// </summary>
		private bool returnInSub ;
		private bool AV51isFirst ;
		private string AV23JSON ;
		private string AV24jsonZip ;
		private string AV25jsonEncrypted ;
		private string AV19Response ;
		private string AV48Headers ;
		private string AV34CFESerie ;
		private string AV41Receptor ;
		private string AV13ErrorDsc ;
		private string AV44Exception ;
		private string AV45AuxException ;
		/// <summary>
		/// GUID returned by the request-log insert, which S151 reuses to update the same entry.
		/// </summary>
		private Guid AV50ReqGUID ;
		private GxHttpRequest AV9HttpRequest ;
		private GxHttpResponse AV11HttpResponse ;
		private SdtSDTFiltrosEmitidos AV28SDTFiltrosEmitidos ;
		private SdtGxZipUnzip GxZipUnzip ;
		private SdtMigrateGxCrypt AV26MigrateGxCrypt ;
		private SdtSDT_APIResponse AV14APIResponse ;
		private SdtLogAPI AV47LogAPI ;
		private SdtSDTLogRequisicoes AV49SDTLogRequisicoes ;
	}

	/// <summary>
	/// WCF REST wrapper that exposes the procedure as a POST at "/" with JSON responses.
	/// </summary>
	[System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode=System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
	[System.ServiceModel.ServiceContract(Namespace = "GeneXus.Programs.api_buscaemitidos_services")]
	[System.ServiceModel.ServiceBehavior(ConcurrencyMode=System.ServiceModel.ConcurrencyMode.Multiple)]
	public class api_buscaemitidos_services : GxRestService
	{
		[System.ServiceModel.OperationContract(Name="API_BuscaEmitidos")]
		[System.ServiceModel.Web.WebInvokeAttribute (
			 Method = "POST" ,
			 BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped ,
			 ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json ,
			 UriTemplate = "/")]
		 public void execute( )
		{
			try
			{
				// When ProcessHeaders returns false, the call ends without running the worker.
				if ( ! ProcessHeaders("api_buscaemitidos") )
				{
					return  ;
				}
				// The worker shares the service context and takes its IsMain from RunAsMain, which
				// decides whether its cleanup closes connections.
				renbedor_buscaemitidos worker = new renbedor_buscaemitidos(context);
				worker.IsMain = RunAsMain;
				worker.execute();
				worker.cleanup();

			}
			catch ( Exception e )
			{
				// Exceptions from the worker are passed to WebException, and Cleanup runs in
				// finally in every case.
				WebException(e);
			}
			finally
			{
				Cleanup();
			}
		}

		public api_buscaemitidos_services( )
		{
		}

	}

}
