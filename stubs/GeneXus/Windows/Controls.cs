// Stand-in for the GeneXus runtime (see shared/design.md): the controls of the Windows program's panels,
// as Windows Forms controls. A component (edit, check box, list, radio buttons) holds a value; a
// GUIObject puts it on its panel and gives it the value of the variable it shows, as a string or a
// short (a date: GeneXus.Windows.GUIObjectDatetime). Values the program sets raise no events; the user's changes do.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using com.genexus.uifactory;

namespace com.genexus.ui
{
	/// <summary>A control that takes the focus in the panel's tab order.</summary>
	public partial interface IFocusableControl
	{
		Control Control { get; }
	}

	/// <summary>Where controls are placed: the window's client area, or a tab page.</summary>
	public partial class GXPanel
	{
		internal readonly Control Control;
		internal readonly GXWorkpanel Workpanel;

		internal GXPanel(GXWorkpanel workpanel, Control control)
		{
			Workpanel = workpanel;
			Control = control;
		}

		/// <summary>The window's panel: positions count from the corner of its client area.</summary>
		public GXPanel(GXWorkpanel workpanel, int x, int y, int width, int height) : this(workpanel, workpanel.Form)
		{
		}

		/// <summary>The resolution the panel was laid out at: the window scales it to the screen's.</summary>
		public void setPixelsPerInch(int x, int y)
		{
			((ContainerControl)Control).AutoScaleDimensions = new SizeF(x, y);
			((ContainerControl)Control).AutoScaleMode = AutoScaleMode.Dpi;
		}

		public void refreshFrame() => Control.Invalidate();

		/// <summary>Places the control over those placed before it (rectangles stay behind all).</summary>
		internal T Add<T>(T control, int x, int y, int width, int height) where T : Control
		{
			control.SetBounds(x, y, width, height);
			Control.Controls.Add(control);
			control.BringToFront();
			return control;
		}
	}

	/// <summary>A control that holds a value.</summary>
	public abstract partial class GXComponent
	{
		internal readonly Control Control;
		/// <summary>Whether the program is setting the value (then its change is no user event).</summary>
		internal bool Setting;

		protected GXComponent(Control control)
		{
			Control = control;
		}

		/// <summary>The help topic F1 opens.</summary>
		public void setHelpId(string helpId) => Control.HelpRequested += (s, e) => Help.ShowHelp(Control, helpId);

		internal abstract object Value { get; set; }

		/// <summary>The text shown for the value.</summary>
		internal virtual string Description => Control.Text;

		/// <summary>Calls change when the user changes the value.</summary>
		internal virtual void OnChange(Action change)
		{
		}

		/// <summary>A value as .NET holds it (a java.lang.Short as a short).</summary>
		internal static object Plain(object value) => value is java.lang.Short s ? s.Value : value;
	}

	public partial class GXEdit : GXComponent
	{
		public GXEdit(int length, string picture, Font font, int x, int y, int width, int height, GXPanel panel, bool password, int border, int type, bool a, bool b)
			: base(new TextBox { MaxLength = type == com.genexus.GXTypeConstants.DATE ? picture.Length : length, PasswordChar = password ? '*' : '\0', Font = font })
		{
			Picture = picture;
		}

		/// <summary>The picture the value is shown in (a date's: 99/99/9999 or 99/99/99).</summary>
		internal readonly string Picture;

		/// <summary>0 left, 1 right, 2 centre.</summary>
		public void setAlignment(int alignment) => ((TextBox)Control).TextAlign = alignment == 1 ? HorizontalAlignment.Right : alignment == 2 ? HorizontalAlignment.Center : HorizontalAlignment.Left;

		internal override object Value { get => Control.Text; set => Control.Text = Convert.ToString(value); }
	}

	/// <summary>A check box whose value is checkedValue when it is checked, else uncheckedValue.</summary>
	public partial class GXCheckBox : GXComponent
	{
		readonly object on, off;

		public GXCheckBox(GXPanel panel, string caption, object checkedValue, object uncheckedValue) : base(new CheckBox { Text = caption })
		{
			on = Plain(checkedValue);
			off = Plain(uncheckedValue);
		}

		CheckBox Box => (CheckBox)Control;

		internal override object Value { get => Box.Checked ? on : off; set => Box.Checked = Equals(Plain(value), on); }

		internal override void OnChange(Action change) => Box.CheckedChanged += (s, e) => change();
	}

	/// <summary>A drop-down list of descriptions; its value is the code of the chosen one.</summary>
	public partial class GXComboBox : GXComponent
	{
		readonly List<object> codes = new List<object>();

		public GXComboBox(GXPanel panel) : base(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList })
		{
		}

		ComboBox Box => (ComboBox)Control;

		public void addItem(object code, string description)
		{
			codes.Add(Plain(code));
			Box.Items.Add(description);
		}

		/// <summary>The third value (0 in every call) changes nothing here.</summary>
		public void addItem(object code, string description, int flag) => addItem(code, description);

