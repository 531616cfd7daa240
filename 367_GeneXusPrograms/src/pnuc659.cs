/*
 * Sends an SdtSDTValidaClaveWL request to a SOAP web service and fills an
 * SdtSDTValidaClaveWLRetorno from the reply, along with an error code and description.
 * executePrivate runs the steps in a fixed order. S121 first reads host, port, protocol and URL
 * from the TNUC011 row with key 28 and sets up the HTTP client. The request is then serialized to
 * XML, passed through pnuc399, compressed, and encrypted with a key from pnuc005. S131 wraps the
 * result in a SOAP envelope. After the POST, S111 reverses the encoding on the reply. Every
 * failure path sets a code and description and writes a log entry through S141.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Management;
using GeneXus.Metadata;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Programs;
using System.Threading;
namespace GeneXus.Programs {
public class pnuc659 : GXProcedure
{
   public pnuc659( )
   {
      context = new GeneXus.Application.GxContext( );
      DataStoreUtil.LoadDataStores( context);
      // Both constructors bind the "Default" data store, which the pnuc659__default cursor reads
      // from.
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("Blank");
   }

   public pnuc659( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
   }

   public void release( )
   {
   }

   /// <summary>
   /// The reply object is created fresh on each call. If the service fails, the caller gets an
   /// unfilled SDT together with a nonzero error code.
   /// </summary>
   public void execute( SdtSDTValidaClaveWL aP0_SDTValidaClaveWL ,
                        out SdtSDTValidaClaveWLRetorno aP1_SDTValidaClaveWLRetorno ,
                        out short aP2_ErrorCode ,
                        out string aP3_ErrorDsc )
   {
      this.AV12SDTValidaClaveWL = aP0_SDTValidaClaveWL;
      this.AV15SDTValidaClaveWLRetorno = new SdtSDTValidaClaveWLRetorno(context) ;
      this.AV13ErrorCode = 0 ;
      this.AV14ErrorDsc = "" ;
      initialize();
      executePrivate();
      aP1_SDTValidaClaveWLRetorno=this.AV15SDTValidaClaveWLRetorno;
      aP2_ErrorCode=this.AV13ErrorCode;
      aP3_ErrorDsc=this.AV14ErrorDsc;
   }

   public string executeUdp( SdtSDTValidaClaveWL aP0_SDTValidaClaveWL ,
                             out SdtSDTValidaClaveWLRetorno aP1_SDTValidaClaveWLRetorno ,
                             out short aP2_ErrorCode )
   {
      execute(aP0_SDTValidaClaveWL, out aP1_SDTValidaClaveWLRetorno, out aP2_ErrorCode, out aP3_ErrorDsc );
      return AV14ErrorDsc ;
   }

   public void executeSubmit( SdtSDTValidaClaveWL aP0_SDTValidaClaveWL ,
                              out SdtSDTValidaClaveWLRetorno aP1_SDTValidaClaveWLRetorno ,
                              out short aP2_ErrorCode ,
                              out string aP3_ErrorDsc )
   {
      pnuc659 objpnuc659;
      objpnuc659 = new pnuc659();
      objpnuc659.AV12SDTValidaClaveWL = aP0_SDTValidaClaveWL;
      objpnuc659.AV15SDTValidaClaveWLRetorno = new SdtSDTValidaClaveWLRetorno(context) ;
      objpnuc659.AV13ErrorCode = 0 ;
      objpnuc659.AV14ErrorDsc = "" ;
      objpnuc659.context.SetSubmitInitialConfig(context);
      objpnuc659.initialize();
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc659);
      aP1_SDTValidaClaveWLRetorno=this.AV15SDTValidaClaveWLRetorno;
      aP2_ErrorCode=this.AV13ErrorCode;
      aP3_ErrorDsc=this.AV14ErrorDsc;
   }

   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((pnuc659)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
         throw ;
      }
   }

   /// <summary>
   /// All the work runs inside one try block, so an exception at any step leads to error code 101
   /// and a log entry.
   /// </summary>
   void executePrivate( )
   {
      /* GeneXus formulas. */
      try
      {
         // S121 has to run first. It sets the client's host, port and security, and the URL that
         // the POST uses later.
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         GXt_char1 = AV24XMLSDTValidaClaveWL;
         // The request is serialized with the root name "ValidaClaveWL". The text pnuc399 returns
         // is what gets compressed next.
         new pnuc399(context ).execute(  AV12SDTValidaClaveWL.ToXml(false, true, "ValidaClaveWL", ""), true, false, false, true, true, true, "", out GXt_char1) ;
         AV24XMLSDTValidaClaveWL = GXt_char1;
         AV25XMLCompactado = GxZipUnzip.compactargzipdorravia( AV24XMLSDTValidaClaveWL) ;
         GXt_char1 = AV26XMLCompactadoCriptografado;
         // pnuc005 supplies the key. S111 fetches it from pnuc005 again to decrypt the reply, so
         // both directions use the same source.
         new pnuc005(context ).execute( out  GXt_char1) ;
         AV26XMLCompactadoCriptografado = AV18MigrateGxCrypt.gxencryptstringtobase64string( AV25XMLCompactado, GXt_char1) ;
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // The writer sends the prebuilt envelope as raw text into the request body. This is why
         // S131 must run before this line.
         AV8XmlWriter.OpenRequest((IGxHttpClient)(AV9HttpClient));
         AV8XmlWriter.WriteRawText( AV10XmlEnvio);
         AV8XmlWriter.Close();
         // Sets the allowed TLS versions on the process-wide ServicePointManager just before the
         // request goes out. This also affects other connections in the process.
         System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
         AV9HttpClient.Execute("POST", AV11WsvURLBase);
         // Reads the response body as a string. It is the full SOAP envelope until S111 extracts
         // the payload.
         AV19XMLRetorno = ((object)(AV9HttpClient)).ToString();
         // Counts as success only when both the HTTP client and the SOAP layer report error 0.
         if ( (AV9HttpClient.ErrCode==0) && (context.GetSoapErr()==0) )
         {
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // Parses the decrypted, decompressed payload under the root name
            // "ValidaClaveWLRetorno" and then clears the error outputs.
            AV15SDTValidaClaveWLRetorno.FromXml(AV19XMLRetorno, null, "ValidaClaveWLRetorno", "");
            AV13ErrorCode = 0 ;
            AV14ErrorDsc = "" ;
         }
         else
         {
            // Transport or SOAP failure: the description joins pcfe025's text for code 801 with
            // the HTTP and SOAP error messages, separated by " - ".
            AV13ErrorCode = 801 ;
            GXt_char1 = AV14ErrorDsc;
            new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
            AV14ErrorDsc = GXt_char1 + " - " + AV9HttpClient.ErrDescription + " - " + context.GetSoapErrMsg();
            S141 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
      }
      catch ( Exception e )
      {
         // Keeps the exception message so it can be appended after pcfe025's text for code 101.
         AV23auxErrorDsc = e.Message;
         AV13ErrorCode = 101 ;
         GXt_char1 = AV14ErrorDsc;
         new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
         AV14ErrorDsc = GXt_char1 + " - " + AV23auxErrorDsc;
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
      }
      cleanup();
   }

   /// <summary>
   /// Pulls out the text between the Xmlsalida tags, then decrypts it with the pnuc005 key and
   /// decompresses it, which undoes the sender's steps in reverse order.
   /// </summary>
   protected void S111( )
   {
      /* 'LERXML' Routine */
      AV30tagInicial = "<Xmlsalida xmlns=\"KB_DorraViaUY\">";
      AV29tagFinal = "</Xmlsalida>";
      // Positions are 1-based. For example, if the 33-character opening tag starts at 5, PosIni
      // becomes 38; a closing tag at 100 gives Tamanho 62, which is exactly the inner text.
      AV20PosIni = (short)(StringUtil.StringSearch( AV19XMLRetorno, AV30tagInicial, 1));
      AV20PosIni = (short)(AV20PosIni+StringUtil.Len( AV30tagInicial));
      AV21PosFim = (short)(StringUtil.StringSearch( AV19XMLRetorno, AV29tagFinal, AV20PosIni));
      AV22Tamanho = (short)(AV21PosFim-AV20PosIni);
      // If the tags are missing the length is zero or negative, the reply is left untouched, and
      // the caller passes the raw envelope to FromXml.
      if ( AV22Tamanho > 0 )
      {
         AV19XMLRetorno = StringUtil.Substring( AV19XMLRetorno, AV20PosIni, AV22Tamanho);
         GXt_char1 = AV19XMLRetorno;
         new pnuc005(context ).execute( out  GXt_char1) ;
         AV19XMLRetorno = AV18MigrateGxCrypt.gxdecryptbase64tostringcontent( AV19XMLRetorno, GXt_char1) ;
         AV19XMLRetorno = GxZipUnzip.descompactargzipdorravia( AV19XMLRetorno) ;
      }
   }

   /// <summary>
   /// Copies the endpoint settings from the first matching row onto the HTTP client, then lets
   /// pnuc067 change the client by reference.
   /// </summary>
   protected void S121( )
   {
      /* 'WSLOCAL' Routine */
      pr_default.execute(0);
      // This loop reads at most one row because of the break below. If no row is found, the URL
      // base stays empty and the client keeps its defaults.
      while ( (pr_default.getStatus(0) != 101) )
      {
         A214WsvCodigo = P01EK2_A214WsvCodigo[0];
         A217WsvServidor = P01EK2_A217WsvServidor[0];
         A216WsvProtocolo = P01EK2_A216WsvProtocolo[0];
         A219WsvPorta = P01EK2_A219WsvPorta[0];
         n219WsvPorta = P01EK2_n219WsvPorta[0];
         A218WsvURLBase = P01EK2_A218WsvURLBase[0];
         AV9HttpClient.Host = StringUtil.Trim( A217WsvServidor);
         // The protocol column is used as the client's Secure setting without any conversion.
         AV9HttpClient.Secure = (int)(A216WsvProtocolo);
         AV9HttpClient.Port = A219WsvPorta;
         AV9HttpClient.Timeout = 60;
         AV11WsvURLBase = StringUtil.Trim( A218WsvURLBase);
         /* Exiting from a For First loop. */
         if (true) break;
      }
      pr_default.close(0);
      // Runs after the cursor is closed, so pnuc067 sees the host, port and timeout that were just
      // set and can still change them.
      new pnuc067(context ).execute( ref  AV9HttpClient) ;
   }

   /// <summary>
   /// Builds the SOAP envelope around the encrypted payload and adds the content-type and
   /// SOAPAction headers that the service expects.
   /// </summary>
   protected void S131( )
   {
      /* 'EXECWS' Routine */
      AV10XmlEnvio = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:kb=\"KB_DorraViaUY\">";
      AV10XmlEnvio = AV10XmlEnvio + "<soapenv:Header/><soapenv:Body><kb:WS_ValidaClaveWL.Execute><kb:Xmlentrada>";
      AV10XmlEnvio = AV10XmlEnvio + AV26XMLCompactadoCriptografado;
      AV10XmlEnvio = AV10XmlEnvio + "</kb:Xmlentrada></kb:WS_ValidaClaveWL.Execute></soapenv:Body></soapenv:Envelope>";
      AV9HttpClient.AddHeader("content-type", "text/xml");
      AV9HttpClient.AddHeader("SOAPAction", "KB_DorraViaUYaction/AWS_ValidaClaveWL.Execute");
   }

   /// <summary>
   /// Writes the current error code and description to the log through plog001, using the program
   /// name "PNUC659".
   /// </summary>
   protected void S141( )
   {
      /* 'REGLOG' Routine */
      new plog001(context ).execute(  0,  "",  0,  0,  "",  0,  0,  13,  AV13ErrorCode,  AV14ErrorDsc,  AV35Pgmname,  1) ;
   }

   /// <summary>
   /// CloseConnections runs only for a standalone instance, because a nested one shares its
   /// caller's connections.
   /// </summary>
   public override void cleanup( )
   {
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

   public override void initialize( )
   {
      AV24XMLSDTValidaClaveWL = "";
      AV25XMLCompactado = "";
      GxZipUnzip = new SdtGxZipUnzip(context);
      AV26XMLCompactadoCriptografado = "";
      AV18MigrateGxCrypt = new SdtMigrateGxCrypt(context);
      AV8XmlWriter = new GXXMLWriter(context.GetPhysicalPath());
      AV9HttpClient = new GxHttpClient( context);
      AV10XmlEnvio = "";
      AV11WsvURLBase = "";
      AV19XMLRetorno = "";
      AV23auxErrorDsc = "";
      AV30tagInicial = "";
      AV29tagFinal = "";
      GXt_char1 = "";
      scmdbuf = "";
      // Creates one-element buffers. The cursor writes each fetched column into these, and S121
      // reads them from index 0.
      P01EK2_A214WsvCodigo = new long[1] ;
      P01EK2_A217WsvServidor = new string[] {""} ;
      P01EK2_A216WsvProtocolo = new short[1] ;
      P01EK2_A219WsvPorta = new int[1] ;
      P01EK2_n219WsvPorta = new bool[] {false} ;
      P01EK2_A218WsvURLBase = new string[] {""} ;
      A217WsvServidor = "";
      A218WsvURLBase = "";
      AV35Pgmname = "";
      // The buffer order here must match the buf indexes used by pnuc659__default.getResults.
      pr_default = new DataStoreProvider(context, new pnuc659__default(),
         new Object[][] {
             new Object[] {
            P01EK2_A214WsvCodigo, P01EK2_A217WsvServidor, P01EK2_A216WsvProtocolo, P01EK2_A219WsvPorta, P01EK2_n219WsvPorta, P01EK2_A218WsvURLBase
            }
         }
      );
      AV35Pgmname = "PNUC659";
      context.Gx_err = 0;
   }

   private short AV13ErrorCode ;
   private short AV20PosIni ;
   private short AV21PosFim ;
   private short AV22Tamanho ;
   private short A216WsvProtocolo ;
   private int A219WsvPorta ;
   private long A214WsvCodigo ;
   private string GXt_char1 ;
   private string scmdbuf ;
   private string AV35Pgmname ;
   private bool returnInSub ;
   private bool n219WsvPorta ;
   private string AV24XMLSDTValidaClaveWL ;
   private string AV25XMLCompactado ;
   private string AV26XMLCompactadoCriptografado ;
   private string AV10XmlEnvio ;
   private string AV19XMLRetorno ;
   private string AV14ErrorDsc ;
   private string AV11WsvURLBase ;
   private string AV23auxErrorDsc ;
   private string AV30tagInicial ;
   private string AV29tagFinal ;
   private string A217WsvServidor ;
   private string A218WsvURLBase ;
   private SdtGxZipUnzip GxZipUnzip ;
   private SdtMigrateGxCrypt AV18MigrateGxCrypt ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private long[] P01EK2_A214WsvCodigo ;
   private string[] P01EK2_A217WsvServidor ;
   private short[] P01EK2_A216WsvProtocolo ;
   private int[] P01EK2_A219WsvPorta ;
   private bool[] P01EK2_n219WsvPorta ;
   private string[] P01EK2_A218WsvURLBase ;
   private SdtSDTValidaClaveWLRetorno aP1_SDTValidaClaveWLRetorno ;
   private short aP2_ErrorCode ;
   private string aP3_ErrorDsc ;
   private GXXMLWriter AV8XmlWriter ;
   private GxHttpClient AV9HttpClient ;
   private SdtSDTValidaClaveWL AV12SDTValidaClaveWL ;
   private SdtSDTValidaClaveWLRetorno AV15SDTValidaClaveWLRetorno ;
}

/// <summary>
/// Defines the single cursor used by pnuc659: a parameterless SELECT of the endpoint row, plus how
/// its columns map into the caller's buffers.
/// </summary>
public class pnuc659__default : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      };
   }

   /// <summary>
   /// Static and built only on first use, so all instances share the same cursor definitions.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP01EK2;
         prmP01EK2 = new Object[] {
         };
         // Returns at most one row, filtered on the fixed key 28, and reads without shared locks.
         def= new CursorDef[] {
             new CursorDef("P01EK2", "SELECT TOP 1 [WsvCodigo], [WsvServidor], [WsvProtocolo], [WsvPorta], [WsvURLBase] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = 28 ORDER BY [WsvCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01EK2,1, GxCacheFrequency.OFF ,false,true)
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Columns 1 to 5 go into buf 0 to 3 and 5. buf 4 records whether the port column (4)
            // was NULL.
            case 0 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((string[]) buf[5])[0] = rslt.getVarchar(5);
               return;
      }
   }

   /// <summary>
   /// Empty because the cursor takes no parameters.
   /// </summary>
   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
   }

}
}
