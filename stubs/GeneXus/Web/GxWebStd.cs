// Stand-in for the GeneXus runtime (see shared/design.md): GxWebStd, which writes the HTML of a web panel's
// controls to the page (through the context). Each function takes the arguments its generated callers pass
// (several generator versions: several argument counts); the arguments that only the client script uses
// (tab order, ajax ids, help files) are left out of the HTML. Controls that are not visible are still
// written (hidden), as their values go and come back with the form.
//
// No client script is served here (the pages name gxgral.js, which no part holds). A control that runs a
// server event (its "'prefix',false,'EVENT.'" argument) does it by posting the form with _EventName set to
// that event: a button submits it as its value, and ClientScript, the small script the head carries
// instead of the client runtime, posts the events of text blocks and combo boxes (gx.evt.execEvt) and
// shows the page (which the panels draw transparent until the client script runs).
using System;
using System.Text;
using System.Web;
using GeneXus.Application;
using GeneXus.WebControls;

namespace GeneXus.Utils
{
	public static partial class GxWebStd
	{
		public const int ButtonSubmit = 1, ButtonButton = 2;

		/// <summary>The stand-in for the client runtime: shows the page, posts events, and ignores the rest of gx.*.</summary>
		public const string ClientScript =
			"(function(){function post(e){var f=document.forms.MAINFORM;if(!f)return;var h=f.querySelector('input[type=hidden][name=_EventName]');if(h)h.value=e;f.submit();}" +
			"function nop(){return gx;}var gx=new Proxy(nop,{get:function(t,k){return k=='execEvt'?function(p,b,e){post(e);}:gx;},apply:function(){return gx;}});window.gx=gx;" +
			"document.addEventListener('DOMContentLoaded',function(){document.body.style.opacity='1';});})();";

		static string Enc(string s) => HttpUtility.HtmlAttributeEncode(s ?? "");

		/// <summary>An attribute (none when the value is empty).</summary>
		public static string Attr(string name, string value) => string.IsNullOrEmpty(value) ? "" : " " + name + "=\"" + Enc(value) + "\"";

		/// <summary>The server event of a control's event argument ('prefix',false,'EVENT.'); "" for none or a client event.</summary>
		public static string EventName(string jsEvent)
		{
			string[] parts = Quoted(jsEvent);
			string e = parts.Length > 2 ? parts[2] : "";
			return e.EndsWith(".") ? e : "";
		}

		static string[] Quoted(string s)
		{
			System.Collections.Generic.List<string> parts = new System.Collections.Generic.List<string>();
			StringBuilder cur = new StringBuilder();
			bool inq = false;
			s = s ?? "";
			for (int i = 0; i < s.Length; i++)
			{
				char c = s[i];
				if (c == '\\' && i + 1 < s.Length) { cur.Append(s[++i]); continue; }
				if (c == '\'') { inq = !inq; continue; }
				if (c == ',' && !inq) { parts.Add(cur.ToString()); cur.Clear(); continue; }
				cur.Append(c);
			}
			parts.Add(cur.ToString());
			return parts.ToArray();
		}

		static string Script(string eventName, string on) => eventName.Length == 0 ? "" : " " + on + "=\"gx.evt.execEvt('',false,'" + Enc(eventName.Replace("'", "\\'")) + "',this)\"";

		static string Style(int visible, string style, string more = "")
		{
			string s = (visible == 0 ? "display:none;" : "") + more + (style ?? "");
			return Attr("style", s);
		}

		static string Size(int size, string unit) => size <= 0 ? "" : (unit == "chr" || unit == "row" ? size + "em" : size + (string.IsNullOrEmpty(unit) ? "px" : unit));

		static void Write(IGxContext context, string html) => context.WriteHtmlText(html);

		// ---- the page

		/// <summary>The HTTP headers of an HTML page: its type (UTF-8) and no caching.</summary>
		public static void set_html_headers(IGxContext context, int doctype, string contentType, string extra)
		{
			HttpContext http = context.HttpContext;
			if (http == null || context.isAjaxRequest())
				return;
			http.Response.ContentType = "text/html";
			http.Response.Charset = "utf-8";
			http.Response.AppendHeader("Cache-Control", "no-store");
		}

		/// <summary>The start of the page: doctype, html and head with the form's meta tags.</summary>
		public static void gx_html_headers(IGxContext context, int doctype, string contentType, string extra, GXWebListControl meta, GXWebListControl metaEquiv) => gx_html_headers(context, doctype, contentType, extra, meta, metaEquiv, false);

