// Stand-in for the GeneXus runtime (see shared/design.md): GXHttpHandler, the base of the web objects
// (web panels, master pages, web components, web procedures, business components). The web host's
// handler factory creates the object for /name.aspx and calls ProcessRequest, which runs the object's
// generated webExecute: it reads its parameters (GetFirstPar/GetNextPar), the posted fields (cgiGet),
// runs its events and writes its page through the context (GxWebStd).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Web;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Utils;

namespace GeneXus.Http
{
	public partial class GXHttpHandler : IHttpHandler
	{
		public IGxContext context { get; set; }
		/// <summary>Whether the object owns its context (created it): then it closes the context's connections when done.</summary>
		public bool IsMain;
		protected bool isStatic;
		string[] parms;
		int parmIndex;
		bool namedParms;
		readonly Dictionary<string, string> postChanges = new Dictionary<string, string>();

		public bool IsReusable => false;

		/// <summary>Runs the object for the request (its parameters and posted fields are the request's).</summary>
		public void ProcessRequest(HttpContext httpContext)
		{
			webExecute();
			(context as GxContext)?.WriteKeptOutput();
		}

		public virtual void webExecute()
		{
		}

		protected virtual void ExecutePrivate()
		{
		}

		protected virtual void executePrivate() => ExecutePrivate();

		protected virtual void createObjects()
		{
		}

		public virtual void initialize()
		{
		}

		public virtual void initialize_properties()
		{
		}

		public virtual void InitializeDynEvents()
		{
		}

		public virtual void cleanup()
		{
		}

		protected virtual void CloseCursors()
		{
		}

		public void CloseOpenCursors() => CloseCursors();

		protected virtual bool IsSpaSupported() => true;

		public virtual string GetPgmname() => GetType().Name;

		public virtual string GetPgmdesc() => "";

		public virtual void setparameters(object[] parms)
		{
		}

		public virtual string getresponse(string sGXDynURL) => "";

		public virtual bool CompressHtmlResponse() => false;

		public virtual bool SupportAjaxEvent() => true;

		protected virtual EncryptionType GetEncryptionType() => EncryptionType.SITE;

		/// <summary>The messages shown on the page: the context's (a business component swaps in its own list).</summary>
		protected msglist GX_msglist => context.GX_msglist;

		/// <summary>The end of the object's run: one that made its own context lets go of its connections.</summary>
		public void ExitApp()
		{
			if (IsMain)
				context.CloseConnections();
		}

		public void exitApplication() => ExitApp();

		/// <summary>Runs the object in the background (its fields hold the parameters), in a context of its own.</summary>
		protected void SubmitImpl()
		{
			GxContext own = new GxContext();
			DataStoreUtil.LoadDataStores(own);
			own.SetSubmitInitialConfig(context);
			context = own;
			IsMain = true;
			initialize();
			Submit(state => ExecutePrivate(), this);
		}

		/// <summary>Runs work(state) on a pool thread, in the caller's culture; what it throws is logged.</summary>
		protected void Submit(Action<object> work, object state)
		{
			ThreadPool.QueueUserWorkItem(PropagateCulture(s =>
			{
				try
				{
					work(s);
				}
				catch (Exception e)
				{
					GXUtil.SaveToEventLog("Submit " + GetType().Name, e);
				}
			}), state);
		}

		public static WaitCallback PropagateCulture(WaitCallback callback) => GeneXus.Procedure.GXProcedure.PropagateCulture(callback);

		// ---- the request: ajax modes, output, parameters, posted fields

		protected void setAjaxCallMode() => context.httpAjaxContext.AjaxMode = 1;

		protected void setAjaxEventMode() => context.httpAjaxContext.AjaxMode = 1;

		protected void SetAjaxCallMode() => setAjaxCallMode();

		protected void SetAjaxEventMode() => setAjaxEventMode();

		public bool isAjaxCallMode() => context.httpAjaxContext.AjaxMode == 1;

		public bool IsAjaxCallMode() => isAjaxCallMode();

