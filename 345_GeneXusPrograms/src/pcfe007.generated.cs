/*
 * Runs one pass over an electronic fiscal document item (CFE) and decides whether it should be
 * written to the database. Each of the three entry points copies its arguments into private fields
 * and then runs executePrivate. executePrivate fills in defaults for the format and tolerance
 * parameters and reads the type, series and number from the document's Iddoc header. It then asks
 * helper procedures to classify the type and picks a branch by the header status. Subroutines
 * called there signal an early stop through the shared returnInSub field, and the final save flag
 * is copied onto the item itself.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Images;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using System.Data.Common;
namespace GeneXus.Programs {
	public partial class pcfe007 : GXProcedure {
		/// <summary>
		/// Standalone constructor: builds its own context, loads the data stores into it and marks
		/// the instance as main. executeSubmit uses it to get a separate instance for background
		/// work.
		/// </summary>
		public pcfe007( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Embedded constructor: reuses the caller's context, so database work shares that context,
		/// and IsMain stays false.
		/// </summary>
		public pcfe007( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Has an empty body; this class frees nothing here.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. executePrivate reads only fields, never these parameters, so
		/// every field must be assigned before it runs. After the run the document item goes back
		/// through the ref parameter and the error flag through the out parameter.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
				   String aP1_EmpRuc ,
				   String aP2_EmpValidarDadosV15 ,
				   String aP3_EmpVldNumReferencia ,
				   bool aP4_isAtualizarCAEProxNum ,
				   bool aP5_isOffline ,
				   bool aP6_isValidacion ,
				   GXBaseCollection<SdtSDT_Campos_Validar_SDT_Campos_ValidarItem> aP7_SDT_Campos_Validar ,
				   String aP8_EmpContriExonerado ,
				   decimal aP9_ParUICotizacion ,
				   long aP10_PDECodigo ,
				   String aP11_ParmParFormatov19 ,
				   decimal aP12_ParmParValToleranciaMontos ,
				   bool aP13_isValidaCFENumReferencia ,
				   bool aP14_ParmValidaMontosBrutosVal3 ,
				   ref SdtSDTEnvioCFE_CFEItem aP15_SDTEnvioCFE_CFE ,
				   out bool aP16_isErro )
		{
			this.AV81EmpCodigo = aP0_EmpCodigo;
			this.AV80EmpRuc = aP1_EmpRuc;
			this.AV82EmpValidarDadosV15 = aP2_EmpValidarDadosV15;
			this.AV89EmpVldNumReferencia = aP3_EmpVldNumReferencia;
			this.AV96isAtualizarCAEProxNum = aP4_isAtualizarCAEProxNum;
			this.AV99isOffline = aP5_isOffline;
			this.AV173isValidacion = aP6_isValidacion;
			this.AV39SDT_Campos_Validar = aP7_SDT_Campos_Validar;
			this.AV134EmpContriExonerado = aP8_EmpContriExonerado;
			this.AV153ParUICotizacion = aP9_ParUICotizacion;
			this.AV175PDECodigo = aP10_PDECodigo;
			this.AV199ParmParFormatov19 = aP11_ParmParFormatov19;
			this.AV204ParmParValToleranciaMontos = aP12_ParmParValToleranciaMontos;
			this.AV208isValidaCFENumReferencia = aP13_isValidaCFENumReferencia;
			this.AV212ParmValidaMontosBrutosVal3 = aP14_ParmValidaMontosBrutosVal3;
			this.AV24SDTEnvioCFE_CFE = aP15_SDTEnvioCFE_CFE;
			// Reset on every call so the returned flag reflects only this run and never an earlier
			// call on the same instance.
			this.AV104isErro = false ;
			initialize();
			executePrivate();
			// The item object is handed back. Changes made during the run, such as Cfegravarbanco,
			// are visible to the caller through this reference.
			aP15_SDTEnvioCFE_CFE=this.AV24SDTEnvioCFE_CFE;
			aP16_isErro=this.AV104isErro;
		}

		/// <summary>
		/// Same flow as execute, but returns the error flag as the method result. This overload has
		/// no aP16 parameter, so the assignment near the end targets the private field of that
		/// name.
		/// </summary>
		public bool executeUdp( long aP0_EmpCodigo ,
								String aP1_EmpRuc ,
								String aP2_EmpValidarDadosV15 ,
								String aP3_EmpVldNumReferencia ,
								bool aP4_isAtualizarCAEProxNum ,
								bool aP5_isOffline ,
								bool aP6_isValidacion ,
								GXBaseCollection<SdtSDT_Campos_Validar_SDT_Campos_ValidarItem> aP7_SDT_Campos_Validar ,
								String aP8_EmpContriExonerado ,
								decimal aP9_ParUICotizacion ,
								long aP10_PDECodigo ,
								String aP11_ParmParFormatov19 ,
								decimal aP12_ParmParValToleranciaMontos ,
								bool aP13_isValidaCFENumReferencia ,
								bool aP14_ParmValidaMontosBrutosVal3 ,
								ref SdtSDTEnvioCFE_CFEItem aP15_SDTEnvioCFE_CFE )
		{
			this.AV81EmpCodigo = aP0_EmpCodigo;
			this.AV80EmpRuc = aP1_EmpRuc;
			this.AV82EmpValidarDadosV15 = aP2_EmpValidarDadosV15;
			this.AV89EmpVldNumReferencia = aP3_EmpVldNumReferencia;
			this.AV96isAtualizarCAEProxNum = aP4_isAtualizarCAEProxNum;
			this.AV99isOffline = aP5_isOffline;
			this.AV173isValidacion = aP6_isValidacion;
			this.AV39SDT_Campos_Validar = aP7_SDT_Campos_Validar;
			this.AV134EmpContriExonerado = aP8_EmpContriExonerado;
			this.AV153ParUICotizacion = aP9_ParUICotizacion;
			this.AV175PDECodigo = aP10_PDECodigo;
			this.AV199ParmParFormatov19 = aP11_ParmParFormatov19;
			this.AV204ParmParValToleranciaMontos = aP12_ParmParValToleranciaMontos;
			this.AV208isValidaCFENumReferencia = aP13_isValidaCFENumReferencia;
			this.AV212ParmValidaMontosBrutosVal3 = aP14_ParmValidaMontosBrutosVal3;
			this.AV24SDTEnvioCFE_CFE = aP15_SDTEnvioCFE_CFE;
			this.AV104isErro = false ;
			initialize();
			executePrivate();
			aP15_SDTEnvioCFE_CFE=this.AV24SDTEnvioCFE_CFE;
			aP16_isErro=this.AV104isErro;
			// The return value equals the flag that execute would pass out through aP16_isErro.
			return AV104isErro ;
		}

		/// <summary>
		/// Asynchronous entry point: copies the arguments into a fresh standalone instance, queues
		/// its run on the thread pool and returns without waiting. The ref and out parameters
		/// receive this instance's field values, not results from the queued run.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
				   String aP1_EmpRuc ,
				   String aP2_EmpValidarDadosV15 ,
				   String aP3_EmpVldNumReferencia ,
				   bool aP4_isAtualizarCAEProxNum ,
				   bool aP5_isOffline ,
				   bool aP6_isValidacion ,
				   GXBaseCollection<SdtSDT_Campos_Validar_SDT_Campos_ValidarItem> aP7_SDT_Campos_Validar ,
				   String aP8_EmpContriExonerado ,
				   decimal aP9_ParUICotizacion ,
				   long aP10_PDECodigo ,
				   String aP11_ParmParFormatov19 ,
				   decimal aP12_ParmParValToleranciaMontos ,
				   bool aP13_isValidaCFENumReferencia ,
				   bool aP14_ParmValidaMontosBrutosVal3 ,
				   ref SdtSDTEnvioCFE_CFEItem aP15_SDTEnvioCFE_CFE ,
				   out bool aP16_isErro )
		{
			pcfe007 objpcfe007;
			objpcfe007 = new pcfe007();
			objpcfe007.AV81EmpCodigo = aP0_EmpCodigo;
			objpcfe007.AV80EmpRuc = aP1_EmpRuc;
			objpcfe007.AV82EmpValidarDadosV15 = aP2_EmpValidarDadosV15;
			objpcfe007.AV89EmpVldNumReferencia = aP3_EmpVldNumReferencia;
			objpcfe007.AV96isAtualizarCAEProxNum = aP4_isAtualizarCAEProxNum;
			objpcfe007.AV99isOffline = aP5_isOffline;
			objpcfe007.AV173isValidacion = aP6_isValidacion;
			objpcfe007.AV39SDT_Campos_Validar = aP7_SDT_Campos_Validar;
			objpcfe007.AV134EmpContriExonerado = aP8_EmpContriExonerado;
			objpcfe007.AV153ParUICotizacion = aP9_ParUICotizacion;
			objpcfe007.AV175PDECodigo = aP10_PDECodigo;
			objpcfe007.AV199ParmParFormatov19 = aP11_ParmParFormatov19;
			objpcfe007.AV204ParmParValToleranciaMontos = aP12_ParmParValToleranciaMontos;
			objpcfe007.AV208isValidaCFENumReferencia = aP13_isValidaCFENumReferencia;
			objpcfe007.AV212ParmValidaMontosBrutosVal3 = aP14_ParmValidaMontosBrutosVal3;
			objpcfe007.AV24SDTEnvioCFE_CFE = aP15_SDTEnvioCFE_CFE;
			objpcfe007.AV104isErro = false ;
			// Configures the new instance's context from the caller's context before initialize,
			// so the background run starts from the caller's setup rather than a default one.
			objpcfe007.context.SetSubmitInitialConfig(context);
			objpcfe007.initialize();
			// PropagateCulture wraps the callback so the worker thread runs with the caller's
			// culture. The new instance is passed as the state object.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe007);
			aP15_SDTEnvioCFE_CFE=this.AV24SDTEnvioCFE_CFE;
			aP16_isErro=this.AV104isErro;
		}

		/// <summary>
		/// Thread-pool callback: casts the state back to pcfe007 and runs its executePrivate. Any
		/// exception is logged and then rethrown on the worker thread.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcfe007)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception to the event log under the "Design" category before it is
				// rethrown.
				GXUtil.SaveToEventLog( "Design", e);
				throw e ;
			}
		}

		/// <summary>
		/// Main logic. It prepares working values from the fields, classifies the document type,
		/// then branches on Iddoc status. Every exit path calls cleanup before returning.
		/// </summary>
		void executePrivate( )
		{
			// A blank or whitespace-only format parameter becomes "N". For example, "   " trims to
			// "" and gives "N", while "S" is kept as is. The effective format is therefore never
			// blank.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV199ParmParFormatov19), "")==0 )
			{
				AV198ParFormatov19 = "N";
			}
			else
			{
				AV198ParFormatov19 = AV199ParmParFormatov19;
			}
			// A zero tolerance becomes 1, so the effective tolerance is never zero. For example, 0
			// gives 1, while 0.5 is kept. Negative values pass through unchanged.
			if ( Convert.ToDecimal( 0) == AV204ParmParValToleranciaMontos )
			{
				AV203ParValToleranciaMontos = 1;
			}
			else
			{
				AV203ParValToleranciaMontos = AV204ParmParValToleranciaMontos;
			}
			AV211ValidaMontosBrutosVal3 = AV212ParmValidaMontosBrutosVal3;
			// Copies the type, series and number out of the Iddoc header. Iddoc must be non-null,
			// or these reads throw. The type and series are also stored a second time in the
			// ValNumRef fields, kept apart from the main copies.
			AV71CFEtipo = AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe;
			AV70CFESerie = AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie;
			AV69CFENumero = AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
			AV177ValNumRef_CFEtipo = AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe;
			AV178ValNumRef_CFESerie = AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie;
			// Seeds the temporary with the current field value. pcfe145 then assigns it through
			// its out parameter, derived from the header's Cfesecretoprofesional, and the result
			// is stored back.
			GXt_char1 = AV197CFESecretoProfesional;
			new pcfe145(context ).execute(  AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfesecretoprofesional, out  GXt_char1) ;
			AV197CFESecretoProfesional = GXt_char1;
			// Defaults for this run: the document is to be saved unless a branch below clears the
			// flag.
			AV92isGravarCFE = true;
			AV112isNaoAlterarStatus = false;
			// The validation collection must not be null, because Count is read here. An empty
			// collection sets the flag to false.
			if ( AV39SDT_Campos_Validar.Count > 0 )
			{
				AV97isCamposValidar = true;
			}
			else
			{
				AV97isCamposValidar = false;
			}
			// Passes the type code to three helper procedures. Together they fill ten boolean
			// classification flags through out parameters, which later steps read.
			new pnuc010(context ).execute(  AV71CFEtipo, out  AV72isFactura, out  AV73isTicket, out  AV44isRemito, out  AV74isResguardo, out  AV45isExportacion, out  AV75isCuentaAjena, out  AV130isBoleta) ;
			new pnuc012(context ).execute(  AV71CFEtipo, out  AV76isNotaCredito, out  AV77isNotaDebito) ;
			new pnuc237(context ).execute(  AV71CFEtipo, out  AV161isContigencia) ;
			// Clears the error code and both description texts before any branch can set them.
			AV23ErrorCode = 0;
			AV22ErrorDsc = "";
			AV29DscAdicional = "";
			// Status 5 or 6 disables saving and sets error code 902 before S151 runs. For example,
			// status 6 ends with Cfegravarbanco false if S151 does not request an early return.
			if ( ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus == 6 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus == 5 ) )
			{
				AV92isGravarCFE = false;
				AV23ErrorCode = 902;
				S151 ();
				// When S151 sets returnInSub, the method cleans up and leaves before
				// Cfegravarbanco is assigned. The item then keeps whatever value it already held.
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else
			{
				// Only status 1 or 3 runs S111 and then S211, in that order, with a stop check
				// after each. Any other status, such as 2 or 4, skips both and keeps the save flag
				// true.
				if ( ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus == 1 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus == 3 ) )
				{
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					S211 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
			}
			// Reached only when no subroutine asked for an early return. It is the single place
			// where the save decision is written onto the item.
			AV24SDTEnvioCFE_CFE.gxTpr_Cfegravarbanco = AV92isGravarCFE;
			cleanup();
		}

		private short AV71CFEtipo ;
		private short AV177ValNumRef_CFEtipo ;
		private short AV23ErrorCode ;
		private short AV67RetPercSeq ;
		private short AV64CFEIteSeq ;
		private short AV83CFEIteCodSeq ;
		private short AV85CFEIteSubDescSeq ;
		private short AV86CFEIteSubAdiSeq ;
		private short AV58CFEIteRetPercSeq ;
		private short AV110maxTamanhoImagemAdenda ;
		private short AV109TamanhoImagemAdenda ;
		private short AV139AuxErrorCode ;
		private short AV156checkCFEExpModVenta ;
		private short AV159checkExpViaTransporte ;
		private short AV209EmpSucCodDGI ;
		private short AV37CamTamNumerico ;
		private short AV38CamPrecisao ;
		private short AV176auxCFETipo ;
		private short AV102auxCFEStatus ;
		private short AV169TipoEmissao ;
		private short AV129ExisteTag ;
		private int AV69CFENumero ;
		private int AV216GXV1 ;
		private int AV217GXV2 ;
		private int AV218GXV3 ;
		private int AV219GXV4 ;
		private int AV220GXV5 ;
		private int AV221GXV6 ;
		private int AV222GXV7 ;
		private int AV223GXV8 ;
		private int AV224GXV9 ;
		private int AV225GXV10 ;
		private int AV227GXV12 ;
		private int AV228GXV13 ;
		private int AV229GXV14 ;
		private int AV230GXV15 ;
		private int AV231GXV16 ;
		private int AV232GXV17 ;
		private int AV234GXV19 ;
		private int AV236GXV21 ;
		private int AV237GXV22 ;
		private int AV238GXV23 ;
		private int AV239GXV24 ;
		private int AV240GXV25 ;
		private int AV241GXV26 ;
		private int AV242GXV27 ;
		private int AV243GXV28 ;
		private int AV25CamTamMinimo ;
		private int AV28CamTamMaximo ;
		private int GXt_int4 ;
		private int AV101auxCFENumero ;
		private int AV244GXV29 ;
		private int AV245GXV30 ;
		private int AV246GXV31 ;
		private int AV247GXV32 ;
		private int AV248GXV33 ;
		private int AV249GXV34 ;
		private int AV250GXV35 ;
		private int AV251GXV36 ;
		private int AV252GXV37 ;
		private int AV253GXV38 ;
		private int AV254GXV39 ;
		private int AV255GXV40 ;
		private long AV81EmpCodigo ;
		private long AV175PDECodigo ;
		private long AV106LimiteAdendaImagen ;
		private long AV103EmpCodigoEmissor ;
		private long AV41CAESeq ;
		private long AV40FxaCodigo ;
		private long AV194CountItens ;
		private decimal AV153ParUICotizacion ;
		private decimal AV204ParmParValToleranciaMontos ;
		/// <summary>
		/// Effective tolerance: the caller's value, or 1 when the caller passed 0.
		/// </summary>
		private decimal AV203ParValToleranciaMontos ;
		private decimal AV43CFETotTipCambio ;
		private decimal AV145CFETotUIValor ;
		private string AV80EmpRuc ;
		private string GXt_char1 ;
		private DateTime GXt_dtime2 ;
		private DateTime AV190CFERefData ;
		private DateTime AV179DataMinima ;
		private DateTime AV180DataMaxima ;
		private DateTime AV191Data2Meses ;
		private DateTime AV181CFEPeriodoDesde ;
		private DateTime AV182CFEPeriodoHasta ;
		private DateTime AV187CFEDtaVencimento ;
		private bool AV96isAtualizarCAEProxNum ;
		private bool AV99isOffline ;
		private bool AV173isValidacion ;
		private bool AV208isValidaCFENumReferencia ;
		private bool AV212ParmValidaMontosBrutosVal3 ;
		private bool AV104isErro ;
		private bool AV211ValidaMontosBrutosVal3 ;
		/// <summary>
		/// Starts true on every run and is cleared only by the status 5/6 branch before being
		/// copied to Cfegravarbanco.
		/// </summary>
		private bool AV92isGravarCFE ;
		private bool AV112isNaoAlterarStatus ;
		private bool AV97isCamposValidar ;
		private bool AV72isFactura ;
		private bool AV73isTicket ;
		private bool AV44isRemito ;
		private bool AV74isResguardo ;
		private bool AV45isExportacion ;
		private bool AV75isCuentaAjena ;
		private bool AV130isBoleta ;
		private bool AV76isNotaCredito ;
		private bool AV77isNotaDebito ;
		private bool AV161isContigencia ;
		/// <summary>
		/// Set inside the subroutines and checked after each call; when true, executePrivate cleans
		/// up and returns at once.
		/// </summary>
		private bool returnInSub ;
		private bool AV51isDocValido ;
		private bool AV138isValid ;
		private bool AV135CFEMrcTerceiros ;
		private bool AV162isDataEmissValida ;
		private bool AV157isCFEExpModVentaInvalido ;
		private bool AV158isCFEExpViaTransporteInvalido ;
		private bool AV143isRetPercInfoInvalid ;
		private bool AV105CFENumReferencia_Reservado ;
		private bool GXt_boolean3 ;
		private bool AV210isError ;
		private bool AV172isUpdProxNum ;
		private bool AV170isExisteCFE ;
		private bool AV117Auxiliar_isErro ;
		private bool AV125isErroCFEAdendaColVazia ;
		private bool AV126isErroCFEAdendaColSeqVazio ;
		private bool AV127isErroCFEAdendaColDescVazio ;
		private bool AV119isErroCFEAdendaCol ;
		private bool AV120isErroCFEAdendaColSeq ;
		private bool AV121isErroCFEAdendaColDesc ;
		private bool AV122isErroCFEAdendaColAlin ;
		private bool AV123isErroCFEAdendaColValorItem ;
		private bool AV200isAmbienteProducao ;
		private bool AV201isAmbienteHomologacion ;
		private bool AV202isAmbienteTesting ;
		private bool AV166isErroCreditoFiscal_Boleta ;
		private string AV113StrDadosAdenda ;
		private string AV82EmpValidarDadosV15 ;
		private string AV89EmpVldNumReferencia ;
		private string AV134EmpContriExonerado ;
		private string AV199ParmParFormatov19 ;
		/// <summary>
		/// Effective format: the caller's value, or "N" when it was blank.
		/// </summary>
		private string AV198ParFormatov19 ;
		private string AV70CFESerie ;
		private string AV178ValNumRef_CFESerie ;
		private string AV197CFESecretoProfesional ;
		private string AV22ErrorDsc ;
		private string AV29DscAdicional ;
		private string AV189tagFchRef ;
		private string AV30auxErrorDsc ;
		private string AV136strCampos ;
		private string AV141auxCampo ;
		private string AV185tagPerDesde ;
		private string AV186tagPerHasta ;
		private string AV188tagFchVenc ;
		private string AV42CFETotTipMoeda ;
		private string AV154tpoDocumento ;
		private string AV152CFEAcimaUI ;
		private string AV35CamNome ;
		private string AV17CamDescricao ;
		private string AV9CamValor ;
		private string AV36CamNulo ;
		private string AV33CamOcorrencia ;
		private string AV26ValorEncontrado ;
		private string AV27ValorEsperado ;
		private string AV100auxCFESerie ;
		private string AV128Varchar ;
		private string AV132RecRazSocial ;
		private string AV133RecEmail ;
		/// <summary>
		/// These two fields share names with the entry-point parameters. Inside the methods the
		/// parameters hide them, except in executeUdp, which writes aP16_isErro into this field.
		/// </summary>
		private SdtSDTEnvioCFE_CFEItem aP15_SDTEnvioCFE_CFE ;
		private bool aP16_isErro ;
		private GXBaseCollection<SdtSDT_Campos_CFE_SDT_Campos_CFEItem> AV20SDT_Campos_CFE ;
		private GXBaseCollection<SdtSDT_Campos_Validar_SDT_Campos_ValidarItem> AV39SDT_Campos_Validar ;
		private SdtSDTDatosAdenda AV114SDTDatosAdenda ;
		private SdtSDTDatosAdenda_CFEAdendaColItem AV115CFEAdendaColItem ;
		private GxSimpleCollection<short> AV226GXV11 ;
		private GxSimpleCollection<short> AV233GXV18 ;
		private GxSimpleCollection<short> AV235GXV20 ;
		private SdtGxImageResizeTypes GxImageResizeTypes ;
		private SdtGxImage GxImage ;
		private SdtSDT_Campos_CFE_SDT_Campos_CFEItem AV21SDT_Campos_CFE_Item ;
		private SdtSDT_Campos_Validar_SDT_Campos_ValidarItem AV34SDT_Campos_Validar_Item ;
		private SdtSDTCFEItensValoresTotais AV50SDTCFEItensValoresTotais ;
		private SdtSDTCFEItensValoresTotais_ItensItem AV63SDTCFEItensValoresTotais_Itens ;
		private SdtSDTCFEItensValoresTotais_ItensItem_ItensRetPercItem AV59SDTCFEItensValoresTotais_Itens_RetPerc ;
		private SdtSDTCFEItensValoresTotais_DescAdiItem AV88SDTCFEItensValoresTotais_DescAdi ;
		private SdtSDTCFEItensValoresTotais_Valida_RetPercItem AV66SDTCFEItensValoresTotais_RetPerc ;
		private SdtSDTCFEValidacao AV46SDTCFEValidacao ;
		private SdtSDTCFEValidacao_RetPercItem AV49SDTCFEValidacao_RetPerc ;
		private SdtSDTCFEValidacao_ItensItem AV48SDTCFEValidacao_Item ;
		private SdtSDTCFEValidacao_DescAdiItem AV47SDTCFEValidacao_DescAdi ;
		/// <summary>
		/// The document item being worked on. The entry points set it from the caller's ref
		/// argument and hand it back after the run.
		/// </summary>
		private SdtSDTEnvioCFE_CFEItem AV24SDTEnvioCFE_CFE ;
		private SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem AV65SDTEnvioCFE_RetencPercep_Item ;
		private SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem AV165SDT_RetencPercepTotItem ;
		private SdtSDTEnvioCFE_CFEItem_Item AV56SDTEnvioCFE_Detale_Item ;
		private SdtSDTEnvioCFE_CFEItem_Item AV167SDT_CFE_Item ;
		private SdtSDTEnvioCFE_CFEItem_Item_CodItemItem AV62SDTEnvioCFE_Detale_Item_CodItem ;
		private SdtSDTEnvioCFE_CFEItem_Item_SubDescuentoItem AV61SDTEnvioCFE_Detale_Item_SubDescuento ;
		private SdtSDTEnvioCFE_CFEItem_Item_SubRecargoItem AV60SDTEnvioCFE_Detale_Item_SubRecargo ;
		private SdtSDTEnvioCFE_CFEItem_Item_RetencPercepItem AV57SDTEnvioCFE_Detale_Item_RetencPercep ;
		private SdtSDTEnvioCFE_CFEItem_Item_RetencPercepItem AV168SDT_RetencPercepItem ;
		private SdtSDTEnvioCFE_CFEItem_STIItem AV55SDTEnvioCFE_SubTotInfo_Item ;
		private SdtSDTEnvioCFE_CFEItem_DRGItem AV54SDTEnvioCFE_DscRcgGlobal_Item ;
		private SdtSDTEnvioCFE_CFEItem_DRGItem AV213SDT_ItemDscRcg ;
		private SdtSDTEnvioCFE_CFEItem_MediosPagoItem AV52SDTEnvioCFE_MediosPago_Item ;
		private SdtSDTEnvioCFE_CFEItem_ReferenciaItem AV53SDTEnvioCFE_Referencia_Item ;
		private SdtSDTEnvioCFE_CFEItem_ErrosItem AV32SDTEnvioCFE_CFE_Erro ;
	}

}
