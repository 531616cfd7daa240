/*
 * A desktop work panel that gathers a date range and an optional RUT, checks them, and on
 * confirmation runs pupd103 with them and shows the message it returns. Main strips a config-file
 * argument, sets up the application and starts the panel. GXStart then sets both radio groups to
 * 1, hides the date and RUT inputs and fills a default range through S112. Clicks on the radio
 * groups show or hide those inputs, and the button, the Enter key and GXEnter all lead to E13V1L2.
 * The AV fields hold the form's state: ControlsToVariables copies the controls into them,
 * VariablesToControls copies them back, and S112 reads Gx_date, which initialize sets to today.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Windows;
using com.genexus.ui;
using com.genexus.uifactory;
namespace GeneXus.Programs {
	/// <summary>
	/// Adds nothing beyond passing the window handle and model context to GXJWin.
	/// </summary>
	public class wupd093_wrapper : GeneXus.Windows.GXJWin {
		public wupd093_wrapper( int hnd ,  com.genexus.ModelContext jContext ):base(hnd, jContext)
		{
		}
	}

	/// <summary>
	/// The panel itself; which constructor built it decides whether cleanup closes the database
	/// connections.
	/// </summary>
	public class uwupd093 : GXWorkpanel
   {
      /// <summary>
      /// Period radio value: 1 is the last-60-days option, 2 lets the user enter both dates, as the
      /// button labels in screen show.
      /// </summary>
      protected short AV14TipoPeriodo;
      /// <summary>
      /// Company radio value: 1 for all companies, 2 to type a RUT; only 2 requires AV11EmpRuc to
      /// be filled.
      /// </summary>
      protected short AV15TipoBuscaRut;
      /// <summary>
      /// RUT typed by the user; it is emptied whenever the company radio goes back to 1, and it is
      /// passed to pupd103 as is.
      /// </summary>
      protected String AV11EmpRuc ;
      /// <summary>
      /// Receives pupd103's out parameter before it is copied into AV5ErrorDsc.
      /// </summary>
      protected String GXt_char1 ;
      /// <summary>
      /// Today at midnight, used by S112 as the base for the step back to the default start date.
      /// </summary>
      protected DateTime GXt_dtime2 ;
      protected DateTime AV7InicialDate ;
      protected DateTime AV8finalDate ;
      protected DateTime AV13AuxDataAtual ;
      /// <summary>
      /// Checked after E12V1L2, E13V1L2 and S112; when true and canCleanup allows, the panel is
      /// cleaned up and the event returns early.
      /// </summary>
      protected bool returnInSub;
      protected String AV5ErrorDsc ;
      protected DateTime Gx_date ;
      protected IGxContext context ;
      /// <summary>
      /// True only for the constructor that builds its own GxContext; cleanup then also closes that
      /// context's connections.
      /// </summary>
      protected bool IsMain ;
      protected GXPanel GXPanel1 ;
      protected GUIObjectShort radavTipoperiodo ;
      protected IGXRectangle rct8 ;
      protected GUIObjectDatetime edtavInicialdate ;
      protected GUIObjectDatetime edtavFinaldate ;
      protected GUIObjectShort radavTipobuscarut ;
      protected IGXRectangle rct9 ;
      protected GUIObjectString edtavEmpruc ;
      protected IGXButton bttBtnconfirmar ;
      protected ILabel lblLabelcontrol4 ;
      protected ILabel lblLbfechainicial ;
      protected ILabel lblLbfechafinal ;
      protected ILabel lblLbrut ;
      protected ILabel lblLabelcontrol3 ;
      protected IGXRectangle rctRectcontrol1 ;
      /// <summary>
      /// Entry point: filters the arguments, initializes the application for this class, records
      /// the panel as the main program and runs it; returns 0 once execution finishes.
      /// </summary>
      public static int Main( String[] args )
		{
			try
			{
				System.Collections.ArrayList _args = new System.Collections.ArrayList();
				foreach (String arg in args)
				{
					// An argument such as "\config:app.config" names the config file; Substring(8)
					// drops the eight-character prefix, leaving "app.config", and that argument is
					// not passed on.
					if (arg.StartsWith("\\config:"))
					{
						GeneXus.Configuration.Config.ConfigFileName = arg.Substring(8);
					}
					else
					{
						_args.Add(arg);
					}
				}
				// Only the remaining arguments reach executeCmdLine.
				args = (String[]) _args.ToArray(typeof(String));

				java.lang.Class cls = java.lang.Class.FromType( System.Type.GetType("GeneXus.Programs.uwupd093"));
				com.genexus.Application.init(cls);
				uwupd093 pgm = new uwupd093 (-1, new com.genexus.ModelContext(cls));
				com.genexus.Application.realMainProgram = pgm;
				pgm.executeCmdLine(args);
				return 0;
			}
			catch (Exception e)
			{
				// Any startup failure is written to the event log and then rethrown, so the caller
				// still sees it.
				GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
				throw e;
			}
			
		}
      /// <summary>
      /// Starts the panel through execute, which calls start.
      /// </summary>
      public  void executeCmdLine(String[] args)
		{
			execute();
		}
      /// <summary>
      /// Used by Main: creates its own context, loads the data stores into it and sets the "Blank"
      /// default theme; IsMain true makes cleanup close the connections later.
      /// </summary>
      public uwupd093( int hnd ,  com.genexus.ModelContext	jContext ) : base(hnd, jContext)
		{
			context = new GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}
      /// <summary>
      /// Runs inside a caller's context; IsMain false leaves its connections open for that caller
      /// at cleanup.
      /// </summary>
      public uwupd093( IGxContext context ) : base(-1, null)
      {
         this.context = context;
			IsMain = false;
      }
      public uwupd093( IGxContext context ,  int hnd ,  com.genexus.ModelContext	jContext) : base(hnd, jContext)
      {
         this.context = context;
			IsMain = false;
      }
		public override String getObjectName( )
      {
			return "WUPD093";
      }

		public override String getFrmTitle( )
      {
			return "Generar notificación por origen de emisión";
      }

		public override com.genexus.ui.GXMenuBar getMenuBar( )
      {
         return null ;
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
		/// Width and height match the 555 by 431 GXPanel built in screen, so change them together.
		/// </summary>
		public override int getFrmWidth( )
      {
			return 555;
      }

		public override int getFrmHeight( )
      {
			return 431;
      }

		public override String getHelpId( )
      {
			return "HLP_WUPD093.htm";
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

		public  void execute( )
      {
			executePrivate();
			return;
      }

		private  void executePrivate( )
      {
			start();
			return;
		}

		public override void  standAlone( )
      {
			E11V1L2 ();
			return;
      }

		/// <summary>
		/// A refresh first reads every control into its variable, then runs standAlone and writes
		/// the variables back, so what the user typed survives the refresh.
		/// </summary>
		public override void  GXRefresh( )
      {
			ControlsToVariables();
			GXRefreshCommand();
			return;
      }

		protected void  GXRefreshCommand( )
      {
			standAlone();
			VariablesToControls();
			return;
      }

		public override void  GXStart( )
      {
			/* Execute user event: GXStart */
			E12V1L2 ();
			if (returnInSub) 
			{
				if (canCleanup())
				{
					returnInSub = true;
					cleanup();
				}
				return;
			}
		}

		/// <summary>
		/// Opening event: reads the controls, selects option 1 on both radio groups and hides the
		/// date and RUT labels and inputs, since option 1 needs neither.
		/// </summary>
		protected void  E12V1L2( )
      {
         eventNoLevelContext();
         AV14TipoPeriodo = 1;
         radavTipoperiodo.setValue( (long)(AV14TipoPeriodo));
         AV15TipoBuscaRut = 1;
         radavTipobuscarut.setValue( (long)(AV15TipoBuscaRut));
         lblLbfechainicial.setGXVisible( 0 );
         lblLbfechafinal.setGXVisible( 0 );
         lblLbrut.setGXVisible( 0 );
         edtavInicialdate.setVisible( 0 );
         edtavFinaldate.setVisible( 0 );
         edtavEmpruc.setVisible( 0 );
         // Loads the default range into the hidden date inputs, so E13V1L2 finds filled dates even
         // if the user never picks option 2.
         S112 ();
         if ( returnInSub )
         {
            if (canCleanup())
            {
               returnInSub = true;
               cleanup();
            }
            return;
         }
      }

		public override void  GXEnter( )
      {
			/* Execute user event: GXEnter */
			E13V1L2 ();
			if (returnInSub) 
			{
				if (canCleanup())
				{
					returnInSub = true;
					cleanup();
				}
				return;
			}
		}

		/// <summary>
		/// Confirm event, reached from the button, the Enter key and GXEnter; it validates the form
		/// in order and calls pupd103 only when all checks pass, otherwise it shows one message.
		/// </summary>
		protected void  E13V1L2( )
      {
         eventLevelContext();
         // The button is disabled before validation, whatever the outcome.
         bttBtnconfirmar.setGXEnabled( 0 );
         // This runs before the empty-date check, and DateTime.MinValue is earlier than any date,
         // so a filled start date with an empty final date gets this ordering message rather than
         // the missing-date one.
         if ( AV7InicialDate > AV8finalDate )
         {
            com.genexus.GXutil.msg( me(), "La Fecha inicial no puede ser mayor que la Fecha Final");
         }
         else
         {
            // DateTime.MinValue stands for an unfilled date here, as initialize also starts both
            // dates at it.
            if ( DateTime.MinValue == AV7InicialDate || DateTime.MinValue == AV8finalDate )
            {
               com.genexus.GXutil.msg( me(), "Fecha inicial y fecha deben ser llenadas");
            }
            else
            {
               // A blank or all-space RUT is refused only when option 2 is chosen; with option 1
               // the empty RUT goes on to pupd103.
               if ( String.IsNullOrEmpty( StringUtil.RTrim( AV11EmpRuc)) && AV15TipoBuscaRut == 2 )
               {
                  com.genexus.GXutil.msg( me(), "El campo RUT debe ser llenado");
               }
               else
               {
                  // GXt_char1 is an out argument, so this preset is overwritten; the result is
                  // shown as a message whatever its content.
                  GXt_char1 = AV5ErrorDsc;
                  new pupd103(context, remoteHandle, base.context ).execute( AV7InicialDate, AV8finalDate, AV11EmpRuc, out  GXt_char1) ;
                  AV5ErrorDsc = GXt_char1;
                  com.genexus.GXutil.msg( me(), AV5ErrorDsc);
               }
            }
         }
         eventLevelResetContext();
      }

		protected void  E14V1L2( )
      {
         eventLevelContext();
         // Period radio click: option 1 resets both dates to the default range before hiding them,
         // so dates typed under option 2 are dropped; option 2 shows the inputs with their current
         // values.
         if ( AV14TipoPeriodo == 1 )
         {
            S112 ();
            if ( returnInSub )
            {
               if (canCleanup())
               {
                  returnInSub = true;
                  cleanup();
               }
               return;
            }
            lblLbfechainicial.setGXVisible( 0 );
            lblLbfechafinal.setGXVisible( 0 );
            edtavInicialdate.setVisible( 0 );
            edtavFinaldate.setVisible( 0 );
         }
         else
         {
            lblLbfechainicial.setGXVisible( 1 );
            lblLbfechafinal.setGXVisible( 1 );
            edtavInicialdate.setVisible( 1 );
            edtavFinaldate.setVisible( 1 );
         }
         eventLevelResetContext();
      }

		protected void  E15V1L2( )
      {
         eventLevelContext();
         // Company radio click: option 1 clears the RUT in both the variable and the edit before
         // hiding it, so a RUT typed earlier is not sent; option 2 only shows the edit.
         if ( AV15TipoBuscaRut == 1 )
         {
            AV11EmpRuc = "";
            edtavEmpruc.setValue( AV11EmpRuc);
            lblLbrut.setGXVisible( 0 );
            edtavEmpruc.setVisible( 0 );
         }
         else
         {
            lblLbrut.setGXVisible( 1 );
            edtavEmpruc.setVisible( 1 );
         }
         eventLevelResetContext();
      }

		protected void S112( )
      {
         // Both ends come from Gx_date and are pushed to their edits at once; the start is reset
         // to midnight before the step back, while the end keeps Gx_date as it is.
         AV13AuxDataAtual = Gx_date;
         GXt_dtime2 = DateTimeUtil.ResetTime( AV13AuxDataAtual ) ;
         // 5184000 seconds is 60 days (60 × 86400), counted back from midnight today, so the
         // default start is midnight 60 days ago, as the radio label promises.
         AV7InicialDate = DateTimeUtil.TAdd( GXt_dtime2, -5184000);
         edtavInicialdate.setValue( AV7InicialDate);
         AV8finalDate = AV13AuxDataAtual;
         edtavFinaldate.setValue( AV8finalDate);
      }

		protected void  nextLoad( )
      {
      }

		/// <summary>
		/// standAlone's refresh step; it calls nextLoad, which has no body, so standAlone adds no
		/// work of its own.
		/// </summary>
		protected void  E11V1L2( )
      {
         /* Refresh Routine */
         nextLoad();
      }

		public override void  screen( )
      {
         // Builds the form; each GUIObject gets the name of the AV field it binds to as its last
         // argument.
         GXPanel1 = new GXPanel(this, 10, 10, 555, 431);
         setIBackground( (int)(com.genexus.uifactory.UIFactory.getColor(15)) );
         setIForeground( (int)(com.genexus.uifactory.UIFactory.getColor(8)) );
         GXPanel1.setPixelsPerInch( 96, 96);
         GXPanel1.refreshFrame();
         rct8 = com.genexus.uifactory.UIFactory.getGXRectangle(GXPanel1, 1, 22, 124, 495, 59, com.genexus.uifactory.UIFactory.getColor(15), com.genexus.uifactory.UIFactory.getColor(8), 2);
         radavTipoperiodo = new GUIObjectShort( (GXComponent)com.genexus.uifactory.UIFactory.getGXRadioButton("", 2, rct8, GXPanel1, 22, 124, 495, 59), GXPanel1, 22, 124, 495, 59, com.genexus.uifactory.UIFactory.getColor(15), com.genexus.uifactory.UIFactory.getColor(8), com.genexus.uifactory.UIFactory.getFont("Microsoft Sans Serif", 0, 8), true, "AV14TipoPeriodo");
         ((IGXRadioButton)radavTipoperiodo.getGXComponent()).addButton(new java.lang.Short((short)1), "Verificar CFE de los últimos 60 días");
         ((IGXRadioButton)radavTipoperiodo.getGXComponent()).addButton(new java.lang.Short((short)2), "Especificar fecha");
         radavTipoperiodo.addFocusListener(this);
         radavTipoperiodo.addMouseListener(this);
         radavTipoperiodo.getGXComponent().setHelpId("HLP_WUPD093.htm");
         // Date edits are eight characters with picture "99/99/99"; the final-date edit sits on
         // the same row at x 229.
         edtavInicialdate = new GUIObjectDatetime( new com.genexus.ui.GXEdit( 8, "99/99/99", com.genexus.uifactory.UIFactory.getFont("Courier New", 0, 9), 22, 205, 66, 21, GXPanel1, false, 2, com.genexus.GXTypeConstants.DATE, false, true), GXPanel1, 22, 205, 66, 21, com.genexus.uifactory.UIFactory.getColor(15), com.genexus.uifactory.UIFactory.getColor(8), com.genexus.uifactory.UIFactory.getFont("Courier New", 0, 9), true, "AV7InicialDate");
         ((GXEdit)edtavInicialdate.getGXComponent()).setAlignment(1);
         edtavInicialdate.addFocusListener(this);
         edtavInicialdate.getGXComponent().setHelpId("HLP_WUPD093.htm");
         edtavFinaldate = new GUIObjectDatetime( new com.genexus.ui.GXEdit( 8, "99/99/99", com.genexus.uifactory.UIFactory.getFont("Courier New", 0, 9), 229, 205, 66, 21, GXPanel1, false, 2, com.genexus.GXTypeConstants.DATE, false, true), GXPanel1, 229, 205, 66, 21, com.genexus.uifactory.UIFactory.getColor(15), com.genexus.uifactory.UIFactory.getColor(8), com.genexus.uifactory.UIFactory.getFont("Courier New", 0, 9), true, "AV8finalDate");
         ((GXEdit)edtavFinaldate.getGXComponent()).setAlignment(1);
         edtavFinaldate.addFocusListener(this);
         edtavFinaldate.getGXComponent().setHelpId("HLP_WUPD093.htm");
         rct9 = com.genexus.uifactory.UIFactory.getGXRectangle(GXPanel1, 1, 22, 246, 495, 60, com.genexus.uifactory.UIFactory.getColor(15), com.genexus.uifactory.UIFactory.getColor(8), 2);
         radavTipobuscarut = new GUIObjectShort( (GXComponent)com.genexus.uifactory.UIFactory.getGXRadioButton("", 2, rct9, GXPanel1, 22, 246, 495, 60), GXPanel1, 22, 246, 495, 60, com.genexus.uifactory.UIFactory.getColor(15), com.genexus.uifactory.UIFactory.getColor(8), com.genexus.uifactory.UIFactory.getFont("Microsoft Sans Serif", 0, 8), true, "AV15TipoBuscaRut");
         ((IGXRadioButton)radavTipobuscarut.getGXComponent()).addButton(new java.lang.Short((short)1), "Todas las empresas");
         ((IGXRadioButton)radavTipobuscarut.getGXComponent()).addButton(new java.lang.Short((short)2), "Especificar RUT");
         radavTipobuscarut.addFocusListener(this);
         radavTipobuscarut.addMouseListener(this);
         radavTipobuscarut.getGXComponent().setHelpId("HLP_WUPD093.htm");
         // The RUT edit is a 12-character CHAR field.
         edtavEmpruc = new GUIObjectString( new com.genexus.ui.GXEdit( 12, "", com.genexus.uifactory.UIFactory.getFont("Courier New", 0, 9), 22, 333, 94, 21, GXPanel1, false, 2, com.genexus.GXTypeConstants.CHAR, false, true), GXPanel1, 22, 333, 94, 21, com.genexus.uifactory.UIFactory.getColor(5), com.genexus.uifactory.UIFactory.getColor(8), com.genexus.uifactory.UIFactory.getFont("Courier New", 0, 9), true, "AV11EmpRuc");
         ((GXEdit)edtavEmpruc.getGXComponent()).setAlignment(0);
         edtavEmpruc.addFocusListener(this);
         edtavEmpruc.getGXComponent().setHelpId("HLP_WUPD093.htm");
         bttBtnconfirmar = com.genexus.uifactory.UIFactory.getGXButton(GXPanel1, "Iniciar", 205, 353, 130, 31, com.genexus.uifactory.UIFactory.getFont("Microsoft Sans Serif", 0, 8));
         bttBtnconfirmar.setTooltip("Iniciar");
         // The button's action events go to actionEventDispatch, which runs E13V1L2.
         bttBtnconfirmar.addActionListener(this);
         lblLabelcontrol4 = com.genexus.uifactory.UIFactory.getLabel(GXPanel1, "Verifica tabla y genera notificación si hay más de una origen de emisión por RUT.", 2, 0x7fffffff, com.genexus.uifactory.UIFactory.getColor(8), com.genexus.uifactory.UIFactory.getFont("Microsoft Sans Serif", 0, 8), true, 0, 47, 56, 445, 18);
         lblLbfechainicial = com.genexus.uifactory.UIFactory.getLabel(GXPanel1, "Fecha Inicial", 0, 0x7fffffff, com.genexus.uifactory.UIFactory.getColor(8), com.genexus.uifactory.UIFactory.getFont("Microsoft Sans Serif", 1, 8), false, 0, 22, 190, 73, 13);
         lblLbfechafinal = com.genexus.uifactory.UIFactory.getLabel(GXPanel1, "Fecha Final", 0, 0x7fffffff, com.genexus.uifactory.UIFactory.getColor(8), com.genexus.uifactory.UIFactory.getFont("Microsoft Sans Serif", 1, 8), false, 0, 229, 190, 66, 13);
         lblLbrut = com.genexus.uifactory.UIFactory.getLabel(GXPanel1, "RUT de la empresa", 0, 0x7fffffff, com.genexus.uifactory.UIFactory.getColor(8), com.genexus.uifactory.UIFactory.getFont("Microsoft Sans Serif", 1, 8), false, 0, 22, 313, 109, 13);
         lblLabelcontrol3 = com.genexus.uifactory.UIFactory.getLabel(GXPanel1, "Nota: El proceso puede ser lento.", 0, 0x7fffffff, com.genexus.uifactory.UIFactory.getColor(8), com.genexus.uifactory.UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 12, 409, 193, 13);
         rctRectcontrol1 = com.genexus.uifactory.UIFactory.getGXRectangle(GXPanel1, 1, 22, 25, 495, 77, 0x7fffffff, com.genexus.uifactory.UIFactory.getColor(8), 1);
         // The order of this list sets the focus sequence; setFocusFirst starts it at the period
         // radio.
         focusManager.setControlList(new IFocusableControl[] {radavTipoperiodo, edtavInicialdate, edtavFinaldate, radavTipobuscarut, edtavEmpruc, bttBtnconfirmar});
      }

      public override void  setFocusFirst( )
      {
         setFocus(radavTipoperiodo, true);
      }

      public override void  reloadDynamicLists( int id)
      {
      }

      /// <summary>
      /// Pushes every AV field into its control; ControlsToVariables does the reverse.
      /// </summary>
      public override void  VariablesToControls( )
      {
         radavTipoperiodo.setValue( (long)(AV14TipoPeriodo));
         radavTipobuscarut.setValue( (long)(AV15TipoBuscaRut));
         edtavInicialdate.setValue( AV7InicialDate);
         edtavFinaldate.setValue( AV8finalDate);
         edtavEmpruc.setValue( AV11EmpRuc);
      }

      /// <summary>
      /// Reads each control and writes the value straight back to it, so variable and control hold
      /// the same value afterwards.
      /// </summary>
      public override void  ControlsToVariables( )
      {
         AV14TipoPeriodo = (short)(radavTipoperiodo.getValue());
         radavTipoperiodo.setValue( (long)(AV14TipoPeriodo));
         AV15TipoBuscaRut = (short)(radavTipobuscarut.getValue());
         radavTipobuscarut.setValue( (long)(AV15TipoBuscaRut));
         AV7InicialDate = edtavInicialdate.getValue();
         edtavInicialdate.setValue( AV7InicialDate);
         AV8finalDate = edtavFinaldate.getValue();
         edtavFinaldate.setValue( AV8finalDate);
         AV11EmpRuc = edtavEmpruc.getValue();
         edtavEmpruc.setValue( AV11EmpRuc);
      }

      protected void eventNoLevelContext( )
      {
         ControlsToVariables();
      }

      public override void  eventLevelContext( )
      {
         ControlsToVariables();
      }

      protected void eventLevelResetContext( )
      {
      }

      protected void  reloadGridRow( )
      {
      }

      public override void actionEventDispatch( Object eventSource )
      {
         if ( bttBtnconfirmar.isEventSource(eventSource) ) {
            E13V1L2 ();
         }
      }

      public override void setCurrentGXCursor( Object eventSource )
      {
         if ( radavTipoperiodo.isEventSource(eventSource) ) {
            setGXCursor( radavTipoperiodo.getGXCursor() );
         }
         if ( radavTipobuscarut.isEventSource(eventSource) ) {
            setGXCursor( radavTipobuscarut.getGXCursor() );
         }
         if ( edtavInicialdate.isEventSource(eventSource) ) {
            setGXCursor( edtavInicialdate.getGXCursor() );
         }
         if ( edtavFinaldate.isEventSource(eventSource) ) {
            setGXCursor( edtavFinaldate.getGXCursor() );
         }
         if ( edtavEmpruc.isEventSource(eventSource) ) {
            setGXCursor( edtavEmpruc.getGXCursor() );
         }
      }

      public override void  gotFocusEventDispatch( Object eventSource )
      {
      }

      public override void  focusEventDispatch( Object eventSource )
      {
      }

      /// <summary>
      /// Copies only the control that raised the event into its variable, with no write-back.
      /// </summary>
      public override void  updateAttributes( Object eventSource )
      {
         if ( radavTipoperiodo.isEventSource(eventSource) ) {
            AV14TipoPeriodo = (short)(radavTipoperiodo.getValue());
         }
         if ( radavTipobuscarut.isEventSource(eventSource) ) {
            AV15TipoBuscaRut = (short)(radavTipobuscarut.getValue());
         }
         if ( edtavInicialdate.isEventSource(eventSource) ) {
            AV7InicialDate = edtavInicialdate.getValue();
         }
         if ( edtavFinaldate.isEventSource(eventSource) ) {
            AV8finalDate = edtavFinaldate.getValue();
         }
         if ( edtavEmpruc.isEventSource(eventSource) ) {
            AV11EmpRuc = edtavEmpruc.getValue();
         }
      }

      public override void itemEventDispatch( Object eventSource )
      {
      }

      /// <summary>
      /// Only a mouse event with modifier 1 on a radio group runs that group's handler; other
      /// modifiers and other controls do nothing.
      /// </summary>
      public override void mouseEventDispatch( Object eventSource ,  int modifier )
      {
         if ( radavTipoperiodo.isEventSource(eventSource) )
         {
            if ( modifier == 1 )
            {
               E14V1L2 ();
            }
         }
         if ( radavTipobuscarut.isEventSource(eventSource) )
         {
            if ( modifier == 1 )
            {
               E15V1L2 ();
            }
         }
      }

      /// <summary>
      /// For an Enter key it runs the confirm event and returns true, telling the caller the key
      /// was handled; other keys return false.
      /// </summary>
      public override bool keyEventDispatch( Object eventSource ,  int keyCode )
      {
         if ( triggerEventEnter(eventSource, keyCode) ) {
            E13V1L2 ();
            return true;
         }
         return false;
      }

      public override bool contextItemDispatch( Object eventSource ,  String action)
      {
         return false;
      }

      public override bool menuActionPerformed( String action )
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
		/// Teardown order: mark exit, stop threads, close cursors, then application and base
		/// cleanup; connections close last and only when IsMain.
		/// </summary>
		public override void cleanup( )
		{
			if ( ! exitExecuted )
			{
				exitExecuted = true ;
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

      protected  void CloseOpenCursors()
      {
      }

      /// <summary>
      /// Resets every field to MinValue or empty, then sets Gx_date to today, which S112 uses for
      /// the default range; it also zeroes the context error code.
      /// </summary>
      public override void initialize( )
      {
         AV7InicialDate = DateTime.MinValue;
         AV8finalDate = DateTime.MinValue;
         AV11EmpRuc = "";
         AV5ErrorDsc = "";
         GXt_char1 = "";
         AV13AuxDataAtual = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         reloadDynamicLists(0);
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

	}
}
