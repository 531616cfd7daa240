/*
 * Exposes one POST endpoint at the service root that runs renbedor_dash_kpis on the request's
 * context. Exceptions are handed to WebException, and the service's Cleanup runs on every path.
 */
using System.ServiceModel.Activation;
using System.ServiceModel;
using System.ServiceModel.Web;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	[ServiceContract (Namespace="GeneXus.Programs.api_dash_kpis_services")]
	[ServiceBehavior(ConcurrencyMode=ConcurrencyMode.Multiple)]
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	public class api_dash_kpis_services : GxRestService
	{
		[OperationContract(Name="api_dash_kpis")]
		[WebInvoke(Method = "POST" , BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/")]
		public  void execute( )
		{
			try
			{
				// A false result skips the procedure entirely, though the finally block still runs
				// Cleanup.
				if ( ! ProcessHeaders("api_dash_kpis") )
				{
					return  ;
				}
				renbedor_dash_kpis obj = new renbedor_dash_kpis(context) ;
				obj.IsMain = RunAsMain;
				obj.execute();
				obj.cleanup();
			}
			catch ( System.Exception e )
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
