/*
 * Shows a fixed-size window with three buttons. Each button calls pnuc256 with a different one of
 * three flags set, then displays the message string it returns. Main strips a config-file option
 * from the command line, initializes the runtime with this class and runs the panel through
 * execute and start. Clicks reach actionEventDispatch through the action listeners registered in
 * screen, and that method maps each button to its handler. The panel has no input controls, so the
 * variable/control transfer methods are empty and the handlers use only the fields they set
 * themselves.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Configuration;
using GeneXus.Windows;
using com.genexus;
using com.genexus.ui;
using com.genexus.uifactory;
namespace GeneXus.Programs
{
	public class uconvertearquivosrepositorio : com.genexus.ui.GXWorkpanel
	{
		/// <summary>
		/// Temporary that receives pnuc256's out message before it is copied into AV6ErrorDsc.
		/// </summary>
		protected string GXt_char1 ;
		/// <summary>
		/// Flags passed to pnuc256; each button handler sets exactly one of the three to true and
		/// the other two to false.
		/// </summary>
		protected bool AV8isConverter ;
		protected bool AV9isDeletar ;
		protected bool AV10isUsarBlob ;
		/// <summary>
		/// Last message returned by pnuc256, shown after each call; initialize resets it to empty.
		/// </summary>
		protected string AV6ErrorDsc ;
		protected IGxContext context ;
		/// <summary>
		/// True only when this panel created its own GxContext; cleanup closes connections only in
		/// that case.
		/// </summary>
		protected bool IsMain ;
		protected GXPanel GXPanel1 ;
		protected IGXButton bttButtoncontrol2 ;
		protected IGXButton bttButtoncontrol4 ;
		protected IGXButton bttButtoncontrol1 ;
		protected ILabel lblLabelcontrol1 ;
		protected ILabel lblLabelcontrol7 ;
		protected ILabel lblLabelcontrol8 ;
		protected ILabel lblLabelcontrol4 ;
		protected ILabel lblLabelcontrol3 ;
		protected IGXRectangle rctRectcontrol1 ;
		protected IGXRectangle rctRectcontrol4 ;
		protected IGXRectangle rctRectcontrol2 ;

		public static int Main( string[] args )
		{
            try
            {
                System.Collections.ArrayList margs = new System.Collections.ArrayList();
                foreach (string arg in args )
                {
                    // An argument such as \config:app.config sets the configuration file name to
                    // app.config, the text after the 8-character prefix, and is dropped. Every
                    // other argument is kept in its order.
                    if ( arg.StartsWith("\\config:"))
                       Config.ConfigFileName = arg.Substring(8);
                    else
                       margs.Add(arg);
                }
                args = (string[]) margs.ToArray(typeof( string ));
                // The runtime is initialized with this class before the panel is built, and the
                // instance is registered as the real main program before it runs.
                java.lang.Class cls = java.lang.Class.FromType(Type.GetType("GeneXus.Programs.uconvertearquivosrepositorio"));
                com.genexus.Application.init(cls);
                uconvertearquivosrepositorio obj = new uconvertearquivosrepositorio( -1, new com.genexus.ModelContext( cls ));
                com.genexus.Application.realMainProgram = obj;
                obj.executeCmdLine( args);
                // Returns 0 once executeCmdLine returns; any exception is written to the event log
                // under "Design" and rethrown.
                return 0;
            }
            catch (Exception ex)
            {
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", ex);
				throw;
            }
		}

		public void executeCmdLine(String[] args)
		{
			execute();

		}

		/// <summary>
		/// Standalone constructor used by Main: creates and owns a new context, loads its data
		/// stores and sets the Blank theme.
		/// </summary>
		public uconvertearquivosrepositorio( int hnd ,
							com.genexus.ModelContext jContext ) : base( hnd , jContext )
		{
			context = new GxContext() ;
            DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}
		/// <summary>
		/// These constructors share the caller's context, so IsMain is false and cleanup leaves its
		/// connections open.
		/// </summary>
		public uconvertearquivosrepositorio( IGxContext context ) : base(-1, null)
		{
            this.context = context;
			IsMain = false;
		}
		public uconvertearquivosrepositorio( IGxContext context ,
							int hnd ,
							com.genexus.ModelContext jContext ) : base(hnd, jContext)
		{
            this.context = context;
			IsMain = false;
		}

		public override string getObjectName( )
		{
			return "ConverteArquivosRepositorio";
		}

		public override string getFrmTitle( )
		{
			return "Convierte Archivos Repositorio";
		}

		public override GXMenuBar getMenuBar( )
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
			// Width and height match the GXPanel created in screen (570 by 359).
			return 570 ;
		}

		public override int getFrmHeight( )
		{
			return 359 ;
		}

		public override string getHelpId( )
		{
			return "HLP_ConverteArquivosRepositorio.htm";
		}

		public override int getFrmBackground( )
		{
			return UIFactory.getColor( 15 ) ;
		}

		public override int getFrmForeground( )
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
			return false ;
		}

		public override int getRefreshTimeout( )
		{
			return 0 ;
		}

		public override bool getRefreshTimeoutAlways( )
		{
			return true ;
		}

		public override bool getPaintAfterStart()
		{
			return true ;
		}

		public override int getBorderStyle()
		{
			return 2 ;
		}

		public override bool getMaxButton()
		{
			return true ;
		}

		public override bool getMinButton()
		{
			return true ;
		}

		public override bool getCtrlBox()
		{
			return true ;
		}

		public override bool getShowInTaskbar()
		{
			return true ;
		}

		public override string getFormIcon( )
		{
			return "" ;
		}

		public override bool getAutocenter()
		{
			return false ;
		}

		public void execute()
		{
			executePrivate();
		}

		void executePrivate()
		{
			start();
		}

		/// <summary>
		/// Runs on each refresh through GXRefreshCommand; it reaches E11V1J2 and then the empty
		/// nextLoad, so it changes no state.
		/// </summary>
		public override void standAlone( )
		{
			E11V1J2 ();
		}

		/// <summary>
		/// Control values are read into variables, standAlone runs, and then variables are written
		/// back to controls. With no bound controls, both transfer steps are empty.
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
		/// Handler for the Conversión de Archivos button: only AV8isConverter is true.
		/// </summary>
		protected void E12V1J2( )
		{
			eventLevelContext();
			AV8isConverter = true;
			AV9isDeletar = false;
			AV10isUsarBlob = false;
			// pnuc256 must assign its out argument, so the message copied in here is replaced by
			// the one it returns. That result becomes AV6ErrorDsc and is shown through GXutil.msg
			// for this panel.
			GXt_char1 = AV6ErrorDsc;
			new pnuc256(context, remoteHandle, base.context ).execute(  AV8isConverter,  AV9isDeletar,  AV10isUsarBlob, out  GXt_char1) ;
			AV6ErrorDsc = GXt_char1;
			GXutil.msg( me(), AV6ErrorDsc);
			eventLevelResetContext();
		}

		/// <summary>
		/// Handler for the Usar Base64 button: only AV9isDeletar is true.
		/// </summary>
		protected void E13V1J2( )
		{
			eventLevelContext();
			AV8isConverter = false;
			AV9isDeletar = true;
			AV10isUsarBlob = false;
			GXt_char1 = AV6ErrorDsc;
			new pnuc256(context, remoteHandle, base.context ).execute(  AV8isConverter,  AV9isDeletar,  AV10isUsarBlob, out  GXt_char1) ;
			AV6ErrorDsc = GXt_char1;
			GXutil.msg( me(), AV6ErrorDsc);
			eventLevelResetContext();
		}

		/// <summary>
		/// Handler for the Usar Blob button: only AV10isUsarBlob is true.
		/// </summary>
		protected void E14V1J2( )
		{
			eventLevelContext();
			AV8isConverter = false;
			AV9isDeletar = false;
			AV10isUsarBlob = true;
			GXt_char1 = AV6ErrorDsc;
			new pnuc256(context, remoteHandle, base.context ).execute(  AV8isConverter,  AV9isDeletar,  AV10isUsarBlob, out  GXt_char1) ;
			AV6ErrorDsc = GXt_char1;
			GXutil.msg( me(), AV6ErrorDsc);
			eventLevelResetContext();
		}

		protected void nextLoad( )
		{
		}

		protected void E11V1J2( )
		{
			nextLoad();
		}

		public override void screen()
		{
			// Panel size equals getFrmWidth and getFrmHeight, and pixel density is fixed at 96 by
			// 96.
			GXPanel1 = new GXPanel(this, 10, 10, 570, 359);
			setIBackground( UIFactory.getColor( 15 ));
			setIForeground( UIFactory.getColor( 8 ));
			GXPanel1.setPixelsPerInch( 96, 96);
			GXPanel1.refreshFrame();
			bttButtoncontrol2 = UIFactory.getGXButton( GXPanel1 , "Conversión de Archivos" , 193 , 90 , 183, 60, UIFactory.getFont(  "Microsoft Sans Serif", 1, 8));
			bttButtoncontrol2.setTooltip("Conversión de Archivos");
			// Registering this panel as the listener sends clicks to actionEventDispatch, which
			// identifies the button with isEventSource.
			bttButtoncontrol2.addActionListener(this);
			bttButtoncontrol2.setFiresEvents(false);
			bttButtoncontrol4 = UIFactory.getGXButton( GXPanel1 , "Usar Blob" , 395 , 247 , 63, 23, UIFactory.getFont(  "Microsoft Sans Serif", 0, 8));
			bttButtoncontrol4.setTooltip("Usar Blob");
			bttButtoncontrol4.addActionListener(this);
			bttButtoncontrol4.setFiresEvents(false);
			bttButtoncontrol1 = UIFactory.getGXButton( GXPanel1 , "Usar Base64" , 104 , 248 , 78, 23, UIFactory.getFont(  "Microsoft Sans Serif", 0, 8));
			bttButtoncontrol1.setTooltip("Usar Base64");
			bttButtoncontrol1.addActionListener(this);
			bttButtoncontrol1.setFiresEvents(false);
			lblLabelcontrol1 = UIFactory.getLabel( GXPanel1 , "Ejecutable para convertir los archivos del repositorio (certificados y logotipos) para el nuevo formato en la base de datos." , 2, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor( 8 ), UIFactory.getFont(  "Microsoft Sans Serif", 1, 8), true, 0, 89, 24, 391 , 28);
			lblLabelcontrol7 = UIFactory.getLabel( GXPanel1 , "1" , 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor( 8 ), UIFactory.getFont(  "Microsoft Sans Serif", 1, 20), false, 0, 276, 59, 18 , 26);
			lblLabelcontrol8 = UIFactory.getLabel( GXPanel1 , "2" , 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor( 8 ), UIFactory.getFont(  "Microsoft Sans Serif", 1, 20), false, 0, 276, 166, 18 , 26);
			lblLabelcontrol4 = UIFactory.getLabel( GXPanel1 , "¿Definir por defecto uso del archivo en Base64? (no generará mas archivos en las carpetas temporales)" , 2, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor( 8 ), UIFactory.getFont(  "Microsoft Sans Serif", 1, 8), true, 0, 13, 201, 260 , 40);
			lblLabelcontrol3 = UIFactory.getLabel( GXPanel1 , "¿Volver a usar el archivo en blob? (será generado archivos en la carpeta temporales)" , 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor( 8 ), UIFactory.getFont(  "Microsoft Sans Serif", 1, 8), true, 0, 297, 211, 260 , 30);
			rctRectcontrol1 = UIFactory.getGXRectangle( GXPanel1 , 1 , 13 , 13 , 544, 49, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor( 8 ), 1);
			rctRectcontrol4 = UIFactory.getGXRectangle( GXPanel1 , 1 , 13 , 201 , 260, 75, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor( 8 ), 1);
			rctRectcontrol2 = UIFactory.getGXRectangle( GXPanel1 , 1 , 292 , 201 , 260, 75, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor( 8 ), 1);
			// Focus order follows this list: conversion, Usar Blob, then Usar Base64.
			// setFocusFirst starts on the conversion button.
			focusManager.setControlList(new IFocusableControl[] {
						bttButtoncontrol2 ,
						bttButtoncontrol4 ,
						bttButtoncontrol1
					});
		}

		public override void setFocusFirst( )
		{
			setFocus((com.genexus.ui.IFocusableControl)bttButtoncontrol2, true);
		}


		public override void reloadDynamicLists(int id)
		{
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

		protected void reloadGridRow( )
		{
		}

		/// <summary>
		/// bttButtoncontrol4 (Usar Blob) runs E14V1J2, bttButtoncontrol2 (conversion) runs E12V1J2
		/// and bttButtoncontrol1 (Usar Base64) runs E13V1J2. Any other source does nothing.
		/// </summary>
		public override void actionEventDispatch( Object eventSource )
		{
			if ( bttButtoncontrol4.isEventSource(eventSource) ) {
				E14V1J2 ();
			}
			else if ( bttButtoncontrol2.isEventSource(eventSource) ) {
				E12V1J2 ();
			}
			else if ( bttButtoncontrol1.isEventSource(eventSource) ) {
				E13V1J2 ();
			}
		}

		public override void setCurrentGXCursor(Object eventSource)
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
		/// Returns true only when triggerEventEnter reports that it handled the key.
		/// </summary>
		public override bool keyEventDispatch( Object eventSource, int keyCode )
		{
			if (triggerEventEnter( (Object)(eventSource), keyCode))
			{
				return true ;
			}
			return false;
		}

		public override bool contextItemDispatch( Object eventSource, String action )
		{
			return false;
		}

		public override bool menuActionPerformed( String action )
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
		/// Stops threads, then releases runtime and base resources in that order. Connections are
		/// closed only when this panel owns its context (IsMain).
		/// </summary>
		public override void cleanup()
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

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Clears the message and the temporary, and resets the context error code to 0.
		/// </summary>
		public override void initialize()
		{
			AV6ErrorDsc = "";
			GXt_char1 = "";
			reloadDynamicLists(0);
			context.Gx_err = 0;
		}

	}

}
