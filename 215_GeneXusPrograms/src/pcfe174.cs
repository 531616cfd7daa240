/*
 * Creates new CFE rows for one company from an envelope that pcfe155 returns for a given type,
 * series and number, and ties each new CFE back to that document through a reference row. execute
 * copies its arguments into fields and runs ExecutePrivate. ExecutePrivate reads company settings,
 * then for each CFE in the envelope gets a series and number from pcae001 and calls S111, which
 * inserts the TCFE001 header and chains to S121 for items and S131 for the reference and a log
 * entry. After a single commit for the whole loop, S141 reads the referenced document and stores
 * serialized data in the web session under keys built from a hash, which is returned to the
 * caller. The routines take no arguments and share all state through instance fields, while the
 * two helper classes hold the SQL and bind the cursor buffers for pr_default and pr_logs.
 */
using GeneXus.Data;
using System;
using System.Data;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	/// <summary>
	/// Every input, working value and cursor buffer of a run lives in instance fields that the
	/// S-routines read and overwrite, so one instance carries one run at a time.
	/// </summary>
	public class pcfe174 : GXProcedure {
		/// <summary>
		/// Standalone construction: it builds its own context and loads its data stores, and IsMain
		/// set to true makes cleanup close the connections when the run ends.
		/// </summary>
		public pcfe174( )
		{
			context = new GeneXus.Application.GxContext( );
			// The data stores are loaded into the new context before the two GetDataStore lookups
			// below read from it.
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			// The theme is set only on this standalone path; the constructor that takes a context
			// leaves the caller's context as it is.
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when another procedure calls this one: it shares the caller's context, and IsMain
		/// set to false keeps cleanup from closing that caller's connections.
		/// </summary>
		public pcfe174( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Main entry. The five inputs name the company and the referenced document. On success the
		/// error code is 0 and the text is "", and the hash is filled only once S141 runs after the
		/// commit. On a 607 stop the hash stays "".
		/// </summary>
		public void execute( string aP0_EmpRuc ,
							 long aP1_EmpCodigo ,
							 short aP2_pCFETipo ,
							 string aP3_pCFESerie ,
							 int aP4_pCFENumero ,
							 out string aP5_HashCFE ,
							 out short aP6_ErrorCode ,
							 out string aP7_ErrorDsc )
		{
			this.AV12EmpRuc = aP0_EmpRuc;
			this.AV8EmpCodigo = aP1_EmpCodigo;
			this.AV36pCFETipo = aP2_pCFETipo;
			this.AV37pCFESerie = aP3_pCFESerie;
			this.AV38pCFENumero = aP4_pCFENumero;
			// Outputs are cleared before the run, so nothing from an earlier call on this instance
			// can come back from a failed run.
			this.AV42HashCFE = "" ;
			this.AV34ErrorCode = 0 ;
			this.AV35ErrorDsc = "" ;
			// initialize must come before ExecutePrivate: it allocates the one-element cursor
			// buffers and builds the pr_default provider that every cursor call below depends on.
			initialize();
			ExecutePrivate();
			// The out arguments are copied from the fields only after ExecutePrivate returns,
			// whether it ended normally, early with 607, or through the catch.
			aP5_HashCFE=this.AV42HashCFE;
			aP6_ErrorCode=this.AV34ErrorCode;
			aP7_ErrorDsc=this.AV35ErrorDsc;
		}

		/// <summary>
		/// Runs the same work as execute but returns the error text as the method result. The text
		/// is also written to the aP7_ErrorDsc field, which serves as the out target.
		/// </summary>
		public String executeUdp( string aP0_EmpRuc ,
								  long aP1_EmpCodigo ,
								  short aP2_pCFETipo ,
								  string aP3_pCFESerie ,
								  int aP4_pCFENumero ,
								  out string aP5_HashCFE ,
								  out short aP6_ErrorCode )
		{
			// The aP7_ErrorDsc field takes the place of a caller-supplied out variable, so only
			// the hash and code reach the caller as out values.
			execute(aP0_EmpRuc, aP1_EmpCodigo, aP2_pCFETipo, aP3_pCFESerie, aP4_pCFENumero, out aP5_HashCFE, out aP6_ErrorCode, out aP7_ErrorDsc );
			return AV35ErrorDsc ;
		}

		/// <summary>
		/// Loads the same inputs but hands the run to SubmitImpl from the base class instead of
		/// calling initialize and ExecutePrivate here. The out values are read from the fields as
		/// soon as SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
								   long aP1_EmpCodigo ,
								   short aP2_pCFETipo ,
								   string aP3_pCFESerie ,
								   int aP4_pCFENumero ,
								   out string aP5_HashCFE ,
								   out short aP6_ErrorCode ,
								   out string aP7_ErrorDsc )
		{
			this.AV12EmpRuc = aP0_EmpRuc;
			this.AV8EmpCodigo = aP1_EmpCodigo;
			this.AV36pCFETipo = aP2_pCFETipo;
			this.AV37pCFESerie = aP3_pCFESerie;
			this.AV38pCFENumero = aP4_pCFENumero;
			this.AV42HashCFE = "" ;
			this.AV34ErrorCode = 0 ;
			this.AV35ErrorDsc = "" ;
			SubmitImpl();
			aP5_HashCFE=this.AV42HashCFE;
			aP6_ErrorCode=this.AV34ErrorCode;
			aP7_ErrorDsc=this.AV35ErrorDsc;
		}

		/// <summary>
		/// Drives the whole run: timestamp and user, envelope from pcfe155, company settings, then
		/// one pass per CFE through pcae001 and S111. After the loop it commits once and calls
		/// S141. Every exit path calls cleanup, including the early returns inside the try block.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// An exception before the commit undoes every insert of this run. One thrown inside
			// S141 comes after the commit, so the inserted rows remain even though code 101 is
			// returned.
			try {
				AV34ErrorCode = 0;
				AV35ErrorDsc = "";
				AV42HashCFE = "";
				// pnuc140 supplies one timestamp per run. It is reused as the processing,
				// inclusion, change and item dates and, with the time cleared, as the reference
				// date, so all rows of one run share it.
				GXt_dtime1 = AV29DataHoraAgora;
				new pnuc140(context ).execute( out  GXt_dtime1) ;
				AV29DataHoraAgora = GXt_dtime1;
				// pnuc004 with 2 fills the global-variables object by ref. The logged-in user's
				// name and code taken from it are written onto every header row of this run.
				new pnuc004(context ).execute(  2, ref  AV46VariaveisGlobais) ;
				AV47CFEUsrNome = AV46VariaveisGlobais.gxTpr_Nomeusuariologado;
				AV48CFEUsrCodigo = AV46VariaveisGlobais.gxTpr_Usuariologado;
				// pcfe176 fills the receiver code and the envelope from the given company, type,
				// series and number; the loop below runs once per CFE it returns and does nothing
				// when the list is empty. pcfe176 stands in no part: it is pcfe155 under another name
				// (the same call form, and pcfe154, of which this is the regenerating copy, stores
				// pcfe155's receipt envelope in the same way).
				new pcfe155(context ).execute(  AV12EmpRuc,  AV8EmpCodigo,  AV36pCFETipo,  AV37pCFESerie,  AV38pCFENumero, out  AV13CadRcpCodigo, out  AV15SDTEnvioCFE) ;
				/* Using cursor P01IU2 */
				pr_default.execute(0, new Object[] {AV8EmpCodigo});
				// Reads the company row by EmpCodigo. Because of the break, the body runs at most
				// once. With no row, the initialize defaults remain: "S" for the CFEIvaAlDia
				// fallback, "N" for Base64PDF and an empty print email.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A156EmpRuc = P01IU2_A156EmpRuc[0];
					A1EmpCodigo = P01IU2_A1EmpCodigo[0];
					A840EmpImpTipo = P01IU2_A840EmpImpTipo[0];
					n840EmpImpTipo = P01IU2_n840EmpImpTipo[0];
					A1199EmpEmiInfAdicional = P01IU2_A1199EmpEmiInfAdicional[0];
					n1199EmpEmiInfAdicional = P01IU2_n1199EmpEmiInfAdicional[0];
					A1269EmpSucEmlImpressao = P01IU2_A1269EmpSucEmlImpressao[0];
					n1269EmpSucEmlImpressao = P01IU2_n1269EmpSucEmlImpressao[0];
					A864EmpBase64PDF = P01IU2_A864EmpBase64PDF[0];
					n864EmpBase64PDF = P01IU2_n864EmpBase64PDF[0];
					A1507EmpIvaAlDia = P01IU2_A1507EmpIvaAlDia[0];
					n1507EmpIvaAlDia = P01IU2_n1507EmpIvaAlDia[0];
					A1507EmpIvaAlDia = P01IU2_A1507EmpIvaAlDia[0];
					n1507EmpIvaAlDia = P01IU2_n1507EmpIvaAlDia[0];
					OV16EmpIvaAlDia = AV16EmpIvaAlDia;
					OV17EmpBase64PDF = AV17EmpBase64PDF;
					AV20EmpImpTipo = A840EmpImpTipo;
					AV19EmpEmiInfAdicional = StringUtil.Trim( A1199EmpEmiInfAdicional);
					// This print email becomes the header's emitter email whenever the CFE's own
					// emitter email is blank.
					AV18EmpSucEmlImpressao = A1269EmpSucEmlImpressao;
					AV17EmpBase64PDF = A864EmpBase64PDF;
					// The company value serves as the fallback that S111 writes to CFEIvaAlDia
					// when the CFE leaves that field blank.
					AV16EmpIvaAlDia = A1507EmpIvaAlDia;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				// Cursor 0 is closed here so that the same provider can open the next cursors.
				pr_default.close(0);
				/* Using cursor P01IU3 */
				pr_default.execute(1, new Object[] {AV12EmpRuc});
				// Second read of TEmpresa, this time by the RUC input rather than by code, and
				// again first match only. With no match, EmpContriExonerado stays "N" from
				// initialize and S111 skips copying the exemption norm.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A156EmpRuc = P01IU3_A156EmpRuc[0];
					A1500EmpContriExonerado = P01IU3_A1500EmpContriExonerado[0];
					n1500EmpContriExonerado = P01IU3_n1500EmpContriExonerado[0];
					A1501EmpNormaExoneracion = P01IU3_A1501EmpNormaExoneracion[0];
					n1501EmpNormaExoneracion = P01IU3_n1501EmpNormaExoneracion[0];
					OV21EmpContriExonerado = AV21EmpContriExonerado;
					AV21EmpContriExonerado = A1500EmpContriExonerado;
					AV22EmpNormaExoneracion = A1501EmpNormaExoneracion;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(1);
				// GXV1 walks the envelope's CFE collection from 1 to Count. With an empty
				// collection no row is inserted, and S141 still runs with series "" and number 0.
				AV57GXV1 = 1;
				while ( AV57GXV1 <= AV15SDTEnvioCFE.gxTpr_Cfe.Count )
				{
					AV23SDTEnvioCFE_CFE = ((SdtSDTEnvioCFE_CFEItem)AV15SDTEnvioCFE.gxTpr_Cfe.Item(AV57GXV1));
					// Status and type come from the CFE's IdDoc. Series and number are reset for
					// each CFE, so a value left from the previous CFE cannot pass the check after
					// pcae001 if that call leaves them untouched.
					AV24CFEStatus = AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus;
					AV11CFETipo = AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe;
					AV10CFESerie = "";
					AV9CFENumero = 0;
					/* Using cursor P01IU4 */
					pr_default.execute(2, new Object[] {AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Caeseq});
					while ( (pr_default.getStatus(2) != 101) )
					{
						A30CAESeq = P01IU4_A30CAESeq[0];
						A1692CAETipoCAEEspecial = P01IU4_A1692CAETipoCAEEspecial[0];
						n1692CAETipoCAEEspecial = P01IU4_n1692CAETipoCAEEspecial[0];
						AV49CAETipoCAEEspecial = StringUtil.Str( (decimal)(A1692CAETipoCAEEspecial), 1, 0);
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					pr_default.close(2);
					// The same string is stored in the session under "CAEEspecial" and passed to
					// pcae001 as an argument.
					AV40WebSession.Set("CAEEspecial", AV49CAETipoCAEEspecial);
					// pcae001 receives the company and the CFE type and fills series and number by
					// ref. It also returns the CAE sequence and FxaCodigo that S111 writes onto
					// the header.
					new pcae001(context ).execute(  AV8EmpCodigo,  "",  true,  false,  AV11CFETipo, ref  AV10CFESerie, ref  AV9CFENumero,  1,  1,  AV49CAETipoCAEEspecial, out  AV25CaeSeq, out  AV26FxaCodigo,  false) ;
					// A series that is blank after right trim, or a number of 0, ends the run with
					// code 607 plus the pcfe025 text and " Consulte los logs". This return
					// bypasses both the commit and the rollback in the catch.
					if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV10CFESerie))) || ( AV9CFENumero == 0 ) )
					{
						AV34ErrorCode = 607;
						GXt_char2 = AV35ErrorDsc;
						new pcfe025(context ).execute(  AV34ErrorCode,  0, out  GXt_char2) ;
						AV35ErrorDsc = GXt_char2;
						AV35ErrorDsc += " Consulte los logs";
						cleanup();
						if (true) return;
					}
					// Numbering type 2 is stored in CFETpoNumeracion for every CFE created by this
					// procedure.
					AV27CFETpoNumeracion = 2;
					GXt_int3 = AV28CFEIDEmissor;
					// pnuc019 turns the trimmed RUC into the numeric emitter id written to
					// CFEIDEmissor.
					new pnuc019(context ).execute(  StringUtil.Trim( AV12EmpRuc), out  GXt_int3) ;
					AV28CFEIDEmissor = GXt_int3;
					// S111 inserts the header for the current CFE and then calls S121 and S131 for
					// its items and its reference row.
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					// The index advances only after S111 has finished the current CFE.
					AV57GXV1 = (int)(AV57GXV1+1);
				}
				// A single commit after the loop makes all CFEs of the run, with their items and
				// references, visible together. S141 then reads through the same provider.
				context.CommitDataStores("pcfe174",pr_default);
				// S141 runs once for the whole run, not once per CFE, and uses the type, series
				// and number of the last CFE processed.
				S141 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			} catch ( Exception e) {
				// Rolls back everything written since the last commit on pr_default before the
				// error code is set.
				context.RollbackDataStores("pcfe174",pr_default);
				AV34ErrorCode = 101;
				GXt_char2 = AV35ErrorDsc;
				// pcfe025 maps code 101 to a message. The exception's full ToString, stack trace
				// included, is appended after ": ".
				new pcfe025(context ).execute(  AV34ErrorCode,  0, out  GXt_char2) ;
				AV35ErrorDsc = GXt_char2;
				AV44AuxErrorDsc = e.ToString();
				AV35ErrorDsc = AV35ErrorDsc+": "+AV44AuxErrorDsc;
			}
			// Reached after success and after the catch; the early returns inside the try have
			// already called cleanup.
			cleanup();
		}

		/// <summary>
		/// Header routine for one CFE. It fills the A-prefixed column fields from the current
		/// envelope entry, the company values read earlier and the numbers from pcae001, then
		/// inserts the row with cursor 3 and goes on to S121 and S131. Each nullable column has an
		/// n-flag; setting it false makes getParameters send the value instead of NULL.
		/// </summary>
		protected void S111( )
		{
			/* 'LOADCFEHEADER' Routine */
			returnInSub = false;
			OV30CFESecretoProfesional = AV30CFESecretoProfesional;
			// The first four fields form the key shared by the header, its items and its reference
			// row. S121 and S131 set them again from the same AV values.
			A1EmpCodigo = AV8EmpCodigo;
			A26CFEtipo = AV11CFETipo;
			A27CFESerie = AV10CFESerie;
			A28CFENumero = AV9CFENumero;
			A29CFEStatus = AV24CFEStatus;
			A1146CFEDatProcesamiento = AV29DataHoraAgora;
			n1146CFEDatProcesamiento = false;
			A1927CFEDatInclusao = AV29DataHoraAgora;
			A1147CFETpoNumeracion = AV27CFETpoNumeracion;
			n1147CFETpoNumeracion = false;
			GXt_int3 = A986CFENSU;
			// pnuc095 returns the CFENSU value for table TCFE001 under a per-company key:
			// EmpCodigo 42 is formatted to width 10 and trimmed, giving "CFENSU_42".
			new pnuc095(context ).execute(  "TCFE001",  "CFENSU_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0)), out  GXt_int3) ;
			A986CFENSU = GXt_int3;
			n986CFENSU = false;
			// CFEProcessamento is written as 1 for every header created by this procedure.
			A480CFEProcessamento = 1;
			A32CFEDatEmiss = AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchemis;
			A33CFEPerDesde = AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeperiododesde;
			A34CFEPerHasta = AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeperiodohasta;
			A35CFEMntBruto = AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfemntbruto;
			A37CFEDtaVencimento = AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchvenc;
			A38CFETipTranslado = AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipotraslado;
			A386CFEAdenda = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeadenda);
			A1376CFEAdendaImagen = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeadendaimagen);
			n1376CFEAdendaImagen = false;
			// The CAE sequence and FxaCodigo come from pcae001, not from the envelope, so the
			// header matches the number that call assigned.
			A30CAESeq = AV25CaeSeq;
			A523FxaCodigo = AV26FxaCodigo;
			n523FxaCodigo = false;
			A437CFECambio = AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfecambio;
			A435CFEEfectivo = AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeefectivo;
			A436CFEPesoTotal = AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfepesototal;
			A813CFECAEFxaApelido = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Caeapodo);
			n813CFECAEFxaApelido = false;
			A866CFEImpFormato = AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpformato;
			n866CFEImpFormato = false;
			A919CFEIdCompra = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeidcompra);
			n919CFEIdCompra = false;
			A1176CFEIdCompraApodo = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeidcompraapodo);
			n1176CFEIdCompraApodo = false;
			A953CFEExpClaVenta = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpclaventa);
			n953CFEExpClaVenta = false;
			A954CFEExpModVenta = AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpmodventa;
			n954CFEExpModVenta = false;
			A955CFEExpViaTransporte = AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpviatransporte;
			n955CFEExpViaTransporte = false;
			A855CFEImp = AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimp;
			n855CFEImp = false;
			A858CFEImpCantidad = AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpcantidad;
			n858CFEImpCantidad = false;
			A854CFEImpresora = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpresora);
			n854CFEImpresora = false;
			A1190CFEInfAdicional = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeinfadicional);
			n1190CFEInfAdicional = false;
			A1362CFEUsrNome = AV47CFEUsrNome;
			n1362CFEUsrNome = false;
			A1358CFEUsrCodigo = AV48CFEUsrCodigo;
			n1358CFEUsrCodigo = false;
			GXt_char2 = AV30CFESecretoProfesional;
			// pcfe145 derives the stored CFESecretoProfesional from the CFE's IdDoc value. AV30
			// starts as "0" in initialize and is overwritten on each call.
			new pcfe145(context ).execute(  AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfesecretoprofesional, out  GXt_char2) ;
			AV30CFESecretoProfesional = GXt_char2;
			A1504CFESecretoProfesional = AV30CFESecretoProfesional;
			n1504CFESecretoProfesional = false;
			// CFEIvaAlDia takes the CFE's own value when it is not blank after right trim.
			// Otherwise it takes the company value, which is "S" when no company row was read.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeivaaldia)) )
			{
				A1508CFEIvaAlDia = AV16EmpIvaAlDia;
				n1508CFEIvaAlDia = false;
			}
			else
			{
				A1508CFEIvaAlDia = AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeivaaldia;
				n1508CFEIvaAlDia = false;
			}
			A1632CFEPagoCuentaTerceros = AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfepagocuentaterceros;
			n1632CFEPagoCuentaTerceros = false;
			A1628CFECobranzaPropia = AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfecobranzapropia;
			n1628CFECobranzaPropia = false;
			A39CFEEmiRazSocial = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emirznsoc);
			A40CFEEmiNomComercial = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emicomercial);
			A41CFEEmiGiroEmis = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emigiroemis);
			A42CFEEmiTelefone = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emitelefono);
			A243CFEEmiTelefone2 = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emitelefono2);
			// The emitter email falls back to the company's EmpSucEmlImpressao when the CFE gives
			// none. The fallback is written untrimmed, while the CFE's value is trimmed.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emicorreoemisor)) )
			{
				A43CFEEmiEmail = AV18EmpSucEmlImpressao;
			}
			else
			{
				A43CFEEmiEmail = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emicorreoemisor);
			}
			A44CFEEmiNomSucursal = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emisucursal);
			A45CFEEmiDomFiscal = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emidomfiscal);
			A46CFEEmiCidade = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emiciudad);
			A47CFEEmiDepartamento = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emidepartamento);
			A1188CFEEmiInfAdicional = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emiinfadicional);
			n1188CFEEmiInfAdicional = false;
			// The exemption flag is copied for every CFE, whatever its value.
			A1502CFEEmpContriExonerado = AV21EmpContriExonerado;
			n1502CFEEmpContriExonerado = false;
			// The norm is copied only when the flag is "S". For any other value A1503 keeps its
			// earlier content, "" from initialize, and is inserted as that value because its
			// n-flag is false.
			if ( StringUtil.StrCmp(AV21EmpContriExonerado, "S") == 0 )
			{
				A1503CFEEmpNormaExoneracion = AV22EmpNormaExoneracion;
				n1503CFEEmpNormaExoneracion = false;
			}
			// The receiver code that pcfe155 returned goes into CFERcpCodDorraVia for every CFE of
			// this run.
			A568CFERcpCodDorraVia = AV13CadRcpCodigo;
			A48CFERcpTipDoc = AV23SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep;
			n48CFERcpTipDoc = false;
			A990CFERcpTipDocDsc = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocdscrecep);
			n990CFERcpTipDocDsc = false;
			A49CFERcpCodPais = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcodpaisrecep);
			n49CFERcpCodPais = false;
			A50CFERcpNroDocumento = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdocrecep);
			n50CFERcpNroDocumento = false;
			A51CFERcpRazSocial = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcprznsocrecep);
			A52CFERcpEndereco = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdirrecep);
			A53CFERcpCidade = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpciudadrecep);
			A54CFERcpDepartamento = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdeptorecep);
			A55CFERcpCodPostal = AV23SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcp;
			A56CFERcpEmail = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcorreorecep);
			A898CFERcpInfoAdicional = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpinfadirecep);
			n898CFERcpInfoAdicional = false;
			A912CFERcpEndPais = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdirpaisrecep);
			n912CFERcpEndPais = false;
			A922CFERcpEndDstEntrega = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdstentregarecep);
			n922CFERcpEndDstEntrega = false;
			A976CFEEmlArchivos = AV23SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpemlarchivos;
			n976CFEEmlArchivos = false;
			// Currency type and exchange rate are taken from the Totales block of the same CFE.
			A57CFETotTipMoeda = AV23SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Tottpomoneda;
			A58CFETotTipCambio = AV23SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Tottpocambio;
			// Amounts are stored with a non-positive sign: a positive 150.00 becomes -150.00,
			// while 0 or -20.00 are kept. The same rule applies to CFETotMntPagar just below.
			if ( AV23SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmontonf > Convert.ToDecimal( 0 ) )
			{
				A73CFETotMntNaoFaturavel = (decimal)(AV23SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmontonf*-1);
			}
			else
			{
				A73CFETotMntNaoFaturavel = AV23SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmontonf;
			}
			// CFETotMntGrid always gets the same value as CFETotMntPagar, after the same sign
			// rule.
			if ( AV23SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntpagar > Convert.ToDecimal( 0 ) )
			{
				A74CFETotMntPagar = (decimal)(AV23SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntpagar*-1);
				A1627CFETotMntGrid = (decimal)(AV23SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntpagar*-1);
				n1627CFETotMntGrid = false;
			}
			else
			{
				A74CFETotMntPagar = AV23SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntpagar;
				A1627CFETotMntGrid = AV23SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntpagar;
				n1627CFETotMntGrid = false;
			}
			A446CFEEmpRuc = AV12EmpRuc;
			// CFEEmpCodDGISucursal comes from the envelope's header, so all CFEs of one run share
			// it.
			A447CFEEmpCodDGISucursal = AV15SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcoddgisucursal;
			A452CFEIDEmissor = AV28CFEIDEmissor;
			// Fixed values for every row created here: CFEStatusAcuse 5, CFEOrigem 3,
			// CFEWebSincronizar false, one send attempt, CFEMndEncriptar "N" and a fiscal credit
			// total of 0.
			A453CFEStatusAcuse = 5;
			A812CFEOrigem = 3;
			A998CFEWebSincronizar = false;
			// The change timestamp equals the processing and inclusion timestamps of the same run.
			A1065CFEFchHorCambiado = AV29DataHoraAgora;
			n1065CFEFchHorCambiado = false;
			A1082CFETpoOperacion = AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetpooperacion;
			A1327CFEEnvIntentos = 1;
			n1327CFEEnvIntentos = false;
			A1108CFEMndEncriptar = "N";
			n1108CFEMndEncriptar = false;
			A1189CFETotMntCreditoFiscal = 0;
			n1189CFETotMntCreditoFiscal = false;
			/* Using cursor P01IU5 */
			pr_default.execute(3, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, n854CFEImpresora, A854CFEImpresora, n855CFEImp, A855CFEImp, n858CFEImpCantidad, A858CFEImpCantidad, A446CFEEmpRuc, A447CFEEmpCodDGISucursal, A29CFEStatus, n986CFENSU, A986CFENSU, A480CFEProcessamento, A30CAESeq, n523FxaCodigo, A523FxaCodigo, A32CFEDatEmiss, A33CFEPerDesde, A34CFEPerHasta, A35CFEMntBruto, A37CFEDtaVencimento, A38CFETipTranslado, n953CFEExpClaVenta, A953CFEExpClaVenta, n954CFEExpModVenta, A954CFEExpModVenta, n955CFEExpViaTransporte, A955CFEExpViaTransporte, A39CFEEmiRazSocial, A40CFEEmiNomComercial, A41CFEEmiGiroEmis, A42CFEEmiTelefone, A243CFEEmiTelefone2, A43CFEEmiEmail, A44CFEEmiNomSucursal, A45CFEEmiDomFiscal, A46CFEEmiCidade, A47CFEEmiDepartamento, A568CFERcpCodDorraVia, n48CFERcpTipDoc, A48CFERcpTipDoc, n990CFERcpTipDocDsc, A990CFERcpTipDocDsc, n49CFERcpCodPais, A49CFERcpCodPais, n50CFERcpNroDocumento, A50CFERcpNroDocumento, A51CFERcpRazSocial, A52CFERcpEndereco, A53CFERcpCidade, A54CFERcpDepartamento, A55CFERcpCodPostal, A56CFERcpEmail, n898CFERcpInfoAdicional, A898CFERcpInfoAdicional, n912CFERcpEndPais, A912CFERcpEndPais, n922CFERcpEndDstEntrega, A922CFERcpEndDstEntrega, A57CFETotTipMoeda, A58CFETotTipCambio, A73CFETotMntNaoFaturavel, A74CFETotMntPagar, A386CFEAdenda, A435CFEEfectivo, A436CFEPesoTotal, A437CFECambio, A452CFEIDEmissor, A453CFEStatusAcuse, A812CFEOrigem, n813CFECAEFxaApelido, A813CFECAEFxaApelido, n866CFEImpFormato, A866CFEImpFormato, n919CFEIdCompra, A919CFEIdCompra, n976CFEEmlArchivos, A976CFEEmlArchivos, A998CFEWebSincronizar, n1065CFEFchHorCambiado, A1065CFEFchHorCambiado, A1082CFETpoOperacion, n1108CFEMndEncriptar, A1108CFEMndEncriptar, n1146CFEDatProcesamiento, A1146CFEDatProcesamiento, n1147CFETpoNumeracion, A1147CFETpoNumeracion, n1188CFEEmiInfAdicional, A1188CFEEmiInfAdicional, n1189CFETotMntCreditoFiscal, A1189CFETotMntCreditoFiscal, n1190CFEInfAdicional, A1190CFEInfAdicional, n1176CFEIdCompraApodo, A1176CFEIdCompraApodo, n1327CFEEnvIntentos, A1327CFEEnvIntentos, n1362CFEUsrNome, A1362CFEUsrNome, n1376CFEAdendaImagen, A1376CFEAdendaImagen, n1358CFEUsrCodigo, A1358CFEUsrCodigo, n1502CFEEmpContriExonerado, A1502CFEEmpContriExonerado, n1503CFEEmpNormaExoneracion, A1503CFEEmpNormaExoneracion, n1504CFESecretoProfesional, A1504CFESecretoProfesional, n1508CFEIvaAlDia, A1508CFEIvaAlDia, n1627CFETotMntGrid, A1627CFETotMntGrid, n1628CFECobranzaPropia, A1628CFECobranzaPropia, n1632CFEPagoCuentaTerceros, A1632CFEPagoCuentaTerceros, A1927CFEDatInclusao});
			// Cursor 3 is the TCFE001 INSERT. Its parameter array lists each nullable column as
			// flag then value, in the order that getParameters case 3 reads, so changing a column
			// means editing both places together.
			pr_default.close(3);
			// Marks TCFE001 as changed in the smart cache after the insert.
			pr_default.SmartCacheProvider.SetUpdated("TCFE001");
			// Status 1 after the insert sets Gx_err to 1 and the GXM_noupdate message. Neither
			// reaches the out error code, and the routine still goes on to items and reference.
			if ( (pr_default.getStatus(3) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// Items and reference follow the header so that they carry the same four key values.
			S121 ();
			if (returnInSub) return;
			S131 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Inserts one TCFE001Itens row per detail entry of the current CFE, keyed by the header
		/// key plus a sequence that restarts for each CFE: three details get 1, 2 and 3. An empty
		/// detail list inserts nothing.
		/// </summary>
		protected void S121( )
		{
			/* 'LOADCFEITEM' Routine */
			returnInSub = false;
			AV32CFEIteSeq = 0;
			AV59GXV2 = 1;
			while ( AV59GXV2 <= AV23SDTEnvioCFE_CFE.gxTpr_Detalle.Count )
			{
				AV31SDTEnvioCFE_Detale_Item = ((SdtSDTEnvioCFE_CFEItem_Item)AV23SDTEnvioCFE_CFE.gxTpr_Detalle.Item(AV59GXV2));
				// The sequence is a short counted here; it is not read from the detail entry.
				AV32CFEIteSeq = (short)(AV32CFEIteSeq+1);
				A1EmpCodigo = AV8EmpCodigo;
				A26CFEtipo = AV11CFETipo;
				A27CFESerie = AV10CFESerie;
				A28CFENumero = AV9CFENumero;
				A78CFEIteSeq = AV32CFEIteSeq;
				// CFEIteIndFaturacao is written as the constant 7 for every item.
				A79CFEIteIndFaturacao = 7;
				A80CFEIteAgeResponsavel = AV31SDTEnvioCFE_Detale_Item.gxTpr_Iteindagenteresp;
				A81CFEIteNome = AV31SDTEnvioCFE_Detale_Item.gxTpr_Itenomitem;
				A82CFEIteDescricao = AV31SDTEnvioCFE_Detale_Item.gxTpr_Itedscitem;
				A83CFEIteQuantidade = AV31SDTEnvioCFE_Detale_Item.gxTpr_Itecantidad;
				A1186CFEIteQtdDecimais = AV31SDTEnvioCFE_Detale_Item.gxTpr_Iteqtddecimais;
				A84CFEIteUniMedida = AV31SDTEnvioCFE_Detale_Item.gxTpr_Iteunimed;
				A85CFEIteValUnitario = AV31SDTEnvioCFE_Detale_Item.gxTpr_Itepreciounitario;
				n85CFEIteValUnitario = false;
				A90CFEIteValItem = AV31SDTEnvioCFE_Detale_Item.gxTpr_Itemontoitem;
				A86CFEItePercDesconto = AV31SDTEnvioCFE_Detale_Item.gxTpr_Itedescuentopct;
				A87CFEIteValDesconto = AV31SDTEnvioCFE_Detale_Item.gxTpr_Itedescuentomonto;
				// CFEIteNCM and CFEIteValUnitario have their n-flags cleared, so both are always
				// sent as values.
				A2011CFEIteNCM = AV31SDTEnvioCFE_Detale_Item.gxTpr_Itencm;
				n2011CFEIteNCM = false;
				// The item date is the full run timestamp, time included.
				A1928CFEIteDatEmiss = AV29DataHoraAgora;
				/* Using cursor P01IU6 */
				pr_default.execute(4, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, A79CFEIteIndFaturacao, A80CFEIteAgeResponsavel, A81CFEIteNome, A82CFEIteDescricao, A83CFEIteQuantidade, A84CFEIteUniMedida, n85CFEIteValUnitario, A85CFEIteValUnitario, A86CFEItePercDesconto, A87CFEIteValDesconto, A90CFEIteValItem, A1186CFEIteQtdDecimais, A1928CFEIteDatEmiss, n2011CFEIteNCM, A2011CFEIteNCM});
				pr_default.close(4);
				// Marks TCFE001Itens as changed in the smart cache after each item insert.
				pr_default.SmartCacheProvider.SetUpdated("TCFE001Itens");
				// A failed item insert only sets Gx_err and its message; the loop goes on with the
				// next detail.
				if ( (pr_default.getStatus(4) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				AV59GXV2 = (int)(AV59GXV2+1);
			}
		}

		/// <summary>
		/// Writes one TCFE001Refer row with sequence 1, pointing from the new CFE to the document
		/// given as input. Amount, currency and exchange rate come from Item(1), the first entry of
		/// the CFE's 1-based Referencia collection. Afterwards it records message 705 through
		/// pcfe005.
		/// </summary>
		protected void S131( )
		{
			/* 'LOADCFEREFERENCIA' Routine */
			returnInSub = false;
			A1EmpCodigo = AV8EmpCodigo;
			A26CFEtipo = AV11CFETipo;
			A27CFESerie = AV10CFESerie;
			A28CFENumero = AV9CFENumero;
			A122CFERefSeq = (short)(1);
			// The referenced type, series and number are the procedure's inputs, so every CFE
			// created in a run points to that same document.
			A124CFERefTipDoc = AV36pCFETipo;
			A125CFERefSerie = AV37pCFESerie;
			A126CFERefNro = AV38pCFENumero;
			// The reference date is the run timestamp with its time cut to midnight, so a run at
			// 14:35 stores 00:00 of the same day.
			A128CFERefData = DateTimeUtil.ResetTime( AV29DataHoraAgora ) ;
			// The reason text is the fixed string "Cobranza Própria" for every reference row
			// written here.
			A127CFERefMotivo = "Cobranza Própria";
			A2380CFERefMonto = ((SdtSDTEnvioCFE_CFEItem_ReferenciaItem)AV23SDTEnvioCFE_CFE.gxTpr_Referencia.Item(1)).gxTpr_Refmontoref;
			n2380CFERefMonto = false;
			A2379CFERefTpoMoneda = ((SdtSDTEnvioCFE_CFEItem_ReferenciaItem)AV23SDTEnvioCFE_CFE.gxTpr_Referencia.Item(1)).gxTpr_Reftpomonedaref;
			n2379CFERefTpoMoneda = false;
			A2381CFERefTipCambio = ((SdtSDTEnvioCFE_CFEItem_ReferenciaItem)AV23SDTEnvioCFE_CFE.gxTpr_Referencia.Item(1)).gxTpr_Reftipcambioref;
			n2381CFERefTipCambio = false;
			/* Using cursor P01IU7 */
			pr_default.execute(5, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A122CFERefSeq, A124CFERefTipDoc, A125CFERefSerie, A126CFERefNro, A127CFERefMotivo, A128CFERefData, n2379CFERefTpoMoneda, A2379CFERefTpoMoneda, n2380CFERefMonto, A2380CFERefMonto, n2381CFERefTipCambio, A2381CFERefTipCambio});
			pr_default.close(5);
			pr_default.SmartCacheProvider.SetUpdated("TCFE001Refer");
			// As with header and items, a status of 1 sets only Gx_err and its message; the log
			// step below still runs.
			if ( (pr_default.getStatus(5) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// The text that pcfe025 returns for code 705 is used as a format string, filled with
			// the domain description of the new CFE type, the trimmed series and the number
			// formatted to width 7 and trimmed, so 123 gives "123".
			AV45AuxErrorCode = 705;
			GXt_char2 = AV44AuxErrorDsc;
			new pcfe025(context ).execute(  AV45AuxErrorCode,  0, out  GXt_char2) ;
			AV44AuxErrorDsc = GXt_char2;
			AV44AuxErrorDsc = StringUtil.Format( AV44AuxErrorDsc, gxdomaintpcomprovante.getDescription(context,(short)AV11CFETipo), StringUtil.Trim( AV10CFESerie), StringUtil.Trim( StringUtil.Str( (decimal)(AV9CFENumero), 7, 0)), "", "", "", "", "", "");
			// pcfe005 receives the input type AV36pCFETipo together with the new CFE's series and
			// number, the program name "PCFE174", code 705 and the formatted text.
			new pcfe005(context ).execute(  AV8EmpCodigo,  AV36pCFETipo,  AV10CFESerie,  AV9CFENumero,  "",  "",  "",  AV60Pgmname,  2,  1,  AV45AuxErrorCode,  AV44AuxErrorDsc,  3) ;
		}

		/// <summary>
		/// Runs once after the commit. It gets a hash from pnuc292, returns it through AV42HashCFE
		/// and stores three session entries under keys built from it: "isDigitando" plus hash set
		/// to "true", the serialized SDTDig001Saida, and the serialized SDTDIG006Entrada.
		/// </summary>
		protected void S141( )
		{
			/* 'LOADTELADIGITACAO' Routine */
			returnInSub = false;
			AV43SDTDig001Saida = new SdtSDTDig001Saida(context);
			// Type, series and number here are those left by the last CFE of the loop, or 0, ""
			// and 0 when the envelope held no CFE.
			AV43SDTDig001Saida.gxTpr_Cfenumero = AV9CFENumero;
			AV43SDTDig001Saida.gxTpr_Cfeserie = AV10CFESerie;
			AV43SDTDig001Saida.gxTpr_Cfetipo = AV11CFETipo;
			AV43SDTDig001Saida.gxTpr_Empcodigo = AV8EmpCodigo;
			AV43SDTDig001Saida.gxTpr_Empruc = AV12EmpRuc;
			GXt_char2 = AV42HashCFE;
			new pnuc292(context ).execute( out  GXt_char2) ;
			AV42HashCFE = GXt_char2;
			// With a hash of "h1", the keys are "isDigitandoh1", "Digitacao_SDTDig001Saida_h1" and
			// "Digitacao_SDTDIG006Entrada_h1".
			AV39sessionIsDigitando = "isDigitando" + AV42HashCFE;
			AV40WebSession.Set(AV39sessionIsDigitando, "true");
			AV41SessionDig001Saida = "Digitacao_SDTDig001Saida_" + AV42HashCFE;
			AV40WebSession.Set(AV41SessionDig001Saida, AV43SDTDig001Saida.ToXml(false, true, "", ""));
			AV51SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida = AV43SDTDig001Saida;
			AV51SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig002saida = AV53SDTDIG002Saida;
			AV52auxSDTDIG002Saida = new SdtSDTDIG002Saida(context);
			/* Using cursor P01IU8 */
			pr_default.execute(6, new Object[] {AV8EmpCodigo, AV36pCFETipo, AV37pCFESerie, AV38pCFENumero});
			while ( (pr_default.getStatus(6) != 101) )
			{
				A28CFENumero = P01IU8_A28CFENumero[0];
				A27CFESerie = P01IU8_A27CFESerie[0];
				A26CFEtipo = P01IU8_A26CFEtipo[0];
				A1EmpCodigo = P01IU8_A1EmpCodigo[0];
				A32CFEDatEmiss = P01IU8_A32CFEDatEmiss[0];
				A51CFERcpRazSocial = P01IU8_A51CFERcpRazSocial[0];
				A29CFEStatus = P01IU8_A29CFEStatus[0];
				A1443CFETpoAnulacao = P01IU8_A1443CFETpoAnulacao[0];
				n1443CFETpoAnulacao = P01IU8_n1443CFETpoAnulacao[0];
				A74CFETotMntPagar = P01IU8_A74CFETotMntPagar[0];
				A986CFENSU = P01IU8_A986CFENSU[0];
				n986CFENSU = P01IU8_n986CFENSU[0];
				AV54auxSDTDIG002Saida_item = new SdtSDTDIG002Saida_CFEsItem(context);
				AV54auxSDTDIG002Saida_item.gxTpr_Empcodigo = AV8EmpCodigo;
				AV54auxSDTDIG002Saida_item.gxTpr_Cfedatemiss = A32CFEDatEmiss;
				AV54auxSDTDIG002Saida_item.gxTpr_Cfenumero = A28CFENumero;
				AV54auxSDTDIG002Saida_item.gxTpr_Cfercprazsocial = A51CFERcpRazSocial;
				AV54auxSDTDIG002Saida_item.gxTpr_Cfeserie = A27CFESerie;
				AV54auxSDTDIG002Saida_item.gxTpr_Cfestatus = A29CFEStatus;
				AV54auxSDTDIG002Saida_item.gxTpr_Cfetpoanulacao = A1443CFETpoAnulacao;
				AV54auxSDTDIG002Saida_item.gxTpr_Cfetipo = A26CFEtipo;
				// The payable total follows the same non-positive rule as the header, so 80.00
				// becomes -80.00.
				if ( A74CFETotMntPagar > Convert.ToDecimal( 0 ) )
				{
					AV54auxSDTDIG002Saida_item.gxTpr_Cfetotmntpagar = (decimal)(A74CFETotMntPagar*-1);
				}
				else
				{
					AV54auxSDTDIG002Saida_item.gxTpr_Cfetotmntpagar = A74CFETotMntPagar;
				}
				AV54auxSDTDIG002Saida_item.gxTpr_Origemcomprovante = "E";
				AV54auxSDTDIG002Saida_item.gxTpr_Selecionado = true;
				AV52auxSDTDIG002Saida.gxTpr_Cfes.Add(AV54auxSDTDIG002Saida_item, 0);
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(6);
			// A new SdtSDTDIG006Entrada object is created here, and only its DIG002 list is set
			// before it is serialized into the session.
			AV51SDTDIG006Entrada = new SdtSDTDIG006Entrada(context);
			AV51SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig002saida = AV52auxSDTDIG002Saida;
			AV50SessionDIG006 = "Digitacao_SDTDIG006Entrada_" + AV42HashCFE;
			AV40WebSession.Set(AV50SessionDIG006, AV51SDTDIG006Entrada.ToXml(false, true, "", ""));
		}

		/// <summary>
		/// Closes the cursors, closes the connections only for a standalone instance, then calls
		/// ExitApp. ExecutePrivate calls it on every path out.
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
		/// Resets working fields and allocates the one-element buffer arrays that the provider
		/// fills on each fetch. The arrays passed to the provider must follow the buf order used in
		/// getResults for cursors 0, 1, 2 and 6. The empty lists stand for the three INSERT
		/// cursors, which return no rows.
		/// </summary>
		public override void initialize( )
		{
			AV42HashCFE = "";
			AV35ErrorDsc = "";
			AV29DataHoraAgora = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV46VariaveisGlobais = new SdtVariaveisGlobais(context);
			AV47CFEUsrNome = "";
			AV15SDTEnvioCFE = new SdtSDTEnvioCFE(context);
			P01IU2_A156EmpRuc = new string[] {""} ;
			P01IU2_A1EmpCodigo = new long[1] ;
			P01IU2_A840EmpImpTipo = new short[1] ;
			P01IU2_n840EmpImpTipo = new bool[] {false} ;
			P01IU2_A1199EmpEmiInfAdicional = new string[] {""} ;
			P01IU2_n1199EmpEmiInfAdicional = new bool[] {false} ;
			P01IU2_A1269EmpSucEmlImpressao = new string[] {""} ;
			P01IU2_n1269EmpSucEmlImpressao = new bool[] {false} ;
			P01IU2_A864EmpBase64PDF = new string[] {""} ;
			P01IU2_n864EmpBase64PDF = new bool[] {false} ;
			P01IU2_A1507EmpIvaAlDia = new string[] {""} ;
			P01IU2_n1507EmpIvaAlDia = new bool[] {false} ;
			A156EmpRuc = "";
			A1199EmpEmiInfAdicional = "";
			A1269EmpSucEmlImpressao = "";
			A864EmpBase64PDF = "";
			A1507EmpIvaAlDia = "";
			OV16EmpIvaAlDia = "";
			// Defaults that stay in force when the company lookups find no row: "S" for the
			// CFEIvaAlDia fallback, "N" for Base64PDF and "N" for EmpContriExonerado.
			AV16EmpIvaAlDia = "S";
			OV17EmpBase64PDF = "";
			AV17EmpBase64PDF = "N";
			AV19EmpEmiInfAdicional = "";
			AV18EmpSucEmlImpressao = "";
			P01IU3_A156EmpRuc = new string[] {""} ;
			P01IU3_A1500EmpContriExonerado = new string[] {""} ;
			P01IU3_n1500EmpContriExonerado = new bool[] {false} ;
			P01IU3_A1501EmpNormaExoneracion = new string[] {""} ;
			P01IU3_n1501EmpNormaExoneracion = new bool[] {false} ;
			A1500EmpContriExonerado = "";
			A1501EmpNormaExoneracion = "";
			OV21EmpContriExonerado = "";
			AV21EmpContriExonerado = "N";
			AV22EmpNormaExoneracion = "";
			AV23SDTEnvioCFE_CFE = new SdtSDTEnvioCFE_CFEItem(context);
			AV10CFESerie = "";
			P01IU4_A30CAESeq = new long[1] ;
			P01IU4_A1692CAETipoCAEEspecial = new short[1] ;
			P01IU4_n1692CAETipoCAEEspecial = new bool[] {false} ;
			AV49CAETipoCAEEspecial = "";
			// The context's web session, which the CAEEspecial step and S141 write to.
			AV40WebSession = context.GetSession();
			AV44AuxErrorDsc = "";
			OV30CFESecretoProfesional = "";
			// Starting value of the secret-profesional field before pcfe145 overwrites it for each
			// CFE.
			AV30CFESecretoProfesional = "0";
			A27CFESerie = "";
			A1146CFEDatProcesamiento = (DateTime)(DateTime.MinValue);
			A1927CFEDatInclusao = (DateTime)(DateTime.MinValue);
			A32CFEDatEmiss = DateTime.MinValue;
			A33CFEPerDesde = DateTime.MinValue;
			A34CFEPerHasta = DateTime.MinValue;
			A37CFEDtaVencimento = DateTime.MinValue;
			A386CFEAdenda = "";
			A1376CFEAdendaImagen = "";
			A813CFECAEFxaApelido = "";
			A919CFEIdCompra = "";
			A1176CFEIdCompraApodo = "";
			A953CFEExpClaVenta = "";
			A855CFEImp = "";
			A854CFEImpresora = "";
			A1190CFEInfAdicional = "";
			A1362CFEUsrNome = "";
			A1504CFESecretoProfesional = "";
			A1508CFEIvaAlDia = "";
			A39CFEEmiRazSocial = "";
			A40CFEEmiNomComercial = "";
			A41CFEEmiGiroEmis = "";
			A42CFEEmiTelefone = "";
			A243CFEEmiTelefone2 = "";
			A43CFEEmiEmail = "";
			A44CFEEmiNomSucursal = "";
			A45CFEEmiDomFiscal = "";
			A46CFEEmiCidade = "";
			A47CFEEmiDepartamento = "";
			A1188CFEEmiInfAdicional = "";
			A1502CFEEmpContriExonerado = "";
			A1503CFEEmpNormaExoneracion = "";
			A990CFERcpTipDocDsc = "";
			A49CFERcpCodPais = "";
			A50CFERcpNroDocumento = "";
			A51CFERcpRazSocial = "";
			A52CFERcpEndereco = "";
			A53CFERcpCidade = "";
			A54CFERcpDepartamento = "";
			A56CFERcpEmail = "";
			A898CFERcpInfoAdicional = "";
			A912CFERcpEndPais = "";
			A922CFERcpEndDstEntrega = "";
			A57CFETotTipMoeda = "";
			A446CFEEmpRuc = "";
			A1065CFEFchHorCambiado = (DateTime)(DateTime.MinValue);
			A1108CFEMndEncriptar = "";
			Gx_emsg = "";
			AV31SDTEnvioCFE_Detale_Item = new SdtSDTEnvioCFE_CFEItem_Item(context);
			A80CFEIteAgeResponsavel = "";
			A81CFEIteNome = "";
			A82CFEIteDescricao = "";
			A84CFEIteUniMedida = "";
			A2011CFEIteNCM = "";
			A1928CFEIteDatEmiss = (DateTime)(DateTime.MinValue);
			A125CFERefSerie = "";
			A128CFERefData = DateTime.MinValue;
			A127CFERefMotivo = "";
			A2379CFERefTpoMoneda = "";
			AV60Pgmname = "";
			AV43SDTDig001Saida = new SdtSDTDig001Saida(context);
			GXt_char2 = "";
			AV39sessionIsDigitando = "";
			AV41SessionDig001Saida = "";
			AV51SDTDIG006Entrada = new SdtSDTDIG006Entrada(context);
			AV53SDTDIG002Saida = new SdtSDTDIG002Saida(context);
			AV52auxSDTDIG002Saida = new SdtSDTDIG002Saida(context);
			P01IU8_A28CFENumero = new int[1] ;
			P01IU8_A27CFESerie = new string[] {""} ;
			P01IU8_A26CFEtipo = new short[1] ;
			P01IU8_A1EmpCodigo = new long[1] ;
			P01IU8_A32CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
			P01IU8_A51CFERcpRazSocial = new string[] {""} ;
			P01IU8_A29CFEStatus = new short[1] ;
			P01IU8_A1443CFETpoAnulacao = new string[] {""} ;
			P01IU8_n1443CFETpoAnulacao = new bool[] {false} ;
			P01IU8_A74CFETotMntPagar = new decimal[1] ;
			P01IU8_A986CFENSU = new long[1] ;
			P01IU8_n986CFENSU = new bool[] {false} ;
			A1443CFETpoAnulacao = "";
			AV54auxSDTDIG002Saida_item = new SdtSDTDIG002Saida_CFEsItem(context);
			AV50SessionDIG006 = "";
			// Provider for the Logs store, built with no cursors.
			pr_logs = new DataStoreProvider(context, new pcfe174__logs(),
				new Object[][] {
				}
			);
			// Provider for the Default store; entry n of this list belongs to the cursor number n
			// used in execute, getStatus and close.
			pr_default = new DataStoreProvider(context, new pcfe174__default(),
				new Object[][] {
					new Object[] {
					P01IU2_A156EmpRuc, P01IU2_A1EmpCodigo, P01IU2_A840EmpImpTipo, P01IU2_n840EmpImpTipo, P01IU2_A1199EmpEmiInfAdicional, P01IU2_n1199EmpEmiInfAdicional, P01IU2_A1269EmpSucEmlImpressao, P01IU2_n1269EmpSucEmlImpressao, P01IU2_A864EmpBase64PDF, P01IU2_n864EmpBase64PDF, 
					P01IU2_A1507EmpIvaAlDia, P01IU2_n1507EmpIvaAlDia
					}
					, new Object[] {
					P01IU3_A156EmpRuc, P01IU3_A1500EmpContriExonerado, P01IU3_n1500EmpContriExonerado, P01IU3_A1501EmpNormaExoneracion, P01IU3_n1501EmpNormaExoneracion
					}
					, new Object[] {
					P01IU4_A30CAESeq, P01IU4_A1692CAETipoCAEEspecial, P01IU4_n1692CAETipoCAEEspecial
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P01IU8_A28CFENumero, P01IU8_A27CFESerie, P01IU8_A26CFEtipo, P01IU8_A1EmpCodigo, P01IU8_A32CFEDatEmiss, P01IU8_A51CFERcpRazSocial, P01IU8_A29CFEStatus, P01IU8_A1443CFETpoAnulacao, P01IU8_n1443CFETpoAnulacao, P01IU8_A74CFETotMntPagar, 
					P01IU8_A986CFENSU, P01IU8_n986CFENSU
					}
				}
			);
			// The program name that S131 passes to pcfe005.
			AV60Pgmname = "PCFE174";
			AV60Pgmname = "PCFE174";
		}

		/// <summary>
		/// Input type of the referenced document. It is also used as the reference type in S131, as
		/// a filter in cursor 6 and as an argument to pcfe005.
		/// </summary>
		private short AV36pCFETipo ;
		private short AV34ErrorCode ;
		private short A840EmpImpTipo ;
		private short AV20EmpImpTipo ;
		private short AV24CFEStatus ;
		/// <summary>
		/// Type of the CFE being created, taken from the envelope's IdDoc for each entry.
		/// </summary>
		private short AV11CFETipo ;
		private short A1692CAETipoCAEEspecial ;
		private short AV27CFETpoNumeracion ;
		private short A26CFEtipo ;
		private short A29CFEStatus ;
		private short A1147CFETpoNumeracion ;
		private short A480CFEProcessamento ;
		private short A35CFEMntBruto ;
		private short A38CFETipTranslado ;
		private short A866CFEImpFormato ;
		private short A954CFEExpModVenta ;
		private short A955CFEExpViaTransporte ;
		private short A858CFEImpCantidad ;
		private short A1632CFEPagoCuentaTerceros ;
		private short A1628CFECobranzaPropia ;
		private short A48CFERcpTipDoc ;
		private short A976CFEEmlArchivos ;
		private short A447CFEEmpCodDGISucursal ;
		private short A453CFEStatusAcuse ;
		private short A812CFEOrigem ;
		private short A1082CFETpoOperacion ;
		private short AV32CFEIteSeq ;
		private short A78CFEIteSeq ;
		private short A79CFEIteIndFaturacao ;
		private short A1186CFEIteQtdDecimais ;
		private short A122CFERefSeq ;
		private short A124CFERefTipDoc ;
		private short AV45AuxErrorCode ;
		private int AV38pCFENumero ;
		/// <summary>
		/// 1-based index over the envelope's CFE collection.
		/// </summary>
		private int AV57GXV1 ;
		/// <summary>
		/// Number assigned by pcae001 for the current CFE; reset to 0 before each call.
		/// </summary>
		private int AV9CFENumero ;
		private int GX_INS142 ;
		private int A28CFENumero ;
		private int A55CFERcpCodPostal ;
		/// <summary>
		/// 1-based index over the current CFE's detail entries in S121.
		/// </summary>
		private int AV59GXV2 ;
		private int GX_INS144 ;
		private int GX_INS152 ;
		private int A126CFERefNro ;
		private long AV8EmpCodigo ;
		private long AV48CFEUsrCodigo ;
		private long AV13CadRcpCodigo ;
		private long A1EmpCodigo ;
		private long A30CAESeq ;
		private long AV25CaeSeq ;
		private long AV26FxaCodigo ;
		private long AV28CFEIDEmissor ;
		private long A986CFENSU ;
		private long GXt_int3 ;
		private long A523FxaCodigo ;
		private long A1358CFEUsrCodigo ;
		private long A568CFERcpCodDorraVia ;
		private long A452CFEIDEmissor ;
		private long A1327CFEEnvIntentos ;
		private decimal A437CFECambio ;
		private decimal A435CFEEfectivo ;
		private decimal A436CFEPesoTotal ;
		private decimal A58CFETotTipCambio ;
		private decimal A73CFETotMntNaoFaturavel ;
		private decimal A74CFETotMntPagar ;
		private decimal A1627CFETotMntGrid ;
		private decimal A1189CFETotMntCreditoFiscal ;
		private decimal A83CFEIteQuantidade ;
		private decimal A85CFEIteValUnitario ;
		private decimal A90CFEIteValItem ;
		private decimal A86CFEItePercDesconto ;
		private decimal A87CFEIteValDesconto ;
		private decimal A2380CFERefMonto ;
		private decimal A2381CFERefTipCambio ;
		private string AV12EmpRuc ;
		private string A156EmpRuc ;
		private string A49CFERcpCodPais ;
		private string AV16EmpIvaAlDia ;
		private string AV17EmpBase64PDF ;
		private string AV21EmpContriExonerado ;
		/// <summary>
		/// Series assigned by pcae001 for the current CFE; reset to "" before each call.
		/// </summary>
		private string AV10CFESerie ;
		private string AV30CFESecretoProfesional ;
		private string A27CFESerie ;
		private string A1508CFEIvaAlDia ;
		private string AV60Pgmname ;
		private bool n840EmpImpTipo ;
		private bool n1199EmpEmiInfAdicional ;
		private bool n1269EmpSucEmlImpressao ;
		private bool n864EmpBase64PDF ;
		private bool n1507EmpIvaAlDia ;
		private bool n1500EmpContriExonerado ;
		private bool n1501EmpNormaExoneracion ;
		private bool n1692CAETipoCAEEspecial ;
		/// <summary>
		/// Cleared at the start of each S-routine and checked by its caller right after the call.
		/// </summary>
		private bool returnInSub ;
		private bool n1146CFEDatProcesamiento ;
		private bool n1147CFETpoNumeracion ;
		private bool n986CFENSU ;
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
		private bool n1362CFEUsrNome ;
		private bool n1358CFEUsrCodigo ;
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
		private bool n1627CFETotMntGrid ;
		private bool A998CFEWebSincronizar ;
		private bool n1065CFEFchHorCambiado ;
		private bool n1327CFEEnvIntentos ;
		private bool n1108CFEMndEncriptar ;
		private bool n1189CFETotMntCreditoFiscal ;
		private bool n85CFEIteValUnitario ;
		private bool n2011CFEIteNCM ;
		private bool n2380CFERefMonto ;
		private bool n2379CFERefTpoMoneda ;
		private bool n2381CFERefTipCambio ;
		private bool n1443CFETpoAnulacao ;
		private string A386CFEAdenda ;
		private string A1376CFEAdendaImagen ;
		private string AV37pCFESerie ;
		/// <summary>
		/// Hash returned to the caller, filled only in S141 and used in the session keys.
		/// </summary>
		private string AV42HashCFE ;
		private string AV35ErrorDsc ;
		private string AV47CFEUsrNome ;
		private string A1199EmpEmiInfAdicional ;
		private string A1269EmpSucEmlImpressao ;
		private string A864EmpBase64PDF ;
		private string A1507EmpIvaAlDia ;
		private string OV16EmpIvaAlDia ;
		private string OV17EmpBase64PDF ;
		private string AV19EmpEmiInfAdicional ;
		private string AV18EmpSucEmlImpressao ;
		private string A1500EmpContriExonerado ;
		private string A1501EmpNormaExoneracion ;
		private string OV21EmpContriExonerado ;
		private string AV22EmpNormaExoneracion ;
		private string AV49CAETipoCAEEspecial ;
		private string AV44AuxErrorDsc ;
		private string OV30CFESecretoProfesional ;
		private string A813CFECAEFxaApelido ;
		private string A919CFEIdCompra ;
		private string A1176CFEIdCompraApodo ;
		private string A953CFEExpClaVenta ;
		private string A855CFEImp ;
		private string A854CFEImpresora ;
		private string A1190CFEInfAdicional ;
		private string A1362CFEUsrNome ;
		private string A1504CFESecretoProfesional ;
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
		private string A57CFETotTipMoeda ;
		private string A446CFEEmpRuc ;
		private string A1108CFEMndEncriptar ;
		private string Gx_emsg ;
		private string A80CFEIteAgeResponsavel ;
		private string A81CFEIteNome ;
		private string A82CFEIteDescricao ;
		private string A84CFEIteUniMedida ;
		private string A2011CFEIteNCM ;
		private string A125CFERefSerie ;
		private string A127CFERefMotivo ;
		private string A2379CFERefTpoMoneda ;
		/// <summary>
		/// Scratch value for out string arguments: the results of pcfe025, pcfe145 and pnuc292 all
		/// pass through it before being copied.
		/// </summary>
		private string GXt_char2 ;
		private string AV39sessionIsDigitando ;
		private string AV41SessionDig001Saida ;
		private string A1443CFETpoAnulacao ;
		private string AV50SessionDIG006 ;
		/// <summary>
		/// The run's single timestamp from pnuc140, shared by all rows written in one run.
		/// </summary>
		private DateTime AV29DataHoraAgora ;
		private DateTime GXt_dtime1 ;
		private DateTime A1146CFEDatProcesamiento ;
		private DateTime A1927CFEDatInclusao ;
		private DateTime A1065CFEFchHorCambiado ;
		private DateTime A1928CFEIteDatEmiss ;
		private DateTime A32CFEDatEmiss ;
		private DateTime A33CFEPerDesde ;
		private DateTime A34CFEPerHasta ;
		private DateTime A37CFEDtaVencimento ;
		private DateTime A128CFERefData ;
		private IGxSession AV40WebSession ;
		private IGxDataStore dsLogs;
		private IGxDataStore dsDefault;
		private SdtVariaveisGlobais AV46VariaveisGlobais ;
		private SdtSDTEnvioCFE AV15SDTEnvioCFE ;
		/// <summary>
		/// Provider for the Default store; every cursor in this class runs through it.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private string[] P01IU2_A156EmpRuc ;
		private long[] P01IU2_A1EmpCodigo ;
		private short[] P01IU2_A840EmpImpTipo ;
		private bool[] P01IU2_n840EmpImpTipo ;
		private string[] P01IU2_A1199EmpEmiInfAdicional ;
		private bool[] P01IU2_n1199EmpEmiInfAdicional ;
		private string[] P01IU2_A1269EmpSucEmlImpressao ;
		private bool[] P01IU2_n1269EmpSucEmlImpressao ;
		private string[] P01IU2_A864EmpBase64PDF ;
		private bool[] P01IU2_n864EmpBase64PDF ;
		private string[] P01IU2_A1507EmpIvaAlDia ;
		private bool[] P01IU2_n1507EmpIvaAlDia ;
		private string[] P01IU3_A156EmpRuc ;
		private string[] P01IU3_A1500EmpContriExonerado ;
		private bool[] P01IU3_n1500EmpContriExonerado ;
		private string[] P01IU3_A1501EmpNormaExoneracion ;
		private bool[] P01IU3_n1501EmpNormaExoneracion ;
		/// <summary>
		/// Envelope entry currently being processed; S111, S121 and S131 read all their CFE data
		/// from it.
		/// </summary>
		private SdtSDTEnvioCFE_CFEItem AV23SDTEnvioCFE_CFE ;
		private long[] P01IU4_A30CAESeq ;
		private short[] P01IU4_A1692CAETipoCAEEspecial ;
		private bool[] P01IU4_n1692CAETipoCAEEspecial ;
		private SdtSDTEnvioCFE_CFEItem_Item AV31SDTEnvioCFE_Detale_Item ;
		private SdtSDTDig001Saida AV43SDTDig001Saida ;
		private SdtSDTDIG006Entrada AV51SDTDIG006Entrada ;
		private SdtSDTDIG002Saida AV53SDTDIG002Saida ;
		private SdtSDTDIG002Saida AV52auxSDTDIG002Saida ;
		private int[] P01IU8_A28CFENumero ;
		private string[] P01IU8_A27CFESerie ;
		private short[] P01IU8_A26CFEtipo ;
		private long[] P01IU8_A1EmpCodigo ;
		private DateTime[] P01IU8_A32CFEDatEmiss ;
		private string[] P01IU8_A51CFERcpRazSocial ;
		private short[] P01IU8_A29CFEStatus ;
		private string[] P01IU8_A1443CFETpoAnulacao ;
		private bool[] P01IU8_n1443CFETpoAnulacao ;
		private decimal[] P01IU8_A74CFETotMntPagar ;
		private long[] P01IU8_A986CFENSU ;
		private bool[] P01IU8_n986CFENSU ;
		private SdtSDTDIG002Saida_CFEsItem AV54auxSDTDIG002Saida_item ;
		private string aP5_HashCFE ;
		private short aP6_ErrorCode ;
		/// <summary>
		/// Out target that executeUdp hands to execute for the error text.
		/// </summary>
		private string aP7_ErrorDsc ;
		private IDataStoreProvider pr_logs ;
	}

	/// <summary>
	/// Helper for the Logs store with no cursors: getCursors returns an empty array, and the result
	/// and parameter hooks do nothing.
	/// </summary>
	public class pcfe174__logs : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		/// <summary>
		/// Built on first use and then shared through the static field by all instances of this
		/// helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 def = new CursorDef[] {
				 };
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public void getParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
		}

	}

	/// <summary>
	/// Holds the seven statements that pr_default runs. A statement's position in def and in
	/// getCursors is the number passed to execute, getStatus and close.
	/// </summary>
	public class pcfe174__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Cursors 0, 1, 2 and 6 are SELECTs read row by row; cursors 3, 4 and 5 are INSERTs,
			// so their result lists in initialize are empty.
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new UpdateCursor(def[3])
			,new UpdateCursor(def[4])
			,new UpdateCursor(def[5])
			,new ForEachCursor(def[6])
			};
		}

		/// <summary>
		/// Built once on first use and then shared by all instances, like the Logs helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 // P01IU2 and P01IU3 read TEmpresa by code and by RUC, P01IU4 reads TCAE by
				 // CAESeq, P01IU5 to P01IU7 insert header, item and reference rows, and P01IU8
				 // reads one TCFE001 row by its four key columns.
				 def = new CursorDef[] {
					  new CursorDef("P01IU2", "SELECT EmpRuc, EmpCodigo, EmpImpTipo, EmpEmiInfAdicional, EmpSucEmlImpressao, EmpBase64PDF, EmpIvaAlDia FROM TEmpresa WHERE EmpCodigo = ? ORDER BY EmpCodigo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, true,false )
					 ,new CursorDef("P01IU3", "SELECT EmpRuc, EmpContriExonerado, EmpNormaExoneracion FROM TEmpresa WHERE EmpRuc = ? ORDER BY EmpRuc ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, true,false )
					 ,new CursorDef("P01IU4", "SELECT CAESeq, CAETipoCAEEspecial FROM TCAE WHERE CAESeq = ? ORDER BY CAESeq ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, true,false )
					 ,new CursorDef("P01IU5", "INSERT INTO TCFE001(EmpCodigo, CFETipo, CFESerie, CFENumero, CFEImpresora, CFEImp, CFEImpCantidad, CFEEmpRuc, CFEEmpCodDGISucursal, CFEStatus, CFENSU, CFEProcessamento, CAESeq, FxaCodigo, CFEDatEmiss, CFEPerDesde, CFEPerHasta, CFEMntBruto, CFEDtaVencimento, CFETipTranslado, CFEExpClaVenta, CFEExpModVenta, CFEExpViaTransporte, CFEEmiRazSocial, CFEEmiNomComercial, CFEEmiGiroEmis, CFEEmiTelefone, CFEEmiTelefone2, CFEEmiEmail, CFEEmiNomSucursal, CFEEmiDomFiscal, CFEEmiCidade, CFEEmiDepartamento, CFERcpCodDorraVia, CFERcpTipDoc, CFERcpTipDocDsc, CFERcpCodPais, CFERcpNroDocumento, CFERcpRazSocial, CFERcpEndereco, CFERcpCidade, CFERcpDepartamento, CFERcpCodPostal, CFERcpEmail, CFERcpInfoAdicional, CFERcpEndPais, CFERcpEndDstEntrega, CFETotTipMoeda, CFETotTipCambio, CFETotMntNaoFaturavel, CFETotMntPagar, CFEAdenda, CFEEfectivo, CFEPesoTotal, CFECambio, CFEIDEmissor, CFEStatusAcuse, CFEOrigem, CFECAEFxaApelido, CFEImpFormato, CFEIdCompra, CFEEmlArchivos, CFEWebSincronizar, CFEFchHorCambiado, CFETpoOperacion, CFEMndEncriptar, CFEDatProcesamiento, CFETpoNumeracion, CFEEmiInfAdicional, CFETotMntCreditoFiscal, CFEInfAdicional, CFEIdCompraApodo, CFEEnvIntentos, CFEUsrNome, CFEAdendaImagen, CFEUsrCodigo, CFEEmpContriExonerado, CFEEmpNormaExoneracion, CFESecretoProfesional, CFEIvaAlDia, CFETotMntGrid, CFECobranzaPropia, CFEPagoCuentaTerceros, CFEDatInclusao) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK)
					 ,new CursorDef("P01IU6", "INSERT INTO TCFE001Itens(EmpCodigo, CFETipo, CFESerie, CFENumero, CFEIteSeq, CFEIteIndFaturacao, CFEIteAgeResponsavel, CFEIteNome, CFEIteDescricao, CFEIteQuantidade, CFEIteUniMedida, CFEIteValUnitario, CFEItePercDesconto, CFEIteValDesconto, CFEIteValItem, CFEIteQtdDecimais, CFEIteDatEmiss, CFEIteNCM) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK)
					 ,new CursorDef("P01IU7", "INSERT INTO TCFE001Refer(EmpCodigo, CFETipo, CFESerie, CFENumero, CFERefSeq, CFERefTipDoc, CFERefSerie, CFERefNro, CFERefMotivo, CFERefData, CFERefTpoMoneda, CFERefMonto, CFERefTipCambio) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK)
					 ,new CursorDef("P01IU8", "SELECT CFENumero, CFESerie, CFETipo, EmpCodigo, CFEDatEmiss, CFERcpRazSocial, CFEStatus, CFETpoAnulacao, CFETotMntPagar, CFENSU FROM TCFE001 WHERE EmpCodigo = ? and CFETipo = ? and CFESerie = ? and CFENumero = ? ORDER BY EmpCodigo, CFETipo, CFESerie, CFENumero  OPTION (OPTIMIZE FOR (1 ROW,1 ROW))",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, true,false )
				 };
			 }
		}

		/// <summary>
		/// Copies the current row into the one-element buffers, in the order that initialize gave
		/// them. Each nullable column is followed by its wasNull flag in the next buffer, and
		/// column numbers are 1-based.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// EmpRuc is read at fixed width 15 and EmpIvaAlDia at width 1; the varchar
					// columns 4 to 6 come back at their stored length.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 15);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((string[]) buf[4])[0] = rslt.getVarchar(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((string[]) buf[6])[0] = rslt.getVarchar(5);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						((string[]) buf[8])[0] = rslt.getVarchar(6);
						((bool[]) buf[9])[0] = rslt.wasNull(6);
						((string[]) buf[10])[0] = rslt.getString(7, 1);
						((bool[]) buf[11])[0] = rslt.wasNull(7);
						return;
					// Both exemption columns are nullable, so each is followed by its wasNull
					// flag.
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 15);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((string[]) buf[3])[0] = rslt.getVarchar(3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						return;
					// Only CAETipoCAEEspecial can be null; CAESeq is the key that was matched.
					case 2 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						return;
					// CFESerie is read at width 1 and CFEDatEmiss through getGXDate;
					// CFETpoAnulacao and CFENSU carry null flags.
					case 6 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
						((string[]) buf[5])[0] = rslt.getVarchar(6);
						((short[]) buf[6])[0] = rslt.getShort(7);
						((string[]) buf[7])[0] = rslt.getVarchar(8);
						((bool[]) buf[8])[0] = rslt.wasNull(8);
						((decimal[]) buf[9])[0] = rslt.getDecimal(9);
						((long[]) buf[10])[0] = rslt.getLong(10);
						((bool[]) buf[11])[0] = rslt.wasNull(10);
						return;
			}
		}

		/// <summary>
		/// Binds parms to the ? placeholders in order. For a nullable column parms holds its n-flag
		/// first and the value next, so the parms index and the placeholder number drift apart: in
		/// case 3, placeholder 5 uses parms[4] and parms[5], and the last placeholder, 84, uses
		/// parms[121].
		/// </summary>
		public void getParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					// EmpCodigo as a long, matching the WHERE clause of P01IU2.
					case 0 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					// The RUC string, matching the WHERE clause of P01IU3.
					case 1 :
						stmt.SetParameter(1, (string)parms[0]);
						return;
					// The CAESeq of the current CFE, matching the WHERE clause of P01IU4.
					case 2 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					// 84 placeholders for the TCFE001 INSERT. The first four form the key and are
					// never sent as NULL.
					case 3 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (int)parms[3]);
						// A true n-flag sends NULL typed with the column's SQL type; a false one
						// sends the value from the next slot.
						if ( (bool)parms[4] ) { stmt.setNull( 5 , SqlDbType.VarChar ); } else { stmt.SetParameter(5, (string)parms[5]); }
						if ( (bool)parms[6] ) { stmt.setNull( 6 , SqlDbType.VarChar ); } else { stmt.SetParameter(6, (string)parms[7]); }
						if ( (bool)parms[8] ) { stmt.setNull( 7 , SqlDbType.SmallInt ); } else { stmt.SetParameter(7, (short)parms[9]); }
						stmt.SetParameter(8, (string)parms[10]);
						stmt.SetParameter(9, (short)parms[11]);
						stmt.SetParameter(10, (short)parms[12]);
						if ( (bool)parms[13] ) { stmt.setNull( 11 , SqlDbType.BigInt ); } else { stmt.SetParameter(11, (long)parms[14]); }
						stmt.SetParameter(12, (short)parms[15]);
						stmt.SetParameter(13, (long)parms[16]);
						if ( (bool)parms[17] ) { stmt.setNull( 14 , SqlDbType.BigInt ); } else { stmt.SetParameter(14, (long)parms[18]); }
						stmt.SetParameter(15, (DateTime)parms[19]);
						stmt.SetParameter(16, (DateTime)parms[20]);
						stmt.SetParameter(17, (DateTime)parms[21]);
						stmt.SetParameter(18, (short)parms[22]);
						stmt.SetParameter(19, (DateTime)parms[23]);
						stmt.SetParameter(20, (short)parms[24]);
						if ( (bool)parms[25] ) { stmt.setNull( 21 , SqlDbType.VarChar ); } else { stmt.SetParameter(21, (string)parms[26]); }
						if ( (bool)parms[27] ) { stmt.setNull( 22 , SqlDbType.SmallInt ); } else { stmt.SetParameter(22, (short)parms[28]); }
						if ( (bool)parms[29] ) { stmt.setNull( 23 , SqlDbType.SmallInt ); } else { stmt.SetParameter(23, (short)parms[30]); }
						stmt.SetParameter(24, (string)parms[31]);
						stmt.SetParameter(25, (string)parms[32]);
						stmt.SetParameter(26, (string)parms[33]);
						stmt.SetParameter(27, (string)parms[34]);
						stmt.SetParameter(28, (string)parms[35]);
						stmt.SetParameter(29, (string)parms[36]);
						stmt.SetParameter(30, (string)parms[37]);
						stmt.SetParameter(31, (string)parms[38]);
						stmt.SetParameter(32, (string)parms[39]);
						stmt.SetParameter(33, (string)parms[40]);
						stmt.SetParameter(34, (long)parms[41]);
						if ( (bool)parms[42] ) { stmt.setNull( 35 , SqlDbType.SmallInt ); } else { stmt.SetParameter(35, (short)parms[43]); }
						if ( (bool)parms[44] ) { stmt.setNull( 36 , SqlDbType.VarChar ); } else { stmt.SetParameter(36, (string)parms[45]); }
						if ( (bool)parms[46] ) { stmt.setNull( 37 , SqlDbType.VarChar ); } else { stmt.SetParameter(37, (string)parms[47]); }
						if ( (bool)parms[48] ) { stmt.setNull( 38 , SqlDbType.VarChar ); } else { stmt.SetParameter(38, (string)parms[49]); }
						stmt.SetParameter(39, (string)parms[50]);
						stmt.SetParameter(40, (string)parms[51]);
						stmt.SetParameter(41, (string)parms[52]);
						stmt.SetParameter(42, (string)parms[53]);
						stmt.SetParameter(43, (int)parms[54]);
						stmt.SetParameter(44, (string)parms[55]);
						if ( (bool)parms[56] ) { stmt.setNull( 45 , SqlDbType.VarChar ); } else { stmt.SetParameter(45, (string)parms[57]); }
						if ( (bool)parms[58] ) { stmt.setNull( 46 , SqlDbType.VarChar ); } else { stmt.SetParameter(46, (string)parms[59]); }
						if ( (bool)parms[60] ) { stmt.setNull( 47 , SqlDbType.VarChar ); } else { stmt.SetParameter(47, (string)parms[61]); }
						stmt.SetParameter(48, (string)parms[62]);
						stmt.SetParameter(49, (decimal)parms[63]);
						stmt.SetParameter(50, (decimal)parms[64]);
						stmt.SetParameter(51, (decimal)parms[65]);
						stmt.SetParameter(52, (string)parms[66]);
						stmt.SetParameter(53, (decimal)parms[67]);
						stmt.SetParameter(54, (decimal)parms[68]);
						stmt.SetParameter(55, (decimal)parms[69]);
						stmt.SetParameter(56, (long)parms[70]);
						stmt.SetParameter(57, (short)parms[71]);
						stmt.SetParameter(58, (short)parms[72]);
						if ( (bool)parms[73] ) { stmt.setNull( 59 , SqlDbType.VarChar ); } else { stmt.SetParameter(59, (string)parms[74]); }
						if ( (bool)parms[75] ) { stmt.setNull( 60 , SqlDbType.SmallInt ); } else { stmt.SetParameter(60, (short)parms[76]); }
						if ( (bool)parms[77] ) { stmt.setNull( 61 , SqlDbType.VarChar ); } else { stmt.SetParameter(61, (string)parms[78]); }
						if ( (bool)parms[79] ) { stmt.setNull( 62 , SqlDbType.SmallInt ); } else { stmt.SetParameter(62, (short)parms[80]); }
						stmt.SetParameter(63, (bool)parms[81]);
						if ( (bool)parms[82] ) { stmt.setNull( 64 , SqlDbType.DateTime ); } else { stmt.SetParameter(64, (DateTime)parms[83]); }
						stmt.SetParameter(65, (short)parms[84]);
						if ( (bool)parms[85] ) { stmt.setNull( 66 , SqlDbType.VarChar ); } else { stmt.SetParameter(66, (string)parms[86]); }
						if ( (bool)parms[87] ) { stmt.setNull( 67 , SqlDbType.DateTime ); } else { stmt.SetParameter(67, (DateTime)parms[88]); }
						if ( (bool)parms[89] ) { stmt.setNull( 68 , SqlDbType.SmallInt ); } else { stmt.SetParameter(68, (short)parms[90]); }
						if ( (bool)parms[91] ) { stmt.setNull( 69 , SqlDbType.VarChar ); } else { stmt.SetParameter(69, (string)parms[92]); }
						if ( (bool)parms[93] ) { stmt.setNull( 70 , SqlDbType.Decimal ); } else { stmt.SetParameter(70, (decimal)parms[94]); }
						if ( (bool)parms[95] ) { stmt.setNull( 71 , SqlDbType.VarChar ); } else { stmt.SetParameter(71, (string)parms[96]); }
						if ( (bool)parms[97] ) { stmt.setNull( 72 , SqlDbType.VarChar ); } else { stmt.SetParameter(72, (string)parms[98]); }
						if ( (bool)parms[99] ) { stmt.setNull( 73 , SqlDbType.BigInt ); } else { stmt.SetParameter(73, (long)parms[100]); }
						if ( (bool)parms[101] ) { stmt.setNull( 74 , SqlDbType.VarChar ); } else { stmt.SetParameter(74, (string)parms[102]); }
						if ( (bool)parms[103] ) { stmt.setNull( 75 , SqlDbType.VarChar ); } else { stmt.SetParameter(75, (string)parms[104]); }
						if ( (bool)parms[105] ) { stmt.setNull( 76 , SqlDbType.BigInt ); } else { stmt.SetParameter(76, (long)parms[106]); }
						if ( (bool)parms[107] ) { stmt.setNull( 77 , SqlDbType.VarChar ); } else { stmt.SetParameter(77, (string)parms[108]); }
						if ( (bool)parms[109] ) { stmt.setNull( 78 , SqlDbType.VarChar ); } else { stmt.SetParameter(78, (string)parms[110]); }
						if ( (bool)parms[111] ) { stmt.setNull( 79 , SqlDbType.VarChar ); } else { stmt.SetParameter(79, (string)parms[112]); }
						if ( (bool)parms[113] ) { stmt.setNull( 80 , SqlDbType.VarChar ); } else { stmt.SetParameter(80, (string)parms[114]); }
						if ( (bool)parms[115] ) { stmt.setNull( 81 , SqlDbType.Decimal ); } else { stmt.SetParameter(81, (decimal)parms[116]); }
						if ( (bool)parms[117] ) { stmt.setNull( 82 , SqlDbType.SmallInt ); } else { stmt.SetParameter(82, (short)parms[118]); }
						if ( (bool)parms[119] ) { stmt.setNull( 83 , SqlDbType.SmallInt ); } else { stmt.SetParameter(83, (short)parms[120]); }
						// CFEDatInclusao has no n-flag and always receives the run timestamp.
						stmt.SetParameter(84, (DateTime)parms[121]);
						return;
					// 18 placeholders for the item INSERT; only CFEIteValUnitario and CFEIteNCM
					// can go as NULL.
					case 4 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (int)parms[3]);
						stmt.SetParameter(5, (short)parms[4]);
						stmt.SetParameter(6, (short)parms[5]);
						stmt.SetParameter(7, (string)parms[6]);
						stmt.SetParameter(8, (string)parms[7]);
						stmt.SetParameter(9, (string)parms[8]);
						stmt.SetParameter(10, (decimal)parms[9]);
						stmt.SetParameter(11, (string)parms[10]);
						if ( (bool)parms[11] ) { stmt.setNull( 12 , SqlDbType.Decimal ); } else { stmt.SetParameter(12, (decimal)parms[12]); }
						stmt.SetParameter(13, (decimal)parms[13]);
						stmt.SetParameter(14, (decimal)parms[14]);
						stmt.SetParameter(15, (decimal)parms[15]);
						stmt.SetParameter(16, (short)parms[16]);
						stmt.SetParameter(17, (DateTime)parms[17]);
						if ( (bool)parms[18] ) { stmt.setNull( 18 , SqlDbType.VarChar ); } else { stmt.SetParameter(18, (string)parms[19]); }
						return;
					// 13 placeholders for the reference INSERT. The referenced type, series and
					// number fill 6 to 8, and only currency, amount and exchange rate can go as
					// NULL.
					case 5 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (int)parms[3]);
						stmt.SetParameter(5, (short)parms[4]);
						stmt.SetParameter(6, (short)parms[5]);
						stmt.SetParameter(7, (string)parms[6]);
						stmt.SetParameter(8, (int)parms[7]);
						stmt.SetParameter(9, (string)parms[8]);
						stmt.SetParameter(10, (DateTime)parms[9]);
						if ( (bool)parms[10] ) { stmt.setNull( 11 , SqlDbType.VarChar ); } else { stmt.SetParameter(11, (string)parms[11]); }
						if ( (bool)parms[12] ) { stmt.setNull( 12 , SqlDbType.Decimal ); } else { stmt.SetParameter(12, (decimal)parms[13]); }
						if ( (bool)parms[14] ) { stmt.setNull( 13 , SqlDbType.Decimal ); } else { stmt.SetParameter(13, (decimal)parms[15]); }
						return;
					// The four key columns of the referenced document for P01IU8: company, type,
					// series and number.
					case 6 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (int)parms[3]);
						return;
			}
		}

	}

}
