/*
 * Builds a list of detail rows holding emitted, received and reported counts for the year and
 * month in a filter object. It works in two passes that share the output collection and many
 * scratch fields. S111 reads cursor 0 and cursor 1 into an intermediate list, one entry per
 * company record. For each entry it sums quantities from cursor 2 rows, whose origin and quantity
 * come back from pnuc397.gxep_sdecrypt, and adds a row with Tipodorravia 2. S191 then walks cursor
 * 9 records and their branches, sums plain quantities from cursor 12 rows and adds rows with
 * Tipodorravia 1. Calls run execute, then initialize, then ExecutePrivate (S111 then S191), and
 * end in cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// pnuc690 : GeneXus.Procedure.GXProcedure
	/// </summary>
	public class pnuc690 : GXProcedure
	{
		/// <summary>
		/// Used when this procedure is the entry point: it creates its own context and registers
		/// the named data stores.
		/// </summary>
		public pnuc690( )
		{
			context = new GxContext(  );
			// The data stores must be loaded before the GetDataStore calls below can return them.
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = this.context.GetDataStore("Dashboards");
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
			// IsMain true makes cleanup close the context's connections, because this instance
			// owns the context it created.
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when another program calls this one: it shares that caller's context, and IsMain
		/// false keeps cleanup from closing the caller's connections.
		/// </summary>
		public pnuc690( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Runs the whole report for one filter and returns the rows through the out parameter.
		/// initialize and S111 each replace the output collection again, so the caller gets the
		/// instance S111 built, not the one created here.
		/// </summary>
		public void execute( SdtSDT_Filtro_PELNORA152 aP0_SDT_Filtro_PELNORA152 ,
                           out GXBaseCollection<SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem> aP1_SDT_Franquicias_Detalhada )
		{
			this.AV29SDT_Filtro_PELNORA152 = aP0_SDT_Filtro_PELNORA152;
			this.AV8SDT_Franquicias_Detalhada = new GXBaseCollection<SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem>( context, "SDT_Franquicias_DetalhadaItem", "") ;
			// initialize must run first because it allocates every cursor buffer and pr_default,
			// which all the subroutines read through.
			initialize();
			ExecutePrivate();
			// The out value is read after ExecutePrivate, so it holds the rows from both passes,
			// with S111's rows first.
			aP1_SDT_Franquicias_Detalhada=this.AV8SDT_Franquicias_Detalhada;
		}

		/// <summary>
		/// Wraps execute for callers that want the list as a return value; the out argument lands
		/// in the aP1 field, and the return reads the same collection from AV8.
		/// </summary>
		public GXBaseCollection<SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem> executeUdp( SdtSDT_Filtro_PELNORA152 aP0_SDT_Filtro_PELNORA152 )
		{
			execute(aP0_SDT_Filtro_PELNORA152, out aP1_SDT_Franquicias_Detalhada);
			return AV8SDT_Franquicias_Detalhada ;
		}

		/// <summary>
		/// Same setup as execute, but the run goes through the base class's SubmitImpl; the out
		/// parameter receives whatever AV8 holds once SubmitImpl returns.
		/// </summary>
		public void executeSubmit( SdtSDT_Filtro_PELNORA152 aP0_SDT_Filtro_PELNORA152 ,
                                 out GXBaseCollection<SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem> aP1_SDT_Franquicias_Detalhada )
		{
			this.AV29SDT_Filtro_PELNORA152 = aP0_SDT_Filtro_PELNORA152;
			this.AV8SDT_Franquicias_Detalhada = new GXBaseCollection<SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem>( context, "SDT_Franquicias_DetalhadaItem", "") ;
			SubmitImpl();
			aP1_SDT_Franquicias_Detalhada=this.AV8SDT_Franquicias_Detalhada;
		}

		/// <summary>
		/// Drives the two passes in a fixed order. A pass that sets returnInSub ends the run early,
		/// and cleanup runs on every path out.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			/* Execute user subroutine: 'STATUSCLIENTE' */
			S111 ();
			// returnInSub is only ever set true by a nested subroutine unwinding, so this check
			// passes the early exit up to the caller.
			if (returnInSub)
			{
				this.cleanup();
				if (true) return;
			}
			/* Execute user subroutine: 'MAIN' */
			S191 ();
			// S191 resets returnInSub on entry, so this check reflects only the second pass.
			if (returnInSub)
			{
				this.cleanup();
				if (true) return;
			}
			// Normal end of the run: cursors and, for a main program, connections are released
			// here.
			this.cleanup();
		}

		/// <summary>
		/// First pass. S121 and S131 prepare the mode sequences and the main-house check flag.
		/// Cursors 0 and 1 then fill AV58 with one entry per company record. Finally the loop over
		/// AV58 sums cursor 2 quantities per entry and appends one output row per entry, even when
		/// every sum is zero.
		/// </summary>
		protected void S111( )
		{
			/* 'STATUSCLIENTE' Routine */
			returnInSub = false;
			// The output collection is recreated here, so anything already in it is dropped.
			// Because this routine runs before MAIN, transaction rows (Tipodorravia 2) always come
			// before in-house rows (Tipodorravia 1) in the result.
			AV8SDT_Franquicias_Detalhada = new GXBaseCollection<SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem>( context, "SDT_Franquicias_DetalhadaItem", "") ;
			/* Execute user subroutine: 'MODCOMSEQUENCIAL' */
			S121 ();
			// S121 and S131 reset returnInSub and never set it, so these returns only guard
			// against a flag left over from elsewhere.
			if (returnInSub) return;
			/* Execute user subroutine: 'FILTROCASAPRINCIPAL' */
			S131 ();
			if (returnInSub) return;
			// Rebuilt on every run so entries from an earlier run on the same instance are not
			// counted again.
			AV58SDTEmpCodigoXcodDGI = new GXBaseCollection<SdtSDTEmpCodigoXcodDGI_item>( context, "item", "") ;
			/* Using cursor P01FZ2 */
			pr_default.execute(0);
			// Status 101 ends each cursor loop here, so every loop reads rows until the cursor
			// reports it.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A156EmpRuc = P01FZ2_A156EmpRuc[0];
				A810EmpRazSocial = P01FZ2_A810EmpRazSocial[0];
				A1286EmpStatus = P01FZ2_A1286EmpStatus[0];
				// OV12auxEmpStatus keeps the status seen before this row is applied.
				OV12auxEmpStatus = AV12auxEmpStatus;
				// The RUC, name and status of the current cursor 0 row are copied into AV fields.
				// Cursor 1 and the intermediate items read them from there while cursor 0's
				// buffers move on.
				AV10auxRUT = A156EmpRuc;
				AV11auxEmpRazaoSocial = A810EmpRazSocial;
				AV12auxEmpStatus = A1286EmpStatus;
				// isFirst is reset for every RUC, so the first company record read for each RUC is
				// marked as main house.
				AV23isFirst = true;
				AV70isCasaPrincipal = false;
				// Passes cursor 1 the values its query is built from; it must come before
				// execute(1), which uses the same RUC and partner key.
				pr_default.dynParam(1, new Object[]{ new Object[]{
				                                     AV29SDT_Filtro_PELNORA152.gxTpr_Socclavesocio ,
				                                     A508EmpChaveParceiro ,
				                                     A156EmpRuc ,
				                                     AV10auxRUT ,
				                                     A451EmpAmbiente } ,
				                                     new int[]{
				                                     2
				                                     }
				});
				/* Using cursor P01FZ3 */
				pr_default.execute(1, new Object[] {AV10auxRUT, AV29SDT_Filtro_PELNORA152.gxTpr_Socclavesocio});
				while ( (pr_default.getStatus(1) != 101) )
				{
					// Each cursor 1 row is one company record for the current RUC; its code and
					// partner key go into a new intermediate item.
					A508EmpChaveParceiro = P01FZ3_A508EmpChaveParceiro[0];
					A451EmpAmbiente = P01FZ3_A451EmpAmbiente[0];
					A156EmpRuc = P01FZ3_A156EmpRuc[0];
					A2132EmpCasaPrincipal = P01FZ3_A2132EmpCasaPrincipal[0];
					A1EmpCodigo = P01FZ3_A1EmpCodigo[0];
					A169ProCodigo = P01FZ3_A169ProCodigo[0];
					A156EmpRuc = P01FZ3_A156EmpRuc[0];
					A2132EmpCasaPrincipal = P01FZ3_A2132EmpCasaPrincipal[0];
					// AV59auxEmpCodigo is the input S143 reads when it looks up the branch code.
					AV59auxEmpCodigo = A1EmpCodigo;
					AV61SDTEmpCodigoXcodDGI_item = new SdtSDTEmpCodigoXcodDGI_item(context);
					AV61SDTEmpCodigoXcodDGI_item.gxTpr_Empcodigo = AV59auxEmpCodigo;
					AV61SDTEmpCodigoXcodDGI_item.gxTpr_Empruc = AV10auxRUT;
					AV61SDTEmpCodigoXcodDGI_item.gxTpr_Empstatus = AV12auxEmpStatus;
					AV61SDTEmpCodigoXcodDGI_item.gxTpr_Emprazsocial = AV11auxEmpRazaoSocial;
					AV61SDTEmpCodigoXcodDGI_item.gxTpr_Chaveparceiro = A508EmpChaveParceiro;
					// Reset before S143 so a company with no cursor 5 row gets 0, not the code of
					// the previous company.
					AV60auxEmpSucCodDGI = 0;
					/* Execute user subroutine: 'EMPSUCCODDGICASAPRINCIPAL' */
					S143 ();
					// When S143 unwinds, cursor 1 is closed before returning so it is not left
					// open.
					if (returnInSub)
					{
						pr_default.close(1);
						returnInSub = true;
						if (true) return;
					}
					AV61SDTEmpCodigoXcodDGI_item.gxTpr_Empsuccoddgi = AV60auxEmpSucCodDGI;
					// Main-house rule: an item is marked if it is the first record for its RUC or
					// its EmpCasaPrincipal equals "S". For records A, B (flag "S") and C under one
					// RUC, A and B are marked and C is not.
					AV70isCasaPrincipal = false;
					if ( AV23isFirst )
					{
						AV70isCasaPrincipal = true;
						AV23isFirst = false;
					}
					if ( StringUtil.StrCmp(A2132EmpCasaPrincipal, "S") == 0 )
					{
						AV70isCasaPrincipal = true;
						AV63isTemCasaPrincipal = true;
					}
					// Only marked items count received ("R") and reported ("P") quantities in the
					// loop below.
					AV61SDTEmpCodigoXcodDGI_item.gxTpr_Iscasaprincipal = AV70isCasaPrincipal;
					AV58SDTEmpCodigoXcodDGI.Add(AV61SDTEmpCodigoXcodDGI_item, 0);
					pr_default.readNext(1);
				}
				// Cursor 1 is closed before cursor 0 advances so it can be executed again with the
				// next RUC.
				pr_default.close(1);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// AV73GXV1 is a 1-based index that runs up to Count inclusive.
			AV73GXV1 = 1;
			while ( AV73GXV1 <= AV58SDTEmpCodigoXcodDGI.Count )
			{
				AV64item = ((SdtSDTEmpCodigoXcodDGI_item)AV58SDTEmpCodigoXcodDGI.Item(AV73GXV1));
				// The counters are cleared per item; without this, sums from the previous item
				// would flow into this row.
				AV57SocClaveSocioCollection.Clear();
				AV25quantidadeEmitidos = 0;
				AV27quantidadeReportes = 0;
				AV26quantidadeRecebidos = 0;
				/* Execute user subroutine: 'MODCOM' */
				S151 ();
				if (returnInSub) return;
				AV46TcoModComercial = AV45ModComSigla;
				// Passes cursor 2 the filter mode, partner key, year, month and this item's RUC,
				// the values its query is built from.
				pr_default.dynParam(2, new Object[]{ new Object[]{
				                                     AV29SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial ,
				                                     AV29SDT_Filtro_PELNORA152.gxTpr_Socclavesocio ,
				                                     A2221TCoModComercial ,
				                                     AV46TcoModComercial ,
				                                     A2220TCoChaveParceiro ,
				                                     AV29SDT_Filtro_PELNORA152.gxTpr_Ano ,
				                                     AV29SDT_Filtro_PELNORA152.gxTpr_Mes ,
				                                     AV64item.gxTpr_Empruc ,
				                                     A1391TCoAno ,
				                                     A1392TCoMes ,
				                                     A1393TCoRUC } ,
				                                     new int[]{
				                                     4, 10, 10, 2, 2, 2, 10, 2, 10, 10
				                                     }
				});
				/* Using cursor P01FZ4 */
				pr_default.execute(2, new Object[] {AV29SDT_Filtro_PELNORA152.gxTpr_Ano, AV29SDT_Filtro_PELNORA152.gxTpr_Mes, AV64item.gxTpr_Empruc, AV29SDT_Filtro_PELNORA152.gxTpr_Ano, AV29SDT_Filtro_PELNORA152.gxTpr_Mes, AV46TcoModComercial, AV29SDT_Filtro_PELNORA152.gxTpr_Socclavesocio});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A2220TCoChaveParceiro = P01FZ4_A2220TCoChaveParceiro[0];
					n2220TCoChaveParceiro = P01FZ4_n2220TCoChaveParceiro[0];
					A2221TCoModComercial = P01FZ4_A2221TCoModComercial[0];
					n2221TCoModComercial = P01FZ4_n2221TCoModComercial[0];
					A1393TCoRUC = P01FZ4_A1393TCoRUC[0];
					n1393TCoRUC = P01FZ4_n1393TCoRUC[0];
					A1392TCoMes = P01FZ4_A1392TCoMes[0];
					n1392TCoMes = P01FZ4_n1392TCoMes[0];
					A1391TCoAno = P01FZ4_A1391TCoAno[0];
					n1391TCoAno = P01FZ4_n1391TCoAno[0];
					A1695TCoSal = P01FZ4_A1695TCoSal[0];
					n1695TCoSal = P01FZ4_n1695TCoSal[0];
					A1395TCoOrigem = P01FZ4_A1395TCoOrigem[0];
					n1395TCoOrigem = P01FZ4_n1395TCoOrigem[0];
					A1394TCoCodDGISucursal = P01FZ4_A1394TCoCodDGISucursal[0];
					n1394TCoCodDGISucursal = P01FZ4_n1394TCoCodDGISucursal[0];
					A1397TCoCantidad = P01FZ4_A1397TCoCantidad[0];
					n1397TCoCantidad = P01FZ4_n1397TCoCantidad[0];
					A1390TCoSequencial = P01FZ4_A1390TCoSequencial[0];
					// The salt is per row, and both the origin and the quantity of the row are
					// passed through gxep_sdecrypt with it.
					AV30Salt = A1695TCoSal;
					new GeneXus.Programs.pnuc397(context ).gxep_sdecrypt( AV30Salt, A1395TCoOrigem, out  AV31DecryptedValue, out  AV32DadosIntegrosOrigem) ;
					AV33OrigemComprovante = AV31DecryptedValue;
					// Emitted ("E") quantities count only for rows whose branch code equals the
					// code S143 found for this item. With item code 3 and "E" rows for codes 3 and
					// 5 carrying "10" and "4", emitted becomes 10.
					if ( ( StringUtil.StrCmp(AV33OrigemComprovante, "E") == 0 ) && ( AV64item.gxTpr_Empsuccoddgi == A1394TCoCodDGISucursal ) )
					{
						new GeneXus.Programs.pnuc397(context ).gxep_sdecrypt( AV30Salt, A1397TCoCantidad, out  AV31DecryptedValue, out  AV32DadosIntegrosOrigem) ;
						// Val parses the string with "." as decimal separator, and the cast to
						// long truncates, so "12.7" adds 12.
						AV25quantidadeEmitidos = (long)(AV25quantidadeEmitidos+NumberUtil.Val( AV31DecryptedValue, "."));
					}
					// Cleared per row so a licensing result from the previous row cannot block
					// this row's received count.
					AV34isCasaPrincipalLicenciamiento = false;
					// S164 runs only when S131 enabled the check, i.e. when the filter mode
					// matched the TAR or TRF sequence; otherwise AV34 stays false.
					if ( AV15isVerificarCasaPrincipal )
					{
						/* Execute user subroutine: 'VERIFICARCASAPRINCIPAL' */
						S164 ();
						// If S164 unwinds, cursor 2 is closed before leaving so it is not left
						// open.
						if (returnInSub)
						{
							pr_default.close(2);
							returnInSub = true;
							if (true) return;
						}
					}
					// Received ("R") quantities count only on main-house items and only when S164
					// did not flag the company as licensing-type.
					if ( ( StringUtil.StrCmp(AV33OrigemComprovante, "R") == 0 ) && ! AV34isCasaPrincipalLicenciamiento && AV64item.gxTpr_Iscasaprincipal )
					{
						new GeneXus.Programs.pnuc397(context ).gxep_sdecrypt( AV30Salt, A1397TCoCantidad, out  AV31DecryptedValue, out  AV32DadosIntegrosOrigem) ;
						AV26quantidadeRecebidos = (long)(AV26quantidadeRecebidos+NumberUtil.Val( AV31DecryptedValue, "."));
					}
					// Reported ("P") quantities count only when the filter's Iscontabilizarreporte
					// is exactly "S" and the item is a main house.
					if ( ( StringUtil.StrCmp(AV33OrigemComprovante, "P") == 0 ) && ( StringUtil.StrCmp(AV29SDT_Filtro_PELNORA152.gxTpr_Iscontabilizarreporte, "S") == 0 ) && AV64item.gxTpr_Iscasaprincipal )
					{
						new GeneXus.Programs.pnuc397(context ).gxep_sdecrypt( AV30Salt, A1397TCoCantidad, out  AV31DecryptedValue, out  AV32DadosIntegrosOrigem) ;
						AV27quantidadeReportes = (long)(AV27quantidadeReportes+NumberUtil.Val( AV31DecryptedValue, "."));
					}
					pr_default.readNext(2);
				}
				// Cursor 2 is closed before S171 and S181 run their own lookups for this item.
				pr_default.close(2);
				// Cleared so an item whose S171 lookup finds nothing gets an empty name, not the
				// previous item's.
				AV35EmpNomSucursal = "";
				/* Execute user subroutine: 'EMPNOMSUCURSAL' */
				S171 ();
				if (returnInSub) return;
				// The partner key stored on the item is the lookup key S181 uses for the partner
				// name.
				AV49SocClaveSocio = AV64item.gxTpr_Chaveparceiro;
				AV24auxSocRazaoSocial = "";
				/* Execute user subroutine: 'SOCRAZAOSOCIAL' */
				S181 ();
				if (returnInSub) return;
				AV9SDT_Franquicias_Detalhada_Item = new SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem(context);
				AV9SDT_Franquicias_Detalhada_Item.gxTpr_Socrazaosocial = AV24auxSocRazaoSocial;
				AV9SDT_Franquicias_Detalhada_Item.gxTpr_Rut = AV64item.gxTpr_Empruc;
				AV9SDT_Franquicias_Detalhada_Item.gxTpr_Rutrazaosocial = AV64item.gxTpr_Emprazsocial;
				// The label joins the trimmed company code, " - " and the branch name: code 42
				// with name "Centro" gives "42 - Centro".
				AV9SDT_Franquicias_Detalhada_Item.gxTpr_Rutnomsucursal = StringUtil.Trim( StringUtil.Str( (decimal)(AV64item.gxTpr_Empcodigo), 10, 0))+" - "+AV35EmpNomSucursal;
				AV9SDT_Franquicias_Detalhada_Item.gxTpr_Estado = AV64item.gxTpr_Empstatus;
				AV9SDT_Franquicias_Detalhada_Item.gxTpr_Qntdemitidos = AV25quantidadeEmitidos;
				AV9SDT_Franquicias_Detalhada_Item.gxTpr_Qntdrecebidos = AV26quantidadeRecebidos;
				AV9SDT_Franquicias_Detalhada_Item.gxTpr_Qntdreportes = AV27quantidadeReportes;
				// Tipodorravia 2 marks rows built by this pass; S191 uses 1.
				AV9SDT_Franquicias_Detalhada_Item.gxTpr_Tipodorravia = 2;
				AV8SDT_Franquicias_Detalhada.Add(AV9SDT_Franquicias_Detalhada_Item, 0);
				// Advances to the next intermediate item; the loop bound re-reads Count on each
				// pass.
				AV73GXV1 = (int)(AV73GXV1+1);
			}
		}

		/// <summary>
		/// Scans every cursor 3 row and records the sequence numbers for the codes "LIC", "TAR" and
		/// "TRF". If a code occurs more than once the last row read wins. If it is missing, its
		/// field keeps its earlier value, which is 0 on a new instance.
		/// </summary>
		protected void S121( )
		{
			/* 'MODCOMSEQUENCIAL' Routine */
			returnInSub = false;
			/* Using cursor P01FZ5 */
			pr_default.execute(3);
			while ( (pr_default.getStatus(3) != 101) )
			{
				A1571ModComSigla = P01FZ5_A1571ModComSigla[0];
				A1568ModComSequencial = P01FZ5_A1568ModComSequencial[0];
				// The exact string comparisons mean a code with other spacing or case is not
				// recognised.
				if ( StringUtil.StrCmp(A1571ModComSigla, "LIC") == 0 )
				{
					AV20ModComSequencialLIC = A1568ModComSequencial;
				}
				if ( StringUtil.StrCmp(A1571ModComSigla, "TAR") == 0 )
				{
					AV36ModComSequencialTAR = A1568ModComSequencial;
				}
				if ( StringUtil.StrCmp(A1571ModComSigla, "TRF") == 0 )
				{
					AV37ModComSequencialTRF = A1568ModComSequencial;
				}
				pr_default.readNext(3);
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Turns on the main-house licensing check only for a nonzero filter mode equal to the TAR
		/// or TRF sequence. The zero test matters: with no TAR row the sequence stays 0, and a 0
		/// filter would otherwise match it.
		/// </summary>
		protected void S131( )
		{
			/* 'FILTROCASAPRINCIPAL' Routine */
			returnInSub = false;
			if ( ( AV29SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial != 0 ) && ( ( AV29SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial == AV36ModComSequencialTAR ) || ( AV29SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial == AV37ModComSequencialTRF ) ) )
			{
				// The flag is only ever set true, never cleared, so it holds for the rest of the
				// run.
				AV15isVerificarCasaPrincipal = true;
			}
		}

		/// <summary>
		/// Reads the code for the filter's mode from the first cursor 4 row and stops. The result
		/// is the same for every item, yet it is fetched again per item.
		/// </summary>
		protected void S151( )
		{
			/* 'MODCOM' Routine */
			returnInSub = false;
			/* Using cursor P01FZ6 */
			pr_default.execute(4, new Object[] {AV29SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A1568ModComSequencial = P01FZ6_A1568ModComSequencial[0];
				A1571ModComSigla = P01FZ6_A1571ModComSigla[0];
				// When no row exists this line never runs, so AV45ModComSigla keeps whatever it
				// held before.
				AV45ModComSigla = A1571ModComSigla;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
				/* Exiting from a For First loop. */
			}
			// Closing here lets the next item execute cursor 4 again.
			pr_default.close(4);
		}

		/// <summary>
		/// Looks up the branch code for company AV59auxEmpCodigo by taking the first cursor 5 row.
		/// The caller has zeroed AV60 beforehand, so no row leaves 0.
		/// </summary>
		protected void S143( )
		{
			/* 'EMPSUCCODDGICASAPRINCIPAL' Routine */
			returnInSub = false;
			/* Using cursor P01FZ7 */
			pr_default.execute(5, new Object[] {AV59auxEmpCodigo});
			while ( (pr_default.getStatus(5) != 101) )
			{
				A1EmpCodigo = P01FZ7_A1EmpCodigo[0];
				A1687EmpSucCodDGI = P01FZ7_A1687EmpSucCodDGI[0];
				A1688EmpSucFechaVigencia = P01FZ7_A1688EmpSucFechaVigencia[0];
				n1688EmpSucFechaVigencia = P01FZ7_n1688EmpSucFechaVigencia[0];
				A1691EmpSucSequencial = P01FZ7_A1691EmpSucSequencial[0];
				// Only the branch code is kept; the other columns read from the row are not used
				// afterwards.
				AV60auxEmpSucCodDGI = A1687EmpSucCodDGI;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
				/* Exiting from a For First loop. */
			}
			// Closed after the first row so S143 can run again for the next company record.
			pr_default.close(5);
		}

		/// <summary>
		/// Checks the rows for the current item's company code and sets AV34 at the first row whose
		/// mode equals the LIC sequence, is 0 or is flagged null. The caller cleared AV34 first, so
		/// no matching row leaves it false.
		/// </summary>
		protected void S164( )
		{
			/* 'VERIFICARCASAPRINCIPAL' Routine */
			returnInSub = false;
			/* Using cursor P01FZ8 */
			pr_default.execute(6, new Object[] {AV64item.gxTpr_Empcodigo});
			while ( (pr_default.getStatus(6) != 101) )
			{
				A2132EmpCasaPrincipal = P01FZ8_A2132EmpCasaPrincipal[0];
				A1EmpCodigo = P01FZ8_A1EmpCodigo[0];
				A1580EmpModComercial = P01FZ8_A1580EmpModComercial[0];
				n1580EmpModComercial = P01FZ8_n1580EmpModComercial[0];
				A169ProCodigo = P01FZ8_A169ProCodigo[0];
				A2132EmpCasaPrincipal = P01FZ8_A2132EmpCasaPrincipal[0];
				// A null mode reads through as 0 in the buffer, so the null flag and the zero
				// tests accept the same missing-mode rows; the LIC test adds companies set to that
				// mode.
				if ( ( A1580EmpModComercial == AV20ModComSequencialLIC ) || ( 0 == A1580EmpModComercial ) || P01FZ8_n1580EmpModComercial[0] || ( A1580EmpModComercial == 0 ) )
				{
					AV34isCasaPrincipalLicenciamiento = true;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
					/* Exiting from a For First loop. */
				}
				// Reached only when the row did not match, so the scan goes on until a match or
				// the end of the rows.
				pr_default.readNext(6);
			}
			// Closed on both paths, match or end of rows, so the next transaction row can run S164
			// again.
			pr_default.close(6);
		}

		/// <summary>
		/// Finds the partner name for key AV49SocClaveSocio by taking the first cursor 7 row. The
		/// caller set AV24 to "" just before, so an unknown key yields an empty name.
		/// </summary>
		protected void S181( )
		{
			/* 'SOCRAZAOSOCIAL' Routine */
			returnInSub = false;
			/* Using cursor P01FZ9 */
			pr_default.execute(7, new Object[] {AV49SocClaveSocio});
			while ( (pr_default.getStatus(7) != 101) )
			{
				A1575SocClaveSocio = P01FZ9_A1575SocClaveSocio[0];
				A1577SocRazaoSocial = P01FZ9_A1577SocRazaoSocial[0];
				A1574SocSequencial = P01FZ9_A1574SocSequencial[0];
				AV24auxSocRazaoSocial = A1577SocRazaoSocial;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
				/* Exiting from a For First loop. */
			}
			// Closed after the first row so S181 can run again for the next item.
			pr_default.close(7);
		}

		/// <summary>
		/// Chooses the display name for the current item's company code and RUC from the first
		/// cursor 8 row.
		/// </summary>
		protected void S171( )
		{
			/* 'EMPNOMSUCURSAL' Routine */
			returnInSub = false;
			/* Using cursor P01FZ10 */
			pr_default.execute(8, new Object[] {AV64item.gxTpr_Empcodigo, AV64item.gxTpr_Empruc});
			while ( (pr_default.getStatus(8) != 101) )
			{
				A1EmpCodigo = P01FZ10_A1EmpCodigo[0];
				A156EmpRuc = P01FZ10_A156EmpRuc[0];
				A563EmpNomSucursal = P01FZ10_A563EmpNomSucursal[0];
				A2EmpNomComercial = P01FZ10_A2EmpNomComercial[0];
				// The branch name is used when it is not null and not blank after trimming the
				// right side. A row holding "   " for it falls back to the commercial name.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A563EmpNomSucursal)) && ! P01FZ10_n563EmpNomSucursal[0] )
				{
					AV35EmpNomSucursal = A563EmpNomSucursal;
				}
				else
				{
					AV35EmpNomSucursal = A2EmpNomComercial;
				}
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
				/* Exiting from a For First loop. */
			}
			// If no row is found AV35 keeps the "" the caller set, and the label ends in " - ".
			pr_default.close(8);
		}

		/// <summary>
		/// Second pass. For each cursor 9 record, cursor 10 supplies the branch code taken as the
		/// main house. Cursor 11 then walks every branch, and cursor 12 rows for the filter's year,
		/// month, record id, RUC and mode are summed per branch. A branch produces an output row
		/// only if one of its sums is nonzero.
		/// </summary>
		protected void S191( )
		{
			/* 'MAIN' Routine */
			returnInSub = false;
			/* Using cursor P01FZ11 */
			pr_default.execute(9);
			// Each cursor 9 row supplies the RUC, status, name, last sync time and id shared by
			// every branch row built for it.
			while ( (pr_default.getStatus(9) != 101) )
			{
				A1726InsEmpRUC = P01FZ11_A1726InsEmpRUC[0];
				A1727InsEmpStatus = P01FZ11_A1727InsEmpStatus[0];
				A1731InsEmpRazSocial = P01FZ11_A1731InsEmpRazSocial[0];
				n1731InsEmpRazSocial = P01FZ11_n1731InsEmpRazSocial[0];
				A1729InsEmpFchHorUltimaSincronizaci = P01FZ11_A1729InsEmpFchHorUltimaSincronizaci[0];
				A1714InsId = P01FZ11_A1714InsId[0];
				// The record's fields are copied to AV fields because cursors 10 to 12 overwrite
				// the A fields as they read.
				OV12auxEmpStatus = AV12auxEmpStatus;
				AV38auxInsEmpRUC = A1726InsEmpRUC;
				AV12auxEmpStatus = A1727InsEmpStatus;
				AV11auxEmpRazaoSocial = A1731InsEmpRazSocial;
				AV39auxInsEmpFchHorUltimaSincronizacion = A1729InsEmpFchHorUltimaSincronizaci;
				AV40auxInsId = A1714InsId;
				AV41isEncontrouSucursal = false;
				// Passes cursor 10 the partner key, record id and RUC its query is built from.
				pr_default.dynParam(10, new Object[]{ new Object[]{
				                                     AV29SDT_Filtro_PELNORA152.gxTpr_Socclavesocio ,
				                                     A1743InsSucClaveSocio ,
				                                     A1745InsSucAmbiente ,
				                                     AV40auxInsId ,
				                                     AV38auxInsEmpRUC ,
				                                     A1714InsId ,
				                                     A1726InsEmpRUC } ,
				                                     new int[]{
				                                     10, 2, 10
				                                     }
				});
				/* Using cursor P01FZ12 */
				pr_default.execute(10, new Object[] {AV40auxInsId, AV38auxInsEmpRUC, AV29SDT_Filtro_PELNORA152.gxTpr_Socclavesocio});
				// Only the first cursor 10 row is used; its current branch code becomes the
				// main-house code for this record.
				while ( (pr_default.getStatus(10) != 101) )
				{
					A1743InsSucClaveSocio = P01FZ12_A1743InsSucClaveSocio[0];
					n1743InsSucClaveSocio = P01FZ12_n1743InsSucClaveSocio[0];
					A1745InsSucAmbiente = P01FZ12_A1745InsSucAmbiente[0];
					n1745InsSucAmbiente = P01FZ12_n1745InsSucAmbiente[0];
					A1726InsEmpRUC = P01FZ12_A1726InsEmpRUC[0];
					A1714InsId = P01FZ12_A1714InsId[0];
					A1737InsSucCodDGIActual = P01FZ12_A1737InsSucCodDGIActual[0];
					n1737InsSucCodDGIActual = P01FZ12_n1737InsSucCodDGIActual[0];
					A1735InsSucEmpCodigo = P01FZ12_A1735InsSucEmpCodigo[0];
					// AV65 is not cleared per record, so if cursor 10 returns no row it keeps the
					// code from the previous record, or 0 on the first.
					AV65CasaPrincipalInsSucCodDGIActual = A1737InsSucCodDGIActual;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
					/* Exiting from a For First loop. */
				}
				pr_default.close(10);
				// Cursor 11 gets the same values as cursor 10 but is read to the end, giving one
				// pass per branch.
				pr_default.dynParam(11, new Object[]{ new Object[]{
				                                     AV29SDT_Filtro_PELNORA152.gxTpr_Socclavesocio ,
				                                     A1743InsSucClaveSocio ,
				                                     A1745InsSucAmbiente ,
				                                     AV40auxInsId ,
				                                     AV38auxInsEmpRUC ,
				                                     A1714InsId ,
				                                     A1726InsEmpRUC } ,
				                                     new int[]{
				                                     10, 2, 10
				                                     }
				});
				/* Using cursor P01FZ13 */
				pr_default.execute(11, new Object[] {AV40auxInsId, AV38auxInsEmpRUC, AV29SDT_Filtro_PELNORA152.gxTpr_Socclavesocio});
				while ( (pr_default.getStatus(11) != 101) )
				{
					A1743InsSucClaveSocio = P01FZ13_A1743InsSucClaveSocio[0];
					n1743InsSucClaveSocio = P01FZ13_n1743InsSucClaveSocio[0];
					A1745InsSucAmbiente = P01FZ13_A1745InsSucAmbiente[0];
					n1745InsSucAmbiente = P01FZ13_n1745InsSucAmbiente[0];
					A1726InsEmpRUC = P01FZ13_A1726InsEmpRUC[0];
					A1714InsId = P01FZ13_A1714InsId[0];
					A1737InsSucCodDGIActual = P01FZ13_A1737InsSucCodDGIActual[0];
					n1737InsSucCodDGIActual = P01FZ13_n1737InsSucCodDGIActual[0];
					A1739InsSucNomSucursal = P01FZ13_A1739InsSucNomSucursal[0];
					n1739InsSucNomSucursal = P01FZ13_n1739InsSucNomSucursal[0];
					A1735InsSucEmpCodigo = P01FZ13_A1735InsSucEmpCodigo[0];
					// Counters are cleared per branch, so each output row holds only that branch's
					// sums.
					AV25quantidadeEmitidos = 0;
					AV26quantidadeRecebidos = 0;
					AV27quantidadeReportes = 0;
					AV44FacDatosIntegros = true;
					// The branch's code, name and partner key are kept in AV fields because cursor
					// 12 and S2114 run before the output row is built.
					AV66InsSucCodDGIActual = A1737InsSucCodDGIActual;
					AV67InsSucNomSucursal = A1739InsSucNomSucursal;
					AV68InsSucClaveSocio = A1743InsSucClaveSocio;
					/* Execute user subroutine: 'MODCOM2' */
					S2013 ();
					if (returnInSub)
					{
						pr_default.close(11);
						returnInSub = true;
						if (true) return;
					}
					AV51FacModComercial = AV42auxModComNome;
					// Passes cursor 12 the mode code, record id, year, month and RUC its query is
					// built from.
					pr_default.dynParam(12, new Object[]{ new Object[]{
					                                     AV51FacModComercial ,
					                                     A2219FacModComercial ,
					                                     AV40auxInsId ,
					                                     AV29SDT_Filtro_PELNORA152.gxTpr_Ano ,
					                                     AV29SDT_Filtro_PELNORA152.gxTpr_Mes ,
					                                     AV38auxInsEmpRUC ,
					                                     A1714InsId ,
					                                     A1750FacAno ,
					                                     A1751FacMes ,
					                                     A1752FacRUC } ,
					                                     new int[]{
					                                     10, 2, 2, 2, 2
					                                     }
					});
					/* Using cursor P01FZ14 */
					pr_default.execute(12, new Object[] {AV40auxInsId, AV29SDT_Filtro_PELNORA152.gxTpr_Ano, AV29SDT_Filtro_PELNORA152.gxTpr_Mes, AV38auxInsEmpRUC, AV29SDT_Filtro_PELNORA152.gxTpr_Ano, AV29SDT_Filtro_PELNORA152.gxTpr_Mes, AV51FacModComercial, AV51FacModComercial});
					while ( (pr_default.getStatus(12) != 101) )
					{
						A2219FacModComercial = P01FZ14_A2219FacModComercial[0];
						n2219FacModComercial = P01FZ14_n2219FacModComercial[0];
						A1752FacRUC = P01FZ14_A1752FacRUC[0];
						A1751FacMes = P01FZ14_A1751FacMes[0];
						A1750FacAno = P01FZ14_A1750FacAno[0];
						A1714InsId = P01FZ14_A1714InsId[0];
						A2218FacChaveParceiro = P01FZ14_A2218FacChaveParceiro[0];
						n2218FacChaveParceiro = P01FZ14_n2218FacChaveParceiro[0];
						A1754FacOrigem = P01FZ14_A1754FacOrigem[0];
						A1753FacCodDGISucursal = P01FZ14_A1753FacCodDGISucursal[0];
						A1755FacCantidad = P01FZ14_A1755FacCantidad[0];
						A1756FacDatosIntegros = P01FZ14_A1756FacDatosIntegros[0];
						A1749FacSeq = P01FZ14_A1749FacSeq[0];
						// Only rows whose partner key equals the branch's partner key are counted;
						// the comparison is exact.
						if ( StringUtil.StrCmp(A2218FacChaveParceiro, AV68InsSucClaveSocio) == 0 )
						{
							// The integrity flag starts true for each branch and is cleared by
							// any matching row that is not flagged as integral.
							AV56FacRUC = A1752FacRUC;
							AV50FacChaveParceiro = A2218FacChaveParceiro;
							AV33OrigemComprovante = A1754FacOrigem;
							// Emitted ("E") quantities count only for rows whose branch code
							// equals the current branch's code.
							if ( ( StringUtil.StrCmp(AV33OrigemComprovante, "E") == 0 ) && ( A1753FacCodDGISucursal == AV66InsSucCodDGIActual ) )
							{
								// These quantities are plain numbers in the row and are added
								// directly, with no decrypt step.
								AV25quantidadeEmitidos = (long)(AV25quantidadeEmitidos+A1755FacCantidad);
							}
							// Received ("R") quantities count only while walking the branch whose
							// code equals the main-house code from cursor 10. With main code 1,
							// branches 1 and 2 each seeing an "R" row of 5 give 5 for branch 1 and
							// 0 for branch 2.
							if ( ( StringUtil.StrCmp(AV33OrigemComprovante, "R") == 0 ) && ( AV65CasaPrincipalInsSucCodDGIActual == AV66InsSucCodDGIActual ) )
							{
								AV26quantidadeRecebidos = (long)(AV26quantidadeRecebidos+A1755FacCantidad);
							}
							// Reported ("P") quantities need both the filter's
							// Iscontabilizarreporte equal to "S" and the main-house branch.
							if ( ( StringUtil.StrCmp(AV33OrigemComprovante, "P") == 0 ) && ( StringUtil.StrCmp(AV29SDT_Filtro_PELNORA152.gxTpr_Iscontabilizarreporte, "S") == 0 ) && ( AV65CasaPrincipalInsSucCodDGIActual == AV66InsSucCodDGIActual ) )
							{
								AV27quantidadeReportes = (long)(AV27quantidadeReportes+A1755FacCantidad);
							}
							if ( ! A1756FacDatosIntegros )
							{
								AV44FacDatosIntegros = false;
							}
							/* Execute user subroutine: 'SOCRAZAOSOCIAL2' */
							S2114 ();
							// If S2114 unwinds, cursor 12 is closed before leaving.
							if (returnInSub)
							{
								pr_default.close(12);
								returnInSub = true;
								if (true) return;
							}
						}
						pr_default.readNext(12);
					}
					pr_default.close(12);
					// Branches whose three sums are all zero are left out: a branch with emitted
					// 0, received 0 and reported 3 is added, one with 0, 0, 0 is not.
					if ( ( AV25quantidadeEmitidos != 0 ) || ( AV26quantidadeRecebidos != 0 ) || ( AV27quantidadeReportes != 0 ) )
					{
						AV9SDT_Franquicias_Detalhada_Item = new SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem(context);
						AV9SDT_Franquicias_Detalhada_Item.gxTpr_Qntdemitidos = AV25quantidadeEmitidos;
						AV9SDT_Franquicias_Detalhada_Item.gxTpr_Qntdrecebidos = AV26quantidadeRecebidos;
						AV9SDT_Franquicias_Detalhada_Item.gxTpr_Qntdreportes = AV27quantidadeReportes;
						AV9SDT_Franquicias_Detalhada_Item.gxTpr_Rutrazaosocial = AV11auxEmpRazaoSocial;
						// Unlike the first pass, the code is not trimmed, so Str pads it to width
						// 4: code 7 with name "Norte" gives "   7 - Norte".
						AV9SDT_Franquicias_Detalhada_Item.gxTpr_Rutnomsucursal = StringUtil.Str( (decimal)(AV66InsSucCodDGIActual), 4, 0)+" - "+AV67InsSucNomSucursal;
						AV9SDT_Franquicias_Detalhada_Item.gxTpr_Socrazaosocial = AV24auxSocRazaoSocial;
						AV9SDT_Franquicias_Detalhada_Item.gxTpr_Rut = AV38auxInsEmpRUC;
						// The status, name, RUC, sync time and id come from the cursor 9 record,
						// so every branch row of one record repeats them.
						AV9SDT_Franquicias_Detalhada_Item.gxTpr_Estado = AV12auxEmpStatus;
						AV9SDT_Franquicias_Detalhada_Item.gxTpr_Ultimasincronizacion = AV39auxInsEmpFchHorUltimaSincronizacion;
						AV9SDT_Franquicias_Detalhada_Item.gxTpr_Idinhouse = AV40auxInsId;
						AV9SDT_Franquicias_Detalhada_Item.gxTpr_Tipodorravia = 1;
						// Datosintegros is "N" if any counted row for the branch had
						// FacDatosIntegros false, and "S" otherwise, including when every row was
						// integral.
						if ( ! AV44FacDatosIntegros )
						{
							AV9SDT_Franquicias_Detalhada_Item.gxTpr_Datosintegros = "N";
						}
						else
						{
							AV9SDT_Franquicias_Detalhada_Item.gxTpr_Datosintegros = "S";
						}
						AV8SDT_Franquicias_Detalhada.Add(AV9SDT_Franquicias_Detalhada_Item, 0);
					}
					// Cursor 11 advances only after cursor 12 is closed, so cursor 12 can be
					// executed again for the next branch.
					pr_default.readNext(11);
				}
				pr_default.close(11);
				// Cursor 11 is closed before cursor 9 advances so the next record can reopen it.
				pr_default.readNext(9);
			}
			pr_default.close(9);
		}

		/// <summary>
		/// Reads the mode code for a nonzero filter mode from the first cursor 13 row. With a zero
		/// filter the cursor is not run and AV42 is left as it was.
		/// </summary>
		protected void S2013( )
		{
			/* 'MODCOM2' Routine */
			returnInSub = false;
			if ( ! (0==AV29SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial) )
			{
				/* Using cursor P01FZ15 */
				pr_default.execute(13, new Object[] {AV29SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial});
				while ( (pr_default.getStatus(13) != 101) )
				{
					A1568ModComSequencial = P01FZ15_A1568ModComSequencial[0];
					A1571ModComSigla = P01FZ15_A1571ModComSigla[0];
					AV42auxModComNome = A1571ModComSigla;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
					/* Exiting from a For First loop. */
				}
				// Closed inside the branch so it is closed only when it was executed.
				pr_default.close(13);
			}
		}

		/// <summary>
		/// Finds the partner name for key AV50FacChaveParceiro from the first cursor 14 row. With
		/// no row, AV24 keeps its earlier value, since nothing here clears it.
		/// </summary>
		protected void S2114( )
		{
			/* 'SOCRAZAOSOCIAL2' Routine */
			returnInSub = false;
			/* Using cursor P01FZ16 */
			pr_default.execute(14, new Object[] {AV50FacChaveParceiro});
			while ( (pr_default.getStatus(14) != 101) )
			{
				A1575SocClaveSocio = P01FZ16_A1575SocClaveSocio[0];
				A1577SocRazaoSocial = P01FZ16_A1577SocRazaoSocial[0];
				A1574SocSequencial = P01FZ16_A1574SocSequencial[0];
				AV24auxSocRazaoSocial = A1577SocRazaoSocial;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
				/* Exiting from a For First loop. */
			}
			// Closed after the first row so the next counted row can run S2114 again.
			pr_default.close(14);
		}

		/// <summary>
		/// Reads the partner key from the first cursor 15 row for the current item's company code
		/// into AV17auxChaveSocio.
		/// </summary>
		protected void S221( )
		{
			/* 'CHAVESOCIO' Routine */
			returnInSub = false;
			/* Using cursor P01FZ17 */
			pr_default.execute(15, new Object[] {AV64item.gxTpr_Empcodigo});
			while ( (pr_default.getStatus(15) != 101) )
			{
				A1EmpCodigo = P01FZ17_A1EmpCodigo[0];
				A1663EmpHistChaveParceiro = P01FZ17_A1663EmpHistChaveParceiro[0];
				A1662EmpHistDataHora = P01FZ17_A1662EmpHistDataHora[0];
				A169ProCodigo = P01FZ17_A169ProCodigo[0];
				A1658EmpHistSeq = P01FZ17_A1658EmpHistSeq[0];
				AV17auxChaveSocio = A1663EmpHistChaveParceiro;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
				/* Exiting from a For First loop. */
			}
			pr_default.close(15);
		}

		/// <summary>
		/// Computes one Tipodorravia 2 row from AV10auxRUT and the current item AV64item. It
		/// follows the same steps as the per-item loop in S111, but it decides the main house by
		/// comparing AV62casaPrincipalEmpCodigo with the item's company code.
		/// </summary>
		protected void S231( )
		{
			/* 'FUNCCALCULARQUANTIDADE' Routine */
			returnInSub = false;
			// The three counters are cleared because they are fields shared with the other
			// subroutines.
			AV57SocClaveSocioCollection.Clear();
			AV25quantidadeEmitidos = 0;
			AV27quantidadeReportes = 0;
			AV26quantidadeRecebidos = 0;
			/* Execute user subroutine: 'MODCOM' */
			S151 ();
			if (returnInSub) return;
			AV46TcoModComercial = AV45ModComSigla;
			// Uses cursor 16, which gets the same kinds of values as cursor 2, with the RUC taken
			// from AV10auxRUT instead of the item.
			pr_default.dynParam(16, new Object[]{ new Object[]{
			                                     AV29SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial ,
			                                     AV29SDT_Filtro_PELNORA152.gxTpr_Socclavesocio ,
			                                     A2221TCoModComercial ,
			                                     AV46TcoModComercial ,
			                                     A2220TCoChaveParceiro ,
			                                     AV29SDT_Filtro_PELNORA152.gxTpr_Ano ,
			                                     AV29SDT_Filtro_PELNORA152.gxTpr_Mes ,
			                                     AV10auxRUT ,
			                                     A1391TCoAno ,
			                                     A1392TCoMes ,
			                                     A1393TCoRUC } ,
			                                     new int[]{
			                                     4, 10, 10, 2, 2, 2, 10, 2, 10, 10
			                                     }
			});
			/* Using cursor P01FZ18 */
			pr_default.execute(16, new Object[] {AV29SDT_Filtro_PELNORA152.gxTpr_Ano, AV29SDT_Filtro_PELNORA152.gxTpr_Mes, AV10auxRUT, AV29SDT_Filtro_PELNORA152.gxTpr_Ano, AV29SDT_Filtro_PELNORA152.gxTpr_Mes, AV46TcoModComercial, AV29SDT_Filtro_PELNORA152.gxTpr_Socclavesocio});
			while ( (pr_default.getStatus(16) != 101) )
			{
				A2220TCoChaveParceiro = P01FZ18_A2220TCoChaveParceiro[0];
				n2220TCoChaveParceiro = P01FZ18_n2220TCoChaveParceiro[0];
				A2221TCoModComercial = P01FZ18_A2221TCoModComercial[0];
				n2221TCoModComercial = P01FZ18_n2221TCoModComercial[0];
				A1393TCoRUC = P01FZ18_A1393TCoRUC[0];
				n1393TCoRUC = P01FZ18_n1393TCoRUC[0];
				A1392TCoMes = P01FZ18_A1392TCoMes[0];
				n1392TCoMes = P01FZ18_n1392TCoMes[0];
				A1391TCoAno = P01FZ18_A1391TCoAno[0];
				n1391TCoAno = P01FZ18_n1391TCoAno[0];
				A1695TCoSal = P01FZ18_A1695TCoSal[0];
				n1695TCoSal = P01FZ18_n1695TCoSal[0];
				A1395TCoOrigem = P01FZ18_A1395TCoOrigem[0];
				n1395TCoOrigem = P01FZ18_n1395TCoOrigem[0];
				A1394TCoCodDGISucursal = P01FZ18_A1394TCoCodDGISucursal[0];
				n1394TCoCodDGISucursal = P01FZ18_n1394TCoCodDGISucursal[0];
				A1397TCoCantidad = P01FZ18_A1397TCoCantidad[0];
				n1397TCoCantidad = P01FZ18_n1397TCoCantidad[0];
				A1390TCoSequencial = P01FZ18_A1390TCoSequencial[0];
				AV30Salt = A1695TCoSal;
				new GeneXus.Programs.pnuc397(context ).gxep_sdecrypt( AV30Salt, A1395TCoOrigem, out  AV31DecryptedValue, out  AV32DadosIntegrosOrigem) ;
				AV33OrigemComprovante = AV31DecryptedValue;
				// As in S111, emitted ("E") counts require the row's branch code to equal the
				// item's code from S143.
				if ( ( StringUtil.StrCmp(AV33OrigemComprovante, "E") == 0 ) && ( AV64item.gxTpr_Empsuccoddgi == A1394TCoCodDGISucursal ) )
				{
					new GeneXus.Programs.pnuc397(context ).gxep_sdecrypt( AV30Salt, A1397TCoCantidad, out  AV31DecryptedValue, out  AV32DadosIntegrosOrigem) ;
					AV25quantidadeEmitidos = (long)(AV25quantidadeEmitidos+NumberUtil.Val( AV31DecryptedValue, "."));
				}
				AV34isCasaPrincipalLicenciamiento = false;
				if ( AV15isVerificarCasaPrincipal )
				{
					/* Execute user subroutine: 'VERIFICARCASAPRINCIPAL' */
					S164 ();
					if (returnInSub)
					{
						pr_default.close(16);
						returnInSub = true;
						if (true) return;
					}
				}
				// Received ("R") quantities count only when AV62casaPrincipalEmpCodigo equals the
				// item's company code and S164 did not flag licensing.
				if ( ( StringUtil.StrCmp(AV33OrigemComprovante, "R") == 0 ) && ! AV34isCasaPrincipalLicenciamiento && ( AV62casaPrincipalEmpCodigo == AV64item.gxTpr_Empcodigo ) )
				{
					new GeneXus.Programs.pnuc397(context ).gxep_sdecrypt( AV30Salt, A1397TCoCantidad, out  AV31DecryptedValue, out  AV32DadosIntegrosOrigem) ;
					AV26quantidadeRecebidos = (long)(AV26quantidadeRecebidos+NumberUtil.Val( AV31DecryptedValue, "."));
				}
				// Reported ("P") quantities need the "S" filter flag and the same company-code
				// match as received ones.
				if ( ( StringUtil.StrCmp(AV33OrigemComprovante, "P") == 0 ) && ( StringUtil.StrCmp(AV29SDT_Filtro_PELNORA152.gxTpr_Iscontabilizarreporte, "S") == 0 ) && ( AV62casaPrincipalEmpCodigo == AV64item.gxTpr_Empcodigo ) )
				{
					new GeneXus.Programs.pnuc397(context ).gxep_sdecrypt( AV30Salt, A1397TCoCantidad, out  AV31DecryptedValue, out  AV32DadosIntegrosOrigem) ;
					AV27quantidadeReportes = (long)(AV27quantidadeReportes+NumberUtil.Val( AV31DecryptedValue, "."));
				}
				// The partner name is looked up for every row, so the name of the last row read is
				// kept for the output row.
				AV49SocClaveSocio = A2220TCoChaveParceiro;
				AV24auxSocRazaoSocial = "";
				/* Execute user subroutine: 'SOCRAZAOSOCIAL' */
				S181 ();
				// If S181 unwinds, cursor 16 is closed before leaving.
				if (returnInSub)
				{
					pr_default.close(16);
					returnInSub = true;
					if (true) return;
				}
				pr_default.readNext(16);
			}
			pr_default.close(16);
			// Cleared so a company with no cursor 8 row gets an empty branch name in its label.
			AV35EmpNomSucursal = "";
			/* Execute user subroutine: 'EMPNOMSUCURSAL' */
			S171 ();
			if (returnInSub) return;
			AV9SDT_Franquicias_Detalhada_Item = new SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem(context);
			AV9SDT_Franquicias_Detalhada_Item.gxTpr_Socrazaosocial = AV24auxSocRazaoSocial;
			// Unlike S111's loop, RUC, name and status come from the AV aux fields, which hold
			// whatever cursor 0 last set.
			AV9SDT_Franquicias_Detalhada_Item.gxTpr_Rut = AV10auxRUT;
			AV9SDT_Franquicias_Detalhada_Item.gxTpr_Rutrazaosocial = AV11auxEmpRazaoSocial;
			AV9SDT_Franquicias_Detalhada_Item.gxTpr_Rutnomsucursal = StringUtil.Trim( StringUtil.Str( (decimal)(AV64item.gxTpr_Empcodigo), 10, 0))+" - "+AV35EmpNomSucursal;
			AV9SDT_Franquicias_Detalhada_Item.gxTpr_Estado = AV12auxEmpStatus;
			AV9SDT_Franquicias_Detalhada_Item.gxTpr_Qntdemitidos = AV25quantidadeEmitidos;
			AV9SDT_Franquicias_Detalhada_Item.gxTpr_Qntdrecebidos = AV26quantidadeRecebidos;
			AV9SDT_Franquicias_Detalhada_Item.gxTpr_Qntdreportes = AV27quantidadeReportes;
			AV9SDT_Franquicias_Detalhada_Item.gxTpr_Tipodorravia = 2;
			AV8SDT_Franquicias_Detalhada.Add(AV9SDT_Franquicias_Detalhada_Item, 0);
		}

		/// <summary>
		/// Releases cursors, closes connections only when this instance created its own context,
		/// then calls ExitApp. ExecutePrivate calls it on every exit path.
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
		/// Allocates every cursor output buffer and creates pr_default. The row order in the
		/// Object[][] matches the cursor numbers: P01FZ2 buffers serve cursor 0, P01FZ3 cursor 1,
		/// and so on up to P01FZ18 for cursor 16.
		/// </summary>
		public override void initialize( )
		{
			// This replaces the collection execute just created; S111 replaces it once more before
			// any row is added.
			AV8SDT_Franquicias_Detalhada = new GXBaseCollection<SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem>( context, "SDT_Franquicias_DetalhadaItem", "") ;
			AV58SDTEmpCodigoXcodDGI = new GXBaseCollection<SdtSDTEmpCodigoXcodDGI_item>( context, "item", "") ;
			P01FZ2_A156EmpRuc = new string[] {""} ;
			P01FZ2_A810EmpRazSocial = new string[] {""} ;
			P01FZ2_A1286EmpStatus = new short[1] ;
			A156EmpRuc = "";
			A810EmpRazSocial = "";
			// Status starts at 1; the first row of cursor 0 or cursor 9 overwrites it.
			AV12auxEmpStatus = 1;
			AV10auxRUT = "";
			AV11auxEmpRazaoSocial = "";
			A508EmpChaveParceiro = "";
			P01FZ3_A508EmpChaveParceiro = new string[] {""} ;
			P01FZ3_A451EmpAmbiente = new short[1] ;
			P01FZ3_A156EmpRuc = new string[] {""} ;
			P01FZ3_A2132EmpCasaPrincipal = new string[] {""} ;
			P01FZ3_A1EmpCodigo = new long[1] ;
			P01FZ3_A169ProCodigo = new long[1] ;
			A2132EmpCasaPrincipal = "";
			AV61SDTEmpCodigoXcodDGI_item = new SdtSDTEmpCodigoXcodDGI_item(context);
			AV64item = new SdtSDTEmpCodigoXcodDGI_item(context);
			// Created here because S111 and S231 call Clear on it for each item.
			AV57SocClaveSocioCollection = new GxSimpleCollection<string>();
			AV46TcoModComercial = "";
			AV45ModComSigla = "";
			A2221TCoModComercial = "";
			A2220TCoChaveParceiro = "";
			A1393TCoRUC = "";
			P01FZ4_A2220TCoChaveParceiro = new string[] {""} ;
			P01FZ4_n2220TCoChaveParceiro = new bool[] {false} ;
			P01FZ4_A2221TCoModComercial = new string[] {""} ;
			P01FZ4_n2221TCoModComercial = new bool[] {false} ;
			P01FZ4_A1393TCoRUC = new string[] {""} ;
			P01FZ4_n1393TCoRUC = new bool[] {false} ;
			P01FZ4_A1392TCoMes = new short[1] ;
			P01FZ4_n1392TCoMes = new bool[] {false} ;
			P01FZ4_A1391TCoAno = new short[1] ;
			P01FZ4_n1391TCoAno = new bool[] {false} ;
			P01FZ4_A1695TCoSal = new string[] {""} ;
			P01FZ4_n1695TCoSal = new bool[] {false} ;
			P01FZ4_A1395TCoOrigem = new string[] {""} ;
			P01FZ4_n1395TCoOrigem = new bool[] {false} ;
			P01FZ4_A1394TCoCodDGISucursal = new short[1] ;
			P01FZ4_n1394TCoCodDGISucursal = new bool[] {false} ;
			P01FZ4_A1397TCoCantidad = new string[] {""} ;
			P01FZ4_n1397TCoCantidad = new bool[] {false} ;
			P01FZ4_A1390TCoSequencial = new long[1] ;
			A1695TCoSal = "";
			A1395TCoOrigem = "";
			A1397TCoCantidad = "";
			AV30Salt = "";
			AV31DecryptedValue = "";
			AV33OrigemComprovante = "";
			AV35EmpNomSucursal = "";
			AV49SocClaveSocio = "";
			AV24auxSocRazaoSocial = "";
			AV9SDT_Franquicias_Detalhada_Item = new SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem(context);
			P01FZ5_A1571ModComSigla = new string[] {""} ;
			P01FZ5_A1568ModComSequencial = new long[1] ;
			A1571ModComSigla = "";
			P01FZ6_A1568ModComSequencial = new long[1] ;
			P01FZ6_A1571ModComSigla = new string[] {""} ;
			P01FZ7_A1EmpCodigo = new long[1] ;
			P01FZ7_A1687EmpSucCodDGI = new short[1] ;
			P01FZ7_A1688EmpSucFechaVigencia = new DateTime[] {DateTime.MinValue} ;
			P01FZ7_n1688EmpSucFechaVigencia = new bool[] {false} ;
			P01FZ7_A1691EmpSucSequencial = new long[1] ;
			A1688EmpSucFechaVigencia = (DateTime)(DateTime.MinValue);
			P01FZ8_A2132EmpCasaPrincipal = new string[] {""} ;
			P01FZ8_A1EmpCodigo = new long[1] ;
			P01FZ8_A1580EmpModComercial = new long[1] ;
			P01FZ8_n1580EmpModComercial = new bool[] {false} ;
			P01FZ8_A169ProCodigo = new long[1] ;
			P01FZ9_A1575SocClaveSocio = new string[] {""} ;
			P01FZ9_A1577SocRazaoSocial = new string[] {""} ;
			P01FZ9_A1574SocSequencial = new long[1] ;
			A1575SocClaveSocio = "";
			A1577SocRazaoSocial = "";
			P01FZ10_A1EmpCodigo = new long[1] ;
			P01FZ10_A156EmpRuc = new string[] {""} ;
			P01FZ10_A563EmpNomSucursal = new string[] {""} ;
			P01FZ10_A2EmpNomComercial = new string[] {""} ;
			A563EmpNomSucursal = "";
			A2EmpNomComercial = "";
			P01FZ10_n563EmpNomSucursal = new bool[] {false} ;
			P01FZ11_A1726InsEmpRUC = new string[] {""} ;
			P01FZ11_A1727InsEmpStatus = new short[1] ;
			P01FZ11_A1731InsEmpRazSocial = new string[] {""} ;
			P01FZ11_n1731InsEmpRazSocial = new bool[] {false} ;
			P01FZ11_A1729InsEmpFchHorUltimaSincronizaci = new DateTime[] {DateTime.MinValue} ;
			P01FZ11_A1714InsId = new System.Guid[] {System.Guid.Empty} ;
			A1726InsEmpRUC = "";
			A1731InsEmpRazSocial = "";
			A1729InsEmpFchHorUltimaSincronizaci = (DateTime)(DateTime.MinValue);
			A1714InsId = (Guid)(System.Guid.Empty);
			AV38auxInsEmpRUC = "";
			AV39auxInsEmpFchHorUltimaSincronizacion = (DateTime)(DateTime.MinValue);
			AV40auxInsId = (Guid)(System.Guid.Empty);
			A1743InsSucClaveSocio = "";
			P01FZ12_A1743InsSucClaveSocio = new string[] {""} ;
			P01FZ12_n1743InsSucClaveSocio = new bool[] {false} ;
			P01FZ12_A1745InsSucAmbiente = new short[1] ;
			P01FZ12_n1745InsSucAmbiente = new bool[] {false} ;
			P01FZ12_A1726InsEmpRUC = new string[] {""} ;
			P01FZ12_A1714InsId = new System.Guid[] {System.Guid.Empty} ;
			P01FZ12_A1737InsSucCodDGIActual = new short[1] ;
			P01FZ12_n1737InsSucCodDGIActual = new bool[] {false} ;
			P01FZ12_A1735InsSucEmpCodigo = new long[1] ;
			P01FZ13_A1743InsSucClaveSocio = new string[] {""} ;
			P01FZ13_n1743InsSucClaveSocio = new bool[] {false} ;
			P01FZ13_A1745InsSucAmbiente = new short[1] ;
			P01FZ13_n1745InsSucAmbiente = new bool[] {false} ;
			P01FZ13_A1726InsEmpRUC = new string[] {""} ;
			P01FZ13_A1714InsId = new System.Guid[] {System.Guid.Empty} ;
			P01FZ13_A1737InsSucCodDGIActual = new short[1] ;
			P01FZ13_n1737InsSucCodDGIActual = new bool[] {false} ;
			P01FZ13_A1739InsSucNomSucursal = new string[] {""} ;
			P01FZ13_n1739InsSucNomSucursal = new bool[] {false} ;
			P01FZ13_A1735InsSucEmpCodigo = new long[1] ;
			A1739InsSucNomSucursal = "";
			AV67InsSucNomSucursal = "";
			AV68InsSucClaveSocio = "";
			AV51FacModComercial = "";
			AV42auxModComNome = "";
			A2219FacModComercial = "";
			A1752FacRUC = "";
			P01FZ14_A2219FacModComercial = new string[] {""} ;
			P01FZ14_n2219FacModComercial = new bool[] {false} ;
			P01FZ14_A1752FacRUC = new string[] {""} ;
			P01FZ14_A1751FacMes = new short[1] ;
			P01FZ14_A1750FacAno = new short[1] ;
			P01FZ14_A1714InsId = new System.Guid[] {System.Guid.Empty} ;
			P01FZ14_A2218FacChaveParceiro = new string[] {""} ;
			P01FZ14_n2218FacChaveParceiro = new bool[] {false} ;
			P01FZ14_A1754FacOrigem = new string[] {""} ;
			P01FZ14_A1753FacCodDGISucursal = new short[1] ;
			P01FZ14_A1755FacCantidad = new long[1] ;
			P01FZ14_A1756FacDatosIntegros = new bool[] {false} ;
			P01FZ14_A1749FacSeq = new long[1] ;
			A2218FacChaveParceiro = "";
			A1754FacOrigem = "";
			AV56FacRUC = "";
			AV50FacChaveParceiro = "";
			P01FZ15_A1568ModComSequencial = new long[1] ;
			P01FZ15_A1571ModComSigla = new string[] {""} ;
			P01FZ16_A1575SocClaveSocio = new string[] {""} ;
			P01FZ16_A1577SocRazaoSocial = new string[] {""} ;
			P01FZ16_A1574SocSequencial = new long[1] ;
			P01FZ17_A1EmpCodigo = new long[1] ;
			P01FZ17_A1663EmpHistChaveParceiro = new string[] {""} ;
			P01FZ17_A1662EmpHistDataHora = new DateTime[] {DateTime.MinValue} ;
			P01FZ17_A169ProCodigo = new long[1] ;
			P01FZ17_A1658EmpHistSeq = new long[1] ;
			A1663EmpHistChaveParceiro = "";
			A1662EmpHistDataHora = (DateTime)(DateTime.MinValue);
			AV17auxChaveSocio = "";
			P01FZ18_A2220TCoChaveParceiro = new string[] {""} ;
			P01FZ18_n2220TCoChaveParceiro = new bool[] {false} ;
			P01FZ18_A2221TCoModComercial = new string[] {""} ;
			P01FZ18_n2221TCoModComercial = new bool[] {false} ;
			P01FZ18_A1393TCoRUC = new string[] {""} ;
			P01FZ18_n1393TCoRUC = new bool[] {false} ;
			P01FZ18_A1392TCoMes = new short[1] ;
			P01FZ18_n1392TCoMes = new bool[] {false} ;
			P01FZ18_A1391TCoAno = new short[1] ;
			P01FZ18_n1391TCoAno = new bool[] {false} ;
			P01FZ18_A1695TCoSal = new string[] {""} ;
			P01FZ18_n1695TCoSal = new bool[] {false} ;
			P01FZ18_A1395TCoOrigem = new string[] {""} ;
			P01FZ18_n1395TCoOrigem = new bool[] {false} ;
			P01FZ18_A1394TCoCodDGISucursal = new short[1] ;
			P01FZ18_n1394TCoCodDGISucursal = new bool[] {false} ;
			P01FZ18_A1397TCoCantidad = new string[] {""} ;
			P01FZ18_n1397TCoCantidad = new bool[] {false} ;
			P01FZ18_A1390TCoSequencial = new long[1] ;
			// Every subroutine reaches the database through this provider by cursor number, so it
			// must exist before ExecutePrivate runs.
			pr_default = new DataStoreProvider(context, new pnuc690__default(),
				new Object[][] {
					new Object[] {
					P01FZ2_A156EmpRuc, P01FZ2_A810EmpRazSocial, P01FZ2_A1286EmpStatus
					}
					, new Object[] {
					P01FZ3_A508EmpChaveParceiro, P01FZ3_A451EmpAmbiente, P01FZ3_A156EmpRuc, P01FZ3_A2132EmpCasaPrincipal, P01FZ3_A1EmpCodigo, P01FZ3_A169ProCodigo
					}
					, new Object[] {
					P01FZ4_A2220TCoChaveParceiro, P01FZ4_n2220TCoChaveParceiro, P01FZ4_A2221TCoModComercial, P01FZ4_n2221TCoModComercial, P01FZ4_A1393TCoRUC, P01FZ4_n1393TCoRUC, P01FZ4_A1392TCoMes, P01FZ4_n1392TCoMes, P01FZ4_A1391TCoAno, P01FZ4_n1391TCoAno,
					P01FZ4_A1695TCoSal, P01FZ4_n1695TCoSal, P01FZ4_A1395TCoOrigem, P01FZ4_n1395TCoOrigem, P01FZ4_A1394TCoCodDGISucursal, P01FZ4_n1394TCoCodDGISucursal, P01FZ4_A1397TCoCantidad, P01FZ4_n1397TCoCantidad, P01FZ4_A1390TCoSequencial
					}
					, new Object[] {
					P01FZ5_A1571ModComSigla, P01FZ5_A1568ModComSequencial
					}
					, new Object[] {
					P01FZ6_A1568ModComSequencial, P01FZ6_A1571ModComSigla
					}
					, new Object[] {
					P01FZ7_A1EmpCodigo, P01FZ7_A1687EmpSucCodDGI, P01FZ7_A1688EmpSucFechaVigencia, P01FZ7_n1688EmpSucFechaVigencia, P01FZ7_A1691EmpSucSequencial
					}
					, new Object[] {
					P01FZ8_A2132EmpCasaPrincipal, P01FZ8_A1EmpCodigo, P01FZ8_A1580EmpModComercial, P01FZ8_n1580EmpModComercial, P01FZ8_A169ProCodigo
					}
					, new Object[] {
					P01FZ9_A1575SocClaveSocio, P01FZ9_A1577SocRazaoSocial, P01FZ9_A1574SocSequencial
					}
					, new Object[] {
					P01FZ10_A1EmpCodigo, P01FZ10_A156EmpRuc, P01FZ10_A563EmpNomSucursal, P01FZ10_A2EmpNomComercial
					}
					, new Object[] {
					P01FZ11_A1726InsEmpRUC, P01FZ11_A1727InsEmpStatus, P01FZ11_A1731InsEmpRazSocial, P01FZ11_n1731InsEmpRazSocial, P01FZ11_A1729InsEmpFchHorUltimaSincronizaci, P01FZ11_A1714InsId
					}
					, new Object[] {
					P01FZ12_A1743InsSucClaveSocio, P01FZ12_n1743InsSucClaveSocio, P01FZ12_A1745InsSucAmbiente, P01FZ12_n1745InsSucAmbiente, P01FZ12_A1726InsEmpRUC, P01FZ12_A1714InsId, P01FZ12_A1737InsSucCodDGIActual, P01FZ12_n1737InsSucCodDGIActual, P01FZ12_A1735InsSucEmpCodigo
					}
					, new Object[] {
					P01FZ13_A1743InsSucClaveSocio, P01FZ13_n1743InsSucClaveSocio, P01FZ13_A1745InsSucAmbiente, P01FZ13_n1745InsSucAmbiente, P01FZ13_A1726InsEmpRUC, P01FZ13_A1714InsId, P01FZ13_A1737InsSucCodDGIActual, P01FZ13_n1737InsSucCodDGIActual, P01FZ13_A1739InsSucNomSucursal, P01FZ13_n1739InsSucNomSucursal,
					P01FZ13_A1735InsSucEmpCodigo
					}
					, new Object[] {
					P01FZ14_A2219FacModComercial, P01FZ14_n2219FacModComercial, P01FZ14_A1752FacRUC, P01FZ14_A1751FacMes, P01FZ14_A1750FacAno, P01FZ14_A1714InsId, P01FZ14_A2218FacChaveParceiro, P01FZ14_n2218FacChaveParceiro, P01FZ14_A1754FacOrigem, P01FZ14_A1753FacCodDGISucursal,
					P01FZ14_A1755FacCantidad, P01FZ14_A1756FacDatosIntegros, P01FZ14_A1749FacSeq
					}
					, new Object[] {
					P01FZ15_A1568ModComSequencial, P01FZ15_A1571ModComSigla
					}
					, new Object[] {
					P01FZ16_A1575SocClaveSocio, P01FZ16_A1577SocRazaoSocial, P01FZ16_A1574SocSequencial
					}
					, new Object[] {
					P01FZ17_A1EmpCodigo, P01FZ17_A1663EmpHistChaveParceiro, P01FZ17_A1662EmpHistDataHora, P01FZ17_A169ProCodigo, P01FZ17_A1658EmpHistSeq
					}
					, new Object[] {
					P01FZ18_A2220TCoChaveParceiro, P01FZ18_n2220TCoChaveParceiro, P01FZ18_A2221TCoModComercial, P01FZ18_n2221TCoModComercial, P01FZ18_A1393TCoRUC, P01FZ18_n1393TCoRUC, P01FZ18_A1392TCoMes, P01FZ18_n1392TCoMes, P01FZ18_A1391TCoAno, P01FZ18_n1391TCoAno,
					P01FZ18_A1695TCoSal, P01FZ18_n1695TCoSal, P01FZ18_A1395TCoOrigem, P01FZ18_n1395TCoOrigem, P01FZ18_A1394TCoCodDGISucursal, P01FZ18_n1394TCoCodDGISucursal, P01FZ18_A1397TCoCantidad, P01FZ18_n1397TCoCantidad, P01FZ18_A1390TCoSequencial
					}
				}
			);
		}

		private short A1286EmpStatus ;
		private short OV12auxEmpStatus ;
		/// <summary>
		/// Status of the current RUC or cursor 9 record, copied to every output row built for it.
		/// </summary>
		private short AV12auxEmpStatus ;
		private short A451EmpAmbiente ;
		/// <summary>
		/// Branch code found by S143 for the current company record; "E" rows count only when their
		/// branch code equals it.
		/// </summary>
		private short AV60auxEmpSucCodDGI ;
		private short AV29SDT_Filtro_PELNORA152_gxTpr_Ano ;
		private short AV29SDT_Filtro_PELNORA152_gxTpr_Mes ;
		private short A1391TCoAno ;
		private short A1392TCoMes ;
		private short A1394TCoCodDGISucursal ;
		private short A1687EmpSucCodDGI ;
		private short A1727InsEmpStatus ;
		private short A1745InsSucAmbiente ;
		private short A1737InsSucCodDGIActual ;
		/// <summary>
		/// Branch code from the first cursor 10 row, taken as the main house; only the branch with
		/// this code counts "R" and "P" quantities in S191.
		/// </summary>
		private short AV65CasaPrincipalInsSucCodDGIActual ;
		private short AV66InsSucCodDGIActual ;
		private short A1750FacAno ;
		private short A1751FacMes ;
		private short A1753FacCodDGISucursal ;
		/// <summary>
		/// 1-based index into AV58 for the per-item loop in S111.
		/// </summary>
		private int AV73GXV1 ;
		private long A1EmpCodigo ;
		private long A169ProCodigo ;
		private long AV59auxEmpCodigo ;
		/// <summary>
		/// The three running sums are shared by S111, S191 and S231 and are cleared at the start of
		/// each item or branch.
		/// </summary>
		private long AV25quantidadeEmitidos ;
		private long AV27quantidadeReportes ;
		private long AV26quantidadeRecebidos ;
		private long AV29SDT_Filtro_PELNORA152_gxTpr_Filempmodcomercial ;
		private long A1390TCoSequencial ;
		private long A1568ModComSequencial ;
		/// <summary>
		/// Sequence numbers for "LIC", "TAR" and "TRF" set by S121; S131 and S164 compare modes
		/// against them.
		/// </summary>
		private long AV20ModComSequencialLIC ;
		private long AV36ModComSequencialTAR ;
		private long AV37ModComSequencialTRF ;
		private long A1691EmpSucSequencial ;
		private long A1580EmpModComercial ;
		private long A1574SocSequencial ;
		private long A1735InsSucEmpCodigo ;
		private long A1755FacCantidad ;
		private long A1749FacSeq ;
		private long A1658EmpHistSeq ;
		private long AV62casaPrincipalEmpCodigo ;
		private string A156EmpRuc ;
		private string AV10auxRUT ;
		private string AV46TcoModComercial ;
		private string AV45ModComSigla ;
		private string AV64item_gxTpr_Empruc ;
		private string A2221TCoModComercial ;
		private string A1393TCoRUC ;
		private string A1571ModComSigla ;
		private string A1726InsEmpRUC ;
		private string AV38auxInsEmpRUC ;
		private string AV51FacModComercial ;
		private string A2219FacModComercial ;
		private string A1752FacRUC ;
		private string AV56FacRUC ;
		private DateTime A1729InsEmpFchHorUltimaSincronizaci ;
		private DateTime AV39auxInsEmpFchHorUltimaSincronizacion ;
		private DateTime A1662EmpHistDataHora ;
		private DateTime A1688EmpSucFechaVigencia ;
		/// <summary>
		/// Set false at the start of every subroutine and set true only when a nested subroutine
		/// unwinds; callers check it after each call.
		/// </summary>
		private bool returnInSub ;
		private bool AV23isFirst ;
		private bool AV70isCasaPrincipal ;
		private bool AV63isTemCasaPrincipal ;
		/// <summary>
		/// Flags paired with the column of the same number, filled from the cursor buffers; S164
		/// and S171 test their buffer copies to treat a value as missing.
		/// </summary>
		private bool n2220TCoChaveParceiro ;
		private bool n2221TCoModComercial ;
		private bool n1393TCoRUC ;
		private bool n1392TCoMes ;
		private bool n1391TCoAno ;
		private bool n1695TCoSal ;
		private bool n1395TCoOrigem ;
		private bool n1394TCoCodDGISucursal ;
		private bool n1397TCoCantidad ;
		private bool AV32DadosIntegrosOrigem ;
		/// <summary>
		/// Set by S164 when the company has a licensing-type or empty mode; it blocks "R" counts
		/// for that row.
		/// </summary>
		private bool AV34isCasaPrincipalLicenciamiento ;
		/// <summary>
		/// Enabled by S131 for TAR or TRF filter modes; when true, S164 runs for every cursor 2 or
		/// cursor 16 row.
		/// </summary>
		private bool AV15isVerificarCasaPrincipal ;
		private bool n1688EmpSucFechaVigencia ;
		private bool n1580EmpModComercial ;
		private bool n1731InsEmpRazSocial ;
		private bool AV41isEncontrouSucursal ;
		private bool n1743InsSucClaveSocio ;
		private bool n1745InsSucAmbiente ;
		private bool n1737InsSucCodDGIActual ;
		private bool n1739InsSucNomSucursal ;
		private bool n2219FacModComercial ;
		private bool n2218FacChaveParceiro ;
		private bool A1756FacDatosIntegros ;
		/// <summary>
		/// Integrity result for the current branch in S191; it becomes "N" or "S" in the output
		/// row.
		/// </summary>
		private bool AV44FacDatosIntegros ;
		private string A810EmpRazSocial ;
		private string AV11auxEmpRazaoSocial ;
		private string AV29SDT_Filtro_PELNORA152_gxTpr_Socclavesocio ;
		private string A508EmpChaveParceiro ;
		private string A2132EmpCasaPrincipal ;
		private string A2220TCoChaveParceiro ;
		private string A1695TCoSal ;
		private string A1395TCoOrigem ;
		private string A1397TCoCantidad ;
		private string AV30Salt ;
		private string AV31DecryptedValue ;
		private string AV33OrigemComprovante ;
		private string AV35EmpNomSucursal ;
		private string AV49SocClaveSocio ;
		/// <summary>
		/// Partner name written into output rows; S181 and S2114 both set it, and it is shared
		/// across items and branches.
		/// </summary>
		private string AV24auxSocRazaoSocial ;
		private string A1575SocClaveSocio ;
		private string A1577SocRazaoSocial ;
		private string A563EmpNomSucursal ;
		private string A2EmpNomComercial ;
		private string A1731InsEmpRazSocial ;
		private string A1743InsSucClaveSocio ;
		private string A1739InsSucNomSucursal ;
		private string AV67InsSucNomSucursal ;
		private string AV68InsSucClaveSocio ;
		private string AV42auxModComNome ;
		private string A2218FacChaveParceiro ;
		private string A1754FacOrigem ;
		private string AV50FacChaveParceiro ;
		private string A1663EmpHistChaveParceiro ;
		private string AV17auxChaveSocio ;
		private Guid A1714InsId ;
		private Guid AV40auxInsId ;
		/// <summary>
		/// Data provider that runs all seventeen cursors by number and fills the P01FZ buffers.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers filled by pr_default with the current row of each cursor; code
		/// copies index 0 into the A fields after each read.
		/// </summary>
		private string[] P01FZ2_A156EmpRuc ;
		private string[] P01FZ2_A810EmpRazSocial ;
		private short[] P01FZ2_A1286EmpStatus ;
		private string[] P01FZ3_A508EmpChaveParceiro ;
		private short[] P01FZ3_A451EmpAmbiente ;
		private string[] P01FZ3_A156EmpRuc ;
		private string[] P01FZ3_A2132EmpCasaPrincipal ;
		private long[] P01FZ3_A1EmpCodigo ;
		private long[] P01FZ3_A169ProCodigo ;
		private SdtSDTEmpCodigoXcodDGI_item AV61SDTEmpCodigoXcodDGI_item ;
		/// <summary>
		/// Intermediate entry currently being summed in S111's loop; S164, S171 and S231 read its
		/// company code, RUC and branch code.
		/// </summary>
		private SdtSDTEmpCodigoXcodDGI_item AV64item ;
		private GxSimpleCollection<string> AV57SocClaveSocioCollection ;
		private string[] P01FZ4_A2220TCoChaveParceiro ;
		private bool[] P01FZ4_n2220TCoChaveParceiro ;
		private string[] P01FZ4_A2221TCoModComercial ;
		private bool[] P01FZ4_n2221TCoModComercial ;
		private string[] P01FZ4_A1393TCoRUC ;
		private bool[] P01FZ4_n1393TCoRUC ;
		private short[] P01FZ4_A1392TCoMes ;
		private bool[] P01FZ4_n1392TCoMes ;
		private short[] P01FZ4_A1391TCoAno ;
		private bool[] P01FZ4_n1391TCoAno ;
		private string[] P01FZ4_A1695TCoSal ;
		private bool[] P01FZ4_n1695TCoSal ;
		private string[] P01FZ4_A1395TCoOrigem ;
		private bool[] P01FZ4_n1395TCoOrigem ;
		private short[] P01FZ4_A1394TCoCodDGISucursal ;
		private bool[] P01FZ4_n1394TCoCodDGISucursal ;
		private string[] P01FZ4_A1397TCoCantidad ;
		private bool[] P01FZ4_n1397TCoCantidad ;
		private long[] P01FZ4_A1390TCoSequencial ;
		private SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem AV9SDT_Franquicias_Detalhada_Item ;
		private string[] P01FZ5_A1571ModComSigla ;
		private long[] P01FZ5_A1568ModComSequencial ;
		private long[] P01FZ6_A1568ModComSequencial ;
		private string[] P01FZ6_A1571ModComSigla ;
		private long[] P01FZ7_A1EmpCodigo ;
		private short[] P01FZ7_A1687EmpSucCodDGI ;
		private DateTime[] P01FZ7_A1688EmpSucFechaVigencia ;
		private bool[] P01FZ7_n1688EmpSucFechaVigencia ;
		private long[] P01FZ7_A1691EmpSucSequencial ;
		private string[] P01FZ8_A2132EmpCasaPrincipal ;
		private long[] P01FZ8_A1EmpCodigo ;
		private long[] P01FZ8_A1580EmpModComercial ;
		private bool[] P01FZ8_n1580EmpModComercial ;
		private long[] P01FZ8_A169ProCodigo ;
		private string[] P01FZ9_A1575SocClaveSocio ;
		private string[] P01FZ9_A1577SocRazaoSocial ;
		private long[] P01FZ9_A1574SocSequencial ;
		private long[] P01FZ10_A1EmpCodigo ;
		private string[] P01FZ10_A156EmpRuc ;
		private string[] P01FZ10_A563EmpNomSucursal ;
		private string[] P01FZ10_A2EmpNomComercial ;
		private bool[] P01FZ10_n563EmpNomSucursal ;
		private string[] P01FZ11_A1726InsEmpRUC ;
		private short[] P01FZ11_A1727InsEmpStatus ;
		private string[] P01FZ11_A1731InsEmpRazSocial ;
		private bool[] P01FZ11_n1731InsEmpRazSocial ;
		private DateTime[] P01FZ11_A1729InsEmpFchHorUltimaSincronizaci ;
		private Guid[] P01FZ11_A1714InsId ;
		private string[] P01FZ12_A1743InsSucClaveSocio ;
		private bool[] P01FZ12_n1743InsSucClaveSocio ;
		private short[] P01FZ12_A1745InsSucAmbiente ;
		private bool[] P01FZ12_n1745InsSucAmbiente ;
		private string[] P01FZ12_A1726InsEmpRUC ;
		private Guid[] P01FZ12_A1714InsId ;
		private short[] P01FZ12_A1737InsSucCodDGIActual ;
		private bool[] P01FZ12_n1737InsSucCodDGIActual ;
		private long[] P01FZ12_A1735InsSucEmpCodigo ;
		private string[] P01FZ13_A1743InsSucClaveSocio ;
		private bool[] P01FZ13_n1743InsSucClaveSocio ;
		private short[] P01FZ13_A1745InsSucAmbiente ;
		private bool[] P01FZ13_n1745InsSucAmbiente ;
		private string[] P01FZ13_A1726InsEmpRUC ;
		private Guid[] P01FZ13_A1714InsId ;
		private short[] P01FZ13_A1737InsSucCodDGIActual ;
		private bool[] P01FZ13_n1737InsSucCodDGIActual ;
		private string[] P01FZ13_A1739InsSucNomSucursal ;
		private bool[] P01FZ13_n1739InsSucNomSucursal ;
		private long[] P01FZ13_A1735InsSucEmpCodigo ;
		private string[] P01FZ14_A2219FacModComercial ;
		private bool[] P01FZ14_n2219FacModComercial ;
		private string[] P01FZ14_A1752FacRUC ;
		private short[] P01FZ14_A1751FacMes ;
		private short[] P01FZ14_A1750FacAno ;
		private Guid[] P01FZ14_A1714InsId ;
		private string[] P01FZ14_A2218FacChaveParceiro ;
		private bool[] P01FZ14_n2218FacChaveParceiro ;
		private string[] P01FZ14_A1754FacOrigem ;
		private short[] P01FZ14_A1753FacCodDGISucursal ;
		private long[] P01FZ14_A1755FacCantidad ;
		private bool[] P01FZ14_A1756FacDatosIntegros ;
		private long[] P01FZ14_A1749FacSeq ;
		private long[] P01FZ15_A1568ModComSequencial ;
		private string[] P01FZ15_A1571ModComSigla ;
		private string[] P01FZ16_A1575SocClaveSocio ;
		private string[] P01FZ16_A1577SocRazaoSocial ;
		private long[] P01FZ16_A1574SocSequencial ;
		private long[] P01FZ17_A1EmpCodigo ;
		private string[] P01FZ17_A1663EmpHistChaveParceiro ;
		private DateTime[] P01FZ17_A1662EmpHistDataHora ;
		private long[] P01FZ17_A169ProCodigo ;
		private long[] P01FZ17_A1658EmpHistSeq ;
		private string[] P01FZ18_A2220TCoChaveParceiro ;
		private bool[] P01FZ18_n2220TCoChaveParceiro ;
		private string[] P01FZ18_A2221TCoModComercial ;
		private bool[] P01FZ18_n2221TCoModComercial ;
		private string[] P01FZ18_A1393TCoRUC ;
		private bool[] P01FZ18_n1393TCoRUC ;
		private short[] P01FZ18_A1392TCoMes ;
		private bool[] P01FZ18_n1392TCoMes ;
		private short[] P01FZ18_A1391TCoAno ;
		private bool[] P01FZ18_n1391TCoAno ;
		private string[] P01FZ18_A1695TCoSal ;
		private bool[] P01FZ18_n1695TCoSal ;
		private string[] P01FZ18_A1395TCoOrigem ;
		private bool[] P01FZ18_n1395TCoOrigem ;
		private short[] P01FZ18_A1394TCoCodDGISucursal ;
		private bool[] P01FZ18_n1394TCoCodDGISucursal ;
		private string[] P01FZ18_A1397TCoCantidad ;
		private bool[] P01FZ18_n1397TCoCantidad ;
		private long[] P01FZ18_A1390TCoSequencial ;
		/// <summary>
		/// Holds the out argument of executeUdp's call into execute.
		/// </summary>
		private GXBaseCollection<SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem> aP1_SDT_Franquicias_Detalhada ;
		/// <summary>
		/// Data stores resolved in both constructors from the context.
		/// </summary>
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Filter passed by the caller: year, month, partner key, mode and report-counting flag all
		/// come from it.
		/// </summary>
		private SdtSDT_Filtro_PELNORA152 AV29SDT_Filtro_PELNORA152 ;
		/// <summary>
		/// Output rows: S111 appends Tipodorravia 2 rows first and S191 then appends Tipodorravia 1
		/// rows.
		/// </summary>
		private GXBaseCollection<SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem> AV8SDT_Franquicias_Detalhada ;
		/// <summary>
		/// Intermediate list built from cursors 0 and 1, one entry per company record with its RUC,
		/// code, branch code and main-house mark.
		/// </summary>
		private GXBaseCollection<SdtSDTEmpCodigoXcodDGI_item> AV58SDTEmpCodigoXcodDGI ;
	}

}
