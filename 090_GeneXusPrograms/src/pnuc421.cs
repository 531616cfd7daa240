/*
 * Queries a remote SOAP service for a partner key and, when the service answers with a code other
 * than 0 or 926, writes the returned partner and commercial models into local tables.
 * executePrivate reads the service id from the TNUC011 parameter row and the host, protocol, port
 * and URL base from TNUC016. It then builds the request XML, passes it through pnuc399,
 * gzip-compresses it, encrypts it and posts it inside a SOAP envelope. S111 unescapes the response
 * and cuts out the SDTConsultaSocioRetorno element, and S121 upserts TNUC035 and, on request,
 * TNUC036 and TNUC035Modelos. Results leave through the ErrorCode, ErrorDsc and isChaveExistente
 * outputs, and pnuc421__default holds the SQL for every cursor.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Web;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   /// <summary>
   /// Keeps its inputs, outputs, working values and the current database row in instance fields
   /// shared by executePrivate, S111 and S121. initialize must create the buffers and the data
   /// store provider before executePrivate runs; execute and executeSubmit both call it first.
   /// </summary>
   public class pnuc421 : GXProcedure
   {
      /// <summary>
      /// Standalone construction creates its own context, loads the data stores and marks the
      /// instance as main, so cleanup will also close the connections.
      /// </summary>
      public pnuc421( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Construction inside a caller's context shares that context's default data store and leaves
      /// IsMain false, so cleanup commits but leaves the caller's connections open.
      /// </summary>
      public pnuc421( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = this.context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Resets the outputs to 0, empty and false, then runs initialize before executePrivate and
      /// copies the three results out. ErrorCode ends up as 801 on a transport or SOAP failure, 101
      /// on an exception inside the request block, and otherwise as the code the service returned.
      /// </summary>
      public void execute( string aP0_ChaveSocio ,
                           bool aP1_isRetornarModCom ,
                           out short aP2_ErrorCode ,
                           out string aP3_ErrorDsc ,
                           out bool aP4_isChaveExistente )
      {
         this.AV17ChaveSocio = aP0_ChaveSocio;
         this.AV41isRetornarModCom = aP1_isRetornarModCom;
         this.AV18ErrorCode = 0 ;
         this.AV19ErrorDsc = "" ;
         this.AV40isChaveExistente = false ;
         initialize();
         executePrivate();
         aP2_ErrorCode=this.AV18ErrorCode;
         aP3_ErrorDsc=this.AV19ErrorDsc;
         aP4_isChaveExistente=this.AV40isChaveExistente;
      }

      /// <summary>
      /// Runs execute and returns isChaveExistente as the method result; the fifth output lands in
      /// the aP4_isChaveExistente field.
      /// </summary>
      public bool executeUdp( string aP0_ChaveSocio ,
                              bool aP1_isRetornarModCom ,
                              out short aP2_ErrorCode ,
                              out string aP3_ErrorDsc )
      {
         // aP4_isChaveExistente here is the instance field, used only as a place for the out
         // argument.
         execute(aP0_ChaveSocio, aP1_isRetornarModCom, out aP2_ErrorCode, out aP3_ErrorDsc, out aP4_isChaveExistente);
         return AV40isChaveExistente ;
      }

      /// <summary>
      /// Prepares a fresh instance whose context copies this context's submit configuration and
      /// queues its run on the thread pool with the current culture propagated. The method returns
      /// without waiting, and its out values are read from this instance's fields, not from the
      /// queued instance.
      /// </summary>
      public void executeSubmit( string aP0_ChaveSocio ,
                                 bool aP1_isRetornarModCom ,
                                 out short aP2_ErrorCode ,
                                 out string aP3_ErrorDsc ,
                                 out bool aP4_isChaveExistente )
      {
         pnuc421 objpnuc421;
         objpnuc421 = new pnuc421();
         objpnuc421.AV17ChaveSocio = aP0_ChaveSocio;
         objpnuc421.AV41isRetornarModCom = aP1_isRetornarModCom;
         objpnuc421.AV18ErrorCode = 0 ;
         objpnuc421.AV19ErrorDsc = "" ;
         objpnuc421.AV40isChaveExistente = false ;
         objpnuc421.context.SetSubmitInitialConfig(context);
         objpnuc421.initialize();
         // executePrivateCatch receives the new instance as its state object, so the queued run
         // works on that instance's fields.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objpnuc421);
         aP2_ErrorCode=this.AV18ErrorCode;
         aP3_ErrorDsc=this.AV19ErrorDsc;
         aP4_isChaveExistente=this.AV40isChaveExistente;
      }

      /// <summary>
      /// Thread-pool callback that runs executePrivate on the queued instance, writes any exception
      /// to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc421)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw;
         }
      }

      /// <summary>
      /// Each For First loop takes only the first matching row; when no row matches, the service id
      /// and the identifier keep their initialized values and the request is still built and sent.
      /// </summary>
      private void executePrivate( )
      {
         /* Using cursor P01062 */
         pr_default.execute(0);
         // Status 101 ends the loop, which is also the state right after execute when no row
         // matched.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1777ParWsvNubeConsultaSocio = P01062_A1777ParWsvNubeConsultaSocio[0];
            n1777ParWsvNubeConsultaSocio = P01062_n1777ParWsvNubeConsultaSocio[0];
            A1774ParIdentificadorDorraVia = P01062_A1774ParIdentificadorDorraVia[0];
            n1774ParIdentificadorDorraVia = P01062_n1774ParIdentificadorDorraVia[0];
            A224ParCodigo = P01062_A224ParCodigo[0];
            AV12ParWsvNubeConsultaSocio = A1777ParWsvNubeConsultaSocio;
            AV9auxParIdentificadorDorraVia = A1774ParIdentificadorDorraVia;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Cursor 0 is closed before cursor 1 is opened with the service id just read from it.
         pr_default.close(0);
         /* Using cursor P01063 */
         pr_default.execute(1, new Object[] {AV12ParWsvNubeConsultaSocio});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A214WsvCodigo = P01063_A214WsvCodigo[0];
            A217WsvServidor = P01063_A217WsvServidor[0];
            A216WsvProtocolo = P01063_A216WsvProtocolo[0];
            A219WsvPorta = P01063_A219WsvPorta[0];
            n219WsvPorta = P01063_n219WsvPorta[0];
            A218WsvURLBase = P01063_A218WsvURLBase[0];
            // Host, protocol flag and port come straight from the first TNUC016 row for the
            // service id; the server name is trimmed of padding.
            AV21HttpClient.Host = StringUtil.Trim( A217WsvServidor);
            // WsvProtocolo is read as a short and cast to the int that Secure takes.
            AV21HttpClient.Secure = (int)(A216WsvProtocolo);
            AV21HttpClient.Port = A219WsvPorta;
            AV21HttpClient.Timeout = 60;
            // The trimmed URL base is the path later passed to Execute for the POST.
            AV13WsvURLBase = StringUtil.Trim( A218WsvURLBase);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         // The request carries the identifier from TNUC011, the caller's flag for returning
         // commercial models and the caller's partner key.
         AV25SDTConsultaSocio.gxTpr_Encabezado.gxTpr_Insid = AV9auxParIdentificadorDorraVia;
         AV25SDTConsultaSocio.gxTpr_Encabezado.gxTpr_Isretornarmodcom = AV41isRetornarModCom;
         AV25SDTConsultaSocio.gxTpr_Datos.gxTpr_Clavesocio = AV17ChaveSocio;
         // GXt_char1 is scratch space for the out parameter; pnuc399 receives the request
         // serialized under the root name SDTConsultaSocio, and its output replaces
         // AV32XMLSDTConsultaSocio.
         GXt_char1 = AV32XMLSDTConsultaSocio;
         new pnuc399(context ).execute(  AV25SDTConsultaSocio.ToXml(false, true, "SDTConsultaSocio", ""),  true,  false,  false,  true,  true,  true,  "", out  GXt_char1) ;
         AV32XMLSDTConsultaSocio = GXt_char1;
         // The XML is compressed first and the compressed text is what gets encrypted, so the
         // payload must be decrypted before it can be decompressed.
         AV28XMLCompactado = GxZipUnzip.compactargzipdorravia( AV32XMLSDTConsultaSocio);
         GXt_char1 = AV29XMLCompactadoCriptografado;
         // pnuc005 supplies, through its out parameter, the key passed to
         // gxencryptstringtobase64string on the next line.
         new pnuc005(context ).execute(  out GXt_char1) ;
         AV29XMLCompactadoCriptografado = AV23MigrateGxCrypt.gxencryptstringtobase64string(AV28XMLCompactado, GXt_char1);
         // Everything from here on, including the database writes in S121, runs inside this try,
         // so an exception becomes ErrorCode 101 instead of leaving the procedure.
         try
         {
            // pnuc067 receives the client by reference before the headers and body are added, so
            // any instance or settings it leaves behind are the ones used for the POST.
            new pnuc067(context ).execute( ref  AV21HttpClient) ;
            // The encrypted text is concatenated without escaping into the kb:Xmlentrada element
            // of the envelope.
            AV30XmlEnvio = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:kb=\"KB_DorraViaUY\">";
            AV30XmlEnvio += "<soapenv:Header/><soapenv:Body><kb:WS_ConsultaSocio.Execute><kb:Xmlentrada>";
            AV30XmlEnvio += AV29XMLCompactadoCriptografado;
            AV30XmlEnvio += "</kb:Xmlentrada></kb:WS_ConsultaSocio.Execute></soapenv:Body></soapenv:Envelope>";
            // Sends the body as text/xml with the SOAPAction header that names the operation
            // called.
            AV21HttpClient.AddHeader("content-type", "text/xml");
            AV21HttpClient.AddHeader("SOAPAction", "KB_DorraViaUYaction/AWS_CONSULTASOCIO.Execute");
            // The writer streams the prebuilt envelope into the client's request body; Close runs
            // before Execute so the body is complete when the POST is sent.
            AV33XmlWriter.OpenRequest(AV21HttpClient);
            AV33XmlWriter.WriteRawText(AV30XmlEnvio);
            AV33XmlWriter.Close();
            // ServicePointManager.SecurityProtocol is process-wide, so this choice also applies to
            // other .NET HTTP connections opened later in the same process.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
            // Posts to the URL base; the Host, Port and Secure values set earlier decide the
            // endpoint.
            AV21HttpClient.Execute("POST",AV13WsvURLBase);
            // The raw response may carry the result as escaped XML inside the SOAP body, which
            // S111 unescapes and extracts before parsing.
            AV31XmlRetorno = ((GeneXus.Http.Client.GxHttpClient)(AV21HttpClient)).ToString();
            // Both the client error code and the context's SOAP error must be zero; either failure
            // leads to code 801 below.
            if ( ( AV21HttpClient.ErrCode == 0 ) && ( context.GetSoapErr() == 0 ) )
            {
               // S111 reduces the response to the SDTConsultaSocioRetorno element so that FromXml
               // parses only that element.
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               AV26SDTConsultaSocioRetorno.FromXml(AV31XmlRetorno, null, "SDTConsultaSocioRetorno", "");
               // Codes 0 and 926 are handled together: isChaveExistente stays false, nothing is
               // written locally and the code is logged. Any other code, for example 5, takes the
               // else branch, sets isChaveExistente and stores the returned data through S121.
               if ( (AV26SDTConsultaSocioRetorno.gxTpr_Encabezado.gxTpr_Errorcode==0) || ( AV26SDTConsultaSocioRetorno.gxTpr_Encabezado.gxTpr_Errorcode == 926 ) )
               {
                  AV40isChaveExistente = false ;
                  AV18ErrorCode = AV26SDTConsultaSocioRetorno.gxTpr_Encabezado.gxTpr_Errorcode;
                  // Code 926 takes its text from the response; code 0 gets a fixed message in the
                  // output, while the log below still records the response's own description.
                  if ( 0 != AV26SDTConsultaSocioRetorno.gxTpr_Encabezado.gxTpr_Errorcode )
                  {
                     AV19ErrorDsc = AV26SDTConsultaSocioRetorno.gxTpr_Encabezado.gxTpr_Errordsc;
                  }
                  else
                  {
                     AV19ErrorDsc = "¡No fue posible realizar la comunicación! Verifique bloqueos en el Firewall/Proxy.";
                  }
                  // Logs the service code and the response description under this program's name;
                  // the failure paths below use the same argument layout with their own code and
                  // text.
                  new plog001(context ).execute(  0,  "",  (short)(0),  (short)(0),  "",  0,  0,  (short)(13),  AV26SDTConsultaSocioRetorno.gxTpr_Encabezado.gxTpr_Errorcode,  AV26SDTConsultaSocioRetorno.gxTpr_Encabezado.gxTpr_Errordsc,  AV46Pgmname,  (short)(1)) ;
               }
               else
               {
                  // The service's code and description go to the outputs unchanged before S121
                  // writes the partner data.
                  AV40isChaveExistente = true ;
                  AV18ErrorCode = AV26SDTConsultaSocioRetorno.gxTpr_Encabezado.gxTpr_Errorcode;
                  AV19ErrorDsc = AV26SDTConsultaSocioRetorno.gxTpr_Encabezado.gxTpr_Errordsc;
                  S121 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
            }
            else
            {
               // For a transport or SOAP failure the text is pcfe025's text for 801, then the
               // client's error description, then the SOAP error message, each joined by " - ", so
               // an empty part still leaves its separators.
               AV18ErrorCode = 801;
               GXt_char1 = AV19ErrorDsc;
               new pcfe025(context ).execute( AV18ErrorCode,  0L, out  GXt_char1) ;
               AV19ErrorDsc = GXt_char1 + " - " + AV21HttpClient.ErrDescription + " - " + context.GetSoapErrMsg();
               new plog001(context ).execute(  0,  "",  (short)(0),  (short)(0),  "",  0,  0,  (short)(13),  AV18ErrorCode,  AV19ErrorDsc,  AV46Pgmname,  (short)(1)) ;
            }
         }
         catch ( Exception e )
         {
            // Any exception in the request block, including a failed database write in S121,
            // yields code 101 with pcfe025's text for that code and the exception message joined
            // by " - ".
            AV8auxErrorDsc = e.Message;
            AV18ErrorCode = 101;
            GXt_char1 = AV19ErrorDsc;
            new pcfe025(context ).execute( AV18ErrorCode,  0L, out  GXt_char1) ;
            AV19ErrorDsc = GXt_char1 + " - " + AV8auxErrorDsc;
            new plog001(context ).execute(  0,  "",  (short)(0),  (short)(0),  "",  0,  0,  (short)(13),  AV18ErrorCode,  AV19ErrorDsc,  AV46Pgmname,  (short)(1)) ;
            AV11isSucesso = false ;
         }
         // cleanup runs after the success, failure and exception paths alike, so CommitDataStores
         // runs over whatever S121 wrote before an exception.
         cleanup();
      }

      /// <summary>
      /// Positions are 1-based: with the opening tag at 40 and the closing tag at 300, PosFim is
      /// 300 + 26 = 326 and Tamanho is 286, so the substring ends on the last character of the
      /// closing tag. When Tamanho is not positive, the response is left whole.
      /// </summary>
      protected void S111( )
      {
         /* 'TRATAXMLRETORNO' Routine */
         AV31XmlRetorno = StringUtil.StringReplace( AV31XmlRetorno, "&lt;", "<");
         // Entities are replaced in place on the whole response, including text outside the wanted
         // element.
         AV31XmlRetorno = StringUtil.StringReplace( AV31XmlRetorno, "&gt;", ">");
         // &amp; is replaced last. Doing it first would turn an escaped "&amp;lt;" into "<"
         // instead of the literal "&lt;".
         AV31XmlRetorno = StringUtil.StringReplace( AV31XmlRetorno, "&amp;", "&");
         AV36PosIni = (short)(StringUtil.StringSearch( AV31XmlRetorno, "<SDTConsultaSocioRetorno>", 1));
         // The closing tag is searched from the opening tag's position, so a closing tag earlier
         // in the text is skipped; its 26 characters are added so the result includes the whole
         // closing tag.
         AV35PosFim = (short)(StringUtil.StringSearch( AV31XmlRetorno, "</SDTConsultaSocioRetorno>", AV36PosIni)+StringUtil.Len( "</SDTConsultaSocioRetorno>"));
         AV34Tamanho = (short)(AV35PosFim-AV36PosIni);
         if ( AV34Tamanho > 0 )
         {
            AV31XmlRetorno = StringUtil.Substring( AV31XmlRetorno, AV36PosIni, AV34Tamanho);
         }
      }

      /// <summary>
      /// Upserts the partner row in TNUC035 and, when isRetornarModCom is set, replaces the
      /// partner's TNUC035Modelos links with one link for each returned model, creating or updating
      /// each model in TNUC036 by ModComSigla. AV16auxSocSequencial carries the partner's sequence
      /// number from the upsert to the link rows.
      /// </summary>
      protected void S121( )
      {
         /* 'PREENCHERAMBIENTECLIENTE' Routine */
         AV10isChaveSocioExistente = false ;
         // Cursor 2 searches SocClaveSocio with pnuc399's result for the caller's key, not with
         // the raw key.
         AV48Udparg1 = new pnuc399(context).executeUdp(  AV17ChaveSocio,  true,  true,  true,  true,  true,  true,  "") ;
         /* Using cursor P01064 */
         pr_default.execute(2, new Object[] {AV48Udparg1});
         // Only the first matching row is updated; a match sets isChaveSocioExistente and records
         // the row's sequence number for the link rows.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1575SocClaveSocio = P01064_A1575SocClaveSocio[0];
            A1574SocSequencial = P01064_A1574SocSequencial[0];
            A1576SocRUC = P01064_A1576SocRUC[0];
            A1577SocRazaoSocial = P01064_A1577SocRazaoSocial[0];
            A1578SocEmail = P01064_A1578SocEmail[0];
            n1578SocEmail = P01064_n1578SocEmail[0];
            A1579SocAtivo = P01064_A1579SocAtivo[0];
            AV10isChaveSocioExistente = true ;
            AV16auxSocSequencial = A1574SocSequencial;
            // Each compare-then-assign leaves the field equal to the response value, so the UPDATE
            // always writes the response's RUC, name, email and active flag.
            if ( StringUtil.StrCmp(A1576SocRUC, AV26SDTConsultaSocioRetorno.gxTpr_Datos.gxTpr_Socio.gxTpr_Socruc) != 0 )
            {
               A1576SocRUC = AV26SDTConsultaSocioRetorno.gxTpr_Datos.gxTpr_Socio.gxTpr_Socruc;
            }
            if ( StringUtil.StrCmp(A1577SocRazaoSocial, AV26SDTConsultaSocioRetorno.gxTpr_Datos.gxTpr_Socio.gxTpr_Socrazaosocial) != 0 )
            {
               A1577SocRazaoSocial = AV26SDTConsultaSocioRetorno.gxTpr_Datos.gxTpr_Socio.gxTpr_Socrazaosocial;
            }
            if ( StringUtil.StrCmp(A1578SocEmail, AV26SDTConsultaSocioRetorno.gxTpr_Datos.gxTpr_Socio.gxTpr_Socemail) != 0 )
            {
               // Clearing n1578SocEmail makes the email be written as a value instead of NULL;
               // when the email is unchanged, the flag stays as read from the row.
               A1578SocEmail = AV26SDTConsultaSocioRetorno.gxTpr_Datos.gxTpr_Socio.gxTpr_Socemail;
               n1578SocEmail = false ;
            }
            if ( StringUtil.StrCmp(A1579SocAtivo, AV26SDTConsultaSocioRetorno.gxTpr_Datos.gxTpr_Socio.gxTpr_Socativo) != 0 )
            {
               A1579SocAtivo = AV26SDTConsultaSocioRetorno.gxTpr_Datos.gxTpr_Socio.gxTpr_Socativo;
            }
            /* Using cursor P01065 */
            pr_default.execute(3, new Object[] {A1576SocRUC, A1577SocRazaoSocial, n1578SocEmail, A1578SocEmail, A1579SocAtivo, A1574SocSequencial});
            // Cursor 3 updates by SocSequencial; SetUpdated then marks TNUC035 as changed for the
            // smart cache.
            pr_default.close(3);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC035") ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(2);
         if ( ! AV10isChaveSocioExistente )
         {
            // A new partner takes its sequence number from pnuc095 for table "TNUC035". The key
            // is stored as transformed for the lookup above.
            GXt_int2 = AV16auxSocSequencial;
            new pnuc095(context ).execute( "TNUC035", "", out  GXt_int2) ;
            AV16auxSocSequencial = GXt_int2;
            // Cursor 5 runs the P01067 insert with the new sequence number and the transformed
            // key.
            A1574SocSequencial = AV16auxSocSequencial;
            A1575SocClaveSocio = AV48Udparg1;
            A1576SocRUC = AV26SDTConsultaSocioRetorno.gxTpr_Datos.gxTpr_Socio.gxTpr_Socruc;
            A1577SocRazaoSocial = AV26SDTConsultaSocioRetorno.gxTpr_Datos.gxTpr_Socio.gxTpr_Socrazaosocial;
            A1578SocEmail = AV26SDTConsultaSocioRetorno.gxTpr_Datos.gxTpr_Socio.gxTpr_Socemail;
            n1578SocEmail = false ;
            A1579SocAtivo = AV26SDTConsultaSocioRetorno.gxTpr_Datos.gxTpr_Socio.gxTpr_Socativo;
            /* Using cursor P01067 */
            pr_default.execute(5, new Object[] {A1574SocSequencial, A1575SocClaveSocio, A1576SocRUC, A1577SocRazaoSocial, n1578SocEmail, A1578SocEmail, A1579SocAtivo});
            pr_default.close(5);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC035") ;
            // Status 1 after the insert sets Gx_err to 1 with the GXM_noupdate message; any other
            // status resets both.
            if ( (pr_default.getStatus(5) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         // Every existing link of the partner is deleted before the links are rebuilt from the
         // response, so a model missing from the response loses its link.
         if ( AV41isRetornarModCom )
         {
            /* Using cursor P01068 */
            pr_default.execute(6, new Object[] {AV16auxSocSequencial});
            pr_default.close(6);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC035Modelos") ;
            // AV50GXV1 walks the response's model collection from 1 up to Count; an empty
            // collection leaves the partner with no links at all.
            AV50GXV1 = 1;
            while ( AV50GXV1 <= AV26SDTConsultaSocioRetorno.gxTpr_Datos.gxTpr_Modeloscomerciales.Count )
            {
               AV27SDTConsultaSocioRetorno_ModelosComerciais = ((SdtSDTConsultaSocioRetorno_Datos_ModelosComercialesItem)AV26SDTConsultaSocioRetorno.gxTpr_Datos.gxTpr_Modeloscomerciales.Item(AV50GXV1));
               // Reset for each item so that the match flag of one model does not carry over to
               // the next.
               AV22isModComSigla = false ;
               /* Using cursor P01069 */
               pr_default.execute(7, new Object[] {AV27SDTConsultaSocioRetorno_ModelosComerciais.gxTpr_Modcomsigla});
               // Cursor 7 is read to the end, so every TNUC036 row with this ModComSigla is
               // updated, and the sequence number of the last row read is the one linked.
               while ( (pr_default.getStatus(7) != 101) )
               {
                  A1571ModComSigla = P01069_A1571ModComSigla[0];
                  A1570ModComDescricao = P01069_A1570ModComDescricao[0];
                  n1570ModComDescricao = P01069_n1570ModComDescricao[0];
                  A1569ModComNome = P01069_A1569ModComNome[0];
                  A1568ModComSequencial = P01069_A1568ModComSequencial[0];
                  AV22isModComSigla = true ;
                  if ( StringUtil.StrCmp(A1570ModComDescricao, AV27SDTConsultaSocioRetorno_ModelosComerciais.gxTpr_Modcomdescricao) != 0 )
                  {
                     A1570ModComDescricao = AV27SDTConsultaSocioRetorno_ModelosComerciais.gxTpr_Modcomdescricao;
                     n1570ModComDescricao = false ;
                  }
                  if ( StringUtil.StrCmp(A1569ModComNome, AV27SDTConsultaSocioRetorno_ModelosComerciais.gxTpr_Modcomnome) != 0 )
                  {
                     A1569ModComNome = AV27SDTConsultaSocioRetorno_ModelosComerciais.gxTpr_Modcomnome;
                  }
                  if ( StringUtil.StrCmp(A1571ModComSigla, AV27SDTConsultaSocioRetorno_ModelosComerciais.gxTpr_Modcomsigla) != 0 )
                  {
                     A1571ModComSigla = AV27SDTConsultaSocioRetorno_ModelosComerciais.gxTpr_Modcomsigla;
                  }
                  // Records the matched model's sequence number, narrowed to short, for the link
                  // insert below.
                  AV15auxModComSequencial_aux = (short)(A1568ModComSequencial);
                  /* Using cursor P01070 */
                  pr_default.execute(8, new Object[] {A1571ModComSigla, n1570ModComDescricao, A1570ModComDescricao, A1569ModComNome, A1568ModComSequencial});
                  pr_default.close(8);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC036") ;
                  // Advances cursor 7; status 101 afterwards ends the loop.
                  pr_default.readNext(7);
               }
               pr_default.close(7);
               // For an unknown model, a new sequence number comes from pnuc095 for TNUC036 and
               // the model is inserted with ModComAtivo "A"; an existing model's active flag is
               // left alone by cursor 8.
               if ( ! AV22isModComSigla )
               {
                  GXt_int2 = A1568ModComSequencial;
                  new pnuc095(context ).execute( "TNUC036", "", out  GXt_int2) ;
                  A1568ModComSequencial = GXt_int2;
                  A1570ModComDescricao = AV27SDTConsultaSocioRetorno_ModelosComerciais.gxTpr_Modcomdescricao;
                  n1570ModComDescricao = false ;
                  A1569ModComNome = AV27SDTConsultaSocioRetorno_ModelosComerciais.gxTpr_Modcomnome;
                  A1571ModComSigla = AV27SDTConsultaSocioRetorno_ModelosComerciais.gxTpr_Modcomsigla;
                  A1572ModComAtivo = "A";
                  AV15auxModComSequencial_aux = (short)(A1568ModComSequencial);
                  /* Using cursor P01071 */
                  pr_default.execute(9, new Object[] {A1568ModComSequencial, A1569ModComNome, n1570ModComDescricao, A1570ModComDescricao, A1571ModComSigla, A1572ModComAtivo});
                  pr_default.close(9);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC036") ;
                  // As for the partner insert, status 1 sets Gx_err with the GXM_noupdate message
                  // and any other status clears it.
                  if ( (pr_default.getStatus(9) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
               // A link is inserted only when the model sequence is nonzero; a model with sequence
               // 7 gives one TNUC035Modelos row holding the partner's sequence, 7 and the item's
               // SocModComOrigem.
               if ( ! (0==AV15auxModComSequencial_aux) )
               {
                  A1574SocSequencial = AV16auxSocSequencial;
                  A1568ModComSequencial = AV15auxModComSequencial_aux;
                  A1776SocModComOrigem = AV27SDTConsultaSocioRetorno_ModelosComerciais.gxTpr_Socmodcomorigem;
                  /* Using cursor P01072 */
                  pr_default.execute(10, new Object[] {A1574SocSequencial, A1568ModComSequencial, A1776SocModComOrigem});
                  pr_default.close(10);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC035Modelos") ;
                  if ( (pr_default.getStatus(10) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
               AV50GXV1 = (int)(AV50GXV1+1);
            }
         }
      }

      /// <summary>
      /// Commits the data stores under this program's name, closes the connections only when this
      /// instance created its own context, and then calls exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         this.context.CommitDataStores("pnuc421",pr_default);
         CloseOpenCursors();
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
      /// Creates the empty values, the one-element row buffers and the data store provider. The
      /// Object[][] passed to DataStoreProvider lists, by cursor index, the same arrays that
      /// getResults fills, so after each execute or readNext element 0 of those arrays holds the
      /// current row.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P01062_A1777ParWsvNubeConsultaSocio = new long[1] ;
         P01062_n1777ParWsvNubeConsultaSocio = new bool[] {false} ;
         P01062_A1774ParIdentificadorDorraVia = new Guid[] {System.Guid.Empty} ;
         P01062_n1774ParIdentificadorDorraVia = new bool[] {false} ;
         P01062_A224ParCodigo = new long[1] ;
         A1774ParIdentificadorDorraVia = (Guid)(System.Guid.Empty);
         AV9auxParIdentificadorDorraVia = (Guid)(System.Guid.Empty);
         P01063_A214WsvCodigo = new long[1] ;
         P01063_A217WsvServidor = new string[] {""} ;
         P01063_A216WsvProtocolo = new short[1] ;
         P01063_A219WsvPorta = new int[1] ;
         P01063_n219WsvPorta = new bool[] {false} ;
         P01063_A218WsvURLBase = new string[] {""} ;
         A217WsvServidor = "";
         A218WsvURLBase = "";
         // The client is created here and configured in executePrivate from the TNUC016 row.
         AV21HttpClient = new GxHttpClient( context);
         AV13WsvURLBase = "";
         AV25SDTConsultaSocio = new SdtSDTConsultaSocio(context);
         AV32XMLSDTConsultaSocio = "";
         AV28XMLCompactado = "";
         GxZipUnzip = new SdtGxZipUnzip(context);
         AV29XMLCompactadoCriptografado = "";
         AV23MigrateGxCrypt = new SdtMigrateGxCrypt(context);
         AV30XmlEnvio = "";
         // The writer is built over the physical path of the context and later attached to the
         // client's request.
         AV33XmlWriter = new GXXMLWriter(context.GetPhysicalPath());
         AV31XmlRetorno = "";
         AV26SDTConsultaSocioRetorno = new SdtSDTConsultaSocioRetorno(context);
         AV46Pgmname = "";
         AV8auxErrorDsc = "";
         GXt_char1 = "";
         AV48Udparg1 = "";
         P01064_A1575SocClaveSocio = new string[] {""} ;
         P01064_A1574SocSequencial = new long[1] ;
         P01064_A1576SocRUC = new string[] {""} ;
         P01064_A1577SocRazaoSocial = new string[] {""} ;
         P01064_A1578SocEmail = new string[] {""} ;
         P01064_n1578SocEmail = new bool[] {false} ;
         P01064_A1579SocAtivo = new string[] {""} ;
         A1575SocClaveSocio = "";
         A1576SocRUC = "";
         A1577SocRazaoSocial = "";
         A1578SocEmail = "";
         A1579SocAtivo = "";
         Gx_emsg = "";
         AV27SDTConsultaSocioRetorno_ModelosComerciais = new SdtSDTConsultaSocioRetorno_Datos_ModelosComercialesItem(context);
         P01069_A1571ModComSigla = new string[] {""} ;
         P01069_A1570ModComDescricao = new string[] {""} ;
         P01069_n1570ModComDescricao = new bool[] {false} ;
         P01069_A1569ModComNome = new string[] {""} ;
         P01069_A1568ModComSequencial = new long[1] ;
         A1571ModComSigla = "";
         A1570ModComDescricao = "";
         A1569ModComNome = "";
         A1572ModComAtivo = "";
         // The groups must keep the order of getCursors and getResults: group 0 for P01062, 1 for
         // P01063, 2 for P01064 and 7 for P01069; the groups of statements that return no rows are
         // empty.
         pr_default = new DataStoreProvider(context, new pnuc421__default(),
            new Object[][] {
                new Object[] {
               P01062_A1777ParWsvNubeConsultaSocio, P01062_n1777ParWsvNubeConsultaSocio, P01062_A1774ParIdentificadorDorraVia, P01062_n1774ParIdentificadorDorraVia, P01062_A224ParCodigo
               }
               , new Object[] {
               P01063_A214WsvCodigo, P01063_A217WsvServidor, P01063_A216WsvProtocolo, P01063_A219WsvPorta, P01063_n219WsvPorta, P01063_A218WsvURLBase
               }
               , new Object[] {
               P01064_A1575SocClaveSocio, P01064_A1574SocSequencial, P01064_A1576SocRUC, P01064_A1577SocRazaoSocial, P01064_A1578SocEmail, P01064_n1578SocEmail, P01064_A1579SocAtivo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01069_A1571ModComSigla, P01069_A1570ModComDescricao, P01069_n1570ModComDescricao, P01069_A1569ModComNome, P01069_A1568ModComSequencial
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // The program name passed to every plog001 call.
         AV46Pgmname = "PNUC421";
         /* GeneXus formulas. */
         AV46Pgmname = "PNUC421";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Read from TNUC016 as a short and cast to int for the client's Secure setting.
      /// </summary>
      private short A216WsvProtocolo ;
      private short AV18ErrorCode ;
      /// <summary>
      /// The 1-based start, end and length that S111 computes while extracting the element.
      /// </summary>
      private short AV36PosIni ;
      private short AV35PosFim ;
      private short AV34Tamanho ;
      /// <summary>
      /// Sequence number of the model to link in S121; zero means no link row is inserted.
      /// </summary>
      private short AV15auxModComSequencial_aux ;
      private short A1776SocModComOrigem ;
      private int A219WsvPorta ;
      private int GX_INS202 ;
      /// <summary>
      /// 1-based index into the response's commercial model collection.
      /// </summary>
      private int AV50GXV1 ;
      private int GX_INS201 ;
      private int GX_INS203 ;
      private long A1777ParWsvNubeConsultaSocio ;
      private long A224ParCodigo ;
      private long AV12ParWsvNubeConsultaSocio ;
      private long A214WsvCodigo ;
      private long A1574SocSequencial ;
      private long AV16auxSocSequencial ;
      private long A1568ModComSequencial ;
      /// <summary>
      /// Scratch space for pnuc095's out parameter.
      /// </summary>
      private long GXt_int2 ;
      private String scmdbuf ;
      private String AV46Pgmname ;
      /// <summary>
      /// Scratch space for the string out parameters of the called procedures.
      /// </summary>
      private String GXt_char1 ;
      private String Gx_emsg ;
      private String A1571ModComSigla ;
      private bool AV41isRetornarModCom ;
      private bool AV40isChaveExistente ;
      /// <summary>
      /// The n-prefixed flags hold the NULL indicators read along with their columns.
      /// </summary>
      private bool n1777ParWsvNubeConsultaSocio ;
      private bool n1774ParIdentificadorDorraVia ;
      private bool n219WsvPorta ;
      private bool returnInSub ;
      private bool AV11isSucesso ;
      private bool AV10isChaveSocioExistente ;
      private bool n1578SocEmail ;
      private bool AV22isModComSigla ;
      private bool n1570ModComDescricao ;
      private String AV32XMLSDTConsultaSocio ;
      private String AV28XMLCompactado ;
      private String AV29XMLCompactadoCriptografado ;
      private String AV30XmlEnvio ;
      private String AV31XmlRetorno ;
      private String AV17ChaveSocio ;
      private String A217WsvServidor ;
      private String A218WsvURLBase ;
      private String AV13WsvURLBase ;
      private String AV19ErrorDsc ;
      private String AV8auxErrorDsc ;
      /// <summary>
      /// Partner key after pnuc399's transform, used both for the TNUC035 lookup and for a new
      /// row's SocClaveSocio.
      /// </summary>
      private String AV48Udparg1 ;
      private String A1575SocClaveSocio ;
      private String A1576SocRUC ;
      private String A1577SocRazaoSocial ;
      private String A1578SocEmail ;
      private String A1579SocAtivo ;
      private String A1570ModComDescricao ;
      private String A1569ModComNome ;
      private String A1572ModComAtivo ;
      private Guid A1774ParIdentificadorDorraVia ;
      private Guid AV9auxParIdentificadorDorraVia ;
      private SdtGxZipUnzip GxZipUnzip ;
      private SdtMigrateGxCrypt AV23MigrateGxCrypt ;
      /// <summary>
      /// Default data store whose SmartCacheProvider is told which tables each write changed.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs statements by their index into pnuc421__default's cursor list.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers for cursor 0, filled by getResults; the P01063, P01064 and P01069
      /// arrays below do the same for cursors 1, 2 and 7.
      /// </summary>
      private long[] P01062_A1777ParWsvNubeConsultaSocio ;
      private bool[] P01062_n1777ParWsvNubeConsultaSocio ;
      private Guid[] P01062_A1774ParIdentificadorDorraVia ;
      private bool[] P01062_n1774ParIdentificadorDorraVia ;
      private long[] P01062_A224ParCodigo ;
      private long[] P01063_A214WsvCodigo ;
      private String[] P01063_A217WsvServidor ;
      private short[] P01063_A216WsvProtocolo ;
      private int[] P01063_A219WsvPorta ;
      private bool[] P01063_n219WsvPorta ;
      private String[] P01063_A218WsvURLBase ;
      private String[] P01064_A1575SocClaveSocio ;
      private long[] P01064_A1574SocSequencial ;
      private String[] P01064_A1576SocRUC ;
      private String[] P01064_A1577SocRazaoSocial ;
      private String[] P01064_A1578SocEmail ;
      private bool[] P01064_n1578SocEmail ;
      private String[] P01064_A1579SocAtivo ;
      private String[] P01069_A1571ModComSigla ;
      private String[] P01069_A1570ModComDescricao ;
      private bool[] P01069_n1570ModComDescricao ;
      private String[] P01069_A1569ModComNome ;
      private long[] P01069_A1568ModComSequencial ;
      /// <summary>
      /// Targets for the out arguments in executeUdp; they are not read afterwards.
      /// </summary>
      private short aP2_ErrorCode ;
      private String aP3_ErrorDsc ;
      private bool aP4_isChaveExistente ;
      private GXXMLWriter AV33XmlWriter ;
      private GxHttpClient AV21HttpClient ;
      private SdtSDTConsultaSocio AV25SDTConsultaSocio ;
      /// <summary>
      /// Parsed response whose header code decides the branch and whose data feeds S121.
      /// </summary>
      private SdtSDTConsultaSocioRetorno AV26SDTConsultaSocioRetorno ;
      /// <summary>
      /// The model item currently processed in S121's loop.
      /// </summary>
      private SdtSDTConsultaSocioRetorno_Datos_ModelosComercialesItem AV27SDTConsultaSocioRetorno_ModelosComerciais ;
   }

   /// <summary>
   /// Defines the SQL and parameters of the eleven cursors and copies fetched columns into the
   /// buffers the procedure registered.
   /// </summary>
   public class pnuc421__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array position is the cursor index used by pr_default, so execute(5) runs the P01067
      /// insert and execute(6) the P01068 delete; positions 0 to 2 and 7 are row readers.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new UpdateCursor(def[10])
       };
   }

   /// <summary>
   /// Static, so it is built on the first call and then shared by every instance.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP01062;
         prmP01062 = new Object[] {
         };
         Object[] prmP01063;
         prmP01063 = new Object[] {
         new ParDef("AV12ParWsvNubeConsultaSocio",GXType.Int64,10,0)
         };
         Object[] prmP01064;
         // The key parameter is declared as Char of width 100.
         prmP01064 = new Object[] {
         new ParDef("AV48Udparg1",GXType.Char,100,0)
         };
         Object[] prmP01065;
         // SocEmail appears twice because the execute call passes the null flag n1578SocEmail in
         // the first slot and the value in the second, so six values bind to these six entries.
         prmP01065 = new Object[] {
         new ParDef("SocRUC",GXType.Char,11,0) ,
         new ParDef("SocRazaoSocial",GXType.Char,100,0) ,
         new ParDef("SocEmail",GXType.Char,60,0) ,
         new ParDef("SocEmail",GXType.Char,60,0) ,
         new ParDef("SocAtivo",GXType.Char,1,0) ,
         new ParDef("SocSequencial",GXType.Int64,10,0)
         };
         Object[] prmP01066;
         prmP01066 = new Object[] {
         new ParDef("SocRUC",GXType.Char,11,0) ,
         new ParDef("SocRazaoSocial",GXType.Char,100,0) ,
         new ParDef("SocEmail",GXType.Char,60,0) ,
         new ParDef("SocEmail",GXType.Char,60,0) ,
         new ParDef("SocAtivo",GXType.Char,1,0) ,
         new ParDef("SocSequencial",GXType.Int64,10,0)
         };
         Object[] prmP01067;
         // The same flag-then-value pair for SocEmail lines up with the seven values passed to
         // execute(5).
         prmP01067 = new Object[] {
         new ParDef("SocSequencial",GXType.Int64,10,0) ,
         new ParDef("SocClaveSocio",GXType.Char,100,0) ,
         new ParDef("SocRUC",GXType.Char,11,0) ,
         new ParDef("SocRazaoSocial",GXType.Char,100,0) ,
         new ParDef("SocEmail",GXType.Char,60,0) ,
         new ParDef("SocEmail",GXType.Char,60,0) ,
         new ParDef("SocAtivo",GXType.Char,1,0)
         };
         Object[] prmP01068;
         prmP01068 = new Object[] {
         new ParDef("SocSequencial",GXType.Int64,10,0)
         };
         Object[] prmP01069;
         prmP01069 = new Object[] {
         new ParDef("AV27SDTCon__1",GXType.Char,5,0)
         };
         Object[] prmP01070;
         // ModComDescricao appears twice for the same reason: the null flag n1570ModComDescricao
         // comes before the value in execute(8).
         prmP01070 = new Object[] {
         new ParDef("ModComSigla",GXType.Char,5,0) ,
         new ParDef("ModComDescricao",GXType.Char,60,0) ,
         new ParDef("ModComDescricao",GXType.Char,60,0) ,
         new ParDef("ModComNome",GXType.Char,60,0) ,
         new ParDef("ModComSequencial",GXType.Int64,4,0)
         };
         Object[] prmP01071;
         prmP01071 = new Object[] {
         new ParDef("ModComSequencial",GXType.Int64,4,0) ,
         new ParDef("ModComNome",GXType.Char,60,0) ,
         new ParDef("ModComDescricao",GXType.Char,60,0) ,
         new ParDef("ModComDescricao",GXType.Char,60,0) ,
         new ParDef("ModComSigla",GXType.Char,5,0) ,
         new ParDef("ModComAtivo",GXType.Char,1,0)
         };
         Object[] prmP01072;
         // SocModComOrigem is a 16-bit value, matching the short field it is taken from.
         prmP01072 = new Object[] {
         new ParDef("SocSequencial",GXType.Int64,10,0) ,
         new ParDef("ModComSequencial",GXType.Int64,4,0) ,
         new ParDef("SocModComOrigem",GXType.Int16,4,0)
         };
         // P01062 fixes the parameter row with ParCodigo = 1, and P01064 casts its parameter to
         // char(100), the width declared for it.
         def= new CursorDef[] {
             new CursorDef("P01062", "SELECT ParWsvNubeConsultaSocio, ParIdentificadorDorraVia, ParCodigo FROM TNUC011 WHERE ParCodigo = 1 ORDER BY ParCodigo ASC ",true, GxErrorMask.GX_NOMASK, false, this,prmP01062,1, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P01063", "SELECT WsvCodigo, WsvServidor, WsvProtocolo, WsvPorta, WsvURLBase FROM TNUC016 WHERE WsvCodigo = :AV12ParWsvNubeConsultaSocio ORDER BY WsvCodigo ASC ",true, GxErrorMask.GX_NOMASK, false, this,prmP01063,1, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P01064", "SELECT SocClaveSocio, SocSequencial, SocRUC, SocRazaoSocial, SocEmail, SocAtivo FROM TNUC035 WHERE SocClaveSocio = ( CAST(:AV48Udparg1 AS char(100))) ORDER BY SocClaveSocio ASC ",true, GxErrorMask.GX_NOMASK, false, this,prmP01064,0, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P01065", "UPDATE TNUC035 SET SocRUC=:SocRUC, SocRazaoSocial=:SocRazaoSocial, SocEmail=:SocEmail, SocAtivo=:SocAtivo  WHERE SocSequencial = :SocSequencial", GxErrorMask.GX_NOMASK,prmP01065)
            ,new CursorDef("P01066", "UPDATE TNUC035 SET SocRUC=:SocRUC, SocRazaoSocial=:SocRazaoSocial, SocEmail=:SocEmail, SocAtivo=:SocAtivo  WHERE SocSequencial = :SocSequencial", GxErrorMask.GX_NOMASK,prmP01066)
            ,new CursorDef("P01067", "INSERT INTO TNUC035(SocSequencial, SocClaveSocio, SocRUC, SocRazaoSocial, SocEmail, SocAtivo) VALUES(:SocSequencial, :SocClaveSocio, :SocRUC, :SocRazaoSocial, :SocEmail, :SocAtivo)", GxErrorMask.GX_NOMASK,prmP01067)
            ,new CursorDef("P01068", "DELETE FROM TNUC035Modelos  WHERE SocSequencial = :SocSequencial", GxErrorMask.GX_NOMASK,prmP01068)
            ,new CursorDef("P01069", "SELECT ModComSigla, ModComDescricao, ModComNome, ModComSequencial FROM TNUC036 WHERE ModComSigla = :AV27SDTCon__1 ORDER BY ModComSigla ASC ",true, GxErrorMask.GX_NOMASK, false, this,prmP01069,1, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P01070", "UPDATE TNUC036 SET ModComSigla=:ModComSigla, ModComDescricao=:ModComDescricao, ModComNome=:ModComNome  WHERE ModComSequencial = :ModComSequencial", GxErrorMask.GX_NOMASK,prmP01070)
            ,new CursorDef("P01071", "INSERT INTO TNUC036(ModComSequencial, ModComNome, ModComDescricao, ModComSigla, ModComAtivo) VALUES(:ModComSequencial, :ModComNome, :ModComDescricao, :ModComSigla, :ModComAtivo)", GxErrorMask.GX_NOMASK,prmP01071)
            ,new CursorDef("P01072", "INSERT INTO TNUC035Modelos(SocSequencial, ModComSequencial, SocModComOrigem) VALUES(:SocSequencial, :ModComSequencial, :SocModComOrigem)", GxErrorMask.GX_NOMASK,prmP01072)
         };
      }
   }

   /// <summary>
   /// Copies a row's columns, numbered from 1, into element 0 of the buffers in the order
   /// registered in initialize, with wasNull read right after each nullable column. Only cursors 0,
   /// 1, 2 and 7 produce rows, so no other index has a case.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            case 0 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               ((Guid[]) buf[2])[0] = rslt.getGuid(2);
               ((bool[]) buf[3])[0] = rslt.wasNull(2);
               ((long[]) buf[4])[0] = rslt.getLong(3);
               return;
            // Server and URL base are read with widths 60 and 100, and the port's NULL flag is
            // taken right after it.
            case 1 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 60);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = (int)rslt.getInt(4);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((string[]) buf[5])[0] = rslt.getString(5, 100);
               return;
            case 2 :
               ((string[]) buf[0])[0] = rslt.getString(1, 100);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((string[]) buf[2])[0] = rslt.getString(3, 11);
               ((string[]) buf[3])[0] = rslt.getString(4, 100);
               ((string[]) buf[4])[0] = rslt.getString(5, 60);
               ((bool[]) buf[5])[0] = rslt.wasNull(5);
               ((string[]) buf[6])[0] = rslt.getString(6, 1);
               return;
            // Reads ModComSigla with width 5, the same width as the cursor's parameter.
            case 7 :
               ((string[]) buf[0])[0] = rslt.getString(1, 5);
               ((string[]) buf[1])[0] = rslt.getString(2, 60);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               ((string[]) buf[3])[0] = rslt.getString(3, 60);
               ((long[]) buf[4])[0] = rslt.getLong(4);
               return;
      }
   }

}

}
