/*
 * Exposes a procedure as a JSON REST endpoint that takes a POST to the root path. The call unwraps
 * the REST input structure, runs the procedure, and wraps its output for the response. Header
 * checks can stop the call early, exceptions become a web error response, and the service cleanup
 * runs whatever the outcome.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Net;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Web.Services;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Services;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using GeneXus.Http.Server;
using GeneXus.Http;
namespace GeneXus.Programs
{
	[System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
	[ServiceContract (Namespace = "GeneXus.Programs.wse_consultanotificaciones_services")]
	[System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
	public class wse_consultanotificaciones_services : GxRestService
	{
		[OperationContract]
		[System.ServiceModel.Web.WebInvoke(Method = "POST" , BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped , ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json , UriTemplate = "/")]
		public void execute( SdtSDTEntradaConsultaNotificaciones_RESTInterface ConsultaNotificaciones ,  out SdtSDTConsultaNotificacionesRetorno_RESTInterface ConsultaNotificacionesRetorno )
		{
			// Setting the out parameter first means an early return or a caught exception still
			// leaves an empty result object to send back.
			ConsultaNotificacionesRetorno = new SdtSDTConsultaNotificacionesRetorno_RESTInterface();
			try
			{
				// When the header check fails, the call returns at once with that empty result.
				if ( ! ProcessHeaders("wse_consultanotificaciones") )
				{
					return  ;
				}
				wse_consultanotificaciones worker = new wse_consultanotificaciones(context) ;
				worker.IsMain = RunAsMain;
				SdtSDTEntradaConsultaNotificaciones sdt1 = ConsultaNotificaciones.sdt;;
				SdtSDTConsultaNotificacionesRetorno sdt2 = ConsultaNotificacionesRetorno.sdt;;
				worker.execute(sdt1, out sdt2 );
				worker.cleanup();
				// The response is rebuilt around the structure the procedure produced through its
				// out argument.
				ConsultaNotificacionesRetorno = new SdtSDTConsultaNotificacionesRetorno_RESTInterface(sdt2);
			}
			catch ( Exception e )
			{
				WebException(e);
			}
			finally
			{
				// Runs after the normal path, the early return and the exception path alike.
				Cleanup();
			}
		}

	}

}
