/*
 * Fetches currency quotes from a SOAP service and returns them with an error text. execute copies
 * the inputs, initialize creates the XML writer, the HTTP client and the request object, and
 * executePrivate then runs the steps in order. Those steps check the dates, choose the group, fill
 * the request (S111), set up the client (S121), build the envelope and headers (S131), post it,
 * and on success cut the reply down to its Salida element (S141). The reply is then loaded into
 * the result, and the service's own error message is copied (S151). Failures are reported through
 * the error text rather than thrown to the caller.
 */
using GeneXus;
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
namespace GeneXus.Programs.integracionbcu {
   public class ws_bcucotizaciones : GXProcedure
   {
      public ws_bcucotizaciones( )
      {
         // A standalone call owns its context, so cleanup closes that context's connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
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
         // A new result object is made on each call, so the caller gets an empty, non-null object
         // even when the call fails early.
         this.AV20SDTCotizacionDados = new SdtSDTCotizacionDados(context) ;
         this.AV9ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP5_SDTCotizacionDados=this.AV20SDTCotizacionDados;
         aP6_ErrorDsc=this.AV9ErrorDsc;
      }

      public string executeUdp( GxSimpleCollection<short> aP0_CollectionCodMoeda ,
                                DateTime aP1_iniDate ,
                                DateTime aP2_finDate ,
                                short aP3_pBCUCotizacionGrupo ,
                                SdtSDTDadosWS aP4_SDTDadosWS ,
                                out SdtSDTCotizacionDados aP5_SDTCotizacionDados )
      {
         // The quotes still come back through the out parameter, while the return value is only
         // the error text, which is empty on success.
         execute(aP0_CollectionCodMoeda, aP1_iniDate, aP2_finDate, aP3_pBCUCotizacionGrupo, aP4_SDTDadosWS, out aP5_SDTCotizacionDados, out aP6_ErrorDsc);
         return AV9ErrorDsc ;
      }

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
         // The queued instance fills its own fields, so the out values below come from this
         // instance and not from that background request.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objws_bcucotizaciones);
         aP5_SDTCotizacionDados=this.AV20SDTCotizacionDados;
         aP6_ErrorDsc=this.AV9ErrorDsc;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((ws_bcucotizaciones)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Versão 1.62.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         try
         {
            // DateTime.MinValue counts as "not given", and if either date is missing the call
            // returns without any HTTP traffic.
            if ( ( DateTime.MinValue == AV14iniDate ) || ( DateTime.MinValue == AV12finDate ) )
            {
               AV9ErrorDsc = "Obligatorio informar fecha inicial y final.";
               cleanup();
               return  ;
            }
            if ( 0 == AV16pBCUCotizacionGrupo )
            {
               // A group of 0 falls back to 2, which the group domain describes as local quotes.
               AV10BCUCotizacionGrupo = 2;
            }
            else
            {
               AV10BCUCotizacionGrupo = AV16pBCUCotizacionGrupo;
            }
            /* Execute user subroutine: 'POPULASDTENVIOCOTIZACIONES' */
            S111 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
            /* Execute user subroutine: 'CONFIGURHTTPCLIENT' */
            S121 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
            /* Execute user subroutine: 'XMLENVIOWEBSERVICE' */
            S131 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
            // The writer is bound to the client and the raw envelope is written as the body, then
            // closed so the body is complete before Execute sends it.
            AV27XmlWriter.OpenRequest(AV13HttpClient);
            AV27XmlWriter.WriteRawText(AV25XmlEnvio);
            AV27XmlWriter.Close();
            // This sets the TLS versions process-wide through ServicePointManager, so it also
            // affects other connections made in the same process.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;;
            // The envelope is posted to the trimmed URL base with "?wsdl" appended.
            AV13HttpClient.Execute("POST", AV24WsvURLBase+"?wsdl");
            AV26XmlRetorno = AV13HttpClient.ToString();
            // Only when both the HTTP error code and the context's SOAP error are zero is the
            // reply treated as data.
            if ( (AV13HttpClient.ErrCode==0) && (context.GetSoapErr()==0) )
            {
               /* Execute user subroutine: 'TRATARETORNOWEBSERVICE' */
               S141 ();
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
               // Only the element named Salida in the "Cotiza" namespace is read, which is why
               // S141 cuts the reply down to that element first.
               AV20SDTCotizacionDados.FromXml(AV26XmlRetorno, null, "Salida", "Cotiza");
               /* Execute user subroutine: 'TRATARRETORNOERRO' */
               S151 ();
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
            }
            else
            {
               // The message joins the HTTP client's error text and the SOAP error text, and
               // either part may be empty.
               AV9ErrorDsc = "Falla de comunicación al buscar la cotización de la moneda. - "+AV13HttpClient.ErrDescription+" - "+context.GetSoapErrMsg();
            }
         }
         catch ( Exception e )
         {
            // The full exception text, including its stack, becomes the error description.
            AV9ErrorDsc = e.ToString();
         }
         // Normal and failing paths end here, and the early returns call cleanup themselves.
         cleanup();
      }

