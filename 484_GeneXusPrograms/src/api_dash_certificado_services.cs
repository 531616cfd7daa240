/*
 * Exposes a POST operation that runs renbedor_dash_certificado inside this service's context and
 * lets that worker write the JSON response. Header processing gates the call, exceptions go to
 * WebException, and Cleanup always runs last.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Caching;
using System.Net;
using System.Web.Security;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Metadata;
using GeneXus.Procedure;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	[ServiceContract(Namespace = "GeneXus.Programs.api_dash_certificado_services")]
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	public class api_dash_certificado_services : GxRestService
	{
		[OperationContract(Name = "api_dash_Certificado")]
		[WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/")]
		public void execute( )
		{
			try
			{
				// When ProcessHeaders returns false the worker never runs, though the finally
				// block still calls Cleanup.
				if ( ! ProcessHeaders("api_dash_certificado") )
				{
					return  ;
				}
				renbedor_dash_certificado worker = new renbedor_dash_certificado( context ) ;
				// The worker shares this service's context, so IsMain decides whether its cleanup
				// also closes that context's connections.
				worker.IsMain = RunAsMain ;
				worker.execute();
				worker.cleanup( );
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
