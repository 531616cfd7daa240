// Stand-in for the GeneXus runtime (see shared/design.md): the grids of the web panels. A grid keeps its
// properties, columns and rows (GXWebGrid, GXWebColumn, GXWebRow), which an ajax call gets as JSON. No
// client script is served here to draw a grid from its JSON, so a page's grids are "wrapped" (GetWrapped
// gives 1): the panel writes the grid's table itself, and each cell's control is drawn as its row gets it
// (AddColumnProperties draws it with the GxWebStd function of its kind).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GeneXus.WebControls
{
	public partial class GXWebGrid
	{
		readonly IGxContext context;
		readonly JObject properties = new JObject();
		readonly List<GXWebColumn> columns = new List<GXWebColumn>();
		readonly List<GXWebRow> rows = new List<GXWebRow>();
		int wrapped;

		public GXWebGrid(IGxContext context)
		{
			this.context = context;
		}

		internal IGxContext Context => context;

		public int PageSize { get; set; }

		/// <summary>A freestyle grid: its rows are the panel's own tags (row, cell, table): drawn the same way.</summary>
		public void SetIsFreestyle(bool isFreestyle)
		{
		}

		/// <summary>1 when the panel draws the grid (its table) itself; 0 when the client script does (ajax calls).</summary>
		public int GetWrapped() => wrapped == 1 || !context.isAjaxRequest() ? 1 : 0;

		public void SetWrapped(int wrapped) => this.wrapped = wrapped;

		public void AddObjectProperty(string name, object value) => properties[name] = value == null ? JValue.CreateNull() : JToken.FromObject(value);

		public void AddColumnProperties(GXWebColumn column) => columns.Add(column);

		/// <summary>Ends a row's tag that the panel drew (a freestyle grid's cell, row or table).</summary>
		public void CloseTag(string tag)
		{
			switch (tag)
			{
				case "cell": context.WriteHtmlText("</td>"); break;
				case "row": context.WriteHtmlText("</tr>"); break;
				case "table": context.WriteHtmlText("</table>"); break;
			}
		}

		/// <summary>Adds the row (a wrapped grid's row and cells end where the next begin: their end tags are optional).</summary>
		public void AddRow(GXWebRow row) => rows.Add(row);

		public void ClearRows() => rows.Clear();

		public void Clear()
		{
			rows.Clear();
			columns.Clear();
			properties.RemoveAll();
		}

		internal JObject ToJObject()
		{
			JObject o = new JObject(properties);
			o["Columns"] = new JArray(columns.Select(c => c.Properties));
			o["Rows"] = new JArray(rows.Select(r => r.Values));
			return o;
		}

		static readonly JsonSerializerSettings HtmlSafe = new JsonSerializerSettings { StringEscapeHandling = StringEscapeHandling.EscapeHtml };

		/// <summary>The grid as JSON (properties, columns, rows), for the client script.</summary>
		public string ToJavascriptSource() => JsonConvert.SerializeObject(ToJObject(), HtmlSafe);

		/// <summary>The values of the grid's rows (JSON safe inside a quoted attribute), posted back with the form.</summary>
		public string GridValuesHidden() => JsonConvert.SerializeObject(new JArray(rows.Select(r => r.Values)), HtmlSafe);
	}

	public partial class GXWebColumn
	{
		internal readonly JObject Properties = new JObject();

		public static GXWebColumn GetNew(bool isAjaxCallMode) => new GXWebColumn();

		public void AddObjectProperty(string name, object value) => Properties[name] = value == null ? JValue.CreateNull() : JToken.FromObject(value);
	}

	public partial class GXWebRow
	{
		IGxContext context;
		GXWebGrid grid;
		internal readonly JArray Values = new JArray();

		public static GXWebRow GetNew(IGxContext context) => new GXWebRow { context = context };

		public static GXWebRow GetNew(IGxContext context, GXWebGrid grid) => new GXWebRow { context = context, grid = grid };

		/// <summary>A grid nested in the row (a freestyle grid's subfile): its JSON goes with the row's values.</summary>
		public void AddGrid(string name, GXWebGrid nested) => Values.Add(new JObject { [name] = nested.ToJObject() });

		static readonly Dictionary<string, string> Drawers = new Dictionary<string, string>
		{
			["edit"] = "gx_single_line_edit", ["combobox"] = "gx_combobox_ctrl1", ["label"] = "gx_label_ctrl", ["checkbox"] = "gx_checkbox_ctrl",
			["bitmap"] = "gx_bitmap", ["html_textarea"] = "gx_html_textarea", ["div_start"] = "gx_div_start", ["div_end"] = "gx_div_end",
			["radio"] = "gx_radio_ctrl", ["blob"] = "gx_blob_field",
		};

		/// <summary>
		/// A cell of the row: a control of that kind ("edit", "combobox", "label"... with the arguments of its
		/// GxWebStd function, without the context and help file) or a freestyle grid's tag ("row", "cell",
		/// "table"). A wrapped grid draws it now; the row keeps the control's value for the JSON of the grid.
		/// </summary>
		public void AddColumnProperties(string kind, int valueIndex, bool isAjaxCallMode, params object[] args)
		{
			if (valueIndex >= 0 && args.Length > valueIndex)
				Values.Add(Convert.ToString(args[valueIndex], System.Globalization.CultureInfo.InvariantCulture));
			if (grid != null && grid.GetWrapped() == 0 || grid == null && context.isAjaxRequest())
				return;
			string Arg(int i) => args.Length > i ? Convert.ToString(args[i], System.Globalization.CultureInfo.InvariantCulture) : "";
			string cls = Arg(1).Length > 0 ? Arg(1) : Arg(2);
			switch (kind)
			{
				case "row":
					context.WriteHtmlText("<tr" + GxWebStd.Attr("class", cls) + ">");
					return;
				case "cell":
					context.WriteHtmlText("<td" + GxWebStd.Attr("class", cls) + GxWebStd.Attr("style", Arg(0)) + ">");
					return;
				case "table":
					context.WriteHtmlText("<table" + GxWebStd.Attr("id", Arg(0)) + GxWebStd.Attr("class", Arg(2)) + ">");
					return;
			}
			string name;
			if (!Drawers.TryGetValue(kind, out name))
				return;
			MethodInfo m = typeof(GxWebStd).GetMethods().FirstOrDefault(x => x.Name == name && (x.GetParameters().Length == args.Length + 1 || x.GetParameters().Length == args.Length + 2));
			if (m == null)
				throw new ArgumentException("No GxWebStd." + name + " takes the " + args.Length + " arguments of a grid's \"" + kind + "\" cell");
			ParameterInfo[] p = m.GetParameters();
			object[] call = new object[p.Length];
			call[0] = context;
			for (int i = 1; i < p.Length; i++)
				call[i] = i - 1 < args.Length ? ConvertTo(args[i - 1], p[i].ParameterType) : "";
			m.Invoke(null, call);
		}

		static object ConvertTo(object value, Type type)
		{
			if (value == null || type.IsInstanceOfType(value))
				return value;
			return Convert.ChangeType(value, type, System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}

// 369's alnoren.13 imports GxEncryptionWrapper, not GeneXus.WebControls, and finds the grid's classes
// there (no other file imports that namespace): they are the same classes.
namespace GxEncryptionWrapper
{
	public class GXWebGrid : GeneXus.WebControls.GXWebGrid
	{
		public GXWebGrid(IGxContext context) : base(context)
		{
		}
	}

	public class GXWebColumn : GeneXus.WebControls.GXWebColumn
	{
	}

	public class GXWebRow : GeneXus.WebControls.GXWebRow
	{
	}
}
