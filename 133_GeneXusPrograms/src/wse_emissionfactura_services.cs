/*
 * Exposes one JSON POST operation at the service root that runs dalvovan on a structured CFE
 * submission and returns its reply. The request wrapper's sdt is handed to a worker built on this
 * service's context, and the worker's output is rewrapped as the response.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Diagnostics;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Message;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebSpecialControls;
using System;
namespace GeneXus.Programs {
	[System.ServiceModel.ServiceContract(Namespace = "GeneXus.Programs.wse_emissionfactura_services")]
	[System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
	[System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
	public class wse_emissionfactura_services : GxRestService {
		[System.ServiceModel.OperationContract]
		[System.ServiceModel.Web.WebInvoke(Method = "POST", BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped, UriTemplate = "/" , ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json)]
		public void execute(SdtSDTEnvioCFEEstruturado_RESTInterface EnvioCFE ,out SdtSDTEnvioCFERetorno_RESTInterface EnvioCFERetorno )
		{
			// Set first so the out parameter holds an empty reply if header processing rejects the
			// call or an exception interrupts it.
			EnvioCFERetorno = new SdtSDTEnvioCFERetorno_RESTInterface() ;
			try
			{
				// When this returns false the worker never runs and the empty reply is returned.
				if( ProcessHeaders("wse_emissionfactura") )
				{
					dalvovan worker = new dalvovan(context) ;
					worker.IsMain = RunAsMain ;
					SdtSDTEnvioCFEEstruturado aux_EnvioCFE = EnvioCFE.sdt;
					// This value is replaced by the out argument of the next call.
					SdtSDTEnvioCFERetorno aux_EnvioCFERetorno = EnvioCFERetorno.sdt;
					worker.execute( aux_EnvioCFE, out aux_EnvioCFERetorno );
					worker.cleanup( );
					// The new wrapper replaces the empty reply set at the start.
					EnvioCFERetorno = new SdtSDTEnvioCFERetorno_RESTInterface(aux_EnvioCFERetorno);
				}
			}
			catch( Exception e )
			{
				WebException(e);
			}
			finally
			{
				// Runs whether the call succeeded, was rejected by header processing or threw.
				Cleanup();
			}
		}

	}

}
