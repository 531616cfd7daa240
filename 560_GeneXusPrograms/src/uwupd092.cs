/*
 * Defines a single-button Windows work panel that runs the pnuc215 procedure and then shows a
 * completion message in a dialog. When launched from the command line, Main sets the configuration
 * file, initializes the application and calls execute, which hands control to the base class
 * start. When the button is clicked or Enter is pressed, the Enter routine disables the button,
 * calls pnuc215, and reports any error text that comes back. Cleanup closes the context's database
 * connections only if the panel created that context itself.
 */
using System;
using System.Collections;
using System.Web;
using GeneXus.Windows;
using System.Resources;
using java.lang;
using com.genexus.ui;
using GeneXus.Application;
using GeneXus.Utils;
using com.genexus;
using com.genexus.webpanels;
using com.genexus.uifactory;

namespace GeneXus.Programs
{
	public class uwupd092 : GXWorkpanel
	{
		/// <summary>
		/// Temporary that receives pnuc215's out parameter before its value is copied into
		/// AV5ErrorDsc.
		/// </summary>
		protected String GXt_char1 ;
		/// <summary>
		/// When true after the Start or Enter event, the panel calls cleanup if canCleanup allows
		/// it.
		/// </summary>
		protected bool returnInSub;
		/// <summary>
		/// Error text returned by pnuc215; blank means it reported no error.
		/// </summary>
		String AV5ErrorDsc ;
		String AV6auxErrorDsc ;
		protected GeneXus.Application.IGxContext context ;
		/// <summary>
		/// Set to true only by the (hnd, jContext) constructor, which builds its own GxContext;
		/// cleanup checks it before closing connections.
		/// </summary>
		bool IsMain;
		GXPanel GXPanel1 ;
		IGXButton bttBtnconfirmar ;
		ILabel lblLabelcontrol1 ;
		ILabel lblLabelcontrol4 ;
		IGXRectangle rctRectcontrol1;
		/// <summary>
		/// Removes every argument that starts with "\config:" and uses the text after those 8
		/// characters as the config file name, so "\config:app.config" gives "app.config". Any
		/// exception is written to the event log under "Design" and then rethrown; otherwise the
		/// method returns 0.
		/// </summary>
		public static int Main( string[] args )
		{
			try
			{
				ArrayList aList = new ArrayList();
				foreach (String arg in args)
				{
					if (arg.StartsWith("\\config:"))
					{
						GeneXus.Configuration.Config.ConfigFileName = arg.Substring(8);
					}
					else
					{
						aList.Add(arg);
					}
				}
				// The remaining arguments go to executeCmdLine, which does not read them.
				args = (String[]) aList.ToArray(typeof(String));

				java.lang.Class c;
				// The same Class handle initializes the application and builds the ModelContext.
				c = java.lang.Class.FromType (Type.GetType("GeneXus.Programs.uwupd092"));
				com.genexus.Application.init(c);
				uwupd092 obj = new uwupd092(-1, new com.genexus.ModelContext(c));
				// Registers the instance as the real main program before it starts running.
				com.genexus.Application.realMainProgram = obj;
				obj.executeCmdLine(args);
			}
			catch(System.Exception e)
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw e;
			}
			return 0;
		}
		public void executeCmdLine( String[] args)
		{
		   execute();
		}