		/// <summary>A full refresh by ajax: the request's first parameter is gxfullajaxEvt.</summary>
		public bool isFullAjaxMode()
		{
			if (context.httpAjaxContext.AjaxMode == 0 && RequestParms().FirstOrDefault() == "gxfullajaxEvt")
				context.httpAjaxContext.AjaxMode = 2;
			return context.httpAjaxContext.AjaxMode == 2;
		}

		protected void enableOutput() => context.enableOutput();

		protected void disableOutput() => context.disableOutput();

		protected bool isOutputEnabled() => context.isOutputEnabled();

		protected bool isJsOutputEnabled() => jsOutput;

		protected void enableJsOutput() => jsOutput = true;

		protected void disableJsOutput() => jsOutput = false;

		bool jsOutput = true;

		/// <summary>Sends what the page wrote so far to the browser.</summary>
		protected void flushBuffer()
		{
			if (context.HttpContext != null)
				context.HttpContext.Response.Flush();
		}

		/// <summary>Writes text as it is to the response (the JSON of an ajax call, a grid's rows...).</summary>
		protected void AddString(string text)
		{
			if (context.HttpContext != null)
				context.HttpContext.Response.Write(text);
			else
				((GxContext)context).Output.Write(text);
		}

		string[] RequestParms()
		{
			if (parms == null)
				SetQueryString(context.GetRequestQueryString());
			return parms;
		}

		/// <summary>
		/// The parameters the page reads with GetFirstPar/GetNextPar: the query string's values, separated by
		/// commas (each URL-encoded, see UrlEncode) or, in the name=value&amp;... form, the values of the names
		/// (an encrypted query ends in "=" and is one value).
		/// </summary>
		protected void SetQueryString(string query)
		{
			string q = query ?? "";
			if (q.StartsWith("?"))
				q = q.Substring(1);
			namedParms = q.Contains('&') || System.Text.RegularExpressions.Regex.IsMatch(q, @"^[A-Za-z_]\w*=[^=]");
			parms = q.Length == 0 ? new string[0] : q.Split(namedParms ? '&' : ',');
			parmIndex = 0;
		}

		string ParmValue(string p)
		{
			int eq = namedParms ? p.IndexOf('=') : -1;
			return HttpUtility.UrlDecode(eq < 0 ? p : p.Substring(eq + 1));
		}

		/// <summary>The first parameter (the one named so in the name=value form); GetNextPar goes on from it.</summary>
		protected string GetFirstPar(string name)
		{
			string[] p = RequestParms();
			parmIndex = 0;
			string named = namedParms ? p.FirstOrDefault(x => x.StartsWith(name + "=", StringComparison.OrdinalIgnoreCase)) : null;
			if (named != null)
				return ParmValue(named);
			return GetNextPar();
		}

		protected string GetNextPar()
		{
			string[] p = RequestParms();
			return parmIndex < p.Length ? ParmValue(p[parmIndex++]) : "";
		}

		/// <summary>A parameter by name (query string name=value; in the comma form, the next value after GetFirstPar), else a posted field.</summary>
		protected string GetPar(string name)
		{
			if (!namedParms && parmIndex > 0 && parmIndex < RequestParms().Length)
				return GetNextPar();
			string named = RequestParms().FirstOrDefault(x => namedParms && x.StartsWith(name + "=", StringComparison.OrdinalIgnoreCase));
			return named != null ? ParmValue(named) : cgiGet(name);
		}

		protected object getParm(object[] parms, int index) => parms != null && index < parms.Length ? parms[index] : null;

		/// <summary>
		/// A posted field (a posted file: the path it is kept at). A field posted more than once (a submit button sends _EventName beside the form's
		/// empty one) gives its last non-empty value; one the form did not post comes from its GXState field.
		/// </summary>
		public string cgiGet(string name)
		{
			string v;
			if (postChanges.TryGetValue(name, out v))
				return v ?? "";
			HttpContext http = context.HttpContext;
			if (http == null)
				return "";
			HttpPostedFile upload = http.Request.Files[name];
			if (upload != null && upload.ContentLength > 0)
				return postChanges[name] = SaveUpload(upload);
			string[] posted = http.Request.Form.GetValues(name);
			if (posted != null)
				return posted.LastOrDefault(x => x.Length > 0) ?? "";
			return context.httpAjaxContext.PostedState(name) ?? "";
		}

