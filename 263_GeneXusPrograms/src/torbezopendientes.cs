/*
 * Serves an HTTP endpoint that reads company and user codes from the EmpCodigo and UsrCodigo
 * request headers, passes them to pnuc563, and returns its JSON wrapped in an SdtSDT_APIResponse
 * as the response body. ExecutePrivate runs the steps in a fixed order: entry log (LOGIN), header
 * parsing, validation, then either the error fill (ERROVALIDACAO) or the method check and data
 * call (FAZERLOG), and last LOGOUT, which writes the response and the exit log. The subroutines
 * share state through instance fields: one step sets the error code, description and exception
 * text, and S121 copies them into the response. The request GUID from the entry log ties the exit
 * log record to it, and api_notificacionespendientes_services runs the same work as a POST REST
 * operation.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
namespace GeneXus.Programs
{
   public class torbezopendientes : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry point for a direct web call. It sets up fields, reads the first parameter only when
      /// none were supplied, and runs the body only if no web error was recorded.
      /// </summary>
      public override void webExecute( )
      {
         context.SetDefaultTheme("Blank", false);
         initialize();
         GXKey = Crypto.GetSiteKey( );
         if ( (0==nGotPars) )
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
      /// Standalone construction owns a fresh context and its data stores, so IsMain makes cleanup
      /// close its connections.
      /// </summary>
      public torbezopendientes( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context, so IsMain is false and cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public torbezopendientes( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// initialize must run before ExecutePrivate, because the subroutines use the request,
      /// response and SDT objects it creates.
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

      /// <summary>
      /// The timestamp is taken first so the entry log records when the request arrived, before any
      /// parsing or data work.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         try
         {
            AV28DateTime = DateTimeUtil.NowMS( context);
            /* Execute user subroutine: 'LOGIN' */
            S171 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
            // The header text goes through NumberUtil.Val and the cast to long drops any fraction,
            // so "12.7" becomes 12. A header that yields 0 fails validation in S161.
            AV12EmpCodigo = (long)(Math.Round(NumberUtil.Val( AV16HttpRequest.GetHeader("EmpCodigo"), "."), 18, MidpointRounding.ToEven));
            AV25UsrCodigo = (long)(Math.Round(NumberUtil.Val( AV16HttpRequest.GetHeader("UsrCodigo"), "."), 18, MidpointRounding.ToEven));
            /* Execute user subroutine: 'VALIDARPARAMETROS' */
            S161 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
            // A validation failure skips the data call, but LOGOUT still runs below, so the client
            // always gets a JSON body.
            if ( AV36isTemErroValidacao )
            {
               /* Execute user subroutine: 'ERROVALIDACAO' */
               S121 ();
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
            }
            else
            {
               // Only GET and POST reach the data call. Any other method gets code 867 from S151.
               if ( ( StringUtil.StrCmp(AV16HttpRequest.Method, "GET") == 0 ) || ( StringUtil.StrCmp(AV16HttpRequest.Method, "POST") == 0 ) )
               {
                  /* Execute user subroutine: 'FAZERLOG' */
                  S111 ();
                  if (returnInSub)
                  {
                     cleanup();
                     return;
                  }
               }
               else
               {
                  /* Execute user subroutine: 'ERROMETODONAORECONHECIDO' */
                  S151 ();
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
            // Any exception in the steps above becomes code 101. Its text is the pcfe025 message
            // for that code followed by ": " and the exception message, and the request still
            // falls through to LOGOUT.
            AV13ErrorCode = 101;
            GXt_char1 = AV26Exception;
            new pcfe025(context ).execute(  AV13ErrorCode,  0,  out GXt_char1) ;
            AV26Exception = GXt_char1;
            AV27AuxException = e.Message;
            AV26Exception = AV26Exception + ": " + AV27AuxException;
            /* Execute user subroutine: 'ERROVALIDACAO' */
            S121 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
         }
         /* Execute user subroutine: 'LOGOUT' */
         S131 ();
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
      /// Calls pnuc563 with the parsed codes. Success needs both a zero error code and an exception
      /// text that is blank after right-trimming. Otherwise the outputs of pnuc563 are copied into
      /// the error part of the response.
      /// </summary>
      protected void S111( )
      {
         /* 'FAZERLOG' Routine */
         returnInSub = false;
         new pnuc563(context ).execute(  AV12EmpCodigo,  AV25UsrCodigo, out  AV18JSON, out  AV13ErrorCode, out  AV14ErrorDsc, out  AV26Exception) ;
         if ( ( AV13ErrorCode == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV26Exception)) )
         {
            AV8APIResponse.gxTpr_Request.gxTpr_Ok = true;
            AV8APIResponse.gxTpr_Data.gxTpr_Responsedata = AV18JSON;
         }
         else
         {
            /* Execute user subroutine: 'ERROVALIDACAO' */
            S121 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Moves whatever error code, description and exception text earlier steps left in the fields
      /// into the response and marks the request as not ok. It must run after those fields are set.
      /// </summary>
      protected void S121( )
      {
         /* 'ERROVALIDACAO' Routine */
         returnInSub = false;
         AV8APIResponse.gxTpr_Error.gxTpr_Code = AV13ErrorCode;
         AV8APIResponse.gxTpr_Error.gxTpr_Message = AV14ErrorDsc;
         AV8APIResponse.gxTpr_Exception.gxTpr_Message = AV26Exception;
         AV8APIResponse.gxTpr_Request.gxTpr_Ok = false;
      }

      /// <summary>
      /// The content type and CORS headers are added only for non-Ajax requests, but the serialized
      /// response is written to the body in every case. The allowed-headers list names the two
      /// headers this endpoint reads.
      /// </summary>
      protected void S131( )
      {
         /* 'LOGOUT' Routine */
         returnInSub = false;
         if ( ! ( context.isAjaxRequest( ) ) )
         {
            AV17HttpResponse.AppendHeader("Content-Type", "application/json");
         }
         if ( ! ( context.isAjaxRequest( ) ) )
         {
            AV17HttpResponse.AppendHeader("Access-Control-Allow-Origin", "*");
         }
         if ( ! ( context.isAjaxRequest( ) ) )
         {
            AV17HttpResponse.AppendHeader("Access-Control-Max-Age", "86400");
         }
         if ( ! ( context.isAjaxRequest( ) ) )
         {
            AV17HttpResponse.AppendHeader("Access-Control-Allow-Headers", "empcodigo, usrcodigo");
         }
         // AV24Response is kept in a field because S141 logs it as the output when the request
         // failed.
         AV24Response = AV8APIResponse.ToJSonString(false, true);
         System.Web.HttpContext.Current.Response.Write( AV24Response);
         /* Execute user subroutine: 'LOG' */
         S141 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// The pcfe025 text for code 867 is used as a format string, and the HTTP method fills its
      /// first placeholder.
      /// </summary>
      protected void S151( )
      {
         /* 'ERROMETODONAORECONHECIDO' Routine */
         returnInSub = false;
         AV13ErrorCode = 867;
         GXt_char1 = AV14ErrorDsc;
         new pcfe025(context ).execute(  AV13ErrorCode,  0,  out GXt_char1) ;
         AV14ErrorDsc = StringUtil.Format( GXt_char1, AV16HttpRequest.Method, "", "", "", "", "", "", "", "");
         /* Execute user subroutine: 'ERROVALIDACAO' */
         S121 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Both codes must be nonzero. A zero in either sets the validation flag and loads the
      /// pcfe025 description for code 872.
      /// </summary>
      protected void S161( )
      {
         /* 'VALIDARPARAMETROS' Routine */
         returnInSub = false;
         AV36isTemErroValidacao = false;
         if ( ( AV25UsrCodigo == 0 ) || ( AV12EmpCodigo == 0 ) )
         {
            AV36isTemErroValidacao = true;
            AV13ErrorCode = 872;
            GXt_char1 = AV14ErrorDsc;
            new pcfe025(context ).execute(  AV13ErrorCode,  0,  out GXt_char1) ;
            AV14ErrorDsc = GXt_char1;
         }
      }

      /// <summary>
      /// Runs only when pnuc537 returns "A". It writes an entry log record through plog006 with
      /// mode "E", holding the header dump, the arrival time, the company code, a request type of
      /// 134 and the method code from pnuc538.
      /// </summary>
      protected void S171( )
      {
         /* 'LOGIN' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(new pnuc537(context).executeUdp( ), "A") == 0 )
         {
            /* Execute user subroutine: 'GETHEADERS' */
            S181 ();
            if (returnInSub) return;
            AV30LogAPI = new SdtLogAPI(context);
            AV30LogAPI.gxTpr_Headers = AV29Headers;
            AV31SDTLogRequisicoes.gxTpr_Reqdtahraentrada = context.localUtil.TToC( AV28DateTime, 8, 12, 0, 3, "/", ":", " ");
            AV31SDTLogRequisicoes.gxTpr_Empcodigo = (long)(Math.Round(NumberUtil.Val( StringUtil.Trim( AV16HttpRequest.GetHeader("EmpCodigo")), "."), 18, MidpointRounding.ToEven));
            AV31SDTLogRequisicoes.gxTpr_Reqtipo = 134;
            AV31SDTLogRequisicoes.gxTpr_Reqxml = AV30LogAPI.ToXml(false, true, "", "");
            GXt_int2 = 0;
            new pnuc538(context ).execute(  AV16HttpRequest.Method, ref  GXt_int2) ;
            AV31SDTLogRequisicoes.gxTpr_Metodosapi = GXt_int2;
            new plog006(context ).execute( ref  AV31SDTLogRequisicoes, "E") ;
            // The GUID filled in by plog006 is kept so that S141 can attach the exit record to the
            // same request.
            AV32ReqGUID = AV31SDTLogRequisicoes.gxTpr_Reqguid;
            // A fresh record means the exit log carries only the GUID and the output, not the
            // entry fields.
            AV31SDTLogRequisicoes = new SdtSDTLogRequisicoes();
         }
      }

      /// <summary>
      /// Under the same pnuc537 check, writes the exit record with mode "S". A failed request logs
      /// the whole response JSON, while a successful one logs only the raw pnuc563 JSON, not the
      /// wrapper.
      /// </summary>
      protected void S141( )
      {
         /* 'LOG' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(new pnuc537(context).executeUdp( ), "A") == 0 )
         {
            AV31SDTLogRequisicoes.gxTpr_Reqguid = AV32ReqGUID;
            if ( ! AV8APIResponse.gxTpr_Request.gxTpr_Ok )
            {
               AV31SDTLogRequisicoes.gxTpr_Reqxmlsaida = AV24Response;
            }
            else
            {
               AV31SDTLogRequisicoes.gxTpr_Reqxmlsaida = AV18JSON;
            }
            new plog006(context ).execute( ref  AV31SDTLogRequisicoes, "S") ;
         }
      }

      /// <summary>
      /// Builds a JSON-like object text from every request header, in collection order, as
      /// "name":"value" pairs.
      /// </summary>
      protected void S181( )
      {
         /* 'GETHEADERS' Routine */
         returnInSub = false;
         System.Collections.Specialized.NameValueCollection headers = System.Web.HttpContext.Current.Request.Headers;
         AV29Headers = "{";
         int i = 0;
         while (i < headers.Count)
         {
            // AV33isFirst turns true after the first pair is written, so each later pair is
            // preceded by a comma. For headers A and B the result is {"A":"a","B":"b"}.
            if ( AV33isFirst )
            {
               AV29Headers += ",";
               AV29Headers += "\""+headers.GetKey(i)+"\""+":";
               AV29Headers += "\""+headers[i]+"\"";
            }
            else
            {
               AV29Headers += "\""+headers.GetKey(i)+"\""+":";
               AV29Headers += "\""+headers[i]+"\"";
               AV33isFirst = true;
            }
            i = (int)(i+1);
         }
         AV29Headers += "}";
      }

      /// <summary>
      /// Closes cursors and, only for a standalone run, the context's connections, then ends the
      /// application run.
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
      /// Resets every field to empty or new objects. This gives each request clean error fields and
      /// a new response SDT.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV28DateTime = (DateTime)(DateTime.MinValue);
         AV16HttpRequest = new GxHttpRequest( context);
         AV26Exception = "";
         AV27AuxException = "";
         AV18JSON = "";
         AV14ErrorDsc = "";
         AV8APIResponse = new SdtSDT_APIResponse(context);
         AV17HttpResponse = new GxHttpResponse( context);
         AV24Response = "";
         GXt_char1 = "";
         AV30LogAPI = new SdtLogAPI(context);
         AV29Headers = "";
         AV31SDTLogRequisicoes = new SdtSDTLogRequisicoes(context);
         AV32ReqGUID = (Guid)(Guid.Empty);
      }

      private short nGotPars ;
      private short GxWebError ;
      private short AV13ErrorCode ;
      private short GXt_int2 ;
      private long AV12EmpCodigo ;
      private long AV25UsrCodigo ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private string GXt_char1 ;
      private DateTime AV28DateTime ;
      private bool entryPointCalled ;
      private bool returnInSub ;
      private bool AV36isTemErroValidacao ;
      private bool AV33isFirst ;
      private string AV18JSON ;
      private string AV24Response ;
      private string AV29Headers ;
      private string AV26Exception ;
      private string AV27AuxException ;
      private string AV14ErrorDsc ;
      private Guid AV32ReqGUID ;
      private GxHttpRequest AV16HttpRequest ;
      private GxHttpResponse AV17HttpResponse ;
      private SdtSDT_APIResponse AV8APIResponse ;
      private SdtLogAPI AV30LogAPI ;
      private SdtSDTLogRequisicoes AV31SDTLogRequisicoes ;
   }

   /// <summary>
   /// REST wrapper that exposes the procedure as a single POST operation at the service root,
   /// returning JSON.
   /// </summary>
   [System.ServiceModel.ServiceContractAttribute(Namespace = "GeneXus.Programs.api_notificacionespendientes_services")]
   [System.ServiceModel.ServiceBehaviorAttribute(IncludeExceptionDetailInFaults = false, ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
   [System.ServiceModel.Activation.AspNetCompatibilityRequirementsAttribute(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   public class api_notificacionespendientes_services : GxRestService
   {
      [System.ServiceModel.OperationContractAttribute(Name="API_NotificacionesPendientes" )]
      [System.ServiceModel.Web.WebInvokeAttribute(Method="POST" ,
                                                  BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped,
                                                  ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json,
                                                  UriTemplate="/")]
      public  void execute( )
      {
         try
         {
            // Stops with no further work when ProcessHeaders returns false.
            if ( ! ProcessHeaders("api_notificacionespendientes") )
            {
               return  ;
            }
            torbezopendientes worker = new torbezopendientes(context);
            // The constructor sets IsMain to false, and this line overrides it with the service's
            // RunAsMain, which decides whether the worker's cleanup closes the shared connections.
            worker.IsMain = RunAsMain;
            worker.execute();
            worker.cleanup( );
         }
         catch ( Exception e )
         {
            // Exceptions that escape the worker go to WebException, and Cleanup in finally runs
            // whether or not the call succeeded.
            WebException(e);
         }
         finally
         {
            Cleanup();
         }
      }
   }
}
