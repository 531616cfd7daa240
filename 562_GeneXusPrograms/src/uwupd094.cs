/*
 * Shows a small window whose single Iniciar button runs pnuc274 and reports the result in the
 * status bar. Main strips configuration arguments, initializes the application and hands control
 * to executeCmdLine, which starts the form. screen builds the controls. A click on the button and
 * an Enter key that triggerEventEnter accepts both lead to E12V1M2, which times the call, turns
 * the elapsed time into seconds or minutes, and picks a message from the updated count or the
 * error text. The window has no bound variables, so the refresh and context hooks do nothing.
 */
using System;
using System.Collections;
using com.genexus;
using com.genexus.ui;
using com.genexus.uifactory;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class uwupd094 : com.genexus.ui.GXWorkpanel
	{
		public static int Main( string []args )
		{
			try
			{
				ArrayList realArgs = new ArrayList();
				// An argument starting with \config: sets the configuration file and is dropped.
				// Substring(8) removes that eight-character prefix, so \config:app.config selects
				// app.config. All other arguments are passed on in their original order.
				for (int i = 0; i < args.Length; i++)
				{
					string arg = args[i];
					if (arg.StartsWith("\\config:"))
						GeneXus.Configuration.Config.ConfigFileName = arg.Substring(8);
					else
					realArgs.Add(arg);
				}
				args = (string[])realArgs.ToArray(typeof(string));
				// The class object and the ModelContext are built from this type before the form,
				// because the form's constructor takes that context.
				global::java.lang.Class mainClass = global::java.lang.Class.FromType(System.Type.GetType("GeneXus.Programs.uwupd094"));
				com.genexus.Application.init(mainClass);
				com.genexus.ModelContext context = new com.genexus.ModelContext(mainClass);
				GeneXus.Programs.uwupd094 mainform = new GeneXus.Programs.uwupd094 (-1, context );
				com.genexus.Application.realMainProgram = mainform;
				mainform.executeCmdLine(args);
				return (0);
			}
			catch(Exception e)
			{
				// Startup failures are logged to the event log and then rethrown.
				GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -",e);
				throw e;
			}
		}

		public  void executeCmdLine( string [] args )
		{
			execute();
		}

		/// <summary>
		/// The standalone constructor creates its own context, loads the data stores and sets
		/// IsMain so cleanup closes the connections. The other constructors reuse the caller's
		/// context and leave it open.
		/// </summary>
		public uwupd094(int hnd,
				 com.genexus.ModelContext jContext) : base( hnd , jContext)
		{
			this.context = (GeneXus.Application.IGxContext)new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( this.context);
			IsMain = true;
			this.context.SetDefaultTheme("Blank");
		}

		public uwupd094(GeneXus.Application.IGxContext context) : base ( -1 , null)
		{
			this.context = context;
			IsMain = false;
		}

		public uwupd094(GeneXus.Application.IGxContext context, int hnd, com.genexus.ModelContext jContext) : base ( hnd , jContext)
		{
			this.context = context;
			IsMain = false;
		}

		public override string getObjectName( )
		{
			return "WUPD094";
		}

		public override string getFrmTitle( )
		{
			return "Actualiza Mes y Año de la Resolución Autorizadora de las empresas en producción.";
		}

		public override com.genexus.ui.GXMenuBar getMenuBar( )
		{
			com.genexus.ui.GXMenuBar staticMenuBar;
			staticMenuBar = null;
			return staticMenuBar;
		}

		public override int getFrmTop( )
		{
			return 0;
		}

		public override int getFrmLeft( )
		{
			return 0;
		}

		/// <summary>
		/// The width and height match the 622 by 248 panel built in screen.
		/// </summary>
		public override int getFrmWidth( )
		{
			return 622;
		}

		public override int getFrmHeight( )
		{
			return 248;
		}

		public override string getHelpId( )
		{
			return "HLP_WUPD094.htm";
		}

		public override int getFrmBackground( )
		{
			return UIFactory.getColor(15);
		}

		public override int getFrmForeground( )
		{
			return UIFactory.getColor(8);
		}

		public override bool isMainProgram( )
		{
			return true;
		}

		public override bool isModal( )
		{
			return false;
		}

		/// <summary>
		/// Reports no direct database access; the data work happens inside pnuc274.
		/// </summary>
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

		public  void execute( )
		{
			executePrivate();
		}

		void executePrivate( )
		{
			/* Execute user subroutine: start */
			start();
		}

		public override void standAlone()
		{
         /* After Show Event Execution */
         E11V1M2();
		}

		/// <summary>
		/// Copies controls to variables, reruns the after-show event and copies back. Both copy
		/// steps and the event are empty here, so a refresh changes nothing.
		/// </summary>
		public override void GXRefresh( )
		{
			ControlsToVariables();
			GXRefreshCommand();
		}

		protected  void GXRefreshCommand( )
		{
			standAlone();
			VariablesToControls();
		}

		/// <summary>
		/// Runs the main event. It then cleans up the window only if returnInSub is set and
		/// canCleanup agrees.
		/// </summary>
		public override void GXEnter( )
		{
         /* Enter Event Execution */
         E12V1M2();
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
		/// Reads the controls, records the start time and disables the button, then calls pnuc274
		/// synchronously, so the window waits for the whole update. Nothing in this class enables
		/// the button again.
		/// </summary>
		protected void E12V1M2()
		{
			eventLevelContext ();
			AV9DateTimeInicial = DateTimeUtil.Now( context );
			bttBtnconfirmar.setGXEnabled( 0 );
			new pnuc274( context, remoteHandle, base.context).execute( out  AV7QtdEmpresas, out  AV6ErrorCode, out  AV5ErrorDsc );
			AV10DateTimeFinal = DateTimeUtil.Now( context );
			// TDiff gives the difference as a whole number, treated as seconds here. Under 60 it
			// is shown as seconds. Otherwise it is divided by 60 and truncated by the cast, so 150
			// becomes 2 minutos.
			AV11TempoExecucao = DateTimeUtil.TDiff( AV10DateTimeFinal , AV9DateTimeInicial);
			if ( AV11TempoExecucao < 60 )
			{
				AV12StrTempoExecucao = StringUtil.Trim( StringUtil.Str( AV11TempoExecucao, 10, 0)) + " segundos.";
			}
			else
			{
				AV11TempoExecucao = (long)(AV11TempoExecucao/ (decimal)(60));
				AV12StrTempoExecucao = StringUtil.Trim( StringUtil.Str( AV11TempoExecucao, 10, 0)) + " minutos.";
			}
			// With code 0 the message depends on the count: none, exactly one, or more. In the
			// last case %1 is replaced by the trimmed count, so 12 gives "Mes y Año de 12
			// empresas...".
			if ( AV6ErrorCode == 0 )
			{
				if ( AV7QtdEmpresas == 0 )
				{
					AV8Mensagem = "Ninguna empresa en producción fue actualizada. Tiempo de ejecucción: " + AV12StrTempoExecucao;
				}
				else if ( AV7QtdEmpresas == 1 )
				{
					AV8Mensagem = "Mes y Año de 1 empresa en producción fueran actualizados. Tiempo de ejecucción: " + AV12StrTempoExecucao;
				}
				else
				{
					AV8Mensagem = "Mes y Año de %1 empresas en producción fueron actualizados. Tiempo de ejecucción: " + AV12StrTempoExecucao;
					AV8Mensagem = StringUtil.Format( AV8Mensagem, StringUtil.Trim( StringUtil.Str( AV7QtdEmpresas, 4, 0)), "", "", "", "", "", "", "", "");
				}
				base.context.msgStatus(AV8Mensagem);
			}
			else
			{
				// Any nonzero code shows the description from pnuc274 after the ¡Error! prefix.
				AV8Mensagem = "¡Error!" + StringUtil.Trim( AV5ErrorDsc);
				base.context.msgStatus(AV8Mensagem);
			}
			eventLevelResetContext ();
		}

		protected  void nextLoad( )
		{
		}

		protected void E11V1M2()
		{
			nextLoad();
		}

		/// <summary>
		/// Builds the panel, one button wired to this window's action listener, two labels and a
		/// frame rectangle. The button is the only control in the focus order.
		/// </summary>
		public override void  screen()
		{
			/*Form Design*/
			GXPanel1 = new GXPanel(this, 10, 10, 622, 248);
			setIBackground( UIFactory.getColor(15) );
			setIForeground( UIFactory.getColor(8) );
			GXPanel1.setPixelsPerInch( 96, 96);
			GXPanel1.refreshFrame();
			bttBtnconfirmar = (IGXButton) UIFactory.getGXButton( GXPanel1,  "Iniciar" , 258, 143, 130, 31, UIFactory.getFont( "Microsoft Sans Serif",0,8));
			bttBtnconfirmar.setTooltip("Iniciar");
			bttBtnconfirmar.addActionListener(this);
			lblLabelcontrol4 = UIFactory.getLabel(GXPanel1,  "Busca en la DGI y actualiza Mes y Año de la Resolución Autorizadora de las empresas en producción. ", 2, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif",0,8), true, 0, 157, 57, 357, 26);
			lblLabelcontrol3 = UIFactory.getLabel(GXPanel1,  "Nota: El proceso puede ser lento.", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif",0,8), false, 0, 22, 209, 193, 13);
			rctRectcontrol1 = UIFactory.getGXRectangle(GXPanel1, 1, 132, 29, 407, 87, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), 1);
			focusManager.setControlList(new IFocusableControl[] {bttBtnconfirmar});
		}

		public override void  setFocusFirst()
		{
			setFocus( bttBtnconfirmar, true);
		}

		public override void reloadDynamicLists(int id) {
		}

		public override void  VariablesToControls()
		{
		}

		public override void  ControlsToVariables()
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

		protected  void eventLevelResetContext( )
		{
		}

		protected  void reloadGridRow( )
		{
		}


		/// <summary>
		/// Only the Iniciar button produces an action in this window.
		/// </summary>
		public override void actionEventDispatch( Object eventSource )
		{
			if ( bttBtnconfirmar.isEventSource(eventSource) ) {
				E12V1M2();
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
		/// An Enter key accepted by triggerEventEnter starts the same update as a click and is
		/// reported as handled. Other keys return false, so they are not handled here.
		/// </summary>
		public override bool keyEventDispatch( Object eventSource ,int keyCode)
		{
			if ( triggerEventEnter( eventSource, keyCode) )
			{
				E12V1M2();
				return true ;
			}
			else
				return false;
		}

		public override bool contextItemDispatch( Object eventSource ,String action )
		{
			return false ;
		}

		public override bool menuActionPerformed( String action )
		{
			return false ;
		}

		public  void refreshArray( String array )
		{
		}

		public  void refreshSDT( String name )
		{
		}

		/// <summary>
		/// Stops threads and closes cursors before the application and base cleanup. Connections
		/// are closed last, and only for a standalone window.
		/// </summary>
		public override void cleanup()
		{
			if ( ! exitExecuted )
			{
				exitExecuted = true;
			}
			stopThreads();
			CloseOpenCursors();
		   com.genexus.Application.cleanup( base.context, this, remoteHandle );
	      base.cleanup();
		  if (IsMain)
		  {
			context.CloseConnections() ;
		  }
		}

		protected void CloseOpenCursors()
		{ 
		}

		/// <summary>
		/// Clears the timing and message variables before the form is used.
		/// </summary>
		public override void initialize( )
		{
			AV9DateTimeInicial = (DateTime)(DateTime.MinValue);
			AV5ErrorDsc = "";
			AV10DateTimeFinal = (DateTime)(DateTime.MinValue);
			AV12StrTempoExecucao = "";
			AV8Mensagem = "";
			reloadDynamicLists( 0) ;
			context.Gx_err = (short)(0) ;
		}

		protected short AV7QtdEmpresas;
		protected short AV6ErrorCode;
		protected long AV11TempoExecucao;
		protected DateTime AV9DateTimeInicial;
		protected DateTime AV10DateTimeFinal;
		protected bool returnInSub ;
		protected String AV5ErrorDsc ;
		protected String AV12StrTempoExecucao ;
		protected String AV8Mensagem ;
		protected GeneXus.Application.IGxContext context;
		protected bool IsMain;
		protected com.genexus.ui.GXPanel GXPanel1 ;
		protected com.genexus.uifactory.IGXButton bttBtnconfirmar ;
		protected com.genexus.uifactory.ILabel lblLabelcontrol4 ;
		protected com.genexus.uifactory.ILabel lblLabelcontrol3 ;
		protected com.genexus.uifactory.IGXRectangle rctRectcontrol1 ;
	}

}
