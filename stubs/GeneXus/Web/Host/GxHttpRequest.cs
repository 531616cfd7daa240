// Stand-in for the GeneXus runtime (see shared/design.md): the HTTP request that a web object serves, as
// its code reads it (address, method, headers, body), over System.Web's request.
using System.IO;
using System.Web;
using GeneXus.Application;

namespace GeneXus.Http.Server
{
	public partial class GxHttpRequest
	{
		readonly IGxContext context;

		public GxHttpRequest(IGxContext context)
		{
			this.context = context;
		}

		System.Web.HttpRequest Request => context.HttpContext?.Request;

		/// <summary>"GET", "POST", ... ("" outside a request).</summary>
		public string Method => Request?.HttpMethod ?? "";

		/// <summary>The site's address, ending in "/" (e.g. "http://127.0.0.1:8080/"): BaseURL + ScriptName is the page's.</summary>
		public string BaseURL
		{
			get
			{
				if (Request == null)
					return "";
				return Request.Url.GetLeftPart(System.UriPartial.Authority) + VirtualPathUtility.AppendTrailingSlash(Request.ApplicationPath);
			}
		}

		/// <summary>The page's path within the site (e.g. "pelnora010.aspx").</summary>
		public string ScriptName => Request == null ? "" : VirtualPathUtility.ToAppRelative(Request.FilePath).TrimStart('~', '/');

		/// <summary>The query string as sent, without "?".</summary>
		public string QueryString => context.GetRequestQueryString();

		/// <summary>The host name the client asked for.</summary>
		public string ServerHost => context.GetServerName();

		public string RemoteAddress => Request?.UserHostAddress ?? "";

		/// <summary>The value of the request header, "" when it was not sent.</summary>
		public string GetHeader(string name) => Request?.Headers[name] ?? "";

		/// <summary>The request's body as text.</summary>
		public override string ToString()
		{
			if (Request == null)
				return "";
			Stream body = Request.InputStream;
			body.Position = 0;
			return new StreamReader(body, Request.ContentEncoding).ReadToEnd();
		}
	}

	/// <summary>The request that a SOAP service serves (its envelope is the body).</summary>
	public class GxSoapRequest : GxHttpRequest
	{
		public GxSoapRequest(IGxContext context) : base(context)
		{
		}
	}
}
