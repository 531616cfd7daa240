/*
 * Exposes one POST endpoint at the service root that takes a wrapped JSON body and answers in
 * JSON. It unwraps the REST input into its inner structured object, runs the
 * wse_aceptacionrecibidos procedure with it, and wraps that procedure's output for the response.
 * Header checks gate the call, exceptions are passed to WebException, and Cleanup runs on every
 * exit.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs {
	[System.ServiceModel.ServiceContract(Namespace="GeneXus.Programs.wse_aceptacionrecibidos_services")]
	[System.ServiceModel.ServiceBehavior(ConcurrencyMode=System.ServiceModel.ConcurrencyMode.Multiple)]
	[System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode=System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
	public class wse_aceptacionrecibidos_services : GxRestService
	{
		[OperationContract]
		[WebInvoke(Method="POST" ,BodyStyle = WebMessageBodyStyle.Wrapped ,ResponseFormat = WebMessageFormat.Json ,UriTemplate = "/")]
		public  void execute( SdtSDTEntradaAceptacionRecibidos_RESTInterface AceptacionCFERecibidos ,
					out SdtSDTAceptacionRecibidosRetorno_RESTInterface AceptacionCFERecibidosRetorno )
		{
			// The result is created before the try so that the out parameter is assigned even when
			// the header check fails or an exception is thrown; the caller then gets an empty
			// return object.
			AceptacionCFERecibidosRetorno = new SdtSDTAceptacionRecibidosRetorno_RESTInterface();
			try
			{
				if ( ! ProcessHeaders("wse_aceptacionrecibidos") )
				{
					return  ;
				}
				wse_aceptacionrecibidos worker = new wse_aceptacionrecibidos(context) ;
				worker.IsMain = RunAsMain ;
				GeneXus.Programs.SdtSDTEntradaAceptacionRecibidos gxAceptacionCFERecibidos = AceptacionCFERecibidos.sdt;
				// This initial value is discarded, because execute must assign its out argument.
				GeneXus.Programs.SdtSDTAceptacionRecibidosRetorno gxAceptacionCFERecibidosRetorno = AceptacionCFERecibidosRetorno.sdt;
				worker.execute(gxAceptacionCFERecibidos, out gxAceptacionCFERecibidosRetorno );
				worker.cleanup();
				// The procedure's output is wrapped again here so that it is serialized back as
				// JSON.
				AceptacionCFERecibidosRetorno = new SdtSDTAceptacionRecibidosRetorno_RESTInterface(gxAceptacionCFERecibidosRetorno) ;
				return  ;
			}
			catch ( Exception e )			{
				WebException(e);
			}
			finally
			{
				Cleanup();
			}
		}
	}
}