		public static void gx_html_headers(IGxContext context, int doctype, string contentType, string extra, GXWebListControl meta, GXWebListControl metaEquiv, bool isResponsive)
		{
			(context as GxContext)?.BeginPage();
			set_html_headers(context, doctype, contentType, extra);
			StringBuilder b = new StringBuilder("<!DOCTYPE html>\n<html>\n<head>\n<meta charset=\"utf-8\">\n");
			if (metaEquiv != null)
				foreach (var m in metaEquiv.Items)
					b.Append("<meta http-equiv=\"" + Enc(m.Key) + "\" content=\"" + Enc(m.Value) + "\">\n");
			if (meta != null)
				foreach (var m in meta.Items)
					b.Append("<meta name=\"" + Enc(m.Key) + "\" content=\"" + Enc(m.Value) + "\">\n");
			if (isResponsive)
				b.Append("<meta name=\"viewport\" content=\"width=device-width, initial-scale=1\">\n");
			Write(context, b.ToString());
		}

		public static void ClassAttribute(IGxContext context, string cls) => Write(context, Attr("class", cls));

		/// <summary>Answers with the redirect an event asked for (CallWebObject), if any; true when it did.</summary>
		public static bool gx_redirect(IGxContext context)
		{
			if (!context.WillRedirect())
				return false;
			context.Redirect(context.wjLoc);
			return true;
		}

		/// <summary>The messages of the page (context.GX_msglist): errors and information, each in its own line.</summary>
		public static void gx_msg_list(IGxContext context, string id, int displayMode, string style, string cls, string prefix, string inGrid)
		{
			StringBuilder b = new StringBuilder("<div id=\"" + Enc(prefix + "gxErrorViewer") + "\" class=\"ErrorViewer gx_ev\">");
			foreach (SdtMessages_Message m in context.GX_msglist)
				b.Append("<span class=\"" + (m.gxTpr_Type == 1 ? "gx-error-message" : "gx-warning-message") + "\">" + HttpUtility.HtmlEncode(m.gxTpr_Description) + "</span><br>");
			Write(context, b.Append("</div>").ToString());
		}

		// ---- layout

		public static void gx_div_start(IGxContext context, string name, int visible, int width, string widthUnit, int height, string heightUnit, string cls, string hAlign, string vAlign, string htmlTag, string style, string tag)
		{
			string size = (width > 0 ? "width:" + width + widthUnit + ";" : "") + (height > 0 ? "height:" + height + heightUnit + ";" : "");
			Write(context, "<" + (string.IsNullOrEmpty(tag) ? "div" : tag) + Attr("id", name) + Attr("class", cls) + Style(visible, style, size) + ">");
		}

		public static void gx_div_end(IGxContext context, string hAlign, string vAlign) => gx_div_end(context, hAlign, vAlign, "div");

		public static void gx_div_end(IGxContext context, string hAlign, string vAlign, string tag) => Write(context, "</" + (string.IsNullOrEmpty(tag) ? "div" : tag) + ">");

		public static void gx_table_start(IGxContext context, string name, string internalName, string attributes, string cls, int border, string align, string title, int cellPadding, int cellSpacing, string style, string rules, string tooltip, int visible) =>
			gx_table_start(context, name, internalName, attributes, cls, border, align, title, cellPadding, cellSpacing, style, rules, visible);

		public static void gx_table_start(IGxContext context, string name, string internalName, string attributes, string cls, int border, string align, string title, int cellPadding, int cellSpacing, string style, string rules, int role)
		{
			Write(context, "<table" + Attr("id", name) + Attr("class", cls) + Attr("align", align) + " border=\"" + border + "\" cellpadding=\"" + cellPadding + "\" cellspacing=\"" + cellSpacing + "\"" + Attr("style", style) + Attr("rules", rules) + ">");
		}

		public static void gx_embedded_page(IGxContext context, string name, string source, int visible, int width, string widthUnit, int height, string heightUnit, int border, string align, string cls, string scrolling)
		{
			Write(context, "<iframe" + Attr("id", name) + Attr("src", source) + Attr("class", cls) + Style(visible, "", "width:" + width + widthUnit + ";height:" + height + heightUnit + ";border:" + border + "px;") + Attr("scrolling", scrolling) + "></iframe>");
		}

