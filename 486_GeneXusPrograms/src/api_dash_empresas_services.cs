/*
 * Exposes api_dash_empresas as a JSON POST operation. Each call checks the request headers, then
 * runs renbedor_dash_empresas in the service's own context, and that procedure writes the response
 * body itself.
 */
using System;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using System.Runtime.Serialization.Json;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;

namespace GeneXus.Programs
{
	[AspNetCompatibilityRequirements( RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	[ServiceBehavior( ConcurrencyMode = ConcurrencyMode.Multiple )]
	[ServiceContract( Namespace = "GeneXus.Programs.api_dash_empresas_services")]
	public class api_dash_empresas_services : GxRestService
	{
		[OperationContract( Name = "api_dash_empresas")]
		[WebInvoke( Method = "POST" , BodyStyle = WebMessageBodyStyle.Wrapped , ResponseFormat = WebMessageFormat.Json , UriTemplate = "/")]
		public void execute( )
		{
			try
			{
				// When header processing fails the method returns without running the worker, and
				// the finally block still runs Cleanup.
				if ( ! ProcessHeaders("api_dash_empresas") )
				{
					return  ;
				}
				renbedor_dash_empresas worker = new renbedor_dash_empresas( context) ;
				// RunAsMain decides whether the worker's cleanup also closes the connections of
				// the shared context.
				worker.IsMain = RunAsMain ;
				worker.execute();
				worker.cleanup();
			}
			catch ( Exception e )
			{
				WebException(e);
			}
			finally
			{
				Cleanup();
			}
		}
	}
}
