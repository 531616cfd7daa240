/*
 * Windows work panel showing a fixed form with one start button; pressing it, or triggering Enter,
 * disables the button and runs the pupd089 procedure, keeping the text it returns in AV5ErrorDsc.
 * It either starts standalone through Main, which builds its own context, or is built around a
 * caller's context. The framework drives it through start(), screen(), GXStart and the dispatch
 * overrides. GXEnter, the button's action event and the Enter key all lead to the same handler,
 * E13V1D2. Cleanup closes database connections only when the panel created its own context.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing.Printing;
using java.sql;
using com.genexus;
using com.genexus.ui;
using com.genexus.uifactory;
using com.genexus.webpanels;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Windows;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class uwupd089 : GXWorkpanel {
		/// <summary>
		/// Standalone entry point that initializes the application around this class, registers the
		/// panel as the real main program and runs it, returning 0. Any exception is written to the
		/// event log and rethrown, so the process still fails.
		/// </summary>
		public static int Main( string[] args )
		{
			try
			{
				System.Collections.ArrayList realArgs = new System.Collections.ArrayList();
				foreach (string arg in args){
				 // The prefix is 8 characters long, so "\config:app.config" sets the configuration
				 // file name to "app.config". Such arguments are not passed on to the panel.
				 if (arg.StartsWith("\\config:")) GeneXus.Configuration.Config.ConfigFileName = arg.Substring(8);
				else realArgs.Add(arg);
				};
				var mainClass = java.lang.Class.FromType(typeof(GeneXus.Programs.uwupd089));
				com.genexus.Application.init( mainClass );
				uwupd089 p = new uwupd089(  - 1 ,  new ModelContext(mainClass) );
				com.genexus.Application.realMainProgram = p;
				p.executeCmdLine( (string[])realArgs.ToArray(typeof(string)) );
				return 0;
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
				throw e;
			}
		}

		/// <summary>
		/// Command-line arguments are accepted for the launcher's sake but ignored; the panel
		/// always runs the same way.
		/// </summary>
		public void executeCmdLine( string[] args )
		{
			execute();
		}

		/// <summary>
		/// Standalone constructor: it creates and owns a fresh context with its data stores loaded.
		/// IsMain set to true makes cleanup close that context's connections.
		/// </summary>
		public uwupd089( int hnd ,  ModelContext jContext ) : base( hnd ,  jContext )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Embedding constructors reuse the caller's context; IsMain stays false so cleanup leaves
		/// the caller's connections open.
		/// </summary>
		public uwupd089( IGxContext context ) : base( -1 ,  null )
		{
			this.context = context;
			IsMain = false;
		}

		public uwupd089( IGxContext context ,  int hnd ,  ModelContext jContext ) : base( hnd ,  jContext )
		{
			this.context = context;
			IsMain = false;
		}

		public override string getObjectName( )
		{
			return "WUPD089" ;
		}

		public override string getFrmTitle( )
		{
			return "Corregir Reportes Diarios" ;
		}

		public override com.genexus.ui.GXMenuBar getMenuBar( )
		{
			return null ;
		}

		public override int getFrmTop( )
		{
			return 0 ;
		}

		public override int getFrmLeft( )
		{
			return 0 ;
		}

		public override int getFrmWidth( )
		{
			return 453 ;
		}

		public override int getFrmHeight( )
		{
			return 249 ;
		}

		public override string getHelpId( )
		{
			return "HLP_WUPD089.htm";
		}

		public override int getFrmBackground( )
		{
			return (int)(UIFactory.getColor(15));
		}

		public override int getFrmForeground( )
		{
			return (int)(UIFactory.getColor(8));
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

		public override string getFormIcon( )
		{
			return "" ;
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

		void executePrivate( )
		{
			start();
		}

		public override void standAlone( )
		{
			E11V1D2 ();
		}

		/// <summary>
		/// Reads controls into variables, reruns standAlone and writes variables back. Both
		/// transfer methods are empty here, and standAlone ends in the empty nextLoad, so a refresh
		/// changes nothing visible.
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

		/// <summary>
		/// Runs when the form starts: E12V1D2 clears the status bar text. If a handler set
		/// returnInSub and the framework allows it, the panel cleans up and closes.
		/// </summary>
		public override void GXStart( )
		{
			E12V1D2 ();
			if ( returnInSub )
			{
				if ( canCleanup() )
				{
					returnInSub = true;
					cleanup();
				}
			}
		}

		protected void E12V1D2( )
		{
			eventNoLevelContext ();
			base.context.msgStatus( "") ;
		}

		public override void GXEnter( )
		{
			E13V1D2 ();
			if ( returnInSub )
			{
				if ( canCleanup() )
				{
					returnInSub = true;
					cleanup();
				}
			}
		}

		/// <summary>
		/// Handler shared by GXEnter, the button's action event and the Enter key.
		/// </summary>
		protected void E13V1D2( )
		{
			eventLevelContext ();
			// The button is disabled before the procedure runs, so a second click cannot start
			// another run; nothing in this class enables it again.
			bttBtnconfirmar.setGXEnabled( 0) ;
			GXt_char1 = AV5ErrorDsc;
			// The procedure hands back its text through an out parameter, so the temporary
			// GXt_char1 carries the value and is then copied into AV5ErrorDsc.
			new pupd089(context ,  remoteHandle ,  base.context ).execute( out  GXt_char1) ;
			AV5ErrorDsc = GXt_char1;
			eventLevelResetContext ();
		}

		protected void nextLoad( )
		{
		}

		protected void E11V1D2( )
		{
			nextLoad() ;
		}

		/// <summary>
		/// Builds the form: a 453 by 249 panel matching getFrmWidth and getFrmHeight, the start
		/// button, three labels and a framing rectangle. The button is the only control in the
		/// focus list, so it is also the only tab stop.
		/// </summary>
		public override void screen()
		{
			GXPanel1 = new GXPanel(this, 10, 10, 453, 249);
			setIBackground(UIFactory.getColor(15));
			setIForeground(UIFactory.getColor(8));
			GXPanel1.setPixelsPerInch(96, 96);
			GXPanel1.refreshFrame();
			bttBtnconfirmar = UIFactory.getGXButton(GXPanel1, "Iniciar", 161, 143, 130, 31, UIFactory.getFont( "Microsoft Sans Serif", 0, 8));
			bttBtnconfirmar.setTooltip("Iniciar");
			bttBtnconfirmar.addActionListener(this);
			lblLabelcontrol1 = UIFactory.getLabel(GXPanel1, "Período", 0, UIFactory.getColor(15), UIFactory.getColor(8), UIFactory.getFont( "Microsoft Sans Serif", 0, 8), false, 0, 33, 18, 53, 13);
			lblLabelcontrol4 = UIFactory.getLabel(GXPanel1, "Verificar y envía a DGI los Reportes Diarios omisos. Procesa los últimos 6 meses.", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont( "Microsoft Sans Serif", 0, 8), false, 0, 34, 58, 392, 39);
			lblLabelcontrol3 = UIFactory.getLabel(GXPanel1, "Nota: El proceso puede ser lento.", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont( "Microsoft Sans Serif", 0, 8), false, 0, 22, 209, 193, 13);
			rctRectcontrol1 = UIFactory.getGXRectangle(GXPanel1, 1, 22, 25, 407, 87, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), 1);
			focusManager.setControlList(new IFocusableControl[] {
			bttBtnconfirmar});
		}

		public override void setFocusFirst()
		{
			setFocus(bttBtnconfirmar, true);
		}

		public override void reloadDynamicLists( int id )
		{
		}

		public override void VariablesToControls( )
		{
		}

		public override void ControlsToVariables( )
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

		protected void reloadGridRow( )
		{
		}

		public override void actionEventDispatch( Object eventSource )
		{
			// Only the start button has an action listener, so it is the only source that reaches
			// E13V1D2 here.
			if (bttBtnconfirmar.isEventSource(eventSource)) {
				E13V1D2 ();
			}
		}

		public override void setCurrentGXCursor( Object eventSource )
		{
		}

		public override void gotFocusEventDispatch( Object eventSource )
		{
		}

		public override void focusEventDispatch( Object eventSource )
		{
		}

		public override void updateAttributes( Object eventSource )
		{
		}

		public override void itemEventDispatch( Object eventSource )
		{
		}

		public override void mouseEventDispatch( Object eventSource, int modifier )
		{
		}

		/// <summary>
		/// Returning true marks the key as handled; any key other than the Enter trigger is left to
		/// the framework.
		/// </summary>
		public override bool keyEventDispatch( Object eventSource, int keyCode )
		{
			if (triggerEventEnter(eventSource, keyCode)){
				E13V1D2 ();
				return true;
			}
			return false;
		}

		public override bool contextItemDispatch( Object eventSource, string action )
		{
			return false;
		}

		public override bool menuActionPerformed( string action )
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
		/// Teardown runs in this order: stop threads, close cursors, release the panel from the
		/// application, run base cleanup, and close connections only if this panel owns the
		/// context.
		/// </summary>
		public override void cleanup( )
		{
			if ( ! exitExecuted )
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets the returned text and its temporary to empty and clears the context's error code
		/// before each run.
		/// </summary>
		public override void initialize( )
		{
			AV5ErrorDsc = "";
			GXt_char1 = "";
			reloadDynamicLists(0);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Temporary that receives the procedure's out value before it is copied into AV5ErrorDsc.
		/// </summary>
		protected string GXt_char1;
		/// <summary>
		/// Read after GXStart and GXEnter; when true, the panel cleans up and closes.
		/// </summary>
		protected bool returnInSub;
		protected string AV5ErrorDsc;
		protected com.genexus.ui.GXPanel GXPanel1;
		protected GeneXus.Application.IGxContext context;
		protected com.genexus.uifactory.IGXButton bttBtnconfirmar;
		/// <summary>
		/// True only when this object created its own context; it decides whether cleanup closes
		/// connections.
		/// </summary>
		protected bool IsMain;
		protected com.genexus.uifactory.ILabel lblLabelcontrol1;
		protected com.genexus.uifactory.ILabel lblLabelcontrol4;
		protected com.genexus.uifactory.ILabel lblLabelcontrol3;
		protected com.genexus.uifactory.IGXRectangle rctRectcontrol1;
	}
}
