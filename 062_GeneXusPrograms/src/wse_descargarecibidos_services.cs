/*
 * Serves a JSON POST endpoint: it unwraps the REST input, runs a wse_descargarecibidos worker on
 * the inner object, and wraps the worker's result in the REST return type. Exceptions go to
 * WebException, and Cleanup runs on every exit.
 */
namespace GeneXus.Programs {
   [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode=System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   [System.ServiceModel.ServiceContract(Namespace = "GeneXus.Programs.wse_descargarecibidos_services")]
   [System.ServiceModel.ServiceBehavior(ConcurrencyMode=System.ServiceModel.ConcurrencyMode.Multiple)]
   public class wse_descargarecibidos_services : GeneXus.Utils.GxRestService
   {
      [System.ServiceModel.OperationContract(Name="WSE_DescargaRecibidos")]
      [System.ServiceModel.Web.WebInvoke ( Method = "POST" ,BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped , ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json , UriTemplate = "/" )]
      public  void execute( SdtSDTEntradaDescargaRecibidos_RESTInterface DescargaCFERecibidos ,
                           out SdtSDTDescargaRecibidosRetorno_RESTInterface DescargaCFERecibidosRetorno )
      {
         // C# requires an out parameter to be assigned before any return, so this empty result is
         // what callers get when a later step returns early.
         DescargaCFERecibidosRetorno = new SdtSDTDescargaRecibidosRetorno_RESTInterface() ;
         try
         {
            // When header processing fails, the method stops here and returns that empty result.
            if ( ! ProcessHeaders("wse_descargarecibidos") )
            {
               return  ;
            }
            wse_descargarecibidos worker = new wse_descargarecibidos(context) ;
            worker.IsMain = RunAsMain ;
            SdtSDTEntradaDescargaRecibidos aux_DescargaCFERecibidos = (SdtSDTEntradaDescargaRecibidos)(DescargaCFERecibidos.sdt);
            SdtSDTDescargaRecibidosRetorno aux_DescargaCFERecibidosRetorno = (SdtSDTDescargaRecibidosRetorno)(DescargaCFERecibidosRetorno.sdt);
            // Because the worker's parameter is out, it replaces the value cast just above, and
            // the response is built only from what the worker returns.
            worker.execute(aux_DescargaCFERecibidos,out aux_DescargaCFERecibidosRetorno );
            worker.cleanup( );
            DescargaCFERecibidosRetorno = new SdtSDTDescargaRecibidosRetorno_RESTInterface(aux_DescargaCFERecibidosRetorno);
         }
         catch ( System.Exception e )
         {
            WebException(e) ;
            return  ;
         }
         finally
         {
            Cleanup();
         }
      }

   }

}
