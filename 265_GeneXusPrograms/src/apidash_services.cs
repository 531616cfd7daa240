/*
 * Exposes eight JSON GET endpoints under the "apidash" REST service. They are /alcance, /resumen,
 * /cfes, /reportes, /acuses, /origenes, /caes and /certificados. Every handler runs the same
 * steps: clear permissionPrefix, require authentication, process headers under the name "apidash",
 * then build an apidash worker on this service's context and call its matching gxep_ method. Any
 * exception becomes a web error through WebException, and the service-level Cleanup runs in
 * finally on every path, early returns included.
 */
namespace GeneXus.Programs {
	using System;
	using System.Runtime.CompilerServices;
	using System.ServiceModel;
	using System.ServiceModel.Web;
	using System.ServiceModel.Activation;
	using System.Xml.Serialization;
	using System.Runtime.Serialization.Json;
	using System.Net;
	using System.Security.Claims;
	using System.Security.Principal;
	using System.ServiceModel.Security;
	using GeneXus.Utils;
	using GeneXus.Encryption;
	using GeneXus.Http;
	using GeneXus.Http.Model;
	using GeneXus.Search;
	using GeneXus.Storage;
	using GeneXus.Application;
	using GeneXus.Services;
	using GeneXus.Data;
	using GeneXus.ReportNetCore;
	using GeneXus.Mail;
	using GeneXus.Mail.Model;
	using GeneXus.Cache;
	using GeneXus.XML;
	using GeneXus.Printer;
	using GeneXus.Serialization;
	using GeneXus.Procedure;
	using System.Net.Security;
	using System.Security.Cryptography.X509Certificates;