		/// <summary>
		/// Constructor for standalone runs: it creates a new context, loads its data stores and
		/// sets the "Blank" theme.
		/// </summary>
		public uwupd092(int hnd, ModelContext jContext) : base(hnd, jContext)
		{
			context = new GxContext();
			GeneXus.Data . NTier . DataStoreUtil .LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

	  /// <summary>
	  /// Used when another program calls this panel: it keeps the caller's context, and because
	  /// IsMain is false, cleanup leaves the caller's connections open.
	  /// </summary>
	  public uwupd092( GeneXus.Application.IGxContext context)
			: base( -1 ,null)
      {
			this.context = context;
			IsMain = false;
		}
	  public uwupd092( GeneXus.Application.IGxContext context , int hnd , com.genexus.ModelContext jContext)
			: base( hnd ,jContext)
      {
			this.context = context;
			IsMain = false;
		}

	  public override String getObjectName()
	  {
		return "WUPD092";
		}

		public override String getFrmTitle()
		{
			 return "Corrige las numeraciones de la CAE." ;
		}

		public override GXMenuBar getMenuBar()
		{
			return null ;
		}

		public override int getFrmTop()
		{
			return 0 ;
		}

		public override int getFrmLeft()
		{
			return 0 ;
		}

		/// <summary>
		/// Width and height match the 453x249 panel that screen builds.
		/// </summary>
		public override int getFrmWidth()
		{
			return 453 ;
		}

		public override int getFrmHeight()
		{
			return 249 ;
		}

		public override String getHelpId()
		{
			return "HLP_WUPD092.htm";
		}

		/// <summary>
		/// Colors 15 and 8 are the same ones screen applies to the panel and its labels.
		/// </summary>
		public override int getFrmBackground()
		{
			return UIFactory.getColor( 15 ) ;
		}

		public override int getFrmForeground()
		{
			return UIFactory.getColor( 8 ) ;
		}

		public override bool isMainProgram( )
		{
			return true;
		}

		public override bool isModal()
		{
			return false ;
		}

		protected bool hasDBAccess()
		{
			return false;
		}

		public override int getRefreshTimeout( )
		{
			return 0 ;
		}

		public override bool getRefreshTimeoutAlways( )
		{
			return true ;
		}

		public override bool getPaintAfterStart( )
		{
			return true ;
		}

		public override int getBorderStyle( )
		{
			return 2 ;
		}

		public override bool getMaxButton( )
		{
			return true ;
		}

		public override bool getMinButton( )
		{
			return true ;
		}

		public override bool getCtrlBox( )
		{
			return true ;
		}

		public override bool getShowInTaskbar( )
		{
			return true ;
		}

		public override String getFormIcon( )
		{
			return "" ;
		}

		public override bool getAutocenter( )
		{
			return true ;
		}

		public override bool hasStatusBar()
		{
			return true;
		}
		public void execute( )
		{
			executePrivate();
		}

		/// <summary>
		/// start is inherited; the panel's own hooks (screen, GXStart, event dispatch) are
		/// overrides that the base class calls.
		/// </summary>
		private void executePrivate( )
		{
			start();
			return  ;
		}

		/// <summary>
		/// Runs the Load routine, which is empty. GXRefreshCommand calls this method on every
		/// refresh.
		/// </summary>
		public override void standAlone( )
		{
			E111F2();
		}

/// <summary>
/// Reads the controls into variables, then reloads and writes the variables back; both transfer
/// methods are empty here.
/// </summary>
public override void GXRefresh()
		{
			ControlsToVariables();
			 GXRefreshCommand();
		}

		protected void GXRefreshCommand()
		{
			standAlone();
			VariablesToControls( ) ;
		}

		public override void GXStart( )
		{
			/* Execute user event: Start */
			E121F2 ();
			if (returnInSub)
			{
				if (canCleanup())
				{
					returnInSub = true;
					cleanup();
				}
			}
		}

		/// <summary>
		/// Start routine: it syncs variables from the controls, then clears the status bar text.
		/// </summary>
		protected void E121F2( )
		{
			/* Start Routine */
			eventNoLevelContext();
			base.context.msgStatus( "" );
		}

		public override void GXEnter( )
		{
			/* Execute user event: Enter */
			E131F2 ();
			if (returnInSub)
			{
				if (canCleanup())
				{
					returnInSub = true;
					cleanup();
				}
			}
		}

		/// <summary>
		/// Shared by the button click and the Enter key. It disables the button, runs pnuc215,
		/// builds the message and shows it.
		/// </summary>
		protected void E131F2( )
		{
			/* Enter Routine */
			eventLevelContext();
			// Disabled before the call and not re-enabled in this class, so the process can be
			// started only once while the panel is open.
			bttBtnconfirmar.setGXEnabled(0);
			// pnuc215 writes the value through an out parameter, so this seed value is
			// overwritten.
			GXt_char1 = AV5ErrorDsc;
			new pnuc215(context, remoteHandle, base.context ).execute( out  GXt_char1) ;
			AV5ErrorDsc = GXt_char1;
			// RTrim makes whitespace count as empty: "   " gives the plain message, while "X"
			// gives "Proceso finalizado. [X]".
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV5ErrorDsc), "")!=0 )
			{
				AV6auxErrorDsc = "Proceso finalizado. [" + AV5ErrorDsc + "]";
			}
			else
			{
				AV6auxErrorDsc = "Proceso finalizado.";
			}
			GXutil.msg( me(), AV6auxErrorDsc);
			eventLevelResetContext();
		}

		protected void nextLoad( )
		{
		}

		protected void E111F2( )
		{
			/* Load Routine */
			nextLoad();
		}

		/// <summary>
		/// Builds the panel at (10,10) with size 453x249, a button, two labels and a framing
		/// rectangle. Only the button is in the focus list.
		/// </summary>
		public override void screen()
		{
			GXPanel1 = new GXPanel(this, 10, 10, 453, 249);
			setIBackground(UIFactory.getColor(15));
			setIForeground(UIFactory.getColor(8));
			GXPanel1.setPixelsPerInch(96, 96);
			GXPanel1.refreshFrame();

			bttBtnconfirmar = UIFactory.getGXButton(GXPanel1, "Iniciar", 161, 173, 130, 31, UIFactory.getFont("Microsoft Sans Serif", 0, 8));
			bttBtnconfirmar.setTooltip("Iniciar");
			bttBtnconfirmar.addActionListener(this);

			lblLabelcontrol1 = UIFactory.getLabel(GXPanel1, "Período", 0, UIFactory.getColor(15), UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 
			33, 18, 53, 13);
			lblLabelcontrol4 = UIFactory.getLabel(GXPanel1, "Corrige las numeraciones de la CAE.", 2, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 
			34, 58, 392, 39);
			rctRectcontrol1 = UIFactory.getGXRectangle(GXPanel1, 1, 22, 25, 407, 87, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), 1);
			focusManager.setControlList(new IFocusableControl[] {bttBtnconfirmar});
		}

		public override void setFocusFirst()
		{
			setFocus(bttBtnconfirmar, true);
		}

		public override void reloadDynamicLists(int id)
		{
			/* Reload parameters & dynamic lists */
		}

		public override void VariablesToControls()
		{
		}

		public override void ControlsToVariables()
		{
		}

		protected void eventNoLevelContext( )
		{
			ControlsToVariables();
		}

		public override void eventLevelContext( )
		{
			ControlsToVariables();
		}

		protected void eventLevelResetContext( )
		{
		}

		protected void reloadGridRow()
		{
		}

		/// <summary>
		/// A click on the button is the only action that has a handler; it runs the Enter routine.
		/// </summary>
		public override void actionEventDispatch(Object eventSource)
		{
			if ( bttBtnconfirmar.isEventSource(eventSource) ) {
				E131F2 ();
			}
		}

		public override void setCurrentGXCursor(Object eventSource)
		{
		}

		public override void gotFocusEventDispatch(Object eventSource)
		{
		}

		public override void focusEventDispatch(Object eventSource)
		{
		}

		public override void updateAttributes(Object eventSource)
		{
		}

		public override void itemEventDispatch(Object eventSource)
		{
		}

		public override void mouseEventDispatch(Object eventSource, int modifier)
		{
		}

		/// <summary>
		/// Returns true, marking the key as handled, only when the base class says the key fires
		/// Enter. In that case it runs the same routine as the button.
		/// </summary>
		public override bool keyEventDispatch(Object eventSource, int keyCode)
		{
			if (triggerEventEnter(eventSource, keyCode))
			{
				E131F2 ();
				return true;
			}
			return false;
		}

		public override bool contextItemDispatch(Object eventSource, String action)
		{
			return false;
		}

		public override bool menuActionPerformed(String action)
		{
			return false;
		}

		public void refreshArray(String array)
		{
		}

		public void refreshSDT(String name)
		{
		}

		/// <summary>
		/// Stops threads and cursors before the application and base-class cleanup. Connections are
		/// closed last, and only for a context this panel created.
		/// </summary>
		public override void cleanup()
		{
			if ( !exitExecuted )
			{
				exitExecuted = true;
			}
			stopThreads();
			CloseOpenCursors();
			com.genexus.Application.cleanup(base.context, this, remoteHandle);
			base.cleanup();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors()
		{
		}
/// <summary>
/// Resets the message strings and the context error code before use.
/// </summary>
public override void initialize( )
		{
			AV5ErrorDsc = "";
			GXt_char1 = "";
			AV6auxErrorDsc = "";
			reloadDynamicLists(0);
			context.Gx_err = (short)(0);
		}
	}
}
