/*
 * Serves one REST endpoint that reads a model record from the request body, branches on the HTTP
 * method to a query, insert, update or delete call, and writes a JSON API response. webExecute and
 * execute both run ExecutePrivate, which first reads the body (S171) and may log the incoming
 * request (S211), then calls the routine for the method. That routine fills AV9APIResponse, and
 * S181 writes it and logs the outgoing side. Because AV39isCriptografarBody is always set true,
 * request and response data are packed with GxZipUnzip and encrypted with a key from pnuc463. The
 * subroutines share state only through fields and signal early exit through returnInSub, while
 * api_detallesplantillaempresa_services exposes the worker as a WCF POST operation.
 */
using GeneXus.Procedure;
using GeneXus.Encryption;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Http.Server;
 using System;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Web;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using GeneXus.Application;

#pragma warning disable CS8618
namespace GeneXus.Programs {
   /// <summary>
   /// Keeps all per-request state in fields, so initialize must reset them before ExecutePrivate
   /// runs.
   /// </summary>
   public class renbedor_detallesplantillaempresa : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry when hosted directly as a web procedure: resets fields, loads the site key, reads
      /// the first URL parameter only when none were supplied yet, and runs the request only if no
      /// web error was recorded; cleanup runs in either case.
      /// </summary>
      public override void webExecute( )
      {
         context.SetDefaultTheme("Blank", false);
         initialize();
         GXKey = Crypto.GetSiteKey( );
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
      /// Owning constructor: creates its own context and loads data stores, so IsMain is true and
      /// cleanup will close that context's connections.
      /// </summary>
      public renbedor_detallesplantillaempresa( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shared-context constructor used by the service wrapper; IsMain false keeps cleanup from
      /// closing connections the caller owns.
      /// </summary>
      public renbedor_detallesplantillaempresa( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Programmatic entry: resets state and runs the request without loading the site key or
      /// reading URL parameters; ExecutePrivate calls cleanup on every exit path.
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
         // Taken before anything else so the entry log records when the request arrived.
         AV42DateTime = DateTimeUtil.NowMS( context);
         // Set unconditionally, so S171 decrypts the body and every success path encrypts its
         // response data.
         AV39isCriptografarBody = true;
         // Must run before S211, because the entry log uses AV19JSON, which S171 fills with the
         // decoded body.
         S171 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         S211 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         try
         {
            AV12ErrorCode = 0;
            AV13ErrorDsc = "";
            // Val parses with '.' as decimal separator; rounding to 18 decimals leaves the value
            // practically unchanged, so the cast to long truncates, e.g. header "12.9" gives 12.
            AV32EmpCodigo = (long)(Math.Round(NumberUtil.Val( AV14HttpRequest.GetHeader("EmpCodigo"), "."), 18, MidpointRounding.ToEven));
            AV33UsrCodigo = (long)(Math.Round(NumberUtil.Val( AV14HttpRequest.GetHeader("UsrCodigo"), "."), 18, MidpointRounding.ToEven));
            AV34ModCFECod = (long)(Math.Round(NumberUtil.Val( AV14HttpRequest.GetHeader("ModCFECod"), "."), 18, MidpointRounding.ToEven));
            // GET runs the query and ignores the body; POST, PUT and DELETE each need a non-empty
            // body.
            if ( StringUtil.StrCmp(AV14HttpRequest.Method, "GET") == 0 )
            {
               /* Execute user subroutine: 'S111' */
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  return;
               }
            }
            else if ( StringUtil.StrCmp(AV14HttpRequest.Method, "POST") == 0 )
            {
               // An empty body answers with error 868, whose message text pcfe025 supplies,
               // instead of calling the insert.
               if ( AV38isBodyVazio )
               {
                  AV12ErrorCode = 868;
                  GXt_char1 = AV13ErrorDsc;
                  new pcfe025(context ).execute(  AV12ErrorCode,  0, out GXt_char1) ;
                  AV13ErrorDsc = GXt_char1;
                  S121 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     return;
                  }
               }
               else
               {
                  S131 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     return;
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV14HttpRequest.Method, "PUT") == 0 )
            {
               // Same empty-body rule as POST, guarding the update call.
               if ( AV38isBodyVazio )
               {
                  AV12ErrorCode = 868;
                  GXt_char1 = AV13ErrorDsc;
                  new pcfe025(context ).execute(  AV12ErrorCode,  0, out GXt_char1) ;
                  AV13ErrorDsc = GXt_char1;
                  S121 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     return;
                  }
               }
               else
               {
                  S151 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     return;
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV14HttpRequest.Method, "DELETE") == 0 )
            {
               // Same empty-body rule, guarding the delete call, whose model also comes from the
               // body.
               if ( AV38isBodyVazio )
               {
                  AV12ErrorCode = 868;
                  GXt_char1 = AV13ErrorDsc;
                  new pcfe025(context ).execute(  AV12ErrorCode,  0, out GXt_char1) ;
                  AV13ErrorDsc = GXt_char1;
                  S121 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     return;
                  }
               }
               else
               {
                  S161 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     return;
                  }
               }
            }
            else
            {
               // Any other method gets error 867 through S201.
               S201 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  return;
               }
            }
         }
         catch ( Exception e )
         {
            // Any exception from header parsing or the method routines becomes error 101 with the
            // exception message; control still reaches S181, so a response is always written.
            AV12ErrorCode = 101;
            AV41Exception = e.Message;
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
         }
         /* Execute user subroutine: 'S181' */
         S181 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         // Redirects only if something during processing asked for one, then clears wjLoc so it is
         // not reused.
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         this.cleanup();
      }

      /// <summary>
      /// Query: pnuc507 returns JSON for the company, user and model codes taken from the headers.
      /// Non-blank error text or non-blank exception text makes it error 101. Otherwise the JSON,
      /// packed and encrypted when encryption is on, becomes the response data.
      /// </summary>
      protected void S111( )
      {
         /* 'QUERY' Routine */
         returnInSub = false;
         new pnuc507(context ).execute(  AV32EmpCodigo,  AV33UsrCodigo,  AV34ModCFECod, out  AV19JSON, out  AV13ErrorDsc, out  AV41Exception) ;
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV13ErrorDsc)) && String.IsNullOrEmpty(StringUtil.RTrim( AV41Exception)) ) )
         {
            AV12ErrorCode = 101;
            S121 ();
            if (returnInSub) return;
         }
         else
         {
            if ( AV39isCriptografarBody )
            {
               // Packing comes before encryption, and the key is fetched from pnuc463 on each
               // call; S171 undoes these two steps in reverse order.
               AV21jsonZip = GxZipUnzip.compactargzipdorravia( AV19JSON);
               GXt_char1 = AV20jsonEncrypted;
               new pnuc463(context ).execute( out  GXt_char1) ;
               AV20jsonEncrypted = (string)(AV22MigrateGxCrypt.gxencryptstringtobase64string(AV21jsonZip,GXt_char1));
               AV9APIResponse.gxTpr_Data.gxTpr_Responsedata = AV20jsonEncrypted;
            }
            else
            {
               AV9APIResponse.gxTpr_Data.gxTpr_Responsedata = AV19JSON;
            }
            AV9APIResponse.gxTpr_Request.gxTpr_Ok = true;
         }
      }

      /// <summary>
      /// Insert: pnuc508 receives the model from the body by ref and reports success. Failure is a
      /// false flag or non-blank exception text, while error text alone does not fail it, unlike
      /// S111. On success a newly constructed SdtSDT_Modelo_CFE is serialized as response data and
      /// the fixed message goes out through S141.
      /// </summary>
      protected void S131( )
      {
         /* 'INSERT' Routine */
         returnInSub = false;
         new pnuc508(context ).execute(  AV32EmpCodigo,  AV33UsrCodigo, ref  AV35SDT_Modelo_CFE, out  AV36isSucesso, out  AV13ErrorDsc, out  AV41Exception) ;
         if ( ! ( AV36isSucesso && String.IsNullOrEmpty(StringUtil.RTrim( AV41Exception)) ) )
         {
            AV12ErrorCode = 101;
            S121 ();
            if (returnInSub) return;
         }
         else
         {
            AV40retSDT_Modelo_CFE = new SdtSDT_Modelo_CFE(context);
            AV19JSON = AV40retSDT_Modelo_CFE.ToJSonString(false, true);
            if ( AV39isCriptografarBody )
            {
               AV21jsonZip = GxZipUnzip.compactargzipdorravia( AV19JSON);
               GXt_char1 = AV20jsonEncrypted;
               new pnuc463(context ).execute( out  GXt_char1) ;
               AV20jsonEncrypted = (string)(AV22MigrateGxCrypt.gxencryptstringtobase64string(AV21jsonZip,GXt_char1));
               AV9APIResponse.gxTpr_Data.gxTpr_Responsedata = AV20jsonEncrypted;
            }
            else
            {
               AV9APIResponse.gxTpr_Data.gxTpr_Responsedata = AV19JSON;
            }
            // Overwrites any text pnuc508 left in AV13ErrorDsc; S141 places it in the error
            // message field even though the call succeeded.
            AV13ErrorDsc = "¡Plantilla registrada!";
            S141 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Update has the same shape as S131, calling pnuc509 and sending its own success message.
      /// </summary>
      protected void S151( )
      {
         /* 'UPDATE' Routine */
         returnInSub = false;
         new pnuc509(context ).execute(  AV32EmpCodigo,  AV33UsrCodigo, ref  AV35SDT_Modelo_CFE, out  AV36isSucesso, out  AV13ErrorDsc, out  AV41Exception) ;
         if ( ! ( AV36isSucesso && String.IsNullOrEmpty(StringUtil.RTrim( AV41Exception)) ) )
         {
            AV12ErrorCode = 101;
            S121 ();
            if (returnInSub) return;
         }
         else
         {
            AV40retSDT_Modelo_CFE = new SdtSDT_Modelo_CFE(context);
            AV19JSON = AV40retSDT_Modelo_CFE.ToJSonString(false, true);
            if ( AV39isCriptografarBody )
            {
               AV21jsonZip = GxZipUnzip.compactargzipdorravia( AV19JSON);
               GXt_char1 = AV20jsonEncrypted;
               new pnuc463(context ).execute( out  GXt_char1) ;
               AV20jsonEncrypted = (string)(AV22MigrateGxCrypt.gxencryptstringtobase64string(AV21jsonZip,GXt_char1));
               AV9APIResponse.gxTpr_Data.gxTpr_Responsedata = AV20jsonEncrypted;
            }
            else
            {
               AV9APIResponse.gxTpr_Data.gxTpr_Responsedata = AV19JSON;
            }
            AV13ErrorDsc = "¡Plantilla cambiada!";
            S141 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Delete has the same shape as S131, calling pnuc510 with the model read from the request
      /// body.
      /// </summary>
      protected void S161( )
      {
         /* 'DELETE' Routine */
         returnInSub = false;
         new pnuc510(context ).execute(  AV32EmpCodigo,  AV33UsrCodigo, ref  AV35SDT_Modelo_CFE, out  AV36isSucesso, out  AV13ErrorDsc, out  AV41Exception) ;
         if ( ! ( AV36isSucesso && String.IsNullOrEmpty(StringUtil.RTrim( AV41Exception)) ) )
         {
            AV12ErrorCode = 101;
            S121 ();
            if (returnInSub) return;
         }
         else
         {
            AV40retSDT_Modelo_CFE = new SdtSDT_Modelo_CFE(context);
            AV19JSON = AV40retSDT_Modelo_CFE.ToJSonString(false, true);
            if ( AV39isCriptografarBody )
            {
               AV21jsonZip = GxZipUnzip.compactargzipdorravia( AV19JSON);
               GXt_char1 = AV20jsonEncrypted;
               new pnuc463(context ).execute( out  GXt_char1) ;
               AV20jsonEncrypted = (string)(AV22MigrateGxCrypt.gxencryptstringtobase64string(AV21jsonZip,GXt_char1));
               AV9APIResponse.gxTpr_Data.gxTpr_Responsedata = AV20jsonEncrypted;
            }
            else
            {
               AV9APIResponse.gxTpr_Data.gxTpr_Responsedata = AV19JSON;
            }
            AV13ErrorDsc = "¡Plantilla eliminada!";
            S141 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Reads the whole request body in one pass. This must happen before anything else consumes
      /// the input stream, because the reader leaves the stream at its end.
      /// </summary>
      protected void S171( )
      {
         /* 'READINPUTS' Routine */
         returnInSub = false;
         AV11Body = new StreamReader(HttpContext.Current.Request.InputStream).ReadToEnd();
         // RTrim runs first, so a body of only trailing spaces also counts as empty and triggers
         // error 868 for POST, PUT and DELETE.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11Body)) )
         {
            AV38isBodyVazio = true;
         }
         else
         {
            AV38isBodyVazio = false;
            // Encrypted body: base64 text is decrypted with the pnuc463 key, unpacked, then loaded
            // into the model; AV19JSON keeps the decoded text for the entry log.
            if ( AV39isCriptografarBody )
            {
               GXt_char1 = AV21jsonZip;
               new pnuc463(context ).execute( out  GXt_char1) ;
               AV21jsonZip = (string)(AV22MigrateGxCrypt.gxdecryptbase64tostringcontent(AV11Body,GXt_char1));
               AV19JSON = GxZipUnzip.descompactargzipdorravia( AV21jsonZip);
               AV35SDT_Modelo_CFE.FromJSonString(AV19JSON, null);
               AV35SDT_Modelo_CFE.FromJSonString(AV21jsonZip, null);
            }
            else
            {
               AV35SDT_Modelo_CFE.FromJSonString(AV11Body, null);
            }
         }
      }

      /// <summary>
      /// Error response: copies code, message and exception text into the response and marks it not
      /// OK; callers set AV12ErrorCode, AV13ErrorDsc and AV41Exception beforehand.
      /// </summary>
      protected void S121( )
      {
         /* 'SETERROR' Routine */
         returnInSub = false;
         AV9APIResponse.gxTpr_Error.gxTpr_Code = AV12ErrorCode;
         AV9APIResponse.gxTpr_Error.gxTpr_Message = AV13ErrorDsc;
         AV9APIResponse.gxTpr_Exception.gxTpr_Message = AV41Exception;
         AV9APIResponse.gxTpr_Request.gxTpr_Ok = false;
      }

      /// <summary>
      /// Success response: the message field carries the success text and OK is true; the error
      /// code stays at the 0 that ExecutePrivate set.
      /// </summary>
      protected void S141( )
      {
         /* 'SETSUCCESS' Routine */
         returnInSub = false;
         AV9APIResponse.gxTpr_Error.gxTpr_Message = AV13ErrorDsc;
         AV9APIResponse.gxTpr_Request.gxTpr_Ok = true;
      }

      /// <summary>
      /// Serializes the response as JSON and writes it straight to the current HTTP response; the
      /// JSON content type header is skipped for Ajax requests.
      /// </summary>
      protected void S181( )
      {
         /* 'WRITEOUTPUT' Routine */
         returnInSub = false;
         if ( ! ( context.isAjaxRequest( ) ) )
         {
            AV15HttpResponse.AppendHeader("Content-Type", "application/json");
         }
         AV29Response = AV9APIResponse.ToJSonString(false, true);
         HttpContext.Current.Response.Write(AV29Response);
         // Output logging runs after the write, so AV29Response already holds the final response
         // text it may log.
         S191 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Fills code 867 with the template from pcfe025, with the request method placed in the first
      /// placeholder, and copies both into the response error fields.
      /// </summary>
      protected void S201( )
      {
         /* 'MGTMETHODERROR' Routine */
         returnInSub = false;
         AV12ErrorCode = 867;
         GXt_char1 = AV13ErrorDsc;
         new pcfe025(context ).execute(  AV12ErrorCode,  0, out GXt_char1) ;
         AV13ErrorDsc = StringUtil.Format( GXt_char1, AV14HttpRequest.Method, "", "", "", "", "", "", "", "");
         AV9APIResponse.gxTpr_Error.gxTpr_Code = AV12ErrorCode;
         AV9APIResponse.gxTpr_Error.gxTpr_Message = AV13ErrorDsc;
      }

      /// <summary>
      /// Entry log, written only when pnuc537 returns "A". It collects the headers, wraps them with
      /// AV19JSON in an SdtLogAPI serialized as XML, and adds the arrival time, the company code
      /// from the header, request type 107 and the method code from pnuc538. plog006 stores the
      /// record with "E".
      /// </summary>
      protected void S211( )
      {
         /* 'LOGREQUEST_ENTRADA' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(new pnuc537(context).executeUdp( ), "A") == 0 )
         {
            // Headers are gathered first because AV47Headers is only filled by S221.
            S221 ();
            if (returnInSub) return;
            AV43LogAPI = new SdtLogAPI(context);
            AV43LogAPI.gxTpr_Headers = AV47Headers;
            AV43LogAPI.gxTpr_Body = AV19JSON;
            AV44SDTLogRequisicoes.gxTpr_Reqdtahraentrada = context.localUtil.TToC( AV42DateTime, 8, 12, 0, 3, "/", ":", " ");
            AV44SDTLogRequisicoes.gxTpr_Empcodigo = (long)(Math.Round(NumberUtil.Val( StringUtil.Trim( AV14HttpRequest.GetHeader("EmpCodigo")), "."), 18, MidpointRounding.ToEven));
            AV44SDTLogRequisicoes.gxTpr_Reqtipo = 107;
            AV44SDTLogRequisicoes.gxTpr_Reqxml = AV43LogAPI.ToXml(false, true, "", "");
            GXt_int2 = 0;
            new pnuc538(context ).execute(  AV14HttpRequest.Method, ref  GXt_int2) ;
            AV44SDTLogRequisicoes.gxTpr_Metodosapi = GXt_int2;
            new plog006(context ).execute( ref  AV44SDTLogRequisicoes,  "E") ;
            // The GUID set by plog006 is kept so S191 can tie the exit record to this entry; while
            // logging is off it stays Guid.Empty.
            AV45ReqGUID = AV44SDTLogRequisicoes.gxTpr_Reqguid;
            // A fresh object makes S191 send only the GUID and output text, not the entry fields
            // again.
            AV44SDTLogRequisicoes = new SdtSDTLogRequisicoes();
         }
      }

      /// <summary>
      /// Exit log under the same pnuc537 check, reusing the entry GUID and stored by plog006 with
      /// "S".
      /// </summary>
      protected void S191( )
      {
         /* 'LOGREQUEST_SAIDA' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(new pnuc537(context).executeUdp( ), "A") == 0 )
         {
            AV44SDTLogRequisicoes.gxTpr_Reqguid = AV45ReqGUID;
            // A failed response logs the whole serialized response; a successful one logs
            // AV19JSON, the unencrypted JSON before packing.
            if ( ! AV9APIResponse.gxTpr_Request.gxTpr_Ok )
            {
               AV44SDTLogRequisicoes.gxTpr_Reqxmlsaida = AV29Response;
            }
            else
            {
               AV44SDTLogRequisicoes.gxTpr_Reqxmlsaida = AV19JSON;
            }
            new plog006(context ).execute( ref  AV44SDTLogRequisicoes,  "S") ;
         }
      }

      /// <summary>
      /// Builds object text from the request headers by concatenation. AV46isFirst starts false, so
      /// the first pair has no leading comma and each later pair gets one, e.g. headers Host and
      /// Accept give {"Host":"a","Accept":"b"}.
      /// </summary>
      protected void S221( )
      {
         /* 'HEADERS_REQUEST' Routine */
         returnInSub = false;
         System.Collections.Specialized.NameValueCollection CooOut;
         CooOut = HttpContext.Current.Request.Headers;
         AV47Headers = "{";
         int AV48j = 0;
         // Walks headers by index so GetKey and the indexer refer to the same entry.
         while ( AV48j < CooOut.Count )
         {
            if ( AV46isFirst )
            {
               AV47Headers = (string)(AV47Headers + ",");
               AV47Headers += "\"" + CooOut.GetKey(AV48j) + "\":";
               AV47Headers += "\"" + CooOut[AV48j] + "\"";
            }
            else
            {
               AV47Headers = (string)(AV47Headers + "\"" + CooOut.GetKey(AV48j) + "\":");
               AV47Headers = (string)(AV47Headers + "\"" + CooOut[AV48j] + "\"");
               AV46isFirst = true;
            }
            AV48j = (int)(AV48j+1);
         }
         AV47Headers += "}";
      }

      /// <summary>
      /// Closes cursors and base resources; only an owning instance (IsMain) closes the context's
      /// connections, and ExitApp runs in every case.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         base.cleanup();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets fields to empty values and fresh objects; ExecutePrivate relies on this for
      /// non-null request, response, SDT, zip and crypto objects.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV42DateTime = (DateTime)(DateTime.MinValue);
         AV13ErrorDsc = "";
         AV14HttpRequest = new GxHttpRequest( context);
         AV41Exception = "";
         AV19JSON = "";
         AV21jsonZip = "";
         GxZipUnzip = new SdtGxZipUnzip(context);
         AV20jsonEncrypted = "";
         AV22MigrateGxCrypt = new SdtMigrateGxCrypt(context);
         AV9APIResponse = new SdtSDT_APIResponse(context);
         AV35SDT_Modelo_CFE = new SdtSDT_Modelo_CFE(context);
         AV40retSDT_Modelo_CFE = new SdtSDT_Modelo_CFE(context);
         AV11Body = "";
         AV15HttpResponse = new GxHttpResponse( context);
         AV29Response = "";
         GXt_char1 = "";
         AV43LogAPI = new SdtLogAPI(context);
         AV47Headers = "";
         AV44SDTLogRequisicoes = new SdtSDTLogRequisicoes(context);
         AV45ReqGUID = (Guid)(System.Guid.Empty);
      }

      private short nGotPars ;
      private short GxWebError ;
      /// <summary>
      /// Error code copied into the response by S121 and S201; 0 means no error.
      /// </summary>
      private short AV12ErrorCode ;
      private short GXt_int2 ;
      private long AV32EmpCodigo ;
      private long AV33UsrCodigo ;
      private long AV34ModCFECod ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private string GXt_char1 ;
      private DateTime AV42DateTime ;
      private bool entryPointCalled ;
      private bool AV39isCriptografarBody ;
      /// <summary>
      /// Every subroutine sets it false at the start; callers test it after each call and, when
      /// true, clean up and return.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Decided once in S171 and checked by POST, PUT and DELETE.
      /// </summary>
      private bool AV38isBodyVazio ;
      private bool AV36isSucesso ;
      private bool AV46isFirst ;
      /// <summary>
      /// Decoded request JSON after S171, then replaced by the response JSON on success paths; both
      /// logs read it.
      /// </summary>
      private string AV19JSON ;
      private string AV21jsonZip ;
      private string AV20jsonEncrypted ;
      private string AV11Body ;
      private string AV29Response ;
      private string AV47Headers ;
      private string AV13ErrorDsc ;
      private string AV41Exception ;
      /// <summary>
      /// Links the exit log to the entry log record.
      /// </summary>
      private Guid AV45ReqGUID ;
      private GxHttpRequest AV14HttpRequest ;
      private GxHttpResponse AV15HttpResponse ;
      private SdtGxZipUnzip GxZipUnzip ;
      private SdtMigrateGxCrypt AV22MigrateGxCrypt ;
      private SdtSDT_APIResponse AV9APIResponse ;
      private SdtSDT_Modelo_CFE AV35SDT_Modelo_CFE ;
      private SdtSDT_Modelo_CFE AV40retSDT_Modelo_CFE ;
      private SdtLogAPI AV43LogAPI ;
      private SdtSDTLogRequisicoes AV44SDTLogRequisicoes ;
   }

   /// <summary>
   /// WCF contract exposing the procedure as a POST on the root URI with a JSON response;
   /// concurrent calls are allowed because each call builds its own worker.
   /// </summary>
   [ServiceContract(Namespace = "GeneXus.Programs.api_detallesplantillaempresa_services")]
   [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
   [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
   public class api_detallesplantillaempresa_services : GxRestService
   {
      [OperationContract(Name="API_DetallesPlantillaEmpresa")]
      [WebInvoke(Method =  "POST" ,BodyStyle = WebMessageBodyStyle.Wrapped ,ResponseFormat = WebMessageFormat.Json ,UriTemplate = "/")]
      public void execute( )
      {
         try
         {
            // A false result ends the call without running the worker.
            if ( ! ProcessHeaders("api_detallesplantillaempresa") )
            {
               return  ;
            }
            // The worker shares the service context, and IsMain then follows RunAsMain, which
            // decides whether the worker's cleanup closes connections.
            renbedor_detallesplantillaempresa worker = new renbedor_detallesplantillaempresa( context) ;
            worker.IsMain = RunAsMain ;
            worker.execute();
            worker.cleanup( );
         }
         catch ( Exception e )
         {
            // Exceptions escaping the worker are handed to WebException; Cleanup in the finally
            // block runs on every path.
            WebException(e);
         }
         finally
         {
            Cleanup();
         }
      }

   }

}
