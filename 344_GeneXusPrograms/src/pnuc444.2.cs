/*
 * Builds, for each partner returned by the partner cursor, one result item with emitted, received
 * and reported document counts for the year and month in the filter. First S121 looks up the
 * commercial-model ids for the codes LIC, TAR and TRF. Then executePrivate groups each partner's
 * matching companies by RUC, collecting the branch DGI codes of each RUC. It then reads the
 * per-branch count rows for every RUC and code pair, decrypts their origin and quantity through
 * pnuc397, and sums them. S111 runs only under a TAR or TRF filter and marks RUCs whose received
 * counts are left out.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
	public class pnuc444 : GeneXus.Procedure.GXProcedure {
		public pnuc444() {
			// The standalone constructor opens its own context, so IsMain is true and cleanup
			// closes the connections.
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// The caller's context is shared here, so IsMain is false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pnuc444(GeneXus.Application.IGxContext context) {
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release() {
		}

		public void execute(SdtSDT_Filtro_PELNORA152 aP0_SDT_Filtro_PELNORA152, out GeneXus.Utils.GXBaseCollection<SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem> aP1_SDT_Filtro_PELNORA152_Retorno) {
			this.AV23SDT_Filtro_PELNORA152 = aP0_SDT_Filtro_PELNORA152;
			this.AV24SDT_Filtro_PELNORA152_Retorno = new GeneXus.Utils.GXBaseCollection<SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem>(context, "SDT_Filtro_PELNORA152_RetornoItem", "");
			// initialize must run before executePrivate because it creates pr_default and the
			// buffers that the cursor loops read from.
			initialize();
			executePrivate();
			aP1_SDT_Filtro_PELNORA152_Retorno = AV24SDT_Filtro_PELNORA152_Retorno;
		}

		public GeneXus.Utils.GXBaseCollection<SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem> executeUdp(SdtSDT_Filtro_PELNORA152 aP0_SDT_Filtro_PELNORA152) {
			// The out argument goes to the aP1 field, and the result is returned from AV24, which
			// executePrivate has filled.
			execute(aP0_SDT_Filtro_PELNORA152, out aP1_SDT_Filtro_PELNORA152_Retorno);
			return AV24SDT_Filtro_PELNORA152_Retorno;
		}

		public void executeSubmit(SdtSDT_Filtro_PELNORA152 aP0_SDT_Filtro_PELNORA152, out GeneXus.Utils.GXBaseCollection<SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem> aP1_SDT_Filtro_PELNORA152_Retorno) {
			// A fresh instance with its own context runs the work, so the caller's instance and
			// cursors are not shared with the pool thread.
			pnuc444 executePrivateObject = new pnuc444();
			executePrivateObject.AV23SDT_Filtro_PELNORA152 = aP0_SDT_Filtro_PELNORA152;
			executePrivateObject.AV24SDT_Filtro_PELNORA152_Retorno = new GeneXus.Utils.GXBaseCollection<SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem>(context, "SDT_Filtro_PELNORA152_RetornoItem", "");
			executePrivateObject.context.SetSubmitInitialConfig(context);
			executePrivateObject.initialize();
			// executePrivateCatch runs on a thread-pool thread, with the caller's culture
			// propagated through PropagateCulture.
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), executePrivateObject);
			aP1_SDT_Filtro_PELNORA152_Retorno = AV24SDT_Filtro_PELNORA152_Retorno;
		}

		private void executePrivateCatch(object stateInfo) {
			try {
				((pnuc444)stateInfo).executePrivate();
			} catch (Exception e) {
				// The exception is written to the event log before it is thrown again, so a
				// failure on the pool thread leaves a record.
				GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate() {
			// The result collection starts empty on each run.
			AV24SDT_Filtro_PELNORA152_Retorno = new GeneXus.Utils.GXBaseCollection<SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem>(context, "SDT_Filtro_PELNORA152_RetornoItem", "");
			S121();
			if (returnInSub) {
				this.cleanup();
				return;
			}
			// The nonzero check stops a filter of 0 from matching a TAR or TRF id that S121 left
			// at 0 because the code was not found.
			if (AV23SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial != 0) {
				if (AV23SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial == AV32ModComSequencialTAR || AV23SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial == AV33ModComSequencialTRF) {
					AV35isVerificaCasaPrincipal = true;
				}
			}
			// Hands the filter's partner key to cursor 0's dynamic-parameter setup before the
			// cursor is executed with that same key.
			pr_default.dynParam(0, new Object[]{ new Object[]{
				AV23SDT_Filtro_PELNORA152.gxTpr_Socclavesocio ,
				A1575SocClaveSocio } ,
				new int[]{
				7, 7
				}
			});
			/* Using cursor P011M2 */
			pr_default.execute(0, new Object[] {AV23SDT_Filtro_PELNORA152.gxTpr_Socclavesocio});
			// Each cursor loop fetches rows into the single-slot P011M arrays and reads slot [0];
			// status 101 ends the loop.
			while ((pr_default.getStatus(0) != 101)) {
				A1575SocClaveSocio = P011M2_A1575SocClaveSocio[0];
				A1574SocSequencial = P011M2_A1574SocSequencial[0];
				A1577SocRazaoSocial = P011M2_A1577SocRazaoSocial[0];
				AV25SDT_Filtro_PELNORA152_Retorno_Item = new SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem(context);
				AV25SDT_Filtro_PELNORA152_Retorno_Item.gxTpr_Socsequencial = A1574SocSequencial;
				AV25SDT_Filtro_PELNORA152_Retorno_Item.gxTpr_Socrazaosocial = A1577SocRazaoSocial;
				AV25SDT_Filtro_PELNORA152_Retorno_Item.gxTpr_Chaveparceiro = A1575SocClaveSocio;
				AV13EmpRuc.Clear();
				// The RUC grouping is rebuilt for each partner, so DGI codes never carry over from
				// the previous partner.
				AV27CodigosDGIporRUT.Clear();
				/* Using cursor P011M3 */
				pr_default.execute(1, new Object[] {A1575SocClaveSocio});
				while ((pr_default.getStatus(1) != 101)) {
					A508EmpChaveParceiro = P011M3_A508EmpChaveParceiro[0];
					A156EmpRuc = P011M3_A156EmpRuc[0];
					A451EmpAmbiente = P011M3_A451EmpAmbiente[0];
					A1580EmpModComercial = P011M3_A1580EmpModComercial[0];
					n1580EmpModComercial = P011M3_n1580EmpModComercial[0];
					A1EmpCodigo = P011M3_A1EmpCodigo[0];
					A169ProCodigo = P011M3_A169ProCodigo[0];
					A156EmpRuc = P011M3_A156EmpRuc[0];
					// A company passes when its model equals the filter, or when the filter is 0,
					// or when the filter is the LIC id and the company's model is null or 0.
					// Example: with LIC id 4 and a filter of 4, a company whose model column is
					// null passes through n1580EmpModComercial.
					if (((A1580EmpModComercial == AV23SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial))
						|| (((((AV23SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial == AV34ModComSequencialLIC) && ((P011M3_n1580EmpModComercial[0] || (0==A1580EmpModComercial)) || ((A1580EmpModComercial == AV23SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial)))))))
						|| ((0L == AV23SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial)))
					{
						// AV12empCodigo holds the company code for cursors 2, 4 and 5 and for the
						// DGI code lookups below.
						AV12empCodigo = A1EmpCodigo;
						/* Using cursor P011M4 */
						pr_default.execute(2, new Object[] {AV12empCodigo});
						// The loop body always ends in a break, so cursor 2 is only a check that
						// at least one row exists for the company. With no row, the company adds
						// no codes.
						while ((pr_default.getStatus(2) != 101)) {
							A1EmpCodigo = P011M4_A1EmpCodigo[0];
							AV8isExistente = false;
							AV41GXV1 = 1;
							// GeneXus collections are 1-based here, so the index runs from 1 to
							// Count inclusive.
							while (AV41GXV1 <= AV27CodigosDGIporRUT.Count) {
								AV28CodigosDGIporRUT_RUC = ((SdtCodigosDGIporRUT_RUC)AV27CodigosDGIporRUT.Item(AV41GXV1));
								if ( StringUtil.StrCmp(AV28CodigosDGIporRUT_RUC.gxTpr_Empruc, A156EmpRuc) == 0 )
								{
									AV8isExistente = true;
									/* Using cursor P011M5 */
									pr_default.execute(3, new Object[] {AV12empCodigo});
									while ((pr_default.getStatus(3) != 101)) {
										A1EmpCodigo = P011M5_A1EmpCodigo[0];
										A1687EmpSucCodDGI = P011M5_A1687EmpSucCodDGI[0];
										A1691EmpSucSequencial = P011M5_A1691EmpSucSequencial[0];
										// The RUC was already registered by an earlier company, so
										// this company's branch DGI codes are appended to the same
										// entry. A code already in the entry is not added again.
										if ( AV28CodigosDGIporRUT_RUC.gxTpr_Coddgi.IndexOf(A1687EmpSucCodDGI) == 0 )
										{
											AV28CodigosDGIporRUT_RUC.gxTpr_Coddgi.Add(A1687EmpSucCodDGI, 0);
										}
										pr_default.readNext(3);
									}
									pr_default.close(3);
									// Only one entry can match the RUC, so the search stops after
									// it has been extended.
									break;
								}
								AV41GXV1 = (int)(AV41GXV1+1);
							}
							// No entry has this RUC yet, so a new entry is created with this
							// company's branch codes.
							if ( AV8isExistente == false )
							{
								AV28CodigosDGIporRUT_RUC = new SdtCodigosDGIporRUT_RUC(context);
								AV28CodigosDGIporRUT_RUC.gxTpr_Empruc = A156EmpRuc;
								// S111 must run before the entry is added, because it sets
								// Iscasaprincipallicenciamiento on AV28, the entry being built.
								if (AV35isVerificaCasaPrincipal == true)
								{
									S111();
									if (returnInSub) {
										// On an early return from S111, cursor 2 is still open
										// here, so it is closed before cleanup.
										pr_default.close(2);
										this.cleanup();
										return;
									}
								}
								/* Using cursor P011M6 */
								pr_default.execute(4, new Object[] {AV12empCodigo});
								while ((pr_default.getStatus(4) != 101)) {
									A1EmpCodigo = P011M6_A1EmpCodigo[0];
									A1687EmpSucCodDGI = P011M6_A1687EmpSucCodDGI[0];
									A1691EmpSucSequencial = P011M6_A1691EmpSucSequencial[0];
									AV28CodigosDGIporRUT_RUC.gxTpr_Coddgi.Add(A1687EmpSucCodDGI, 0);
									pr_default.readNext(4);
								}
								pr_default.close(4);
								// Code 0 is appended after the branch codes, so each new RUC entry
								// also queries count rows with branch code 0. Example: branches 3
								// and 5 give [3, 5, 0]. A later company with the same RUC and
								// branches 5 and 7 gives [3, 5, 0, 7].
								AV28CodigosDGIporRUT_RUC.gxTpr_Coddgi.Add((short)(0), 0);
								AV27CodigosDGIporRUT.Add(AV28CodigosDGIporRUT_RUC, 0);
							}
							// Only the first row of cursor 2 is used, so each company is handled
							// once.
							break;
						}
						pr_default.close(2);
					}
					pr_default.readNext(1);
				}
				pr_default.close(1);
				AV44GXV2 = 1;
				// The counts for a partner are summed over every RUC entry and every DGI code in
				// it, one cursor 5 query per pair.
				while (AV44GXV2 <= AV27CodigosDGIporRUT.Count) {
					AV28CodigosDGIporRUT_RUC = ((SdtCodigosDGIporRUT_RUC)AV27CodigosDGIporRUT.Item(AV44GXV2));
					AV45GXV3 = 1;
					while (AV45GXV3 <= AV28CodigosDGIporRUT_RUC.gxTpr_Coddgi.Count) {
						// Codes are stored as numerics in the collection and cast back to short
						// for the cursor parameter.
						AV29EmpSucCodDGI = (short)(AV28CodigosDGIporRUT_RUC.gxTpr_Coddgi.GetNumeric(AV45GXV3));
						/* Using cursor P011M7 */
						pr_default.execute(5, new Object[] {AV23SDT_Filtro_PELNORA152.gxTpr_Ano, AV23SDT_Filtro_PELNORA152.gxTpr_Mes, AV28CodigosDGIporRUT_RUC.gxTpr_Empruc, AV29EmpSucCodDGI});
						while ((pr_default.getStatus(5) != 101)) {
							A1394TCoCodDGISucursal = P011M7_A1394TCoCodDGISucursal[0];
							n1394TCoCodDGISucursal = P011M7_n1394TCoCodDGISucursal[0];
							A1393TCoRUC = P011M7_A1393TCoRUC[0];
							n1393TCoRUC = P011M7_n1393TCoRUC[0];
							A1392TCoMes = P011M7_A1392TCoMes[0];
							n1392TCoMes = P011M7_n1392TCoMes[0];
							A1391TCoAno = P011M7_A1391TCoAno[0];
							n1391TCoAno = P011M7_n1391TCoAno[0];
							A1695TCoSal = P011M7_A1695TCoSal[0];
							n1695TCoSal = P011M7_n1695TCoSal[0];
							A1395TCoOrigem = P011M7_A1395TCoOrigem[0];
							n1395TCoOrigem = P011M7_n1395TCoOrigem[0];
							A1397TCoCantidad = P011M7_A1397TCoCantidad[0];
							n1397TCoCantidad = P011M7_n1397TCoCantidad[0];
							A1390TCoSequencial = P011M7_A1390TCoSequencial[0];
							AV19Salt = A1695TCoSal;
							// The salt stored on the row is used to decrypt the origin. The
							// decrypted text picks which counter, if any, the row feeds.
							new pnuc397(context ).gxep_sdecrypt( AV19Salt, A1395TCoOrigem, out  AV11DecryptedValue, out  AV10DadosIntegrosOrigem) ;
							AV15OrigemComprovante = AV11DecryptedValue;
							if ( StringUtil.StrCmp(AV15OrigemComprovante, "E") == 0 )
							{
								new pnuc397(context ).gxep_sdecrypt( AV19Salt, A1397TCoCantidad, out  AV11DecryptedValue, out  AV10DadosIntegrosOrigem) ;
								// Val parses with "." as the decimal point. The long cast
								// truncates the sum, so 5 plus "12.7" gives 17.
								AV16quantidadeEmitidos = (long)(AV16quantidadeEmitidos+NumberUtil.Val( AV11DecryptedValue, "."));
							}
							// Received counts are skipped for RUC entries that S111 flagged.
							// Emitted and reported counts are still summed for them.
							if (!AV28CodigosDGIporRUT_RUC.gxTpr_Iscasaprincipallicenciamiento)
							{
								if ( StringUtil.StrCmp(AV15OrigemComprovante, "R") == 0 )
								{
									new pnuc397(context ).gxep_sdecrypt( AV19Salt, A1397TCoCantidad, out  AV11DecryptedValue, out  AV10DadosIntegrosOrigem) ;
									AV17quantidadeRecebidos = (long)(AV17quantidadeRecebidos+NumberUtil.Val( AV11DecryptedValue, "."));
								}
							}
							// Reported counts are added only when the filter's
							// Iscontabilizarreporte is "S".
							if ( StringUtil.StrCmp(AV15OrigemComprovante, "P") == 0 && StringUtil.StrCmp(AV23SDT_Filtro_PELNORA152.gxTpr_Iscontabilizarreporte, "S") == 0 )
							{
								new pnuc397(context ).gxep_sdecrypt( AV19Salt, A1397TCoCantidad, out  AV11DecryptedValue, out  AV10DadosIntegrosOrigem) ;
								AV18quantidadeReportes = (long)(AV18quantidadeReportes+NumberUtil.Val( AV11DecryptedValue, "."));
							}
							pr_default.readNext(5);
						}
						pr_default.close(5);
						AV45GXV3 = (int)(AV45GXV3+1);
					}
					AV44GXV2 = (int)(AV44GXV2+1);
				}
				// These totals cover every RUC and code pair of the current partner.
				AV25SDT_Filtro_PELNORA152_Retorno_Item.gxTpr_Qntdemitidos = AV16quantidadeEmitidos;
				AV25SDT_Filtro_PELNORA152_Retorno_Item.gxTpr_Qntdrecebidos = AV17quantidadeRecebidos;
				AV25SDT_Filtro_PELNORA152_Retorno_Item.gxTpr_Qntdreportes = AV18quantidadeReportes;
				AV24SDT_Filtro_PELNORA152_Retorno.Add(AV25SDT_Filtro_PELNORA152_Retorno_Item, 0);
				// The counters are reset so the next partner's totals start from zero instead of
				// adding to this partner's.
				AV16quantidadeEmitidos = 0;
				AV17quantidadeRecebidos = 0;
				AV18quantidadeReportes = 0;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			this.cleanup();
		}

		/// <summary>
		/// Sets Iscasaprincipallicenciamiento on the current RUC entry. It reads only the first
		/// company that cursor 6 returns for that RUC. If any of that company's model rows from
		/// cursor 7 is LIC, 0 or null, the flag is set and the scan stops. Otherwise the flag is
		/// left as it was.
		/// </summary>
		protected void S111() {
			/* 'CARREGADADOSREDUNDANTES' Routine */
			/* Using cursor P011M8 */
			pr_default.execute(6, new Object[] {AV28CodigosDGIporRUT_RUC.gxTpr_Empruc});
			while ((pr_default.getStatus(6) != 101)) {
				A1EmpCodigo = P011M8_A1EmpCodigo[0];
				A2132EmpCasaPrincipal = P011M8_A2132EmpCasaPrincipal[0];
				A156EmpRuc = P011M8_A156EmpRuc[0];
				/* Using cursor P011M9 */
				pr_default.execute(7, new Object[] {A1EmpCodigo});
				while ((pr_default.getStatus(7) != 101)) {
					A1580EmpModComercial = P011M9_A1580EmpModComercial[0];
					n1580EmpModComercial = P011M9_n1580EmpModComercial[0];
					A169ProCodigo = P011M9_A169ProCodigo[0];
					if ( ( A1580EmpModComercial == AV34ModComSequencialLIC ) || ( 0 == A1580EmpModComercial ) || P011M9_n1580EmpModComercial[0] || ( A1580EmpModComercial == 0 ) )
					{
						AV28CodigosDGIporRUT_RUC.gxTpr_Iscasaprincipallicenciamiento = true;
						if (true) break;
					}
					pr_default.readNext(7);
				}
				pr_default.close(7);
				if (true) break;
			}
			pr_default.close(6);
		}

		/// <summary>
		/// Scans every commercial-model row and stores the ids whose code is LIC, TAR or TRF. If a
		/// code appears more than once, the last row read wins. A code that is absent leaves its id
		/// at 0.
		/// </summary>
		protected void S121() {
			/* 'CARREGAIDS' Routine */
			/* Using cursor P011M10 */
			pr_default.execute(8);
			while ((pr_default.getStatus(8) != 101)) {
				A1571ModComSigla = P011M10_A1571ModComSigla[0];
				A1568ModComSequencial = P011M10_A1568ModComSequencial[0];
				if ( StringUtil.StrCmp(A1571ModComSigla, "LIC") == 0 )
				{
					AV34ModComSequencialLIC = A1568ModComSequencial;
				}
				if ( StringUtil.StrCmp(A1571ModComSigla, "TAR") == 0 )
				{
					AV32ModComSequencialTAR = A1568ModComSequencial;
				}
				if ( StringUtil.StrCmp(A1571ModComSigla, "TRF") == 0 )
				{
					AV33ModComSequencialTRF = A1568ModComSequencial;
				}
				pr_default.readNext(8);
			}
			pr_default.close(8);
		}

		/// <summary>
		/// CloseOpenCursors does nothing, so the cursors rely on the close calls in the loops.
		/// Connections are closed only by the instance that owns its context.
		/// </summary>
		public override void cleanup() {
			CloseOpenCursors();
			if (IsMain) {
				context.CloseConnections();
			}
			base.exitApplication();
		}

		protected void CloseOpenCursors() {
		}

		/// <summary>
		/// Resets the record fields and allocates the single-slot buffers that each cursor fills on
		/// every fetch.
		/// </summary>
		public override void initialize() {
			scmdbuf = "";
			A1575SocClaveSocio = "";
			P011M2_A1575SocClaveSocio = new string[] {""} ;
			P011M2_A1574SocSequencial = new long[1] ;
			P011M2_A1577SocRazaoSocial = new string[] {""} ;
			A1577SocRazaoSocial = "";
			AV25SDT_Filtro_PELNORA152_Retorno_Item = new SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem(context);
			AV13EmpRuc = new GxSimpleCollection<string>();
			AV27CodigosDGIporRUT = new GeneXus.Utils.GXBaseCollection<SdtCodigosDGIporRUT_RUC>( context, "RUC", "");
			P011M3_A508EmpChaveParceiro = new string[] {""} ;
			P011M3_A156EmpRuc = new string[] {""} ;
			P011M3_A451EmpAmbiente = new short[1] ;
			P011M3_A1580EmpModComercial = new long[1] ;
			P011M3_n1580EmpModComercial = new bool[] {false} ;
			P011M3_A1EmpCodigo = new long[1] ;
			P011M3_A169ProCodigo = new long[1] ;
			A508EmpChaveParceiro = "";
			A156EmpRuc = "";
			P011M4_A1EmpCodigo = new long[1] ;
			AV28CodigosDGIporRUT_RUC = new SdtCodigosDGIporRUT_RUC(context);
			P011M5_A1EmpCodigo = new long[1] ;
			P011M5_A1687EmpSucCodDGI = new short[1] ;
			P011M5_A1691EmpSucSequencial = new long[1] ;
			P011M6_A1EmpCodigo = new long[1] ;
			P011M6_A1687EmpSucCodDGI = new short[1] ;
			P011M6_A1691EmpSucSequencial = new long[1] ;
			P011M7_A1394TCoCodDGISucursal = new short[1] ;
			P011M7_n1394TCoCodDGISucursal = new bool[] {false} ;
			P011M7_A1393TCoRUC = new string[] {""} ;
			P011M7_n1393TCoRUC = new bool[] {false} ;
			P011M7_A1392TCoMes = new short[1] ;
			P011M7_n1392TCoMes = new bool[] {false} ;
			P011M7_A1391TCoAno = new short[1] ;
			P011M7_n1391TCoAno = new bool[] {false} ;
			P011M7_A1695TCoSal = new string[] {""} ;
			P011M7_n1695TCoSal = new bool[] {false} ;
			P011M7_A1395TCoOrigem = new string[] {""} ;
			P011M7_n1395TCoOrigem = new bool[] {false} ;
			P011M7_A1397TCoCantidad = new string[] {""} ;
			P011M7_n1397TCoCantidad = new bool[] {false} ;
			P011M7_A1390TCoSequencial = new long[1] ;
			A1393TCoRUC = "";
			A1695TCoSal = "";
			A1395TCoOrigem = "";
			A1397TCoCantidad = "";
			AV19Salt = "";
			AV11DecryptedValue = "";
			AV15OrigemComprovante = "";
			P011M8_A1EmpCodigo = new long[1] ;
			P011M8_A2132EmpCasaPrincipal = new string[] {""} ;
			P011M8_A156EmpRuc = new string[] {""} ;
			A2132EmpCasaPrincipal = "";
			P011M9_A1EmpCodigo = new long[1] ;
			P011M9_A1580EmpModComercial = new long[1] ;
			P011M9_n1580EmpModComercial = new bool[] {false} ;
			P011M9_A169ProCodigo = new long[1] ;
			P011M10_A1571ModComSigla = new string[] {""} ;
			P011M10_A1568ModComSequencial = new long[1] ;
			A1571ModComSigla = "";
			// The position of each array group is the cursor number passed to execute, readNext
			// and close: P011M2 is cursor 0 and P011M10 is cursor 8. The order of the groups must
			// match the cursor definitions in pnuc444__default.
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new pnuc444__default(),
				new Object[][] {
				new Object[] {
				P011M2_A1575SocClaveSocio, P011M2_A1574SocSequencial, P011M2_A1577SocRazaoSocial
				}
				, new Object[] {
				P011M3_A508EmpChaveParceiro, P011M3_A156EmpRuc, P011M3_A451EmpAmbiente, P011M3_A1580EmpModComercial, P011M3_n1580EmpModComercial, P011M3_A1EmpCodigo, P011M3_A169ProCodigo
				}
				, new Object[] {
				P011M4_A1EmpCodigo
				}
				, new Object[] {
				P011M5_A1EmpCodigo, P011M5_A1687EmpSucCodDGI, P011M5_A1691EmpSucSequencial
				}
				, new Object[] {
				P011M6_A1EmpCodigo, P011M6_A1687EmpSucCodDGI, P011M6_A1691EmpSucSequencial
				}
				, new Object[] {
				P011M7_A1394TCoCodDGISucursal, P011M7_n1394TCoCodDGISucursal, P011M7_A1393TCoRUC, P011M7_n1393TCoRUC, P011M7_A1392TCoMes, P011M7_n1392TCoMes, P011M7_A1391TCoAno, P011M7_n1391TCoAno, P011M7_A1695TCoSal, P011M7_n1695TCoSal,
				P011M7_A1395TCoOrigem, P011M7_n1395TCoOrigem, P011M7_A1397TCoCantidad, P011M7_n1397TCoCantidad, P011M7_A1390TCoSequencial
				}
				, new Object[] {
				P011M8_A1EmpCodigo, P011M8_A2132EmpCasaPrincipal, P011M8_A156EmpRuc
				}
				, new Object[] {
				P011M9_A1EmpCodigo, P011M9_A1580EmpModComercial, P011M9_n1580EmpModComercial, P011M9_A169ProCodigo
				}
				, new Object[] {
				P011M10_A1571ModComSigla, P011M10_A1568ModComSequencial
				}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// The TAR, TRF and LIC ids are set by S121 and compared against the filter's model and the
		/// company models.
		/// </summary>
		private long AV32ModComSequencialTAR ;
		private long AV33ModComSequencialTRF ;
		private long A1574SocSequencial ;
		private long A1580EmpModComercial ;
		private long A1EmpCodigo ;
		private long A169ProCodigo ;
		private long AV34ModComSequencialLIC ;
		private long AV12empCodigo ;
		private long A1691EmpSucSequencial ;
		private long A1390TCoSequencial ;
		/// <summary>
		/// These running totals for the current partner are cleared after each item is added.
		/// </summary>
		private long AV16quantidadeEmitidos ;
		private long AV17quantidadeRecebidos ;
		private long AV18quantidadeReportes ;
		private long A1568ModComSequencial ;
		private short A451EmpAmbiente ;
		private short A1687EmpSucCodDGI ;
		private short AV29EmpSucCodDGI ;
		private short A1394TCoCodDGISucursal ;
		private short A1392TCoMes ;
		private short A1391TCoAno ;
		/// <summary>
		/// These are the 1-based loop indexes over the RUC entries and their DGI codes.
		/// </summary>
		private int AV41GXV1 ;
		private int AV44GXV2 ;
		private int AV45GXV3 ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string A1393TCoRUC ;
		private string A1571ModComSigla ;
		/// <summary>
		/// When set, returnInSub makes executePrivate close its open cursor and clean up right
		/// after the subroutine call.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Set only when the filter's model is the TAR or TRF id, this flag makes new RUC entries
		/// go through S111.
		/// </summary>
		private bool AV35isVerificaCasaPrincipal ;
		private bool n1580EmpModComercial ;
		/// <summary>
		/// This flag records whether the current RUC already had an entry during the search over
		/// AV27.
		/// </summary>
		private bool AV8isExistente ;
		private bool n1394TCoCodDGISucursal ;
		private bool n1393TCoRUC ;
		private bool n1392TCoMes ;
		private bool n1391TCoAno ;
		private bool n1695TCoSal ;
		private bool n1395TCoOrigem ;
		private bool n1397TCoCantidad ;
		private bool AV10DadosIntegrosOrigem ;
		private string AV23SDT_Filtro_PELNORA152_gxTpr_Socclavesocio ;
		private string A1575SocClaveSocio ;
		private string A1577SocRazaoSocial ;
		private string A508EmpChaveParceiro ;
		private string A1695TCoSal ;
		private string A1395TCoOrigem ;
		private string A1397TCoCantidad ;
		private string AV19Salt ;
		private string AV11DecryptedValue ;
		private string AV15OrigemComprovante ;
		private string A2132EmpCasaPrincipal ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P011M2_A1575SocClaveSocio ;
		private long[] P011M2_A1574SocSequencial ;
		private string[] P011M2_A1577SocRazaoSocial ;
		private string[] P011M3_A508EmpChaveParceiro ;
		private string[] P011M3_A156EmpRuc ;
		private short[] P011M3_A451EmpAmbiente ;
		private long[] P011M3_A1580EmpModComercial ;
		private bool[] P011M3_n1580EmpModComercial ;
		private long[] P011M3_A1EmpCodigo ;
		private long[] P011M3_A169ProCodigo ;
		private long[] P011M4_A1EmpCodigo ;
		private long[] P011M5_A1EmpCodigo ;
		private short[] P011M5_A1687EmpSucCodDGI ;
		private long[] P011M5_A1691EmpSucSequencial ;
		private long[] P011M6_A1EmpCodigo ;
		private short[] P011M6_A1687EmpSucCodDGI ;
		private long[] P011M6_A1691EmpSucSequencial ;
		private short[] P011M7_A1394TCoCodDGISucursal ;
		private bool[] P011M7_n1394TCoCodDGISucursal ;
		private string[] P011M7_A1393TCoRUC ;
		private bool[] P011M7_n1393TCoRUC ;
		private short[] P011M7_A1392TCoMes ;
		private bool[] P011M7_n1392TCoMes ;
		private short[] P011M7_A1391TCoAno ;
		private bool[] P011M7_n1391TCoAno ;
		private string[] P011M7_A1695TCoSal ;
		private bool[] P011M7_n1695TCoSal ;
		private string[] P011M7_A1395TCoOrigem ;
		private bool[] P011M7_n1395TCoOrigem ;
		private string[] P011M7_A1397TCoCantidad ;
		private bool[] P011M7_n1397TCoCantidad ;
		private long[] P011M7_A1390TCoSequencial ;
		private long[] P011M8_A1EmpCodigo ;
		private string[] P011M8_A2132EmpCasaPrincipal ;
		private string[] P011M8_A156EmpRuc ;
		private long[] P011M9_A1EmpCodigo ;
		private long[] P011M9_A1580EmpModComercial ;
		private bool[] P011M9_n1580EmpModComercial ;
		private long[] P011M9_A169ProCodigo ;
		private string[] P011M10_A1571ModComSigla ;
		private long[] P011M10_A1568ModComSequencial ;
		private GeneXus.Utils.GXBaseCollection<SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem> aP1_SDT_Filtro_PELNORA152_Retorno ;
		private GxSimpleCollection<string> AV13EmpRuc ;
		private GeneXus.Utils.GXBaseCollection<SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem> AV24SDT_Filtro_PELNORA152_Retorno ;
		/// <summary>
		/// One entry per distinct RUC among the current partner's matching companies, each with its
		/// DGI codes. Cleared for every partner.
		/// </summary>
		private GeneXus.Utils.GXBaseCollection<SdtCodigosDGIporRUT_RUC> AV27CodigosDGIporRUT ;
		private SdtSDT_Filtro_PELNORA152 AV23SDT_Filtro_PELNORA152 ;
		private SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem AV25SDT_Filtro_PELNORA152_Retorno_Item ;
		/// <summary>
		/// The RUC entry being extended or built, and later the entry being summed. S111 also reads
		/// and writes it.
		/// </summary>
		private SdtCodigosDGIporRUT_RUC AV28CodigosDGIporRUT_RUC ;
	}

}
