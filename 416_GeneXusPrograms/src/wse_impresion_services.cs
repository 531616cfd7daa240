/*
 * Exposes a JSON POST operation at the service root that takes a REST wrapper around
 * SdtSDTEntradaImpresion, runs wse_impresion on the wrapped object and returns its result
 * re-wrapped as SdtSDTImpresionRetorno_RESTInterface. Header processing must pass before the
 * worker runs, and exceptions are handed to WebException.
 */
using System;
using System.Net;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Programs;
namespace GeneXus.Programs {
	using System.ServiceModel;
	using System.ServiceModel.Activation;
	using System.ServiceModel.Web;

	[ServiceContract(Namespace="GeneXus.Programs.wse_impresion_services")]
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	[ServiceBehavior(ConcurrencyMode=ConcurrencyMode.Multiple)]
	public class wse_impresion_services : GxRestService
	{
		[WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat =  WebMessageFormat.Json , UriTemplate="/")]
		[OperationContract(Name="WSE_Impresion")]
		public void execute( SdtSDTEntradaImpresion_RESTInterface Impresion ,
                 out SdtSDTImpresionRetorno_RESTInterface ImpresionRetorno )
		{
			// An out parameter must be assigned before any return, so this empty wrapper is what
			// the caller gets when header processing fails or an exception is thrown.
			ImpresionRetorno =new SdtSDTImpresionRetorno_RESTInterface();
			try
			{
				if ( ! ProcessHeaders("wse_impresion") )
				{
					return  ;
				}
				wse_impresion worker = new wse_impresion(context) ;
				worker.IsMain = RunAsMain ;
				GeneXus.Programs.SdtSDTEntradaImpresion gxrImpresion = Impresion.sdt;
				// The worker's out argument replaces this value.
				GeneXus.Programs.SdtSDTImpresionRetorno gxrImpresionRetorno = ImpresionRetorno.sdt;
				worker.execute(gxrImpresion,out gxrImpresionRetorno );
				// If execute throws, this step is skipped and only Cleanup in the finally block
				// runs.
				worker.cleanup( );
				ImpresionRetorno = new SdtSDTImpresionRetorno_RESTInterface(gxrImpresionRetorno);
			}
			catch (Exception e)
			{
				WebException(e);
			 }
			finally
			{
				// Runs on every path, including the early return after failed header processing.
				Cleanup();
			}
		}

	}
}
