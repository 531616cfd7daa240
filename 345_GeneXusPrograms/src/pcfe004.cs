/*
 * Runs one pass over every CFE item in the passed SdtSDTEnvioCFE for one company: it fills header
 * and item fields from the database and collects results and errors into the SdtSDTEnvioCFERetorno
 * structure. Each public entry point copies its arguments into fields, calls initialize to build
 * the cursor buffers and defaults, and then runs executePrivate. executeSubmit does the same on a
 * fresh instance queued on the thread pool. executePrivate reads the company row, then the row
 * keyed by its RUC, then a field list from dtp001. It then handles each item in turn: look up the
 * stored record, read the parameter row, call pcfe007 (sometimes twice), pass the item to pcfe059
 * and report every error it carries.
 */
using GeneXus;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// Working values live in instance fields shared by all methods, and the P001D arrays are the
	/// buffers the data store writes each cursor row into before the loops copy them out.
	/// </summary>
	public class pcfe004 : GXProcedure {
		/// <summary>
		/// This constructor builds its own GxContext and loads the data stores, so IsMain is true
		/// and cleanup will close this context's connections.
		/// </summary>
		public pcfe004( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// This constructor shares the caller's context. IsMain false stops cleanup from closing
		/// connections the caller still uses.
		/// </summary>
		public pcfe004( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. The ref parameters are assigned back after the run, so if
		/// pcfe059 replaced the return object through its ref parameter, the caller receives that
		/// instance.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
				bool aP1_isGravarCFEBanco ,
				bool aP2_isValidacion ,
				String aP3_EmpVldNumReferencia ,
				ref SdtSDTEnvioCFE aP4_SDTEnvioCFE ,
				ref SdtSDTEnvioCFERetorno aP5_SDTEnvioCFERetorno )
		{
			this.AV108EmpCodigo = aP0_EmpCodigo;
			this.AV207isGravarCFEBanco = aP1_isGravarCFEBanco;
			this.AV213isValidacion = aP2_isValidacion;
			this.AV202EmpVldNumReferencia = aP3_EmpVldNumReferencia;
			this.AV112SDTEnvioCFE = aP4_SDTEnvioCFE;
			this.AV139SDTEnvioCFERetorno = aP5_SDTEnvioCFERetorno;
			// initialize must run before executePrivate because it creates pr_default and the
			// buffers the cursors fill.
			initialize();
			executePrivate();
			aP4_SDTEnvioCFE=this.AV112SDTEnvioCFE;
			aP5_SDTEnvioCFERetorno=this.AV139SDTEnvioCFERetorno;
		}

		/// <summary>
		/// Same run as execute, but the return structure is handed back as the method result.
		/// </summary>
		public SdtSDTEnvioCFERetorno executeUdp( long aP0_EmpCodigo ,
				bool aP1_isGravarCFEBanco ,
				bool aP2_isValidacion ,
				String aP3_EmpVldNumReferencia ,
				ref SdtSDTEnvioCFE aP4_SDTEnvioCFE )
		{
			this.AV108EmpCodigo = aP0_EmpCodigo;
			this.AV207isGravarCFEBanco = aP1_isGravarCFEBanco;
			this.AV213isValidacion = aP2_isValidacion;
			this.AV202EmpVldNumReferencia = aP3_EmpVldNumReferencia;
			this.AV112SDTEnvioCFE = aP4_SDTEnvioCFE;
			this.AV139SDTEnvioCFERetorno = aP5_SDTEnvioCFERetorno;
			initialize();
			executePrivate();
			aP4_SDTEnvioCFE=this.AV112SDTEnvioCFE;
			aP5_SDTEnvioCFERetorno=this.AV139SDTEnvioCFERetorno;
			return AV139SDTEnvioCFERetorno ;
		}

		/// <summary>
		/// Queued variant: the work runs on a new instance with its own context, and this method
		/// returns without waiting for that run.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
				bool aP1_isGravarCFEBanco ,
				bool aP2_isValidacion ,
				String aP3_EmpVldNumReferencia ,
				ref SdtSDTEnvioCFE aP4_SDTEnvioCFE ,
				ref SdtSDTEnvioCFERetorno aP5_SDTEnvioCFERetorno )
		{
			pcfe004 objpcfe004;
			objpcfe004 = new pcfe004();
			objpcfe004.AV108EmpCodigo = aP0_EmpCodigo;
			objpcfe004.AV207isGravarCFEBanco = aP1_isGravarCFEBanco;
			objpcfe004.AV213isValidacion = aP2_isValidacion;
			objpcfe004.AV202EmpVldNumReferencia = aP3_EmpVldNumReferencia;
			objpcfe004.AV112SDTEnvioCFE = aP4_SDTEnvioCFE;
			objpcfe004.AV139SDTEnvioCFERetorno = aP5_SDTEnvioCFERetorno;
			// Copies the current context's submit configuration into the new instance's context
			// before initialize builds the data store provider on it.
			objpcfe004.context.SetSubmitInitialConfig(context);
			objpcfe004.initialize();
			// PropagateCulture wraps the callback so the worker thread uses the caller's culture.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe004);
			aP4_SDTEnvioCFE=this.AV112SDTEnvioCFE;
			aP5_SDTEnvioCFERetorno=this.AV139SDTEnvioCFERetorno;
		}

		/// <summary>
		/// Thread-pool body for executeSubmit. It logs any exception under "Design" and then
		/// rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcfe004)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design",e);
				throw e;
			}
		}

		/// <summary>
		/// Fixed order: date, company row, RUC row, field list, then the item loop. Each later step
		/// uses values produced by the earlier ones.
		/// </summary>
		void executePrivate( )
		{
			// pnuc140 returns a timestamp through its out parameter. ResetTime keeps only the date
			// part, and that date is what pnuc389 receives.
			GXt_dtime1 = DateTimeUtil.ResetTime(AV220DataHoje);
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			AV220DataHoje = DateTimeUtil.ResetTime(GXt_dtime1);
			/* Using cursor P001D2 */
			pr_default.execute(0, new Object[] {AV108EmpCodigo});
			// Each cursor loop breaks after its first row, so only one row is used. If no row
			// matches, the fields keep their initialize defaults; for example
			// AV196EmpValidarDadosV15 stays "S" and AV156EmpRuc stays empty.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpCodigo = P001D2_A1EmpCodigo[0];
				A156EmpRuc = P001D2_A156EmpRuc[0];
				A1202EmpValidarDadosV15 = P001D2_A1202EmpValidarDadosV15[0];
				OV196EmpValidarDadosV15 = AV196EmpValidarDadosV15;
				AV156EmpRuc = A156EmpRuc;
				AV196EmpValidarDadosV15 = A1202EmpValidarDadosV15;
				GXt_int2 = AV208EmpCodDGISucursal;
				new pnuc389(context ).execute(  A1EmpCodigo,  AV220DataHoje, out  GXt_int2) ;
				AV208EmpCodDGISucursal = GXt_int2;
				break;
			}
			pr_default.close(0);
			// The header gets the RUC and the pnuc389 result before any item is processed. With no
			// company row these are an empty string and 0.
			AV112SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empruc = AV156EmpRuc;
			AV112SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcoddgisucursal = AV208EmpCodDGISucursal;
			/* Using cursor P001D3 */
			pr_default.execute(1, new Object[] {AV156EmpRuc});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A156EmpRuc = P001D3_A156EmpRuc[0];
				A240EmpEsqCodigo = P001D3_A240EmpEsqCodigo[0];
				n240EmpEsqCodigo = P001D3_n240EmpEsqCodigo[0];
				A1500EmpContriExonerado = P001D3_A1500EmpContriExonerado[0];
				n1500EmpContriExonerado = P001D3_n1500EmpContriExonerado[0];
				OV212EmpContriExonerado = AV212EmpContriExonerado;
				AV161EsqCodigo = A240EmpEsqCodigo;
				AV212EmpContriExonerado = A1500EmpContriExonerado;
				break;
			}
			pr_default.close(1);
			GXt_objcol_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem3 = AV125SDT_Campos_Validar;
			// dtp001 fills the field list for the scheme code, and that one list is passed to
			// every pcfe007 call in the loop.
			new dtp001(context ).execute(  AV161EsqCodigo, out  GXt_objcol_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem3) ;
			AV125SDT_Campos_Validar = GXt_objcol_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem3;
			// AV210i starts at 0 and grows by one for every item, whatever happens to it. It is
			// the offset used at the numbering step.
			AV210i = 0;
			AV226GXV1 = 1;
			// The collection is 1-based, so the index runs from 1 through Count. An empty Cfe
			// collection goes straight to cleanup.
			while ( AV226GXV1 <= AV112SDTEnvioCFE.gxTpr_Cfe.Count )
			{
				AV113SDTEnvioCFE_CFE = ((SdtSDTEnvioCFE_CFEItem)AV112SDTEnvioCFE.gxTpr_Cfe.Item(AV226GXV1));
				AV88CFETipo = AV113SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe;
				AV82CFESerie = AV113SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie;
				// The series is saved separately because pcfe007 gets the item by ref, and the
				// later blank-series check needs the value as it was on entry.
				AV218AuxCFESerie = AV113SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie;
				AV64CFENumero = AV113SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
				AV209CFENumReferencia = AV113SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenumreferencia;
				// Stays 0 unless the stored-record lookup below finds a row.
				AV227GXLvl49 = 0;
				/* Using cursor P001D4 */
				pr_default.execute(2, new Object[] {AV108EmpCodigo, AV88CFETipo, AV82CFESerie, AV64CFENumero});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A28CFENumero = P001D4_A28CFENumero[0];
					A27CFESerie = P001D4_A27CFESerie[0];
					A26CFEtipo = P001D4_A26CFEtipo[0];
					A1EmpCodigo = P001D4_A1EmpCodigo[0];
					A29CFEStatus = P001D4_A29CFEStatus[0];
					A30CAESeq = P001D4_A30CAESeq[0];
					A523FxaCodigo = P001D4_A523FxaCodigo[0];
					n523FxaCodigo = P001D4_n523FxaCodigo[0];
					AV227GXLvl49 = 1;
					// Status, CAE sequence and FxaCodigo are copied from the stored record with
					// the same company, type, series and number.
					AV113SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus = A29CFEStatus;
					AV113SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Caeseq = A30CAESeq;
					AV113SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Fxacodigo = A523FxaCodigo;
					break;
				}
				pr_default.close(2);
				// When no stored record exists, the item's status is set to 1.
				if ( AV227GXLvl49 == 0 )
				{
					AV113SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus = 1;
				}
				/* Using cursor P001D5 */
				pr_default.execute(3);
				while ( (pr_default.getStatus(3) != 101) )
				{
					A996ParWebSincronizar = P001D5_A996ParWebSincronizar[0];
					A995ParExpLimite = P001D5_A995ParExpLimite[0];
					n995ParExpLimite = P001D5_n995ParExpLimite[0];
					A1081ParUICotizacion = P001D5_A1081ParUICotizacion[0];
					n1081ParUICotizacion = P001D5_n1081ParUICotizacion[0];
					A1649ParFormatoV19 = P001D5_A1649ParFormatoV19[0];
					n1649ParFormatoV19 = P001D5_n1649ParFormatoV19[0];
					A1656ParValToleranciaMontos = P001D5_A1656ParValToleranciaMontos[0];
					A224ParCodigo = P001D5_A224ParCodigo[0];
					OV216ParFormatov19 = AV216ParFormatov19;
					OV219ParValToleranciaMontos = AV219ParValToleranciaMontos;
					AV215ParUICotizacion = A1081ParUICotizacion;
					AV216ParFormatov19 = A1649ParFormatoV19;
					AV219ParValToleranciaMontos = A1656ParValToleranciaMontos;
					break;
				}
				pr_default.close(3);
				AV221ValidaMontosBrutosVal3 = false;
				// First pcfe007 call. It receives the caller's isValidacion flag and true as the
				// fourth argument from the end. It updates the item through ref and writes its
				// error flag to AV211isErro.
				new pcfe007(context ).execute(  AV108EmpCodigo,  AV156EmpRuc,  AV196EmpValidarDadosV15,  AV202EmpVldNumReferencia,  AV207isGravarCFEBanco,  false,  AV213isValidacion,  AV125SDT_Campos_Validar,  AV212EmpContriExonerado,  AV215ParUICotizacion,  AV112SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Pdecodigo,  AV216ParFormatov19,  AV219ParValToleranciaMontos,  true,  AV221ValidaMontosBrutosVal3, ref  AV113SDTEnvioCFE_CFE, out  AV211isErro) ;
				// This block runs only when the series was blank on entry; RTrim makes an
				// all-space series count as blank. Type, series and number are re-read from the
				// item as pcfe007 left it, the stored-record lookup is repeated with them, and
				// pcfe007 runs again with validation forced on and that fourth-from-end flag
				// false. Example: an item arriving with series "  " is looked up with "  " first,
				// then with the series now in the item.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV218AuxCFESerie)) )
				{
					AV88CFETipo = AV113SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe;
					AV82CFESerie = AV113SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie;
					AV64CFENumero = AV113SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
					AV229GXLvl98 = 0;
					/* Using cursor P001D6 */
					pr_default.execute(4, new Object[] {AV108EmpCodigo, AV88CFETipo, AV82CFESerie, AV64CFENumero});
					while ( (pr_default.getStatus(4) != 101) )
					{
						A28CFENumero = P001D6_A28CFENumero[0];
						A27CFESerie = P001D6_A27CFESerie[0];
						A26CFEtipo = P001D6_A26CFEtipo[0];
						A1EmpCodigo = P001D6_A1EmpCodigo[0];
						A29CFEStatus = P001D6_A29CFEStatus[0];
						A30CAESeq = P001D6_A30CAESeq[0];
						A523FxaCodigo = P001D6_A523FxaCodigo[0];
						n523FxaCodigo = P001D6_n523FxaCodigo[0];
						AV229GXLvl98 = 1;
						AV113SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus = A29CFEStatus;
						AV113SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Caeseq = A30CAESeq;
						AV113SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Fxacodigo = A523FxaCodigo;
						break;
					}
					pr_default.close(4);
					if ( AV229GXLvl98 == 0 )
					{
						AV113SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus = 1;
					}
					AV221ValidaMontosBrutosVal3 = false;
					new pcfe007(context ).execute(  AV108EmpCodigo,  AV156EmpRuc,  AV196EmpValidarDadosV15,  AV202EmpVldNumReferencia,  AV207isGravarCFEBanco,  false,  true,  AV125SDT_Campos_Validar,  AV212EmpContriExonerado,  AV215ParUICotizacion,  AV112SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Pdecodigo,  AV216ParFormatov19,  AV219ParValToleranciaMontos,  false,  AV221ValidaMontosBrutosVal3, ref  AV113SDTEnvioCFE_CFE, out  AV211isErro) ;
				}
				// Series and number are refreshed from the item before the offset below is
				// applied. Error reports and notifications therefore show the number without the
				// offset.
				AV82CFESerie = AV113SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie;
				AV64CFENumero = AV113SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
				// The offset applies only when saving is off and the item's Cfetponumeracion is 2;
				// then AV210i is added to the item's number. Example: three such items that each
				// arrive with number 100 end as 100, 101 and 102. An item that fails the condition
				// still advances AV210i.
				if ( ! AV207isGravarCFEBanco && AV113SDTEnvioCFE_CFE.gxTpr_Cfetponumeracion == 2 )
				{
					AV113SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro = (int)(AV113SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro+AV210i);
				}
				// pcfe059 receives the item after numbering and can change the return structure
				// through ref.
				new pcfe059(context ).execute(  AV113SDTEnvioCFE_CFE, ref  AV139SDTEnvioCFERetorno) ;
				AV230GXV2 = 1;
				// Walks the item's Erros collection from 1 through Count, reporting each entry.
				while ( AV230GXV2 <= AV113SDTEnvioCFE_CFE.gxTpr_Erros.Count )
				{
					AV170SDTEnvioCFE_CFE_Erro = ((SdtSDTEnvioCFE_CFEItem_ErrosItem)AV113SDTEnvioCFE_CFE.gxTpr_Erros.Item(AV230GXV2));
					AV130ErrorCode = AV170SDTEnvioCFE_CFE_Erro.gxTpr_Errorcode;
					AV131ErrorDsc = AV170SDTEnvioCFE_CFE_Erro.gxTpr_Errordsc;
					// Every error goes to pcfe015 with the item's current status. AV88CFETipo
					// holds the value from the start of the item, or the re-read value when the
					// series was blank.
					new pcfe015(context ).execute(  AV108EmpCodigo,  AV88CFETipo,  AV82CFESerie,  AV64CFENumero,  AV209CFENumReferencia,  AV113SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus,  AV130ErrorCode,  AV131ErrorDsc, ref  AV139SDTEnvioCFERetorno) ;
					if ( AV207isGravarCFEBanco )
					{
						// When saving is on, pcfe005 is also called for each error, with the
						// program name "PCFE004" set in initialize.
						new pcfe005(context ).execute(  AV108EmpCodigo,  AV88CFETipo,  AV82CFESerie,  AV64CFENumero,  "",  "",  "",  AV231Pgmname,  9,  1,  AV130ErrorCode,  AV131ErrorDsc,  1) ;
						// Errors 607 and 902 still reach pcfe015 and pcfe005 but raise no
						// notification.
						if ( ( AV130ErrorCode != 607 ) && ( AV130ErrorCode != 902 ) )
						{
							AV164NotCodigo = 21;
							GXt_char4 = AV131ErrorDsc;
							// pnuc023 supplies the template for notification code 21 through its
							// out parameter, so the value copied into GXt_char4 beforehand does
							// not become the result.
							new pnuc023(context ).execute(  AV164NotCodigo, out  GXt_char4) ;
							// The template is filled with the type's domain description, the
							// series, the number and the original error text. Str with width 7 and
							// no decimals pads the number on the left, and LTrim strips that
							// padding, so 42 becomes "42".
							AV131ErrorDsc = StringUtil.Format( GXt_char4, gxdomaintpcomprovante.getDescription(context,AV88CFETipo), AV82CFESerie, StringUtil.LTrim( StringUtil.Str( (decimal)(AV64CFENumero), 7, 0)), AV131ErrorDsc, "", "", "", "", "");
							// Clearing first means each pnuc025 call carries only the notification
							// for the current error.
							AV204SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
							AV205SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
							AV205SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 2;
							AV205SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV164NotCodigo;
							AV205SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV131ErrorDsc;
							AV205SDTCreaNotificacion_Notificacion.gxTpr_Notempcodigo = AV108EmpCodigo;
							AV205SDTCreaNotificacion_Notificacion.gxTpr_Notcfetipo = AV88CFETipo;
							AV205SDTCreaNotificacion_Notificacion.gxTpr_Notcfeserie = AV82CFESerie;
							AV205SDTCreaNotificacion_Notificacion.gxTpr_Notcfenumero = AV64CFENumero;
							AV204SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV205SDTCreaNotificacion_Notificacion, 0);
							new pnuc025(context ).execute(  AV204SDTCreaNotificacion) ;
						}
					}
					AV230GXV2 = (int)(AV230GXV2+1);
				}
				AV210i = (short)(AV210i+1);
				AV226GXV1 = (int)(AV226GXV1+1);
			}
			// cleanup runs only when the loop finishes. An exception thrown earlier skips it.
			cleanup();
		}

		/// <summary>
		/// Connections are closed only by an instance that created its own context (IsMain), then
		/// exitApplication runs.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every field before a run. The values set here become the effective ones whenever
		/// a cursor returns no row.
		/// </summary>
		public override void initialize( )
		{
			AV220DataHoje = DateTime.MinValue;
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			scmdbuf = "";
			P001D2_A1EmpCodigo = new long[1] ;
			P001D2_A156EmpRuc = new String[] {""} ;
			P001D2_A1202EmpValidarDadosV15 = new String[] {""} ;
			A156EmpRuc = "";
			A1202EmpValidarDadosV15 = "";
			OV196EmpValidarDadosV15 = "";
			AV196EmpValidarDadosV15 = "S";
			AV156EmpRuc = "";
			P001D3_A156EmpRuc = new String[] {""} ;
			P001D3_A240EmpEsqCodigo = new long[1] ;
			P001D3_n240EmpEsqCodigo = new bool[] {false} ;
			P001D3_A1500EmpContriExonerado = new String[] {""} ;
			P001D3_n1500EmpContriExonerado = new bool[] {false} ;
			A1500EmpContriExonerado = "";
			OV212EmpContriExonerado = "";
			AV212EmpContriExonerado = "N";
			AV125SDT_Campos_Validar = new GXBaseCollection<SdtSDT_Campos_Validar_SDT_Campos_ValidarItem>( context, "SDT_Campos_ValidarItem", "");
			GXt_objcol_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem3 = new GXBaseCollection<SdtSDT_Campos_Validar_SDT_Campos_ValidarItem>( context, "SDT_Campos_ValidarItem", "");
			AV113SDTEnvioCFE_CFE = new SdtSDTEnvioCFE_CFEItem(context);
			AV82CFESerie = "";
			AV218AuxCFESerie = "";
			P001D4_A28CFENumero = new int[1] ;
			P001D4_A27CFESerie = new String[] {""} ;
			P001D4_A26CFEtipo = new short[1] ;
			P001D4_A1EmpCodigo = new long[1] ;
			P001D4_A29CFEStatus = new short[1] ;
			P001D4_A30CAESeq = new long[1] ;
			P001D4_A523FxaCodigo = new long[1] ;
			P001D4_n523FxaCodigo = new bool[] {false} ;
			A27CFESerie = "";
			P001D5_A996ParWebSincronizar = new bool[] {false} ;
			P001D5_A995ParExpLimite = new int[1] ;
			P001D5_n995ParExpLimite = new bool[] {false} ;
			P001D5_A1081ParUICotizacion = new decimal[1] ;
			P001D5_n1081ParUICotizacion = new bool[] {false} ;
			P001D5_A1649ParFormatoV19 = new String[] {""} ;
			P001D5_n1649ParFormatoV19 = new bool[] {false} ;
			P001D5_A1656ParValToleranciaMontos = new decimal[1] ;
			P001D5_A224ParCodigo = new long[1] ;
			A1649ParFormatoV19 = "";
			OV216ParFormatov19 = "";
			AV216ParFormatov19 = "N";
			// Default tolerance passed to pcfe007 when the parameter cursor returns no row.
			AV219ParValToleranciaMontos = (decimal)(1);
			P001D6_A28CFENumero = new int[1] ;
			P001D6_A27CFESerie = new String[] {""} ;
			P001D6_A26CFEtipo = new short[1] ;
			P001D6_A1EmpCodigo = new long[1] ;
			P001D6_A29CFEStatus = new short[1] ;
			P001D6_A30CAESeq = new long[1] ;
			P001D6_A523FxaCodigo = new long[1] ;
			P001D6_n523FxaCodigo = new bool[] {false} ;
			AV170SDTEnvioCFE_CFE_Erro = new SdtSDTEnvioCFE_CFEItem_ErrosItem(context);
			AV131ErrorDsc = "";
			AV231Pgmname = "";
			GXt_char4 = "";
			AV204SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
			AV205SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			// One buffer group per cursor, in the index order 0 to 4 used by
			// pr_default.execute(n). Inside a group, values arrive by position in the order the
			// loops read them.
			pr_default = new DataStoreProvider(context, new pcfe004__default(),
				new Object[][] {
					new Object[] {
					P001D2_A1EmpCodigo, P001D2_A156EmpRuc, P001D2_A1202EmpValidarDadosV15
					}
					, new Object[] {
					P001D3_A156EmpRuc, P001D3_A240EmpEsqCodigo, P001D3_n240EmpEsqCodigo, P001D3_A1500EmpContriExonerado, P001D3_n1500EmpContriExonerado
					}
					, new Object[] {
					P001D4_A28CFENumero, P001D4_A27CFESerie, P001D4_A26CFEtipo, P001D4_A1EmpCodigo, P001D4_A29CFEStatus, P001D4_A30CAESeq, P001D4_A523FxaCodigo, P001D4_n523FxaCodigo
					}
					, new Object[] {
					P001D5_A996ParWebSincronizar, P001D5_A995ParExpLimite, P001D5_n995ParExpLimite, P001D5_A1081ParUICotizacion, P001D5_n1081ParUICotizacion, P001D5_A1649ParFormatoV19, P001D5_n1649ParFormatoV19, P001D5_A1656ParValToleranciaMontos, P001D5_A224ParCodigo
					}
					, new Object[] {
					P001D6_A28CFENumero, P001D6_A27CFESerie, P001D6_A26CFEtipo, P001D6_A1EmpCodigo, P001D6_A29CFEStatus, P001D6_A30CAESeq, P001D6_A523FxaCodigo, P001D6_n523FxaCodigo
					}
				}
			);
			AV231Pgmname = "PCFE004";
			/* GeneXus formulas. */
			AV231Pgmname = "PCFE004";
			// Starts the run with the context error code at 0.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Value returned by pnuc389 and written to the header; it stays 0 when no company row
		/// exists.
		/// </summary>
		private short AV208EmpCodDGISucursal ;
		private short GXt_int2 ;
		private short AV210i ;
		private short AV88CFETipo ;
		/// <summary>
		/// Found flag for the first stored-record lookup. A value of 0 after the lookup sets the
		/// item status to 1.
		/// </summary>
		private short AV227GXLvl49 ;
		private short A26CFEtipo ;
		private short A29CFEStatus ;
		/// <summary>
		/// Found flag for the repeated lookup in the blank-series branch, used the same way.
		/// </summary>
		private short AV229GXLvl98 ;
		private short AV130ErrorCode ;
		private short AV164NotCodigo ;
		private int AV226GXV1 ;
		private int AV64CFENumero ;
		private int A28CFENumero ;
		private int A995ParExpLimite ;
		private int AV230GXV2 ;
		private long AV108EmpCodigo ;
		private long A1EmpCodigo ;
		private long A240EmpEsqCodigo ;
		private long AV161EsqCodigo ;
		private long AV209CFENumReferencia ;
		private long A30CAESeq ;
		private long A523FxaCodigo ;
		private long A224ParCodigo ;
		private decimal A1081ParUICotizacion ;
		private decimal A1656ParValToleranciaMontos ;
		private decimal OV219ParValToleranciaMontos ;
		private decimal AV219ParValToleranciaMontos ;
		private decimal AV215ParUICotizacion ;
		private String scmdbuf ;
		private String A156EmpRuc ;
		private String AV156EmpRuc ;
		private String AV231Pgmname ;
		private String GXt_char4 ;
		private DateTime GXt_dtime1 ;
		private DateTime AV220DataHoje ;
		private bool AV207isGravarCFEBanco ;
		private bool AV213isValidacion ;
		private bool n240EmpEsqCodigo ;
		private bool n1500EmpContriExonerado ;
		private bool n523FxaCodigo ;
		private bool A996ParWebSincronizar ;
		private bool n995ParExpLimite ;
		private bool n1081ParUICotizacion ;
		private bool n1649ParFormatoV19 ;
		private bool AV221ValidaMontosBrutosVal3 ;
		private bool AV211isErro ;
		private String AV202EmpVldNumReferencia ;
		private String A1202EmpValidarDadosV15 ;
		private String OV196EmpValidarDadosV15 ;
		private String AV196EmpValidarDadosV15 ;
		private String A1500EmpContriExonerado ;
		private String OV212EmpContriExonerado ;
		private String AV212EmpContriExonerado ;
		private String AV82CFESerie ;
		private String AV218AuxCFESerie ;
		private String A27CFESerie ;
		private String A1649ParFormatoV19 ;
		private String OV216ParFormatov19 ;
		private String AV216ParFormatov19 ;
		private String AV131ErrorDsc ;
		private IGxDataStore dsDefault ;
		private SdtSDTEnvioCFE aP4_SDTEnvioCFE ;
		private SdtSDTEnvioCFERetorno aP5_SDTEnvioCFERetorno ;
		/// <summary>
		/// Created in initialize. Each cursor index runs one of the five queries and writes into
		/// its buffer group.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers: every row read lands in element 0, which the loops copy into scalar
		/// fields.
		/// </summary>
		private long[] P001D2_A1EmpCodigo ;
		private String[] P001D2_A156EmpRuc ;
		private String[] P001D2_A1202EmpValidarDadosV15 ;
		private String[] P001D3_A156EmpRuc ;
		private long[] P001D3_A240EmpEsqCodigo ;
		private bool[] P001D3_n240EmpEsqCodigo ;
		private String[] P001D3_A1500EmpContriExonerado ;
		private bool[] P001D3_n1500EmpContriExonerado ;
		private int[] P001D4_A28CFENumero ;
		private String[] P001D4_A27CFESerie ;
		private short[] P001D4_A26CFEtipo ;
		private long[] P001D4_A1EmpCodigo ;
		private short[] P001D4_A29CFEStatus ;
		private long[] P001D4_A30CAESeq ;
		private long[] P001D4_A523FxaCodigo ;
		private bool[] P001D4_n523FxaCodigo ;
		private bool[] P001D5_A996ParWebSincronizar ;
		private int[] P001D5_A995ParExpLimite ;
		private bool[] P001D5_n995ParExpLimite ;
		private decimal[] P001D5_A1081ParUICotizacion ;
		private bool[] P001D5_n1081ParUICotizacion ;
		private String[] P001D5_A1649ParFormatoV19 ;
		private bool[] P001D5_n1649ParFormatoV19 ;
		private decimal[] P001D5_A1656ParValToleranciaMontos ;
		private long[] P001D5_A224ParCodigo ;
		private int[] P001D6_A28CFENumero ;
		private String[] P001D6_A27CFESerie ;
		private short[] P001D6_A26CFEtipo ;
		private long[] P001D6_A1EmpCodigo ;
		private short[] P001D6_A29CFEStatus ;
		private long[] P001D6_A30CAESeq ;
		private long[] P001D6_A523FxaCodigo ;
		private bool[] P001D6_n523FxaCodigo ;
		private GXBaseCollection<SdtSDT_Campos_Validar_SDT_Campos_ValidarItem> AV125SDT_Campos_Validar ;
		private GXBaseCollection<SdtSDT_Campos_Validar_SDT_Campos_ValidarItem> GXt_objcol_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem3 ;
		private SdtSDTCreaNotificacion AV204SDTCreaNotificacion ;
		private SdtSDTCreaNotificacion_Notificacion AV205SDTCreaNotificacion_Notificacion ;
		private SdtSDTEnvioCFE AV112SDTEnvioCFE ;
		private SdtSDTEnvioCFE_CFEItem AV113SDTEnvioCFE_CFE ;
		private SdtSDTEnvioCFE_CFEItem_ErrosItem AV170SDTEnvioCFE_CFE_Erro ;
		private SdtSDTEnvioCFERetorno AV139SDTEnvioCFERetorno ;
	}

}