		// ---- controls

		public static void gx_hidden_field(IGxContext context, string name, string value) => Write(context, "<input type=\"hidden\" name=\"" + Enc(name) + "\" id=\"" + Enc(name) + "\" value=\"" + Enc(value) + "\">");

		public static void gx_boolean_hidden_field(IGxContext context, string name, bool value) => gx_hidden_field(context, name, StringUtil.BoolToStr(value));

		/// <summary>A text block: its caption as text (format 0) or as HTML (1, 2); a link when it has one; its event on a click.</summary>
		public static void gx_label_ctrl(IGxContext context, string name, string caption, string link, string linkTarget, string jsonClick, string jsEvent, string style, string cls, int eventType, string tooltip, int visible, int enabled, int format, string helpFile) =>
			Label(context, name, caption, link, linkTarget, jsEvent, style, cls, tooltip, visible, format);

		public static void gx_label_ctrl(IGxContext context, string name, string caption, string link, string linkTarget, string jsonClick, string jsEvent, string style, string cls, int eventType, string tooltip, int visible, int enabled, int isHtml, int format, string helpFile) =>
			Label(context, name, caption, link, linkTarget, jsEvent, style, cls, tooltip, visible, format);

		static void Label(IGxContext context, string name, string caption, string link, string linkTarget, string jsEvent, string style, string cls, string tooltip, int visible, int format)
		{
			string text = format == 0 ? HttpUtility.HtmlEncode(caption ?? "") : caption ?? "";
			if (!string.IsNullOrEmpty(link))
				text = "<a href=\"" + Enc(link) + "\"" + Attr("target", linkTarget) + ">" + text + "</a>";
			Write(context, "<span" + Attr("id", name) + Attr("class", cls) + Style(visible, style) + Attr("title", tooltip) + Script(EventName(jsEvent), "onclick") + ">" + text + "</span>");
		}

		/// <summary>A button: a submit button whose value is its server event (_EventName), else a plain button.</summary>
		public static void gx_button_ctrl(IGxContext context, string name, string clientCode, string caption, string jsonClick, int eventType, string tooltip, string image, string style, string cls, int visible, int enabled, string buttonStyle, string jsEvent, string tags, string accessKey, int buttonType, string helpFile)
		{
			string e = EventName(jsEvent);
			bool submit = e.Length > 0 && buttonType != ButtonButton;
			Write(context, "<button type=\"" + (submit ? "submit" : "button") + "\"" + Attr("id", name) + (submit ? " name=\"_EventName\"" + Attr("value", e) : "") + Attr("class", cls) + Style(visible, style) + Attr("title", tooltip) + (enabled == 0 ? " disabled" : "") + " " + (tags ?? "") + ">" + HttpUtility.HtmlEncode(caption ?? "") + "</button>");
		}

		public static void gx_checkbox_ctrl(IGxContext context, string name, string value, string link, string linkTarget, int visible, int enabled, string checkedValue, string caption, string style, string cls, string tooltip, string accessKey, string tags)
		{
			bool on = (value ?? "").Trim() == (checkedValue ?? "").Trim();
			StringBuilder b = new StringBuilder("<input type=\"checkbox\"" + Attr("id", name) + " name=\"" + Enc(name) + "\" value=\"" + Enc(checkedValue) + "\"" + Attr("class", cls) + Style(visible, style) + (on ? " checked" : "") + (enabled == 0 ? " disabled" : "") + " " + (tags ?? "") + ">");
			if (enabled == 0 && on)
				b.Append("<input type=\"hidden\" name=\"" + Enc(name) + "\" value=\"" + Enc(checkedValue) + "\">");
			if (!string.IsNullOrEmpty(caption))
				b.Append("<label for=\"" + Enc(name) + "\"" + Style(visible, "") + ">" + HttpUtility.HtmlEncode(caption) + "</label>");
			Write(context, b.ToString());
		}

