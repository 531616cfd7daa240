// Stand-in for the GeneXus runtime (see shared/design.md): what the web panels take from their context:
// the page's HTML output (written to the request's response, or kept in Output outside a request), the
// redirect a page asks for (wjLoc), the ajax state and response, the theme, the messages shown on the
// page and the runtime's message texts. No client script is served here (the pages name gxgral.js,
// which no part holds), so a page runs its events through plain form posts.
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using GeneXus.Http;
using GeneXus.Resources;
using GeneXus.Utils;

namespace GeneXus.Application
{
	public partial interface IGxContext
	{
		/// <summary>The context's number; a context made for a master page takes its panel's.</summary>
		int handle { get; }
		IDictionary<string, GeneXus.Data.IGxDataStore> DataStores { get; }
		string wjLoc { get; set; }
		short wjLocDisableFrm { get; set; }
		short nUserReturn { get; set; }
		short wbHandled { get; set; }
		short wbGlbDoneStart { get; set; }
		msglist GX_msglist { get; set; }
		HttpAjaxContext httpAjaxContext { get; }
		void WriteHtmlText(string text);
		void WriteHtmlTextNl(string text);
		void SendWebValue(string text);
		void CloseHtmlHeader();
		void skipLines(int lines);
		void AddJavascriptSource(string file, string query);
		void AddJavascriptSource(string file, string query, bool userDefined);
		void AddJavascriptSource(string file, string query, bool userDefined, bool isInline);
		void AddJavascriptSource(string file, string query, bool userDefined, bool isInline, bool isDeferred);
		string GetBuildNumber(int build);
		int GetButtonType();
		string GetTheme();
		string BuildHTMLColor(int color);
		string convertURL(string url);
		string PathToRelativeUrl(string path);
		string GetImagePath(string id, string name, string theme);
		string GetImageSrcSet(string url);
		int GetSkinColorByIndex(int index);
		string GetContentType(string fileName);
		string GetLanguage();
		int SetLanguage(string language);
		string GetLanguageProperty(string property);
		string GetMessage(string id);
		string GetMessage(string id, object[] args);
		void StatusMessage(string message);
		bool isAjaxRequest();
		bool isSpaRequest();
		bool isPopUpObject();
		bool WillRedirect();
		void Redirect(string url);
		void DoAjaxRefresh();
		void DoAjaxLoad(int gridId, object row);
		void DoAjaxSetFocus(string control);
		void DispatchAjaxCommands();
		string getJSONResponse();
		bool IsLocalStorageSupported();
		void PushCurrentUrl();
		void SetWrapped(bool wrapped);
		bool ExposeMetadata();
		void setWebReturnParms(object[] parms);
		void setWebReturnParmsMetadata(object[] names);
		void NewWindow(GXWindow window);
		void enableOutput();
		void disableOutput();
		bool isOutputEnabled();
	}

	public partial class GxContext
	{
		msglist messages;
		HttpAjaxContext ajax;
		bool outputOff, headerClosed;
		readonly HashSet<string> scriptsSent = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
		string language;

		static int lastHandle;
		int handleValue;

		public GxContext()
		{
		}

		/// <summary>A context for a panel's master page: the panel's number, data stores (connections) and request.</summary>
		public GxContext(int handle, IDictionary<string, GeneXus.Data.IGxDataStore> dataStores, HttpContext httpContext)
		{
			handleValue = handle;
			foreach (KeyValuePair<string, GeneXus.Data.IGxDataStore> d in dataStores)
				DataStores[d.Key] = d.Value;
			HttpContext = httpContext;
		}

		public int handle => handleValue != 0 ? handleValue : (handleValue = System.Threading.Interlocked.Increment(ref lastHandle));

		IDictionary<string, GeneXus.Data.IGxDataStore> IGxContext.DataStores => DataStores;

		/// <summary>The page's output outside a web request (a page run by code, not by the web host).</summary>
		public readonly StringWriter Output = new StringWriter();

