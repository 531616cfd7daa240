/*
 * Requests currency quotes for a date range from a SOAP service over HTTP and returns them as a
 * structured object plus an error text. executePrivate checks the dates and picks the quote group,
 * then runs steps in a fixed order that share instance fields. S111 fills the request object, S121
 * copies connection settings onto the HTTP client, and S131 turns the request into an envelope and
 * sets headers; only then is the envelope posted. On a clean reply, S141 unescapes the reply and
 * cuts out the result element, which is deserialized, and S151 copies the service's error message
 * when its status code is nonzero. Failures are reported in the error text rather than thrown.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.XML;

namespace GeneXus.Programs.integracionbcu {
   public class ws_bcucotizaciones : GeneXus.Procedure.GXProcedure
   {
      public ws_bcucotizaciones( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public ws_bcucotizaciones( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Inputs are copied into fields before initialize, and the quotes and error text are read
      /// back from fields after executePrivate.
      /// </summary>
      public void execute( GxSimpleCollection<short> aP0_CollectionCodMoeda ,
                           DateTime aP1_iniDate ,
                           DateTime aP2_finDate ,
                           short aP3_pBCUCotizacionGrupo ,
                           SdtSDTDadosWS aP4_SDTDadosWS ,
                           out SdtSDTCotizacionDados aP5_SDTCotizacionDados ,
                           out string aP6_ErrorDsc )
      {
         this.AV11CollectionCodMoeda = aP0_CollectionCodMoeda;
         this.AV14iniDate = aP1_iniDate;
         this.AV12finDate = aP2_finDate;
         this.AV16pBCUCotizacionGrupo = aP3_pBCUCotizacionGrupo;
         this.AV29SDTDadosWS = aP4_SDTDadosWS;
         this.AV20SDTCotizacionDados = new SdtSDTCotizacionDados(context) ;
         this.AV9ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP5_SDTCotizacionDados=this.AV20SDTCotizacionDados;
         aP6_ErrorDsc=this.AV9ErrorDsc;
      }

      /// <summary>
      /// Returns the error text, which is empty when nothing failed, and hands the quotes back
      /// through the out parameter.
      /// </summary>
      public string executeUdp( GxSimpleCollection<short> aP0_CollectionCodMoeda ,
                                DateTime aP1_iniDate ,
                                DateTime aP2_finDate ,
                                short aP3_pBCUCotizacionGrupo ,
                                SdtSDTDadosWS aP4_SDTDadosWS ,
                                out SdtSDTCotizacionDados aP5_SDTCotizacionDados )
      {
         execute(aP0_CollectionCodMoeda, aP1_iniDate, aP2_finDate, aP3_pBCUCotizacionGrupo, aP4_SDTDadosWS, out aP5_SDTCotizacionDados, out aP6_ErrorDsc);
         return AV9ErrorDsc ;
      }

      /// <summary>
      /// Queues the work on the thread pool against a fresh instance whose context takes the
      /// caller's submit configuration, and returns without waiting for that work.
      /// </summary>
      public void executeSubmit( GxSimpleCollection<short> aP0_CollectionCodMoeda ,
                                 DateTime aP1_iniDate ,
                                 DateTime aP2_finDate ,
                                 short aP3_pBCUCotizacionGrupo ,
                                 SdtSDTDadosWS aP4_SDTDadosWS ,
                                 out SdtSDTCotizacionDados aP5_SDTCotizacionDados ,
                                 out string aP6_ErrorDsc )
      {
         ws_bcucotizaciones objws_bcucotizaciones;
         objws_bcucotizaciones = new ws_bcucotizaciones();
         objws_bcucotizaciones.AV11CollectionCodMoeda = aP0_CollectionCodMoeda;
         objws_bcucotizaciones.AV14iniDate = aP1_iniDate;
         objws_bcucotizaciones.AV12finDate = aP2_finDate;
         objws_bcucotizaciones.AV16pBCUCotizacionGrupo = aP3_pBCUCotizacionGrupo;
         objws_bcucotizaciones.AV29SDTDadosWS = aP4_SDTDadosWS;
         objws_bcucotizaciones.AV20SDTCotizacionDados = new SdtSDTCotizacionDados(context) ;
         objws_bcucotizaciones.AV9ErrorDsc = "" ;
         objws_bcucotizaciones.context.SetSubmitInitialConfig(context);
         objws_bcucotizaciones.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objws_bcucotizaciones);
         aP5_SDTCotizacionDados=this.AV20SDTCotizacionDados;
         aP6_ErrorDsc=this.AV9ErrorDsc;
      }

      /// <summary>
      /// Thread-pool entry point: any exception is written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((ws_bcucotizaciones)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.79.0.0 -", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         try
         {
            // An unset date arrives as DateTime.MinValue. If either bound is unset, the run stops
            // before any request is built, and the quotes object stays empty.
            if ( (DateTime.MinValue==AV14iniDate) || (DateTime.MinValue==AV12finDate) )
            {
               AV9ErrorDsc = "Obligatorio informar fecha inicial y final.";
               cleanup();
               return  ;
            }
            // A group of 0 is replaced by 2; any other value is passed through unchanged.
            if ( 0 == AV16pBCUCotizacionGrupo )
            {
               AV10BCUCotizacionGrupo = 2;
            }
            else
            {
               AV10BCUCotizacionGrupo = AV16pBCUCotizacionGrupo;
            }
            /* Execute user subroutine: S111 */
            S111 ();
            // Each subroutine clears returnInSub on entry; if the flag were set, the run would
            // clean up and stop before the next step.
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            /* Execute user subroutine: S121 */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            /* Execute user subroutine: S131 */
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // The writer sends the envelope as the raw request body. Close comes before Execute so
            // that the body is complete when it is posted.
            AV27XmlWriter.OpenRequest(AV13HttpClient);
            AV27XmlWriter.WriteRawText(AV25XmlEnvio);
            AV27XmlWriter.Close();
            // ServicePointManager is process-wide, so this protocol setting applies to every later
            // .NET connection in the process, not only to this request.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
            // The envelope is posted to the trimmed base URL with "?wsdl" appended.
            AV13HttpClient.Execute("POST", AV24WsvURLBase+"?wsdl");
            AV26XmlRetorno = AV13HttpClient.ToString();
            // Both the HTTP error code and the context's SOAP error must be zero. Otherwise the
            // reply is not parsed, and the error text combines both descriptions.
            if ( (AV13HttpClient.ErrCode==0) && (context.GetSoapErr()==0) )
            {
               /* Execute user subroutine: S141 */
               S141 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // Reads the element named Salida in namespace Cotiza into the result object. S141
               // must run first, because the raw reply carries this element as escaped text.
               AV20SDTCotizacionDados.FromXml(AV26XmlRetorno, null, "Salida", "Cotiza");
               /* Execute user subroutine: S151 */
               S151 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else
            {
               AV9ErrorDsc = "Falla de comunicación al buscar la cotización de la moneda. - " + AV13HttpClient.ErrDescription + " - " + context.GetSoapErrMsg();
            }
         }
         catch ( Exception e )
         {
            // Any exception from the steps above replaces the error text with the exception's full
            // text; cleanup below still runs.
            AV9ErrorDsc = e.ToString();
         }
         cleanup();
      }

      /// <summary>
      /// Fills the request object. Each requested currency code is added in order, and an empty
      /// list becomes a single code 0. Both dates have their time part reset and are formatted by
      /// converteformatodata with type 1 as zero-padded year-month-day.
      /// </summary>
      protected void S111( )
      {
         /* 'LIMPIA' Routine */
         returnInSub = false;
         AV19SDTCotizacion = new SdtSDTCotizacion(context);
         if ( AV11CollectionCodMoeda.Count > 0 )
         {
            // The collection is indexed from 1, so the loop runs from 1 through Count inclusive.
            AV32GXV1 = 1;
            while ( AV32GXV1 <= AV11CollectionCodMoeda.Count )
            {
               AV15itemMoeda = AV11CollectionCodMoeda.GetNumeric(AV32GXV1);
               AV19SDTCotizacion.gxTpr_Moneda.Add(AV15itemMoeda, 0);
               AV32GXV1 = (int)(AV32GXV1+1);
            }
         }
         else
         {
            AV19SDTCotizacion.gxTpr_Moneda.Add(0, 0);
         }
         GXt_char1 = "";
         GXt_dtime2 = DateTimeUtil.ResetTime( AV14iniDate ) ;
         new converteformatodata(context ).execute( GXt_dtime2, 1, out  GXt_char1) ;
         AV19SDTCotizacion.gxTpr_Fechadesde = GXt_char1;
         GXt_char1 = "";
         GXt_dtime2 = DateTimeUtil.ResetTime( AV12finDate ) ;
         new converteformatodata(context ).execute( GXt_dtime2, 1, out  GXt_char1) ;
         AV19SDTCotizacion.gxTpr_Fechahasta = GXt_char1;
         AV19SDTCotizacion.gxTpr_Grupo = AV10BCUCotizacionGrupo;
      }

      /// <summary>
      /// Copies connection settings onto the HTTP client created in initialize; host and base URL
      /// are trimmed of surrounding spaces.
      /// </summary>
      protected void S121( )
      {
         /* 'CARGAR DATOS WS' Routine */
         returnInSub = false;
         AV13HttpClient.Host = StringUtil.Trim( AV29SDTDadosWS.gxTpr_Host);
         AV13HttpClient.Secure = (int)(AV29SDTDadosWS.gxTpr_Secure);
         AV13HttpClient.Port = AV29SDTDadosWS.gxTpr_Port;
         AV13HttpClient.Timeout = (int)(AV29SDTDadosWS.gxTpr_Timeout);
         AV24WsvURLBase = StringUtil.Trim( AV29SDTDadosWS.gxTpr_Urlbase);
      }

      /// <summary>
      /// Builds the SOAP envelope by string concatenation from the request object filled by S111,
      /// so S111 must run first.
      /// </summary>
      protected void S131( )
      {
         /* 'ARMO ENVELOPE INPUT WS' Routine */
         returnInSub = false;
         AV25XmlEnvio =  "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:cot=\"Cotiza\">";
         AV25XmlEnvio =  AV25XmlEnvio + "<soapenv:Header/><soapenv:Body><cot:wsbcucotizaciones.Execute><cot:Entrada>";
         AV25XmlEnvio =  AV25XmlEnvio + "<cot:Moneda>";
         if ( AV19SDTCotizacion.gxTpr_Moneda.Count > 0 )
         {
            AV33GXV2 = 1;
            while ( AV33GXV2 <= AV19SDTCotizacion.gxTpr_Moneda.Count )
            {
               AV15itemMoeda = AV19SDTCotizacion.gxTpr_Moneda.GetNumeric(AV33GXV2);
               // Each code is written as trimmed digits, so code 2 becomes
               // "<cot:item>2</cot:item>".
               AV25XmlEnvio = AV25XmlEnvio + "<cot:item>" + StringUtil.Trim( StringUtil.Str( (decimal)(AV15itemMoeda), 4, 0)) + "</cot:item>";
               AV33GXV2 = (int)(AV33GXV2+1);
            }
         }
         else
         {
            AV25XmlEnvio = AV25XmlEnvio + "<cot:item>0</cot:item>";
         }
         AV25XmlEnvio = AV25XmlEnvio + "</cot:Moneda>";
         AV25XmlEnvio = AV25XmlEnvio + "<cot:FechaDesde>" + AV19SDTCotizacion.gxTpr_Fechadesde + "</cot:FechaDesde>";
         AV25XmlEnvio = AV25XmlEnvio + "<cot:FechaHasta>" + AV19SDTCotizacion.gxTpr_Fechahasta + "</cot:FechaHasta>";
         // The group is formatted in a two-character field and trimmed, so group 2 is sent as "2".
         AV25XmlEnvio = AV25XmlEnvio + "<cot:Grupo>" + StringUtil.Trim( StringUtil.Str( (decimal)(AV19SDTCotizacion.gxTpr_Grupo), 2, 0)) + "</cot:Grupo>";
         AV25XmlEnvio = AV25XmlEnvio + "</cot:Entrada></cot:wsbcucotizaciones.Execute></soapenv:Body></soapenv:Envelope>";
         // The headers are added before OpenRequest and Execute, so they go out with the post.
         AV13HttpClient.AddHeader("content-type", "text/xml");
         AV13HttpClient.AddHeader("SOAPAction", "Cotizaaction/AWSBCUCOTIZACIONES.Execute");
      }

      protected void S141( )
      {
         /* 'LIMPIAR TAG SALIDA WS' Routine */
         returnInSub = false;
         // The reply holds the result as escaped XML text; unescaping turns it back into markup.
         // "&amp;" is handled last so that "&amp;lt;" only becomes "&lt;" and is not unescaped
         // twice.
         AV26XmlRetorno = StringUtil.StringReplace( AV26XmlRetorno, "&lt;", "<");
         AV26XmlRetorno = StringUtil.StringReplace( AV26XmlRetorno, "&gt;", ">");
         AV26XmlRetorno = StringUtil.StringReplace( AV26XmlRetorno, "&amp;", "&");
         // StringSearch returns 0 when the text is absent. The closing tag is searched for from
         // the opening tag's position onward.
         int nPosIni = StringUtil.StringSearch( AV26XmlRetorno, "<Salida xmlns=\"Cotiza\">", 1);
         int nPosFim = ((nPosIni > 0) ? StringUtil.StringSearch( AV26XmlRetorno, "</Salida>", nPosIni) : 0);
         // The length runs from the start of the opening tag to the end of the closing tag. With
         // the opening tag at 10 and the closing tag at 50, it is 50 + 9 - 10 = 49, where 9 is the
         // length of "</Salida>". If either tag is missing, the length is 0 and the whole
         // unescaped reply is kept.
         int nTamanho = ((nPosFim > 0) ? nPosFim+StringUtil.Len( "</Salida>")-nPosIni : 0);
         if ( nTamanho > 0 )
         {
            AV26XmlRetorno = StringUtil.Substring( AV26XmlRetorno, nPosIni, nTamanho);
         }
      }

      /// <summary>
      /// A nonzero error code in the reply's status replaces the error text with the service's
      /// message; a zero code leaves the error text unchanged.
      /// </summary>
      protected void S151( )
      {
         /* 'EXISTE ERROS' Routine */
         returnInSub = false;
         if ( AV20SDTCotizacionDados.gxTpr_Respuestastatus.gxTpr_Codigoerror != 0 )
         {
            AV9ErrorDsc = AV20SDTCotizacionDados.gxTpr_Respuestastatus.gxTpr_Mensaje;
         }
      }

      /// <summary>
      /// Called on each exit path of executePrivate; connections are closed only by an instance
      /// that created its own context.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates the XML writer and HTTP client that S121 and the post rely on, so it must run
      /// before executePrivate. It also resets the result object and error text that execute set
      /// just before.
      /// </summary>
      public override void initialize( )
      {
         AV20SDTCotizacionDados = new SdtSDTCotizacionDados(context);
         AV9ErrorDsc = "";
         AV27XmlWriter = new GXXMLWriter( context.GetPhysicalPath());
         AV13HttpClient = new GxHttpClient( context);
         AV25XmlEnvio = "";
         AV24WsvURLBase = "";
         AV26XmlRetorno = "";
         AV19SDTCotizacion = new SdtSDTCotizacion(context);
         GXt_char1 = "";
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         context.Gx_err = 0;
      }

      private short AV16pBCUCotizacionGrupo ;
      private short AV10BCUCotizacionGrupo ;
      private short AV15itemMoeda ;
      private short AV18PosIni ;
      private short AV17PosFim ;
      private short AV22Tamanho ;
      private int AV32GXV1 ;
      private int AV33GXV2 ;
      private string GXt_char1 ;
      private DateTime GXt_dtime2 ;
      private DateTime AV14iniDate ;
      private DateTime AV12finDate ;
      private bool returnInSub ;
      private string AV25XmlEnvio ;
      private string AV26XmlRetorno ;
      private string AV9ErrorDsc ;
      private string AV24WsvURLBase ;
      private GxSimpleCollection<short> AV11CollectionCodMoeda ;
      private SdtSDTCotizacionDados aP5_SDTCotizacionDados ;
      private string aP6_ErrorDsc ;
      private GXXMLWriter AV27XmlWriter ;
      private GxHttpClient AV13HttpClient ;
      private SdtSDTCotizacion AV19SDTCotizacion ;
      private SdtSDTCotizacionDados AV20SDTCotizacionDados ;
      private SdtSDTDadosWS AV29SDTDadosWS ;
   }

}
