/*
 * Runs a work panel that reads a task's execution limit and batch size, either for one company
 * code or for every company. It then calls pcfe060 once per company RUC until that limit is
 * reached. A start message, an end message and any limit or error message are logged through
 * plog004. Message texts come from pnuc020 and pcfe025 by numeric code and are filled in with
 * StringUtil.Format. GXStart loads the image, and standAlone, also reached from GXRefresh, runs
 * the main routine S112. When S112 ends without an early return, the process is killed.
 */
using System;
using System.Windows.Forms;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Forms;
using System.Drawing.Printing;
using System.Resources;
using System.Collections;
using GeneXus;
using GeneXus.Application;
using GeneXus.Resources;
using com.genexus.ui;
namespace GeneXus.Programs
{
	public class upelrotec : com.genexus.ui.GXWorkpanel
	{
		public static int Main( string[] args )
		{
			try
			{
				ArrayList margs = new ArrayList();
				foreach (string arg in args)
				{
					if (arg.StartsWith("\\config:")) GeneXus.Configuration.Config.ConfigFileName = arg.Substring(8);
					else margs.Add(arg);
				}
				args = (string[]) margs.ToArray(typeof(string));

				java.lang.Class clsLoader;
				clsLoader = java.lang.Class.FromType(System.Type.GetType("GeneXus.Programs.upelrotec"));
				// The Java-style application is set up with a class loader built from this type.
				// The new panel is registered as the real main program before the command line is
				// run.
				com.genexus.Application.init(clsLoader);
				upelrotec pgm;
				pgm = new upelrotec (-1, new com.genexus.ModelContext(clsLoader));
				com.genexus.Application.realMainProgram = pgm;
				pgm.executeCmdLine(args);
				return 0;
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -",e);
				throw e;
			}
		}

		public void executeCmdLine(String[] args)
		{
			long aP0_EmpCodigo;
			// Only the first argument is read. It is parsed with a dot as decimal separator and
			// cast to long, so 15 gives 15 and 15.9 gives 15. With no argument the code is 0,
			// which S112 treats as every company.
			if (0 < args.Length )
			{
				aP0_EmpCodigo=(long)(NumberUtil.Val( args[0], "."));
			}
			else
			{

				aP0_EmpCodigo=0;
			}
			execute(aP0_EmpCodigo);
		}

		/// <summary>
		/// This constructor builds and owns its context, so IsMain is true and cleanup closes its
		/// connections. It also sets the Blank theme, which is used later when image paths are
		/// resolved.
		/// </summary>
		public upelrotec (int hnd, com.genexus.ModelContext jContext):base(hnd, jContext)
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank"  );
		}

		/// <summary>
		/// Both constructors that receive a context set IsMain to false, so cleanup leaves that
		/// context's connections open.
		/// </summary>
		public upelrotec(IGxContext context):base(-1, null)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public upelrotec(IGxContext context, int hnd, com.genexus.ModelContext jContext):base(hnd, jContext)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public override String getObjectName( )
		{
			return "PelroTec" ;
		}

