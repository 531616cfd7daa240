/*
 * Loads one record from the ENTCAEMANUAL tables, identified by company RUC, emitter RUT, type,
 * series and number, into a SdtSDTCFE001 object that the caller receives. execute stores the five
 * keys and calls initialize, which allocates the one-slot row buffers and the data provider.
 * ExecutePrivate then reads the first matching header row, maps it onto the result and walks the
 * child tables in a fixed order: retentions, items (each with codes, sub-discounts, sub-surcharges
 * and item retentions), subtotals, discounts and surcharges, payment means and references. Each
 * child row becomes one collection entry. pnuc097__default holds the SQL and copies each fetched
 * row into the buffers, so cursor index, buffer order and column ordinal must stay aligned between
 * initialize and getResults.
 */
using GeneXus;
using System;

using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// The procedure keeps all of its working state in instance fields. AV fields hold the inputs,
	/// the result and the reusable collection items. A and n fields hold the current row's column
	/// values and null flags. The P00BX arrays are the one-slot buffers the data provider writes
	/// into on every fetch. Two overlapping calls on one instance would therefore overwrite the
	/// same fields. ExecutePrivate copies each buffer into its A field right after a fetch, because
	/// the next readNext on that cursor replaces the slot.
	/// </summary>
	public class pnuc097 : GeneXus.Procedure.GXProcedure{
		/// <summary>
		/// This is the standalone entry. It creates its own GxContext, loads the configured data
		/// stores and sets IsMain to true, so cleanup later closes the connections this instance
		/// opened. It also sets the Blank theme, which the context-sharing constructor does not do.
		/// </summary>
		public pnuc097( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// This is the nested entry. It reuses the caller's context and data stores and leaves
		/// IsMain false. cleanup therefore skips CloseConnections, and connections the caller still
		/// needs stay open after this procedure finishes.
		/// </summary>
		public pnuc097( IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// This is the synchronous call. It copies the five keys into fields, resets the result,
		/// runs initialize and ExecutePrivate, then passes the filled object out. The header query
		/// compares all five keys by equality. A blank or non-matching value finds no row, and the
		/// caller then gets a new SdtSDTCFE001 with nothing mapped from the data.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
							 string aP1_ENTRucEmi ,
							 short aP2_ENTTipo ,
							 string aP3_ENTSerie ,
							 int aP4_ENTNumero ,
							 out SdtSDTCFE001 aP5_SDTCFE001 )
		{
			// The input keys are read only once, as header query parameters. Every child query is
			// bound to the key columns returned by the header row instead.
			this.AV29EmpRuc = aP0_EmpRuc;
			this.AV24ENTRucEmi = aP1_ENTRucEmi;
			this.AV26ENTTipo = aP2_ENTTipo;
			this.AV27ENTSerie = aP3_ENTSerie;
			this.AV28ENTNumero = aP4_ENTNumero;
			// A new result object per call keeps collections from an earlier run on this instance
			// from carrying over. initialize then assigns another new instance to the same field
			// before any row is read.
			this.AV8SDTCFE001 = new SdtSDTCFE001(context) ;
			// initialize must come before ExecutePrivate. It allocates every row buffer and
			// creates pr_default, which ExecutePrivate uses as soon as the pnuc308 call returns.
			initialize();
			ExecutePrivate();
			// This hands out the same object ExecutePrivate filled. Every value in it was copied
			// from the buffers before cleanup closed the cursors.
			aP5_SDTCFE001=this.AV8SDTCFE001;
		}

		/// <summary>
		/// This is a function-style wrapper over execute. The out argument lands in the
		/// aP5_SDTCFE001 field, whose only use here is to receive it. The method returns
		/// AV8SDTCFE001, which is the same object.
		/// </summary>
		public SdtSDTCFE001 executeUdp( string aP0_EmpRuc ,
										string aP1_ENTRucEmi ,
										short aP2_ENTTipo ,
										string aP3_ENTSerie ,
										int aP4_ENTNumero )
		{
			// Passing the field as the out target gives execute a place to write without a local
			// variable. The return statement below reads AV8SDTCFE001, so both references name the
			// same result.
			execute(aP0_EmpRuc, aP1_ENTRucEmi, aP2_ENTTipo, aP3_ENTSerie, aP4_ENTNumero, out aP5_SDTCFE001);
			return AV8SDTCFE001 ;
		}

		/// <summary>
		/// Input handling matches execute, but this method does not call initialize or
		/// ExecutePrivate itself. The run is handed to SubmitImpl, and aP5_SDTCFE001 receives
		/// whatever AV8SDTCFE001 references once SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
								   string aP1_ENTRucEmi ,
								   short aP2_ENTTipo ,
								   string aP3_ENTSerie ,
								   int aP4_ENTNumero ,
								   out SdtSDTCFE001 aP5_SDTCFE001 )
		{
			this.AV29EmpRuc = aP0_EmpRuc;
			this.AV24ENTRucEmi = aP1_ENTRucEmi;
			this.AV26ENTTipo = aP2_ENTTipo;
			this.AV27ENTSerie = aP3_ENTSerie;
			this.AV28ENTNumero = aP4_ENTNumero;
			this.AV8SDTCFE001 = new SdtSDTCFE001(context) ;
			// No initialize call precedes this line. Buffer setup and provider creation therefore
			// depend on what SubmitImpl runs.
			SubmitImpl();
			aP5_SDTCFE001=this.AV8SDTCFE001;
		}

		/// <summary>
		/// The result is built in one pass. The method reads pnuc308's flag and opens the header
		/// cursor, then maps the first matching row onto AV8SDTCFE001. It walks the child cursors
		/// in a fixed order, appending one collection entry per row, and ends by closing the header
		/// cursor and calling cleanup. Each child cursor is opened, read to the end and closed
		/// before the next one opens. The exception is the item cursor, which stays open while four
		/// per-item cursors run inside its loop.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// pnuc308 returns its flag through an out parameter, so the value passes through the
			// GXt_boolean1 temporary and is then stored in AV30isNuvem.
			GXt_boolean1 = AV30isNuvem;
			new pnuc308(context ).execute( out  GXt_boolean1) ;
			AV30isNuvem = GXt_boolean1;
			/* Using cursor P00BX2 */
			pr_default.execute(0, new Object[] {AV29EmpRuc, AV24ENTRucEmi, AV26ENTTipo, AV27ENTSerie, AV28ENTNumero});
			// The header loop maps at most one row. Its body ends with an unconditional break, so
			// even if several rows matched, only the first in ORDER BY order is used. When nothing
			// matches, the body never runs, no child cursor opens and the result keeps only the
			// values set in execute and initialize. Every loop in this method keeps reading until
			// getStatus reports 101 for its cursor.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Slot 0 of each P00BX2 buffer holds the current row's column. Copying into A
				// fields gives the rest of the body stable values, including the five key columns
				// that parameterise every child cursor.
				A286EntNumero = P00BX2_A286EntNumero[0];
				A285EntSerie = P00BX2_A285EntSerie[0];
				A284EntTipo = P00BX2_A284EntTipo[0];
				A282EntRutEmi = P00BX2_A282EntRutEmi[0];
				A156EmpRuc = P00BX2_A156EmpRuc[0];
				A1355EntDtaHraImportacao = P00BX2_A1355EntDtaHraImportacao[0];
				// Each n field holds the wasNull result read right after its column. A true value
				// marks the A value beside it as coming from a NULL column.
				n1355EntDtaHraImportacao = P00BX2_n1355EntDtaHraImportacao[0];
				A332EntCAEId = P00BX2_A332EntCAEId[0];
				A333EntCAENroIni = P00BX2_A333EntCAENroIni[0];
				A334EntCAENroFim = P00BX2_A334EntCAENroFim[0];
				A335EntCAEFchVencimiento = P00BX2_A335EntCAEFchVencimiento[0];
				A1516EntCAEEspecial = P00BX2_A1516EntCAEEspecial[0];
				n1516EntCAEEspecial = P00BX2_n1516EntCAEEspecial[0];
				A1693EntCAETipoEspecial = P00BX2_A1693EntCAETipoEspecial[0];
				n1693EntCAETipoEspecial = P00BX2_n1693EntCAETipoEspecial[0];
				A1517EntCausalCAEEsp = P00BX2_A1517EntCausalCAEEsp[0];
				n1517EntCausalCAEEsp = P00BX2_n1517EntCausalCAEEsp[0];
				A283EntCodDGISucursal = P00BX2_A283EntCodDGISucursal[0];
				A935EntHASH = P00BX2_A935EntHASH[0];
				n935EntHASH = P00BX2_n935EntHASH[0];
				A288EntFchHorFirma = P00BX2_A288EntFchHorFirma[0];
				A289EntFchEmis = P00BX2_A289EntFchEmis[0];
				A290EntPerDesde = P00BX2_A290EntPerDesde[0];
				A291EntPerHasta = P00BX2_A291EntPerHasta[0];
				A292EntMntBruto = P00BX2_A292EntMntBruto[0];
				A488EntFmaPago = P00BX2_A488EntFmaPago[0];
				A294EntFchVencimiento = P00BX2_A294EntFchVencimiento[0];
				A295EntTipTraslado = P00BX2_A295EntTipTraslado[0];
				A458EntAdenda = P00BX2_A458EntAdenda[0];
				A836EntIdEmisor = P00BX2_A836EntIdEmisor[0];
				n836EntIdEmisor = P00BX2_n836EntIdEmisor[0];
				A920EntIdCompra = P00BX2_A920EntIdCompra[0];
				n920EntIdCompra = P00BX2_n920EntIdCompra[0];
				A959EntExpClaVenta = P00BX2_A959EntExpClaVenta[0];
				n959EntExpClaVenta = P00BX2_n959EntExpClaVenta[0];
				A960EntExpModVenta = P00BX2_A960EntExpModVenta[0];
				n960EntExpModVenta = P00BX2_n960EntExpModVenta[0];
				A961EntExpViaTransporte = P00BX2_A961EntExpViaTransporte[0];
				n961EntExpViaTransporte = P00BX2_n961EntExpViaTransporte[0];
				A1197EntInfAdicional = P00BX2_A1197EntInfAdicional[0];
				n1197EntInfAdicional = P00BX2_n1197EntInfAdicional[0];
				A1509EntIvaAlDia = P00BX2_A1509EntIvaAlDia[0];
				n1509EntIvaAlDia = P00BX2_n1509EntIvaAlDia[0];
				A1629EntCobranzaPropia = P00BX2_A1629EntCobranzaPropia[0];
				n1629EntCobranzaPropia = P00BX2_n1629EntCobranzaPropia[0];
				A1633EntPagoCuentaTerceros = P00BX2_A1633EntPagoCuentaTerceros[0];
				n1633EntPagoCuentaTerceros = P00BX2_n1633EntPagoCuentaTerceros[0];
				A296EntEmiRazSocial = P00BX2_A296EntEmiRazSocial[0];
				A297EntEmiNomComercial = P00BX2_A297EntEmiNomComercial[0];
				A298EntEmiGiroEmis = P00BX2_A298EntEmiGiroEmis[0];
				A299EntEmiTelefono = P00BX2_A299EntEmiTelefono[0];
				A300EntEmiTelefono2 = P00BX2_A300EntEmiTelefono2[0];
				A301EntEmiCorreo = P00BX2_A301EntEmiCorreo[0];
				A302EntEmiNomSucursal = P00BX2_A302EntEmiNomSucursal[0];
				A303EntEmiDomFiscal = P00BX2_A303EntEmiDomFiscal[0];
				A304EntEmiCiudad = P00BX2_A304EntEmiCiudad[0];
				A305EntEmiDepartamento = P00BX2_A305EntEmiDepartamento[0];
				A1195EntEmiInfAdicional = P00BX2_A1195EntEmiInfAdicional[0];
				n1195EntEmiInfAdicional = P00BX2_n1195EntEmiInfAdicional[0];
				A306EntRcpTipDocumento = P00BX2_A306EntRcpTipDocumento[0];
				A307EntRcpCodPais = P00BX2_A307EntRcpCodPais[0];
				A308EntRcpNroDocumento = P00BX2_A308EntRcpNroDocumento[0];
				A309EntRcpRazSocial = P00BX2_A309EntRcpRazSocial[0];
				A310EntRcpDireccion = P00BX2_A310EntRcpDireccion[0];
				A311EntRcpCiudad = P00BX2_A311EntRcpCiudad[0];
				A312EntRcpDepartamento = P00BX2_A312EntRcpDepartamento[0];
				A336EntRcpCodPostal = P00BX2_A336EntRcpCodPostal[0];
				A901EntRcpInfAdicional = P00BX2_A901EntRcpInfAdicional[0];
				n901EntRcpInfAdicional = P00BX2_n901EntRcpInfAdicional[0];
				A915EntRcpDirPais = P00BX2_A915EntRcpDirPais[0];
				n915EntRcpDirPais = P00BX2_n915EntRcpDirPais[0];
				A923EntRcpDstEntrega = P00BX2_A923EntRcpDstEntrega[0];
				n923EntRcpDstEntrega = P00BX2_n923EntRcpDstEntrega[0];
				A1115EntMndRutEmi = P00BX2_A1115EntMndRutEmi[0];
				n1115EntMndRutEmi = P00BX2_n1115EntMndRutEmi[0];
				A1116EntMndTipDoc = P00BX2_A1116EntMndTipDoc[0];
				n1116EntMndTipDoc = P00BX2_n1116EntMndTipDoc[0];
				A1117EntMndCodPais = P00BX2_A1117EntMndCodPais[0];
				n1117EntMndCodPais = P00BX2_n1117EntMndCodPais[0];
				A1118EntMndNroDocumento = P00BX2_A1118EntMndNroDocumento[0];
				n1118EntMndNroDocumento = P00BX2_n1118EntMndNroDocumento[0];
				A1119EntMndRazSocial = P00BX2_A1119EntMndRazSocial[0];
				n1119EntMndRazSocial = P00BX2_n1119EntMndRazSocial[0];
				A1120EntMndEncriptar = P00BX2_A1120EntMndEncriptar[0];
				n1120EntMndEncriptar = P00BX2_n1120EntMndEncriptar[0];
				A1530ENTMrcTerceiros = P00BX2_A1530ENTMrcTerceiros[0];
				n1530ENTMrcTerceiros = P00BX2_n1530ENTMrcTerceiros[0];
				A1531ENTPrmTipDoc = P00BX2_A1531ENTPrmTipDoc[0];
				n1531ENTPrmTipDoc = P00BX2_n1531ENTPrmTipDoc[0];
				A1532ENTPrmNumDoc = P00BX2_A1532ENTPrmNumDoc[0];
				n1532ENTPrmNumDoc = P00BX2_n1532ENTPrmNumDoc[0];
				A1533ENTPrmRznSoc = P00BX2_A1533ENTPrmRznSoc[0];
				n1533ENTPrmRznSoc = P00BX2_n1533ENTPrmRznSoc[0];
				A1534ENTPrmCodPais = P00BX2_A1534ENTPrmCodPais[0];
				n1534ENTPrmCodPais = P00BX2_n1534ENTPrmCodPais[0];
				A315EntTotTipMoneda = P00BX2_A315EntTotTipMoneda[0];
				A337EntTotTipCambio = P00BX2_A337EntTotTipCambio[0];
				A316EntTotMntNoGravado = P00BX2_A316EntTotMntNoGravado[0];
				A317EntTotMntExpoyAsim = P00BX2_A317EntTotMntExpoyAsim[0];
				A318EntTotMntImpPercibido = P00BX2_A318EntTotMntImpPercibido[0];
				A319EntTotMntIVASuspenso = P00BX2_A319EntTotMntIVASuspenso[0];
				A320EntTotMntNetoIVATasaMin = P00BX2_A320EntTotMntNetoIVATasaMin[0];
				A321EntTotMntNetoIVATasaBasica = P00BX2_A321EntTotMntNetoIVATasaBasica[0];
				A322EntTotMntNetoIVAOtra = P00BX2_A322EntTotMntNetoIVAOtra[0];
				A1636EntSecretoProfesional = P00BX2_A1636EntSecretoProfesional[0];
				n1636EntSecretoProfesional = P00BX2_n1636EntSecretoProfesional[0];
				A323EntTotIVATasaMin = P00BX2_A323EntTotIVATasaMin[0];
				A324EntTotIVATasaBasica = P00BX2_A324EntTotIVATasaBasica[0];
				A325EntTotMntIVATasaMin = P00BX2_A325EntTotMntIVATasaMin[0];
				A326EntTotMntIVATasaBasica = P00BX2_A326EntTotMntIVATasaBasica[0];
				A327EntTotMntIVAOtra = P00BX2_A327EntTotMntIVAOtra[0];
				A328EntTotMntTotal = P00BX2_A328EntTotMntTotal[0];
				A329EntTotMntTotRetenido = P00BX2_A329EntTotMntTotRetenido[0];
				A330EntTotMntNoFacturable = P00BX2_A330EntTotMntNoFacturable[0];
				A331EntTotMntPagar = P00BX2_A331EntTotMntPagar[0];
				A1196EntTotMntCreditoFiscal = P00BX2_A1196EntTotMntCreditoFiscal[0];
				// The import timestamp is copied into AV31EntDtaHraImportacao only. It is not
				// placed on the result object.
				AV31EntDtaHraImportacao = A1355EntDtaHraImportacao;
				// The company code and the CAE sequence do not come from the row. Both are written
				// as 0 for every record loaded here.
				AV8SDTCFE001.gxTpr_Empcodigo = 0;
				// Type, series and number are taken from the row. The header query only returns a
				// row whose three values equal the inputs.
				AV8SDTCFE001.gxTpr_Cfetipo = A284EntTipo;
				AV8SDTCFE001.gxTpr_Cfeserie = A285EntSerie;
				AV8SDTCFE001.gxTpr_Cfenumero = A286EntNumero;
				AV8SDTCFE001.gxTpr_Caeseq = 0;
				AV8SDTCFE001.gxTpr_Caeid = (long)(A332EntCAEId);
				AV8SDTCFE001.gxTpr_Caenroini = A333EntCAENroIni;
				AV8SDTCFE001.gxTpr_Caenrofim = A334EntCAENroFim;
				AV8SDTCFE001.gxTpr_Caedtavencimento = A335EntCAEFchVencimiento;
				// The special-CAE flag is copied as text. The branch below compares it with "S"
				// exactly, so a lowercase "s" does not count.
				AV8SDTCFE001.gxTpr_Caeespecial = A1516EntCAEEspecial;
				// The CAE special type defaults to 1 when the CAE is special and its stored type
				// is 0 or NULL. Special "S" with a NULL type gives 1, and "S" with 0 also gives 1.
				// Special "S" with type 3 keeps 3, and special "N" with type 0 keeps 0. The null
				// test reads the buffer flag directly, which holds the same value just copied into
				// n1693EntCAETipoEspecial.
				if ( ( A1693EntCAETipoEspecial == 0 || P00BX2_n1693EntCAETipoEspecial[0] ) && StringUtil.StrCmp(A1516EntCAEEspecial, "S") == 0 )
				{
					AV8SDTCFE001.gxTpr_Caetipoespecial = 1;
				}
				else
				{
					AV8SDTCFE001.gxTpr_Caetipoespecial = A1693EntCAETipoEspecial;
				}
				// Only the CAE special type above checks its null flag. The causal code, emitter
				// id and the other nullable columns are copied into the result as read.
				AV8SDTCFE001.gxTpr_Caeccecodigo = (long)(A1517EntCausalCAEEsp);
				// The printing properties are fixed for every record: no printer, print flag "N",
				// zero copies and format 0. Nothing in the row changes them.
				AV8SDTCFE001.gxTpr_Cfeimpresora = "";
				AV8SDTCFE001.gxTpr_Cfeimp = "N";
				AV8SDTCFE001.gxTpr_Cfeimpcantidad = 0;
				AV8SDTCFE001.gxTpr_Cfeimpformato = 0;
				// The single reference number is set to 0. References stored for this record are
				// added later as a collection from the P00BX12 cursor.
				AV8SDTCFE001.gxTpr_Cfenumreferencia = 0;
				// The emitter RUT column fills the result's company RUC property. The EmpRuc
				// column itself is not copied into the result and serves only as a key for the
				// child queries.
				AV8SDTCFE001.gxTpr_Cfeempruc = A282EntRutEmi;
				AV8SDTCFE001.gxTpr_Cfeempcoddgisucursal = A283EntCodDGISucursal;
				// Status 5 and processing 2 are constants written on every record loaded by this
				// procedure. No column of the row influences them.
				AV8SDTCFE001.gxTpr_Cfestatus = 5;
				AV8SDTCFE001.gxTpr_Cfeprocessamento = 2;
				// The hash column is nullable and is copied as read, so a NULL hash reaches the
				// result as whatever the getter returned for it.
				AV8SDTCFE001.gxTpr_Cfehash = A935EntHASH;
				// The same signing timestamp feeds both the signature date and the signature
				// date-time properties.
				AV8SDTCFE001.gxTpr_Cfedatassinatura = A288EntFchHorFirma;
				AV8SDTCFE001.gxTpr_Cfedathorassinatura = A288EntFchHorFirma;
				// The emission date, the period range, the gross-amount indicator, the payment
				// form, the due date and the transfer type come straight from the row.
				AV8SDTCFE001.gxTpr_Cfedatemiss = A289EntFchEmis;
				AV8SDTCFE001.gxTpr_Cfeperdesde = A290EntPerDesde;
				AV8SDTCFE001.gxTpr_Cfeperhasta = A291EntPerHasta;
				AV8SDTCFE001.gxTpr_Cfemntbruto = A292EntMntBruto;
				AV8SDTCFE001.gxTpr_Cfefmapagamento = A488EntFmaPago;
				AV8SDTCFE001.gxTpr_Cfedtavencimento = A294EntFchVencimiento;
				AV8SDTCFE001.gxTpr_Cfetiptranslado = A295EntTipTraslado;
				// Only the adenda text comes from the row. The adenda image is empty and the
				// acimaui flag is "N".
				AV8SDTCFE001.gxTpr_Cfeadenda = A458EntAdenda;
				AV8SDTCFE001.gxTpr_Cfeadendaimagen = "";
				AV8SDTCFE001.gxTpr_Cfeacimaui = "N";
				// The emitter id is already a long, so the cast leaves its value unchanged.
				AV8SDTCFE001.gxTpr_Cfeidemissor = (long)(A836EntIdEmisor);
				// The acuse status, origin and origin file sequence are constants, as are the
				// import flag and the CAE band alias. Each is set the same way on every record.
				AV8SDTCFE001.gxTpr_Cfestatusacuse = 1;
				AV8SDTCFE001.gxTpr_Cfeimportarcbd = "N";
				AV8SDTCFE001.gxTpr_Cfeorigem = 1;
				AV8SDTCFE001.gxTpr_Cfefilseqorigem = 0;
				AV8SDTCFE001.gxTpr_Cfecaefxaapelido = "";
				// Purchase id, export sale clause, export sale mode, transport route, additional
				// info, IVA-up-to-date, own-collection and third-party-payment are nullable
				// columns copied without consulting their flags.
				AV8SDTCFE001.gxTpr_Cfeidcompra = A920EntIdCompra;
				AV8SDTCFE001.gxTpr_Cfeexpclaventa = A959EntExpClaVenta;
				AV8SDTCFE001.gxTpr_Cfeexpmodventa = A960EntExpModVenta;
				AV8SDTCFE001.gxTpr_Cfeexpviatransporte = A961EntExpViaTransporte;
				AV8SDTCFE001.gxTpr_Cfeinfadicional = A1197EntInfAdicional;
				AV8SDTCFE001.gxTpr_Cfeivaaldia = A1509EntIvaAlDia;
				AV8SDTCFE001.gxTpr_Cfecobranzapropia = A1629EntCobranzaPropia;
				AV8SDTCFE001.gxTpr_Cfepagocuentaterceros = A1633EntPagoCuentaTerceros;
				// The emitter identity block maps the row's Spanish-named columns onto the
				// result's Portuguese-named properties one to one, such as EntEmiCiudad to
				// Cfeemicidade.
				AV8SDTCFE001.gxTpr_Cfeemirazsocial = A296EntEmiRazSocial;
				AV8SDTCFE001.gxTpr_Cfeeminomcomercial = A297EntEmiNomComercial;
				AV8SDTCFE001.gxTpr_Cfeemigiroemis = A298EntEmiGiroEmis;
				AV8SDTCFE001.gxTpr_Cfeemitelefone = A299EntEmiTelefono;
				AV8SDTCFE001.gxTpr_Cfeemitelefone2 = A300EntEmiTelefono2;
				AV8SDTCFE001.gxTpr_Cfeemiemail = A301EntEmiCorreo;
				AV8SDTCFE001.gxTpr_Cfeeminomsucursal = A302EntEmiNomSucursal;
				AV8SDTCFE001.gxTpr_Cfeemidomfiscal = A303EntEmiDomFiscal;
				AV8SDTCFE001.gxTpr_Cfeemicidade = A304EntEmiCiudad;
				AV8SDTCFE001.gxTpr_Cfeemidepartamento = A305EntEmiDepartamento;
				AV8SDTCFE001.gxTpr_Cfeemiinfadicional = A1195EntEmiInfAdicional;
				// This is a case-insensitive prefix test on the emitter's additional info.
				// "Contribuyente exonerado art. 5" uppercases to text starting with "CONTRIBUYENTE
				// EXONERADO", so the flag becomes "S" and the whole text is kept as the exemption
				// norm. "Es contribuyente exonerado" has the phrase later in the text, so it does
				// not match, and both properties keep the values they already had.
				if ( StringUtil.StartsWith( StringUtil.Upper( AV8SDTCFE001.gxTpr_Cfeemiinfadicional), "CONTRIBUYENTE EXONERADO") )
				{
					AV8SDTCFE001.gxTpr_Cfeempcontriexonerado = "S";
					AV8SDTCFE001.gxTpr_Cfeempnormaexoneracion = AV8SDTCFE001.gxTpr_Cfeemiinfadicional;
				}
				// The receiver code is always 0. The receiver document, name, address, city,
				// department and postal code follow directly from the row, as do the info, country
				// address and delivery destination.
				AV8SDTCFE001.gxTpr_Cfercpcoddorravia = 0;
				AV8SDTCFE001.gxTpr_Cfercptipdoc = A306EntRcpTipDocumento;
				AV8SDTCFE001.gxTpr_Cfercpcodpais = A307EntRcpCodPais;
				AV8SDTCFE001.gxTpr_Cfercpnrodocumento = A308EntRcpNroDocumento;
				AV8SDTCFE001.gxTpr_Cfercprazsocial = A309EntRcpRazSocial;
				AV8SDTCFE001.gxTpr_Cfercpendereco = A310EntRcpDireccion;
				AV8SDTCFE001.gxTpr_Cfercpcidade = A311EntRcpCiudad;
				AV8SDTCFE001.gxTpr_Cfercpdepartamento = A312EntRcpDepartamento;
				AV8SDTCFE001.gxTpr_Cfercpcodpostal = A336EntRcpCodPostal;
				AV8SDTCFE001.gxTpr_Cfercpinfoadicional = A901EntRcpInfAdicional;
				AV8SDTCFE001.gxTpr_Cfercpendpais = A915EntRcpDirPais;
				AV8SDTCFE001.gxTpr_Cfercpenddstentrega = A923EntRcpDstEntrega;
				// The Mnd and Prm groups copy nullable columns without checking their null flags.
				// Any NULL among them reaches the result as the getter's value for NULL.
				AV8SDTCFE001.gxTpr_Cfemndrutemi = A1115EntMndRutEmi;
				AV8SDTCFE001.gxTpr_Cfemndtipdoc = A1116EntMndTipDoc;
				AV8SDTCFE001.gxTpr_Cfemndcodpais = A1117EntMndCodPais;
				AV8SDTCFE001.gxTpr_Cfemndnrodocumento = A1118EntMndNroDocumento;
				AV8SDTCFE001.gxTpr_Cfemndrazsocial = A1119EntMndRazSocial;
				AV8SDTCFE001.gxTpr_Cfemndencriptar = A1120EntMndEncriptar;
				// ENTMrcTerceiros is read with getBool and copied as a bool, unlike the
				// string-typed S/N flags elsewhere in this record.
				AV8SDTCFE001.gxTpr_Cfemrcterceiros = A1530ENTMrcTerceiros;
				AV8SDTCFE001.gxTpr_Cfeprmtipdoc = A1531ENTPrmTipDoc;
				AV8SDTCFE001.gxTpr_Cfeprmnumdoc = A1532ENTPrmNumDoc;
				AV8SDTCFE001.gxTpr_Cfeprmrznsoc = A1533ENTPrmRznSoc;
				AV8SDTCFE001.gxTpr_Cfeprmcodpais = A1534ENTPrmCodPais;
				// The currency code is a three-character fixed-width read. The exchange rate is a
				// decimal copied unchanged.
				AV8SDTCFE001.gxTpr_Cfetottipmoeda = A315EntTotTipMoneda;
				AV8SDTCFE001.gxTpr_Cfetottipcambio = A337EntTotTipCambio;
				// The net taxable bases, such as EntTotMntNetoIVATasaMin, go to Cfetotmntiva...
				// properties. The IVA amounts further down, such as EntTotMntIVATasaMin, go to
				// Cfetotiva... properties. The two groups have very similar names and must not be
				// swapped.
				AV8SDTCFE001.gxTpr_Cfetotmntnaogravado = A316EntTotMntNoGravado;
				AV8SDTCFE001.gxTpr_Cfetotmntexportacao = A317EntTotMntExpoyAsim;
				AV8SDTCFE001.gxTpr_Cfetotmntimppercebido = A318EntTotMntImpPercibido;
				AV8SDTCFE001.gxTpr_Cfetotmntivasuspenso = A319EntTotMntIVASuspenso;
				AV8SDTCFE001.gxTpr_Cfetotmntivaminima = A320EntTotMntNetoIVATasaMin;
				AV8SDTCFE001.gxTpr_Cfetotmntivabasica = A321EntTotMntNetoIVATasaBasica;
				AV8SDTCFE001.gxTpr_Cfetotmntivaoutra = A322EntTotMntNetoIVAOtra;
				// The professional-secret flag is a nullable one-character column copied as read.
				AV8SDTCFE001.gxTpr_Cfesecretoprofesional = A1636EntSecretoProfesional;
				// A nonzero rate is rounded to 18 decimals with banker's rounding, then cast to
				// short, which drops any remaining fraction toward zero. 22.00 gives 22, and 10.75
				// gives 10. A rate outside the short range makes the decimal-to-short conversion
				// throw OverflowException. A zero rate skips the assignment and leaves the
				// property as the new SDT has it.
				if ( ( (decimal)(0) != A323EntTotIVATasaMin ) )
				{
					AV8SDTCFE001.gxTpr_Cfetotivataxminima = (short)(Math.Round( A323EntTotIVATasaMin, 18, MidpointRounding.ToEven));
				}
				// The basic rate follows the same rule as the minimum rate above: zero skips the
				// assignment, and any other value is truncated to a short.
				if ( ( (decimal)(0) != A324EntTotIVATasaBasica ) )
				{
					AV8SDTCFE001.gxTpr_Cfetotivataxbasica = (short)(Math.Round( A324EntTotIVATasaBasica, 18, MidpointRounding.ToEven));
				}
				// These totals are decimals copied unchanged, with no rounding or zero check,
				// unlike the two rate fields above.
				AV8SDTCFE001.gxTpr_Cfetotivaminima = A325EntTotMntIVATasaMin;
				AV8SDTCFE001.gxTpr_Cfetotivabasica = A326EntTotMntIVATasaBasica;
				AV8SDTCFE001.gxTpr_Cfetotivaoutra = A327EntTotMntIVAOtra;
				AV8SDTCFE001.gxTpr_Cfetotmnttotal = A328EntTotMntTotal;
				AV8SDTCFE001.gxTpr_Cfetotmnttotretido = A329EntTotMntTotRetenido;
				AV8SDTCFE001.gxTpr_Cfetotmntnaofaturavel = A330EntTotMntNoFacturable;
				AV8SDTCFE001.gxTpr_Cfetotmntpagar = A331EntTotMntPagar;
				AV8SDTCFE001.gxTpr_Cfetotmntcreditofiscal = A1196EntTotMntCreditoFiscal;
				// Cash, total weight and change have no column in the header query. They are
				// written as 0 for every record.
				AV8SDTCFE001.gxTpr_Cfeefectivo = 0;
				AV8SDTCFE001.gxTpr_Cfepesototal = 0;
				AV8SDTCFE001.gxTpr_Cfecambio = 0;
				/* Using cursor P00BX3 */
				pr_default.execute(1, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
				while ( (pr_default.getStatus(1) != 101) )
				{
					// The key columns this cursor returns are buffered but never read back. Only
					// the code, the two values and the sequence are used.
					A339EntRetPerCodigo = P00BX3_A339EntRetPerCodigo[0];
					A1198EntRetPerValorCreditoFiscal = P00BX3_A1198EntRetPerValorCreditoFiscal[0];
					A340EntRetPerValor = P00BX3_A340EntRetPerValor[0];
					A338EntRetPerSecuencial = P00BX3_A338EntRetPerSecuencial[0];
					AV13SDTCFE001_RetPerc.gxTpr_Retpercseq = A338EntRetPerSecuencial;
					AV13SDTCFE001_RetPerc.gxTpr_Retperccodigo = A339EntRetPerCodigo;
					// The retention value depends on the trimmed code. StringSearch returning 1
					// means "2181" starts at the first position. A code of " 2181 " trims to
					// "2181" and takes the credit-fiscal value. "21810" also starts with "2181"
					// and takes it too. "12181" finds "2181" at position 2, so it takes the
					// ordinary retention value.
					if ( StringUtil.StringSearch( StringUtil.Trim( A339EntRetPerCodigo), "2181", 1) == 1 )
					{
						AV13SDTCFE001_RetPerc.gxTpr_Retpercval = A1198EntRetPerValorCreditoFiscal;
					}
					else
					{
						AV13SDTCFE001_RetPerc.gxTpr_Retpercval = A340EntRetPerValor;
					}
					// The current retention item is appended. The field is then pointed at a new
					// instance, so each row is written into its own object rather than into the
					// one just appended.
					AV8SDTCFE001.gxTpr_Retperc.Add(AV13SDTCFE001_RetPerc, 0);
					AV13SDTCFE001_RetPerc = new SdtSDTCFE001_RetPercItem(context);
					pr_default.readNext(1);
				}
				// Each cursor is closed before the next one executes. The same fixed index can
				// then be reopened on a later call.
				pr_default.close(1);
				/* Using cursor P00BX4 */
				pr_default.execute(2, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A342EntIteSecuencial = P00BX4_A342EntIteSecuencial[0];
					A343EntIteIndFacturacion = P00BX4_A343EntIteIndFacturacion[0];
					A344EntIteIndAgeResponsable = P00BX4_A344EntIteIndAgeResponsable[0];
					A345EntIteNombre = P00BX4_A345EntIteNombre[0];
					A346EntIteDescripcion = P00BX4_A346EntIteDescripcion[0];
					A347EntIteCantidad = P00BX4_A347EntIteCantidad[0];
					A348EntIteUniMedida = P00BX4_A348EntIteUniMedida[0];
					A349EntItePreUnitario = P00BX4_A349EntItePreUnitario[0];
					n349EntItePreUnitario = P00BX4_n349EntItePreUnitario[0];
					A350EntItePctDescuento = P00BX4_A350EntItePctDescuento[0];
					A351EntIteMntDescuento = P00BX4_A351EntIteMntDescuento[0];
					A352EntItePctRecargo = P00BX4_A352EntItePctRecargo[0];
					A353EntIteMntRecargo = P00BX4_A353EntIteMntRecargo[0];
					A354EntIteMonto = P00BX4_A354EntIteMonto[0];
					// The item fields map one to one from the row. The unit price is the only
					// nullable item column and is copied without checking n349EntItePreUnitario.
					AV14SDTCFE001_Itens.gxTpr_Cfeiteseq = A342EntIteSecuencial;
					AV14SDTCFE001_Itens.gxTpr_Cfeiteindfaturacao = A343EntIteIndFacturacion;
					AV14SDTCFE001_Itens.gxTpr_Cfeiteageresponsavel = A344EntIteIndAgeResponsable;
					AV14SDTCFE001_Itens.gxTpr_Cfeitenome = A345EntIteNombre;
					AV14SDTCFE001_Itens.gxTpr_Cfeitedescricao = A346EntIteDescripcion;
					AV14SDTCFE001_Itens.gxTpr_Cfeitequantidade = A347EntIteCantidad;
					AV14SDTCFE001_Itens.gxTpr_Cfeiteunimedida = A348EntIteUniMedida;
					AV14SDTCFE001_Itens.gxTpr_Cfeitevalunitario = A349EntItePreUnitario;
					AV14SDTCFE001_Itens.gxTpr_Cfeitepercdesconto = A350EntItePctDescuento;
					AV14SDTCFE001_Itens.gxTpr_Cfeitevaldesconto = A351EntIteMntDescuento;
					AV14SDTCFE001_Itens.gxTpr_Cfeitepercadicional = A352EntItePctRecargo;
					AV14SDTCFE001_Itens.gxTpr_Cfeitevaladicional = A353EntIteMntRecargo;
					AV14SDTCFE001_Itens.gxTpr_Cfeitevalitem = A354EntIteMonto;
					// The quantity-decimals property is fixed at 9 for every item. Nothing in the
					// row sets it.
					AV14SDTCFE001_Itens.gxTpr_Cfeiteqtddecimais = 9;
					/* Using cursor P00BX5 */
					pr_default.execute(3, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A342EntIteSecuencial});
					while ( (pr_default.getStatus(3) != 101) )
					{
						A356EntIteCodTipCodigo = P00BX5_A356EntIteCodTipCodigo[0];
						A357EntIteCodCodigo = P00BX5_A357EntIteCodCodigo[0];
						A355EntIteCodSecuencial = P00BX5_A355EntIteCodSecuencial[0];
						AV15SDTCFE001_Itens_Codi.gxTpr_Cfeitecodseq = A355EntIteCodSecuencial;
						AV15SDTCFE001_Itens_Codi.gxTpr_Cfeitecodtpocodigo = A356EntIteCodTipCodigo;
						AV15SDTCFE001_Itens_Codi.gxTpr_Cfeitecodcodigo = A357EntIteCodCodigo;
						// Codes go into the current item's Codi collection. The item itself is
						// appended to the result only after all four of its child cursors finish.
						AV14SDTCFE001_Itens.gxTpr_Codi.Add(AV15SDTCFE001_Itens_Codi, 0);
						AV15SDTCFE001_Itens_Codi = new SdtSDTCFE001_ItensItem_CodiItem(context);
						pr_default.readNext(3);
					}
					// Closing here lets the same cursor index run again for the next item with a
					// different EntIteSecuencial.
					pr_default.close(3);
					/* Using cursor P00BX6 */
					pr_default.execute(4, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A342EntIteSecuencial});
					while ( (pr_default.getStatus(4) != 101) )
					{
						A359EntIteSubDscTipo = P00BX6_A359EntIteSubDscTipo[0];
						A360EntIteSubDscMonto = P00BX6_A360EntIteSubDscMonto[0];
						A358EntIteSubDscSecuencial = P00BX6_A358EntIteSubDscSecuencial[0];
						AV16SDTCFE001_Itens_SubDesc.gxTpr_Cfeitesubdescseq = A358EntIteSubDscSecuencial;
						AV16SDTCFE001_Itens_SubDesc.gxTpr_Cfeitesubdesctipo = A359EntIteSubDscTipo;
						AV16SDTCFE001_Itens_SubDesc.gxTpr_Cfeitesubdescvalor = A360EntIteSubDscMonto;
						AV14SDTCFE001_Itens.gxTpr_Subdesc.Add(AV16SDTCFE001_Itens_SubDesc, 0);
						AV16SDTCFE001_Itens_SubDesc = new SdtSDTCFE001_ItensItem_SubDescItem(context);
						pr_default.readNext(4);
					}
					pr_default.close(4);
					/* Using cursor P00BX7 */
					pr_default.execute(5, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A342EntIteSecuencial});
					while ( (pr_default.getStatus(5) != 101) )
					{
						A362EntIteSubRcgTipo = P00BX7_A362EntIteSubRcgTipo[0];
						A363EntIteSubRcgMonto = P00BX7_A363EntIteSubRcgMonto[0];
						A361EntIteSubRcgSecuencial = P00BX7_A361EntIteSubRcgSecuencial[0];
						AV17SDTCFE001_Itens_SubAdic.gxTpr_Cfeitesubadiseq = A361EntIteSubRcgSecuencial;
						AV17SDTCFE001_Itens_SubAdic.gxTpr_Cfeitesubaditipo = A362EntIteSubRcgTipo;
						AV17SDTCFE001_Itens_SubAdic.gxTpr_Cfeitesubadivalor = A363EntIteSubRcgMonto;
						AV14SDTCFE001_Itens.gxTpr_Subadic.Add(AV17SDTCFE001_Itens_SubAdic, 0);
						AV17SDTCFE001_Itens_SubAdic = new SdtSDTCFE001_ItensItem_SubAdicItem(context);
						pr_default.readNext(5);
					}
					pr_default.close(5);
					/* Using cursor P00BX8 */
					pr_default.execute(6, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A342EntIteSecuencial});
					while ( (pr_default.getStatus(6) != 101) )
					{
						A365EntIteRetPerCodigo = P00BX8_A365EntIteRetPerCodigo[0];
						A366EntIteRetPerTasa = P00BX8_A366EntIteRetPerTasa[0];
						A367EntIteRetPerMntSujRetencion = P00BX8_A367EntIteRetPerMntSujRetencion[0];
						A368EntIteRetPerMntRecencion = P00BX8_A368EntIteRetPerMntRecencion[0];
						A364EntIteRetPerSecuencial = P00BX8_A364EntIteRetPerSecuencial[0];
						AV18SDTCFE001_Itens_ItensRetPerc.gxTpr_Cfeiteretpercseq = A364EntIteRetPerSecuencial;
						AV18SDTCFE001_Itens_ItensRetPerc.gxTpr_Cfeiteretperccodigo = A365EntIteRetPerCodigo;
						AV18SDTCFE001_Itens_ItensRetPerc.gxTpr_Cfeiteretperctaxa = A366EntIteRetPerTasa;
						AV18SDTCFE001_Itens_ItensRetPerc.gxTpr_Cfeiteretpercvalsujretencao = A367EntIteRetPerMntSujRetencion;
						AV18SDTCFE001_Itens_ItensRetPerc.gxTpr_Cfeiteretpercvalretencao = A368EntIteRetPerMntRecencion;
						AV14SDTCFE001_Itens.gxTpr_Itensretperc.Add(AV18SDTCFE001_Itens_ItensRetPerc, 0);
						AV18SDTCFE001_Itens_ItensRetPerc = new SdtSDTCFE001_ItensItem_ItensRetPercItem(context);
						pr_default.readNext(6);
					}
					pr_default.close(6);
					// The item is appended only after its four child collections are complete.
					// AV14SDTCFE001_Itens is replaced afterwards, so the next item row starts from
					// a new instance instead of extending this one's collections.
					AV8SDTCFE001.gxTpr_Itens.Add(AV14SDTCFE001_Itens, 0);
					AV14SDTCFE001_Itens = new SdtSDTCFE001_ItensItem(context);
					// The item cursor advances only after every nested cursor for this item is
					// closed.
					pr_default.readNext(2);
				}
				pr_default.close(2);
				/* Using cursor P00BX9 */
				pr_default.execute(7, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
				while ( (pr_default.getStatus(7) != 101) )
				{
					A369EntSubTotSecuencial = P00BX9_A369EntSubTotSecuencial[0];
					A370EntSubTotNumero = P00BX9_A370EntSubTotNumero[0];
					A371EntSubTotGlosa = P00BX9_A371EntSubTotGlosa[0];
					A373EntSubTotMonto = P00BX9_A373EntSubTotMonto[0];
					A372EntSubTotOrden = P00BX9_A372EntSubTotOrden[0];
					AV19SDTCFE001_SubTot.gxTpr_Cfesubtotseq = A369EntSubTotSecuencial;
					AV19SDTCFE001_SubTot.gxTpr_Cfesubtotnumero = A370EntSubTotNumero;
					AV19SDTCFE001_SubTot.gxTpr_Cfesubtotdescricao = A371EntSubTotGlosa;
					AV19SDTCFE001_SubTot.gxTpr_Cfesubtotordem = A372EntSubTotOrden;
					AV19SDTCFE001_SubTot.gxTpr_Cfesubtotvalor = A373EntSubTotMonto;
					AV8SDTCFE001.gxTpr_Subtot.Add(AV19SDTCFE001_SubTot, 0);
					AV19SDTCFE001_SubTot = new SdtSDTCFE001_SubTotItem(context);
					pr_default.readNext(7);
				}
				pr_default.close(7);
				/* Using cursor P00BX10 */
				pr_default.execute(8, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
				while ( (pr_default.getStatus(8) != 101) )
				{
					A375EntDscRcgTipMovimiento = P00BX10_A375EntDscRcgTipMovimiento[0];
					A376EntDscRcgTipo = P00BX10_A376EntDscRcgTipo[0];
					A377EntDscRcgCodigo = P00BX10_A377EntDscRcgCodigo[0];
					A378EntDscRcgGlosa = P00BX10_A378EntDscRcgGlosa[0];
					A379EntDscRcgValor = P00BX10_A379EntDscRcgValor[0];
					A380EntDscRcgIndFacturacion = P00BX10_A380EntDscRcgIndFacturacion[0];
					A374EntDscRcgSecuencial = P00BX10_A374EntDscRcgSecuencial[0];
					AV20SDTCFE001_DescAdi.gxTpr_Cfedescadiseq = A374EntDscRcgSecuencial;
					AV20SDTCFE001_DescAdi.gxTpr_Cfedescaditipmovimento = A375EntDscRcgTipMovimiento;
					AV20SDTCFE001_DescAdi.gxTpr_Cfedescaditipo = A376EntDscRcgTipo;
					AV20SDTCFE001_DescAdi.gxTpr_Cfedescadicodigo = A377EntDscRcgCodigo;
					AV20SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao = A378EntDscRcgGlosa;
					AV20SDTCFE001_DescAdi.gxTpr_Cfedescadivalor = A379EntDscRcgValor;
					AV20SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao = A380EntDscRcgIndFacturacion;
					AV8SDTCFE001.gxTpr_Descadi.Add(AV20SDTCFE001_DescAdi, 0);
					AV20SDTCFE001_DescAdi = new SdtSDTCFE001_DescAdiItem(context);
					pr_default.readNext(8);
				}
				pr_default.close(8);
				/* Using cursor P00BX11 */
				pr_default.execute(9, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
				while ( (pr_default.getStatus(9) != 101) )
				{
					A382EntMedPagCodigo = P00BX11_A382EntMedPagCodigo[0];
					A383EntMedPagGlosa = P00BX11_A383EntMedPagGlosa[0];
					A384EntMedPagOrden = P00BX11_A384EntMedPagOrden[0];
					A385EntMedPagValor = P00BX11_A385EntMedPagValor[0];
					A381EntMedPagSecuencial = P00BX11_A381EntMedPagSecuencial[0];
					AV21SDTCFE001_MeioPag.gxTpr_Cfemeiopagseq = A381EntMedPagSecuencial;
					AV21SDTCFE001_MeioPag.gxTpr_Cfemeiopagcodigo = A382EntMedPagCodigo;
					AV21SDTCFE001_MeioPag.gxTpr_Cfemeiopagdescricao = A383EntMedPagGlosa;
					AV21SDTCFE001_MeioPag.gxTpr_Cfemeiopagordem = A384EntMedPagOrden;
					AV21SDTCFE001_MeioPag.gxTpr_Cfemeiopagvalor = A385EntMedPagValor;
					AV8SDTCFE001.gxTpr_Meiopag.Add(AV21SDTCFE001_MeioPag, 0);
					AV21SDTCFE001_MeioPag = new SdtSDTCFE001_MeioPagItem(context);
					pr_default.readNext(9);
				}
				pr_default.close(9);
				/* Using cursor P00BX12 */
				pr_default.execute(10, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
				while ( (pr_default.getStatus(10) != 101) )
				{
					A471EntRefIndGlobal = P00BX12_A471EntRefIndGlobal[0];
					A472EntRefCFETipo = P00BX12_A472EntRefCFETipo[0];
					A473EntRefCFESerie = P00BX12_A473EntRefCFESerie[0];
					A474EntRefCFENumero = P00BX12_A474EntRefCFENumero[0];
					A475EntRefRazon = P00BX12_A475EntRefRazon[0];
					A476EntRefCFEFecha = P00BX12_A476EntRefCFEFecha[0];
					A470EntRefSecuencial = P00BX12_A470EntRefSecuencial[0];
					AV22SDTCFE001_Refer.gxTpr_Cferefseq = A470EntRefSecuencial;
					AV22SDTCFE001_Refer.gxTpr_Cferefindglobal = A471EntRefIndGlobal;
					AV22SDTCFE001_Refer.gxTpr_Cfereftipdoc = A472EntRefCFETipo;
					AV22SDTCFE001_Refer.gxTpr_Cferefserie = A473EntRefCFESerie;
					AV22SDTCFE001_Refer.gxTpr_Cferefnro = A474EntRefCFENumero;
					AV22SDTCFE001_Refer.gxTpr_Cferefmotivo = A475EntRefRazon;
					AV22SDTCFE001_Refer.gxTpr_Cferefdata = A476EntRefCFEFecha;
					AV8SDTCFE001.gxTpr_Refer.Add(AV22SDTCFE001_Refer, 0);
					AV22SDTCFE001_Refer = new SdtSDTCFE001_ReferItem(context);
					pr_default.readNext(10);
				}
				// This is the last child cursor. After it closes, the header loop breaks, so
				// readNext is never called on cursor 0.
				pr_default.close(10);
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// The header cursor is closed explicitly before cleanup. This runs whether or not a
			// row was found.
			pr_default.close(0);
			// cleanup runs inside ExecutePrivate. Cursors and, for a main run, connections are
			// already closed when execute hands out the result.
			cleanup();
		}

		/// <summary>
		/// cleanup closes every cursor, then closes connections only when this instance created its
		/// own context. It then calls ExitApp.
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
		/// initialize allocates every one-slot buffer, gives A fields non-null defaults and creates
		/// the reusable collection items. It then builds pr_default from pnuc097__default and the
		/// buffer groups. The outer Object[][] order must match the cursor indexes used in
		/// ExecutePrivate, and each inner order must match the buf indexes written in getResults.
		/// </summary>
		public override void initialize( )
		{
			// This replaces the instance execute just assigned, so the result always starts empty,
			// whichever entry point set it first.
			AV8SDTCFE001 = new SdtSDTCFE001(context);
			// Each buffer is a one-element array, so the helper can write through the shared
			// reference. Strings start as "", booleans as false and dates as DateTime.MinValue, so
			// an unread slot holds a defined value.
			P00BX2_A286EntNumero = new int[1] ;
			P00BX2_A285EntSerie = new string[] {""} ;
			P00BX2_A284EntTipo = new short[1] ;
			P00BX2_A282EntRutEmi = new string[] {""} ;
			P00BX2_A156EmpRuc = new string[] {""} ;
			// The import timestamp buffer pairs with its null flag below. getResults fills the two
			// from the same column ordinal.
			P00BX2_A1355EntDtaHraImportacao = new DateTime[] {DateTime.MinValue} ;
			P00BX2_n1355EntDtaHraImportacao = new bool[] {false} ;
			P00BX2_A332EntCAEId = new long[1] ;
			P00BX2_A333EntCAENroIni = new int[1] ;
			P00BX2_A334EntCAENroFim = new int[1] ;
			P00BX2_A335EntCAEFchVencimiento = new DateTime[] {DateTime.MinValue} ;
			P00BX2_A1516EntCAEEspecial = new string[] {""} ;
			P00BX2_n1516EntCAEEspecial = new bool[] {false} ;
			P00BX2_A1693EntCAETipoEspecial = new short[1] ;
			P00BX2_n1693EntCAETipoEspecial = new bool[] {false} ;
			P00BX2_A1517EntCausalCAEEsp = new long[1] ;
			P00BX2_n1517EntCausalCAEEsp = new bool[] {false} ;
			P00BX2_A283EntCodDGISucursal = new short[1] ;
			P00BX2_A935EntHASH = new string[] {""} ;
			P00BX2_n935EntHASH = new bool[] {false} ;
			P00BX2_A288EntFchHorFirma = new DateTime[] {DateTime.MinValue} ;
			P00BX2_A289EntFchEmis = new DateTime[] {DateTime.MinValue} ;
			P00BX2_A290EntPerDesde = new DateTime[] {DateTime.MinValue} ;
			P00BX2_A291EntPerHasta = new DateTime[] {DateTime.MinValue} ;
			P00BX2_A292EntMntBruto = new short[1] ;
			P00BX2_A488EntFmaPago = new short[1] ;
			P00BX2_A294EntFchVencimiento = new DateTime[] {DateTime.MinValue} ;
			P00BX2_A295EntTipTraslado = new short[1] ;
			P00BX2_A458EntAdenda = new string[] {""} ;
			P00BX2_A836EntIdEmisor = new long[1] ;
			P00BX2_n836EntIdEmisor = new bool[] {false} ;
			P00BX2_A920EntIdCompra = new string[] {""} ;
			P00BX2_n920EntIdCompra = new bool[] {false} ;
			P00BX2_A959EntExpClaVenta = new string[] {""} ;
			P00BX2_n959EntExpClaVenta = new bool[] {false} ;
			P00BX2_A960EntExpModVenta = new short[1] ;
			P00BX2_n960EntExpModVenta = new bool[] {false} ;
			P00BX2_A961EntExpViaTransporte = new short[1] ;
			P00BX2_n961EntExpViaTransporte = new bool[] {false} ;
			P00BX2_A1197EntInfAdicional = new string[] {""} ;
			P00BX2_n1197EntInfAdicional = new bool[] {false} ;
			P00BX2_A1509EntIvaAlDia = new string[] {""} ;
			P00BX2_n1509EntIvaAlDia = new bool[] {false} ;
			P00BX2_A1629EntCobranzaPropia = new short[1] ;
			P00BX2_n1629EntCobranzaPropia = new bool[] {false} ;
			P00BX2_A1633EntPagoCuentaTerceros = new short[1] ;
			P00BX2_n1633EntPagoCuentaTerceros = new bool[] {false} ;
			P00BX2_A296EntEmiRazSocial = new string[] {""} ;
			P00BX2_A297EntEmiNomComercial = new string[] {""} ;
			P00BX2_A298EntEmiGiroEmis = new string[] {""} ;
			P00BX2_A299EntEmiTelefono = new string[] {""} ;
			P00BX2_A300EntEmiTelefono2 = new string[] {""} ;
			P00BX2_A301EntEmiCorreo = new string[] {""} ;
			P00BX2_A302EntEmiNomSucursal = new string[] {""} ;
			P00BX2_A303EntEmiDomFiscal = new string[] {""} ;
			P00BX2_A304EntEmiCiudad = new string[] {""} ;
			P00BX2_A305EntEmiDepartamento = new string[] {""} ;
			P00BX2_A1195EntEmiInfAdicional = new string[] {""} ;
			P00BX2_n1195EntEmiInfAdicional = new bool[] {false} ;
			P00BX2_A306EntRcpTipDocumento = new short[1] ;
			P00BX2_A307EntRcpCodPais = new string[] {""} ;
			P00BX2_A308EntRcpNroDocumento = new string[] {""} ;
			P00BX2_A309EntRcpRazSocial = new string[] {""} ;
			P00BX2_A310EntRcpDireccion = new string[] {""} ;
			P00BX2_A311EntRcpCiudad = new string[] {""} ;
			P00BX2_A312EntRcpDepartamento = new string[] {""} ;
			P00BX2_A336EntRcpCodPostal = new int[1] ;
			P00BX2_A901EntRcpInfAdicional = new string[] {""} ;
			P00BX2_n901EntRcpInfAdicional = new bool[] {false} ;
			P00BX2_A915EntRcpDirPais = new string[] {""} ;
			P00BX2_n915EntRcpDirPais = new bool[] {false} ;
			P00BX2_A923EntRcpDstEntrega = new string[] {""} ;
			P00BX2_n923EntRcpDstEntrega = new bool[] {false} ;
			P00BX2_A1115EntMndRutEmi = new string[] {""} ;
			P00BX2_n1115EntMndRutEmi = new bool[] {false} ;
			P00BX2_A1116EntMndTipDoc = new short[1] ;
			P00BX2_n1116EntMndTipDoc = new bool[] {false} ;
			P00BX2_A1117EntMndCodPais = new string[] {""} ;
			P00BX2_n1117EntMndCodPais = new bool[] {false} ;
			P00BX2_A1118EntMndNroDocumento = new string[] {""} ;
			P00BX2_n1118EntMndNroDocumento = new bool[] {false} ;
			P00BX2_A1119EntMndRazSocial = new string[] {""} ;
			P00BX2_n1119EntMndRazSocial = new bool[] {false} ;
			P00BX2_A1120EntMndEncriptar = new string[] {""} ;
			P00BX2_n1120EntMndEncriptar = new bool[] {false} ;
			P00BX2_A1530ENTMrcTerceiros = new bool[] {false} ;
			P00BX2_n1530ENTMrcTerceiros = new bool[] {false} ;
			P00BX2_A1531ENTPrmTipDoc = new short[1] ;
			P00BX2_n1531ENTPrmTipDoc = new bool[] {false} ;
			P00BX2_A1532ENTPrmNumDoc = new string[] {""} ;
			P00BX2_n1532ENTPrmNumDoc = new bool[] {false} ;
			P00BX2_A1533ENTPrmRznSoc = new string[] {""} ;
			P00BX2_n1533ENTPrmRznSoc = new bool[] {false} ;
			P00BX2_A1534ENTPrmCodPais = new string[] {""} ;
			P00BX2_n1534ENTPrmCodPais = new bool[] {false} ;
			P00BX2_A315EntTotTipMoneda = new string[] {""} ;
			P00BX2_A337EntTotTipCambio = new decimal[1] ;
			P00BX2_A316EntTotMntNoGravado = new decimal[1] ;
			P00BX2_A317EntTotMntExpoyAsim = new decimal[1] ;
			P00BX2_A318EntTotMntImpPercibido = new decimal[1] ;
			P00BX2_A319EntTotMntIVASuspenso = new decimal[1] ;
			P00BX2_A320EntTotMntNetoIVATasaMin = new decimal[1] ;
			P00BX2_A321EntTotMntNetoIVATasaBasica = new decimal[1] ;
			P00BX2_A322EntTotMntNetoIVAOtra = new decimal[1] ;
			P00BX2_A1636EntSecretoProfesional = new string[] {""} ;
			P00BX2_n1636EntSecretoProfesional = new bool[] {false} ;
			P00BX2_A323EntTotIVATasaMin = new decimal[1] ;
			P00BX2_A324EntTotIVATasaBasica = new decimal[1] ;
			P00BX2_A325EntTotMntIVATasaMin = new decimal[1] ;
			P00BX2_A326EntTotMntIVATasaBasica = new decimal[1] ;
			P00BX2_A327EntTotMntIVAOtra = new decimal[1] ;
			P00BX2_A328EntTotMntTotal = new decimal[1] ;
			P00BX2_A329EntTotMntTotRetenido = new decimal[1] ;
			P00BX2_A330EntTotMntNoFacturable = new decimal[1] ;
			P00BX2_A331EntTotMntPagar = new decimal[1] ;
			P00BX2_A1196EntTotMntCreditoFiscal = new decimal[1] ;
			// These are defaults for string and date A fields. Numeric A fields keep the language
			// default of zero until a row is read.
			A285EntSerie = "";
			A282EntRutEmi = "";
			A156EmpRuc = "";
			A1355EntDtaHraImportacao = (DateTime)(DateTime.MinValue);
			A335EntCAEFchVencimiento = DateTime.MinValue;
			A1516EntCAEEspecial = "";
			A935EntHASH = "";
			A288EntFchHorFirma = (DateTime)(DateTime.MinValue);
			A289EntFchEmis = DateTime.MinValue;
			A290EntPerDesde = DateTime.MinValue;
			A291EntPerHasta = DateTime.MinValue;
			A294EntFchVencimiento = DateTime.MinValue;
			A458EntAdenda = "";
			A920EntIdCompra = "";
			A959EntExpClaVenta = "";
			A1197EntInfAdicional = "";
			A1509EntIvaAlDia = "";
			A296EntEmiRazSocial = "";
			A297EntEmiNomComercial = "";
			A298EntEmiGiroEmis = "";
			A299EntEmiTelefono = "";
			A300EntEmiTelefono2 = "";
			A301EntEmiCorreo = "";
			A302EntEmiNomSucursal = "";
			A303EntEmiDomFiscal = "";
			A304EntEmiCiudad = "";
			A305EntEmiDepartamento = "";
			A1195EntEmiInfAdicional = "";
			A307EntRcpCodPais = "";
			A308EntRcpNroDocumento = "";
			A309EntRcpRazSocial = "";
			A310EntRcpDireccion = "";
			A311EntRcpCiudad = "";
			A312EntRcpDepartamento = "";
			A901EntRcpInfAdicional = "";
			A915EntRcpDirPais = "";
			A923EntRcpDstEntrega = "";
			A1115EntMndRutEmi = "";
			A1117EntMndCodPais = "";
			A1118EntMndNroDocumento = "";
			A1119EntMndRazSocial = "";
			A1120EntMndEncriptar = "";
			A1532ENTPrmNumDoc = "";
			A1533ENTPrmRznSoc = "";
			A1534ENTPrmCodPais = "";
			A315EntTotTipMoneda = "";
			A1636EntSecretoProfesional = "";
			// AV31EntDtaHraImportacao starts at DateTime.MinValue and only changes when a header
			// row is found.
			AV31EntDtaHraImportacao = (DateTime)(DateTime.MinValue);
			// The retention cursor's buffers include the five key columns, because its SELECT
			// returns them and getResults writes them by position.
			P00BX3_A156EmpRuc = new string[] {""} ;
			P00BX3_A282EntRutEmi = new string[] {""} ;
			P00BX3_A284EntTipo = new short[1] ;
			P00BX3_A285EntSerie = new string[] {""} ;
			P00BX3_A286EntNumero = new int[1] ;
			P00BX3_A339EntRetPerCodigo = new string[] {""} ;
			P00BX3_A1198EntRetPerValorCreditoFiscal = new decimal[1] ;
			P00BX3_A340EntRetPerValor = new decimal[1] ;
			P00BX3_A338EntRetPerSecuencial = new short[1] ;
			A339EntRetPerCodigo = "";
			// Reusable collection items are created here once. ExecutePrivate replaces each one
			// after appending it, so each appended row gets its own object.
			AV13SDTCFE001_RetPerc = new SdtSDTCFE001_RetPercItem(context);
			// The item buffers include n349EntItePreUnitario. It is the only null flag among the
			// child cursors.
			P00BX4_A156EmpRuc = new string[] {""} ;
			P00BX4_A282EntRutEmi = new string[] {""} ;
			P00BX4_A284EntTipo = new short[1] ;
			P00BX4_A285EntSerie = new string[] {""} ;
			P00BX4_A286EntNumero = new int[1] ;
			P00BX4_A342EntIteSecuencial = new short[1] ;
			P00BX4_A343EntIteIndFacturacion = new short[1] ;
			P00BX4_A344EntIteIndAgeResponsable = new string[] {""} ;
			P00BX4_A345EntIteNombre = new string[] {""} ;
			P00BX4_A346EntIteDescripcion = new string[] {""} ;
			P00BX4_A347EntIteCantidad = new decimal[1] ;
			P00BX4_A348EntIteUniMedida = new string[] {""} ;
			P00BX4_A349EntItePreUnitario = new decimal[1] ;
			P00BX4_n349EntItePreUnitario = new bool[] {false} ;
			P00BX4_A350EntItePctDescuento = new decimal[1] ;
			P00BX4_A351EntIteMntDescuento = new decimal[1] ;
			P00BX4_A352EntItePctRecargo = new decimal[1] ;
			P00BX4_A353EntIteMntRecargo = new decimal[1] ;
			P00BX4_A354EntIteMonto = new decimal[1] ;
			A344EntIteIndAgeResponsable = "";
			A345EntIteNombre = "";
			A346EntIteDescripcion = "";
			A348EntIteUniMedida = "";
			AV14SDTCFE001_Itens = new SdtSDTCFE001_ItensItem(context);
			// The per-item buffers for codes, sub-discounts, sub-surcharges and item retentions
			// start with the five header keys plus the item sequence, matching the six-column key
			// prefix of their SELECTs.
			P00BX5_A156EmpRuc = new string[] {""} ;
			P00BX5_A282EntRutEmi = new string[] {""} ;
			P00BX5_A284EntTipo = new short[1] ;
			P00BX5_A285EntSerie = new string[] {""} ;
			P00BX5_A286EntNumero = new int[1] ;
			P00BX5_A342EntIteSecuencial = new short[1] ;
			P00BX5_A356EntIteCodTipCodigo = new string[] {""} ;
			P00BX5_A357EntIteCodCodigo = new string[] {""} ;
			P00BX5_A355EntIteCodSecuencial = new short[1] ;
			A356EntIteCodTipCodigo = "";
			A357EntIteCodCodigo = "";
			AV15SDTCFE001_Itens_Codi = new SdtSDTCFE001_ItensItem_CodiItem(context);
			P00BX6_A156EmpRuc = new string[] {""} ;
			P00BX6_A282EntRutEmi = new string[] {""} ;
			P00BX6_A284EntTipo = new short[1] ;
			P00BX6_A285EntSerie = new string[] {""} ;
			P00BX6_A286EntNumero = new int[1] ;
			P00BX6_A342EntIteSecuencial = new short[1] ;
			P00BX6_A359EntIteSubDscTipo = new short[1] ;
			P00BX6_A360EntIteSubDscMonto = new decimal[1] ;
			P00BX6_A358EntIteSubDscSecuencial = new short[1] ;
			AV16SDTCFE001_Itens_SubDesc = new SdtSDTCFE001_ItensItem_SubDescItem(context);
			P00BX7_A156EmpRuc = new string[] {""} ;
			P00BX7_A282EntRutEmi = new string[] {""} ;
			P00BX7_A284EntTipo = new short[1] ;
			P00BX7_A285EntSerie = new string[] {""} ;
			P00BX7_A286EntNumero = new int[1] ;
			P00BX7_A342EntIteSecuencial = new short[1] ;
			P00BX7_A362EntIteSubRcgTipo = new short[1] ;
			P00BX7_A363EntIteSubRcgMonto = new decimal[1] ;
			P00BX7_A361EntIteSubRcgSecuencial = new short[1] ;
			AV17SDTCFE001_Itens_SubAdic = new SdtSDTCFE001_ItensItem_SubAdicItem(context);
			P00BX8_A156EmpRuc = new string[] {""} ;
			P00BX8_A282EntRutEmi = new string[] {""} ;
			P00BX8_A284EntTipo = new short[1] ;
			P00BX8_A285EntSerie = new string[] {""} ;
			P00BX8_A286EntNumero = new int[1] ;
			P00BX8_A342EntIteSecuencial = new short[1] ;
			P00BX8_A365EntIteRetPerCodigo = new string[] {""} ;
			P00BX8_A366EntIteRetPerTasa = new decimal[1] ;
			P00BX8_A367EntIteRetPerMntSujRetencion = new decimal[1] ;
			P00BX8_A368EntIteRetPerMntRecencion = new decimal[1] ;
			P00BX8_A364EntIteRetPerSecuencial = new short[1] ;
			A365EntIteRetPerCodigo = "";
			AV18SDTCFE001_Itens_ItensRetPerc = new SdtSDTCFE001_ItensItem_ItensRetPercItem(context);
			// The subtotal buffers list the amount before the order column, matching the SELECT
			// column order rather than the order the fields are used in.
			P00BX9_A156EmpRuc = new string[] {""} ;
			P00BX9_A282EntRutEmi = new string[] {""} ;
			P00BX9_A284EntTipo = new short[1] ;
			P00BX9_A285EntSerie = new string[] {""} ;
			P00BX9_A286EntNumero = new int[1] ;
			P00BX9_A369EntSubTotSecuencial = new short[1] ;
			P00BX9_A370EntSubTotNumero = new short[1] ;
			P00BX9_A371EntSubTotGlosa = new string[] {""} ;
			P00BX9_A373EntSubTotMonto = new decimal[1] ;
			P00BX9_A372EntSubTotOrden = new short[1] ;
			A371EntSubTotGlosa = "";
			AV19SDTCFE001_SubTot = new SdtSDTCFE001_SubTotItem(context);
			// The discount and surcharge buffers start with the five keys, as do the payment-means
			// and reference buffers that follow.
			P00BX10_A156EmpRuc = new string[] {""} ;
			P00BX10_A282EntRutEmi = new string[] {""} ;
			P00BX10_A284EntTipo = new short[1] ;
			P00BX10_A285EntSerie = new string[] {""} ;
			P00BX10_A286EntNumero = new int[1] ;
			P00BX10_A375EntDscRcgTipMovimiento = new string[] {""} ;
			P00BX10_A376EntDscRcgTipo = new short[1] ;
			P00BX10_A377EntDscRcgCodigo = new short[1] ;
			P00BX10_A378EntDscRcgGlosa = new string[] {""} ;
			P00BX10_A379EntDscRcgValor = new decimal[1] ;
			P00BX10_A380EntDscRcgIndFacturacion = new short[1] ;
			P00BX10_A374EntDscRcgSecuencial = new short[1] ;
			A375EntDscRcgTipMovimiento = "";
			A378EntDscRcgGlosa = "";
			AV20SDTCFE001_DescAdi = new SdtSDTCFE001_DescAdiItem(context);
			P00BX11_A156EmpRuc = new string[] {""} ;
			P00BX11_A282EntRutEmi = new string[] {""} ;
			P00BX11_A284EntTipo = new short[1] ;
			P00BX11_A285EntSerie = new string[] {""} ;
			P00BX11_A286EntNumero = new int[1] ;
			P00BX11_A382EntMedPagCodigo = new short[1] ;
			P00BX11_A383EntMedPagGlosa = new string[] {""} ;
			P00BX11_A384EntMedPagOrden = new short[1] ;
			P00BX11_A385EntMedPagValor = new decimal[1] ;
			P00BX11_A381EntMedPagSecuencial = new short[1] ;
			A383EntMedPagGlosa = "";
			AV21SDTCFE001_MeioPag = new SdtSDTCFE001_MeioPagItem(context);
			P00BX12_A156EmpRuc = new string[] {""} ;
			P00BX12_A282EntRutEmi = new string[] {""} ;
			P00BX12_A284EntTipo = new short[1] ;
			P00BX12_A285EntSerie = new string[] {""} ;
			P00BX12_A286EntNumero = new int[1] ;
			P00BX12_A471EntRefIndGlobal = new short[1] ;
			P00BX12_A472EntRefCFETipo = new short[1] ;
			P00BX12_A473EntRefCFESerie = new string[] {""} ;
			P00BX12_A474EntRefCFENumero = new int[1] ;
			P00BX12_A475EntRefRazon = new string[] {""} ;
			// The reference date starts at DateTime.MinValue, like every other date buffer.
			P00BX12_A476EntRefCFEFecha = new DateTime[] {DateTime.MinValue} ;
			P00BX12_A470EntRefSecuencial = new short[1] ;
			A473EntRefCFESerie = "";
			A475EntRefRazon = "";
			A476EntRefCFEFecha = DateTime.MinValue;
			AV22SDTCFE001_Refer = new SdtSDTCFE001_ReferItem(context);
			// The provider receives the cursor helper and one buffer group per cursor. Index 0 is
			// the header, 1 the retentions and 2 the items. Indexes 3 to 6 are the per-item
			// children, and 7 to 10 are subtotals, discounts and surcharges, payment means and
			// references.
			pr_default = new DataStoreProvider(context, new pnuc097__default(),
				new Object[][] {
					new Object[] {
					P00BX2_A286EntNumero, P00BX2_A285EntSerie, P00BX2_A284EntTipo, P00BX2_A282EntRutEmi, P00BX2_A156EmpRuc, P00BX2_A1355EntDtaHraImportacao, P00BX2_n1355EntDtaHraImportacao, P00BX2_A332EntCAEId, P00BX2_A333EntCAENroIni, P00BX2_A334EntCAENroFim,
					P00BX2_A335EntCAEFchVencimiento, P00BX2_A1516EntCAEEspecial, P00BX2_n1516EntCAEEspecial, P00BX2_A1693EntCAETipoEspecial, P00BX2_n1693EntCAETipoEspecial, P00BX2_A1517EntCausalCAEEsp, P00BX2_n1517EntCausalCAEEsp, P00BX2_A283EntCodDGISucursal, P00BX2_A935EntHASH, P00BX2_n935EntHASH,
					P00BX2_A288EntFchHorFirma, P00BX2_A289EntFchEmis, P00BX2_A290EntPerDesde, P00BX2_A291EntPerHasta, P00BX2_A292EntMntBruto, P00BX2_A488EntFmaPago, P00BX2_A294EntFchVencimiento, P00BX2_A295EntTipTraslado, P00BX2_A458EntAdenda, P00BX2_A836EntIdEmisor,
					P00BX2_n836EntIdEmisor, P00BX2_A920EntIdCompra, P00BX2_n920EntIdCompra, P00BX2_A959EntExpClaVenta, P00BX2_n959EntExpClaVenta, P00BX2_A960EntExpModVenta, P00BX2_n960EntExpModVenta, P00BX2_A961EntExpViaTransporte, P00BX2_n961EntExpViaTransporte, P00BX2_A1197EntInfAdicional,
					P00BX2_n1197EntInfAdicional, P00BX2_A1509EntIvaAlDia, P00BX2_n1509EntIvaAlDia, P00BX2_A1629EntCobranzaPropia, P00BX2_n1629EntCobranzaPropia, P00BX2_A1633EntPagoCuentaTerceros, P00BX2_n1633EntPagoCuentaTerceros, P00BX2_A296EntEmiRazSocial, P00BX2_A297EntEmiNomComercial, P00BX2_A298EntEmiGiroEmis,
					P00BX2_A299EntEmiTelefono, P00BX2_A300EntEmiTelefono2, P00BX2_A301EntEmiCorreo, P00BX2_A302EntEmiNomSucursal, P00BX2_A303EntEmiDomFiscal, P00BX2_A304EntEmiCiudad, P00BX2_A305EntEmiDepartamento, P00BX2_A1195EntEmiInfAdicional, P00BX2_n1195EntEmiInfAdicional, P00BX2_A306EntRcpTipDocumento,
					P00BX2_A307EntRcpCodPais, P00BX2_A308EntRcpNroDocumento, P00BX2_A309EntRcpRazSocial, P00BX2_A310EntRcpDireccion, P00BX2_A311EntRcpCiudad, P00BX2_A312EntRcpDepartamento, P00BX2_A336EntRcpCodPostal, P00BX2_A901EntRcpInfAdicional, P00BX2_n901EntRcpInfAdicional, P00BX2_A915EntRcpDirPais,
					P00BX2_n915EntRcpDirPais, P00BX2_A923EntRcpDstEntrega, P00BX2_n923EntRcpDstEntrega, P00BX2_A1115EntMndRutEmi, P00BX2_n1115EntMndRutEmi, P00BX2_A1116EntMndTipDoc, P00BX2_n1116EntMndTipDoc, P00BX2_A1117EntMndCodPais, P00BX2_n1117EntMndCodPais, P00BX2_A1118EntMndNroDocumento,
					P00BX2_n1118EntMndNroDocumento, P00BX2_A1119EntMndRazSocial, P00BX2_n1119EntMndRazSocial, P00BX2_A1120EntMndEncriptar, P00BX2_n1120EntMndEncriptar, P00BX2_A1530ENTMrcTerceiros, P00BX2_n1530ENTMrcTerceiros, P00BX2_A1531ENTPrmTipDoc, P00BX2_n1531ENTPrmTipDoc, P00BX2_A1532ENTPrmNumDoc,
					P00BX2_n1532ENTPrmNumDoc, P00BX2_A1533ENTPrmRznSoc, P00BX2_n1533ENTPrmRznSoc, P00BX2_A1534ENTPrmCodPais, P00BX2_n1534ENTPrmCodPais, P00BX2_A315EntTotTipMoneda, P00BX2_A337EntTotTipCambio, P00BX2_A316EntTotMntNoGravado, P00BX2_A317EntTotMntExpoyAsim, P00BX2_A318EntTotMntImpPercibido,
					P00BX2_A319EntTotMntIVASuspenso, P00BX2_A320EntTotMntNetoIVATasaMin, P00BX2_A321EntTotMntNetoIVATasaBasica, P00BX2_A322EntTotMntNetoIVAOtra, P00BX2_A1636EntSecretoProfesional, P00BX2_n1636EntSecretoProfesional, P00BX2_A323EntTotIVATasaMin, P00BX2_A324EntTotIVATasaBasica, P00BX2_A325EntTotMntIVATasaMin, P00BX2_A326EntTotMntIVATasaBasica,
					P00BX2_A327EntTotMntIVAOtra, P00BX2_A328EntTotMntTotal, P00BX2_A329EntTotMntTotRetenido, P00BX2_A330EntTotMntNoFacturable, P00BX2_A331EntTotMntPagar, P00BX2_A1196EntTotMntCreditoFiscal
					}
					, new Object[] {
					P00BX3_A156EmpRuc, P00BX3_A282EntRutEmi, P00BX3_A284EntTipo, P00BX3_A285EntSerie, P00BX3_A286EntNumero, P00BX3_A339EntRetPerCodigo, P00BX3_A1198EntRetPerValorCreditoFiscal, P00BX3_A340EntRetPerValor, P00BX3_A338EntRetPerSecuencial
					}
					, new Object[] {
					P00BX4_A156EmpRuc, P00BX4_A282EntRutEmi, P00BX4_A284EntTipo, P00BX4_A285EntSerie, P00BX4_A286EntNumero, P00BX4_A342EntIteSecuencial, P00BX4_A343EntIteIndFacturacion, P00BX4_A344EntIteIndAgeResponsable, P00BX4_A345EntIteNombre, P00BX4_A346EntIteDescripcion,
					P00BX4_A347EntIteCantidad, P00BX4_A348EntIteUniMedida, P00BX4_A349EntItePreUnitario, P00BX4_n349EntItePreUnitario, P00BX4_A350EntItePctDescuento, P00BX4_A351EntIteMntDescuento, P00BX4_A352EntItePctRecargo, P00BX4_A353EntIteMntRecargo, P00BX4_A354EntIteMonto
					}
					, new Object[] {
					P00BX5_A156EmpRuc, P00BX5_A282EntRutEmi, P00BX5_A284EntTipo, P00BX5_A285EntSerie, P00BX5_A286EntNumero, P00BX5_A342EntIteSecuencial, P00BX5_A356EntIteCodTipCodigo, P00BX5_A357EntIteCodCodigo, P00BX5_A355EntIteCodSecuencial
					}
					, new Object[] {
					P00BX6_A156EmpRuc, P00BX6_A282EntRutEmi, P00BX6_A284EntTipo, P00BX6_A285EntSerie, P00BX6_A286EntNumero, P00BX6_A342EntIteSecuencial, P00BX6_A359EntIteSubDscTipo, P00BX6_A360EntIteSubDscMonto, P00BX6_A358EntIteSubDscSecuencial
					}
					, new Object[] {
					P00BX7_A156EmpRuc, P00BX7_A282EntRutEmi, P00BX7_A284EntTipo, P00BX7_A285EntSerie, P00BX7_A286EntNumero, P00BX7_A342EntIteSecuencial, P00BX7_A362EntIteSubRcgTipo, P00BX7_A363EntIteSubRcgMonto, P00BX7_A361EntIteSubRcgSecuencial
					}
					, new Object[] {
					P00BX8_A156EmpRuc, P00BX8_A282EntRutEmi, P00BX8_A284EntTipo, P00BX8_A285EntSerie, P00BX8_A286EntNumero, P00BX8_A342EntIteSecuencial, P00BX8_A365EntIteRetPerCodigo, P00BX8_A366EntIteRetPerTasa, P00BX8_A367EntIteRetPerMntSujRetencion, P00BX8_A368EntIteRetPerMntRecencion,
					P00BX8_A364EntIteRetPerSecuencial
					}
					, new Object[] {
					P00BX9_A156EmpRuc, P00BX9_A282EntRutEmi, P00BX9_A284EntTipo, P00BX9_A285EntSerie, P00BX9_A286EntNumero, P00BX9_A369EntSubTotSecuencial, P00BX9_A370EntSubTotNumero, P00BX9_A371EntSubTotGlosa, P00BX9_A373EntSubTotMonto, P00BX9_A372EntSubTotOrden
					}
					, new Object[] {
					P00BX10_A156EmpRuc, P00BX10_A282EntRutEmi, P00BX10_A284EntTipo, P00BX10_A285EntSerie, P00BX10_A286EntNumero, P00BX10_A375EntDscRcgTipMovimiento, P00BX10_A376EntDscRcgTipo, P00BX10_A377EntDscRcgCodigo, P00BX10_A378EntDscRcgGlosa, P00BX10_A379EntDscRcgValor,
					P00BX10_A380EntDscRcgIndFacturacion, P00BX10_A374EntDscRcgSecuencial
					}
					, new Object[] {
					P00BX11_A156EmpRuc, P00BX11_A282EntRutEmi, P00BX11_A284EntTipo, P00BX11_A285EntSerie, P00BX11_A286EntNumero, P00BX11_A382EntMedPagCodigo, P00BX11_A383EntMedPagGlosa, P00BX11_A384EntMedPagOrden, P00BX11_A385EntMedPagValor, P00BX11_A381EntMedPagSecuencial
					}
					, new Object[] {
					P00BX12_A156EmpRuc, P00BX12_A282EntRutEmi, P00BX12_A284EntTipo, P00BX12_A285EntSerie, P00BX12_A286EntNumero, P00BX12_A471EntRefIndGlobal, P00BX12_A472EntRefCFETipo, P00BX12_A473EntRefCFESerie, P00BX12_A474EntRefCFENumero, P00BX12_A475EntRefRazon,
					P00BX12_A476EntRefCFEFecha, P00BX12_A470EntRefSecuencial
					}
				}
			);
		}

		/// <summary>
		/// These input keys hold the values passed to execute. The header query binds them in the
		/// order RUC, emitter, type, series, number.
		/// </summary>
		private short AV26ENTTipo ;
		/// <summary>
		/// A fields mirror the current row of the cursor that last filled them. Each fetch
		/// overwrites them.
		/// </summary>
		private short A284EntTipo ;
		private short A1693EntCAETipoEspecial ;
		private short A283EntCodDGISucursal ;
		private short A292EntMntBruto ;
		private short A488EntFmaPago ;
		private short A295EntTipTraslado ;
		private short A960EntExpModVenta ;
		private short A961EntExpViaTransporte ;
		private short A1629EntCobranzaPropia ;
		private short A1633EntPagoCuentaTerceros ;
		private short A306EntRcpTipDocumento ;
		private short A1116EntMndTipDoc ;
		private short A1531ENTPrmTipDoc ;
		private short A338EntRetPerSecuencial ;
		private short A342EntIteSecuencial ;
		private short A343EntIteIndFacturacion ;
		private short A355EntIteCodSecuencial ;
		private short A359EntIteSubDscTipo ;
		private short A358EntIteSubDscSecuencial ;
		private short A362EntIteSubRcgTipo ;
		private short A361EntIteSubRcgSecuencial ;
		private short A364EntIteRetPerSecuencial ;
		private short A369EntSubTotSecuencial ;
		private short A370EntSubTotNumero ;
		private short A372EntSubTotOrden ;
		private short A376EntDscRcgTipo ;
		private short A377EntDscRcgCodigo ;
		private short A380EntDscRcgIndFacturacion ;
		private short A374EntDscRcgSecuencial ;
		private short A382EntMedPagCodigo ;
		private short A384EntMedPagOrden ;
		private short A381EntMedPagSecuencial ;
		private short A471EntRefIndGlobal ;
		private short A472EntRefCFETipo ;
		private short A470EntRefSecuencial ;
		/// <summary>
		/// AV28ENTNumero is the document number input. It is bound as a seven-digit Int32 parameter
		/// in the header query.
		/// </summary>
		private int AV28ENTNumero ;
		private int A286EntNumero ;
		private int A333EntCAENroIni ;
		private int A334EntCAENroFim ;
		private int A336EntRcpCodPostal ;
		private int A474EntRefCFENumero ;
		private long A332EntCAEId ;
		private long A1517EntCausalCAEEsp ;
		private long A836EntIdEmisor ;
		private decimal A337EntTotTipCambio ;
		private decimal A316EntTotMntNoGravado ;
		private decimal A317EntTotMntExpoyAsim ;
		private decimal A318EntTotMntImpPercibido ;
		private decimal A319EntTotMntIVASuspenso ;
		private decimal A320EntTotMntNetoIVATasaMin ;
		private decimal A321EntTotMntNetoIVATasaBasica ;
		private decimal A322EntTotMntNetoIVAOtra ;
		private decimal A323EntTotIVATasaMin ;
		private decimal A324EntTotIVATasaBasica ;
		private decimal A325EntTotMntIVATasaMin ;
		private decimal A326EntTotMntIVATasaBasica ;
		private decimal A327EntTotMntIVAOtra ;
		private decimal A328EntTotMntTotal ;
		private decimal A329EntTotMntTotRetenido ;
		private decimal A330EntTotMntNoFacturable ;
		private decimal A331EntTotMntPagar ;
		private decimal A1196EntTotMntCreditoFiscal ;
		private decimal A1198EntRetPerValorCreditoFiscal ;
		private decimal A340EntRetPerValor ;
		private decimal A347EntIteCantidad ;
		private decimal A349EntItePreUnitario ;
		private decimal A350EntItePctDescuento ;
		private decimal A351EntIteMntDescuento ;
		private decimal A352EntItePctRecargo ;
		private decimal A353EntIteMntRecargo ;
		private decimal A354EntIteMonto ;
		private decimal A360EntIteSubDscMonto ;
		private decimal A363EntIteSubRcgMonto ;
		private decimal A366EntIteRetPerTasa ;
		private decimal A367EntIteRetPerMntSujRetencion ;
		private decimal A368EntIteRetPerMntRecencion ;
		private decimal A373EntSubTotMonto ;
		private decimal A379EntDscRcgValor ;
		private decimal A385EntMedPagValor ;
		/// <summary>
		/// AV29EmpRuc and AV24ENTRucEmi are the RUC inputs, bound as 12-character NChar parameters.
		/// </summary>
		private string AV29EmpRuc ;
		private string AV24ENTRucEmi ;
		private string A282EntRutEmi ;
		private string A156EmpRuc ;
		private string A307EntRcpCodPais ;
		private string A1115EntMndRutEmi ;
		private string A1117EntMndCodPais ;
		private string A1534ENTPrmCodPais ;
		private DateTime A1355EntDtaHraImportacao ;
		private DateTime A288EntFchHorFirma ;
		private DateTime AV31EntDtaHraImportacao ;
		private DateTime A335EntCAEFchVencimiento ;
		private DateTime A289EntFchEmis ;
		private DateTime A290EntPerDesde ;
		private DateTime A291EntPerHasta ;
		private DateTime A294EntFchVencimiento ;
		private DateTime A476EntRefCFEFecha ;
		/// <summary>
		/// This holds the pnuc308 result for the current run.
		/// </summary>
		private bool AV30isNuvem ;
		/// <summary>
		/// This is the temporary used only to pass the pnuc308 out argument.
		/// </summary>
		private bool GXt_boolean1 ;
		/// <summary>
		/// These flags record whether the column of the same name was NULL in the last header row
		/// read.
		/// </summary>
		private bool n1355EntDtaHraImportacao ;
		private bool n1516EntCAEEspecial ;
		private bool n1693EntCAETipoEspecial ;
		private bool n1517EntCausalCAEEsp ;
		private bool n935EntHASH ;
		private bool n836EntIdEmisor ;
		private bool n920EntIdCompra ;
		private bool n959EntExpClaVenta ;
		private bool n960EntExpModVenta ;
		private bool n961EntExpViaTransporte ;
		private bool n1197EntInfAdicional ;
		private bool n1509EntIvaAlDia ;
		private bool n1629EntCobranzaPropia ;
		private bool n1633EntPagoCuentaTerceros ;
		private bool n1195EntEmiInfAdicional ;
		private bool n901EntRcpInfAdicional ;
		private bool n915EntRcpDirPais ;
		private bool n923EntRcpDstEntrega ;
		private bool n1115EntMndRutEmi ;
		private bool n1116EntMndTipDoc ;
		private bool n1117EntMndCodPais ;
		private bool n1118EntMndNroDocumento ;
		private bool n1119EntMndRazSocial ;
		private bool n1120EntMndEncriptar ;
		/// <summary>
		/// ENTMrcTerceiros is a bool A field rather than a string, so its null flag
		/// n1530ENTMrcTerceiros sits beside it here.
		/// </summary>
		private bool A1530ENTMrcTerceiros ;
		private bool n1530ENTMrcTerceiros ;
		private bool n1531ENTPrmTipDoc ;
		private bool n1532ENTPrmNumDoc ;
		private bool n1533ENTPrmRznSoc ;
		private bool n1534ENTPrmCodPais ;
		private bool n1636EntSecretoProfesional ;
		private bool n349EntItePreUnitario ;
		private string A458EntAdenda ;
		private string AV27ENTSerie ;
		private string A285EntSerie ;
		private string A1516EntCAEEspecial ;
		private string A935EntHASH ;
		private string A920EntIdCompra ;
		private string A959EntExpClaVenta ;
		private string A1197EntInfAdicional ;
		private string A1509EntIvaAlDia ;
		private string A296EntEmiRazSocial ;
		private string A297EntEmiNomComercial ;
		private string A298EntEmiGiroEmis ;
		private string A299EntEmiTelefono ;
		private string A300EntEmiTelefono2 ;
		private string A301EntEmiCorreo ;
		private string A302EntEmiNomSucursal ;
		private string A303EntEmiDomFiscal ;
		private string A304EntEmiCiudad ;
		private string A305EntEmiDepartamento ;
		private string A1195EntEmiInfAdicional ;
		private string A308EntRcpNroDocumento ;
		private string A309EntRcpRazSocial ;
		private string A310EntRcpDireccion ;
		private string A311EntRcpCiudad ;
		private string A312EntRcpDepartamento ;
		private string A901EntRcpInfAdicional ;
		private string A915EntRcpDirPais ;
		private string A923EntRcpDstEntrega ;
		private string A1118EntMndNroDocumento ;
		private string A1119EntMndRazSocial ;
		private string A1120EntMndEncriptar ;
		private string A1532ENTPrmNumDoc ;
		private string A1533ENTPrmRznSoc ;
		private string A315EntTotTipMoneda ;
		private string A1636EntSecretoProfesional ;
		private string A339EntRetPerCodigo ;
		private string A344EntIteIndAgeResponsable ;
		private string A345EntIteNombre ;
		private string A346EntIteDescripcion ;
		private string A348EntIteUniMedida ;
		private string A356EntIteCodTipCodigo ;
		private string A357EntIteCodCodigo ;
		private string A365EntIteRetPerCodigo ;
		private string A371EntSubTotGlosa ;
		private string A375EntDscRcgTipMovimiento ;
		private string A378EntDscRcgGlosa ;
		private string A383EntMedPagGlosa ;
		private string A473EntRefCFESerie ;
		private string A475EntRefRazon ;
		/// <summary>
		/// These are the data stores from the context. The cursors in this class run on pr_default,
		/// which is built in initialize.
		/// </summary>
		private GeneXus.Data.IGxDataStore dsLogs ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		/// <summary>
		/// This is the result object, filled by ExecutePrivate and returned by every entry point.
		/// </summary>
		private SdtSDTCFE001 AV8SDTCFE001 ;
		/// <summary>
		/// This is the provider that runs the cursors defined by pnuc097__default. It is created in
		/// initialize and closed through cleanup.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// These are the header cursor buffers. Their declaration order is irrelevant; what counts
		/// is their order in initialize's first buffer group.
		/// </summary>
		private int[] P00BX2_A286EntNumero ;
		private string[] P00BX2_A285EntSerie ;
		private short[] P00BX2_A284EntTipo ;
		private string[] P00BX2_A282EntRutEmi ;
		private string[] P00BX2_A156EmpRuc ;
		private DateTime[] P00BX2_A1355EntDtaHraImportacao ;
		private bool[] P00BX2_n1355EntDtaHraImportacao ;
		private long[] P00BX2_A332EntCAEId ;
		private int[] P00BX2_A333EntCAENroIni ;
		private int[] P00BX2_A334EntCAENroFim ;
		private DateTime[] P00BX2_A335EntCAEFchVencimiento ;
		private string[] P00BX2_A1516EntCAEEspecial ;
		private bool[] P00BX2_n1516EntCAEEspecial ;
		private short[] P00BX2_A1693EntCAETipoEspecial ;
		private bool[] P00BX2_n1693EntCAETipoEspecial ;
		private long[] P00BX2_A1517EntCausalCAEEsp ;
		private bool[] P00BX2_n1517EntCausalCAEEsp ;
		private short[] P00BX2_A283EntCodDGISucursal ;
		private string[] P00BX2_A935EntHASH ;
		private bool[] P00BX2_n935EntHASH ;
		private DateTime[] P00BX2_A288EntFchHorFirma ;
		private DateTime[] P00BX2_A289EntFchEmis ;
		private DateTime[] P00BX2_A290EntPerDesde ;
		private DateTime[] P00BX2_A291EntPerHasta ;
		private short[] P00BX2_A292EntMntBruto ;
		private short[] P00BX2_A488EntFmaPago ;
		private DateTime[] P00BX2_A294EntFchVencimiento ;
		private short[] P00BX2_A295EntTipTraslado ;
		private string[] P00BX2_A458EntAdenda ;
		private long[] P00BX2_A836EntIdEmisor ;
		private bool[] P00BX2_n836EntIdEmisor ;
		private string[] P00BX2_A920EntIdCompra ;
		private bool[] P00BX2_n920EntIdCompra ;
		private string[] P00BX2_A959EntExpClaVenta ;
		private bool[] P00BX2_n959EntExpClaVenta ;
		private short[] P00BX2_A960EntExpModVenta ;
		private bool[] P00BX2_n960EntExpModVenta ;
		private short[] P00BX2_A961EntExpViaTransporte ;
		private bool[] P00BX2_n961EntExpViaTransporte ;
		private string[] P00BX2_A1197EntInfAdicional ;
		private bool[] P00BX2_n1197EntInfAdicional ;
		private string[] P00BX2_A1509EntIvaAlDia ;
		private bool[] P00BX2_n1509EntIvaAlDia ;
		private short[] P00BX2_A1629EntCobranzaPropia ;
		private bool[] P00BX2_n1629EntCobranzaPropia ;
		private short[] P00BX2_A1633EntPagoCuentaTerceros ;
		private bool[] P00BX2_n1633EntPagoCuentaTerceros ;
		private string[] P00BX2_A296EntEmiRazSocial ;
		private string[] P00BX2_A297EntEmiNomComercial ;
		private string[] P00BX2_A298EntEmiGiroEmis ;
		private string[] P00BX2_A299EntEmiTelefono ;
		private string[] P00BX2_A300EntEmiTelefono2 ;
		private string[] P00BX2_A301EntEmiCorreo ;
		private string[] P00BX2_A302EntEmiNomSucursal ;
		private string[] P00BX2_A303EntEmiDomFiscal ;
		private string[] P00BX2_A304EntEmiCiudad ;
		private string[] P00BX2_A305EntEmiDepartamento ;
		private string[] P00BX2_A1195EntEmiInfAdicional ;
		private bool[] P00BX2_n1195EntEmiInfAdicional ;
		private short[] P00BX2_A306EntRcpTipDocumento ;
		private string[] P00BX2_A307EntRcpCodPais ;
		private string[] P00BX2_A308EntRcpNroDocumento ;
		private string[] P00BX2_A309EntRcpRazSocial ;
		private string[] P00BX2_A310EntRcpDireccion ;
		private string[] P00BX2_A311EntRcpCiudad ;
		private string[] P00BX2_A312EntRcpDepartamento ;
		private int[] P00BX2_A336EntRcpCodPostal ;
		private string[] P00BX2_A901EntRcpInfAdicional ;
		private bool[] P00BX2_n901EntRcpInfAdicional ;
		private string[] P00BX2_A915EntRcpDirPais ;
		private bool[] P00BX2_n915EntRcpDirPais ;
		private string[] P00BX2_A923EntRcpDstEntrega ;
		private bool[] P00BX2_n923EntRcpDstEntrega ;
		private string[] P00BX2_A1115EntMndRutEmi ;
		private bool[] P00BX2_n1115EntMndRutEmi ;
		private short[] P00BX2_A1116EntMndTipDoc ;
		private bool[] P00BX2_n1116EntMndTipDoc ;
		private string[] P00BX2_A1117EntMndCodPais ;
		private bool[] P00BX2_n1117EntMndCodPais ;
		private string[] P00BX2_A1118EntMndNroDocumento ;
		private bool[] P00BX2_n1118EntMndNroDocumento ;
		private string[] P00BX2_A1119EntMndRazSocial ;
		private bool[] P00BX2_n1119EntMndRazSocial ;
		private string[] P00BX2_A1120EntMndEncriptar ;
		private bool[] P00BX2_n1120EntMndEncriptar ;
		private bool[] P00BX2_A1530ENTMrcTerceiros ;
		private bool[] P00BX2_n1530ENTMrcTerceiros ;
		private short[] P00BX2_A1531ENTPrmTipDoc ;
		private bool[] P00BX2_n1531ENTPrmTipDoc ;
		private string[] P00BX2_A1532ENTPrmNumDoc ;
		private bool[] P00BX2_n1532ENTPrmNumDoc ;
		private string[] P00BX2_A1533ENTPrmRznSoc ;
		private bool[] P00BX2_n1533ENTPrmRznSoc ;
		private string[] P00BX2_A1534ENTPrmCodPais ;
		private bool[] P00BX2_n1534ENTPrmCodPais ;
		private string[] P00BX2_A315EntTotTipMoneda ;
		private decimal[] P00BX2_A337EntTotTipCambio ;
		private decimal[] P00BX2_A316EntTotMntNoGravado ;
		private decimal[] P00BX2_A317EntTotMntExpoyAsim ;
		private decimal[] P00BX2_A318EntTotMntImpPercibido ;
		private decimal[] P00BX2_A319EntTotMntIVASuspenso ;
		private decimal[] P00BX2_A320EntTotMntNetoIVATasaMin ;
		private decimal[] P00BX2_A321EntTotMntNetoIVATasaBasica ;
		private decimal[] P00BX2_A322EntTotMntNetoIVAOtra ;
		private string[] P00BX2_A1636EntSecretoProfesional ;
		private bool[] P00BX2_n1636EntSecretoProfesional ;
		private decimal[] P00BX2_A323EntTotIVATasaMin ;
		private decimal[] P00BX2_A324EntTotIVATasaBasica ;
		private decimal[] P00BX2_A325EntTotMntIVATasaMin ;
		private decimal[] P00BX2_A326EntTotMntIVATasaBasica ;
		private decimal[] P00BX2_A327EntTotMntIVAOtra ;
		private decimal[] P00BX2_A328EntTotMntTotal ;
		private decimal[] P00BX2_A329EntTotMntTotRetenido ;
		private decimal[] P00BX2_A330EntTotMntNoFacturable ;
		private decimal[] P00BX2_A331EntTotMntPagar ;
		private decimal[] P00BX2_A1196EntTotMntCreditoFiscal ;
		private string[] P00BX3_A156EmpRuc ;
		private string[] P00BX3_A282EntRutEmi ;
		private short[] P00BX3_A284EntTipo ;
		private string[] P00BX3_A285EntSerie ;
		private int[] P00BX3_A286EntNumero ;
		private string[] P00BX3_A339EntRetPerCodigo ;
		private decimal[] P00BX3_A1198EntRetPerValorCreditoFiscal ;
		private decimal[] P00BX3_A340EntRetPerValor ;
		private short[] P00BX3_A338EntRetPerSecuencial ;
		/// <summary>
		/// This is the reusable retention item. It is replaced after each Add so the next row
		/// writes into a new object.
		/// </summary>
		private SdtSDTCFE001_RetPercItem AV13SDTCFE001_RetPerc ;
		private string[] P00BX4_A156EmpRuc ;
		private string[] P00BX4_A282EntRutEmi ;
		private short[] P00BX4_A284EntTipo ;
		private string[] P00BX4_A285EntSerie ;
		private int[] P00BX4_A286EntNumero ;
		private short[] P00BX4_A342EntIteSecuencial ;
		private short[] P00BX4_A343EntIteIndFacturacion ;
		private string[] P00BX4_A344EntIteIndAgeResponsable ;
		private string[] P00BX4_A345EntIteNombre ;
		private string[] P00BX4_A346EntIteDescripcion ;
		private decimal[] P00BX4_A347EntIteCantidad ;
		private string[] P00BX4_A348EntIteUniMedida ;
		private decimal[] P00BX4_A349EntItePreUnitario ;
		private bool[] P00BX4_n349EntItePreUnitario ;
		private decimal[] P00BX4_A350EntItePctDescuento ;
		private decimal[] P00BX4_A351EntIteMntDescuento ;
		private decimal[] P00BX4_A352EntItePctRecargo ;
		private decimal[] P00BX4_A353EntIteMntRecargo ;
		private decimal[] P00BX4_A354EntIteMonto ;
		/// <summary>
		/// This is the reusable item entry. Its child collections are filled before it is added to
		/// the result.
		/// </summary>
		private SdtSDTCFE001_ItensItem AV14SDTCFE001_Itens ;
		private string[] P00BX5_A156EmpRuc ;
		private string[] P00BX5_A282EntRutEmi ;
		private short[] P00BX5_A284EntTipo ;
		private string[] P00BX5_A285EntSerie ;
		private int[] P00BX5_A286EntNumero ;
		private short[] P00BX5_A342EntIteSecuencial ;
		private string[] P00BX5_A356EntIteCodTipCodigo ;
		private string[] P00BX5_A357EntIteCodCodigo ;
		private short[] P00BX5_A355EntIteCodSecuencial ;
		/// <summary>
		/// This is the reusable code entry for the current item's Codi collection.
		/// </summary>
		private SdtSDTCFE001_ItensItem_CodiItem AV15SDTCFE001_Itens_Codi ;
		private string[] P00BX6_A156EmpRuc ;
		private string[] P00BX6_A282EntRutEmi ;
		private short[] P00BX6_A284EntTipo ;
		private string[] P00BX6_A285EntSerie ;
		private int[] P00BX6_A286EntNumero ;
		private short[] P00BX6_A342EntIteSecuencial ;
		private short[] P00BX6_A359EntIteSubDscTipo ;
		private decimal[] P00BX6_A360EntIteSubDscMonto ;
		private short[] P00BX6_A358EntIteSubDscSecuencial ;
		/// <summary>
		/// This is the reusable sub-discount entry for the current item's Subdesc collection.
		/// </summary>
		private SdtSDTCFE001_ItensItem_SubDescItem AV16SDTCFE001_Itens_SubDesc ;
		private string[] P00BX7_A156EmpRuc ;
		private string[] P00BX7_A282EntRutEmi ;
		private short[] P00BX7_A284EntTipo ;
		private string[] P00BX7_A285EntSerie ;
		private int[] P00BX7_A286EntNumero ;
		private short[] P00BX7_A342EntIteSecuencial ;
		private short[] P00BX7_A362EntIteSubRcgTipo ;
		private decimal[] P00BX7_A363EntIteSubRcgMonto ;
		private short[] P00BX7_A361EntIteSubRcgSecuencial ;
		/// <summary>
		/// This is the reusable sub-surcharge entry for the current item's Subadic collection.
		/// </summary>
		private SdtSDTCFE001_ItensItem_SubAdicItem AV17SDTCFE001_Itens_SubAdic ;
		private string[] P00BX8_A156EmpRuc ;
		private string[] P00BX8_A282EntRutEmi ;
		private short[] P00BX8_A284EntTipo ;
		private string[] P00BX8_A285EntSerie ;
		private int[] P00BX8_A286EntNumero ;
		private short[] P00BX8_A342EntIteSecuencial ;
		private string[] P00BX8_A365EntIteRetPerCodigo ;
		private decimal[] P00BX8_A366EntIteRetPerTasa ;
		private decimal[] P00BX8_A367EntIteRetPerMntSujRetencion ;
		private decimal[] P00BX8_A368EntIteRetPerMntRecencion ;
		private short[] P00BX8_A364EntIteRetPerSecuencial ;
		/// <summary>
		/// This is the reusable item-retention entry for the current item's Itensretperc
		/// collection.
		/// </summary>
		private SdtSDTCFE001_ItensItem_ItensRetPercItem AV18SDTCFE001_Itens_ItensRetPerc ;
		private string[] P00BX9_A156EmpRuc ;
		private string[] P00BX9_A282EntRutEmi ;
		private short[] P00BX9_A284EntTipo ;
		private string[] P00BX9_A285EntSerie ;
		private int[] P00BX9_A286EntNumero ;
		private short[] P00BX9_A369EntSubTotSecuencial ;
		private short[] P00BX9_A370EntSubTotNumero ;
		private string[] P00BX9_A371EntSubTotGlosa ;
		private decimal[] P00BX9_A373EntSubTotMonto ;
		private short[] P00BX9_A372EntSubTotOrden ;
		/// <summary>
		/// This is the reusable subtotal entry, appended once per subtotal row in EntSubTotNumero
		/// order.
		/// </summary>
		private SdtSDTCFE001_SubTotItem AV19SDTCFE001_SubTot ;
		private string[] P00BX10_A156EmpRuc ;
		private string[] P00BX10_A282EntRutEmi ;
		private short[] P00BX10_A284EntTipo ;
		private string[] P00BX10_A285EntSerie ;
		private int[] P00BX10_A286EntNumero ;
		private string[] P00BX10_A375EntDscRcgTipMovimiento ;
		private short[] P00BX10_A376EntDscRcgTipo ;
		private short[] P00BX10_A377EntDscRcgCodigo ;
		private string[] P00BX10_A378EntDscRcgGlosa ;
		private decimal[] P00BX10_A379EntDscRcgValor ;
		private short[] P00BX10_A380EntDscRcgIndFacturacion ;
		private short[] P00BX10_A374EntDscRcgSecuencial ;
		/// <summary>
		/// This is the reusable discount or surcharge entry, appended once per row in sequence
		/// order.
		/// </summary>
		private SdtSDTCFE001_DescAdiItem AV20SDTCFE001_DescAdi ;
		private string[] P00BX11_A156EmpRuc ;
		private string[] P00BX11_A282EntRutEmi ;
		private short[] P00BX11_A284EntTipo ;
		private string[] P00BX11_A285EntSerie ;
		private int[] P00BX11_A286EntNumero ;
		private short[] P00BX11_A382EntMedPagCodigo ;
		private string[] P00BX11_A383EntMedPagGlosa ;
		private short[] P00BX11_A384EntMedPagOrden ;
		private decimal[] P00BX11_A385EntMedPagValor ;
		private short[] P00BX11_A381EntMedPagSecuencial ;
		/// <summary>
		/// This is the reusable payment-means entry, appended once per row in sequence order.
		/// </summary>
		private SdtSDTCFE001_MeioPagItem AV21SDTCFE001_MeioPag ;
		private string[] P00BX12_A156EmpRuc ;
		private string[] P00BX12_A282EntRutEmi ;
		private short[] P00BX12_A284EntTipo ;
		private string[] P00BX12_A285EntSerie ;
		private int[] P00BX12_A286EntNumero ;
		private short[] P00BX12_A471EntRefIndGlobal ;
		private short[] P00BX12_A472EntRefCFETipo ;
		private string[] P00BX12_A473EntRefCFESerie ;
		private int[] P00BX12_A474EntRefCFENumero ;
		private string[] P00BX12_A475EntRefRazon ;
		private DateTime[] P00BX12_A476EntRefCFEFecha ;
		private short[] P00BX12_A470EntRefSecuencial ;
		/// <summary>
		/// This is the reusable reference entry, appended once per row in sequence order.
		/// </summary>
		private SdtSDTCFE001_ReferItem AV22SDTCFE001_Refer ;
		/// <summary>
		/// executeUdp uses this field as the out target.
		/// </summary>
		private SdtSDTCFE001 aP5_SDTCFE001 ;
	}

	/// <summary>
	/// This helper supplies the SQL cursor definitions and copies each fetched row into the buffers
	/// registered by pnuc097.initialize. Cursor indexes, parameter order and result-column
	/// positions must agree with ExecutePrivate and initialize.
	/// </summary>
	public class pnuc097__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Each definition is wrapped in a ForEachCursor. Its array position is the index
		/// ExecutePrivate passes to execute, readNext and close.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
				,new ForEachCursor(def[5])
				,new ForEachCursor(def[6])
				,new ForEachCursor(def[7])
				,new ForEachCursor(def[8])
				,new ForEachCursor(def[9])
				,new ForEachCursor(def[10])
			};
		}

		/// <summary>
		/// The definitions are static, so every instance of this helper shares them once they are
		/// built.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// The definitions are built lazily on the first getCursors call. Later calls find def
		/// already set and reuse it.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// The header parameters carry AV names, while the child parameters carry column
				// names. Both use the order RUC, emitter, type, series, number. The value arrays
				// in ExecutePrivate follow that same order.
				Object[] prmP00BX2;
				prmP00BX2 = new Object[] {
				new ParDef("@AV29EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@AV24ENTRucEmi",GXType.NChar,12,0) ,
				new ParDef("@AV26ENTTipo",GXType.Int16,3,0) ,
				new ParDef("@AV27ENTSerie",GXType.NVarChar,2,0) ,
				new ParDef("@AV28ENTNumero",GXType.Int32,7,0)
				} ;
				// The five-key parameter list is repeated for each header-level child cursor:
				// retentions, items, subtotals, discounts and surcharges, payment means and
				// references.
				Object[] prmP00BX3;
				prmP00BX3 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
				new ParDef("@EntTipo",GXType.Int16,3,0) ,
				new ParDef("@EntSerie",GXType.NVarChar,2,0) ,
				new ParDef("@EntNumero",GXType.Int32,7,0)
				} ;
				Object[] prmP00BX4;
				prmP00BX4 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
				new ParDef("@EntTipo",GXType.Int16,3,0) ,
				new ParDef("@EntSerie",GXType.NVarChar,2,0) ,
				new ParDef("@EntNumero",GXType.Int32,7,0)
				} ;
				// The per-item cursors add a sixth Int16 parameter for the item sequence.
				// ExecutePrivate supplies the current item row's EntIteSecuencial for it.
				Object[] prmP00BX5;
				prmP00BX5 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
				new ParDef("@EntTipo",GXType.Int16,3,0) ,
				new ParDef("@EntSerie",GXType.NVarChar,2,0) ,
				new ParDef("@EntNumero",GXType.Int32,7,0) ,
				new ParDef("@EntIteSecuencial",GXType.Int16,4,0)
				} ;
				Object[] prmP00BX6;
				prmP00BX6 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
				new ParDef("@EntTipo",GXType.Int16,3,0) ,
				new ParDef("@EntSerie",GXType.NVarChar,2,0) ,
				new ParDef("@EntNumero",GXType.Int32,7,0) ,
				new ParDef("@EntIteSecuencial",GXType.Int16,4,0)
				} ;
				Object[] prmP00BX7;
				prmP00BX7 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
				new ParDef("@EntTipo",GXType.Int16,3,0) ,
				new ParDef("@EntSerie",GXType.NVarChar,2,0) ,
				new ParDef("@EntNumero",GXType.Int32,7,0) ,
				new ParDef("@EntIteSecuencial",GXType.Int16,4,0)
				} ;
				Object[] prmP00BX8;
				prmP00BX8 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
				new ParDef("@EntTipo",GXType.Int16,3,0) ,
				new ParDef("@EntSerie",GXType.NVarChar,2,0) ,
				new ParDef("@EntNumero",GXType.Int32,7,0) ,
				new ParDef("@EntIteSecuencial",GXType.Int16,4,0)
				} ;
				Object[] prmP00BX9;
				prmP00BX9 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
				new ParDef("@EntTipo",GXType.Int16,3,0) ,
				new ParDef("@EntSerie",GXType.NVarChar,2,0) ,
				new ParDef("@EntNumero",GXType.Int32,7,0)
				} ;
				Object[] prmP00BX10;
				prmP00BX10 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
				new ParDef("@EntTipo",GXType.Int16,3,0) ,
				new ParDef("@EntSerie",GXType.NVarChar,2,0) ,
				new ParDef("@EntNumero",GXType.Int32,7,0)
				} ;
				Object[] prmP00BX11;
				prmP00BX11 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
				new ParDef("@EntTipo",GXType.Int16,3,0) ,
				new ParDef("@EntSerie",GXType.NVarChar,2,0) ,
				new ParDef("@EntNumero",GXType.Int32,7,0)
				} ;
				Object[] prmP00BX12;
				prmP00BX12 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
				new ParDef("@EntTipo",GXType.Int16,3,0) ,
				new ParDef("@EntSerie",GXType.NVarChar,2,0) ,
				new ParDef("@EntNumero",GXType.Int32,7,0)
				} ;
				 // Every query filters on all key columns by equality. The header query has no
				 // NOLOCK hint, while each child query has one. The ORDER BY clauses fix the order
				 // in which collection entries are appended.
				 def = new CursorDef[] {
					   new CursorDef("P00BX2", "SELECT T1.[EntNumero], T1.[EntSerie], T1.[EntTipo], T1.[EntRutEmi], T1.[EmpRuc], T1.[EntDtaHraImportacao], T1.[EntCAEId], T1.[EntCAENroIni], T1.[EntCAENroFim], T1.[EntCAEFchVencimiento], T1.[EntCAEEspecial], T1.[EntCAETipoEspecial], T1.[EntCausalCAEEsp], T1.[EntCodDGISucursal], T1.[EntHASH], T1.[EntFchHorFirma], T1.[EntFchEmis], T1.[EntPerDesde], T1.[EntPerHasta], T1.[EntMntBruto], T1.[EntFmaPago], T1.[EntFchVencimiento], T1.[EntTipTraslado], T1.[EntAdenda], T1.[EntIdEmisor], T1.[EntIdCompra], T1.[EntExpClaVenta], T1.[EntExpModVenta], T1.[EntExpViaTransporte], T1.[EntInfAdicional], T1.[EntIvaAlDia], T1.[EntCobranzaPropia], T1.[EntPagoCuentaTerceros], T1.[EntEmiRazSocial], T1.[EntEmiNomComercial], T1.[EntEmiGiroEmis], T1.[EntEmiTelefono], T1.[EntEmiTelefono2], T1.[EntEmiCorreo], T1.[EntEmiNomSucursal], T1.[EntEmiDomFiscal], T1.[EntEmiCiudad], T1.[EntEmiDepartamento], T1.[EntEmiInfAdicional], T1.[EntRcpTipDocumento], T1.[EntRcpCodPais], T1.[EntRcpNroDocumento], T1.[EntRcpRazSocial], T1.[EntRcpDireccion], T1.[EntRcpCiudad], T1.[EntRcpDepartamento], T1.[EntRcpCodPostal], T1.[EntRcpInfAdicional], T1.[EntRcpDirPais], T1.[EntRcpDstEntrega], T1.[EntMndRutEmi], T1.[EntMndTipDoc], T1.[EntMndCodPais], T1.[EntMndNroDocumento], T1.[EntMndRazSocial], T1.[EntMndEncriptar], T1.[ENTMrcTerceiros], T1.[ENTPrmTipDoc], T1.[ENTPrmNumDoc], T1.[ENTPrmRznSoc], T1.[ENTPrmCodPais], T1.[EntTotTipMoneda], T1.[EntTotTipCambio], T1.[EntTotMntNoGravado], T1.[EntTotMntExpoyAsim], T1.[EntTotMntImpPercibido], T1.[EntTotMntIVASuspenso], T1.[EntTotMntNetoIVATasaMin], T1.[EntTotMntNetoIVATasaBasica], T1.[EntTotMntNetoIVAOtra], T1.[EntSecretoProfesional], T1.[EntTotIVATasaMin], T1.[EntTotIVATasaBasica], T1.[EntTotMntIVATasaMin], T1.[EntTotMntIVATasaBasica], T1.[EntTotMntIVAOtra], T1.[EntTotMntTotal], T1.[EntTotMntTotRetenido], T1.[EntTotMntNoFacturable], T1.[EntTotMntPagar], T1.[EntTotMntCreditoFiscal] FROM [WEB_eTicket].[ENTCAEMANUAL_ETIQUETA] T1 WHERE T1.[EmpRuc] = @AV29EmpRuc and T1.[EntRutEmi] = @AV24ENTRucEmi and T1.[EntTipo] = @AV26ENTTipo and T1.[EntSerie] = @AV27ENTSerie and T1.[EntNumero] = @AV28ENTNumero ORDER BY T1.[EntRutEmi], T1.[EntTipo], T1.[EntSerie], T1.[EntNumero] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00BX2,100,0,false )
					,new CursorDef("P00BX3", "SELECT [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntRetPerCodigo], [EntRetPerValorCreditoFiscal], [EntRetPerValor], [EntRetPerSecuencial] FROM [WEB_eTicket].[ENTCAEMANUAL_RETENCION] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc and [EntRutEmi] = @EntRutEmi and [EntTipo] = @EntTipo and [EntSerie] = @EntSerie and [EntNumero] = @EntNumero ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00BX3,100,0,false )
					,new CursorDef("P00BX4", "SELECT [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial], [EntIteIndFacturacion], [EntIteIndAgeResponsable], [EntIteNombre], [EntIteDescripcion], [EntIteCantidad], [EntIteUniMedida], [EntItePreUnitario], [EntItePctDescuento], [EntIteMntDescuento], [EntItePctRecargo], [EntIteMntRecargo], [EntIteMonto] FROM [WEB_eTicket].[ENTCAEMANUAL_ITEM] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc and [EntRutEmi] = @EntRutEmi and [EntTipo] = @EntTipo and [EntSerie] = @EntSerie and [EntNumero] = @EntNumero ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00BX4,100,0,false )
					,new CursorDef("P00BX5", "SELECT [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial], [EntIteCodTipCodigo], [EntIteCodCodigo], [EntIteCodSecuencial] FROM [WEB_eTicket].[ENTCAEMANUAL_ITEMCODIGO] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc and [EntRutEmi] = @EntRutEmi and [EntTipo] = @EntTipo and [EntSerie] = @EntSerie and [EntNumero] = @EntNumero and [EntIteSecuencial] = @EntIteSecuencial ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial], [EntIteCodSecuencial] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00BX5,100,0,false )
					,new CursorDef("P00BX6", "SELECT [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial], [EntIteSubDscTipo], [EntIteSubDscMonto], [EntIteSubDscSecuencial] FROM [WEB_eTicket].[ENTCAEMANUAL_ITEMSUBDES] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc and [EntRutEmi] = @EntRutEmi and [EntTipo] = @EntTipo and [EntSerie] = @EntSerie and [EntNumero] = @EntNumero and [EntIteSecuencial] = @EntIteSecuencial ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial], [EntIteSubDscSecuencial] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00BX6,100,0,false )
					,new CursorDef("P00BX7", "SELECT [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial], [EntIteSubRcgTipo], [EntIteSubRcgMonto], [EntIteSubRcgSecuencial] FROM [WEB_eTicket].[ENTCAEMANUAL_ITEMSUBREC] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc and [EntRutEmi] = @EntRutEmi and [EntTipo] = @EntTipo and [EntSerie] = @EntSerie and [EntNumero] = @EntNumero and [EntIteSecuencial] = @EntIteSecuencial ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial], [EntIteSubRcgSecuencial] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00BX7,100,0,false )
					,new CursorDef("P00BX8", "SELECT [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial], [EntIteRetPerCodigo], [EntIteRetPerTasa], [EntIteRetPerMntSujRetencion], [EntIteRetPerMntRecencion], [EntIteRetPerSecuencial] FROM [WEB_eTicket].[ENTCAEMANUAL_ITEMRETENC] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc and [EntRutEmi] = @EntRutEmi and [EntTipo] = @EntTipo and [EntSerie] = @EntSerie and [EntNumero] = @EntNumero and [EntIteSecuencial] = @EntIteSecuencial ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial], [EntIteRetPerSecuencial] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00BX8,100,0,false )
					,new CursorDef("P00BX9", "SELECT [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntSubTotSecuencial], [EntSubTotNumero], [EntSubTotGlosa], [EntSubTotMonto], [EntSubTotOrden] FROM [WEB_eTicket].[ENTCAEMANUAL_SUBTOTALES] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc and [EntRutEmi] = @EntRutEmi and [EntTipo] = @EntTipo and [EntSerie] = @EntSerie and [EntNumero] = @EntNumero ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntSubTotNumero] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00BX9,100,0,false )
					,new CursorDef("P00BX10", "SELECT [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntDscRcgTipMovimiento], [EntDscRcgTipo], [EntDscRcgCodigo], [EntDscRcgGlosa], [EntDscRcgValor], [EntDscRcgIndFacturacion], [EntDscRcgSecuencial] FROM [WEB_eTicket].[ENTCAEMANUAL_DESCRECARGO] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc and [EntRutEmi] = @EntRutEmi and [EntTipo] = @EntTipo and [EntSerie] = @EntSerie and [EntNumero] = @EntNumero ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntDscRcgSecuencial] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00BX10,100,0,false )
					,new CursorDef("P00BX11", "SELECT [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntMedPagCodigo], [EntMedPagGlosa], [EntMedPagOrden], [EntMedPagValor], [EntMedPagSecuencial] FROM [WEB_eTicket].[ENTCAEMANUAL_MEDIOPAGO] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc and [EntRutEmi] = @EntRutEmi and [EntTipo] = @EntTipo and [EntSerie] = @EntSerie and [EntNumero] = @EntNumero ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntMedPagSecuencial] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00BX11,100,0,false )
					,new CursorDef("P00BX12", "SELECT [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntRefIndGlobal], [EntRefCFETipo], [EntRefCFESerie], [EntRefCFENumero], [EntRefRazon], [EntRefCFEFecha], [EntRefSecuencial] FROM [WEB_eTicket].[ENTCAEMANUAL_REFERENCIAS] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc and [EntRutEmi] = @EntRutEmi and [EntTipo] = @EntTipo and [EntSerie] = @EntSerie and [EntNumero] = @EntNumero ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntRefSecuencial] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00BX12,100,0,false )
				 };
			}
		}

		/// <summary>
		/// getResults copies one fetched row into the buffers of the given cursor. Result ordinals
		/// start at 1 and follow the SELECT column order. buf indexes follow the inner buffer group
		/// built in initialize. Reordering a SELECT column means changing both.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Each case handles one cursor index, matching its position in def.
			switch ( cursor )
			{
					// In the header layout, each nullable column takes two buffer slots, so buf
					// indexes run ahead of the ordinals. Ordinal 6 fills buf[5] with the value and
					// buf[6] with wasNull(6), and the final ordinal 86 lands in buf[115]. wasNull
					// always uses the ordinal just read.
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getString(4, 13);
						((string[]) buf[4])[0] = rslt.getString(5, 11);
						((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
						((bool[]) buf[6])[0] = rslt.wasNull(6);
						((long[]) buf[7])[0] = rslt.getLong(7);
						((int[]) buf[8])[0] = rslt.getInt(8);
						((int[]) buf[9])[0] = rslt.getInt(9);
						((DateTime[]) buf[10])[0] = rslt.getGXDate(10);
						((string[]) buf[11])[0] = rslt.getString(11, 1);
						((bool[]) buf[12])[0] = rslt.wasNull(11);
						((short[]) buf[13])[0] = rslt.getShort(12);
						((bool[]) buf[14])[0] = rslt.wasNull(12);
						((long[]) buf[15])[0] = rslt.getLong(13);
						((bool[]) buf[16])[0] = rslt.wasNull(13);
						((short[]) buf[17])[0] = rslt.getShort(14);
						((string[]) buf[18])[0] = rslt.getString(15, 64);
						((bool[]) buf[19])[0] = rslt.wasNull(15);
						((DateTime[]) buf[20])[0] = rslt.getGXDateTime(16);
						((DateTime[]) buf[21])[0] = rslt.getGXDateTime(17);
						((DateTime[]) buf[22])[0] = rslt.getGXDateTime(18);
						((DateTime[]) buf[23])[0] = rslt.getGXDateTime(19);
						((short[]) buf[24])[0] = rslt.getShort(20);
						((short[]) buf[25])[0] = rslt.getShort(21);
						((DateTime[]) buf[26])[0] = rslt.getGXDate(22);
						((short[]) buf[27])[0] = rslt.getShort(23);
						((string[]) buf[28])[0] = rslt.getVarchar(24);
						((long[]) buf[29])[0] = rslt.getLong(25);
						((bool[]) buf[30])[0] = rslt.wasNull(25);
						((string[]) buf[31])[0] = rslt.getString(26, 20);
						((bool[]) buf[32])[0] = rslt.wasNull(26);
						((string[]) buf[33])[0] = rslt.getString(27, 30);
						((bool[]) buf[34])[0] = rslt.wasNull(27);
						((short[]) buf[35])[0] = rslt.getShort(28);
						((bool[]) buf[36])[0] = rslt.wasNull(28);
						((short[]) buf[37])[0] = rslt.getShort(29);
						((bool[]) buf[38])[0] = rslt.wasNull(29);
						((string[]) buf[39])[0] = rslt.getVarchar(30);
						((bool[]) buf[40])[0] = rslt.wasNull(30);
						((string[]) buf[41])[0] = rslt.getString(31, 10);
						((bool[]) buf[42])[0] = rslt.wasNull(31);
						((short[]) buf[43])[0] = rslt.getShort(32);
						((bool[]) buf[44])[0] = rslt.wasNull(32);
						((short[]) buf[45])[0] = rslt.getShort(33);
						((bool[]) buf[46])[0] = rslt.wasNull(33);
						((string[]) buf[47])[0] = rslt.getString(34, 150);
						((string[]) buf[48])[0] = rslt.getString(35, 75);
						((string[]) buf[49])[0] = rslt.getString(36, 70);
						((string[]) buf[50])[0] = rslt.getString(37, 30);
						((string[]) buf[51])[0] = rslt.getString(38, 30);
						((string[]) buf[52])[0] = rslt.getString(39, 100);
						((string[]) buf[53])[0] = rslt.getString(40, 70);
						((string[]) buf[54])[0] = rslt.getString(41, 70);
						((string[]) buf[55])[0] = rslt.getString(42, 50);
						((string[]) buf[56])[0] = rslt.getString(43, 50);
						((string[]) buf[57])[0] = rslt.getVarchar(44);
						((bool[]) buf[58])[0] = rslt.wasNull(44);
						((short[]) buf[59])[0] = rslt.getShort(45);
						((string[]) buf[60])[0] = rslt.getString(46, 2);
						((string[]) buf[61])[0] = rslt.getString(47, 20);
						((string[]) buf[62])[0] = rslt.getString(48, 100);
						((string[]) buf[63])[0] = rslt.getString(49, 100);
						((string[]) buf[64])[0] = rslt.getString(50, 50);
						((string[]) buf[65])[0] = rslt.getString(51, 50);
						((int[]) buf[66])[0] = rslt.getInt(52);
						((string[]) buf[67])[0] = rslt.getVarchar(53);
						((bool[]) buf[68])[0] = rslt.wasNull(53);
						((string[]) buf[69])[0] = rslt.getString(54, 50);
						((bool[]) buf[70])[0] = rslt.wasNull(54);
						((string[]) buf[71])[0] = rslt.getString(55, 50);
						((bool[]) buf[72])[0] = rslt.wasNull(55);
						((string[]) buf[73])[0] = rslt.getString(56, 12);
						((bool[]) buf[74])[0] = rslt.wasNull(56);
						((short[]) buf[75])[0] = rslt.getShort(57);
						((bool[]) buf[76])[0] = rslt.wasNull(57);
						((string[]) buf[77])[0] = rslt.getString(58, 2);
						((bool[]) buf[78])[0] = rslt.wasNull(58);
						((string[]) buf[79])[0] = rslt.getString(59, 20);
						((bool[]) buf[80])[0] = rslt.wasNull(59);
						((string[]) buf[81])[0] = rslt.getString(60, 50);
						((bool[]) buf[82])[0] = rslt.wasNull(60);
						((string[]) buf[83])[0] = rslt.getString(61, 10);
						((bool[]) buf[84])[0] = rslt.wasNull(61);
						((bool[]) buf[85])[0] = rslt.getBool(62);
						((bool[]) buf[86])[0] = rslt.wasNull(62);
						((short[]) buf[87])[0] = rslt.getShort(63);
						((bool[]) buf[88])[0] = rslt.wasNull(63);
						((string[]) buf[89])[0] = rslt.getString(64, 2);
						((bool[]) buf[90])[0] = rslt.wasNull(64);
						((string[]) buf[91])[0] = rslt.getString(65, 150);
						((bool[]) buf[92])[0] = rslt.wasNull(65);
						((string[]) buf[93])[0] = rslt.getString(66, 2);
						((bool[]) buf[94])[0] = rslt.wasNull(66);
						((string[]) buf[95])[0] = rslt.getString(67, 3);
						((decimal[]) buf[96])[0] = rslt.getDecimal(68);
						((decimal[]) buf[97])[0] = rslt.getDecimal(69);
						((decimal[]) buf[98])[0] = rslt.getDecimal(70);
						((decimal[]) buf[99])[0] = rslt.getDecimal(71);
						((decimal[]) buf[100])[0] = rslt.getDecimal(72);
						((decimal[]) buf[101])[0] = rslt.getDecimal(73);
						((decimal[]) buf[102])[0] = rslt.getDecimal(74);
						((decimal[]) buf[103])[0] = rslt.getDecimal(75);
						((string[]) buf[104])[0] = rslt.getString(76, 1);
						((bool[]) buf[105])[0] = rslt.wasNull(76);
						((decimal[]) buf[106])[0] = rslt.getDecimal(77);
						((decimal[]) buf[107])[0] = rslt.getDecimal(78);
						((decimal[]) buf[108])[0] = rslt.getDecimal(79);
						((decimal[]) buf[109])[0] = rslt.getDecimal(80);
						((decimal[]) buf[110])[0] = rslt.getDecimal(81);
						((decimal[]) buf[111])[0] = rslt.getDecimal(82);
						((decimal[]) buf[112])[0] = rslt.getDecimal(83);
						((decimal[]) buf[113])[0] = rslt.getDecimal(84);
						((decimal[]) buf[114])[0] = rslt.getDecimal(85);
						((decimal[]) buf[115])[0] = rslt.getDecimal(86);
						break;
					// The retention layout reads the five keys, then the code with a fixed width
					// of 6. ExecutePrivate trims that code before its "2181" prefix test. The two
					// decimal values and the sequence follow.
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 11);
						((string[]) buf[1])[0] = rslt.getString(2, 13);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getString(4, 1);
						((int[]) buf[4])[0] = rslt.getInt(5);
						((string[]) buf[5])[0] = rslt.getString(6, 6);
						((decimal[]) buf[6])[0] = rslt.getDecimal(7);
						((decimal[]) buf[7])[0] = rslt.getDecimal(8);
						((short[]) buf[8])[0] = rslt.getShort(9);
						break;
					// In the item layout, name and description use getVarchar and the unit of
					// measure has a fixed width of 4. The unit price at ordinal 13 is the only
					// nullable column, with its flag in buf[13].
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 11);
						((string[]) buf[1])[0] = rslt.getString(2, 13);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getString(4, 1);
						((int[]) buf[4])[0] = rslt.getInt(5);
						((short[]) buf[5])[0] = rslt.getShort(6);
						((short[]) buf[6])[0] = rslt.getShort(7);
						((string[]) buf[7])[0] = rslt.getString(8, 1);
						((string[]) buf[8])[0] = rslt.getVarchar(9);
						((string[]) buf[9])[0] = rslt.getVarchar(10);
						((decimal[]) buf[10])[0] = rslt.getDecimal(11);
						((string[]) buf[11])[0] = rslt.getString(12, 4);
						((decimal[]) buf[12])[0] = rslt.getDecimal(13);
						((bool[]) buf[13])[0] = rslt.wasNull(13);
						((decimal[]) buf[14])[0] = rslt.getDecimal(14);
						((decimal[]) buf[15])[0] = rslt.getDecimal(15);
						((decimal[]) buf[16])[0] = rslt.getDecimal(16);
						((decimal[]) buf[17])[0] = rslt.getDecimal(17);
						((decimal[]) buf[18])[0] = rslt.getDecimal(18);
						break;
					// The code layout has the six keys, then the code type, the code and the code
					// sequence. No column here is nullable.
					case 3 :
						((string[]) buf[0])[0] = rslt.getString(1, 11);
						((string[]) buf[1])[0] = rslt.getString(2, 13);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getString(4, 1);
						((int[]) buf[4])[0] = rslt.getInt(5);
						((short[]) buf[5])[0] = rslt.getShort(6);
						((string[]) buf[6])[0] = rslt.getString(7, 2);
						((string[]) buf[7])[0] = rslt.getString(8, 14);
						((short[]) buf[8])[0] = rslt.getShort(9);
						break;
					// The sub-discount layout reads type, amount and sequence after the six keys.
					case 4 :
						((string[]) buf[0])[0] = rslt.getString(1, 11);
						((string[]) buf[1])[0] = rslt.getString(2, 13);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getString(4, 1);
						((int[]) buf[4])[0] = rslt.getInt(5);
						((short[]) buf[5])[0] = rslt.getShort(6);
						((short[]) buf[6])[0] = rslt.getShort(7);
						((decimal[]) buf[7])[0] = rslt.getDecimal(8);
						((short[]) buf[8])[0] = rslt.getShort(9);
						break;
					// The sub-surcharge layout has the same shape as the sub-discount layout:
					// type, amount and sequence after the six keys.
					case 5 :
						((string[]) buf[0])[0] = rslt.getString(1, 11);
						((string[]) buf[1])[0] = rslt.getString(2, 13);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getString(4, 1);
						((int[]) buf[4])[0] = rslt.getInt(5);
						((short[]) buf[5])[0] = rslt.getShort(6);
						((short[]) buf[6])[0] = rslt.getShort(7);
						((decimal[]) buf[7])[0] = rslt.getDecimal(8);
						((short[]) buf[8])[0] = rslt.getShort(9);
						break;
					// The item-retention layout has the code with a fixed width of 20, then the
					// rate, the subject amount, the retained amount and the sequence.
					case 6 :
						((string[]) buf[0])[0] = rslt.getString(1, 11);
						((string[]) buf[1])[0] = rslt.getString(2, 13);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getString(4, 1);
						((int[]) buf[4])[0] = rslt.getInt(5);
						((short[]) buf[5])[0] = rslt.getShort(6);
						((string[]) buf[6])[0] = rslt.getString(7, 20);
						((decimal[]) buf[7])[0] = rslt.getDecimal(8);
						((decimal[]) buf[8])[0] = rslt.getDecimal(9);
						((decimal[]) buf[9])[0] = rslt.getDecimal(10);
						((short[]) buf[10])[0] = rslt.getShort(11);
						break;
					// In the subtotal layout, the amount at ordinal 9 is read before the order at
					// ordinal 10, matching the SELECT and the buffer group rather than the field
					// order used later.
					case 7 :
						((string[]) buf[0])[0] = rslt.getString(1, 11);
						((string[]) buf[1])[0] = rslt.getString(2, 13);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getString(4, 1);
						((int[]) buf[4])[0] = rslt.getInt(5);
						((short[]) buf[5])[0] = rslt.getShort(6);
						((short[]) buf[6])[0] = rslt.getShort(7);
						((string[]) buf[7])[0] = rslt.getString(8, 50);
						((decimal[]) buf[8])[0] = rslt.getDecimal(9);
						((short[]) buf[9])[0] = rslt.getShort(10);
						break;
					// The discount and surcharge layout reads the movement type as one character
					// and the text with getVarchar, then the value, the billing indicator and the
					// sequence.
					case 8 :
						((string[]) buf[0])[0] = rslt.getString(1, 11);
						((string[]) buf[1])[0] = rslt.getString(2, 13);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getString(4, 1);
						((int[]) buf[4])[0] = rslt.getInt(5);
						((string[]) buf[5])[0] = rslt.getString(6, 1);
						((short[]) buf[6])[0] = rslt.getShort(7);
						((short[]) buf[7])[0] = rslt.getShort(8);
						((string[]) buf[8])[0] = rslt.getVarchar(9);
						((decimal[]) buf[9])[0] = rslt.getDecimal(10);
						((short[]) buf[10])[0] = rslt.getShort(11);
						((short[]) buf[11])[0] = rslt.getShort(12);
						break;
					// The payment-means layout reads the text with getVarchar and the value as a
					// decimal.
					case 9 :
						((string[]) buf[0])[0] = rslt.getString(1, 11);
						((string[]) buf[1])[0] = rslt.getString(2, 13);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getString(4, 1);
						((int[]) buf[4])[0] = rslt.getInt(5);
						((short[]) buf[5])[0] = rslt.getShort(6);
						((string[]) buf[6])[0] = rslt.getVarchar(7);
						((short[]) buf[7])[0] = rslt.getShort(8);
						((decimal[]) buf[8])[0] = rslt.getDecimal(9);
						((short[]) buf[9])[0] = rslt.getShort(10);
						break;
					// The reference layout reads the referenced number as Int32 and the reason
					// with getVarchar. The reference date uses getGXDate, which is date-only.
					case 10 :
						((string[]) buf[0])[0] = rslt.getString(1, 11);
						((string[]) buf[1])[0] = rslt.getString(2, 13);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getString(4, 4);
						((int[]) buf[4])[0] = rslt.getInt(5);
						((short[]) buf[5])[0] = rslt.getShort(6);
						((short[]) buf[6])[0] = rslt.getShort(7);
						((string[]) buf[7])[0] = rslt.getString(8, 14);
						((int[]) buf[8])[0] = rslt.getInt(9);
						((string[]) buf[9])[0] = rslt.getVarchar(10);
						((DateTime[]) buf[10])[0] = rslt.getGXDate(11);
						((short[]) buf[11])[0] = rslt.getShort(12);
						break;
			}
		}

	}

}
