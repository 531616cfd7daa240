/*
 * Exposes one JSON POST endpoint at "/" that takes the wrapped request, runs wse_impresiondelsocio
 * on its inner structure and returns the wrapped result. Header checks, exceptions and cleanup are
 * handled by the GxRestService base methods.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Reports;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Web;
namespace GeneXus.Programs
{
	[ServiceContract(Namespace = "GeneXus.Programs.wse_impresiondelsocio_services")]
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	public class wse_impresiondelsocio_services : GxRestService
	{
		[OperationContract]
		[WebInvoke(Method = "POST",
				   BodyStyle = WebMessageBodyStyle.Wrapped,
				   ResponseFormat = WebMessageFormat.Json
				   ,UriTemplate="/")]
		public void execute( SdtSDTEntradaImpresionDelSocio_RESTInterface ImpresionDelSocio ,
			out SdtSDTImpresionDelSocioRetorno_RESTInterface ImpresionDelSocioRetorno )
		{
			// The response starts out empty so the out parameter is set even when the header check
			// fails or an exception is thrown.
			ImpresionDelSocioRetorno = new SdtSDTImpresionDelSocioRetorno_RESTInterface() ;
			try
			{
				// When ProcessHeaders rejects the request, the empty response is returned and the
				// worker never runs.
				if ( ! ProcessHeaders("wse_impresiondelsocio") )
				{
					return  ;
				}
				wse_impresiondelsocio worker = new wse_impresiondelsocio( context ) ;
				worker.IsMain = RunAsMain ;
				SdtSDTEntradaImpresionDelSocio gxTv_SdtImpresionDelSocio_Impresiondelsocio_Sdtentradaimpresiondelsocio = ImpresionDelSocio.sdt;
				SdtSDTImpresionDelSocioRetorno gxTv_SdtImpresionDelSocioRetorno_Impresiondelsocioretorno_Sdtimpresiondelsocioretorno = ImpresionDelSocioRetorno.sdt;
				worker.execute( gxTv_SdtImpresionDelSocio_Impresiondelsocio_Sdtentradaimpresiondelsocio, out gxTv_SdtImpresionDelSocioRetorno_Impresiondelsocioretorno_Sdtimpresiondelsocioretorno );
				// The worker is cleaned up before its result is wrapped for serialization.
				worker.cleanup();
				ImpresionDelSocioRetorno = new SdtSDTImpresionDelSocioRetorno_RESTInterface(gxTv_SdtImpresionDelSocioRetorno_Impresiondelsocioretorno_Sdtimpresiondelsocioretorno);
			}
			catch (Exception e)
			{
				// Exceptions go to WebException rather than escaping to the caller.
				WebException(e);
			}
			finally
			{
				// Cleanup runs on every path, including the early return.
				Cleanup();
			}
		}

		public wse_impresiondelsocio_services( ) : base()
		{
		}

	}

}