		/// <summary>A single line edit; a password (isPassword -1) hides its text; a read-only one (enabled 0) shows its formatted value.</summary>
		// A later generator version's grid cells (383's zaltarex) pass one more string before the json click. A grid
		// row draws with the first overload that takes its arguments (with or without the help file), so this one
		// stands before the next, which takes as many arguments with the help file.
		public static void gx_single_line_edit(IGxContext context, string name, string value, string formattedValue, string tags, string jsEvent, string link, string linkTarget, string tooltip, string placeholder, string s10, string jsonClick, int eventType, string cls, string style, string roClass, string s16, string s17, int visible, int enabled, int readOnly, string inputType, string step, int size, string sizeUnit, int rows, string rowsUnit, int maxLength, int isPassword, int p29, int p30, int p31, int p32, int p33, bool p34, string domain, string align, bool p37, string p38, string helpFile) =>
			Edit(context, name, value, formattedValue, tags, link, linkTarget, tooltip, placeholder, cls, style, visible, enabled, size, sizeUnit, maxLength, isPassword, align, domain);

		public static void gx_single_line_edit(IGxContext context, string name, string value, string formattedValue, string tags, string jsEvent, string link, string linkTarget, string tooltip, string placeholder, string jsonClick, int eventType, string cls, string style, string roClass, string s15, string s16, int visible, int enabled, int readOnly, string inputType, string step, int size, string sizeUnit, int rows, string rowsUnit, int maxLength, int isPassword, int p28, int p29, int p30, int p31, int p32, bool p33, string domain, string align, bool p36, string p37, string helpFile) =>
			Edit(context, name, value, formattedValue, tags, link, linkTarget, tooltip, placeholder, cls, style, visible, enabled, size, sizeUnit, maxLength, isPassword, align, domain);

		public static void gx_single_line_edit(IGxContext context, string name, string value, string formattedValue, string tags, string jsEvent, string link, string linkTarget, string tooltip, string placeholder, string jsonClick, int eventType, string cls, string style, string roClass, string s15, string s16, int visible, int enabled, int readOnly, string inputType, string step, int size, string sizeUnit, int rows, string rowsUnit, int maxLength, int isPassword, int p28, int p29, int p30, int p31, int p32, bool p33, string domain, string align, bool p36, string helpFile) =>
			Edit(context, name, value, formattedValue, tags, link, linkTarget, tooltip, placeholder, cls, style, visible, enabled, size, sizeUnit, maxLength, isPassword, align, domain);

		public static void gx_single_line_edit(IGxContext context, string name, string value, string formattedValue, string tags, string jsEvent, string link, string linkTarget, string tooltip, string placeholder, string jsonClick, int eventType, string cls, string style, string roClass, string s15, int visible, int enabled, int readOnly, string inputType, string step, int size, string sizeUnit, int rows, string rowsUnit, int maxLength, int isPassword, int p28, int p29, int p30, int p31, int p32, bool p33, string domain, string align, string helpFile) =>
			Edit(context, name, value, formattedValue, tags, link, linkTarget, tooltip, placeholder, cls, style, visible, enabled, size, sizeUnit, maxLength, isPassword, align, domain);

		static void Edit(IGxContext context, string name, string value, string formattedValue, string tags, string link, string linkTarget, string tooltip, string placeholder, string cls, string style, int visible, int enabled, int size, string sizeUnit, int maxLength, int isPassword, string align, string domain)
		{
			string width = Size(size, sizeUnit);
			if (enabled == 0 && domain == "GeneXus\\Html")	// a read-only value of the HTML domain is markup the page built
			{
				Write(context, "<span" + Attr("id", name) + Attr("class", cls) + Style(visible, style) + ">" + value + "</span>");
				return;
			}
			string html = "<input type=\"" + (isPassword == -1 ? "password" : "text") + "\"" + Attr("id", name) + " name=\"" + Enc(name) + "\" value=\"" + Enc(enabled == 0 && !string.IsNullOrEmpty(formattedValue) ? formattedValue : value) + "\"" + Attr("class", cls)
				+ Style(visible, style, (width.Length > 0 ? "width:" + width + ";" : "") + (align == "right" || align == "end" ? "text-align:right;" : ""))
				+ (maxLength > 0 ? " maxlength=\"" + maxLength + "\"" : "") + Attr("placeholder", placeholder) + Attr("title", tooltip) + (enabled == 0 ? " readonly" : "") + " " + (tags ?? "") + ">";
			if (!string.IsNullOrEmpty(link) && enabled == 0)
				html = "<a href=\"" + Enc(link) + "\"" + Attr("target", linkTarget) + ">" + html + "</a>";
			Write(context, html);
		}