		/// <summary>A file posted by a file field (a blob variable): kept in the temporary folder under a new name with its
		/// extension; the field's value is that file's path.</summary>
		static string SaveUpload(HttpPostedFile upload)
		{
			string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + System.IO.Path.GetExtension(upload.FileName));
			upload.SaveAs(path);
			return path;
		}

		/// <summary>Changes (or empties) a posted field as the page reads it from now on.</summary>
		protected void ChangePostValue(string name, string value) => postChanges[name] = value;

		protected void DeletePostValue(string name) => postChanges[name] = "";

		/// <summary>The file name (without folder) and type (extension) of an uploaded file.</summary>
		protected string CGIGetFileName(string name)
		{
			HttpPostedFile f = context.HttpContext == null ? null : context.HttpContext.Request.Files[name];
			return f == null ? "" : System.IO.Path.GetFileNameWithoutExtension(f.FileName);
		}

		protected string CGIGetFileType(string name)
		{
			HttpPostedFile f = context.HttpContext == null ? null : context.HttpContext.Request.Files[name];
			return f == null ? "" : System.IO.Path.GetExtension(f.FileName).TrimStart('.');
		}

		// ---- what the page sends back

		public void AssignAttri(string prefix, bool isMasterPage, string name, object value) => context.httpAjaxContext.ajax_rsp_assign_attri(prefix, isMasterPage, name, value);

		public void AssignProp(string prefix, bool isMasterPage, string control, string property, string value, bool sendAjax) => context.httpAjaxContext.ajax_rsp_assign_prop(prefix, isMasterPage, control, property, value, sendAjax);

		public void AssignProp(string prefix, bool isMasterPage, string control, string property, bool sendAjax) => AssignProp(prefix, isMasterPage, control, property, "", sendAjax);

		/// <summary>Which fields an event reads and sets: what the client script sends in its ajax calls, which are not served here.</summary>
		protected void setEventMetadata(string eventName, string metadata)
		{
		}

		/// <summary>Goes to another page after the events: a redirect to the URL.</summary>
		protected void CallWebObject(string url) => context.wjLoc = url;

		/// <summary>A link to an object of the site (its URL as it is).</summary>
		protected string formatLink(string url) => url ?? "";

		/// <summary>A link with parameters: name=value pairs when names are given, else the values separated by commas.</summary>
		protected string formatLink(string url, object[] parms, string[] names)
		{
			if (parms == null || parms.Length == 0)
				return formatLink(url);
			IEnumerable<string> values = parms.Select(p => Convert.ToString(p, System.Globalization.CultureInfo.InvariantCulture));
			if (names != null && names.Length == parms.Length)
				values = values.Select((v, i) => names[i] + "=" + v);
			return url + "?" + string.Join(names != null && names.Length == parms.Length ? "&" : ",", values);
		}

		/// <summary>A parameter value of a link (a comma in it would split it).</summary>
		protected string UrlEncode(string value) => GXUtil.UrlEncode(value);

		protected string UriEncrypt64(string text, string key) => Crypto.UriEncrypt64(text, key);

		protected string UriDecrypt64(string text, string key) => Crypto.UriDecrypt64(text, key);

		protected string Encrypt64(string text, string key) => Crypto.Encrypt64(text, key);

		protected string Decrypt64(string text, string key) => Crypto.Decrypt64(text, key);

		protected string GetEncryptedHash(string value, string key) => Crypto.GetEncryptedHash(value, key);

		/// <summary>A signature of a value that the page sends and must get back unchanged.</summary>
		protected string GetSecureSignedToken(string prefix, object value, IGxContext context) => GetSecureSignedToken(prefix, value);

