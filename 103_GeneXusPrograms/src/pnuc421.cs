/*
 * Looks up a member key on a remote SOAP service and copies the answer into local tables.
 * ExecutePrivate reads the first parameter row to get a web-service code and an identifier, then
 * reads that server's row to set up the HTTP client. It fills the request object, serializes,
 * compresses and encrypts it, and posts it inside a SOAP envelope. S111 unescapes the response and
 * cuts out the result element, which is loaded into the return object. A return code other than 0
 * or 926 counts as an existing key and runs S121, which updates or inserts the member row and,
 * when asked, its commercial models and link rows; cleanup then commits the data stores.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   /// <summary>
   /// All working state lives in instance fields, so cursor buffers, the request, the response and
   /// the row values are shared between ExecutePrivate, S111 and S121 during one run.
   /// </summary>
   public class pnuc421 : GXProcedure
   {
      /// <summary>
      /// Returned as aP2_ErrorCode: 0 at the start, then the service's own code, 801 when the HTTP
      /// or SOAP layer reports an error, or 101 when an exception is caught.
      /// </summary>
      private short AV18ErrorCode ;
      private short A216WsvProtocolo ;
      /// <summary>
      /// 1-based positions and length that S111 uses to cut the result element out of the response;
      /// being short, they hold values only up to 32767.
      /// </summary>
      private short AV36PosIni ;
      private short AV35PosFim ;
      private short AV34Tamanho ;
      /// <summary>
      /// Sequence of the commercial model being handled in S121, taken from the row found by
      /// acronym or from a newly drawn number; a non-zero value leads to a link row.
      /// </summary>
      private short AV15auxModComSequencial_aux ;
      private short A1776SocModComOrigem ;
      private int A219WsvPorta ;
      private int GX_INS202 ;
      private int AV48GXV1 ;
      private int GX_INS201 ;
      private int GX_INS203 ;
      private long A1777ParWsvNubeConsultaSocio ;
      private long A224ParCodigo ;
      private long AV12ParWsvNubeConsultaSocio ;
      private long A214WsvCodigo ;
      private long A1574SocSequencial ;
      /// <summary>
      /// Sequence of the local member row, either read from the existing row or drawn from pnuc095;
      /// it is later the owner key of every model link written.
      /// </summary>
      private long AV16auxSocSequencial ;
      private long A1568ModComSequencial ;
      private long GXt_int2 ;
      private string AV44Pgmname ;
      private string GXt_char1 ;
      private string Gx_emsg ;
      private string A1571ModComSigla ;
      private bool AV41isRetornarModCom ;
      private bool AV40isChaveExistente ;
      private bool n1777ParWsvNubeConsultaSocio ;
      private bool n1774ParIdentificadorDorraVia ;
      private bool n219WsvPorta ;
      /// <summary>
      /// Checked after each subroutine call; when true, ExecutePrivate runs cleanup and returns at
      /// once.
      /// </summary>
      private bool returnInSub ;
      private bool AV11isSucesso ;
      private bool AV10isChaveSocioExistente ;
      private bool n1578SocEmail ;
      private bool AV22isModComSigla ;
      private bool n1570ModComDescricao ;
      private string AV32XMLSDTConsultaSocio ;
      private string AV28XMLCompactado ;
      private string AV29XMLCompactadoCriptografado ;
      private string AV30XmlEnvio ;
      private string AV31XmlRetorno ;
      private string AV17ChaveSocio ;
      private string AV19ErrorDsc ;
      private string A217WsvServidor ;
      private string A218WsvURLBase ;
      private string AV13WsvURLBase ;
      private string AV8auxErrorDsc ;
      private string AV46Udparg1 ;
      private string A1575SocClaveSocio ;
      private string A1576SocRUC ;
      private string A1577SocRazaoSocial ;
      private string A1578SocEmail ;
      private string A1579SocAtivo ;
      private string A1570ModComDescricao ;
      private string A1569ModComNome ;
      private string A1572ModComAtivo ;
      private Guid A1774ParIdentificadorDorraVia ;
      private Guid AV9auxParIdentificadorDorraVia ;
      private GXXMLWriter AV33XmlWriter ;
      private GxHttpClient AV21HttpClient ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that cursor 0 overwrites on every fetch; initialize binds them to the
      /// cursor in this order, so the order must match the cursor's columns.
      /// </summary>
      private long[] P01062_A1777ParWsvNubeConsultaSocio ;
      private bool[] P01062_n1777ParWsvNubeConsultaSocio ;
      private Guid[] P01062_A1774ParIdentificadorDorraVia ;
      private bool[] P01062_n1774ParIdentificadorDorraVia ;
      private long[] P01062_A224ParCodigo ;
      private long[] P01063_A214WsvCodigo ;
      private string[] P01063_A217WsvServidor ;
      private short[] P01063_A216WsvProtocolo ;
      private int[] P01063_A219WsvPorta ;
      private bool[] P01063_n219WsvPorta ;
      private string[] P01063_A218WsvURLBase ;
      private SdtSDTConsultaSocio AV25SDTConsultaSocio ;
      private SdtGxZipUnzip GxZipUnzip ;
      private SdtMigrateGxCrypt AV23MigrateGxCrypt ;
      private SdtSDTConsultaSocioRetorno AV26SDTConsultaSocioRetorno ;
      private string[] P01064_A1575SocClaveSocio ;
      private long[] P01064_A1574SocSequencial ;
      private string[] P01064_A1576SocRUC ;
      private string[] P01064_A1577SocRazaoSocial ;
      private string[] P01064_A1578SocEmail ;
      private bool[] P01064_n1578SocEmail ;
      private string[] P01064_A1579SocAtivo ;
      private SdtSDTConsultaSocioRetorno_Datos_ModelosComercialesItem AV27SDTConsultaSocioRetorno_ModelosComerciais ;
      private string[] P01069_A1571ModComSigla ;
      private string[] P01069_A1570ModComDescricao ;
      private bool[] P01069_n1570ModComDescricao ;
      private string[] P01069_A1569ModComNome ;
      private long[] P01069_A1568ModComSequencial ;
      /// <summary>
      /// Targets for the out parameters when executeUdp calls execute; executeUdp returns the key
      /// flag from AV40isChaveExistente rather than from these.
      /// </summary>
      private short aP2_ErrorCode ;
      private string aP3_ErrorDsc ;
      private bool aP4_isChaveExistente ;
      /// <summary>
      /// Standalone use: builds its own context and sets IsMain, so cleanup also closes the
      /// connections.
      /// </summary>
      public pnuc421( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested use: shares the caller's context and leaves IsMain false, so cleanup commits but
      /// keeps the caller's connections open.
      /// </summary>
      public pnuc421( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Outputs are reset before initialize and ExecutePrivate run, so a run that fails early
      /// still returns code 0, an empty description and false.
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
         ExecutePrivate();
         aP2_ErrorCode=this.AV18ErrorCode;
         aP3_ErrorDsc=this.AV19ErrorDsc;
         aP4_isChaveExistente=this.AV40isChaveExistente;
      }

      /// <summary>
      /// Same run as execute, but the key-exists flag is the return value and the code and
      /// description come back as out parameters.
      /// </summary>
      public bool executeUdp( string aP0_ChaveSocio ,
                              bool aP1_isRetornarModCom ,
                              out short aP2_ErrorCode ,
                              out string aP3_ErrorDsc )
      {
         execute(aP0_ChaveSocio, aP1_isRetornarModCom, out aP2_ErrorCode, out aP3_ErrorDsc, out aP4_isChaveExistente);
         return AV40isChaveExistente ;
      }

      /// <summary>
      /// Inputs and outputs are handled as in execute, but the work goes through SubmitImpl and the
      /// outputs are copied as soon as it returns.
      /// </summary>
      public void executeSubmit( string aP0_ChaveSocio ,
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
         SubmitImpl();
         aP2_ErrorCode=this.AV18ErrorCode;
         aP3_ErrorDsc=this.AV19ErrorDsc;
         aP4_isChaveExistente=this.AV40isChaveExistente;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P01062 */
         pr_default.execute(0);
         // Only the first parameter row is read; status 101 means no row, in which case AV12 stays
         // 0 and AV9 keeps the Guid.Empty set in initialize.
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
            // Host and URL base are trimmed, since fixed-width column values may carry trailing
            // blanks that would break the host name or path.
            AV21HttpClient.Host = StringUtil.Trim( A217WsvServidor);
            AV21HttpClient.Secure = (int)(A216WsvProtocolo);
            AV21HttpClient.Port = A219WsvPorta;
            AV21HttpClient.Timeout = 60;
            AV13WsvURLBase = StringUtil.Trim( A218WsvURLBase);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         // The request header carries the identifier and the return-models flag; the body carries
         // the member key as given by the caller.
         AV25SDTConsultaSocio.gxTpr_Encabezado.gxTpr_Insid = AV9auxParIdentificadorDorraVia;
         AV25SDTConsultaSocio.gxTpr_Encabezado.gxTpr_Isretornarmodcom = AV41isRetornarModCom;
         AV25SDTConsultaSocio.gxTpr_Datos.gxTpr_Clavesocio = AV17ChaveSocio;
         GXt_char1 = AV32XMLSDTConsultaSocio;
         // The serialized request goes through pnuc399 with these flags, and its output string is
         // what gets compressed.
         new pnuc399(context ).execute( ((GxUserType)(AV25SDTConsultaSocio)).ToXml(false, true, "", ""),  true,  false,  false,  true,  true,  true, "", out  GXt_char1) ;
         AV32XMLSDTConsultaSocio = GXt_char1;
         // Compressed first, then encrypted to Base64 with the key returned by pnuc005; Base64
         // text can be placed inside the XML envelope without escaping.
         AV28XMLCompactado = GxZipUnzip.compactargzipdorravia( AV32XMLSDTConsultaSocio);
         GXt_char1 = AV29XMLCompactadoCriptografado;
         new pnuc005(context ).execute( out  GXt_char1) ;
         AV29XMLCompactadoCriptografado = AV23MigrateGxCrypt.gxencryptstringtobase64string(AV28XMLCompactado, GXt_char1);
         // The try covers the transport call and the local writes in S121, so a failure in either
         // ends as code 101.
         try
         {
            // pnuc067 gets the client by reference before the body and headers are added, so
            // anything it sets is in place when the request is sent.
            new pnuc067(context ).execute(ref  AV21HttpClient) ;
            // SOAP 1.1 envelope built by string concatenation around the encrypted payload as the
            // single input element of the Execute call.
            AV30XmlEnvio = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:kb=\"KB_DorraViaUY\">";
            AV30XmlEnvio += "<soapenv:Header/><soapenv:Body><kb:WS_ConsultaSocio.Execute><kb:Xmlentrada>";
            AV30XmlEnvio += AV29XMLCompactadoCriptografado;
            AV30XmlEnvio += "</kb:Xmlentrada></kb:WS_ConsultaSocio.Execute></soapenv:Body></soapenv:Envelope>";
            // text/xml and a SOAPAction header are what a SOAP 1.1 endpoint expects; both must be
            // set before the writer opens the request.
            AV21HttpClient.AddHeader("content-type", "text/xml");
            AV21HttpClient.AddHeader("SOAPAction", "KB_DorraViaUYaction/AWS_CONSULTASOCIO.Execute");
            // The writer writes the envelope as raw text into the client's request body; Close
            // finishes the body before Execute sends it.
            AV33XmlWriter.OpenRequest(AV21HttpClient);
            AV33XmlWriter.WriteRawText(AV30XmlEnvio);
            AV33XmlWriter.Close();
            /* Setting the security protocol for the https request */
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
            // POSTs to the trimmed URL base on the host, port and protocol set from the server
            // row.
            AV21HttpClient.Execute("POST", AV13WsvURLBase);
            AV31XmlRetorno = ((object)AV21HttpClient).ToString();
            // The response is processed only when neither the HTTP client nor the SOAP layer
            // reports an error; otherwise code 801 is returned.
            if ( AV21HttpClient.ErrCode == 0 && context.GetSoapErr() == 0 )
            {
               /* Execute user subroutine: 'AJUSTEDEXMLRETORNO' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               // If S111 found no result element, the whole unescaped response is what gets parsed
               // here.
               AV26SDTConsultaSocioRetorno.FromXml(AV31XmlRetorno, null, "", "");
               // Codes 0 and 926 both mean the key is not taken as existing; any other code marks
               // it as existing and starts the local copy.
               if ( (AV26SDTConsultaSocioRetorno.gxTpr_Encabezado.gxTpr_Errorcode==0) || (AV26SDTConsultaSocioRetorno.gxTpr_Encabezado.gxTpr_Errorcode==926) )
               {
                  AV40isChaveExistente = false;
                  AV18ErrorCode = AV26SDTConsultaSocioRetorno.gxTpr_Encabezado.gxTpr_Errorcode;
                  if ( 0 != AV26SDTConsultaSocioRetorno.gxTpr_Encabezado.gxTpr_Errorcode )
                  {
                     AV19ErrorDsc = AV26SDTConsultaSocioRetorno.gxTpr_Encabezado.gxTpr_Errordsc;
                  }
                  else
                  {
                     // With code 0 the service's description is not used and this fixed
                     // communication message is returned instead.
                     AV19ErrorDsc = "¡No fue posible realizar la comunicación! Verifique bloqueos en el Firewall/Proxy.";
                  }
                  // The service's code and description, along with Pgmname, are passed on to
                  // plog001.
                  new plog001(context ).execute(  0,  "",  0,  0,  "",  0,  0, 13, AV26SDTConsultaSocioRetorno.gxTpr_Encabezado.gxTpr_Errorcode, AV26SDTConsultaSocioRetorno.gxTpr_Encabezado.gxTpr_Errordsc, AV44Pgmname,  1) ;
               }
               else
               {
                  // The service's code and description are returned as they came, and the returned
                  // member and model data are written locally.
                  AV40isChaveExistente = true;
                  AV18ErrorCode = AV26SDTConsultaSocioRetorno.gxTpr_Encabezado.gxTpr_Errorcode;
                  AV19ErrorDsc = AV26SDTConsultaSocioRetorno.gxTpr_Encabezado.gxTpr_Errordsc;
                  /* Execute user subroutine: 'INSERETSOCIOLOCAL' */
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
               // Example: if pcfe025 yields "X", the HTTP error text is "timeout" and the SOAP
               // message is empty, the description becomes "X - timeout - ".
               AV18ErrorCode = 801;
               GXt_char1 = AV19ErrorDsc;
               new pcfe025(context ).execute(  AV18ErrorCode,  0, out  GXt_char1) ;
               AV19ErrorDsc = GXt_char1 + " - " + AV21HttpClient.ErrDescription + " - " + context.GetSoapErrMsg();
               new plog001(context ).execute(  0,  "",  0,  0,  "",  0,  0, 13, AV18ErrorCode, AV19ErrorDsc, AV44Pgmname,  1) ;
            }
         }
         catch ( Exception e )
         {
            // The exception message is appended to the text pcfe025 gives for code 101, separated
            // by " - ".
            AV8auxErrorDsc = e.Message;
            AV18ErrorCode = 101;
            GXt_char1 = AV19ErrorDsc;
            new pcfe025(context ).execute(  AV18ErrorCode,  0, out  GXt_char1) ;
            AV19ErrorDsc = GXt_char1 + " - " + AV8auxErrorDsc;
            new plog001(context ).execute(  0,  "",  0,  0,  "",  0,  0, 13, AV18ErrorCode, AV19ErrorDsc, AV44Pgmname,  1) ;
            AV11isSucesso = false;
         }
         // Commits the data stores, so the member and model writes made in S121 take effect only
         // here or on the early returns.
         cleanup();
      }

      protected void S111( )
      {
         /* 'AJUSTEDEXMLRETORNO' Routine */
         returnInSub = false;
         // The service returns the result XML escaped inside the SOAP body. It is unescaped before
         // being cut out, and "&amp;" is replaced last so that a literal "&amp;lt;" comes out as
         // "&lt;" rather than "<".
         AV31XmlRetorno = StringUtil.StringReplace( AV31XmlRetorno, "&lt;", "<");
         AV31XmlRetorno = StringUtil.StringReplace( AV31XmlRetorno, "&gt;", ">");
         AV31XmlRetorno = StringUtil.StringReplace( AV31XmlRetorno, "&amp;", "&");
         // The search starts at position 1 and the closing tag is searched from the opening tag's
         // position onward, so an earlier closing tag is not matched.
         AV36PosIni = (short)(StringUtil.StringSearch( AV31XmlRetorno, "<SDTConsultaSocioRetorno>", 1));
         // Example: opening tag at 50, closing tag at 200; the 26-character closing tag gives an
         // end of 226 and a length of 176, covering characters 50 through 225.
         AV35PosFim = (short)(StringUtil.StringSearch( AV31XmlRetorno, "</SDTConsultaSocioRetorno>", AV36PosIni)+StringUtil.Len( "</SDTConsultaSocioRetorno>"));
         AV34Tamanho = (short)(AV35PosFim-AV36PosIni);
         // When the length is not positive the unescaped response is kept whole.
         if ( AV34Tamanho > 0 )
         {
            AV31XmlRetorno = StringUtil.Substring( AV31XmlRetorno, AV36PosIni, AV34Tamanho);
         }
      }

      /// <summary>
      /// Writes the returned member data and, if requested, its commercial models and link rows; it
      /// relies on AV26 having been filled from the response.
      /// </summary>
      protected void S121( )
      {
         /* 'INSERETSOCIOLOCAL' Routine */
         returnInSub = false;
         AV10isChaveSocioExistente = false;
         // The key is passed through pnuc399 and the result is used both for the lookup and as the
         // stored key of a new row, so both follow the same form.
         AV46Udparg1 = new pnuc399(context).executeUdp(  AV17ChaveSocio,  true,  true,  true,  true,  true,  true, "");
         /* Using cursor P01064 */
         pr_default.execute(2, new Object[] {AV46Udparg1});
         // Only the first row with that key is updated; finding one sets the existence flag and
         // keeps its sequence for the model links.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1575SocClaveSocio = P01064_A1575SocClaveSocio[0];
            A1574SocSequencial = P01064_A1574SocSequencial[0];
            A1576SocRUC = P01064_A1576SocRUC[0];
            A1577SocRazaoSocial = P01064_A1577SocRazaoSocial[0];
            A1578SocEmail = P01064_A1578SocEmail[0];
            n1578SocEmail = P01064_n1578SocEmail[0];
            A1579SocAtivo = P01064_A1579SocAtivo[0];
            AV10isChaveSocioExistente = true;
            AV16auxSocSequencial = A1574SocSequencial;
            // These comparisons only copy the returned values into the row fields; the update
            // through cursor 3 then writes all four columns in any case.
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
               A1578SocEmail = AV26SDTConsultaSocioRetorno.gxTpr_Datos.gxTpr_Socio.gxTpr_Socemail;
               n1578SocEmail = false;
            }
            if ( StringUtil.StrCmp(A1579SocAtivo, AV26SDTConsultaSocioRetorno.gxTpr_Datos.gxTpr_Socio.gxTpr_Socativo) != 0 )
            {
               A1579SocAtivo = AV26SDTConsultaSocioRetorno.gxTpr_Datos.gxTpr_Socio.gxTpr_Socativo;
            }
            /* Using cursor P01065 */
            pr_default.execute(3, new Object[] {A1576SocRUC, A1577SocRazaoSocial, n1578SocEmail, A1578SocEmail, A1579SocAtivo, A1574SocSequencial});
            // The update cursor is closed right after running, and the cache entry for TNUC035 is
            // marked changed so cached reads of that table are refreshed.
            pr_default.close(3);
            pr_default.SmartCacheProvider.SetUpdated("TNUC035");
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(2);
         // No local row: a new sequence is drawn from pnuc095 for TNUC035 and the row is inserted
         // with the returned values.
         if ( ! AV10isChaveSocioExistente )
         {
            GXt_int2 = AV16auxSocSequencial;
            new pnuc095(context ).execute( "TNUC035", "",  out GXt_int2) ;
            AV16auxSocSequencial = GXt_int2;
            A1574SocSequencial = AV16auxSocSequencial;
            A1575SocClaveSocio = AV46Udparg1;
            A1576SocRUC = AV26SDTConsultaSocioRetorno.gxTpr_Datos.gxTpr_Socio.gxTpr_Socruc;
            A1577SocRazaoSocial = AV26SDTConsultaSocioRetorno.gxTpr_Datos.gxTpr_Socio.gxTpr_Socrazaosocial;
            A1578SocEmail = AV26SDTConsultaSocioRetorno.gxTpr_Datos.gxTpr_Socio.gxTpr_Socemail;
            n1578SocEmail = false;
            A1579SocAtivo = AV26SDTConsultaSocioRetorno.gxTpr_Datos.gxTpr_Socio.gxTpr_Socativo;
            /* Using cursor P01067 */
            pr_default.execute(5, new Object[] {A1574SocSequencial, A1575SocClaveSocio, A1576SocRUC, A1577SocRazaoSocial, n1578SocEmail, A1578SocEmail, A1579SocAtivo});
            pr_default.close(5);
            pr_default.SmartCacheProvider.SetUpdated("TNUC035");
            // Status 1 after the insert sets Gx_err to 1 with the GXM_noupdate message; any other
            // status clears both.
            if ( (pr_default.getStatus(5) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         // Models are handled only when the caller asked for them; cursor 6 runs against the
         // member's sequence before any link row is written through cursor 10.
         if ( AV41isRetornarModCom )
         {
            /* Using cursor P01068 */
            pr_default.execute(6, new Object[] {AV16auxSocSequencial});
            pr_default.close(6);
            pr_default.SmartCacheProvider.SetUpdated("TNUC035Modelos");
            AV48GXV1 = 1;
            // The model collection is 1-based; an empty collection skips the loop and no links are
            // written.
            while ( AV48GXV1 <= AV26SDTConsultaSocioRetorno.gxTpr_Datos.gxTpr_Modeloscomerciales.Count )
            {
               AV27SDTConsultaSocioRetorno_ModelosComerciais = (SdtSDTConsultaSocioRetorno_Datos_ModelosComercialesItem)((SdtSDTConsultaSocioRetorno_Datos_ModelosComercialesItem)AV26SDTConsultaSocioRetorno.gxTpr_Datos.gxTpr_Modeloscomerciales.Item(AV48GXV1));
               AV22isModComSigla = false;
               /* Using cursor P01069 */
               pr_default.execute(7, new Object[] {AV27SDTConsultaSocioRetorno_ModelosComerciais.gxTpr_Modcomsigla});
               // Unlike the member lookup, every row with the returned acronym is updated, and the
               // last row read supplies the sequence used for the link.
               while ( (pr_default.getStatus(7) != 101) )
               {
                  A1571ModComSigla = P01069_A1571ModComSigla[0];
                  A1570ModComDescricao = P01069_A1570ModComDescricao[0];
                  n1570ModComDescricao = P01069_n1570ModComDescricao[0];
                  A1569ModComNome = P01069_A1569ModComNome[0];
                  A1568ModComSequencial = P01069_A1568ModComSequencial[0];
                  AV22isModComSigla = true;
                  if ( StringUtil.StrCmp(A1570ModComDescricao, AV27SDTConsultaSocioRetorno_ModelosComerciais.gxTpr_Modcomdescricao) != 0 )
                  {
                     A1570ModComDescricao = AV27SDTConsultaSocioRetorno_ModelosComerciais.gxTpr_Modcomdescricao;
                     n1570ModComDescricao = false;
                  }
                  if ( StringUtil.StrCmp(A1569ModComNome, AV27SDTConsultaSocioRetorno_ModelosComerciais.gxTpr_Modcomnome) != 0 )
                  {
                     A1569ModComNome = AV27SDTConsultaSocioRetorno_ModelosComerciais.gxTpr_Modcomnome;
                  }
                  if ( StringUtil.StrCmp(A1571ModComSigla, AV27SDTConsultaSocioRetorno_ModelosComerciais.gxTpr_Modcomsigla) != 0 )
                  {
                     A1571ModComSigla = AV27SDTConsultaSocioRetorno_ModelosComerciais.gxTpr_Modcomsigla;
                  }
                  AV15auxModComSequencial_aux = (short)(A1568ModComSequencial);
                  /* Using cursor P01070 */
                  pr_default.execute(8, new Object[] {A1571ModComSigla, n1570ModComDescricao, A1570ModComDescricao, A1569ModComNome, A1568ModComSequencial});
                  pr_default.close(8);
                  pr_default.SmartCacheProvider.SetUpdated("TNUC036");
                  // Advances to the next row with the same acronym; status 101 then ends the loop.
                  pr_default.readNext(7);
               }
               pr_default.close(7);
               // No row with that acronym: a new sequence is drawn from pnuc095 for TNUC036 and
               // the model is inserted.
               if ( ! AV22isModComSigla )
               {
                  GXt_int2 = A1568ModComSequencial;
                  new pnuc095(context ).execute( "TNUC036", "",  out GXt_int2) ;
                  A1568ModComSequencial = GXt_int2;
                  A1570ModComDescricao = AV27SDTConsultaSocioRetorno_ModelosComerciais.gxTpr_Modcomdescricao;
                  n1570ModComDescricao = false;
                  A1569ModComNome = AV27SDTConsultaSocioRetorno_ModelosComerciais.gxTpr_Modcomnome;
                  A1571ModComSigla = AV27SDTConsultaSocioRetorno_ModelosComerciais.gxTpr_Modcomsigla;
                  // New models are always inserted with status "A"; existing rows keep their
                  // stored status since the update does not set it.
                  A1572ModComAtivo = "A";
                  AV15auxModComSequencial_aux = (short)(A1568ModComSequencial);
                  /* Using cursor P01071 */
                  pr_default.execute(9, new Object[] {A1568ModComSequencial, A1569ModComNome, n1570ModComDescricao, A1570ModComDescricao, A1571ModComSigla, A1572ModComAtivo});
                  pr_default.close(9);
                  pr_default.SmartCacheProvider.SetUpdated("TNUC036");
                  if ( (pr_default.getStatus(9) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
               // A link row joins the member sequence and the model sequence, with the origin
               // value from the returned item.
               if ( AV15auxModComSequencial_aux != 0 )
               {
                  A1574SocSequencial = AV16auxSocSequencial;
                  A1568ModComSequencial = AV15auxModComSequencial_aux;
                  A1776SocModComOrigem = AV27SDTConsultaSocioRetorno_ModelosComerciais.gxTpr_Socmodcomorigem;
                  /* Using cursor P01072 */
                  pr_default.execute(10, new Object[] {A1574SocSequencial, A1568ModComSequencial, A1776SocModComOrigem});
                  pr_default.close(10);
                  pr_default.SmartCacheProvider.SetUpdated("TNUC035Modelos");
                  if ( (pr_default.getStatus(10) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
               AV48GXV1 = (int)(AV48GXV1+1);
            }
         }
      }

      /// <summary>
      /// Commit, cursor close and exit happen in this order on every call, so uncommitted writes
      /// are never left when the procedure ends.
      /// </summary>
      public override void cleanup( )
      {
         this.context.CommitDataStores("pnuc421",pr_default);
         CloseCursors();
         // Connections are closed only for a standalone run, as a shared context still belongs to
         // the caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Runs before ExecutePrivate on each execute, giving fresh buffers, client, writer and SDT
      /// objects so nothing is carried over from an earlier call.
      /// </summary>
      public override void initialize( )
      {
         AV19ErrorDsc = "";
         P01062_A1777ParWsvNubeConsultaSocio = new long[1] ;
         P01062_n1777ParWsvNubeConsultaSocio = new bool[] {false} ;
         P01062_A1774ParIdentificadorDorraVia = new Guid[] {Guid.Empty} ;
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
         // A new client per run, so host, headers and body from an earlier call are not reused.
         AV21HttpClient = new GxHttpClient( context);
         AV13WsvURLBase = "";
         AV25SDTConsultaSocio = new SdtSDTConsultaSocio(context);
         AV32XMLSDTConsultaSocio = "";
         AV28XMLCompactado = "";
         GxZipUnzip = new SdtGxZipUnzip(context);
         AV29XMLCompactadoCriptografado = "";
         AV23MigrateGxCrypt = new SdtMigrateGxCrypt(context);
         AV30XmlEnvio = "";
         // The writer is created with the application's physical path from the context.
         AV33XmlWriter = new GXXMLWriter(context.GetPhysicalPath());
         AV31XmlRetorno = "";
         AV26SDTConsultaSocioRetorno = new SdtSDTConsultaSocioRetorno(context);
         AV44Pgmname = "";
         AV8auxErrorDsc = "";
         GXt_char1 = "";
         AV46Udparg1 = "";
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
         // The position of each buffer group is the cursor number used in pr_default.execute;
         // cursors without output columns have empty groups.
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
         // Pgmname is the program name passed to every plog001 call.
         AV44Pgmname = "PNUC421";
         /* GeneXus formulas. */
         AV44Pgmname = "PNUC421";
      }

   }

}
