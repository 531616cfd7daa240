// Stand-in for the GeneXus runtime (see shared/design.md): the ajax side of a request (context.httpAjaxContext).
// A page puts in it what changed while its events ran (variables, control properties, grids, commands such
// as a redirect) and the values it keeps between requests (hidden values: the GXState field of its form).
// An ajax call is answered with all of it as JSON (getJSONResponse); a full page carries the hidden values
// in GXState, which GXHttpHandler.cgiGet reads back on the post.
using System;
using System.Collections.Generic;
using System.Linq;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.WebControls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GeneXus.Http
{
	public partial class HttpAjaxContext
	{
		readonly IGxContext context;
		readonly JObject values = new JObject(), props = new JObject(), hiddens = new JObject(), grids = new JObject(), components = new JObject();
		readonly JArray commands = new JArray();
		JObject posted;

		public HttpAjaxContext(IGxContext context)
		{
			this.context = context;
		}

		/// <summary>1 a call of a page's event or function (dyncall, gxajaxEvt), 2 a full refresh by ajax (gxfullajaxEvt).</summary>
		public int AjaxMode { get; set; }

		public bool IsAjaxRequest => AjaxMode != 0;

		public object[] ReturnParms { get; set; }

		public object[] ReturnParmsMetadata { get; set; }

		static string Key(string prefix, bool isMasterPage, string name) => (prefix ?? "") + name + (isMasterPage ? "_MPAGE" : "");

		static JToken Value(object value)
		{
			if (value is GxUserType)
				return JToken.Parse(((GxUserType)value).ToJSonString(false));
			if (value is IGxCollection)
				return JToken.Parse(((IGxCollection)value).ToJSonString(false));
			return value == null ? JValue.CreateNull() : JToken.FromObject(value);
		}

		/// <summary>A variable's new value.</summary>
		public void ajax_rsp_assign_attri(string prefix, bool isMasterPage, string name, object value) => values[Key(prefix, isMasterPage, name)] = Value(value);

		public void ajax_rsp_assign_sdt_attri(string prefix, bool isMasterPage, string name, object sdt) => values[Key(prefix, isMasterPage, name)] = Value(sdt);

		/// <summary>A control's property's new value (Visible, Caption, Class...).</summary>
		public void ajax_rsp_assign_prop(string prefix, bool isMasterPage, string control, string property, string value) => ajax_rsp_assign_prop(prefix, isMasterPage, control, property, value, true);

		public void ajax_rsp_assign_prop(string prefix, bool isMasterPage, string control, string property, string value, bool sendAjax)
		{
			if (!sendAjax)
				return;
			string key = Key(prefix, isMasterPage, control);
			JObject p = props[key] as JObject;
			if (p == null)
				props[key] = p = new JObject();
			p[property] = value;
		}

		/// <summary>A value kept between the requests of the page (written in its GXState field).</summary>
		public void ajax_rsp_assign_hidden_sdt(string name, object sdt) => hiddens[name] = Value(sdt);

		public void ajax_rsp_assign_hidden(string name, string value) => hiddens[name] = value;

		public void ajax_rsp_assign_grid(string name, GXWebGrid grid) => grids[name] = grid.ToJObject();

		public void ajax_rsp_assign_grid(string name, GXWebGrid grid, string control) => grids[name] = grid.ToJObject();

		public void ajax_rsp_assign_grid(string name, object grid, string control) => ajax_rsp_assign_grid(name, (GXWebGrid)grid, control);

		public void ajax_rsp_assign_grid(string name, object grid) => ajax_rsp_assign_grid(name, (GXWebGrid)grid);

		/// <summary>A grid's new rows, for an ajax call that asked for them.</summary>
		public void ajax_response(string name, GXWebGrid grid) => grids[name] = grid.ToJObject();

		/// <summary>Marks the row (or grid) being sent: the grids keep their rows themselves (AddRow), nothing to mark.</summary>
		public void ajax_sending_grid_row(object row)
		{
		}

		/// <summary>Marks a web component's output: it is written in the page's output as it is drawn, nothing to mark.</summary>
		public void ajax_rspStartCmp(string prefix)
		{
		}

		public void ajax_rspEndCmp()
		{
		}

		public void AddComponent(string prefix, string name) => components[prefix ?? ""] = name;

		public void AddCommand(string name, string value) => commands.Add(new JObject { ["name"] = name, ["value"] = value ?? "" });

		public string CommandsJson() => new JObject { ["gxCommands"] = commands }.ToString(Formatting.None);

		/// <summary>The rows of a grid for an ajax call that asked for new rows.</summary>
		public string getJSONContainerResponse(GXWebGrid grid) => grid.ToJObject().ToString(Formatting.None);

		/// <summary>The answer of an ajax call: what the events changed.</summary>
		public string ToJson()
		{
			JObject o = new JObject { ["gxValues"] = values, ["gxProps"] = props, ["gxHiddens"] = hiddens, ["gxGrids"] = grids, ["gxCommands"] = commands };
			if (ReturnParms != null)
				o["gxReturnParms"] = new JArray(ReturnParms.Select(Value));
			if (ReturnParmsMetadata != null)
				o["gxReturnParmsMetadata"] = new JArray(ReturnParmsMetadata.Select(Value));
			return o.ToString(Formatting.None);
		}

		/// <summary>The page's state for its form's GXState field: its hidden values and web components.</summary>
		public string StateJson()
		{
			JObject o = new JObject(hiddens);
			if (components.Count > 0)
				o["GX_CMP_OBJS"] = components;
			return o.ToString(Formatting.None);
		}

		/// <summary>A value of the posted GXState field (null when not there): text as it is, an object as JSON.</summary>
		public string PostedState(string name)
		{
			if (posted == null)
			{
				posted = new JObject();
				string s = context.HttpContext == null ? null : context.HttpContext.Request.Form["GXState"];
				if (!string.IsNullOrEmpty(s))
					try { posted = JObject.Parse(s); } catch (JsonException) { }
			}
			JToken t = posted[name];
			if (t == null)
				return null;
			return t.Type == JTokenType.String ? (string)t : t.ToString(Formatting.None);
		}
	}
}
