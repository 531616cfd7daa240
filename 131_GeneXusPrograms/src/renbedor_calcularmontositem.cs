/*
 * Handles one item amount calculation request carried over HTTP. The raw body is decrypted from
 * base64 with the pnuc463 value, passed through descompactargzipdorravia and logged by S161. For
 * POST only, it is then parsed into SdtSDTDadosMontoItem. When ValorItem and QntdItem are both
 * non-zero, S111 gets the result JSON from pnuc492, compresses and encrypts it, and stores it in
 * AV8APIResponse. Zero inputs, other methods and exceptions fill the error fields instead. S131
 * then writes the response and S141 completes the log. Every subroutine shares state through the
 * AV fields, so they must run in this order.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.ServiceModel;
using System.Runtime.InteropServices;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public class renbedor_calcularmontositem : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// This is the entry point when run as a web object. It reads the first parameter only if
      /// none were supplied yet, and runs ExecutePrivate only when no web error is pending.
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
         if ( ! ( GxWebError != 0 ) )
         {
            ExecutePrivate();
         }
         cleanup();
      }

      public renbedor_calcularmontositem( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public renbedor_calcularmontositem( IGxContext context )
      {
         this.context = context ;
         IsMain = false;
      }

      /// <summary>
      /// This is the entry point used by the REST service. It runs the same flow without parameter
      /// handling, and the request itself is read from HttpContext.Current.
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
            // The arrival time is captured before any decryption work so the S161 log entry
            // reflects when the request came in.
            AV31DateTime = DateTimeUtil.NowMS( context) ;
            AV28Body = new System.IO.StreamReader(System.Web.HttpContext.Current.Request.InputStream).ReadToEnd();
            // A blank body skips decryption, leaving AV29JSONRetornoCript as the empty string set
            // in initialize.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV28Body)) )
            {
               GXt_char1 = AV29JSONRetornoCript;
               new pnuc463(context ).execute( out  GXt_char1) ;
               // The order matters: the body is decrypted with the pnuc463 value first and
               // decompressed second. S111 applies the same two steps in reverse to the response.
               AV29JSONRetornoCript = AV19MigrateGxCrypt.gxdecryptbase64tostringcontent( AV28Body, GXt_char1);
               AV29JSONRetornoCript = GxZipUnzip.descompactargzipdorravia( AV29JSONRetornoCript);
            }
            /* Execute user subroutine: S161 */
            S161 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            if ( StringUtil.StrCmp(AV14HttpRequest.Method, "POST") == 0 )
            {
               // Only ValorItem and QntdItem are checked here, but the whole SDT is passed on to
               // pnuc492.
               AV27SDTDadosMontoItem.FromJSonString(AV29JSONRetornoCript, null);
               AV24ValorItem = AV27SDTDadosMontoItem.gxTpr_Valoritem;
               AV21QntdItem = AV27SDTDadosMontoItem.gxTpr_Qntditem;
               // Either value equal to zero is rejected with error 872, for example QntdItem 0
               // with ValorItem 10.50. pcfe025 supplies the description text for the code.
               if ( (Convert.ToDecimal(0)==AV24ValorItem) || (Convert.ToDecimal(0)==AV21QntdItem) )
               {
                  AV11ErrorCode = 872;
                  GXt_char1 = AV12ErrorDsc;
                  new pcfe025(context ).execute(  AV11ErrorCode,  0L, out  GXt_char1) ;
                  AV12ErrorDsc = GXt_char1;
                  /* Execute user subroutine: S121 */
                  S121 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
               else
               {
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
            }
            else
            {
               /* Execute user subroutine: S151 */
               S151 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
         }
         catch ( Exception ex )
         {
            // Any exception above becomes error 101. The description is cleared, and the exception
            // field gets the pcfe025 text for 101 followed by ": " and ex.Message.
            AV12ErrorDsc = "";
            AV11ErrorCode = 101;
            GXt_char1 = AV25Exception;
            new pcfe025(context ).execute(  AV11ErrorCode,  0L, out  GXt_char1) ;
            AV25Exception = GXt_char1;
            AV26AuxException = ex.Message;
            AV25Exception = AV25Exception + ": " + AV26AuxException;
            /* Execute user subroutine: S121 */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         /* Execute user subroutine: S131 */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // If the context has a pending redirect, it is performed and wjLoc is cleared.
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// 'GENERATE': pnuc492 takes the item SDT by ref and outputs the result JSON into AV16JSON.
      /// </summary>
      protected void S111( )
      {
         /* 'GENERATE' Routine */
         returnInSub = false;
         new pnuc492(context ).execute( ref  AV27SDTDadosMontoItem, out  AV16JSON) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12ErrorDsc)) )
         {
            // The result is compressed before encryption, mirroring the decrypt-then-decompress
            // order applied to the request body. Responsedata then carries the encrypted text with
            // Ok set to true.
            AV18jsonZip = GxZipUnzip.compactargzipdorravia( AV16JSON);
            GXt_char1 = AV17jsonEncrypted;
            new pnuc463(context ).execute( out  GXt_char1) ;
            AV17jsonEncrypted = AV19MigrateGxCrypt.gxencryptstringtobase64string( AV18jsonZip, GXt_char1);
            AV8APIResponse.gxTpr_Request.gxTpr_Ok = true;
            AV8APIResponse.gxTpr_Data.gxTpr_Responsedata = AV17jsonEncrypted;
         }
         else
         {
            AV11ErrorCode = 101;
            /* Execute user subroutine: S121 */
            S121 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// 'LASTERROR': copies the current code, description and exception text into the response and
      /// marks the request as failed. Callers set AV11ErrorCode and AV12ErrorDsc before calling it.
      /// </summary>
      protected void S121( )
      {
         /* 'LASTERROR' Routine */
         returnInSub = false;
         AV8APIResponse.gxTpr_Error.gxTpr_Code = AV11ErrorCode;
         AV8APIResponse.gxTpr_Error.gxTpr_Message = AV12ErrorDsc;
         AV8APIResponse.gxTpr_Exception.gxTpr_Message = AV25Exception;
         AV8APIResponse.gxTpr_Request.gxTpr_Ok = false;
      }

      protected void S131( )
      {
         /* 'RETURN' Routine */
         returnInSub = false;
         // AJAX requests skip the explicit Content-Type header.
         if ( ! ( context.isAjaxRequest( ) ) )
         {
            AV15HttpResponse.AppendHeader("Content-Type", "application/json");
         }
         // The response is serialized once, and the same string is written out and reused by S141
         // for failure logging.
         AV23Response = AV8APIResponse.ToJSonString(false, true);
         System.Web.HttpContext.Current.Response.Write(AV23Response);
         /* Execute user subroutine: S141 */
         S141 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// 'METHODNOTSUPPORTED': sets error 867 and substitutes the request method into the pcfe025
      /// text through StringUtil.Format, so a GET request gets GET placed into the message.
      /// </summary>
      protected void S151( )
      {
         /* 'METHODNOTSUPPORTED' Routine */
         returnInSub = false;
         AV11ErrorCode = 867;
         GXt_char1 = AV12ErrorDsc;
         new pcfe025(context ).execute(  AV11ErrorCode,  0L, out  GXt_char1) ;
         AV12ErrorDsc = StringUtil.Format( GXt_char1, AV14HttpRequest.Method, "", "", "", "", "", "", "", "");
         AV8APIResponse.gxTpr_Error.gxTpr_Code = AV11ErrorCode;
         AV8APIResponse.gxTpr_Error.gxTpr_Message = AV12ErrorDsc;
      }

      /// <summary>
      /// 'LOGWS': writes the entry log record only when pnuc537 returns "A". The record holds the
      /// headers and decrypted body as LogAPI XML, the arrival time, the EmpCodigo header, request
      /// type 102 and the method code from pnuc538.
      /// </summary>
      protected void S161( )
      {
         /* 'LOGWS' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(new pnuc537(context).executeUdp(), "A") == 0 )
         {
            /* Execute user subroutine: S171 */
            S171 ();
            if (returnInSub) return;
            AV32LogAPI = new SdtLogAPI(context);
            AV32LogAPI.gxTpr_Headers = AV34Headers;
            AV32LogAPI.gxTpr_Body = AV29JSONRetornoCript;
            AV30SDTLogRequisicoes.gxTpr_Reqdtahraentrada = context.localUtil.TToC( AV31DateTime, 8, 12, 0, 3, "/", ":", " ");
            // The header is trimmed and parsed with '.' as the decimal separator. Rounding keeps
            // 18 decimals, so the long cast drops any fraction; for example, "12.7" becomes 12.
            AV30SDTLogRequisicoes.gxTpr_Empcodigo = (long)(Math.Round(NumberUtil.Val( StringUtil.Trim( AV14HttpRequest.GetHeader("EmpCodigo")), "."), 18, MidpointRounding.ToEven));
            AV30SDTLogRequisicoes.gxTpr_Reqtipo = 102;
            AV30SDTLogRequisicoes.gxTpr_Reqxml = AV32LogAPI.ToXml(false, true, "", "");
            GXt_int2 = 0;
            new pnuc538(context ).execute(  AV14HttpRequest.Method, ref  GXt_int2) ;
            AV30SDTLogRequisicoes.gxTpr_Metodosapi = GXt_int2;
            // The Reqguid read back after this "E" call is kept in AV33ReqGUID. The SDT is then
            // replaced so S141 starts from a fresh record.
            new plog006(context ).execute( ref  AV30SDTLogRequisicoes,  "E") ;
            AV33ReqGUID = AV30SDTLogRequisicoes.gxTpr_Reqguid;
            AV30SDTLogRequisicoes = new SdtSDTLogRequisicoes();
         }
      }

      /// <summary>
      /// 'UPDATELOGWS': under the same pnuc537 check, sends plog006 an "S" record with the saved
      /// GUID and the output. On failure the output is the full response JSON; on success it is the
      /// plain pnuc492 result, taken before compression and encryption.
      /// </summary>
      protected void S141( )
      {
         /* 'UPDATELOGWS' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(new pnuc537(context).executeUdp(), "A") == 0 )
         {
            AV30SDTLogRequisicoes.gxTpr_Reqguid = AV33ReqGUID;
            if ( ! ( AV8APIResponse.gxTpr_Request.gxTpr_Ok ) )
            {
               AV30SDTLogRequisicoes.gxTpr_Reqxmlsaida = AV23Response;
            }
            else
            {
               AV30SDTLogRequisicoes.gxTpr_Reqxmlsaida = AV16JSON;
            }
            new plog006(context ).execute( ref  AV30SDTLogRequisicoes,  "S") ;
         }
      }

      /// <summary>
      /// 'GETHEADERS': builds an object-like string of every request header. AV35isFirst becomes
      /// true after the first pair, so each later pair gets a leading comma; for example, Host: a
      /// and Accept: b give {"Host":"a","Accept":"b"}.
      /// </summary>
      protected void S171( )
      {
         /* 'GETHEADERS' Routine */
         returnInSub = false;
         System.Collections.Specialized.NameValueCollection headers;
         headers = System.Web.HttpContext.Current.Request.Headers;
         AV34Headers = "{";
         int idx;
         idx = 0;
         while ( idx < headers.Count )
         {
            if ( AV35isFirst )
            {
               AV34Headers = AV34Headers + ',';
               AV34Headers = AV34Headers + '"' + headers.GetKey(idx) + '"' + ':';
               AV34Headers = AV34Headers + '"' + headers[idx] + '"';
            }
            else
            {
               AV34Headers = AV34Headers + '"' + headers.GetKey(idx) + '"' + ':';
               AV34Headers = AV34Headers + '"' + headers[idx] + '"';
               AV35isFirst = true;
            }
            idx = (int)(idx+1);
         }
         AV34Headers = AV34Headers + "}";
      }

      /// <summary>
      /// Closes cursors and runs the base web-procedure cleanup before closing connections, which
      /// happens only when this instance owns its context.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         base.cleanup();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         base.ExitApp();
      }

      /// <summary>
      /// Runs at the start of each execution, so request state such as the response and log SDTs is
      /// recreated every time.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV31DateTime = (DateTime)(DateTime.MinValue);
         AV28Body = "";
         AV29JSONRetornoCript = "";
         AV19MigrateGxCrypt = new SdtMigrateGxCrypt(context);
         GxZipUnzip = new SdtGxZipUnzip(context);
         AV14HttpRequest = new GxHttpRequest( context);
         AV27SDTDadosMontoItem = new SdtSDTDadosMontoItem(context);
         AV12ErrorDsc = "";
         AV25Exception = "";
         AV26AuxException = "";
         AV16JSON = "";
         AV18jsonZip = "";
         AV17jsonEncrypted = "";
         AV8APIResponse = new SdtSDT_APIResponse(context);
         AV15HttpResponse = new GxHttpResponse( context);
         AV23Response = "";
         GXt_char1 = "";
         AV32LogAPI = new SdtLogAPI(context);
         AV34Headers = "";
         AV30SDTLogRequisicoes = new SdtSDTLogRequisicoes(context);
         AV33ReqGUID = Guid.Empty;
         /* GeneXus formulas. */
      }

      private short nGotPars ;
      private short GxWebError ;
      private short AV11ErrorCode ;
      private short GXt_int2 ;
      private decimal AV24ValorItem ;
      private decimal AV21QntdItem ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private string GXt_char1 ;
      private DateTime AV31DateTime ;
      private bool entryPointCalled ;
      private bool returnInSub ;
      private bool AV35isFirst ;
      private string AV28Body ;
      /// <summary>
      /// Holds the decrypted, decompressed request JSON, which is used both for parsing and as the
      /// logged body.
      /// </summary>
      private string AV29JSONRetornoCript ;
      /// <summary>
      /// Holds the result JSON from pnuc492 before compression, which is logged on success.
      /// </summary>
      private string AV16JSON ;
      private string AV18jsonZip ;
      private string AV17jsonEncrypted ;
      private string AV23Response ;
      private string AV34Headers ;
      private string AV12ErrorDsc ;
      private string AV25Exception ;
      private string AV26AuxException ;
      private Guid AV33ReqGUID ;
      private GxHttpRequest AV14HttpRequest ;
      private GxHttpResponse AV15HttpResponse ;
      private SdtMigrateGxCrypt AV19MigrateGxCrypt ;
      private SdtGxZipUnzip GxZipUnzip ;
      private SdtSDTDadosMontoItem AV27SDTDadosMontoItem ;
      private SdtSDT_APIResponse AV8APIResponse ;
      private SdtLogAPI AV32LogAPI ;
      private SdtSDTLogRequisicoes AV30SDTLogRequisicoes ;
   }

}
