/*
 * Builds an SdtSDTEnvioCFE_EE envelope from stored document rows and returns a return XML, a
 * receipt name, the envelope and a status. ExecutePrivate walks cursor 0, filtered by the three
 * inputs, and copies each row into the envelope header (Caratula) and into one new CFE_Adenda
 * entry. Nested cursors fill that entry's retention, item, subtotal, discount/surcharge, payment
 * and reference lists. For each row it also gathers rejection reasons, derives a missing file
 * timestamp through S111 and writes the timestamp back with cursor 12. After the loop, the last
 * row's repository code decides whether pent007 or pstor013 supplies the XML.
 */
using GeneXus.Configuration;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Every working value is an instance field shared by ExecutePrivate, S111 and initialize. A
	/// call's data therefore stays on the object after it returns. Only the fields that initialize
	/// assigns are reset by the next execute.
	/// </summary>
	public class pent011 : GXProcedure
	{
		/// <summary>
		/// Standalone entry point. It creates its own GxContext and loads the data stores before
		/// taking "Default", so this instance owns its connections. IsMain = true makes cleanup
		/// close them at the end.
		/// </summary>
		public pent011( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry point. It reuses the caller's context and that context's "Default" store.
		/// IsMain = false keeps cleanup from closing connections the caller still holds, but
		/// cleanup still commits on this store.
		/// </summary>
		public pent011( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Stores the inputs in fields, clears the four outputs, runs initialize and then
		/// ExecutePrivate, and finally copies the output fields into the out parameters. initialize
		/// reassigns the output fields and all buffers but does not touch AV12EmpRUC, AV45EntRutEmi
		/// or AV46FilIdLote, so the inputs stored here survive it.
		/// </summary>
		public void execute( string aP0_EmpRUC ,
					string aP1_EntRutEmi ,
					long aP2_FilIdLote ,
					out string aP3_XMLRetorno ,
					out string aP4_NomeAcuseRecibo ,
					out SdtSDTEnvioCFE_EE aP5_SDTEnvioCFE_EE ,
					out string aP6_ENTStatusAcuseDGI )
		{
			this.AV12EmpRUC = aP0_EmpRUC;
			this.AV45EntRutEmi = aP1_EntRutEmi;
			this.AV46FilIdLote = aP2_FilIdLote;
			this.AV42XMLRetorno = "" ;
			this.AV43NomeAcuseRecibo = "" ;
			this.AV14SDTEnvioCFE_EE = new SdtSDTEnvioCFE_EE(context) ;
			this.AV44ENTStatusAcuseDGI = "" ;
			// initialize must run before ExecutePrivate because it creates pr_default and the
			// fetch buffers. Every cursor call in ExecutePrivate and S111 goes through pr_default,
			// so without this step those calls would have no provider to run on.
			initialize();
			ExecutePrivate();
			aP3_XMLRetorno=this.AV42XMLRetorno;
			aP4_NomeAcuseRecibo=this.AV43NomeAcuseRecibo;
			aP5_SDTEnvioCFE_EE=this.AV14SDTEnvioCFE_EE;
			aP6_ENTStatusAcuseDGI=this.AV44ENTStatusAcuseDGI;
		}

		/// <summary>
		/// Same work as execute, but the status comes back as the return value instead of an out
		/// parameter. The seventh out argument lands in the private field aP6_ENTStatusAcuseDGI,
		/// and the method returns AV44ENTStatusAcuseDGI, which execute has just copied into that
		/// field.
		/// </summary>
		public string executeUdp( string aP0_EmpRUC ,
								  string aP1_EntRutEmi ,
								  long aP2_FilIdLote ,
								  out string aP3_XMLRetorno ,
								  out string aP4_NomeAcuseRecibo ,
								  out SdtSDTEnvioCFE_EE aP5_SDTEnvioCFE_EE )
		{
			execute(aP0_EmpRUC, aP1_EntRutEmi, aP2_FilIdLote, out aP3_XMLRetorno, out aP4_NomeAcuseRecibo, out aP5_SDTEnvioCFE_EE, out aP6_ENTStatusAcuseDGI);
			return AV44ENTStatusAcuseDGI ;
		}

		/// <summary>
		/// Stores the inputs and resets the outputs like execute, but then calls SubmitImpl from
		/// GXProcedure instead of calling initialize and ExecutePrivate directly. The out values
		/// are read from the fields as soon as SubmitImpl returns, so they carry whatever the
		/// fields hold at that moment.
		/// </summary>
		public void executeSubmit( string aP0_EmpRUC ,
					string aP1_EntRutEmi ,
					long aP2_FilIdLote ,
					out string aP3_XMLRetorno ,
					out string aP4_NomeAcuseRecibo ,
					out SdtSDTEnvioCFE_EE aP5_SDTEnvioCFE_EE ,
					out string aP6_ENTStatusAcuseDGI )
		{
			this.AV12EmpRUC = aP0_EmpRUC;
			this.AV45EntRutEmi = aP1_EntRutEmi;
			this.AV46FilIdLote = aP2_FilIdLote;
			this.AV42XMLRetorno = "" ;
			this.AV43NomeAcuseRecibo = "" ;
			this.AV14SDTEnvioCFE_EE = new SdtSDTEnvioCFE_EE(context) ;
			this.AV44ENTStatusAcuseDGI = "" ;
			SubmitImpl();
			aP3_XMLRetorno=this.AV42XMLRetorno;
			aP4_NomeAcuseRecibo=this.AV43NomeAcuseRecibo;
			aP5_SDTEnvioCFE_EE=this.AV14SDTEnvioCFE_EE;
			aP6_ENTStatusAcuseDGI=this.AV44ENTStatusAcuseDGI;
		}

		/// <summary>
		/// Cursor 0 yields the document rows for (EmpRUC, EntRutEmi, FilIdLote). Each row's five
		/// key columns (EmpRuc, EntRutEmi, EntTipo, EntSerie, EntNumero) parameterize cursors 1, 2
		/// and 7–12, and each item adds EntIteSecuencial for cursors 3–6. Inner cursors are opened
		/// and closed inside the outer loop, so cursor 0 keeps its position while they run. The
		/// delivery step after the loop uses only values left by the last row processed.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// Replaces the envelope created earlier so this run starts with an empty Cfe_adenda
			// list. Every row of cursor 0 appends exactly one entry to that list.
			AV14SDTEnvioCFE_EE = new SdtSDTEnvioCFE_EE(context);
			/* Using cursor P00J42 */
			pr_default.execute(0, new Object[] {AV12EmpRUC, AV45EntRutEmi, AV46FilIdLote});
			// The loop continues until cursor 0's status becomes 101. readNext(0) at the bottom of
			// the body moves to the next row, so each pass sees one row in index 0 of the P00J42
			// buffers.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Copies every column of the current row from its one-element buffer into the
				// matching A-field, together with the n-flag of each nullable column. The rest of
				// the body reads only these A-fields, and the five key fields among them
				// parameterize cursors 1 to 12.
				A286EntNumero = P00J42_A286EntNumero[0];
				A285EntSerie = P00J42_A285EntSerie[0];
				A284EntTipo = P00J42_A284EntTipo[0];
				A282EntRutEmi = P00J42_A282EntRutEmi[0];
				A156EmpRuc = P00J42_A156EmpRuc[0];
				A835EntIdRespuesta = P00J42_A835EntIdRespuesta[0];
				n835EntIdRespuesta = P00J42_n835EntIdRespuesta[0];
				A1375EntAcuRepCodigo = P00J42_A1375EntAcuRepCodigo[0];
				n1375EntAcuRepCodigo = P00J42_n1375EntAcuRepCodigo[0];
				A836EntIdEmisor = P00J42_A836EntIdEmisor[0];
				n836EntIdEmisor = P00J42_n836EntIdEmisor[0];
				A1458EntDtaHraArqEE = P00J42_A1458EntDtaHraArqEE[0];
				n1458EntDtaHraArqEE = P00J42_n1458EntDtaHraArqEE[0];
				A193RepCodigo = P00J42_A193RepCodigo[0];
				n193RepCodigo = P00J42_n193RepCodigo[0];
				A288EntFchHorFirma = P00J42_A288EntFchHorFirma[0];
				A1136EntOrigem = P00J42_A1136EntOrigem[0];
				n1136EntOrigem = P00J42_n1136EntOrigem[0];
				A289EntFchEmis = P00J42_A289EntFchEmis[0];
				A290EntPerDesde = P00J42_A290EntPerDesde[0];
				A291EntPerHasta = P00J42_A291EntPerHasta[0];
				A292EntMntBruto = P00J42_A292EntMntBruto[0];
				A488EntFmaPago = P00J42_A488EntFmaPago[0];
				A294EntFchVencimiento = P00J42_A294EntFchVencimiento[0];
				A295EntTipTraslado = P00J42_A295EntTipTraslado[0];
				A959EntExpClaVenta = P00J42_A959EntExpClaVenta[0];
				n959EntExpClaVenta = P00J42_n959EntExpClaVenta[0];
				A960EntExpModVenta = P00J42_A960EntExpModVenta[0];
				n960EntExpModVenta = P00J42_n960EntExpModVenta[0];
				A961EntExpViaTransporte = P00J42_A961EntExpViaTransporte[0];
				n961EntExpViaTransporte = P00J42_n961EntExpViaTransporte[0];
				A1197EntInfAdicional = P00J42_A1197EntInfAdicional[0];
				n1197EntInfAdicional = P00J42_n1197EntInfAdicional[0];
				A296EntEmiRazSocial = P00J42_A296EntEmiRazSocial[0];
				A297EntEmiNomComercial = P00J42_A297EntEmiNomComercial[0];
				A298EntEmiGiroEmis = P00J42_A298EntEmiGiroEmis[0];
				A299EntEmiTelefono = P00J42_A299EntEmiTelefono[0];
				A300EntEmiTelefono2 = P00J42_A300EntEmiTelefono2[0];
				A301EntEmiCorreo = P00J42_A301EntEmiCorreo[0];
				A302EntEmiNomSucursal = P00J42_A302EntEmiNomSucursal[0];
				A283EntCodDGISucursal = P00J42_A283EntCodDGISucursal[0];
				A303EntEmiDomFiscal = P00J42_A303EntEmiDomFiscal[0];
				A304EntEmiCiudad = P00J42_A304EntEmiCiudad[0];
				A305EntEmiDepartamento = P00J42_A305EntEmiDepartamento[0];
				A1195EntEmiInfAdicional = P00J42_A1195EntEmiInfAdicional[0];
				n1195EntEmiInfAdicional = P00J42_n1195EntEmiInfAdicional[0];
				A306EntRcpTipDocumento = P00J42_A306EntRcpTipDocumento[0];
				A307EntRcpCodPais = P00J42_A307EntRcpCodPais[0];
				A308EntRcpNroDocumento = P00J42_A308EntRcpNroDocumento[0];
				A309EntRcpRazSocial = P00J42_A309EntRcpRazSocial[0];
				A310EntRcpDireccion = P00J42_A310EntRcpDireccion[0];
				A311EntRcpCiudad = P00J42_A311EntRcpCiudad[0];
				A312EntRcpDepartamento = P00J42_A312EntRcpDepartamento[0];
				A915EntRcpDirPais = P00J42_A915EntRcpDirPais[0];
				n915EntRcpDirPais = P00J42_n915EntRcpDirPais[0];
				A336EntRcpCodPostal = P00J42_A336EntRcpCodPostal[0];
				A901EntRcpInfAdicional = P00J42_A901EntRcpInfAdicional[0];
				n901EntRcpInfAdicional = P00J42_n901EntRcpInfAdicional[0];
				A923EntRcpDstEntrega = P00J42_A923EntRcpDstEntrega[0];
				n923EntRcpDstEntrega = P00J42_n923EntRcpDstEntrega[0];
				A920EntIdCompra = P00J42_A920EntIdCompra[0];
				n920EntIdCompra = P00J42_n920EntIdCompra[0];
				A315EntTotTipMoneda = P00J42_A315EntTotTipMoneda[0];
				A337EntTotTipCambio = P00J42_A337EntTotTipCambio[0];
				A316EntTotMntNoGravado = P00J42_A316EntTotMntNoGravado[0];
				A317EntTotMntExpoyAsim = P00J42_A317EntTotMntExpoyAsim[0];
				A318EntTotMntImpPercibido = P00J42_A318EntTotMntImpPercibido[0];
				A319EntTotMntIVASuspenso = P00J42_A319EntTotMntIVASuspenso[0];
				A320EntTotMntNetoIVATasaMin = P00J42_A320EntTotMntNetoIVATasaMin[0];
				A321EntTotMntNetoIVATasaBasica = P00J42_A321EntTotMntNetoIVATasaBasica[0];
				A322EntTotMntNetoIVAOtra = P00J42_A322EntTotMntNetoIVAOtra[0];
				A323EntTotIVATasaMin = P00J42_A323EntTotIVATasaMin[0];
				A324EntTotIVATasaBasica = P00J42_A324EntTotIVATasaBasica[0];
				A325EntTotMntIVATasaMin = P00J42_A325EntTotMntIVATasaMin[0];
				A326EntTotMntIVATasaBasica = P00J42_A326EntTotMntIVATasaBasica[0];
				A327EntTotMntIVAOtra = P00J42_A327EntTotMntIVAOtra[0];
				A328EntTotMntTotal = P00J42_A328EntTotMntTotal[0];
				A329EntTotMntTotRetenido = P00J42_A329EntTotMntTotRetenido[0];
				A1196EntTotMntCreditoFiscal = P00J42_A1196EntTotMntCreditoFiscal[0];
				A330EntTotMntNoFacturable = P00J42_A330EntTotMntNoFacturable[0];
				A331EntTotMntPagar = P00J42_A331EntTotMntPagar[0];
				A332EntCAEId = P00J42_A332EntCAEId[0];
				A333EntCAENroIni = P00J42_A333EntCAENroIni[0];
				A334EntCAENroFim = P00J42_A334EntCAENroFim[0];
				A335EntCAEFchVencimiento = P00J42_A335EntCAEFchVencimiento[0];
				A1115EntMndRutEmi = P00J42_A1115EntMndRutEmi[0];
				n1115EntMndRutEmi = P00J42_n1115EntMndRutEmi[0];
				A1116EntMndTipDoc = P00J42_A1116EntMndTipDoc[0];
				n1116EntMndTipDoc = P00J42_n1116EntMndTipDoc[0];
				A1117EntMndCodPais = P00J42_A1117EntMndCodPais[0];
				n1117EntMndCodPais = P00J42_n1117EntMndCodPais[0];
				A1118EntMndNroDocumento = P00J42_A1118EntMndNroDocumento[0];
				n1118EntMndNroDocumento = P00J42_n1118EntMndNroDocumento[0];
				A1119EntMndRazSocial = P00J42_A1119EntMndRazSocial[0];
				n1119EntMndRazSocial = P00J42_n1119EntMndRazSocial[0];
				A1120EntMndEncriptar = P00J42_A1120EntMndEncriptar[0];
				n1120EntMndEncriptar = P00J42_n1120EntMndEncriptar[0];
				A935EntHASH = P00J42_A935EntHASH[0];
				n935EntHASH = P00J42_n935EntHASH[0];
				A458EntAdenda = P00J42_A458EntAdenda[0];
				A906EntEstSobre = P00J42_A906EntEstSobre[0];
				// These two fields are overwritten on every row, so after the loop they hold the
				// last row's values. When cursor 0 returns no rows, they keep what they held
				// before; on a fresh instance that is 0, because initialize does not assign them.
				AV41EntIDRespuesta = A835EntIdRespuesta;
				AV53EntAcurepCodigo = A1375EntAcuRepCodigo;
				// The header is rewritten on every row, so with several rows it reflects the last
				// one. Cantcfe is fixed at 1. For example, three matching rows leave three entries
				// in Cfe_adenda while Cantcfe still reads 1.
				AV14SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rutreceptor = A156EmpRuc;
				AV14SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rucemisor = A282EntRutEmi;
				AV14SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Idemisor = A836EntIdEmisor;
				AV14SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Cantcfe = 1;
				// Derives the file timestamp from the repository when the stored one is missing,
				// meaning it equals DateTime.MinValue or its null flag is set. The flag is read
				// from the buffer, which holds the same value just copied into
				// n1458EntDtaHraArqEE.
				if ( (DateTime.MinValue==A1458EntDtaHraArqEE) || (P00J42_n1458EntDtaHraArqEE[0]) )
				{
					// S111 takes its lookup key from AV47auxRepCodigo, so this row's RepCodigo has
					// to be placed there before the call.
					AV47auxRepCodigo = A193RepCodigo;
					S111 ();
					if ( returnInSub )
					{
						pr_default.close(0);
						cleanup();
						return;
					}
					// The derived date goes into the header and also into A1458EntDtaHraArqEE with
					// its null flag cleared. Cursor 12 later writes that pair back for this
					// document, so a later run finds the timestamp set and takes the else branch
					// instead.
					AV14SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Fecha = AV48Fecha;
					A1458EntDtaHraArqEE = AV48Fecha;
					n1458EntDtaHraArqEE = false;
				}
				else
				{
					// The stored timestamp is used unchanged. Cursor 12 still runs below and
					// writes this same value back.
					AV14SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Fecha = A1458EntDtaHraArqEE;
				}
				// The certificate slot receives AV37EmptyBlob, which initialize sets to an empty
				// string and nothing else assigns.
				AV14SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_X509certificate = AV37EmptyBlob;
				// A new CFE_Adenda is created for each document row, so no scalar value or list
				// entry from the previous row carries over. It is filled from the A-fields and the
				// nested cursors, then appended to Cfe_adenda near the end of the row.
				AV23SDTEnvioCFE_EE_CFEAdenda = new SdtSDTEnvioCFE_EE_CFE_Adenda(context);
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Tmstfirma = A288EntFchHorFirma;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Entorigem = A1136EntOrigem;
				// The Iddoc block takes the row's type, series and number. These are also the last
				// three parts of the key that cursors 1–12 are filtered by.
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe = A284EntTipo;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie = A285EntSerie;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro = A286EntNumero;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Fchemis = A289EntFchEmis;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Periododesde = A290EntPerDesde;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Periodohasta = A291EntPerHasta;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Mntbruto = A292EntMntBruto;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Fmapago = A488EntFmaPago;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Fchvenc = A294EntFchVencimiento;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipotranslado = A295EntTipTraslado;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Clauventa = A959EntExpClaVenta;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Modventa = A960EntExpModVenta;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Viatransp = A961EntExpViaTransporte;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Infoadicionaldoc = A1197EntInfAdicional;
				// In the Emisor block, Rucemisor repeats A282EntRutEmi, the same value already
				// written to the header's Rucemisor.
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Rucemisor = A282EntRutEmi;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Rznsoc = A296EntEmiRazSocial;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Nomcomercial = A297EntEmiNomComercial;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Giroemis = A298EntEmiGiroEmis;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Telefono = A299EntEmiTelefono;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Telefono2 = A300EntEmiTelefono2;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Correoemisor = A301EntEmiCorreo;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Emisucursal = A302EntEmiNomSucursal;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Cdgdgisucur = A283EntCodDGISucursal;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Domfiscal = A303EntEmiDomFiscal;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Ciudad = A304EntEmiCiudad;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Departamento = A305EntEmiDepartamento;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Infoadicionalemisor = A1195EntEmiInfAdicional;
				// The Receptor block copies the recipient columns exactly as read. The optional
				// columns among them (Paisrecep, Infoadicional, Lugardestent, Compraid) are
				// assigned without consulting their n-flags.
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Tipodocrecep = A306EntRcpTipDocumento;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Codpaisrecep = A307EntRcpCodPais;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Docrecep = A308EntRcpNroDocumento;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Rznsocrecep = A309EntRcpRazSocial;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Dirrecep = A310EntRcpDireccion;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Ciudadrecep = A311EntRcpCiudad;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Deptorecep = A312EntRcpDepartamento;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Paisrecep = A915EntRcpDirPais;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Cp = A336EntRcpCodPostal;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Infoadicional = A901EntRcpInfAdicional;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Lugardestent = A923EntRcpDstEntrega;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Compraid = A920EntIdCompra;
				// The Totales block copies the stored amounts as they are. None is recomputed from
				// the item, retention or discount rows read later, so this code does not reconcile
				// totals with details.
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Tpomoneda = A315EntTotTipMoneda;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Tpocambio = A337EntTotTipCambio;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mntnogrv = A316EntTotMntNoGravado;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mntexpoyasim = A317EntTotMntExpoyAsim;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mntimpuestoperc = A318EntTotMntImpPercibido;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mntivaensusp = A319EntTotMntIVASuspenso;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mntnetoivatasamin = A320EntTotMntNetoIVATasaMin;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mntnetoivatasabasica = A321EntTotMntNetoIVATasaBasica;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mntnetoivaotra = A322EntTotMntNetoIVAOtra;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Ivatasamin = A323EntTotIVATasaMin;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Ivatasabasica = A324EntTotIVATasaBasica;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mntivatasamin = A325EntTotMntIVATasaMin;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mntivatasabasica = A326EntTotMntIVATasaBasica;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mntivaotra = A327EntTotMntIVAOtra;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mnttotal = A328EntTotMntTotal;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mnttotretenido = A329EntTotMntTotRetenido;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mnttotcredfisc = A1196EntTotMntCreditoFiscal;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Cantlindet = 0;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Montonf = A330EntTotMntNoFacturable;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mntpagar = A331EntTotMntPagar;
				/* Using cursor P00J43 */
				pr_default.execute(1, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
				// Document-level retentions/perceptions come from cursor 1, keyed by the five key
				// columns. Each row becomes one RetenPercep entry holding its code and value.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A339EntRetPerCodigo = P00J43_A339EntRetPerCodigo[0];
					A340EntRetPerValor = P00J43_A340EntRetPerValor[0];
					A338EntRetPerSecuencial = P00J43_A338EntRetPerSecuencial[0];
					// A fresh object is created for each row, so every Add receives a separately
					// created entry, and no field from the previous row's entry is left behind in
					// it.
					AV25SDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_RetenPercep = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_RetenPercep(context);
					AV25SDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_RetenPercep.gxTpr_Codret = A339EntRetPerCodigo;
					AV25SDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_RetenPercep.gxTpr_Valretperc = A340EntRetPerValor;
					AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Retenpercep.Add(AV25SDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_RetenPercep, 0);
					pr_default.readNext(1);
				}
				// Each inner cursor is closed right after its loop. The same cursor index is then
				// executed again with the next document's key on the next pass of cursor 0.
				pr_default.close(1);
				/* Using cursor P00J44 */
				pr_default.execute(2, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
				// Cursor 2 walks the document's item rows. For each item, cursors 3–6 run with
				// EntIteSecuencial added to the key, and the item is appended to Detalle only
				// after all four have been read.
				while ( (pr_default.getStatus(2) != 101) )
				{
					A342EntIteSecuencial = P00J44_A342EntIteSecuencial[0];
					A343EntIteIndFacturacion = P00J44_A343EntIteIndFacturacion[0];
					A344EntIteIndAgeResponsable = P00J44_A344EntIteIndAgeResponsable[0];
					A345EntIteNombre = P00J44_A345EntIteNombre[0];
					A346EntIteDescripcion = P00J44_A346EntIteDescripcion[0];
					A347EntIteCantidad = P00J44_A347EntIteCantidad[0];
					A348EntIteUniMedida = P00J44_A348EntIteUniMedida[0];
					A349EntItePreUnitario = P00J44_A349EntItePreUnitario[0];
					n349EntItePreUnitario = P00J44_n349EntItePreUnitario[0];
					A350EntItePctDescuento = P00J44_A350EntItePctDescuento[0];
					A351EntIteMntDescuento = P00J44_A351EntIteMntDescuento[0];
					A352EntItePctRecargo = P00J44_A352EntItePctRecargo[0];
					A353EntIteMntRecargo = P00J44_A353EntIteMntRecargo[0];
					A354EntIteMonto = P00J44_A354EntIteMonto[0];
					AV27SDTEnvioCFE_EE_CFEAdenda_CFE_Detalle_Item = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item(context);
					// The item line number is written as 0 for every item.
					AV27SDTEnvioCFE_EE_CFEAdenda_CFE_Detalle_Item.gxTpr_Nrolindet = 0;
					/* Using cursor P00J45 */
					pr_default.execute(3, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A342EntIteSecuencial});
					// Item codes (CodItem) are gathered before the item's scalar fields are set.
					// The order does not change the result, because every write targets the same
					// AV27 item object.
					while ( (pr_default.getStatus(3) != 101) )
					{
						A357EntIteCodCodigo = P00J45_A357EntIteCodCodigo[0];
						A356EntIteCodTipCodigo = P00J45_A356EntIteCodTipCodigo[0];
						A355EntIteCodSecuencial = P00J45_A355EntIteCodSecuencial[0];
						AV28SDTEnvioCFE_EE_CFEAdenda_CFE_Detalle_Item_CodItem = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_CodItemItem(context);
						AV28SDTEnvioCFE_EE_CFEAdenda_CFE_Detalle_Item_CodItem.gxTpr_Cod = A357EntIteCodCodigo;
						AV28SDTEnvioCFE_EE_CFEAdenda_CFE_Detalle_Item_CodItem.gxTpr_Tpocod = A356EntIteCodTipCodigo;
						AV27SDTEnvioCFE_EE_CFEAdenda_CFE_Detalle_Item.gxTpr_Coditem.Add(AV28SDTEnvioCFE_EE_CFEAdenda_CFE_Detalle_Item_CodItem, 0);
						pr_default.readNext(3);
					}
					pr_default.close(3);
					AV27SDTEnvioCFE_EE_CFEAdenda_CFE_Detalle_Item.gxTpr_Indfact = A343EntIteIndFacturacion;
					AV27SDTEnvioCFE_EE_CFEAdenda_CFE_Detalle_Item.gxTpr_Indagenteresp = A344EntIteIndAgeResponsable;
					AV27SDTEnvioCFE_EE_CFEAdenda_CFE_Detalle_Item.gxTpr_Nomitem = A345EntIteNombre;
					AV27SDTEnvioCFE_EE_CFEAdenda_CFE_Detalle_Item.gxTpr_Dscitem = A346EntIteDescripcion;
					AV27SDTEnvioCFE_EE_CFEAdenda_CFE_Detalle_Item.gxTpr_Cantidad = A347EntIteCantidad;
					AV27SDTEnvioCFE_EE_CFEAdenda_CFE_Detalle_Item.gxTpr_Unimed = A348EntIteUniMedida;
					AV27SDTEnvioCFE_EE_CFEAdenda_CFE_Detalle_Item.gxTpr_Preciounitario = A349EntItePreUnitario;
					AV27SDTEnvioCFE_EE_CFEAdenda_CFE_Detalle_Item.gxTpr_Descuentopct = A350EntItePctDescuento;
					AV27SDTEnvioCFE_EE_CFEAdenda_CFE_Detalle_Item.gxTpr_Descuentomonto = A351EntIteMntDescuento;
					AV27SDTEnvioCFE_EE_CFEAdenda_CFE_Detalle_Item.gxTpr_Recargopct = A352EntItePctRecargo;
					AV27SDTEnvioCFE_EE_CFEAdenda_CFE_Detalle_Item.gxTpr_Recargomnt = A353EntIteMntRecargo;
					AV27SDTEnvioCFE_EE_CFEAdenda_CFE_Detalle_Item.gxTpr_Montoitem = A354EntIteMonto;
					/* Using cursor P00J46 */
					pr_default.execute(4, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A342EntIteSecuencial});
					// Sub-discounts for this item come from cursor 4. Each row becomes one
					// SubDescuento entry with its type and amount.
					while ( (pr_default.getStatus(4) != 101) )
					{
						A359EntIteSubDscTipo = P00J46_A359EntIteSubDscTipo[0];
						A360EntIteSubDscMonto = P00J46_A360EntIteSubDscMonto[0];
						A358EntIteSubDscSecuencial = P00J46_A358EntIteSubDscSecuencial[0];
						AV29SDTEnvioCFE_EE_CFEAdenda_CFE_Detalle_Item_SubDescuento = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_SubDescuentoItem(context);
						AV29SDTEnvioCFE_EE_CFEAdenda_CFE_Detalle_Item_SubDescuento.gxTpr_Desctipo = A359EntIteSubDscTipo;
						AV29SDTEnvioCFE_EE_CFEAdenda_CFE_Detalle_Item_SubDescuento.gxTpr_Descval = A360EntIteSubDscMonto;
						AV27SDTEnvioCFE_EE_CFEAdenda_CFE_Detalle_Item.gxTpr_Subdescuento.Add(AV29SDTEnvioCFE_EE_CFEAdenda_CFE_Detalle_Item_SubDescuento, 0);
						pr_default.readNext(4);
					}
					pr_default.close(4);
					/* Using cursor P00J47 */
					pr_default.execute(5, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A342EntIteSecuencial});
					// Sub-surcharges for this item come from cursor 5 and follow the same pattern,
					// giving one SubRecargo entry per row with its type and amount.
					while ( (pr_default.getStatus(5) != 101) )
					{
						A362EntIteSubRcgTipo = P00J47_A362EntIteSubRcgTipo[0];
						A363EntIteSubRcgMonto = P00J47_A363EntIteSubRcgMonto[0];
						A361EntIteSubRcgSecuencial = P00J47_A361EntIteSubRcgSecuencial[0];
						AV30SDTEnvioCFE_EE_CFEAdenda_CFE_Detalle_Item_SubRecargos = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_SubRecargoItem(context);
						AV30SDTEnvioCFE_EE_CFEAdenda_CFE_Detalle_Item_SubRecargos.gxTpr_Recargotipo = A362EntIteSubRcgTipo;
						AV30SDTEnvioCFE_EE_CFEAdenda_CFE_Detalle_Item_SubRecargos.gxTpr_Recargoval = A363EntIteSubRcgMonto;
						AV27SDTEnvioCFE_EE_CFEAdenda_CFE_Detalle_Item.gxTpr_Subrecargo.Add(AV30SDTEnvioCFE_EE_CFEAdenda_CFE_Detalle_Item_SubRecargos, 0);
						pr_default.readNext(5);
					}
					pr_default.close(5);
					/* Using cursor P00J48 */
					pr_default.execute(6, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A342EntIteSecuencial});
					// Per-item retentions/perceptions come from cursor 6. Each row carries its
					// code, rate, amount subject to retention and retained value into one
					// RetencPercep entry.
					while ( (pr_default.getStatus(6) != 101) )
					{
						A365EntIteRetPerCodigo = P00J48_A365EntIteRetPerCodigo[0];
						A366EntIteRetPerTasa = P00J48_A366EntIteRetPerTasa[0];
						A367EntIteRetPerMntSujRetencion = P00J48_A367EntIteRetPerMntSujRetencion[0];
						A368EntIteRetPerMntRecencion = P00J48_A368EntIteRetPerMntRecencion[0];
						A364EntIteRetPerSecuencial = P00J48_A364EntIteRetPerSecuencial[0];
						AV31SDTEnvioCFE_EE_CFEAdenda_CFE_Detalle_Item_RetencPercep = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_RetencPercepItem(context);
						AV31SDTEnvioCFE_EE_CFEAdenda_CFE_Detalle_Item_RetencPercep.gxTpr_Codret = A365EntIteRetPerCodigo;
						AV31SDTEnvioCFE_EE_CFEAdenda_CFE_Detalle_Item_RetencPercep.gxTpr_Tasa = A366EntIteRetPerTasa;
						AV31SDTEnvioCFE_EE_CFEAdenda_CFE_Detalle_Item_RetencPercep.gxTpr_Mntsujetoaret = A367EntIteRetPerMntSujRetencion;
						AV31SDTEnvioCFE_EE_CFEAdenda_CFE_Detalle_Item_RetencPercep.gxTpr_Valretperc = A368EntIteRetPerMntRecencion;
						AV27SDTEnvioCFE_EE_CFEAdenda_CFE_Detalle_Item.gxTpr_Retencpercep.Add(AV31SDTEnvioCFE_EE_CFEAdenda_CFE_Detalle_Item_RetencPercep, 0);
						pr_default.readNext(6);
					}
					pr_default.close(6);
					// Appends the item once its code, sub-discount, sub-surcharge and retention
					// lists are complete, then advances cursor 2 to the next item of the same
					// document.
					AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Detalle.Add(AV27SDTEnvioCFE_EE_CFEAdenda_CFE_Detalle_Item, 0);
					pr_default.readNext(2);
				}
				pr_default.close(2);
				/* Using cursor P00J49 */
				pr_default.execute(7, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
				// Subtotal lines come from cursor 7. Each row becomes one STI entry with its
				// number, gloss, order and amount.
				while ( (pr_default.getStatus(7) != 101) )
				{
					A370EntSubTotNumero = P00J49_A370EntSubTotNumero[0];
					A371EntSubTotGlosa = P00J49_A371EntSubTotGlosa[0];
					A372EntSubTotOrden = P00J49_A372EntSubTotOrden[0];
					A373EntSubTotMonto = P00J49_A373EntSubTotMonto[0];
					A369EntSubTotSecuencial = P00J49_A369EntSubTotSecuencial[0];
					AV32SDTEnvioCFE_EE_CFEAdenda_CFE_SubTotInfo = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_STI_Item(context);
					AV32SDTEnvioCFE_EE_CFEAdenda_CFE_SubTotInfo.gxTpr_Nrosti = A370EntSubTotNumero;
					AV32SDTEnvioCFE_EE_CFEAdenda_CFE_SubTotInfo.gxTpr_Glosasti = A371EntSubTotGlosa;
					AV32SDTEnvioCFE_EE_CFEAdenda_CFE_SubTotInfo.gxTpr_Ordensti = A372EntSubTotOrden;
					AV32SDTEnvioCFE_EE_CFEAdenda_CFE_SubTotInfo.gxTpr_Valsubtotsti = A373EntSubTotMonto;
					AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Subtotinfo.Add(AV32SDTEnvioCFE_EE_CFEAdenda_CFE_SubTotInfo, 0);
					pr_default.readNext(7);
				}
				pr_default.close(7);
				/* Using cursor P00J410 */
				pr_default.execute(8, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
				// Global discounts and surcharges come from cursor 8. Each row becomes one DRG
				// entry with its line number set to 0 and the code, gloss, billing indicator,
				// type, movement type and value taken from the row.
				while ( (pr_default.getStatus(8) != 101) )
				{
					A377EntDscRcgCodigo = P00J410_A377EntDscRcgCodigo[0];
					A378EntDscRcgGlosa = P00J410_A378EntDscRcgGlosa[0];
					A380EntDscRcgIndFacturacion = P00J410_A380EntDscRcgIndFacturacion[0];
					A376EntDscRcgTipo = P00J410_A376EntDscRcgTipo[0];
					A375EntDscRcgTipMovimiento = P00J410_A375EntDscRcgTipMovimiento[0];
					A379EntDscRcgValor = P00J410_A379EntDscRcgValor[0];
					A374EntDscRcgSecuencial = P00J410_A374EntDscRcgSecuencial[0];
					AV33SDTEnvioCFE_EE_CFEAdenda_CFE_DscRcgGlobal = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_DRG_Item(context);
					AV33SDTEnvioCFE_EE_CFEAdenda_CFE_DscRcgGlobal.gxTpr_Coddr = A377EntDscRcgCodigo;
					AV33SDTEnvioCFE_EE_CFEAdenda_CFE_DscRcgGlobal.gxTpr_Glosadr = A378EntDscRcgGlosa;
					AV33SDTEnvioCFE_EE_CFEAdenda_CFE_DscRcgGlobal.gxTpr_Indfactdr = A380EntDscRcgIndFacturacion;
					AV33SDTEnvioCFE_EE_CFEAdenda_CFE_DscRcgGlobal.gxTpr_Nrolindr = 0;
					AV33SDTEnvioCFE_EE_CFEAdenda_CFE_DscRcgGlobal.gxTpr_Tpodr = A376EntDscRcgTipo;
					AV33SDTEnvioCFE_EE_CFEAdenda_CFE_DscRcgGlobal.gxTpr_Tpomovdr = A375EntDscRcgTipMovimiento;
					AV33SDTEnvioCFE_EE_CFEAdenda_CFE_DscRcgGlobal.gxTpr_Valordr = A379EntDscRcgValor;
					AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Dscrcgglobal.Add(AV33SDTEnvioCFE_EE_CFEAdenda_CFE_DscRcgGlobal, 0);
					pr_default.readNext(8);
				}
				pr_default.close(8);
				/* Using cursor P00J411 */
				pr_default.execute(9, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
				// Payment means come from cursor 9. Each row becomes one MedioPago entry with its
				// line number set to 0.
				while ( (pr_default.getStatus(9) != 101) )
				{
					A382EntMedPagCodigo = P00J411_A382EntMedPagCodigo[0];
					A383EntMedPagGlosa = P00J411_A383EntMedPagGlosa[0];
					A384EntMedPagOrden = P00J411_A384EntMedPagOrden[0];
					A385EntMedPagValor = P00J411_A385EntMedPagValor[0];
					A381EntMedPagSecuencial = P00J411_A381EntMedPagSecuencial[0];
					AV34SDTEnvioCFE_EE_CFEAdenda_CFE_MediosPagos = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_MedioPago(context);
					AV34SDTEnvioCFE_EE_CFEAdenda_CFE_MediosPagos.gxTpr_Codmp = A382EntMedPagCodigo;
					AV34SDTEnvioCFE_EE_CFEAdenda_CFE_MediosPagos.gxTpr_Glosamp = A383EntMedPagGlosa;
					AV34SDTEnvioCFE_EE_CFEAdenda_CFE_MediosPagos.gxTpr_Nrolinmp = 0;
					AV34SDTEnvioCFE_EE_CFEAdenda_CFE_MediosPagos.gxTpr_Ordenmp = A384EntMedPagOrden;
					AV34SDTEnvioCFE_EE_CFEAdenda_CFE_MediosPagos.gxTpr_Valorpago = A385EntMedPagValor;
					AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Mediospago.Add(AV34SDTEnvioCFE_EE_CFEAdenda_CFE_MediosPagos, 0);
					pr_default.readNext(9);
				}
				pr_default.close(9);
				/* Using cursor P00J412 */
				pr_default.execute(10, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
				// References to other documents come from cursor 10. Each row supplies date,
				// global indicator, number, reason, series and type, and its line number is set to
				// 0.
				while ( (pr_default.getStatus(10) != 101) )
				{
					A476EntRefCFEFecha = P00J412_A476EntRefCFEFecha[0];
					A471EntRefIndGlobal = P00J412_A471EntRefIndGlobal[0];
					A474EntRefCFENumero = P00J412_A474EntRefCFENumero[0];
					A475EntRefRazon = P00J412_A475EntRefRazon[0];
					A473EntRefCFESerie = P00J412_A473EntRefCFESerie[0];
					A472EntRefCFETipo = P00J412_A472EntRefCFETipo[0];
					A470EntRefSecuencial = P00J412_A470EntRefSecuencial[0];
					AV35SDTEnvioCFE_EE_CFEAdenda_CFE_Referencias = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia(context);
					AV35SDTEnvioCFE_EE_CFEAdenda_CFE_Referencias.gxTpr_Fechacferef = A476EntRefCFEFecha;
					AV35SDTEnvioCFE_EE_CFEAdenda_CFE_Referencias.gxTpr_Indglobal = A471EntRefIndGlobal;
					AV35SDTEnvioCFE_EE_CFEAdenda_CFE_Referencias.gxTpr_Nrocferef = A474EntRefCFENumero;
					AV35SDTEnvioCFE_EE_CFEAdenda_CFE_Referencias.gxTpr_Nrolinref = 0;
					AV35SDTEnvioCFE_EE_CFEAdenda_CFE_Referencias.gxTpr_Razonref = A475EntRefRazon;
					AV35SDTEnvioCFE_EE_CFEAdenda_CFE_Referencias.gxTpr_Serie = A473EntRefCFESerie;
					AV35SDTEnvioCFE_EE_CFEAdenda_CFE_Referencias.gxTpr_Tpodocref = A472EntRefCFETipo;
					AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Referencia.Add(AV35SDTEnvioCFE_EE_CFEAdenda_CFE_Referencias, 0);
					pr_default.readNext(10);
				}
				pr_default.close(10);
				// The CAE range, its expiry and the Compl_fiscal block come straight from the main
				// row's columns, so no extra cursor is needed for them.
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Caedata.gxTpr_Cae_id = A332EntCAEId;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Caedata.gxTpr_Dnro = A333EntCAENroIni;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Caedata.gxTpr_Hnro = A334EntCAENroFim;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Caedata.gxTpr_Fecvenc = A335EntCAEFchVencimiento;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Compl_fiscal.gxTpr_Rucemisor = A1115EntMndRutEmi;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Compl_fiscal.gxTpr_Tipodocmdte = A1116EntMndTipDoc;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Compl_fiscal.gxTpr_Pais = A1117EntMndCodPais;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Compl_fiscal.gxTpr_Docmdte = A1118EntMndNroDocumento;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Compl_fiscal.gxTpr_Nombremdte = A1119EntMndRazSocial;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Compl_fiscal.gxTpr_Entmndencriptar = A1120EntMndEncriptar;
				// DigestValue takes the stored hash, while SignatureValue is left as an empty
				// string.
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Signature.gxTpr_Digestvalue = A935EntHASH;
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Signature.gxTpr_Signaturevalue = "";
				// Attaches the stored Adenda text and appends the finished entry to the envelope.
				// Version is reassigned to "1.0" on every row, which has the same effect as
				// setting it once.
				AV23SDTEnvioCFE_EE_CFEAdenda.gxTpr_Adenda = A458EntAdenda;
				AV14SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Add(AV23SDTEnvioCFE_EE_CFEAdenda, 0);
				AV14SDTEnvioCFE_EE.gxTpr_Version = "1.0";
				// The reasons collection is created anew for every row. After the loop it
				// therefore holds only the last document's reasons, and that Count is what the
				// status choice below tests.
				AV39SDTEnvioCFE_EERetorno_Motivos_Collection = new GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos>( context, "SDTEnvioCFE_EERetorno.Detalle.Motivos", "");
				/* Using cursor P00J413 */
				pr_default.execute(11, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
				// Rejection reasons come from cursor 11. Each row becomes one Motivos entry
				// holding Detalle, Glosa and Motivo.
				while ( (pr_default.getStatus(11) != 101) )
				{
					A1360EntRchNivel = P00J413_A1360EntRchNivel[0];
					n1360EntRchNivel = P00J413_n1360EntRchNivel[0];
					A1140EntRchDetalle = P00J413_A1140EntRchDetalle[0];
					n1140EntRchDetalle = P00J413_n1140EntRchDetalle[0];
					A1139EntRchGlosa = P00J413_A1139EntRchGlosa[0];
					A1138EntRchMotivo = P00J413_A1138EntRchMotivo[0];
					A1137EntRchSecuencial = P00J413_A1137EntRchSecuencial[0];
					AV40SDTEnvioCFE_EERetorno_Motivos = new SdtSDTEnvioCFE_EERetorno_Detalle_Motivos(context);
					AV40SDTEnvioCFE_EERetorno_Motivos.gxTpr_Detalle = A1140EntRchDetalle;
					AV40SDTEnvioCFE_EERetorno_Motivos.gxTpr_Glosa = A1139EntRchGlosa;
					AV40SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo = A1138EntRchMotivo;
					AV39SDTEnvioCFE_EERetorno_Motivos_Collection.Add(AV40SDTEnvioCFE_EERetorno_Motivos, 0);
					pr_default.readNext(11);
				}
				pr_default.close(11);
				// The status starts from the row's stored EntEstSobre, with the last row's value
				// winning. pent007 receives it by ref, and the repository branch fills it only
				// when it is blank.
				AV44ENTStatusAcuseDGI = A906EntEstSobre;
				/* Using cursor P00J414 */
				pr_default.execute(12, new Object[] {n1458EntDtaHraArqEE, A1458EntDtaHraArqEE, A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
				// Cursor 12 runs with the timestamp's null flag and value followed by the five key
				// columns, pushing the pair back for this document. Its buffer set in initialize
				// is empty, so nothing is read back. It is closed immediately, and TENT001 is then
				// marked as updated in SmartCacheProvider.
				pr_default.close(12);
				pr_default.SmartCacheProvider.SetUpdated("TENT001");
				// Cursor 0 advances only after every inner cursor for this row has been closed.
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Delivery is decided once, from the last row's EntAcuRepCodigo. A value of 0, which
			// is also what a fresh instance has when cursor 0 returned no rows, sends the envelope
			// to pent007. Any other value tries the repository lookup first.
			if ( 0 == AV53EntAcurepCodigo )
			{
				// pent007 receives the RUC, the envelope, the status by ref, the reasons and the
				// response id, and it assigns the XML and receipt-name outputs through its out
				// parameters.
				new pent007(context ).execute(  AV12EmpRUC,  AV14SDTEnvioCFE_EE, ref  AV44ENTStatusAcuseDGI,  AV39SDTEnvioCFE_EERetorno_Motivos_Collection,  AV41EntIDRespuesta, out  AV42XMLRetorno, out  AV43NomeAcuseRecibo) ;
			}
			else
			{
				// The flag is cleared before the call, although pstor013 assigns it anyway as an
				// out argument.
				AV57isAchouRepositorio = false;
				// Looks up the repository by AV53EntAcurepCodigo, passing 0, the zero-valued AV58
				// and AV59 fields, an empty string and 3 as the remaining inputs. It returns a
				// found flag, a file value, the receipt name (written straight into
				// AV43NomeAcuseRecibo) and a base64 string.
				new pstor013(context ).execute(  AV53EntAcurepCodigo,  0,  AV58EmptyTpComprovante,  "",  0,  AV59EmptyTipoRepositorio,  3, out  AV57isAchouRepositorio, out  AV56RepArquivo, out  AV43NomeAcuseRecibo, out  AV55ReqArqBase64) ;
				if ( AV57isAchouRepositorio )
				{
					// When the repository is found, its base64 string becomes the XML output
					// unchanged.
					AV42XMLRetorno = AV55ReqArqBase64;
					// The status is filled only when it is blank after RTrim, so a stored status
					// always wins. For example, "  " trims to "" and counts as blank. "AS" is then
					// chosen when the last row had no reasons (Count 0), and "BS" when it had one
					// or more.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV44ENTStatusAcuseDGI)) )
					{
						if ( AV39SDTEnvioCFE_EERetorno_Motivos_Collection.Count == 0 )
						{
							AV44ENTStatusAcuseDGI = "AS";
						}
						else
						{
							AV44ENTStatusAcuseDGI = "BS";
						}
					}
				}
				else
				{
					// When no repository is found, the same pent007 call as the zero-code branch
					// is made, so the caller still gets an XML and a receipt name. pent007's out
					// argument replaces the receipt name that pstor013 had set.
					new pent007(context ).execute(  AV12EmpRUC,  AV14SDTEnvioCFE_EE, ref  AV44ENTStatusAcuseDGI,  AV39SDTEnvioCFE_EERetorno_Motivos_Collection,  AV41EntIDRespuesta, out  AV42XMLRetorno, out  AV43NomeAcuseRecibo) ;
				}
			}
			// cleanup ends both exits of this method, so the commit and the closing of cursors
			// happen before execute copies the outputs.
			cleanup();
		}

		/// <summary>
		/// Turns a repository's full name into a date. Cursor 13 fetches RepNomeCompleto for
		/// AV47auxRepCodigo, and fixed positions in that name are parsed as year, month and day.
		/// The result, with time 00:00:00, goes into AV48Fecha, which the caller reads.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			/* Using cursor P00J415 */
			pr_default.execute(13, new Object[] {AV47auxRepCodigo});
			// Only the first row is used, because the break leaves the loop right after the name
			// is copied. With no row, AV49RepNomeCompleto keeps its earlier value: empty after
			// initialize, or the name found for an earlier document in the same run.
			while ( (pr_default.getStatus(13) != 101) )
			{
				A193RepCodigo = P00J415_A193RepCodigo[0];
				n193RepCodigo = P00J415_n193RepCodigo[0];
				A1318RepNomeCompleto = P00J415_A1318RepNomeCompleto[0];
				n1318RepNomeCompleto = P00J415_n1318RepNomeCompleto[0];
				A194RepTipo = P00J415_A194RepTipo[0];
				AV49RepNomeCompleto = A1318RepNomeCompleto;
				break;
			}
			pr_default.close(13);
			// The year is the 4 characters starting at position 18, the month 2 characters at 22
			// and the day 2 characters at 24, as passed to StringUtil.Substring. The name must
			// hold digits at those places to give a usable date.
			AV50YearStr = StringUtil.Substring( AV49RepNomeCompleto, 18, 4);
			AV52MonthStr = StringUtil.Substring( AV49RepNomeCompleto, 22, 2);
			AV51DayStr = StringUtil.Substring( AV49RepNomeCompleto, 24, 2);
			// Each piece goes through NumberUtil.Val, Math.Round with MidpointRounding.ToEven and
			// a short cast. A month piece "07" therefore gives 7, since rounding leaves whole
			// numbers unchanged. Hour, minute and second are passed as 0.
			AV48Fecha = context.localUtil.YMDHMSToT( (short)(Math.Round(NumberUtil.Val( AV50YearStr, "."), 18, MidpointRounding.ToEven)), (short)(Math.Round(NumberUtil.Val( AV52MonthStr, "."), 18, MidpointRounding.ToEven)), (short)(Math.Round(NumberUtil.Val( AV51DayStr, "."), 18, MidpointRounding.ToEven)), 0, 0, 0);
		}

		/// <summary>
		/// Commits the "pent011" work on pr_default, including cursor 12's writes, then closes the
		/// cursors. Connections are closed only when this instance created its own context
		/// (IsMain). ExitApp comes last.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pent011",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Gives every output, A-field, AV-field and one-element buffer an empty starting value,
		/// then creates pr_default. The buffer arrays must exist before the provider is built,
		/// because the provider receives these same array objects and the code reads index 0 of
		/// them after each fetch.
		/// </summary>
		public override void initialize( )
		{
			AV42XMLRetorno = "";
			AV43NomeAcuseRecibo = "";
			AV14SDTEnvioCFE_EE = new SdtSDTEnvioCFE_EE(context);
			AV44ENTStatusAcuseDGI = "";
			// Each cursor-0 column gets a one-element buffer, and each nullable column has a bool
			// buffer beside it for its null flag.
			P00J42_A286EntNumero = new int[1] ;
			P00J42_A285EntSerie = new string[] {""} ;
			P00J42_A284EntTipo = new short[1] ;
			P00J42_A282EntRutEmi = new string[] {""} ;
			P00J42_A156EmpRuc = new string[] {""} ;
			P00J42_A835EntIdRespuesta = new long[1] ;
			P00J42_n835EntIdRespuesta = new bool[] {false} ;
			P00J42_A1375EntAcuRepCodigo = new long[1] ;
			P00J42_n1375EntAcuRepCodigo = new bool[] {false} ;
			P00J42_A836EntIdEmisor = new long[1] ;
			P00J42_n836EntIdEmisor = new bool[] {false} ;
			P00J42_A1458EntDtaHraArqEE = new DateTime[] {DateTime.MinValue} ;
			P00J42_n1458EntDtaHraArqEE = new bool[] {false} ;
			P00J42_A193RepCodigo = new long[1] ;
			P00J42_n193RepCodigo = new bool[] {false} ;
			P00J42_A288EntFchHorFirma = new DateTime[] {DateTime.MinValue} ;
			P00J42_A1136EntOrigem = new short[1] ;
			P00J42_n1136EntOrigem = new bool[] {false} ;
			P00J42_A289EntFchEmis = new DateTime[] {DateTime.MinValue} ;
			P00J42_A290EntPerDesde = new DateTime[] {DateTime.MinValue} ;
			P00J42_A291EntPerHasta = new DateTime[] {DateTime.MinValue} ;
			P00J42_A292EntMntBruto = new short[1] ;
			P00J42_A488EntFmaPago = new short[1] ;
			P00J42_A294EntFchVencimiento = new DateTime[] {DateTime.MinValue} ;
			P00J42_A295EntTipTraslado = new short[1] ;
			P00J42_A959EntExpClaVenta = new string[] {""} ;
			P00J42_n959EntExpClaVenta = new bool[] {false} ;
			P00J42_A960EntExpModVenta = new short[1] ;
			P00J42_n960EntExpModVenta = new bool[] {false} ;
			P00J42_A961EntExpViaTransporte = new short[1] ;
			P00J42_n961EntExpViaTransporte = new bool[] {false} ;
			P00J42_A1197EntInfAdicional = new string[] {""} ;
			P00J42_n1197EntInfAdicional = new bool[] {false} ;
			P00J42_A296EntEmiRazSocial = new string[] {""} ;
			P00J42_A297EntEmiNomComercial = new string[] {""} ;
			P00J42_A298EntEmiGiroEmis = new string[] {""} ;
			P00J42_A299EntEmiTelefono = new string[] {""} ;
			P00J42_A300EntEmiTelefono2 = new string[] {""} ;
			P00J42_A301EntEmiCorreo = new string[] {""} ;
			P00J42_A302EntEmiNomSucursal = new string[] {""} ;
			P00J42_A283EntCodDGISucursal = new short[1] ;
			P00J42_A303EntEmiDomFiscal = new string[] {""} ;
			P00J42_A304EntEmiCiudad = new string[] {""} ;
			P00J42_A305EntEmiDepartamento = new string[] {""} ;
			P00J42_A1195EntEmiInfAdicional = new string[] {""} ;
			P00J42_n1195EntEmiInfAdicional = new bool[] {false} ;
			P00J42_A306EntRcpTipDocumento = new short[1] ;
			P00J42_A307EntRcpCodPais = new string[] {""} ;
			P00J42_A308EntRcpNroDocumento = new string[] {""} ;
			P00J42_A309EntRcpRazSocial = new string[] {""} ;
			P00J42_A310EntRcpDireccion = new string[] {""} ;
			P00J42_A311EntRcpCiudad = new string[] {""} ;
			P00J42_A312EntRcpDepartamento = new string[] {""} ;
			P00J42_A915EntRcpDirPais = new string[] {""} ;
			P00J42_n915EntRcpDirPais = new bool[] {false} ;
			P00J42_A336EntRcpCodPostal = new int[1] ;
			P00J42_A901EntRcpInfAdicional = new string[] {""} ;
			P00J42_n901EntRcpInfAdicional = new bool[] {false} ;
			P00J42_A923EntRcpDstEntrega = new string[] {""} ;
			P00J42_n923EntRcpDstEntrega = new bool[] {false} ;
			P00J42_A920EntIdCompra = new string[] {""} ;
			P00J42_n920EntIdCompra = new bool[] {false} ;
			P00J42_A315EntTotTipMoneda = new string[] {""} ;
			P00J42_A337EntTotTipCambio = new decimal[1] ;
			P00J42_A316EntTotMntNoGravado = new decimal[1] ;
			P00J42_A317EntTotMntExpoyAsim = new decimal[1] ;
			P00J42_A318EntTotMntImpPercibido = new decimal[1] ;
			P00J42_A319EntTotMntIVASuspenso = new decimal[1] ;
			P00J42_A320EntTotMntNetoIVATasaMin = new decimal[1] ;
			P00J42_A321EntTotMntNetoIVATasaBasica = new decimal[1] ;
			P00J42_A322EntTotMntNetoIVAOtra = new decimal[1] ;
			P00J42_A323EntTotIVATasaMin = new decimal[1] ;
			P00J42_A324EntTotIVATasaBasica = new decimal[1] ;
			P00J42_A325EntTotMntIVATasaMin = new decimal[1] ;
			P00J42_A326EntTotMntIVATasaBasica = new decimal[1] ;
			P00J42_A327EntTotMntIVAOtra = new decimal[1] ;
			P00J42_A328EntTotMntTotal = new decimal[1] ;
			P00J42_A329EntTotMntTotRetenido = new decimal[1] ;
			P00J42_A1196EntTotMntCreditoFiscal = new decimal[1] ;
			P00J42_A330EntTotMntNoFacturable = new decimal[1] ;
			P00J42_A331EntTotMntPagar = new decimal[1] ;
			P00J42_A332EntCAEId = new long[1] ;
			P00J42_A333EntCAENroIni = new int[1] ;
			P00J42_A334EntCAENroFim = new int[1] ;
			P00J42_A335EntCAEFchVencimiento = new DateTime[] {DateTime.MinValue} ;
			P00J42_A1115EntMndRutEmi = new string[] {""} ;
			P00J42_n1115EntMndRutEmi = new bool[] {false} ;
			P00J42_A1116EntMndTipDoc = new short[1] ;
			P00J42_n1116EntMndTipDoc = new bool[] {false} ;
			P00J42_A1117EntMndCodPais = new string[] {""} ;
			P00J42_n1117EntMndCodPais = new bool[] {false} ;
			P00J42_A1118EntMndNroDocumento = new string[] {""} ;
			P00J42_n1118EntMndNroDocumento = new bool[] {false} ;
			P00J42_A1119EntMndRazSocial = new string[] {""} ;
			P00J42_n1119EntMndRazSocial = new bool[] {false} ;
			P00J42_A1120EntMndEncriptar = new string[] {""} ;
			P00J42_n1120EntMndEncriptar = new bool[] {false} ;
			P00J42_A935EntHASH = new string[] {""} ;
			P00J42_n935EntHASH = new bool[] {false} ;
			P00J42_A458EntAdenda = new string[] {""} ;
			P00J42_A906EntEstSobre = new string[] {""} ;
			A285EntSerie = "";
			A282EntRutEmi = "";
			A156EmpRuc = "";
			A1458EntDtaHraArqEE = (DateTime)(DateTime.MinValue);
			A288EntFchHorFirma = (DateTime)(DateTime.MinValue);
			A289EntFchEmis = (DateTime)(DateTime.MinValue);
			A290EntPerDesde = (DateTime)(DateTime.MinValue);
			A291EntPerHasta = (DateTime)(DateTime.MinValue);
			A294EntFchVencimiento = (DateTime)(DateTime.MinValue);
			A959EntExpClaVenta = "";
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
			A915EntRcpDirPais = "";
			A901EntRcpInfAdicional = "";
			A923EntRcpDstEntrega = "";
			A920EntIdCompra = "";
			A315EntTotTipMoneda = "";
			A335EntCAEFchVencimiento = (DateTime)(DateTime.MinValue);
			A1115EntMndRutEmi = "";
			A1117EntMndCodPais = "";
			A1118EntMndNroDocumento = "";
			A1119EntMndRazSocial = "";
			A1120EntMndEncriptar = "";
			A935EntHASH = "";
			A458EntAdenda = "";
			A906EntEstSobre = "";
			AV48Fecha = (DateTime)(DateTime.MinValue);
			AV37EmptyBlob = "";
			AV23SDTEnvioCFE_EE_CFEAdenda = new SdtSDTEnvioCFE_EE_CFE_Adenda(context);
			P00J43_A156EmpRuc = new string[] {""} ;
			P00J43_A282EntRutEmi = new string[] {""} ;
			P00J43_A284EntTipo = new short[1] ;
			P00J43_A285EntSerie = new string[] {""} ;
			P00J43_A286EntNumero = new int[1] ;
			P00J43_A339EntRetPerCodigo = new string[] {""} ;
			P00J43_A340EntRetPerValor = new decimal[1] ;
			P00J43_A338EntRetPerSecuencial = new short[1] ;
			A339EntRetPerCodigo = "";
			AV25SDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_RetenPercep = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_RetenPercep(context);
			P00J44_A156EmpRuc = new string[] {""} ;
			P00J44_A282EntRutEmi = new string[] {""} ;
			P00J44_A284EntTipo = new short[1] ;
			P00J44_A285EntSerie = new string[] {""} ;
			P00J44_A286EntNumero = new int[1] ;
			P00J44_A342EntIteSecuencial = new short[1] ;
			P00J44_A343EntIteIndFacturacion = new short[1] ;
			P00J44_A344EntIteIndAgeResponsable = new string[] {""} ;
			P00J44_A345EntIteNombre = new string[] {""} ;
			P00J44_A346EntIteDescripcion = new string[] {""} ;
			P00J44_A347EntIteCantidad = new decimal[1] ;
			P00J44_A348EntIteUniMedida = new string[] {""} ;
			P00J44_A349EntItePreUnitario = new decimal[1] ;
			P00J44_n349EntItePreUnitario = new bool[] {false} ;
			P00J44_A350EntItePctDescuento = new decimal[1] ;
			P00J44_A351EntIteMntDescuento = new decimal[1] ;
			P00J44_A352EntItePctRecargo = new decimal[1] ;
			P00J44_A353EntIteMntRecargo = new decimal[1] ;
			P00J44_A354EntIteMonto = new decimal[1] ;
			A344EntIteIndAgeResponsable = "";
			A345EntIteNombre = "";
			A346EntIteDescripcion = "";
			A348EntIteUniMedida = "";
			AV27SDTEnvioCFE_EE_CFEAdenda_CFE_Detalle_Item = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item(context);
			P00J45_A156EmpRuc = new string[] {""} ;
			P00J45_A282EntRutEmi = new string[] {""} ;
			P00J45_A284EntTipo = new short[1] ;
			P00J45_A285EntSerie = new string[] {""} ;
			P00J45_A286EntNumero = new int[1] ;
			P00J45_A342EntIteSecuencial = new short[1] ;
			P00J45_A357EntIteCodCodigo = new string[] {""} ;
			P00J45_A356EntIteCodTipCodigo = new string[] {""} ;
			P00J45_A355EntIteCodSecuencial = new short[1] ;
			A357EntIteCodCodigo = "";
			A356EntIteCodTipCodigo = "";
			AV28SDTEnvioCFE_EE_CFEAdenda_CFE_Detalle_Item_CodItem = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_CodItemItem(context);
			P00J46_A156EmpRuc = new string[] {""} ;
			P00J46_A282EntRutEmi = new string[] {""} ;
			P00J46_A284EntTipo = new short[1] ;
			P00J46_A285EntSerie = new string[] {""} ;
			P00J46_A286EntNumero = new int[1] ;
			P00J46_A342EntIteSecuencial = new short[1] ;
			P00J46_A359EntIteSubDscTipo = new short[1] ;
			P00J46_A360EntIteSubDscMonto = new decimal[1] ;
			P00J46_A358EntIteSubDscSecuencial = new short[1] ;
			AV29SDTEnvioCFE_EE_CFEAdenda_CFE_Detalle_Item_SubDescuento = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_SubDescuentoItem(context);
			P00J47_A156EmpRuc = new string[] {""} ;
			P00J47_A282EntRutEmi = new string[] {""} ;
			P00J47_A284EntTipo = new short[1] ;
			P00J47_A285EntSerie = new string[] {""} ;
			P00J47_A286EntNumero = new int[1] ;
			P00J47_A342EntIteSecuencial = new short[1] ;
			P00J47_A362EntIteSubRcgTipo = new short[1] ;
			P00J47_A363EntIteSubRcgMonto = new decimal[1] ;
			P00J47_A361EntIteSubRcgSecuencial = new short[1] ;
			AV30SDTEnvioCFE_EE_CFEAdenda_CFE_Detalle_Item_SubRecargos = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_SubRecargoItem(context);
			P00J48_A156EmpRuc = new string[] {""} ;
			P00J48_A282EntRutEmi = new string[] {""} ;
			P00J48_A284EntTipo = new short[1] ;
			P00J48_A285EntSerie = new string[] {""} ;
			P00J48_A286EntNumero = new int[1] ;
			P00J48_A342EntIteSecuencial = new short[1] ;
			P00J48_A365EntIteRetPerCodigo = new string[] {""} ;
			P00J48_A366EntIteRetPerTasa = new decimal[1] ;
			P00J48_A367EntIteRetPerMntSujRetencion = new decimal[1] ;
			P00J48_A368EntIteRetPerMntRecencion = new decimal[1] ;
			P00J48_A364EntIteRetPerSecuencial = new short[1] ;
			A365EntIteRetPerCodigo = "";
			AV31SDTEnvioCFE_EE_CFEAdenda_CFE_Detalle_Item_RetencPercep = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_RetencPercepItem(context);
			P00J49_A156EmpRuc = new string[] {""} ;
			P00J49_A282EntRutEmi = new string[] {""} ;
			P00J49_A284EntTipo = new short[1] ;
			P00J49_A285EntSerie = new string[] {""} ;
			P00J49_A286EntNumero = new int[1] ;
			P00J49_A370EntSubTotNumero = new short[1] ;
			P00J49_A371EntSubTotGlosa = new string[] {""} ;
			P00J49_A372EntSubTotOrden = new short[1] ;
			P00J49_A373EntSubTotMonto = new decimal[1] ;
			P00J49_A369EntSubTotSecuencial = new short[1] ;
			A371EntSubTotGlosa = "";
			AV32SDTEnvioCFE_EE_CFEAdenda_CFE_SubTotInfo = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_STI_Item(context);
			P00J410_A156EmpRuc = new string[] {""} ;
			P00J410_A282EntRutEmi = new string[] {""} ;
			P00J410_A284EntTipo = new short[1] ;
			P00J410_A285EntSerie = new string[] {""} ;
			P00J410_A286EntNumero = new int[1] ;
			P00J410_A377EntDscRcgCodigo = new short[1] ;
			P00J410_A378EntDscRcgGlosa = new string[] {""} ;
			P00J410_A380EntDscRcgIndFacturacion = new short[1] ;
			P00J410_A376EntDscRcgTipo = new short[1] ;
			P00J410_A375EntDscRcgTipMovimiento = new string[] {""} ;
			P00J410_A379EntDscRcgValor = new decimal[1] ;
			P00J410_A374EntDscRcgSecuencial = new short[1] ;
			A378EntDscRcgGlosa = "";
			A375EntDscRcgTipMovimiento = "";
			AV33SDTEnvioCFE_EE_CFEAdenda_CFE_DscRcgGlobal = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_DRG_Item(context);
			P00J411_A156EmpRuc = new string[] {""} ;
			P00J411_A282EntRutEmi = new string[] {""} ;
			P00J411_A284EntTipo = new short[1] ;
			P00J411_A285EntSerie = new string[] {""} ;
			P00J411_A286EntNumero = new int[1] ;
			P00J411_A382EntMedPagCodigo = new short[1] ;
			P00J411_A383EntMedPagGlosa = new string[] {""} ;
			P00J411_A384EntMedPagOrden = new short[1] ;
			P00J411_A385EntMedPagValor = new decimal[1] ;
			P00J411_A381EntMedPagSecuencial = new short[1] ;
			A383EntMedPagGlosa = "";
			AV34SDTEnvioCFE_EE_CFEAdenda_CFE_MediosPagos = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_MedioPago(context);
			P00J412_A156EmpRuc = new string[] {""} ;
			P00J412_A282EntRutEmi = new string[] {""} ;
			P00J412_A284EntTipo = new short[1] ;
			P00J412_A285EntSerie = new string[] {""} ;
			P00J412_A286EntNumero = new int[1] ;
			P00J412_A476EntRefCFEFecha = new DateTime[] {DateTime.MinValue} ;
			P00J412_A471EntRefIndGlobal = new short[1] ;
			P00J412_A474EntRefCFENumero = new int[1] ;
			P00J412_A475EntRefRazon = new string[] {""} ;
			P00J412_A473EntRefCFESerie = new string[] {""} ;
			P00J412_A472EntRefCFETipo = new short[1] ;
			P00J412_A470EntRefSecuencial = new short[1] ;
			A476EntRefCFEFecha = (DateTime)(DateTime.MinValue);
			A475EntRefRazon = "";
			A473EntRefCFESerie = "";
			AV35SDTEnvioCFE_EE_CFEAdenda_CFE_Referencias = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia(context);
			AV39SDTEnvioCFE_EERetorno_Motivos_Collection = new GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos>( context, "SDTEnvioCFE_EERetorno.Detalle.Motivos", "");
			P00J413_A156EmpRuc = new string[] {""} ;
			P00J413_A282EntRutEmi = new string[] {""} ;
			P00J413_A284EntTipo = new short[1] ;
			P00J413_A285EntSerie = new string[] {""} ;
			P00J413_A286EntNumero = new int[1] ;
			P00J413_A1360EntRchNivel = new short[1] ;
			P00J413_n1360EntRchNivel = new bool[] {false} ;
			P00J413_A1140EntRchDetalle = new string[] {""} ;
			P00J413_n1140EntRchDetalle = new bool[] {false} ;
			P00J413_A1139EntRchGlosa = new string[] {""} ;
			P00J413_A1138EntRchMotivo = new string[] {""} ;
			P00J413_A1137EntRchSecuencial = new long[1] ;
			A1140EntRchDetalle = "";
			A1139EntRchGlosa = "";
			A1138EntRchMotivo = "";
			AV40SDTEnvioCFE_EERetorno_Motivos = new SdtSDTEnvioCFE_EERetorno_Detalle_Motivos(context);
			AV56RepArquivo = "";
			AV55ReqArqBase64 = "";
			P00J415_A193RepCodigo = new long[1] ;
			P00J415_n193RepCodigo = new bool[] {false} ;
			P00J415_A1318RepNomeCompleto = new string[] {""} ;
			P00J415_n1318RepNomeCompleto = new bool[] {false} ;
			P00J415_A194RepTipo = new short[1] ;
			A1318RepNomeCompleto = "";
			AV49RepNomeCompleto = "";
			AV50YearStr = "";
			AV52MonthStr = "";
			AV51DayStr = "";
			// Builds the provider from pent011__default and one inner array of buffers per cursor
			// index, 0 to 13, matching the indexes passed to execute. Index 12 is empty because
			// cursor 12 reads nothing back. Within each inner array, the buffers appear in the
			// same order in which ExecutePrivate and S111 copy them into fields.
			pr_default = new DataStoreProvider(context, new pent011__default(),
				new Object[][] {
					new Object[] {
					P00J42_A286EntNumero, P00J42_A285EntSerie, P00J42_A284EntTipo, P00J42_A282EntRutEmi, P00J42_A156EmpRuc, P00J42_A835EntIdRespuesta, P00J42_n835EntIdRespuesta, P00J42_A1375EntAcuRepCodigo, P00J42_n1375EntAcuRepCodigo, P00J42_A836EntIdEmisor,
					P00J42_n836EntIdEmisor, P00J42_A1458EntDtaHraArqEE, P00J42_n1458EntDtaHraArqEE, P00J42_A193RepCodigo, P00J42_n193RepCodigo, P00J42_A288EntFchHorFirma, P00J42_A1136EntOrigem, P00J42_n1136EntOrigem, P00J42_A289EntFchEmis, P00J42_A290EntPerDesde,
					P00J42_A291EntPerHasta, P00J42_A292EntMntBruto, P00J42_A488EntFmaPago, P00J42_A294EntFchVencimiento, P00J42_A295EntTipTraslado, P00J42_A959EntExpClaVenta, P00J42_n959EntExpClaVenta, P00J42_A960EntExpModVenta, P00J42_n960EntExpModVenta, P00J42_A961EntExpViaTransporte,
					P00J42_n961EntExpViaTransporte, P00J42_A1197EntInfAdicional, P00J42_n1197EntInfAdicional, P00J42_A296EntEmiRazSocial, P00J42_A297EntEmiNomComercial, P00J42_A298EntEmiGiroEmis, P00J42_A299EntEmiTelefono, P00J42_A300EntEmiTelefono2, P00J42_A301EntEmiCorreo, P00J42_A302EntEmiNomSucursal,
					P00J42_A283EntCodDGISucursal, P00J42_A303EntEmiDomFiscal, P00J42_A304EntEmiCiudad, P00J42_A305EntEmiDepartamento, P00J42_A1195EntEmiInfAdicional, P00J42_n1195EntEmiInfAdicional, P00J42_A306EntRcpTipDocumento, P00J42_A307EntRcpCodPais, P00J42_A308EntRcpNroDocumento, P00J42_A309EntRcpRazSocial,
					P00J42_A310EntRcpDireccion, P00J42_A311EntRcpCiudad, P00J42_A312EntRcpDepartamento, P00J42_A915EntRcpDirPais, P00J42_n915EntRcpDirPais, P00J42_A336EntRcpCodPostal, P00J42_A901EntRcpInfAdicional, P00J42_n901EntRcpInfAdicional, P00J42_A923EntRcpDstEntrega, P00J42_n923EntRcpDstEntrega,
					P00J42_A920EntIdCompra, P00J42_n920EntIdCompra, P00J42_A315EntTotTipMoneda, P00J42_A337EntTotTipCambio, P00J42_A316EntTotMntNoGravado, P00J42_A317EntTotMntExpoyAsim, P00J42_A318EntTotMntImpPercibido, P00J42_A319EntTotMntIVASuspenso, P00J42_A320EntTotMntNetoIVATasaMin, P00J42_A321EntTotMntNetoIVATasaBasica,
					P00J42_A322EntTotMntNetoIVAOtra, P00J42_A323EntTotIVATasaMin, P00J42_A324EntTotIVATasaBasica, P00J42_A325EntTotMntIVATasaMin, P00J42_A326EntTotMntIVATasaBasica, P00J42_A327EntTotMntIVAOtra, P00J42_A328EntTotMntTotal, P00J42_A329EntTotMntTotRetenido, P00J42_A1196EntTotMntCreditoFiscal, P00J42_A330EntTotMntNoFacturable,
					P00J42_A331EntTotMntPagar, P00J42_A332EntCAEId, P00J42_A333EntCAENroIni, P00J42_A334EntCAENroFim, P00J42_A335EntCAEFchVencimiento, P00J42_A1115EntMndRutEmi, P00J42_n1115EntMndRutEmi, P00J42_A1116EntMndTipDoc, P00J42_n1116EntMndTipDoc, P00J42_A1117EntMndCodPais,
					P00J42_n1117EntMndCodPais, P00J42_A1118EntMndNroDocumento, P00J42_n1118EntMndNroDocumento, P00J42_A1119EntMndRazSocial, P00J42_n1119EntMndRazSocial, P00J42_A1120EntMndEncriptar, P00J42_n1120EntMndEncriptar, P00J42_A935EntHASH, P00J42_n935EntHASH, P00J42_A458EntAdenda,
					P00J42_A906EntEstSobre
					}
					,
					new Object[] {
					P00J43_A156EmpRuc, P00J43_A282EntRutEmi, P00J43_A284EntTipo, P00J43_A285EntSerie, P00J43_A286EntNumero, P00J43_A339EntRetPerCodigo, P00J43_A340EntRetPerValor, P00J43_A338EntRetPerSecuencial
					}
					,
					new Object[] {
					P00J44_A156EmpRuc, P00J44_A282EntRutEmi, P00J44_A284EntTipo, P00J44_A285EntSerie, P00J44_A286EntNumero, P00J44_A342EntIteSecuencial, P00J44_A343EntIteIndFacturacion, P00J44_A344EntIteIndAgeResponsable, P00J44_A345EntIteNombre, P00J44_A346EntIteDescripcion,
					P00J44_A347EntIteCantidad, P00J44_A348EntIteUniMedida, P00J44_A349EntItePreUnitario, P00J44_n349EntItePreUnitario, P00J44_A350EntItePctDescuento, P00J44_A351EntIteMntDescuento, P00J44_A352EntItePctRecargo, P00J44_A353EntIteMntRecargo, P00J44_A354EntIteMonto
					}
					,
					new Object[] {
					P00J45_A156EmpRuc, P00J45_A282EntRutEmi, P00J45_A284EntTipo, P00J45_A285EntSerie, P00J45_A286EntNumero, P00J45_A342EntIteSecuencial, P00J45_A357EntIteCodCodigo, P00J45_A356EntIteCodTipCodigo, P00J45_A355EntIteCodSecuencial
					}
					,
					new Object[] {
					P00J46_A156EmpRuc, P00J46_A282EntRutEmi, P00J46_A284EntTipo, P00J46_A285EntSerie, P00J46_A286EntNumero, P00J46_A342EntIteSecuencial, P00J46_A359EntIteSubDscTipo, P00J46_A360EntIteSubDscMonto, P00J46_A358EntIteSubDscSecuencial
					}
					,
					new Object[] {
					P00J47_A156EmpRuc, P00J47_A282EntRutEmi, P00J47_A284EntTipo, P00J47_A285EntSerie, P00J47_A286EntNumero, P00J47_A342EntIteSecuencial, P00J47_A362EntIteSubRcgTipo, P00J47_A363EntIteSubRcgMonto, P00J47_A361EntIteSubRcgSecuencial
					}
					,
					new Object[] {
					P00J48_A156EmpRuc, P00J48_A282EntRutEmi, P00J48_A284EntTipo, P00J48_A285EntSerie, P00J48_A286EntNumero, P00J48_A342EntIteSecuencial, P00J48_A365EntIteRetPerCodigo, P00J48_A366EntIteRetPerTasa, P00J48_A367EntIteRetPerMntSujRetencion, P00J48_A368EntIteRetPerMntRecencion,
					P00J48_A364EntIteRetPerSecuencial
					}
					,
					new Object[] {
					P00J49_A156EmpRuc, P00J49_A282EntRutEmi, P00J49_A284EntTipo, P00J49_A285EntSerie, P00J49_A286EntNumero, P00J49_A370EntSubTotNumero, P00J49_A371EntSubTotGlosa, P00J49_A372EntSubTotOrden, P00J49_A373EntSubTotMonto, P00J49_A369EntSubTotSecuencial
					}
					,
					new Object[] {
					P00J410_A156EmpRuc, P00J410_A282EntRutEmi, P00J410_A284EntTipo, P00J410_A285EntSerie, P00J410_A286EntNumero, P00J410_A377EntDscRcgCodigo, P00J410_A378EntDscRcgGlosa, P00J410_A380EntDscRcgIndFacturacion, P00J410_A376EntDscRcgTipo, P00J410_A375EntDscRcgTipMovimiento,
					P00J410_A379EntDscRcgValor, P00J410_A374EntDscRcgSecuencial
					}
					,
					new Object[] {
					P00J411_A156EmpRuc, P00J411_A282EntRutEmi, P00J411_A284EntTipo, P00J411_A285EntSerie, P00J411_A286EntNumero, P00J411_A382EntMedPagCodigo, P00J411_A383EntMedPagGlosa, P00J411_A384EntMedPagOrden, P00J411_A385EntMedPagValor, P00J411_A381EntMedPagSecuencial
					}
					,
					new Object[] {
					P00J412_A156EmpRuc, P00J412_A282EntRutEmi, P00J412_A284EntTipo, P00J412_A285EntSerie, P00J412_A286EntNumero, P00J412_A476EntRefCFEFecha, P00J412_A471EntRefIndGlobal, P00J412_A474EntRefCFENumero, P00J412_A475EntRefRazon, P00J412_A473EntRefCFESerie,
					P00J412_A472EntRefCFETipo, P00J412_A470EntRefSecuencial
					}
					,
					new Object[] {
					P00J413_A156EmpRuc, P00J413_A282EntRutEmi, P00J413_A284EntTipo, P00J413_A285EntSerie, P00J413_A286EntNumero, P00J413_A1360EntRchNivel, P00J413_n1360EntRchNivel, P00J413_A1140EntRchDetalle, P00J413_n1140EntRchDetalle, P00J413_A1139EntRchGlosa,
					P00J413_A1138EntRchMotivo, P00J413_A1137EntRchSecuencial
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					P00J415_A193RepCodigo, P00J415_A1318RepNomeCompleto, P00J415_n1318RepNomeCompleto, P00J415_A194RepTipo
					}
				}
			);
		}

		private short A284EntTipo ;
		private short A1136EntOrigem ;
		private short A292EntMntBruto ;
		private short A488EntFmaPago ;
		private short A295EntTipTraslado ;
		private short A960EntExpModVenta ;
		private short A961EntExpViaTransporte ;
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
		private short A377EntDscRcgCodigo ;
		private short A380EntDscRcgIndFacturacion ;
		private short A376EntDscRcgTipo ;
		private short A374EntDscRcgSecuencial ;
		private short A382EntMedPagCodigo ;
		private short A384EntMedPagOrden ;
		private short A381EntMedPagSecuencial ;
		private short A471EntRefIndGlobal ;
		private short A472EntRefCFETipo ;
		private short A470EntRefSecuencial ;
		private short A1360EntRchNivel ;
		/// <summary>
		/// These two fields are never assigned, so pstor013 receives their default value of 0.
		/// </summary>
		private short AV58EmptyTpComprovante ;
		private short AV59EmptyTipoRepositorio ;
		private short A194RepTipo ;
		private int A286EntNumero ;
		private int A336EntRcpCodPostal ;
		private int A333EntCAENroIni ;
		private int A334EntCAENroFim ;
		private int A474EntRefCFENumero ;
		/// <summary>
		/// Batch id input. It is the third filter value for cursor 0.
		/// </summary>
		private long AV46FilIdLote ;
		private long A835EntIdRespuesta ;
		private long A1375EntAcuRepCodigo ;
		private long A836EntIdEmisor ;
		private long A193RepCodigo ;
		private long A332EntCAEId ;
		/// <summary>
		/// These carry the last row's response id and repository code past the cursor-0 loop.
		/// initialize does not reset them.
		/// </summary>
		private long AV41EntIDRespuesta ;
		private long AV53EntAcurepCodigo ;
		/// <summary>
		/// Passes the repository code from ExecutePrivate to S111 as the key for cursor 13.
		/// </summary>
		private long AV47auxRepCodigo ;
		private long A1137EntRchSecuencial ;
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
		private decimal A1196EntTotMntCreditoFiscal ;
		private decimal A330EntTotMntNoFacturable ;
		private decimal A331EntTotMntPagar ;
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
		/// Input RUC values. Together with AV46FilIdLote they filter cursor 0.
		/// </summary>
		private string AV12EmpRUC ;
		private string AV45EntRutEmi ;
		private string A282EntRutEmi ;
		private string A156EmpRuc ;
		private string A307EntRcpCodPais ;
		private string A1115EntMndRutEmi ;
		private string A1117EntMndCodPais ;
		private DateTime A1458EntDtaHraArqEE ;
		private DateTime A288EntFchHorFirma ;
		/// <summary>
		/// The date S111 builds from the repository name. It is copied into the header and into
		/// A1458EntDtaHraArqEE.
		/// </summary>
		private DateTime AV48Fecha ;
		private DateTime A289EntFchEmis ;
		private DateTime A290EntPerDesde ;
		private DateTime A291EntPerHasta ;
		private DateTime A294EntFchVencimiento ;
		private DateTime A335EntCAEFchVencimiento ;
		private DateTime A476EntRefCFEFecha ;
		private bool n835EntIdRespuesta ;
		private bool n1375EntAcuRepCodigo ;
		private bool n836EntIdEmisor ;
		private bool n1458EntDtaHraArqEE ;
		private bool n193RepCodigo ;
		private bool n1136EntOrigem ;
		private bool n959EntExpClaVenta ;
		private bool n960EntExpModVenta ;
		private bool n961EntExpViaTransporte ;
		private bool n1197EntInfAdicional ;
		private bool n1195EntEmiInfAdicional ;
		private bool n915EntRcpDirPais ;
		private bool n901EntRcpInfAdicional ;
		private bool n923EntRcpDstEntrega ;
		private bool n920EntIdCompra ;
		private bool n1115EntMndRutEmi ;
		private bool n1116EntMndTipDoc ;
		private bool n1117EntMndCodPais ;
		private bool n1118EntMndNroDocumento ;
		private bool n1119EntMndRazSocial ;
		private bool n1120EntMndEncriptar ;
		private bool n935EntHASH ;
		/// <summary>
		/// S111 clears this flag on entry, and ExecutePrivate checks it right after the call.
		/// </summary>
		private bool returnInSub ;
		private bool n349EntItePreUnitario ;
		private bool n1360EntRchNivel ;
		private bool n1140EntRchDetalle ;
		/// <summary>
		/// Found flag returned by pstor013. It chooses between the repository XML and the pent007
		/// fallback.
		/// </summary>
		private bool AV57isAchouRepositorio ;
		private bool n1318RepNomeCompleto ;
		private string AV42XMLRetorno ;
		private string A458EntAdenda ;
		/// <summary>
		/// Base64 string from pstor013. It is copied into AV42XMLRetorno only when a repository was
		/// found.
		/// </summary>
		private string AV55ReqArqBase64 ;
		private string AV43NomeAcuseRecibo ;
		/// <summary>
		/// Status output, seeded from the last row's EntEstSobre and possibly changed by pent007 or
		/// the blank-status rule.
		/// </summary>
		private string AV44ENTStatusAcuseDGI ;
		private string A285EntSerie ;
		private string A959EntExpClaVenta ;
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
		private string A915EntRcpDirPais ;
		private string A901EntRcpInfAdicional ;
		private string A923EntRcpDstEntrega ;
		private string A920EntIdCompra ;
		private string A315EntTotTipMoneda ;
		private string A1118EntMndNroDocumento ;
		private string A1119EntMndRazSocial ;
		private string A1120EntMndEncriptar ;
		private string A935EntHASH ;
		private string A906EntEstSobre ;
		private string A339EntRetPerCodigo ;
		private string A344EntIteIndAgeResponsable ;
		private string A345EntIteNombre ;
		private string A346EntIteDescripcion ;
		private string A348EntIteUniMedida ;
		private string A357EntIteCodCodigo ;
		private string A356EntIteCodTipCodigo ;
		private string A365EntIteRetPerCodigo ;
		private string A371EntSubTotGlosa ;
		private string A378EntDscRcgGlosa ;
		private string A375EntDscRcgTipMovimiento ;
		private string A383EntMedPagGlosa ;
		private string A475EntRefRazon ;
		private string A473EntRefCFESerie ;
		private string A1140EntRchDetalle ;
		private string A1139EntRchGlosa ;
		private string A1138EntRchMotivo ;
		private string A1318RepNomeCompleto ;
		private string AV49RepNomeCompleto ;
		private string AV50YearStr ;
		private string AV52MonthStr ;
		private string AV51DayStr ;
		/// <summary>
		/// Empty value placed in the header's certificate slot.
		/// </summary>
		private string AV37EmptyBlob ;
		private string AV56RepArquivo ;
		/// <summary>
		/// The "Default" data store taken in both constructors. pr_default, built in initialize,
		/// runs every cursor of this class.
		/// </summary>
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element fetch buffers for cursor 0. After each execute or readNext, index 0 holds
		/// the current row's column.
		/// </summary>
		private int[] P00J42_A286EntNumero ;
		private string[] P00J42_A285EntSerie ;
		private short[] P00J42_A284EntTipo ;
		private string[] P00J42_A282EntRutEmi ;
		private string[] P00J42_A156EmpRuc ;
		private long[] P00J42_A835EntIdRespuesta ;
		private bool[] P00J42_n835EntIdRespuesta ;
		private long[] P00J42_A1375EntAcuRepCodigo ;
		private bool[] P00J42_n1375EntAcuRepCodigo ;
		private long[] P00J42_A836EntIdEmisor ;
		private bool[] P00J42_n836EntIdEmisor ;
		private DateTime[] P00J42_A1458EntDtaHraArqEE ;
		private bool[] P00J42_n1458EntDtaHraArqEE ;
		private long[] P00J42_A193RepCodigo ;
		private bool[] P00J42_n193RepCodigo ;
		private DateTime[] P00J42_A288EntFchHorFirma ;
		private short[] P00J42_A1136EntOrigem ;
		private bool[] P00J42_n1136EntOrigem ;
		private DateTime[] P00J42_A289EntFchEmis ;
		private DateTime[] P00J42_A290EntPerDesde ;
		private DateTime[] P00J42_A291EntPerHasta ;
		private short[] P00J42_A292EntMntBruto ;
		private short[] P00J42_A488EntFmaPago ;
		private DateTime[] P00J42_A294EntFchVencimiento ;
		private short[] P00J42_A295EntTipTraslado ;
		private string[] P00J42_A959EntExpClaVenta ;
		private bool[] P00J42_n959EntExpClaVenta ;
		private short[] P00J42_A960EntExpModVenta ;
		private bool[] P00J42_n960EntExpModVenta ;
		private short[] P00J42_A961EntExpViaTransporte ;
		private bool[] P00J42_n961EntExpViaTransporte ;
		private string[] P00J42_A1197EntInfAdicional ;
		private bool[] P00J42_n1197EntInfAdicional ;
		private string[] P00J42_A296EntEmiRazSocial ;
		private string[] P00J42_A297EntEmiNomComercial ;
		private string[] P00J42_A298EntEmiGiroEmis ;
		private string[] P00J42_A299EntEmiTelefono ;
		private string[] P00J42_A300EntEmiTelefono2 ;
		private string[] P00J42_A301EntEmiCorreo ;
		private string[] P00J42_A302EntEmiNomSucursal ;
		private short[] P00J42_A283EntCodDGISucursal ;
		private string[] P00J42_A303EntEmiDomFiscal ;
		private string[] P00J42_A304EntEmiCiudad ;
		private string[] P00J42_A305EntEmiDepartamento ;
		private string[] P00J42_A1195EntEmiInfAdicional ;
		private bool[] P00J42_n1195EntEmiInfAdicional ;
		private short[] P00J42_A306EntRcpTipDocumento ;
		private string[] P00J42_A307EntRcpCodPais ;
		private string[] P00J42_A308EntRcpNroDocumento ;
		private string[] P00J42_A309EntRcpRazSocial ;
		private string[] P00J42_A310EntRcpDireccion ;
		private string[] P00J42_A311EntRcpCiudad ;
		private string[] P00J42_A312EntRcpDepartamento ;
		private string[] P00J42_A915EntRcpDirPais ;
		private bool[] P00J42_n915EntRcpDirPais ;
		private int[] P00J42_A336EntRcpCodPostal ;
		private string[] P00J42_A901EntRcpInfAdicional ;
		private bool[] P00J42_n901EntRcpInfAdicional ;
		private string[] P00J42_A923EntRcpDstEntrega ;
		private bool[] P00J42_n923EntRcpDstEntrega ;
		private string[] P00J42_A920EntIdCompra ;
		private bool[] P00J42_n920EntIdCompra ;
		private string[] P00J42_A315EntTotTipMoneda ;
		private decimal[] P00J42_A337EntTotTipCambio ;
		private decimal[] P00J42_A316EntTotMntNoGravado ;
		private decimal[] P00J42_A317EntTotMntExpoyAsim ;
		private decimal[] P00J42_A318EntTotMntImpPercibido ;
		private decimal[] P00J42_A319EntTotMntIVASuspenso ;
		private decimal[] P00J42_A320EntTotMntNetoIVATasaMin ;
		private decimal[] P00J42_A321EntTotMntNetoIVATasaBasica ;
		private decimal[] P00J42_A322EntTotMntNetoIVAOtra ;
		private decimal[] P00J42_A323EntTotIVATasaMin ;
		private decimal[] P00J42_A324EntTotIVATasaBasica ;
		private decimal[] P00J42_A325EntTotMntIVATasaMin ;
		private decimal[] P00J42_A326EntTotMntIVATasaBasica ;
		private decimal[] P00J42_A327EntTotMntIVAOtra ;
		private decimal[] P00J42_A328EntTotMntTotal ;
		private decimal[] P00J42_A329EntTotMntTotRetenido ;
		private decimal[] P00J42_A1196EntTotMntCreditoFiscal ;
		private decimal[] P00J42_A330EntTotMntNoFacturable ;
		private decimal[] P00J42_A331EntTotMntPagar ;
		private long[] P00J42_A332EntCAEId ;
		private int[] P00J42_A333EntCAENroIni ;
		private int[] P00J42_A334EntCAENroFim ;
		private DateTime[] P00J42_A335EntCAEFchVencimiento ;
		private string[] P00J42_A1115EntMndRutEmi ;
		private bool[] P00J42_n1115EntMndRutEmi ;
		private short[] P00J42_A1116EntMndTipDoc ;
		private bool[] P00J42_n1116EntMndTipDoc ;
		private string[] P00J42_A1117EntMndCodPais ;
		private bool[] P00J42_n1117EntMndCodPais ;
		private string[] P00J42_A1118EntMndNroDocumento ;
		private bool[] P00J42_n1118EntMndNroDocumento ;
		private string[] P00J42_A1119EntMndRazSocial ;
		private bool[] P00J42_n1119EntMndRazSocial ;
		private string[] P00J42_A1120EntMndEncriptar ;
		private bool[] P00J42_n1120EntMndEncriptar ;
		private string[] P00J42_A935EntHASH ;
		private bool[] P00J42_n935EntHASH ;
		private string[] P00J42_A458EntAdenda ;
		private string[] P00J42_A906EntEstSobre ;
		/// <summary>
		/// Buffers for cursors 1 to 11 each begin with the five key columns they were filtered by,
		/// followed by that cursor's own columns.
		/// </summary>
		private string[] P00J43_A156EmpRuc ;
		private string[] P00J43_A282EntRutEmi ;
		private short[] P00J43_A284EntTipo ;
		private string[] P00J43_A285EntSerie ;
		private int[] P00J43_A286EntNumero ;
		private string[] P00J43_A339EntRetPerCodigo ;
		private decimal[] P00J43_A340EntRetPerValor ;
		private short[] P00J43_A338EntRetPerSecuencial ;
		private string[] P00J44_A156EmpRuc ;
		private string[] P00J44_A282EntRutEmi ;
		private short[] P00J44_A284EntTipo ;
		private string[] P00J44_A285EntSerie ;
		private int[] P00J44_A286EntNumero ;
		private short[] P00J44_A342EntIteSecuencial ;
		private short[] P00J44_A343EntIteIndFacturacion ;
		private string[] P00J44_A344EntIteIndAgeResponsable ;
		private string[] P00J44_A345EntIteNombre ;
		private string[] P00J44_A346EntIteDescripcion ;
		private decimal[] P00J44_A347EntIteCantidad ;
		private string[] P00J44_A348EntIteUniMedida ;
		private decimal[] P00J44_A349EntItePreUnitario ;
		private bool[] P00J44_n349EntItePreUnitario ;
		private decimal[] P00J44_A350EntItePctDescuento ;
		private decimal[] P00J44_A351EntIteMntDescuento ;
		private decimal[] P00J44_A352EntItePctRecargo ;
		private decimal[] P00J44_A353EntIteMntRecargo ;
		private decimal[] P00J44_A354EntIteMonto ;
		private string[] P00J45_A156EmpRuc ;
		private string[] P00J45_A282EntRutEmi ;
		private short[] P00J45_A284EntTipo ;
		private string[] P00J45_A285EntSerie ;
		private int[] P00J45_A286EntNumero ;
		private short[] P00J45_A342EntIteSecuencial ;
		private string[] P00J45_A357EntIteCodCodigo ;
		private string[] P00J45_A356EntIteCodTipCodigo ;
		private short[] P00J45_A355EntIteCodSecuencial ;
		private string[] P00J46_A156EmpRuc ;
		private string[] P00J46_A282EntRutEmi ;
		private short[] P00J46_A284EntTipo ;
		private string[] P00J46_A285EntSerie ;
		private int[] P00J46_A286EntNumero ;
		private short[] P00J46_A342EntIteSecuencial ;
		private short[] P00J46_A359EntIteSubDscTipo ;
		private decimal[] P00J46_A360EntIteSubDscMonto ;
		private short[] P00J46_A358EntIteSubDscSecuencial ;
		private string[] P00J47_A156EmpRuc ;
		private string[] P00J47_A282EntRutEmi ;
		private short[] P00J47_A284EntTipo ;
		private string[] P00J47_A285EntSerie ;
		private int[] P00J47_A286EntNumero ;
		private short[] P00J47_A342EntIteSecuencial ;
		private short[] P00J47_A362EntIteSubRcgTipo ;
		private decimal[] P00J47_A363EntIteSubRcgMonto ;
		private short[] P00J47_A361EntIteSubRcgSecuencial ;
		private string[] P00J48_A156EmpRuc ;
		private string[] P00J48_A282EntRutEmi ;
		private short[] P00J48_A284EntTipo ;
		private string[] P00J48_A285EntSerie ;
		private int[] P00J48_A286EntNumero ;
		private short[] P00J48_A342EntIteSecuencial ;
		private string[] P00J48_A365EntIteRetPerCodigo ;
		private decimal[] P00J48_A366EntIteRetPerTasa ;
		private decimal[] P00J48_A367EntIteRetPerMntSujRetencion ;
		private decimal[] P00J48_A368EntIteRetPerMntRecencion ;
		private short[] P00J48_A364EntIteRetPerSecuencial ;
		private string[] P00J49_A156EmpRuc ;
		private string[] P00J49_A282EntRutEmi ;
		private short[] P00J49_A284EntTipo ;
		private string[] P00J49_A285EntSerie ;
		private int[] P00J49_A286EntNumero ;
		private short[] P00J49_A370EntSubTotNumero ;
		private string[] P00J49_A371EntSubTotGlosa ;
		private short[] P00J49_A372EntSubTotOrden ;
		private decimal[] P00J49_A373EntSubTotMonto ;
		private short[] P00J49_A369EntSubTotSecuencial ;
		private string[] P00J410_A156EmpRuc ;
		private string[] P00J410_A282EntRutEmi ;
		private short[] P00J410_A284EntTipo ;
		private string[] P00J410_A285EntSerie ;
		private int[] P00J410_A286EntNumero ;
		private short[] P00J410_A377EntDscRcgCodigo ;
		private string[] P00J410_A378EntDscRcgGlosa ;
		private short[] P00J410_A380EntDscRcgIndFacturacion ;
		private short[] P00J410_A376EntDscRcgTipo ;
		private string[] P00J410_A375EntDscRcgTipMovimiento ;
		private decimal[] P00J410_A379EntDscRcgValor ;
		private short[] P00J410_A374EntDscRcgSecuencial ;
		private string[] P00J411_A156EmpRuc ;
		private string[] P00J411_A282EntRutEmi ;
		private short[] P00J411_A284EntTipo ;
		private string[] P00J411_A285EntSerie ;
		private int[] P00J411_A286EntNumero ;
		private short[] P00J411_A382EntMedPagCodigo ;
		private string[] P00J411_A383EntMedPagGlosa ;
		private short[] P00J411_A384EntMedPagOrden ;
		private decimal[] P00J411_A385EntMedPagValor ;
		private short[] P00J411_A381EntMedPagSecuencial ;
		private string[] P00J412_A156EmpRuc ;
		private string[] P00J412_A282EntRutEmi ;
		private short[] P00J412_A284EntTipo ;
		private string[] P00J412_A285EntSerie ;
		private int[] P00J412_A286EntNumero ;
		private DateTime[] P00J412_A476EntRefCFEFecha ;
		private short[] P00J412_A471EntRefIndGlobal ;
		private int[] P00J412_A474EntRefCFENumero ;
		private string[] P00J412_A475EntRefRazon ;
		private string[] P00J412_A473EntRefCFESerie ;
		private short[] P00J412_A472EntRefCFETipo ;
		private short[] P00J412_A470EntRefSecuencial ;
		private string[] P00J413_A156EmpRuc ;
		private string[] P00J413_A282EntRutEmi ;
		private short[] P00J413_A284EntTipo ;
		private string[] P00J413_A285EntSerie ;
		private int[] P00J413_A286EntNumero ;
		private short[] P00J413_A1360EntRchNivel ;
		private bool[] P00J413_n1360EntRchNivel ;
		private string[] P00J413_A1140EntRchDetalle ;
		private bool[] P00J413_n1140EntRchDetalle ;
		private string[] P00J413_A1139EntRchGlosa ;
		private string[] P00J413_A1138EntRchMotivo ;
		private long[] P00J413_A1137EntRchSecuencial ;
		private long[] P00J415_A193RepCodigo ;
		private bool[] P00J415_n193RepCodigo ;
		private string[] P00J415_A1318RepNomeCompleto ;
		private bool[] P00J415_n1318RepNomeCompleto ;
		private short[] P00J415_A194RepTipo ;
		/// <summary>
		/// These fields share the out parameter names. executeUdp passes aP6_ENTStatusAcuseDGI as
		/// its seventh out argument.
		/// </summary>
		private string aP3_XMLRetorno ;
		private string aP4_NomeAcuseRecibo ;
		private SdtSDTEnvioCFE_EE aP5_SDTEnvioCFE_EE ;
		private string aP6_ENTStatusAcuseDGI ;
		/// <summary>
		/// Reasons gathered for the last processed row. They are passed to pent007 and counted when
		/// the status is chosen.
		/// </summary>
		private GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos> AV39SDTEnvioCFE_EERetorno_Motivos_Collection ;
		/// <summary>
		/// The envelope being built. execute hands it back through aP5_SDTEnvioCFE_EE.
		/// </summary>
		private SdtSDTEnvioCFE_EE AV14SDTEnvioCFE_EE ;
		/// <summary>
		/// The entry under construction for the current row. The AV25–AV35 objects below are
		/// per-row children added into it before it joins Cfe_adenda.
		/// </summary>
		private SdtSDTEnvioCFE_EE_CFE_Adenda AV23SDTEnvioCFE_EE_CFEAdenda ;
		private SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_RetenPercep AV25SDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_RetenPercep ;
		private SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item AV27SDTEnvioCFE_EE_CFEAdenda_CFE_Detalle_Item ;
		private SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_CodItemItem AV28SDTEnvioCFE_EE_CFEAdenda_CFE_Detalle_Item_CodItem ;
		private SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_SubDescuentoItem AV29SDTEnvioCFE_EE_CFEAdenda_CFE_Detalle_Item_SubDescuento ;
		private SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_SubRecargoItem AV30SDTEnvioCFE_EE_CFEAdenda_CFE_Detalle_Item_SubRecargos ;
		private SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_RetencPercepItem AV31SDTEnvioCFE_EE_CFEAdenda_CFE_Detalle_Item_RetencPercep ;
		private SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_STI_Item AV32SDTEnvioCFE_EE_CFEAdenda_CFE_SubTotInfo ;
		private SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_DRG_Item AV33SDTEnvioCFE_EE_CFEAdenda_CFE_DscRcgGlobal ;
		private SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_MedioPago AV34SDTEnvioCFE_EE_CFEAdenda_CFE_MediosPagos ;
		private SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia AV35SDTEnvioCFE_EE_CFEAdenda_CFE_Referencias ;
		private SdtSDTEnvioCFE_EERetorno_Detalle_Motivos AV40SDTEnvioCFE_EERetorno_Motivos ;
	}

}
