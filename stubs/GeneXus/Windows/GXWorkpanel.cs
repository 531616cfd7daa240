// Stand-in for the GeneXus runtime (see shared/design.md): the Windows program's panels (work panels)
// as Windows Forms windows. start() builds the window (screen), sets the variables (initialize) and
// shows them in the controls, runs the Start event (GXStart), refreshes and shows the window; the
// controls' events go to the panel's dispatchers once it is shown, and closing the window runs cleanup.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace com.genexus.ui
{
	public abstract partial class GXWorkpanel
	{
		protected ModelContext context;
		protected int remoteHandle;
		protected bool exitExecuted;
		protected FocusManager focusManager = new FocusManager();
		internal Form Form;
		internal readonly ToolTip ToolTips = new ToolTip();
		Control focused;
		object cursor;
		bool shown;
		Timer refresh;

		public GXWorkpanel(int handle, ModelContext context)
		{
			remoteHandle = handle;
			this.context = context;
			GeneXus.Windows.GXJWin.ReadClientConfig();
		}

		public abstract string getObjectName();
		public abstract string getFrmTitle();
		public abstract GXMenuBar getMenuBar();
		public abstract int getFrmTop();
		public abstract int getFrmLeft();
		public abstract int getFrmWidth();
		public abstract int getFrmHeight();
		public abstract string getHelpId();
		public abstract int getFrmBackground();
		public abstract int getFrmForeground();
		public abstract bool isMainProgram();
		public abstract bool isModal();
		/// <summary>Seconds between automatic refreshes (0: none).</summary>
		public abstract int getRefreshTimeout();
		public abstract bool getRefreshTimeoutAlways();
		public abstract bool getPaintAfterStart();
		/// <summary>0 none, 1 fixed, 2 sizable, 3 dialog.</summary>
		public abstract int getBorderStyle();
		public abstract bool getMaxButton();
		public abstract bool getMinButton();
		public abstract bool getCtrlBox();
		public abstract bool getShowInTaskbar();
		public abstract string getFormIcon();
		public abstract bool getAutocenter();
		public abstract void screen();
		public abstract void initialize();
		public abstract void standAlone();
		public abstract void GXRefresh();
		public abstract void setFocusFirst();
		public abstract void reloadDynamicLists(int id);
		public abstract void VariablesToControls();
		public abstract void ControlsToVariables();
		public abstract void eventLevelContext();
		public abstract void actionEventDispatch(object eventSource);
		public abstract void setCurrentGXCursor(object eventSource);
		public abstract void gotFocusEventDispatch(object eventSource);
		/// <summary>The control lost the focus.</summary>
		public abstract void focusEventDispatch(object eventSource);
		/// <summary>Copies the value of the control that raised the event into its variable.</summary>
		public abstract void updateAttributes(object eventSource);
		public abstract void itemEventDispatch(object eventSource);
		public abstract void mouseEventDispatch(object eventSource, int modifier);
		public abstract bool keyEventDispatch(object eventSource, int keyCode);
		public abstract bool contextItemDispatch(object eventSource, string action);
		public abstract bool menuActionPerformed(string action);

		/// <summary>The Start event (a panel without one has nothing to run).</summary>
		public virtual void GXStart()
		{
		}

		/// <summary>Opens the panel; a main program's window runs until it is closed, a modal one until it is answered.</summary>
		protected void start()
		{
			Form = new Form
			{
				Text = getFrmTitle(),
				ClientSize = new Size(getFrmWidth(), getFrmHeight()),
				StartPosition = getAutocenter() ? FormStartPosition.CenterScreen : FormStartPosition.Manual,
				Location = new Point(getFrmLeft(), getFrmTop()),
				FormBorderStyle = new[] { FormBorderStyle.None, FormBorderStyle.FixedSingle, FormBorderStyle.Sizable, FormBorderStyle.FixedDialog }[Math.Min(Math.Max(getBorderStyle(), 0), 3)],
				MaximizeBox = getMaxButton(),
				MinimizeBox = getMinButton(),
				ControlBox = getCtrlBox(),
				ShowInTaskbar = getShowInTaskbar(),
			};
			setIBackground(getFrmBackground());
			setIForeground(getFrmForeground());
			if (hasStatusBar())
			{
				StatusStrip strip = new StatusStrip();
				ToolStripStatusLabel label = new ToolStripStatusLabel();
				strip.Items.Add(label);
				Form.Controls.Add(strip);
				Form.ClientSize = new Size(Form.ClientSize.Width, Form.ClientSize.Height + strip.Height);
				context.Status = text =>
				{
					label.Text = text;
					strip.Refresh();
				};
			}
			string icon = Path.Combine(System.Windows.Forms.Application.StartupPath, getFormIcon() ?? "");
			if (File.Exists(icon))
				Form.Icon = new Icon(icon);
			screen();
			initialize();
			VariablesToControls();
			GXStart();
			if (exitExecuted)
				return;
			GXRefresh();
			setFocusFirst();
			Form.Shown += (s, e) =>
			{
				shown = true;
				focused?.Focus();
			};
			Form.FormClosed += (s, e) =>
			{
				if (!exitExecuted)
					cleanup();
			};
			if (getRefreshTimeout() > 0)
			{
				refresh = new Timer { Interval = getRefreshTimeout() * 1000 };
				refresh.Tick += (s, e) => Run(GXRefresh);
				refresh.Start();
			}
			if (isModal())
				Form.ShowDialog();
			else if (isMainProgram())
				System.Windows.Forms.Application.Run(Form);
			else
				Form.Show();
		}

		/// <summary>The panel's end: its window closes.</summary>
		public virtual void cleanup()
		{
			exitExecuted = true;
			stopThreads();
			if (Form != null && !Form.IsDisposed)
				Form.Close();
		}

		/// <summary>Whether the panel may end now (it ends once).</summary>
		protected bool canCleanup() => !exitExecuted;

		protected void stopThreads() => refresh?.Stop();

		/// <summary>The context's local formats (the text of dates in the controls).</summary>
		internal GeneXus.Utils.LocalUtil LocalUtil => context.localUtil;

		/// <summary>The panel, as the owner of the messages it shows.</summary>
		protected GXWorkpanel me() => this;

		protected void setIBackground(int color) => Form.BackColor = uifactory.UIFactory.ToColor(color);

		protected void setIForeground(int color) => Form.ForeColor = uifactory.UIFactory.ToColor(color);

		protected void setFocus(IFocusableControl control)
		{
			focused = control.Control;
			if (shown)
				focused.Focus();
		}

		protected void setFocus(IFocusableControl control, bool first) => setFocus(control);

		/// <summary>The field the user is on.</summary>
		protected void setGXCursor(object cursor) => this.cursor = cursor;

		/// <summary>The panel's Enter event (a panel without one has nothing to run).</summary>
		public virtual void GXEnter()
		{
		}

		/// <summary>Whether the key runs the panel's Enter event: the Enter key, on a panel that has one; else the key stays with the control.</summary>
		protected bool triggerEventEnter(object eventSource, int keyCode) => keyCode == (int)Keys.Enter && GetType().GetMethod(nameof(GXEnter)).DeclaringType != typeof(GXWorkpanel);

		/// <summary>Whether the window has a status bar (the text of context.msgStatus).</summary>
		public virtual bool hasStatusBar() => false;

		/// <summary>Runs an event of the user (after the window is shown, while it is open).</summary>
		void Run(Action action)
		{
			if (shown && !exitExecuted)
				action();
		}

		internal void Action(object source) => Run(() => actionEventDispatch(source));

		internal void ItemChanged(object source) => Run(() =>
		{
			updateAttributes(source);
			itemEventDispatch(source);
		});

		internal void MouseClicked(object source) => Run(() => mouseEventDispatch(source, (int)Control.ModifierKeys));

		internal void ListenFocus(object source, Control control)
		{
			control.Enter += (s, e) => Run(() =>
			{
				setCurrentGXCursor(source);
				gotFocusEventDispatch(source);
			});
			control.Leave += (s, e) => Run(() =>
			{
				updateAttributes(source);
				focusEventDispatch(source);
			});
			control.KeyDown += (s, e) => Run(() => e.Handled = keyEventDispatch(source, (int)e.KeyCode));
		}
	}

	/// <summary>The order the Tab key goes through the panel's controls.</summary>
	public partial class FocusManager
	{
		public void setControlList(IFocusableControl[] controls)
		{
			for (int i = 0; i < controls.Length; i++)
				controls[i].Control.TabIndex = i;
		}
	}

	/// <summary>A panel's menu (the panels here have none).</summary>
	public partial class GXMenuBar
	{
	}
}
