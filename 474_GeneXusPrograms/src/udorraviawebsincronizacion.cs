/*
 * Runs a small window that processes pending web synchronization work for one company and then
 * ends its own process. Main removes "\config:" options, starts the GeneXus application and passes
 * the first remaining argument to execute as the company code, which starts the form. The start
 * routine loads the logo image. The standalone routine logs a start message and asks pnuc110
 * whether synchronization is enabled. It then hands batches from pweb004 to pweb005 until pweb004
 * reports nothing more pending, logs a finish message and kills the process. The error code,
 * description and log type are shared fields that S112 reads and then clears.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using com.genexus;
using com.genexus.ui;
using com.genexus.uifactory;
using System;
using System.Diagnostics;
namespace GeneXus.Programs
{
	public class udorraviawebsincronizacion : GXWorkpanel
	{
		public static int Main( string[] args )
		{
			try
			{
				System.Collections.ArrayList list = new System.Collections.ArrayList() ;
				// Each argument that starts with the 8-character prefix sets the configuration
				// file name to the rest of the text. For example, "\config:app.config" gives
				// "app.config". All other arguments keep their order and become the real argument
				// list.
				foreach( string arg in args )
				{
					if( arg.StartsWith("\\config:") )
						Configuration.Config.ConfigFileName = arg.Substring(8) ;
					else
						list.Add(arg);
				}
				args = (String[]) list.ToArray(typeof(String)) ;
				java.lang.Class cls = java.lang.Class.FromType(Type.GetType("GeneXus.Programs.udorraviawebsincronizacion"));
				com.genexus.Application.init(cls);
				udorraviawebsincronizacion pgm = new GeneXus.Programs.udorraviawebsincronizacion (-1, new ModelContext(cls));
				com.genexus.Application.realMainProgram = pgm;
				pgm.executeCmdLine( args);
				return 0 ;
			}
			catch( System.Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
				throw e ;
			}
		}

		public void executeCmdLine( string[] args )
		{
			System.Int64 aP0_pEmpCodigo = 0 ;
			// The first argument is parsed with "." as the decimal separator and truncated to
			// long, so "15" gives 15. With no arguments the company code is 0.
			if( 0 < args.Length )
				aP0_pEmpCodigo = (long)(NumberUtil.Val( args[0], ".")) ;
			execute(aP0_pEmpCodigo);
		}

		/// <summary>
		/// Creates and owns its own context, so IsMain is true and cleanup closes the connections.
		/// The constructors that take a context borrow it and leave its connections open.
		/// </summary>
		public udorraviawebsincronizacion( int hnd ,ModelContext jContext ) : base(hnd, jContext )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		public udorraviawebsincronizacion( IGxContext context ) : base(-1, null)
		{
			this.context = context;
			IsMain = false ;
		}

		public udorraviawebsincronizacion( IGxContext context ,
									int hnd,
									ModelContext jContext ) : base(hnd, jContext )
		{
			this.context = context;
			IsMain = false ;
		}

		public override String getObjectName( )
		{
			return "DorraViaWebSincronizacion" ;
		}

		public override String getFrmTitle( )
		{
			return "Sincronización con el Modulo Web" ;
		}

		public override com.genexus.ui.GXMenuBar getMenuBar( )
		{
			return null ;
		}

		public override System.Int32 getFrmTop( )
		{
			return 0 ;
		}

		public override System.Int32 getFrmLeft( )
		{
			return 0 ;
		}

		public override System.Int32 getFrmWidth( )
		{
			return 324 ;
		}

		public override System.Int32 getFrmHeight( )
		{
			return 138 ;
		}

		public override String getHelpId( )
		{
			return "HLP_DorraViaWebSincronizacion.htm";
		}

		public override System.Int32 getFrmBackground( )
		{
			return UIFactory.getColor(255, 255, 255)  ;
		}

		public override System.Int32 getFrmForeground( )
		{
			return UIFactory.getColor(8) ;
		}

		public override Boolean isMainProgram( )
		{
			return true;
		}

		public override Boolean isModal( )
		{
			return false;
		}

		protected Boolean hasDBAccess( )
		{
			return false;
		}

		public override System.Int32 getRefreshTimeout( )
		{
			return 0 ;
		}

		public override Boolean getRefreshTimeoutAlways( )
		{
			return true ;
		}

		public override Boolean getPaintAfterStart( )
		{
			return false;
		}

		public override System.Int32 getBorderStyle( )
		{
			return 3;
		}

		public override Boolean getMaxButton( )
		{
			return true ;
		}

		public override Boolean getMinButton( )
		{
			return true ;
		}

		public override Boolean getCtrlBox( )
		{
			return true ;
		}

		public override Boolean getShowInTaskbar( )
		{
			return true ;
		}

		public override String getFormIcon( )
		{
			return "Imagens\\\\favicon.ico";
		}

		public override Boolean getAutocenter( )
		{
			return true;
		}

		public override Boolean hasStatusBar( )
		{
			return true;
		}

		/// <summary>
		/// Stores the code where the standalone routine reads it and starts the form. The
		/// synchronization itself runs from the framework's standAlone and refresh calls, not from
		/// here.
		/// </summary>
		public void execute( long aP0_pEmpCodigo )
		{
			this.AV15pEmpCodigo = aP0_pEmpCodigo;
			executePrivate();
		}

		void executePrivate( )
		{
			start();
		}

		public override void standAlone( )
		{
			E11V162 ();
		}

		/// <summary>
		/// Every refresh runs standAlone again through GXRefreshCommand, and so runs the whole
		/// synchronization routine again.
		/// </summary>
		public override void GXRefresh( )
		{
			ControlsToVariables();
			GXRefreshCommand();
		}

		protected void GXRefreshCommand( )
		{
			standAlone();
			VariablesToControls() ;
		}

		public override void GXStart( )
		{
			E12V162 ();
			if (returnInSub) {
				if (canCleanup())
				{
					returnInSub = true;
					 cleanup();
				}
				return;
			}
		}

		protected void E12V162( )
		{
			/* Start Routine */
			eventNoLevelContext();
			// The image path comes from the executable's folder, giving <startup
			// folder>\Imagens\DorraVia.jpg whatever the working directory is.
			AV12VDPath = System.Windows.Forms.Application.StartupPath;
			AV13caminhoImagens = (string)(AV12VDPath)+(string)("\\Imagens\\");
			AV13caminhoImagens += "DorraVia.jpg";
			imgImagecontrol1.setBitmap( context.GetImagePath( AV13caminhoImagens, "", context.GetTheme( )) );
		}

		protected void nextLoad( )
		{
		}

		protected void E11V162( )
		{
			try
			{
				// The description for task type 8 is the first format argument of both the start
				// message and the finish message.
				AV17TipoTarefaStr = gxdomaintipotarefa.getDescription( context,(short)(8));
				AV10ErrorCode = (short)(90);
				GXt_char1 = AV11ErrorDsc;
				// pnuc020 turns a numeric code into a text template. StringUtil.Format then fills
				// in the task description, for code 90 here and for code 91 at the end.
				new pnuc020(context, remoteHandle, base.context).execute( AV10ErrorCode, out GXt_char1);
				this.AV11ErrorDsc = GXt_char1;
				AV11ErrorDsc = StringUtil.Format( AV11ErrorDsc, AV17TipoTarefaStr, "", "", "", "", "", "", "", "");
				AV18TipoLog = 3;
				S112 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (canCleanup())
					{
						this.cleanup();
					}
					return;
				}
				GXt_boolean2 = AV8WebSincronizar;
				// If pnuc110, called with an empty string, returns false, S122 ends the process
				// before any batch is read.
				new pnuc110(context, remoteHandle, base.context).execute( "", out GXt_boolean2);
				this.AV8WebSincronizar = GXt_boolean2;
				if ( ! AV8WebSincronizar )
				{
					S122 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (canCleanup())
						{
							this.cleanup();
						}
						return;
					}
				}
				// Starting the flag at true makes the loop run at least once. Each pass, pweb004
				// fills the batch for the company and sets the flag, and the loop stops only when
				// it sets false.
				this.AV16isMaisPendentes = true;
				while ( AV16isMaisPendentes )
				{
					new pweb004(context, remoteHandle, base.context).execute( AV15pEmpCodigo, out AV7SDTWebSincronizar, out AV16isMaisPendentes);
					new pweb005(context).execute( AV7SDTWebSincronizar, out AV9SDTWebSincronizarRetorno, out AV14isError);
				}
				AV10ErrorCode = (short)(91);
				GXt_char1 = AV11ErrorDsc;
				new pnuc020(context, remoteHandle, base.context).execute( AV10ErrorCode, out GXt_char1);
				this.AV11ErrorDsc = GXt_char1;
				AV11ErrorDsc = StringUtil.Format( AV11ErrorDsc, AV17TipoTarefaStr, "", "", "", "", "", "", "", "");
				AV18TipoLog = 3;
				S112 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (canCleanup())
					{
						this.cleanup();
					}
					return;
				}
			}
			catch( Exception e )
			{
				// The full exception text becomes the second format argument of the message for
				// code 98. Log type 1 is used here, where the normal messages use 3.
				AV19auxErrorDsc = e.ToString();
				AV10ErrorCode = (short)(98);
				GXt_char1 = AV11ErrorDsc;
				new pnuc020(context, remoteHandle, base.context).execute( AV10ErrorCode, out GXt_char1);
				this.AV11ErrorDsc = GXt_char1;
				AV11ErrorDsc = StringUtil.Format( AV11ErrorDsc, AV17TipoTarefaStr, AV19auxErrorDsc, "", "", "", "", "", "", "");
				AV18TipoLog = 1;
				// If writing the log fails as well, the message is shown in the status bar
				// instead, so the error still reaches the user.
				try
				{
					S112 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (canCleanup())
						{
							this.cleanup();
						}
						return;
					}
				}
				catch(System.Exception)
				{
					base.context.msgStatus( AV11ErrorDsc);
				}
			}
			// Reached after both success and a caught error, so a normal run always ends by
			// terminating the process.
			S122 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (canCleanup())
				{
					this.cleanup();
				}
				return;
			}
			nextLoad();
		}

		/// <summary>
		/// Writes a log entry only when a code or a non-blank description is set. A type of 0
		/// defaults to 3, and the entry is tagged with AV22Pgmname. It then resets the code,
		/// description and type, so each caller must set all three just before calling. For
		/// example, code 90 with type 3 is logged and the fields return to 0, "" and 0.
		/// </summary>
		protected void S112( )
		{
			/* 'REGISTRAREVENTOLOG' Routine */
			if ( ( AV10ErrorCode != 0 ) || ! String.IsNullOrEmpty( StringUtil.RTrim( AV11ErrorDsc)) )
			{
				if ( 0 == AV18TipoLog )
				{
					AV18TipoLog = 3;
				}
				new plog004(context, remoteHandle, base.context).execute( 0L, 19, AV10ErrorCode, AV11ErrorDsc, AV22Pgmname, AV18TipoLog);
			}
			AV18TipoLog = 0;
			AV10ErrorCode = 0;
			AV11ErrorDsc = "";
		}

		/// <summary>
		/// Killing the current process stops at once without running cleanup, so no statement after
		/// a call to this routine runs.
		/// </summary>
		protected void S122( )
		{
			/* 'ENCERRAARQUIVO' Routine */
			System.Diagnostics.Process.GetCurrentProcess().Kill();
		}

		public override void screen( )
		{
			// The panel size matches getFrmWidth and getFrmHeight. The image placed here is
			// replaced by the start routine with the file from the startup folder.
			GXPanel1 = new com.genexus.ui.GXPanel ( this, 10 , 10 , 324 , 138 );
			setIBackground( UIFactory.getColor(255, 255, 255) );
			setIForeground( UIFactory.getColor(8) );
			GXPanel1.setPixelsPerInch( 96, 96);
			GXPanel1.refreshFrame() ;
			lblLabelcontrol1 = UIFactory.getLabel( GXPanel1 , "Sincronización con el DorraVia Web" , 0 , GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8) , UIFactory.getFont( "Microsoft Sans Serif",  1, (System.Int32)(12)) , false , 0 , 14 , 100 , 296 , 20 );
			imgImagecontrol1 = UIFactory.getGXImage( GXPanel1 ,context.GetImagePath( "f2d23421-3af8-41de-8b0d-7074dd5b0070", "", context.GetTheme( )), 68 , 12 , 187 , 80 );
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

		public override void actionEventDispatch( Object eventSource )       
		{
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
		/// Reports the key as handled only when triggerEventEnter accepts it.
		/// </summary>
		public override Boolean keyEventDispatch( Object eventSource, int keyCode )
		{
			if ( triggerEventEnter(eventSource, keyCode) )
			{
				return true;
			}
			return false;
		}

		public override Boolean contextItemDispatch( Object eventSource, String action )
		{
			return false;
		}

		public override Boolean menuActionPerformed( String action )
		{
			return false;
		}

		public  void refreshArray( String array )
		{
		}

		public  void refreshSDT( String name )
		{
		}

		/// <summary>
		/// Stops threads and releases the application and base resources. Connections are closed
		/// only when this instance owns its context.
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
			base.cleanup( );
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
			AV12VDPath = "";
			AV13caminhoImagens = "";
			AV17TipoTarefaStr = "";
			AV11ErrorDsc = "";
			// Starts as true, so only an explicit false from pnuc110 skips the synchronization.
			AV8WebSincronizar = true;
			AV7SDTWebSincronizar = new SdtSDTWebSincronizar(context);
			AV9SDTWebSincronizarRetorno = new SdtSDTWebSincronizarRetorno(context);
			AV19auxErrorDsc = "";
			GXt_char1 = "";
			AV22Pgmname = "";
			reloadDynamicLists(0);
			// This name is passed to plog004 with every log entry.
			AV22Pgmname = "UDorraViaWebSincronizacion";
			AV22Pgmname = "UDorraViaWebSincronizacion";
			context.Gx_err = (short)(0);
		}

		protected short AV10ErrorCode ;
		protected short AV18TipoLog ;
		protected long AV15pEmpCodigo ;
		protected String GXt_char1 ;
		protected String AV22Pgmname ;
		protected Boolean returnInSub ;
		protected bool AV8WebSincronizar ;
		protected bool GXt_boolean2 ;
		protected bool AV16isMaisPendentes ;
		protected bool AV14isError ;
		protected String AV12VDPath ;
		protected String AV13caminhoImagens ;
		protected String AV17TipoTarefaStr ;
		protected String AV11ErrorDsc ;
		protected String AV19auxErrorDsc ;
		protected IGxContext context ;
		protected Boolean IsMain ;
		protected com.genexus.ui.GXPanel GXPanel1 ;
		protected com.genexus.uifactory.ILabel lblLabelcontrol1 ;
		protected com.genexus.uifactory.IGXImage imgImagecontrol1 ;
		protected GeneXus.Programs.SdtSDTWebSincronizar AV7SDTWebSincronizar ;
		protected GeneXus.Programs.SdtSDTWebSincronizarRetorno AV9SDTWebSincronizarRetorno ;
	}
}
