// Stand-in for the GeneXus runtime (see shared/design.md): how the web host finds the program's objects.
// The site's web.config maps *.aspx to HandlerFactory ("/name.aspx" runs GeneXus.Programs.name,
// "/module.name.aspx" GeneXus.Programs.module.name) and loads RestModule, which routes
// "/rest/<service>[/<operation>]" to the GxRestService class "<service>_services".
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Web;
using System.Web.SessionState;
using GeneXus.Utils;
using Newtonsoft.Json.Linq;

namespace GeneXus.HttpHandlerFactory
{
	public class HandlerFactory : IHttpHandlerFactory
	{
		/// <summary>The web program's assembly, in the site's bin/.</summary>
		internal static readonly Lazy<Assembly> Programs = new Lazy<Assembly>(() => Assembly.Load("GeneXus.Programs"));

		/// <summary>A new instance of the page's class (any case); the host's 404 when no web object has that name.</summary>
		public IHttpHandler GetHandler(HttpContext context, string requestType, string url, string pathTranslated)
		{
			string name = Path.GetFileNameWithoutExtension(VirtualPathUtility.GetFileName(context.Request.FilePath));
			Type type = Programs.Value.GetType("GeneXus.Programs." + name, false, true);
			if (type == null || type.IsAbstract || !typeof(IHttpHandler).IsAssignableFrom(type))
				throw new HttpException(404, "No web object " + name);
			return (IHttpHandler)Create(type);
		}

		public void ReleaseHandler(IHttpHandler handler) { }

		internal static object Create(Type type)
		{
			try
			{
				return Activator.CreateInstance(type);
			}
			catch (TargetInvocationException e)
			{
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				throw;
			}
		}
	}

	/// <summary>Hands the requests under "/rest/" to RestHandler.</summary>
	public class RestModule : IHttpModule
	{
		public void Init(HttpApplication app)
		{
			app.PostResolveRequestCache += (sender, e) =>
			{
				if (app.Request.AppRelativeCurrentExecutionFilePath.StartsWith("~/rest/", StringComparison.OrdinalIgnoreCase))
					app.Context.RemapHandler(new RestHandler());
			};
		}

		public void Dispose() { }
	}

	/// <summary>
	/// Runs a REST service's operation: the one named after "/rest/service/" (its method gxep_name, its
	/// OperationContract name, or its UriTemplate) among those whose WebInvoke method is the request's.
	/// Its parameters come from the JSON object of the body (by name), else from the query string; its
	/// out parameters and result go back as one JSON object (WebMessageBodyStyle.Wrapped).
	/// </summary>
	public class RestHandler : IHttpHandler, IRequiresSessionState
	{
		public bool IsReusable => false;

		public void ProcessRequest(HttpContext context)
		{
			string[] path = context.Request.AppRelativeCurrentExecutionFilePath.Substring("~/rest/".Length).Split(new[] { '/' }, 2);
			string rest = path.Length > 1 ? path[1].Trim('/') : "";
			Type type = Programs().FirstOrDefault(t => t.FullName.EndsWith("." + path[0] + "_services", StringComparison.OrdinalIgnoreCase));
			MethodInfo op = type == null ? null : Operation(type, context.Request.HttpMethod, rest);
			if (op == null)
				throw new HttpException(404, "No REST service " + path[0] + "/" + rest);

			string text = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
			context.Request.InputStream.Position = 0; // the procedures run by a service read the body themselves too
			JObject body = text.Trim().StartsWith("{") ? JObject.Parse(text) : new JObject();
			ParameterInfo[] ps = op.GetParameters();
			object[] args = new object[ps.Length];
			for (int i = 0; i < ps.Length; i++)
			{
				if (ps[i].IsOut)
					continue;
				JToken value = body.Properties().FirstOrDefault(p => string.Equals(p.Name, ps[i].Name, StringComparison.OrdinalIgnoreCase))?.Value;
				string query = context.Request.QueryString[ps[i].Name];
				args[i] = value != null ? Read(value, ps[i].ParameterType) : query != null ? Read(query, ps[i].ParameterType) : null;
			}
			context.Response.ContentType = "application/json; charset=utf-8";
			var service = (GxRestService)HandlerFactory.Create(type);
			object result;
			try
			{
				result = op.Invoke(service, args);
			}
			catch (TargetInvocationException e)
			{
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				throw;
			}
			if (service.Answered)
				return;
			var reply = new StringBuilder();
			if (op.ReturnType != typeof(void))
				Member(reply, (Attribute(op, "OperationContractAttribute", "Name") ?? op.Name) + "Result", result, op.ReturnType);
			for (int i = 0; i < ps.Length; i++)
				if (ps[i].ParameterType.IsByRef)
					Member(reply, ps[i].Name, args[i], ps[i].ParameterType.GetElementType());
			if (reply.Length > 0)
				context.Response.Write("{" + reply + "}");
		}

