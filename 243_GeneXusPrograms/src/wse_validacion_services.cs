/*
 * Serves a JSON POST at "/" that runs the wse_validacion procedure. It checks the request headers,
 * unwraps the REST request into its underlying SDT and runs the worker. It then wraps the worker's
 * output in the REST return type, sends any exception to WebException, and calls Cleanup in every
 * case.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.ServiceModel.Activation;
using System.ServiceModel;
using System.Web;
using System.ServiceModel.Channels;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using GeneXus.XML;
using System.ServiceModel.Web;
namespace GeneXus.Programs
{
   [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
   [ServiceContractAttribute (Namespace = "GeneXus.Programs.wse_validacion_services")]
   [ServiceBehavior(ConcurrencyMode=ConcurrencyMode.Multiple)]
   public class wse_validacion_services : GxRestService
   {
      [OperationContractAttribute(Name = "WSE_Validacion")]
      [WebInvokeAttribute(Method = "POST" , BodyStyle = WebMessageBodyStyle.Wrapped , ResponseFormat = WebMessageFormat.Json , UriTemplate = "/")]
      public void execute( SdtSDTValidacionCFE_RESTInterface ValidacionCFE ,out SdtSDTValidacionCFERetorno_RESTInterface ValidacionCFERetorno )
      {
         // Set before the try so the out parameter always has a value; on rejected headers or an
         // exception, the caller gets this empty object.
         ValidacionCFERetorno = new SdtSDTValidacionCFERetorno_RESTInterface();
         try
         {
            if ( ! ProcessHeaders("wse_validacion") )
            {
               // Returns with the empty result; the finally block still runs Cleanup.
               return  ;
            }
            wse_validacion worker = new wse_validacion(context) ;
            worker.IsMain = RunAsMain ;
            SdtSDTValidacionCFE sdt_validacioncfe;
            sdt_validacioncfe = ValidacionCFE.sdt;
            SdtSDTValidacionCFERetorno sdt_validacioncferetorno;
            sdt_validacioncferetorno = ValidacionCFERetorno.sdt;
            worker.execute(sdt_validacioncfe, out sdt_validacioncferetorno ); worker.cleanup();
            // Re-wraps the worker's output so it replaces the empty object made at the start.
            ValidacionCFERetorno = new SdtSDTValidacionCFERetorno_RESTInterface(sdt_validacioncferetorno); 
         }
         catch ( Exception e )
         {
            WebException(e) ;
         }
         finally
         {
            Cleanup();
         }
      }

   }

}
