/*
 * Runs a small modal form that sends a company code and the type, number and series of a CFE to a
 * remote processing web service, and logs the start, end or failure of that run. Main strips a
 * config-file argument, builds the panel and passes the remaining command-line values through
 * executeCmdLine and execute into fields. standAlone then drives SendProcessEvent, which logs,
 * calls LoadXml to read connection settings from an XML file, fills and checksums the request,
 * calls the service when a host is set, logs again and ends the process. WriteLog shares
 * AV47TipoLog, AV48ErrorCode and AV49ErrorDsc with its callers, which set them just before each
 * call.
 */
using System;
using System.Collections;
using com.genexus;
using GeneXus.Application;
using com.genexus.xml;
using GeneXus.Data;
using System.Windows.Forms;
using com.genexus.ui;
using com.genexus.uifactory;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class utaltafen : com.genexus.ui.GXWorkpanel  /*GXWorkpanel*/
	{
		public static int Main( string[] args )
		{
			try
			{
				ArrayList filteredArgs = new System.Collections.ArrayList();
				foreach (string arg in args) {
					// An argument starting with \config: sets the configuration file name and is
					// dropped, so executeCmdLine counts only the other arguments by position; for
					// example \config:app.config selects app.config, because Substring(8) skips
					// the eight-character prefix.
					if (arg.StartsWith(@"\config:"))
					{
						GeneXus.Configuration.Config.ConfigFileName = arg.Substring(8);
					}
					else
					{
						filteredArgs.Add(arg);
					}
				}
				args = (string[]) filteredArgs.ToArray(typeof(string));
				// The type is looked up by its full name and registered with the runtime before
				// the panel is built, and the instance is recorded as realMainProgram before its
				// arguments run.
				java.lang.Class c = java.lang.Class.FromType(System.Type.GetType("GeneXus.Programs.utaltafen"));
				com.genexus.Application.init(c);
				utaltafen pgm = new utaltafen (-1, new com.genexus.ModelContext(c));
                com.genexus.Application.realMainProgram = pgm;
				pgm.executeCmdLine(args);
				return 0;
			}
			catch( Exception e)
			{
				// The exception is written to the event log under this fixed label and then
				// rethrown, so the process still fails.
				GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
				throw e;
			}
		}

		public void executeCmdLine( string[] args)
		{
			// Arguments are read by position, and any missing one becomes 0 or an empty string;
			// numbers are parsed with "." as the decimal separator and then cast to each
			// parameter's width, so three arguments fill only the company, type and number.
			System.Int64 aP0_EmpCodigo = args.Length > 0 ? (long) GeneXus.Utils.NumberUtil.Val( args[0], ".") : (long) 0;
			System.Int16 aP1_CFEtipo = args.Length > 1 ? (short) GeneXus.Utils.NumberUtil.Val( args[1], ".") : (short) 0;
			System.Int32 aP2_CFENumero = args.Length > 2 ? (int) GeneXus.Utils.NumberUtil.Val( args[2], ".") : (int)0;
			System.String aP3_CFESerie = args.Length > 3 ? args[3] : "";
			System.Int16 aP4_TipEnvio = args.Length > 4 ? (short) GeneXus.Utils.NumberUtil.Val( args[4], ".") : (short) 0;
			System.Int16 aP5_TarefaAgendada = args.Length > 5 ? (short) GeneXus.Utils.NumberUtil.Val( args[5], ".") : (short) 0;
			System.String aP6_CaminhoExe = args.Length > 6 ? args[6] : "";
			System.Int16 aP7_EnvioFuncao = args.Length > 7 ? (short) GeneXus.Utils.NumberUtil.Val( args[7], ".") : (short) 0;

			execute(aP0_EmpCodigo, aP1_CFEtipo, aP2_CFENumero, aP3_CFESerie, aP4_TipEnvio, aP5_TarefaAgendada, aP6_CaminhoExe, aP7_EnvioFuncao);
		}

		/// <summary>
		/// Used by Main: it creates its own context, loads its data stores and marks itself main,
		/// which makes cleanup close that context's connections.
		/// </summary>
		public utaltafen (int hnd, com.genexus.ModelContext jContext) : base(hnd,jContext)
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Used when called from another object: it shares the caller's context, and IsMain false
		/// leaves closing connections to that caller.
		/// </summary>
		public utaltafen (GeneXus.Application.IGxContext context)
                        : base(-1, (com.genexus.ModelContext) null)
		{
			this.context = context;
			IsMain = false;
		}

		public utaltafen (GeneXus.Application.IGxContext context, int hnd, com.genexus.ModelContext jContext) : base(hnd,jContext)
		{
			this.context = context;
			IsMain = false;
		}

		public override String getObjectName( ){
			return "TaltaFen";
		}

		public override String getFrmTitle( ){
			return "Envío de CFE";
		}

		public override com.genexus.ui.GXMenuBar getMenuBar( ){
			return null;
		}

		public override int getFrmTop( ){
			return 0;
		}

		public override int getFrmLeft( ){
			return 0;
		}

		public override int getFrmWidth( ){
			// Matches the 449 by 214 panel built in screen.
			return 449;
		}

		public override int getFrmHeight( ){
			return 214;
		}

		public override String getHelpId( ){
			return "HLP_TaltaFen.htm";
		}

		public override int getFrmBackground( ){
			return UIFactory.getColor(255, 255, 255) ;
		}

		public override int getFrmForeground( ){
			return UIFactory.getColor(8) ;
		}

		public override Boolean isMainProgram( ){
			return true;
		}

		public override Boolean isModal( ){
			return true;
		}

		protected Boolean hasDBAccess( ){
			return false;
		}

		public override int getRefreshTimeout( ){
			return 0;
		}

		public override Boolean getRefreshTimeoutAlways( ){
			return true;
		}

		public override Boolean getPaintAfterStart( ){
			return false;
		}

		public override int getBorderStyle( ){
			return 2;
		}

		public override Boolean getMaxButton( ){
			return true;
		}

		public override Boolean getMinButton( ){
			return true;
		}

		public override Boolean getCtrlBox( ){
			return true;
		}

		public override Boolean getShowInTaskbar( ){
			return true;
		}

		public override String getFormIcon( ){
			return "";
		}

		public override Boolean getAutocenter( ){
			return true;
		}

		public override Boolean hasStatusBar( ){
			return true;
		}

		/// <summary>
		/// Copies the parameters into the fields that SendProcessEvent and LoadXml read, so they
		/// must be set before start() runs.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
				  short aP1_CFEtipo ,
				  int aP2_CFENumero ,
				  string aP3_CFESerie ,
				  short aP4_TipEnvio ,
				  short aP5_TarefaAgendada ,
				  string aP6_CaminhoExe ,
				  short aP7_EnvioFuncao )
		{
			this.AV14EmpCodigo = aP0_EmpCodigo;
			this.AV13CFEtipo = aP1_CFEtipo;
			this.AV11CFENumero = aP2_CFENumero;
			this.AV12CFESerie = aP3_CFESerie;
			this.AV33TipEnvio = aP4_TipEnvio;
			this.AV31TarefaAgendada = aP5_TarefaAgendada;
			this.AV10CaminhoExe = aP6_CaminhoExe;
			this.AV52EnvioFuncao = aP7_EnvioFuncao;
			executePrivate();
		}

		private void executePrivate( ){
			start();
		}

		public override void standAlone( )
		{
			// A refresh reaches this through GXRefreshCommand, so it runs the whole send process
			// again, which ends with Environment.Exit.
			SendProcessEvent();
		}

		public override void GXRefresh( )
		{
			/* Retrieve the variables from the controls. */
			ControlsToVariables();
			GXRefreshCommand();
		}

		protected void GXRefreshCommand( )
		{
			standAlone();
			/* Send the variables to the controls. */
			VariablesToControls();
			return;
		}

		public override void GXStart( )
		{
			/* Execute user event: WorkPanel.Start */
			StartEvent ();
			// returnInSub lets a subroutine stop the event; when it is set, cleanup runs only if
			// canCleanup allows it.
			if ( returnInSub )
			{
				if ( canCleanup() )
				{
					returnInSub = true;
					cleanup();
				}
				return;
			}
		}

		protected void StartEvent( )
		{
			/* Workpanel_Start_dba Routine */
			/* Load Not User Defined Context */
			eventNoLevelContext();
			// The image path is built from the startup folder, for example
			// "<startup>\Imagens\DorraVia.jpg".
			AV40VDPath = System.Windows.Forms.Application.StartupPath ;
			AV39caminhoImagens = AV40VDPath+"\\Imagens\\";
			AV39caminhoImagens += "DorraVia.jpg";
			imgImagecontrol1.setBitmap( context.GetImagePath( AV39caminhoImagens, "", context.GetTheme( )));
			// LoadXml builds the .exe and .xml file names from this base name, so it must be set
			// before LoadXml runs, or the lookups target bare ".exe" and ".xml".
			AV38NomeExecutavel = "DorraViaIntegrador";
			return  ;
		}

		protected void nextLoad()
		{
		}

		protected void SendProcessEvent( )
		{
			try
			{
				// The description of the requested function fills %1 in every log message of this
				// run.
				AV51TipoTarefaStr = gxdomainenviofuncao.getDescription(context,AV52EnvioFuncao);
				// Code 90 marks the start, 91 the end and 98 a failure; when AV31TarefaAgendada is
				// not 0, pnuc020 turns the code into the message text, otherwise a fixed text is
				// used, and the same flag sets Origemprocesso to 1 or 0.
				AV48ErrorCode = 90;
				if ( 0 != AV31TarefaAgendada )
				{
					GXt_char1 = AV49ErrorDsc;
					new pnuc020(context, remoteHandle, base.context ).execute(  AV48ErrorCode, out  GXt_char1) ;
					AV49ErrorDsc = GXt_char1;
					AV27SDTEntradaWSFlujoProcesamiento.gxTpr_Origemprocesso = 1;
				}
				else
				{
					AV49ErrorDsc = "Inicio del proceso \"%1\"";
					AV27SDTEntradaWSFlujoProcesamiento.gxTpr_Origemprocesso = 0;
				}
				// With text Inicio del proceso "%1" and description D, the message becomes Inicio
				// del proceso "D"; the unused placeholders receive empty strings.
				AV49ErrorDsc = GeneXus.Utils.StringUtil.Format( AV49ErrorDsc, AV51TipoTarefaStr, "", "", "", "", "", "", "", "");
				AV47TipoLog = 3;
				/* Execute user subroutine: 'LOG' */
				WriteLog ();
				if ( returnInSub )
				{
					if ( canCleanup() )
					{
						returnInSub = true;
						cleanup();
					}
					return;
				}
				/* Execute user subroutine: 'LOADXML' */
				LoadXml ();
				if ( returnInSub )
				{
					if ( canCleanup() )
					{
						returnInSub = true;
						cleanup();
					}
					return;
				}
				// The service is called only when the location host is not blank after trimming;
				// LoadXml sets it from the XML file, and without that file AV20Location keeps the
				// object created in initialize.
				if ( ! ( String.IsNullOrEmpty(GeneXus.Utils.StringUtil.RTrim( AV20Location.Host)) ) )
				{
					AV27SDTEntradaWSFlujoProcesamiento.gxTpr_Dados.gxTpr_Empcodigo = AV14EmpCodigo;
					AV27SDTEntradaWSFlujoProcesamiento.gxTpr_Dados.gxTpr_Cfetipo = AV13CFEtipo;
					AV27SDTEntradaWSFlujoProcesamiento.gxTpr_Dados.gxTpr_Cfenumero = AV11CFENumero;
					AV27SDTEntradaWSFlujoProcesamiento.gxTpr_Dados.gxTpr_Cfeserie = GeneXus.Utils.StringUtil.Trim( AV12CFESerie);
					// The checksum input is pnuc005's output followed by the Dados XML, so Dados
					// must be fully filled before this point and left unchanged afterwards, or Ck
					// will not match the data sent.
					GXt_char2 = AV44LongVarchar;
					new pnuc005(context, remoteHandle, base.context ).execute( out  GXt_char2) ;
					AV44LongVarchar = GXt_char2 + AV27SDTEntradaWSFlujoProcesamiento.gxTpr_Dados.ToXml(false, true, "", "KB_DorraViaUY");
					GXt_char1 = AV27SDTEntradaWSFlujoProcesamiento.gxTpr_Ck;
					new pnuc046(context, remoteHandle, base.context ).gxep_md5string( AV44LongVarchar, out  GXt_char1) ;
					AV27SDTEntradaWSFlujoProcesamiento.gxTpr_Ck = GXt_char1;
					AV27SDTEntradaWSFlujoProcesamiento.gxTpr_Enviofuncao = AV52EnvioFuncao;
					AV45SDTEnvioCFERetorno = AV43aWS_FlujoProcesamiento.execute(  AV27SDTEntradaWSFlujoProcesamiento) ;
				}
				AV48ErrorCode = 91;
				if ( 0 != AV31TarefaAgendada )
				{
					GXt_char1 = AV49ErrorDsc;
					new pnuc020(context, remoteHandle, base.context ).execute(  AV48ErrorCode, out  GXt_char1) ;
					AV49ErrorDsc = GXt_char1;
				}
				else
				{
					AV49ErrorDsc = "Fin del proceso \"%1\"";
				}
				AV49ErrorDsc = GeneXus.Utils.StringUtil.Format( AV49ErrorDsc, AV51TipoTarefaStr, "", "", "", "", "", "", "", "");
				AV47TipoLog = 3;
				/* Execute user subroutine: 'LOG' */
				WriteLog ();
				if ( returnInSub )
				{
					if ( canCleanup() )
					{
						returnInSub = true;
						cleanup();
					}
					return;
				}
			}
			catch (Exception ex)
			{
				// The full exception text, stack trace included, fills %2 of the failure message,
				// which is logged with type 1 instead of 3.
				AV50auxErrorDsc = ex.ToString();
				AV48ErrorCode = 98;
				if ( 0 != AV31TarefaAgendada )
				{
					GXt_char1 = AV49ErrorDsc;
					new pnuc020(context, remoteHandle, base.context ).execute(  AV48ErrorCode, out  GXt_char1) ;
					AV49ErrorDsc = GXt_char1;
				}
				else
				{
					AV49ErrorDsc = "Falla en lo proceso \"%1\" : %2";
				}
				AV49ErrorDsc = GeneXus.Utils.StringUtil.Format( AV49ErrorDsc, gxdomainenviofuncao.getDescription(context,AV52EnvioFuncao), AV50auxErrorDsc, "", "", "", "", "", "", "");
				AV47TipoLog = 1;
				try
				{
					/* Execute user subroutine: 'LOG' */
					WriteLog ();
					if ( returnInSub )
					{
						if ( canCleanup() )
						{
							returnInSub = true;
							cleanup();
						}
						return;
					}
				}
				catch (Exception)
				{
					// If logging the failure throws as well, the message is shown in the status
					// bar instead.
					base.context.msgStatus( AV49ErrorDsc);
				}
			}
			// The process exits with code 0 after success or a handled failure, so Main's return
			// is not reached on these paths.
			System.Environment.Exit( 0 );
			/*Exiting from a procedure*/nextLoad();
		}

		protected void LoadXml( )
		{
			/* 'LOADXML' Routine */
			AV9Caminho = System.Windows.Forms.Application.StartupPath;
			AV9Caminho += "\\";
			AV16File.Source = AV9Caminho+AV38NomeExecutavel+".exe";
			if ( ! AV16File.Exists() )
			{
				AV9Caminho = System.IO.Directory.GetCurrentDirectory ();
				AV9Caminho += "\\";
				AV16File.Source = AV9Caminho+AV38NomeExecutavel+".exe";
				if ( ! AV16File.Exists() )
				{
					AV9Caminho = AV10CaminhoExe + "\\";
				}
			}
			AV16File.Source = AV9Caminho+AV38NomeExecutavel+".xml";
			// Without the XML file nothing here changes, so AV20Location and AV28SDTParCBD001 keep
			// their previous values.
			if ( AV16File.Exists() )
			{
				AV34XMLReader.Open(AV9Caminho+AV38NomeExecutavel+".xml");
				// After one Read, ReadRawXML supplies the XML text that FromXml turns into the
				// settings object.
				AV34XMLReader.Read();
				AV7auxLongvarchar = AV34XMLReader.ReadRawXML();
				AV34XMLReader.Close();
				AV28SDTParCBD001.FromXml(AV7auxLongvarchar, "");
				// It starts from the location configured for aWS_FlujoProcesamiento and overrides
				// host, base URL, port and secure flag from the file, while timeout and resource
				// name are fixed here.
				AV20Location = SoapParm.getlocation(context, "aWS_FlujoProcesamiento");
				AV20Location.Host = AV28SDTParCBD001.gxTpr_Host;
				AV20Location.BaseUrl = AV28SDTParCBD001.gxTpr_Baseurl;
				AV20Location.Port = (int)AV28SDTParCBD001.gxTpr_Port;
				AV20Location.Secure = AV28SDTParCBD001.gxTpr_Secure;
				AV20Location.Timeout = 2400;
				AV20Location.ResourceName = "aws_flujoprocesamiento.aspx";
			}
		}

		protected void WriteLog( )
		{
			/* 'LOG' Routine */
			if ( 0 == AV47TipoLog )
			{
				AV47TipoLog = 3;
			}
			// The company code, error code, message and the program name set in initialize go to
			// plog004 together with the constant 2.
			new plog004(context, remoteHandle, base.context ).execute(  AV14EmpCodigo,  2,  AV48ErrorCode,  AV49ErrorDsc,  AV60Pgmname,  AV47TipoLog) ;
			AV47TipoLog = 0;
		}

		public override void screen( )
		{
			/* Append controls */
			GXPanel1 = new com.genexus.ui.GXPanel(this, 10,10,449,214);
			setIBackground(UIFactory.getColor(255, 255, 255) );
			setIForeground(UIFactory.getColor(8) );
			GXPanel1.setPixelsPerInch(96, 96);
			GXPanel1.refreshFrame();
			lblLabelcontrol1= UIFactory.getLabel(GXPanel1, "Iniciando proceso de envío...", 0,GeneXus.Windows.Integer.MAX_VALUE,UIFactory.getColor(8),UIFactory.getFont("Microsoft Sans Serif", 0, 18),false, 0, 49, 154, 350, 29);
			// StartEvent later replaces this bitmap with the image from the startup folder, which
			// needs this control to exist first.
			imgImagecontrol1= UIFactory.getGXImage(GXPanel1, context.GetImagePath( "f2d23421-3af8-41de-8b0d-7074dd5b0070", "", context.GetTheme( )), 130,30,187,80);
		}

		public override void setFocusFirst( ){
		}

		public override void reloadDynamicLists(int id) {
		}

		public override void VariablesToControls( )
		{
		}

		public override void ControlsToVariables( )
		{
		}

		protected void eventNoLevelContext( )
		{
			// Both context hooks only pull control values, and ControlsToVariables is empty, so
			// they do nothing here.
			ControlsToVariables();
		}

		public override void eventLevelContext( ){
			ControlsToVariables();
		}

		protected void eventLevelResetContext( )
		{
		}

		protected void reloadGridRow( )
		{
		}

		public override void actionEventDispatch( Object eventSource) {
		}

		public override void setCurrentGXCursor( Object eventSource) {
		}

		public override void gotFocusEventDispatch( Object eventSource) {
		}

		public override void focusEventDispatch( Object eventSource) {
		}

		public override void updateAttributes( Object eventSource) {
		}

		public override void itemEventDispatch( Object eventSource) {
		}

		public override void mouseEventDispatch( Object eventSource, int modifier) {
		}

		public override Boolean keyEventDispatch( Object eventSource, int keyCode) {
			// Enter handling is delegated to triggerEventEnter, and every other key is reported as
			// not handled.
			if ( triggerEventEnter(eventSource, keyCode) )
			{
				return true;
			}
			return false;
		}

		public override Boolean contextItemDispatch( Object eventSource, String action) {
			return false;
		}

		public override bool menuActionPerformed(string action)
		{
			return false;
		}

		public void refreshArray( String array) {
		}

		public void refreshSDT( String name) {
		}

		public override void cleanup( )
		{
			// exitExecuted is set on the first cleanup, while the remaining steps run on every
			// call.
			if ( ! exitExecuted )
			{
				exitExecuted = true;
			}
			stopThreads();
			CloseOpenCursors();
			com.genexus.Application.cleanup( base.context, this, remoteHandle) ;
			base.cleanup();
			// Only the instance that created its own context closes its connections.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			// Every string starts empty and every object is created here, since SendProcessEvent
			// and LoadXml use these objects without creating them.
			AV40VDPath = "";
			AV39caminhoImagens = "";
			AV38NomeExecutavel = "";
			AV51TipoTarefaStr = "";
			AV49ErrorDsc = "";
			AV27SDTEntradaWSFlujoProcesamiento = new SdtSDTEntradaWSFlujoProcesamiento(context);
			AV20Location = new GeneXus.Utils.GxLocation();
			AV44LongVarchar = "";
			GXt_char1 = "";
			AV45SDTEnvioCFERetorno = new SdtSDTEnvioCFERetorno(context);
			AV43aWS_FlujoProcesamiento = new SdtaWS_FlujoProcesamiento(context);
			AV50auxErrorDsc = "";
			GXt_char2 = "";
			AV9Caminho = "";
			AV16File = new GxFile("");
			AV34XMLReader = new GeneXus.XML.GXXMLReader( context.GetPhysicalPath());
			AV7auxLongvarchar = "";
			AV28SDTParCBD001 = new SdtSDTParCBD001(context);
			AV60Pgmname = "";
			/* GeneXus formulas. */
			reloadDynamicLists(0);
			// AV60Pgmname is the program name passed with each log entry.
			AV60Pgmname = "UTaltaFen" ;
			AV60Pgmname = "UTaltaFen" ;
			context.Gx_err = 0;
		}

		protected short AV13CFEtipo ;
		protected short AV33TipEnvio ;
		/// <summary>
		/// When not 0, messages come from pnuc020 and Origemprocesso is 1.
		/// </summary>
		protected short AV31TarefaAgendada ;
		protected short AV52EnvioFuncao ;
		/// <summary>
		/// AV48ErrorCode and AV47TipoLog are set just before each WriteLog call.
		/// </summary>
		protected short AV48ErrorCode ;
		protected short AV47TipoLog ;
		protected int AV11CFENumero ;
		protected long AV14EmpCodigo ;
		/// <summary>
		/// Temporaries for out arguments, copied back into the real fields after each call.
		/// </summary>
		protected string GXt_char1 ;
		protected string GXt_char2 ;
		protected string AV60Pgmname ;
		protected bool returnInSub ;
		protected string AV44LongVarchar ;
		protected string AV7auxLongvarchar ;
		protected string AV12CFESerie ;
		protected string AV10CaminhoExe ;
		protected string AV40VDPath ;
		protected string AV39caminhoImagens ;
		protected string AV38NomeExecutavel ;
		protected string AV51TipoTarefaStr ;
		protected string AV49ErrorDsc ;
		protected string AV50auxErrorDsc ;
		protected string AV9Caminho ;
		protected GeneXus.Application.IGxContext context ;
		protected bool IsMain ;
		protected com.genexus.ui.GXPanel GXPanel1 ;
		protected com.genexus.uifactory.ILabel lblLabelcontrol1 ;
		protected com.genexus.uifactory.IGXImage imgImagecontrol1 ;
		protected GeneXus.XML.GXXMLReader AV34XMLReader ;
		protected GeneXus.Utils.GxLocation AV20Location ;
		protected GxFile AV16File ;
		protected SdtSDTEnvioCFERetorno AV45SDTEnvioCFERetorno ;
		protected SdtaWS_FlujoProcesamiento AV43aWS_FlujoProcesamiento ;
		protected SdtSDTEntradaWSFlujoProcesamiento AV27SDTEntradaWSFlujoProcesamiento ;
		protected SdtSDTParCBD001 AV28SDTParCBD001 ;
	}
}