		protected string GetSecureSignedToken(string prefix, object value)
		{
			string text = value is GxUserType ? ((GxUserType)value).ToJSonString(false) : value is IGxCollection ? ((IGxCollection)value).ToJSonString(false) : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
			return Crypto.GetEncryptedHash((prefix ?? "") + text, Crypto.GetSiteKey());
		}

		protected string GetHash(string prefix, string value) => GetSecureSignedToken(prefix, value);

		/// <summary>The key the ajax calls of the session are encrypted with (kept in the session).</summary>
		string AjaxKey
		{
			get
			{
				System.Web.SessionState.HttpSessionState s = context.HttpContext == null ? null : context.HttpContext.Session;
				if (s == null)
					return Crypto.GetSiteKey();
				string key = s["GX_AJAX_KEY"] as string;
				if (key == null)
					s["GX_AJAX_KEY"] = key = Crypto.GetEncryptionKey();
				return key;
			}
		}

		/// <summary>The token an ajax call of the session must carry (header or field AJAX_SECURITY_TOKEN).</summary>
		string SecurityToken => Crypto.GetEncryptedHash(context.HttpContext == null || context.HttpContext.Session == null ? "" : context.HttpContext.Session.SessionID, AjaxKey);

		/// <summary>A parameter of an ajax call, encrypted with the session's ajax key; any other stays as it is.</summary>
		protected string DecryptAjaxCall(string value)
		{
			if (!context.isAjaxRequest() && context.HttpContext != null && context.HttpContext.Request.Headers["AJAX_SECURITY_TOKEN"] == null)
				return value;
			string d = Crypto.Decrypt64(value, AjaxKey);
			return d.Length > 0 ? d : value;
		}

		/// <summary>Whether the request may run: an ajax call must carry the session's security token.</summary>
		protected bool IsValidAjaxCall(bool insideAjaxCall)
		{
			if (!insideAjaxCall || context.HttpContext == null)
				return true;
			string sent = context.HttpContext.Request.Headers["AJAX_SECURITY_TOKEN"] ?? cgiGet("AJAX_SECURITY_TOKEN");
			bool ok = sent == SecurityToken;
			if (!ok)
			{
				context.HttpContext.Response.StatusCode = 403;
				GXUtil.WriteLogError(GetPgmname() + ": ajax call without the session's security token (403 Forbidden)");
			}
			return ok;
		}

		protected void SendSecurityToken(string prefix) => GxWebStd.gx_hidden_field(context, prefix + "AJAX_SECURITY_TOKEN", SecurityToken);

		protected void SendAjaxEncryptionKey() => GxWebStd.gx_hidden_field(context, "GX_AJAX_KEY", AjaxKey);

		/// <summary>The commands for the client script (a window to open...), in GXState.</summary>
		protected void SendServerCommands() => context.httpAjaxContext.ajax_rsp_assign_hidden("GX_SRV_COMMANDS", context.httpAjaxContext.CommandsJson());

		/// <summary>A method of a user control of the page (a timer's Start or Stop...), for the client script: a command in GXState.</summary>
		protected void executeUsercontrolMethod(string prefix, bool isMasterPage, string container, string method, string input, object[] parms) =>
			context.httpAjaxContext.AddCommand("ucmethod", Newtonsoft.Json.JsonConvert.SerializeObject(new { c = prefix + container, m = method, p = parms }));

		/// <summary>The page's GXState field: the values it keeps between its requests.</summary>
		protected void SendState() => GxWebStd.gx_hidden_field(context, "GXState", context.httpAjaxContext.StateJson());

		/// <summary>The page's web components go in its GXState field with its other state (SendState).</summary>
		protected void SendComponentObjects()
		{
		}

		protected void SendWebComponentState()
		{
		}

		/// <summary>A web component of the page, in its GXState (GX_CMP_OBJS).</summary>
		protected void AddComponentObject(string prefix, string name, bool justCreated) => context.httpAjaxContext.AddComponent(prefix, name);