		public static void gx_html_textarea(IGxContext context, string name, string value, string link, string tags, int eventType, int visible, int enabled, int border, int cols, string colsUnit, int rows, string rowsUnit, int p13, string style, string cls, string roClass, string p17, string maxLength, int p19, int p20, string p21, string p22, int p23, bool p24, string domain, string jsEvent, int p27, string p28, string helpFile) =>
			TextArea(context, name, value, tags, visible, enabled, cols, rows, style, cls, maxLength);

		public static void gx_html_textarea(IGxContext context, string name, string value, string link, string tags, int eventType, int visible, int enabled, int border, int cols, string colsUnit, int rows, string rowsUnit, string style, string cls, string roClass, string maxLength, int p17, string p18, string p19, int p20, bool p21, string domain, string helpFile) =>
			TextArea(context, name, value, tags, visible, enabled, cols, rows, style, cls, maxLength);

		static void TextArea(IGxContext context, string name, string value, string tags, int visible, int enabled, int cols, int rows, string style, string cls, string maxLength)
		{
			int max;
			Write(context, "<textarea" + Attr("id", name) + " name=\"" + Enc(name) + "\" cols=\"" + cols + "\" rows=\"" + rows + "\"" + Attr("class", cls) + Style(visible, style)
				+ (int.TryParse(maxLength, out max) && max > 0 ? " maxlength=\"" + max + "\"" : "") + (enabled == 0 ? " readonly" : "") + " " + (tags ?? "") + ">" + HttpUtility.HtmlEncode(value ?? "") + "</textarea>");
		}

		public static void gx_combobox_ctrl1(IGxContext context, GXCombobox combo, string name, string value, int size, string jsonClick, int eventType, string jsEvent, string dataType, string tooltip, int visible, int enabled, int p12, int p13, int width, string widthUnit, int p16, string p17, string p18, string cls, string p20, string p21, string tags, string p23, bool p24, int p25, string helpFile) =>
			Combo(context, combo, name, value, jsEvent, tooltip, visible, enabled, width, widthUnit, cls, tags);

		public static void gx_combobox_ctrl1(IGxContext context, GXCombobox combo, string name, string value, int size, string jsonClick, int eventType, string jsEvent, string dataType, string tooltip, int visible, int enabled, int p12, int p13, int width, string widthUnit, int p16, string p17, string p18, string cls, string p20, string p21, string tags, string p23, bool p24, string helpFile) =>
			Combo(context, combo, name, value, jsEvent, tooltip, visible, enabled, width, widthUnit, cls, tags);

		public static void gx_combobox_ctrl1(IGxContext context, GXCombobox combo, string name, string value, int size, string jsonClick, int eventType, string jsEvent, string dataType, string tooltip, int visible, int enabled, int p12, int p13, int width, string widthUnit, int p16, string p17, string p18, string cls, string p20, string tags, string p22, bool p23, string helpFile) =>
			Combo(context, combo, name, value, jsEvent, tooltip, visible, enabled, width, widthUnit, cls, tags);

		/// <summary>A combo box of the list's items, its value selected; its event (if any) runs when it changes.</summary>
		static void Combo(IGxContext context, GXWebListControl list, string name, string value, string jsEvent, string tooltip, int visible, int enabled, int width, string widthUnit, string cls, string tags)
		{
			StringBuilder b = new StringBuilder("<select" + Attr("id", name) + " name=\"" + Enc(name) + "\"" + Attr("class", cls) + Style(visible, "", width > 0 ? "width:" + Size(width, widthUnit) + ";" : "") + Attr("title", tooltip)
				+ (enabled == 0 ? " disabled" : "") + Script(EventName(jsEvent), "onchange") + " " + (tags ?? "") + ">");
			foreach (var i in list.Items)
				b.Append("<option value=\"" + Enc(i.Key) + "\"" + (i.Key.Trim() == (value ?? "").Trim() ? " selected" : "") + ">" + HttpUtility.HtmlEncode(i.Value) + "</option>");
			b.Append("</select>");
			if (enabled == 0)
				b.Append("<input type=\"hidden\" name=\"" + Enc(name) + "\" value=\"" + Enc(value) + "\">");
			Write(context, b.ToString());
		}