		/// <summary>Where the page asks to go next (CallWebObject); the page is then answered with a redirect.</summary>
		public string wjLoc { get; set; } = "";
		/// <summary>Set with wjLoc by the generated code: 1 when the target replaces the whole page.</summary>
		public short wjLocDisableFrm { get; set; }
		/// <summary>1 once a page returned to its caller (Return command), which ends its events.</summary>
		public short nUserReturn { get; set; }
		/// <summary>1 once an object handled the posted event, so the master page passes it on no further.</summary>
		public short wbHandled { get; set; }
		/// <summary>0 while the Start events of the request run, 1 after.</summary>
		public short wbGlbDoneStart { get; set; }

		/// <summary>The messages the page shows (GxWebStd.gx_msg_list); business components swap in their own.</summary>
		public msglist GX_msglist
		{
			get { return messages ?? (messages = new msglist()); }
			set { messages = value; }
		}

		public HttpAjaxContext httpAjaxContext => ajax ?? (ajax = new HttpAjaxContext(this));

		HttpResponse Response
		{
			get
			{
				HttpContext http = HttpContext;
				return http == null ? null : http.Response;
			}
		}

		internal TextWriter Writer
		{
			get
			{
				if (kept != null)
					return kept;
				HttpResponse r = Response;
				return r == null ? Output : r.Output;
			}
		}

		StringWriter kept;
		bool keepingUntilHead;
		string keptForContent;

		/// <summary>
		/// A panel's Start and events run before its master page draws the page, and what they draw (the rows
		/// an event sends to a grid, with the panel's content up to that grid) belongs in the panel's content:
		/// until the page's head (gx_html_headers: BeginPage) the panel's output is kept for there (DrawContent).
		/// </summary>
		internal void KeepOutput()
		{
			kept = new StringWriter();
			keepingUntilHead = true;
		}

		internal void BeginPage()
		{
			if (!keepingUntilHead)
				return;
			keepingUntilHead = false;
			keptForContent = kept?.ToString();
			kept = null;
		}

		/// <summary>Draws the panel's content, with what its Start and events drew at its start (in its first tag, the content's body).</summary>
		internal void DrawContent(Action draw)
		{
			string before = keptForContent;
			keptForContent = null;
			if (string.IsNullOrEmpty(before))
			{
				draw();
				return;
			}
			StringWriter content = kept = new StringWriter();
			draw();
			if (kept != content)
				return; // a redirect dropped the page
			kept = null;
			string html = content.ToString();
			Writer.Write(html.Insert(html.IndexOf('>') + 1, before));
		}

		/// <summary>The end of the request: what was kept and not drawn (no master page drew the page) is written.</summary>
		internal void WriteKeptOutput()
		{
			BeginPage();
			string rest = keptForContent;
			keptForContent = null;
			if (!string.IsNullOrEmpty(rest))
				Writer.Write(rest);
		}

		public void enableOutput() => outputOff = false;

		public void disableOutput() => outputOff = true;

		public bool isOutputEnabled() => !outputOff;

		/// <summary>Writes to the page, unless output is off or the request was answered with a redirect (by any context).</summary>
		public void WriteHtmlText(string text)
		{
			if (!outputOff && (HttpContext == null || HttpContext.Items["GX_REDIRECT"] == null))
				Writer.Write(text);
		}

		public void WriteHtmlTextNl(string text) => WriteHtmlText(text + "\n");

		/// <summary>Writes a value as text of the page (HTML-encoded).</summary>
		public void SendWebValue(string text) => WriteHtmlText(HttpUtility.HtmlEncode(text ?? ""));

		/// <summary>Ends the page's head, with the small script that stands in for the client runtime (GxWebStd.ClientScript).</summary>
		public void CloseHtmlHeader()
		{
			if (headerClosed)
				return;
			headerClosed = true;
			WriteHtmlTextNl("<script type=\"text/javascript\">" + GxWebStd.ClientScript + "</script>");
			WriteHtmlTextNl("</head>");
		}

