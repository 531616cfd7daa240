/*
 * Shows a small window where the user picks a start and an end date and, on confirm, runs pupd084
 * over that range. wupd084 is the procedure entry point: execute resets the error code, has
 * ClassLoader build uwupd084 by type name with the shared context, and then cleans up.
 * executeSubmit does the same work on a thread-pool thread with a fresh instance. uwupd084 is the
 * workpanel: its Start event fills in the first day of the current month and today, and the
 * Confirm button or the Enter key validates the dates and shows pupd084's result in a message.
 * Dates move between the edit controls and the AV fields through ControlsToVariables and
 * VariablesToControls.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Data.NTier.ADO;
using System.Threading;
using GeneXus.Utils;
using com.genexus.reports;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Windows;

namespace GeneXus.Programs
{
	public class wupd084_wrapper : GXJWin
	{
		public wupd084_wrapper(int hnd, com.genexus.ModelContext jContext) : base(hnd, jContext)
		{
		}
	}

	public class wupd084 : GXWinProcedure
	{
		private IGxDataStore dsDefault;
		private Object[] args;
		/// <summary>
		/// Constructors that take no context build their own GxContext, load its data stores and
		/// set IsMain, so cleanup later closes that context's connections.
		/// </summary>
		public wupd084( int hnd ,com.genexus.ModelContext jContext ) : base(hnd , jContext )
		{
			IsMain = true;
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
		}

		public wupd084( ) : base()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
		}

		/// <summary>
		/// Reuses the caller's context; IsMain false makes cleanup leave its connections open for
		/// the caller.
		/// </summary>
		public wupd084( IGxContext context ) : base(-1 , null )
		{
         this.context = context ;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public wupd084( IGxContext context,
                        int hnd ,com.genexus.ModelContext jContext ) : base(hnd , jContext )
		{
         this.context = context ;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize runs first so Gx_err is 0 before the workpanel starts.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// The worker gets a new instance with its own GxContext from the no-argument constructor,
		/// configured from this context's submit settings. initialize runs on the calling thread
		/// before the work is queued.
		/// </summary>
		public void executeSubmit( )
		{
			wupd084 objwupd084;
			objwupd084 = new wupd084();
			objwupd084.context.SetSubmitInitialConfig(context);
			objwupd084.initialize();
			ThreadPool.QueueUserWorkItem(executePrivateCatch,objwupd084);
		}

		/// <summary>
		/// Thread-pool entry: any exception is saved to the event log under "Design" and then
		/// rethrown.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((wupd084)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// Builds uwupd084 by type name through its three-argument constructor with context,
		/// remoteHandle and jContext, then calls its execute with no arguments. cleanup runs only
		/// if that call returns normally.
		/// </summary>
		void executePrivate( )
		{
			args = new Object[] {};
			ClassLoader.Execute("wupd084","GeneXus.Programs.uwupd084", new Object[] {context,remoteHandle,jContext}, "execute", args);
			cleanup();
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context.
		/// </summary>
		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

	}

	public class uwupd084 : com.genexus.ui.GXWorkpanel
	{
		/// <summary>
		/// Command-line entry: an argument starting with \config: sets the configuration file name
		/// to the text after that 8-character prefix, so \config:app.config gives app.config, and
		/// is dropped. The remaining arguments are passed on, although executeCmdLine ignores them.
		/// </summary>
		public static int Main( string[] args )
		{
			try
			{
				ArrayList split = new ArrayList();
				foreach (String arg in args)
				{
					if (arg.StartsWith("\\config:"))
					{
						GeneXus.Configuration.Config.ConfigFileName = arg.Substring(8);
					}
					else
					{
						split.Add(arg);
					}
				}
				args = (String[])split.ToArray(typeof(string));
				// Registers this type with the application runtime and records the new window as
				// the real main program before running it.
				java.lang.Class executingClass = java.lang.Class.FromType(System.Type.GetType("GeneXus.Programs.uwupd084"));
				com.genexus.Application.init(executingClass); uwupd084 mainWindow = new uwupd084(-1,new com.genexus.ModelContext(executingClass));
				com.genexus.Application.realMainProgram = mainWindow;
				mainWindow.executeCmdLine(args);
				return 0;
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		public void executeCmdLine( String[] args )
		{
			execute();
		}

		/// <summary>
		/// Scratch out-parameter for pupd084's error text, copied back into AV7ErrorDsc after the
		/// call.
		/// </summary>
		protected String GXt_char1 ;
		/// <summary>
		/// Start and end of the chosen range. DateTime.MinValue stands for an empty field and stops
		/// E13V1C2 from running the process.
		/// </summary>
		protected DateTime AV6DtaInicial ;
		/// <summary>
		/// Today's date, set in initialize and read by the Start event.
		/// </summary>
		protected DateTime Gx_date ;
		protected DateTime AV5DtaFim ;
		/// <summary>
		/// Checked after the Start and Enter events; when it is set, the panel cleans up if
		/// canCleanup allows.
		/// </summary>
		protected bool returnInSub;
		protected String AV7ErrorDsc ;
		protected IGxContext context;
		protected bool IsMain;
		protected com.genexus.ui.GXPanel GXPanel1;
		protected GeneXus.Windows.GUIObjectDatetime edtavDtainicial;
		protected GeneXus.Windows.GUIObjectDatetime edtavDtafim;
		protected com.genexus.uifactory.IGXButton bttButtoncontrol1;
		protected com.genexus.uifactory.ILabel lblLabelcontrol1;
		protected com.genexus.uifactory.ILabel lblLabelcontrol2;
		protected com.genexus.uifactory.ILabel lblLabelcontrol3;
		protected com.genexus.uifactory.IGXRectangle rctRectcontrol1;

		public uwupd084( int hnd ,com.genexus.ModelContext jContext ) : base(hnd , jContext )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public uwupd084( IGxContext context ) : base(-1 , null )
		{
         this.context = context ;
			IsMain = false ;
		}

		public uwupd084( IGxContext context,
                        int hnd ,com.genexus.ModelContext jContext ) : base(hnd , jContext )
		{
         this.context = context ;
			IsMain = false ;
		}

		public override String getObjectName( )
		{
			return "WUPD084";
		}

		public override String getFrmTitle( )
		{
			return "Fechas para cargar datos del Informe de Volumen - v1.13.0.0";
		}

		public override com.genexus.ui.GXMenuBar getMenuBar( )
		{
			return null;
		}

		public override int getFrmTop( )
		{
			return 0;
		}

		public override int getFrmLeft( )
		{
			return 0;
		}

		public override int getFrmWidth( )
		{
			return 413;
		}

		public override int getFrmHeight( )
		{
			return 250;
		}

		public override String getHelpId( )
		{
			return "HLP_WUPD084.htm";
		}

		public override int getFrmBackground( )
		{
			return com.genexus.uifactory.UIFactory.getColor(15);
		}

		public override int getFrmForeground( )
		{
			return com.genexus.uifactory.UIFactory.getColor(8);
		}

		public override bool isMainProgram( )
		{
			return true;
		}

		public override bool isModal( )
		{
			return false;
		}

		protected bool hasDBAccess( )
		{
			return false;
		}

		public override int getRefreshTimeout( )
		{
			return 0;
		}

		public override bool getRefreshTimeoutAlways( )
		{
			return true;
		}

		public override bool getPaintAfterStart( )
		{
			return true;
		}

		public override int getBorderStyle( )
		{
			return 2;
		}

		public override bool getMaxButton( )
		{
			return true;
		}

		public override bool getMinButton( )
		{
			return true;
		}

		public override bool getCtrlBox( )
		{
			return true;
		}

		public override bool getShowInTaskbar( )
		{
			return true;
		}

		public override String getFormIcon( )
		{
			return "";
		}

		public override bool getAutocenter( )
		{
			return true;
		}

		public override bool hasStatusBar( )
		{
			return true;
		}

		public void execute( )
		{
			executePrivate();
		}

		private void executePrivate( )
		{
			start();
		}

		public override void standAlone( )
		{
			E11V1C2 ();
		}

		/// <summary>
		/// Refresh path: read the controls into the variables, run standAlone, then write the
		/// variables back to the controls.
		/// </summary>
		public override void GXRefresh( )
		{
			ControlsToVariables();
			GXRefreshCommand();
		}

		protected void GXRefreshCommand( )
		{
			standAlone();
			VariablesToControls();
		}

		public override void GXStart( )
		{
			/* Execute Start event if defined. */
			E12V1C2 ();
			if (returnInSub)
			{
				if ( canCleanup( ) )
				{
					returnInSub = true;
					cleanup();
				}
				return;
			}
		}

		/// <summary>
		/// Start event: the range defaults to the first day of the current month through today. If
		/// today is the 17th, the range runs from the 1st to the 17th of the same month. The status
		/// bar is cleared. It depends on initialize having set Gx_date.
		/// </summary>
		protected void E12V1C2( )
		{
			eventNoLevelContext();
			/* Execute user event: Start */
			AV6DtaInicial = context.localUtil.YMDToD( DateTimeUtil.Year( Gx_date), DateTimeUtil.Month( Gx_date), 1);
			edtavDtainicial.setValue( AV6DtaInicial );
			AV5DtaFim = Gx_date;
			edtavDtafim.setValue( AV5DtaFim );
			base.context.msgStatus( "" );
		}

		public override void GXEnter( )
		{
			/* Execute Enter event if defined. */
			E13V1C2 ();
			if (returnInSub)
			{
				if ( canCleanup( ) )
				{
					returnInSub = true;
					cleanup();
				}
				return;
			}
		}

		/// <summary>
		/// Confirm handler, reached from the button or the Enter key. It reads the controls first
		/// so that typed dates count. An empty date shows one message and a start after the end
		/// shows another; equal dates are accepted. Otherwise pupd084 runs on the range, an empty
		/// error text is reported as success, and any other text is shown as it is.
		/// </summary>
		protected void E13V1C2( )
		{
			eventLevelContext();
			if ( (DateTime.MinValue==AV6DtaInicial) || (DateTime.MinValue==AV5DtaFim) )
			{
				com.genexus.GXutil.msg( me(), "¡Introduzca un intervalo de fechas!" );
			}
			else if ( AV6DtaInicial > AV5DtaFim )
			{
				com.genexus.GXutil.msg( me(), "¡La fecha inicial debe ser menor o igual a la fecha final!" );
			}
			else
			{
				GXt_char1 = AV7ErrorDsc;
				new GeneXus.Programs.pupd084(context, remoteHandle, base.context ).execute( AV6DtaInicial, AV5DtaFim, out  GXt_char1) ;
				AV7ErrorDsc = GXt_char1;
				// Because of RTrim, an error text made only of trailing blanks also counts as
				// success.
				if ( string.IsNullOrEmpty(StringUtil.RTrim( AV7ErrorDsc)) )
				{
					com.genexus.GXutil.msg( me(), "¡Proceso completado con éxito!" );
				}
				else
				{
					com.genexus.GXutil.msg( me(), AV7ErrorDsc );
				}
			}
			eventLevelResetContext();
		}

		protected void nextLoad( )
		{
		}

		protected void E11V1C2( )
		{
			nextLoad( ) ;
		}

		/// <summary>
		/// Builds the form: two date fields in 99/99/9999 format bound by name to AV6DtaInicial and
		/// AV5DtaFim, a Confirm button whose clicks arrive in actionEventDispatch, three labels and
		/// a frame rectangle. Positions are in pixels at 96 DPI.
		/// </summary>
		public override void screen( )
		{
			GXPanel1 = new com.genexus.ui.GXPanel(this, 10, 10, 413, 250);
			setIBackground(com.genexus.uifactory.UIFactory.getColor(15));
			setIForeground(com.genexus.uifactory.UIFactory.getColor(8));
			GXPanel1.setPixelsPerInch(96, 96);
			GXPanel1.refreshFrame();
			/* User Defined Control */
			edtavDtainicial = new GeneXus.Windows.GUIObjectDatetime (new com.genexus.ui.GXEdit(8, "99/99/9999", com.genexus.uifactory.UIFactory.getFont("Microsoft Sans Serif", 0, 8), 74, 64, 90, 20, GXPanel1, false, 2, com.genexus.GXTypeConstants.DATE, false, true), GXPanel1, 74, 64, 90, 20, com.genexus.uifactory.UIFactory.getColor(5), com.genexus.uifactory.UIFactory.getColor(8), com.genexus.uifactory.UIFactory.getFont("Microsoft Sans Serif", 0, 8), true, "AV6DtaInicial");
			((com.genexus.ui.GXEdit) ((com.genexus.ui.GUIObject) edtavDtainicial).getGXComponent()) .setAlignment((int)(1));
			((com.genexus.ui.GUIObject) edtavDtainicial).addFocusListener(this);
			((com.genexus.ui.GUIObject) edtavDtainicial).getGXComponent().setHelpId("HLP_WUPD084.htm");
			/* User Defined Control */
			edtavDtafim = new GeneXus.Windows.GUIObjectDatetime (new com.genexus.ui.GXEdit(8, "99/99/9999", com.genexus.uifactory.UIFactory.getFont("Microsoft Sans Serif", 0, 8), 244, 64, 90, 20, GXPanel1, false, 2, com.genexus.GXTypeConstants.DATE, false, true), GXPanel1, 244, 64, 90, 20, com.genexus.uifactory.UIFactory.getColor(5), com.genexus.uifactory.UIFactory.getColor(8), com.genexus.uifactory.UIFactory.getFont("Microsoft Sans Serif", 0, 8), true, "AV5DtaFim");
			((com.genexus.ui.GXEdit) ((com.genexus.ui.GUIObject) edtavDtafim).getGXComponent()) .setAlignment((int)(1));
			((com.genexus.ui.GUIObject) edtavDtafim).addFocusListener(this);
			((com.genexus.ui.GUIObject) edtavDtafim).getGXComponent().setHelpId("HLP_WUPD084.htm");
			/* Button control */
			bttButtoncontrol1 = com.genexus.uifactory.UIFactory.getGXButton( GXPanel1 , "Confirmar" , 134 , 152 , 131 , 32 , com.genexus.uifactory.UIFactory.getFont("Microsoft Sans Serif", 0, 8)) ;
			bttButtoncontrol1.setTooltip("Confirmar");
			bttButtoncontrol1.addActionListener(this);
			/* Label control */
			lblLabelcontrol1 = com.genexus.uifactory.UIFactory.getLabel(GXPanel1, "Período", 0, com.genexus.uifactory.UIFactory.getColor(15), com.genexus.uifactory.UIFactory.getColor(8), com.genexus.uifactory.UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 49, 18, 54, 14) ;
			/* Label control */
			lblLabelcontrol2 = com.genexus.uifactory.UIFactory.getLabel(GXPanel1, "Hasta", 0, com.genexus.uifactory.UIFactory.getColor(15), com.genexus.uifactory.UIFactory.getColor(8), com.genexus.uifactory.UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 186, 70, 32, 14) ;
			/* Label control */
			lblLabelcontrol3 = com.genexus.uifactory.UIFactory.getLabel(GXPanel1, "Nota: El proceso puede ser lento.", 0, com.genexus.uifactory.UIFactory.getColor(15), com.genexus.uifactory.UIFactory.getColor(8), com.genexus.uifactory.UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 38, 211, 194, 14) ;
			/* Rectangle control */
			rctRectcontrol1 = com.genexus.uifactory.UIFactory.getGXRectangle(GXPanel1, 1, 38, 25, 336, 99, com.genexus.uifactory.UIFactory.getColor(15), com.genexus.uifactory.UIFactory.getColor(8), 1);
			// Tab order: start date, end date, then the button.
			focusManager.setControlList(new com.genexus.ui.IFocusableControl[] {
			edtavDtainicial, edtavDtafim, bttButtoncontrol1});
		}

		public override void setFocusFirst( )
		{
			setFocus(edtavDtainicial, true);
		}

		public override void reloadDynamicLists(int id) {
		}

		public override void VariablesToControls( )
		{
			edtavDtainicial.setValue( AV6DtaInicial );
			edtavDtafim.setValue( AV5DtaFim );
		}

		/// <summary>
		/// Each value is written back to its control after reading, so the control shows the value
		/// exactly as the variable holds it.
		/// </summary>
		public override void ControlsToVariables( )
		{
			AV6DtaInicial = edtavDtainicial.getValue();
			edtavDtainicial.setValue( AV6DtaInicial );
			AV5DtaFim = edtavDtafim.getValue();
			edtavDtafim.setValue( AV5DtaFim );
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

		protected void reloadGridRow( )
		{
		}

		/// <summary>
		/// Only the Confirm button triggers an action; other sources are ignored.
		/// </summary>
		public override void actionEventDispatch( Object eventSource )
		{
			if ( bttButtoncontrol1.isEventSource(eventSource) ) {
				E13V1C2 ();
				return  ;
			}
		}

		public override void setCurrentGXCursor(Object eventSource)
		{
			if ( edtavDtainicial.isEventSource(eventSource) ) {
				setGXCursor( edtavDtainicial.getGXCursor() );
				return  ;
			}
			if ( edtavDtafim.isEventSource(eventSource) ) {
				setGXCursor( edtavDtafim.getGXCursor() );
				return  ;
			}
		}

		public override void gotFocusEventDispatch(Object eventSource)
		{
		}

		public override void focusEventDispatch(Object eventSource)
		{
		}

		/// <summary>
		/// Keeps the matching variable in step as each date field is edited.
		/// </summary>
		public override void updateAttributes(Object eventSource)
		{
			if ( edtavDtainicial.isEventSource(eventSource) ) {
				AV6DtaInicial = edtavDtainicial.getValue();
				return  ;
			}
			if ( edtavDtafim.isEventSource(eventSource) ) {
				AV5DtaFim = edtavDtafim.getValue();
				return  ;
			}
		}

		public override void itemEventDispatch(Object eventSource)
		{
		}

		public override void mouseEventDispatch(Object eventSource, int modifier)
		{
		}

		/// <summary>
		/// When triggerEventEnter accepts the key, the same confirm handler as the button runs, and
		/// returning true marks the key as handled.
		/// </summary>
		public override bool keyEventDispatch(Object eventSource, int keyCode)
		{
			if (triggerEventEnter(eventSource, keyCode))
			{
				E13V1C2 ();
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

		public void refreshArray( String array )
		{
		}

		public void refreshSDT( String name )
		{
		}

		/// <summary>
		/// exitExecuted is set once. Threads and the application registration are released before
		/// the base cleanup, and connections are closed only when this panel owns its context.
		/// </summary>
		public override void cleanup( )
		{
			if ( ! exitExecuted )
			{
				exitExecuted = true;
			}
			stopThreads();
			CloseOpenCursors();
			com.genexus.Application.cleanup(base.context, this, remoteHandle) ;
			base.cleanup();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every field, then sets Gx_date to today so the Start event can derive the default
		/// range.
		/// </summary>
		public override void initialize( )
		{
			AV6DtaInicial = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			AV5DtaFim = DateTime.MinValue;
			AV7ErrorDsc = "";
			GXt_char1 = "";
			reloadDynamicLists(0);
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}
	}
}
