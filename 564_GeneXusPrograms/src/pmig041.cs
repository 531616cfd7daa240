/*
 * Posts an already packed request text to a SOAP web service and returns the part of the reply
 * between its Xmlsalida tags. Cursor 0 reads the first TNUC011 row for the given code and sets the
 * shared HTTP client's host, secure flag and port, a timeout of 60, and the base URL to post to.
 * Each of at most two tries builds the envelope, streams it through the XML writer into the
 * client's request, posts it and checks both the client's and the SOAP layer's error state.
 * Success cleans up and returns at once. A failure or exception leaves an error code and
 * description, which execute hands back together with the reply text.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The transport of the in-house migration wizard's request (pmig004, 199), which no part holds,
   /// written from its caller and its sibling pmig038 (169): pmig004 packs the request itself
   /// (SDTMigracionEntrada with data type 0, the wizard's SDTWizardMigracion, as the cloud side's
   /// pmig006 reads it; cleaned, zipped and encrypted) and unpacks the answer itself, so this step only
   /// posts the packed text to the migration web service (TNUC011 code 23, WS_MigracionEmpresa, as
   /// pmig038 does) and answers the packed text of the reply (between its Xmlsalida tags). A failed
   /// post is 801 with the transport's and SOAP's errors, tried twice 3 seconds apart; an exception
   /// 101, as in pmig038.
   /// </summary>
   public class pmig041 : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Stand-alone entry: builds its own context and data stores, and IsMain makes cleanup close
      /// the connections it opened.
      /// </summary>
      public pmig041( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Entry used from another procedure: shares the caller's context, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pmig041( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_XMLEntrada ,
                           out string aP1_XmlRetorno ,
                           out short aP2_ErrorCode ,
                           out string aP3_ErrorDsc )
      {
         // Outputs start empty and zero. initialize must run before ExecutePrivate because it
         // creates the HTTP client, the writer, the buffers and the data store provider that the
         // cursor fills.
         AV8XMLEntrada = aP0_XMLEntrada;
         AV9XmlRetorno = "" ;
         AV10ErrorCode = 0 ;
         AV11ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP1_XmlRetorno=this.AV9XmlRetorno;
         aP2_ErrorCode=this.AV10ErrorCode;
         aP3_ErrorDsc=this.AV11ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P013U3 */
         pr_default.execute(0, new Object[] {23L});
         // Status 101 marks the end of the cursor. With no matching row the body never runs, so
         // the client keeps its defaults and the base URL stays empty. The break keeps only the
         // first row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV12HttpClient.Host = StringUtil.Trim( P013U3_A217WsvServidor[0]);
            // The stored protocol value is cast straight into the client's Secure flag.
            AV12HttpClient.Secure = (int)(P013U3_A216WsvProtocolo[0]);
            AV12HttpClient.Port = P013U3_A219WsvPorta[0];
            AV12HttpClient.Timeout = 60;
            AV13WsvURLBase = StringUtil.Trim( P013U3_A218WsvURLBase[0]);
            if (true) break;
         }
         pr_default.close(0);
         // Attempt counter: 2 allows two posts. Trace: the first try fails, the counter drops to 1
         // and the code waits 3. The second try fails, the counter drops to 0, there is no wait,
         // and the loop ends with the second error in place.
         AV14i = 2;
         while ( AV14i > 0 )
         {
            try
            {
               new pnuc067(context ).execute( ref  AV12HttpClient) ;
               AV15XmlEnvio = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:kb=\"KB_DorraViaUY\">";
               AV15XmlEnvio = AV15XmlEnvio + "<soapenv:Header/><soapenv:Body><kb:WS_MigracionEmpresa.Execute><kb:Xmlentrada>";
               // The input goes into the Xmlentrada element unescaped, so it must already be text
               // that stays well-formed there; a raw '<' in it would be read as markup.
               AV15XmlEnvio = AV15XmlEnvio + AV8XMLEntrada;
               AV15XmlEnvio = AV15XmlEnvio + "</kb:Xmlentrada></kb:WS_MigracionEmpresa.Execute></soapenv:Body></soapenv:Envelope>";
               AV12HttpClient.AddHeader("content-type", "text/xml");
               AV12HttpClient.AddHeader("SOAPAction", "KB_DorraViaUYaction/AWS_MIGRACIONEMPRESA.Execute");
               // The writer streams the envelope into the client's request body. Close must come
               // before Execute so that the whole body is in place when the POST is sent.
               AV16XmlWriter.OpenRequest(AV12HttpClient);
               AV16XmlWriter.WriteRawText(AV15XmlEnvio);
               AV16XmlWriter.Close();
               AV12HttpClient.Execute("POST", AV13WsvURLBase);
               // The raw reply is stored before the error check, so a failed post still returns
               // the response body alongside the error code.
               AV9XmlRetorno = AV12HttpClient.ToString();
               // Success needs both the HTTP client and the SOAP layer to report error code 0.
               if ( (AV12HttpClient.ErrCode==0) && context.GetSoapErr()==0 )
               {
                  AV10ErrorCode = 0;
                  AV11ErrorDsc = "";
                  // StringSearch is 1-based. Adding the 33-character length of the opening tag
                  // moves PosIni to the first character after it. Example: the tag is found at 40,
                  // so PosIni is 73; the closing tag at 173 then cuts 100 characters starting at
                  // 73.
                  AV17PosIni = StringUtil.StringSearch( AV9XmlRetorno, "<Xmlsalida xmlns=\"KB_DorraViaUY\">", 1) + StringUtil.Len( "<Xmlsalida xmlns=\"KB_DorraViaUY\">");
                  AV18PosFim = StringUtil.StringSearch( AV9XmlRetorno, "</Xmlsalida>", AV17PosIni);
                  // When the closing tag is missing, StringSearch gives 0, so this test fails and
                  // the whole reply is returned unchanged.
                  if ( AV18PosFim > AV17PosIni )
                  {
                     AV9XmlRetorno = StringUtil.Substring( AV9XmlRetorno, AV17PosIni, AV18PosFim-AV17PosIni);
                  }
                  // cleanup has to run here because the return skips the cleanup at the end of the
                  // method.
                  cleanup();
                  return;
               }
               AV10ErrorCode = 801;
               GXt_char1 = AV11ErrorDsc;
               new pcfe025(context ).execute( AV10ErrorCode,  0, out  GXt_char1) ;
               // The description joins, with ' - ' between them, the text pcfe025 returns for code
               // 801, the client's error message and the SOAP error message.
               AV11ErrorDsc = GXt_char1 + " - " + AV12HttpClient.ErrDescription + " - " + context.GetSoapErrMsg();
               AV14i = (short)(AV14i-1);
               // There is no wait after the last attempt, since no retry follows.
               if ( AV14i > 0 )
               {
                  GXUtil.Sleep( 3);
               }
            }
            catch ( Exception e )
            {
               // An exception also uses up an attempt, but unlike a failed post the next try
               // starts without the 3 second wait.
               AV10ErrorCode = 101;
               GXt_char1 = AV11ErrorDsc;
               new pcfe025(context ).execute( AV10ErrorCode,  0, out  GXt_char1) ;
               AV11ErrorDsc = GXt_char1 + " - " + e.Message;
               AV14i = (short)(AV14i-1);
            }
         }
         cleanup();
      }

      /// <summary>
      /// Closes the cursors, then the connections only when this procedure owns its context, then
      /// calls ExitApp. It runs either at the early return on success or at the end of
      /// ExecutePrivate.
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

      public override void initialize( )
      {
         P013U3_A217WsvServidor = new string[] {""} ;
         P013U3_A216WsvProtocolo = new short[1] ;
         P013U3_A219WsvPorta = new int[1] ;
         P013U3_A218WsvURLBase = new string[] {""} ;
         AV12HttpClient = new GeneXus.Http.Client.GxHttpClient( context);
         AV13WsvURLBase = "";
         AV15XmlEnvio = "";
         AV16XmlWriter = new GeneXus.XML.GXXMLWriter(context.GetPhysicalPath());
         GXt_char1 = "";
         // The four single-element arrays are the buffers of cursor 0. Their order here matches
         // buf indexes 0 to 3 in pmig041__default.getResults, which overwrites element 0 for each
         // row read.
         pr_default = new DataStoreProvider(context, new pmig041__default(),
            new Object[][] {
                new Object[] {
               P013U3_A217WsvServidor, P013U3_A216WsvProtocolo, P013U3_A219WsvPorta, P013U3_A218WsvURLBase
               }
            }
         );
      }

      private short AV10ErrorCode ;
      /// <summary>
      /// Attempts left; counts down from 2 to 0.
      /// </summary>
      private short AV14i ;
      /// <summary>
      /// 1-based start of the Xmlsalida content in the reply; PosFim is the 1-based position of the
      /// closing tag.
      /// </summary>
      private int AV17PosIni ;
      private int AV18PosFim ;
      private string GXt_char1 ;
      private string AV8XMLEntrada ;
      private string AV9XmlRetorno ;
      private string AV11ErrorDsc ;
      private string AV13WsvURLBase ;
      private string AV15XmlEnvio ;
      private GeneXus.XML.GXXMLWriter AV16XmlWriter ;
      private GeneXus.Http.Client.GxHttpClient AV12HttpClient ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P013U3_A217WsvServidor ;
      private short[] P013U3_A216WsvProtocolo ;
      private int[] P013U3_A219WsvPorta ;
      private string[] P013U3_A218WsvURLBase ;
   }

}
