/*
 * Exposes a JSON POST endpoint that unwraps the REST input, runs a wse_consultarecibidos worker on
 * the service's context, and wraps the worker's result as the response. Headers must be processed
 * successfully before the worker runs, exceptions go to WebException, and Cleanup runs on every
 * exit.
 */
using System;
using System.Web;
using System.Net.Mail;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
	[ServiceContract(Namespace = "GeneXus.Programs.wse_consultarecibidos_services")]
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	public class wse_consultarecibidos_services : GxRestService {
		[OperationContract(Name = "WSE_ConsultaRecibidos")]
		[WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/")]
		public void execute( SdtSDTEntradaConsultaRecibidos_RESTInterface ConsultaCFERecibidos ,
							 out SdtSDTConsultaRecibidosRetorno_RESTInterface ConsultaCFERecibidosRetorno )
		{
			// Assigned first so the out parameter holds a freshly constructed wrapper even after
			// an early return or an exception.
			ConsultaCFERecibidosRetorno = new SdtSDTConsultaRecibidosRetorno_RESTInterface();
			try
			{
				if ( ! ProcessHeaders("wse_consultarecibidos") )
				{
					return  ;
				}
				wse_consultarecibidos worker = new wse_consultarecibidos(context) ;
				worker.IsMain = RunAsMain;
				SdtSDTEntradaConsultaRecibidos gxsdtconsultacferecibidos = ConsultaCFERecibidos.sdt;
				// Only fills the out argument; the worker's out parameter replaces this value.
				SdtSDTConsultaRecibidosRetorno gxsdtconsultacferecibidosretorno = ConsultaCFERecibidosRetorno.sdt;
				worker.execute(gxsdtconsultacferecibidos, out  gxsdtconsultacferecibidosretorno );
				worker.cleanup( );
				// Without rewrapping, the response would stay the wrapper created at the start.
				ConsultaCFERecibidosRetorno = new SdtSDTConsultaRecibidosRetorno_RESTInterface(gxsdtconsultacferecibidosretorno);
			}
			catch ( Exception e )
			{
				WebException(e);
			}
			finally
			{
				// Also runs after the early return for rejected headers.
				Cleanup();
			}
		}

	}

}
