// Stand-in for the GeneXus runtime (see shared/design.md): the controls a web panel keeps as objects:
// the form (GXWebForm: title, head, scripts of the page), combo boxes and other lists (their items),
// check boxes, user controls and the window a panel opens. GxWebStd draws them.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Web;
using GeneXus.Application;
using GeneXus.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GeneXus.WebControls
{
	public partial class GXWebControl
	{
		public string Name { get; set; } = "";
		public int Visible { get; set; } = 1;
		public int Enabled { get; set; } = 1;
		/// <summary>Extra attributes of the control's tag.</summary>
		public string WebTags { get; set; } = "";
		public string Caption { get; set; } = "";
		/// <summary>A background colour (0xRRGGBB), -1 none.</summary>
		public int BackColor { get; set; } = -1;

		/// <summary>The control's items as JSON, [[value, text], ...]: none for a control without a list.</summary>
		public virtual string ToJavascriptSource() => "[]";
	}

	/// <summary>A control with a list of items: value and text (meta tags of a form, combo boxes...).</summary>
	public partial class GXWebListControl : GXWebControl
	{
		readonly List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>();
		string description;

		public IList<KeyValuePair<string, string>> Items => items;

		public int ItemCount => items.Count;

		public string CurrentValue { get; set; } = "";

		/// <summary>The text of the current value (or the one set).</summary>
		public string Description
		{
			get { return description ?? items.Where(i => Same(i.Key, CurrentValue)).Select(i => i.Value).FirstOrDefault() ?? ""; }
			set { description = value; }
		}

		static bool Same(string a, string b) => (a ?? "").Trim() == (b ?? "").Trim();

		/// <summary>Adds an item (value, text); the index is where, 0 at the end.</summary>
		public void addItem(string value, string text, int index)
		{
			KeyValuePair<string, string> item = new KeyValuePair<string, string>(value ?? "", text ?? "");
			if (index > 0 && index <= items.Count)
				items.Insert(index - 1, item);
			else
				items.Add(item);
		}

		public void removeItem(string value) => items.RemoveAll(i => Same(i.Key, value));

		public void removeAllItems() => items.Clear();

		/// <summary>The value when it is one of the items, else the first item's.</summary>
		public string getValidValue(string value)
		{
			if (items.Count == 0 || items.Any(i => Same(i.Key, value)))
				return value;
			return items[0].Key;
		}

		/// <summary>The items as JSON: [[value, text], ...].</summary>
		public override string ToJavascriptSource() => new JArray(items.Select(i => new JArray(i.Key, i.Value))).ToString(Formatting.None);

		public void FromJSonString(string json)
		{
			if (string.IsNullOrEmpty(json))
				return;
			items.Clear();
			foreach (JToken t in JArray.Parse(json))
				items.Add(new KeyValuePair<string, string>((string)t[0], (string)t[1]));
		}
	}

	/// <summary>A combo box under the name that older generated pages cast it to: the base of GXCombobox.</summary>
	public partial class GXWebComboBox : GXWebListControl
	{
	}

	public partial class GXCombobox : GXWebComboBox
	{
		/// <summary>1 when the combo's text is bold: the page writes its style from it.</summary>
		public int FontBold { get; set; }
	}

	public partial class GXRadio : GXWebListControl
	{
	}

	/// <summary>The radio button group under the name that older generated pages declare it by.</summary>
	public partial class GXWebRadio : GXRadio
	{
	}

	public partial class GXCheckbox : GXWebControl
	{
		/// <summary>The value the check box posts when checked ("true", "1"...).</summary>
		public string CheckedValue { get; set; } = "true";
	}

	/// <summary>A user control (timer, chronometer...): drawn as an element holding its properties, for its client script.</summary>
	public partial class GXUserControl
	{
		readonly Dictionary<string, object> properties = new Dictionary<string, object>();

		public void SetProperty(string name, object value) => properties[name] = value;

		public void SendProperty(IGxContext context, string prefix, bool isMasterPage, string control, string property, string value) => context.httpAjaxContext.ajax_rsp_assign_prop(prefix, isMasterPage, control, property, value);

		public void Render(IGxContext context, string type, string internalName, string containerName)
		{
			context.WriteHtmlText("<div id=\"" + HttpUtility.HtmlAttributeEncode(containerName) + "\" data-gx-uc=\"" + HttpUtility.HtmlAttributeEncode(type) + "\" data-gx-name=\"" + HttpUtility.HtmlAttributeEncode(internalName) + "\" data-gx-props=\"" + HttpUtility.HtmlAttributeEncode(JsonConvert.SerializeObject(properties)) + "\"></div>");
		}
	}
}

namespace GeneXus.Http
{
	/// <summary>The form of a panel: its title, the head's raw HTML, meta tags and scripts, and its colours.</summary>
	public partial class GXWebForm
	{
		public string Caption { get; set; } = "";
		public string Headerrawhtml { get; set; } = "";
		public string Internalname { get; set; } = "";
		public string Class { get; set; } = "";
		public string Background { get; set; } = "";
		public int Backcolor { get; set; }
		public int Textcolor { get; set; }
		public GeneXus.WebControls.GXWebListControl Meta { get; } = new GeneXus.WebControls.GXWebListControl();
		public GeneXus.WebControls.GXWebListControl Metaequiv { get; } = new GeneXus.WebControls.GXWebListControl();
		public GxWebFormScripts Jscriptsrc { get; } = new GxWebFormScripts();
	}

	/// <summary>The scripts of a form (Item counts from 1).</summary>
	public class GxWebFormScripts : StringCollection
	{
		public string Item(int index) => this[index - 1];
	}
}

namespace GeneXus.Application
{
	/// <summary>A window (pop-up) a panel opens: its URL and size.</summary>
	public partial class GXWindow
	{
		public string Url { get; set; } = "";
		public int Width { get; set; }
		public int Height { get; set; }
		public int Autoresize { get; set; } = 1;
		public object[] ReturnParms { get; private set; }

		/// <summary>The variables the window's object returns into.</summary>
		public void SetReturnParms(object[] parms) => ReturnParms = parms;
	}
}

namespace GeneXus.Utils
{
	public enum EncryptionType
	{
		SITE,
		SESSION
	}

	/// <summary>How a form's attribute shows its label (a text block draws its caption as one: LABEL_None).</summary>
	public enum LabelModeNumbers
	{
		LABEL_None
	}
}