		public void removeAllItems()
		{
			codes.Clear();
			Box.Items.Clear();
		}

		public int getItemCount() => codes.Count;

		internal override object Value { get => Box.SelectedIndex < 0 ? null : codes[Box.SelectedIndex]; set => Box.SelectedIndex = codes.IndexOf(Plain(value)); }

		internal override void OnChange(Action change) => Box.SelectedIndexChanged += (s, e) => change();
	}

	/// <summary>A control of a panel, showing the value of one variable.</summary>
	public partial class GUIObject : IFocusableControl
	{
		readonly GXComponent component;

		public GUIObject(GXComponent component, GXPanel panel, int x, int y, int width, int height, int background, int foreground, Font font, bool enabled, string name)
		{
			this.component = component;
			panel.Add(Control, x, y, width, height);
			Control.BackColor = UIFactory.ToColor(background);
			Control.ForeColor = UIFactory.ToColor(foreground);
			Control.Font = font;
			Control.Enabled = enabled;
			Control.Name = name;
		}

		public Control Control => component.Control;

		public GXComponent getGXComponent() => component;

		public bool isEventSource(object eventSource) => eventSource == this;

		public object getGXCursor() => this;

		public void setEnabled(int enabled) => Control.Enabled = enabled != 0;

		public int getEnabled() => Control.Enabled ? 1 : 0;

		public void setVisible(int visible) => Control.Visible = visible != 0;

		public void setCaption(string caption) => Control.Text = caption;

		public void repaint() => Control.Refresh();

		public string getDescription() => component.Description;

		public void addFocusListener(GXWorkpanel workpanel) => workpanel.ListenFocus(this, Control);

		public void addItemListener(GXWorkpanel workpanel) => component.OnChange(() =>
		{
			if (!component.Setting)
				workpanel.ItemChanged(this);
		});

		public void addMouseListener(GXWorkpanel workpanel) => Control.MouseClick += (s, e) => workpanel.MouseClicked(this);

		protected object Get() => component.Value;

		protected void Set(object value)
		{
			component.Setting = true;
			try
			{
				component.Value = value;
			}
			finally
			{
				component.Setting = false;
			}
		}
	}

	public partial class GUIObjectString : GUIObject
	{
		public GUIObjectString(GXComponent component, GXPanel panel, int x, int y, int width, int height, int background, int foreground, Font font, bool enabled, string name)
			: base(component, panel, x, y, width, height, background, foreground, font, enabled, name)
		{
		}

		public string getValue() => Convert.ToString(Get());

		public void setValue(string value) => Set(value);
	}

	public partial class GUIObjectShort : GUIObject
	{
		public GUIObjectShort(GXComponent component, GXPanel panel, int x, int y, int width, int height, int background, int foreground, Font font, bool enabled, string name)
			: base(component, panel, x, y, width, height, background, foreground, font, enabled, name)
		{
		}

		public short getValue() => Convert.ToInt16(Get());

		public void setValue(short value) => Set(value);

		public void setValue(long value) => Set((short)value);
	}

	/// <summary>Tab pages, numbered from 1 in the order they are made.</summary>
	public partial class GXTabControl
	{
		internal readonly TabControl Tabs = new TabControl();
		internal readonly GXWorkpanel Workpanel;

		public GXTabControl(GXWorkpanel workpanel, GXPanel panel, int x, int y, int width, int height, int background, int foreground, int a, int b, int c, bool d)
		{
			Workpanel = workpanel;
			panel.Add(Tabs, x, y, width, height);
		}

		public void setActivePage(int page) => Tabs.SelectedIndex = page - 1;
	}

	public partial class GXTabPage
	{
		readonly GXPanel panel;

		public GXTabPage(GXTabControl tabs, string caption, int x, int y, int width, int height, int background, int foreground, int a, int b)
		{
			TabPage page = new TabPage(caption) { BackColor = UIFactory.ToColor(background) };
			tabs.Tabs.TabPages.Add(page);
			panel = new GXPanel(tabs.Workpanel, page);
		}

		public GXPanel getGXPanel() => panel;
	}
}

namespace GeneXus.Windows
{
	/// <summary>A control showing a date variable: its edit's text in the edit's picture, the date in the locale's order; blank is the empty date.</summary>
	public partial class GUIObjectDatetime : com.genexus.ui.GUIObject
	{
		readonly GeneXus.Utils.LocalUtil local;
		readonly string picture;

		public GUIObjectDatetime(com.genexus.ui.GXComponent component, com.genexus.ui.GXPanel panel, int x, int y, int width, int height, int background, int foreground, Font font, bool enabled, string name)
			: base(component, panel, x, y, width, height, background, foreground, font, enabled, name)
		{
			local = panel.Workpanel.LocalUtil;
			picture = (component as com.genexus.ui.GXEdit)?.Picture;
		}

		public DateTime getValue() => local.CToT(Convert.ToString(Get())).Date;

		public void setValue(DateTime value) => Set(local.Format(value.Date, picture));
	}
}
