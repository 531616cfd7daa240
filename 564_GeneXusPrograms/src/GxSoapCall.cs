using System;
using GeneXus.Application;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.XML;
namespace GeneXus.Programs {
   /// <summary>
   /// The SOAP 1.1 transport of the program's web service client objects (SdtSvcFirmaService,
   /// SdtSvcGestionClavesService, SdtaWS_CreaNotificacion, SdtWS_PFIR001): an HTTP POST to the
   /// location the caller set through SoapParm.getlocation, written with GXXMLWriter and read with
   /// GXXMLReader. The call's error state goes to the context (nSOAPErr, sSOAPErrMsg); a failed call
   /// also throws, as every caller handles the failure in a catch block. The location's proxy (pnuc068)
   /// is the HTTP client's.
   /// </summary>
   internal static class GxSoapCall
   {
      const string Envelope = "http://schemas.xmlsoap.org/soap/envelope/";

      /// <summary>
      /// Sends the element method (in namespace ns, "" for none) holding one child element per
      /// name/value pair (an SDT as its XML, else the text) and gives the text of the first element
      /// inside the answer ("" when it has none).
      /// </summary>
      internal static string Call( IGxContext context ,
                                   string locationName ,
                                   string defaultResource ,
                                   string soapAction ,
                                   string ns ,
                                   string method ,
                                   params object[] namesAndValues )
      {
         context.nSOAPErr = 0;
         context.sSOAPErrMsg = "";
         GxLocation location = SoapParm.getlocation(context, locationName);
         GxHttpClient http = new GxHttpClient(context);
         http.Host = location.Host;
         http.Port = location.Port;
         http.BaseURL = location.BaseUrl;
         http.Secure = location.Secure;
         if ( location.Timeout > 0 )
         {
            http.Timeout = location.Timeout;
         }
         if ( StringUtil.Len( StringUtil.Trim( location.ProxyServerHost)) > 0 )
         {
            if ( StringUtil.Len( location.ProxyAuthenticationUser) > 0 )
            {
               http.AddProxyAuthentication(location.ProxyAuthenticationMethod, location.ProxyAuthenticationRealm, location.ProxyAuthenticationUser, location.ProxyAuthenticationPassword);
            }
            http.ProxyServerHost = location.ProxyServerHost;
            http.ProxyServerPort = location.ProxyServerPort;
         }
         http.AddHeader("Content-Type", "text/xml;charset=utf-8");
         http.AddHeader("SOAPAction", "\"" + soapAction + "\"");
         GXXMLWriter writer = new GXXMLWriter();
         writer.OpenRequest(http);
         writer.WriteStartDocument("utf-8", 0);
         writer.WriteStartElement("SOAP-ENV:Envelope");
         writer.WriteAttribute("xmlns:SOAP-ENV", Envelope);
         writer.WriteStartElement("SOAP-ENV:Body");
         writer.WriteStartElement(method);
         if ( ns.Length > 0 )
         {
            writer.WriteAttribute("xmlns", ns);
         }
         for ( int i = 0 ; i < namesAndValues.Length ; i += 2 )
         {
            GxUserType sdt = namesAndValues[i+1] as GxUserType;
            if ( sdt != null )
            {
               writer.WriteRawText(sdt.ToXml(false, true, (string)namesAndValues[i], ns));
            }
            else
            {
               writer.WriteElement((string)namesAndValues[i], (string)namesAndValues[i+1]);
            }
         }
         writer.Close();
         http.Execute("POST", ( StringUtil.Len( location.ResourceName) > 0 ) ? location.ResourceName : defaultResource);
         // The answer is the first element in the Body; a Fault may stand in its place or inside it.
         GXXMLReader reader = new GXXMLReader();
         reader.OpenFromString(http.ToString());
         bool inBody = false;
         string fault = null;
         string result = "";
         int elements = 0;
         while ( ( reader.Read() > 0 ) && ! ( inBody && ( reader.NodeType == 2 ) && ( StringUtil.StrCmp(reader.LocalName, "Body") == 0 ) ) )
         {
            if ( reader.NodeType != 1 )
            {
               continue;
            }
            if ( ! inBody )
            {
               inBody = ( StringUtil.StrCmp(reader.LocalName, "Body") == 0 ) && ( StringUtil.StrCmp(reader.NamespaceURI, Envelope) == 0 );
            }
            else if ( StringUtil.StrCmp(reader.LocalName, "Fault") == 0 )
            {
               fault = "";
            }
            else if ( fault != null )
            {
               if ( StringUtil.StrCmp(reader.LocalName, "faultstring") == 0 )
               {
                  fault = reader.Value;
               }
            }
            else if ( ++elements == 2 )
            {
               result = ( reader.IsSimple == 1 ) ? reader.Value : reader.ReadRawXML();
            }
         }
         if ( inBody && ( fault == null ) && ( http.ErrCode == 0 ) )
         {
            return result ;
         }
         context.nSOAPErr = ( http.ErrCode != 0 ) ? http.ErrCode : 1;
         context.sSOAPErrMsg = ( fault != null ) ? "SOAP fault: " + fault : ( ( http.ErrCode != 0 ) ? http.ErrDescription : "Malformed SOAP message. " + reader.ErrDescription );
         throw new Exception(context.sSOAPErrMsg);
      }

   }

}
