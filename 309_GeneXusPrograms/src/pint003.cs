/*
 * Processes one e-invoice exchange queue item and decides where it goes next. Items with fewer
 * than four attempts either take the cloud route or the web-service route. On the cloud route, the
 * company's branch status is looked up, and the item is republished to a message queue or handed
 * to the fallback. On the web-service route, a SOAP envelope is posted, the reply's code is
 * parsed, and the outcome is mapped to a log code, a requeue flag and, for most failures, the S141
 * fallback. The S subroutines share state through instance fields and the single pr_default cursor
 * provider, and cleanup commits and closes on every exit path.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Http.Client;

namespace GeneXus.Programs {
   public class pint003 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point. It builds its own context and loads the data stores, and
      /// IsMain=true makes cleanup close this context's connections when the run ends.
      /// </summary>
      public pint003( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry point that shares the caller's context. IsMain=false makes cleanup leave the
      /// caller's connections open, so an outer procedure can keep using them.
      /// </summary>
      public pint003( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the in/out parameters into fields, runs the procedure and copies the fields back.
      /// Outputs are reset first, so a run that returns early still reports requeue=false, code 0
      /// and empty texts unless a branch set them.
      /// </summary>
      public void execute( ref SdtSDTFilaIntercambio aP0_SDTFilaIntercambio ,
                           bool aP1_isNuvem ,
                           out bool aP2_isReinsereNaFila ,
                           out short aP3_LogErrCodigo ,
                           out string aP4_LogErrDescricao ,
                           out string aP5_RespuestaXML )
      {
         this.AV23SDTFilaIntercambio = aP0_SDTFilaIntercambio;
         this.AV18isNuvem = aP1_isNuvem;
         this.AV19isReinsereNaFila = false;
         this.AV20LogErrCodigo = 0;
         this.AV21LogErrDescricao = "";
         this.AV8RespuestaXML = "";
         // initialize must run before ExecutePrivate because it creates pr_default, the HTTP
         // client, the XML reader and writer, and the cursor buffers that the subroutines use.
         initialize();
         ExecutePrivate();
         // The queue item goes back by ref because S171 and the URL normalisation change it in
         // place (file name, action, timestamp, attempts, URL).
         aP0_SDTFilaIntercambio = this.AV23SDTFilaIntercambio;
         aP2_isReinsereNaFila = this.AV19isReinsereNaFila;
         aP3_LogErrCodigo = this.AV20LogErrCodigo;
         aP4_LogErrDescricao = this.AV21LogErrDescricao;
         aP5_RespuestaXML = this.AV8RespuestaXML;
      }

      /// <summary>
      /// Same as execute, but returns the captured reply XML as the function result. The out
      /// argument for it lands in the private field aP5_RespuestaXML and is not handed back to the
      /// caller.
      /// </summary>
      public string executeUdp( ref SdtSDTFilaIntercambio aP0_SDTFilaIntercambio ,
                                bool aP1_isNuvem ,
                                out bool aP2_isReinsereNaFila ,
                                out short aP3_LogErrCodigo ,
                                out string aP4_LogErrDescricao )
      {
         execute(ref aP0_SDTFilaIntercambio, aP1_isNuvem, out aP2_isReinsereNaFila, out aP3_LogErrCodigo, out aP4_LogErrDescricao, out aP5_RespuestaXML);
         return AV8RespuestaXML ;
      }

      /// <summary>
      /// Asynchronous variant. It fills the same fields and hands off to the base class SubmitImpl
      /// instead of calling initialize and ExecutePrivate directly. The values copied back are
      /// whatever the fields hold when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( ref SdtSDTFilaIntercambio aP0_SDTFilaIntercambio ,
                                 bool aP1_isNuvem ,
                                 out bool aP2_isReinsereNaFila ,
                                 out short aP3_LogErrCodigo ,
                                 out string aP4_LogErrDescricao ,
                                 out string aP5_RespuestaXML )
      {
         this.AV23SDTFilaIntercambio = aP0_SDTFilaIntercambio;
         this.AV18isNuvem = aP1_isNuvem;
         this.AV19isReinsereNaFila = false;
         this.AV20LogErrCodigo = 0;
         this.AV21LogErrDescricao = "";
         this.AV8RespuestaXML = "";
         SubmitImpl();
         aP0_SDTFilaIntercambio = this.AV23SDTFilaIntercambio;
         aP2_isReinsereNaFila = this.AV19isReinsereNaFila;
         aP3_LogErrCodigo = this.AV20LogErrCodigo;
         aP4_LogErrDescricao = this.AV21LogErrDescricao;
         aP5_RespuestaXML = this.AV8RespuestaXML;
      }

      /// <summary>
      /// Main decision tree. Attempts below 4 choose between the cloud branch and the HTTP branch,
      /// and four or more attempts go straight to S141. Every exit, early or not, passes through
      /// cleanup.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Picks the RUC later passed to plog009 by S231: the receiver's for RC, the emitter's for
         // RS, EE and AA. Any other type leaves it at the empty value from initialize.
         if ( StringUtil.StrCmp(AV23SDTFilaIntercambio.gxTpr_Inttipo, "RC") == 0 )
         {
            AV79auxRUC = AV23SDTFilaIntercambio.gxTpr_Intrcpempruc;
         }
         else if ( ( StringUtil.StrCmp(AV23SDTFilaIntercambio.gxTpr_Inttipo, "RS") == 0 ) || ( StringUtil.StrCmp(AV23SDTFilaIntercambio.gxTpr_Inttipo, "EE") == 0 ) || ( StringUtil.StrCmp(AV23SDTFilaIntercambio.gxTpr_Inttipo, "AA") == 0 ) )
         {
            AV79auxRUC = AV23SDTFilaIntercambio.gxTpr_Intemiempruc;
         }
         // Attempts 0 to 3 proceed. For example, gxTpr_Intintentos=4 skips both transport branches
         // and runs only S141.
         if ( AV23SDTFilaIntercambio.gxTpr_Intintentos < 4 )
         {
            // The cloud branch needs all three conditions: the trimmed lower-cased URL lacks the
            // dev marker, it contains the cloud-host marker, and the caller passed isNuvem=true.
            // Otherwise the HTTP branch runs.
            if ( ! StringUtil.Contains( StringUtil.Trim( StringUtil.Lower( AV23SDTFilaIntercambio.gxTpr_Intwsvurl)), "internal-dev") && StringUtil.Contains( StringUtil.Trim( StringUtil.Lower( AV23SDTFilaIntercambio.gxTpr_Intwsvurl)), "cloudhost.example") && AV18isNuvem )
            {
               // In the cloud branch the RUC is swapped relative to the choice above: RC uses the
               // emitter and every other type the receiver. The branch-status lookup therefore
               // targets the other party.
               if ( StringUtil.StrCmp(AV23SDTFilaIntercambio.gxTpr_Inttipo, "RC") == 0 )
               {
                  AV79auxRUC = AV23SDTFilaIntercambio.gxTpr_Intemiempruc;
               }
               else
               {
                  AV79auxRUC = AV23SDTFilaIntercambio.gxTpr_Intrcpempruc;
               }
               // Cursor 0 is keyed by that RUC. The loop breaks after the first row, so only one
               // row's EmpSucStatus is used.
               pr_default.execute(0, new Object[] {AV79auxRUC});
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A156EmpRuc = P01J12_A156EmpRuc[0];
                  A1285EmpSucStatus = P01J12_A1285EmpSucStatus[0];
                  A1EmpCodigo = P01J12_A1EmpCodigo[0];
                  n1EmpCodigo = P01J12_n1EmpCodigo[0];
                  OV80EmpSucStatus = AV80EmpSucStatus;
                  AV80EmpSucStatus = A1285EmpSucStatus;
                  break;
               }
               pr_default.close(0);
               // AV80EmpSucStatus starts at 1 in initialize. When cursor 0 finds no row, the value
               // stays 1 and the item still takes the republish path.
               if ( AV80EmpSucStatus == 1 )
               {
                  // For EE, S221 first updates the CFE's acknowledgement status, using the company
                  // code and CFE identifiers copied just before.
                  if ( StringUtil.StrCmp(AV23SDTFilaIntercambio.gxTpr_Inttipo, "EE") == 0 )
                  {
                     AV28EmpCodigo = AV23SDTFilaIntercambio.gxTpr_Intempcodigo;
                     AV9CFENumero = AV23SDTFilaIntercambio.gxTpr_Cfenumero;
                     AV10CFESerie = AV23SDTFilaIntercambio.gxTpr_Cfeserie;
                     AV11CFETipo = AV23SDTFilaIntercambio.gxTpr_Cfetipo;
                     S221 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
                  // S171 reads NomArch from the item's XML, resets the item and publishes it as
                  // JSON to the message queue.
                  S171 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
               else
               {
                  // Any branch status other than 1 sends the item to the S141 fallback without
                  // requeueing.
                  AV19isReinsereNaFila = false;
                  S141 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
            }
            else
            {
               // HTTP branch. pint004 builds the request envelope from the queue item, and
               // GXt_char1 is only the temporary that carries its out value.
               AV47secure = 0;
               GXt_char1 = AV25XMLEnvio;
               new pint004(context ).execute(  AV23SDTFilaIntercambio, out  GXt_char1) ;
               AV25XMLEnvio = GXt_char1;
               AV14HTTPClient = new GxHttpClient( context);
               AV46URL = AV23SDTFilaIntercambio.gxTpr_Intwsvurl;
               AV46URL = StringUtil.Trim( StringUtil.Lower( AV46URL));
               // Secure is 1 unless the URL starts with the plain http scheme. A URL with no
               // scheme at all is therefore also treated as secure.
               if ( ! StringUtil.StartsWith( AV46URL, "http://") )
               {
                  AV47secure = 1;
               }
               // All scheme prefixes and any remaining double slashes are stripped, because the
               // client takes host and path through Host with a separate Secure flag.
               AV46URL = StringUtil.StringReplace( AV46URL, "https://", "");
               AV46URL = StringUtil.StringReplace( AV46URL, "http://", "");
               AV46URL = StringUtil.StringReplace( AV46URL, "//", "");
               // An empty URL after stripping logs code 989, runs the S141 fallback and then
               // writes a log entry through S231 with the description built here.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV46URL))) )
               {
                  AV19isReinsereNaFila = false;
                  AV20LogErrCodigo = 989;
                  AV21LogErrDescricao = "Envio no realizado de " + AV23SDTFilaIntercambio.gxTpr_Intemiempruc + " para " + AV23SDTFilaIntercambio.gxTpr_Intrcpempruc + " porque la URL está vacía - Se intentará el envío por correo. Datos del CFE: " + StringUtil.Trim( StringUtil.Str( AV23SDTFilaIntercambio.gxTpr_Cfenumero, 7, 0)) + " " + StringUtil.Trim( StringUtil.Str( AV23SDTFilaIntercambio.gxTpr_Cfetipo, 3, 0)) + " " + AV23SDTFilaIntercambio.gxTpr_Cfeserie;
                  S141 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  AV58TipoLog = 1;
                  S231 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
               else
               {
                  // The service path is appended only when the name is absent. For example, a host
                  // H with path P becomes H/P/ws_efactura_intercambio, and the next step appends
                  // ?wsdl, which is never added twice.
                  if ( ! StringUtil.Contains( StringUtil.Trim( AV46URL), "/ws_efactura_intercambio") && ! StringUtil.Contains( StringUtil.Trim( AV46URL), "ws_efactura_intercambio") )
                  {
                     AV46URL += "/ws_efactura_intercambio";
                  }
                  if ( ! StringUtil.EndsWith( AV46URL, "?wsdl") )
                  {
                     AV46URL += "?wsdl";
                  }
                  // The normalised URL is written back into the queue item, so the caller receives
                  // it through the ref parameter.
                  AV23SDTFilaIntercambio.gxTpr_Intwsvurl = AV46URL;
                  // Host carries host, path and query together. The path argument given to Execute
                  // below is AV76EndURL, which initialize sets to empty and nothing else assigns.
                  AV14HTTPClient.Host = AV46URL;
                  AV14HTTPClient.Secure = AV47secure;
                  // Request timeout of 15 for the service call.
                  AV14HTTPClient.Timeout = 15;
                  // Opening the writer on the client makes the raw envelope text the request body.
                  // Close finishes the body before Execute sends it.
                  AV27XMLwriter.OpenRequest(AV14HTTPClient);
                  AV27XMLwriter.WriteRawText(AV25XMLEnvio);
                  AV27XMLwriter.Close();
                  // SOAPAction is chosen by the item type: EE, RS, RC and AA each get their own
                  // operation name. Any other type keeps the empty value from initialize.
                  if ( StringUtil.StrCmp(AV23SDTFilaIntercambio.gxTpr_Inttipo, "EE") == 0 )
                  {
                     AV75SOAPAction = "http://dgi.gub.uyaction/AWS_EFACTURA_INTERCAMBIO.SOBRE";
                  }
                  else if ( StringUtil.StrCmp(AV23SDTFilaIntercambio.gxTpr_Inttipo, "RS") == 0 )
                  {
                     AV75SOAPAction = "http://dgi.gub.uyaction/AWS_EFACTURA_INTERCAMBIO.RESPUESTASOBRE";
                  }
                  else if ( StringUtil.StrCmp(AV23SDTFilaIntercambio.gxTpr_Inttipo, "RC") == 0 )
                  {
                     AV75SOAPAction = "http://dgi.gub.uyaction/AWS_EFACTURA_INTERCAMBIO.RESPUESTACFES";
                  }
                  else if ( StringUtil.StrCmp(AV23SDTFilaIntercambio.gxTpr_Inttipo, "AA") == 0 )
                  {
                     AV75SOAPAction = "http://dgi.gub.uyaction/AWS_EFACTURA_INTERCAMBIO.NOTIFICACIONANULACIONCFE";
                  }
                  AV14HTTPClient.AddHeader("Content-Type", "text/xml;charset=UTF-8");
                  AV14HTTPClient.AddHeader("SOAPAction", AV75SOAPAction);
                  // ServicePointManager is process-wide, so this TLS setting also affects every
                  // later HTTPS connection in the process, not just this request.
                  System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
                  AV14HTTPClient.Execute("POST", AV76EndURL);
                  // A fresh result object per call, so S191 fills codigo, descripcion and detalle
                  // only from this reply. Unset values keep the object's defaults.
                  AV24SDTRetornoIntercambio = new SdtSDTRetornoIntercambio(context);
                  // S191 parses the reply into AV24SDTRetornoIntercambio and AV8RespuestaXML. The
                  // branches below test transport errors first and reply codes after.
                  S191 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  // A transport failure (ErrCode 1 with a non-blank description) takes precedence
                  // over any parsed reply code. It logs 990, runs the fallback and then S231.
                  if ( ( AV14HTTPClient.ErrCode == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV14HTTPClient.ErrDescription))) )
                  {
                     AV19isReinsereNaFila = false;
                     AV20LogErrCodigo = 990;
                     AV21LogErrDescricao = StringUtil.Trim( AV14HTTPClient.ErrDescription) + " - Se intentará el envío por correo ";
                     // Combines the client error and the parsed reply into one text. For example,
                     // ErrCode 1 and codigo 0 give a text that starts with "1.00-", because Str
                     // uses 10 digits and 2 decimals.
                     AV33RespLogErrDescricao = StringUtil.Trim( StringUtil.Str( AV14HTTPClient.ErrCode, 10, 2)) + "-" + AV14HTTPClient.ErrDescription + " " + StringUtil.Trim( StringUtil.Str( AV24SDTRetornoIntercambio.gxTpr_Codigo, 4, 0)) + "-" + AV24SDTRetornoIntercambio.gxTpr_Descripcion + " - " + AV24SDTRetornoIntercambio.gxTpr_Detalle;
                     // RUC for the fallback: the emitter, or the receiver for RC.
                     AV60EmpRUC = AV23SDTFilaIntercambio.gxTpr_Intemiempruc;
                     if ( StringUtil.StrCmp(AV23SDTFilaIntercambio.gxTpr_Inttipo, "RC") == 0 )
                     {
                        AV60EmpRUC = AV23SDTFilaIntercambio.gxTpr_Intrcpempruc;
                     }
                     S141 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                     AV58TipoLog = 1;
                     S231 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
                  else if ( ( AV24SDTRetornoIntercambio.gxTpr_Codigo == 401 ) || ( context.GetSoapErr() == 401 ) )
                  {
                     // A 401 counts from either the parsed reply or the SOAP error. The client's
                     // error description is preferred over the reply's descripcion when it is
                     // non-blank.
                     AV20LogErrCodigo = 401;
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV14HTTPClient.ErrDescription))) )
                     {
                        AV21LogErrDescricao = StringUtil.Trim( AV14HTTPClient.ErrDescription);
                     }
                     else
                     {
                        AV21LogErrDescricao = AV24SDTRetornoIntercambio.gxTpr_Descripcion;
                     }
                     AV21LogErrDescricao += ".  Se intentará el envío por correo";
                     AV19isReinsereNaFila = false;
                     S141 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
                  else if ( ( AV24SDTRetornoIntercambio.gxTpr_Codigo == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTRetornoIntercambio.gxTpr_Descripcion)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV8RespuestaXML)) )
                  {
                     // Code 0 with a blank description means no usable reply was parsed. It logs
                     // 988 without requeueing when xmlData text was captured, and the next branch
                     // does the same when it was not.
                     AV19isReinsereNaFila = false;
                     AV20LogErrCodigo = 988;
                     AV21LogErrDescricao = "Ocurrió una falla al obtener la respuesta de " + AV23SDTFilaIntercambio.gxTpr_Intemiempruc + " para " + AV23SDTFilaIntercambio.gxTpr_Intrcpempruc + " - Se intentará el envío por correo. Datos del CFE: " + StringUtil.Trim( StringUtil.Str( AV23SDTFilaIntercambio.gxTpr_Cfenumero, 7, 0)) + " " + StringUtil.Trim( StringUtil.Str( AV23SDTFilaIntercambio.gxTpr_Cfetipo, 3, 0)) + " " + AV23SDTFilaIntercambio.gxTpr_Cfeserie;
                     S141 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
                  else if ( ( AV24SDTRetornoIntercambio.gxTpr_Codigo == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTRetornoIntercambio.gxTpr_Descripcion)) && String.IsNullOrEmpty(StringUtil.RTrim( AV8RespuestaXML)) )
                  {
                     AV19isReinsereNaFila = false;
                     AV20LogErrCodigo = 988;
                     AV21LogErrDescricao = "Ocurrió una falla al obtener la respuesta de " + AV23SDTFilaIntercambio.gxTpr_Intemiempruc + " para " + AV23SDTFilaIntercambio.gxTpr_Intrcpempruc + " - Se intentará el envío por correo. Datos del CFE: " + StringUtil.Trim( StringUtil.Str( AV23SDTFilaIntercambio.gxTpr_Cfenumero, 7, 0)) + " " + StringUtil.Trim( StringUtil.Str( AV23SDTFilaIntercambio.gxTpr_Cfetipo, 3, 0)) + " " + AV23SDTFilaIntercambio.gxTpr_Cfeserie;
                     S141 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
                  else if ( AV24SDTRetornoIntercambio.gxTpr_Codigo == 1001 )
                  {
                     // 1001 is logged with the reply's description and detail. The trailing
                     // fallback notice is added only for EE and AA, though S141 runs for every
                     // type.
                     AV19isReinsereNaFila = false;
                     AV20LogErrCodigo = 1001;
                     AV21LogErrDescricao = AV24SDTRetornoIntercambio.gxTpr_Descripcion + " - " + AV24SDTRetornoIntercambio.gxTpr_Detalle + ". " + ( ( StringUtil.StrCmp(AV23SDTFilaIntercambio.gxTpr_Inttipo, "EE") == 0 ) || ( StringUtil.StrCmp(AV23SDTFilaIntercambio.gxTpr_Inttipo, "AA") == 0 ) ? "Se intentará el envío por correo" : "");
                     AV60EmpRUC = AV23SDTFilaIntercambio.gxTpr_Intemiempruc;
                     S141 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
                  else if ( AV24SDTRetornoIntercambio.gxTpr_Codigo == 1002 )
                  {
                     // 1002 is one of the two codes that set the requeue flag to true. S141 still
                     // runs afterwards.
                     AV19isReinsereNaFila = true;
                     AV20LogErrCodigo = 1002;
                     AV21LogErrDescricao = AV24SDTRetornoIntercambio.gxTpr_Descripcion + " - " + AV24SDTRetornoIntercambio.gxTpr_Detalle;
                     AV33RespLogErrDescricao = StringUtil.Trim( StringUtil.Str( AV14HTTPClient.ErrCode, 10, 2)) + "-" + AV14HTTPClient.ErrDescription + " " + StringUtil.Trim( StringUtil.Str( AV24SDTRetornoIntercambio.gxTpr_Codigo, 4, 0)) + "-" + AV24SDTRetornoIntercambio.gxTpr_Descripcion;
                     AV60EmpRUC = AV23SDTFilaIntercambio.gxTpr_Intemiempruc;
                     S141 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
                  else if ( AV24SDTRetornoIntercambio.gxTpr_Codigo == 4001 )
                  {
                     // 4001 copies the reply code itself into the log code, with no requeue.
                     AV19isReinsereNaFila = false;
                     AV20LogErrCodigo = AV24SDTRetornoIntercambio.gxTpr_Codigo;
                     AV21LogErrDescricao = AV24SDTRetornoIntercambio.gxTpr_Descripcion + " - " + AV24SDTRetornoIntercambio.gxTpr_Detalle;
                     AV60EmpRUC = AV23SDTFilaIntercambio.gxTpr_Intemiempruc;
                     S141 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
                  else if ( AV24SDTRetornoIntercambio.gxTpr_Codigo == 4002 )
                  {
                     // 4002 also requests requeueing and keeps a combined client and reply text in
                     // AV33RespLogErrDescricao.
                     AV19isReinsereNaFila = true;
                     AV20LogErrCodigo = AV24SDTRetornoIntercambio.gxTpr_Codigo;
                     AV21LogErrDescricao = AV24SDTRetornoIntercambio.gxTpr_Descripcion + " - " + AV24SDTRetornoIntercambio.gxTpr_Detalle;
                     AV33RespLogErrDescricao = StringUtil.Trim( StringUtil.Str( AV14HTTPClient.ErrCode, 10, 2)) + "-" + AV14HTTPClient.ErrDescription + " " + StringUtil.Trim( StringUtil.Str( AV24SDTRetornoIntercambio.gxTpr_Codigo, 4, 0)) + "-" + AV24SDTRetornoIntercambio.gxTpr_Descripcion;
                     AV60EmpRUC = AV23SDTFilaIntercambio.gxTpr_Intemiempruc;
                     S141 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
                  else if ( ( AV24SDTRetornoIntercambio.gxTpr_Codigo == 2001 ) || ( AV24SDTRetornoIntercambio.gxTpr_Codigo == 3001 ) )
                  {
                     // For 2001 and 3001 the fallback targets the receiver's RUC instead of the
                     // emitter's.
                     AV19isReinsereNaFila = false;
                     AV20LogErrCodigo = AV24SDTRetornoIntercambio.gxTpr_Codigo;
                     AV21LogErrDescricao = AV24SDTRetornoIntercambio.gxTpr_Descripcion + " - " + AV24SDTRetornoIntercambio.gxTpr_Detalle;
                     AV60EmpRUC = AV23SDTFilaIntercambio.gxTpr_Intrcpempruc;
                     S141 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
                  else if ( ( AV24SDTRetornoIntercambio.gxTpr_Codigo == 2002 ) || ( AV24SDTRetornoIntercambio.gxTpr_Codigo == 3002 ) )
                  {
                     // 2002 and 3002 are handled the same way as 2001 and 3001: the reply code
                     // becomes the log code and the receiver's RUC is used.
                     AV19isReinsereNaFila = false;
                     AV20LogErrCodigo = AV24SDTRetornoIntercambio.gxTpr_Codigo;
                     AV21LogErrDescricao = AV24SDTRetornoIntercambio.gxTpr_Descripcion + " - " + AV24SDTRetornoIntercambio.gxTpr_Detalle;
                     AV60EmpRUC = AV23SDTFilaIntercambio.gxTpr_Intrcpempruc;
                     S141 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
                  else if ( AV24SDTRetornoIntercambio.gxTpr_Codigo == 1000 )
                  {
                     // 1000 is the success path. Error outputs are cleared and S211 updates the
                     // CFE row identified by company code, type, series and number.
                     AV19isReinsereNaFila = false;
                     AV20LogErrCodigo = 0;
                     AV21LogErrDescricao = "";
                     AV28EmpCodigo = AV23SDTFilaIntercambio.gxTpr_Intempcodigo;
                     AV9CFENumero = AV23SDTFilaIntercambio.gxTpr_Cfenumero;
                     AV10CFESerie = AV23SDTFilaIntercambio.gxTpr_Cfeserie;
                     AV11CFETipo = AV23SDTFilaIntercambio.gxTpr_Cfetipo;
                     AV60EmpRUC = AV23SDTFilaIntercambio.gxTpr_Intrcpempruc;
                     if ( StringUtil.StrCmp(AV23SDTFilaIntercambio.gxTpr_Inttipo, "RS") == 0 )
                     {
                        AV60EmpRUC = AV23SDTFilaIntercambio.gxTpr_Intemiempruc;
                     }
                     else
                     {
                        AV60EmpRUC = AV23SDTFilaIntercambio.gxTpr_Intrcpempruc;
                     }
                     S211 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
                  else if ( ( AV24SDTRetornoIntercambio.gxTpr_Codigo == 2000 ) || ( AV24SDTRetornoIntercambio.gxTpr_Codigo == 3000 ) || ( AV24SDTRetornoIntercambio.gxTpr_Codigo == 4000 ) )
                  {
                     // 2000, 3000 and 4000 only set AV60EmpRUC. They leave the outputs at their
                     // reset values (no error, no requeue) and run no fallback.
                     if ( StringUtil.StrCmp(AV23SDTFilaIntercambio.gxTpr_Inttipo, "RS") == 0 )
                     {
                        AV60EmpRUC = AV23SDTFilaIntercambio.gxTpr_Intemiempruc;
                     }
                     else
                     {
                        AV60EmpRUC = AV23SDTFilaIntercambio.gxTpr_Intrcpempruc;
                     }
                  }
                  else
                  {
                     // Any other code, including ones the parser could not read, logs 999 with the
                     // client's error code and description.
                     AV19isReinsereNaFila = false;
                     AV20LogErrCodigo = 999;
                     AV21LogErrDescricao = "Error desconocido. " + StringUtil.Trim( StringUtil.Str( AV14HTTPClient.ErrCode, 10, 2)) + "-" + StringUtil.Trim( AV14HTTPClient.ErrDescription);
                     S141 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
               }
            }
         }
         else
         {
            // At four or more attempts, neither transport runs and only the fallback executes.
            S141 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         // The normal end of the flow also goes through cleanup, which commits pending updates
         // such as the ones from S211 or S221.
         cleanup();
      }

      /// <summary>
      /// Builds and queues an acceptance email. S121 loads the company's subject and template,
      /// pnuc159 supplies the recipient's name and address, S131 fills blanks with defaults,
      /// pnuc145 renders the message, and pnuc372 queues it with the item's XML attached.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         S121 ();
         if ( returnInSub )
         {
            return;
         }
         // The email queue object is created fresh, so it holds exactly one send item, built
         // below.
         AV36SDTFila_Email = new SdtSDTFila_Email(context);
         new pnuc159(context ).execute(  AV60EmpRUC,  AV23SDTFilaIntercambio.gxTpr_Intemiempruc,  true, out  AV69ENTEmiRazSocial, out  AV70ENTEmiEmail, out  AV12ErrorCode, out  AV13ErrorDsc) ;
         AV72SDTVarEnvioEmailValores = new SdtSDTVarEnvioEmailValores(context);
         AV72SDTVarEnvioEmailValores.gxTpr_Empruc = AV60EmpRUC;
         // The document type value 2 is passed unchanged. The document number is the receiver's
         // RUC taken from the queue item.
         AV72SDTVarEnvioEmailValores.gxTpr_Cfercptipdoc = 2;
         AV72SDTVarEnvioEmailValores.gxTpr_Cfercpnrodocumento = AV23SDTFilaIntercambio.gxTpr_Intrcpempruc;
         AV72SDTVarEnvioEmailValores.gxTpr_Cfercprazsocial = AV69ENTEmiRazSocial;
         AV72SDTVarEnvioEmailValores.gxTpr_Cfercpemail = AV70ENTEmiEmail;
         AV72SDTVarEnvioEmailValores.gxTpr_Cfeempruc = AV60EmpRUC;
         // AV73EmpRazSocial was set by S121 and keeps its previous value (empty after initialize)
         // when cursor 7 returned no row.
         AV72SDTVarEnvioEmailValores.gxTpr_Cfeemirazsocial = AV73EmpRazSocial;
         AV72SDTVarEnvioEmailValores.gxTpr_Cfetipo = AV23SDTFilaIntercambio.gxTpr_Cfetipo;
         AV72SDTVarEnvioEmailValores.gxTpr_Cfeserie = AV23SDTFilaIntercambio.gxTpr_Cfeserie;
         AV72SDTVarEnvioEmailValores.gxTpr_Cfenumero = AV23SDTFilaIntercambio.gxTpr_Cfenumero;
         S131 ();
         if ( returnInSub )
         {
            return;
         }
         // pnuc145 takes the subject and body by ref. The values sent are whatever it leaves in
         // them, starting from the template or defaults.
         new pnuc145(context ).execute(  AV72SDTVarEnvioEmailValores, ref  AV65AssuntoEmail, ref  AV64ConteudoEmail) ;
         AV38SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
         AV38SDTFila_Email_Sending.gxTpr_Emailrecebedor = AV70ENTEmiEmail;
         AV38SDTFila_Email_Sending.gxTpr_Nomerecebedor = AV69ENTEmiRazSocial;
         AV38SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Assunto = AV65AssuntoEmail;
         AV38SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem = AV64ConteudoEmail;
         // The attachment carries the item's file name and XML content unchanged.
         AV71SDTFila_Email_Sending_Anexo = new SdtSDTFila_Email_SendItem_AnexosItem(context);
         AV71SDTFila_Email_Sending_Anexo.gxTpr_Nomearquivo = AV23SDTFilaIntercambio.gxTpr_Intnombrearchivo;
         AV71SDTFila_Email_Sending_Anexo.gxTpr_Conteudoarquivo = AV23SDTFilaIntercambio.gxTpr_Intxml;
         AV38SDTFila_Email_Sending.gxTpr_Anexos.Add(AV71SDTFila_Email_Sending_Anexo, 0);
         AV36SDTFila_Email.gxTpr_Sending.Add(AV38SDTFila_Email_Sending, 0);
         // The SMTP mode passed to pnuc372 depends on pnuc623's flag: 7 when it is set, 5
         // otherwise.
         new pnuc623(context ).execute(  AV60EmpRUC, out  AV63isActivo) ;
         if ( AV63isActivo )
         {
            AV62AuxUsoSMTP = 7;
         }
         else
         {
            AV62AuxUsoSMTP = 5;
         }
         // pnuc372 receives the queue by ref. Its error outputs are stored in AV37isErro and
         // AV13ErrorDsc but are not checked afterwards.
         new pnuc372(context ).execute( ref  AV36SDTFila_Email,  AV62AuxUsoSMTP,  AV23SDTFilaIntercambio.gxTpr_Intempcodigo,  AV60EmpRUC,  true,  0,  false,  true, out  AV37isErro, out  AV13ErrorDsc) ;
      }

      /// <summary>
      /// Fallback dispatcher. It picks a task type from the item type, checks through S161 whether
      /// that task already exists, and then either sends the acceptance email (RC) or calls pnuc076
      /// when no matching task was found.
      /// </summary>
      protected void S141( )
      {
         returnInSub = false;
         // The empty placeholders and the lot id are reset on each call, so values from an earlier
         // call never leak into pnuc076.
         AV31Empty_EmailEnvio = "";
         AV30Empty_ArquivoExportacao = "";
         AV29Empty_TipoExportacao = 0;
         AV74FilIdLote = 0;
         AV61isEnviaAceite = false;
         AV9CFENumero = AV23SDTFilaIntercambio.gxTpr_Cfenumero;
         AV10CFESerie = AV23SDTFilaIntercambio.gxTpr_Cfeserie;
         AV11CFETipo = AV23SDTFilaIntercambio.gxTpr_Cfetipo;
         // Type to task mapping: AA gives 4, RS gives 7, any other non-RC type gives 2. RC sets no
         // task type and switches to the acceptance email instead.
         if ( StringUtil.StrCmp(AV23SDTFilaIntercambio.gxTpr_Inttipo, "AA") == 0 )
         {
            AV32TipoTarefaFila = 4;
         }
         else if ( StringUtil.StrCmp(AV23SDTFilaIntercambio.gxTpr_Inttipo, "RS") == 0 )
         {
            AV32TipoTarefaFila = 7;
            // For RS, S151 runs while the CFE fields still hold the item's identifiers, because it
            // uses them as the lookup key.
            S151 ();
            if ( returnInSub )
            {
               return;
            }
            // After the lookup, RS passes zero identifiers to pnuc076, so the task is identified
            // by the lot id instead of a CFE.
            AV9CFENumero = 0;
            AV10CFESerie = "";
            AV11CFETipo = 0;
         }
         else if ( StringUtil.StrCmp(AV23SDTFilaIntercambio.gxTpr_Inttipo, "RC") == 0 )
         {
            AV61isEnviaAceite = true;
         }
         else
         {
            AV32TipoTarefaFila = 2;
         }
         // The RUC passed to pnuc076 as emitter is the item's receiver for RS and its emitter for
         // every other type.
         if ( StringUtil.StrCmp(AV23SDTFilaIntercambio.gxTpr_Inttipo, "RS") == 0 )
         {
            AV82auxEmiEmpRuc = AV23SDTFilaIntercambio.gxTpr_Intrcpempruc;
         }
         else
         {
            AV82auxEmiEmpRuc = AV23SDTFilaIntercambio.gxTpr_Intemiempruc;
         }
         // S161 queries with the item's own CFE identifiers rather than the zeroed RS fields, plus
         // the task type chosen above. For RC the task type keeps whatever value the field already
         // holds.
         S161 ();
         if ( returnInSub )
         {
            return;
         }
         // The RC acceptance email is sent even when S161 found a matching task, because
         // AV83isEnviaEmail is checked only on the other branch.
         if ( AV61isEnviaAceite )
         {
            S111 ();
            if ( returnInSub )
            {
               return;
            }
         }
         else
         {
            if ( AV83isEnviaEmail )
            {
               new pnuc076(context ).execute(  AV23SDTFilaIntercambio.gxTpr_Intempcodigo,  AV60EmpRUC,  AV82auxEmiEmpRuc,  AV9CFENumero,  AV10CFESerie,  AV11CFETipo,  AV32TipoTarefaFila,  "",  AV74FilIdLote,  0,  0,  AV31Empty_EmailEnvio,  AV30Empty_ArquivoExportacao,  AV29Empty_TipoExportacao) ;
            }
         }
      }

      /// <summary>
      /// Duplicate check. AV83isEnviaEmail starts true and becomes false as soon as cursor 1
      /// returns any row for the company, CFE type, series, number and task type.
      /// </summary>
      protected void S161( )
      {
         returnInSub = false;
         AV83isEnviaEmail = true;
         // Only the existence of a row matters. The columns copied below are not used again after
         // the loop.
         pr_default.execute(1, new Object[] {AV23SDTFilaIntercambio.gxTpr_Intempcodigo, AV23SDTFilaIntercambio.gxTpr_Cfetipo, AV23SDTFilaIntercambio.gxTpr_Cfeserie, AV23SDTFilaIntercambio.gxTpr_Cfenumero, AV32TipoTarefaFila});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A26CFEtipo = P01J13_A26CFEtipo[0];
            n26CFEtipo = P01J13_n26CFEtipo[0];
            A27CFESerie = P01J13_A27CFESerie[0];
            n27CFESerie = P01J13_n27CFESerie[0];
            A28CFENumero = P01J13_A28CFENumero[0];
            n28CFENumero = P01J13_n28CFENumero[0];
            A847FilTipoTarefa = P01J13_A847FilTipoTarefa[0];
            A1EmpCodigo = P01J13_A1EmpCodigo[0];
            n1EmpCodigo = P01J13_n1EmpCodigo[0];
            A846FilSequencial = P01J13_A846FilSequencial[0];
            AV83isEnviaEmail = false;
            break;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Looks up the reply id for an RS item, keyed by RUC and CFE type, series and number. The
      /// first row's EntIdRespuesta becomes the lot id, and with no row it stays 0 as set by S141.
      /// </summary>
      protected void S151( )
      {
         returnInSub = false;
         pr_default.execute(2, new Object[] {AV60EmpRUC, AV11CFETipo, AV10CFESerie, AV9CFENumero});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A286EntNumero = P01J14_A286EntNumero[0];
            A285EntSerie = P01J14_A285EntSerie[0];
            A284EntTipo = P01J14_A284EntTipo[0];
            A156EmpRuc = P01J14_A156EmpRuc[0];
            A835EntIdRespuesta = P01J14_A835EntIdRespuesta[0];
            n835EntIdRespuesta = P01J14_n835EntIdRespuesta[0];
            A282EntRutEmi = P01J14_A282EntRutEmi[0];
            AV74FilIdLote = A835EntIdRespuesta;
            break;
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Republishes the item through the message queue. The file name comes from the item's own
      /// XML, the action becomes "R", the timestamp is refreshed and the attempt counter is reset
      /// to 0.
      /// </summary>
      protected void S171( )
      {
         returnInSub = false;
         S181 ();
         if ( returnInSub )
         {
            return;
         }
         // The type is read and written back unchanged, so the published item keeps its original
         // type.
         AV54NovoInterCambioTipo = AV23SDTFilaIntercambio.gxTpr_Inttipo;
         AV23SDTFilaIntercambio.gxTpr_Intnombrearchivo = AV22NomArch;
         AV23SDTFilaIntercambio.gxTpr_Inttipo = AV54NovoInterCambioTipo;
         AV23SDTFilaIntercambio.gxTpr_Intacaointercambio = "R";
         GXt_dtime2 = DateTime.MinValue;
         // pnuc140 supplies the timestamp through its out parameter.
         new pnuc140(context ).execute( out  GXt_dtime2) ;
         AV23SDTFilaIntercambio.gxTpr_Intfchhoracad = GXt_dtime2;
         // Resetting attempts to 0 gives the republished item a fresh count against the
         // four-attempt limit in ExecutePrivate.
         AV23SDTFilaIntercambio.gxTpr_Intintentos = 0;
         // The item is serialised to JSON and handed to prabbit001 with fixed queue names. Its
         // error outputs are stored but not inspected.
         new prabbit001(context ).execute(  "IntercambioDocsRecibidos",  "DorraVia",  AV23SDTFilaIntercambio.ToJSonString(false, true), out  AV12ErrorCode, out  AV13ErrorDsc) ;
      }

      /// <summary>
      /// Scans every node of the item's XML and keeps the value of the last node whose local name
      /// is NomArch. If none matches, AV22NomArch keeps its earlier value, empty after initialize.
      /// </summary>
      protected void S181( )
      {
         returnInSub = false;
         AV26XMLReader = new GXXMLReader(context.GetPhysicalPath());
         AV26XMLReader.OpenFromString(AV23SDTFilaIntercambio.gxTpr_Intxml);
         AV26XMLReader.Read();
         while ( ! AV26XMLReader.EOF )
         {
            if ( StringUtil.StrCmp(AV26XMLReader.LocalName, "NomArch") == 0 )
            {
               AV22NomArch = AV26XMLReader.Value;
            }
            AV26XMLReader.Read();
         }
      }

      /// <summary>
      /// Parses the HTTP reply text. Codigo, descripcion and detalle are taken case-insensitively
      /// from the top level or from nested XML held in an xmlData node. Later matches overwrite
      /// earlier ones, so the last occurrence wins.
      /// </summary>
      protected void S191( )
      {
         returnInSub = false;
         // The client's ToString provides the reply text that the reader walks.
         AV53auxXML = AV14HTTPClient.ToString();
         AV55IntercambioRespuesta = new SdtIntercambioRespuesta(context);
         AV26XMLReader = new GXXMLReader(context.GetPhysicalPath());
         AV26XMLReader.OpenFromString(AV53auxXML);
         AV26XMLReader.Read();
         while ( ! AV26XMLReader.EOF )
         {
            // An xmlData node's value is kept as the reply XML, which is also what executeUdp
            // returns.
            if ( StringUtil.StrCmp(StringUtil.Lower( AV26XMLReader.LocalName), "xmldata") == 0 )
            {
               AV8RespuestaXML = AV26XMLReader.Value;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8RespuestaXML)) )
               {
                  AV57DataXMLReader = new GXXMLReader(context.GetPhysicalPath());
                  AV57DataXMLReader.OpenFromString(AV8RespuestaXML);
                  // Non-blank xmlData text is parsed as its own document, positioned at Respuestas
                  // before reading the three fields.
                  AV57DataXMLReader.ReadType(1, "Respuestas");
                  AV57DataXMLReader.Read();
                  while ( ! AV57DataXMLReader.EOF )
                  {
                     if ( StringUtil.StrCmp(StringUtil.Lower( AV57DataXMLReader.LocalName), "codigo") == 0 )
                     {
                        // The code is parsed with "." as decimal point, rounded half to even, and
                        // cast to short. For example, "1000" gives 1000, and "2.5" would give 2.
                        AV24SDTRetornoIntercambio.gxTpr_Codigo = (short)(Math.Round(NumberUtil.Val( AV57DataXMLReader.Value, "."), 18, MidpointRounding.ToEven));
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Lower( AV57DataXMLReader.LocalName), "descripcion") == 0 )
                     {
                        AV24SDTRetornoIntercambio.gxTpr_Descripcion = AV57DataXMLReader.Value;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Lower( AV57DataXMLReader.LocalName), "detalle") == 0 )
                     {
                        AV24SDTRetornoIntercambio.gxTpr_Detalle = AV57DataXMLReader.Value;
                     }
                     AV57DataXMLReader.Read();
                  }
               }
               else
               {
                  // With blank xmlData text, the whole reply is read again from the xmlData
                  // element, and every node value there is parsed separately by S201.
                  AV77AuxXMLReader = new GXXMLReader(context.GetPhysicalPath());
                  AV77AuxXMLReader.OpenFromString(AV53auxXML);
                  AV77AuxXMLReader.ReadType(1, "xmlData");
                  AV77AuxXMLReader.Read();
                  while ( ! AV77AuxXMLReader.EOF )
                  {
                     AV78XmlValue = AV77AuxXMLReader.Value;
                     S201 ();
                     if ( returnInSub )
                     {
                        return;
                     }
                     AV77AuxXMLReader.Read();
                  }
               }
            }
            else if ( StringUtil.StrCmp(StringUtil.Lower( AV26XMLReader.LocalName), "codigo") == 0 )
            {
               AV24SDTRetornoIntercambio.gxTpr_Codigo = (short)(Math.Round(NumberUtil.Val( AV26XMLReader.Value, "."), 18, MidpointRounding.ToEven));
            }
            else if ( StringUtil.StrCmp(StringUtil.Lower( AV26XMLReader.LocalName), "descripcion") == 0 )
            {
               AV24SDTRetornoIntercambio.gxTpr_Descripcion = AV26XMLReader.Value;
            }
            else if ( StringUtil.StrCmp(StringUtil.Lower( AV26XMLReader.LocalName), "detalle") == 0 )
            {
               AV24SDTRetornoIntercambio.gxTpr_Detalle = AV26XMLReader.Value;
            }
            else if ( StringUtil.StrCmp(StringUtil.Trim( AV26XMLReader.LocalName), "") == 0 )
            {
               // A node with a blank local name, such as a text node, has its value parsed as
               // embedded XML by S201. This covers replies that carry the result as escaped text.
               AV78XmlValue = AV26XMLReader.Value;
               S201 ();
               if ( returnInSub )
               {
                  return;
               }
            }
            AV26XMLReader.Read();
         }
      }

      /// <summary>
      /// Parses AV78XmlValue as XML and copies any codigo, descripcion and detalle it finds into
      /// the result object. Used by S191 for embedded or escaped reply fragments.
      /// </summary>
      protected void S201( )
      {
         returnInSub = false;
         AV57DataXMLReader = new GXXMLReader(context.GetPhysicalPath());
         AV57DataXMLReader.OpenFromString(AV78XmlValue);
         AV57DataXMLReader.Read();
         while ( ! AV57DataXMLReader.EOF )
         {
            if ( StringUtil.StrCmp(StringUtil.Lower( AV57DataXMLReader.LocalName), "codigo") == 0 )
            {
               AV24SDTRetornoIntercambio.gxTpr_Codigo = (short)(Math.Round(NumberUtil.Val( AV57DataXMLReader.Value, "."), 18, MidpointRounding.ToEven));
            }
            else if ( StringUtil.StrCmp(StringUtil.Lower( AV57DataXMLReader.LocalName), "descripcion") == 0 )
            {
               AV24SDTRetornoIntercambio.gxTpr_Descripcion = AV57DataXMLReader.Value;
            }
            else if ( StringUtil.StrCmp(StringUtil.Lower( AV57DataXMLReader.LocalName), "detalle") == 0 )
            {
               AV24SDTRetornoIntercambio.gxTpr_Detalle = AV57DataXMLReader.Value;
            }
            AV57DataXMLReader.Read();
         }
      }

      /// <summary>
      /// Success update for one CFE row. It finds the row by company code, type, series and number,
      /// advances its acknowledgement status, recomputes the sync flag, stamps the change time and
      /// writes through cursor 4.
      /// </summary>
      protected void S211( )
      {
         returnInSub = false;
         // Only the first matching row is changed, because the loop breaks after one update. With
         // no match, nothing is written.
         pr_default.execute(3, new Object[] {AV28EmpCodigo, AV11CFETipo, AV10CFESerie, AV9CFENumero});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A28CFENumero = P01J15_A28CFENumero[0];
            n28CFENumero = P01J15_n28CFENumero[0];
            A27CFESerie = P01J15_A27CFESerie[0];
            n27CFESerie = P01J15_n27CFESerie[0];
            A26CFEtipo = P01J15_A26CFEtipo[0];
            n26CFEtipo = P01J15_n26CFEtipo[0];
            A1EmpCodigo = P01J15_A1EmpCodigo[0];
            n1EmpCodigo = P01J15_n1EmpCodigo[0];
            A453CFEStatusAcuse = P01J15_A453CFEStatusAcuse[0];
            A998CFEWebSincronizar = P01J15_A998CFEWebSincronizar[0];
            A1065CFEFchHorCambiado = P01J15_A1065CFEFchHorCambiado[0];
            n1065CFEFchHorCambiado = P01J15_n1065CFEFchHorCambiado[0];
            // Transition: any status other than 11 or 13 becomes 12, and 11 becomes 13. For
            // example, 0 goes to 12, 11 to 13, and 12 or 13 stay unchanged.
            if ( ( A453CFEStatusAcuse != 11 ) && ( A453CFEStatusAcuse != 13 ) )
            {
               A453CFEStatusAcuse = 12;
            }
            if ( A453CFEStatusAcuse == 11 )
            {
               A453CFEStatusAcuse = 13;
            }
            GXt_boolean3 = A998CFEWebSincronizar;
            // pnuc117 recomputes the web sync flag for this CFE. GXt_boolean3 only carries its out
            // value into the row field.
            new pnuc117(context ).execute(  AV28EmpCodigo,  AV11CFETipo,  AV10CFESerie,  AV9CFENumero, out  GXt_boolean3) ;
            A998CFEWebSincronizar = GXt_boolean3;
            GXt_dtime2 = A1065CFEFchHorCambiado;
            new pnuc140(context ).execute( out  GXt_dtime2) ;
            A1065CFEFchHorCambiado = GXt_dtime2;
            n1065CFEFchHorCambiado = false;
            // Cursor 4 writes the row with the null flags before each key value, so the key must
            // match the row read by cursor 3.
            pr_default.execute(4, new Object[] {A453CFEStatusAcuse, A998CFEWebSincronizar, n1065CFEFchHorCambiado, A1065CFEFchHorCambiado, n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero});
            pr_default.close(4);
            // Marks the cached table as changed so later cached reads see the update.
            pr_default.SmartCacheProvider.SetUpdated("TCFE001");
            break;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Counterpart of S211, run for EE in the cloud branch. It updates the same row fields
      /// through cursors 5 and 6, with the status rule mirrored.
      /// </summary>
      protected void S221( )
      {
         returnInSub = false;
         pr_default.execute(5, new Object[] {AV28EmpCodigo, AV11CFETipo, AV10CFESerie, AV9CFENumero});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A28CFENumero = P01J17_A28CFENumero[0];
            n28CFENumero = P01J17_n28CFENumero[0];
            A27CFESerie = P01J17_A27CFESerie[0];
            n27CFESerie = P01J17_n27CFESerie[0];
            A26CFEtipo = P01J17_A26CFEtipo[0];
            n26CFEtipo = P01J17_n26CFEtipo[0];
            A1EmpCodigo = P01J17_A1EmpCodigo[0];
            n1EmpCodigo = P01J17_n1EmpCodigo[0];
            A453CFEStatusAcuse = P01J17_A453CFEStatusAcuse[0];
            A998CFEWebSincronizar = P01J17_A998CFEWebSincronizar[0];
            A1065CFEFchHorCambiado = P01J17_A1065CFEFchHorCambiado[0];
            n1065CFEFchHorCambiado = P01J17_n1065CFEFchHorCambiado[0];
            // Mirrored transition: any status other than 12 or 13 becomes 11, and 12 becomes 13.
            // For example, 0 goes to 11 and 12 to 13, so after both S211 and S221 have run on a
            // row it ends at 13 in either order.
            if ( ( A453CFEStatusAcuse != 12 ) && ( A453CFEStatusAcuse != 13 ) )
            {
               A453CFEStatusAcuse = 11;
            }
            if ( A453CFEStatusAcuse == 12 )
            {
               A453CFEStatusAcuse = 13;
            }
            GXt_boolean3 = A998CFEWebSincronizar;
            new pnuc117(context ).execute(  AV28EmpCodigo,  AV11CFETipo,  AV10CFESerie,  AV9CFENumero, out  GXt_boolean3) ;
            A998CFEWebSincronizar = GXt_boolean3;
            GXt_dtime2 = A1065CFEFchHorCambiado;
            new pnuc140(context ).execute( out  GXt_dtime2) ;
            A1065CFEFchHorCambiado = GXt_dtime2;
            n1065CFEFchHorCambiado = false;
            pr_default.execute(6, new Object[] {A453CFEStatusAcuse, A998CFEWebSincronizar, n1065CFEFchHorCambiado, A1065CFEFchHorCambiado, n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero});
            pr_default.close(6);
            pr_default.SmartCacheProvider.SetUpdated("TCFE001");
            break;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Loads the company name and its acceptance email subject and template. The fields are
      /// cleared first so that no match leaves them blank for S131 to fill.
      /// </summary>
      protected void S121( )
      {
         returnInSub = false;
         AV65AssuntoEmail = "";
         AV64ConteudoEmail = "";
         // dynParam receives the filter inputs before cursor 7 runs. The execute call then
         // supplies the RUC and the item's company code as parameters.
         pr_default.dynParam(7, new Object[]{ new Object[]{
                                              AV60EmpRUC ,
                                              A156EmpRuc ,
                                              A1EmpCodigo ,
                                              AV23SDTFilaIntercambio.gxTpr_Intempcodigo } ,
                                              new int[]{
                                              4, 10, 4
                                              }
         });
         pr_default.execute(7, new Object[] {AV60EmpRUC, AV23SDTFilaIntercambio.gxTpr_Intempcodigo});
         while ( (pr_default.getStatus(7) != 101) )
         {
            A244CerRepCodigo = P01J19_A244CerRepCodigo[0];
            n244CerRepCodigo = P01J19_n244CerRepCodigo[0];
            A245CerRepTipo = P01J19_A245CerRepTipo[0];
            n245CerRepTipo = P01J19_n245CerRepTipo[0];
            A1EmpCodigo = P01J19_A1EmpCodigo[0];
            n1EmpCodigo = P01J19_n1EmpCodigo[0];
            A156EmpRuc = P01J19_A156EmpRuc[0];
            A810EmpRazSocial = P01J19_A810EmpRazSocial[0];
            A1264EmpEmlAssAceptacion = P01J19_A1264EmpEmlAssAceptacion[0];
            n1264EmpEmlAssAceptacion = P01J19_n1264EmpEmlAssAceptacion[0];
            A1265EmpEmlTplAceptacion = P01J19_A1265EmpEmlTplAceptacion[0];
            n1265EmpEmlTplAceptacion = P01J19_n1265EmpEmlTplAceptacion[0];
            A173CerSequencial = P01J19_A173CerSequencial[0];
            AV73EmpRazSocial = A810EmpRazSocial;
            AV65AssuntoEmail = A1264EmpEmlAssAceptacion;
            AV64ConteudoEmail = A1265EmpEmlTplAceptacion;
            // Unlike the other lookups, this loop reads every row. The company name, subject and
            // template end up from the last row returned.
            pr_default.readNext(7);
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Fills the subject or body with defaults when either is blank, keeping any value that is
      /// already set. For example, a custom subject with a blank template keeps the subject and
      /// takes only the default body.
      /// </summary>
      protected void S131( )
      {
         returnInSub = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV65AssuntoEmail)) || String.IsNullOrEmpty(StringUtil.RTrim( AV64ConteudoEmail)) )
         {
            // pnuc148 is called with the key "ACP" and returns both defaults together.
            new pnuc148(context ).execute(  "ACP", out  AV67defAssuntoEmail, out  AV68defConteudoEmail) ;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV65AssuntoEmail)) )
            {
               AV65AssuntoEmail = AV67defAssuntoEmail;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV64ConteudoEmail)) )
            {
               AV64ConteudoEmail = AV68defConteudoEmail;
            }
         }
      }

      /// <summary>
      /// Writes a log entry with the queue item, the current error description and the RUC chosen
      /// at the start of ExecutePrivate or in the cloud branch.
      /// </summary>
      protected void S231( )
      {
         returnInSub = false;
         new plog009(context ).execute(  AV23SDTFilaIntercambio,  AV21LogErrDescricao,  AV79auxRUC) ;
      }

      /// <summary>
      /// Ends the run. It commits pending data-store work, closes the cursors, closes connections
      /// only when this instance created its own context, and exits.
      /// </summary>
      public override void cleanup( )
      {
         // Committing before closing the cursors keeps the S211 and S221 updates from being lost
         // when the procedure ends.
         context.CommitDataStores("pint003",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets every working field and creates the reader, writer, client and cursor provider.
      /// Because it runs on each execute, values never carry over from one run to the next through
      /// these fields.
      /// </summary>
      public override void initialize( )
      {
         AV21LogErrDescricao = "";
         AV8RespuestaXML = "";
         AV79auxRUC = "";
         P01J12_A156EmpRuc = new string[] {""} ;
         P01J12_A1285EmpSucStatus = new short[1] ;
         P01J12_A1EmpCodigo = new long[1] ;
         P01J12_n1EmpCodigo = new bool[] {false} ;
         A156EmpRuc = "";
         // The default of 1 makes the cloud branch republish the item when cursor 0 finds no row.
         AV80EmpSucStatus = 1;
         AV25XMLEnvio = "";
         GXt_char1 = "";
         // The client is created here and again in the HTTP branch, so each request starts with no
         // headers added by an earlier run.
         AV14HTTPClient = new GxHttpClient( context);
         AV46URL = "";
         AV27XMLwriter = new GXXMLWriter(context.GetPhysicalPath());
         AV75SOAPAction = "";
         AV76EndURL = "";
         AV24SDTRetornoIntercambio = new SdtSDTRetornoIntercambio(context);
         AV33RespLogErrDescricao = "";
         AV60EmpRUC = "";
         AV10CFESerie = "";
         AV36SDTFila_Email = new SdtSDTFila_Email(context);
         AV69ENTEmiRazSocial = "";
         AV70ENTEmiEmail = "";
         AV13ErrorDsc = "";
         AV72SDTVarEnvioEmailValores = new SdtSDTVarEnvioEmailValores(context);
         AV73EmpRazSocial = "";
         AV65AssuntoEmail = "";
         AV64ConteudoEmail = "";
         AV38SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
         AV71SDTFila_Email_Sending_Anexo = new SdtSDTFila_Email_SendItem_AnexosItem(context);
         AV31Empty_EmailEnvio = "";
         AV30Empty_ArquivoExportacao = "";
         AV82auxEmiEmpRuc = "";
         P01J13_A26CFEtipo = new short[1] ;
         P01J13_n26CFEtipo = new bool[] {false} ;
         P01J13_A27CFESerie = new string[] {""} ;
         P01J13_n27CFESerie = new bool[] {false} ;
         P01J13_A28CFENumero = new int[1] ;
         P01J13_n28CFENumero = new bool[] {false} ;
         P01J13_A847FilTipoTarefa = new short[1] ;
         P01J13_A1EmpCodigo = new long[1] ;
         P01J13_n1EmpCodigo = new bool[] {false} ;
         P01J13_A846FilSequencial = new long[1] ;
         A27CFESerie = "";
         P01J14_A286EntNumero = new int[1] ;
         P01J14_A285EntSerie = new string[] {""} ;
         P01J14_A284EntTipo = new short[1] ;
         P01J14_A156EmpRuc = new string[] {""} ;
         P01J14_A835EntIdRespuesta = new long[1] ;
         P01J14_n835EntIdRespuesta = new bool[] {false} ;
         P01J14_A282EntRutEmi = new string[] {""} ;
         A285EntSerie = "";
         A282EntRutEmi = "";
         AV54NovoInterCambioTipo = "";
         AV22NomArch = "";
         AV26XMLReader = new GXXMLReader(context.GetPhysicalPath());
         AV53auxXML = "";
         AV55IntercambioRespuesta = new SdtIntercambioRespuesta(context);
         AV57DataXMLReader = new GXXMLReader(context.GetPhysicalPath());
         AV77AuxXMLReader = new GXXMLReader(context.GetPhysicalPath());
         AV78XmlValue = "";
         P01J15_A28CFENumero = new int[1] ;
         P01J15_n28CFENumero = new bool[] {false} ;
         P01J15_A27CFESerie = new string[] {""} ;
         P01J15_n27CFESerie = new bool[] {false} ;
         P01J15_A26CFEtipo = new short[1] ;
         P01J15_n26CFEtipo = new bool[] {false} ;
         P01J15_A1EmpCodigo = new long[1] ;
         P01J15_n1EmpCodigo = new bool[] {false} ;
         P01J15_A453CFEStatusAcuse = new short[1] ;
         P01J15_A998CFEWebSincronizar = new bool[] {false} ;
         P01J15_A1065CFEFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
         P01J15_n1065CFEFchHorCambiado = new bool[] {false} ;
         A1065CFEFchHorCambiado = (DateTime)(DateTime.MinValue);
         P01J17_A28CFENumero = new int[1] ;
         P01J17_n28CFENumero = new bool[] {false} ;
         P01J17_A27CFESerie = new string[] {""} ;
         P01J17_n27CFESerie = new bool[] {false} ;
         P01J17_A26CFEtipo = new short[1] ;
         P01J17_n26CFEtipo = new bool[] {false} ;
         P01J17_A1EmpCodigo = new long[1] ;
         P01J17_n1EmpCodigo = new bool[] {false} ;
         P01J17_A453CFEStatusAcuse = new short[1] ;
         P01J17_A998CFEWebSincronizar = new bool[] {false} ;
         P01J17_A1065CFEFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
         P01J17_n1065CFEFchHorCambiado = new bool[] {false} ;
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         P01J19_A244CerRepCodigo = new long[1] ;
         P01J19_n244CerRepCodigo = new bool[] {false} ;
         P01J19_A245CerRepTipo = new short[1] ;
         P01J19_n245CerRepTipo = new bool[] {false} ;
         P01J19_A1EmpCodigo = new long[1] ;
         P01J19_n1EmpCodigo = new bool[] {false} ;
         P01J19_A156EmpRuc = new string[] {""} ;
         P01J19_A810EmpRazSocial = new string[] {""} ;
         P01J19_A1264EmpEmlAssAceptacion = new string[] {""} ;
         P01J19_n1264EmpEmlAssAceptacion = new bool[] {false} ;
         P01J19_A1265EmpEmlTplAceptacion = new string[] {""} ;
         P01J19_n1265EmpEmlTplAceptacion = new bool[] {false} ;
         P01J19_A173CerSequencial = new long[1] ;
         A810EmpRazSocial = "";
         A1264EmpEmlAssAceptacion = "";
         A1265EmpEmlTplAceptacion = "";
         AV67defAssuntoEmail = "";
         AV68defConteudoEmail = "";
         // The provider takes the cursor definitions and one output-buffer list per cursor index 0
         // to 7. Indices 4 and 6 are the update statements and have no outputs. Each list's order
         // must match its cursor's column order, because rows are copied into element 0 of these
         // arrays.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pint003__default(),
            new Object[][] {
                new Object[] {
               P01J12_A156EmpRuc, P01J12_A1285EmpSucStatus, P01J12_A1EmpCodigo
               }
               , new Object[] {
               P01J13_A26CFEtipo, P01J13_n26CFEtipo, P01J13_A27CFESerie, P01J13_n27CFESerie, P01J13_A28CFENumero, P01J13_n28CFENumero, P01J13_A847FilTipoTarefa, P01J13_A1EmpCodigo, P01J13_A846FilSequencial
               }
               , new Object[] {
               P01J14_A286EntNumero, P01J14_A285EntSerie, P01J14_A284EntTipo, P01J14_A156EmpRuc, P01J14_A835EntIdRespuesta, P01J14_n835EntIdRespuesta, P01J14_A282EntRutEmi
               }
               , new Object[] {
               P01J15_A28CFENumero, P01J15_A27CFESerie, P01J15_A26CFEtipo, P01J15_A1EmpCodigo, P01J15_A453CFEStatusAcuse, P01J15_A998CFEWebSincronizar, P01J15_A1065CFEFchHorCambiado, P01J15_n1065CFEFchHorCambiado
               }
               , new Object[] {
               }
               , new Object[] {
               P01J17_A28CFENumero, P01J17_A27CFESerie, P01J17_A26CFEtipo, P01J17_A1EmpCodigo, P01J17_A453CFEStatusAcuse, P01J17_A998CFEWebSincronizar, P01J17_A1065CFEFchHorCambiado, P01J17_n1065CFEFchHorCambiado
               }
               , new Object[] {
               }
               , new Object[] {
               P01J19_A244CerRepCodigo, P01J19_n244CerRepCodigo, P01J19_A245CerRepTipo, P01J19_n245CerRepTipo, P01J19_A1EmpCodigo, P01J19_n1EmpCodigo, P01J19_A156EmpRuc, P01J19_A810EmpRazSocial, P01J19_A1264EmpEmlAssAceptacion, P01J19_n1264EmpEmlAssAceptacion,
               P01J19_A1265EmpEmlTplAceptacion, P01J19_n1265EmpEmlTplAceptacion, P01J19_A173CerSequencial
               }
            }
         );
      }

      private short AV20LogErrCodigo ;
      private short A1285EmpSucStatus ;
      private short OV80EmpSucStatus ;
      /// <summary>
      /// Branch status from cursor 0, read by the cloud branch. A value of 1 means republish.
      /// </summary>
      private short AV80EmpSucStatus ;
      /// <summary>
      /// 1 for secure or scheme-less URLs, 0 only for the plain http scheme.
      /// </summary>
      private short AV47secure ;
      private short AV58TipoLog ;
      private short AV11CFETipo ;
      private short AV12ErrorCode ;
      private short AV62AuxUsoSMTP ;
      private short AV29Empty_TipoExportacao ;
      private short AV32TipoTarefaFila ;
      private short A26CFEtipo ;
      private short A847FilTipoTarefa ;
      private short A284EntTipo ;
      private short A453CFEStatusAcuse ;
      private short A245CerRepTipo ;
      private int AV9CFENumero ;
      private int A28CFENumero ;
      private int A286EntNumero ;
      private long A1EmpCodigo ;
      private long AV28EmpCodigo ;
      private long AV74FilIdLote ;
      private long A846FilSequencial ;
      private long A835EntIdRespuesta ;
      private long A244CerRepCodigo ;
      private long A173CerSequencial ;
      private string AV79auxRUC ;
      private string A156EmpRuc ;
      private string GXt_char1 ;
      private string AV60EmpRUC ;
      private string AV82auxEmiEmpRuc ;
      private string A282EntRutEmi ;
      private string AV54NovoInterCambioTipo ;
      private DateTime A1065CFEFchHorCambiado ;
      private DateTime GXt_dtime2 ;
      private bool AV18isNuvem ;
      private bool AV19isReinsereNaFila ;
      private bool n1EmpCodigo ;
      /// <summary>
      /// Checked after every subroutine call. Each subroutine clears it at entry.
      /// </summary>
      private bool returnInSub ;
      private bool AV63isActivo ;
      private bool AV37isErro ;
      /// <summary>
      /// Set only for RC items. It routes S141 to the acceptance email in S111 instead of pnuc076.
      /// </summary>
      private bool AV61isEnviaAceite ;
      /// <summary>
      /// True unless S161 finds an existing task for the same CFE and task type.
      /// </summary>
      private bool AV83isEnviaEmail ;
      private bool n26CFEtipo ;
      private bool n27CFESerie ;
      private bool n28CFENumero ;
      private bool n835EntIdRespuesta ;
      private bool A998CFEWebSincronizar ;
      private bool n1065CFEFchHorCambiado ;
      private bool GXt_boolean3 ;
      private bool n244CerRepCodigo ;
      private bool n245CerRepTipo ;
      private bool n1264EmpEmlAssAceptacion ;
      private bool n1265EmpEmlTplAceptacion ;
      private string AV8RespuestaXML ;
      private string AV25XMLEnvio ;
      private string AV64ConteudoEmail ;
      private string AV53auxXML ;
      private string AV78XmlValue ;
      private string A1265EmpEmlTplAceptacion ;
      private string AV68defConteudoEmail ;
      private string AV21LogErrDescricao ;
      private string AV46URL ;
      private string AV75SOAPAction ;
      private string AV76EndURL ;
      private string AV33RespLogErrDescricao ;
      private string AV10CFESerie ;
      private string AV69ENTEmiRazSocial ;
      private string AV70ENTEmiEmail ;
      private string AV13ErrorDsc ;
      private string AV73EmpRazSocial ;
      private string AV65AssuntoEmail ;
      private string AV31Empty_EmailEnvio ;
      private string AV30Empty_ArquivoExportacao ;
      private string A27CFESerie ;
      private string A285EntSerie ;
      private string AV22NomArch ;
      private string A810EmpRazSocial ;
      private string A1264EmpEmlAssAceptacion ;
      private string AV67defAssuntoEmail ;
      private GXXMLReader AV26XMLReader ;
      private GXXMLReader AV57DataXMLReader ;
      private GXXMLReader AV77AuxXMLReader ;
      private GXXMLWriter AV27XMLwriter ;
      private GxHttpClient AV14HTTPClient ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTFilaIntercambio AV23SDTFilaIntercambio ;
      /// <summary>
      /// Shared cursor provider. Cursors 0 to 7 are opened, read and closed in turn, and cleanup
      /// commits through it.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Output buffers bound to cursor 0. Each P01J array holds the current row in element 0 for
      /// the loop that reads it.
      /// </summary>
      private string[] P01J12_A156EmpRuc ;
      private short[] P01J12_A1285EmpSucStatus ;
      private long[] P01J12_A1EmpCodigo ;
      private bool[] P01J12_n1EmpCodigo ;
      private SdtSDTRetornoIntercambio AV24SDTRetornoIntercambio ;
      private SdtSDTFila_Email AV36SDTFila_Email ;
      private SdtSDTVarEnvioEmailValores AV72SDTVarEnvioEmailValores ;
      private SdtSDTFila_Email_SendItem AV38SDTFila_Email_Sending ;
      private SdtSDTFila_Email_SendItem_AnexosItem AV71SDTFila_Email_Sending_Anexo ;
      private short[] P01J13_A26CFEtipo ;
      private bool[] P01J13_n26CFEtipo ;
      private string[] P01J13_A27CFESerie ;
      private bool[] P01J13_n27CFESerie ;
      private int[] P01J13_A28CFENumero ;
      private bool[] P01J13_n28CFENumero ;
      private short[] P01J13_A847FilTipoTarefa ;
      private long[] P01J13_A1EmpCodigo ;
      private bool[] P01J13_n1EmpCodigo ;
      private long[] P01J13_A846FilSequencial ;
      private int[] P01J14_A286EntNumero ;
      private string[] P01J14_A285EntSerie ;
      private short[] P01J14_A284EntTipo ;
      private string[] P01J14_A156EmpRuc ;
      private long[] P01J14_A835EntIdRespuesta ;
      private bool[] P01J14_n835EntIdRespuesta ;
      private string[] P01J14_A282EntRutEmi ;
      private SdtIntercambioRespuesta AV55IntercambioRespuesta ;
      private int[] P01J15_A28CFENumero ;
      private bool[] P01J15_n28CFENumero ;
      private string[] P01J15_A27CFESerie ;
      private bool[] P01J15_n27CFESerie ;
      private short[] P01J15_A26CFEtipo ;
      private bool[] P01J15_n26CFEtipo ;
      private long[] P01J15_A1EmpCodigo ;
      private bool[] P01J15_n1EmpCodigo ;
      private short[] P01J15_A453CFEStatusAcuse ;
      private bool[] P01J15_A998CFEWebSincronizar ;
      private DateTime[] P01J15_A1065CFEFchHorCambiado ;
      private bool[] P01J15_n1065CFEFchHorCambiado ;
      private int[] P01J17_A28CFENumero ;
      private bool[] P01J17_n28CFENumero ;
      private string[] P01J17_A27CFESerie ;
      private bool[] P01J17_n27CFESerie ;
      private short[] P01J17_A26CFEtipo ;
      private bool[] P01J17_n26CFEtipo ;
      private long[] P01J17_A1EmpCodigo ;
      private bool[] P01J17_n1EmpCodigo ;
      private short[] P01J17_A453CFEStatusAcuse ;
      private bool[] P01J17_A998CFEWebSincronizar ;
      private DateTime[] P01J17_A1065CFEFchHorCambiado ;
      private bool[] P01J17_n1065CFEFchHorCambiado ;
      private long[] P01J19_A244CerRepCodigo ;
      private bool[] P01J19_n244CerRepCodigo ;
      private short[] P01J19_A245CerRepTipo ;
      private bool[] P01J19_n245CerRepTipo ;
      private long[] P01J19_A1EmpCodigo ;
      private bool[] P01J19_n1EmpCodigo ;
      private string[] P01J19_A156EmpRuc ;
      private string[] P01J19_A810EmpRazSocial ;
      private string[] P01J19_A1264EmpEmlAssAceptacion ;
      private bool[] P01J19_n1264EmpEmlAssAceptacion ;
      private string[] P01J19_A1265EmpEmlTplAceptacion ;
      private bool[] P01J19_n1265EmpEmlTplAceptacion ;
      private long[] P01J19_A173CerSequencial ;
      /// <summary>
      /// Target of the out argument that executeUdp passes to execute. The caller gets the same
      /// text as the return value.
      /// </summary>
      private string aP5_RespuestaXML ;
   }

}