		static Type[] programs;

		static Type[] Programs()
		{
			if (programs == null)
			{
				Type[] all;
				try { all = HandlerFactory.Programs.Value.GetTypes(); }
				catch (ReflectionTypeLoadException e) { all = e.Types.Where(t => t != null).ToArray(); }
				programs = all.Where(t => typeof(GxRestService).IsAssignableFrom(t)).ToArray();
			}
			return programs;
		}

		static MethodInfo Operation(Type type, string verb, string rest)
		{
			MethodInfo byTemplate = null;
			foreach (MethodInfo m in type.GetMethods(BindingFlags.Public | BindingFlags.Instance))
			{
				if (!m.GetCustomAttributes(false).Any(a => a.GetType().Name == "WebInvokeAttribute")
					|| !string.Equals(Attribute(m, "WebInvokeAttribute", "Method") ?? "POST", verb, StringComparison.OrdinalIgnoreCase))
					continue;
				if (rest != "" && new[] { "gxep_" + rest, rest }.Contains(m.Name, StringComparer.OrdinalIgnoreCase)
					|| rest != "" && string.Equals(Attribute(m, "OperationContractAttribute", "Name"), rest, StringComparison.OrdinalIgnoreCase))
					return m;
				if (byTemplate == null && string.Equals((Attribute(m, "WebInvokeAttribute", "UriTemplate") ?? "").Trim('/'), rest, StringComparison.OrdinalIgnoreCase))
					byTemplate = m;
			}
			return byTemplate;
		}

		/// <summary>A property of the method's attribute of that type name (System.ServiceModel's, read by name).</summary>
		static string Attribute(MethodInfo m, string attribute, string property)
		{
			object a = m.GetCustomAttributes(false).FirstOrDefault(x => x.GetType().Name == attribute);
			return a?.GetType().GetProperty(property)?.GetValue(a) as string;
		}

		static object Read(JToken value, Type type)
		{
			if (value is JValue v && (type == typeof(string) || type.IsPrimitive || type == typeof(decimal)))
				return v.Value == null ? null : Convert.ChangeType(v.Value, type);
			using (var s = new MemoryStream(Encoding.UTF8.GetBytes(value.ToString(Newtonsoft.Json.Formatting.None))))
				return new DataContractJsonSerializer(type).ReadObject(s);
		}

		static void Member(StringBuilder reply, string name, object value, Type type)
		{
			if (reply.Length > 0)
				reply.Append(',');
			reply.Append(JsonConvertName(name)).Append(':');
			if (value == null)
			{
				reply.Append("null");
				return;
			}
			using (var s = new MemoryStream())
			{
				new DataContractJsonSerializer(type).WriteObject(s, value);
				reply.Append(Encoding.UTF8.GetString(s.ToArray()));
			}
		}

		static string JsonConvertName(string name) => new JValue(name).ToString(Newtonsoft.Json.Formatting.None);
	}
}
