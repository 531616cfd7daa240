// Stand-in for the GeneXus runtime (see shared/design.md): the base of the program's REST services
// (the classes "<name>_services", which the web host runs through GeneXus.HttpHandlerFactory.RestHandler).
using System;
using System.Net;
using System.Web;
using GeneXus.Application;
using GeneXus.Data.NTier;
using Newtonsoft.Json.Linq;

namespace GeneXus.Utils
{
	public partial class GxRestService
	{
		/// <summary>The service's own context, on the request it serves, with the program's data stores.</summary>
		protected IGxContext context;
		protected string permissionPrefix;
		/// <summary>Set when the service has written its answer itself (an error): nothing more is sent.</summary>
		internal bool Answered;

		public GxRestService()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
		}

		/// <summary>The service owns its context, so the procedure it runs closes the connections when done.</summary>
		protected bool RunAsMain => true;

		/// <summary>The program has no sign-in of its own for its services: every caller is let in.</summary>
		protected bool IsAuthenticated(string synchronizer = null) => true;

		/// <summary>The answer of the request served (null when the service is called outside a request).</summary>
		HttpResponse Response => context.HttpContext?.Response;

		/// <summary>Readies the answer of the service of that name: JSON.</summary>
		protected bool ProcessHeaders(string serviceName)
		{
			if (Response != null)
				Response.ContentType = "application/json; charset=utf-8";
			return true;
		}

		protected void SetStatusCode(HttpStatusCode code)
		{
			if (Response != null)
				Response.StatusCode = (int)code;
		}

		/// <summary>Answers 500 with the error's message as JSON, and logs the error.</summary>
		protected void WebException(Exception e)
		{
			GXUtil.SaveToEventLog("REST " + GetType().Name, e);
			SetStatusCode(HttpStatusCode.InternalServerError);
			Response?.Write(new JObject { ["error"] = new JObject { ["code"] = "500", ["message"] = e.Message } }.ToString(Newtonsoft.Json.Formatting.None));
			Answered = true;
		}

		/// <summary>Ends the call; the procedure run as main has closed its connections.</summary>
		protected void Cleanup() { }
	}
}