		public void skipLines(int lines)
		{
			for (int i = 0; i < lines; i++)
				WriteHtmlText("\n");
		}

		public void AddJavascriptSource(string file, string query) => AddJavascriptSource(file, query, false, true, false);

		public void AddJavascriptSource(string file, string query, bool userDefined) => AddJavascriptSource(file, query, userDefined, true, false);

		public void AddJavascriptSource(string file, string query, bool userDefined, bool isInline) => AddJavascriptSource(file, query, userDefined, isInline, false);

		/// <summary>A script tag for the file (once a page), from the site's folder; a user script's path uses / for \.</summary>
		public void AddJavascriptSource(string file, string query, bool userDefined, bool isInline, bool isDeferred)
		{
			string src = (file ?? "").Trim().Replace('\\', '/');
			if (src.Length == 0 || !scriptsSent.Add(src))
				return;
			if (src.IndexOf('?') < 0)
				src += query ?? "";
			WriteHtmlTextNl("<script type=\"text/javascript\" src=\"" + HttpUtility.HtmlAttributeEncode(convertURL(src)) + "\"" + (isDeferred ? " defer" : "") + "></script>");
		}

		/// <summary>The build number the pages add to their script links (so a new build is fetched again).</summary>
		public string GetBuildNumber(int build) => build.ToString();

		/// <summary>The kind of button the pages draw: buttons submit the form, which runs their event on the server.</summary>
		public int GetButtonType() => GxWebStd.ButtonSubmit;

		public string GetTheme() => theme ?? "";

		/// <summary>An HTML colour (#RRGGBB) of a colour number 0xRRGGBB.</summary>
		public string BuildHTMLColor(int color) => "#" + (color & 0xFFFFFF).ToString("X6");

		/// <summary>A path of the site (any \ becomes /); absolute URLs stay.</summary>
		public string convertURL(string url) => (url ?? "").Replace('\\', '/');

		/// <summary>The URL, relative to the site, of a file under the site's folder (other paths and URLs stay).</summary>
		public string PathToRelativeUrl(string path)
		{
			string p = (path ?? "").Trim();
			string root = GetPhysicalPath();
			if (p.Length > 0 && root.Length > 0 && p.StartsWith(root, StringComparison.OrdinalIgnoreCase))
				p = p.Substring(root.Length);
			return p.Replace('\\', '/');
		}

		/// <summary>
		/// The path of a theme's image by its id. The pages name their images by id (the KB's image table),
		/// and the program ships neither that table nor the images: no id has a path.
		/// </summary>
		public string GetImagePath(string id, string name, string theme) => "";

		/// <summary>The srcset of an image: its URL alone (one resolution).</summary>
		public string GetImageSrcSet(string url) => string.IsNullOrEmpty(url) ? "" : url + " 1x";

		/// <summary>A colour of the page's skin (the theme's palette), which the program's theme (Blank) leaves white.</summary>
		public int GetSkinColorByIndex(int index) => 0xFFFFFF;

		/// <summary>The MIME type of a file, by its name or extension ("pdf", "a.xml").</summary>
		public string GetContentType(string fileName)
		{
			string f = (fileName ?? "").Trim();
			return MimeMapping.GetMimeMapping(f.Contains(".") ? f : "x." + f);
		}

		/// <summary>The language of the texts (setting LANGUAGE, else Spanish, the language of the pages' texts).</summary>
		public string GetLanguage()
		{
			if (language == null)
			{
				string l;
				language = GeneXus.Configuration.Config.GetValueOf("LANGUAGE", out l) && !string.IsNullOrWhiteSpace(l) ? l.Trim() : "Spanish";
			}
			return language;
		}

		public int SetLanguage(string language)
		{
			if (string.IsNullOrWhiteSpace(language))
				return 1;
			this.language = language.Trim();
			return 0;
		}

