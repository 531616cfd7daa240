// Stand-in for the GeneXus runtime (see shared/design.md): the messages a Windows panel shows (msg,
// confirm) in a modal window over it, and the small Java-named types the Windows program's code uses.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace com.genexus
{
	public static partial class GXutil
	{
		/// <summary>The answer to the last confirm: whether the user said yes.</summary>
		public static bool Confirmed;

		public static void msg(object owner, string text) => GXMessageForm.Show(owner, text, false, true);

		/// <summary>Asks a yes/no question; yesIsDefault makes Enter answer yes.</summary>
		public static void confirm(object owner, string text, bool yesIsDefault) => Confirmed = GXMessageForm.Show(owner, text, true, yesIsDefault);

		/// <summary>The web runtime's URL encoding under the name some generated procedures call.</summary>
		public static string UrlEncode(string s) => GeneXus.Utils.GXUtil.UrlEncode(s);
	}

	public static partial class GXTypeConstants
	{
		public const int CHAR = 1;
		public const int VARCHAR = 12;
		public const int DATE = 91;
	}

	/// <summary>A message window: the text, and OK (or Yes and No for a question). Its owner is the panel that shows it.</summary>
	sealed class GXMessageForm : Form
	{
		GXMessageForm(string title, string text, bool question, bool yesIsDefault)
		{
			Text = title;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = MaximizeBox = ShowInTaskbar = false;
			Size size = TextRenderer.MeasureText(text, Font, new Size(440, 0), TextFormatFlags.WordBreak);
			Controls.Add(new Label { Text = text, Location = new Point(16, 16), Size = size });
			int top = 32 + size.Height, width = Math.Max(size.Width + 32, 200);
			string[] captions = question ? new[] { "Yes", "No" } : new[] { "OK" };
			for (int i = 0; i < captions.Length; i++)
			{
				Button b = new Button { Text = captions[i], DialogResult = i == 0 && question ? DialogResult.Yes : question ? DialogResult.No : DialogResult.OK, Location = new Point(width - 88 * (captions.Length - i), top), Width = 80 };
				Controls.Add(b);
				if (i == 0 == yesIsDefault || captions.Length == 1)
					AcceptButton = b;
			}
			ClientSize = new Size(width, top + 36);
		}

		internal static bool Show(object owner, string text, bool question, bool yesIsDefault)
		{
			Form parent = (owner as ui.GXWorkpanel)?.Form;
			bool over = parent != null && parent.Visible;
			using (GXMessageForm f = new GXMessageForm(parent?.Text ?? "", text ?? "", question, yesIsDefault))
				return (over ? f.ShowDialog(parent) : f.ShowDialog()) == DialogResult.Yes;
		}
	}

	public static partial class Application
	{
		/// <summary>The end of a program's run: the runtime lets go of its main program.</summary>
		public static void cleanup(ModelContext context, object program, int handle)
		{
			if (program == realMainProgram)
				realMainProgram = null;
		}
	}
}

namespace java.lang
{
	/// <summary>A short as an object (the values of check boxes, lists and radio buttons).</summary>
	public partial class Short
	{
		internal readonly short Value;

		public Short(short value)
		{
			Value = value;
		}
	}
}

namespace GeneXus.Windows
{
	public static partial class Integer
	{
		/// <summary>As a colour: none (the control keeps its container's).</summary>
		public const int MAX_VALUE = int.MaxValue;
	}

	/// <summary>Base of the generated X_wrapper classes, the objects a starter registers as the program it runs.</summary>
	public partial class GXJWin
	{
		public GXJWin(int handle, com.genexus.ModelContext context)
		{
			ReadClientConfig();
		}

		/// <summary>The Windows program's settings are its client.exe.config beside it (unless a config file was named).</summary>
		internal static void ReadClientConfig()
		{
			if (GeneXus.Configuration.Config.ConfigFileName.Length == 0 && File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "client.exe.config")))
				GeneXus.Configuration.Config.ConfigFileName = "client.exe.config";
		}
	}

	public partial class GXWinProcedure
	{
		/// <summary>The handle and context the procedure passes on to those it calls (one process here: no remote handle).</summary>
		protected int remoteHandle = -1;
		protected com.genexus.ModelContext jContext;
	}
}

namespace GeneXus.Utils
{
	/// <summary>Marks a collection variable with the type of its items.</summary>
	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
	public sealed partial class ObjectCollectionAttribute : Attribute
	{
		public Type ItemType { get; set; }
	}
}
