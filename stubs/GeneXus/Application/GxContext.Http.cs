// Stand-in for the GeneXus runtime (see shared/design.md): the context's part of the HTTP request it
// serves (System.Web's, under the web host stubs/WebHost): the request's address and method, cookies,
// the session and the response writer.
using System;
using System.Web;
using GeneXus.Http;
using GeneXus.Http.Server;

namespace GeneXus.Application
{
	public partial interface IGxContext
	{
		System.Web.HttpContext HttpContext { get; set; }
		GxHttpResponse GX_webresponse { get; }
		short GetHttpSecure();
		string GetServerName();
		int GetServerPort();
		string GetScriptPath();
		string GetRequestMethod();
		string GetRequestQueryString();
		string GetCookie(string name);
		short SetCookie(string name, string value, string path, DateTime expires, string domain, int secure);
		IGxSession GetSession();
	}

	public partial class GxContext
	{
		System.Web.HttpContext httpContext;
		GxHttpResponse webResponse;
		IGxSession session;

		/// <summary>The request this context serves: the one set, else the current thread's (null outside a request).</summary>
		public System.Web.HttpContext HttpContext
		{
			get => httpContext ?? System.Web.HttpContext.Current;
			set => httpContext = value;
		}

		HttpRequest Request => HttpContext?.Request;

		/// <summary>Writes the answer of the request (headers, text, files).</summary>
		public GxHttpResponse GX_webresponse => webResponse ?? (webResponse = new GxHttpResponse(this));

		/// <summary>1 when the request came over https, else 0.</summary>
		public short GetHttpSecure() => (short)(Request != null && Request.IsSecureConnection ? 1 : 0);

		/// <summary>The host name the client asked for ("" outside a request).</summary>
		public string GetServerName() => Request?.Url.Host ?? "";

		public int GetServerPort() => Request?.Url.Port ?? 0;

		/// <summary>The site's virtual folder, ending in "/": the pages' names follow it in their URLs.</summary>
		public string GetScriptPath() => VirtualPathUtility.AppendTrailingSlash(HttpRuntime.AppDomainAppVirtualPath ?? "/");

		/// <summary>"GET", "POST", ... ("" outside a request).</summary>
		public string GetRequestMethod() => Request?.HttpMethod ?? "";

		/// <summary>The query string as the client sent it, without "?" and undecoded.</summary>
		public string GetRequestQueryString()
		{
			string url = Request?.RawUrl ?? "";
			int i = url.IndexOf('?');
			return i < 0 ? "" : url.Substring(i + 1);
		}

		/// <summary>The cookie's value: the one this request set, else the one the client sent ("" when neither).</summary>
		public string GetCookie(string name)
		{
			if (HttpContext == null)
				return "";
			// Response.Cookies[name] would add an empty cookie to the answer: look it up by its keys.
			HttpCookieCollection set = HttpContext.Response.Cookies;
			if (Array.IndexOf(set.AllKeys, name) >= 0)
				return set[name].Value ?? "";
			return Request.Cookies[name]?.Value ?? "";
		}

		/// <summary>Sends the cookie with the answer; an expiry of DateTime.MinValue makes it last while the browser is open.</summary>
		public short SetCookie(string name, string value, string path, DateTime expires, string domain, int secure)
		{
			if (HttpContext == null)
				return 1;
			var cookie = new HttpCookie(name, value) { Path = string.IsNullOrEmpty(path) ? "/" : path, Secure = secure != 0 };
			if (expires != DateTime.MinValue)
				cookie.Expires = expires;
			if (!string.IsNullOrEmpty(domain))
				cookie.Domain = domain;
			HttpContext.Response.Cookies.Set(cookie);
			return 0;
		}

		/// <summary>The web session of the request's user; outside a request, one that lives as long as this context.</summary>
		public IGxSession GetSession() => session ?? (session = new GxWebSession(this));
	}
}
