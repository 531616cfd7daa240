/*
 * Sends a request to a SOAP web service and turns the reply into a result object, plus an error
 * code and description. executePrivate takes the host, port, protocol and URL base from the first
 * TNUC011 row with WsvTipo 6 (S131). S121 then sets a check value in the request header, and S141
 * wraps the escaped request XML in a SOAP envelope, which is posted. On success, S111 unescapes
 * the reply and cuts it down to its ComunicacionMigrateRetorno element before it is deserialized.
 * On an HTTP or SOAP error, or an exception, an error code and text are set and logged through
 * S151. The steps pass data through instance fields, so their order matters.
 */
using GeneXus.Windows;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Windows.Forms;
using GeneXus.Windows.Wrapper;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
   public class pnuc298_wrapper : GXJWin
   {
      public pnuc298_wrapper( int hnd ,
                              com.genexus.ModelContext jContext ) : base(hnd, jContext)
      {
      }

   }

   public class pnuc298 : GXWinProcedure
   {
      public pnuc298( int hnd ,
                      com.genexus.ModelContext jContext ) : base(hnd, jContext)
      {
         // A standalone instance owns a new context and the Default data store that the cursor
         // provider reads from.
         IsMain = true;
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
         dsDefault = context.GetDataStore("Default");
      }

      public pnuc298( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc298( GeneXus.Application.IGxContext context ) : base(-1, null)
      {
         this.context = context;
         IsMain = false;
         // Shares the caller's context and its Default data store. IsMain false keeps cleanup from
         // closing them.
         dsDefault = context.GetDataStore("Default");
      }

      public pnuc298( GeneXus.Application.IGxContext context ,
                      int hnd ,
                      com.genexus.ModelContext jContext ) : base(hnd, jContext)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( SdtSDTComunicacionMigrate aP0_SDTComunicacionMigrate ,
                           out SdtSDTComunicacionMigrateRetorno aP1_SDTComunicacionMigrateRetorno ,
                           out short aP2_ErrorCode ,
                           out string aP3_ErrorDsc )
      {
         this.AV30SDTComunicacionMigrate = aP0_SDTComunicacionMigrate;
         // A new empty result object is created for each call and filled only when the service
         // replies without error.
         this.AV31SDTComunicacionMigrateRetorno = new SdtSDTComunicacionMigrateRetorno(context);
         this.AV14ErrorCode = 0;
         this.AV15ErrorDsc = "";
         initialize();
         executePrivate();
         aP1_SDTComunicacionMigrateRetorno=this.AV31SDTComunicacionMigrateRetorno;
         aP2_ErrorCode=this.AV14ErrorCode;
         aP3_ErrorDsc=this.AV15ErrorDsc;
      }

      /// <summary>
      /// Runs the same flow as execute but returns the error description. The result object and the
      /// error code come back through the out parameters.
      /// </summary>
      public string executeUdp( SdtSDTComunicacionMigrate aP0_SDTComunicacionMigrate ,
                                out SdtSDTComunicacionMigrateRetorno aP1_SDTComunicacionMigrateRetorno ,
                                out short aP2_ErrorCode )
      {
         this.AV30SDTComunicacionMigrate = aP0_SDTComunicacionMigrate;
         this.AV31SDTComunicacionMigrateRetorno = new SdtSDTComunicacionMigrateRetorno(context);
         this.AV14ErrorCode = 0;
         this.AV15ErrorDsc = "";
         initialize();
         executePrivate();
         aP1_SDTComunicacionMigrateRetorno=this.AV31SDTComunicacionMigrateRetorno;
         aP2_ErrorCode=this.AV14ErrorCode;
         aP3_ErrorDsc=this.AV15ErrorDsc;
         return AV15ErrorDsc ;
      }

      public void executeSubmit( SdtSDTComunicacionMigrate aP0_SDTComunicacionMigrate ,
                                 out SdtSDTComunicacionMigrateRetorno aP1_SDTComunicacionMigrateRetorno ,
                                 out short aP2_ErrorCode ,
                                 out string aP3_ErrorDsc )
      {
         pnuc298 objpnuc298;
         // The queued run gets its own instance and input. The out values are read from this
         // instance straight away, so they hold the initial empty result, code 0 and "" rather
         // than the queued run's outcome.
         objpnuc298 = new pnuc298();
         objpnuc298.AV30SDTComunicacionMigrate = aP0_SDTComunicacionMigrate;
         objpnuc298.AV31SDTComunicacionMigrateRetorno = new SdtSDTComunicacionMigrateRetorno(context);
         objpnuc298.AV14ErrorCode = 0;
         objpnuc298.AV15ErrorDsc = "";
         objpnuc298.context.SetSubmitInitialConfig(context);
         objpnuc298.initialize();
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc298);
         aP1_SDTComunicacionMigrateRetorno=this.AV31SDTComunicacionMigrateRetorno;
         aP2_ErrorCode=this.AV14ErrorCode;
         aP3_ErrorDsc=this.AV15ErrorDsc;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc298)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Exceptions that escape the queued run are logged under "Design" and rethrown.
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* GeneXus formulas */
         try
         {
            /* Start of WebService host and port configuration */
            S131 ();
            // Host configuration comes first. S121 then sets the header Ck before S141 serializes
            // the request again, so the check value goes into the envelope.
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            /* End of WebService host and port configuration */
            /* Start of PreDataSetRequest_Userenv_cdxvndfiles */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            /* End of PreDataSetRequest_Userenv_cdxvndfiles */
            /* Start of WebService endpoint configuration */
            S141 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            /* End of WebService endpoint configuration */
            /* WebService invocation */
            AV39XmlWriter.OpenRequest((GeneXus.Http.Client.IGxHttpClient) (AV17HttpClient));
            AV39XmlWriter.WriteRawText(AV37XmlEnvio);
            AV39XmlWriter.Close();
            AV17HttpClient.Execute("POST", AV36WsvURLBase);
            // The reply body is kept as text before the error check so that S111 can work on it.
            AV38XmlRetorno = AV17HttpClient.ToString();
            // Success requires both the HTTP client's error code and the context's SOAP error to
            // be zero.
            if ( ( AV17HttpClient.ErrCode == 0 ) && ( context.GetSoapErr() == 0 ) )
            {
               /* Start of PreDataSet_Userenv_cdxvndfiles */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               /* End of PreDataSet_Userenv_cdxvndfiles */
               /* Deserialize Object */
               AV31SDTComunicacionMigrateRetorno.FromXml(AV38XmlRetorno, "");
               // A successful call clears any code or description.
               AV14ErrorCode = 0;
               AV15ErrorDsc = "";
            }
            else
            {
               // For a transport or SOAP failure, code 801 is set. Its text from pcfe025 is joined
               // with the HTTP and SOAP messages as "text - http message - soap message", the
               // error is logged, and the procedure exits.
               AV14ErrorCode = 801;
               GXt_char1 = AV15ErrorDsc;
               new pcfe025(context, remoteHandle, jContext ).execute( AV14ErrorCode, 0L, out  GXt_char1) ;
               AV15ErrorDsc = GXt_char1+" - "+AV17HttpClient.ErrDescription+" - "+context.GetSoapErrMsg();
               /* Start of Execute log interface CFE586: Origem do log */
               S151 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               /* End of Execute log interface CFE586: Origem do log */
               /* Exit From procedure */
               cleanup();
               return;
            }
         }
         catch ( Exception e )
         {
            // Any exception raised above, including one in a subroutine or in deserialization,
            // gives code 101. Its message is appended to the pcfe025 text after " - ", and the
            // error is logged.
            AV9auxErrorDsc = e.Message;
            AV14ErrorCode = 101;
            GXt_char1 = AV15ErrorDsc;
            new pcfe025(context, remoteHandle, jContext ).execute( AV14ErrorCode, 0L, out  GXt_char1) ;
            AV15ErrorDsc = GXt_char1+" - "+AV9auxErrorDsc;
            /* Start of Execute log interface CFE586: Origem do log */
            S151 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            /* End of Execute log interface CFE586: Origem do log */
         }
         // Reached after a success or a caught exception. The failure branch has already returned
         // through its own cleanup.
         cleanup();
      }

      protected void S111( )
      {
         /* Start of PreDataSet_Userenv_cdxvndfiles subroutine */
         AV38XmlRetorno = StringUtil.StringReplace( AV38XmlRetorno, "&lt;", "<");
         AV38XmlRetorno = StringUtil.StringReplace( AV38XmlRetorno, "&gt;", ">");
         // &amp; is decoded last, so text such as "&amp;lt;" ends as "&lt;" and is not turned into
         // "<" a second time.
         AV38XmlRetorno = StringUtil.StringReplace( AV38XmlRetorno, "&amp;", "&");
         // StringSearch positions are 1-based. For example, if the opening tag is at 10 and the
         // closing tag at 50, PosFim is 50 plus the 29 characters of the closing tag, giving 79.
         // The length is then 69, and the substring covers positions 10 to 78, ending exactly
         // after the closing tag.
         AV29PosIni = StringUtil.StringSearch( AV38XmlRetorno, "<ComunicacionMigrateRetorno>", 1);
         AV28PosFim = StringUtil.StringSearch( AV38XmlRetorno, "</ComunicacionMigrateRetorno>", (int)(AV29PosIni))+StringUtil.Len( "</ComunicacionMigrateRetorno>");
         AV34Tamanho = (long)(AV28PosFim-AV29PosIni);
         // When the computed length is not positive, the whole unescaped reply is passed to
         // FromXml unchanged.
         if ( ( AV34Tamanho > 0 ) )
         {
            AV38XmlRetorno = StringUtil.Substring( AV38XmlRetorno, (int)(AV29PosIni), (int)(AV34Tamanho));
         }
         /* End of PreDataSet_Userenv_cdxvndfiles subroutine */
      }

      protected void S121( )
      {
         /* Start of PreDataSetRequest_Userenv_cdxvndfiles subroutine */
         AV10AuxXmlEnvio = AV30SDTComunicacionMigrate.ToXml(false, true, "ComunicacionMigrate", "");
         // The length includes the 8 characters of "</Datos>". For example, with "<Datos>" at 20
         // and "</Datos>" at 60, the length is 48, so the fragment runs from 20 to 67, from the
         // opening tag through the end of the closing tag.
         AV29PosIni = StringUtil.StringSearch( AV10AuxXmlEnvio, "<Datos>", 1);
         AV28PosFim = StringUtil.StringSearch( AV10AuxXmlEnvio, "</Datos>", (int)(AV29PosIni));
         AV34Tamanho = (long)(AV28PosFim-AV29PosIni+StringUtil.Len( "</Datos>"));
         AV8XML = StringUtil.Substring( AV10AuxXmlEnvio, (int)(AV29PosIni), (int)(AV34Tamanho));
         GXt_char1 = AV10AuxXmlEnvio;
         // Only pnuc005's output is used, because GXt_char1 is an out argument. That output is put
         // before the Datos fragment, the combined text goes to pnuc046.gxep_md5string, and the
         // result is stored as the header Ck.
         new pnuc005(context, remoteHandle, jContext ).execute( out  GXt_char1) ;
         AV10AuxXmlEnvio = GXt_char1+AV8XML;
         new pnuc046(context, remoteHandle, jContext ).gxep_md5string( AV10AuxXmlEnvio, out  AV11CK) ;
         AV30SDTComunicacionMigrate.gxTpr_Encabezado.gxTpr_Ck = AV11CK;
         /* End of PreDataSetRequest_Userenv_cdxvndfiles subroutine */
      }

      protected void S131( )
      {
         /* Start of WebService host and port configuration subroutine */
         /* Using cursor P00SL2 */
         pr_default.execute(0);
         // The break keeps only the first row, and the query returns at most one, the lowest
         // WsvCodigo with WsvTipo 6. If there is no row, the client keeps its defaults and the URL
         // base stays empty.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A872WsvTipo = P00SL2_A872WsvTipo[0];
            n872WsvTipo = P00SL2_n872WsvTipo[0];
            A217WsvServidor = P00SL2_A217WsvServidor[0];
            A216WsvProtocolo = P00SL2_A216WsvProtocolo[0];
            A219WsvPorta = P00SL2_A219WsvPorta[0];
            n219WsvPorta = P00SL2_n219WsvPorta[0];
            A218WsvURLBase = P00SL2_A218WsvURLBase[0];
            A214WsvCodigo = P00SL2_A214WsvCodigo[0];
            AV17HttpClient.Host = StringUtil.Trim( A217WsvServidor);
            // The stored protocol number is passed directly as the client's Secure setting. The
            // timeout is fixed at 60 whatever the row holds.
            AV17HttpClient.Secure = (int)(A216WsvProtocolo);
            AV17HttpClient.Port = A219WsvPorta;
            AV17HttpClient.Timeout = 60;
            AV36WsvURLBase = StringUtil.Trim( A218WsvURLBase);
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            break;
         }
         pr_default.close(0);
         // pnuc067 receives the configured client by reference, so whatever it changes or replaces
         // is what the request uses.
         new pnuc067(context, remoteHandle, jContext ).execute( ref  AV17HttpClient) ;
         /* End of WebService host and port configuration subroutine */
      }

      protected void S141( )
      {
         /* Start of WebService endpoint configuration subroutine */
         AV10AuxXmlEnvio = AV30SDTComunicacionMigrate.ToXml(false, true, "ComunicacionMigrate", "");
         AV37XmlEnvio = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:kb=\"KB_DorraViaUY\">";
         AV37XmlEnvio = AV37XmlEnvio + "<soapenv:Header/>";
         AV37XmlEnvio = AV37XmlEnvio + "<soapenv:Body><kb:WS_ComunicacionMigrate.Execute>";
         AV37XmlEnvio = AV37XmlEnvio + "<kb:Xmlcomunicacion>";
         GXt_char1 = AV37XmlEnvio;
         // pnuc254 escapes the request XML so it goes into Xmlcomunicacion as element text, not as
         // nested markup.
         new pnuc254(context, remoteHandle, jContext ).execute( AV10AuxXmlEnvio, out  GXt_char1) ;
         AV37XmlEnvio += GXt_char1;
         AV37XmlEnvio = AV37XmlEnvio + "</kb:Xmlcomunicacion></kb:WS_ComunicacionMigrate.Execute></soapenv:Body></soapenv:Envelope>";
         // The content type and SOAPAction headers are set on the client before the POST in
         // executePrivate.
         AV17HttpClient.AddHeader("content-type", "text/xml");
         AV17HttpClient.AddHeader("SOAPAction", "KB_DorraViaUYaction/AWS_COMUNICACIONMIGRATE.Execute");
         /* End of WebService endpoint configuration subroutine */
      }

      protected void S151( )
      {
         /* Start of Execute log interface CFE586: Origem do log subroutine */
         new plog001(context, remoteHandle, jContext ).execute( 0L, "", 0, 0, "", 0L, 0L, 13, AV14ErrorCode, AV15ErrorDsc, AV43Pgmname, 1) ;
         /* End of Execute log interface CFE586: Origem do log subroutine */
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL ;
      }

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
         // A new writer and a new HTTP client are created for each run, so no headers or host
         // settings carry over between calls.
         AV39XmlWriter = new GeneXus.XML.GXXMLWriter(context.GetPhysicalPath());
         AV17HttpClient = new GeneXus.Http.Client.GxHttpClient( context);
         AV37XmlEnvio = "";
         AV36WsvURLBase = "";
         AV38XmlRetorno = "";
         AV9auxErrorDsc = "";
         AV10AuxXmlEnvio = "";
         AV8XML = "";
         AV11CK = "";
         scmdbuf = "";
         // Single-element buffers that the data store fills for cursor 0. Their order in the
         // provider list below matches the buf indexes used in getResults.
         P00SL2_A872WsvTipo = new short[1] ;
         P00SL2_n872WsvTipo = new bool[] {false} ;
         P00SL2_A217WsvServidor = new string[] {""} ;
         P00SL2_A216WsvProtocolo = new short[1] ;
         P00SL2_A219WsvPorta = new int[1] ;
         P00SL2_n219WsvPorta = new bool[] {false} ;
         P00SL2_A218WsvURLBase = new string[] {""} ;
         P00SL2_A214WsvCodigo = new long[1] ;
         A217WsvServidor = "";
         A218WsvURLBase = "";
         GXt_char1 = "";
         AV43Pgmname = "";
         pr_default = new DataStoreProvider(context, new pnuc298__default(),
            new Object[][] {
                new Object[] {
               P00SL2_A872WsvTipo, P00SL2_n872WsvTipo, P00SL2_A217WsvServidor, P00SL2_A216WsvProtocolo, P00SL2_A219WsvPorta, P00SL2_n219WsvPorta, P00SL2_A218WsvURLBase, P00SL2_A214WsvCodigo
               }
            }
         );
         // The program name is passed to the log call in S151.
         AV43Pgmname = "PNUC298";
         /* GeneXus formulas. */
         AV43Pgmname = "PNUC298";
         context.Gx_err = 0;
      }

      private short AV14ErrorCode ;
      private short A872WsvTipo ;
      private short A216WsvProtocolo ;
      private int A219WsvPorta ;
      /// <summary>
      /// StringSearch positions shared by S111 and S121. Each subroutine sets them before it reads
      /// them.
      /// </summary>
      private long AV29PosIni ;
      private long AV28PosFim ;
      private long AV34Tamanho ;
      private long A214WsvCodigo ;
      private string scmdbuf ;
      private string GXt_char1 ;
      private string AV43Pgmname ;
      private bool returnInSub ;
      private bool n872WsvTipo ;
      private bool n219WsvPorta ;
      private string AV37XmlEnvio ;
      private string AV38XmlRetorno ;
      private string AV10AuxXmlEnvio ;
      private string AV8XML ;
      private string AV15ErrorDsc ;
      private string AV36WsvURLBase ;
      private string AV9auxErrorDsc ;
      private string AV11CK ;
      private string A217WsvServidor ;
      private string A218WsvURLBase ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00SL2_A872WsvTipo ;
      private bool[] P00SL2_n872WsvTipo ;
      private string[] P00SL2_A217WsvServidor ;
      private short[] P00SL2_A216WsvProtocolo ;
      private int[] P00SL2_A219WsvPorta ;
      private bool[] P00SL2_n219WsvPorta ;
      private string[] P00SL2_A218WsvURLBase ;
      private long[] P00SL2_A214WsvCodigo ;
      private SdtSDTComunicacionMigrateRetorno aP1_SDTComunicacionMigrateRetorno ;
      private short aP2_ErrorCode ;
      private string aP3_ErrorDsc ;
      private GeneXus.XML.GXXMLWriter AV39XmlWriter ;
      private GeneXus.Http.Client.GxHttpClient AV17HttpClient ;
      private SdtSDTComunicacionMigrate AV30SDTComunicacionMigrate ;
      private SdtSDTComunicacionMigrateRetorno AV31SDTComunicacionMigrateRetorno ;
   }

   /// <summary>
   /// Defines the single query S131 runs, with no parameters, and copies its columns into pnuc298's
   /// buffers.
   /// </summary>
   public class pnuc298__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Built on the first getCursors call and then shared by all instances, because the field is
      /// static.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00SL2;
            prmP00SL2 = new Object[] {
            };
            def = new CursorDef[] {
                new CursorDef("P00SL2", "SELECT TOP 1 [WsvTipo], [WsvServidor], [WsvProtocolo], [WsvPorta], [WsvURLBase], [WsvCodigo] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvTipo] = 6 ORDER BY [WsvCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00SL2,1, 0,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 1 to 6 map to buffer slots 0 to 7. The wasNull checks on columns 1 and 4
               // fill the null flags for WsvTipo and WsvPorta.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((int[]) buf[4])[0] = rslt.getInt(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((long[]) buf[7])[0] = rslt.getLong(6);
                  break;
         }
      }

      /// <summary>
      /// No parameters are bound, because the query's filter is fixed in the SQL text.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

   }

}
