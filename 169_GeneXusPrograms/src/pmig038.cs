/*
 * Builds a migration request from the caller's XML, packs it, posts it as a SOAP call and unpacks
 * the reply. ExecutePrivate first reads one row from each of two tables: the first gives the
 * header's Insid, the second gives the HTTP host, protocol, port and URL. It then deserializes the
 * input into the body member chosen by the mode code, serializes the whole object, runs it through
 * pnuc399, gzips it and encrypts it to Base64. The request is tried up to twice. On a successful
 * reply, S111 cuts the payload out of the response envelope and reverses the encryption and
 * compression. pmig038__default defines the two SQL cursors and copies their columns into the
 * procedure's single-element buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace GeneXus.Programs {
    public class pmig038 : GeneXus.Procedure.GXProcedure
    {
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores. IsMain is set true so
      /// that cleanup also closes the database connections.
      /// </summary>
      public pmig038()
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and sets IsMain false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pmig038( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the inputs into fields and resets the outputs to failure, zero and empty. It then
      /// calls initialize, which must run before ExecutePrivate because it creates the request
      /// object, HTTP client and cursor buffers. Last, it copies the result fields into the out
      /// parameters.
      /// </summary>
      public void execute( long aP0_MigSec ,
                           short aP1_DatosMigracion ,
                           string aP2_XMLEntrada ,
                           out bool aP3_isSucesso ,
                           out short aP4_ErrorCode ,
                           out string aP5_ErrorDsc ,
                           out string aP6_XmlRetorno )
      {
         AV12MigSec = aP0_MigSec;
         AV8DatosMigracion = aP1_DatosMigracion;
         AV17XMLEntrada = aP2_XMLEntrada;
         AV24isSucesso = false ;
         AV22ErrorCode = 0 ;
         AV23ErrorDsc = "" ;
         AV21XmlRetorno = "" ;
         initialize();
         ExecutePrivate();
         aP3_isSucesso=this.AV24isSucesso;
         aP4_ErrorCode=this.AV22ErrorCode;
         aP5_ErrorDsc=this.AV23ErrorDsc;
         aP6_XmlRetorno=this.AV21XmlRetorno;
      }

      /// <summary>
      /// Same as execute, except the response XML that execute left in AV21XmlRetorno is also
      /// returned as the function value.
      /// </summary>
      public string executeUdp( long aP0_MigSec ,
                                short aP1_DatosMigracion ,
                                string aP2_XMLEntrada ,
                                out bool aP3_isSucesso ,
                                out short aP4_ErrorCode ,
                                out string aP5_ErrorDsc )
      {
         execute(aP0_MigSec, aP1_DatosMigracion, aP2_XMLEntrada, out aP3_isSucesso, out aP4_ErrorCode, out aP5_ErrorDsc, out aP6_XmlRetorno);
         return AV21XmlRetorno ;
      }

      /// <summary>
      /// Sets the same fields as execute but hands control to the base class's SubmitImpl instead
      /// of calling initialize and ExecutePrivate directly. The out values are copied from the
      /// fields right after that call returns.
      /// </summary>
      public void executeSubmit( long aP0_MigSec ,
                                 short aP1_DatosMigracion ,
                                 string aP2_XMLEntrada ,
                                 out bool aP3_isSucesso ,
                                 out short aP4_ErrorCode ,
                                 out string aP5_ErrorDsc ,
                                 out string aP6_XmlRetorno )
      {
         AV12MigSec = aP0_MigSec;
         AV8DatosMigracion = aP1_DatosMigracion;
         AV17XMLEntrada = aP2_XMLEntrada;
         AV24isSucesso = false ;
         AV22ErrorCode = 0 ;
         AV23ErrorDsc = "" ;
         AV21XmlRetorno = "" ;
         SubmitImpl();
         aP3_isSucesso=this.AV24isSucesso;
         aP4_ErrorCode=this.AV22ErrorCode;
         aP5_ErrorDsc=this.AV23ErrorDsc;
         aP6_XmlRetorno=this.AV21XmlRetorno;
      }

      /// <summary>
      /// Runs once per call, and every exit path goes through cleanup. A mode code with no matching
      /// branch below leaves the body empty, and the request is still sent.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas */
         AV13SDTMigracionEntrada.gxTpr_Encabezado.gxTpr_Datosmigracion = AV8DatosMigracion;
         /* Using cursor P013U2 */
         pr_default.execute(0);
         // Status 101 marks end of data, and the break after the first row makes this a read of at
         // most one row. If the table is empty, Insid is never assigned.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1774ParIdentificadorDorraVia = P013U2_A1774ParIdentificadorDorraVia[0];
            n1774ParIdentificadorDorraVia = P013U2_n1774ParIdentificadorDorraVia[0];
            A224ParCodigo = P013U2_A224ParCodigo[0];
            // The nullable flag read just above is not consulted, so a null column arrives here as
            // the buffer's value.
            AV13SDTMigracionEntrada.gxTpr_Encabezado.gxTpr_Insid = A1774ParIdentificadorDorraVia;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // The header carries both the mode code, set before the cursor, and the caller's sequence
         // number, whatever body is chosen.
         AV13SDTMigracionEntrada.gxTpr_Encabezado.gxTpr_Migsecinhouse = AV12MigSec;
         // Each mode code fills a different body member from the same input string. Codes 99 and
         // 98 both fill the same permission member.
         if ( AV8DatosMigracion == 99 )
         {
            AV13SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtpermissaomigrar.FromXml(AV17XMLEntrada, null, "", "");
         }
         else if ( AV8DatosMigracion == 1 )
         {
            AV13SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtmigraciondatosempresa.FromXml(AV17XMLEntrada, null, "", "");
         }
         else if ( AV8DatosMigracion == 2 )
         {
            AV13SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtmigraciondatossucursal.FromXml(AV17XMLEntrada, null, "", "");
         }
         else if ( AV8DatosMigracion == 3 )
         {
            AV13SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtmigraciondatoscae.FromXml(AV17XMLEntrada, null, "", "");
         }
         else if ( AV8DatosMigracion == 4 )
         {
            AV13SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtmigraciondatosrepdir.FromXml(AV17XMLEntrada, null, "", "");
         }
         else if ( AV8DatosMigracion == 6 )
         {
            AV13SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtmigraciondatosemitidos.FromXml(AV17XMLEntrada, null, "", "");
         }
         else if ( AV8DatosMigracion == 5 )
         {
            AV13SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtmigraciondatosrecibidos.FromXml(AV17XMLEntrada, null, "", "");
         }
         else if ( AV8DatosMigracion == 30 )
         {
            AV13SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtmigraciondatositems.FromXml(AV17XMLEntrada, null, "", "");
         }
         else if ( AV8DatosMigracion == 31 )
         {
            AV13SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtmigraciondatosreceptores.FromXml(AV17XMLEntrada, null, "", "");
         }
         else if ( AV8DatosMigracion == 32 )
         {
            AV13SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtmigraciondatosmandantes.FromXml(AV17XMLEntrada, null, "", "");
         }
         else if ( AV8DatosMigracion == 33 )
         {
            AV13SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtmigraciondatospropietarios.FromXml(AV17XMLEntrada, null, "", "");
         }
         else if ( AV8DatosMigracion == 10 )
         {
            AV13SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtmigraciondatosxmlrepdir.FromXml(AV17XMLEntrada, null, "", "");
         }
         else if ( AV8DatosMigracion == 12 )
         {
            AV13SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtmigraciondatosxmlemitidos.FromXml(AV17XMLEntrada, null, "", "");
         }
         else if ( AV8DatosMigracion == 11 )
         {
            AV13SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtmigraciondatosxmlrecibidos.FromXml(AV17XMLEntrada, null, "", "");
         }
         else if ( AV8DatosMigracion == 20 )
         {
            AV13SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtmigraciondatospdfsocio.FromXml(AV17XMLEntrada, null, "", "");
         }
         else if ( AV8DatosMigracion == 34 )
         {
            AV13SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtmigracionusuarios.FromXml(AV17XMLEntrada, null, "", "");
         }
         else if ( AV8DatosMigracion == 98 )
         {
            AV13SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtpermissaomigrar.FromXml(AV17XMLEntrada, null, "", "");
         }
         /* Using cursor P013U3 */
         pr_default.execute(1);
         // Reads the single configuration row whose WsvCodigo is 23. If no such row exists, the
         // client keeps its defaults and the URL stays empty.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A214WsvCodigo = P013U3_A214WsvCodigo[0];
            A217WsvServidor = P013U3_A217WsvServidor[0];
            A216WsvProtocolo = P013U3_A216WsvProtocolo[0];
            A219WsvPorta = P013U3_A219WsvPorta[0];
            n219WsvPorta = P013U3_n219WsvPorta[0];
            A218WsvURLBase = P013U3_A218WsvURLBase[0];
            AV10HttpClient.Host = StringUtil.Trim( A217WsvServidor);
            // The stored protocol number is passed straight through as the client's Secure flag.
            // The timeout is fixed at 60.
            AV10HttpClient.Secure = (int)(A216WsvProtocolo);
            AV10HttpClient.Port = A219WsvPorta;
            AV10HttpClient.Timeout = 60;
            AV14WsvURLBase = StringUtil.Trim( A218WsvURLBase);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         GXt_char1 = AV18XMLSDTMigracionEntrada;
         // The object is serialized to XML and that text goes to pnuc399. Its output, not the raw
         // serialization, is what gets compressed.
         new pnuc399(context ).execute( AV13SDTMigracionEntrada.ToXml(false, true, "", ""), true, false, false, true, true, true, "", out  GXt_char1) ;
         AV18XMLSDTMigracionEntrada = GXt_char1;
         AV15XMLCompactado = GxZipUnzip.compactargzipdorravia(AV18XMLSDTMigracionEntrada);
         GXt_char1 = AV16XMLCompactadoCriptografado;
         new pnuc005(context ).execute( out  GXt_char1) ;
         // The string from pnuc005 is the cipher's second argument. S111 fetches it again from
         // pnuc005 and passes it to the matching decrypt call, so both directions use the same
         // value.
         AV16XMLCompactadoCriptografado = AV11MigrateGxCrypt.gxencryptstringtobase64string(AV15XMLCompactado, GXt_char1);
         // Counter of remaining attempts. Starting at 2 gives one first try and at most one retry,
         // with a 3-second pause between them.
         AV28i = 2;
         while ( AV28i > 0 )
         {
            try
            {
               // pnuc067 receives the client by reference on every attempt, before any header or
               // body is written.
               new pnuc067(context ).execute( ref  AV10HttpClient) ;
               // The encrypted Base64 text is placed directly as the text of the input element
               // inside a SOAP 1.1 Envelope and Body.
               AV19XmlEnvio = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:kb=\"KB_DorraViaUY\">";
               AV19XmlEnvio = AV19XmlEnvio + "<soapenv:Header/><soapenv:Body><kb:WS_MigracionEmpresa.Execute><kb:Xmlentrada>";
               AV19XmlEnvio = AV19XmlEnvio + AV16XMLCompactadoCriptografado;
               AV19XmlEnvio = AV19XmlEnvio + "</kb:Xmlentrada></kb:WS_MigracionEmpresa.Execute></soapenv:Body></soapenv:Envelope>";
               // The headers and the written body are attached to the same client, so they must be
               // set before Execute posts the request.
               AV10HttpClient.AddHeader("content-type", "text/xml");
               AV10HttpClient.AddHeader("SOAPAction", "KB_DorraViaUYaction/AWS_MIGRACIONEMPRESA.Execute");
               AV20XmlWriter.OpenRequest(AV10HttpClient);
               AV20XmlWriter.WriteRawText(AV19XmlEnvio);
               AV20XmlWriter.Close();
               System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls
                                                                 | System.Net.SecurityProtocolType.Tls11
                                                                 | System.Net.SecurityProtocolType.Tls12
                                                                 ;
               AV10HttpClient.Execute("POST", AV14WsvURLBase);
               AV21XmlRetorno = AV10HttpClient.ToString();
               // Success needs both a zero HTTP error code and no SOAP error recorded on the
               // context. Either failing leads to error code 801.
               if ( (AV10HttpClient.ErrCode==0) && context.GetSoapErr()==0 )
               {
                  // S111 replaces AV21XmlRetorno with the decoded payload before success is
                  // reported and the procedure ends.
                  S111( ) ;
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  AV24isSucesso = true;
                  cleanup();
                  if (true) return;
               }
               else
               {
                  AV24isSucesso = false ;
               }
               AV22ErrorCode = 801;
               GXt_char1 = AV23ErrorDsc;
               // pcfe025 returns the message text for the code. The HTTP and SOAP error texts are
               // appended to it, separated by dashes.
               new pcfe025(context ).execute( AV22ErrorCode,  0, out  GXt_char1) ;
               AV23ErrorDsc = GXt_char1 + " - " + AV10HttpClient.ErrDescription + " - " + context.GetSoapErrMsg();
               // The exception path below also decrements the counter and pauses before the
               // retry, so a request that keeps throwing ends after the same number of attempts.
               AV28i = (short)(AV28i-1) ;
               if ( AV28i == 0 )
               {
                  // Only this path, the second HTTP or SOAP failure, passes the error code,
                  // description and program name to plog001. When the last attempt throws, the
                  // loop just ends at cleanup below.
                  new plog001(context ).execute( 0L, "", 0, 0, "", 0L, 0L, 13, AV22ErrorCode, AV23ErrorDsc, AV39Pgmname, 1) ;
                  cleanup();
                  if (true) return;
               }
               else
               {
                  AV27Sleep = (short)(GXUtil.Sleep( 3));
               }
            }
            catch ( Exception e )
            {
               // Any exception thrown while building or sending the request ends up here. It
               // yields code 101, with the exception message appended to the text from pcfe025,
               // and the loop moves on to the next attempt.
               AV25auxErrorDsc = e.Message;
               AV22ErrorCode = 101;
               GXt_char1 = AV23ErrorDsc;
               new pcfe025(context ).execute( AV22ErrorCode,  0, out  GXt_char1) ;
               AV23ErrorDsc = GXt_char1 + " - " + AV25auxErrorDsc;
               AV24isSucesso = false ;
               AV28i = (short)(AV28i-1) ;
               if ( AV28i > 0 )
               {
                  AV27Sleep = (short)(GXUtil.Sleep( 3));
               }
            }
         }
         // Reached only when the final attempt ended in an exception. The output then carries code
         // 101 and whatever AV21XmlRetorno held at that point.
         cleanup();
      }

      /// <summary>
      /// Cuts out the text between the opening and closing output element tags, then decrypts and
      /// decompresses it. Example: if the 33-character opening tag starts at position 50, PosIni
      /// becomes 83. If the closing tag is then found at 120, Tamanho is 37 and the 37 characters
      /// starting at 83 are kept.
      /// </summary>
      protected void S111( )
      {
         /* 'PROCESSARETORNO' Routine */
         returnInSub = false;
         AV32tagInicial = "<Xmlsalida xmlns=\"KB_DorraViaUY\">";
         AV33tagFinal = "</Xmlsalida>";
         AV34PosIni = (int)(StringUtil.StringSearch( AV21XmlRetorno, AV32tagInicial, 1));
         AV34PosIni = (int)(AV34PosIni+StringUtil.Len(AV32tagInicial));
         // The search for the closing tag starts after the opening tag, so an earlier closing tag
         // cannot be matched.
         AV36PosFim = (int)(StringUtil.StringSearch( AV21XmlRetorno, AV33tagFinal, AV34PosIni));
         AV35Tamanho = (int)(AV36PosFim-AV34PosIni);
         // When the computed length is zero or negative, for example an empty payload, the raw
         // response is left in AV21XmlRetorno without decryption.
         if ( AV35Tamanho > 0 )
         {
            AV21XmlRetorno = StringUtil.Substring( AV21XmlRetorno, AV34PosIni, AV35Tamanho);
            GXt_char1 = AV21XmlRetorno;
            new pnuc005(context ).execute( out  GXt_char1) ;
            AV21XmlRetorno = AV11MigrateGxCrypt.gxdecryptbase64tostringcontent(AV21XmlRetorno, GXt_char1);
            // The reverse order of the request: Base64 decrypt first, then gunzip.
            AV21XmlRetorno = GxZipUnzip.descompactargzipdorravia(AV21XmlRetorno);
         }
      }

      /// <summary>
      /// Closes the cursors in every case and the connections only when this instance created its
      /// own context. ExitApp ends the run.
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
      /// Creates every object and buffer used by ExecutePrivate and sets the strings to empty. The
      /// cursor provider is bound to the buffer arrays created just above it.
      /// </summary>
      public override void initialize( )
      {
         AV23ErrorDsc = "";
         AV21XmlRetorno = "";
         AV13SDTMigracionEntrada = new SdtSDTMigracionEntrada(context);
         P013U2_A1774ParIdentificadorDorraVia = new Guid[] {Guid.Empty} ;
         P013U2_n1774ParIdentificadorDorraVia = new bool[] {false} ;
         P013U2_A224ParCodigo = new long[1] ;
         A1774ParIdentificadorDorraVia = Guid.Empty;
         P013U3_A214WsvCodigo = new long[1] ;
         P013U3_A217WsvServidor = new string[] {""} ;
         P013U3_A216WsvProtocolo = new short[1] ;
         P013U3_A219WsvPorta = new int[1] ;
         P013U3_n219WsvPorta = new bool[] {false} ;
         P013U3_A218WsvURLBase = new string[] {""} ;
         A217WsvServidor = "";
         A218WsvURLBase = "";
         AV10HttpClient = new GeneXus.Http.Client.GxHttpClient( context);
         AV14WsvURLBase = "";
         AV18XMLSDTMigracionEntrada = "";
         AV15XMLCompactado = "";
         GxZipUnzip = new SdtGxZipUnzip(context);
         AV16XMLCompactadoCriptografado = "";
         AV11MigrateGxCrypt = new SdtMigrateGxCrypt(context);
         AV19XmlEnvio = "";
         AV20XmlWriter = new GeneXus.XML.GXXMLWriter(context.GetPhysicalPath());
         AV39Pgmname = "";
         AV25auxErrorDsc = "";
         AV32tagInicial = "";
         AV33tagFinal = "";
         GXt_char1 = "";
         // The outer array order must match the cursor order in pmig038__default: index 0 holds
         // the parameter-table buffers and index 1 the service-table buffers. The inner order must
         // match the column positions that getResults writes.
         pr_default = new DataStoreProvider(context, new pmig038__default(),
            new Object[][] {
                new Object[] {
               P013U2_A1774ParIdentificadorDorraVia, P013U2_n1774ParIdentificadorDorraVia, P013U2_A224ParCodigo
               }
               , new Object[] {
               P013U3_A214WsvCodigo, P013U3_A217WsvServidor, P013U3_A216WsvProtocolo, P013U3_A219WsvPorta, P013U3_n219WsvPorta, P013U3_A218WsvURLBase
               }
            }
         );
         /* GeneXus formulas. */
         AV39Pgmname = "PMIG038";
      }

      private short AV8DatosMigracion ;
      private short AV22ErrorCode ;
      private short A216WsvProtocolo ;
      /// <summary>
      /// Remaining-attempts counter for the send loop. It is decremented on both the failure path
      /// and the exception path.
      /// </summary>
      private short AV28i ;
      private short AV27Sleep ;
      private int AV34PosIni ;
      private int AV36PosFim ;
      private int AV35Tamanho ;
      private int A219WsvPorta ;
      private long AV12MigSec ;
      private long A224ParCodigo ;
      private long A214WsvCodigo ;
      private string AV39Pgmname ;
      private string GXt_char1 ;
      private bool AV24isSucesso ;
      /// <summary>
      /// Set to true by getResults when the matching column came back null.
      /// </summary>
      private bool n1774ParIdentificadorDorraVia ;
      private bool n219WsvPorta ;
      /// <summary>
      /// Lets S111 signal an early exit to ExecutePrivate. S111 only ever sets it false.
      /// </summary>
      private bool returnInSub ;
      private string AV17XMLEntrada ;
      private string AV21XmlRetorno ;
      private string AV18XMLSDTMigracionEntrada ;
      private string AV15XMLCompactado ;
      private string AV16XMLCompactadoCriptografado ;
      private string AV19XmlEnvio ;
      private string AV23ErrorDsc ;
      private string A217WsvServidor ;
      private string A218WsvURLBase ;
      private string AV14WsvURLBase ;
      private string AV25auxErrorDsc ;
      private string AV32tagInicial ;
      private string AV33tagFinal ;
      private Guid A1774ParIdentificadorDorraVia ;
      private bool aP3_isSucesso ;
      private short aP4_ErrorCode ;
      private string aP5_ErrorDsc ;
      private string aP6_XmlRetorno ;
      private GeneXus.XML.GXXMLWriter AV20XmlWriter ;
      private GeneXus.Http.Client.GxHttpClient AV10HttpClient ;
      private GeneXus.Data.IGxDataStore dsLogs ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private SdtSDTMigracionEntrada AV13SDTMigracionEntrada ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element buffers that getResults overwrites for each fetched row. ExecutePrivate
      /// copies element 0 into the A-prefixed fields.
      /// </summary>
      private Guid[] P013U2_A1774ParIdentificadorDorraVia ;
      private bool[] P013U2_n1774ParIdentificadorDorraVia ;
      private long[] P013U2_A224ParCodigo ;
      private long[] P013U3_A214WsvCodigo ;
      private string[] P013U3_A217WsvServidor ;
      private short[] P013U3_A216WsvProtocolo ;
      private int[] P013U3_A219WsvPorta ;
      private bool[] P013U3_n219WsvPorta ;
      private string[] P013U3_A218WsvURLBase ;
      private SdtGxZipUnzip GxZipUnzip ;
      private SdtMigrateGxCrypt AV11MigrateGxCrypt ;
   }

   /// <summary>
   /// Cursor definitions and row reader for the procedure's two queries, which take no parameters.
   /// </summary>
   public class pmig038__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Index 0 reads the first parameter row and index 1 reads the service row. Both are
      /// forward-only cursors over the definitions built here.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         };
      }

      /// <summary>
      /// Shared by all instances and built once, on the first getCursors call that finds it null.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP013U2;
            prmP013U2 = new Object[] {
            };
            Object[] prmP013U3;
            prmP013U3 = new Object[] {
            };
            // Both queries use TOP 1 with NOLOCK, so each returns at most one row. The second
            // query filters on the fixed code 23.
            def= new CursorDef[] {
                new CursorDef("P013U2", "SELECT TOP 1 [ParIdentificadorDorraVia], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013U2,1, GxCacheFrequency.OFF ,false,true ),
                new CursorDef("P013U3", "SELECT TOP 1 [WsvCodigo], [WsvServidor], [WsvProtocolo], [WsvPorta], [WsvURLBase] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = 23 ORDER BY [WsvCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013U3,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      /// <summary>
      /// Writes the current row of the given cursor into the buffer slots registered in initialize.
      /// Column numbers count from 1.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // ParIdentificadorDorraVia is read from column 1, its null flag goes to buf[1], and
               // ParCodigo is read from column 2.
               case 0 :
                  ((Guid[]) buf[0])[0] = rslt.getGuid(1) ;
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2) ;
                  return;
               // Column 4, the port, is the only service column whose null flag is recorded. The
               // string columns are read as varchar.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((string[]) buf[1])[0] = rslt.getVarchar(2) ;
                  ((short[]) buf[2])[0] = rslt.getShort(3) ;
                  ((int[]) buf[3])[0] = rslt.getInt(4) ;
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5) ;
                  return;
         }
      }
   }

}
