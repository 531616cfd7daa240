/*
 * Builds a signed SOAP request for a web service operation named in AV32Tp_WS_eFactura, using a
 * company certificate, and returns the finished envelope XML through the out parameter.
 * ExecutePrivate first reads the certificate row for the given company RUC (AV76EmpRuc) and
 * sequence number, and writes back a refreshed notification-days value. It then takes one of two
 * paths, chosen by the certificate type. S111 hands the wrapped payload to the pdel006 procedure
 * and rebuilds an envelope from the pieces that procedure returns. S131 loads the signature
 * algorithm parameter and the certificate file, builds the envelope itself, and has S141 sign it
 * with SdtGxSignature. Every failure is written to the log through S121, which leaves the return
 * value empty unless signing already produced it; cleanup commits the pending update.
 */
using System;

using GeneXus.Application;

using GeneXus.Data;

using GeneXus.Data.NTier;

using GeneXus.Procedure;

using GeneXus.Utils;

using GeneXus.XML;

namespace GeneXus.Programs
{
    public partial class pcfe022 : GXProcedure
    {
       /// <summary>
       /// Standalone constructor: the procedure creates and owns its own context and data stores,
       /// so IsMain is true and cleanup will also close the connections.
       /// </summary>
       public pcfe022( )
       {
          context = new GxContext(  );
          DataStoreUtil.LoadDataStores( context);
          dsLogs = context.GetDataStore("Logs");
          dsDefault = context.GetDataStore("Default");
          IsMain = true;
          context.SetDefaultTheme("Blank", false);
       }

       /// <summary>
       /// Constructor used when another program calls this one: the caller's context and
       /// connections are reused, and IsMain is false so cleanup leaves the connections open for
       /// that caller.
       /// </summary>
       public pcfe022( IGxContext context )
       {
          this.context = context;
          IsMain = false;
          dsLogs = context.GetDataStore("Logs");
          dsDefault = context.GetDataStore("Default");
       }

       /// <summary>
       /// Main entry point: copies the inputs into fields, resets state through initialize, runs
       /// ExecutePrivate and hands back AV11XMLRetorno. The output is an empty string when no
       /// certificate is found or when building or signing fails before the result is assigned.
       /// </summary>
       public void execute( string aP0_EmpRuc ,
                            long aP1_LotCodigo ,
                            string aP2_XMLEnvio ,
                            string aP3_Tp_WS_eFactura ,
                            long aP4_pCerSequencial ,
                            out string aP5_XMLRetorno )
       {
          // The inputs are stored in fields because the S-subroutines read them directly rather
          // than receiving them as parameters.
          this.AV76EmpRuc = aP0_EmpRuc;
          this.AV39LotCodigo = aP1_LotCodigo;
          this.AV8XMLEnvio = aP2_XMLEnvio;
          this.AV32Tp_WS_eFactura = aP3_Tp_WS_eFactura;
          this.AV87pCerSequencial = aP4_pCerSequencial;
          this.AV11XMLRetorno = "";
          initialize();
          ExecutePrivate();
          aP5_XMLRetorno = this.AV11XMLRetorno;
       }

       /// <summary>
       /// Function-style wrapper around execute that returns the envelope instead of using an out
       /// parameter, so callers can use it in an expression.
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
       /// Same inputs and output as execute, but the work goes through SubmitImpl instead of
       /// calling initialize and ExecutePrivate directly. The out value is read from AV11XMLRetorno
       /// as soon as SubmitImpl returns.
       /// </summary>
       public void executeSubmit( string aP0_EmpRuc ,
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
          this.AV11XMLRetorno = "";
          SubmitImpl();
          aP5_XMLRetorno = this.AV11XMLRetorno;
       }

