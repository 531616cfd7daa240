/*
 * Posts a fixed SOAP request to a configured service and parses the reply into an
 * SdtSDTBCUUltimoCierre, reporting failures as text instead of throwing. executePrivate drives the
 * steps in order: S111 copies host, port, security flag, timeout and base URL from the
 * SdtSDTDadosWS onto the HTTP client, S121 builds the envelope and SOAP headers, the envelope is
 * written as the POST body, and on success S131 strips the envelope and escaping before FromXml
 * runs. The client, the writer and the XML strings are fields shared by these steps, and
 * initialize must create them first.
 */
using GeneXus.Utils;
using System;
using System.Net;
using System.Web.Services;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GxWebStandard;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Mail;
using GeneXus.Http.Action;
using GeneXus.Data.NTier;
namespace GeneXus.Programs.integracionbcu {
   public class ws_bcuultimocierre : GXProcedure
   {
      public ws_bcuultimocierre( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public ws_bcuultimocierre( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Stores the settings, resets the outputs through initialize and runs executePrivate;
      /// ErrorDsc stays empty on success, and any failure is reported there rather than as an
      /// exception.
      /// </summary>
      public void execute( SdtSDTDadosWS aP0_SDTDadosWS ,
                           out SdtSDTBCUUltimoCierre aP1_SDTBCUUltimoCierre ,
                           out string aP2_ErrorDsc )
      {
         this.AV21SDTDadosWS = aP0_SDTDadosWS;
         this.AV13SDTBCUUltimoCierre = new SdtSDTBCUUltimoCierre(context) ;
         this.AV9ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP1_SDTBCUUltimoCierre=this.AV13SDTBCUUltimoCierre;
         aP2_ErrorDsc=this.AV9ErrorDsc;
      }

      /// <summary>
      /// Returns the error text, while the parsed result goes out through the parameter; the field
      /// aP2_ErrorDsc only receives the discarded out value.
      /// </summary>
      public string executeUdp( SdtSDTDadosWS aP0_SDTDadosWS ,
                                out SdtSDTBCUUltimoCierre aP1_SDTBCUUltimoCierre )
      {
         execute(aP0_SDTDadosWS, out aP1_SDTBCUUltimoCierre, out aP2_ErrorDsc);
         return AV9ErrorDsc ;
      }

      /// <summary>
      /// Queues executePrivate for a fresh instance on a thread-pool thread and returns without
      /// waiting for it.
      /// </summary>
      public void executeSubmit( SdtSDTDadosWS aP0_SDTDadosWS ,
                                 out SdtSDTBCUUltimoCierre aP1_SDTBCUUltimoCierre ,
                                 out string aP2_ErrorDsc )
      {
         ws_bcuultimocierre objws_bcuultimocierre;
         objws_bcuultimocierre = new ws_bcuultimocierre();
         objws_bcuultimocierre.AV21SDTDadosWS = aP0_SDTDadosWS;
         objws_bcuultimocierre.AV13SDTBCUUltimoCierre = new SdtSDTBCUUltimoCierre(context) ;
         objws_bcuultimocierre.AV9ErrorDsc = "" ;
         objws_bcuultimocierre.context.SetSubmitInitialConfig(context);
         objws_bcuultimocierre.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objws_bcuultimocierre);
         aP1_SDTBCUUltimoCierre=this.AV13SDTBCUUltimoCierre;
         aP2_ErrorDsc=this.AV9ErrorDsc;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((ws_bcuultimocierre)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.79.0.0 -", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         try
         {
            /* Execute user subroutine: 'DEFINESERVICOS' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            /* Execute user subroutine: 'MONTARXML' */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // The writer is opened on the client's request, so the raw envelope becomes the POST
            // body; Close comes before Execute sends it.
            AV19XmlWriter.OpenRequest(AV10HttpClient);
            AV19XmlWriter.WriteRawText(AV17XmlEnvio);
            AV19XmlWriter.Close();
            // ServicePointManager is process-wide, so this setting allows TLS 1.0, 1.1 and 1.2 for
            // every later connection in the process, not only for this call.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12 ;
            // Posts to the trimmed base URL with ?wsdl appended, using the host, port, security
            // flag and timeout set by S111.
            AV10HttpClient.Execute("POST", AV16WsvURLBase+"?wsdl");
            AV18XmlRetorno = ((GxHttpClient)AV10HttpClient).ToString();
            // The HTTP error code and the context's SOAP error must both be zero. Otherwise the
            // result stays the empty object created by initialize, and only ErrorDsc is set.
            if ( ( AV10HttpClient.ErrCode == 0 ) && ( context.GetSoapErr() == 0 ) )
            {
               /* Execute user subroutine: 'RETIRAENVELOPE' */
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // Loads the result from the Salida element in the Cotiza namespace of the text left
               // by S131.
               AV13SDTBCUUltimoCierre.FromXml(AV18XmlRetorno, null, "Salida", "Cotiza");
            }
            else
            {
               AV9ErrorDsc = "Falla de comunicación en la busca del último cierre. -  - " + AV10HttpClient.ErrDescription+" - "+context.GetSoapErrMsg();
            }
         }
         catch ( Exception e )
         {
            // Any exception, including one from FromXml, is stored as its full text in ErrorDsc,
            // so callers check that string instead of catching.
            AV9ErrorDsc = e.ToString();
         }
         cleanup();
      }

      /// <summary>
      /// Copies the connection settings onto the client; Host and the URL base are trimmed, and
      /// Timeout is cast to int.
      /// </summary>
      protected void S111( )
      {
         /* 'DEFINESERVICOS' Routine */
         returnInSub = false;
         AV10HttpClient.Host = StringUtil.Trim( AV21SDTDadosWS.gxTpr_Host);
         AV10HttpClient.Secure = AV21SDTDadosWS.gxTpr_Secure;
         AV10HttpClient.Port = AV21SDTDadosWS.gxTpr_Port;
         AV10HttpClient.Timeout = (int)(AV21SDTDadosWS.gxTpr_Timeout);
         AV16WsvURLBase = StringUtil.Trim( AV21SDTDadosWS.gxTpr_Urlbase);
      }

      /// <summary>
      /// Builds a body whose only content is an empty wsultimocierre.Execute element with no
      /// parameters, and sets the text/xml content type and the SOAPAction header.
      /// </summary>
      protected void S121( )
      {
         /* 'MONTARXML' Routine */
         returnInSub = false;
         AV17XmlEnvio = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:cot=\"Cotiza\">";
         AV17XmlEnvio += "\t<soapenv:Header/>";
         AV17XmlEnvio += "\t<soapenv:Body>";
         AV17XmlEnvio += "\t\t<cot:wsultimocierre.Execute/>";
         AV17XmlEnvio += "\t</soapenv:Body>";
         AV17XmlEnvio += "</soapenv:Envelope>";
         AV10HttpClient.AddHeader("content-type", "text/xml");
         AV10HttpClient.AddHeader("SOAPAction", "Cotizaaction/AWSULTIMOCIERRE.Execute");
      }

      protected void S131( )
      {
         /* 'RETIRAENVELOPE' Routine */
         returnInSub = false;
         // The payload arrives escaped inside the envelope; unescaping &amp; last keeps a literal
         // "&amp;lt;" from becoming "<".
         AV18XmlRetorno = StringUtil.StringReplace( AV18XmlRetorno, "&lt;", "<");
         AV18XmlRetorno = StringUtil.StringReplace( AV18XmlRetorno, "&gt;", ">");
         AV18XmlRetorno = StringUtil.StringReplace( AV18XmlRetorno, "&amp;", "&");
         // StringSearch positions are 1-based, and 0 means not found. The close tag is searched
         // from the open tag onward, and its length of 9 is added so the cut keeps it. Example: an
         // open tag at 120 and a close tag at 400 give PosFim 409 and Tamanho 289, so the
         // substring runs from 120 through the end of </Salida>.
         AV12PosIni = (short)(StringUtil.StringSearch( AV18XmlRetorno, "<Salida xmlns=\"Cotiza\">", 1));
         AV11PosFim = (short)(StringUtil.StringSearch( AV18XmlRetorno, "</Salida>", AV12PosIni)+StringUtil.Len( "</Salida>"));
         AV14Tamanho = (short)(AV11PosFim-AV12PosIni);
         // If the open tag is missing, PosIni is 0 and the whole unescaped reply is left for
         // FromXml.
         if ( ( AV12PosIni > 0 ) && ( AV14Tamanho > 0 ) )
         {
            AV18XmlRetorno = StringUtil.Substring( AV18XmlRetorno, AV12PosIni, AV14Tamanho);
         }
      }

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
      /// Creates a new client and writer for each run and resets the outputs and strings; execute
      /// stores its input before calling this, so the input survives.
      /// </summary>
      public override void initialize( )
      {
         AV13SDTBCUUltimoCierre = new SdtSDTBCUUltimoCierre(context);
         AV9ErrorDsc = "";
         AV19XmlWriter = new GXXMLWriter(context.GetPhysicalPath());
         AV10HttpClient = new GxHttpClient( context);
         AV17XmlEnvio = "";
         AV16WsvURLBase = "";
         AV18XmlRetorno = "";
         context.Gx_err = 0;
      }

      private short AV12PosIni ;
      private short AV11PosFim ;
      private short AV14Tamanho ;
      /// <summary>
      /// Each subroutine clears this flag, and executePrivate checks it after each one, stopping
      /// with cleanup when it is set.
      /// </summary>
      private bool returnInSub ;
      private string AV17XmlEnvio ;
      private string AV18XmlRetorno ;
      private string AV9ErrorDsc ;
      private string AV16WsvURLBase ;
      /// <summary>
      /// These fields exist only as targets for the out arguments that executeUdp discards.
      /// </summary>
      private SdtSDTBCUUltimoCierre aP1_SDTBCUUltimoCierre ;
      private string aP2_ErrorDsc ;
      private GXXMLWriter AV19XmlWriter ;
      private GxHttpClient AV10HttpClient ;
      private SdtSDTBCUUltimoCierre AV13SDTBCUUltimoCierre ;
      private SdtSDTDadosWS AV21SDTDadosWS ;
   }

}
