/*
 * Exposes the item amount calculation as a WCF REST operation. A POST to the service root runs
 * renbedor_calcularmontositem on this service's context, and that worker reads the request body
 * and writes the JSON response itself.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.ServiceModel;
using System.ServiceModel.Web;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
namespace GeneXus.Programs {
   [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   [System.ServiceModel.ServiceContract(Namespace = "GeneXus.Programs.api_calcularmontositem_services")]
   [System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
   public class api_calcularmontositem_services : GxRestService
   {
      [OperationContract(Name = "API_CalcularMontosItem")]
      [WebInvoke(Method =  "POST" , BodyStyle = WebMessageBodyStyle.Wrapped , ResponseFormat = WebMessageFormat.Json , UriTemplate = "/")]
      public void execute( )
      {
         try
         {
            // When header processing fails, the worker never runs, but the finally block still
            // calls Cleanup.
            if ( ! ProcessHeaders("api_calcularmontositem") )
            {
               return  ;
            }
            // The worker shares this service's context, and its IsMain then follows RunAsMain,
            // which decides whether the worker's cleanup closes connections.
            renbedor_calcularmontositem worker = new renbedor_calcularmontositem(context) ;
            worker.IsMain = RunAsMain ;
            worker.execute();
            worker.cleanup( );
         }
         catch ( Exception e )
         {
            // Any exception from the worker goes to WebException instead of propagating to WCF.
            WebException(e);
         }
         finally
         {
            Cleanup();
         }
      }

   }

}