		/// <summary>A property of the language: "rtl" is "true" for one written right to left (Arabic, Hebrew).</summary>
		public string GetLanguageProperty(string property)
		{
			string l = GetLanguage().ToLowerInvariant();
			return property == "rtl" ? (l.StartsWith("arab") || l.StartsWith("hebrew") ? "true" : "false") : "";
		}

		public string GetMessage(string id) => GXResourceManager.GetMessage(id);

		public string GetMessage(string id, object[] args) => GXResourceManager.GetMessage(id, args);

		/// <summary>A message for the status bar of the browser: shown on the page as an information message; a program
		/// run from the command line (no request) prints it on the console.</summary>
		public void StatusMessage(string message)
		{
			if (HttpContext == null)
				Console.WriteLine(message);
			else
				GX_msglist.addItem(message, 0, "");
		}

		public bool isAjaxRequest() => httpAjaxContext.IsAjaxRequest;

		/// <summary>Single-page-application requests come from the client script only: never here.</summary>
		public bool isSpaRequest() => false;

		/// <summary>Pop-ups are opened by the client script only: no page runs as one here.</summary>
		public bool isPopUpObject() => false;

		public bool WillRedirect() => !string.IsNullOrEmpty(wjLoc);

		/// <summary>
		/// Answers with a redirect to the URL (relative to the page's folder): the page's output so far is
		/// dropped and no more is written. An ajax call gets the redirect as a command of its response.
		/// </summary>
		public void Redirect(string url)
		{
			if (string.IsNullOrEmpty(url))
				return;
			HttpResponse r = Response;
			if (isAjaxRequest())
				httpAjaxContext.AddCommand("redirect", url);
			else if (r != null)
			{
				r.Clear();
				r.StatusCode = 302;
				r.RedirectLocation = url;
				HttpContext.Items["GX_REDIRECT"] = url;
			}
			else
				Output.GetStringBuilder().Clear();
			kept = null;
			keepingUntilHead = false;
			keptForContent = null;
			outputOff = true;
		}

		public void DoAjaxRefresh() => httpAjaxContext.AddCommand("refresh", "");

		public void DoAjaxLoad(int gridId, object row) => httpAjaxContext.AddCommand("load", gridId.ToString());

		public void DoAjaxSetFocus(string control) => httpAjaxContext.AddCommand("focus", control);

		/// <summary>Writes the commands of an ajax call (a redirect...) that the response did not carry yet.</summary>
		public void DispatchAjaxCommands()
		{
			if (isAjaxRequest() && Response != null)
				Response.Write(httpAjaxContext.CommandsJson());
		}

		public string getJSONResponse() => httpAjaxContext.ToJson();

		/// <summary>Whether the browser keeps the URL history itself: that is the client script's, which is not served here.</summary>
		public bool IsLocalStorageSupported() => false;

		/// <summary>Keeps the page's URL for a page that goes back to the previous one: no page of the program does.</summary>
		public void PushCurrentUrl()
		{
		}

		/// <summary>A page is being drawn inside another one (getresponse): it writes into the same output.</summary>
		public void SetWrapped(bool wrapped)
		{
		}

		/// <summary>Whether the pages say in a meta tag which generator built them (setting EXPOSE_METADATA).</summary>
		public bool ExposeMetadata()
		{
			string v;
			return GeneXus.Configuration.Config.GetValueOf("EXPOSE_METADATA", out v) && v.Trim() == "1";
		}

		/// <summary>The values a pop-up returns to its caller (client script): kept in the ajax response.</summary>
		public void setWebReturnParms(object[] parms) => httpAjaxContext.ReturnParms = parms;

		public void setWebReturnParmsMetadata(object[] names) => httpAjaxContext.ReturnParmsMetadata = names;

		/// <summary>Opens the window's URL: the client script opens it (command "popup" of the response).</summary>
		public void NewWindow(GXWindow window) => httpAjaxContext.AddCommand("popup", window.Url);
	}
}