		/// <summary>Reads a hidden value (JSON) back into the SDT or collection.</summary>
		protected void ajax_req_read_hidden_sdt(string json, object sdt)
		{
			if (string.IsNullOrEmpty(json))
				return;
			if (sdt is GxUserType)
				((GxUserType)sdt).FromJSonString(json);
			else if (sdt is IGxCollection)
				((IGxCollection)sdt).FromJSonString(json);
		}

		/// <summary>
		/// An ajax call of one of the object's functions (a validation, a grid's new rows...): runs the method
		/// of that name with the call's next parameters and answers with what it changed (JSON).
		/// </summary>
		protected void dyncall(string method)
		{
			MethodInfo m = GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				.FirstOrDefault(x => string.Equals(x.Name, method, StringComparison.OrdinalIgnoreCase) && x.DeclaringType != typeof(GXHttpHandler));
			if (m == null)
				throw new HttpException(404, GetPgmname() + " has no function " + method);
			object[] args = m.GetParameters().Select(p => ParmAs(GetNextPar(), p.ParameterType)).ToArray();
			m.Invoke(this, args);
			AddString(context.getJSONResponse());
		}

		object ParmAs(string value, Type type)
		{
			if (type == typeof(string))
				return value;
			if (type == typeof(bool))
				return StringUtil.StrToBool(value);
			if (type == typeof(DateTime))
				return context.localUtil.CToT(value);
			if (typeof(GxUserType).IsAssignableFrom(type) || typeof(IGxCollection).IsAssignableFrom(type))
			{
				object o = type.GetConstructor(new[] { typeof(IGxContext) }) != null ? Activator.CreateInstance(type, context) : Activator.CreateInstance(type);
				ajax_req_read_hidden_sdt(value, o);
				return o;
			}
			return Convert.ChangeType(NumberUtil.Val(value, "."), type);
		}

		// ---- styles of the page

		protected void AddStyleSheetFile(string file, string query) => AddStyleSheetFile(file, query, false);

		protected void AddStyleSheetFile(string file, string query, bool isGxThemeHidden)
		{
			string href = (file ?? "").Replace('\\', '/');
			if (href.Length > 0)
				context.WriteHtmlTextNl("<link rel=\"stylesheet\" type=\"text/css\" href=\"" + HttpUtility.HtmlAttributeEncode(href + (href.Contains('?') ? "" : query)) + "\">");
		}

		/// <summary>The theme's style sheet (Resources/&lt;language&gt;/&lt;theme&gt;.css).</summary>
		protected void AddThemeStyleSheetFile(string kbPrefix, string file, string query) => AddStyleSheetFile("Resources/" + context.GetLanguage() + "/" + file, query);

		protected void AddThemeStyleSheetFile(string kbPrefix, string file, string query, bool isGxThemeHidden) => AddThemeStyleSheetFile(kbPrefix, file, query);

		/// <summary>The style sheets were all written (as they came).</summary>
		protected void CloseStyles()
		{
		}

		/// <summary>The query the pages add to their style and script links: the program's build (changes with it).</summary>
		protected string GetCacheInvalidationToken() => GetType().Assembly.GetName().Version.ToString().Replace(".", "");

		/// <summary>Single-page-application requests come from the client script: nothing to check here.</summary>
		protected void ValidateSpaRequest()
		{
		}

		// ---- web components

		/// <summary>The web component of that name (class ns.name, created with the arguments), or a null component.</summary>
		public static GXWebComponent getWebComponent(object caller, string ns, string name, object[] ctorArgs)
		{
			Type callerType = caller as Type ?? caller.GetType();
			Type t = string.IsNullOrEmpty(name) ? null : callerType.Assembly.GetType(ns + "." + name.ToLowerInvariant(), false, true);
			if (t == null || !typeof(GXWebComponent).IsAssignableFrom(t))
				return new GXNullWebComponent();
			return (GXWebComponent)Activator.CreateInstance(t, ctorArgs);
		}
	}
}