      protected void S111( )
      {
         /* 'POPULASDTENVIOCOTIZACIONES' Routine */
         AV19SDTCotizacion = new SdtSDTCotizacion(context);
         // An empty currency list still sends one item with code 0, so the request always carries
         // at least one Moneda entry.
         if ( AV11CollectionCodMoeda.Count > 0 )
         {
            AV32GXV1 = 1;
            // GetNumeric is 1-based, so the loop runs from 1 up to Count inclusive.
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
         // The time part is cleared and kind 1 is used, so each bound is sent as a date only,
         // without a time.
         GXt_dtime2 = DateTimeUtil.ResetTime( AV14iniDate ) ;
         new converteformatodata(context ).execute(  GXt_dtime2, 1, out  GXt_char1) ;
         AV19SDTCotizacion.gxTpr_Fechadesde = GXt_char1;
         GXt_char1 = "";
         GXt_dtime2 = DateTimeUtil.ResetTime( AV12finDate ) ;
         new converteformatodata(context ).execute(  GXt_dtime2, 1, out  GXt_char1) ;
         AV19SDTCotizacion.gxTpr_Fechahasta = GXt_char1;
         AV19SDTCotizacion.gxTpr_Grupo = AV10BCUCotizacionGrupo;
      }

      protected void S121( )
      {
         /* 'CONFIGURHTTPCLIENT' Routine */
         AV13HttpClient.Host = StringUtil.Trim( AV29SDTDadosWS.gxTpr_Host);
         // The secure flag and the timeout are cast to int, and the port is passed unchanged from
         // the connection data.
         AV13HttpClient.Secure = (int)(AV29SDTDadosWS.gxTpr_Secure);
         AV13HttpClient.Port = AV29SDTDadosWS.gxTpr_Port;
         AV13HttpClient.Timeout = (int)(AV29SDTDadosWS.gxTpr_Timeout);
         // The URL base is trimmed here because it is later joined directly with "?wsdl".
         AV24WsvURLBase = StringUtil.Trim( AV29SDTDadosWS.gxTpr_Urlbase);
      }

      protected void S131( )
      {
         /* 'XMLENVIOWEBSERVICE' Routine */
         AV25XmlEnvio = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:cot=\"Cotiza\">";
         // The envelope is built by plain string joining, so only digits and dash-separated dates
         // are put into it, and none of them need escaping.
         AV25XmlEnvio = AV25XmlEnvio+"<soapenv:Header/><soapenv:Body><cot:wsbcucotizaciones.Execute><cot:Entrada>";
         AV25XmlEnvio = AV25XmlEnvio+"<cot:Moneda>";
         if ( AV19SDTCotizacion.gxTpr_Moneda.Count > 0 )
         {
            AV33GXV2 = 1;
            while ( AV33GXV2 <= AV19SDTCotizacion.gxTpr_Moneda.Count )
            {
               AV15itemMoeda = AV19SDTCotizacion.gxTpr_Moneda.GetNumeric(AV33GXV2);
               // Codes are printed in a four-character field and trimmed, so code 2225 is sent as
               // "2225" and code 0 as "0".
               AV25XmlEnvio = AV25XmlEnvio+"<cot:item>"+StringUtil.Trim( StringUtil.Str( (decimal)(AV15itemMoeda), 4, 0))+"</cot:item>";
               AV33GXV2 = (int)(AV33GXV2+1);
            }
         }
         else
         {
            // This branch writes item 0, the same code S111 adds for an empty list.
            AV25XmlEnvio = AV25XmlEnvio+"<cot:item>0</cot:item>";
         }
         AV25XmlEnvio = AV25XmlEnvio+"</cot:Moneda>";
         AV25XmlEnvio = AV25XmlEnvio+"<cot:FechaDesde>"+AV19SDTCotizacion.gxTpr_Fechadesde+"</cot:FechaDesde>";
         AV25XmlEnvio = AV25XmlEnvio+"<cot:FechaHasta>"+AV19SDTCotizacion.gxTpr_Fechahasta+"</cot:FechaHasta>";
         // The group is printed in a two-character field, so group 2 is sent as "2".
         AV25XmlEnvio = AV25XmlEnvio+"<cot:Grupo>"+StringUtil.Trim( StringUtil.Str( (decimal)(AV19SDTCotizacion.gxTpr_Grupo), 2, 0))+"</cot:Grupo>";
         AV25XmlEnvio = AV25XmlEnvio+"</cot:Entrada></cot:wsbcucotizaciones.Execute></soapenv:Body></soapenv:Envelope>";
         AV13HttpClient.AddHeader("content-type", "text/xml");
         // The service selects its operation by this SOAPAction header, and the body is sent as
         // text/xml.
         AV13HttpClient.AddHeader("SOAPAction", "Cotizaaction/AWSBCUCOTIZACIONES.Execute");
      }

      protected void S141( )
      {
         /* 'TRATARETORNOWEBSERVICE' Routine */
         AV26XmlRetorno = StringUtil.StringReplace( AV26XmlRetorno, "&lt;", "<");
         AV26XmlRetorno = StringUtil.StringReplace( AV26XmlRetorno, "&gt;", ">");
         AV26XmlRetorno = StringUtil.StringReplace( AV26XmlRetorno, "&amp;", "&");
         // StringSearch positions start at 1, and 0 means the opening tag was not found.
         int lngPosIni = StringUtil.StringSearch( AV26XmlRetorno, "<Salida xmlns=\"Cotiza\">", 1);
         // The end search starts at the opening tag, and the closing tag's nine characters are
         // added. For example, a start at 50 and "</Salida>" at 200 give an end of 209 and a
         // length of 159.
         int lngPosFim = StringUtil.StringSearch( AV26XmlRetorno, "</Salida>", lngPosIni)+StringUtil.Len( "</Salida>");
         // Positions are held in ints, so long replies keep their positions. When no end tag is
         // found, the length falls to 9 minus the start.
         int lngTamanho = lngPosFim-lngPosIni;
         // A missing start tag, or a zero or negative length, means the markers were not found in
         // order, and the whole reply is kept.
         if ( ( lngPosIni > 0 ) && ( lngTamanho > 0 ) )
         {
            // The cut keeps both the opening and the closing Salida tags, which FromXml expects.
            AV26XmlRetorno = StringUtil.Substring( AV26XmlRetorno, lngPosIni, lngTamanho);
         }
      }

      protected void S151( )
      {
         /* 'TRATARRETORNOERRO' Routine */
         if ( AV20SDTCotizacionDados.gxTpr_Respuestastatus.gxTpr_Codigoerror != 0 )
         {
            AV9ErrorDsc = AV20SDTCotizacionDados.gxTpr_Respuestastatus.gxTpr_Mensaje;
         }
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
         // A new writer and HTTP client are made for each run, so headers from an earlier call do
         // not carry over.
         AV27XmlWriter = new GXXMLWriter( context.GetPhysicalPath());
         AV13HttpClient = new GxHttpClient( context);
         AV25XmlEnvio = "";
         AV24WsvURLBase = "";
         AV26XmlRetorno = "";
         AV19SDTCotizacion = new SdtSDTCotizacion(context);
         GXt_char1 = "";
         GXt_dtime2 = (DateTime)(System.DateTime.MinValue);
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