       /// <summary>
       /// Looks up the certificate, refreshes its notification limit, then routes to S111 or S131
       /// according to the certificate type. Any exception raised inside either branch is logged
       /// twice: once with the message and once with the stack trace.
       /// </summary>
       protected override void ExecutePrivate( )
       {
          // Derives the Body id used by S131. Str pads the number to width 10 and Trim removes the
          // padding, so lot 123 becomes "lot123".
          AV74ReferenceId = "lot" + StringUtil.Trim( StringUtil.Str( (decimal)(AV39LotCodigo), 10, 0));
          // Flag set to 1 inside the cursor loop; if it is still 0 afterwards, no certificate row
          // matched.
          AV104GXLvl8 = 0;
          // Passes the requested sequence number, the company RUC and the row attributes to the
          // provider, which uses them to decide which conditions cursor 0 applies. The filter
          // logic itself lives in pcfe022__default.
          pr_default.dynParam(0, new Object[]{ new Object[]{
                                               AV87pCerSequencial ,
                                               A180CerAtivoInativo ,
                                               A173CerSequencial ,
                                               AV76EmpRuc ,
                                               A156EmpRuc } ,
                                               new int[]{
                                               4, 10, 4
                                               }
          });
          // Cursor 0 is opened with the company RUC and the requested certificate sequence; its
          // columns fill the P001S2_ buffer arrays bound in initialize.
          pr_default.execute(0, new Object[] {AV76EmpRuc, AV87pCerSequencial});
          while ( (pr_default.getStatus(0) != 101) )
          {
             // Each fetched column is copied from slot 0 of its buffer array, along with the
             // n-prefixed null indicator where the column has one.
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
             // From here on, the row values are moved into AV fields, because later subroutines
             // read them after the cursor has been closed.
             OV78CerDiaNotLimite = AV78CerDiaNotLimite;
             AV104GXLvl8 = 1;
             AV83CerSequencial = A173CerSequencial;
             AV80CerType = A175CerType;
             AV72CerRepCodigo = A244CerRepCodigo;
             // The output of pnuc005 is used only as the key that Decrypt64 applies to the stored
             // certificate password. The decrypted password is what S141 later passes to the
             // signer.
             GXt_char1 = AV40EmpSenhaCert;
             new pnuc005(context ).execute( out  GXt_char1) ;
             AV40EmpSenhaCert = Decrypt64( A181EmpSenhaCert, GXt_char1);
             AV96CerX509Certificate = A179CerX509Certificate;
             AV100SerialNumberHex = A1067CerSerialNumber;
             AV57CerID = A174CerID;
             AV78CerDiaNotLimite = A985CerDiaNotLimite;
             AV79CerFchVencimiento = A984CerFchVencimiento;
             // pfir003 receives the expiry date and may change AV78CerDiaNotLimite through ref.
             // Its result, whatever it is, is written back to the same certificate row just below.
             new pfir003(context ).execute(  AV76EmpRuc,  AV83CerSequencial,  AV79CerFchVencimiento, ref  AV78CerDiaNotLimite) ;
             // Cursor 1 updates the row identified by company RUC and certificate sequence. The
             // null flag is cleared first so the column is stored as a value rather than as null.
             A985CerDiaNotLimite = AV78CerDiaNotLimite;
             n985CerDiaNotLimite = false;
             pr_default.execute(1, new Object[] {n985CerDiaNotLimite, A985CerDiaNotLimite, A156EmpRuc, A173CerSequencial});
             pr_default.close(1);
             // Marks the certificates table as updated so that cached reads of it are not served
             // stale after this write.
             pr_default.SmartCacheProvider.SetUpdated("TNUC007Certificados");
             // Only the first matching row is used; any further certificates returned by cursor 0
             // are ignored.
             break;
          }
          pr_default.close(0);
          // No certificate found: instead of logging, the code raises notification 41. Its text
          // comes from pnuc023, and the company RUC is substituted into the first placeholder of
          // the message.
          if ( AV104GXLvl8 == 0 )
          {
             AV60ErrorCode = 201;
             AV84NotCodigo = 41;
             GXt_char1 = AV61ErrorMessage;
             new pnuc023(context ).execute(  AV84NotCodigo, out  GXt_char1) ;
             AV61ErrorMessage = GXt_char1;
             AV61ErrorMessage = StringUtil.Format( AV61ErrorMessage, AV76EmpRuc, "", "", "", "", "", "", "", "");
             // The collection is cleared before the single notification is added, so pnuc025
             // receives exactly one entry.
             AV81SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
             AV82SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
             AV82SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 4;
             AV82SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV84NotCodigo;
             AV82SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV61ErrorMessage;
             AV82SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV76EmpRuc;
             AV81SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV82SDTCreaNotificacion_Notificacion, 0);
             new pnuc025(context ).execute(  AV81SDTCreaNotificacion) ;
             // The procedure ends here with AV11XMLRetorno still empty, because the signing branch
             // below is skipped.
             cleanup();
          }
          else
          {
             // Line feeds, carriage returns and tabs are removed from a copy of the input XML
             // before it is embedded in any envelope. This also removes such characters inside
             // element text, so the payload both branches work on is a single line.
             AV46XMLEnvioAux = AV8XMLEnvio;
             AV46XMLEnvioAux = StringUtil.StringReplace( AV46XMLEnvioAux, StringUtil.Chr( 10), "");
             AV46XMLEnvioAux = StringUtil.StringReplace( AV46XMLEnvioAux, StringUtil.Chr( 13), "");
             AV46XMLEnvioAux = StringUtil.StringReplace( AV46XMLEnvioAux, StringUtil.Chr( 9), "");
             try
             {
                // A certificate of type 2 goes through the pdel006 procedure in S111; every other
                // type is signed locally in S131 and S141.
                if ( AV80CerType == 2 )
                {
                   S111 ();
                   if ( returnInSub )
                   {
                      cleanup();
                      return;
                   }
                }
                else
                {
                   S131 ();
                   if ( returnInSub )
                   {
                      cleanup();
                      return;
                   }
                }
             }
             catch ( Exception ex )
             {
                // The message and the stack trace are logged as two separate entries, each written
                // by its own call to S121.
                AV15ErrorDsc = ex.Message;
                AV15ErrorDsc = "Error: " + AV15ErrorDsc;
                S121 ();
                if ( returnInSub )
                {
                   cleanup();
                   return;
                }
                AV15ErrorDsc = ex.StackTrace;
                AV15ErrorDsc = "StackTrace: " + AV15ErrorDsc;
                S121 ();
                if ( returnInSub )
                {
                   cleanup();
                   return;
                }
             }
             // Reached after either branch finishes normally. The commit in cleanup persists the
             // notification-days update made above.
             cleanup();
          }
       }

