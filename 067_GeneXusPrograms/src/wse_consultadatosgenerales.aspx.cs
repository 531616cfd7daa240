/*
 * Exposes a POST JSON web operation that looks up general data by delegating to the
 * wse_consultadatosgenerales procedure. The request wrapper's inner SDT is passed to a new worker,
 * and the worker's output SDT is rewrapped as the response. Header checks run first, errors are
 * routed to WebException, and service cleanup runs last on every path.
 */
using System;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [System.ServiceModel.Activation.AspNetCompatibilityRequirements( RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   [System.ServiceModel.ServiceContract(Namespace = "GeneXus.Programs.wse_consultadatosgenerales_services")]
   [System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
   public class wse_consultadatosgenerales_services : GxRestService
   {
      [System.ServiceModel.OperationContract]
      [System.ServiceModel.Web.WebInvoke(Method = "POST",BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped,ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json,UriTemplate = "/")]
      public void execute( SdtSDTEntradaConsultaDatosGenerales_RESTInterface ConsultaDatosGenerales ,
                           out SdtSDTConsultaDatosGeneralesRetorno_RESTInterface ConsultaDatosGeneralesRetorno )
      {
         // The out parameter must be assigned before any return, so a failed header check still
         // yields this empty wrapper.
         ConsultaDatosGeneralesRetorno = new SdtSDTConsultaDatosGeneralesRetorno_RESTInterface() ;
         try
         {
            if ( ! ProcessHeaders("wse_consultadatosgenerales") )
            {
               return  ;
            }
            wse_consultadatosgenerales worker = new wse_consultadatosgenerales(context) ;
            worker.IsMain = RunAsMain ;
            GeneXus.Programs.SdtSDTEntradaConsultaDatosGenerales sdtin_ConsultaDatosGenerales = (GeneXus.Programs.SdtSDTEntradaConsultaDatosGenerales)(ConsultaDatosGenerales.sdt) ;
            // Because the worker takes this as an out argument, the value cast here never reaches
            // the response.
            GeneXus.Programs.SdtSDTConsultaDatosGeneralesRetorno sdtout_ConsultaDatosGeneralesRetorno = (GeneXus.Programs.SdtSDTConsultaDatosGeneralesRetorno)(ConsultaDatosGeneralesRetorno.sdt) ;
            worker.execute( sdtin_ConsultaDatosGenerales ,out sdtout_ConsultaDatosGeneralesRetorno );
            worker.cleanup();
            // Rewraps the worker's SDT so it serializes through the REST interface type.
            ConsultaDatosGeneralesRetorno = new SdtSDTConsultaDatosGeneralesRetorno_RESTInterface(sdtout_ConsultaDatosGeneralesRetorno);
         }
         catch ( Exception e )
         {
            WebException(e);
         }
         finally
         {
            // Runs after success, the early header return or a caught exception.
            Cleanup( );
         }
      }
   }

}
