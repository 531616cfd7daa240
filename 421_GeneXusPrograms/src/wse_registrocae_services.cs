/*
 * Exposes a JSON POST endpoint at the service root that takes the wse_registrocae procedure's
 * input from a REST wrapper, runs that procedure, and returns its output in another wrapper.
 * Exceptions are passed to WebException, and Cleanup runs whether the call succeeds or fails.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using GeneXus.Programs;
using GeneXus.WebServices;

namespace GeneXus.Programs
{
   [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode=AspNetCompatibilityRequirementsMode.Allowed)]   
   [ServiceContract(Namespace = "GeneXus.Programs.wse_registrocae_services")]
   [ServiceBehavior(ConcurrencyMode=ConcurrencyMode.Multiple)]
   public class wse_registrocae_services : GxRestService
   {
      [OperationContract]
      [WebInvoke(Method="POST" ,BodyStyle=WebMessageBodyStyle.Wrapped ,ResponseFormat=WebMessageFormat.Json ,UriTemplate="/")]
      public void execute( SdtSDTRegistroCAEEntrada_RESTInterface RegistroCAE ,
                           out SdtSDTRegistroCAERetorno_RESTInterface RegistroCAERetorno )
      {
         // Set before the try so the out parameter still holds an empty result if the headers are
         // rejected or an exception is thrown.
         RegistroCAERetorno= new SdtSDTRegistroCAERetorno_RESTInterface() ;
         try
         {
            // The procedure runs only when ProcessHeaders returns true.
            if ( ProcessHeaders("wse_registrocae") )
            {
               wse_registrocae worker = new wse_registrocae(context) ;
               worker.IsMain = RunAsMain ;
               SdtSDTRegistroCAEEntrada gxTp_RegistroCAE = RegistroCAE.sdt ;
               SdtSDTRegistroCAERetorno gxTp_RegistroCAERetorno = RegistroCAERetorno.sdt ;
               // Being an out argument, the worker must assign it, replacing the value read from
               // the empty wrapper just above.
               worker.execute( gxTp_RegistroCAE , out  gxTp_RegistroCAERetorno) ;
               worker.cleanup( );
               // Wraps the worker's output again so the JSON response carries it.
               RegistroCAERetorno = new SdtSDTRegistroCAERetorno_RESTInterface(gxTp_RegistroCAERetorno);
            }
         }
         catch ( Exception e )
         {
            WebException(e);
         }
         finally {
            Cleanup();
         }
      }
   }
}
