/*
 * Serves a JSON POST at the service root that wraps the wse_consultareportediario procedure. The
 * request is header-checked, then its inner sdt is passed to a new worker. The worker's output is
 * wrapped back into the REST type. Failures are passed to WebException, and service cleanup runs
 * on every path.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
namespace GeneXus.Programs {
   [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   [System.ServiceModel.ServiceContract(Namespace = "GeneXus.Programs.wse_consultareportediario_services")]
   [System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
   public class wse_consultareportediario_services : GxRestService
   {
      [System.ServiceModel.Web.WebInvoke(Method = "POST" , BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped , ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json , UriTemplate  = "/")]
      [System.ServiceModel.OperationContract]
      public  void execute( SdtSDTEntradaConsultaReporteDiario_RESTInterface ConsultaReporteDiario ,
                           out SdtSDTConsultaReporteDiarioRetorno_RESTInterface ConsultaReporteDiarioRetorno )
      {
         // Assigned first so the out parameter is always set, even after an early return or an
         // exception.
         ConsultaReporteDiarioRetorno = new SdtSDTConsultaReporteDiarioRetorno_RESTInterface();
         try
         {
            if ( ! ProcessHeaders("wse_consultareportediario") )
            {
               // A failed header check returns the empty result created above, without running the
               // procedure.
               return  ;
            }
            wse_consultareportediario worker = new wse_consultareportediario(context) ;
            worker.IsMain = RunAsMain ;
            SdtSDTEntradaConsultaReporteDiario externalParms0 = ConsultaReporteDiario.sdt;
            // This initial value only fills the out argument; the worker must assign its own
            // result over it.
            SdtSDTConsultaReporteDiarioRetorno externalParms1 = ConsultaReporteDiarioRetorno.sdt;
            worker.execute( externalParms0, out externalParms1 );
            worker.cleanup( );
            ConsultaReporteDiarioRetorno = new SdtSDTConsultaReporteDiarioRetorno_RESTInterface(externalParms1);
         }
         catch ( Exception e )
         {
            // This catches exceptions from header processing, the procedure and the result
            // wrapping alike.
            WebException(e);
         }
         finally
         {
            // Runs after success, an exception and the early header return alike.
            Cleanup();
         }
      }

   }

}