		public override String getFrmTitle( )
		{
			return "Lectura del inbox" ;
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

		/// <summary>
		/// The width and height match the panel size set in screen.
		/// </summary>
		public override int getFrmWidth( )
		{
			return 400;
		}

		public override int getFrmHeight( )
		{
			return 189;
		}

		public override String getHelpId( )
		{
			return "HLP_PelroTec.htm";
		}

		public override int getFrmBackground( )
		{
			return com.genexus.uifactory.UIFactory.getColor(255, 255, 255);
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
			return true;
		}

		protected bool hasDBAccess( )
		{
			return true;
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
			return false;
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
			return false ;
		}

		public override bool hasStatusBar( )
		{
			return true ;
		}

		/// <summary>
		/// Stores the code that S112 and S122 read, then starts the panel through the base class
		/// start.
		/// </summary>
		public void execute( long aP0_EmpCodigo )
		{
			this.AV9EmpCodigo = aP0_EmpCodigo;
			executePrivate();
		}

		void executePrivate( )
		{
			start();
		}

		public override void standAlone( )
		{
			E11V0K2 ();
		}

		/// <summary>
		/// A refresh calls ControlsToVariables and then reruns standAlone, so each refresh runs the
		/// whole main routine again before VariablesToControls.
		/// </summary>
		public override void GXRefresh( )
		{
			ControlsToVariables( ) ;
			GXRefreshCommand( ) ;
		}

		protected void GXRefreshCommand( )
		{
			standAlone();
			VariablesToControls() ;
		}

		public override void GXStart ()
		{
			E12V0K2 ();
			// E12V0K2 only sets the image. After it, cleanup runs only if returnInSub is set and
			// canCleanup allows it.
			if (returnInSub)
			{
				if ( canCleanup() )
				{
					returnInSub = true;
					cleanup();
				}
			}
		}

		protected void E12V0K2( )
		{
			/* Start Routine */
			eventNoLevelContext();
			AV8VDPath = System.Windows.Forms.Application.StartupPath;
			// With a startup path of C:\App the image path becomes C:\App\Imagens\DorraVia.jpg.
			AV7caminhoImagens = AV8VDPath+"\\Imagens\\";
			AV7caminhoImagens += "DorraVia.jpg";
			// The path is resolved through the context with the current theme, then set on the
			// image control that screen creates.
			imgImagecontrol1.setBitmap(context.GetImagePath( AV7caminhoImagens, "", context.GetTheme( )));
		}

		protected void nextLoad()
		{
		}

		protected void E11V0K2( )
		{
			/* Event for start */
			S112 ();
			// After S112, cleanup follows only when S112 ended with returnInSub set. Otherwise the
			// empty nextLoad is called.
			if (returnInSub)
			{
				if ( canCleanup() )
				{
					returnInSub = true;
					cleanup();
				}
			}
			else
			{
				nextLoad();
			}
		}

		protected void S112( )
		{
			/* 'MAIN' Routine */
			try
			{
				// Description of task type 7 from gxdomaintipotarefa. It fills the first slot of
				// the start, end and error messages.
				AV15TipoTarefaStr = gxdomaintipotarefa.getDescription(context,(short)(7));
				AV10ErrorCode = (short)(90);
				GXt_char1 = AV11ErrorDsc;
				// pnuc020 returns the message text for the code through an out parameter, carried
				// by the temporary GXt_char1. Format then places the task description in its first
				// slot.
				new pnuc020(context, remoteHandle, base.context ).execute( AV10ErrorCode, out  GXt_char1) ;
				AV11ErrorDsc = GXt_char1;
				AV11ErrorDsc = StringUtil.Format( AV11ErrorDsc, AV15TipoTarefaStr, "", "", "", "", "", "", "", "");
				AV12TipoLog = 3;
				/* Execute user subroutine: 'LOG' */
				S122 ();
				// An early return here skips the rest of the routine, including the process kill
				// at the end.
				if (returnInSub) return;
				/* Using cursor W000K2 */
				pr_default.execute(0);
				// Only the first row is used, because the loop breaks after one pass. If there is
				// no row, AV18 and AV19 keep their earlier values, which are 0 on a new object.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A860TarTipo = W000K2_A860TarTipo[0];
					A1543TarQtdExecucao = W000K2_A1543TarQtdExecucao[0];
					n1543TarQtdExecucao = W000K2_n1543TarQtdExecucao[0];
					A1544TarQtdLote = W000K2_A1544TarQtdLote[0];
					n1544TarQtdLote = W000K2_n1544TarQtdLote[0];
					AV18TarQtdExecucao = A1543TarQtdExecucao;
					AV19TarQtdLote = A1544TarQtdLote;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				// A code of 0 walks every company from cursor W000K3. Any other code opens cursor
				// W000K4 with that code.
				if ( (0==AV9EmpCodigo) )
				{
					AV17auxTarQtdExecucao = 0;
					/* Using cursor W000K3 */
					pr_default.execute(1);
					while ( (pr_default.getStatus(1) != 101) )
					{
						A156EmpRuc = W000K3_A156EmpRuc[0];
						// Example with a limit of 3: the counter starts at 0, and pcfe060 can
						// raise it through ref for each company. Once a later company finds it at
						// 3 or more, message 275 is logged and the loop stops. With a limit of 0,
						// the loop stops at the first company without calling pcfe060.
						if ( (AV17auxTarQtdExecucao<AV18TarQtdExecucao) )
						{
							new pcfe060(context, remoteHandle, base.context ).execute( A156EmpRuc, AV18TarQtdExecucao, AV19TarQtdLote, ref  AV17auxTarQtdExecucao) ;
						}
						else
						{
							AV10ErrorCode = (short)(275);
							GXt_char1 = AV11ErrorDsc;
							new pcfe025(context, remoteHandle, base.context ).execute( AV10ErrorCode, 0L, out  GXt_char1) ;
							AV11ErrorDsc = GXt_char1;
							// The limit is formatted as a whole number of up to 10 digits with
							// leading spaces trimmed, so 3 becomes "3". It fills the message's
							// first slot.
							AV11ErrorDsc = StringUtil.Format( AV11ErrorDsc, StringUtil.LTrim( StringUtil.Str( (decimal)(AV18TarQtdExecucao), 10, 0)), "", "", "", "", "", "", "", "");
							AV12TipoLog = 3;
							/* Execute user subroutine: 'LOG' */
							S122 ();
							if (returnInSub) 
							{
								// The cursor is closed here because this return skips the close
								// after the loop.
								pr_default.close(1);
								returnInSub = true;
								if (true) return;
							}
							/* Exiting from a For First loop. */
							if (true) break;
						}
						// Reached only after pcfe060 has run, because the limit branch breaks
						// before this line.
						pr_default.readNext(1);
					}
					pr_default.close(1);
				}
				else
				{
					/* Using cursor W000K4 */
					pr_default.execute(2, new Object[] {AV9EmpCodigo});
					while ( (pr_default.getStatus(2) != 101) )
					{
						A1EmpCodigo = W000K4_A1EmpCodigo[0];
						A156EmpRuc = W000K4_A156EmpRuc[0];
						// In this branch pcfe060 runs first and the limit is checked afterward, so
						// a matching company is processed once before any check. The counter
						// starts from the field's current value.
						new pcfe060(context, remoteHandle, base.context ).execute( A156EmpRuc, AV18TarQtdExecucao, AV19TarQtdLote, ref  AV17auxTarQtdExecucao) ;
						if ( ! ( (AV17auxTarQtdExecucao<AV18TarQtdExecucao) ) )
						{
							AV10ErrorCode = (short)(275);
							GXt_char1 = AV11ErrorDsc;
							new pcfe025(context, remoteHandle, base.context ).execute( AV10ErrorCode, 0L, out  GXt_char1) ;
							AV11ErrorDsc = GXt_char1;
							AV11ErrorDsc = StringUtil.Format( AV11ErrorDsc, StringUtil.LTrim( StringUtil.Str( (decimal)(AV18TarQtdExecucao), 10, 0)), "", "", "", "", "", "", "", "");
							AV12TipoLog = 3;
							/* Execute user subroutine: 'LOG' */
							S122 ();
							if (returnInSub) 
							{
								pr_default.close(2);
								returnInSub = true;
								if (true) return;
							}
						}
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(2);
				}
				// The end message is built and logged the same way as the start message.
				AV10ErrorCode = (short)(91);
				GXt_char1 = AV11ErrorDsc;
				new pnuc020(context, remoteHandle, base.context ).execute( AV10ErrorCode, out  GXt_char1) ;
				AV11ErrorDsc = GXt_char1;
				AV11ErrorDsc = StringUtil.Format( AV11ErrorDsc, AV15TipoTarefaStr, "", "", "", "", "", "", "", "");
				AV12TipoLog = 3;
				/* Execute user subroutine: 'LOG' */
				S122 ();
				if (returnInSub) return;
			}
			catch ( Exception e )
			{
				// Any failure in the routine is logged with log type 1, and the exception text
				// fills the message's second slot.
				AV13auxErrorDsc = e.ToString();
				AV10ErrorCode = (short)(98);
				GXt_char1 = AV11ErrorDsc;
				new pnuc020(context, remoteHandle, base.context ).execute( AV10ErrorCode, out  GXt_char1) ;
				AV11ErrorDsc = GXt_char1;
				AV11ErrorDsc = StringUtil.Format( AV11ErrorDsc, AV15TipoTarefaStr, AV13auxErrorDsc, "", "", "", "", "", "", "");
				AV12TipoLog = 1;
				try
				{
					/* Execute user subroutine: 'LOG' */
					S122 ();
					if (returnInSub) return;
				}
				catch ( Exception )
				{
					// If the logging itself throws, the message is shown in the status bar
					// instead.
					base.context.msgStatus( "Sin conexión con la base de datos: " + AV11ErrorDsc );
				}
			}
			// Reached after normal completion or after a handled error. It ends the whole process,
			// not just the panel.
			System.Diagnostics.Process.GetCurrentProcess().Kill();
		}

		protected void S122( )
		{
			/* 'DO LOG' Routine */
			if ( ! ( AV10ErrorCode == 0 ) || ! String.IsNullOrEmpty((String)(StringUtil.RTrim( AV11ErrorDsc))) )
			{
				if ( 0 == AV12TipoLog )
				{
					AV12TipoLog = 3;
				}
				new plog004(context, remoteHandle, base.context ).execute( AV9EmpCodigo, 16, AV10ErrorCode, AV11ErrorDsc, AV25Pgmname, AV12TipoLog) ;
			}
			AV12TipoLog = 0;
			AV10ErrorCode = 0;
			AV11ErrorDsc = "";
		}

		public override void screen()
		{
			// The panel is sized 400 by 189, matching what the frame getters report.
			GXPanel1 = new com.genexus.ui.GXPanel(this, 10, 10, 400, 189);
			setIBackground(com.genexus.uifactory.UIFactory.getColor(255, 255, 255));
			setIForeground(com.genexus.uifactory.UIFactory.getColor(8));
			GXPanel1.setPixelsPerInch (96, 96);
			GXPanel1.refreshFrame();
			lblLabelcontrol1 = com.genexus.uifactory.UIFactory.getLabel(GXPanel1, "Leyendo e-mails del inbox", 2, 2147483647, com.genexus.uifactory.UIFactory.getColor(8), com.genexus.uifactory.UIFactory.getFont("Microsoft Sans Serif", 0, 15), false, 0, 33, 135, 325, 25);
			// This is the image control that E12V0K2 later loads a bitmap into.
			imgImagecontrol1 = com.genexus.uifactory.UIFactory.getGXImage(GXPanel1, context.GetImagePath( "f2d23421-3af8-41de-8b0d-7074dd5b0070", "", context.GetTheme( )), 106, 25, 187, 80);
		}

		public override void setFocusFirst( )
		{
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

		public override void actionEventDispatch(Object eventSource ) {
		}

		public override void setCurrentGXCursor(Object eventSource ) {
		}

		public override void gotFocusEventDispatch(Object eventSource ) {
		}

		public override void focusEventDispatch(Object eventSource ) {
		}

		public override void updateAttributes(Object eventSource ) {
		}

		public override void itemEventDispatch(Object eventSource ) {
		}

		public override void mouseEventDispatch(Object eventSource , int modifier )
		{
		}

		public override bool keyEventDispatch(Object eventSource , int keyCode )
		{
			// Returns true only when triggerEventEnter handles the key.
			if ( triggerEventEnter(eventSource, keyCode) )
			{
				return true;
			}
			return false;
		}

		public override bool contextItemDispatch(Object eventSource , String action )
		{
			return false;
		}

		public override bool menuActionPerformed(String action )
		{
			return false;
		}

		public void refreshArray( String array )
		{
		}

		public void refreshSDT( String name )
		{
		}

		public override void cleanup( )
		{
			// Cleanup runs in this order: threads, cursors, framework cleanup, base cleanup, and
			// last the context's connections, which are closed only when this object owns the
			// context.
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

		public override void initialize( )
		{
			AV8VDPath = "";
			AV7caminhoImagens = "";
			AV15TipoTarefaStr = "";
			AV11ErrorDsc = "";
			scmdbuf = "";
			W000K2_A859TarEmpCodigo = new long[1] ;
			W000K2_A860TarTipo = new short[1] ;
			W000K2_A1543TarQtdExecucao = new long[1] ;
			W000K2_n1543TarQtdExecucao = new bool[] {false} ;
			W000K2_A1544TarQtdLote = new short[1] ;
			W000K2_n1544TarQtdLote = new bool[] {false} ;
			W000K3_A156EmpRuc = new String[] {""} ;
			A156EmpRuc = "";
			W000K4_A1EmpCodigo = new long[1] ;
			W000K4_A156EmpRuc = new String[] {""} ;
			AV13auxErrorDsc = "";
			GXt_char1 = "";
			AV25Pgmname = "";
			// Each inner array holds the result buffers for one cursor: index 0 is W000K2, 1 is
			// W000K3 and 2 is W000K4, matching the numbers passed to pr_default.execute. Each
			// buffer receives the current row's value in element 0.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.upelrotec__default(),
				new Object[][] {
					new Object[] {
					W000K2_A859TarEmpCodigo, W000K2_A860TarTipo, W000K2_A1543TarQtdExecucao, W000K2_n1543TarQtdExecucao, W000K2_A1544TarQtdLote, W000K2_n1544TarQtdLote
					}
					, new Object[] {
					W000K3_A156EmpRuc
					}
					, new Object[] {
					W000K4_A1EmpCodigo, W000K4_A156EmpRuc
					}
				}
			);
			reloadDynamicLists(0);
			/* GeneXus formulas. */
			AV25Pgmname = "UPelroTec";
			// AV25Pgmname, set just above, is the program name that S122 passes to plog004.
			context.Gx_err = 0;
		}

		private short AV10ErrorCode ;
		private short AV12TipoLog ;
		private short A860TarTipo ;
		private short A1544TarQtdLote ;
		private short AV19TarQtdLote ;
		private long AV9EmpCodigo ;
		private long A1543TarQtdExecucao ;
		private long AV18TarQtdExecucao ;
		/// <summary>
		/// Running counter compared with AV18 in S112. It is passed by ref to pcfe060, which can
		/// advance it.
		/// </summary>
		private long AV17auxTarQtdExecucao ;
		private long A1EmpCodigo ;
		private String scmdbuf ;
		private String A156EmpRuc ;
		private String GXt_char1 ;
		private String AV25Pgmname ;
		/// <summary>
		/// Checked after each S122 call and after S112 to stop early and run cleanup.
		/// </summary>
		private bool returnInSub ;
		private bool n1543TarQtdExecucao ;
		private bool n1544TarQtdLote ;
		private String AV8VDPath ;
		private String AV7caminhoImagens ;
		private String AV15TipoTarefaStr ;
		private String AV11ErrorDsc ;
		private String AV13auxErrorDsc ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IGxContext context ;
		private bool IsMain ;
		private IDataStoreProvider pr_default ;
		private long[] W000K2_A859TarEmpCodigo ;
		private short[] W000K2_A860TarTipo ;
		private long[] W000K2_A1543TarQtdExecucao ;
		private bool[] W000K2_n1543TarQtdExecucao ;
		private short[] W000K2_A1544TarQtdLote ;
		private bool[] W000K2_n1544TarQtdLote ;
		private String[] W000K3_A156EmpRuc ;
		private long[] W000K4_A1EmpCodigo ;
		private String[] W000K4_A156EmpRuc ;
		private GXPanel GXPanel1 ;
		private com.genexus.uifactory.ILabel lblLabelcontrol1 ;
		private com.genexus.uifactory.IGXImage imgImagecontrol1 ;
	}
}