		/// <summary>Radio buttons: one a list item, the value's checked.</summary>
		public static void gx_radio_ctrl(IGxContext context, GXRadio radio, string name, string value, string tooltip, int visible, int enabled, int p7, int p8, string style, string cls, string p11, string p12, int p13, string jsonClick, string jsEvent, string tags, string helpFile)
		{
			StringBuilder b = new StringBuilder("<span" + Attr("id", name) + Attr("class", cls) + Style(visible, style) + Attr("title", tooltip) + ">");
			int n = 0;
			foreach (var i in radio.Items)
				b.Append("<label><input type=\"radio\" name=\"" + Enc(name) + "\" id=\"" + Enc(name + "_" + ++n) + "\" value=\"" + Enc(i.Key) + "\"" + (i.Key.Trim() == (value ?? "").Trim() ? " checked" : "") + (enabled == 0 ? " disabled" : "") + " " + (tags ?? "") + ">" + HttpUtility.HtmlEncode(i.Value) + "</label>");
			Write(context, b.Append("</span>").ToString());
		}

		public static void gx_bitmap(IGxContext context, string name, string url, string link, string linkTarget, string p5, string theme, int visible, int enabled, string alt, string tooltip, int border, int p12, int width, string widthUnit, int height, string heightUnit, int p17, int p18, int p19, string p20, string p21, string style, string cls, string p24, string p25, string p26, string p27, string p28, string p29, string p30, int p31, bool isBlob, bool p33, string srcSet, string helpFile) =>
			Bitmap(context, name, url, link, linkTarget, visible, alt, tooltip, width, widthUnit, height, heightUnit, style, cls);

		public static void gx_bitmap(IGxContext context, string name, string url, string link, string linkTarget, string p5, string theme, int visible, int enabled, string alt, string tooltip, int border, int p12, int width, string widthUnit, int height, string heightUnit, int p17, int p18, int p19, string p20, string p21, string style, string cls, string p24, string p25, string p26, string p27, string p28, string p29, string p30, int p31, bool isBlob, bool p33, string srcSet, string loading, string helpFile) =>
			Bitmap(context, name, url, link, linkTarget, visible, alt, tooltip, width, widthUnit, height, heightUnit, style, cls);

		static void Bitmap(IGxContext context, string name, string url, string link, string linkTarget, int visible, string alt, string tooltip, int width, string widthUnit, int height, string heightUnit, string style, string cls)
		{
			string size = (width > 0 ? "width:" + width + widthUnit + ";" : "") + (height > 0 ? "height:" + height + heightUnit + ";" : "");
			string html = "<img" + Attr("id", name) + Attr("src", context.convertURL(url)) + " alt=\"" + Enc(alt) + "\"" + Attr("title", tooltip) + Attr("class", cls) + Style(visible == 0 || string.IsNullOrEmpty(url) ? 0 : 1, style, size) + ">";
			if (!string.IsNullOrEmpty(link))
				html = "<a href=\"" + Enc(link) + "\"" + Attr("target", linkTarget) + ">" + html + "</a>";
			Write(context, html);
		}

		/// <summary>A file field: a link to the file it holds and, when enabled, a file input to upload another.</summary>
		public static void gx_blob_field(IGxContext context, string name, string value, string url, string contentType, bool p5, string p6, string parameters, int visible, int enabled, int p10, string p11, string p12, int p13, int p14, int width, string widthUnit, int height, string heightUnit, int p19, int p20, int p21, string jsonClick, string jsEvent, string style, string cls, string p26, string p27, string tags, string p29, string p30, string helpFile)
		{
			StringBuilder b = new StringBuilder("<span" + Attr("id", name + "_ct") + Style(visible, "") + ">");
			if (!string.IsNullOrEmpty(url))
				b.Append("<a href=\"" + Enc(url) + "\"" + Attr("type", contentType) + ">" + HttpUtility.HtmlEncode(System.IO.Path.GetFileName(value ?? "")) + "</a>");
			if (enabled != 0)
				b.Append("<input type=\"file\"" + Attr("id", name) + " name=\"" + Enc(name) + "\"" + Attr("class", cls) + Attr("style", style) + " " + (tags ?? "") + ">");
			Write(context, b.Append("</span>").ToString());
		}
	}

	/// <summary>The styles the panels write in their tags.</summary>
	public static partial class CSSHelper
	{
		public static string Prettify(string style) => GXUtil.CSSPrettify(style);
	}

	/// <summary>The URL of a file the page shows (an image, a blob): relative to the site when the file is in its folder.</summary>
	public static partial class GXDbFile
	{
		public static string PathToUrl(string path) => (path ?? "").Replace('\\', '/');

		public static string PathToUrl(string path, GeneXus.Application.IGxContext context) => context.PathToRelativeUrl(path);
	}
}
