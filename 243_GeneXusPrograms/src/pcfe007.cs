/*
 * Validates a CFE item and decides whether it should be saved. The execute, executeUdp and
 * executeSubmit entry points copy their arguments into private fields, which are the state every
 * later step reads and writes. ExecutePrivate fills in defaults for the format and tolerance
 * settings, then reads type, series and number from the item's Iddoc. It sets document-kind flags
 * through the pnuc helper procedures, then branches on the item's status to run the S subroutines.
 * It ends by writing the save decision back onto the item, and any exception is turned into the
 * error flag instead of being rethrown.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public partial class pcfe007 : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Constructor for running as the main program: it builds its own GxContext, loads the data
		/// stores into it, and only then looks up the Logs and Default stores by name. It also
		/// marks the instance as main and applies the Blank theme.
		/// </summary>
		public pcfe007( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore( "Logs");
			dsDefault = context.GetDataStore( "Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Constructor for being called from another program: it reuses the caller's context rather
		/// than creating one, so data stores are not reloaded and no theme is set, and IsMain is
		/// false.
		/// </summary>
		public pcfe007( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsLogs = context.GetDataStore( "Logs");
			dsDefault = context.GetDataStore( "Default");
		}

		/// <summary>
		/// Synchronous entry point. It copies every argument into fields, runs the checks, and
		/// hands back the possibly updated CFE together with the error flag. isErro starts false
		/// and is only changed by the checks or by a run that fails with an exception.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							 string aP1_EmpRuc ,
							 string aP2_EmpValidarDadosV15 ,
							 string aP3_EmpVldNumReferencia ,
							 bool aP4_isAtualizarCAEProxNum ,
							 bool aP5_isOffline ,
							 bool aP6_isValidacion ,
							 GXBaseCollection<SdtSDT_Campos_Validar_SDT_Campos_ValidarItem> aP7_SDT_Campos_Validar ,
							 string aP8_EmpContriExonerado ,
							 decimal aP9_ParUICotizacion ,
							 long aP10_PDECodigo ,
							 string aP11_parmParFormatoV221 ,
							 string aP12_parmParFormatoV232 ,
							 string aP13_parmParFormatoV233 ,
							 string aP14_parmParFormatoV24 ,
							 string aP15_parmParFormatoV25 ,
							 decimal aP16_ParmParValToleranciaMontos ,
							 bool aP17_isValidaCFENumReferencia ,
							 bool aP18_ParmValidaMontosBrutosVal3 ,
							 string aP19_ParUseBMSCoreValidations ,
							 string aP20_SocProdutosBmsCore ,
							 ref SdtSDTEnvioCFE_CFEItem aP21_SDTEnvioCFE_CFE ,
							 out bool aP22_isErro )
		{
			// Every argument becomes a field because ExecutePrivate and its subroutines take no
			// parameters and read only these fields.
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
			this.AV222parmParFormatoV221 = aP11_parmParFormatoV221;
			this.AV224parmParFormatoV232 = aP12_parmParFormatoV232;
			this.AV233parmParFormatoV233 = aP13_parmParFormatoV233;
			this.AV235parmParFormatoV24 = aP14_parmParFormatoV24;
			this.AV251parmParFormatoV25 = aP15_parmParFormatoV25;
			this.AV204ParmParValToleranciaMontos = aP16_ParmParValToleranciaMontos;
			this.AV206isValidaCFENumReferencia = aP17_isValidaCFENumReferencia;
			this.AV210ParmValidaMontosBrutosVal3 = aP18_ParmValidaMontosBrutosVal3;
			this.AV259ParUseBMSCoreValidations = aP19_ParUseBMSCoreValidations;
			this.AV262SocProdutosBmsCore = aP20_SocProdutosBmsCore;
			// The item is handed back at the end from this field, so whatever object the field
			// holds after the run is what the caller receives through the ref parameter.
			this.AV24SDTEnvioCFE_CFE = aP21_SDTEnvioCFE_CFE;
			// Reset before each run because fields keep their values between calls on the same
			// instance; without this, an error from an earlier call would be reported again.
			this.AV104isErro = false ;
			// Both calls run on the calling thread before the results are copied back below, so
			// the caller sees the finished validation.
			initialize();
			ExecutePrivate();
			aP21_SDTEnvioCFE_CFE=this.AV24SDTEnvioCFE_CFE;
			aP22_isErro=this.AV104isErro;
		}

		/// <summary>
		/// Same work as execute, but the error flag comes back as the return value; the updated
		/// item still comes back through the ref parameter.
		/// </summary>
		public bool executeUdp( long aP0_EmpCodigo ,
								string aP1_EmpRuc ,
								string aP2_EmpValidarDadosV15 ,
								string aP3_EmpVldNumReferencia ,
								bool aP4_isAtualizarCAEProxNum ,
								bool aP5_isOffline ,
								bool aP6_isValidacion ,
								GXBaseCollection<SdtSDT_Campos_Validar_SDT_Campos_ValidarItem> aP7_SDT_Campos_Validar ,
								string aP8_EmpContriExonerado ,
								decimal aP9_ParUICotizacion ,
								long aP10_PDECodigo ,
								string aP11_parmParFormatoV221 ,
								string aP12_parmParFormatoV232 ,
								string aP13_parmParFormatoV233 ,
								string aP14_parmParFormatoV24 ,
								string aP15_parmParFormatoV25 ,
								decimal aP16_ParmParValToleranciaMontos ,
								bool aP17_isValidaCFENumReferencia ,
								bool aP18_ParmValidaMontosBrutosVal3 ,
								string aP19_ParUseBMSCoreValidations ,
								string aP20_SocProdutosBmsCore ,
								ref SdtSDTEnvioCFE_CFEItem aP21_SDTEnvioCFE_CFE )
		{
			// No local variable named aP22_isErro exists in this method, so the out argument
			// writes the private field of that name; the value returned next is the same flag read
			// from AV104isErro.
			execute(aP0_EmpCodigo, aP1_EmpRuc, aP2_EmpValidarDadosV15, aP3_EmpVldNumReferencia, aP4_isAtualizarCAEProxNum, aP5_isOffline, aP6_isValidacion, aP7_SDT_Campos_Validar, aP8_EmpContriExonerado, aP9_ParUICotizacion, aP10_PDECodigo, aP11_parmParFormatoV221, aP12_parmParFormatoV232, aP13_parmParFormatoV233, aP14_parmParFormatoV24, aP15_parmParFormatoV25, aP16_ParmParValToleranciaMontos, aP17_isValidaCFENumReferencia, aP18_ParmValidaMontosBrutosVal3, aP19_ParUseBMSCoreValidations, aP20_SocProdutosBmsCore, ref aP21_SDTEnvioCFE_CFE, out aP22_isErro);
			return AV104isErro ;
		}

		/// <summary>
		/// Fills the fields the same way execute does, but hands the run to SubmitImpl from the
		/// base procedure type instead of calling initialize and ExecutePrivate itself, then copies
		/// the item and the error flag back.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
								   string aP1_EmpRuc ,
								   string aP2_EmpValidarDadosV15 ,
								   string aP3_EmpVldNumReferencia ,
								   bool aP4_isAtualizarCAEProxNum ,
								   bool aP5_isOffline ,
								   bool aP6_isValidacion ,
								   GXBaseCollection<SdtSDT_Campos_Validar_SDT_Campos_ValidarItem> aP7_SDT_Campos_Validar ,
								   string aP8_EmpContriExonerado ,
								   decimal aP9_ParUICotizacion ,
								   long aP10_PDECodigo ,
								   string aP11_parmParFormatoV221 ,
								   string aP12_parmParFormatoV232 ,
								   string aP13_parmParFormatoV233 ,
								   string aP14_parmParFormatoV24 ,
								   string aP15_parmParFormatoV25 ,
								   decimal aP16_ParmParValToleranciaMontos ,
								   bool aP17_isValidaCFENumReferencia ,
								   bool aP18_ParmValidaMontosBrutosVal3 ,
								   string aP19_ParUseBMSCoreValidations ,
								   string aP20_SocProdutosBmsCore ,
								   ref SdtSDTEnvioCFE_CFEItem aP21_SDTEnvioCFE_CFE ,
								   out bool aP22_isErro )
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
			this.AV222parmParFormatoV221 = aP11_parmParFormatoV221;
			this.AV224parmParFormatoV232 = aP12_parmParFormatoV232;
			this.AV233parmParFormatoV233 = aP13_parmParFormatoV233;
			this.AV235parmParFormatoV24 = aP14_parmParFormatoV24;
			this.AV251parmParFormatoV25 = aP15_parmParFormatoV25;
			this.AV204ParmParValToleranciaMontos = aP16_ParmParValToleranciaMontos;
			this.AV206isValidaCFENumReferencia = aP17_isValidaCFENumReferencia;
			this.AV210ParmValidaMontosBrutosVal3 = aP18_ParmValidaMontosBrutosVal3;
			this.AV259ParUseBMSCoreValidations = aP19_ParUseBMSCoreValidations;
			this.AV262SocProdutosBmsCore = aP20_SocProdutosBmsCore;
			this.AV24SDTEnvioCFE_CFE = aP21_SDTEnvioCFE_CFE;
			this.AV104isErro = false ;
			SubmitImpl();
			aP21_SDTEnvioCFE_CFE=this.AV24SDTEnvioCFE_CFE;
			aP22_isErro=this.AV104isErro;
		}

		/// <summary>
		/// Normalizes settings, reads key values from the item and classifies the document type. It
		/// then picks a branch on Cfestatus, where each subroutine call is followed by an
		/// early-exit check on returnInSub. The whole body sits in one try block so that any
		/// failure ends as isErro = true rather than an exception for the caller.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			try
			{
				// RTrim makes an all-blank value count as empty, so both "" and "   " become "N";
				// any other text, such as "S", is kept unchanged.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV222parmParFormatoV221)) )
				{
					AV221ParFormatoV221 = "N";
				}
				else
				{
					AV221ParFormatoV221 = AV222parmParFormatoV221;
				}
				// Same defaulting rule as for V221: an empty or blank V25 setting becomes "N".
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV251parmParFormatoV25)) )
				{
					AV250ParFormatoV25 = "N";
				}
				else
				{
					AV250ParFormatoV25 = AV251parmParFormatoV25;
				}
				// Only the exact value "S" selects "5.000"; any other value, including an empty
				// one, selects "10.000". The V233, V24 and V25 parameters are not used to choose
				// this text.
				if ( StringUtil.StrCmp(AV224parmParFormatoV232, "S") == 0 )
				{
					AV229strUI = "5.000";
				}
				else
				{
					AV229strUI = "10.000";
				}
				// A zero tolerance is replaced by 1, and any other value is used as given. For
				// example, 0 becomes 1 while 0.5 stays 0.5.
				if ( Convert.ToDecimal(0) == AV204ParmParValToleranciaMontos )
				{
					AV203ParValToleranciaMontos = 1;
				}
				else
				{
					AV203ParValToleranciaMontos = AV204ParmParValToleranciaMontos;
				}
				AV209ValidaMontosBrutosVal3 = AV210ParmValidaMontosBrutosVal3;
				// Type, series and number are copied out of Iddoc once, so later steps work on
				// these fields. The ValNumRef type and series start out equal to AV71CFEtipo and
				// AV70CFESerie.
				AV71CFEtipo = AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe;
				AV70CFESerie = AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie;
				AV69CFENumero = AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
				AV177ValNumRef_CFEtipo = AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe;
				AV178ValNumRef_CFESerie = AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie;
				// The out result goes into the temporary GXt_char1 and is then copied into
				// AV197CFESecretoProfesional.
				GXt_char1 = AV197CFESecretoProfesional;
				new pcfe145(context ).execute(  AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfesecretoprofesional, out  GXt_char1) ;
				AV197CFESecretoProfesional = GXt_char1;
				// Defaults for every run: the item is marked for saving unless a branch below
				// clears the flag.
				AV92isGravarCFE = true;
				AV112isNaoAlterarStatus = false;
				// An empty list leaves isCamposValidar false. A null list would throw here and be
				// caught below, which sets isErro.
				if ( AV39SDT_Campos_Validar.Count > 0 )
				{
					AV97isCamposValidar = true;
				}
				else
				{
					AV97isCamposValidar = false;
				}
				// These calls fill the document-kind flags from the type code. pnuc691 must run
				// after pnuc010 and after the V221 defaulting, because it takes the export flag
				// and the normalized V221 value as inputs.
				new pnuc010(context ).execute(  AV71CFEtipo, out  AV72isFactura, out  AV73isTicket, out  AV44isRemito, out  AV74isResguardo, out  AV45isExportacion, out  AV75isCuentaAjena, out  AV130isBoleta) ;
				new pnuc012(context ).execute(  AV71CFEtipo, out  AV76isNotaCredito, out  AV77isNotaDebito) ;
				new pnuc237(context ).execute(  AV71CFEtipo, out  AV161isContigencia) ;
				new pnuc691(context ).execute(  AV71CFEtipo,  AV45isExportacion,  AV221ParFormatoV221, out  AV223isSoloModalidadVenta) ;
				// Error code and texts are cleared before the status branch so the subroutines
				// start from a clean state.
				AV23ErrorCode = 0;
				AV22ErrorDsc = "";
				AV29DscAdicional = "";
				// Status 5 or 6 blocks saving and sets error code 902 before S121 runs. Status 1
				// or 3 runs S131, S111 and S231 in that order. Any other status runs no
				// subroutine, so the item keeps its default save flag of true.
				if ( ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus == 6 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus == 5 ) )
				{
					AV92isGravarCFE = false;
					AV23ErrorCode = 902;
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				else if ( ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus == 1 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus == 3 ) )
				{
					// Each of the three subroutines is followed by its own returnInSub check, so a
					// stop requested by S131 prevents S111 and S231 from running.
					S131 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					S231 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				AV24SDTEnvioCFE_CFE.gxTpr_Cfegravarbanco = AV92isGravarCFE;
			}
			catch ( Exception ex )
			{
				AV234newErrorDsc = ex.Message;
				AV104isErro = true;
			}
			// Runs after both a normal finish and a caught exception, but not after the early
			// returns above, which call cleanup themselves.
			cleanup();
		}

		/// <summary>
		/// Document type code read from Iddoc; it is the input for every pnuc classification call.
		/// </summary>
		private short AV71CFEtipo ;
		private short AV177ValNumRef_CFEtipo ;
		private short AV23ErrorCode ;
		private short AV156checkCFEExpModVenta ;
		private short AV159checkExpViaTransporte ;
		private short AV207EmpSucCodDGI ;
		private short AV226TipoCAEEspecial ;
		private short AV232codeErrorCode ;
		private int AV263GXV1 ;
		private int AV264GXV2 ;
		private int AV265GXV3 ;
		private int AV266GXV4 ;
		private int AV267GXV5 ;
		private short A277EmpResAno ;
		private short A1558EmpResMes ;
		private short A1863EmpResDia ;
		private short OV245EmpResDia ;
		private short AV245EmpResDia ;
		private short AV244EmpResAno ;
		private short AV246EmpResMes ;
		private short AV256TpCompravanteIvaAldia ;
		private short AV242count ;
		private short AV37CamTamNumerico ;
		private short AV38CamPrecisao ;
		private short AV238countDesc ;
		private short AV67RetPercSeq ;
		private short AV64CFEIteSeq ;
		private short AV83CFEIteCodSeq ;
		private short AV85CFEIteSubDescSeq ;
		private short AV86CFEIteSubAdiSeq ;
		private short AV58CFEIteRetPercSeq ;
		private short AV110maxTamanhoImagemAdenda ;
		private short AV109TamanhoImagemAdenda ;
		private short AV139AuxErrorCode ;
		private int AV268GXV6 ;
		private int AV269GXV7 ;
		private int AV270GXV8 ;
		private int AV271GXV9 ;
		private int AV272GXV10 ;
		private int AV273GXV11 ;
		private int AV274GXV12 ;
		private int AV275GXV13 ;
		private int AV276GXV14 ;
		private short AV176auxCFETipo ;
		private int AV278GXV16 ;
		private int AV279GXV17 ;
		private int AV280GXV18 ;
		private int AV281GXV19 ;
		private int AV282GXV20 ;
		private int AV283GXV21 ;
		private int AV284GXV22 ;
		private short AV102auxCFEStatus ;
		private int AV286GXV24 ;
		private int AV288GXV26 ;
		private int AV289GXV27 ;
		private int AV290GXV28 ;
		private short AV169TipoEmissao ;
		private short AV129ExisteTag ;
		private int AV292GXV29 ;
		private int AV293GXV30 ;
		private int AV294GXV31 ;
		private int AV295GXV32 ;
		private int AV296GXV33 ;
		private int AV297GXV34 ;
		private int AV298GXV35 ;
		private int AV300GXV36 ;
		private int AV301GXV37 ;
		private int AV302GXV38 ;
		private short A1692CAETipoCAEEspecial ;
		/// <summary>
		/// Document number read from Iddoc.Cfenro.
		/// </summary>
		private int AV69CFENumero ;
		private int AV214Codigo ;
		private int A1982CodRetCodigo ;
		private int AV25CamTamMinimo ;
		private int AV28CamTamMaximo ;
		private int GXt_int3 ;
		private int AV101auxCFENumero ;
		private int AV303GXV39 ;
		private int AV304GXV40 ;
		private int AV305GXV41 ;
		private int AV306GXV42 ;
		private int AV307GXV43 ;
		private int AV308GXV44 ;
		private int AV309GXV45 ;
		private int AV310GXV46 ;
		private int AV311GXV47 ;
		private int AV312GXV48 ;
		private int AV313GXV49 ;
		private int AV314GXV50 ;
		private int AV315GXV51 ;
		private long AV81EmpCodigo ;
		private long AV175PDECodigo ;
		private long AV106LimiteAdendaImagen ;
		private long AV103EmpCodigoEmissor ;
		private long AV41CAESeq ;
		private long AV40FxaCodigo ;
		private long AV194CountItens ;
		private long A30CAESeq ;
		/// <summary>
		/// Arrives as a parameter; ExecutePrivate itself does not read it.
		/// </summary>
		private decimal AV153ParUICotizacion ;
		/// <summary>
		/// Raw tolerance parameter; zero means unset, and the value actually used is
		/// AV203ParValToleranciaMontos.
		/// </summary>
		private decimal AV204ParmParValToleranciaMontos ;
		private decimal AV203ParValToleranciaMontos ;
		private decimal AV43CFETotTipCambio ;
		private decimal AV145CFETotUIValor ;
		private string AV262SocProdutosBmsCore ;
		private string AV80EmpRuc ;
		private string AV113StrDadosAdenda ;
		private string AV82EmpValidarDadosV15 ;
		private string AV89EmpVldNumReferencia ;
		private string AV134EmpContriExonerado ;
		private string AV222parmParFormatoV221 ;
		private string AV224parmParFormatoV232 ;
		private string AV233parmParFormatoV233 ;
		private string AV235parmParFormatoV24 ;
		private string AV251parmParFormatoV25 ;
		private string AV259ParUseBMSCoreValidations ;
		/// <summary>
		/// Normalized V221 and V25 settings, never empty after ExecutePrivate starts; "N" stands in
		/// for a blank parameter.
		/// </summary>
		private string AV221ParFormatoV221 ;
		private string AV250ParFormatoV25 ;
		/// <summary>
		/// Either "5.000" or "10.000", depending only on whether the V232 parameter equals "S".
		/// </summary>
		private string AV229strUI ;
		private string AV70CFESerie ;
		private string AV178ValNumRef_CFESerie ;
		private string AV197CFESecretoProfesional ;
		private string A156EmpRuc ;
		/// <summary>
		/// Scratch buffer for the out result of pcfe145 before it is copied into
		/// AV197CFESecretoProfesional.
		/// </summary>
		private string GXt_char1 ;
		private string AV22ErrorDsc ;
		private string AV29DscAdicional ;
		private string AV234newErrorDsc ;
		private string AV260BMSCoreItemProdutoIdExterno ;
		private string AV189tagFchRef ;
		private string AV254key ;
		private string AV252auxKey ;
		private string AV30auxErrorDsc ;
		private string AV136strCampos ;
		private string AV141auxCampo ;
		private string AV185tagPerDesde ;
		private string AV186tagPerHasta ;
		private string AV188tagFchVenc ;
		private string AV42CFETotTipMoeda ;
		private string AV154tpoDocumento ;
		private string AV152CFEAcimaUI ;
		private string AV220auxCAETipoCAEEspecial ;
		private string AV231CodeErrorDsc ;
		private string AV257descTpComprovantesIvaAlDia ;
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
		private DateTime AV190CFERefData ;
		private DateTime AV179DataMinima ;
		private DateTime AV180DataMaxima ;
		private DateTime AV191Data2Meses ;
		private DateTime AV181CFEPeriodoDesde ;
		private DateTime AV182CFEPeriodoHasta ;
		private DateTime AV187CFEDtaVencimento ;
		private DateTime AV247DataEmpresa ;
		private DateTime AV249DataHoje ;
		private bool AV96isAtualizarCAEProxNum ;
		private bool AV99isOffline ;
		private bool AV173isValidacion ;
		private bool AV206isValidaCFENumReferencia ;
		private bool AV210ParmValidaMontosBrutosVal3 ;
		/// <summary>
		/// Reported to the caller as aP22_isErro, or as the return value of executeUdp. It is set
		/// to false at entry and set to true by the catch block.
		/// </summary>
		private bool AV104isErro ;
		private bool AV209ValidaMontosBrutosVal3 ;
		/// <summary>
		/// Save decision written to Cfegravarbanco. It starts true each run, and status 5 or 6 sets
		/// it false.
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
		private bool AV223isSoloModalidadVenta ;
		/// <summary>
		/// Early-exit signal checked after each subroutine call in ExecutePrivate; while it is true
		/// the method stops without running the remaining steps.
		/// </summary>
		private bool returnInSub ;
		private bool AV241IsExisteErroDesc ;
		private bool AV239IsAchouDesc ;
		private bool AV240isTemErroGlobal ;
		private bool AV261isAllowed ;
		private bool AV51isDocValido ;
		private bool AV138isValid ;
		private bool AV135CFEMrcTerceiros ;
		private bool AV162isDataEmissValida ;
		private bool AV216isDataFechaValida ;
		private bool AV157isCFEExpModVentaInvalido ;
		private bool AV158isCFEExpViaTransporteInvalido ;
		private bool AV143isRetPercInfoInvalid ;
		private bool AV213isEncontrouRet ;
		private bool AV105CFENumReferencia_Reservado ;
		private bool GXt_boolean2 ;
		private bool AV208isError ;
		private bool AV225isGeraErro ;
		private bool AV227hasRetenciones ;
		private bool AV230isValidCode ;
		private bool n277EmpResAno ;
		private bool n1558EmpResMes ;
		private bool n1863EmpResDia ;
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
		private bool n1692CAETipoCAEEspecial ;
		/// <summary>
		/// Data stores looked up by name in both constructors, either from a freshly loaded context
		/// or from the caller's context.
		/// </summary>
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtSDT_Campos_Validar_SDT_Campos_ValidarItem> AV39SDT_Campos_Validar ;
		/// <summary>
		/// Working copy of the item handed in by the caller. ExecutePrivate reads Iddoc from it and
		/// writes Cfegravarbanco to it.
		/// </summary>
		private SdtSDTEnvioCFE_CFEItem AV24SDTEnvioCFE_CFE ;
		/// <summary>
		/// Never written in the methods shown, because the execute methods use their parameter of
		/// the same name, which hides this field.
		/// </summary>
		private SdtSDTEnvioCFE_CFEItem aP21_SDTEnvioCFE_CFE ;
		private SdtSDTEnvioCFE_CFEItem_DRGItem AV54SDTEnvioCFE_DscRcgGlobal_Item ;
		private SdtSDTEnvioCFE_CFEItem_Item AV56SDTEnvioCFE_Detale_Item ;
		private SdtSDTDIG008Saida AV243SDTDIG008Saida ;
		private GXBaseCollection<SdtSDT_Campos_CFE_SDT_Campos_CFEItem> AV20SDT_Campos_CFE ;
		private SdtSDTCFEItensValoresTotais AV50SDTCFEItensValoresTotais ;
		private SdtSDT_Campos_CFE_SDT_Campos_CFEItem AV21SDT_Campos_CFE_Item ;
		private SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem AV65SDTEnvioCFE_RetencPercep_Item ;
		private SdtSDTCFEItensValoresTotais_Valida_RetPercItem AV66SDTCFEItensValoresTotais_RetPerc ;
		private SdtSDTCFEItensValoresTotais_ItensItem AV63SDTCFEItensValoresTotais_Itens ;
		private SdtSDTEnvioCFE_CFEItem_Item_CodItemItem AV62SDTEnvioCFE_Detale_Item_CodItem ;
		private SdtSDTEnvioCFE_CFEItem_Item_SubDescuentoItem AV61SDTEnvioCFE_Detale_Item_SubDescuento ;
		private SdtSDTEnvioCFE_CFEItem_Item_SubRecargoItem AV60SDTEnvioCFE_Detale_Item_SubRecargo ;
		private SdtSDTEnvioCFE_CFEItem_Item_RetencPercepItem AV57SDTEnvioCFE_Detale_Item_RetencPercep ;
		private SdtSDTCFEItensValoresTotais_ItensItem_ItensRetPercItem AV59SDTCFEItensValoresTotais_Itens_RetPerc ;
		private SdtSDTEnvioCFE_CFEItem_STIItem AV55SDTEnvioCFE_SubTotInfo_Item ;
		private SdtSDTCFEItensValoresTotais_DescAdiItem AV88SDTCFEItensValoresTotais_DescAdi ;
		private SdtSDTEnvioCFE_CFEItem_MediosPagoItem AV52SDTEnvioCFE_MediosPago_Item ;
		private SdtSDTEnvioCFE_CFEItem_ReferenciaItem AV53SDTEnvioCFE_Referencia_Item ;
		private SdtGxImage GxImage ;
		private GxSimpleCollection<short> AV277GXV15 ;
		private SdtGxImageResizeTypes GxImageResizeTypes ;
		private GxSimpleCollection<string> AV253keyCollection ;
		private SdtSDTCFEValidacao AV46SDTCFEValidacao ;
		private SdtSDTCFEValidacao_RetPercItem AV49SDTCFEValidacao_RetPerc ;
		private SdtSDTCFEValidacao_ItensItem AV48SDTCFEValidacao_Item ;
		private SdtSDTCFEValidacao_DescAdiItem AV47SDTCFEValidacao_DescAdi ;
		private GxSimpleCollection<short> AV285GXV23 ;
		private GxSimpleCollection<short> AV287GXV25 ;
		private IDataStoreProvider pr_default ;
		private int[] P001E2_A1982CodRetCodigo ;
		private SdtSDTEnvioCFE_CFEItem_DRGItem AV211SDT_ItemDscRcg ;
		private SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem AV165SDT_RetencPercepTotItem ;
		private string[] P001E3_A156EmpRuc ;
		private short[] P001E3_A277EmpResAno ;
		private bool[] P001E3_n277EmpResAno ;
		private short[] P001E3_A1558EmpResMes ;
		private bool[] P001E3_n1558EmpResMes ;
		private short[] P001E3_A1863EmpResDia ;
		private bool[] P001E3_n1863EmpResDia ;
		private GxSimpleCollection<short> AV255CollectionIvaAlDiaTpCompravante ;
		private SdtSDT_Campos_Validar_SDT_Campos_ValidarItem AV34SDT_Campos_Validar_Item ;
		private SdtSDTEnvioCFE_CFEItem_ErrosItem AV32SDTEnvioCFE_CFE_Erro ;
		private SdtSDTDatosAdenda AV114SDTDatosAdenda ;
		private SdtSDTDatosAdenda_CFEAdendaColItem AV115CFEAdendaColItem ;
		private SdtSDTEnvioCFE_CFEItem_Item AV167SDT_CFE_Item ;
		private SdtSDTEnvioCFE_CFEItem_Item_RetencPercepItem AV168SDT_RetencPercepItem ;
		private long[] P001E4_A30CAESeq ;
		private short[] P001E4_A1692CAETipoCAEEspecial ;
		private bool[] P001E4_n1692CAETipoCAEEspecial ;
		/// <summary>
		/// Target of the out argument in executeUdp, since that method has no local or parameter
		/// named aP22_isErro.
		/// </summary>
		private bool aP22_isErro ;
	}

}
