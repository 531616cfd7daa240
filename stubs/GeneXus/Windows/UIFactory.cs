// Stand-in for the GeneXus runtime (see shared/design.md): the factory of the Windows program's plain
// controls (buttons, labels, images, rectangles, radio buttons) as Windows Forms controls, and its
// colours (0xRRGGBB numbers; Integer.MAX_VALUE for none) and fonts.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using com.genexus.ui;

namespace com.genexus.uifactory
{
	public partial interface IGXButton : IFocusableControl
	{
		void setTooltip(string text);
		void addActionListener(GXWorkpanel workpanel);
		void setFiresEvents(bool fires);
		void setGXEnabled(int enabled);
		void setCaption(string caption);
		bool isEventSource(object eventSource);
	}

	/// <summary>A control that the program repaints after changing it.</summary>
	public interface IComponent
	{
		void repaint();
	}

	public partial interface ILabel : IComponent
	{
		void setCaption(string caption);
		void setGXVisible(int visible);
	}

	public partial interface IGXImage
	{
		void setBitmap(string path);
	}

	public partial interface IGXRectangle
	{
	}

	public partial interface IGXRadioButton
	{
		void addButton(object value, string caption);
	}

	public static partial class UIFactory
	{
		/// <summary>The Windows system colours by their number (0 scroll bar ... 5 window, 8 window text, 15 button face, 20 button highlight).</summary>
		static readonly KnownColor[] system = { KnownColor.ScrollBar, KnownColor.Desktop, KnownColor.ActiveCaption, KnownColor.InactiveCaption, KnownColor.Menu, KnownColor.Window, KnownColor.WindowFrame, KnownColor.MenuText, KnownColor.WindowText, KnownColor.ActiveCaptionText, KnownColor.ActiveBorder, KnownColor.InactiveBorder, KnownColor.AppWorkspace, KnownColor.Highlight, KnownColor.HighlightText, KnownColor.Control, KnownColor.ControlDark, KnownColor.GrayText, KnownColor.ControlText, KnownColor.InactiveCaptionText, KnownColor.ControlLightLight };

		public static int getColor(int systemColor) => Color.FromKnownColor(system[systemColor]).ToArgb() & 0xFFFFFF;

		public static int getColor(int red, int green, int blue) => red << 16 | green << 8 | blue;

		/// <summary>style: 1 bold, 2 italic; size in points.</summary>
		public static Font getFont(string name, int style, int size) => new Font(name, size, (FontStyle)style);

		internal static Color ToColor(int color) => color == GeneXus.Windows.Integer.MAX_VALUE ? Color.Empty : Color.FromArgb(255, Color.FromArgb(color));

		public static IGXButton getGXButton(GXPanel panel, string caption, int x, int y, int width, int height, Font font) => panel.Add(new GXButton(panel.Workpanel) { Text = caption, Font = font }, x, y, width, height);

		public static ILabel getLabel(GXPanel panel, string caption, int alignment, int background, int foreground, Font font, bool a, int b, int x, int y, int width, int height)
		{
			// At least one line high: a line that does not fit is not drawn at all.
			return panel.Add(new GXLabel { Text = caption, TextAlign = alignment == 1 ? ContentAlignment.TopRight : alignment == 2 ? ContentAlignment.TopCenter : ContentAlignment.TopLeft, BackColor = ToColor(background), ForeColor = ToColor(foreground), Font = font }, x, y, width, Math.Max(height, font.Height));
		}

		public static IGXImage getGXImage(GXPanel panel, string path, int x, int y, int width, int height)
		{
			GXImage image = panel.Add(new GXImage { SizeMode = PictureBoxSizeMode.StretchImage }, x, y, width, height);
			image.setBitmap(path);
			return image;
		}

		/// <summary>A frame (a line when it has no height) behind the panel's other controls.</summary>
		public static IGXRectangle getGXRectangle(GXPanel panel, int lineWidth, int x, int y, int width, int height, int background, int border, int style)
		{
			GXRectangle r = panel.Add(new GXRectangle { BackColor = ToColor(background) }, x, y, width, Math.Max(height, lineWidth));
			r.Paint += (s, e) =>
			{
				using (Pen pen = new Pen(ToColor(border), lineWidth))
					e.Graphics.DrawRectangle(pen, 0, 0, r.Width - lineWidth, r.Height - lineWidth);
			};
			r.SendToBack();
			return r;
		}

		/// <summary>A group of radio buttons (addButton adds them one under the other); its value is the chosen button's.</summary>
		public static IGXRadioButton getGXRadioButton(string title, int count, IGXRectangle frame, GXPanel panel, int x, int y, int width, int height) => new GXRadioButton(title);

		sealed class GXButton : Button, IGXButton
		{
			readonly GXWorkpanel workpanel;

			internal GXButton(GXWorkpanel workpanel)
			{
				this.workpanel = workpanel;
			}

			public Control Control => this;

			public void setTooltip(string text) => workpanel.ToolTips.SetToolTip(this, text);

			public void addActionListener(GXWorkpanel listener) => Click += (s, e) => listener.Action(this);

			/// <summary>A click runs the button's event either way.</summary>
			public void setFiresEvents(bool fires)
			{
			}

			public void setGXEnabled(int enabled) => Enabled = enabled != 0;

			public void setCaption(string caption) => Text = caption;

			public bool isEventSource(object eventSource) => eventSource == this;
		}

		sealed class GXLabel : Label, ILabel
		{
			public void setCaption(string caption) => Text = caption;

			public void repaint() => Refresh();

			public void setGXVisible(int visible) => Visible = visible != 0;
		}

		/// <summary>Shows the image file of that path (relative to the program's folder); none when it is not there.</summary>
		sealed class GXImage : PictureBox, IGXImage
		{
			public void setBitmap(string path)
			{
				string file = Path.Combine(System.Windows.Forms.Application.StartupPath, (path ?? "").Replace('\\', Path.DirectorySeparatorChar));
				Image = path != "" && File.Exists(file) ? Image.FromFile(file) : null;
			}
		}

		sealed class GXRectangle : Panel, IGXRectangle
		{
		}

		sealed class GXRadioButton : GXComponent, IGXRadioButton
		{
			readonly List<object> values = new List<object>();
			Action changed;

			internal GXRadioButton(string title) : base(new Panel { AccessibleName = title })
			{
			}

			RadioButton[] Buttons => Control.Controls.OfType<RadioButton>().ToArray();

			public void addButton(object value, string caption)
			{
				RadioButton b = new RadioButton { Text = caption, AutoSize = true, Location = new Point(6, 2 + 22 * values.Count) };
				values.Add(Plain(value));
				b.CheckedChanged += (s, e) =>
				{
					if (b.Checked)
						changed?.Invoke();
				};
				Control.Controls.Add(b);
			}

			internal override object Value
			{
				get
				{
					int i = Array.FindIndex(Buttons, b => b.Checked);
					return i < 0 ? null : values[i];
				}
				set
				{
					int i = values.IndexOf(Plain(value));
					for (int k = 0; k < values.Count; k++)
						Buttons[k].Checked = k == i;
				}
			}

			internal override void OnChange(Action change) => changed += change;
		}
	}
}
