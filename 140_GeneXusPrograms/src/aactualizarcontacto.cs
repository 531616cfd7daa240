/*
 * Updates a contact value for one or more company tax identifiers (RUC) by sending one signed SOAP
 * request per company to a remote web service over HTTPS, and reports each reply on the console.
 * ExecutePrivate first reads the signing-algorithm setting. It then builds a work list in one of
 * three ways: a single given RUC, every company sharing a partner key, or every company. For each
 * candidate, S151 loads the certificate, the decrypted password and the key file into a shared
 * record, and only complete records join the collection. S111 then builds each envelope, has S121
 * sign it, posts it and hands the reply to S131, while the helper class defines the five SQL
 * cursors and copies their columns into row buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// GeneXus procedure whose routines share state through fields rather than parameters: the work
   /// collection, the record being built, the current record and the returnInSub flag. The routines
   /// must therefore run in the order ExecutePrivate calls them.
   /// </summary>
   public class aactualizarcontacto : GXProcedure
   {
      /// <summary>
      /// Creates an instance with its own context and passes the process arguments to the base
      /// class's MainImpl.
      /// </summary>
      public static int Main( string[] args )
      {
         return new aactualizarcontacto().MainImpl( args) ;
      }

      /// <summary>
      /// Public wrapper that lets outside callers reach the protected ExecuteCmdLine.
      /// </summary>
      public int executeCmdLine( String[] args)
      {
         return ExecuteCmdLine(args);
      }

      /// <summary>
      /// Maps positional arguments to contact code, contact value, company RUC, partner key and
      /// certificate RUC. A missing argument becomes 0 or an empty string, so a run with no
      /// arguments takes the branch that processes every company.
      /// </summary>
      protected override int ExecuteCmdLine( String[] args)
      {
         long aP0_ContactoCodigo;
         string aP1_ContactoValor;
         string aP2_ContactoRUC;
         string aP3_ClaveSocio;
         string aP4_CertificadoRUC;
         if ( 0 < args.Length )
         {
            // Parsed with '.' as the decimal separator and cast to long; for example "12" gives
            // 12.
            aP0_ContactoCodigo = (long)(NumberUtil.Val( args[0], "."));
         }
         else
         {
            aP0_ContactoCodigo = 0;
         }
         if ( 1 < args.Length )
         {
            aP1_ContactoValor = (string)(args[1]);
         }
         else
         {
            aP1_ContactoValor = "";
         }
         if ( 2 < args.Length )
         {
            aP2_ContactoRUC = (string)(args[2]);
         }
         else
         {
            aP2_ContactoRUC = "";
         }
         if ( 3 < args.Length )
         {
            aP3_ClaveSocio = (string)(args[3]);
         }
         else
         {
            aP3_ClaveSocio = "";
         }
         if ( 4 < args.Length )
         {
            aP4_CertificadoRUC = (string)(args[4]);
         }
         else
         {
            aP4_CertificadoRUC = "";
         }
         // Runs synchronously, initialize included, so the exit code is read only after all
         // companies are processed.
         execute(aP0_ContactoCodigo,aP1_ContactoValor,aP2_ContactoRUC,aP3_ClaveSocio,aP4_CertificadoRUC);
         return GX.GXRuntime.ExitCode ;
      }

      /// <summary>
      /// Standalone constructor: creates and owns a new context, loads its data stores and sets
      /// IsMain, so cleanup later closes the connections it opened.
      /// </summary>
      public aactualizarcontacto( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Constructor for calls from another program: reuses the caller's context and clears IsMain,
      /// so cleanup leaves that context's connections open.
      /// </summary>
      public aactualizarcontacto( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Stores the five parameters before initialize runs. initialize does not touch these fields,
      /// so their values survive into ExecutePrivate.
      /// </summary>
      public void execute( long aP0_ContactoCodigo ,
                           string aP1_ContactoValor ,
                           string aP2_ContactoRUC ,
                           string aP3_ClaveSocio ,
                           string aP4_CertificadoRUC )
      {
         this.AV21ContactoCodigo = aP0_ContactoCodigo;
         this.AV23ContactoValor = aP1_ContactoValor;
         this.AV22ContactoRUC = aP2_ContactoRUC;
         this.AV20ClaveSocio = aP3_ClaveSocio;
         this.AV42CertificadoRUC = aP4_CertificadoRUC;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Stores the same parameters as execute, then hands off to the base class's SubmitImpl
      /// instead of calling initialize and ExecutePrivate here.
      /// </summary>
      public void executeSubmit( long aP0_ContactoCodigo ,
                                 string aP1_ContactoValor ,
                                 string aP2_ContactoRUC ,
                                 string aP3_ClaveSocio ,
                                 string aP4_CertificadoRUC )
      {
         this.AV21ContactoCodigo = aP0_ContactoCodigo;
         this.AV23ContactoValor = aP1_ContactoValor;
         this.AV22ContactoRUC = aP2_ContactoRUC;
         this.AV20ClaveSocio = aP3_ClaveSocio;
         this.AV42CertificadoRUC = aP4_CertificadoRUC;
         SubmitImpl();
      }

      /// <summary>
      /// Main flow: load the algorithm setting, fill the work collection with one of three
      /// selectors, send one request per collected company, then restore the console and clean up.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Becomes the Id attribute of the SOAP Body, which is the element S121 signs.
         AV10ReferenceId = "signthisnode" ;
         /* Using cursor P01JN2 */
         pr_default.execute(0);
         // Uses only the first row and then breaks. If no row comes back, AV28ParAlgoritmoFirma
         // keeps the default 1 set in initialize, and S121 treats that as SHA-1.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1637ParAlgoritmoFirma = P01JN2_A1637ParAlgoritmoFirma[0];
            A224ParCodigo = P01JN2_A224ParCodigo[0];
            OV28ParAlgoritmoFirma = AV28ParAlgoritmoFirma;
            AV28ParAlgoritmoFirma = A1637ParAlgoritmoFirma;
            break;
         }
         pr_default.close(0);
         // Recreated empty here, so the work list starts with no entries at this point.
         AV37SDTActualizarContactoColl = new GXBaseCollection<SdtSDTActualizarContacto>( context, "SDTActualizarContacto", "");
         // Selector precedence: a non-blank RUC wins over a partner key, which wins over
         // processing all companies. RTrim makes an all-space argument count as blank, so a RUC of
         // "   " falls through to the partner-key test.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22ContactoRUC)) )
         {
            S141( ) ;
            // When a routine leaves returnInSub set, cleanup runs and the request phase in S111 is
            // skipped.
            if ( returnInSub )
            {
               returnInSub = true;
               cleanup();
               if (true) return;
            }
         }
         else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20ClaveSocio)) )
         {
            S161( ) ;
            if ( returnInSub )
            {
               returnInSub = true;
               cleanup();
               if (true) return;
            }
         }
         else
         {
            S171( ) ;
            if ( returnInSub )
            {
               returnInSub = true;
               cleanup();
               if (true) return;
            }
         }
         // Runs only after a selector has finished, so every queued record already carries its
         // certificate and key file data.
         S111( ) ;
         if ( returnInSub )
         {
            returnInSub = true;
            cleanup();
            if (true) return;
         }
         // Resets the console colors changed by the per-company messages before shutting down.
         System.Console.BackgroundColor = System.ConsoleColor.Black;
         System.Console.ForegroundColor = System.ConsoleColor.Gray;
         cleanup();
      }

      /// <summary>
      /// Walks the collection with a 1-based index, and for each entry builds, signs, sends and
      /// interprets one request. Exceptions are caught per entry, so a failure for one RUC is
      /// printed in red and the loop continues with the next.
      /// </summary>
      protected void S111( )
      {
         /* 'PROCESAR_CONTACTOS' Routine */
         returnInSub = false;
         AV45GXV1 = 1;
         while ( AV45GXV1 <= AV37SDTActualizarContactoColl.Count )
         {
            // AV39Contato is the record that S121 and S131 read from, so it must be set before
            // either is called.
            AV39Contato = ((SdtSDTActualizarContacto)AV37SDTActualizarContactoColl.Item(AV45GXV1));
            System.Console.BackgroundColor = System.ConsoleColor.Black;
            System.Console.ForegroundColor = System.ConsoleColor.Yellow;
            context.StatusMessage( "Actualizando datos para el RUT "+AV39Contato.gxTpr_Empruc);
            try
            {
               // The body carries the company RUC, the contact code and the contact value as
               // given. The code is formatted as up to 10 digits with no decimals and then
               // trimmed, so 7 becomes "7".
               AV12BodySoapXML = "<dgi:WS_eFacSolicitud.EFACSOLACTUALIZARCONTACTO><dgi:Efacsolactualizarcontactoparm><dgi:ContactoRUC>" + AV39Contato.gxTpr_Empruc + "</dgi:ContactoRUC><dgi:ContactoCodigo>" + StringUtil.Trim( StringUtil.Str( (decimal)(AV21ContactoCodigo), 10, 0)) + "</dgi:ContactoCodigo><dgi:ContactoValor>" + AV23ContactoValor + "</dgi:ContactoValor></dgi:Efacsolactualizarcontactoparm> </dgi:WS_eFacSolicitud.EFACSOLACTUALIZARCONTACTO>";
               // The envelope puts the stored certificate into a binary security token whose Id
               // embeds the certificate serial number. It also gives the Body the AV10ReferenceId
               // Id so the signature can reference it.
               AV26EnvioXML = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:dgi=\"http://dgi.gub.uy\"><soapenv:Header><wsse:Security xmlns:wsse=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd\"><wsse:BinarySecurityToken EncodingType=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary\" ValueType=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0#X509v3\" wsu:Id=\"CertId-" + AV39Contato.gxTpr_Cerserialnumber + "\" xmlns:wsu=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd\">" + AV39Contato.gxTpr_Cerx509certificate + "</wsse:BinarySecurityToken></wsse:Security></soapenv:Header><soapenv:Body xmlns:wsu=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd\" Id=\"" + AV10ReferenceId + "\">" + AV12BodySoapXML + "</soapenv:Body></soapenv:Envelope>";
               // Line feeds, carriage returns and tabs are stripped before signing. The digest
               // covers this exact text, so whitespace edited after S121 would no longer match the
               // signed digest.
               AV26EnvioXML = StringUtil.StringReplace( AV26EnvioXML, StringUtil.Chr( 10), "");
               AV26EnvioXML = StringUtil.StringReplace( AV26EnvioXML, StringUtil.Chr( 13), "");
               AV26EnvioXML = StringUtil.StringReplace( AV26EnvioXML, StringUtil.Chr( 9), "");
               // Produces AV30SignXML from AV26EnvioXML using the current contact's key file and
               // password.
               S121 ();
               if (returnInSub) return;
               // The one shared client is reconfigured on every iteration: secure connection, port
               // 6440 and a timeout of 60.
               AV27HTTPClient.Host = "efactura.dgi.gub.uy";
               AV27HTTPClient.Secure = 1;
               AV27HTTPClient.Port = 6440;
               AV27HTTPClient.Timeout = 60;
               // The signed envelope, not AV26EnvioXML, is written as raw text into the client as
               // the request body. This happens before the headers are added and before Execute
               // sends the request.
               AV34XMLwriter.OpenRequest(AV27HTTPClient);
               AV34XMLwriter.WriteRawText(AV30SignXML);
               AV34XMLwriter.Close();
               AV27HTTPClient.AddHeader("Content-Type", "text/xml;charset=UTF-8");
               AV27HTTPClient.AddHeader("SOAPAction", "http://dgi.gub.uyaction/AWS_EFACSOLICITUD.EFACSOLACTUALIZARCONTACTO");
               // Sets the allowed TLS versions process-wide through ServicePointManager. Other
               // connections in the same process that rely on those defaults are affected too.
               System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12 ;
               // Posts to the relative path on the configured host. The reply text is then taken
               // with ToString and parsed by S131.
               AV27HTTPClient.Execute("POST", "efactura/ws_ActCttProv");
               AV33XMLRetorno = AV27HTTPClient.ToString();
               S131 ();
               if (returnInSub) return;
            }
            catch ( Exception e )
            {
               AV8AuxErrorDsc = e.ToString();
               System.Console.BackgroundColor = System.ConsoleColor.Black;
               System.Console.ForegroundColor = System.ConsoleColor.Red;
               context.StatusMessage( "ERROR PARA EL RUT "+AV39Contato.gxTpr_Empruc+" - "+AV8AuxErrorDsc);
            }
            // Incremented outside the try block, so an exception cannot make the loop repeat the
            // same entry.
            AV45GXV1 = (int)(AV45GXV1+1);
         }
      }

      /// <summary>
      /// Single-RUC selector: builds one record for the given RUC and queues it only if S151 finds
      /// both its certificate and its key file.
      /// </summary>
      protected void S141( )
      {
         /* 'TRAE_EMPRESA_RUC' Routine */
         returnInSub = false;
         // Set to true before S151 because that routine only ever clears the flag.
         AV38isAtualiza = true;
         AV36SDTActualizarContacto = new SdtSDTActualizarContacto(context);
         AV36SDTActualizarContacto.gxTpr_Empruc = AV22ContactoRUC;
         S151 ();
         if (returnInSub) return;
         if ( AV38isAtualiza )
         {
            AV37SDTActualizarContactoColl.Add(AV36SDTActualizarContacto, 0);
         }
      }

      /// <summary>
      /// Partner-key selector: one record per company whose partner key equals AV20ClaveSocio, read
      /// in partner-key and RUC order. Each record is queued only if S151 completes it.
      /// </summary>
      protected void S161( )
      {
         /* 'TRAE_RUCS_CON_CLAVE' Routine */
         returnInSub = false;
         /* Using cursor P01JN3 */
         pr_default.execute(1, new Object[] {AV20ClaveSocio});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1EmpCodigo = P01JN3_A1EmpCodigo[0];
            A508EmpChaveParceiro = P01JN3_A508EmpChaveParceiro[0];
            A156EmpRuc = P01JN3_A156EmpRuc[0];
            A169ProCodigo = P01JN3_A169ProCodigo[0];
            A156EmpRuc = P01JN3_A156EmpRuc[0];
            AV38isAtualiza = true;
            // A new record object is created for each company before S151 fills it.
            AV36SDTActualizarContacto = new SdtSDTActualizarContacto(context);
            AV36SDTActualizarContacto.gxTpr_Empruc = A156EmpRuc;
            S151 ();
            // Closes the cursor before returning early so no query is left open.
            if ( returnInSub )
            {
               pr_default.close(1);
               returnInSub = true;
               if (true) return;
            }
            if ( AV38isAtualiza )
            {
               AV37SDTActualizarContactoColl.Add(AV36SDTActualizarContacto, 0);
            }
            pr_default.readNext(1);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// All-companies selector: one record per company row in RUC order, each queued only if S151
      /// completes it.
      /// </summary>
      protected void S171( )
      {
         /* 'TRAE_TODOS_LOS_RUCS' Routine */
         returnInSub = false;
         /* Using cursor P01JN4 */
         pr_default.execute(2);
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1286EmpStatus = P01JN4_A1286EmpStatus[0];
            A156EmpRuc = P01JN4_A156EmpRuc[0];
            AV38isAtualiza = true;
            AV36SDTActualizarContacto = new SdtSDTActualizarContacto(context);
            AV36SDTActualizarContacto.gxTpr_Empruc = A156EmpRuc;
            S151 ();
            if ( returnInSub )
            {
               pr_default.close(2);
               returnInSub = true;
               if (true) return;
            }
            if ( AV38isAtualiza )
            {
               AV37SDTActualizarContactoColl.Add(AV36SDTActualizarContacto, 0);
            }
            pr_default.readNext(2);
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Completes AV36SDTActualizarContacto for its RUC and clears AV38isAtualiza when either
      /// lookup finds nothing. The certificate query compares EmpRuc with both parameters. With a
      /// blank certificate RUC and company RUC "A", both parameters are "A". With a non-blank
      /// certificate RUC, only the company whose RUC equals it can match.
      /// </summary>
      protected void S151( )
      {
         /* 'SAVE_DATOS_CERTIFICADO' Routine */
         returnInSub = false;
         // Found flag for the certificate query; it stays 0 when no row comes back.
         AV48GXLvl138 = 0;
         /* Using cursor P01JN5 */
         pr_default.execute(3, new Object[] {(String.IsNullOrEmpty(StringUtil.RTrim( AV42CertificadoRUC)) ? AV36SDTActualizarContacto.gxTpr_Empruc : AV42CertificadoRUC), AV36SDTActualizarContacto.gxTpr_Empruc});
         // Rows arrive ordered by CerSequencial and the loop breaks after the first one, so the
         // certificate with the lowest sequence number is used.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A180CerAtivoInativo = P01JN5_A180CerAtivoInativo[0];
            n180CerAtivoInativo = P01JN5_n180CerAtivoInativo[0];
            A156EmpRuc = P01JN5_A156EmpRuc[0];
            A173CerSequencial = P01JN5_A173CerSequencial[0];
            A175CerType = P01JN5_A175CerType[0];
            n175CerType = P01JN5_n175CerType[0];
            A244CerRepCodigo = P01JN5_A244CerRepCodigo[0];
            n244CerRepCodigo = P01JN5_n244CerRepCodigo[0];
            A985CerDiaNotLimite = P01JN5_A985CerDiaNotLimite[0];
            n985CerDiaNotLimite = P01JN5_n985CerDiaNotLimite[0];
            A984CerFchVencimiento = P01JN5_A984CerFchVencimiento[0];
            n984CerFchVencimiento = P01JN5_n984CerFchVencimiento[0];
            A181EmpSenhaCert = P01JN5_A181EmpSenhaCert[0];
            n181EmpSenhaCert = P01JN5_n181EmpSenhaCert[0];
            A179CerX509Certificate = P01JN5_A179CerX509Certificate[0];
            n179CerX509Certificate = P01JN5_n179CerX509Certificate[0];
            A1067CerSerialNumber = P01JN5_A1067CerSerialNumber[0];
            n1067CerSerialNumber = P01JN5_n1067CerSerialNumber[0];
            OV14CerDiaNotLimite = AV14CerDiaNotLimite;
            AV48GXLvl138 = 1;
            AV17CerSequencial = A173CerSequencial;
            AV18CerType = A175CerType;
            // AV16CerRepCodigo feeds the repository lookup below, which fetches the key file.
            AV16CerRepCodigo = A244CerRepCodigo;
            AV14CerDiaNotLimite = A985CerDiaNotLimite;
            AV15CerFchVencimiento = A984CerFchVencimiento;
            GXt_char1 = "" ;
            // Obtains the key that Decrypt64 uses to turn the stored certificate password into the
            // value S121 passes to the signer.
            new pnuc005(context ).execute(  out  GXt_char1) ;
            AV36SDTActualizarContacto.gxTpr_Empsenhacert = Decrypt64( A181EmpSenhaCert, GXt_char1) ;
            AV36SDTActualizarContacto.gxTpr_Cerx509certificate = A179CerX509Certificate;
            AV36SDTActualizarContacto.gxTpr_Cerserialnumber = A1067CerSerialNumber;
            break;
         }
         pr_default.close(3);
         // No certificate row means the record is not queued.
         if ( AV48GXLvl138 == 0 )
         {
            AV38isAtualiza = false;
         }
         // The repository lookup runs only when a certificate was found, because it needs that
         // certificate's CerRepCodigo.
         if ( AV38isAtualiza )
         {
            AV49GXLvl159 = 0;
            /* Using cursor P01JN6 */
            pr_default.execute(4, new Object[] {AV16CerRepCodigo});
            while ( (pr_default.getStatus(4) != 101) )
            {
               A194RepTipo = P01JN6_A194RepTipo[0];
               A193RepCodigo = P01JN6_A193RepCodigo[0];
               A196RepNome = P01JN6_A196RepNome[0];
               n196RepNome = P01JN6_n196RepNome[0];
               A341RepExtArquivo = P01JN6_A341RepExtArquivo[0];
               n341RepExtArquivo = P01JN6_n341RepExtArquivo[0];
               A1536ReqArqTipo = P01JN6_A1536ReqArqTipo[0];
               n1536ReqArqTipo = P01JN6_n1536ReqArqTipo[0];
               A1535ReqArqBase64 = P01JN6_A1535ReqArqBase64[0];
               n1535ReqArqBase64 = P01JN6_n1535ReqArqBase64[0];
               A195RepArquivo = P01JN6_A195RepArquivo[0];
               n195RepArquivo = P01JN6_n195RepArquivo[0];
               AV49GXLvl159 = 1;
               // Type 1 takes the Base64 text stored in the row. Any other type reads the file
               // from RepArquivo and encodes it to Base64.
               if ( A1536ReqArqTipo == 1 )
               {
                  AV36SDTActualizarContacto.gxTpr_Cerarquivobase64 = A1535ReqArqBase64;
               }
               else
               {
                  AV36SDTActualizarContacto.gxTpr_Cerarquivobase64 = context.FileToBase64( A195RepArquivo);
               }
               break;
            }
            pr_default.close(4);
            // A missing repository row also drops the record, so only entries with both
            // certificate data and a key file reach S111.
            if ( AV49GXLvl159 == 0 )
            {
               AV38isAtualiza = false;
            }
         }
      }

      /// <summary>
      /// Signs the soapenv:Body element, places the result in wsse:Security and uses a referenced
      /// key-info style. An algorithm setting of 2 selects SHA-256 for signature and digest. Any
      /// other value, including the default 1, selects SHA-1. Both choices use exclusive
      /// canonicalization as the method and as the transform.
      /// </summary>
      protected void S121( )
      {
         /* 'ASSINA_XML' Routine */
         returnInSub = false;
         AV35tipoAssinatura = "Referenced";
         AV32tagResult = "wsse:Security";
         AV31tagAssinar = "soapenv:Body";
         // A new signature object per call, so each company starts from fresh settings and
         // transforms.
         GxSignature = new SdtGxSignature(context);
         if ( AV28ParAlgoritmoFirma == 2 )
         {
            AV11algoritmo = "sha256";
            GxSignature.gxTpr_Signaturemethod = "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256";
            GxSignature.gxTpr_Canonicalizationmethod = "http://www.w3.org/2001/10/xml-exc-c14n#";
            GxSignature.gxTpr_Digestmethod = "http://www.w3.org/2001/04/xmlenc#sha256";
            GxSignature.addtransform("http://www.w3.org/2001/10/xml-exc-c14n#");
         }
         else
         {
            AV11algoritmo = "sha1";
            GxSignature.gxTpr_Signaturemethod = "http://www.w3.org/2000/09/xmldsig#rsa-sha1";
            GxSignature.gxTpr_Canonicalizationmethod = "http://www.w3.org/2001/10/xml-exc-c14n#";
            GxSignature.gxTpr_Digestmethod = "http://www.w3.org/2000/09/xmldsig#sha1";
            GxSignature.addtransform("http://www.w3.org/2001/10/xml-exc-c14n#");
         }
         GxSignature.gxTpr_Typekeyinfo = AV35tipoAssinatura;
         // Signs AV26EnvioXML with AV39Contato's Base64 key file and decrypted password, both set
         // earlier by S151.
         AV30SignXML = GxSignature.assinar(AV26EnvioXML, AV39Contato.gxTpr_Cerarquivobase64, AV39Contato.gxTpr_Empsenhacert, AV31tagAssinar, true, AV11algoritmo, AV32tagResult);
      }

      /// <summary>
      /// Reads every node of the reply and compares local names in lower case. "codigo" sets the
      /// console color, "detalle" prints its value, and "faultstring" prints the fault with the
      /// company RUT.
      /// </summary>
      protected void S131( )
      {
         /* 'PNU_RESPUESTA' Routine */
         returnInSub = false;
         // A new reader per reply, opened on the response string rather than a file.
         AV40XMLReader = new GXXMLReader(context.GetPhysicalPath());
         AV40XMLReader.OpenFromString(AV33XMLRetorno);
         AV40XMLReader.Read();
         while ( ! (AV40XMLReader.EOF) )
         {
            if ( StringUtil.StrCmp(StringUtil.Lower( AV40XMLReader.LocalName), "codigo") == 0 )
            {
               // A value above 0 turns the following output red, and 0 or below turns it green.
               // For example, a reply with codigo 0 followed by detalle shows the detalle text in
               // green.
               AV43codigo = (long)(Math.Round(NumberUtil.Val( AV40XMLReader.Value, "."), 18, MidpointRounding.ToEven));
               if ( AV43codigo > 0 )
               {
                  System.Console.BackgroundColor = System.ConsoleColor.Black;
                  System.Console.ForegroundColor = System.ConsoleColor.Red;
               }
               else
               {
                  System.Console.BackgroundColor = System.ConsoleColor.Black;
                  System.Console.ForegroundColor = System.ConsoleColor.Green;
               }
            }
            else if ( StringUtil.StrCmp(StringUtil.Lower( AV40XMLReader.LocalName), "detalle") == 0 )
            {
               context.StatusMessage( AV40XMLReader.Value);
            }
            else if ( StringUtil.StrCmp(StringUtil.Lower( AV40XMLReader.LocalName), "faultstring") == 0 )
            {
               System.Console.BackgroundColor = System.ConsoleColor.Black;
               System.Console.ForegroundColor = System.ConsoleColor.Red;
               context.StatusMessage( AV40XMLReader.Value+" \t- RUT "+AV39Contato.gxTpr_Empruc);
            }
            AV40XMLReader.Read();
         }
      }

      /// <summary>
      /// Closes all cursors, closes connections only when this instance owns its context, then
      /// calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Sets the starting state before ExecutePrivate: algorithm 1 and CerDiaNotLimite 30. It also
      /// allocates the one-element buffer arrays that each cursor fetch overwrites.
      /// </summary>
      public override void initialize( )
      {
         AV10ReferenceId = "";
         P01JN2_A1637ParAlgoritmoFirma = new short[1] ;
         P01JN2_A224ParCodigo = new long[1] ;
         AV28ParAlgoritmoFirma = 1;
         AV37SDTActualizarContactoColl = new GXBaseCollection<SdtSDTActualizarContacto>( context, "SDTActualizarContacto", "");
         AV39Contato = new SdtSDTActualizarContacto(context);
         AV12BodySoapXML = "";
         AV26EnvioXML = "";
         AV27HTTPClient = new GxHttpClient( context);
         AV34XMLwriter = new GXXMLWriter(context.GetPhysicalPath());
         AV30SignXML = "";
         AV33XMLRetorno = "";
         AV8AuxErrorDsc = "";
         AV36SDTActualizarContacto = new SdtSDTActualizarContacto(context);
         P01JN3_A1EmpCodigo = new long[1] ;
         P01JN3_A508EmpChaveParceiro = new string[] {""} ;
         P01JN3_A156EmpRuc = new string[] {""} ;
         P01JN3_A169ProCodigo = new long[1] ;
         A508EmpChaveParceiro = "";
         A156EmpRuc = "";
         P01JN4_A1286EmpStatus = new short[1] ;
         P01JN4_A156EmpRuc = new string[] {""} ;
         P01JN5_A180CerAtivoInativo = new string[] {""} ;
         P01JN5_n180CerAtivoInativo = new bool[] {false} ;
         P01JN5_A156EmpRuc = new string[] {""} ;
         P01JN5_A173CerSequencial = new long[1] ;
         P01JN5_A175CerType = new short[1] ;
         P01JN5_n175CerType = new bool[] {false} ;
         P01JN5_A244CerRepCodigo = new long[1] ;
         P01JN5_n244CerRepCodigo = new bool[] {false} ;
         P01JN5_A985CerDiaNotLimite = new short[1] ;
         P01JN5_n985CerDiaNotLimite = new bool[] {false} ;
         P01JN5_A984CerFchVencimiento = new DateTime[] {DateTime.MinValue} ;
         P01JN5_n984CerFchVencimiento = new bool[] {false} ;
         P01JN5_A181EmpSenhaCert = new string[] {""} ;
         P01JN5_n181EmpSenhaCert = new bool[] {false} ;
         P01JN5_A179CerX509Certificate = new string[] {""} ;
         P01JN5_n179CerX509Certificate = new bool[] {false} ;
         P01JN5_A1067CerSerialNumber = new string[] {""} ;
         P01JN5_n1067CerSerialNumber = new bool[] {false} ;
         A180CerAtivoInativo = "";
         A984CerFchVencimiento = DateTime.MinValue;
         A181EmpSenhaCert = "";
         A179CerX509Certificate = "";
         A1067CerSerialNumber = "";
         AV14CerDiaNotLimite = 30;
         AV15CerFchVencimiento = DateTime.MinValue;
         GXt_char1 = "";
         P01JN6_A194RepTipo = new short[1] ;
         P01JN6_A193RepCodigo = new long[1] ;
         P01JN6_A196RepNome = new string[] {""} ;
         P01JN6_n196RepNome = new bool[] {false} ;
         P01JN6_A341RepExtArquivo = new string[] {""} ;
         P01JN6_n341RepExtArquivo = new bool[] {false} ;
         P01JN6_A1536ReqArqTipo = new short[1] ;
         P01JN6_n1536ReqArqTipo = new bool[] {false} ;
         P01JN6_A1535ReqArqBase64 = new string[] {""} ;
         P01JN6_n1535ReqArqBase64 = new bool[] {false} ;
         P01JN6_A195RepArquivo = new string[] {""} ;
         P01JN6_n195RepArquivo = new bool[] {false} ;
         A196RepNome = "";
         A341RepExtArquivo = "";
         A1535ReqArqBase64 = "";
         A195RepArquivo = "";
         AV35tipoAssinatura = "";
         AV32tagResult = "";
         AV31tagAssinar = "";
         GxSignature = new SdtGxSignature(context);
         AV11algoritmo = "";
         AV40XMLReader = new GXXMLReader(context.GetPhysicalPath());
         // Buffer groups are listed in cursor order 0 to 4. Within each group they follow the buf
         // indexes that getResults writes, so reordering either side would send column values into
         // the wrong arrays.
         pr_default = new DataStoreProvider(context, new aactualizarcontacto__default(),
            new Object[][] {
                new Object[] {
               P01JN2_A1637ParAlgoritmoFirma, P01JN2_A224ParCodigo
               }
               , new Object[] {
               P01JN3_A1EmpCodigo, P01JN3_A508EmpChaveParceiro, P01JN3_A156EmpRuc, P01JN3_A169ProCodigo
               }
               , new Object[] {
               P01JN4_A1286EmpStatus, P01JN4_A156EmpRuc
               }
               , new Object[] {
               P01JN5_A180CerAtivoInativo, P01JN5_n180CerAtivoInativo, P01JN5_A156EmpRuc, P01JN5_A173CerSequencial, P01JN5_A175CerType, P01JN5_n175CerType, P01JN5_A244CerRepCodigo, P01JN5_n244CerRepCodigo, P01JN5_A985CerDiaNotLimite, P01JN5_n985CerDiaNotLimite,
               P01JN5_A984CerFchVencimiento, P01JN5_n984CerFchVencimiento, P01JN5_A181EmpSenhaCert, P01JN5_n181EmpSenhaCert, P01JN5_A179CerX509Certificate, P01JN5_n179CerX509Certificate, P01JN5_A1067CerSerialNumber, P01JN5_n1067CerSerialNumber
               }
               , new Object[] {
               P01JN6_A194RepTipo, P01JN6_A193RepCodigo, P01JN6_A196RepNome, P01JN6_n196RepNome, P01JN6_A341RepExtArquivo, P01JN6_n341RepExtArquivo, P01JN6_A1536ReqArqTipo, P01JN6_n1536ReqArqTipo, P01JN6_A1535ReqArqBase64, P01JN6_n1535ReqArqBase64,
               P01JN6_A195RepArquivo, P01JN6_n195RepArquivo
               }
            }
         );
      }

      /// <summary>
      /// Fields starting with A receive the current row's column values from the P01JN buffers;
      /// fields starting with n receive the matching null flags.
      /// </summary>
      private short A1637ParAlgoritmoFirma ;
      private short OV28ParAlgoritmoFirma ;
      private short AV28ParAlgoritmoFirma ;
      private short A1286EmpStatus ;
      /// <summary>
      /// Found flag for the certificate query in S151; AV49GXLvl159 plays the same role for the
      /// repository query.
      /// </summary>
      private short AV48GXLvl138 ;
      private short A175CerType ;
      private short A985CerDiaNotLimite ;
      private short OV14CerDiaNotLimite ;
      private short AV14CerDiaNotLimite ;
      private short AV18CerType ;
      private short AV49GXLvl159 ;
      private short A194RepTipo ;
      private short A1536ReqArqTipo ;
      /// <summary>
      /// 1-based position in the work collection while S111 runs.
      /// </summary>
      private int AV45GXV1 ;
      private long AV21ContactoCodigo ;
      private long A224ParCodigo ;
      private long A1EmpCodigo ;
      private long A169ProCodigo ;
      private long A173CerSequencial ;
      private long A244CerRepCodigo ;
      private long AV17CerSequencial ;
      private long AV16CerRepCodigo ;
      private long A193RepCodigo ;
      private long AV43codigo ;
      private string AV22ContactoRUC ;
      private string AV42CertificadoRUC ;
      private string A156EmpRuc ;
      private string GXt_char1 ;
      private DateTime A984CerFchVencimiento ;
      private DateTime AV15CerFchVencimiento ;
      /// <summary>
      /// Set by routines to request an early stop; each caller checks it right after the call.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Cleared by S151 when certificate or key file data is missing; decides whether the current
      /// record is queued.
      /// </summary>
      private bool AV38isAtualiza ;
      private bool n180CerAtivoInativo ;
      private bool n175CerType ;
      private bool n244CerRepCodigo ;
      private bool n985CerDiaNotLimite ;
      private bool n984CerFchVencimiento ;
      private bool n181EmpSenhaCert ;
      private bool n179CerX509Certificate ;
      private bool n1067CerSerialNumber ;
      private bool n196RepNome ;
      private bool n341RepExtArquivo ;
      private bool n1536ReqArqTipo ;
      private bool n1535ReqArqBase64 ;
      private bool n195RepArquivo ;
      private string AV12BodySoapXML ;
      private string AV26EnvioXML ;
      private string AV30SignXML ;
      private string AV33XMLRetorno ;
      private string A1535ReqArqBase64 ;
      private string AV23ContactoValor ;
      private string AV20ClaveSocio ;
      private string AV10ReferenceId ;
      private string AV8AuxErrorDsc ;
      private string A508EmpChaveParceiro ;
      private string A180CerAtivoInativo ;
      private string A181EmpSenhaCert ;
      private string A179CerX509Certificate ;
      private string A1067CerSerialNumber ;
      private string A196RepNome ;
      private string A341RepExtArquivo ;
      private string AV35tipoAssinatura ;
      private string AV32tagResult ;
      private string AV31tagAssinar ;
      private string AV11algoritmo ;
      private string A195RepArquivo ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the cursors by index 0 to 4, matching the order of def in the helper class.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element arrays used as row buffers; each fetch overwrites element 0.
      /// </summary>
      private short[] P01JN2_A1637ParAlgoritmoFirma ;
      private long[] P01JN2_A224ParCodigo ;
      private long[] P01JN3_A1EmpCodigo ;
      private string[] P01JN3_A508EmpChaveParceiro ;
      private string[] P01JN3_A156EmpRuc ;
      private long[] P01JN3_A169ProCodigo ;
      private short[] P01JN4_A1286EmpStatus ;
      private string[] P01JN4_A156EmpRuc ;
      private string[] P01JN5_A180CerAtivoInativo ;
      private bool[] P01JN5_n180CerAtivoInativo ;
      private string[] P01JN5_A156EmpRuc ;
      private long[] P01JN5_A173CerSequencial ;
      private short[] P01JN5_A175CerType ;
      private bool[] P01JN5_n175CerType ;
      private long[] P01JN5_A244CerRepCodigo ;
      private bool[] P01JN5_n244CerRepCodigo ;
      private short[] P01JN5_A985CerDiaNotLimite ;
      private bool[] P01JN5_n985CerDiaNotLimite ;
      private DateTime[] P01JN5_A984CerFchVencimiento ;
      private bool[] P01JN5_n984CerFchVencimiento ;
      private string[] P01JN5_A181EmpSenhaCert ;
      private bool[] P01JN5_n181EmpSenhaCert ;
      private string[] P01JN5_A179CerX509Certificate ;
      private bool[] P01JN5_n179CerX509Certificate ;
      private string[] P01JN5_A1067CerSerialNumber ;
      private bool[] P01JN5_n1067CerSerialNumber ;
      private short[] P01JN6_A194RepTipo ;
      private long[] P01JN6_A193RepCodigo ;
      private string[] P01JN6_A196RepNome ;
      private bool[] P01JN6_n196RepNome ;
      private string[] P01JN6_A341RepExtArquivo ;
      private bool[] P01JN6_n341RepExtArquivo ;
      private short[] P01JN6_A1536ReqArqTipo ;
      private bool[] P01JN6_n1536ReqArqTipo ;
      private string[] P01JN6_A1535ReqArqBase64 ;
      private bool[] P01JN6_n1535ReqArqBase64 ;
      private string[] P01JN6_A195RepArquivo ;
      private bool[] P01JN6_n195RepArquivo ;
      private GXXMLReader AV40XMLReader ;
      private GXXMLWriter AV34XMLwriter ;
      private GxHttpClient AV27HTTPClient ;
      /// <summary>
      /// Work list of companies with complete signing data, filled by one selector routine and
      /// consumed by S111.
      /// </summary>
      private GXBaseCollection<SdtSDTActualizarContacto> AV37SDTActualizarContactoColl ;
      private SdtGxSignature GxSignature ;
      /// <summary>
      /// Entry currently being sent in S111; AV36SDTActualizarContacto is the entry being built by
      /// the selectors and S151.
      /// </summary>
      private SdtSDTActualizarContacto AV39Contato ;
      private SdtSDTActualizarContacto AV36SDTActualizarContacto ;
   }

   /// <summary>
   /// Defines the five SQL cursors and copies fetched columns into the buffers registered in
   /// initialize.
   /// </summary>
   public class aactualizarcontacto__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one ForEachCursor per definition, in the index order that pr_default.execute uses.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once on first use and shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // The null check makes later calls reuse the definitions already built.
       if ( def == null )
       {
          Object[] prmP01JN2;
          prmP01JN2 = new Object[] {
          new ParDef("P00012",GXType.Int16,1,0,true,false)
          ,new ParDef("P00013",GXType.Int64,1,0,true,false)
          };
          Object[] prmP01JN3;
          prmP01JN3 = new Object[] {
          new ParDef("AV20ClaveSocio",GXType.NVarChar,50,0,true,false)
          };
          Object[] prmP01JN4;
          prmP01JN4 = new Object[] {
          };
          // Both parameters are compared with EmpRuc in the certificate query.
          Object[] prmP01JN5;
          prmP01JN5 = new Object[] {
          new ParDef("AV42CertificadoRUC",GXType.Char,11,0,false,false)
          ,new ParDef("EmpRuc",GXType.Char,12,0,false,false)
          };
          Object[] prmP01JN6;
          prmP01JN6 = new Object[] {
          new ParDef("RepCodigo",GXType.Int64,10,0,false,false)
          };
          // The index order here sets the cursor numbers used elsewhere: 0 settings, 1 companies
          // by partner key, 2 all companies, 3 certificates, 4 repository.
          def= new CursorDef[] {
              new CursorDef("P01JN2", "SELECT ParAlgoritmoFirma, ParCodigo FROM Parametros WHERE ParCodigo = ( :Convert.ToInt64(\"0\"), :Convert.ToInt64(\"0\"), :Convert.ToInt64(\"1\")) ORDER BY ParCodigo ",false, GxErrorMask.GX_NOMASK, false, this,prmP01JN2,0, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P01JN3", "SELECT EmpCodigo, EmpChaveParceiro, EmpRuc, ProCodigo FROM Empresas WHERE EmpChaveParceiro = ( :AV20ClaveSocio) ORDER BY EmpChaveParceiro, EmpRuc ",true, GxErrorMask.GX_NOMASK, false, this,prmP01JN3,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01JN4", "SELECT EmpStatus, EmpRuc FROM Empresas ORDER BY EmpRuc ",true, GxErrorMask.GX_NOMASK, false, this,prmP01JN4,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01JN5", "SELECT CerAtivoInativo, EmpRuc, CerSequencial, CerType, CerRepCodigo, CerDiaNotLimite, CerFchVencimiento, EmpSenhaCert, CerX509Certificate, CerSerialNumber FROM Certificados WHERE EmpRuc = ( :AV42CertificadoRUC) AND EmpRuc = ( :EmpRuc) ORDER BY CerSequencial ",true, GxErrorMask.GX_NOMASK, false, this,prmP01JN5,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P01JN6", "SELECT RepTipo, RepCodigo, RepNome, RepExtArquivo, ReqArqTipo, ReqArqBase64, RepArquivo FROM Repositorio WHERE RepCodigo = :RepCodigo ORDER BY RepCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmP01JN6,1, GxCacheFrequency.OFF ,true,true )
          };
       }
    }

    /// <summary>
    /// Copies the current row into buf by cursor number. Column indexes are 1-based while buf
    /// positions are 0-based, and each value lands in element 0 of its array.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 50);
                ((string[]) buf[2])[0] = rslt.getString(3, 11);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                return;
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 11);
                return;
             // Each nullable column is followed by its wasNull flag, read right after that column,
             // so the flags line up with the n fields assigned in S151.
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 11);
                ((long[]) buf[3])[0] = rslt.getLong(3);
                ((short[]) buf[4])[0] = rslt.getShort(4);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((long[]) buf[6])[0] = rslt.getLong(5);
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                ((short[]) buf[8])[0] = rslt.getShort(6);
                ((bool[]) buf[9])[0] = rslt.wasNull(6);
                ((DateTime[]) buf[10])[0] = rslt.getGXDate(7);
                ((bool[]) buf[11])[0] = rslt.wasNull(7);
                ((string[]) buf[12])[0] = rslt.getString(8, 100);
                ((bool[]) buf[13])[0] = rslt.wasNull(8);
                ((string[]) buf[14])[0] = rslt.getVarchar(9);
                ((bool[]) buf[15])[0] = rslt.wasNull(9);
                ((string[]) buf[16])[0] = rslt.getString(10, 20);
                ((bool[]) buf[17])[0] = rslt.wasNull(10);
                return;
             // The file column is read with the extension taken from column 4, RepExtArquivo. S151
             // then encodes that file with FileToBase64 when ReqArqTipo is not 1.
             case 4 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 100);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((string[]) buf[4])[0] = rslt.getString(4, 10);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((short[]) buf[6])[0] = rslt.getShort(5);
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                ((string[]) buf[8])[0] = rslt.getLongVarchar(6);
                ((bool[]) buf[9])[0] = rslt.wasNull(6);
                ((string[]) buf[10])[0] = rslt.getMultimediaFile(7, rslt.getVarchar(4));
                ((bool[]) buf[11])[0] = rslt.wasNull(7);
                return;
       }
    }

 }

}
