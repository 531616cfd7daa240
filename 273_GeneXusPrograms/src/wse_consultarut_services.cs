/*
 * Exposes a JSON POST endpoint at the root URI that unwraps the REST query body into its GeneXus
 * type, runs the wse_consultarut worker and wraps the worker's result back for the response.
 * Header checks gate the call, exceptions go to WebException, and Cleanup runs on every exit.
 */
using System;
using System.Runtime.Serialization.Json;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using GeneXus.XML;
using GeneXus.Utils;
namespace GeneXus.Programs {
	[ServiceContract(Namespace = "GeneXus.Programs.wse_consultarut_services")]
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	public class wse_consultarut_services : GxRestService
	{
		[OperationContract]
		[WebInvoke(Method = "POST" ,BodyStyle = WebMessageBodyStyle.Wrapped , ResponseFormat = WebMessageFormat.Json , UriTemplate = "/")]

		public void execute( SdtSDTEntradaConsultaRUT_RESTInterface ConsultaRUT ,out SdtSDTConsultaRUTRetorno_RESTInterface ConsultaRUTRetorno )
		{
			// Assigned before the try so the out parameter holds an empty result on every exit,
			// including the early and exception returns.
			ConsultaRUTRetorno = new SdtSDTConsultaRUTRetorno_RESTInterface() ;

			try
			{

				// When header processing fails, the empty result from above is what gets returned.
				if ( ! ProcessHeaders("wse_consultarut") )
				{
					return  ;
				}
				wse_consultarut worker = new wse_consultarut( context ) ;
				worker.IsMain = RunAsMain ;
				SdtSDTEntradaConsultaRUT aux_ConsultaRUT = (SdtSDTEntradaConsultaRUT)(ConsultaRUT.sdt) ;
				SdtSDTConsultaRUTRetorno aux_ConsultaRUTRetorno = (SdtSDTConsultaRUTRetorno)(ConsultaRUTRetorno.sdt) ;
				worker.execute(aux_ConsultaRUT,out aux_ConsultaRUTRetorno );
				worker.cleanup( );
				// Replaces the empty placeholder with a wrapper around the worker's output.
				ConsultaRUTRetorno = new SdtSDTConsultaRUTRetorno_RESTInterface(aux_ConsultaRUTRetorno);
				return  ;
			}
			catch( Exception e )
			{
				this.WebException(e);
				return ;
			}
			finally
			{
				Cleanup();
			}
		}
	}
}
