/*
 * Converts one incoming CFE envelope item into a SdtSDTCFE001 record for a given company code. The
 * execute entry point stores the company code and the envelope, runs initialize and then
 * ExecutePrivate, and returns the record that ExecutePrivate built. ExecutePrivate copies the
 * header, totals, receiver, mandante and emitter fields one by one, then decides whether to fill
 * the goods-owner block and which barcode variant applies. It then walks each nested input
 * collection and appends a new output entry per element. The helper pnuc010 classifies the CFE
 * type, and pcfe102 supplies the barcode document type. All working variables are instance fields
 * that every call overwrites, and cleanup runs at the end of ExecutePrivate.
 */
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using System;
using GeneXus.Search;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public class pnuc128 : GXProcedure {
		/// <summary>
		/// Receives the document type that pcfe102 returns in either barcode branch before it is
		/// stored on the output record.
		/// </summary>
		private short GXt_int6 ;
		/// <summary>
		/// AV54GXV1 through AV63GXV10 are the 1-based indexes of the ten while loops in
		/// ExecutePrivate, one per collection walked: totals ret/perc, detail items, the four
		/// per-item lists, subtotals, global discounts and surcharges, payment means and
		/// references.
		/// </summary>
		private int AV54GXV1 ;
		private int AV55GXV2 ;
		private int AV56GXV3 ;
		private int AV57GXV4 ;
		private int AV58GXV5 ;
		private int AV59GXV6 ;
		private int AV60GXV7 ;
		private int AV61GXV8 ;
		private int AV62GXV9 ;
		private int AV63GXV10 ;
		private long AV14EmpCodigo ;
		/// <summary>
		/// GXt_boolean1 to GXt_boolean5 only serve as out targets for the pnuc010 call; their
		/// values are not read afterwards.
		/// </summary>
		private bool GXt_boolean1 ;
		private bool GXt_boolean2 ;
		/// <summary>
		/// Set by pnuc010 from the CFE type; when true, it allows the goods-owner check that can
		/// mark the record as carrying third-party goods.
		/// </summary>
		private bool AV51isRemito ;
		private bool GXt_boolean3 ;
		private bool GXt_boolean4 ;
		private bool AV53isCuentaAjena ;
		private bool GXt_boolean5 ;
		private bool AV52CFEMrcTerceiros ;
		/// <summary>
		/// Input envelope passed to execute or executeSubmit; ExecutePrivate only reads from it and
		/// never changes it.
		/// </summary>
		private SdtSDTEnvioCFE_CFEItem AV36SDTEnvioCFE_CFE ;
		/// <summary>
		/// Output record; ExecutePrivate replaces it with a fresh instance, and execute hands that
		/// instance back to the caller.
		/// </summary>
		private SdtSDTCFE001 AV17SDTCFE001 ;
		/// <summary>
		/// The fields from here to AV32SDTCFE001_Refer pair an input element type with its output
		/// counterpart. Each loop reads one input element and builds one new output element per
		/// pass.
		/// </summary>
		private SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem AV38SDTEnvioCFE_CFE_RetPerc ;
		private SdtSDTCFE001_RetPercItem AV18SDTCFE001_RetPerc ;
		private SdtSDTEnvioCFE_CFEItem_Item AV39SDTEnvioCFE_CFE_Item ;
		private SdtSDTCFE001_ItensItem AV24SDTCFE001_Item ;
		private SdtSDTEnvioCFE_CFEItem_Item_CodItemItem AV41SDTEnvioCFE_CFE_Item_Codi ;
		private SdtSDTCFE001_ItensItem_CodiItem AV25SDTCFE001_Item_Codi ;
		private SdtSDTEnvioCFE_CFEItem_Item_SubDescuentoItem AV42SDTEnvioCFE_CFE_Item_SubDescuento ;
		private SdtSDTCFE001_ItensItem_SubDescItem AV26SDTCFE001_Item_SubDesc ;
		private SdtSDTEnvioCFE_CFEItem_Item_SubRecargoItem AV44SDTEnvioCFE_CFE_Item_SubRecargo ;
		private SdtSDTCFE001_ItensItem_SubAdicItem AV27SDTCFE001_Item_SubAdic ;
		private SdtSDTEnvioCFE_CFEItem_Item_RetencPercepItem AV43SDTEnvioCFE_CFE_Item_RetencPercep ;
		private SdtSDTCFE001_ItensItem_ItensRetPercItem AV28SDTCFE001_Item_RetPerc ;
		private SdtSDTEnvioCFE_CFEItem_STIItem AV47SDTEnvioCFE_CFE_SubTot ;
		private SdtSDTCFE001_SubTotItem AV29SDTCFE001_SubTot ;
		private SdtSDTEnvioCFE_CFEItem_DRGItem AV48SDTEnvioCFE_CFE_DscRcgGlobal ;
		private SdtSDTCFE001_DescAdiItem AV30SDTCFE001_DescAdi ;
		private SdtSDTEnvioCFE_CFEItem_MediosPagoItem AV49SDTEnvioCFE_CFE_MediosPago ;
		private SdtSDTCFE001_MeioPagItem AV31SDTCFE001_MeioPag ;
		private SdtSDTEnvioCFE_CFEItem_ReferenciaItem AV50SDTEnvioCFE_CFE_Referencia ;
		private SdtSDTCFE001_ReferItem AV32SDTCFE001_Refer ;
		/// <summary>
		/// Out target used by executeUdp when it calls execute; it ends up referencing the same
		/// object that executeUdp returns.
		/// </summary>
		private SdtSDTCFE001 aP2_SDTCFE001 ;
		/// <summary>
		/// Standalone constructor that creates its own context and loads the data stores. It sets
		/// IsMain so that cleanup also closes the database connections.
		/// </summary>
		public pnuc128( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Constructor for calls from another program; it reuses the caller's context, and IsMain
		/// is false so cleanup leaves the shared connections open.
		/// </summary>
		public pnuc128( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// A record is created here and again in initialize, and ExecutePrivate replaces it once
		/// more. The caller therefore receives only the record built in ExecutePrivate, filled
		/// purely from the envelope and the company code.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							 SdtSDTEnvioCFE_CFEItem aP1_SDTEnvioCFE_CFE ,
							 out SdtSDTCFE001 aP2_SDTCFE001 )
		{
			this.AV14EmpCodigo = aP0_EmpCodigo;
			this.AV36SDTEnvioCFE_CFE = aP1_SDTEnvioCFE_CFE;
			this.AV17SDTCFE001 = new SdtSDTCFE001(context) ;
			initialize();
			ExecutePrivate();
			aP2_SDTCFE001=this.AV17SDTCFE001;
		}

		/// <summary>
		/// Function-style wrapper around execute that returns the built record instead of using an
		/// out parameter; the value is also left in aP2_SDTCFE001.
		/// </summary>
		public SdtSDTCFE001 executeUdp( long aP0_EmpCodigo ,
										SdtSDTEnvioCFE_CFEItem aP1_SDTEnvioCFE_CFE )
		{
			execute(aP0_EmpCodigo, aP1_SDTEnvioCFE_CFE, out aP2_SDTCFE001);
			return AV17SDTCFE001 ;
		}

		/// <summary>
		/// Stores the same inputs as execute but does not call initialize itself and runs through
		/// SubmitImpl. The out parameter is taken from AV17SDTCFE001 once SubmitImpl returns.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
								   SdtSDTEnvioCFE_CFEItem aP1_SDTEnvioCFE_CFE ,
								   out SdtSDTCFE001 aP2_SDTCFE001 )
		{
			this.AV14EmpCodigo = aP0_EmpCodigo;
			this.AV36SDTEnvioCFE_CFE = aP1_SDTEnvioCFE_CFE;
			this.AV17SDTCFE001 = new SdtSDTCFE001(context) ;
			SubmitImpl();
			aP2_SDTCFE001=this.AV17SDTCFE001;
		}

		protected override void ExecutePrivate( )
		{
			// Resets the discarded flags before the call so no value from an earlier run is left
			// in them.
			GXt_boolean1 = false;
			GXt_boolean2 = false;
			GXt_boolean3 = false;
			GXt_boolean4 = false;
			GXt_boolean5 = false;
			// pnuc010 turns the CFE type into seven flags. Of these, this method later reads only
			// AV51isRemito, which gates the goods-owner block.
			new pnuc010(context ).execute(  AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe, out  GXt_boolean1, out  GXt_boolean2, out  AV51isRemito, out  GXt_boolean3, out  GXt_boolean4, out  AV53isCuentaAjena, out  GXt_boolean5) ;
			// Starts from a new empty record, so nothing set before this method ran, by execute or
			// initialize, survives into the result.
			AV17SDTCFE001 = new SdtSDTCFE001(context);
			AV17SDTCFE001.gxTpr_Empcodigo = AV14EmpCodigo;
			AV17SDTCFE001.gxTpr_Cfetipo = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe;
			AV17SDTCFE001.gxTpr_Cfeserie = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie;
			AV17SDTCFE001.gxTpr_Cfenumero = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
			AV17SDTCFE001.gxTpr_Cfeidcompra = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeidcompra;
			AV17SDTCFE001.gxTpr_Cfeidcompraapodo = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeidcompraapodo;
			AV17SDTCFE001.gxTpr_Cfeexpclaventa = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpclaventa;
			AV17SDTCFE001.gxTpr_Cfeexpmodventa = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpmodventa;
			AV17SDTCFE001.gxTpr_Cfeexpviatransporte = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpviatransporte;
			AV17SDTCFE001.gxTpr_Cfeimpformato = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpformato;
			AV17SDTCFE001.gxTpr_Cfecaefxaapelido = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Caeapodo;
			AV17SDTCFE001.gxTpr_Cfeacimaui = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeacimaui;
			AV17SDTCFE001.gxTpr_Cfecambio = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfecambio;
			AV17SDTCFE001.gxTpr_Cfepesototal = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfepesototal;
			AV17SDTCFE001.gxTpr_Cfeefectivo = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeefectivo;
			AV17SDTCFE001.gxTpr_Cfeadenda = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeadenda;
			AV17SDTCFE001.gxTpr_Cfeadendaimagen = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeadendaimagen;
			AV17SDTCFE001.gxTpr_Cfetiptranslado = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipotraslado;
			AV17SDTCFE001.gxTpr_Cfedtavencimento = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchvenc;
			AV17SDTCFE001.gxTpr_Cfefmapagamento = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefmapago;
			AV17SDTCFE001.gxTpr_Cfemntbruto = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfemntbruto;
			AV17SDTCFE001.gxTpr_Cfeperhasta = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeperiodohasta;
			AV17SDTCFE001.gxTpr_Cfeperdesde = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeperiododesde;
			AV17SDTCFE001.gxTpr_Cfedatemiss = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchemis;
			AV17SDTCFE001.gxTpr_Cfefechavalor = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefechavalor;
			// The same signature timestamp from the envelope root fills both the date-time and the
			// date field of the record.
			AV17SDTCFE001.gxTpr_Cfedathorassinatura = AV36SDTEnvioCFE_CFE.gxTpr_Cfedathorassinatura;
			AV17SDTCFE001.gxTpr_Cfedatassinatura = AV36SDTEnvioCFE_CFE.gxTpr_Cfedathorassinatura;
			AV17SDTCFE001.gxTpr_Cfehash = AV36SDTEnvioCFE_CFE.gxTpr_Cfehash;
			// Processing state, import flag and origin are fixed constants here, not taken from
			// the envelope.
			AV17SDTCFE001.gxTpr_Cfeprocessamento = 1;
			AV17SDTCFE001.gxTpr_Cfestatus = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus;
			AV17SDTCFE001.gxTpr_Cfenumreferencia = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenumreferencia;
			AV17SDTCFE001.gxTpr_Cfeimpresora = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpresora;
			AV17SDTCFE001.gxTpr_Cfeimp = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimp;
			AV17SDTCFE001.gxTpr_Cfeimpcantidad = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpcantidad;
			AV17SDTCFE001.gxTpr_Cfeimportarcbd = "N";
			AV17SDTCFE001.gxTpr_Cfeorigem = 4;
			// Taken from the envelope root rather than from the Iddoc block, like the hash and the
			// signature timestamp above.
			AV17SDTCFE001.gxTpr_Cfefilseqorigem = AV36SDTEnvioCFE_CFE.gxTpr_Cfefilseqorigem;
			AV17SDTCFE001.gxTpr_Caeseq = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Caeseq;
			// The special CAE type is stored only when the text is not blank after right-trimming.
			// It is parsed with "." as the decimal separator and cast to short, so "3" becomes 3.
			// A blank value leaves the record's default untouched.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocae)) )
			{
				AV17SDTCFE001.gxTpr_Caetipoespecial = (short)(NumberUtil.Val( AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocae, "."));
			}
			AV17SDTCFE001.gxTpr_Cfetpooperacion = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetpooperacion;
			AV17SDTCFE001.gxTpr_Cfeinfadicional = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeinfadicional;
			AV17SDTCFE001.gxTpr_Cfesecretoprofesional = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfesecretoprofesional;
			AV17SDTCFE001.gxTpr_Cfepagocuentaterceros = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfepagocuentaterceros;
			AV17SDTCFE001.gxTpr_Cfecobranzapropia = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfecobranzapropia;
			AV17SDTCFE001.gxTpr_Cfeindcomprame = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeindcomprame;
			// Totals block: every amount and tax rate is copied straight from gxTpr_Totales with
			// no recalculation, so the output totals match the envelope even if they disagree with
			// the item lines.
			AV17SDTCFE001.gxTpr_Cfetotmntpagar = AV36SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntpagar;
			AV17SDTCFE001.gxTpr_Cfetotmntnaofaturavel = AV36SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmontonf;
			AV17SDTCFE001.gxTpr_Cfetotmnttotretido = AV36SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmnttotretenido;
			AV17SDTCFE001.gxTpr_Cfetotmnttotal = AV36SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmnttotal;
			AV17SDTCFE001.gxTpr_Cfetotivaoutra = AV36SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivaotra;
			AV17SDTCFE001.gxTpr_Cfetotivabasica = AV36SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivatasabasica;
			AV17SDTCFE001.gxTpr_Cfetotivaminima = AV36SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivatasamin;
			AV17SDTCFE001.gxTpr_Cfetotivataxbasica = AV36SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totivatasabasica;
			AV17SDTCFE001.gxTpr_Cfetotivataxminima = AV36SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totivatasamin;
			AV17SDTCFE001.gxTpr_Cfetotmntivaoutra = AV36SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivaotra;
			AV17SDTCFE001.gxTpr_Cfetotmntivabasica = AV36SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivatasabasica;
			AV17SDTCFE001.gxTpr_Cfetotmntivaminima = AV36SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivatasamin;
			AV17SDTCFE001.gxTpr_Cfetotmntivasuspenso = AV36SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivaensusp;
			AV17SDTCFE001.gxTpr_Cfetotmntimppercebido = AV36SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntimpuestoperc;
			AV17SDTCFE001.gxTpr_Cfetotmntexportacao = AV36SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntexpoyasim;
			AV17SDTCFE001.gxTpr_Cfetotmntnaogravado = AV36SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnogrv;
			AV17SDTCFE001.gxTpr_Cfetottipcambio = AV36SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Tottpocambio;
			AV17SDTCFE001.gxTpr_Cfetottipmoeda = AV36SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Tottpomoneda;
			AV17SDTCFE001.gxTpr_Cfetotmntcreditofiscal = AV36SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntcreditofiscal;
			// Receiver data copied field by field from gxTpr_Receptor.
			AV17SDTCFE001.gxTpr_Cfercpemail = AV36SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcorreorecep;
			AV17SDTCFE001.gxTpr_Cfercpinfoadicional = AV36SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpinfadirecep;
			AV17SDTCFE001.gxTpr_Cfercpcodpostal = AV36SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcp;
			AV17SDTCFE001.gxTpr_Cfercpdepartamento = AV36SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdeptorecep;
			AV17SDTCFE001.gxTpr_Cfercpcidade = AV36SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpciudadrecep;
			AV17SDTCFE001.gxTpr_Cfercpendereco = AV36SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdirrecep;
			AV17SDTCFE001.gxTpr_Cfercprazsocial = AV36SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcprznsocrecep;
			AV17SDTCFE001.gxTpr_Cfercpnrodocumento = AV36SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdocrecep;
			AV17SDTCFE001.gxTpr_Cfercpcodpais = AV36SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcodpaisrecep;
			AV17SDTCFE001.gxTpr_Cfercptipdoc = AV36SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep;
			AV17SDTCFE001.gxTpr_Cfercptipdocdsc = AV36SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocdscrecep;
			AV17SDTCFE001.gxTpr_Cfercpendpais = AV36SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdirpaisrecep;
			AV17SDTCFE001.gxTpr_Cfercpenddstentrega = AV36SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdstentregarecep;
			AV17SDTCFE001.gxTpr_Cfeemlarchivos = AV36SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpemlarchivos;
			// Mandante data copied field by field from gxTpr_Mandante.
			AV17SDTCFE001.gxTpr_Cfemndrutemi = AV36SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndrutemi;
			AV17SDTCFE001.gxTpr_Cfemndtipdoc = AV36SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndtipdoc;
			AV17SDTCFE001.gxTpr_Cfemndtipdocdsc = AV36SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndtipdocdsc;
			AV17SDTCFE001.gxTpr_Cfemndcodpais = AV36SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndcodpais;
			AV17SDTCFE001.gxTpr_Cfemndnrodocumento = AV36SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndnrodocumento;
			AV17SDTCFE001.gxTpr_Cfemndrazsocial = AV36SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndrazsocial;
			AV17SDTCFE001.gxTpr_Cfemndencriptar = AV36SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndencriptar;
			// This local flag is cleared, but the checks that follow set and test the
			// Cfemrcterceiros field on the output record instead.
			AV52CFEMrcTerceiros = false;
			// Third-party goods are flagged only for a remito, and only when at least one owner
			// field is present. That field can be a nonzero document type, or a non-blank document
			// number, document description, company name or country code. For example, a remito
			// whose only owner field is a country code still sets the flag.
			if ( AV51isRemito && ( ( AV36SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento != 0 ) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmnrodocumento)) ) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocdsc)) ) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmrznsocial)) ) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmcodpais)) ) ) )
			{
				AV17SDTCFE001.gxTpr_Cfemrcterceiros = true;
			}
			// The owner fields are copied only when the flag on the output record is set. In this
			// method that happens only through the check above, so a document that is not a remito
			// never gets them.
			if ( AV17SDTCFE001.gxTpr_Cfemrcterceiros )
			{
				AV17SDTCFE001.gxTpr_Cfeprmtipdoc = AV36SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento;
				AV17SDTCFE001.gxTpr_Cfeprmtipdocdsc = AV36SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocdsc;
				AV17SDTCFE001.gxTpr_Cfeprmnumdoc = AV36SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmnrodocumento;
				AV17SDTCFE001.gxTpr_Cfeprmrznsoc = AV36SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmrznsocial;
				AV17SDTCFE001.gxTpr_Cfeprmcodpais = AV36SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmcodpais;
			}
			// Emitter data copied field by field from gxTpr_Emisor.
			AV17SDTCFE001.gxTpr_Cfeemidepartamento = AV36SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emidepartamento;
			AV17SDTCFE001.gxTpr_Cfeemicidade = AV36SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emiciudad;
			AV17SDTCFE001.gxTpr_Cfeemidomfiscal = AV36SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emidomfiscal;
			AV17SDTCFE001.gxTpr_Cfeeminomsucursal = AV36SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emisucursal;
			AV17SDTCFE001.gxTpr_Cfeemiemail = AV36SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emicorreoemisor;
			AV17SDTCFE001.gxTpr_Cfeemitelefone = AV36SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emitelefono;
			AV17SDTCFE001.gxTpr_Cfeemitelefone2 = AV36SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emitelefono2;
			AV17SDTCFE001.gxTpr_Cfeemigiroemis = AV36SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emigiroemis;
			AV17SDTCFE001.gxTpr_Cfeeminomcomercial = AV36SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emicomercial;
			AV17SDTCFE001.gxTpr_Cfeemirazsocial = AV36SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emirznsoc;
			AV17SDTCFE001.gxTpr_Cfeemiinfadicional = AV36SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emiinfadicional;
			// The first barcode variant applies only when all four of its key fields are filled:
			// company code not blank, client number nonzero, due date not DateTime.MinValue and
			// currency nonzero. It is tested first, so when both variants are complete, this one
			// wins.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagcodempresa)) && ( AV36SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagnrocliente != 0 ) && ! (DateTime.MinValue==AV36SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagfchvencimiento) && ( AV36SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagmoneda != 0 ) )
			{
				// Marks which barcode variant was used; the else-if branch uses "A" instead.
				AV17SDTCFE001.gxTpr_Cfecodbarcasa = "R";
				AV17SDTCFE001.gxTpr_Cfecodbarcodempresa = AV36SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagcodempresa;
				AV17SDTCFE001.gxTpr_Cfecodbarnrocliente = AV36SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagnrocliente;
				AV17SDTCFE001.gxTpr_Cfecodbarfchvencimiento = AV36SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagfchvencimiento;
				AV17SDTCFE001.gxTpr_Cfecodbarmoneda = AV36SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagmoneda;
				AV17SDTCFE001.gxTpr_Cfecodbarimpminimo = AV36SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagimpminimo;
				AV17SDTCFE001.gxTpr_Cfecodbarimptotal = AV36SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagimptotal;
				// The barcode document number is the CFE number from Iddoc, not a field of the
				// barcode block.
				AV17SDTCFE001.gxTpr_Cfecodbarnrodocumento = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
				// Cleared before pcfe102 fills it from the CFE type, so a value left over from an
				// earlier call is never stored.
				GXt_int6 = 0;
				new pcfe102(context ).execute(  AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe, out  GXt_int6) ;
				AV17SDTCFE001.gxTpr_Cfecodbartipdocumento = GXt_int6;
			}
			else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtcodempresa)) && ( AV36SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtnrocliente != 0 ) && ! (DateTime.MinValue==AV36SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtfchvencimiento) && ( AV36SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtmoneda != 0 ) )
			{
				// Unlike the first variant, this one has no minimum amount: the total comes from
				// the single importe field, and the instalment, late-fee and account fields are
				// copied as well.
				AV17SDTCFE001.gxTpr_Cfecodbarcasa = "A";
				AV17SDTCFE001.gxTpr_Cfecodbarcodempresa = AV36SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtcodempresa;
				AV17SDTCFE001.gxTpr_Cfecodbarnrocliente = AV36SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtnrocliente;
				AV17SDTCFE001.gxTpr_Cfecodbarfchvencimiento = AV36SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtfchvencimiento;
				AV17SDTCFE001.gxTpr_Cfecodbarmoneda = AV36SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtmoneda;
				AV17SDTCFE001.gxTpr_Cfecodbarimptotal = AV36SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtimporte;
				AV17SDTCFE001.gxTpr_Cfecodbarnrodocumento = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
				GXt_int6 = 0;
				new pcfe102(context ).execute(  AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe, out  GXt_int6) ;
				AV17SDTCFE001.gxTpr_Cfecodbartipdocumento = GXt_int6;
				AV17SDTCFE001.gxTpr_Cfecodbarcuota = AV36SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtcuota;
				AV17SDTCFE001.gxTpr_Cfecodbarmora = AV36SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtmora;
				AV17SDTCFE001.gxTpr_Cfecodbarcuenta = AV36SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtcuenta;
			}
			// Every loop below uses the same pattern: a 1-based index running while it is at most
			// Count and reading Item(index). An empty input collection leaves the matching output
			// list empty.
			AV54GXV1 = 1;
			while ( AV54GXV1 <= AV36SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Retencperceptot.Count )
			{
				AV38SDTEnvioCFE_CFE_RetPerc = ((SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem)AV36SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Retencperceptot.Item(AV54GXV1));
				AV18SDTCFE001_RetPerc = new SdtSDTCFE001_RetPercItem(context);
				// The sequence is the current output count plus one, so entries are numbered 1, 2,
				// 3 in input order.
				AV18SDTCFE001_RetPerc.gxTpr_Retpercseq = (short)(AV17SDTCFE001.gxTpr_Retperc.Count+1);
				AV18SDTCFE001_RetPerc.gxTpr_Retperccodigo = AV38SDTEnvioCFE_CFE_RetPerc.gxTpr_Retperccodret;
				// The value source depends on where "2181" occurs in the trimmed code. If the code
				// starts with it, StringSearch returns 1 and the credit-fiscal amount is used: for
				// "218105" it returns 1. Otherwise, for example with "102181", which gives 3, or a
				// code that does not contain it at all, the plain ret/perc amount is used.
				if ( StringUtil.StringSearch( StringUtil.Trim( AV18SDTCFE001_RetPerc.gxTpr_Retperccodigo), "2181", 1) == 1 )
				{
					AV18SDTCFE001_RetPerc.gxTpr_Retpercval = AV38SDTEnvioCFE_CFE_RetPerc.gxTpr_Retpercvalcreditofiscal;
				}
				else
				{
					AV18SDTCFE001_RetPerc.gxTpr_Retpercval = AV38SDTEnvioCFE_CFE_RetPerc.gxTpr_Retpercvalretperc;
				}
				// Appended to the record's list. The next pass builds a new instance, so each
				// added entry is a separate object.
				AV17SDTCFE001.gxTpr_Retperc.Add(AV18SDTCFE001_RetPerc, 0);
				AV54GXV1 = (int)(AV54GXV1+1);
			}
			AV55GXV2 = 1;
			// Outer loop over detail lines. For each line it builds the item, fills its four
			// nested lists and then adds it to the record.
			while ( AV55GXV2 <= AV36SDTEnvioCFE_CFE.gxTpr_Detalle.Count )
			{
				AV39SDTEnvioCFE_CFE_Item = ((SdtSDTEnvioCFE_CFEItem_Item)AV36SDTEnvioCFE_CFE.gxTpr_Detalle.Item(AV55GXV2));
				AV24SDTCFE001_Item = new SdtSDTCFE001_ItensItem(context);
				// Item sequence follows the record's item count, giving 1..n in input order.
				AV24SDTCFE001_Item.gxTpr_Cfeiteseq = (short)(AV17SDTCFE001.gxTpr_Itens.Count+1);
				AV24SDTCFE001_Item.gxTpr_Cfeiteindfaturacao = AV39SDTEnvioCFE_CFE_Item.gxTpr_Iteindfact;
				AV24SDTCFE001_Item.gxTpr_Cfeiteageresponsavel = AV39SDTEnvioCFE_CFE_Item.gxTpr_Iteindagenteresp;
				AV24SDTCFE001_Item.gxTpr_Cfeitenome = AV39SDTEnvioCFE_CFE_Item.gxTpr_Itenomitem;
				AV24SDTCFE001_Item.gxTpr_Cfeitedescricao = AV39SDTEnvioCFE_CFE_Item.gxTpr_Itedscitem;
				AV24SDTCFE001_Item.gxTpr_Cfeitequantidade = AV39SDTEnvioCFE_CFE_Item.gxTpr_Itecantidad;
				AV24SDTCFE001_Item.gxTpr_Cfeiteqtddecimais = AV39SDTEnvioCFE_CFE_Item.gxTpr_Iteqtddecimais;
				AV24SDTCFE001_Item.gxTpr_Cfeiteunimedida = AV39SDTEnvioCFE_CFE_Item.gxTpr_Iteunimed;
				AV24SDTCFE001_Item.gxTpr_Cfeitevalunitario = AV39SDTEnvioCFE_CFE_Item.gxTpr_Itepreciounitario;
				AV24SDTCFE001_Item.gxTpr_Cfeitepercdesconto = AV39SDTEnvioCFE_CFE_Item.gxTpr_Itedescuentopct;
				AV24SDTCFE001_Item.gxTpr_Cfeitevaldesconto = AV39SDTEnvioCFE_CFE_Item.gxTpr_Itedescuentomonto;
				AV24SDTCFE001_Item.gxTpr_Cfeitepercadicional = AV39SDTEnvioCFE_CFE_Item.gxTpr_Iterecargopct;
				AV24SDTCFE001_Item.gxTpr_Cfeitevaladicional = AV39SDTEnvioCFE_CFE_Item.gxTpr_Iterecargomnt;
				AV24SDTCFE001_Item.gxTpr_Cfeiteouttaxa = AV39SDTEnvioCFE_CFE_Item.gxTpr_Iteotratasa;
				AV24SDTCFE001_Item.gxTpr_Cfeiteoutvalor = AV39SDTEnvioCFE_CFE_Item.gxTpr_Iteotravalor;
				AV24SDTCFE001_Item.gxTpr_Cfeitevalitem = AV39SDTEnvioCFE_CFE_Item.gxTpr_Itemontoitem;
				AV24SDTCFE001_Item.gxTpr_Cfeiteimesi = AV39SDTEnvioCFE_CFE_Item.gxTpr_Iteimesi;
				AV24SDTCFE001_Item.gxTpr_Cfeitencm = AV39SDTEnvioCFE_CFE_Item.gxTpr_Itencm;
				// Item codes. The sequence counts this item's own Codi list, so numbering starts
				// again at 1 for every item.
				AV56GXV3 = 1;
				while ( AV56GXV3 <= AV39SDTEnvioCFE_CFE_Item.gxTpr_Coditem.Count )
				{
					AV41SDTEnvioCFE_CFE_Item_Codi = ((SdtSDTEnvioCFE_CFEItem_Item_CodItemItem)AV39SDTEnvioCFE_CFE_Item.gxTpr_Coditem.Item(AV56GXV3));
					AV25SDTCFE001_Item_Codi = new SdtSDTCFE001_ItensItem_CodiItem(context);
					AV25SDTCFE001_Item_Codi.gxTpr_Cfeitecodseq = (short)(AV24SDTCFE001_Item.gxTpr_Codi.Count+1);
					AV25SDTCFE001_Item_Codi.gxTpr_Cfeitecodtpocodigo = AV41SDTEnvioCFE_CFE_Item_Codi.gxTpr_Itecoditpocod;
					AV25SDTCFE001_Item_Codi.gxTpr_Cfeitecodcodigo = AV41SDTEnvioCFE_CFE_Item_Codi.gxTpr_Itecodicod;
					AV24SDTCFE001_Item.gxTpr_Codi.Add(AV25SDTCFE001_Item_Codi, 0);
					AV56GXV3 = (int)(AV56GXV3+1);
				}
				// Item discounts, numbered per item like the codes.
				AV57GXV4 = 1;
				while ( AV57GXV4 <= AV39SDTEnvioCFE_CFE_Item.gxTpr_Subdescuento.Count )
				{
					AV42SDTEnvioCFE_CFE_Item_SubDescuento = ((SdtSDTEnvioCFE_CFEItem_Item_SubDescuentoItem)AV39SDTEnvioCFE_CFE_Item.gxTpr_Subdescuento.Item(AV57GXV4));
					AV26SDTCFE001_Item_SubDesc = new SdtSDTCFE001_ItensItem_SubDescItem(context);
					AV26SDTCFE001_Item_SubDesc.gxTpr_Cfeitesubdescseq = (short)(AV24SDTCFE001_Item.gxTpr_Subdesc.Count+1);
					AV26SDTCFE001_Item_SubDesc.gxTpr_Cfeitesubdesctipo = AV42SDTEnvioCFE_CFE_Item_SubDescuento.gxTpr_Subdescdesctipo;
					AV26SDTCFE001_Item_SubDesc.gxTpr_Cfeitesubdescvalor = AV42SDTEnvioCFE_CFE_Item_SubDescuento.gxTpr_Subdescdescval;
					AV24SDTCFE001_Item.gxTpr_Subdesc.Add(AV26SDTCFE001_Item_SubDesc, 0);
					AV57GXV4 = (int)(AV57GXV4+1);
				}
				// Input surcharges (SubRecargo) are written to the output list named SubAdic,
				// numbered per item.
				AV58GXV5 = 1;
				while ( AV58GXV5 <= AV39SDTEnvioCFE_CFE_Item.gxTpr_Subrecargo.Count )
				{
					AV44SDTEnvioCFE_CFE_Item_SubRecargo = ((SdtSDTEnvioCFE_CFEItem_Item_SubRecargoItem)AV39SDTEnvioCFE_CFE_Item.gxTpr_Subrecargo.Item(AV58GXV5));
					AV27SDTCFE001_Item_SubAdic = new SdtSDTCFE001_ItensItem_SubAdicItem(context);
					AV27SDTCFE001_Item_SubAdic.gxTpr_Cfeitesubadiseq = (short)(AV24SDTCFE001_Item.gxTpr_Subadic.Count+1);
					AV27SDTCFE001_Item_SubAdic.gxTpr_Cfeitesubaditipo = AV44SDTEnvioCFE_CFE_Item_SubRecargo.gxTpr_Subrecarecargotipo;
					AV27SDTCFE001_Item_SubAdic.gxTpr_Cfeitesubadivalor = AV44SDTEnvioCFE_CFE_Item_SubRecargo.gxTpr_Subrecarecargoval;
					AV24SDTCFE001_Item.gxTpr_Subadic.Add(AV27SDTCFE001_Item_SubAdic, 0);
					AV58GXV5 = (int)(AV58GXV5+1);
				}
				// Per-item ret/perc entries copy every field as given. Unlike the totals-level
				// loop, the amount does not depend on the "2181" code check.
				AV59GXV6 = 1;
				while ( AV59GXV6 <= AV39SDTEnvioCFE_CFE_Item.gxTpr_Retencpercep.Count )
				{
					AV43SDTEnvioCFE_CFE_Item_RetencPercep = ((SdtSDTEnvioCFE_CFEItem_Item_RetencPercepItem)AV39SDTEnvioCFE_CFE_Item.gxTpr_Retencpercep.Item(AV59GXV6));
					AV28SDTCFE001_Item_RetPerc = new SdtSDTCFE001_ItensItem_ItensRetPercItem(context);
					AV28SDTCFE001_Item_RetPerc.gxTpr_Cfeiteretpercseq = (short)(AV24SDTCFE001_Item.gxTpr_Itensretperc.Count+1);
					AV28SDTCFE001_Item_RetPerc.gxTpr_Cfeiteretperccodigo = AV43SDTEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretperccodret;
					AV28SDTCFE001_Item_RetPerc.gxTpr_Cfeiteretpercdescricao = AV43SDTEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretpercdscret;
					AV28SDTCFE001_Item_RetPerc.gxTpr_Cfeiteretperctaxa = AV43SDTEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretperctasa;
					AV28SDTCFE001_Item_RetPerc.gxTpr_Cfeiteretpercvalsujretencao = AV43SDTEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretpercmntsujetoaret;
					AV28SDTCFE001_Item_RetPerc.gxTpr_Cfeiteretpercvalretencao = AV43SDTEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretpercvalretperc;
					AV28SDTCFE001_Item_RetPerc.gxTpr_Cfeiteretperc = AV43SDTEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretperc;
					AV28SDTCFE001_Item_RetPerc.gxTpr_Cfeiteretpercinfoadicional = AV43SDTEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretpercinfoadicional;
					AV24SDTCFE001_Item.gxTpr_Itensretperc.Add(AV28SDTCFE001_Item_RetPerc, 0);
					AV59GXV6 = (int)(AV59GXV6+1);
				}
				// The item is added only after its nested lists are complete.
				AV17SDTCFE001.gxTpr_Itens.Add(AV24SDTCFE001_Item, 0);
				AV55GXV2 = (int)(AV55GXV2+1);
			}
			// Subtotal lines, numbered from the record's subtotal count.
			AV60GXV7 = 1;
			while ( AV60GXV7 <= AV36SDTEnvioCFE_CFE.gxTpr_Subtotinfo.Count )
			{
				AV47SDTEnvioCFE_CFE_SubTot = ((SdtSDTEnvioCFE_CFEItem_STIItem)AV36SDTEnvioCFE_CFE.gxTpr_Subtotinfo.Item(AV60GXV7));
				AV29SDTCFE001_SubTot = new SdtSDTCFE001_SubTotItem(context);
				AV29SDTCFE001_SubTot.gxTpr_Cfesubtotseq = (short)(AV17SDTCFE001.gxTpr_Subtot.Count+1);
				AV29SDTCFE001_SubTot.gxTpr_Cfesubtotnumero = AV47SDTEnvioCFE_CFE_SubTot.gxTpr_Subtotnrosti;
				AV29SDTCFE001_SubTot.gxTpr_Cfesubtotdescricao = AV47SDTEnvioCFE_CFE_SubTot.gxTpr_Subtotglosasti;
				AV29SDTCFE001_SubTot.gxTpr_Cfesubtotordem = AV47SDTEnvioCFE_CFE_SubTot.gxTpr_Subtotordensti;
				AV29SDTCFE001_SubTot.gxTpr_Cfesubtotvalor = AV47SDTEnvioCFE_CFE_SubTot.gxTpr_Subtotvalsubtotsti;
				AV17SDTCFE001.gxTpr_Subtot.Add(AV29SDTCFE001_SubTot, 0);
				AV60GXV7 = (int)(AV60GXV7+1);
			}
			// Global discounts and surcharges, numbered from the record's Descadi count.
			AV61GXV8 = 1;
			while ( AV61GXV8 <= AV36SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Count )
			{
				AV48SDTEnvioCFE_CFE_DscRcgGlobal = ((SdtSDTEnvioCFE_CFEItem_DRGItem)AV36SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Item(AV61GXV8));
				AV30SDTCFE001_DescAdi = new SdtSDTCFE001_DescAdiItem(context);
				AV30SDTCFE001_DescAdi.gxTpr_Cfedescadiseq = (short)(AV17SDTCFE001.gxTpr_Descadi.Count+1);
				AV30SDTCFE001_DescAdi.gxTpr_Cfedescaditipmovimento = AV48SDTEnvioCFE_CFE_DscRcgGlobal.gxTpr_Dscrcgtpomovdr;
				AV30SDTCFE001_DescAdi.gxTpr_Cfedescaditipo = AV48SDTEnvioCFE_CFE_DscRcgGlobal.gxTpr_Dscrcgtpodr;
				AV30SDTCFE001_DescAdi.gxTpr_Cfedescadicodigo = AV48SDTEnvioCFE_CFE_DscRcgGlobal.gxTpr_Dscrcgcoddr;
				AV30SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao = AV48SDTEnvioCFE_CFE_DscRcgGlobal.gxTpr_Dscrcgglosadr;
				AV30SDTCFE001_DescAdi.gxTpr_Cfedescadivalor = AV48SDTEnvioCFE_CFE_DscRcgGlobal.gxTpr_Dscrcgvalordr;
				AV30SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao = AV48SDTEnvioCFE_CFE_DscRcgGlobal.gxTpr_Dscrcgindfactdr;
				AV17SDTCFE001.gxTpr_Descadi.Add(AV30SDTCFE001_DescAdi, 0);
				AV61GXV8 = (int)(AV61GXV8+1);
			}
			AV62GXV9 = 1;
			// Unlike the lists above, payment means keep the line number sent in the input as
			// their sequence. Gaps or repeated numbers in the envelope therefore pass through
			// unchanged.
			while ( AV62GXV9 <= AV36SDTEnvioCFE_CFE.gxTpr_Mediospago.Count )
			{
				AV49SDTEnvioCFE_CFE_MediosPago = ((SdtSDTEnvioCFE_CFEItem_MediosPagoItem)AV36SDTEnvioCFE_CFE.gxTpr_Mediospago.Item(AV62GXV9));
				AV31SDTCFE001_MeioPag = new SdtSDTCFE001_MeioPagItem(context);
				AV31SDTCFE001_MeioPag.gxTpr_Cfemeiopagseq = AV49SDTEnvioCFE_CFE_MediosPago.gxTpr_Medpagnrolinmp;
				AV31SDTCFE001_MeioPag.gxTpr_Cfemeiopagcodigo = AV49SDTEnvioCFE_CFE_MediosPago.gxTpr_Medpagcodmp;
				AV31SDTCFE001_MeioPag.gxTpr_Cfemeiopagdescricao = AV49SDTEnvioCFE_CFE_MediosPago.gxTpr_Medpagglosamp;
				AV31SDTCFE001_MeioPag.gxTpr_Cfemeiopagordem = AV49SDTEnvioCFE_CFE_MediosPago.gxTpr_Medpagordenmp;
				AV31SDTCFE001_MeioPag.gxTpr_Cfemeiopagvalor = AV49SDTEnvioCFE_CFE_MediosPago.gxTpr_Medpagvalorpago;
				AV17SDTCFE001.gxTpr_Meiopag.Add(AV31SDTCFE001_MeioPag, 0);
				AV62GXV9 = (int)(AV62GXV9+1);
			}
			AV63GXV10 = 1;
			// References also take their sequence from the input line number rather than from the
			// output count.
			while ( AV63GXV10 <= AV36SDTEnvioCFE_CFE.gxTpr_Referencia.Count )
			{
				AV50SDTEnvioCFE_CFE_Referencia = ((SdtSDTEnvioCFE_CFEItem_ReferenciaItem)AV36SDTEnvioCFE_CFE.gxTpr_Referencia.Item(AV63GXV10));
				AV32SDTCFE001_Refer = new SdtSDTCFE001_ReferItem(context);
				AV32SDTCFE001_Refer.gxTpr_Cferefseq = AV50SDTEnvioCFE_CFE_Referencia.gxTpr_Refnrolinref;
				AV32SDTCFE001_Refer.gxTpr_Cferefindglobal = AV50SDTEnvioCFE_CFE_Referencia.gxTpr_Refindglobal;
				AV32SDTCFE001_Refer.gxTpr_Cfereftipdoc = AV50SDTEnvioCFE_CFE_Referencia.gxTpr_Reftpodocref;
				AV32SDTCFE001_Refer.gxTpr_Cferefserie = AV50SDTEnvioCFE_CFE_Referencia.gxTpr_Refserie;
				AV32SDTCFE001_Refer.gxTpr_Cferefnro = AV50SDTEnvioCFE_CFE_Referencia.gxTpr_Refnrocferef;
				AV32SDTCFE001_Refer.gxTpr_Cferefmotivo = AV50SDTEnvioCFE_CFE_Referencia.gxTpr_Refrazonref;
				AV32SDTCFE001_Refer.gxTpr_Cferefdata = AV50SDTEnvioCFE_CFE_Referencia.gxTpr_Reffechacferef;
				AV32SDTCFE001_Refer.gxTpr_Cfereftipcambio = AV50SDTEnvioCFE_CFE_Referencia.gxTpr_Reftipcambioref;
				AV32SDTCFE001_Refer.gxTpr_Cfereftpomoneda = AV50SDTEnvioCFE_CFE_Referencia.gxTpr_Reftpomonedaref;
				AV32SDTCFE001_Refer.gxTpr_Cferefmonto = AV50SDTEnvioCFE_CFE_Referencia.gxTpr_Refmontoref;
				AV17SDTCFE001.gxTpr_Refer.Add(AV32SDTCFE001_Refer, 0);
				AV63GXV10 = (int)(AV63GXV10+1);
			}
			// Empties the SDGI return list, so the built record carries no return entries.
			AV17SDTCFE001.gxTpr_Retornosdgi.Clear();
			// Cleanup runs inside ExecutePrivate, so by the time execute copies the result to its
			// out parameter, the procedure has already been cleaned up.
			this.cleanup();
		}

		/// <summary>
		/// Closes the procedure's cursors, closes the connections only when this instance owns its
		/// context (IsMain), then calls ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Pre-creates every working object so each field refers to an instance before
		/// ExecutePrivate runs. The record made here is replaced at the start of ExecutePrivate,
		/// and the loops create a fresh element per pass instead of reusing these.
		/// </summary>
		public override void initialize( )
		{
			AV17SDTCFE001 = new SdtSDTCFE001(context);
			AV38SDTEnvioCFE_CFE_RetPerc = new SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem(context);
			AV18SDTCFE001_RetPerc = new SdtSDTCFE001_RetPercItem(context);
			AV39SDTEnvioCFE_CFE_Item = new SdtSDTEnvioCFE_CFEItem_Item(context);
			AV24SDTCFE001_Item = new SdtSDTCFE001_ItensItem(context);
			AV41SDTEnvioCFE_CFE_Item_Codi = new SdtSDTEnvioCFE_CFEItem_Item_CodItemItem(context);
			AV25SDTCFE001_Item_Codi = new SdtSDTCFE001_ItensItem_CodiItem(context);
			AV42SDTEnvioCFE_CFE_Item_SubDescuento = new SdtSDTEnvioCFE_CFEItem_Item_SubDescuentoItem(context);
			AV26SDTCFE001_Item_SubDesc = new SdtSDTCFE001_ItensItem_SubDescItem(context);
			AV44SDTEnvioCFE_CFE_Item_SubRecargo = new SdtSDTEnvioCFE_CFEItem_Item_SubRecargoItem(context);
			AV27SDTCFE001_Item_SubAdic = new SdtSDTCFE001_ItensItem_SubAdicItem(context);
			AV43SDTEnvioCFE_CFE_Item_RetencPercep = new SdtSDTEnvioCFE_CFEItem_Item_RetencPercepItem(context);
			AV28SDTCFE001_Item_RetPerc = new SdtSDTCFE001_ItensItem_ItensRetPercItem(context);
			AV47SDTEnvioCFE_CFE_SubTot = new SdtSDTEnvioCFE_CFEItem_STIItem(context);
			AV29SDTCFE001_SubTot = new SdtSDTCFE001_SubTotItem(context);
			AV48SDTEnvioCFE_CFE_DscRcgGlobal = new SdtSDTEnvioCFE_CFEItem_DRGItem(context);
			AV30SDTCFE001_DescAdi = new SdtSDTCFE001_DescAdiItem(context);
			AV49SDTEnvioCFE_CFE_MediosPago = new SdtSDTEnvioCFE_CFEItem_MediosPagoItem(context);
			AV31SDTCFE001_MeioPag = new SdtSDTCFE001_MeioPagItem(context);
			AV50SDTEnvioCFE_CFE_Referencia = new SdtSDTEnvioCFE_CFEItem_ReferenciaItem(context);
			AV32SDTCFE001_Refer = new SdtSDTCFE001_ReferItem(context);
		}

	}

}
