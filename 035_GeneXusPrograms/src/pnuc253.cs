/*
 * Sends a migration communication record to a remote SOAP web service and records the outcome. The
 * public entry points copy the caller's record into fields and run ExecutePrivate. ExecutePrivate
 * first loads the endpoint from parameter tables in S131. It then stamps the record's header with
 * an MD5 checksum, serializes, transforms, compresses and encrypts it, and POSTs it inside a SOAP
 * envelope. S111 unescapes and slices the reply into the return structure. Any HTTP, SOAP or
 * thrown error is logged and passed to S121, which keeps a stored first-failure timestamp and
 * raises a notification after three days of failures.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   /// <summary>
   /// Every routine shares state through the fields below, so S111, S121 and S131 only work after
   /// initialize has built the client, buffers and cursor provider.
   /// </summary>
   public class pnuc253 : GXProcedure {
      /// <summary>
      /// Standalone constructor: builds its own context and marks itself main, so cleanup will also
      /// close the database connections it opened.
      /// </summary>
      public pnuc253( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested constructor: reuses the caller's context and data stores and leaves closing
      /// connections to the caller, because IsMain is false.
      /// </summary>
      public pnuc253( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The record is passed by ref because ExecutePrivate writes the computed checksum into its
      /// header, and the caller sees that change. The return structure is always newly created, so
      /// it is empty when the call fails.
      /// </summary>
      public void execute( ref SdtSDTComunicacionMigrate aP0_SDTComunicacionMigrate ,
                           out SdtSDTComunicacionMigrateRetorno aP1_SDTComunicacionMigrateRetorno ,
                           out bool aP2_HouveException )
      {
         this.AV13SDTComunicacionMigrate = aP0_SDTComunicacionMigrate;
         this.AV21SDTComunicacionMigrateRetorno = new SdtSDTComunicacionMigrateRetorno(context) ;
         this.AV79HouveException = false ;
         initialize();
         ExecutePrivate();
         aP0_SDTComunicacionMigrate=this.AV13SDTComunicacionMigrate;
         aP1_SDTComunicacionMigrateRetorno=this.AV21SDTComunicacionMigrateRetorno;
         aP2_HouveException=this.AV79HouveException;
      }

      /// <summary>
      /// Same work as execute, but the exception flag comes back as the return value instead of an
      /// out parameter.
      /// </summary>
      public bool executeUdp( ref SdtSDTComunicacionMigrate aP0_SDTComunicacionMigrate ,
                              out SdtSDTComunicacionMigrateRetorno aP1_SDTComunicacionMigrateRetorno )
      {
         execute(ref aP0_SDTComunicacionMigrate, out aP1_SDTComunicacionMigrateRetorno, out aP2_HouveException);
         return AV79HouveException ;
      }

      /// <summary>
      /// Sets up the same fields as execute but hands control to SubmitImpl rather than calling
      /// initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( ref SdtSDTComunicacionMigrate aP0_SDTComunicacionMigrate ,
                                 out SdtSDTComunicacionMigrateRetorno aP1_SDTComunicacionMigrateRetorno ,
                                 out bool aP2_HouveException )
      {
         this.AV13SDTComunicacionMigrate = aP0_SDTComunicacionMigrate;
         this.AV21SDTComunicacionMigrateRetorno = new SdtSDTComunicacionMigrateRetorno(context) ;
         this.AV79HouveException = false ;
         SubmitImpl();
         aP0_SDTComunicacionMigrate=this.AV13SDTComunicacionMigrate;
         aP1_SDTComunicacionMigrateRetorno=this.AV21SDTComunicacionMigrateRetorno;
         aP2_HouveException=this.AV79HouveException;
      }

      protected override void ExecutePrivate( )
      {
         // The flag starts false and is set true only in the error branch or the catch block.
         AV79HouveException = false ;
         /* GeneXus formulas */
         /* Output device settings */
         S131 ();
         // S131 always clears returnInSub, so this early exit is taken only if that routine is
         // changed to set it.
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         try
         {
            // pnuc067 receives the client already set up by S131 and may change it by ref before
            // the request is built.
            new pnuc067(context ).execute( ref  AV8HttpClient) ;
            AV14AuxXmlEnvio = AV13SDTComunicacionMigrate.ToXml(false, true, "", "") ;
            // Finds the 1-based span from "<Datos>" through the end of "</Datos>". For example,
            // start 40 and end tag at 100 give length 100-40+8=68 characters.
            AV19PosIni = (long)(StringUtil.StringSearch( AV14AuxXmlEnvio, "<Datos>", 1)) ;
            AV18PosFim = (long)(StringUtil.StringSearch( AV14AuxXmlEnvio, "</Datos>", (int)(AV19PosIni))) ;
            AV17Tamanho = AV18PosFim-AV19PosIni+StringUtil.Len( "</Datos>") ;
            AV15XML = StringUtil.Substring( AV14AuxXmlEnvio, (int)(AV19PosIni), (int)(AV17Tamanho)) ;
            // Strips carriage returns and then trims, so the hashed fragment does not depend on
            // line-ending style.
            AV15XML = GeneXus.Utils.GxRegex.Replace(AV15XML, "\\r", "");
            AV15XML = StringUtil.Trim( AV15XML);
            GXt_char1 = AV14AuxXmlEnvio;
            new pnuc005(context ).execute( out  GXt_char1) ;
            // The checksum input is the pnuc005 output followed by the cleaned Datos fragment, not
            // the whole document.
            AV14AuxXmlEnvio = GXt_char1+AV15XML;
            new pnuc046(context ).gxep_md5string(  AV14AuxXmlEnvio, out  AV16CK) ;
            // The checksum must be stored before the record is serialized again on the next lines,
            // so that the transmitted XML carries it.
            AV13SDTComunicacionMigrate.gxTpr_Encabezado.gxTpr_Ck = AV16CK;
            AV11XmlEnvio = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:kb=\"KB_DorraViaUY\">";
            AV11XmlEnvio += "<soapenv:Header/><soapenv:Body><kb:WS_ComunicacionMigrate.Execute><kb:Xmlcomunicacion>";
            // Second serialization, this time of the whole record including the new checksum,
            // which becomes the request payload.
            AV14AuxXmlEnvio = AV13SDTComunicacionMigrate.ToXml(false, true, "", "") ;
            GXt_char1 = AV14AuxXmlEnvio;
            // pnuc254 transforms the payload. The zip helper then compresses the result before
            // encryption.
            new pnuc254(context ).execute(  AV14AuxXmlEnvio, out  GXt_char1) ;
            AV14AuxXmlEnvio = GXt_char1;
            AV14AuxXmlEnvio = GxZipUnzip.compactargzipdorravia(AV14AuxXmlEnvio) ;
            GXt_char1 = AV14AuxXmlEnvio;
            new pnuc005(context ).execute( out  GXt_char1) ;
            // The same pnuc005 output that prefixed the checksum input is passed as the second
            // argument to the base64 encryption. The resulting text sits inside the
            // Xmlcomunicacion element.
            AV14AuxXmlEnvio = AV78MigrateGxCrypt.gxencryptstringtobase64string(AV14AuxXmlEnvio, GXt_char1) ;
            AV11XmlEnvio += AV14AuxXmlEnvio;
            AV11XmlEnvio += "</kb:Xmlcomunicacion></kb:WS_ComunicacionMigrate.Execute></soapenv:Body></soapenv:Envelope>";
            // The content type and SOAPAction headers must be added before OpenRequest binds the
            // writer to the client.
            AV8HttpClient.AddHeader("content-type", "text/xml");
            AV8HttpClient.AddHeader("SOAPAction", "KB_DorraViaUYaction/AWS_COMUNICACIONMIGRATE.Execute");
            // The raw envelope is written straight into the client's request body. Closing the
            // writer finishes the body before Execute sends it.
            AV10XmlWriter.OpenRequest((IGxHttpClient)(AV8HttpClient));
            AV10XmlWriter.WriteRawText(AV11XmlEnvio);
            AV10XmlWriter.Close();
            // This sets the protocol list for the whole process, not just this client, and it must
            // happen before the POST opens its connection.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12 ;
            // The URL path comes from S131, while host, port, scheme and timeout were set on the
            // client there.
            AV8HttpClient.Execute("POST", AV9WsvURLBase);
            AV12XmlRetorno = AV8HttpClient.ToString();
            // A reply counts as a success only when the HTTP layer and the SOAP layer both report
            // no error.
            if ( ( AV8HttpClient.ErrCode == 0 ) && ( context.GetSoapErr() == 0 ) )
            {
               /* Execute user subroutine: 'WSRETORNO' */
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               // Parses the fragment S111 left in AV12XmlRetorno into the return structure.
               AV21SDTComunicacionMigrateRetorno.FromXml(AV12XmlRetorno, null, "", "");
            }
            else
            {
               AV79HouveException = true;
               // Code 801 marks a transport or SOAP failure. The logged text joins the pcfe025
               // description with the HTTP error and SOAP message, separated by " - ".
               AV30ErrorCode = 801;
               GXt_char1 = AV31ErrorDsc;
               new pcfe025(context ).execute(  AV30ErrorCode,  0, out  GXt_char1) ;
               AV31ErrorDsc = GXt_char1+" - "+AV8HttpClient.ErrDescription+" - "+context.GetSoapErrMsg();
               new plog001(context ).execute(  0,  "",  0,  0,  "",  0,  0,  13,  AV30ErrorCode,  AV31ErrorDsc,  AV80Pgmname,  1) ;
               /* Execute user subroutine: 'ERROSPRE' */
               S121 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
            }
         }
         catch ( Exception ex )
         {
            AV79HouveException = true;
            AV29auxErrorDsc = ex.Message;
            // Code 101 marks an exception thrown anywhere in the try block, including parsing,
            // encryption and the request itself. The exception message is appended to the pcfe025
            // description.
            AV30ErrorCode = 101;
            GXt_char1 = AV31ErrorDsc;
            new pcfe025(context ).execute(  AV30ErrorCode,  0, out  GXt_char1) ;
            AV31ErrorDsc = GXt_char1+" - "+AV29auxErrorDsc;
            new plog001(context ).execute(  0,  "",  0,  0,  "",  0,  0,  13,  AV30ErrorCode,  AV31ErrorDsc,  AV80Pgmname,  1) ;
            /* Execute user subroutine: 'ERROSPRE' */
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         // Reached on both success and failure paths, so commit and cursor closing always run
         // once.
         this.cleanup();
      }

      protected void S111( )
      {
         /* 'WSRETORNO' Routine */
         returnInSub = false ;
         // The service returns its XML entity-escaped, so "&lt;", "&gt;" and "&amp;" are turned
         // back into characters. "&amp;" is replaced last so that "&amp;lt;" becomes "&lt;" rather
         // than "<".
         AV12XmlRetorno = StringUtil.StringReplace( AV12XmlRetorno, "&lt;", "<");
         AV12XmlRetorno = StringUtil.StringReplace( AV12XmlRetorno, "&gt;", ">");
         AV12XmlRetorno = StringUtil.StringReplace( AV12XmlRetorno, "&amp;", "&");
         AV19PosIni = (long)(StringUtil.StringSearch( AV12XmlRetorno, "<ComunicacionMigrateRetorno>", 1)) ;
         // The end position includes the closing tag. For example, start 10 and
         // "</ComunicacionMigrateRetorno>" found at 50 give end 50+29=79 and length 69.
         AV18PosFim = (long)(StringUtil.StringSearch( AV12XmlRetorno, "</ComunicacionMigrateRetorno>", (int)(AV19PosIni))+StringUtil.Len( "</ComunicacionMigrateRetorno>")) ;
         AV17Tamanho = AV18PosFim-AV19PosIni;
         // The slice is taken only when the length is positive. Otherwise the whole unescaped
         // reply is left for FromXml.
         if ( AV17Tamanho > 0 )
         {
            AV12XmlRetorno = StringUtil.Substring( AV12XmlRetorno, (int)(AV19PosIni), (int)(AV17Tamanho));
         }
      }

      protected void S121( )
      {
         /* 'ERROSPRE' Routine */
         returnInSub = false ;
         // pnuc140 supplies the current date-time, which becomes the "today" value for the day
         // difference below.
         GXt_dtime2 = AV34Hoje;
         new pnuc140(context ).execute( out  GXt_dtime2) ;
         AV34Hoje = GXt_dtime2;
         GXt_dtime2 = AV37TresDiasAtras;
         new pnuc140(context ).execute( out  GXt_dtime2) ;
         AV37TresDiasAtras = GXt_dtime2;
         /* Using cursor P00OY2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1540ParDtaHraErrComMigrate = P00OY2_A1540ParDtaHraErrComMigrate[0];
            n1540ParDtaHraErrComMigrate = P00OY2_n1540ParDtaHraErrComMigrate[0];
            A224ParCodigo = P00OY2_A224ParCodigo[0];
            AV33ParDtaHraErrComMigrate = A1540ParDtaHraErrComMigrate;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // No timestamp recorded means this is the first failure in a run, so the current time
         // from pnuc140 is stored.
         if ( DateTime.MinValue == AV33ParDtaHraErrComMigrate )
         {
            /* Using cursor P00OY3 */
            pr_default.execute(1);
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1540ParDtaHraErrComMigrate = P00OY3_A1540ParDtaHraErrComMigrate[0];
               n1540ParDtaHraErrComMigrate = P00OY3_n1540ParDtaHraErrComMigrate[0];
               A224ParCodigo = P00OY3_A224ParCodigo[0];
               GXt_dtime2 = A1540ParDtaHraErrComMigrate;
               new pnuc140(context ).execute( out  GXt_dtime2) ;
               A1540ParDtaHraErrComMigrate = GXt_dtime2;
               n1540ParDtaHraErrComMigrate = false ;
               /* Using cursor P00OY4 */
               pr_default.execute(2, new Object[] {n1540ParDtaHraErrComMigrate, A1540ParDtaHraErrComMigrate, A224ParCodigo});
               pr_default.close(2);
               pr_default.SmartCacheProvider.SetUpdated("GALRORIO") ;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
         }
         else
         {
            GXt_int3 = AV38DiasDiferenca;
            // pnuc107 returns the day difference between today and the stored failure time. For
            // example, a first failure three days earlier gives 3, which reaches the notification
            // branch; 2 does not.
            new pnuc107(context ).execute(  AV34Hoje,  AV33ParDtaHraErrComMigrate, out  GXt_int3) ;
            AV38DiasDiferenca = (short)(GXt_int3);
            if ( ! ( AV38DiasDiferenca < 3 ) )
            {
               /* Using cursor P00OY6 */
               pr_default.execute(4);
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A1540ParDtaHraErrComMigrate = P00OY6_A1540ParDtaHraErrComMigrate[0];
                  n1540ParDtaHraErrComMigrate = P00OY6_n1540ParDtaHraErrComMigrate[0];
                  A224ParCodigo = P00OY6_A224ParCodigo[0];
                  // Sets the null flag to true, so cursor 7 writes the column as null and the next
                  // failure starts a new three-day window.
                  A1540ParDtaHraErrComMigrate = DateTime.MinValue;
                  n1540ParDtaHraErrComMigrate = false ;
                  n1540ParDtaHraErrComMigrate = true ;
                  /* Using cursor P00OY7 */
                  pr_default.execute(5, new Object[] {n1540ParDtaHraErrComMigrate, A1540ParDtaHraErrComMigrate, A224ParCodigo});
                  pr_default.close(5);
                  pr_default.SmartCacheProvider.SetUpdated("GALRORIO") ;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(4);
               // Notification 53 with action 5 takes its description from pnuc023 and is added to
               // the batch that pnuc025 processes. The batch is created anew in initialize on each
               // execute.
               AV41NotCodigo = 53;
               GXt_char1 = AV31ErrorDsc;
               new pnuc023(context ).execute(  AV41NotCodigo, out  GXt_char1) ;
               AV31ErrorDsc = GXt_char1;
               AV39SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
               AV39SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 5;
               AV39SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV41NotCodigo;
               AV39SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV31ErrorDsc;
               AV40SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV39SDTCreaNotificacion_Notificacion, 0);
               new pnuc025(context ).execute(  AV40SDTCreaNotificacion) ;
            }
         }
      }

      /// <summary>
      /// Must run before the request is built: it sets the client's host, scheme, port and
      /// 60-second timeout and the URL path used by the POST.
      /// </summary>
      protected void S131( )
      {
         /* 'PEGATIMEOUT' Routine */
         returnInSub = false ;
         /* Using cursor P00OY9 */
         pr_default.execute(7);
         while ( (pr_default.getStatus(7) != 101) )
         {
            A1712ParWsvNubeBusca = P00OY9_A1712ParWsvNubeBusca[0];
            n1712ParWsvNubeBusca = P00OY9_n1712ParWsvNubeBusca[0];
            A224ParCodigo = P00OY9_A224ParCodigo[0];
            // The parameter row's ParWsvNubeBusca value selects which web-service row cursor 8
            // reads.
            AV70ParWsvNubeBusca = A1712ParWsvNubeBusca;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(7);
         /* Using cursor P00OY10 */
         pr_default.execute(8, new Object[] {AV70ParWsvNubeBusca});
         while ( (pr_default.getStatus(8) != 101) )
         {
            A214WsvCodigo = P00OY10_A214WsvCodigo[0];
            A217WsvServidor = P00OY10_A217WsvServidor[0];
            A216WsvProtocolo = P00OY10_A216WsvProtocolo[0];
            A219WsvPorta = P00OY10_A219WsvPorta[0];
            n219WsvPorta = P00OY10_n219WsvPorta[0];
            A218WsvURLBase = P00OY10_A218WsvURLBase[0];
            // If cursor 8 finds no row, the client keeps its defaults and the URL path stays
            // empty.
            AV8HttpClient.Host = StringUtil.Trim( A217WsvServidor);
            AV8HttpClient.Secure = A216WsvProtocolo;
            AV8HttpClient.Port = A219WsvPorta;
            AV8HttpClient.Timeout = 60;
            AV9WsvURLBase = StringUtil.Trim( A218WsvURLBase);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(8);
      }

      public override void cleanup( )
      {
         // Commits before closing cursors, so the timestamp updates made by S121 are saved even on
         // failure paths.
         context.CommitDataStores("pnuc253",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // Called from every exit path of ExecutePrivate.
         ExitApp();
      }

      /// <summary>
      /// Called by execute on every run, so all fields, buffers and the notification batch start
      /// fresh for each call.
      /// </summary>
      public override void initialize( )
      {
         AV21SDTComunicacionMigrateRetorno = new SdtSDTComunicacionMigrateRetorno(context);
         AV8HttpClient = new GxHttpClient( context);
         AV14AuxXmlEnvio = "";
         AV15XML = "";
         AV16CK = "";
         AV11XmlEnvio = "";
         GxZipUnzip = new SdtGxZipUnzip(context);
         AV78MigrateGxCrypt = new SdtMigrateGxCrypt(context);
         AV10XmlWriter = new GXXMLWriter(context.GetPhysicalPath());
         AV9WsvURLBase = "";
         AV12XmlRetorno = "";
         AV31ErrorDsc = "";
         AV80Pgmname = "";
         AV29auxErrorDsc = "";
         AV34Hoje = (DateTime)(DateTime.MinValue);
         AV37TresDiasAtras = (DateTime)(DateTime.MinValue);
         // Each single-element array is the receive buffer for one column of a cursor. Reading
         // index 0 after execute gives the current row.
         P00OY2_A1540ParDtaHraErrComMigrate = new DateTime[] {DateTime.MinValue} ;
         P00OY2_n1540ParDtaHraErrComMigrate = new bool[] {false} ;
         P00OY2_A224ParCodigo = new long[1] ;
         A1540ParDtaHraErrComMigrate = (DateTime)(DateTime.MinValue);
         AV33ParDtaHraErrComMigrate = (DateTime)(DateTime.MinValue);
         P00OY3_A1540ParDtaHraErrComMigrate = new DateTime[] {DateTime.MinValue} ;
         P00OY3_n1540ParDtaHraErrComMigrate = new bool[] {false} ;
         P00OY3_A224ParCodigo = new long[1] ;
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         P00OY6_A1540ParDtaHraErrComMigrate = new DateTime[] {DateTime.MinValue} ;
         P00OY6_n1540ParDtaHraErrComMigrate = new bool[] {false} ;
         P00OY6_A224ParCodigo = new long[1] ;
         GXt_char1 = "";
         AV39SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
         AV40SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
         P00OY9_A1712ParWsvNubeBusca = new long[1] ;
         P00OY9_n1712ParWsvNubeBusca = new bool[] {false} ;
         P00OY9_A224ParCodigo = new long[1] ;
         P00OY10_A214WsvCodigo = new long[1] ;
         P00OY10_A217WsvServidor = new string[] {""} ;
         P00OY10_A216WsvProtocolo = new short[1] ;
         P00OY10_A219WsvPorta = new int[1] ;
         P00OY10_n219WsvPorta = new bool[] {false} ;
         P00OY10_A218WsvURLBase = new string[] {""} ;
         A217WsvServidor = "";
         A218WsvURLBase = "";
         // The position of each buffer group must match the cursor number passed to
         // pr_default.execute: 0, 1, 4, 7 and 8 return rows, and the empty groups are statements
         // that return none.
         pr_default = new DataStoreProvider(context, new pnuc253__default(),
            new Object[][] {
                new Object[] {
               P00OY2_A1540ParDtaHraErrComMigrate, P00OY2_n1540ParDtaHraErrComMigrate, P00OY2_A224ParCodigo
               }
               , new Object[] {
               P00OY3_A1540ParDtaHraErrComMigrate, P00OY3_n1540ParDtaHraErrComMigrate, P00OY3_A224ParCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00OY6_A1540ParDtaHraErrComMigrate, P00OY6_n1540ParDtaHraErrComMigrate, P00OY6_A224ParCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00OY9_A1712ParWsvNubeBusca, P00OY9_n1712ParWsvNubeBusca, P00OY9_A224ParCodigo
               }
               , new Object[] {
               P00OY10_A214WsvCodigo, P00OY10_A217WsvServidor, P00OY10_A216WsvProtocolo, P00OY10_A219WsvPorta, P00OY10_n219WsvPorta, P00OY10_A218WsvURLBase
               }
            }
         );
         // The program name is used as the source name in every plog001 log entry.
         AV80Pgmname = "PNUC253";
         /* GeneXus formulas. */
         AV80Pgmname = "PNUC253";
      }

      private short AV30ErrorCode ;
      private short AV38DiasDiferenca ;
      private short AV41NotCodigo ;
      private short A216WsvProtocolo ;
      private int A219WsvPorta ;
      private long AV19PosIni ;
      private long AV18PosFim ;
      private long AV17Tamanho ;
      private long A224ParCodigo ;
      private long GXt_int3 ;
      private long A1712ParWsvNubeBusca ;
      private long AV70ParWsvNubeBusca ;
      private long A214WsvCodigo ;
      private string AV80Pgmname ;
      private string GXt_char1 ;
      private DateTime AV34Hoje ;
      private DateTime AV37TresDiasAtras ;
      private DateTime A1540ParDtaHraErrComMigrate ;
      private DateTime AV33ParDtaHraErrComMigrate ;
      private DateTime GXt_dtime2 ;
      /// <summary>
      /// Result flag copied back to callers; set true only when the send failed or threw.
      /// </summary>
      private bool AV79HouveException ;
      /// <summary>
      /// Set by the subroutines to ask ExecutePrivate to stop. Each subroutine clears it on entry.
      /// </summary>
      private bool returnInSub ;
      private bool n1540ParDtaHraErrComMigrate ;
      private bool n1712ParWsvNubeBusca ;
      private bool n219WsvPorta ;
      private string AV14AuxXmlEnvio ;
      private string AV15XML ;
      private string AV11XmlEnvio ;
      private string AV12XmlRetorno ;
      private string AV16CK ;
      private string AV9WsvURLBase ;
      private string AV31ErrorDsc ;
      private string AV29auxErrorDsc ;
      private string A217WsvServidor ;
      private string A218WsvURLBase ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private GXXMLWriter AV10XmlWriter ;
      private GxHttpClient AV8HttpClient ;
      private SdtSDTComunicacionMigrate AV13SDTComunicacionMigrate ;
      private SdtSDTComunicacionMigrateRetorno AV21SDTComunicacionMigrateRetorno ;
      private SdtSDTComunicacionMigrateRetorno aP1_SDTComunicacionMigrateRetorno ;
      private bool aP2_HouveException ;
      private SdtGxZipUnzip GxZipUnzip ;
      private SdtMigrateGxCrypt AV78MigrateGxCrypt ;
      private SdtSDTComunicacionMigrate aP0_SDTComunicacionMigrate ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Receive buffers filled by the cursors registered in initialize; the A-prefixed fields hold
      /// copies of the current row's values.
      /// </summary>
      private DateTime[] P00OY2_A1540ParDtaHraErrComMigrate ;
      private bool[] P00OY2_n1540ParDtaHraErrComMigrate ;
      private long[] P00OY2_A224ParCodigo ;
      private DateTime[] P00OY3_A1540ParDtaHraErrComMigrate ;
      private bool[] P00OY3_n1540ParDtaHraErrComMigrate ;
      private long[] P00OY3_A224ParCodigo ;
      private DateTime[] P00OY6_A1540ParDtaHraErrComMigrate ;
      private bool[] P00OY6_n1540ParDtaHraErrComMigrate ;
      private long[] P00OY6_A224ParCodigo ;
      private SdtSDTCreaNotificacion_Notificacion AV39SDTCreaNotificacion_Notificacion ;
      private SdtSDTCreaNotificacion AV40SDTCreaNotificacion ;
      private long[] P00OY9_A1712ParWsvNubeBusca ;
      private bool[] P00OY9_n1712ParWsvNubeBusca ;
      private long[] P00OY9_A224ParCodigo ;
      private long[] P00OY10_A214WsvCodigo ;
      private string[] P00OY10_A217WsvServidor ;
      private short[] P00OY10_A216WsvProtocolo ;
      private int[] P00OY10_A219WsvPorta ;
      private bool[] P00OY10_n219WsvPorta ;
      private string[] P00OY10_A218WsvURLBase ;
   }

}
