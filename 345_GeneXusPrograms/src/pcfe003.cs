/*
 * Runs one procedure over two SDT objects passed by reference. execute stores the SdtSDTEnvioCFE
 * and SdtSDTEnvioCFERetorno arguments in fields, calls initialize and then executePrivate, and
 * copies both fields back to the caller. Either constructor binds the instance to a context and to
 * that context's "Default" data store. The field list holds the shared state of a run: scalar
 * values, flags that share a number with a value, typed arrays grouped by a P000L prefix, and SDT
 * item objects. All of it lives in instance fields, so two execute calls running at once on one
 * instance would share it.
 */
using System;


using System.Web;

using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Client;
using GeneXus.Procedure;

namespace GeneXus.Programs
{
	public partial class pcfe003 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: the instance creates and owns its context instead of borrowing a
		/// caller's, and it is the only constructor that loads data stores and sets a theme.
		/// </summary>
		public pcfe003()
		{
			context = new GxContext();
			// Data stores are loaded into the new context before the lookup below. Without this
			// step, GetDataStore("Default") would run against a context that has not registered
			// any store.
			DataStoreUtil.LoadDataStores(context);
			// Both constructors fill dsDefault from the context they end up with, so dsDefault
			// always belongs to this.context.
			dsDefault = context.GetDataStore("Default");
			// IsMain is true only on this path. The other constructor sets it to false, so the
			// flag records which constructor built the instance.
			IsMain = true;
			// Only the standalone path picks a theme. An instance built over a caller's context
			// keeps whatever theme that context already has.
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested entry: runs inside an existing context. It calls neither LoadDataStores nor
		/// SetDefaultTheme, so the passed context must already be able to return "Default". Passing
		/// null fails on the GetDataStore call.
		/// </summary>
		public pcfe003( IGxContext context )
		{
			// this.context is needed because the parameter has the same name as the inherited
			// context member. Without this., the assignment would only write the parameter back to
			// itself.
			this.context = context;
			IsMain = false;
			// The order differs from the other constructor (IsMain before the lookup), but the two
			// steps do not depend on each other.
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Both parameters are ref, so the caller passes variables, not values. Any object the run
		/// leaves in AV8SDTEnvioCFE or AV174SDTEnvioCFERetorno replaces the caller's reference, and
		/// changes made in place on the passed objects are visible too, since SDTs are class
		/// instances.
		/// </summary>
		public void execute( ref SdtSDTEnvioCFE aP0_SDTEnvioCFE ,
							 ref SdtSDTEnvioCFERetorno aP1_SDTEnvioCFERetorno )
		{
			// Inside execute, the parameter names shadow the aP0_SDTEnvioCFE and
			// aP1_SDTEnvioCFERetorno fields. The arguments are kept only in AV8SDTEnvioCFE and
			// AV174SDTEnvioCFERetorno, which is where the run reads them.
			this.AV8SDTEnvioCFE = aP0_SDTEnvioCFE;
			this.AV174SDTEnvioCFERetorno = aP1_SDTEnvioCFERetorno;
			// The arguments are stored before initialize runs, and initialize runs before
			// executePrivate. So setup happens again on every execute call, not once per instance.
			initialize();
			executePrivate();
			// Write-back happens only after executePrivate returns normally. If it throws, these
			// two lines are skipped and the caller's variables keep their original references.
			aP0_SDTEnvioCFE=this.AV8SDTEnvioCFE;
			aP1_SDTEnvioCFERetorno=this.AV174SDTEnvioCFERetorno;
		}

		/// <summary>
		/// Has an empty body, so calling it frees nothing and changes no state. The context and
		/// data store stay referenced by the fields.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Several values appear twice, once with an A prefix and once with AV, for example
		/// A840EmpImpTipo and AV162EmpImpTipo. They are separate fields with different numbers, so
		/// writing one never changes the other.
		/// </summary>
		private short A840EmpImpTipo ;
		private short AV162EmpImpTipo ;
		private short AV139EmpCodDGISucursal ;
		private short AV160CFEOrigem ;
		private short AV148CFEStatus ;
		private short AV153CFETipo ;
		private short AV163CFETpoNumeracion ;
		/// <summary>
		/// short fields hold values from -32768 to 32767. A larger number assigned with a narrowing
		/// cast would wrap rather than fail.
		/// </summary>
		private short AV206Month ;
		private short AV226CFECodBarMora ;
		private short AV63RetPercSeq ;
		private short A26CFEtipo ;
		private short A75RetPercSeq ;
		private short AV142CFEIteSeq ;
		private short A78CFEIteSeq ;
		private short A79CFEIteIndFaturacao ;
		private short A1186CFEIteQtdDecimais ;
		private short AV143CFEIteCodSeq ;
		private short A91CFEIteCodSeq ;
		private short AV144CFEIteSubDescSeq ;
		private short A94CFEIteSubDescSeq ;
		private short A95CFEIteSubDescTipo ;
		private short AV145CFEIteSubAdiSeq ;
		private short A97CFEIteSubAdiSeq ;
		private short A98CFEIteSubAdiTipo ;
		private short AV146CFEIteRetPercSeq ;
		private short A100CFEIteRetPercSeq ;
		private short AV147CFESubTotSeq ;
		private short A105CFESubTotSeq ;
		private short A106CFESubTotNumero ;
		private short A108CFESubTotOrdem ;
		private short A110CFEDescAdiSeq ;
		private short A112CFEDescAdiTipo ;
		private short A113CFEDescAdiCodigo ;
		private short A116CFEDescAdiIndFaturacao ;
		private short A117CFEMeioPagSeq ;
		private short A118CFEMeioPagCodigo ;
		private short A120CFEMeioPagOrdem ;
		private short A122CFERefSeq ;
		private short A123CFERefIndGlobal ;
		private short A124CFERefTipDoc ;
		/// <summary>
		/// AV171ErrorCode pairs by name with AV173ErrorDsc, and AV216AuxErrorCode with
		/// AV217AuxErrorDsc. Each code is a short and each description a string, so a code and its
		/// text are kept in two fields that have to be set together.
		/// </summary>
		private short AV171ErrorCode ;
		private short AV181TipoLog ;
		private short AV246GXLvl453 ;
		private short A29CFEStatus ;
		private short A812CFEOrigem ;
		private short A1147CFETpoNumeracion ;
		private short A480CFEProcessamento ;
		private short A35CFEMntBruto ;
		private short A36CFEFmaPagamento ;
		private short A38CFETipTranslado ;
		private short A866CFEImpFormato ;
		private short A954CFEExpModVenta ;
		private short A955CFEExpViaTransporte ;
		private short A858CFEImpCantidad ;
		private short A1632CFEPagoCuentaTerceros ;
		private short A1628CFECobranzaPropia ;
		private short A48CFERcpTipDoc ;
		private short A976CFEEmlArchivos ;
		private short A1103CFEMndTipDoc ;
		private short A1495CFEPrmTipDoc ;
		private short A66CFETotIVATaxMinima ;
		private short A67CFETotIVATaxBasica ;
		private short A1215CFECodBarMoneda ;
		private short A1210CFECodBarTipDocumento ;
		private short A1220CFECodBarCuota ;
		private short A1219CFECodBarMora ;
		private short A447CFEEmpCodDGISucursal ;
		private short A453CFEStatusAcuse ;
		private short A1082CFETpoOperacion ;
		/// <summary>
		/// GXt_-prefixed fields come one per type: GXt_int8 short, GXt_int7 long, GXt_char6 string,
		/// GXt_dtime1 DateTime, and GXt_boolean2 to GXt_boolean5 bool. Their names carry no column
		/// or variable meaning, so read their use from the code that assigns them.
		/// </summary>
		private short GXt_int8 ;
		private short AV177NotCodigo ;
		private short AV216AuxErrorCode ;
		private short AV209FilPrmTipDocumento ;
		private short AV258GXLvl1345 ;
		private short GXT0L27 ;
		private short A1483PrmTipDocumento ;
		private short AV183CFEIteIndFaturacao ;
		/// <summary>
		/// The AV…GXV int fields are numbered GXV1 to GXV12. From GXV2 to GXV11, each one sits just
		/// above a GX_INS field, numbered 143 to 152 in order. GX_INS142, GX_INS197 and AV259GXV12
		/// stand apart. All of them are int, so they top out at 2147483647.
		/// </summary>
		private int AV234GXV1 ;
		private int AV154CFENumero ;
		private int AV225CFECodBarCuenta ;
		private int AV235GXV2 ;
		private int GX_INS143 ;
		/// <summary>
		/// A28CFENumero is an int, and so is every P000L buffer named after it (P000L14, P000L16,
		/// P000L19). A scalar and all buffers with its A-number name share one type, so changing
		/// one means changing the rest to match.
		/// </summary>
		private int A28CFENumero ;
		private int AV236GXV3 ;
		private int GX_INS144 ;
		private int AV237GXV4 ;
		private int GX_INS145 ;
		private int AV238GXV5 ;
		private int GX_INS146 ;
		private int AV239GXV6 ;
		private int GX_INS147 ;
		private int AV240GXV7 ;
		private int GX_INS148 ;
		private int AV241GXV8 ;
		private int GX_INS149 ;
		private int AV242GXV9 ;
		private int GX_INS150 ;
		private int AV243GXV10 ;
		private int GX_INS151 ;
		private int AV244GXV11 ;
		private int GX_INS152 ;
		private int A126CFERefNro ;
		private int GX_INS142 ;
		private int A55CFERcpCodPostal ;
		private int A1213CFECodBarNroCliente ;
		private int A1211CFECodBarNroDocumento ;
		private int A1218CFECodBarCuenta ;
		private int GX_INS197 ;
		private int AV259GXV12 ;
		/// <summary>
		/// Company codes are long in every place they appear: AV10EmpCodigo, A1EmpCodigo, and the
		/// A1EmpCodigo buffers of P000L2, P000L14, P000L16 and P000L19.
		/// </summary>
		private long AV10EmpCodigo ;
		private long A1EmpCodigo ;
		private long AV199CFENumReferencia ;
		private long AV204CFEFilSeqOrigem ;
		private long AV149CFEIDEmissor ;
		private long A986CFENSU ;
		private long A30CAESeq ;
		private long A523FxaCodigo ;
		private long A499CFENumReferencia ;
		private long A1494CFEPrmCodDorraVia ;
		private long AV211PrmCodigo ;
		private long A452CFEIDEmissor ;
		private long A1398CFEFilSeqOrigem ;
		private long A1068CFEPdeCodigo ;
		private long A1327CFEEnvIntentos ;
		private long A1380CFECerSequencial ;
		private long A1482PrmCodigo ;
		private long GXt_int7 ;
		/// <summary>
		/// Amounts, rates, quantities and exchange values are held as decimal, which keeps base-10
		/// fractions such as 0.1 exact where a double would round them.
		/// </summary>
		private decimal A77RetPercVal ;
		private decimal A83CFEIteQuantidade ;
		private decimal A85CFEIteValUnitario ;
		private decimal A86CFEItePercDesconto ;
		private decimal A87CFEIteValDesconto ;
		private decimal A88CFEItePercAdicional ;
		private decimal A89CFEIteValAdicional ;
		private decimal A573CFEIteOutTaxa ;
		private decimal A574CFEIteOutValor ;
		private decimal A90CFEIteValItem ;
		private decimal A876CFEIteIMESI ;
		private decimal A96CFEIteSubDescValor ;
		private decimal A99CFEIteSubAdiValor ;
		private decimal A102CFEIteRetPercTaxa ;
		private decimal A103CFEIteRetPercValSujRetencao ;
		private decimal A104CFEIteRetPercValRetencao ;
		private decimal A109CFESubTotValor ;
		private decimal A115CFEDescAdiValor ;
		private decimal A121CFEMeioPagValor ;
		private decimal A437CFECambio ;
		private decimal A435CFEEfectivo ;
		private decimal A436CFEPesoTotal ;
		/// <summary>
		/// AV203CFETotUIValor is a decimal working value. It pairs by name with AV201CFEAcimaUI and
		/// A445CFEAcimaUI, which are strings, not numbers.
		/// </summary>
		private decimal AV203CFETotUIValor ;
		private decimal A58CFETotTipCambio ;
		private decimal A59CFETotMntNaoGravado ;
		private decimal A60CFETotMntExportacao ;
		private decimal A61CFETotMntImpPercebido ;
		private decimal A62CFETotMntIVASuspenso ;
		private decimal A63CFETotMntIVAMinima ;
		private decimal A64CFETotMntIVABasica ;
		private decimal A65CFETotMntIVAOutra ;
		private decimal A68CFETotIVAMinima ;
		private decimal A69CFETotIVABasica ;
		private decimal A70CFETotIVAOutra ;
		private decimal A71CFETotMntTotal ;
		private decimal A72CFETotMntTotRetido ;
		private decimal A73CFETotMntNaoFaturavel ;
		private decimal A74CFETotMntPagar ;
		private decimal A1189CFETotMntCreditoFiscal ;
		private decimal A1627CFETotMntGrid ;
		private decimal A1216CFECodBarImpMinimo ;
		private decimal A1217CFECodBarImpTotal ;
		/// <summary>
		/// scmdbuf, Gx_emsg and AV245Pgmname are plain strings with no matching buffer array and no
		/// flag.
		/// </summary>
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string AV138EmpRuc ;
		private string Gx_emsg ;
		private string AV245Pgmname ;
		private string A49CFERcpCodPais ;
		private string A1102CFEMndRutEmi ;
		private string A1105CFEMndCodPais ;
		private string A1499CFEPrmCodPais ;
		private string A446CFEEmpRuc ;
		private string A1183CFEAnulacao ;
		private string AV194CFEAnulacao ;
		private string GXt_char6 ;
		private string A1487PrmCodPais ;
		/// <summary>
		/// A DateTime field that has never been assigned holds DateTime.MinValue, not null. Any
		/// code that needs to tell "no date" apart has to compare against that value or use a flag.
		/// </summary>
		private DateTime AV195Now ;
		private DateTime GXt_dtime1 ;
		private DateTime A1146CFEDatProcesamiento ;
		private DateTime A31CFEDatHorAssinatura ;
		private DateTime A1065CFEFchHorCambiado ;
		private DateTime A128CFERefData ;
		private DateTime A448CFEDatAssinatura ;
		private DateTime A32CFEDatEmiss ;
		private DateTime A33CFEPerDesde ;
		private DateTime A34CFEPerHasta ;
		private DateTime A37CFEDtaVencimento ;
		private DateTime A1214CFECodBarFchVencimiento ;
		/// <summary>
		/// Each n-prefixed bool shares its number and name with a value field (n840EmpImpTipo
		/// beside A840EmpImpTipo). The P000L buffer groups carry the value array and the flag array
		/// side by side, so a value and its flag come from the same row.
		/// </summary>
		private bool n840EmpImpTipo ;
		private bool n1199EmpEmiInfAdicional ;
		private bool n1269EmpSucEmlImpressao ;
		private bool n864EmpBase64PDF ;
		private bool n1507EmpIvaAlDia ;
		private bool n1500EmpContriExonerado ;
		private bool n1501EmpNormaExoneracion ;
		/// <summary>
		/// AV-prefixed bools such as AV229isError, AV227isTemCodBar and AV188isRemito have no flag
		/// partner and start as false until assigned.
		/// </summary>
		private bool AV229isError ;
		private bool AV227isTemCodBar ;
		private bool GXt_boolean2 ;
		private bool GXt_boolean3 ;
		private bool AV188isRemito ;
		private bool AV189isResguardo ;
		private bool AV190isExportacion ;
		private bool GXt_boolean4 ;
		private bool GXt_boolean5 ;
		/// <summary>
		/// returnInSub is a plain bool with no numbered partner, starting false like every other
		/// bool field.
		/// </summary>
		private bool returnInSub ;
		private bool AV157isNovoCFE ;
		private bool n85CFEIteValUnitario ;
		private bool n876CFEIteIMESI ;
		private bool n936CFEIteRetPercDescricao ;
		private bool n966CFEIteRetPerc ;
		private bool n1527CFEIteRetPercInfoAdicional ;
		private bool n1146CFEDatProcesamiento ;
		private bool n1147CFETpoNumeracion ;
		private bool n986CFENSU ;
		private bool n273CFEHASH ;
		private bool n31CFEDatHorAssinatura ;
		private bool n1376CFEAdendaImagen ;
		private bool n523FxaCodigo ;
		private bool n813CFECAEFxaApelido ;
		private bool n866CFEImpFormato ;
		private bool n919CFEIdCompra ;
		private bool n1176CFEIdCompraApodo ;
		private bool n953CFEExpClaVenta ;
		private bool n954CFEExpModVenta ;
		private bool n955CFEExpViaTransporte ;
		private bool n855CFEImp ;
		private bool n858CFEImpCantidad ;
		private bool n854CFEImpresora ;
		private bool n1190CFEInfAdicional ;
		private bool n1504CFESecretoProfesional ;
		private bool n1508CFEIvaAlDia ;
		private bool n1632CFEPagoCuentaTerceros ;
		private bool n1628CFECobranzaPropia ;
		private bool n1188CFEEmiInfAdicional ;
		private bool n1502CFEEmpContriExonerado ;
		private bool n1503CFEEmpNormaExoneracion ;
		private bool n48CFERcpTipDoc ;
		private bool n990CFERcpTipDocDsc ;
		private bool n49CFERcpCodPais ;
		private bool n50CFERcpNroDocumento ;
		private bool n898CFERcpInfoAdicional ;
		private bool n912CFERcpEndPais ;
		private bool n922CFERcpEndDstEntrega ;
		private bool n976CFEEmlArchivos ;
		private bool n1102CFEMndRutEmi ;
		private bool n1103CFEMndTipDoc ;
		private bool n1104CFEMndTipDocDsc ;
		private bool n1105CFEMndCodPais ;
		private bool n1106CFEMndNroDocumento ;
		private bool n1107CFEMndRazSocial ;
		private bool n1108CFEMndEncriptar ;
		/// <summary>
		/// A1493CFEMrcTerceiros is itself a bool yet still has the flag n1493CFEMrcTerceiros, and
		/// P000L16 buffers both. The working copy AV213CFEMrcTerceiros has no flag.
		/// </summary>
		private bool A1493CFEMrcTerceiros ;
		private bool AV213CFEMrcTerceiros ;
		private bool n1493CFEMrcTerceiros ;
		private bool n1494CFEPrmCodDorraVia ;
		private bool n1495CFEPrmTipDoc ;
		private bool n1496CFEPrmTipDocDsc ;
		private bool n1497CFEPrmNumDoc ;
		private bool n1498CFEPrmRznSoc ;
		private bool n1499CFEPrmCodPais ;
		private bool n1189CFETotMntCreditoFiscal ;
		private bool n1627CFETotMntGrid ;
		private bool n1209CFECodBarCasa ;
		private bool n1212CFECodBarCodEmpresa ;
		private bool n1213CFECodBarNroCliente ;
		private bool n1214CFECodBarFchVencimiento ;
		private bool n1215CFECodBarMoneda ;
		private bool n1216CFECodBarImpMinimo ;
		private bool n1217CFECodBarImpTotal ;
		private bool n1211CFECodBarNroDocumento ;
		private bool n1210CFECodBarTipDocumento ;
		private bool n1220CFECodBarCuota ;
		private bool n1219CFECodBarMora ;
		private bool n1218CFECodBarCuenta ;
		private bool n1398CFEFilSeqOrigem ;
		private bool A998CFEWebSincronizar ;
		private bool n1065CFEFchHorCambiado ;
		private bool n1068CFEPdeCodigo ;
		private bool n1327CFEEnvIntentos ;
		private bool n1380CFECerSequencial ;
		private bool n1183CFEAnulacao ;
		private bool n1545CFEReqGUIDEnvio ;
		/// <summary>
		/// The three validation results (AV214isCamposPropPreenchidos, AV218isNumDocPropValid,
		/// AV221isPaisValid) start false, so they read as not valid until set.
		/// </summary>
		private bool AV214isCamposPropPreenchidos ;
		private bool AV218isNumDocPropValid ;
		private bool AV221isPaisValid ;
		private bool n1485PrmNroDocumento ;
		private bool n1483PrmTipDocumento ;
		private bool n1484PrmTipDocDsc ;
		private bool n1486PrmRznSocial ;
		private bool n1487PrmCodPais ;
		/// <summary>
		/// A386CFEAdenda is buffered in P000L16 without a flag array, while A1376CFEAdendaImagen
		/// has n1376CFEAdendaImagen beside it.
		/// </summary>
		private string A386CFEAdenda ;
		private string A1376CFEAdendaImagen ;
		private string A1199EmpEmiInfAdicional ;
		private string A1269EmpSucEmlImpressao ;
		private string A864EmpBase64PDF ;
		private string A1507EmpIvaAlDia ;
		/// <summary>
		/// Four values appear as OV/AV pairs with equal numbers: 200 EmpBase64PDF, 219 EmpIvaAlDia,
		/// 207 EmpContriExonerado and 228 CFESecretoProfesional. Each pair is two independent
		/// string fields.
		/// </summary>
		private string OV200EmpBase64PDF ;
		private string AV200EmpBase64PDF ;
		private string OV219EmpIvaAlDia ;
		private string AV219EmpIvaAlDia ;
		private string AV191EmpEmiInfAdicional ;
		private string AV197EmpSucEmlImpressao ;
		private string A1500EmpContriExonerado ;
		private string A1501EmpNormaExoneracion ;
		private string OV207EmpContriExonerado ;
		private string AV207EmpContriExonerado ;
		private string AV208EmpNormaExoneracion ;
		/// <summary>
		/// AV155CFESerie and A27CFESerie are separate strings. A27CFESerie is buffered by P000L14,
		/// P000L16 and P000L19.
		/// </summary>
		private string AV155CFESerie ;
		private string AV164CAEApodo ;
		private string AV224CFECodBarCasa ;
		private string AV222CFECodBarCodEmpresa ;
		private string A27CFESerie ;
		private string A76RetPercCodigo ;
		private string A80CFEIteAgeResponsavel ;
		private string A81CFEIteNome ;
		private string A82CFEIteDescricao ;
		private string A84CFEIteUniMedida ;
		private string A92CFEIteCodTpoCodigo ;
		private string A93CFEIteCodCodigo ;
		private string A101CFEIteRetPercCodigo ;
		private string A936CFEIteRetPercDescricao ;
		private string A966CFEIteRetPerc ;
		private string A1527CFEIteRetPercInfoAdicional ;
		private string A107CFESubTotDescricao ;
		private string A111CFEDescAdiTipMovimento ;
		private string A114CFEDescAdiDescricao ;
		private string A119CFEMeioPagDescricao ;
		private string A125CFERefSerie ;
		private string A127CFERefMotivo ;
		private string AV173ErrorDsc ;
		private string OV228CFESecretoProfesional ;
		private string AV228CFESecretoProfesional ;
		private string A273CFEHASH ;
		private string AV201CFEAcimaUI ;
		private string A445CFEAcimaUI ;
		private string A813CFECAEFxaApelido ;
		private string A919CFEIdCompra ;
		private string A1176CFEIdCompraApodo ;
		private string A953CFEExpClaVenta ;
		private string A855CFEImp ;
		private string A854CFEImpresora ;
		private string A1190CFEInfAdicional ;
		private string A1504CFESecretoProfesional ;
		private string A1508CFEIvaAlDia ;
		private string A39CFEEmiRazSocial ;
		private string A40CFEEmiNomComercial ;
		private string A41CFEEmiGiroEmis ;
		private string A42CFEEmiTelefone ;
		private string A243CFEEmiTelefone2 ;
		private string A43CFEEmiEmail ;
		private string A44CFEEmiNomSucursal ;
		private string A45CFEEmiDomFiscal ;
		private string A46CFEEmiCidade ;
		private string A47CFEEmiDepartamento ;
		private string A1188CFEEmiInfAdicional ;
		private string A1502CFEEmpContriExonerado ;
		private string A1503CFEEmpNormaExoneracion ;
		private string A990CFERcpTipDocDsc ;
		private string A50CFERcpNroDocumento ;
		private string A51CFERcpRazSocial ;
		private string A52CFERcpEndereco ;
		private string A53CFERcpCidade ;
		private string A54CFERcpDepartamento ;
		private string A56CFERcpEmail ;
		private string A898CFERcpInfoAdicional ;
		private string A912CFERcpEndPais ;
		private string A922CFERcpEndDstEntrega ;
		private string A1104CFEMndTipDocDsc ;
		private string A1106CFEMndNroDocumento ;
		private string A1107CFEMndRazSocial ;
		private string A1108CFEMndEncriptar ;
		private string A1496CFEPrmTipDocDsc ;
		private string A1497CFEPrmNumDoc ;
		private string A1498CFEPrmRznSoc ;
		private string A57CFETotTipMoeda ;
		private string A1209CFECodBarCasa ;
		private string A1212CFECodBarCodEmpresa ;
		private string AV217AuxErrorDsc ;
		private string AV210FilPrmNroDocumento ;
		private string A1485PrmNroDocumento ;
		private string A1484PrmTipDocDsc ;
		private string A1486PrmRznSocial ;
		/// <summary>
		/// A1545CFEReqGUIDEnvio is a Guid value type, so it cannot be null. P000L16 carries it with
		/// the flag array n1545CFEReqGUIDEnvio.
		/// </summary>
		private Guid A1545CFEReqGUIDEnvio ;
		/// <summary>
		/// Set by both constructors from the active context's "Default" store.
		/// </summary>
		private IGxDataStore dsDefault ;
		/// <summary>
		/// These two fields share names with execute's parameters. Because the parameters shadow
		/// them inside execute, the write-back there targets the caller's variables, not these
		/// fields.
		/// </summary>
		private SdtSDTEnvioCFE aP0_SDTEnvioCFE ;
		private SdtSDTEnvioCFERetorno aP1_SDTEnvioCFERetorno ;
		/// <summary>
		/// Typed as IDataStoreProvider, the provider interface of the data layer. The P000L arrays
		/// are the result buffers named by statement prefix.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// The P000L2 group holds company columns: a long code, a string, a short, and three string
		/// values, each short and string value with its own flag array.
		/// </summary>
		private long[] P000L2_A1EmpCodigo ;
		private string[] P000L2_A156EmpRuc ;
		private short[] P000L2_A840EmpImpTipo ;
		private bool[] P000L2_n840EmpImpTipo ;
		private string[] P000L2_A1199EmpEmiInfAdicional ;
		private bool[] P000L2_n1199EmpEmiInfAdicional ;
		private string[] P000L2_A1269EmpSucEmlImpressao ;
		private bool[] P000L2_n1269EmpSucEmlImpressao ;
		private string[] P000L2_A864EmpBase64PDF ;
		private bool[] P000L2_n864EmpBase64PDF ;
		private string[] P000L2_A1507EmpIvaAlDia ;
		private bool[] P000L2_n1507EmpIvaAlDia ;
		/// <summary>
		/// The P000L3 group repeats the EmpRuc string and adds the two exoneration strings, each
		/// with a flag array. The matching scalars are A1500EmpContriExonerado and
		/// A1501EmpNormaExoneracion.
		/// </summary>
		private string[] P000L3_A156EmpRuc ;
		private string[] P000L3_A1500EmpContriExonerado ;
		private bool[] P000L3_n1500EmpContriExonerado ;
		private string[] P000L3_A1501EmpNormaExoneracion ;
		private bool[] P000L3_n1501EmpNormaExoneracion ;
		/// <summary>
		/// The P000L14 group carries six columns: number, series, type, company code, status and
		/// origin. Their types (int, string, short, long, short, short) match A28, A27, A26, A1,
		/// A29 and A812.
		/// </summary>
		private int[] P000L14_A28CFENumero ;
		private string[] P000L14_A27CFESerie ;
		private short[] P000L14_A26CFEtipo ;
		private long[] P000L14_A1EmpCodigo ;
		private short[] P000L14_A29CFEStatus ;
		private short[] P000L14_A812CFEOrigem ;
		/// <summary>
		/// The P000L16 group is the widest. It buffers the full document row: code-bar values,
		/// dates, signatures, issuer, receiver, third-party, totals and tax amounts. Nearly every
		/// optional column has a bool flag array listed right after its value array.
		/// </summary>
		private short[] P000L16_A1215CFECodBarMoneda ;
		private bool[] P000L16_n1215CFECodBarMoneda ;
		private decimal[] P000L16_A1216CFECodBarImpMinimo ;
		private bool[] P000L16_n1216CFECodBarImpMinimo ;
		private decimal[] P000L16_A1217CFECodBarImpTotal ;
		private bool[] P000L16_n1217CFECodBarImpTotal ;
		private int[] P000L16_A1211CFECodBarNroDocumento ;
		private bool[] P000L16_n1211CFECodBarNroDocumento ;
		private short[] P000L16_A1210CFECodBarTipDocumento ;
		private bool[] P000L16_n1210CFECodBarTipDocumento ;
		private short[] P000L16_A1220CFECodBarCuota ;
		private bool[] P000L16_n1220CFECodBarCuota ;
		private short[] P000L16_A1219CFECodBarMora ;
		private bool[] P000L16_n1219CFECodBarMora ;
		private int[] P000L16_A1218CFECodBarCuenta ;
		private bool[] P000L16_n1218CFECodBarCuenta ;
		private Guid[] P000L16_A1545CFEReqGUIDEnvio ;
		private bool[] P000L16_n1545CFEReqGUIDEnvio ;
		private int[] P000L16_A28CFENumero ;
		private string[] P000L16_A27CFESerie ;
		private short[] P000L16_A26CFEtipo ;
		private long[] P000L16_A1EmpCodigo ;
		private long[] P000L16_A1380CFECerSequencial ;
		private bool[] P000L16_n1380CFECerSequencial ;
		private string[] P000L16_A1183CFEAnulacao ;
		private bool[] P000L16_n1183CFEAnulacao ;
		private DateTime[] P000L16_A1146CFEDatProcesamiento ;
		private bool[] P000L16_n1146CFEDatProcesamiento ;
		private string[] P000L16_A855CFEImp ;
		private bool[] P000L16_n855CFEImp ;
		private short[] P000L16_A858CFEImpCantidad ;
		private bool[] P000L16_n858CFEImpCantidad ;
		private string[] P000L16_A854CFEImpresora ;
		private bool[] P000L16_n854CFEImpresora ;
		private short[] P000L16_A29CFEStatus ;
		private short[] P000L16_A812CFEOrigem ;
		private short[] P000L16_A480CFEProcessamento ;
		private string[] P000L16_A273CFEHASH ;
		private bool[] P000L16_n273CFEHASH ;
		private DateTime[] P000L16_A448CFEDatAssinatura ;
		private DateTime[] P000L16_A31CFEDatHorAssinatura ;
		private bool[] P000L16_n31CFEDatHorAssinatura ;
		private DateTime[] P000L16_A32CFEDatEmiss ;
		private DateTime[] P000L16_A33CFEPerDesde ;
		private DateTime[] P000L16_A34CFEPerHasta ;
		private short[] P000L16_A35CFEMntBruto ;
		private short[] P000L16_A36CFEFmaPagamento ;
		private DateTime[] P000L16_A37CFEDtaVencimento ;
		private short[] P000L16_A38CFETipTranslado ;
		private string[] P000L16_A386CFEAdenda ;
		private string[] P000L16_A1376CFEAdendaImagen ;
		private bool[] P000L16_n1376CFEAdendaImagen ;
		/// <summary>
		/// A30CAESeq and A523FxaCodigo are both long, but only A523FxaCodigo has a flag array, here
		/// and as n523FxaCodigo.
		/// </summary>
		private long[] P000L16_A30CAESeq ;
		private long[] P000L16_A523FxaCodigo ;
		private bool[] P000L16_n523FxaCodigo ;
		private decimal[] P000L16_A437CFECambio ;
		private decimal[] P000L16_A435CFEEfectivo ;
		private decimal[] P000L16_A436CFEPesoTotal ;
		private string[] P000L16_A445CFEAcimaUI ;
		private long[] P000L16_A499CFENumReferencia ;
		private string[] P000L16_A813CFECAEFxaApelido ;
		private bool[] P000L16_n813CFECAEFxaApelido ;
		private string[] P000L16_A1190CFEInfAdicional ;
		private bool[] P000L16_n1190CFEInfAdicional ;
		private string[] P000L16_A953CFEExpClaVenta ;
		private bool[] P000L16_n953CFEExpClaVenta ;
		private short[] P000L16_A954CFEExpModVenta ;
		private bool[] P000L16_n954CFEExpModVenta ;
		private short[] P000L16_A955CFEExpViaTransporte ;
		private bool[] P000L16_n955CFEExpViaTransporte ;
		private short[] P000L16_A1632CFEPagoCuentaTerceros ;
		private bool[] P000L16_n1632CFEPagoCuentaTerceros ;
		private short[] P000L16_A1628CFECobranzaPropia ;
		private bool[] P000L16_n1628CFECobranzaPropia ;
		private string[] P000L16_A1504CFESecretoProfesional ;
		private bool[] P000L16_n1504CFESecretoProfesional ;
		private string[] P000L16_A1508CFEIvaAlDia ;
		private bool[] P000L16_n1508CFEIvaAlDia ;
		private string[] P000L16_A39CFEEmiRazSocial ;
		private string[] P000L16_A40CFEEmiNomComercial ;
		private string[] P000L16_A41CFEEmiGiroEmis ;
		private string[] P000L16_A42CFEEmiTelefone ;
		private string[] P000L16_A243CFEEmiTelefone2 ;
		private string[] P000L16_A43CFEEmiEmail ;
		private string[] P000L16_A44CFEEmiNomSucursal ;
		private string[] P000L16_A45CFEEmiDomFiscal ;
		private string[] P000L16_A46CFEEmiCidade ;
		private string[] P000L16_A47CFEEmiDepartamento ;
		private string[] P000L16_A1188CFEEmiInfAdicional ;
		private bool[] P000L16_n1188CFEEmiInfAdicional ;
		private string[] P000L16_A1502CFEEmpContriExonerado ;
		private bool[] P000L16_n1502CFEEmpContriExonerado ;
		private string[] P000L16_A1503CFEEmpNormaExoneracion ;
		private bool[] P000L16_n1503CFEEmpNormaExoneracion ;
		private short[] P000L16_A48CFERcpTipDoc ;
		private bool[] P000L16_n48CFERcpTipDoc ;
		private string[] P000L16_A49CFERcpCodPais ;
		private bool[] P000L16_n49CFERcpCodPais ;
		private string[] P000L16_A50CFERcpNroDocumento ;
		private bool[] P000L16_n50CFERcpNroDocumento ;
		private string[] P000L16_A51CFERcpRazSocial ;
		private string[] P000L16_A52CFERcpEndereco ;
		private string[] P000L16_A53CFERcpCidade ;
		private string[] P000L16_A54CFERcpDepartamento ;
		private int[] P000L16_A55CFERcpCodPostal ;
		private string[] P000L16_A56CFERcpEmail ;
		private string[] P000L16_A898CFERcpInfoAdicional ;
		private bool[] P000L16_n898CFERcpInfoAdicional ;
		private string[] P000L16_A912CFERcpEndPais ;
		private bool[] P000L16_n912CFERcpEndPais ;
		private string[] P000L16_A922CFERcpEndDstEntrega ;
		private bool[] P000L16_n922CFERcpEndDstEntrega ;
		private short[] P000L16_A976CFEEmlArchivos ;
		private bool[] P000L16_n976CFEEmlArchivos ;
		private bool[] P000L16_A1493CFEMrcTerceiros ;
		private bool[] P000L16_n1493CFEMrcTerceiros ;
		private long[] P000L16_A1494CFEPrmCodDorraVia ;
		private bool[] P000L16_n1494CFEPrmCodDorraVia ;
		private short[] P000L16_A1495CFEPrmTipDoc ;
		private bool[] P000L16_n1495CFEPrmTipDoc ;
		private string[] P000L16_A1496CFEPrmTipDocDsc ;
		private bool[] P000L16_n1496CFEPrmTipDocDsc ;
		private string[] P000L16_A1497CFEPrmNumDoc ;
		private bool[] P000L16_n1497CFEPrmNumDoc ;
		private string[] P000L16_A1498CFEPrmRznSoc ;
		private bool[] P000L16_n1498CFEPrmRznSoc ;
		private string[] P000L16_A1499CFEPrmCodPais ;
		private bool[] P000L16_n1499CFEPrmCodPais ;
		/// <summary>
		/// The totals columns from A57CFETotTipMoeda to A74CFETotMntPagar have no flag arrays. Only
		/// A1189CFETotMntCreditoFiscal and A1627CFETotMntGrid carry one.
		/// </summary>
		private string[] P000L16_A57CFETotTipMoeda ;
		private decimal[] P000L16_A58CFETotTipCambio ;
		private decimal[] P000L16_A59CFETotMntNaoGravado ;
		private decimal[] P000L16_A60CFETotMntExportacao ;
		private decimal[] P000L16_A61CFETotMntImpPercebido ;
		private decimal[] P000L16_A62CFETotMntIVASuspenso ;
		private decimal[] P000L16_A63CFETotMntIVAMinima ;
		private decimal[] P000L16_A64CFETotMntIVABasica ;
		private decimal[] P000L16_A65CFETotMntIVAOutra ;
		private short[] P000L16_A66CFETotIVATaxMinima ;
		private short[] P000L16_A67CFETotIVATaxBasica ;
		private decimal[] P000L16_A68CFETotIVAMinima ;
		private decimal[] P000L16_A69CFETotIVABasica ;
		private decimal[] P000L16_A70CFETotIVAOutra ;
		private decimal[] P000L16_A71CFETotMntTotal ;
		private decimal[] P000L16_A72CFETotMntTotRetido ;
		private decimal[] P000L16_A73CFETotMntNaoFaturavel ;
		private decimal[] P000L16_A74CFETotMntPagar ;
		private decimal[] P000L16_A1189CFETotMntCreditoFiscal ;
		private bool[] P000L16_n1189CFETotMntCreditoFiscal ;
		private decimal[] P000L16_A1627CFETotMntGrid ;
		private bool[] P000L16_n1627CFETotMntGrid ;
		private string[] P000L16_A446CFEEmpRuc ;
		private short[] P000L16_A447CFEEmpCodDGISucursal ;
		private string[] P000L16_A1209CFECodBarCasa ;
		private bool[] P000L16_n1209CFECodBarCasa ;
		private string[] P000L16_A1212CFECodBarCodEmpresa ;
		private bool[] P000L16_n1212CFECodBarCodEmpresa ;
		private int[] P000L16_A1213CFECodBarNroCliente ;
		private bool[] P000L16_n1213CFECodBarNroCliente ;
		private DateTime[] P000L16_A1214CFECodBarFchVencimiento ;
		private bool[] P000L16_n1214CFECodBarFchVencimiento ;
		/// <summary>
		/// The P000L19 group adds the item sequence A78CFEIteSeq to the same four columns that
		/// begin P000L14 (number, series, type, company code).
		/// </summary>
		private short[] P000L19_A78CFEIteSeq ;
		private int[] P000L19_A28CFENumero ;
		private string[] P000L19_A27CFESerie ;
		private short[] P000L19_A26CFEtipo ;
		private long[] P000L19_A1EmpCodigo ;
		/// <summary>
		/// The P000L29 group carries the Prm columns: a document number, type and description, a
		/// name, a country code and a long code, all but the EmpRuc string and the code flagged.
		/// </summary>
		private string[] P000L29_A1485PrmNroDocumento ;
		private bool[] P000L29_n1485PrmNroDocumento ;
		private short[] P000L29_A1483PrmTipDocumento ;
		private bool[] P000L29_n1483PrmTipDocumento ;
		private string[] P000L29_A156EmpRuc ;
		private string[] P000L29_A1484PrmTipDocDsc ;
		private bool[] P000L29_n1484PrmTipDocDsc ;
		private string[] P000L29_A1486PrmRznSocial ;
		private bool[] P000L29_n1486PrmRznSocial ;
		private string[] P000L29_A1487PrmCodPais ;
		private bool[] P000L29_n1487PrmCodPais ;
		private long[] P000L29_A1482PrmCodigo ;
		/// <summary>
		/// AV175SDTCreaNotificacion and its Notificacion item are separate from the input and
		/// return SDTs. Nothing links them to the caller except through the run's own code.
		/// </summary>
		private SdtSDTCreaNotificacion AV175SDTCreaNotificacion ;
		private SdtSDTCreaNotificacion_Notificacion AV176SDTCreaNotificacion_Notificacion ;
		/// <summary>
		/// Holds the first execute argument from the moment execute stores it until it is copied
		/// back.
		/// </summary>
		private SdtSDTEnvioCFE AV8SDTEnvioCFE ;
		/// <summary>
		/// The item fields follow the type-name chain from SdtSDTEnvioCFE: _CFEItem, then
		/// _CFEItem_Item with its CodItem, SubDescuento, SubRecargo and RetencPercep items, plus
		/// the CFE-level STI, DRG, MediosPago, Referencia and Totales_RetencPercepTot items.
		/// </summary>
		private SdtSDTEnvioCFE_CFEItem AV9SDTEnvioCFE_CFE ;
		private SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem AV58SDTEnvioCFE_RetencPercep_Item ;
		private SdtSDTEnvioCFE_CFEItem_Item AV66SDTEnvioCFE_Detale_Item ;
		private SdtSDTEnvioCFE_CFEItem_Item_CodItemItem AV81SDTEnvioCFE_Detale_Item_CodItem ;
		private SdtSDTEnvioCFE_CFEItem_Item_SubDescuentoItem AV86SDTEnvioCFE_Detale_Item_SubDescuento ;
		private SdtSDTEnvioCFE_CFEItem_Item_SubRecargoItem AV93SDTEnvioCFE_Detale_Item_SubRecargo ;
		private SdtSDTEnvioCFE_CFEItem_Item_RetencPercepItem AV94SDTEnvioCFE_Detale_Item_RetencPercep ;
		private SdtSDTEnvioCFE_CFEItem_STIItem AV131SDTEnvioCFE_SubTotInfo_Item ;
		private SdtSDTEnvioCFE_CFEItem_DRGItem AV130SDTEnvioCFE_DscRcgGlobal_Item ;
		private SdtSDTEnvioCFE_CFEItem_MediosPagoItem AV116SDTEnvioCFE_MediosPago_Item ;
		private SdtSDTEnvioCFE_CFEItem_ReferenciaItem AV122SDTEnvioCFE_Referencia_Item ;
		/// <summary>
		/// Holds the second execute argument. The reference left here when executePrivate returns
		/// is what the caller receives.
		/// </summary>
		private SdtSDTEnvioCFERetorno AV174SDTEnvioCFERetorno ;
	}

}
