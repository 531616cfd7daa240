/*
 * Exposes a JSON POST operation at the root path that checks request headers, runs a
 * wse_consultafactura worker on the unwrapped input structure, and returns the worker's output
 * wrapped again for REST.
 */
using System;
using System.Web;
using System.ServiceModel;
using System.ServiceModel.Web;
using GeneXus.Utils;
using System.ServiceModel.Activation;
namespace GeneXus.Programs
{
	 [AspNetCompatibilityRequirements(RequirementsMode=AspNetCompatibilityRequirementsMode.Allowed)]
	 [ServiceContract(Namespace = "GeneXus.Programs.wse_consultafactura_services")]
	[ServiceBehavior(ConcurrencyMode=ConcurrencyMode.Multiple)]
	public class wse_consultafactura_services : GxRestService
	{
		[OperationContract(Name="WSE_ConsultaFactura")]
		[WebInvoke(Method="POST",BodyStyle=WebMessageBodyStyle.Wrapped,ResponseFormat=WebMessageFormat.Json,UriTemplate="/")]
		public void execute( SdtSDTEntradaConsultaCFE_RESTInterface ConsultaCFE ,
                           out SdtSDTConsultaCFERetorno_RESTInterface ConsultaCFERetorno )
		{
			 // The out result is set first, so an empty result object is what the caller gets if
			 // header processing fails or an exception is caught.
			 ConsultaCFERetorno = new SdtSDTConsultaCFERetorno_RESTInterface() ;
			try
			{
				// A false result ends the call before any worker is created.
				if ( ! ProcessHeaders("wse_consultafactura") )
				{
					return  ;
				}
				wse_consultafactura worker = new wse_consultafactura(context) ;
				worker.IsMain = RunAsMain ;
				SdtSDTConsultaCFERetorno gxrConsultaCFERetorno = ConsultaCFERetorno.sdt;
                 worker.execute(ConsultaCFE.sdt, out gxrConsultaCFERetorno );
				worker.cleanup( );
				// The worker's output replaces the initial empty wrapper.
				ConsultaCFERetorno = new SdtSDTConsultaCFERetorno_RESTInterface(gxrConsultaCFERetorno);
			}
			catch ( Exception e )
			{
				WebException( e );
				return ;
			}
			finally
            {
				// Runs on every path, including the early return and the exception path.
				Cleanup();
            }
		}

	}
} // end of namespace GeneXus.Programs
