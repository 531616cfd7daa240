/*
 * Loads one stored document, keyed by company RUC, issuer RUC, type, series and number, and turns
 * it into an SdtSDTEntradaEnvioCFE whose values are mostly trimmed text. The execute entry points
 * store the keys in fields. initialize binds one-element row buffers to a DataStoreProvider.
 * ExecutePrivate reads the header cursor and fills the identification, issuer, receiver, optional
 * mandante and totals sections. It then walks child cursors for retentions, items with their
 * nested lists, subtotals, global discounts, payment means and references. Dates go through S111
 * by way of the shared AV35DataIn and AV36DataOut fields, and cleanup closes cursors, and closes
 * connections only when this instance made its own context.
 */
using System;
using System.Windows.Forms;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	/// <summary>
	/// Procedure whose whole working state lives in instance fields: keys, row buffers, working
	/// items and the result. Two calls running at the same time on one instance would therefore
	/// overwrite each other's values.
	/// </summary>
	public class pcfe082 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: builds a fresh GxContext and loads its data stores, so this
		/// instance owns the connections and cleanup is allowed to close them.
		/// </summary>
		public pcfe082( )
		{
			context = new GxContext( );
			// Data stores must be loaded on the new context before GetDataStore can look up "Logs"
			// and "Default" on the following lines.
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			// IsMain set to true is what makes cleanup call CloseConnections, which is correct
			// here because no caller shares this context.
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Constructor used when another procedure calls this one: it reuses the caller's context
		/// and its data stores instead of creating its own.
		/// </summary>
		public pcfe082( IGxContext context )
		{
			this.context = context;
			// IsMain set to false keeps cleanup from closing connections that belong to the
			// calling context, which the caller may still be using.
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Main synchronous entry point. It stores the five keys, prepares buffers and cursors
		/// through initialize, builds the message in ExecutePrivate, and hands the result back
		/// through the out parameter.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
                           string aP1_ENTRucEmi ,
                           short aP2_ENTTipo ,
                           string aP3_ENTSerie ,
                           int aP4_ENTNumero ,
                           out SdtSDTEntradaEnvioCFE aP5_SDTEntradaEnvioCFE )
		{
			// The keys must be stored before ExecutePrivate runs, because the header cursor takes
			// its parameters from these fields rather than from the arguments.
			this.AV38EmpRuc = aP0_EmpRuc;
			this.AV10ENTRucEmi = aP1_ENTRucEmi;
			this.AV11ENTTipo = aP2_ENTTipo;
			this.AV13ENTSerie = aP3_ENTSerie;
			this.AV9ENTNumero = aP4_ENTNumero;
			// A result object exists before anything else runs, so the out parameter is never left
			// unassigned by the code shown here.
			this.AV16SDTEntradaEnvioCFE = new SdtSDTEntradaEnvioCFE(context) ;
			// initialize has to run before ExecutePrivate: it allocates the buffers and the
			// pr_default provider that the cursor calls depend on.
			initialize();
			ExecutePrivate();
			// Whatever object AV16SDTEntradaEnvioCFE references after ExecutePrivate is what the
			// caller receives; ExecutePrivate replaces it with a new instance at its start.
			aP5_SDTEntradaEnvioCFE=this.AV16SDTEntradaEnvioCFE;
		}

		/// <summary>
		/// Convenience form of execute that returns the built message instead of using an out
		/// parameter.
		/// </summary>
		public SdtSDTEntradaEnvioCFE executeUdp( string aP0_EmpRuc ,
                                               string aP1_ENTRucEmi ,
                                               short aP2_ENTTipo ,
                                               string aP3_ENTSerie ,
                                               int aP4_ENTNumero )
		{
			// The out argument is the aP5_SDTEntradaEnvioCFE field, used only as a throwaway
			// target; the value returned is read from AV16SDTEntradaEnvioCFE, which holds the same
			// reference after execute.
			execute(aP0_EmpRuc, aP1_ENTRucEmi, aP2_ENTTipo, aP3_ENTSerie, aP4_ENTNumero, out aP5_SDTEntradaEnvioCFE);
			return AV16SDTEntradaEnvioCFE ;
		}

		/// <summary>
		/// Same inputs and output as execute, but it hands execution to the base class through
		/// SubmitImpl instead of calling initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
                                 string aP1_ENTRucEmi ,
                                 short aP2_ENTTipo ,
                                 string aP3_ENTSerie ,
                                 int aP4_ENTNumero ,
                                 out SdtSDTEntradaEnvioCFE aP5_SDTEntradaEnvioCFE )
		{
			this.AV38EmpRuc = aP0_EmpRuc;
			this.AV10ENTRucEmi = aP1_ENTRucEmi;
			this.AV11ENTTipo = aP2_ENTTipo;
			this.AV13ENTSerie = aP3_ENTSerie;
			this.AV9ENTNumero = aP4_ENTNumero;
			this.AV16SDTEntradaEnvioCFE = new SdtSDTEntradaEnvioCFE(context) ;
			// The out parameter is assigned from AV16SDTEntradaEnvioCFE as soon as SubmitImpl
			// returns, so it carries whatever that field references at that moment.
			SubmitImpl();
			aP5_SDTEntradaEnvioCFE=this.AV16SDTEntradaEnvioCFE;
		}

		/// <summary>
		/// Builds the message. Cursor 0 selects the header row for the five input keys. Its values
		/// are copied into A* fields and mapped section by section into AV17SDTEntradaEnvioCFE_CFE.
		/// Child cursors 1 to 10 then add their rows to that item's collections, and the item is
		/// added to the result's Cfe collection. The break at the end of the loop means at most one
		/// header row is ever used.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// A new result at the start means the output holds only this run's data. If cursor 0
			// finds no row, the caller gets an empty Cfe collection with only the header company
			// code set.
			AV16SDTEntradaEnvioCFE = new SdtSDTEntradaEnvioCFE(context) ;
			// The header company code is always the empty string; nothing later in this method
			// changes it.
			AV16SDTEntradaEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo = "";
			/* Using cursor P00BY2 */
			pr_default.execute(0, new Object[] {AV38EmpRuc, AV10ENTRucEmi, AV11ENTTipo, AV13ENTSerie, AV9ENTNumero});
			// Rows are read until the provider reports status 101, which the loop treats as no
			// more rows; the break near the end stops it after the first row anyway.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each P00BY2_ array has exactly one element, which the provider overwrites for
				// the current row. The values are copied into scalar fields here so they survive
				// later cursor calls.
				A286EntNumero = P00BY2_A286EntNumero[0];
				A285EntSerie = P00BY2_A285EntSerie[0];
				A284EntTipo = P00BY2_A284EntTipo[0];
				A282EntRutEmi = P00BY2_A282EntRutEmi[0];
				A156EmpRuc = P00BY2_A156EmpRuc[0];
				A289EntFchEmis = P00BY2_A289EntFchEmis[0];
				A290EntPerDesde = P00BY2_A290EntPerDesde[0];
				A291EntPerHasta = P00BY2_A291EntPerHasta[0];
				A292EntMntBruto = P00BY2_A292EntMntBruto[0];
				A488EntFmaPago = P00BY2_A488EntFmaPago[0];
				A294EntFchVencimiento = P00BY2_A294EntFchVencimiento[0];
				A295EntTipTraslado = P00BY2_A295EntTipTraslado[0];
				A458EntAdenda = P00BY2_A458EntAdenda[0];
				A920EntIdCompra = P00BY2_A920EntIdCompra[0];
				// n-prefixed values are null indicators that travel next to their nullable
				// columns. The mapping below reads only the value fields.
				n920EntIdCompra = P00BY2_n920EntIdCompra[0];
				A327EntTotMntIVAOtra = P00BY2_A327EntTotMntIVAOtra[0];
				A326EntTotMntIVATasaBasica = P00BY2_A326EntTotMntIVATasaBasica[0];
				A325EntTotMntIVATasaMin = P00BY2_A325EntTotMntIVATasaMin[0];
				A319EntTotMntIVASuspenso = P00BY2_A319EntTotMntIVASuspenso[0];
				A318EntTotMntImpPercibido = P00BY2_A318EntTotMntImpPercibido[0];
				A317EntTotMntExpoyAsim = P00BY2_A317EntTotMntExpoyAsim[0];
				A316EntTotMntNoGravado = P00BY2_A316EntTotMntNoGravado[0];
				A315EntTotTipMoneda = P00BY2_A315EntTotTipMoneda[0];
				A337EntTotTipCambio = P00BY2_A337EntTotTipCambio[0];
				A1197EntInfAdicional = P00BY2_A1197EntInfAdicional[0];
				n1197EntInfAdicional = P00BY2_n1197EntInfAdicional[0];
				A1629EntCobranzaPropia = P00BY2_A1629EntCobranzaPropia[0];
				n1629EntCobranzaPropia = P00BY2_n1629EntCobranzaPropia[0];
				A1633EntPagoCuentaTerceros = P00BY2_A1633EntPagoCuentaTerceros[0];
				n1633EntPagoCuentaTerceros = P00BY2_n1633EntPagoCuentaTerceros[0];
				A283EntCodDGISucursal = P00BY2_A283EntCodDGISucursal[0];
				A296EntEmiRazSocial = P00BY2_A296EntEmiRazSocial[0];
				A297EntEmiNomComercial = P00BY2_A297EntEmiNomComercial[0];
				A298EntEmiGiroEmis = P00BY2_A298EntEmiGiroEmis[0];
				A299EntEmiTelefono = P00BY2_A299EntEmiTelefono[0];
				A300EntEmiTelefono2 = P00BY2_A300EntEmiTelefono2[0];
				A301EntEmiCorreo = P00BY2_A301EntEmiCorreo[0];
				A302EntEmiNomSucursal = P00BY2_A302EntEmiNomSucursal[0];
				A303EntEmiDomFiscal = P00BY2_A303EntEmiDomFiscal[0];
				A304EntEmiCiudad = P00BY2_A304EntEmiCiudad[0];
				A305EntEmiDepartamento = P00BY2_A305EntEmiDepartamento[0];
				A1195EntEmiInfAdicional = P00BY2_A1195EntEmiInfAdicional[0];
				n1195EntEmiInfAdicional = P00BY2_n1195EntEmiInfAdicional[0];
				A306EntRcpTipDocumento = P00BY2_A306EntRcpTipDocumento[0];
				A307EntRcpCodPais = P00BY2_A307EntRcpCodPais[0];
				A308EntRcpNroDocumento = P00BY2_A308EntRcpNroDocumento[0];
				A309EntRcpRazSocial = P00BY2_A309EntRcpRazSocial[0];
				A310EntRcpDireccion = P00BY2_A310EntRcpDireccion[0];
				A311EntRcpCiudad = P00BY2_A311EntRcpCiudad[0];
				A312EntRcpDepartamento = P00BY2_A312EntRcpDepartamento[0];
				A336EntRcpCodPostal = P00BY2_A336EntRcpCodPostal[0];
				A901EntRcpInfAdicional = P00BY2_A901EntRcpInfAdicional[0];
				n901EntRcpInfAdicional = P00BY2_n901EntRcpInfAdicional[0];
				A915EntRcpDirPais = P00BY2_A915EntRcpDirPais[0];
				n915EntRcpDirPais = P00BY2_n915EntRcpDirPais[0];
				A923EntRcpDstEntrega = P00BY2_A923EntRcpDstEntrega[0];
				n923EntRcpDstEntrega = P00BY2_n923EntRcpDstEntrega[0];
				A1116EntMndTipDoc = P00BY2_A1116EntMndTipDoc[0];
				n1116EntMndTipDoc = P00BY2_n1116EntMndTipDoc[0];
				A1117EntMndCodPais = P00BY2_A1117EntMndCodPais[0];
				n1117EntMndCodPais = P00BY2_n1117EntMndCodPais[0];
				A1118EntMndNroDocumento = P00BY2_A1118EntMndNroDocumento[0];
				n1118EntMndNroDocumento = P00BY2_n1118EntMndNroDocumento[0];
				A1119EntMndRazSocial = P00BY2_A1119EntMndRazSocial[0];
				n1119EntMndRazSocial = P00BY2_n1119EntMndRazSocial[0];
				A1120EntMndEncriptar = P00BY2_A1120EntMndEncriptar[0];
				n1120EntMndEncriptar = P00BY2_n1120EntMndEncriptar[0];
				A320EntTotMntNetoIVATasaMin = P00BY2_A320EntTotMntNetoIVATasaMin[0];
				A321EntTotMntNetoIVATasaBasica = P00BY2_A321EntTotMntNetoIVATasaBasica[0];
				A322EntTotMntNetoIVAOtra = P00BY2_A322EntTotMntNetoIVAOtra[0];
				A323EntTotIVATasaMin = P00BY2_A323EntTotIVATasaMin[0];
				A324EntTotIVATasaBasica = P00BY2_A324EntTotIVATasaBasica[0];
				A328EntTotMntTotal = P00BY2_A328EntTotMntTotal[0];
				A329EntTotMntTotRetenido = P00BY2_A329EntTotMntTotRetenido[0];
				A330EntTotMntNoFacturable = P00BY2_A330EntTotMntNoFacturable[0];
				A331EntTotMntPagar = P00BY2_A331EntTotMntPagar[0];
				A1196EntTotMntCreditoFiscal = P00BY2_A1196EntTotMntCreditoFiscal[0];
				// The six temporaries are reset before each call so each out value starts from
				// false. Only the sixth out value, AV37isCuentaAjena, is kept after the call.
				GXt_boolean1 = false;
				GXt_boolean2 = false;
				GXt_boolean3 = false;
				GXt_boolean4 = false;
				GXt_boolean5 = false;
				GXt_boolean6 = false;
				// pnuc010 is called with the input type, not the type column of the row read.
				// AV37isCuentaAjena decides further down whether the mandante section is filled.
				new pnuc010(context ).execute( AV11ENTTipo, out  GXt_boolean1, out  GXt_boolean2, out  GXt_boolean3, out  GXt_boolean4, out  GXt_boolean5, out  AV37isCuentaAjena, out  GXt_boolean6) ;
				// The type is printed with width 3 and no decimals, then trimmed. For example, a
				// type of 5 becomes "  5" and then "5", so the text has no padding.
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe = StringUtil.Trim( StringUtil.Str( (decimal)(AV11ENTTipo), 3, 0));
				// The series comes from the input argument and is trimmed, so trailing blanks in
				// the caller's value do not reach the message.
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie = StringUtil.Trim( AV13ENTSerie);
				// The number uses width 7 with no decimals and is then trimmed; for example, 42
				// becomes "42", and a full seven-digit number keeps all of its digits.
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro = StringUtil.Trim( StringUtil.Str( (decimal)(AV9ENTNumero), 7, 0));
				// S111 reads its input from AV35DataIn and writes to AV36DataOut, so each date is
				// loaded into the field right before the call and read back right after it.
				AV35DataIn = A289EntFchEmis;
				/* Execute user subroutine: S111 */
				S111 ();
				// If the subroutine sets returnInSub, the header cursor is closed and cleanup runs
				// before the method returns, so no cursor stays open.
				if ( returnInSub )
				{
					pr_default.close(0);
					this.cleanup();
					if (true) return;
				}
				// The issue date reaches the message as year-month-day text with a dash between
				// the parts, or as an empty string when the stored date is DateTime.MinValue.
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchemis = AV36DataOut;
				// The period start and period end dates go through the same S111 step one after
				// the other, and each result is copied out before AV35DataIn is loaded again.
				AV35DataIn = A290EntPerDesde;
				/* Execute user subroutine: S111 */
				S111 ();
				if ( returnInSub )
				{
					pr_default.close(0);
					this.cleanup();
					if (true) return;
				}
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeperiododesde = AV36DataOut;
				AV35DataIn = A291EntPerHasta;
				/* Execute user subroutine: S111 */
				S111 ();
				if ( returnInSub )
				{
					pr_default.close(0);
					this.cleanup();
					if (true) return;
				}
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeperiodohasta = AV36DataOut;
				// A width of 1 with no decimals leaves room for a single digit only, so this field
				// and the payment form below are written as one character.
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfemntbruto = StringUtil.Trim( StringUtil.Str( (decimal)(A292EntMntBruto), 1, 0));
				// Payment form is formatted the same way as the gross-amount indicator just above:
				// width 1, no decimals, then trimmed.
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefmapago = StringUtil.Trim( StringUtil.Str( (decimal)(A488EntFmaPago), 1, 0));
				// The due date goes through S111 as well; a stored DateTime.MinValue therefore
				// becomes an empty string rather than a year-month-day text.
				AV35DataIn = A294EntFchVencimiento;
				/* Execute user subroutine: S111 */
				S111 ();
				if ( returnInSub )
				{
					pr_default.close(0);
					this.cleanup();
					if (true) return;
				}
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchvenc = AV36DataOut;
				// Transfer type allows two digits: 3 becomes "3" and 12 stays "12" after trimming.
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipotraslado = StringUtil.Trim( StringUtil.Str( (decimal)(A295EntTipTraslado), 2, 0));
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeadenda = StringUtil.Trim( A458EntAdenda);
				// The purchase id is copied without Trim, unlike most text fields here, so any
				// padding stored in the column reaches the message unchanged.
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeidcompra = A920EntIdCompra;
				// Sum of the seven amount columns: not taxed, exports, perceived tax, suspended
				// VAT, and the minimum, basic and other VAT amounts. The net-amount columns are
				// not part of it. Example: 100 + 0 + 0 + 0 + 10 + 22 + 0 gives 132.
				AV34CFETotUIValor = A316EntTotMntNoGravado + A317EntTotMntExpoyAsim + A318EntTotMntImpPercibido + A319EntTotMntIVASuspenso + A325EntTotMntIVATasaMin + A326EntTotMntIVATasaBasica + A327EntTotMntIVAOtra;
				GXt_char7 = "";
				// The sum, the currency and the exchange rate are passed to pnuc087 together with
				// a literal 0. Its text output, received in GXt_char7, becomes the Cfeacimaui
				// field.
				new pnuc087(context ).execute( AV34CFETotUIValor, A315EntTotTipMoneda, A337EntTotTipCambio, 0, out  GXt_char7) ;
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeacimaui = GXt_char7;
				// Additional information is trimmed before it is copied; every issuer and receiver
				// text field below is trimmed too, apart from the RUT and the business name.
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeinfadicional = StringUtil.Trim( A1197EntInfAdicional);
				// Own-collection and third-party-payment flags are each printed as a single digit
				// with no decimals, as the gross-amount indicator is.
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfecobranzapropia = StringUtil.Trim( StringUtil.Str( (decimal)(A1629EntCobranzaPropia), 1, 0));
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfepagocuentaterceros = StringUtil.Trim( StringUtil.Str( (decimal)(A1633EntPagoCuentaTerceros), 1, 0));
				// RUT, DGI branch code and business name are assigned without Trim, while the
				// other issuer text fields are trimmed.
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emirut = A282EntRutEmi;
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emicoddgisucursal = A283EntCodDGISucursal;
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emirznsoc = A296EntEmiRazSocial;
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emicomercial = StringUtil.Trim( A297EntEmiNomComercial);
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emigiroemis = StringUtil.Trim( A298EntEmiGiroEmis);
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emitelefono = StringUtil.Trim( A299EntEmiTelefono);
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emitelefono2 = StringUtil.Trim( A300EntEmiTelefono2);
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emicorreoemisor = StringUtil.Trim( A301EntEmiCorreo);
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emisucursal = StringUtil.Trim( A302EntEmiNomSucursal);
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emidomfiscal = StringUtil.Trim( A303EntEmiDomFiscal);
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emiciudad = StringUtil.Trim( A304EntEmiCiudad);
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emidepartamento = StringUtil.Trim( A305EntEmiDepartamento);
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emiinfadicional = StringUtil.Trim( A1195EntEmiInfAdicional);
				// The receiver document type is printed as up to two digits with no decimals and
				// then trimmed.
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep = StringUtil.Trim( StringUtil.Str( (decimal)(A306EntRcpTipDocumento), 2, 0));
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcodpaisrecep = StringUtil.Trim( A307EntRcpCodPais);
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdocrecep = StringUtil.Trim( A308EntRcpNroDocumento);
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcprznsocrecep = StringUtil.Trim( A309EntRcpRazSocial);
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdirrecep = StringUtil.Trim( A310EntRcpDireccion);
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpciudadrecep = StringUtil.Trim( A311EntRcpCiudad);
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdeptorecep = StringUtil.Trim( A312EntRcpDepartamento);
				// The postal code is an int printed with width 5 and no decimals; for example,
				// 11200 stays "11200" and 900 becomes "900". A stored 0 becomes "0", not an empty
				// string.
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcp = StringUtil.Trim( StringUtil.Str( (decimal)(A336EntRcpCodPostal), 5, 0));
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpinfadirecep = StringUtil.Trim( A901EntRcpInfAdicional);
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdirpaisrecep = StringUtil.Trim( A915EntRcpDirPais);
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdstentregarecep = StringUtil.Trim( A923EntRcpDstEntrega);
				// The mandante section is filled only when pnuc010 set AV37isCuentaAjena.
				// Otherwise it keeps whatever a newly built CFE item holds.
				if ( AV37isCuentaAjena )
				{
					AV17SDTEntradaEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndtipdoc = StringUtil.Trim( StringUtil.Str( (decimal)(A1116EntMndTipDoc), 2, 0));
					AV17SDTEntradaEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndcodpais = StringUtil.Trim( A1117EntMndCodPais);
					AV17SDTEntradaEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndnrodocumento = StringUtil.Trim( A1118EntMndNroDocumento);
					AV17SDTEntradaEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndrazsocial = StringUtil.Trim( A1119EntMndRazSocial);
					// The encryption value is copied as stored, without Trim, unlike the other
					// mandante fields.
					AV17SDTEntradaEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndencriptar = A1120EntMndEncriptar;
				}
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Tottpomoneda = StringUtil.Trim( A315EntTotTipMoneda);
				// The exchange rate uses width 8 with 3 decimals; for example, 39.5 becomes
				// "39.500" once leading blanks are trimmed.
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Tottpocambio = StringUtil.Trim( StringUtil.Str( A337EntTotTipCambio, 8, 3));
				// Amounts in the totals use width 18 with 2 decimals; for example, 1234.5 is
				// written as "1234.50" and 0 as "0.00".
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnogrv = StringUtil.Trim( StringUtil.Str( A316EntTotMntNoGravado, 18, 2));
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntexpoyasim = StringUtil.Trim( StringUtil.Str( A317EntTotMntExpoyAsim, 18, 2));
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntimpuestoperc = StringUtil.Trim( StringUtil.Str( A318EntTotMntImpPercibido, 18, 2));
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivaensusp = StringUtil.Trim( StringUtil.Str( A319EntTotMntIVASuspenso, 18, 2));
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivatasamin = StringUtil.Trim( StringUtil.Str( A320EntTotMntNetoIVATasaMin, 18, 2));
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivatasabasica = StringUtil.Trim( StringUtil.Str( A321EntTotMntNetoIVATasaBasica, 18, 2));
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivaotra = StringUtil.Trim( StringUtil.Str( A322EntTotMntNetoIVAOtra, 18, 2));
				// The two VAT rates use width 7 with 3 decimals; for example, 22 becomes "22.000"
				// and 10 becomes "10.000".
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totivatasamin = StringUtil.Trim( StringUtil.Str( A323EntTotIVATasaMin, 7, 3));
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totivatasabasica = StringUtil.Trim( StringUtil.Str( A324EntTotIVATasaBasica, 7, 3));
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivatasamin = StringUtil.Trim( StringUtil.Str( A325EntTotMntIVATasaMin, 18, 2));
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivatasabasica = StringUtil.Trim( StringUtil.Str( A326EntTotMntIVATasaBasica, 18, 2));
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivaotra = StringUtil.Trim( StringUtil.Str( A327EntTotMntIVAOtra, 18, 2));
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmnttotal = StringUtil.Trim( StringUtil.Str( A328EntTotMntTotal, 18, 2));
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmnttotretenido = StringUtil.Trim( StringUtil.Str( A329EntTotMntTotRetenido, 18, 2));
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmontonf = StringUtil.Trim( StringUtil.Str( A330EntTotMntNoFacturable, 18, 2));
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntpagar = StringUtil.Trim( StringUtil.Str( A331EntTotMntPagar, 18, 2));
				// Fiscal credit total is formatted like the other amounts with two decimals; it is
				// the last of the totals fields read from the header row.
				AV17SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntcreditofiscal = StringUtil.Trim( StringUtil.Str( A1196EntTotMntCreditoFiscal, 18, 2));
				/* Using cursor P00BY3 */
				pr_default.execute(1, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
				// Cursor 1 lists retention and perception totals. Like every child cursor, it is
				// keyed on the five key values of the header row just read, not on the input
				// arguments.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A339EntRetPerCodigo = P00BY3_A339EntRetPerCodigo[0];
					A340EntRetPerValor = P00BY3_A340EntRetPerValor[0];
					A1198EntRetPerValorCreditoFiscal = P00BY3_A1198EntRetPerValorCreditoFiscal[0];
					A338EntRetPerSecuencial = P00BY3_A338EntRetPerSecuencial[0];
					// Code and value are written into the reusable item
					// AV19SDTEntradaEnvioCFE_CFE_RetencPercepTot; the value and its fiscal credit
					// use two decimals.
					AV19SDTEntradaEnvioCFE_CFE_RetencPercepTot.gxTpr_Retperccodret = StringUtil.Trim( A339EntRetPerCodigo);
					AV19SDTEntradaEnvioCFE_CFE_RetencPercepTot.gxTpr_Retpercvalretperc = StringUtil.Trim( StringUtil.Str( A340EntRetPerValor, 18, 2));
					AV19SDTEntradaEnvioCFE_CFE_RetencPercepTot.gxTpr_Retpercvalcreditofiscal = StringUtil.Trim( StringUtil.Str( A1198EntRetPerValorCreditoFiscal, 18, 2));
					// The filled item is added to the totals collection before the variable is
					// pointed at a new instance on the next line.
					AV17SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Retencperceptot.Add(AV19SDTEntradaEnvioCFE_CFE_RetencPercepTot, 0);
					// Replacing the item after adding it means the next row is written into a new
					// object rather than into the one already in the collection.
					AV19SDTEntradaEnvioCFE_CFE_RetencPercepTot = new SdtSDTEntradaEnvioCFE_CFEItem_Totales_RetencPercepTotItem(context);
					pr_default.readNext(1);
				}
				// Each child cursor is closed before the next one is opened, so at most the header
				// cursor plus one item-level chain is open at a time.
				pr_default.close(1);
				/* Using cursor P00BY4 */
				pr_default.execute(2, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
				// Cursor 2 reads the items of the document. For each item, cursors 3 to 6 are
				// opened and closed inside this loop, keyed by that item's sequence number.
				while ( (pr_default.getStatus(2) != 101) )
				{
					A342EntIteSecuencial = P00BY4_A342EntIteSecuencial[0];
					A343EntIteIndFacturacion = P00BY4_A343EntIteIndFacturacion[0];
					A344EntIteIndAgeResponsable = P00BY4_A344EntIteIndAgeResponsable[0];
					A345EntIteNombre = P00BY4_A345EntIteNombre[0];
					A346EntIteDescripcion = P00BY4_A346EntIteDescripcion[0];
					A347EntIteCantidad = P00BY4_A347EntIteCantidad[0];
					A348EntIteUniMedida = P00BY4_A348EntIteUniMedida[0];
					A349EntItePreUnitario = P00BY4_A349EntItePreUnitario[0];
					n349EntItePreUnitario = P00BY4_n349EntItePreUnitario[0];
					A350EntItePctDescuento = P00BY4_A350EntItePctDescuento[0];
					A351EntIteMntDescuento = P00BY4_A351EntIteMntDescuento[0];
					A352EntItePctRecargo = P00BY4_A352EntItePctRecargo[0];
					A353EntIteMntRecargo = P00BY4_A353EntIteMntRecargo[0];
					A354EntIteMonto = P00BY4_A354EntIteMonto[0];
					// The billing indicator uses up to two digits, while the responsible-agent
					// indicator on the next line is a string copied without Trim.
					AV20SDTEntradaEnvioCFE_CFE_Itens.gxTpr_Iteindfact = StringUtil.Trim( StringUtil.Str( (decimal)(A343EntIteIndFacturacion), 2, 0));
					AV20SDTEntradaEnvioCFE_CFE_Itens.gxTpr_Iteindagenteresp = A344EntIteIndAgeResponsable;
					AV20SDTEntradaEnvioCFE_CFE_Itens.gxTpr_Itenomitem = StringUtil.Trim( A345EntIteNombre);
					AV20SDTEntradaEnvioCFE_CFE_Itens.gxTpr_Itedscitem = StringUtil.Trim( A346EntIteDescripcion);
					// Quantity uses three decimals; for example, 2 becomes "2.000" and 1.25
					// becomes "1.250".
					AV20SDTEntradaEnvioCFE_CFE_Itens.gxTpr_Itecantidad = StringUtil.Trim( StringUtil.Str( A347EntIteCantidad, 18, 3));
					AV20SDTEntradaEnvioCFE_CFE_Itens.gxTpr_Iteunimed = StringUtil.Trim( A348EntIteUniMedida);
					// Unit price keeps six decimals, so 15.5 is written as "15.500000". The price
					// value is written whatever its null indicator says.
					AV20SDTEntradaEnvioCFE_CFE_Itens.gxTpr_Itepreciounitario = StringUtil.Trim( StringUtil.Str( A349EntItePreUnitario, 18, 6));
					// Discount and surcharge percentages use width 7 with 3 decimals, while their
					// amounts and the item total use two decimals.
					AV20SDTEntradaEnvioCFE_CFE_Itens.gxTpr_Itedescuentopct = StringUtil.Trim( StringUtil.Str( A350EntItePctDescuento, 7, 3));
					AV20SDTEntradaEnvioCFE_CFE_Itens.gxTpr_Itedescuentomonto = StringUtil.Trim( StringUtil.Str( A351EntIteMntDescuento, 18, 2));
					AV20SDTEntradaEnvioCFE_CFE_Itens.gxTpr_Iterecargopct = StringUtil.Trim( StringUtil.Str( A352EntItePctRecargo, 7, 3));
					AV20SDTEntradaEnvioCFE_CFE_Itens.gxTpr_Iterecargomnt = StringUtil.Trim( StringUtil.Str( A353EntIteMntRecargo, 18, 2));
					AV20SDTEntradaEnvioCFE_CFE_Itens.gxTpr_Itemontoitem = StringUtil.Trim( StringUtil.Str( A354EntIteMonto, 18, 2));
					/* Using cursor P00BY5 */
					pr_default.execute(3, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A342EntIteSecuencial});
					// Cursor 3 lists the codes for the current item. It adds A342EntIteSecuencial
					// to the five document keys, so rows for other items of the same document are
					// not included.
					while ( (pr_default.getStatus(3) != 101) )
					{
						A357EntIteCodCodigo = P00BY5_A357EntIteCodCodigo[0];
						A356EntIteCodTipCodigo = P00BY5_A356EntIteCodTipCodigo[0];
						A355EntIteCodSecuencial = P00BY5_A355EntIteCodSecuencial[0];
						AV22SDTEntradaEnvioCFE_CFE_Itens_CodItem.gxTpr_Itecodicod = StringUtil.Trim( A357EntIteCodCodigo);
						AV22SDTEntradaEnvioCFE_CFE_Itens_CodItem.gxTpr_Itecoditpocod = StringUtil.Trim( A356EntIteCodTipCodigo);
						// Each code is added to the current item's Coditem list, and a new code
						// object is created for the next row.
						AV20SDTEntradaEnvioCFE_CFE_Itens.gxTpr_Coditem.Add(AV22SDTEntradaEnvioCFE_CFE_Itens_CodItem, 0);
						AV22SDTEntradaEnvioCFE_CFE_Itens_CodItem = new SdtSDTEntradaEnvioCFE_CFEItem_Item_CodItemItem(context);
						pr_default.readNext(3);
					}
					// The code cursor has to be closed before the next item-level cursor opens,
					// and all four item-level cursors close before readNext(2) moves to the next
					// item.
					pr_default.close(3);
					/* Using cursor P00BY6 */
					pr_default.execute(4, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A342EntIteSecuencial});
					// Cursor 4 lists the item's sub-discounts, keyed the same way as the codes:
					// document keys plus the item sequence number.
					while ( (pr_default.getStatus(4) != 101) )
					{
						A359EntIteSubDscTipo = P00BY6_A359EntIteSubDscTipo[0];
						A360EntIteSubDscMonto = P00BY6_A360EntIteSubDscMonto[0];
						A358EntIteSubDscSecuencial = P00BY6_A358EntIteSubDscSecuencial[0];
						// The sub-discount type is one digit with no decimals; its amount uses two
						// decimals.
						AV23SDTEntradaEnvioCFE_CFE_Itens_SubDescuento.gxTpr_Subdescdesctipo = StringUtil.Trim( StringUtil.Str( (decimal)(A359EntIteSubDscTipo), 1, 0));
						AV23SDTEntradaEnvioCFE_CFE_Itens_SubDescuento.gxTpr_Subdescdescval = StringUtil.Trim( StringUtil.Str( A360EntIteSubDscMonto, 18, 2));
						AV20SDTEntradaEnvioCFE_CFE_Itens.gxTpr_Subdescuento.Add(AV23SDTEntradaEnvioCFE_CFE_Itens_SubDescuento, 0);
						AV23SDTEntradaEnvioCFE_CFE_Itens_SubDescuento = new SdtSDTEntradaEnvioCFE_CFEItem_Item_SubDescuentoItem(context);
						pr_default.readNext(4);
					}
					pr_default.close(4);
					/* Using cursor P00BY7 */
					pr_default.execute(5, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A342EntIteSecuencial});
					// Cursor 5 lists the item's sub-surcharges with the same six keys, and each
					// row is formatted the same way as a sub-discount.
					while ( (pr_default.getStatus(5) != 101) )
					{
						A362EntIteSubRcgTipo = P00BY7_A362EntIteSubRcgTipo[0];
						A363EntIteSubRcgMonto = P00BY7_A363EntIteSubRcgMonto[0];
						A361EntIteSubRcgSecuencial = P00BY7_A361EntIteSubRcgSecuencial[0];
						AV21SDTEntradaEnvioCFE_CFE_Itens_SubRecargo.gxTpr_Subrecarecargotipo = StringUtil.Trim( StringUtil.Str( (decimal)(A362EntIteSubRcgTipo), 1, 0));
						AV21SDTEntradaEnvioCFE_CFE_Itens_SubRecargo.gxTpr_Subrecarecargoval = StringUtil.Trim( StringUtil.Str( A363EntIteSubRcgMonto, 18, 2));
						AV20SDTEntradaEnvioCFE_CFE_Itens.gxTpr_Subrecargo.Add(AV21SDTEntradaEnvioCFE_CFE_Itens_SubRecargo, 0);
						AV21SDTEntradaEnvioCFE_CFE_Itens_SubRecargo = new SdtSDTEntradaEnvioCFE_CFEItem_Item_SubRecargoItem(context);
						pr_default.readNext(5);
					}
					pr_default.close(5);
					/* Using cursor P00BY8 */
					pr_default.execute(6, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A342EntIteSecuencial});
					// Cursor 6 lists the item's retentions and perceptions; each row is added to
					// the item's Retencpercep list.
					while ( (pr_default.getStatus(6) != 101) )
					{
						A365EntIteRetPerCodigo = P00BY8_A365EntIteRetPerCodigo[0];
						A366EntIteRetPerTasa = P00BY8_A366EntIteRetPerTasa[0];
						A367EntIteRetPerMntSujRetencion = P00BY8_A367EntIteRetPerMntSujRetencion[0];
						A368EntIteRetPerMntRecencion = P00BY8_A368EntIteRetPerMntRecencion[0];
						A364EntIteRetPerSecuencial = P00BY8_A364EntIteRetPerSecuencial[0];
						AV25SDTEntradaEnvioCFE_CFE_Itens_RetencPercep.gxTpr_Iteretperccodret = StringUtil.Trim( A365EntIteRetPerCodigo);
						// The rate uses 3 decimals, while the amount subject to retention and the
						// retained amount use 2 decimals each.
						AV25SDTEntradaEnvioCFE_CFE_Itens_RetencPercep.gxTpr_Iteretperctasa = StringUtil.Trim( StringUtil.Str( A366EntIteRetPerTasa, 7, 3));
						AV25SDTEntradaEnvioCFE_CFE_Itens_RetencPercep.gxTpr_Iteretpercmntsujetoaret = StringUtil.Trim( StringUtil.Str( A367EntIteRetPerMntSujRetencion, 18, 2));
						AV25SDTEntradaEnvioCFE_CFE_Itens_RetencPercep.gxTpr_Iteretpercvalretperc = StringUtil.Trim( StringUtil.Str( A368EntIteRetPerMntRecencion, 18, 2));
						AV20SDTEntradaEnvioCFE_CFE_Itens.gxTpr_Retencpercep.Add(AV25SDTEntradaEnvioCFE_CFE_Itens_RetencPercep, 0);
						AV25SDTEntradaEnvioCFE_CFE_Itens_RetencPercep = new SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem(context);
						pr_default.readNext(6);
					}
					pr_default.close(6);
					// The item is added to the CFE detail only after all four nested lists are
					// filled, so its codes, discounts, surcharges and retentions are already in
					// place.
					AV17SDTEntradaEnvioCFE_CFE.gxTpr_Detalle.Add(AV20SDTEntradaEnvioCFE_CFE_Itens, 0);
					AV20SDTEntradaEnvioCFE_CFE_Itens = new SdtSDTEntradaEnvioCFE_CFEItem_Item(context);
					// The item cursor moves on only after the nested cursors are closed, and the
					// next item is built in the new object created just above.
					pr_default.readNext(2);
				}
				pr_default.close(2);
				/* Using cursor P00BY9 */
				pr_default.execute(7, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
				// Cursor 7 lists subtotal lines for the document; number and order are printed as
				// up to two digits each.
				while ( (pr_default.getStatus(7) != 101) )
				{
					A370EntSubTotNumero = P00BY9_A370EntSubTotNumero[0];
					A371EntSubTotGlosa = P00BY9_A371EntSubTotGlosa[0];
					A372EntSubTotOrden = P00BY9_A372EntSubTotOrden[0];
					A373EntSubTotMonto = P00BY9_A373EntSubTotMonto[0];
					A369EntSubTotSecuencial = P00BY9_A369EntSubTotSecuencial[0];
					AV26SDTEntradaEnvioCFE_CFE_SubTot.gxTpr_Subtotnrosti = StringUtil.Trim( StringUtil.Str( (decimal)(A370EntSubTotNumero), 2, 0));
					AV26SDTEntradaEnvioCFE_CFE_SubTot.gxTpr_Subtotglosasti = StringUtil.Trim( A371EntSubTotGlosa);
					AV26SDTEntradaEnvioCFE_CFE_SubTot.gxTpr_Subtotordensti = StringUtil.Trim( StringUtil.Str( (decimal)(A372EntSubTotOrden), 2, 0));
					// The subtotal value is formatted with two decimals; for example, 250 becomes
					// "250.00".
					AV26SDTEntradaEnvioCFE_CFE_SubTot.gxTpr_Subtotvalsubtotsti = StringUtil.Trim( StringUtil.Str( A373EntSubTotMonto, 18, 2));
					AV17SDTEntradaEnvioCFE_CFE.gxTpr_Subtotinfo.Add(AV26SDTEntradaEnvioCFE_CFE_SubTot, 0);
					AV26SDTEntradaEnvioCFE_CFE_SubTot = new SdtSDTEntradaEnvioCFE_CFEItem_STIItem(context);
					pr_default.readNext(7);
				}
				pr_default.close(7);
				/* Using cursor P00BY10 */
				pr_default.execute(8, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
				// Cursor 8 lists global discounts and surcharges. Each row becomes a DRG item in
				// the Dscrcgglobal collection.
				while ( (pr_default.getStatus(8) != 101) )
				{
					A375EntDscRcgTipMovimiento = P00BY10_A375EntDscRcgTipMovimiento[0];
					A376EntDscRcgTipo = P00BY10_A376EntDscRcgTipo[0];
					A377EntDscRcgCodigo = P00BY10_A377EntDscRcgCodigo[0];
					A378EntDscRcgGlosa = P00BY10_A378EntDscRcgGlosa[0];
					A379EntDscRcgValor = P00BY10_A379EntDscRcgValor[0];
					A380EntDscRcgIndFacturacion = P00BY10_A380EntDscRcgIndFacturacion[0];
					A374EntDscRcgSecuencial = P00BY10_A374EntDscRcgSecuencial[0];
					// The line number in the message is the row's sequence column, printed as up
					// to two digits.
					AV27SDTEntradaEnvioCFE_CFE_DscRcgGlobal.gxTpr_Dscrcgnrolindr = StringUtil.Trim( StringUtil.Str( (decimal)(A374EntDscRcgSecuencial), 2, 0));
					// The movement type is copied without Trim; type, code and billing indicator
					// below are numbers printed with widths 1, 3 and 2.
					AV27SDTEntradaEnvioCFE_CFE_DscRcgGlobal.gxTpr_Dscrcgtpomovdr = A375EntDscRcgTipMovimiento;
					AV27SDTEntradaEnvioCFE_CFE_DscRcgGlobal.gxTpr_Dscrcgtpodr = StringUtil.Trim( StringUtil.Str( (decimal)(A376EntDscRcgTipo), 1, 0));
					AV27SDTEntradaEnvioCFE_CFE_DscRcgGlobal.gxTpr_Dscrcgcoddr = StringUtil.Trim( StringUtil.Str( (decimal)(A377EntDscRcgCodigo), 3, 0));
					AV27SDTEntradaEnvioCFE_CFE_DscRcgGlobal.gxTpr_Dscrcgglosadr = StringUtil.Trim( A378EntDscRcgGlosa);
					AV27SDTEntradaEnvioCFE_CFE_DscRcgGlobal.gxTpr_Dscrcgvalordr = StringUtil.Trim( StringUtil.Str( A379EntDscRcgValor, 18, 2));
					AV27SDTEntradaEnvioCFE_CFE_DscRcgGlobal.gxTpr_Dscrcgindfactdr = StringUtil.Trim( StringUtil.Str( (decimal)(A380EntDscRcgIndFacturacion), 2, 0));
					AV17SDTEntradaEnvioCFE_CFE.gxTpr_Dscrcgglobal.Add(AV27SDTEntradaEnvioCFE_CFE_DscRcgGlobal, 0);
					AV27SDTEntradaEnvioCFE_CFE_DscRcgGlobal = new SdtSDTEntradaEnvioCFE_CFEItem_DRGItem(context);
					pr_default.readNext(8);
				}
				pr_default.close(8);
				/* Using cursor P00BY11 */
				pr_default.execute(9, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
				// Cursor 9 lists payment means; each row goes into the Mediospago collection of
				// the CFE item.
				while ( (pr_default.getStatus(9) != 101) )
				{
					A382EntMedPagCodigo = P00BY11_A382EntMedPagCodigo[0];
					A383EntMedPagGlosa = P00BY11_A383EntMedPagGlosa[0];
					A384EntMedPagOrden = P00BY11_A384EntMedPagOrden[0];
					A385EntMedPagValor = P00BY11_A385EntMedPagValor[0];
					A381EntMedPagSecuencial = P00BY11_A381EntMedPagSecuencial[0];
					// The line number again comes from the sequence column. The payment code
					// allows three digits and the order two.
					AV29SDTEntradaEnvioCFE_CFE_MediosPago.gxTpr_Medpagnrolinmp = StringUtil.Trim( StringUtil.Str( (decimal)(A381EntMedPagSecuencial), 2, 0));
					AV29SDTEntradaEnvioCFE_CFE_MediosPago.gxTpr_Medpagcodmp = StringUtil.Trim( StringUtil.Str( (decimal)(A382EntMedPagCodigo), 3, 0));
					AV29SDTEntradaEnvioCFE_CFE_MediosPago.gxTpr_Medpagglosamp = StringUtil.Trim( A383EntMedPagGlosa);
					AV29SDTEntradaEnvioCFE_CFE_MediosPago.gxTpr_Medpagordenmp = StringUtil.Trim( StringUtil.Str( (decimal)(A384EntMedPagOrden), 2, 0));
					AV29SDTEntradaEnvioCFE_CFE_MediosPago.gxTpr_Medpagvalorpago = StringUtil.Trim( StringUtil.Str( A385EntMedPagValor, 18, 2));
					AV17SDTEntradaEnvioCFE_CFE.gxTpr_Mediospago.Add(AV29SDTEntradaEnvioCFE_CFE_MediosPago, 0);
					AV29SDTEntradaEnvioCFE_CFE_MediosPago = new SdtSDTEntradaEnvioCFE_CFEItem_MediosPagoItem(context);
					pr_default.readNext(9);
				}
				pr_default.close(9);
				/* Using cursor P00BY12 */
				pr_default.execute(10, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
				// Cursor 10 lists references to other documents; each row becomes a Referencia
				// item.
				while ( (pr_default.getStatus(10) != 101) )
				{
					A471EntRefIndGlobal = P00BY12_A471EntRefIndGlobal[0];
					A472EntRefCFETipo = P00BY12_A472EntRefCFETipo[0];
					A473EntRefCFESerie = P00BY12_A473EntRefCFESerie[0];
					A474EntRefCFENumero = P00BY12_A474EntRefCFENumero[0];
					A475EntRefRazon = P00BY12_A475EntRefRazon[0];
					A476EntRefCFEFecha = P00BY12_A476EntRefCFEFecha[0];
					A470EntRefSecuencial = P00BY12_A470EntRefSecuencial[0];
					AV31SDTEntradaEnvioCFE_CFE_Referencia.gxTpr_Refnrolinref = StringUtil.Trim( StringUtil.Str( (decimal)(A470EntRefSecuencial), 2, 0));
					AV31SDTEntradaEnvioCFE_CFE_Referencia.gxTpr_Refindglobal = StringUtil.Trim( StringUtil.Str( (decimal)(A471EntRefIndGlobal), 1, 0));
					// The referenced type allows three digits and the referenced number seven, the
					// same widths used for the document's own type and number.
					AV31SDTEntradaEnvioCFE_CFE_Referencia.gxTpr_Reftpodocref = StringUtil.Trim( StringUtil.Str( (decimal)(A472EntRefCFETipo), 3, 0));
					AV31SDTEntradaEnvioCFE_CFE_Referencia.gxTpr_Refserie = StringUtil.Trim( A473EntRefCFESerie);
					AV31SDTEntradaEnvioCFE_CFE_Referencia.gxTpr_Refnrocferef = StringUtil.Trim( StringUtil.Str( (decimal)(A474EntRefCFENumero), 7, 0));
					AV31SDTEntradaEnvioCFE_CFE_Referencia.gxTpr_Refrazonref = StringUtil.Trim( A475EntRefRazon);
					// The reference date does not go through S111: it is formatted by
					// localUtil.DToC with mode 2 and a "/" separator. Its text therefore uses
					// slashes, while the other dates use dashes.
					AV31SDTEntradaEnvioCFE_CFE_Referencia.gxTpr_Reffechacferef = StringUtil.Trim( context.localUtil.DToC( A476EntRefCFEFecha, 2, "/"));
					AV17SDTEntradaEnvioCFE_CFE.gxTpr_Referencia.Add(AV31SDTEntradaEnvioCFE_CFE_Referencia, 0);
					AV31SDTEntradaEnvioCFE_CFE_Referencia = new SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem(context);
					pr_default.readNext(10);
				}
				pr_default.close(10);
				// The finished CFE item joins the result only after every child cursor has run. An
				// error in a child loop leaves the result without it.
				AV16SDTEntradaEnvioCFE.gxTpr_Cfe.Add(AV17SDTEntradaEnvioCFE_CFE, 0);
				// A new working item is created so the one just added is not written over if the
				// loop were to run again.
				AV17SDTEntradaEnvioCFE_CFE = new SdtSDTEntradaEnvioCFE_CFEItem(context);
				// Leaves after the first header row; if the keys matched more rows, only the first
				// one read is used.
				if (true) break;
			}
			// Runs after the loop whether or not a header row was found, so cursor 0 is closed
			// before cleanup in every normal exit.
			pr_default.close(0);
			// cleanup closes the remaining cursors, closes connections when this instance owns its
			// context, and ends the procedure.
			this.cleanup();
		}

		/// <summary>
		/// Turns AV35DataIn into text of the form year-month-day, with month and day padded to two
		/// digits and the year unpadded. DateTime.MinValue, the empty date the buffers start with,
		/// gives an empty string. Example: a date in month 3, day 9 of year Y gives "Y-03-09".
		/// </summary>
		protected void S111( )
		{
			// Reset on entry, so a flag left from a previous call cannot make ExecutePrivate
			// return early.
			returnInSub = false;
			// The output is cleared first, so a MinValue input returns an empty string rather than
			// the previous date's text.
			AV36DataOut = "";
			if ( ! (DateTime.MinValue==AV35DataIn) )
			{
				// The year is printed with width 10 and no decimals and then trimmed, so a
				// four-digit year keeps four digits and no padding is added.
				AV36DataOut = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV35DataIn)), 10, 0));
				// PadL to 2 with "0" turns month 3 into "03", while month 11 stays "11"; the day
				// below gets the same treatment.
				AV36DataOut += "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV35DataIn)), 10, 0)), 2, "0");
				AV36DataOut += "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV35DataIn)), 10, 0)), 2, "0");
			}
		}

		/// <summary>
		/// Shared end of every run: cursors close first, and the connections close only for an
		/// instance created without a caller's context.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			// An instance built with a caller's context skips this step, so the caller's
			// connections stay open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			// ExitApp is called on every path through cleanup, including the early return inside
			// ExecutePrivate.
			ExitApp();
		}

		/// <summary>
		/// Allocates the result, a one-element buffer for every cursor column, default values for
		/// the scalar copies and the first working items, and then builds pr_default. It must run
		/// before ExecutePrivate, which uses all of these.
		/// </summary>
		public override void initialize( )
		{
			// A result object exists from the start, and ExecutePrivate replaces it with a new one
			// when it begins.
			AV16SDTEntradaEnvioCFE = new SdtSDTEntradaEnvioCFE(context);
			// Each P00BY2_ array holds one element. It receives the value of one column for the
			// current row of the header cursor.
			P00BY2_A286EntNumero = new int[1] ;
			P00BY2_A285EntSerie = new string[] {""} ;
			P00BY2_A284EntTipo = new short[1] ;
			P00BY2_A282EntRutEmi = new string[] {""} ;
			P00BY2_A156EmpRuc = new string[] {""} ;
			// Date buffers start at DateTime.MinValue, which is the value S111 treats as empty.
			P00BY2_A289EntFchEmis = new DateTime[] {DateTime.MinValue} ;
			P00BY2_A290EntPerDesde = new DateTime[] {DateTime.MinValue} ;
			P00BY2_A291EntPerHasta = new DateTime[] {DateTime.MinValue} ;
			P00BY2_A292EntMntBruto = new short[1] ;
			P00BY2_A488EntFmaPago = new short[1] ;
			P00BY2_A294EntFchVencimiento = new DateTime[] {DateTime.MinValue} ;
			P00BY2_A295EntTipTraslado = new short[1] ;
			P00BY2_A458EntAdenda = new string[] {""} ;
			P00BY2_A920EntIdCompra = new string[] {""} ;
			// Each null indicator starts as false and sits right after its value buffer. The
			// provider list below keeps the same pairing.
			P00BY2_n920EntIdCompra = new bool[] {false} ;
			P00BY2_A327EntTotMntIVAOtra = new decimal[1] ;
			P00BY2_A326EntTotMntIVATasaBasica = new decimal[1] ;
			P00BY2_A325EntTotMntIVATasaMin = new decimal[1] ;
			P00BY2_A319EntTotMntIVASuspenso = new decimal[1] ;
			P00BY2_A318EntTotMntImpPercibido = new decimal[1] ;
			P00BY2_A317EntTotMntExpoyAsim = new decimal[1] ;
			P00BY2_A316EntTotMntNoGravado = new decimal[1] ;
			P00BY2_A315EntTotTipMoneda = new string[] {""} ;
			P00BY2_A337EntTotTipCambio = new decimal[1] ;
			P00BY2_A1197EntInfAdicional = new string[] {""} ;
			P00BY2_n1197EntInfAdicional = new bool[] {false} ;
			P00BY2_A1629EntCobranzaPropia = new short[1] ;
			P00BY2_n1629EntCobranzaPropia = new bool[] {false} ;
			P00BY2_A1633EntPagoCuentaTerceros = new short[1] ;
			P00BY2_n1633EntPagoCuentaTerceros = new bool[] {false} ;
			P00BY2_A283EntCodDGISucursal = new short[1] ;
			P00BY2_A296EntEmiRazSocial = new string[] {""} ;
			P00BY2_A297EntEmiNomComercial = new string[] {""} ;
			P00BY2_A298EntEmiGiroEmis = new string[] {""} ;
			P00BY2_A299EntEmiTelefono = new string[] {""} ;
			P00BY2_A300EntEmiTelefono2 = new string[] {""} ;
			P00BY2_A301EntEmiCorreo = new string[] {""} ;
			P00BY2_A302EntEmiNomSucursal = new string[] {""} ;
			P00BY2_A303EntEmiDomFiscal = new string[] {""} ;
			P00BY2_A304EntEmiCiudad = new string[] {""} ;
			P00BY2_A305EntEmiDepartamento = new string[] {""} ;
			P00BY2_A1195EntEmiInfAdicional = new string[] {""} ;
			P00BY2_n1195EntEmiInfAdicional = new bool[] {false} ;
			P00BY2_A306EntRcpTipDocumento = new short[1] ;
			P00BY2_A307EntRcpCodPais = new string[] {""} ;
			P00BY2_A308EntRcpNroDocumento = new string[] {""} ;
			P00BY2_A309EntRcpRazSocial = new string[] {""} ;
			P00BY2_A310EntRcpDireccion = new string[] {""} ;
			P00BY2_A311EntRcpCiudad = new string[] {""} ;
			P00BY2_A312EntRcpDepartamento = new string[] {""} ;
			P00BY2_A336EntRcpCodPostal = new int[1] ;
			P00BY2_A901EntRcpInfAdicional = new string[] {""} ;
			P00BY2_n901EntRcpInfAdicional = new bool[] {false} ;
			P00BY2_A915EntRcpDirPais = new string[] {""} ;
			P00BY2_n915EntRcpDirPais = new bool[] {false} ;
			P00BY2_A923EntRcpDstEntrega = new string[] {""} ;
			P00BY2_n923EntRcpDstEntrega = new bool[] {false} ;
			P00BY2_A1116EntMndTipDoc = new short[1] ;
			P00BY2_n1116EntMndTipDoc = new bool[] {false} ;
			P00BY2_A1117EntMndCodPais = new string[] {""} ;
			P00BY2_n1117EntMndCodPais = new bool[] {false} ;
			P00BY2_A1118EntMndNroDocumento = new string[] {""} ;
			P00BY2_n1118EntMndNroDocumento = new bool[] {false} ;
			P00BY2_A1119EntMndRazSocial = new string[] {""} ;
			P00BY2_n1119EntMndRazSocial = new bool[] {false} ;
			P00BY2_A1120EntMndEncriptar = new string[] {""} ;
			P00BY2_n1120EntMndEncriptar = new bool[] {false} ;
			P00BY2_A320EntTotMntNetoIVATasaMin = new decimal[1] ;
			P00BY2_A321EntTotMntNetoIVATasaBasica = new decimal[1] ;
			P00BY2_A322EntTotMntNetoIVAOtra = new decimal[1] ;
			P00BY2_A323EntTotIVATasaMin = new decimal[1] ;
			P00BY2_A324EntTotIVATasaBasica = new decimal[1] ;
			P00BY2_A328EntTotMntTotal = new decimal[1] ;
			P00BY2_A329EntTotMntTotRetenido = new decimal[1] ;
			P00BY2_A330EntTotMntNoFacturable = new decimal[1] ;
			P00BY2_A331EntTotMntPagar = new decimal[1] ;
			P00BY2_A1196EntTotMntCreditoFiscal = new decimal[1] ;
			// The scalar copies start as empty strings or MinValue, so these fields are never null
			// before the first row is read.
			A285EntSerie = "";
			A282EntRutEmi = "";
			A156EmpRuc = "";
			A289EntFchEmis = DateTime.MinValue;
			A290EntPerDesde = DateTime.MinValue;
			A291EntPerHasta = DateTime.MinValue;
			A294EntFchVencimiento = DateTime.MinValue;
			A458EntAdenda = "";
			A920EntIdCompra = "";
			A315EntTotTipMoneda = "";
			A1197EntInfAdicional = "";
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
			A1117EntMndCodPais = "";
			A1118EntMndNroDocumento = "";
			A1119EntMndRazSocial = "";
			A1120EntMndEncriptar = "";
			// The first working CFE item. ExecutePrivate fills it, adds it to the result and then
			// creates the next one.
			AV17SDTEntradaEnvioCFE_CFE = new SdtSDTEntradaEnvioCFE_CFEItem(context);
			// Defaults for the shared S111 input and output fields and the pnuc087 output
			// temporary.
			AV35DataIn = DateTime.MinValue;
			AV36DataOut = "";
			GXt_char7 = "";
			// Buffers for cursor 1, the retention totals. Its first five columns repeat the
			// document keys used to filter it.
			P00BY3_A156EmpRuc = new string[] {""} ;
			P00BY3_A282EntRutEmi = new string[] {""} ;
			P00BY3_A284EntTipo = new short[1] ;
			P00BY3_A285EntSerie = new string[] {""} ;
			P00BY3_A286EntNumero = new int[1] ;
			P00BY3_A339EntRetPerCodigo = new string[] {""} ;
			P00BY3_A340EntRetPerValor = new decimal[1] ;
			P00BY3_A1198EntRetPerValorCreditoFiscal = new decimal[1] ;
			P00BY3_A338EntRetPerSecuencial = new short[1] ;
			A339EntRetPerCodigo = "";
			// The first working retention-totals item; each row read is written into it, added to
			// the totals, and then replaced by a new one.
			AV19SDTEntradaEnvioCFE_CFE_RetencPercepTot = new SdtSDTEntradaEnvioCFE_CFEItem_Totales_RetencPercepTotItem(context);
			// Buffers for cursor 2, the items. Besides the document keys, this cursor supplies the
			// item sequence number that cursors 3 to 6 are filtered by.
			P00BY4_A156EmpRuc = new string[] {""} ;
			P00BY4_A282EntRutEmi = new string[] {""} ;
			P00BY4_A284EntTipo = new short[1] ;
			P00BY4_A285EntSerie = new string[] {""} ;
			P00BY4_A286EntNumero = new int[1] ;
			P00BY4_A342EntIteSecuencial = new short[1] ;
			P00BY4_A343EntIteIndFacturacion = new short[1] ;
			P00BY4_A344EntIteIndAgeResponsable = new string[] {""} ;
			P00BY4_A345EntIteNombre = new string[] {""} ;
			P00BY4_A346EntIteDescripcion = new string[] {""} ;
			P00BY4_A347EntIteCantidad = new decimal[1] ;
			P00BY4_A348EntIteUniMedida = new string[] {""} ;
			P00BY4_A349EntItePreUnitario = new decimal[1] ;
			P00BY4_n349EntItePreUnitario = new bool[] {false} ;
			P00BY4_A350EntItePctDescuento = new decimal[1] ;
			P00BY4_A351EntIteMntDescuento = new decimal[1] ;
			P00BY4_A352EntItePctRecargo = new decimal[1] ;
			P00BY4_A353EntIteMntRecargo = new decimal[1] ;
			P00BY4_A354EntIteMonto = new decimal[1] ;
			A344EntIteIndAgeResponsable = "";
			A345EntIteNombre = "";
			A346EntIteDescripcion = "";
			A348EntIteUniMedida = "";
			// The first working item object, reused for one item at a time and replaced after it
			// is added to the detail.
			AV20SDTEntradaEnvioCFE_CFE_Itens = new SdtSDTEntradaEnvioCFE_CFEItem_Item(context);
			// Buffers for cursor 3, the item codes, keyed by the document keys plus the item
			// sequence number.
			P00BY5_A156EmpRuc = new string[] {""} ;
			P00BY5_A282EntRutEmi = new string[] {""} ;
			P00BY5_A284EntTipo = new short[1] ;
			P00BY5_A285EntSerie = new string[] {""} ;
			P00BY5_A286EntNumero = new int[1] ;
			P00BY5_A342EntIteSecuencial = new short[1] ;
			P00BY5_A357EntIteCodCodigo = new string[] {""} ;
			P00BY5_A356EntIteCodTipCodigo = new string[] {""} ;
			P00BY5_A355EntIteCodSecuencial = new short[1] ;
			A357EntIteCodCodigo = "";
			A356EntIteCodTipCodigo = "";
			AV22SDTEntradaEnvioCFE_CFE_Itens_CodItem = new SdtSDTEntradaEnvioCFE_CFEItem_Item_CodItemItem(context);
			// Buffers for cursor 4, the item sub-discounts, with the same six-key layout as the
			// codes.
			P00BY6_A156EmpRuc = new string[] {""} ;
			P00BY6_A282EntRutEmi = new string[] {""} ;
			P00BY6_A284EntTipo = new short[1] ;
			P00BY6_A285EntSerie = new string[] {""} ;
			P00BY6_A286EntNumero = new int[1] ;
			P00BY6_A342EntIteSecuencial = new short[1] ;
			P00BY6_A359EntIteSubDscTipo = new short[1] ;
			P00BY6_A360EntIteSubDscMonto = new decimal[1] ;
			P00BY6_A358EntIteSubDscSecuencial = new short[1] ;
			AV23SDTEntradaEnvioCFE_CFE_Itens_SubDescuento = new SdtSDTEntradaEnvioCFE_CFEItem_Item_SubDescuentoItem(context);
			// Buffers for cursor 5, the item sub-surcharges, laid out the same way as the
			// sub-discounts.
			P00BY7_A156EmpRuc = new string[] {""} ;
			P00BY7_A282EntRutEmi = new string[] {""} ;
			P00BY7_A284EntTipo = new short[1] ;
			P00BY7_A285EntSerie = new string[] {""} ;
			P00BY7_A286EntNumero = new int[1] ;
			P00BY7_A342EntIteSecuencial = new short[1] ;
			P00BY7_A362EntIteSubRcgTipo = new short[1] ;
			P00BY7_A363EntIteSubRcgMonto = new decimal[1] ;
			P00BY7_A361EntIteSubRcgSecuencial = new short[1] ;
			AV21SDTEntradaEnvioCFE_CFE_Itens_SubRecargo = new SdtSDTEntradaEnvioCFE_CFEItem_Item_SubRecargoItem(context);
			// Buffers for cursor 6, the item retentions and perceptions, with rate, amount subject
			// to retention and retained amount.
			P00BY8_A156EmpRuc = new string[] {""} ;
			P00BY8_A282EntRutEmi = new string[] {""} ;
			P00BY8_A284EntTipo = new short[1] ;
			P00BY8_A285EntSerie = new string[] {""} ;
			P00BY8_A286EntNumero = new int[1] ;
			P00BY8_A342EntIteSecuencial = new short[1] ;
			P00BY8_A365EntIteRetPerCodigo = new string[] {""} ;
			P00BY8_A366EntIteRetPerTasa = new decimal[1] ;
			P00BY8_A367EntIteRetPerMntSujRetencion = new decimal[1] ;
			P00BY8_A368EntIteRetPerMntRecencion = new decimal[1] ;
			P00BY8_A364EntIteRetPerSecuencial = new short[1] ;
			A365EntIteRetPerCodigo = "";
			AV25SDTEntradaEnvioCFE_CFE_Itens_RetencPercep = new SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem(context);
			// Buffers for cursor 7, the subtotal lines, keyed by the five document keys only.
			P00BY9_A156EmpRuc = new string[] {""} ;
			P00BY9_A282EntRutEmi = new string[] {""} ;
			P00BY9_A284EntTipo = new short[1] ;
			P00BY9_A285EntSerie = new string[] {""} ;
			P00BY9_A286EntNumero = new int[1] ;
			P00BY9_A370EntSubTotNumero = new short[1] ;
			P00BY9_A371EntSubTotGlosa = new string[] {""} ;
			P00BY9_A372EntSubTotOrden = new short[1] ;
			P00BY9_A373EntSubTotMonto = new decimal[1] ;
			P00BY9_A369EntSubTotSecuencial = new short[1] ;
			A371EntSubTotGlosa = "";
			AV26SDTEntradaEnvioCFE_CFE_SubTot = new SdtSDTEntradaEnvioCFE_CFEItem_STIItem(context);
			// Buffers for cursor 8, the global discounts and surcharges; their sequence column is
			// later used as the line number.
			P00BY10_A156EmpRuc = new string[] {""} ;
			P00BY10_A282EntRutEmi = new string[] {""} ;
			P00BY10_A284EntTipo = new short[1] ;
			P00BY10_A285EntSerie = new string[] {""} ;
			P00BY10_A286EntNumero = new int[1] ;
			P00BY10_A375EntDscRcgTipMovimiento = new string[] {""} ;
			P00BY10_A376EntDscRcgTipo = new short[1] ;
			P00BY10_A377EntDscRcgCodigo = new short[1] ;
			P00BY10_A378EntDscRcgGlosa = new string[] {""} ;
			P00BY10_A379EntDscRcgValor = new decimal[1] ;
			P00BY10_A380EntDscRcgIndFacturacion = new short[1] ;
			P00BY10_A374EntDscRcgSecuencial = new short[1] ;
			A375EntDscRcgTipMovimiento = "";
			A378EntDscRcgGlosa = "";
			AV27SDTEntradaEnvioCFE_CFE_DscRcgGlobal = new SdtSDTEntradaEnvioCFE_CFEItem_DRGItem(context);
			// Buffers for cursor 9, the payment means.
			P00BY11_A156EmpRuc = new string[] {""} ;
			P00BY11_A282EntRutEmi = new string[] {""} ;
			P00BY11_A284EntTipo = new short[1] ;
			P00BY11_A285EntSerie = new string[] {""} ;
			P00BY11_A286EntNumero = new int[1] ;
			P00BY11_A382EntMedPagCodigo = new short[1] ;
			P00BY11_A383EntMedPagGlosa = new string[] {""} ;
			P00BY11_A384EntMedPagOrden = new short[1] ;
			P00BY11_A385EntMedPagValor = new decimal[1] ;
			P00BY11_A381EntMedPagSecuencial = new short[1] ;
			A383EntMedPagGlosa = "";
			AV29SDTEntradaEnvioCFE_CFE_MediosPago = new SdtSDTEntradaEnvioCFE_CFEItem_MediosPagoItem(context);
			// Buffers for cursor 10, the references; the date buffer starts at MinValue like the
			// header dates.
			P00BY12_A156EmpRuc = new string[] {""} ;
			P00BY12_A282EntRutEmi = new string[] {""} ;
			P00BY12_A284EntTipo = new short[1] ;
			P00BY12_A285EntSerie = new string[] {""} ;
			P00BY12_A286EntNumero = new int[1] ;
			P00BY12_A471EntRefIndGlobal = new short[1] ;
			P00BY12_A472EntRefCFETipo = new short[1] ;
			P00BY12_A473EntRefCFESerie = new string[] {""} ;
			P00BY12_A474EntRefCFENumero = new int[1] ;
			P00BY12_A475EntRefRazon = new string[] {""} ;
			P00BY12_A476EntRefCFEFecha = new DateTime[] {DateTime.MinValue} ;
			P00BY12_A470EntRefSecuencial = new short[1] ;
			A473EntRefCFESerie = "";
			A475EntRefRazon = "";
			A476EntRefCFEFecha = DateTime.MinValue;
			AV31SDTEntradaEnvioCFE_CFE_Referencia = new SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem(context);
			// The provider gets the statements from pcfe082__default and one buffer list per
			// cursor. Position n of the outer array belongs to cursor n, the number passed to
			// execute, readNext and close. ExecutePrivate reads element [0] of these arrays after
			// each fetch, so each list has to match the columns of its cursor in order.
			pr_default = new DataStoreProvider(context, new pcfe082__default(),
				new Object[][] {
					new Object[] {
					P00BY2_A286EntNumero, P00BY2_A285EntSerie, P00BY2_A284EntTipo, P00BY2_A282EntRutEmi, P00BY2_A156EmpRuc, P00BY2_A289EntFchEmis, P00BY2_A290EntPerDesde, P00BY2_A291EntPerHasta, P00BY2_A292EntMntBruto, P00BY2_A488EntFmaPago,
					P00BY2_A294EntFchVencimiento, P00BY2_A295EntTipTraslado, P00BY2_A458EntAdenda, P00BY2_A920EntIdCompra, P00BY2_n920EntIdCompra, P00BY2_A327EntTotMntIVAOtra, P00BY2_A326EntTotMntIVATasaBasica, P00BY2_A325EntTotMntIVATasaMin, P00BY2_A319EntTotMntIVASuspenso, P00BY2_A318EntTotMntImpPercibido,
					P00BY2_A317EntTotMntExpoyAsim, P00BY2_A316EntTotMntNoGravado, P00BY2_A315EntTotTipMoneda, P00BY2_A337EntTotTipCambio, P00BY2_A1197EntInfAdicional, P00BY2_n1197EntInfAdicional, P00BY2_A1629EntCobranzaPropia, P00BY2_n1629EntCobranzaPropia, P00BY2_A1633EntPagoCuentaTerceros, P00BY2_n1633EntPagoCuentaTerceros,
					P00BY2_A283EntCodDGISucursal, P00BY2_A296EntEmiRazSocial, P00BY2_A297EntEmiNomComercial, P00BY2_A298EntEmiGiroEmis, P00BY2_A299EntEmiTelefono, P00BY2_A300EntEmiTelefono2, P00BY2_A301EntEmiCorreo, P00BY2_A302EntEmiNomSucursal, P00BY2_A303EntEmiDomFiscal, P00BY2_A304EntEmiCiudad,
					P00BY2_A305EntEmiDepartamento, P00BY2_A1195EntEmiInfAdicional, P00BY2_n1195EntEmiInfAdicional, P00BY2_A306EntRcpTipDocumento, P00BY2_A307EntRcpCodPais, P00BY2_A308EntRcpNroDocumento, P00BY2_A309EntRcpRazSocial, P00BY2_A310EntRcpDireccion, P00BY2_A311EntRcpCiudad, P00BY2_A312EntRcpDepartamento,
					P00BY2_A336EntRcpCodPostal, P00BY2_A901EntRcpInfAdicional, P00BY2_n901EntRcpInfAdicional, P00BY2_A915EntRcpDirPais, P00BY2_n915EntRcpDirPais, P00BY2_A923EntRcpDstEntrega, P00BY2_n923EntRcpDstEntrega, P00BY2_A1116EntMndTipDoc, P00BY2_n1116EntMndTipDoc, P00BY2_A1117EntMndCodPais,
					P00BY2_n1117EntMndCodPais, P00BY2_A1118EntMndNroDocumento, P00BY2_n1118EntMndNroDocumento, P00BY2_A1119EntMndRazSocial, P00BY2_n1119EntMndRazSocial, P00BY2_A1120EntMndEncriptar, P00BY2_n1120EntMndEncriptar, P00BY2_A320EntTotMntNetoIVATasaMin, P00BY2_A321EntTotMntNetoIVATasaBasica, P00BY2_A322EntTotMntNetoIVAOtra,
					P00BY2_A323EntTotIVATasaMin, P00BY2_A324EntTotIVATasaBasica, P00BY2_A328EntTotMntTotal, P00BY2_A329EntTotMntTotRetenido, P00BY2_A330EntTotMntNoFacturable, P00BY2_A331EntTotMntPagar, P00BY2_A1196EntTotMntCreditoFiscal
					}
					, new Object[] {
					P00BY3_A156EmpRuc, P00BY3_A282EntRutEmi, P00BY3_A284EntTipo, P00BY3_A285EntSerie, P00BY3_A286EntNumero, P00BY3_A339EntRetPerCodigo, P00BY3_A340EntRetPerValor, P00BY3_A1198EntRetPerValorCreditoFiscal, P00BY3_A338EntRetPerSecuencial
					}
					, new Object[] {
					P00BY4_A156EmpRuc, P00BY4_A282EntRutEmi, P00BY4_A284EntTipo, P00BY4_A285EntSerie, P00BY4_A286EntNumero, P00BY4_A342EntIteSecuencial, P00BY4_A343EntIteIndFacturacion, P00BY4_A344EntIteIndAgeResponsable, P00BY4_A345EntIteNombre, P00BY4_A346EntIteDescripcion,
					P00BY4_A347EntIteCantidad, P00BY4_A348EntIteUniMedida, P00BY4_A349EntItePreUnitario, P00BY4_n349EntItePreUnitario, P00BY4_A350EntItePctDescuento, P00BY4_A351EntIteMntDescuento, P00BY4_A352EntItePctRecargo, P00BY4_A353EntIteMntRecargo, P00BY4_A354EntIteMonto
					}
					, new Object[] {
					P00BY5_A156EmpRuc, P00BY5_A282EntRutEmi, P00BY5_A284EntTipo, P00BY5_A285EntSerie, P00BY5_A286EntNumero, P00BY5_A342EntIteSecuencial, P00BY5_A357EntIteCodCodigo, P00BY5_A356EntIteCodTipCodigo, P00BY5_A355EntIteCodSecuencial
					}
					, new Object[] {
					P00BY6_A156EmpRuc, P00BY6_A282EntRutEmi, P00BY6_A284EntTipo, P00BY6_A285EntSerie, P00BY6_A286EntNumero, P00BY6_A342EntIteSecuencial, P00BY6_A359EntIteSubDscTipo, P00BY6_A360EntIteSubDscMonto, P00BY6_A358EntIteSubDscSecuencial
					}
					, new Object[] {
					P00BY7_A156EmpRuc, P00BY7_A282EntRutEmi, P00BY7_A284EntTipo, P00BY7_A285EntSerie, P00BY7_A286EntNumero, P00BY7_A342EntIteSecuencial, P00BY7_A362EntIteSubRcgTipo, P00BY7_A363EntIteSubRcgMonto, P00BY7_A361EntIteSubRcgSecuencial
					}
					, new Object[] {
					P00BY8_A156EmpRuc, P00BY8_A282EntRutEmi, P00BY8_A284EntTipo, P00BY8_A285EntSerie, P00BY8_A286EntNumero, P00BY8_A342EntIteSecuencial, P00BY8_A365EntIteRetPerCodigo, P00BY8_A366EntIteRetPerTasa, P00BY8_A367EntIteRetPerMntSujRetencion, P00BY8_A368EntIteRetPerMntRecencion,
					P00BY8_A364EntIteRetPerSecuencial
					}
					, new Object[] {
					P00BY9_A156EmpRuc, P00BY9_A282EntRutEmi, P00BY9_A284EntTipo, P00BY9_A285EntSerie, P00BY9_A286EntNumero, P00BY9_A370EntSubTotNumero, P00BY9_A371EntSubTotGlosa, P00BY9_A372EntSubTotOrden, P00BY9_A373EntSubTotMonto, P00BY9_A369EntSubTotSecuencial
					}
					, new Object[] {
					P00BY10_A156EmpRuc, P00BY10_A282EntRutEmi, P00BY10_A284EntTipo, P00BY10_A285EntSerie, P00BY10_A286EntNumero, P00BY10_A375EntDscRcgTipMovimiento, P00BY10_A376EntDscRcgTipo, P00BY10_A377EntDscRcgCodigo, P00BY10_A378EntDscRcgGlosa, P00BY10_A379EntDscRcgValor,
					P00BY10_A380EntDscRcgIndFacturacion, P00BY10_A374EntDscRcgSecuencial
					}
					, new Object[] {
					P00BY11_A156EmpRuc, P00BY11_A282EntRutEmi, P00BY11_A284EntTipo, P00BY11_A285EntSerie, P00BY11_A286EntNumero, P00BY11_A382EntMedPagCodigo, P00BY11_A383EntMedPagGlosa, P00BY11_A384EntMedPagOrden, P00BY11_A385EntMedPagValor, P00BY11_A381EntMedPagSecuencial
					}
					, new Object[] {
					P00BY12_A156EmpRuc, P00BY12_A282EntRutEmi, P00BY12_A284EntTipo, P00BY12_A285EntSerie, P00BY12_A286EntNumero, P00BY12_A471EntRefIndGlobal, P00BY12_A472EntRefCFETipo, P00BY12_A473EntRefCFESerie, P00BY12_A474EntRefCFENumero, P00BY12_A475EntRefRazon,
					P00BY12_A476EntRefCFEFecha, P00BY12_A470EntRefSecuencial
					}
				}
			);
		}

		/// <summary>
		/// AV11ENTTipo is the input type used for cursor 0 and for pnuc010, and A284EntTipo is the
		/// type read from the row, which the child cursors filter by; the remaining shorts are
		/// column copies.
		/// </summary>
		private short AV11ENTTipo ;
		private short A284EntTipo ;
		private short A292EntMntBruto ;
		private short A488EntFmaPago ;
		private short A295EntTipTraslado ;
		private short A1629EntCobranzaPropia ;
		private short A1633EntPagoCuentaTerceros ;
		private short A283EntCodDGISucursal ;
		private short A306EntRcpTipDocumento ;
		private short A1116EntMndTipDoc ;
		private short A338EntRetPerSecuencial ;
		private short A342EntIteSecuencial ;
		private short A343EntIteIndFacturacion ;
		private short A355EntIteCodSecuencial ;
		private short A359EntIteSubDscTipo ;
		private short A358EntIteSubDscSecuencial ;
		private short A362EntIteSubRcgTipo ;
		private short A361EntIteSubRcgSecuencial ;
		private short A364EntIteRetPerSecuencial ;
		private short A370EntSubTotNumero ;
		private short A372EntSubTotOrden ;
		private short A369EntSubTotSecuencial ;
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
		/// AV9ENTNumero is the input number, and A286EntNumero is the number read from the row. The
		/// other ints hold the postal code and the referenced number.
		/// </summary>
		private int AV9ENTNumero ;
		private int A286EntNumero ;
		private int A336EntRcpCodPostal ;
		private int A474EntRefCFENumero ;
		/// <summary>
		/// Decimal copies of the header totals. The seven amounts added in ExecutePrivate form
		/// AV34CFETotUIValor.
		/// </summary>
		private decimal A327EntTotMntIVAOtra ;
		private decimal A326EntTotMntIVATasaBasica ;
		private decimal A325EntTotMntIVATasaMin ;
		private decimal A319EntTotMntIVASuspenso ;
		private decimal A318EntTotMntImpPercibido ;
		private decimal A317EntTotMntExpoyAsim ;
		private decimal A316EntTotMntNoGravado ;
		private decimal A337EntTotTipCambio ;
		private decimal A320EntTotMntNetoIVATasaMin ;
		private decimal A321EntTotMntNetoIVATasaBasica ;
		private decimal A322EntTotMntNetoIVAOtra ;
		private decimal A323EntTotIVATasaMin ;
		private decimal A324EntTotIVATasaBasica ;
		private decimal A328EntTotMntTotal ;
		private decimal A329EntTotMntTotRetenido ;
		private decimal A330EntTotMntNoFacturable ;
		private decimal A331EntTotMntPagar ;
		private decimal A1196EntTotMntCreditoFiscal ;
		/// <summary>
		/// The sum of the seven amounts, passed to pnuc087; it is set again for each header row
		/// read.
		/// </summary>
		private decimal AV34CFETotUIValor ;
		/// <summary>
		/// Decimal copies of the child-cursor amounts, each formatted with its own width and
		/// decimal count when mapped.
		/// </summary>
		private decimal A340EntRetPerValor ;
		private decimal A1198EntRetPerValorCreditoFiscal ;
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
		/// The company and issuer RUC inputs, stored by the execute methods and used as keys for
		/// cursor 0.
		/// </summary>
		private string AV38EmpRuc ;
		private string AV10ENTRucEmi ;
		private string A282EntRutEmi ;
		private string A156EmpRuc ;
		private string A307EntRcpCodPais ;
		private string A1117EntMndCodPais ;
		/// <summary>
		/// The out temporary for pnuc087; reset before each call and then copied into Cfeacimaui.
		/// </summary>
		private string GXt_char7 ;
		/// <summary>
		/// Header dates handed one at a time to S111, plus the reference date, which is formatted
		/// separately with DToC.
		/// </summary>
		private DateTime A289EntFchEmis ;
		private DateTime A290EntPerDesde ;
		private DateTime A291EntPerHasta ;
		private DateTime A294EntFchVencimiento ;
		/// <summary>
		/// The input field of S111. Callers must set it right before each S111 call, because S111
		/// reads this field and takes no parameters.
		/// </summary>
		private DateTime AV35DataIn ;
		private DateTime A476EntRefCFEFecha ;
		/// <summary>
		/// Null indicators read from the cursors, each beside its value column.
		/// </summary>
		private bool n920EntIdCompra ;
		private bool n1197EntInfAdicional ;
		private bool n1629EntCobranzaPropia ;
		private bool n1633EntPagoCuentaTerceros ;
		private bool n1195EntEmiInfAdicional ;
		private bool n901EntRcpInfAdicional ;
		private bool n915EntRcpDirPais ;
		private bool n923EntRcpDstEntrega ;
		private bool n1116EntMndTipDoc ;
		private bool n1117EntMndCodPais ;
		private bool n1118EntMndNroDocumento ;
		private bool n1119EntMndRazSocial ;
		private bool n1120EntMndEncriptar ;
		/// <summary>
		/// Out temporaries for pnuc010; their values are not read after the call.
		/// </summary>
		private bool GXt_boolean1 ;
		private bool GXt_boolean2 ;
		private bool GXt_boolean3 ;
		private bool GXt_boolean4 ;
		private bool GXt_boolean5 ;
		/// <summary>
		/// Set by pnuc010 for the input type; when true, the mandante section is filled from the
		/// header row.
		/// </summary>
		private bool AV37isCuentaAjena ;
		private bool GXt_boolean6 ;
		/// <summary>
		/// Early-exit flag for S111. ExecutePrivate checks it after each date conversion and
		/// returns when it is true.
		/// </summary>
		private bool returnInSub ;
		private bool n349EntItePreUnitario ;
		private string A458EntAdenda ;
		private string AV13ENTSerie ;
		private string A285EntSerie ;
		private string A920EntIdCompra ;
		private string A315EntTotTipMoneda ;
		private string A1197EntInfAdicional ;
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
		/// <summary>
		/// The output field of S111: year-month-day text, or an empty string for MinValue; read
		/// right after each call.
		/// </summary>
		private string AV36DataOut ;
		private string A339EntRetPerCodigo ;
		private string A344EntIteIndAgeResponsable ;
		private string A345EntIteNombre ;
		private string A346EntIteDescripcion ;
		private string A348EntIteUniMedida ;
		private string A357EntIteCodCodigo ;
		private string A356EntIteCodTipCodigo ;
		private string A365EntIteRetPerCodigo ;
		private string A371EntSubTotGlosa ;
		private string A375EntDscRcgTipMovimiento ;
		private string A378EntDscRcgGlosa ;
		private string A383EntMedPagGlosa ;
		private string A473EntRefCFESerie ;
		private string A475EntRefRazon ;
		/// <summary>
		/// Data store handles looked up by name in both constructors; queries go through
		/// pr_default.
		/// </summary>
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// The result object handed back by the execute methods and built anew at the start of
		/// ExecutePrivate.
		/// </summary>
		private SdtSDTEntradaEnvioCFE AV16SDTEntradaEnvioCFE ;
		/// <summary>
		/// Runs cursors 0 to 10 and fills the buffer arrays listed for each of them in initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-element buffers for the header row of cursor 0.
		/// </summary>
		private int[] P00BY2_A286EntNumero ;
		private string[] P00BY2_A285EntSerie ;
		private short[] P00BY2_A284EntTipo ;
		private string[] P00BY2_A282EntRutEmi ;
		private string[] P00BY2_A156EmpRuc ;
		private DateTime[] P00BY2_A289EntFchEmis ;
		private DateTime[] P00BY2_A290EntPerDesde ;
		private DateTime[] P00BY2_A291EntPerHasta ;
		private short[] P00BY2_A292EntMntBruto ;
		private short[] P00BY2_A488EntFmaPago ;
		private DateTime[] P00BY2_A294EntFchVencimiento ;
		private short[] P00BY2_A295EntTipTraslado ;
		private string[] P00BY2_A458EntAdenda ;
		private string[] P00BY2_A920EntIdCompra ;
		private bool[] P00BY2_n920EntIdCompra ;
		private decimal[] P00BY2_A327EntTotMntIVAOtra ;
		private decimal[] P00BY2_A326EntTotMntIVATasaBasica ;
		private decimal[] P00BY2_A325EntTotMntIVATasaMin ;
		private decimal[] P00BY2_A319EntTotMntIVASuspenso ;
		private decimal[] P00BY2_A318EntTotMntImpPercibido ;
		private decimal[] P00BY2_A317EntTotMntExpoyAsim ;
		private decimal[] P00BY2_A316EntTotMntNoGravado ;
		private string[] P00BY2_A315EntTotTipMoneda ;
		private decimal[] P00BY2_A337EntTotTipCambio ;
		private string[] P00BY2_A1197EntInfAdicional ;
		private bool[] P00BY2_n1197EntInfAdicional ;
		private short[] P00BY2_A1629EntCobranzaPropia ;
		private bool[] P00BY2_n1629EntCobranzaPropia ;
		private short[] P00BY2_A1633EntPagoCuentaTerceros ;
		private bool[] P00BY2_n1633EntPagoCuentaTerceros ;
		private short[] P00BY2_A283EntCodDGISucursal ;
		private string[] P00BY2_A296EntEmiRazSocial ;
		private string[] P00BY2_A297EntEmiNomComercial ;
		private string[] P00BY2_A298EntEmiGiroEmis ;
		private string[] P00BY2_A299EntEmiTelefono ;
		private string[] P00BY2_A300EntEmiTelefono2 ;
		private string[] P00BY2_A301EntEmiCorreo ;
		private string[] P00BY2_A302EntEmiNomSucursal ;
		private string[] P00BY2_A303EntEmiDomFiscal ;
		private string[] P00BY2_A304EntEmiCiudad ;
		private string[] P00BY2_A305EntEmiDepartamento ;
		private string[] P00BY2_A1195EntEmiInfAdicional ;
		private bool[] P00BY2_n1195EntEmiInfAdicional ;
		private short[] P00BY2_A306EntRcpTipDocumento ;
		private string[] P00BY2_A307EntRcpCodPais ;
		private string[] P00BY2_A308EntRcpNroDocumento ;
		private string[] P00BY2_A309EntRcpRazSocial ;
		private string[] P00BY2_A310EntRcpDireccion ;
		private string[] P00BY2_A311EntRcpCiudad ;
		private string[] P00BY2_A312EntRcpDepartamento ;
		private int[] P00BY2_A336EntRcpCodPostal ;
		private string[] P00BY2_A901EntRcpInfAdicional ;
		private bool[] P00BY2_n901EntRcpInfAdicional ;
		private string[] P00BY2_A915EntRcpDirPais ;
		private bool[] P00BY2_n915EntRcpDirPais ;
		private string[] P00BY2_A923EntRcpDstEntrega ;
		private bool[] P00BY2_n923EntRcpDstEntrega ;
		private short[] P00BY2_A1116EntMndTipDoc ;
		private bool[] P00BY2_n1116EntMndTipDoc ;
		private string[] P00BY2_A1117EntMndCodPais ;
		private bool[] P00BY2_n1117EntMndCodPais ;
		private string[] P00BY2_A1118EntMndNroDocumento ;
		private bool[] P00BY2_n1118EntMndNroDocumento ;
		private string[] P00BY2_A1119EntMndRazSocial ;
		private bool[] P00BY2_n1119EntMndRazSocial ;
		private string[] P00BY2_A1120EntMndEncriptar ;
		private bool[] P00BY2_n1120EntMndEncriptar ;
		private decimal[] P00BY2_A320EntTotMntNetoIVATasaMin ;
		private decimal[] P00BY2_A321EntTotMntNetoIVATasaBasica ;
		private decimal[] P00BY2_A322EntTotMntNetoIVAOtra ;
		private decimal[] P00BY2_A323EntTotIVATasaMin ;
		private decimal[] P00BY2_A324EntTotIVATasaBasica ;
		private decimal[] P00BY2_A328EntTotMntTotal ;
		private decimal[] P00BY2_A329EntTotMntTotRetenido ;
		private decimal[] P00BY2_A330EntTotMntNoFacturable ;
		private decimal[] P00BY2_A331EntTotMntPagar ;
		private decimal[] P00BY2_A1196EntTotMntCreditoFiscal ;
		/// <summary>
		/// The working CFE item being filled from the current header row before it is added to the
		/// result.
		/// </summary>
		private SdtSDTEntradaEnvioCFE_CFEItem AV17SDTEntradaEnvioCFE_CFE ;
		private string[] P00BY3_A156EmpRuc ;
		private string[] P00BY3_A282EntRutEmi ;
		private short[] P00BY3_A284EntTipo ;
		private string[] P00BY3_A285EntSerie ;
		private int[] P00BY3_A286EntNumero ;
		private string[] P00BY3_A339EntRetPerCodigo ;
		private decimal[] P00BY3_A340EntRetPerValor ;
		private decimal[] P00BY3_A1198EntRetPerValorCreditoFiscal ;
		private short[] P00BY3_A338EntRetPerSecuencial ;
		/// <summary>
		/// Working objects for the child rows. Each one is filled, added to its collection, and
		/// then replaced by a new instance.
		/// </summary>
		private SdtSDTEntradaEnvioCFE_CFEItem_Totales_RetencPercepTotItem AV19SDTEntradaEnvioCFE_CFE_RetencPercepTot ;
		private string[] P00BY4_A156EmpRuc ;
		private string[] P00BY4_A282EntRutEmi ;
		private short[] P00BY4_A284EntTipo ;
		private string[] P00BY4_A285EntSerie ;
		private int[] P00BY4_A286EntNumero ;
		private short[] P00BY4_A342EntIteSecuencial ;
		private short[] P00BY4_A343EntIteIndFacturacion ;
		private string[] P00BY4_A344EntIteIndAgeResponsable ;
		private string[] P00BY4_A345EntIteNombre ;
		private string[] P00BY4_A346EntIteDescripcion ;
		private decimal[] P00BY4_A347EntIteCantidad ;
		private string[] P00BY4_A348EntIteUniMedida ;
		private decimal[] P00BY4_A349EntItePreUnitario ;
		private bool[] P00BY4_n349EntItePreUnitario ;
		private decimal[] P00BY4_A350EntItePctDescuento ;
		private decimal[] P00BY4_A351EntIteMntDescuento ;
		private decimal[] P00BY4_A352EntItePctRecargo ;
		private decimal[] P00BY4_A353EntIteMntRecargo ;
		private decimal[] P00BY4_A354EntIteMonto ;
		private SdtSDTEntradaEnvioCFE_CFEItem_Item AV20SDTEntradaEnvioCFE_CFE_Itens ;
		private string[] P00BY5_A156EmpRuc ;
		private string[] P00BY5_A282EntRutEmi ;
		private short[] P00BY5_A284EntTipo ;
		private string[] P00BY5_A285EntSerie ;
		private int[] P00BY5_A286EntNumero ;
		private short[] P00BY5_A342EntIteSecuencial ;
		private string[] P00BY5_A357EntIteCodCodigo ;
		private string[] P00BY5_A356EntIteCodTipCodigo ;
		private short[] P00BY5_A355EntIteCodSecuencial ;
		private SdtSDTEntradaEnvioCFE_CFEItem_Item_CodItemItem AV22SDTEntradaEnvioCFE_CFE_Itens_CodItem ;
		private string[] P00BY6_A156EmpRuc ;
		private string[] P00BY6_A282EntRutEmi ;
		private short[] P00BY6_A284EntTipo ;
		private string[] P00BY6_A285EntSerie ;
		private int[] P00BY6_A286EntNumero ;
		private short[] P00BY6_A342EntIteSecuencial ;
		private short[] P00BY6_A359EntIteSubDscTipo ;
		private decimal[] P00BY6_A360EntIteSubDscMonto ;
		private short[] P00BY6_A358EntIteSubDscSecuencial ;
		private SdtSDTEntradaEnvioCFE_CFEItem_Item_SubDescuentoItem AV23SDTEntradaEnvioCFE_CFE_Itens_SubDescuento ;
		private string[] P00BY7_A156EmpRuc ;
		private string[] P00BY7_A282EntRutEmi ;
		private short[] P00BY7_A284EntTipo ;
		private string[] P00BY7_A285EntSerie ;
		private int[] P00BY7_A286EntNumero ;
		private short[] P00BY7_A342EntIteSecuencial ;
		private short[] P00BY7_A362EntIteSubRcgTipo ;
		private decimal[] P00BY7_A363EntIteSubRcgMonto ;
		private short[] P00BY7_A361EntIteSubRcgSecuencial ;
		private SdtSDTEntradaEnvioCFE_CFEItem_Item_SubRecargoItem AV21SDTEntradaEnvioCFE_CFE_Itens_SubRecargo ;
		private string[] P00BY8_A156EmpRuc ;
		private string[] P00BY8_A282EntRutEmi ;
		private short[] P00BY8_A284EntTipo ;
		private string[] P00BY8_A285EntSerie ;
		private int[] P00BY8_A286EntNumero ;
		private short[] P00BY8_A342EntIteSecuencial ;
		private string[] P00BY8_A365EntIteRetPerCodigo ;
		private decimal[] P00BY8_A366EntIteRetPerTasa ;
		private decimal[] P00BY8_A367EntIteRetPerMntSujRetencion ;
		private decimal[] P00BY8_A368EntIteRetPerMntRecencion ;
		private short[] P00BY8_A364EntIteRetPerSecuencial ;
		private SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem AV25SDTEntradaEnvioCFE_CFE_Itens_RetencPercep ;
		private string[] P00BY9_A156EmpRuc ;
		private string[] P00BY9_A282EntRutEmi ;
		private short[] P00BY9_A284EntTipo ;
		private string[] P00BY9_A285EntSerie ;
		private int[] P00BY9_A286EntNumero ;
		private short[] P00BY9_A370EntSubTotNumero ;
		private string[] P00BY9_A371EntSubTotGlosa ;
		private short[] P00BY9_A372EntSubTotOrden ;
		private decimal[] P00BY9_A373EntSubTotMonto ;
		private short[] P00BY9_A369EntSubTotSecuencial ;
		private SdtSDTEntradaEnvioCFE_CFEItem_STIItem AV26SDTEntradaEnvioCFE_CFE_SubTot ;
		private string[] P00BY10_A156EmpRuc ;
		private string[] P00BY10_A282EntRutEmi ;
		private short[] P00BY10_A284EntTipo ;
		private string[] P00BY10_A285EntSerie ;
		private int[] P00BY10_A286EntNumero ;
		private string[] P00BY10_A375EntDscRcgTipMovimiento ;
		private short[] P00BY10_A376EntDscRcgTipo ;
		private short[] P00BY10_A377EntDscRcgCodigo ;
		private string[] P00BY10_A378EntDscRcgGlosa ;
		private decimal[] P00BY10_A379EntDscRcgValor ;
		private short[] P00BY10_A380EntDscRcgIndFacturacion ;
		private short[] P00BY10_A374EntDscRcgSecuencial ;
		private SdtSDTEntradaEnvioCFE_CFEItem_DRGItem AV27SDTEntradaEnvioCFE_CFE_DscRcgGlobal ;
		private string[] P00BY11_A156EmpRuc ;
		private string[] P00BY11_A282EntRutEmi ;
		private short[] P00BY11_A284EntTipo ;
		private string[] P00BY11_A285EntSerie ;
		private int[] P00BY11_A286EntNumero ;
		private short[] P00BY11_A382EntMedPagCodigo ;
		private string[] P00BY11_A383EntMedPagGlosa ;
		private short[] P00BY11_A384EntMedPagOrden ;
		private decimal[] P00BY11_A385EntMedPagValor ;
		private short[] P00BY11_A381EntMedPagSecuencial ;
		private SdtSDTEntradaEnvioCFE_CFEItem_MediosPagoItem AV29SDTEntradaEnvioCFE_CFE_MediosPago ;
		private string[] P00BY12_A156EmpRuc ;
		private string[] P00BY12_A282EntRutEmi ;
		private short[] P00BY12_A284EntTipo ;
		private string[] P00BY12_A285EntSerie ;
		private int[] P00BY12_A286EntNumero ;
		private short[] P00BY12_A471EntRefIndGlobal ;
		private short[] P00BY12_A472EntRefCFETipo ;
		private string[] P00BY12_A473EntRefCFESerie ;
		private int[] P00BY12_A474EntRefCFENumero ;
		private string[] P00BY12_A475EntRefRazon ;
		private DateTime[] P00BY12_A476EntRefCFEFecha ;
		private short[] P00BY12_A470EntRefSecuencial ;
		private SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem AV31SDTEntradaEnvioCFE_CFE_Referencia ;
		/// <summary>
		/// Receives the out argument when executeUdp calls execute.
		/// </summary>
		private SdtSDTEntradaEnvioCFE aP5_SDTEntradaEnvioCFE ;
	}
}
