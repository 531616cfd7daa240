using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Client of the DorraVia Web synchronization service, procedure WS_WebSincronizar served as SOAP
   /// at "aws_websincronizar.aspx" under the location "aWS_WebSincronizar" that the caller (pweb005)
   /// sets. The message takes the shape of the program's other calls to DorraVia Web (pnuc298's
   /// WS_ComunicacionMigrate): the element "WS_WebSincronizar.Execute" in namespace "KB_DorraViaUY"
   /// holding the request XML as the text of "Xmlsincronizar"; the text of the answer's element is
   /// the reply XML.
   /// </summary>
   [Serializable]
   public class SdtaWS_WebSincronizar : GeneXus.Utils.GxUserType
   {
      public SdtaWS_WebSincronizar( )
      {
      }

      public SdtaWS_WebSincronizar( IGxContext context )
      {
         this.context = context;
      }

      public string execute( string gxTp_XMLSincronizar )
      {
         return GxSoapCall.Call(context, "aWS_WebSincronizar", "aws_websincronizar.aspx", "KB_DorraViaUYaction/AWS_WEBSINCRONIZAR.Execute", "KB_DorraViaUY", "WS_WebSincronizar.Execute", "Xmlsincronizar", gxTp_XMLSincronizar) ;
      }

   }

}