       /// <summary>
       /// Wraps the payload in a dgi.gub.uy operation element and sends it, with the certificate
       /// ID, to pdel006. It then parses the status, code and msg from that procedure's
       /// XMLRespuesta block. On status OK, it takes HeaderBinaryToken, HeaderSignature and
       /// SoapBody from the XMLRespSoapWSS block and joins them into a SOAP envelope with a
       /// wsse:Security header. Any other outcome is logged through S121.
       /// </summary>
       protected void S111( )
       {
          returnInSub = false;
          // Strips a leading XML declaration. The payload is embedded inside another element, and
          // a declaration there would not be well-formed XML.
          AV46XMLEnvioAux = GxRegex.Replace( AV46XMLEnvioAux, "^<\\?xml .*?\\?>", "");
          // The three eFactura operations (reception of a batch, status query of a batch,
          // reception of a report) need the payload nested inside Datain/xmlData. Every other
          // operation takes the payload directly as the operation element's content.
          if ( ( StringUtil.StrCmp(AV32Tp_WS_eFactura, "WS_eFactura.EFACRECEPCIONSOBRE") == 0 ) || ( StringUtil.StrCmp(AV32Tp_WS_eFactura, "WS_eFactura.EFACCONSULTARESTADOENVIO") == 0 ) || ( StringUtil.StrCmp(AV32Tp_WS_eFactura, "WS_eFactura.EFACRECEPCIONREPORTE") == 0 ) )
          {
             AV46XMLEnvioAux = "<" + AV32Tp_WS_eFactura + " xmlns=\"http://dgi.gub.uy\"><Datain><xmlData>" + AV46XMLEnvioAux + "</xmlData></Datain></" + AV32Tp_WS_eFactura + ">";
          }
          else
          {
             AV46XMLEnvioAux = "<" + AV32Tp_WS_eFactura + " xmlns=\"http://dgi.gub.uy\">" + AV46XMLEnvioAux + "</" + AV32Tp_WS_eFactura + ">";
          }
          // AV55Body keeps the wrapped request as a fallback body, but it is overwritten with the
          // SoapBody returned by pdel006 on the successful path.
          AV55Body = AV46XMLEnvioAux;
          // Builds the XMLIDItem fragment carrying the certificate ID that is passed to pdel006.
          // The fragment is appended to the current value of the field, which initialize sets to
          // an empty string.
          AV66XMLIDItem += "<XMLIDItem>";
          AV66XMLIDItem = AV66XMLIDItem + "<ID>" + AV57CerID + "</ID>";
          AV66XMLIDItem += "</XMLIDItem>";
          GXt_char1 = AV46XMLEnvioAux;
          // pdel006 receives the company RUC, the ID fragment, the reference "Id-1" and the
          // wrapped request. Its output replaces AV46XMLEnvioAux and is expected to contain the
          // XMLRespuesta and XMLRespSoapWSS blocks parsed below.
          new pdel006(context ).execute(  AV76EmpRuc,  1,  "",  "",  "",  "",  AV66XMLIDItem,  "",  "Id-1",  "",  AV46XMLEnvioAux, out  GXt_char1) ;
          AV46XMLEnvioAux = GXt_char1;
          // StringSearch returns 1-based positions. Fifteen is the length of "</XMLRespuesta>", so
          // the end position lands just past the closing tag. For example, an opening tag at 5 and
          // a closing tag at 40 give an end of 55, and a length of 50 that covers the whole block.
          AV50PosIni = StringUtil.StringSearch( AV46XMLEnvioAux, "<XMLRespuesta>", 1);
          AV51PosFim = (int)(StringUtil.StringSearch( AV46XMLEnvioAux, "</XMLRespuesta>", 1)+15);
          if ( ( AV50PosIni != 0 ) && ( AV51PosFim != 0 ) )
          {
             AV52Tamanho = (int)(AV51PosFim-AV50PosIni);
             AV46XMLEnvioAux = StringUtil.Substring( AV46XMLEnvioAux, AV50PosIni, AV52Tamanho);
             // The reader moves forward through the block, so status, code and msg are read in the
             // order they appear in it. The numeric code is parsed with "." as the decimal
             // separator and rounded into a short.
             AV38XMLReader.OpenFromString(AV46XMLEnvioAux);
             AV53Aux = AV38XMLReader.ReadType(1, "status");
             AV63Status = AV38XMLReader.Value;
             AV53Aux = AV38XMLReader.ReadType(1, "code");
             AV60ErrorCode = (short)(Math.Round(NumberUtil.Val( AV38XMLReader.Value, "."), 18, MidpointRounding.ToEven));
             AV53Aux = AV38XMLReader.ReadType(1, "msg");
             AV61ErrorMessage = AV38XMLReader.Value;
             AV38XMLReader.Close();
             if ( StringUtil.StrCmp(AV63Status, "OK") == 0 )
             {
                AV50PosIni = 0;
                AV51PosFim = 0;
                // The same slicing as above, this time for the XMLRespSoapWSS block. The end
                // offset is computed from the real length of its closing tag.
                AV50PosIni = StringUtil.StringSearch( AV46XMLEnvioAux, "<XMLRespSoapWSS>", 1);
                AV51PosFim = (int)(StringUtil.StringSearch( AV46XMLEnvioAux, "</XMLRespSoapWSS>", 1)+StringUtil.Len( "</XMLRespSoapWSS>"));
                if ( ( AV50PosIni != 0 ) && ( AV51PosFim != 0 ) )
                {
                   AV52Tamanho = (int)(AV51PosFim-AV50PosIni);
                   AV46XMLEnvioAux = StringUtil.Substring( AV46XMLEnvioAux, AV50PosIni, AV52Tamanho);
                   // An empty slice means pdel006 returned no WS-Security pieces, which is logged
                   // as a failure to build the SOAP message.
                   if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46XMLEnvioAux)) )
                   {
                      AV38XMLReader.OpenFromString(AV46XMLEnvioAux);
                      AV53Aux = AV38XMLReader.ReadType(1, "HeaderBinaryToken");
                      AV54BinarySecurityToken = AV38XMLReader.Value;
                      AV53Aux = AV38XMLReader.ReadType(1, "HeaderSignature");
                      AV62Signature = AV38XMLReader.Value;
                      AV53Aux = AV38XMLReader.ReadType(1, "SoapBody");
                      AV55Body = AV38XMLReader.Value;
                      AV38XMLReader.Close();
                      // The envelope declares both the soapenv and dgi prefixes. The returned
                      // token and signature go inside wsse:Security, and the returned SoapBody,
                      // which is expected to contain its own soapenv:Body element, follows the
                      // header.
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
                      S121 ();
                      if ( returnInSub )
                      {
                         return;
                      }
                   }
                }
                else
                {
                   AV15ErrorDsc = "Error durante la construcción del SOAP con WS Security.";
                   S121 ();
                   if ( returnInSub )
                   {
                      return;
                   }
                }
             }
             else
             {
                // A status other than OK logs the msg text returned by pdel006, and AV11XMLRetorno
                // is left unset.
                AV15ErrorDsc = AV61ErrorMessage;
                S121 ();
                if ( returnInSub )
                {
                   return;
                }
             }
          }
       }

       /// <summary>
       /// Local signing path. It reads the signature-algorithm parameter, loads the certificate
       /// file in Base64 from the repository, and builds an unsigned SOAP envelope. That envelope
       /// carries the X.509 certificate as a BinarySecurityToken and a Body whose id is the lot
       /// reference. S141 then signs it.
       /// </summary>
       protected void S131( )
       {
          returnInSub = false;
          // Cursor 3 reads the parameter row. Only the first row is used, and if there is none,
          // the default of 1 from initialize stays, which selects SHA-1 in S141.
          pr_default.execute(3);
          while ( (pr_default.getStatus(3) != 101) )
          {
             A1637ParAlgoritmoFirma = P001S5_A1637ParAlgoritmoFirma[0];
             A224ParCodigo = P001S5_A224ParCodigo[0];
             OV97ParAlgoritmoFirma = AV97ParAlgoritmoFirma;
             AV97ParAlgoritmoFirma = A1637ParAlgoritmoFirma;
             break;
          }
          pr_default.close(3);
          AV106GXLvl194 = 0;
          // Cursor 4 looks up the repository entry for the certificate's repository code taken
          // from cursor 0.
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
             AV106GXLvl194 = 1;
             // A file type of 1 means the Base64 content is stored in the row itself. Any other
             // value reads the stored file and converts it to Base64 through the context.
             if ( A1536ReqArqTipo == 1 )
             {
                AV88CerArquivoBase64 = A1535ReqArqBase64;
             }
             else
             {
                AV88CerArquivoBase64 = context.FileToBase64( A195RepArquivo);
             }
             break;
          }
          pr_default.close(4);
          // If no repository row matched, the error is logged. Unless returnInSub is set, the
          // envelope is still built and S141 then runs with an empty certificate file.
          if ( AV106GXLvl194 == 0 )
          {
             AV15ErrorDsc = "Certificado no encontrado en el repositorio.";
             S121 ();
             if ( returnInSub )
             {
                return;
             }
          }
          // For the three eFactura batch and report operations, the payload is placed inside a
          // CDATA section in Datain/xmlData, so its markup is carried as text and not parsed as
          // part of the envelope.
          if ( ( StringUtil.StrCmp(AV32Tp_WS_eFactura, "WS_eFactura.EFACRECEPCIONSOBRE") == 0 ) || ( StringUtil.StrCmp(AV32Tp_WS_eFactura, "WS_eFactura.EFACCONSULTARESTADOENVIO") == 0 ) || ( StringUtil.StrCmp(AV32Tp_WS_eFactura, "WS_eFactura.EFACRECEPCIONREPORTE") == 0 ) )
          {
             AV46XMLEnvioAux = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:dgi=\"http://dgi.gub.uy\"><soapenv:Header><wsse:Security xmlns:wsse=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd\"><wsse:BinarySecurityToken EncodingType=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary\" ValueType=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0#X509v3\" wsu:Id=\"CertId-" + AV100SerialNumberHex + "\" xmlns:wsu=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd\">" + AV96CerX509Certificate + "</wsse:BinarySecurityToken></wsse:Security></soapenv:Header><soapenv:Body id=\"" + AV74ReferenceId + "\"><dgi:" + AV32Tp_WS_eFactura + "><dgi:Datain><dgi:xmlData><![CDATA[" + AV46XMLEnvioAux + "]]></dgi:xmlData></dgi:Datain></dgi:" + AV32Tp_WS_eFactura + "></soapenv:Body></soapenv:Envelope>";
          }
          else
          {
             // This operation binds the dgi prefix to a different namespace,
             // DGI_Modernizacion_Consolidado, and places the payload directly inside the operation
             // element without CDATA.
             if ( StringUtil.StrCmp(AV32Tp_WS_eFactura, "WS_PersonaGetActEmpresarial.Execute") == 0 )
             {
                AV46XMLEnvioAux = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:dgi=\"DGI_Modernizacion_Consolidado\"><soapenv:Header><wsse:Security xmlns:wsse=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd\"><wsse:BinarySecurityToken EncodingType=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary\" ValueType=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0#X509v3\" wsu:Id=\"CertId-" + AV100SerialNumberHex + "\" xmlns:wsu=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd\">" + AV96CerX509Certificate + "</wsse:BinarySecurityToken></wsse:Security></soapenv:Header><soapenv:Body id=\"" + AV74ReferenceId + "\"><dgi:" + AV32Tp_WS_eFactura + ">" + AV46XMLEnvioAux + "</dgi:" + AV32Tp_WS_eFactura + "></soapenv:Body></soapenv:Envelope>";
             }
             else
             {
                // Default layout for all other operations: dgi.gub.uy namespace, with the payload
                // inlined in the operation element.
                AV46XMLEnvioAux = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:dgi=\"http://dgi.gub.uy\"><soapenv:Header><wsse:Security xmlns:wsse=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd\"><wsse:BinarySecurityToken EncodingType=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary\" ValueType=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0#X509v3\" wsu:Id=\"CertId-" + AV100SerialNumberHex + "\" xmlns:wsu=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd\">" + AV96CerX509Certificate + "</wsse:BinarySecurityToken></wsse:Security></soapenv:Header><soapenv:Body id=\"" + AV74ReferenceId + "\"><dgi:" + AV32Tp_WS_eFactura + ">" + AV46XMLEnvioAux + "</dgi:" + AV32Tp_WS_eFactura + "></soapenv:Body></soapenv:Envelope>";
             }
          }
          // S141 signs the envelope now held in AV46XMLEnvioAux. Only there is AV11XMLRetorno
          // assigned on this path.
          S141 ();
       }

       /// <summary>
       /// Configures SdtGxSignature and signs the soapenv:Body of the envelope with the repository
       /// certificate and the decrypted password. The signature goes into wsse:Security, and the
       /// signed XML becomes the procedure's return value.
       /// </summary>
       protected void S141( )
       {
          returnInSub = false;
          AV91tipoAssinatura = "Referenced";
          AV92tagResult = "wsse:Security";
          AV93tagAssinar = "soapenv:Body";
          GxSignature = new SdtGxSignature(context);
          // A parameter value of 2 selects RSA-SHA256 with a SHA-256 digest; any other value,
          // including the default 1, selects RSA-SHA1 with a SHA-1 digest. Both use exclusive C14N
          // for canonicalization and as the transform.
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
          // "Referenced" is passed as the key-info type, the element to sign is soapenv:Body, and
          // the result is placed under wsse:Security.
          GxSignature.gxTpr_Typekeyinfo = AV91tipoAssinatura;
          try
          {
             // The return value is assigned before the error description is checked. If the signer
             // reports an error, whatever it returned is still returned, and the error is also
             // logged.
             AV11XMLRetorno = GxSignature.assinar(AV46XMLEnvioAux, AV88CerArquivoBase64, AV40EmpSenhaCert, AV93tagAssinar, true, AV90algoritmo, AV92tagResult);
             if ( ! String.IsNullOrEmpty(StringUtil.RTrim( GxSignature.gxTpr_Errordescription)) )
             {
                AV15ErrorDsc = "Falla en la generación del encabezado WS-Security: " + StringUtil.Trim( StringUtil.Str( (decimal)(GxSignature.gxTpr_Errorcode), 9, 0)) + " - " + GxSignature.gxTpr_Errordescription;
                S121 ();
                if ( returnInSub )
                {
                   return;
                }
             }
          }
          catch ( Exception ex )
          {
             // Exceptions from the signer get error code 501, and the log entry joins the fixed
             // text, the full exception text and the unsigned envelope.
             AV15ErrorDsc = "Falla en la generación del encabezado WS-Security";
             AV60ErrorCode = 501;
             AV94AuxErrorDsc = ex.ToString();
             AV15ErrorDsc = AV15ErrorDsc + AV94AuxErrorDsc + " - " + AV46XMLEnvioAux;
             S121 ();
             if ( returnInSub )
             {
                return;
             }
          }
       }

       /// <summary>
       /// Common error sink: writes AV15ErrorDsc to the log through plog001, tagged with the
       /// company RUC, the lot code and the program name. It resets returnInSub to false before
       /// logging.
       /// </summary>
       protected void S121( )
       {
          returnInSub = false;
          new plog001(context ).execute(  0L,  AV76EmpRuc,  0,  0,  "",  AV39LotCodigo,  0L,  1,  0,  AV15ErrorDsc,  AV107Pgmname,  1) ;
       }

       /// <summary>
       /// Commits the data stores first, which persists the cursor 1 update, then closes the
       /// cursors. Connections are closed only when this instance owns its context (IsMain), and
       /// ExitApp ends the procedure.
       /// </summary>
       public override void cleanup( )
       {
          context.CommitDataStores("pcfe022",pr_default);
          CloseCursors();
          if ( IsMain )
          {
             context.CloseConnections();
          }
          ExitApp();
       }

       /// <summary>
       /// Resets every field so that a reused instance starts clean. It also creates the fetch
       /// buffers and binds them to the cursors through the DataStoreProvider.
       /// </summary>
       public override void initialize( )
       {
          AV11XMLRetorno = "";
          AV74ReferenceId = "";
          A180CerAtivoInativo = "";
          A156EmpRuc = "";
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
          A181EmpSenhaCert = "";
          A179CerX509Certificate = "";
          A1067CerSerialNumber = "";
          A174CerID = "";
          A984CerFchVencimiento = DateTime.MinValue;
          // Starting value for the notification-days field before cursor 0 overwrites it with the
          // stored value.
          AV78CerDiaNotLimite = 30;
          AV40EmpSenhaCert = "";
          AV96CerX509Certificate = "";
          AV100SerialNumberHex = "";
          AV57CerID = "";
          AV79CerFchVencimiento = DateTime.MinValue;
          AV61ErrorMessage = "";
          AV81SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
          AV82SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
          AV46XMLEnvioAux = "";
          AV15ErrorDsc = "";
          AV55Body = "";
          AV66XMLIDItem = "";
          GXt_char1 = "";
          AV38XMLReader = new GXXMLReader(context.GetPhysicalPath());
          AV63Status = "";
          AV54BinarySecurityToken = "";
          AV62Signature = "";
          P001S5_A1637ParAlgoritmoFirma = new short[1] ;
          P001S5_A224ParCodigo = new long[1] ;
          // Default signature-algorithm parameter, used when cursor 3 returns no row. It leads
          // S141 to choose SHA-1.
          AV97ParAlgoritmoFirma = 1;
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
          A196RepNome = "";
          A341RepExtArquivo = "";
          A1535ReqArqBase64 = "";
          A195RepArquivo = "";
          AV88CerArquivoBase64 = "";
          AV91tipoAssinatura = "";
          AV92tagResult = "";
          AV93tagAssinar = "";
          GxSignature = new SdtGxSignature(context);
          AV90algoritmo = "";
          AV94AuxErrorDsc = "";
          AV107Pgmname = "";
          // The outer array is indexed by cursor number. Cursor 0 fills the certificate buffers,
          // cursors 1 and 2 have no output buffers, cursor 3 fills the parameter buffers, and
          // cursor 4 fills the repository buffers. A column is read from slot 0 of its array after
          // each fetch.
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
          AV107Pgmname = "PCFE022";
          AV107Pgmname = "PCFE022";
       }

       /// <summary>
       /// Row-found flag for cursor 0; 0 triggers the notification path in ExecutePrivate.
       /// </summary>
       private short AV104GXLvl8 ;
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
       /// Row-found flag for cursor 4; 0 logs "certificate not found in the repository".
       /// </summary>
       private short AV106GXLvl194 ;
       private short A194RepTipo ;
       private short A1536ReqArqTipo ;
       /// <summary>
       /// 1-based positions and length used by S111 to slice tagged blocks out of the pdel006
       /// response.
       /// </summary>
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
       private string A156EmpRuc ;
       private string GXt_char1 ;
       private string AV107Pgmname ;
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
       /// Set by the subroutines and checked after each S121 call to decide whether the caller
       /// returns early.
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
       /// <summary>
       /// Certificate password after Decrypt64, passed to the signer in S141.
       /// </summary>
       private string AV40EmpSenhaCert ;
       private string AV96CerX509Certificate ;
       private string AV100SerialNumberHex ;
       private string AV57CerID ;
       private string AV61ErrorMessage ;
       /// <summary>
       /// Working buffer reused for the cleaned payload, the wrapped request, the pdel006 response
       /// and the final envelope, so its contents depend on how far processing has gone.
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
       private GXXMLReader AV38XMLReader ;
       private IGxDataStore dsLogs ;
       private IGxDataStore dsDefault ;
       private IDataStoreProvider pr_default ;
       /// <summary>
       /// Fetch buffers for cursor 0. Each array has a single slot, refilled on every fetch, and
       /// the matching n-prefixed arrays hold the null indicators.
       /// </summary>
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
       private SdtSDTCreaNotificacion AV81SDTCreaNotificacion ;
       private SdtSDTCreaNotificacion_Notificacion AV82SDTCreaNotificacion_Notificacion ;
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
       private SdtGxSignature GxSignature ;
       /// <summary>
       /// Target of the out argument in executeUdp; the return value of executeUdp comes from
       /// AV11XMLRetorno instead.
       /// </summary>
       private string aP5_XMLRetorno ;
    }
}