	/// <summary>
	/// Calls may run concurrently, and each handler creates its own apidash worker per request
	/// rather than keeping one in a field.
	/// </summary>
	[ServiceBehavior (ConcurrencyMode=ConcurrencyMode.Multiple)]
	[AspNetCompatibilityRequirementsAttribute (RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	[ServiceContract(Namespace = "GeneXus.Programs.apidash_services")]
	public class apidash_services : GxRestService
	{
		/// <summary>
		/// Maps GET /alcance to this method. The response is wrapped JSON, and the method returns
		/// void because the worker produces the output.
		/// </summary>
		[OperationContract]
		[WebInvoke(Method =  "GET" , BodyStyle = WebMessageBodyStyle.Wrapped , ResponseFormat = WebMessageFormat.Json , UriTemplate = "/alcance")]
		public void  gxep_alcance( )
		{
			try
			{
				// Every endpoint in this class sets the same empty prefix before the
				// authentication check, so none of them uses an endpoint-specific permission name.
				permissionPrefix = "" ;
				// On a failed check the handler returns at once, so no worker is created; the
				// finally block still runs Cleanup.
				if ( ! IsAuthenticated (  ) )
				{
					return  ;
				}

				// All eight endpoints pass the same "apidash" name, so header handling does not
				// differ between them.
				if ( ! ProcessHeaders("apidash") )
				{
					return  ;
				}
				GeneXus.Programs.apidash obj;
				// The worker is built on this service's context, so it works inside the same
				// request rather than opening one of its own.
				obj = new GeneXus.Programs.apidash(context );
				// RunAsMain is passed on so the worker knows whether it runs as a top-level or a
				// nested program.
				obj.IsMain = RunAsMain;
				obj.gxep_alcance();
				// The worker's cleanup sits inside the try block, so if gxep_alcance throws, it is
				// skipped and only the service Cleanup in finally runs.
				obj.cleanup( );
			}
			catch ( Exception e )
			{
				// Exceptions from authentication, header processing or the worker all end here and
				// are turned into the HTTP error response.
				WebException(e);
			}
			finally {
				Cleanup();
			}
		}

		/// <summary>
		/// Same pipeline as gxep_alcance, dispatching to apidash.gxep_resumen for GET /resumen.
		/// </summary>
		[OperationContract]
		[WebInvoke(Method =  "GET" , BodyStyle = WebMessageBodyStyle.Wrapped , ResponseFormat = WebMessageFormat.Json , UriTemplate = "/resumen")]
		public void  gxep_resumen( )
		{
			try
			{
				permissionPrefix = "" ;
				if ( ! IsAuthenticated (  ) )
				{
					return  ;
				}

				if ( ! ProcessHeaders("apidash") )
				{
					return  ;
				}
				GeneXus.Programs.apidash obj;
				obj = new GeneXus.Programs.apidash(context );
				obj.IsMain = RunAsMain;
				obj.gxep_resumen();
				obj.cleanup( );
			}
			catch ( Exception e )
			{
				WebException(e);
			}
			finally {
				Cleanup();
			}
		}

		/// <summary>
		/// Same pipeline, dispatching to apidash.gxep_cfes for GET /cfes.
		/// </summary>
		[OperationContract]
		[WebInvoke(Method =  "GET" , BodyStyle = WebMessageBodyStyle.Wrapped , ResponseFormat = WebMessageFormat.Json , UriTemplate = "/cfes")]
		public void  gxep_cfes( )
		{
			try
			{
				permissionPrefix = "" ;
				if ( ! IsAuthenticated (  ) )
				{
					return  ;
				}

				if ( ! ProcessHeaders("apidash") )
				{
					return  ;
				}
				GeneXus.Programs.apidash obj;
				obj = new GeneXus.Programs.apidash(context );
				obj.IsMain = RunAsMain;
				obj.gxep_cfes();
				obj.cleanup( );
			}
			catch ( Exception e )
			{
				WebException(e);
			}
			finally {
				Cleanup();
			}
		}

		/// <summary>
		/// Same pipeline, dispatching to apidash.gxep_reportes for GET /reportes.
		/// </summary>
		[OperationContract]
		[WebInvoke(Method =  "GET" , BodyStyle = WebMessageBodyStyle.Wrapped , ResponseFormat = WebMessageFormat.Json , UriTemplate = "/reportes")]
		public void  gxep_reportes( )
		{
			try
			{
				permissionPrefix = "" ;
				if ( ! IsAuthenticated (  ) )
				{
					return  ;
				}

				if ( ! ProcessHeaders("apidash") )
				{
					return  ;
				}
				GeneXus.Programs.apidash obj;
				obj = new GeneXus.Programs.apidash(context );
				obj.IsMain = RunAsMain;
				obj.gxep_reportes();
				obj.cleanup( );
			}
			catch ( Exception e )
			{
				WebException(e);
			}
			finally {
				Cleanup();
			}
		}

		/// <summary>
		/// Same pipeline, dispatching to apidash.gxep_acuses for GET /acuses.
		/// </summary>
		[OperationContract]
		[WebInvoke(Method =  "GET" , BodyStyle = WebMessageBodyStyle.Wrapped , ResponseFormat = WebMessageFormat.Json , UriTemplate = "/acuses")]
		public void  gxep_acuses( )
		{
			try
			{
				permissionPrefix = "" ;
				if ( ! IsAuthenticated (  ) )
				{
					return  ;
				}

				if ( ! ProcessHeaders("apidash") )
				{
					return  ;
				}
				GeneXus.Programs.apidash obj;
				obj = new GeneXus.Programs.apidash(context );
				obj.IsMain = RunAsMain;
				obj.gxep_acuses();
				obj.cleanup( );
			}
			catch ( Exception e )
			{
				WebException(e);
			}
			finally {
				Cleanup();
			}
		}

		/// <summary>
		/// Same pipeline, dispatching to apidash.gxep_origenes for GET /origenes.
		/// </summary>
		[OperationContract]
		[WebInvoke(Method =  "GET" , BodyStyle = WebMessageBodyStyle.Wrapped , ResponseFormat = WebMessageFormat.Json , UriTemplate = "/origenes")]
		public void  gxep_origenes( )
		{
			try
			{
				permissionPrefix = "" ;
				if ( ! IsAuthenticated (  ) )
				{
					return  ;
				}

				if ( ! ProcessHeaders("apidash") )
				{
					return  ;
				}
				GeneXus.Programs.apidash obj;
				obj = new GeneXus.Programs.apidash(context );
				obj.IsMain = RunAsMain;
				obj.gxep_origenes();
				obj.cleanup( );
			}
			catch ( Exception e )
			{
				WebException(e);
			}
			finally {
				Cleanup();
			}
		}

		/// <summary>
		/// Same pipeline, dispatching to apidash.gxep_caes for GET /caes.
		/// </summary>
		[OperationContract]
		[WebInvoke(Method =  "GET" , BodyStyle = WebMessageBodyStyle.Wrapped , ResponseFormat = WebMessageFormat.Json , UriTemplate = "/caes")]
		public void  gxep_caes( )
		{
			try
			{
				permissionPrefix = "" ;
				if ( ! IsAuthenticated (  ) )
				{
					return  ;
				}

				if ( ! ProcessHeaders("apidash") )
				{
					return  ;
				}
				GeneXus.Programs.apidash obj;
				obj = new GeneXus.Programs.apidash(context );
				obj.IsMain = RunAsMain;
				obj.gxep_caes();
				obj.cleanup( );
			}
			catch ( Exception e )
			{
				WebException(e);
			}
			finally {
				Cleanup();
			}
		}

		/// <summary>
		/// Same pipeline, dispatching to apidash.gxep_certificados for GET /certificados.
		/// </summary>
		[OperationContract]
		[WebInvoke(Method =  "GET" , BodyStyle = WebMessageBodyStyle.Wrapped , ResponseFormat = WebMessageFormat.Json , UriTemplate = "/certificados")]
		public void  gxep_certificados( )
		{
			try
			{
				permissionPrefix = "" ;
				if ( ! IsAuthenticated (  ) )
				{
					return  ;
				}

				if ( ! ProcessHeaders("apidash") )
				{
					return  ;
				}
				GeneXus.Programs.apidash obj;
				obj = new GeneXus.Programs.apidash(context );
				obj.IsMain = RunAsMain;
				obj.gxep_certificados();
				obj.cleanup( );
			}
			catch ( Exception e )
			{
				WebException(e);
			}
			finally {
				Cleanup();
			}
		}
	}
}
