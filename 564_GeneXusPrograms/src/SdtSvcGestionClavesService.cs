using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Client of the key and device management web service (SOAP over HTTP) at the location
   /// "SvcGestionClavesService", which the caller sets from its web service row (the key and device
   /// rows point at the base URL "/FirmaCFE/services"; the service answers at "SvcGestionClaves"
   /// under it unless the location names another resource). Nothing shows this service's message
   /// shape, so each operation is sent in the plainest document/literal form: an element named as
   /// the operation, without namespace, holding one element per parameter, and the operation's
   /// result is the text of the first element of the answer.
   /// </summary>
   [Serializable]
   public class SdtSvcGestionClavesService : GeneXus.Utils.GxUserType
   {
      public SdtSvcGestionClavesService( )
      {
      }

      public SdtSvcGestionClavesService( IGxContext context )
      {
         this.context = context;
      }

      string call( string gxTp_operation ,
                   params object[] gxTp_parameters )
      {
         return GxSoapCall.Call(context, "SvcGestionClavesService", "SvcGestionClaves", "", "", gxTp_operation, gxTp_parameters) ;
      }

      public string agregarclave( string gxTp_xmlAuth ,
                                  string gxTp_xmlEntrada )
      {
         return call("agregarclave", "xmlAuth", gxTp_xmlAuth, "xmlEntrada", gxTp_xmlEntrada) ;
      }

      public string activarclave( string gxTp_xmlAuth ,
                                  string gxTp_xmlEntrada )
      {
         return call("activarclave", "xmlAuth", gxTp_xmlAuth, "xmlEntrada", gxTp_xmlEntrada) ;
      }

      public string desactivarclave( string gxTp_xmlAuth ,
                                     string gxTp_xmlEntrada )
      {
         return call("desactivarclave", "xmlAuth", gxTp_xmlAuth, "xmlEntrada", gxTp_xmlEntrada) ;
      }

      public string editarclave( string gxTp_xmlAuth ,
                                 string gxTp_xmlEntrada ,
                                 string gxTp_xmlChave )
      {
         return call("editarclave", "xmlAuth", gxTp_xmlAuth, "xmlEntrada", gxTp_xmlEntrada, "xmlChave", gxTp_xmlChave) ;
      }

      public string eliminarclave( string gxTp_xmlAuth ,
                                   string gxTp_xmlEntrada )
      {
         return call("eliminarclave", "xmlAuth", gxTp_xmlAuth, "xmlEntrada", gxTp_xmlEntrada) ;
      }

      public string consultarclave( string gxTp_xmlAuth ,
                                    string gxTp_xmlEntrada )
      {
         return call("consultarclave", "xmlAuth", gxTp_xmlAuth, "xmlEntrada", gxTp_xmlEntrada) ;
      }

      public string consultarcertificado( string gxTp_xmlAuth ,
                                          string gxTp_xmlEntrada )
      {
         return call("consultarcertificado", "xmlAuth", gxTp_xmlAuth, "xmlEntrada", gxTp_xmlEntrada) ;
      }

      public string listaclavescertificados( string gxTp_xmlAuth )
      {
         return call("listaclavescertificados", "xmlAuth", gxTp_xmlAuth) ;
      }

      public string listadispositivos( string gxTp_xmlAuth )
      {
         return call("listadispositivos", "xmlAuth", gxTp_xmlAuth) ;
      }

      public string consultardispositivo( string gxTp_xmlAuth ,
                                          string gxTp_xmlEntrada )
      {
         return call("consultardispositivo", "xmlAuth", gxTp_xmlAuth, "xmlEntrada", gxTp_xmlEntrada) ;
      }

   }

}
