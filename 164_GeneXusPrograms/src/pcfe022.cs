/*
 * Builds a signed SOAP request around the caller's XML payload for a web-service operation and
 * returns it as a string in the out parameter. It first reads one certificate row for the company,
 * decrypts its password, refreshes the row's notice-day limit and commits that update in cleanup.
 * If no certificate is found, it raises a notification and returns an empty result. With
 * certificate type 2 the envelope and its WS-Security header come from pdel006. Otherwise the body
 * is signed in this class with SdtGxSignature, using a repository certificate file and a SHA-1 or
 * SHA-256 setting from a parameter row. Every failure goes through the logging subroutine S121,
 * which reads the shared AV15ErrorDsc field.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.XML;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pcfe022 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates and owns a new context and loads its data stores.
      /// IsMain is true, so cleanup closes the connections when the run ends.
      /// </summary>
      public pcfe022( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested-call constructor: it reuses the caller's context and data store. IsMain is false,
      /// so cleanup leaves the caller's connections open.
      /// </summary>
      public pcfe022( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. It copies the inputs into fields, calls initialize to reset state
      /// and bind the cursors, runs the procedure, and returns the built envelope. The result is an
      /// empty string when the certificate lookup or any later step fails.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           long aP1_LotCodigo ,
                           string aP2_XMLEnvio ,
                           string aP3_Tp_WS_eFactura ,
                           long aP4_pCerSequencial ,
                           out string aP5_XMLRetorno )
      {
         this.AV76EmpRuc = aP0_EmpRuc;
         this.AV39LotCodigo = aP1_LotCodigo;
         this.AV8XMLEnvio = aP2_XMLEnvio;
         this.AV32Tp_WS_eFactura = aP3_Tp_WS_eFactura;
         this.AV87pCerSequencial = aP4_pCerSequencial;
         this.AV11XMLRetorno = "" ;
         initialize();
         executePrivate();
         aP5_XMLRetorno=this.AV11XMLRetorno;
      }

      /// <summary>
      /// Function-style wrapper around execute. It returns the envelope instead of using an out
      /// parameter, and the private aP5_XMLRetorno field only receives the out value.
      /// </summary>
      public string executeUdp( string aP0_EmpRuc ,
                                long aP1_LotCodigo ,
                                string aP2_XMLEnvio ,
                                string aP3_Tp_WS_eFactura ,
                                long aP4_pCerSequencial )
      {
         execute(aP0_EmpRuc, aP1_LotCodigo, aP2_XMLEnvio, aP3_Tp_WS_eFactura, aP4_pCerSequencial, out aP5_XMLRetorno);
         return AV11XMLRetorno ;
      }

      /// <summary>
      /// Runs the procedure on a thread-pool thread using a new instance. That instance takes its
      /// submit configuration from this context and gets its own copies of the inputs, and
      /// PropagateCulture carries the current culture to the worker thread. The call returns
      /// without waiting for the worker.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
                                 long aP1_LotCodigo ,
                                 string aP2_XMLEnvio ,
                                 string aP3_Tp_WS_eFactura ,
                                 long aP4_pCerSequencial ,
                                 out string aP5_XMLRetorno )
      {
         pcfe022 objpcfe022;
         objpcfe022 = new pcfe022();
         objpcfe022.AV76EmpRuc = aP0_EmpRuc;
         objpcfe022.AV39LotCodigo = aP1_LotCodigo;
         objpcfe022.AV8XMLEnvio = aP2_XMLEnvio;
         objpcfe022.AV32Tp_WS_eFactura = aP3_Tp_WS_eFactura;
         objpcfe022.AV87pCerSequencial = aP4_pCerSequencial;
         objpcfe022.AV11XMLRetorno = "" ;
         objpcfe022.context.SetSubmitInitialConfig(context);
         objpcfe022.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe022);
         aP5_XMLRetorno=this.AV11XMLRetorno;
      }

      /// <summary>
      /// Thread-pool callback for executeSubmit. The state object is the queued pcfe022 instance;
      /// any exception is written to the event log and then rethrown.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcfe022)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -", e);
            throw;
         }
      }

      /// <summary>
      /// Main flow: find the certificate, update its day limit, clean the payload, then branch to
      /// the SOAP 1.2 or SOAP 1.1 subroutine. The certificate fields read here feed both
      /// subroutines.
      /// </summary>
      void executePrivate( )
      {
         /* GeneXus formulas */
         AV74ReferenceId = "lot"+StringUtil.Trim( StringUtil.Str( (decimal)(AV39LotCodigo), 10, 0));
         // Stays 0 unless cursor 0 returns a row. A 0 after the loop sends the no-certificate
         // notification.
         AV106GXLvl8 = 0;
         // Supplies the filter values and current attribute values that cursor 0 uses to shape its
         // dynamic query. Lookups use the company and the requested certificate sequence.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV87pCerSequencial ,
                                              A180CerAtivoInativo ,
                                              A173CerSequencial ,
                                              AV76EmpRuc ,
                                              A156EmpRuc } ,
                                              new int[]{
                                              4, 7, 10, 4, 7, 7
                                              }
         });
         // The cursor is opened with the company and the requested sequence. The loop reads at
         // most one row, because it breaks after the first one.
         pr_default.execute(0, new Object[] {AV76EmpRuc, AV87pCerSequencial});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A173CerSequencial = P001S2_A173CerSequencial[0];
            A180CerAtivoInativo = P001S2_A180CerAtivoInativo[0];
            n180CerAtivoInativo = P001S2_n180CerAtivoInativo[0];
            A156EmpRuc = P001S2_A156EmpRuc[0];
            A175CerType = P001S2_A175CerType[0];
            n175CerType = P001S2_n175CerType[0];
            A244CerRepCodigo = P001S2_A244CerRepCodigo[0];
            n244CerRepCodigo = P001S2_n244CerRepCodigo[0];
            A181EmpSenhaCert = P001S2_A181EmpSenhaCert[0];
            n181EmpSenhaCert = P001S2_n181EmpSenhaCert[0];
            A179CerX509Certificate = P001S2_A179CerX509Certificate[0];
            n179CerX509Certificate = P001S2_n179CerX509Certificate[0];
            A1067CerSerialNumber = P001S2_A1067CerSerialNumber[0];
            n1067CerSerialNumber = P001S2_n1067CerSerialNumber[0];
            A174CerID = P001S2_A174CerID[0];
            n174CerID = P001S2_n174CerID[0];
            A985CerDiaNotLimite = P001S2_A985CerDiaNotLimite[0];
            n985CerDiaNotLimite = P001S2_n985CerDiaNotLimite[0];
            A984CerFchVencimiento = P001S2_A984CerFchVencimiento[0];
            n984CerFchVencimiento = P001S2_n984CerFchVencimiento[0];
            // The value held before this row is overwritten, kept in OV78CerDiaNotLimite.
            OV78CerDiaNotLimite = AV78CerDiaNotLimite;
            AV106GXLvl8 = 1;
            AV83CerSequencial = A173CerSequencial;
            AV80CerType = A175CerType;
            AV72CerRepCodigo = A244CerRepCodigo;
            GXt_char1 = AV40EmpSenhaCert;
            // pnuc005 returns, through the out scratch string, the key that Decrypt64 uses on the
            // stored certificate password below.
            new pnuc005(context ).execute( out  GXt_char1) ;
            AV40EmpSenhaCert = Decrypt64( A181EmpSenhaCert, GXt_char1);
            AV96CerX509Certificate = A179CerX509Certificate;
            AV100SerialNumberHex = A1067CerSerialNumber;
            AV57CerID = A174CerID;
            AV78CerDiaNotLimite = A985CerDiaNotLimite;
            AV79CerFchVencimiento = A984CerFchVencimiento;
            // pfir003 receives the expiry date and may change the day limit through the ref
            // parameter. The field starts at 30 from initialize and is then set from the row.
            new pfir003(context ).execute(  AV76EmpRuc,  AV83CerSequencial,  AV79CerFchVencimiento, ref  AV78CerDiaNotLimite) ;
            A985CerDiaNotLimite = AV78CerDiaNotLimite;
            n985CerDiaNotLimite = false;
            // Cursor 1 writes the new day limit back to the row keyed by company and sequence. The
            // null flag is cleared first so that a value is stored rather than null. The change is
            // committed in cleanup.
            pr_default.execute(1, new Object[] {n985CerDiaNotLimite, A985CerDiaNotLimite, A156EmpRuc, A173CerSequencial});
            pr_default.close(1);
            // Marks the certificates table as changed in the smart cache, so that cached reads of
            // it are refreshed.
            dsDefault.SmartCacheProvider.SetUpdated("TNUC007Certificados") ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // No certificate row: error code 201 and notification code 41 are set. The message text
         // for code 41 comes from pnuc023.
         if ( AV106GXLvl8 == 0 )
         {
            AV60ErrorCode = 201;
            AV84NotCodigo = 41;
            GXt_char1 = AV61ErrorMessage;
            new pnuc023(context ).execute(  AV84NotCodigo, out  GXt_char1) ;
            AV61ErrorMessage = GXt_char1;
            // The first format argument is the company identifier, and the other eight slots are
            // empty strings.
            AV61ErrorMessage = StringUtil.Format( AV61ErrorMessage, AV76EmpRuc, "", "", "", "", "", "", "", "");
            // The notification list is cleared first, so only this one entry (action 4, code 41,
            // message, company) goes to pnuc025.
            AV81SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
            AV82SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
            AV82SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 4;
            AV82SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV84NotCodigo;
            AV82SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV61ErrorMessage;
            AV82SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV76EmpRuc;
            AV81SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV82SDTCreaNotificacion_Notificacion, 0);
            new pnuc025(context ).execute( AV81SDTCreaNotificacion) ;
            // Returns before any envelope is built, so the output stays the empty string set in
            // execute.
            cleanup();
            if (true) return;
         }
         // The payload is copied, then line feeds (10), carriage returns (13) and tabs (9) are
         // removed. Both subroutines work on this single-line copy.
         AV46XMLEnvioAux = AV8XMLEnvio;
         AV46XMLEnvioAux = StringUtil.StringReplace( AV46XMLEnvioAux, StringUtil.Chr( 10), "");
         AV46XMLEnvioAux = StringUtil.StringReplace( AV46XMLEnvioAux, StringUtil.Chr( 13), "");
         AV46XMLEnvioAux = StringUtil.StringReplace( AV46XMLEnvioAux, StringUtil.Chr( 9), "");
         try
         {
            // Certificate type 2 delegates the envelope and its signature to pdel006 in S111. Any
            // other value, including a null type, signs locally in S131.
            if ( AV80CerType == 2 )
            {
               /* Execute user subroutine: 'SOAP1.2' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else
            {
               /* Execute user subroutine: 'SOAP1.1' */
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
         }
         catch ( Exception e )
         {
            // Any exception from either subroutine is logged twice through S121: first the
            // message, then the stack trace, each with its own prefix.
            AV15ErrorDsc = e.Message;
            AV15ErrorDsc = "Error: " + AV15ErrorDsc;
            /* Execute user subroutine: 'LOGADO' */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV15ErrorDsc = e.StackTrace;
            AV15ErrorDsc = "StackTrace: " + AV15ErrorDsc;
            /* Execute user subroutine: 'LOGADO' */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         // Commits the certificate update, then releases the connections if this instance owns
         // them.
         cleanup();
      }

      /// <summary>
      /// SOAP 1.2 path: wraps the payload in the operation element and sends it to pdel006 along
      /// with the certificate ID. From pdel006's reply it reads an XMLRespuesta block for status,
      /// code and message, and an XMLRespSoapWSS block for the token, signature and body it
      /// reassembles into an envelope.
      /// </summary>
      protected void S111( )
      {
         /* 'SOAP1.2' Routine */
         AV46XMLEnvioAux = GxRegex.Replace( AV46XMLEnvioAux, "^<\\?xml .*?\\?>", "");
         // The three listed operations get an extra Datain/xmlData wrapper inside the operation
         // element. Every other operation gets the payload placed directly inside the operation
         // element.
         if ( ( StringUtil.StrCmp(AV32Tp_WS_eFactura, "WS_eFactura.EFACRECEPCIONSOBRE") == 0 ) || ( StringUtil.StrCmp(AV32Tp_WS_eFactura, "WS_eFactura.EFACCONSULTARESTADOENVIO") == 0 ) || ( StringUtil.StrCmp(AV32Tp_WS_eFactura, "WS_eFactura.EFACRECEPCIONREPORTE") == 0 ) )
         {
            AV46XMLEnvioAux = "<"+AV32Tp_WS_eFactura+" xmlns=\"http://dgi.gub.uy\"><Datain><xmlData>"+AV46XMLEnvioAux+"</xmlData></Datain></"+AV32Tp_WS_eFactura+">";
         }
         else
         {
            AV46XMLEnvioAux = "<"+AV32Tp_WS_eFactura+" xmlns=\"http://dgi.gub.uy\">"+AV46XMLEnvioAux+"</"+AV32Tp_WS_eFactura+">";
         }
         AV55Body = AV46XMLEnvioAux;
         // Appends to the field rather than resetting it; initialize sets it to empty before each
         // run.
         AV66XMLIDItem = AV66XMLIDItem + "<XMLIDItem>";
         AV66XMLIDItem = AV66XMLIDItem + "<ID>" + AV57CerID + "</ID>";
         AV66XMLIDItem = AV66XMLIDItem + "</XMLIDItem>";
         GXt_char1 = AV46XMLEnvioAux;
         // Sends the wrapped payload with the ID item and reference "Id-1". The reply comes back
         // through the scratch string and replaces the working XML.
         new pdel006(context ).execute(  AV76EmpRuc,  1,  "",  "",  "",  "",  AV66XMLIDItem,  "",  "Id-1",  "",  AV46XMLEnvioAux, out  GXt_char1) ;
         AV46XMLEnvioAux = GXt_char1;
         AV50PosIni = StringUtil.StringSearch( AV46XMLEnvioAux, "<XMLRespuesta>", 1);
         // Adds 15, the length of "</XMLRespuesta>", so the end position falls just past the
         // closing tag. For example, a start at 10 and a closing tag at 50 give end 65, length 55,
         // and a substring covering the whole element.
         AV51PosFim = (int)(StringUtil.StringSearch( AV46XMLEnvioAux, "</XMLRespuesta>", 1)+15);
         if ( ( AV50PosIni != 0 ) && ( 0 != AV51PosFim ) )
         {
            AV52Tamanho = (int)(AV51PosFim-AV50PosIni);
            AV46XMLEnvioAux = StringUtil.Substring( AV46XMLEnvioAux, AV50PosIni, AV52Tamanho);
            AV38XMLReader.OpenFromString(AV46XMLEnvioAux);
            // The reader moves forward, so status, code and msg are read in document order. Code
            // is parsed as a number with "." as the decimal separator.
            AV53Aux = (short)(AV38XMLReader.ReadType(1, "status"));
            AV63Status = AV38XMLReader.Value;
            AV53Aux = (short)(AV38XMLReader.ReadType(1, "code"));
            AV60ErrorCode = (short)(NumberUtil.Val( AV38XMLReader.Value, "."));
            AV53Aux = (short)(AV38XMLReader.ReadType(1, "msg"));
            AV61ErrorMessage = AV38XMLReader.Value;
            AV38XMLReader.Close();
            // Only status "OK" goes on to build the envelope. For any other status, the returned
            // message becomes the logged error and the output stays empty.
            if ( StringUtil.StrCmp(AV63Status, "OK") == 0 )
            {
               AV50PosIni = 0;
               AV51PosFim = 0;
               AV50PosIni = StringUtil.StringSearch( AV46XMLEnvioAux, "<XMLRespSoapWSS>", 1);
               // Here the end position uses Len of the closing tag, which has the same effect as
               // the fixed 15 above.
               AV51PosFim = StringUtil.StringSearch( AV46XMLEnvioAux, "</XMLRespSoapWSS>", 1)+StringUtil.Len( "</XMLRespSoapWSS>");
               if ( ( AV50PosIni != 0 ) && ( 0 != AV51PosFim ) )
               {
                  AV52Tamanho = (int)(AV51PosFim-AV50PosIni);
                  AV46XMLEnvioAux = StringUtil.Substring( AV46XMLEnvioAux, AV50PosIni, AV52Tamanho);
                  // An empty extracted block counts as a failed build and is logged; the output
                  // stays empty.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46XMLEnvioAux)) )
                  {
                     AV38XMLReader.OpenFromString(AV46XMLEnvioAux);
                     AV53Aux = (short)(AV38XMLReader.ReadType(1, "HeaderBinaryToken"));
                     AV54BinarySecurityToken = AV38XMLReader.Value;
                     AV53Aux = (short)(AV38XMLReader.ReadType(1, "HeaderSignature"));
                     AV62Signature = AV38XMLReader.Value;
                     AV53Aux = (short)(AV38XMLReader.ReadType(1, "SoapBody"));
                     AV55Body = AV38XMLReader.Value;
                     AV38XMLReader.Close();
                     // Assembles the envelope from the parts that pdel006 returned: the token and
                     // signature go inside wsse:Security in the header, and the returned SoapBody
                     // element is appended as the body. Only this branch sets the output in the
                     // SOAP 1.2 path.
                     AV46XMLEnvioAux = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:dgi=\"http://dgi.gub.uy\">";
                     AV46XMLEnvioAux += "<soapenv:Header>";
                     AV46XMLEnvioAux += "<wsse:Security xmlns:wsse=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd\">";
                     AV46XMLEnvioAux += AV54BinarySecurityToken;
                     AV46XMLEnvioAux += AV62Signature;
                     AV46XMLEnvioAux += "</wsse:Security>";
                     AV46XMLEnvioAux += "</soapenv:Header>";
                     AV46XMLEnvioAux += AV55Body;
                     AV46XMLEnvioAux += "</soapenv:Envelope>";
                     AV11XMLRetorno = AV46XMLEnvioAux;
                  }
                  else
                  {
                     AV15ErrorDsc = "Error durante la construcción del SOAP con WS Security.";
                     /* Execute user subroutine: 'LOGADO' */
                     S121 ();
                     if ( returnInSub )
                     {
                        returnInSub = true;
                        if (true) return;
                     }
                  }
               }
               else
               {
                  AV15ErrorDsc = "Error durante la construcción del SOAP con WS Security.";
                  /* Execute user subroutine: 'LOGADO' */
                  S121 ();
                  if ( returnInSub )
                  {
                     returnInSub = true;
                     if (true) return;
                  }
               }
            }
            else
            {
               AV15ErrorDsc = AV61ErrorMessage;
               /* Execute user subroutine: 'LOGADO' */
               S121 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
         }
      }

      /// <summary>
      /// SOAP 1.1 path: reads the signing algorithm setting and the certificate file, builds an
      /// envelope that carries the X.509 token in its header, and calls S141 to sign the body.
      /// </summary>
      protected void S131( )
      {
         /* 'SOAP1.1' Routine */
         pr_default.execute(3);
         while ( (pr_default.getStatus(3) != 101) )
         {
            A1637ParAlgoritmoFirma = P001S5_A1637ParAlgoritmoFirma[0];
            A224ParCodigo = P001S5_A224ParCodigo[0];
            OV97ParAlgoritmoFirma = AV97ParAlgoritmoFirma;
            AV97ParAlgoritmoFirma = A1637ParAlgoritmoFirma;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(3);
         AV108GXLvl194 = 0;
         // Looks up the repository entry that the certificate row points to. GXLvl194 records
         // whether a row was found.
         pr_default.execute(4, new Object[] {AV72CerRepCodigo});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A194RepTipo = P001S6_A194RepTipo[0];
            A193RepCodigo = P001S6_A193RepCodigo[0];
            A196RepNome = P001S6_A196RepNome[0];
            n196RepNome = P001S6_n196RepNome[0];
            A341RepExtArquivo = P001S6_A341RepExtArquivo[0];
            n341RepExtArquivo = P001S6_n341RepExtArquivo[0];
            A1536ReqArqTipo = P001S6_A1536ReqArqTipo[0];
            n1536ReqArqTipo = P001S6_n1536ReqArqTipo[0];
            A1535ReqArqBase64 = P001S6_A1535ReqArqBase64[0];
            n1535ReqArqBase64 = P001S6_n1535ReqArqBase64[0];
            A195RepArquivo = P001S6_A195RepArquivo[0];
            n195RepArquivo = P001S6_n195RepArquivo[0];
            AV108GXLvl194 = 1;
            // File type 1 means the Base64 content is stored in the column. Any other value,
            // including null, reads the file at the stored path and converts it to Base64.
            if ( A1536ReqArqTipo == 1 )
            {
               AV88CerArquivoBase64 = A1535ReqArqBase64;
            }
            else
            {
               AV88CerArquivoBase64 = context.FileToBase64( A195RepArquivo);
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(4);
         // A missing repository entry is logged. AV88CerArquivoBase64 then stays at its
         // initialized empty string when it reaches S141.
         if ( AV108GXLvl194 == 0 )
         {
            AV15ErrorDsc = "Certificado no encontrado en el repositorio.";
            /* Execute user subroutine: 'LOGADO' */
            S121 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         // The three listed operations wrap the payload in CDATA inside Datain/xmlData. The next
         // branch uses a different dgi namespace, and the final branch inserts the payload
         // directly. In every case the header carries the token with id "CertId-" plus the serial
         // number, and the body id is the reference built in executePrivate.
         if ( ( StringUtil.StrCmp(AV32Tp_WS_eFactura, "WS_eFactura.EFACRECEPCIONSOBRE") == 0 ) || ( StringUtil.StrCmp(AV32Tp_WS_eFactura, "WS_eFactura.EFACCONSULTARESTADOENVIO") == 0 ) || ( StringUtil.StrCmp(AV32Tp_WS_eFactura, "WS_eFactura.EFACRECEPCIONREPORTE") == 0 ) )
         {
            AV46XMLEnvioAux = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:dgi=\"http://dgi.gub.uy\"><soapenv:Header><wsse:Security xmlns:wsse=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd\"><wsse:BinarySecurityToken EncodingType=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary\" ValueType=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0#X509v3\" wsu:Id=\"CertId-"+AV100SerialNumberHex+"\" xmlns:wsu=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd\">"+AV96CerX509Certificate+"</wsse:BinarySecurityToken></wsse:Security></soapenv:Header><soapenv:Body id=\""+AV74ReferenceId+"\">"+"<dgi:"+AV32Tp_WS_eFactura+">"+"<dgi:Datain>"+"<dgi:xmlData><![CDATA["+AV46XMLEnvioAux+"]]></dgi:xmlData>"+"</dgi:Datain>"+"</dgi:"+AV32Tp_WS_eFactura+">"+"</soapenv:Body></soapenv:Envelope>";
         }
         else if ( StringUtil.StrCmp(AV32Tp_WS_eFactura, "WS_PersonaGetActEmpresarial.Execute") == 0 )
         {
            AV46XMLEnvioAux = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:dgi=\"DGI_Modernizacion_Consolidado\"><soapenv:Header><wsse:Security xmlns:wsse=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd\"><wsse:BinarySecurityToken EncodingType=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary\" ValueType=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0#X509v3\" wsu:Id=\"CertId-"+AV100SerialNumberHex+"\" xmlns:wsu=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd\">"+AV96CerX509Certificate+"</wsse:BinarySecurityToken></wsse:Security></soapenv:Header><soapenv:Body id=\""+AV74ReferenceId+"\">"+"<dgi:"+AV32Tp_WS_eFactura+">"+AV46XMLEnvioAux+"</dgi:"+AV32Tp_WS_eFactura+">"+"</soapenv:Body></soapenv:Envelope>";
         }
         else
         {
            AV46XMLEnvioAux = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:dgi=\"http://dgi.gub.uy\"><soapenv:Header><wsse:Security xmlns:wsse=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd\"><wsse:BinarySecurityToken EncodingType=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary\" ValueType=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0#X509v3\" wsu:Id=\"CertId-"+AV100SerialNumberHex+"\" xmlns:wsu=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd\">"+AV96CerX509Certificate+"</wsse:BinarySecurityToken></wsse:Security></soapenv:Header><soapenv:Body id=\""+AV74ReferenceId+"\">"+"<dgi:"+AV32Tp_WS_eFactura+">"+AV46XMLEnvioAux+"</dgi:"+AV32Tp_WS_eFactura+">"+"</soapenv:Body></soapenv:Envelope>";
         }
         /* Execute user subroutine: 'FIRMA.WSSECURITY' */
         S141 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Signs the soapenv:Body element of the envelope and places the signature in wsse:Security,
      /// with key info of type "Referenced". The signed XML becomes the output.
      /// </summary>
      protected void S141( )
      {
         /* 'FIRMA.WSSECURITY' Routine */
         AV91tipoAssinatura = "Referenced";
         AV92tagResult = "wsse:Security";
         AV93tagAssinar = "soapenv:Body";
         GxSignature = new SdtGxSignature(context);
         // Algorithm setting 2 selects RSA-SHA256 with a SHA-256 digest. Any other value selects
         // RSA-SHA1 with a SHA-1 digest. Both use exclusive canonicalization and add it as a
         // transform.
         if ( AV97ParAlgoritmoFirma == 2 )
         {
            AV90algoritmo = "sha256";
            GxSignature.gxTpr_Signaturemethod = "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256";
            GxSignature.gxTpr_Canonicalizationmethod = "http://www.w3.org/2001/10/xml-exc-c14n#";
            GxSignature.gxTpr_Digestmethod = "http://www.w3.org/2001/04/xmlenc#sha256";
            GxSignature.addtransform("http://www.w3.org/2001/10/xml-exc-c14n#");
         }
         else
         {
            AV90algoritmo = "sha1";
            GxSignature.gxTpr_Signaturemethod = "http://www.w3.org/2000/09/xmldsig#rsa-sha1";
            GxSignature.gxTpr_Canonicalizationmethod = "http://www.w3.org/2001/10/xml-exc-c14n#";
            GxSignature.gxTpr_Digestmethod = "http://www.w3.org/2000/09/xmldsig#sha1";
            GxSignature.addtransform("http://www.w3.org/2001/10/xml-exc-c14n#");
         }
         GxSignature.gxTpr_Typekeyinfo = AV91tipoAssinatura;
         try
         {
            // Signs with the Base64 certificate file and the password decrypted in executePrivate.
            // The output is assigned even if an error description is set afterwards.
            AV11XMLRetorno = GxSignature.assinar(AV46XMLEnvioAux, AV88CerArquivoBase64, AV40EmpSenhaCert, AV93tagAssinar, true, AV90algoritmo, AV92tagResult);
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( GxSignature.gxTpr_Errordescription)) )
            {
               // The numeric error code is formatted with Str to width 9 and then trimmed before
               // it is joined to the description.
               AV15ErrorDsc = "Falla en la generación del encabezado WS-Security: " + StringUtil.Trim( StringUtil.Str( (decimal)(GxSignature.gxTpr_Errorcode), 9, 0)) + " - " + GxSignature.gxTpr_Errordescription;
               /* Execute user subroutine: 'LOGADO' */
               S121 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
         }
         catch ( Exception e )
         {
            // The exception text and the whole unsigned envelope are added to the logged message,
            // and the error code is set to 501.
            AV15ErrorDsc = "Falla en la generación del encabezado WS-Security";
            AV60ErrorCode = 501;
            AV94AuxErrorDsc = e.ToString();
            AV15ErrorDsc = AV15ErrorDsc + AV94AuxErrorDsc + " - " + AV46XMLEnvioAux;
            /* Execute user subroutine: 'LOGADO' */
            S121 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
      }

      /// <summary>
      /// Writes AV15ErrorDsc to the log through plog001, with the company, the lot code and the
      /// program name. Callers set AV15ErrorDsc before calling this.
      /// </summary>
      protected void S121( )
      {
         /* 'LOGADO' Routine */
         new plog001(context ).execute(  0,  AV76EmpRuc,  0,  0,  "",  AV39LotCodigo,  0,  1,  0,  AV15ErrorDsc,  AV109Pgmname,  1) ;
      }

      /// <summary>
      /// Commits pending updates on the default data store, such as the day limit written by cursor
      /// 1. Connections are closed only when this instance created its own context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pcfe022",pr_default);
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
      /// Resets every field to a known value before each run; execute and executeSubmit call it
      /// after the inputs are set. It also sets the defaults that matter later: a day limit of 30
      /// and algorithm setting 1.
      /// </summary>
      public override void initialize( )
      {
         AV74ReferenceId = "" ;
         scmdbuf = "" ;
         A180CerAtivoInativo = "" ;
         A156EmpRuc = "" ;
         P001S2_A173CerSequencial = new long[1] ;
         P001S2_A180CerAtivoInativo = new string[] {""} ;
         P001S2_n180CerAtivoInativo = new bool[] {false} ;
         P001S2_A156EmpRuc = new string[] {""} ;
         P001S2_A175CerType = new short[1] ;
         P001S2_n175CerType = new bool[] {false} ;
         P001S2_A244CerRepCodigo = new long[1] ;
         P001S2_n244CerRepCodigo = new bool[] {false} ;
         P001S2_A181EmpSenhaCert = new string[] {""} ;
         P001S2_n181EmpSenhaCert = new bool[] {false} ;
         P001S2_A179CerX509Certificate = new string[] {""} ;
         P001S2_n179CerX509Certificate = new bool[] {false} ;
         P001S2_A1067CerSerialNumber = new string[] {""} ;
         P001S2_n1067CerSerialNumber = new bool[] {false} ;
         P001S2_A174CerID = new string[] {""} ;
         P001S2_n174CerID = new bool[] {false} ;
         P001S2_A985CerDiaNotLimite = new short[1] ;
         P001S2_n985CerDiaNotLimite = new bool[] {false} ;
         P001S2_A984CerFchVencimiento = new DateTime[] {DateTime.MinValue} ;
         P001S2_n984CerFchVencimiento = new bool[] {false} ;
         A181EmpSenhaCert = "" ;
         A179CerX509Certificate = "" ;
         A1067CerSerialNumber = "" ;
         A174CerID = "" ;
         A984CerFchVencimiento = (DateTime)(DateTime.MinValue) ;
         AV78CerDiaNotLimite = 30 ;
         AV40EmpSenhaCert = "" ;
         AV96CerX509Certificate = "" ;
         AV100SerialNumberHex = "" ;
         AV57CerID = "" ;
         AV79CerFchVencimiento = (DateTime)(DateTime.MinValue) ;
         AV61ErrorMessage = "" ;
         AV81SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
         AV82SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
         AV46XMLEnvioAux = "" ;
         AV15ErrorDsc = "" ;
         AV55Body = "" ;
         AV66XMLIDItem = "" ;
         GXt_char1 = "" ;
         AV38XMLReader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
         AV63Status = "" ;
         AV54BinarySecurityToken = "" ;
         AV62Signature = "" ;
         P001S5_A1637ParAlgoritmoFirma = new short[1] ;
         P001S5_A224ParCodigo = new long[1] ;
         AV97ParAlgoritmoFirma = 1 ;
         P001S6_A194RepTipo = new short[1] ;
         P001S6_A193RepCodigo = new long[1] ;
         P001S6_A196RepNome = new string[] {""} ;
         P001S6_n196RepNome = new bool[] {false} ;
         P001S6_A341RepExtArquivo = new string[] {""} ;
         P001S6_n341RepExtArquivo = new bool[] {false} ;
         P001S6_A1536ReqArqTipo = new short[1] ;
         P001S6_n1536ReqArqTipo = new bool[] {false} ;
         P001S6_A1535ReqArqBase64 = new string[] {""} ;
         P001S6_n1535ReqArqBase64 = new bool[] {false} ;
         P001S6_A195RepArquivo = new string[] {""} ;
         P001S6_n195RepArquivo = new bool[] {false} ;
         A196RepNome = "" ;
         A341RepExtArquivo = "" ;
         A1535ReqArqBase64 = "" ;
         A195RepArquivo = "" ;
         AV88CerArquivoBase64 = "" ;
         AV91tipoAssinatura = "" ;
         AV92tagResult = "" ;
         AV93tagAssinar = "" ;
         GxSignature = new SdtGxSignature(context);
         AV90algoritmo = "" ;
         AV94AuxErrorDsc = "" ;
         AV109Pgmname = "" ;
         // Binds each cursor to its output buffer arrays. Cursors 1 and 2 have no output buffers.
         // Each row read fills index 0 of the arrays, which the loops then copy into the A*
         // fields.
         pr_default = new DataStoreProvider(context, new pcfe022__default(),
            new Object[][] {
                new Object[] {
               P001S2_A173CerSequencial, P001S2_A180CerAtivoInativo, P001S2_n180CerAtivoInativo, P001S2_A156EmpRuc, P001S2_A175CerType, P001S2_n175CerType, P001S2_A244CerRepCodigo, P001S2_n244CerRepCodigo, P001S2_A181EmpSenhaCert, P001S2_n181EmpSenhaCert,
               P001S2_A179CerX509Certificate, P001S2_n179CerX509Certificate, P001S2_A1067CerSerialNumber, P001S2_n1067CerSerialNumber, P001S2_A174CerID, P001S2_n174CerID, P001S2_A985CerDiaNotLimite, P001S2_n985CerDiaNotLimite, P001S2_A984CerFchVencimiento, P001S2_n984CerFchVencimiento
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P001S5_A1637ParAlgoritmoFirma, P001S5_A224ParCodigo
               }
               , new Object[] {
               P001S6_A194RepTipo, P001S6_A193RepCodigo, P001S6_A196RepNome, P001S6_n196RepNome, P001S6_A341RepExtArquivo, P001S6_n341RepExtArquivo, P001S6_A1536ReqArqTipo, P001S6_n1536ReqArqTipo, P001S6_A1535ReqArqBase64, P001S6_n1535ReqArqBase64,
               P001S6_A195RepArquivo, P001S6_n195RepArquivo
               }
            }
         );
         AV109Pgmname = "PCFE022";
         /* GeneXus formulas. */
         AV109Pgmname = "PCFE022";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Found flag for cursor 0: 1 if a certificate row was read.
      /// </summary>
      private short AV106GXLvl8 ;
      private short A175CerType ;
      private short A985CerDiaNotLimite ;
      private short OV78CerDiaNotLimite ;
      private short AV78CerDiaNotLimite ;
      private short AV80CerType ;
      private short AV60ErrorCode ;
      private short AV84NotCodigo ;
      private short AV53Aux ;
      private short A1637ParAlgoritmoFirma ;
      private short OV97ParAlgoritmoFirma ;
      private short AV97ParAlgoritmoFirma ;
      /// <summary>
      /// Found flag for cursor 4: 1 if a repository row was read.
      /// </summary>
      private short AV108GXLvl194 ;
      private short A194RepTipo ;
      private short A1536ReqArqTipo ;
      private int AV50PosIni ;
      private int AV51PosFim ;
      private int AV52Tamanho ;
      private long AV39LotCodigo ;
      private long AV87pCerSequencial ;
      private long A173CerSequencial ;
      private long A244CerRepCodigo ;
      private long AV83CerSequencial ;
      private long AV72CerRepCodigo ;
      private long A224ParCodigo ;
      private long A193RepCodigo ;
      private string AV76EmpRuc ;
      private string scmdbuf ;
      private string A156EmpRuc ;
      /// <summary>
      /// Scratch string used as the out or ref target for called procedures; its value is copied
      /// into the real field afterwards.
      /// </summary>
      private string GXt_char1 ;
      private string AV109Pgmname ;
      private DateTime A984CerFchVencimiento ;
      private DateTime AV79CerFchVencimiento ;
      private bool n180CerAtivoInativo ;
      private bool n175CerType ;
      private bool n244CerRepCodigo ;
      private bool n181EmpSenhaCert ;
      private bool n179CerX509Certificate ;
      private bool n1067CerSerialNumber ;
      private bool n174CerID ;
      private bool n985CerDiaNotLimite ;
      private bool n984CerFchVencimiento ;
      /// <summary>
      /// Checked after each subroutine call. When it is true, the caller returns early.
      /// </summary>
      private bool returnInSub ;
      private bool n196RepNome ;
      private bool n341RepExtArquivo ;
      private bool n1536ReqArqTipo ;
      private bool n1535ReqArqBase64 ;
      private bool n195RepArquivo ;
      private string AV11XMLRetorno ;
      private string AV55Body ;
      private string AV66XMLIDItem ;
      private string AV54BinarySecurityToken ;
      private string AV62Signature ;
      private string A1535ReqArqBase64 ;
      private string AV88CerArquivoBase64 ;
      private string AV8XMLEnvio ;
      private string AV32Tp_WS_eFactura ;
      private string AV74ReferenceId ;
      private string A180CerAtivoInativo ;
      private string A181EmpSenhaCert ;
      private string A179CerX509Certificate ;
      private string A1067CerSerialNumber ;
      private string A174CerID ;
      private string AV40EmpSenhaCert ;
      private string AV96CerX509Certificate ;
      private string AV100SerialNumberHex ;
      private string AV57CerID ;
      private string AV61ErrorMessage ;
      /// <summary>
      /// Working XML: it holds the cleaned payload, then the wrapped payload, the pdel006 reply,
      /// the extracted blocks and finally the envelope.
      /// </summary>
      private string AV46XMLEnvioAux ;
      private string AV15ErrorDsc ;
      private string AV63Status ;
      private string A196RepNome ;
      private string A341RepExtArquivo ;
      private string AV91tipoAssinatura ;
      private string AV92tagResult ;
      private string AV93tagAssinar ;
      private string AV90algoritmo ;
      private string AV94AuxErrorDsc ;
      private string A195RepArquivo ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the cursors numbered 0 to 4 used in executePrivate, S131 and initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private long[] P001S2_A173CerSequencial ;
      private string[] P001S2_A180CerAtivoInativo ;
      private bool[] P001S2_n180CerAtivoInativo ;
      private string[] P001S2_A156EmpRuc ;
      private short[] P001S2_A175CerType ;
      private bool[] P001S2_n175CerType ;
      private long[] P001S2_A244CerRepCodigo ;
      private bool[] P001S2_n244CerRepCodigo ;
      private string[] P001S2_A181EmpSenhaCert ;
      private bool[] P001S2_n181EmpSenhaCert ;
      private string[] P001S2_A179CerX509Certificate ;
      private bool[] P001S2_n179CerX509Certificate ;
      private string[] P001S2_A1067CerSerialNumber ;
      private bool[] P001S2_n1067CerSerialNumber ;
      private string[] P001S2_A174CerID ;
      private bool[] P001S2_n174CerID ;
      private short[] P001S2_A985CerDiaNotLimite ;
      private bool[] P001S2_n985CerDiaNotLimite ;
      private DateTime[] P001S2_A984CerFchVencimiento ;
      private bool[] P001S2_n984CerFchVencimiento ;
      private short[] P001S5_A1637ParAlgoritmoFirma ;
      private long[] P001S5_A224ParCodigo ;
      private short[] P001S6_A194RepTipo ;
      private long[] P001S6_A193RepCodigo ;
      private string[] P001S6_A196RepNome ;
      private bool[] P001S6_n196RepNome ;
      private string[] P001S6_A341RepExtArquivo ;
      private bool[] P001S6_n341RepExtArquivo ;
      private short[] P001S6_A1536ReqArqTipo ;
      private bool[] P001S6_n1536ReqArqTipo ;
      private string[] P001S6_A1535ReqArqBase64 ;
      private bool[] P001S6_n1535ReqArqBase64 ;
      private string[] P001S6_A195RepArquivo ;
      private bool[] P001S6_n195RepArquivo ;
      private string aP5_XMLRetorno ;
      /// <summary>
      /// One reader reused for both blocks in S111; it is closed after each parse.
      /// </summary>
      private GeneXus.XML.GXXMLReader AV38XMLReader ;
      /// <summary>
      /// Replaced with a new instance in S141 before each signing run.
      /// </summary>
      private SdtGxSignature GxSignature ;
      private SdtSDTCreaNotificacion AV81SDTCreaNotificacion ;
      private SdtSDTCreaNotificacion_Notificacion AV82SDTCreaNotificacion_Notificacion ;
   }

}
