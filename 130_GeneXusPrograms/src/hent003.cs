/*
 * Shows a web component for one record picked by a five-part key: EmpRuc, EntRutEmi, EntTipo,
 * EntSerie and EntNumero. It can be built two ways. It can run top-level with its own context, or
 * it can be hosted inside a caller's context. The key reaches it either through execute or, in the
 * dyncomponent request path, through named request parameters. INITWEB reads the first request
 * parameter to choose between a dynamic call, a dynamic component render, an ajax event or a plain
 * request, and it stops early with GxWebError whenever the call fails validation. The many fields
 * hold the key parts, control names and flags, combo boxes, and arrays that buffer columns by
 * attribute name.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.WebControls;
using System.Web.SessionState;
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.HTML4;
namespace GeneXus.Programs
{
	public partial class hent003 : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Top-level constructor: it builds a fresh GxContext, loads the data stores into it, and
		/// resolves the Logs and Default stores before anything else can use them.
		/// </summary>
		public hent003()
		{
			context = new GeneXus.Application.GxContext();
			// Loading runs before the two GetDataStore lookups, so the names are looked up in this
			// new context rather than in one supplied by a caller.
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");

			// Marks this instance as the main object, unlike the context-sharing constructor
			// below, which sets IsMain to false.
			IsMain = true;
			// The Blank theme is applied only while sPrefix is empty. SetPrefix is the only shown
			// assignment of sPrefix, and it cannot have run yet inside a constructor.
			if (StringUtil.Len(sPrefix) == 0 )
			{
				context.SetDefaultTheme("Blank", false);
			}
		}

		/// <summary>
		/// Hosted constructor: it reuses the caller's context and loads no data stores. The Logs
		/// and Default lookups therefore depend on stores already present in that context.
		/// </summary>
		public hent003( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Stores the five key parts into the attribute fields and then runs the web execution. The
		/// parameter order here matches the order of the key values passed to componentprepare in
		/// INITWEB.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
							 string aP1_EntRutEmi ,
							 short aP2_EntTipo ,
							 string aP3_EntSerie ,
							 int aP4_EntNumero )
		{
			this.A156EmpRuc = aP0_EmpRuc;
			this.A282EntRutEmi = aP1_EntRutEmi;
			this.A284EntTipo = aP2_EntTipo;
			this.A285EntSerie = aP3_EntSerie;
			this.A286EntNumero = aP4_EntNumero;
			ExecutePrivate();
		}

		protected override void ExecutePrivate( )
		{
			// isStatic is cleared before webExecute, so every execution through this path runs in
			// non-static mode.
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// The prefix decides top-level behaviour: an empty prefix lets INITWEB parse request
		/// parameters and push the current URL, and any other value skips both.
		/// </summary>
		public override void SetPrefix( string sPPrefix )
		{
			sPrefix = sPPrefix;
		}

		/// <summary>
		/// Creates the eleven combo boxes held in the GXCombobox fields. They exist only after this
		/// runs.
		/// </summary>
		protected override void createObjects( )
		{
			cmbEntFmaPago = new GXCombobox();
			cmbEntTipTraslado = new GXCombobox();
			cmbavEntivaaldia = new GXCombobox();
			cmbEntEstado = new GXCombobox();
			cmbavEntpagocuentaterceros = new GXCombobox();
			cmbavEntcobranzapropia = new GXCombobox();
			cmbavEntsecretoprofesional = new GXCombobox();
			cmbEntExpModVenta = new GXCombobox();
			cmbEntExpViaTransporte = new GXCombobox();
			cmbEntIndCompraME = new GXCombobox();
			cmbEntOrigem = new GXCombobox();
		}

		/// <summary>
		/// Sets up the request after initialize_properties. Only when sPrefix is empty and nGotPars
		/// is zero does it read the first parameter, decrypt it and compare it with the four mode
		/// tokens. Any failed validation sets GxWebError to 1 and returns at once, which also skips
		/// the URL push at the end.
		/// </summary>
		protected void INITWEB( )
		{
			initialize_properties( ) ;
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				if ( nGotPars == 0 )
				{
					entryPointCalled = false ;
					gxfirstwebparm = GetFirstPar( "EmpRuc");
					// The raw value is kept because DecryptAjaxCall overwrites gxfirstwebparm. The
					// plain-request branch restores this backup, so an ordinary request continues
					// with the undecrypted first parameter.
					gxfirstwebparm_bkp = gxfirstwebparm;
					gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
					// The JS output setting is read once, before any branch switches the call or
					// event mode.
					toggleJsOutput = isJsOutputEnabled( );
					if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
					{
						// The ajax call mode is set before validation. After a successful check,
						// the next parameter is handed to dyncall and INITWEB returns without
						// reaching the URL push.
						setAjaxCallMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						dyncall( GetNextPar( )) ;
						return  ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
					{
						// Renders this object as a dynamic component. It reads both prefixes and
						// all five key parts from named parameters, then runs prepare, start and
						// draw in that order.
						setAjaxEventMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						// Records that this request is a dynamic component render.
						nDynComponent = 1;
						sCompPrefix = GetPar( "sCompPrefix");
						sSFPrefix = GetPar( "sSFPrefix");
						// Each key part is echoed back to the client with AssignAttri under the
						// current prefix right after it is read.
						A156EmpRuc = GetPar( "EmpRuc");
						AssignAttri(sPrefix, false, "A156EmpRuc", A156EmpRuc);
						A282EntRutEmi = GetPar( "EntRutEmi");
						AssignAttri(sPrefix, false, "A282EntRutEmi", A282EntRutEmi);
						// The text is parsed with "." as the decimal point, rounded with banker's
						// rounding to 18 places, and then cast. The cast truncates, so "3.7" gives
						// 3. A value outside the short range, such as "40000", makes the
						// decimal-to-short conversion throw an OverflowException.
						A284EntTipo = (short)(Math.Round(NumberUtil.Val( GetPar( "EntTipo"), "."), 18, MidpointRounding.ToEven));
						// The value is sent back as text formatted with width 3 and no decimals.
						AssignAttri(sPrefix, false, "A284EntTipo", StringUtil.LTrimStr( (decimal)(A284EntTipo), 3, 0));
						A285EntSerie = GetPar( "EntSerie");
						AssignAttri(sPrefix, false, "A285EntSerie", A285EntSerie);
						// Same parsing as EntTipo, but cast to int and echoed with width 7. For
						// example, "1234567" stays 1234567.
						A286EntNumero = (int)(Math.Round(NumberUtil.Val( GetPar( "EntNumero"), "."), 18, MidpointRounding.ToEven));
						AssignAttri(sPrefix, false, "A286EntNumero", StringUtil.LTrimStr( (decimal)(A286EntNumero), 7, 0));
						// The order is fixed: mark the component as just created, prepare it with
						// the prefixes followed by the key in execute's order, start it, and draw
						// it. The draw is wrapped between ajax_rspStartCmp and ajax_rspEndCmp so
						// its output is delimited for this prefix.
						setjustcreated();
						componentprepare(new Object[] {sCompPrefix,sSFPrefix,A156EmpRuc,A282EntRutEmi,A284EntTipo,A285EntSerie,A286EntNumero});
						componentstart();
						context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
						componentdraw();
						context.httpAjaxContext.ajax_rspEndCmp();
						return  ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
					{
						// Unlike the gxfullajaxEvt branch below, this branch switches to ajax
						// event mode before validating.
						setAjaxEventMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						// After validation, the event token is replaced by the value of the EmpRuc
						// parameter.
						gxfirstwebparm = GetFirstPar( "EmpRuc");
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
					{
						// Validates the full-ajax event without changing the mode, then re-reads
						// EmpRuc as the first parameter.
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						gxfirstwebparm = GetFirstPar( "EmpRuc");
					}
					else
					{
						// Plain requests are validated with false instead of true as in the ajax
						// branches.
						if ( ! IsValidAjaxCall( false) )
						{
							GxWebError = 1;
							return  ;
						}
						gxfirstwebparm = gxfirstwebparm_bkp;
					}
				}
			}
			// The URL is pushed only for a top-level instance whose context reports no local
			// storage support. This step also runs when nGotPars was nonzero and parsing was
			// skipped.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				if ( ! context.IsLocalStorageSupported( ) )
				{
					context.PushCurrentUrl();
				}
			}
		}

		/// <summary>
		/// One of the five key parts. It is set by execute or from the EntTipo request parameter in
		/// the dyncomponent path.
		/// </summary>
		private short A284EntTipo ;
		private short wcpOA284EntTipo ;
		private short nRcdExists_3 ;
		private short nIsMod_3 ;
		/// <summary>
		/// A nonzero value makes INITWEB skip reading and routing the request parameters.
		/// </summary>
		private short nGotPars ;
		/// <summary>
		/// Set to 1 when IsValidAjaxCall rejects the request in any branch of INITWEB.
		/// </summary>
		private short GxWebError ;
		/// <summary>
		/// Set to 1 only in the dyncomponent branch of INITWEB.
		/// </summary>
		private short nDynComponent ;
		private short nGXWrapped ;
		private short wbEnd ;
		private short wbStart ;
		private short nDraw ;
		private short nDoneStart ;
		private short nDonePA ;
		private short A488EntFmaPago ;
		private short A295EntTipTraslado ;
		private short A1088EntEstado ;
		private short AV24EntPagoCuentaTerceros ;
		private short AV25EntCobranzaPropia ;
		private short A960EntExpModVenta ;
		private short A961EntExpViaTransporte ;
		private short A2005EntIndCompraME ;
		private short A1136EntOrigem ;
		private short A292EntMntBruto ;
		private short A1633EntPagoCuentaTerceros ;
		private short A1629EntCobranzaPropia ;
		private short A1519EntNroDGIConsultas ;
		/// <summary>
		/// Integer key part. In the dyncomponent path it is parsed from text, cast to int and
		/// echoed with width 7.
		/// </summary>
		private int A286EntNumero ;
		private int wcpOA286EntNumero ;
		private int edtavTelaenttipo_Enabled ;
		private int edtavMntbruto_Enabled ;
		private int edtavEntexpclaventadsc_Enabled ;
		private int edtEntSerie_Enabled ;
		private int edtEntNumero_Enabled ;
		private int edtEntCAEId_Enabled ;
		private int edtEntPerDesde_Enabled ;
		private int edtEntPerHasta_Enabled ;
		private int edtEntFchHorFirma_Enabled ;
		private int edtEntFchEmis_Enabled ;
		private int edtEntFchVencimiento_Enabled ;
		private int edtEntIdCompra_Enabled ;
		private int edtEntIdEmisor_Enabled ;
		private int edtEntIdRespuesta_Enabled ;
		private int edtEntCodigoSeguridad_Enabled ;
		private int edtEntNSU_Enabled ;
		private int edtEntDtaHraImportacao_Enabled ;
		private int edtEntNroDGIConsultas_Enabled ;
		private int edtEntFechaValor_Enabled ;
		private int edtEntNumReferencia_Enabled ;
		private int edtEntEmailRemNombre_Enabled ;
		private int edtEntEmailRemCorreo_Enabled ;
		private int edtEntEmailRemIP_Enabled ;
		private int edtEntEmailDestCorreo_Enabled ;
		private int edtEntEmailTitulo_Enabled ;
		private int edtEntEmailFchHorRecep_Enabled ;
		private int lblTxtexpclaventa_Visible ;
		private int edtavEntexpclaventadsc_Visible ;
		private int divDivexpclaventa_Visible ;
		private int lblTxtexpmodventa_Visible ;
		private int divDivexpmodventa_Visible ;
		private int lblTxtexpviatransporte_Visible ;
		private int divDivexpviatransporte_Visible ;
		private int lblTxtenttiptraslado_Visible ;
		private int divDivtiptranslado_Visible ;
		private int lblTxtcobranzapropia_Visible ;
		private int divDivcobranzapropia_Visible ;
		private int lblTxtpagocuentater_Visible ;
		private int divDivpagoporcuentaterceros_Visible ;
		private int lblTbindcomprame_Visible ;
		private int divDivcomprame_Visible ;
		private int divDivvalorfecha_Visible ;
		private int lblTbfechavalor_Visible ;
		private int edtEntFechaValor_Visible ;
		private int divDivsecretoprof_Visible ;
		private int lblTxtsecretoprof_Visible ;
		private int divDivestadocfe_Visible ;
		private int lblTxbestadocfe_Visible ;
		private int divDivnroconsultas_Visible ;
		private int lblTbnumconsultas_Visible ;
		private int idxLst ;
		private long A931EntNSU ;
		private long A835EntIdRespuesta ;
		private long A836EntIdEmisor ;
		private long A332EntCAEId ;
		/// <summary>
		/// String key parts. Execute copies them straight from its arguments, and the dyncomponent
		/// path reads them unparsed from the request.
		/// </summary>
		private string A156EmpRuc ;
		private string A282EntRutEmi ;
		private string wcpOA156EmpRuc ;
		private string wcpOA282EntRutEmi ;
		/// <summary>
		/// First request parameter. After decryption it is compared with dyncall, dyncomponent,
		/// gxajaxEvt and gxfullajaxEvt, and it may then be re-read or restored from its backup.
		/// </summary>
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		/// <summary>
		/// Component prefix, empty for a top-level instance. It is passed to every AssignAttri call
		/// and to ajax_rspStartCmp.
		/// </summary>
		private string sPrefix ;
		/// <summary>
		/// Both prefixes are read only in the dyncomponent path and are passed first, in this
		/// order, to componentprepare.
		/// </summary>
		private string sCompPrefix ;
		private string sSFPrefix ;
		private string cmbEntExpModVenta_Internalname ;
		private string cmbEntExpViaTransporte_Internalname ;
		private string edtavTelaenttipo_Internalname ;
		private string edtavMntbruto_Internalname ;
		private string cmbavEntivaaldia_Internalname ;
		private string cmbavEntpagocuentaterceros_Internalname ;
		private string cmbavEntcobranzapropia_Internalname ;
		private string cmbavEntsecretoprofesional_Internalname ;
		private string edtavEntexpclaventadsc_Internalname ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string GXKey ;
		private string GXEncryptionTmp ;
		private string GX_FocusControl ;
		private string lblTextblock33_Internalname ;
		private string lblTextblock33_Jsonclick ;
		private string sXEvt ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string GXDecQS ;
		private string edtEntSerie_Internalname ;
		private string edtEntNumero_Internalname ;
		private string edtEntCAEId_Internalname ;
		private string edtEntPerDesde_Internalname ;
		private string edtEntPerHasta_Internalname ;
		private string edtEntFchHorFirma_Internalname ;
		private string edtEntFchEmis_Internalname ;
		private string edtEntFchVencimiento_Internalname ;
		private string cmbEntFmaPago_Internalname ;
		private string edtEntIdCompra_Internalname ;
		private string edtEntIdEmisor_Internalname ;
		private string edtEntIdRespuesta_Internalname ;
		private string edtEntCodigoSeguridad_Internalname ;
		private string edtEntNSU_Internalname ;
		private string cmbEntTipTraslado_Internalname ;
		private string edtEntDtaHraImportacao_Internalname ;
		private string cmbEntEstado_Internalname ;
		private string edtEntNroDGIConsultas_Internalname ;
		private string edtEntFechaValor_Internalname ;
		private string cmbEntIndCompraME_Internalname ;
		private string edtEntNumReferencia_Internalname ;
		private string cmbEntOrigem_Internalname ;
		private string edtEntEmailRemNombre_Internalname ;
		private string edtEntEmailRemCorreo_Internalname ;
		private string edtEntEmailRemIP_Internalname ;
		private string edtEntEmailDestCorreo_Internalname ;
		private string edtEntEmailTitulo_Internalname ;
		private string edtEntEmailFchHorRecep_Internalname ;
		private string hsh ;
		private string lblTxtexpclaventa_Internalname ;
		private string divDivexpclaventa_Internalname ;
		private string lblTxtexpmodventa_Internalname ;
		private string divDivexpmodventa_Internalname ;
		private string lblTxtexpviatransporte_Internalname ;
		private string divDivexpviatransporte_Internalname ;
		private string lblTxtenttiptraslado_Internalname ;
		private string divDivtiptranslado_Internalname ;
		private string lblTxtcobranzapropia_Internalname ;
		private string divDivcobranzapropia_Internalname ;
		private string lblTxtpagocuentater_Internalname ;
		private string divDivpagoporcuentaterceros_Internalname ;
		private string lblTbindcomprame_Internalname ;
		private string divDivcomprame_Internalname ;
		private string divDivvalorfecha_Internalname ;
		private string lblTbfechavalor_Internalname ;
		private string lblTxtajudaexpclaventa_Caption ;
		private string lblTxtajudaexpclaventa_Internalname ;
		private string divDivsecretoprof_Internalname ;
		private string lblTxtsecretoprof_Internalname ;
		private string GXt_char2 ;
		private string divDivestadocfe_Internalname ;
		private string lblTxbestadocfe_Internalname ;
		private string divDivnroconsultas_Internalname ;
		private string lblTbnumconsultas_Internalname ;
		private string cellCellnumreferencia_Class ;
		private string cellCellnumreferencia_Internalname ;
		private string sStyleString ;
		private string tblTable1_Internalname ;
		private string lblTextblock2_Internalname ;
		private string lblTextblock2_Jsonclick ;
		private string divDivtipo_Internalname ;
		private string TempTags ;
		private string edtavTelaenttipo_Jsonclick ;
		private string lblTextblock3_Internalname ;
		private string lblTextblock3_Jsonclick ;
		private string divDivserie_Internalname ;
		private string edtEntSerie_Jsonclick ;
		private string lblTextblock1_Internalname ;
		private string lblTextblock1_Jsonclick ;
		private string divDivnumero_Internalname ;
		private string edtEntNumero_Jsonclick ;
		private string lblTextblock6_Internalname ;
		private string lblTextblock6_Jsonclick ;
		private string divDivcaeid_Internalname ;
		private string edtEntCAEId_Jsonclick ;
		private string lblTextblock9_Internalname ;
		private string lblTextblock9_Jsonclick ;
		private string divDivperdesde_Internalname ;
		private string edtEntPerDesde_Jsonclick ;
		private string lblTextblock10_Internalname ;
		private string lblTextblock10_Jsonclick ;
		private string divDivperhasta_Internalname ;
		private string edtEntPerHasta_Jsonclick ;
		private string lblTextblock7_Internalname ;
		private string lblTextblock7_Jsonclick ;
		private string divDivdathorassinatura_Internalname ;
		private string edtEntFchHorFirma_Jsonclick ;
		private string lblTextblock8_Internalname ;
		private string lblTextblock8_Jsonclick ;
		private string divDivdatemiss_Internalname ;
		private string edtEntFchEmis_Jsonclick ;
		private string lblTextblock13_Internalname ;
		private string lblTextblock13_Jsonclick ;
		private string edtEntFchVencimiento_Jsonclick ;
		private string lblTextblock11_Internalname ;
		private string lblTextblock11_Jsonclick ;
		private string edtavMntbruto_Jsonclick ;
		private string lblTextblock12_Internalname ;
		private string lblTextblock12_Jsonclick ;
		private string cmbEntFmaPago_Jsonclick ;
		private string lblTextblock15_Internalname ;
		private string lblTextblock15_Jsonclick ;
		private string divDiventidcompra_Internalname ;
		private string edtEntIdCompra_Jsonclick ;
		private string lblTextblock18_Internalname ;
		private string lblTextblock18_Jsonclick ;
		private string divDividemisor_Internalname ;
		private string edtEntIdEmisor_Jsonclick ;
		private string lblTextblock19_Internalname ;
		private string lblTextblock19_Jsonclick ;
		private string divDividreceptor_Internalname ;
		private string edtEntIdRespuesta_Jsonclick ;
		private string lblTxtentcodigoseguridad_Internalname ;
		private string lblTxtentcodigoseguridad_Jsonclick ;
		private string divDiventcodigoseguridad_Internalname ;
		private string edtEntCodigoSeguridad_Jsonclick ;
		private string lblTxbentnsu_Internalname ;
		private string lblTxbentnsu_Jsonclick ;
		private string divDivnsu_Internalname ;
		private string edtEntNSU_Jsonclick ;
		private string lblTxtenttiptraslado_Jsonclick ;
		private string cmbEntTipTraslado_Jsonclick ;
		private string lblTextblock4_Internalname ;
		private string lblTextblock4_Jsonclick ;
		private string divSection1_Internalname ;
		private string edtEntDtaHraImportacao_Jsonclick ;
		private string lblTxbivaaldia_Internalname ;
		private string lblTxbivaaldia_Jsonclick ;
		private string divDivivaaldia_Internalname ;
		private string cmbavEntivaaldia_Jsonclick ;
		private string lblTxbestadocfe_Jsonclick ;
		private string cmbEntEstado_Jsonclick ;
		private string lblTbnumconsultas_Jsonclick ;
		private string edtEntNroDGIConsultas_Jsonclick ;
		private string lblTxtpagocuentater_Jsonclick ;
		private string cmbavEntpagocuentaterceros_Jsonclick ;
		private string lblTxtcobranzapropia_Jsonclick ;
		private string cmbavEntcobranzapropia_Jsonclick ;
		private string lblTxtsecretoprof_Jsonclick ;
		private string cmbavEntsecretoprofesional_Jsonclick ;
		private string lblTxtexpclaventa_Jsonclick ;
		private string ClassString ;
		private string StyleString ;
		private string lblTxtajudaexpclaventa_Jsonclick ;
		private string lblTxtexpmodventa_Jsonclick ;
		private string cmbEntExpModVenta_Jsonclick ;
		private string lblTxtexpviatransporte_Jsonclick ;
		private string cmbEntExpViaTransporte_Jsonclick ;
		private string lblTbfechavalor_Jsonclick ;
		private string lblTbindcomprame_Jsonclick ;
		private string edtEntFechaValor_Jsonclick ;
		private string cmbEntIndCompraME_Jsonclick ;
		private string lblTxtcfenumreferencia_Internalname ;
		private string lblTxtcfenumreferencia_Jsonclick ;
		private string divDivnumreferencia_Internalname ;
		private string edtEntNumReferencia_Jsonclick ;
		private string lblTextblock14_Internalname ;
		private string lblTextblock14_Jsonclick ;
		private string divDivcaeid2_Internalname ;
		private string cmbEntOrigem_Jsonclick ;
		private string divSection2_Internalname ;
		private string lblTextblock34_Internalname ;
		private string lblTextblock34_Jsonclick ;
		private string lblTextblock16_Internalname ;
		private string lblTextblock16_Jsonclick ;
		private string divDivcaeid3_Internalname ;
		private string lblTextblock17_Internalname ;
		private string lblTextblock17_Jsonclick ;
		private string divDivcaeid4_Internalname ;
		private string edtEntEmailRemCorreo_Jsonclick ;
		private string lblTextblock20_Internalname ;
		private string lblTextblock20_Jsonclick ;
		private string divDivcaeid5_Internalname ;
		private string edtEntEmailRemIP_Jsonclick ;
		private string lblTextblock21_Internalname ;
		private string lblTextblock21_Jsonclick ;
		private string divDivcaeid6_Internalname ;
		private string edtEntEmailDestCorreo_Jsonclick ;
		private string lblTextblock22_Internalname ;
		private string lblTextblock22_Jsonclick ;
		private string divDivcaeid7_Internalname ;
		private string lblTextblock23_Internalname ;
		private string lblTextblock23_Jsonclick ;
		private string divDivcaeid8_Internalname ;
		private string edtEntEmailFchHorRecep_Jsonclick ;
		private string sCtrlA156EmpRuc ;
		private string sCtrlA282EntRutEmi ;
		private string sCtrlA284EntTipo ;
		private string sCtrlA285EntSerie ;
		private string sCtrlA286EntNumero ;
		private DateTime A2058EntEmailFchHorRecep ;
		private DateTime A1355EntDtaHraImportacao ;
		private DateTime A288EntFchHorFirma ;
		private DateTime A2009EntFechaValor ;
		private DateTime A294EntFchVencimiento ;
		private DateTime A289EntFchEmis ;
		private DateTime A291EntPerHasta ;
		private DateTime A290EntPerDesde ;
		/// <summary>
		/// Reset to false each time INITWEB starts parsing request parameters.
		/// </summary>
		private bool entryPointCalled ;
		/// <summary>
		/// Holds the JS output setting captured at the start of parameter parsing.
		/// </summary>
		private bool toggleJsOutput ;
		private bool n1518EmpVOCChave ;
		private bool wbLoad ;
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool n1088EntEstado ;
		private bool n960EntExpModVenta ;
		private bool n961EntExpViaTransporte ;
		private bool n2005EntIndCompraME ;
		private bool n1136EntOrigem ;
		private bool gxdyncontrolsrefreshing ;
		private bool n959EntExpClaVenta ;
		private bool n1509EntIvaAlDia ;
		private bool n1633EntPagoCuentaTerceros ;
		private bool n1629EntCobranzaPropia ;
		private bool n1636EntSecretoProfesional ;
		private bool n2058EntEmailFchHorRecep ;
		private bool n2057EntEmailTitulo ;
		private bool n2056EntEmailDestCorreo ;
		private bool n2055EntEmailRemIP ;
		private bool n2053EntEmailRemCorreo ;
		private bool n2054EntEmailRemNombre ;
		private bool n2016EntNumReferencia ;
		private bool n2009EntFechaValor ;
		private bool n1519EntNroDGIConsultas ;
		private bool n1355EntDtaHraImportacao ;
		private bool n931EntNSU ;
		private bool n983EntCodigoSeguridad ;
		private bool n835EntIdRespuesta ;
		private bool n836EntIdEmisor ;
		private bool n920EntIdCompra ;
		private bool returnInSub ;
		private bool AV12isFactura ;
		private bool AV14isTicket ;
		private bool AV15isRemito ;
		private bool AV16isResguardo ;
		private bool AV17isExportacion ;
		private bool GXt_boolean1 ;
		private bool AV28isBoleta ;
		private bool AV26isNotaCredito ;
		private bool AV27isNotaDebito ;
		private bool AV21isModVOCAtivo ;
		private bool n1133IctClaDetalle ;
		private bool n1134IctClaGlosa ;
		private bool n1132IctClaDescripcion ;
		private string A1133IctClaDetalle ;
		private string A1134IctClaGlosa ;
		/// <summary>
		/// String key part, read from the EntSerie request parameter in the dyncomponent path.
		/// </summary>
		private string A285EntSerie ;
		private string wcpOA285EntSerie ;
		private string A1518EmpVOCChave ;
		private string AV18EntExpClaVentaDsc ;
		private string A2016EntNumReferencia ;
		private string AV20EntIvaAlDia ;
		private string AV29EntSecretoProfesional ;
		private string A959EntExpClaVenta ;
		private string A1509EntIvaAlDia ;
		private string A1636EntSecretoProfesional ;
		private string A2057EntEmailTitulo ;
		private string A2056EntEmailDestCorreo ;
		private string A2055EntEmailRemIP ;
		private string A2053EntEmailRemCorreo ;
		private string A2054EntEmailRemNombre ;
		private string A983EntCodigoSeguridad ;
		private string A920EntIdCompra ;
		private string AV34telaEntTipo ;
		private string AV11MntBruto ;
		private string A1131IctClaVenta ;
		private string A1132IctClaDescripcion ;
		private GXProperties forbiddenHiddens ;
		private GXWebForm Form ;
		/// <summary>
		/// Resolved by name in both constructors: from a freshly loaded context in the top-level
		/// case and from the caller's context in the hosted case.
		/// </summary>
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// All eleven combo fields stay null until createObjects runs.
		/// </summary>
		private GXCombobox cmbEntFmaPago ;
		private GXCombobox cmbEntTipTraslado ;
		private GXCombobox cmbavEntivaaldia ;
		private GXCombobox cmbEntEstado ;
		private GXCombobox cmbavEntpagocuentaterceros ;
		private GXCombobox cmbavEntcobranzapropia ;
		private GXCombobox cmbavEntsecretoprofesional ;
		private GXCombobox cmbEntExpModVenta ;
		private GXCombobox cmbEntExpViaTransporte ;
		private GXCombobox cmbEntIndCompraME ;
		private GXCombobox cmbEntOrigem ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// The buffer arrays are grouped by their H0061x prefix. Many value arrays sit beside a
		/// bool array whose name puts n before the same attribute number. Of these groups, only
		/// H00613 holds all five key parts.
		/// </summary>
		private string[] H00612_A1518EmpVOCChave ;
		private bool[] H00612_n1518EmpVOCChave ;
		private string[] H00613_A156EmpRuc ;
		private string[] H00613_A282EntRutEmi ;
		private short[] H00613_A284EntTipo ;
		private string[] H00613_A285EntSerie ;
		private int[] H00613_A286EntNumero ;
		private short[] H00613_A292EntMntBruto ;
		private string[] H00613_A959EntExpClaVenta ;
		private bool[] H00613_n959EntExpClaVenta ;
		private string[] H00613_A1509EntIvaAlDia ;
		private bool[] H00613_n1509EntIvaAlDia ;
		private short[] H00613_A1633EntPagoCuentaTerceros ;
		private bool[] H00613_n1633EntPagoCuentaTerceros ;
		private short[] H00613_A1629EntCobranzaPropia ;
		private bool[] H00613_n1629EntCobranzaPropia ;
		private string[] H00613_A1636EntSecretoProfesional ;
		private bool[] H00613_n1636EntSecretoProfesional ;
		private string[] H00613_A1518EmpVOCChave ;
		private bool[] H00613_n1518EmpVOCChave ;
		private DateTime[] H00613_A2058EntEmailFchHorRecep ;
		private bool[] H00613_n2058EntEmailFchHorRecep ;
		private string[] H00613_A2057EntEmailTitulo ;
		private bool[] H00613_n2057EntEmailTitulo ;
		private string[] H00613_A2056EntEmailDestCorreo ;
		private bool[] H00613_n2056EntEmailDestCorreo ;
		private string[] H00613_A2055EntEmailRemIP ;
		private bool[] H00613_n2055EntEmailRemIP ;
		private string[] H00613_A2053EntEmailRemCorreo ;
		private bool[] H00613_n2053EntEmailRemCorreo ;
		private string[] H00613_A2054EntEmailRemNombre ;
		private bool[] H00613_n2054EntEmailRemNombre ;
		private short[] H00613_A1136EntOrigem ;
		private bool[] H00613_n1136EntOrigem ;
		private string[] H00613_A2016EntNumReferencia ;
		private bool[] H00613_n2016EntNumReferencia ;
		private short[] H00613_A2005EntIndCompraME ;
		private bool[] H00613_n2005EntIndCompraME ;
		private DateTime[] H00613_A2009EntFechaValor ;
		private bool[] H00613_n2009EntFechaValor ;
		private short[] H00613_A961EntExpViaTransporte ;
		private bool[] H00613_n961EntExpViaTransporte ;
		private short[] H00613_A960EntExpModVenta ;
		private bool[] H00613_n960EntExpModVenta ;
		private short[] H00613_A1519EntNroDGIConsultas ;
		private bool[] H00613_n1519EntNroDGIConsultas ;
		private short[] H00613_A1088EntEstado ;
		private bool[] H00613_n1088EntEstado ;
		private DateTime[] H00613_A1355EntDtaHraImportacao ;
		private bool[] H00613_n1355EntDtaHraImportacao ;
		private short[] H00613_A295EntTipTraslado ;
		private long[] H00613_A931EntNSU ;
		private bool[] H00613_n931EntNSU ;
		private string[] H00613_A983EntCodigoSeguridad ;
		private bool[] H00613_n983EntCodigoSeguridad ;
		private long[] H00613_A835EntIdRespuesta ;
		private bool[] H00613_n835EntIdRespuesta ;
		private long[] H00613_A836EntIdEmisor ;
		private bool[] H00613_n836EntIdEmisor ;
		private string[] H00613_A920EntIdCompra ;
		private bool[] H00613_n920EntIdCompra ;
		private short[] H00613_A488EntFmaPago ;
		private DateTime[] H00613_A294EntFchVencimiento ;
		private DateTime[] H00613_A289EntFchEmis ;
		private DateTime[] H00613_A288EntFchHorFirma ;
		private DateTime[] H00613_A291EntPerHasta ;
		private DateTime[] H00613_A290EntPerDesde ;
		private long[] H00613_A332EntCAEId ;
		private string[] H00614_A1518EmpVOCChave ;
		private bool[] H00614_n1518EmpVOCChave ;
		private string[] H00615_A1131IctClaVenta ;
		private string[] H00615_A1133IctClaDetalle ;
		private bool[] H00615_n1133IctClaDetalle ;
		private string[] H00615_A1134IctClaGlosa ;
		private bool[] H00615_n1134IctClaGlosa ;
		private string[] H00615_A1132IctClaDescripcion ;
		private bool[] H00615_n1132IctClaDescripcion ;
		private GeneXus.Application.msglist BackMsgLst ;
		private GeneXus.Application.msglist LclMsgLst ;
	}
}
