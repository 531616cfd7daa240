/*
 * Fetches the most recent closing from a SOAP service and parses it into a result object,
 * reporting failures as text instead of throwing them. executePrivate drives the steps in order.
 * S111 copies host, security flag, port, timeout and base URL from the settings object into the
 * HTTP client, and S121 builds a fixed envelope and adds the SOAP headers. The envelope is then
 * written into the request body and posted. On success, S131 unescapes the reply and cuts out the
 * "Salida" element before FromXml reads it.
 */
using System;
using System.ServiceModel;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.integracionbcu
{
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
      /// Exceptions raised while sending or parsing are caught, so callers must check the error
      /// text; the result object is new on each call and stays empty unless the reply is parsed.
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
      /// Returns the error text rather than passing it out.
      /// </summary>
      public string executeUdp( SdtSDTDadosWS aP0_SDTDadosWS ,
                                out SdtSDTBCUUltimoCierre aP1_SDTBCUUltimoCierre )
      {
         execute(aP0_SDTDadosWS, out aP1_SDTBCUUltimoCierre, out aP2_ErrorDsc);
         return AV9ErrorDsc ;
      }

      /// <summary>
      /// Queues a new instance, configured with the caller's submit settings, on the thread pool
      /// and returns without waiting for it.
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
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objws_bcuultimocierre);
         aP1_SDTBCUUltimoCierre=this.AV13SDTBCUUltimoCierre;
         aP2_ErrorDsc=this.AV9ErrorDsc;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((ws_bcuultimocierre)stateInfo).executePrivate();
         }
         catch (Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.62.0.0 -", e);
            throw;
         }
      }

      void executePrivate( )
      {
         try
         {
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // The envelope must be in the request body before Execute sends it; Close completes
            // the body.
            AV19XmlWriter.OpenRequest(AV10HttpClient);
            AV19XmlWriter.WriteRawText(AV17XmlEnvio);
            AV19XmlWriter.Close();
            // Sets the allowed TLS versions for the whole process, and does so before the call so
            // that this connection uses them.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
            // The SOAP call is posted to the base URL with "?wsdl" appended, on the host and port
            // set in S111.
            AV10HttpClient.Execute("POST", AV16WsvURLBase+"?wsdl");
            AV18XmlRetorno = AV10HttpClient.ToString();
            // Both the HTTP client and the SOAP error state must report 0; otherwise the error
            // text joins the client description and the SOAP message, and no parsing happens.
            if ( ( AV10HttpClient.ErrCode == 0 ) && ( context.GetSoapErr() == 0 ) )
            {
               S131 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               AV13SDTBCUUltimoCierre.FromXml(AV18XmlRetorno, null, "Salida", "Cotiza");
            }
            else
            {
               AV9ErrorDsc = "Falla de comunicación en la busca del último cierre. -  - "+AV10HttpClient.ErrDescription+" - "+context.GetSoapErrMsg();
            }
         }
         catch ( Exception e )
         {
            // Any exception, including a parse failure in FromXml, ends up as the error text.
            AV9ErrorDsc = e.ToString();
         }
         // Reached on the normal path and after a caught exception; the early returns above call
         // cleanup themselves.
         cleanup();
      }

      /// <summary>
      /// Host and base URL are trimmed, and the timeout is narrowed to short before being widened
      /// to int.
      /// </summary>
      protected void S111( )
      {
         AV10HttpClient.Host = StringUtil.Trim( AV21SDTDadosWS.gxTpr_Host);
         AV10HttpClient.Secure = (int)(AV21SDTDadosWS.gxTpr_Secure);
         AV10HttpClient.Port = AV21SDTDadosWS.gxTpr_Port;
         AV10HttpClient.Timeout = (int)((short)(AV21SDTDadosWS.gxTpr_Timeout));
         AV16WsvURLBase = StringUtil.Trim( AV21SDTDadosWS.gxTpr_Urlbase);
      }

      /// <summary>
      /// The body holds only an empty Execute element, so the request carries no parameters.
      /// </summary>
      protected void S121( )
      {
         AV17XmlEnvio = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:cot=\"Cotiza\">";
         AV17XmlEnvio += "	<soapenv:Header/>";
         AV17XmlEnvio += "	<soapenv:Body>";
         AV17XmlEnvio += "		<cot:wsultimocierre.Execute/>";
         AV17XmlEnvio += "	</soapenv:Body>";
         AV17XmlEnvio += "</soapenv:Envelope>";
         AV10HttpClient.AddHeader("content-type", "text/xml");
         AV10HttpClient.AddHeader("SOAPAction", "Cotizaaction/AWSULTIMOCIERRE.Execute");
      }

      /// <summary>
      /// The service returns its payload escaped inside the SOAP body; after unescaping, only the
      /// text from the "Salida" start tag through the end of its closing tag is kept.
      /// </summary>
      protected void S131( )
      {
         AV18XmlRetorno = StringUtil.StringReplace( AV18XmlRetorno, "&lt;", "<");
         AV18XmlRetorno = StringUtil.StringReplace( AV18XmlRetorno, "&gt;", ">");
         // "&amp;" is replaced last so that a sequence like "&amp;lt;" turns into "&lt;" and is
         // not turned into "<" as well.
         AV18XmlRetorno = StringUtil.StringReplace( AV18XmlRetorno, "&amp;", "&");
         // Example: a start tag at 40 and "</Salida>" found at 200 give PosFim 209 and Tamanho
         // 169, so the substring runs from 40 to 208, the closing tag's last character.
         AV12PosIni = (short)(StringUtil.StringSearch( AV18XmlRetorno, "<Salida xmlns=\"Cotiza\">", 1));
         AV11PosFim = (short)(StringUtil.StringSearch( AV18XmlRetorno, "</Salida>", AV12PosIni)+StringUtil.Len( "</Salida>"));
         AV14Tamanho = (short)(AV11PosFim-AV12PosIni);
         // If the start tag is not found, no cut is made and the whole unescaped reply is kept
         // for FromXml.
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
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// A fresh writer and HTTP client are made for each run, so the headers added in S121 go onto
      /// a client with no earlier headers.
      /// </summary>
      public override void initialize( )
      {
         AV19XmlWriter = new GeneXus.XML.GXXMLWriter(context.GetPhysicalPath());
         AV10HttpClient = new GeneXus.Http.Client.GxHttpClient( context);
         AV17XmlEnvio = "";
         AV16WsvURLBase = "";
         AV18XmlRetorno = "";
         context.Gx_err = (short)(0);
      }

      private short AV12PosIni ;
      private short AV11PosFim ;
      private short AV14Tamanho ;
      private bool returnInSub ;
      private string AV17XmlEnvio ;
      private string AV18XmlRetorno ;
      private string AV9ErrorDsc ;
      private string AV16WsvURLBase ;
      private SdtSDTBCUUltimoCierre aP1_SDTBCUUltimoCierre ;
      private string aP2_ErrorDsc ;
      private GeneXus.XML.GXXMLWriter AV19XmlWriter ;
      private GeneXus.Http.Client.GxHttpClient AV10HttpClient ;
      private SdtSDTBCUUltimoCierre AV13SDTBCUUltimoCierre ;
      private SdtSDTDadosWS AV21SDTDadosWS ;
   }

}
