/*
 * Handles a password-recovery REST request: renbedor_recuperarcontrasena reads the raw request
 * body, decrypts and unzips it into JSON, and dispatches on the HTTP method to pnuc525 (GET, keyed
 * by a GUID header), pnuc524 (POST) or pnuc526 (PUT). Each branch leaves a code and description in
 * shared fields, and the 'Sucesso' or 'Error' subroutine copies them into AV15APIResponse. That
 * response is serialized and written once the try/catch completes, including after a caught
 * exception. When pnuc537 returns "A", the request is logged through plog006 before dispatch and
 * again after the response, the two entries linked by a saved GUID.
 * api_recuperarcontrasena_services exposes the procedure as a POST endpoint running on the
 * service's context.
 */
using System;
using System.IO;
using System.Web;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Services;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Runtime.CompilerServices;
using GeneXus.WebControls;
using GeneXus.WebSpeech;
using GeneXus.Encryption;
using System.Web.SessionState;

namespace GeneXus.Programs {
   /// <summary>
   /// Web procedure whose state lives in instance fields shared by ExecutePrivate and its
   /// S-numbered subroutines, so initialize must run before each use; IRequiresSessionState makes
   /// ASP.NET supply session state to the request.
   /// </summary>
   public class renbedor_recuperarcontrasena : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry point when the procedure is hit directly as a web page: it reads the first URL
      /// parameter only when nGotPars is 0, and skips the request processing if a web error was
      /// flagged, though cleanup still runs.
      /// </summary>
      public override void webExecute( )
      {
         context.SetDefaultTheme("Blank", false);
         initialize();
         GXKey = Crypto.GetSiteKey( ) ;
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

      /// <summary>
      /// Standalone construction: creates its own context and data stores and marks itself IsMain,
      /// so cleanup will also close the database connections.
      /// </summary>
      public renbedor_recuperarcontrasena( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Embedded construction on a caller's context; IsMain false leaves the connections open for
      /// the caller to close.
      /// </summary>
      public renbedor_recuperarcontrasena( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Programmatic entry used by the REST service; initialize resets every field before
      /// ExecutePrivate reads the request.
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
         /* Execute user event: Main Start */
         try
         {
            // Captured before any work so the entry log records when the request arrived.
            AV32DateTime = DateTimeUtil.NowMS( context) ;
            // The body is read from the current HttpContext stream to its end; a blank body skips
            // decoding and leaves AV27JSON as the empty string set by initialize.
            AV8Body = new StreamReader(System.Web.HttpContext.Current.Request.InputStream).ReadToEnd();
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8Body)) )
            {
               // The value pnuc463 returns is passed with the body to the base64 decrypt call, and
               // the decrypted text is then decompressed by descompactargzipdorravia into the JSON
               // that the POST and PUT branches parse.
               GXt_char1 = AV31jsonZip;
               new pnuc463(context ).execute( out  GXt_char1) ;
               AV31jsonZip = AV29MigrateGxCrypt.gxdecryptbase64tostringcontent(AV8Body, GXt_char1);
               AV27JSON = GxZipUnzip.descompactargzipdorravia( AV31jsonZip);
            }
            // Entry logging runs before method dispatch, so requests with unsupported methods or
            // missing data are logged too.
            S191 ();
            if (returnInSub) {
               cleanup();
               if (true) return;
            }
            // GET needs no body; the record to look up is identified solely by the GUID header.
            if ( StringUtil.StrCmp(AV9HttpRequest.Method, "GET") == 0 )
            {
               AV26GUID = (Guid)(StringUtil.StrToGuid( AV9HttpRequest.GetHeader("GUID")));
               // An empty GUID is rejected with code 872, whose text comes from pcfe025, without
               // calling pnuc525.
               if ( Guid.Empty == AV26GUID )
               {
                  AV13ErrorCode = 872;
                  GXt_char1 = AV14ErrorDsc;
                  new pcfe025(context ).execute(  AV13ErrorCode,  0,  out GXt_char1) ;
                  AV14ErrorDsc = GXt_char1;
                  S131 ();
                  if (returnInSub) {
                     cleanup();
                     if (true) return;
                  }
               }
               else
               {
                  /* Execute user subroutine: 'GET.CONSULTAR' */
                  S111 ();
                  if (returnInSub) {
                     cleanup();
                     if (true) return;
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV9HttpRequest.Method, "POST") == 0 )
            {
               // POST and PUT both require a non-blank body; otherwise they answer code 868
               // through the same error path.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8Body)) )
               {
                  // Parses the decrypted, decompressed JSON, not the raw body.
                  AV17RecuperarContrasena.FromJSonString(AV27JSON, null);
                  /* Execute user subroutine: 'POST.INCLUIR' */
                  S141 ();
                  if (returnInSub) {
                     cleanup();
                     if (true) return;
                  }
               }
               else
               {
                  AV13ErrorCode = 868;
                  GXt_char1 = AV14ErrorDsc;
                  new pcfe025(context ).execute(  AV13ErrorCode,  0,  out GXt_char1) ;
                  AV14ErrorDsc = GXt_char1;
                  S131 ();
                  if (returnInSub) {
                     cleanup();
                     if (true) return;
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV9HttpRequest.Method, "PUT") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8Body)) )
               {
                  AV28SDT_AlterarContrasena.FromJSonString(AV27JSON, null);
                  /* Execute user subroutine: 'PUT.ALTERAR' */
                  S151 ();
                  if (returnInSub) {
                     cleanup();
                     if (true) return;
                  }
               }
               else
               {
                  AV13ErrorCode = 868;
                  GXt_char1 = AV14ErrorDsc;
                  new pcfe025(context ).execute(  AV13ErrorCode,  0,  out GXt_char1) ;
                  AV14ErrorDsc = GXt_char1;
                  S131 ();
                  if (returnInSub) {
                     cleanup();
                     if (true) return;
                  }
               }
            }
            else
            {
               /* Execute user subroutine: When.Method.Not.Exists */
               S181 ();
               // Any method other than GET, POST or PUT is answered by S181 with code 867.
               if (returnInSub) {
                  cleanup();
                  if (true) return;
               }
            }
         }
         catch ( Exception ex )
         {
            // Any exception in decoding, parsing or the called procedures is reported as code 101;
            // the pcfe025 text T and exception message M are joined as "T: M" in the response's
            // exception message, while AV14ErrorDsc keeps whatever it held.
            AV13ErrorCode = 101;
            GXt_char1 = AV24Exception;
            new pcfe025(context ).execute(  AV13ErrorCode,  0,  out GXt_char1) ;
            AV24Exception = GXt_char1;
            AV25AuxException = ex.Message;
            AV24Exception = AV24Exception + ": " + AV25AuxException;
            S131 ();
            if (returnInSub) {
               cleanup();
               if (true) return;
            }
         }
         /* Execute user subroutine: Exception */
         S161 ();
         if (returnInSub) {
            cleanup();
            if (true) return;
         }
         // Honors a redirect queued in the context during the request, then clears the target so
         // it is not reused.
         if (context.WillRedirect( ))
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// GET: pnuc525 receives the GUID plus the shared code and description by ref; a code of 0
      /// after the call selects S121, any other value S131.
      /// </summary>
      protected void S111( )
      {
         /* 'GET.CONSULTAR' Routine */
         returnInSub = false;
         new pnuc525(context ).execute( ref  AV26GUID, ref  AV13ErrorCode, ref  AV14ErrorDsc) ;
         if ( 0 == AV13ErrorCode )
         {
            S121 ();
            if (returnInSub) return;
         }
         else
         {
            S131 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// POST: same contract as S111, with pnuc524 getting the parsed recovery SDT by ref.
      /// </summary>
      protected void S141( )
      {
         /* 'POST.INCLUIR' Routine */
         returnInSub = false;
         new pnuc524(context ).execute( ref  AV17RecuperarContrasena, ref  AV13ErrorCode, ref  AV14ErrorDsc) ;
         if ( 0 == AV13ErrorCode )
         {
            S121 ();
            if (returnInSub) return;
         }
         else
         {
            S131 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// PUT: same contract, except the change-password SDT is passed to pnuc526 by value.
      /// </summary>
      protected void S151( )
      {
         /* 'PUT.ALTERAR' Routine */
         returnInSub = false;
         new pnuc526(context ).execute(  AV28SDT_AlterarContrasena, ref  AV13ErrorCode, ref  AV14ErrorDsc) ;
         if ( 0 == AV13ErrorCode )
         {
            S121 ();
            if (returnInSub) return;
         }
         else
         {
            S131 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Copies the shared code, description and exception text into the response and marks it not
      /// OK; on the catch path AV24Exception carries the message built there.
      /// </summary>
      protected void S131( )
      {
         /* 'Error' Routine */
         returnInSub = false;
         AV15APIResponse.gxTpr_Error.gxTpr_Code = AV13ErrorCode;
         AV15APIResponse.gxTpr_Error.gxTpr_Message = AV14ErrorDsc;
         AV15APIResponse.gxTpr_Exception.gxTpr_Message = AV24Exception;
         AV15APIResponse.gxTpr_Request.gxTpr_Ok = false;
      }

      /// <summary>
      /// Marks the response OK and forwards whatever description the procedure returned; the error
      /// code field is not set here.
      /// </summary>
      protected void S121( )
      {
         /* 'Sucesso' Routine */
         returnInSub = false;
         AV15APIResponse.gxTpr_Error.gxTpr_Message = AV14ErrorDsc;
         AV15APIResponse.gxTpr_Request.gxTpr_Ok = true;
      }

      /// <summary>
      /// Serializes AV15APIResponse and writes it straight to the HttpContext response; the JSON
      /// Content-Type header is added only for non-Ajax requests.
      /// </summary>
      protected void S161( )
      {
         /* 'EXCEPTION' Routine */
         returnInSub = false;
         if ( ! context.isAjaxRequest( ) )
         {
            AV12HttpResponse.AppendHeader("Content-Type", "application/json");
         }
         AV22Response = AV15APIResponse.ToJSonString(false, true);
         System.Web.HttpContext.Current.Response.Write(AV22Response);
         /* Execute user subroutine: 'SALVARLOGREQUISICAO.FINAL' */
         S171 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// The pcfe025 text for 867 is formatted with the method name as its first argument, so a
      /// DELETE request puts "DELETE" into the message; the Ok flag is left unchanged.
      /// </summary>
      protected void S181( )
      {
         /* 'When.Method.Not.Exists' Routine */
         returnInSub = false;
         AV13ErrorCode = 867;
         GXt_char1 = AV14ErrorDsc;
         new pcfe025(context ).execute(  AV13ErrorCode,  0,  out GXt_char1) ;
         AV14ErrorDsc = StringUtil.Format( GXt_char1, AV9HttpRequest.Method, "", "", "", "", "", "", "", "");
         AV15APIResponse.gxTpr_Error.gxTpr_Code = AV13ErrorCode;
         AV15APIResponse.gxTpr_Error.gxTpr_Message = AV14ErrorDsc;
      }

      /// <summary>
      /// Writes the entry log only when pnuc537 returns "A".
      /// </summary>
      protected void S191( )
      {
         /* 'SALVARLOGREQUISICAO.INICIAL' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(new pnuc537(context).executeUdp( ), "A") == 0 )
         {
            /* Execute user subroutine: 'PREPARARHEADERS' */
            S201 ();
            if (returnInSub) return;
            AV34LogAPI = new SdtLogAPI(context);
            AV34LogAPI.gxTpr_Headers = AV33Headers;
            AV34LogAPI.gxTpr_Body = AV27JSON;
            AV35SDTLogRequisicoes.gxTpr_Reqdtahraentrada = context.localUtil.TToC( AV32DateTime, 8, 12, 0, 3, "/", ":", " ");
            // The EmpCodigo header is trimmed, parsed with "." as decimal separator and rounded
            // half-to-even to a long, e.g. " 42 " becomes 42.
            AV35SDTLogRequisicoes.gxTpr_Empcodigo = (long)(Math.Round(NumberUtil.Val( StringUtil.Trim( AV9HttpRequest.GetHeader("EmpCodigo")), "."), 18, MidpointRounding.ToEven));
            AV35SDTLogRequisicoes.gxTpr_Reqtipo = 123;
            AV35SDTLogRequisicoes.gxTpr_Reqxml = AV34LogAPI.ToXml(false, true, "", "");
            GXt_int2 = 0;
            // pnuc538 maps the HTTP method name to the integer stored in Metodosapi.
            new pnuc538(context ).execute(  AV9HttpRequest.Method, ref  GXt_int2) ;
            AV35SDTLogRequisicoes.gxTpr_Metodosapi = GXt_int2;
            // plog006 is called with "E"; the Reqguid read back afterwards is kept in AV36ReqGUID
            // so S171 can refer to the same request.
            new plog006(context ).execute( ref  AV35SDTLogRequisicoes, "E") ;
            AV36ReqGUID = AV35SDTLogRequisicoes.gxTpr_Reqguid;
            // The record is replaced by a fresh instance, so the end entry carries only the GUID
            // set in S171.
            AV35SDTLogRequisicoes = new SdtSDTLogRequisicoes();
         }
      }

      /// <summary>
      /// Writes the end log with "S" for the request identified by AV36ReqGUID; pnuc537 is
      /// consulted again rather than reusing the first answer.
      /// </summary>
      protected void S171( )
      {
         /* 'SALVARLOGREQUISICAO.FINAL' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(new pnuc537(context).executeUdp( ), "A") == 0 )
         {
            AV35SDTLogRequisicoes.gxTpr_Reqguid = AV36ReqGUID;
            new plog006(context ).execute( ref  AV35SDTLogRequisicoes, "S") ;
         }
      }

      /// <summary>
      /// Builds a JSON object text of all request headers by concatenation; AV37isFirst turns true
      /// after the first pair and from then on puts a comma before each pair, e.g. headers Host=a
      /// and Accept=b give {"Host":"a","Accept":"b"}.
      /// </summary>
      protected void S201( )
      {
         /* 'PREPARARHEADERS' Routine */
         returnInSub = false;
         System.Collections.Specialized.NameValueCollection collection = System.Web.HttpContext.Current.Request.Headers;
         AV33Headers = "{";
         for ( int i = 0; i < collection.Count; i++ )
         {
            if ( AV37isFirst )
            {
               AV33Headers += ",";
               AV33Headers += "\"" + collection.GetKey(i) + "\"" + ":";
               AV33Headers += "\"" + collection.Get(i) + "\"";
            }
            else
            {
               AV33Headers += "\"" + collection.GetKey(i) + "\"" + ":";
               AV33Headers += "\"" + collection.Get(i) + "\"";
               AV37isFirst = true;
            }
         }
         AV33Headers += "}";
      }

      /// <summary>
      /// Closes cursors and base resources; connections are closed only when IsMain is set, and
      /// ExitApp runs in every case.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         base.cleanup( );
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets each field to an empty value or a fresh object bound to the context, so the
      /// response and log records start blank for the request.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV32DateTime = (DateTime)(DateTime.MinValue);
         AV8Body = "";
         AV31jsonZip = "";
         AV29MigrateGxCrypt = new SdtMigrateGxCrypt(context);
         AV27JSON = "";
         GxZipUnzip = new SdtGxZipUnzip(context);
         AV9HttpRequest = new GxHttpRequest( context);
         AV26GUID = (Guid)(Guid.Empty);
         AV14ErrorDsc = "";
         AV17RecuperarContrasena = new SdtSDT_RecuperarContrasena(context);
         AV28SDT_AlterarContrasena = new SdtSDT_AlterarContrasena(context);
         AV24Exception = "";
         AV25AuxException = "";
         AV15APIResponse = new SdtSDT_APIResponse(context);
         AV12HttpResponse = new GxHttpResponse( context);
         AV22Response = "";
         GXt_char1 = "";
         AV34LogAPI = new SdtLogAPI(context);
         AV33Headers = "";
         AV35SDTLogRequisicoes = new SdtSDTLogRequisicoes(context);
         AV36ReqGUID = (Guid)(Guid.Empty);
      }

      private short nGotPars ;
      private short GxWebError ;
      /// <summary>
      /// Shared result code written by the called procedures; 0 means success.
      /// </summary>
      private short AV13ErrorCode ;
      private short GXt_int2 ;
      private string GXKey ;
      private string gxfirstwebparm ;
      /// <summary>
      /// Scratch slot for out results from pcfe025 and pnuc463.
      /// </summary>
      private string GXt_char1 ;
      private DateTime AV32DateTime ;
      private bool entryPointCalled ;
      private bool returnInSub ;
      /// <summary>
      /// Set once S201 has written its first header pair.
      /// </summary>
      private bool AV37isFirst ;
      private string AV8Body ;
      private string AV31jsonZip ;
      /// <summary>
      /// Decrypted, decompressed body text; empty when no body was sent.
      /// </summary>
      private string AV27JSON ;
      private string AV22Response ;
      private string AV33Headers ;
      private string AV14ErrorDsc ;
      private string AV24Exception ;
      private string AV25AuxException ;
      private Guid AV26GUID ;
      /// <summary>
      /// Links the entry and end log records of one request.
      /// </summary>
      private Guid AV36ReqGUID ;
      private GxHttpRequest AV9HttpRequest ;
      private GxHttpResponse AV12HttpResponse ;
      private SdtMigrateGxCrypt AV29MigrateGxCrypt ;
      private SdtGxZipUnzip GxZipUnzip ;
      private SdtSDT_RecuperarContrasena AV17RecuperarContrasena ;
      private SdtSDT_AlterarContrasena AV28SDT_AlterarContrasena ;
      private SdtSDT_APIResponse AV15APIResponse ;
      private SdtLogAPI AV34LogAPI ;
      private SdtSDTLogRequisicoes AV35SDTLogRequisicoes ;
   }

   /// <summary>
   /// WCF REST contract exposing the procedure as a POST to the service root with JSON responses;
   /// concurrency is Multiple, and each call builds its own worker.
   /// </summary>
   [ServiceContract(Namespace = "GeneXus.Programs.api_recuperarcontrasena_services")]
   [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
   [AspNetCompatibilityRequirements(RequirementsMode=AspNetCompatibilityRequirementsMode.Allowed)]
   public class api_recuperarcontrasena_services : GxRestService
   {
      [OperationContract(Name = "API_RecuperarContrasena")]
      [WebInvoke(Method = "POST" , BodyStyle = WebMessageBodyStyle.Wrapped , ResponseFormat = WebMessageFormat.Json , UriTemplate = "/")]
      public void execute( )
      {
         try
         {
            // Stops without running the procedure when header processing fails; the finally block
            // still cleans up.
            if ( ! ProcessHeaders("api_recuperarcontrasena") )
            {
               return  ;
            }
            // The worker shares the service context; IsMain follows RunAsMain, which decides
            // whether the worker's cleanup closes connections.
            renbedor_recuperarcontrasena worker = new renbedor_recuperarcontrasena(context) ;
            worker.IsMain = RunAsMain ;
            worker.execute();
            worker.cleanup( );
         }
         catch ( Exception e )
         {
            // Exceptions escaping the worker are handed to WebException.
            WebException(e) ;
         }
         finally
         {
            Cleanup();
         }
      }

   }

}
