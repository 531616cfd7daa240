/*
 * Builds a per-month license activation report as a collection of
 * SdtSDTDadosActivacionesLicencias_Item, for one society or (depending on the dynamic cursor
 * parameters) several, for a given year and month. Report type 1 yields one row per society with
 * license counts, and any other type yields one row per company, enriched with company data. When
 * the date-parameter flag is set, counts and company inclusion are recomputed from license
 * history: companies count as inactivated if a history entry falls inside the month's configured
 * day windows. The execute entry points store the arguments in fields, run ExecutePrivate, and
 * hand back the collection. The S-numbered subroutines take no arguments and exchange every input
 * and result through instance fields.
 */
using System;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs{
	/// <summary>
	/// Procedure object whose fields serve as shared working state. The AV-prefixed fields hold
	/// inputs, outputs and intermediate values, the A-prefixed fields hold the current cursor row,
	/// and the P01DS arrays are one-element buffers that each cursor fills on every read.
	/// </summary>
	public class pnuc646 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: creates its own GxContext, loads the data stores and sets
		/// IsMain, so cleanup will also close the database connections this instance opened.
		/// </summary>
		public pnuc646( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested-call constructor: reuses the caller's context and leaves IsMain false, so cleanup
		/// does not close connections that the caller still owns.
		/// </summary>
		public pnuc646( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous entry point. It copies the five arguments into fields, runs initialize to
		/// allocate cursor buffers and the data store provider, then ExecutePrivate, and returns
		/// the finished collection through aP5. Call initialize before ExecutePrivate, because the
		/// cursors depend on pr_default.
		/// </summary>
		public void execute( long aP0_SocSequencial ,
							 short aP1_LicAno ,
							 short aP2_LicMes ,
							 short aP3_TipoInforme ,
							 bool aP4_isUseDateParams ,
							 out GXBaseCollection<SdtSDTDadosActivacionesLicencias_Item> aP5_SDTDadosActivacionesLicencias )
		{
			this.AV8SocSequencial = aP0_SocSequencial;
			this.AV17LicAno = aP1_LicAno;
			this.AV18LicMes = aP2_LicMes;
			this.AV15TipoInforme = aP3_TipoInforme;
			this.AV42isUseDateParams = aP4_isUseDateParams;
			// A fresh empty collection is assigned here and replaced again at the start of
			// ExecutePrivate, so the result never carries items from an earlier call on the same
			// instance.
			this.AV16SDTDadosActivacionesLicencias = new GXBaseCollection<SdtSDTDadosActivacionesLicencias_Item>( context, "Item", "");
			initialize();
			ExecutePrivate();
			aP5_SDTDadosActivacionesLicencias=this.AV16SDTDadosActivacionesLicencias;
		}

		/// <summary>
		/// Function-style wrapper around execute. The out argument lands in the aP5 field, and the
		/// method returns the same collection from AV16SDTDadosActivacionesLicencias.
		/// </summary>
		public GXBaseCollection<SdtSDTDadosActivacionesLicencias_Item> executeUdp( long aP0_SocSequencial ,
																				   short aP1_LicAno ,
																				   short aP2_LicMes ,
																				   short aP3_TipoInforme ,
																				   bool aP4_isUseDateParams )
		{
			execute(aP0_SocSequencial, aP1_LicAno, aP2_LicMes, aP3_TipoInforme, aP4_isUseDateParams, out aP5_SDTDadosActivacionesLicencias);
			return AV16SDTDadosActivacionesLicencias ;
		}

		/// <summary>
		/// Submit variant: stores the arguments and starts the procedure through SubmitImpl instead
		/// of calling initialize and ExecutePrivate directly, then copies whatever
		/// AV16SDTDadosActivacionesLicencias references into aP5.
		/// </summary>
		public void executeSubmit( long aP0_SocSequencial ,
								   short aP1_LicAno ,
								   short aP2_LicMes ,
								   short aP3_TipoInforme ,
								   bool aP4_isUseDateParams ,
								   out GXBaseCollection<SdtSDTDadosActivacionesLicencias_Item> aP5_SDTDadosActivacionesLicencias )
		{
			this.AV8SocSequencial = aP0_SocSequencial;
			this.AV17LicAno = aP1_LicAno;
			this.AV18LicMes = aP2_LicMes;
			this.AV15TipoInforme = aP3_TipoInforme;
			this.AV42isUseDateParams = aP4_isUseDateParams;
			this.AV16SDTDadosActivacionesLicencias = new GXBaseCollection<SdtSDTDadosActivacionesLicencias_Item>( context, "Item", "");
			SubmitImpl();
			aP5_SDTDadosActivacionesLicencias=this.AV16SDTDadosActivacionesLicencias;
		}

		/// <summary>
		/// Runs the report. AV15TipoInforme picks between the per-society query on cursor 0 and the
		/// per-company query on cursor 1. Both paths append items to
		/// AV16SDTDadosActivacionesLicencias, sort it, and finish with cleanup.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			AV16SDTDadosActivacionesLicencias = new GXBaseCollection<SdtSDTDadosActivacionesLicencias_Item>( context, "Item", "");
			// Only the exact value 1 selects the per-society report, and every other value, zero
			// included, takes the per-company branch.
			if ( AV15TipoInforme == 1 )
			{
				// The filter values are registered with dynParam for cursor 0 before execute opens
				// it with year, month and society sequence as parameters, so the query shape is
				// settled first.
				pr_default.dynParam(0, new Object[]{ new Object[]{
													 AV8SocSequencial ,
													 A1574SocSequencial ,
													 A2106LicAno ,
													 AV17LicAno ,
													 A2107LicMes ,
													 AV18LicMes } ,
													 new int[]{
													 4, 4, 2, 2, 2, 2
													 }
				});
				/* Using cursor P01DS2 */
				pr_default.execute(0, new Object[] {AV17LicAno, AV18LicMes, AV8SocSequencial});
				// Each pass copies the current row out of the P01DS2 buffers, and status 101 from
				// the provider ends the loop once no row is left.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A2107LicMes = P01DS2_A2107LicMes[0];
					A2106LicAno = P01DS2_A2106LicAno[0];
					A1574SocSequencial = P01DS2_A1574SocSequencial[0];
					A2108LicCantidad = P01DS2_A2108LicCantidad[0];
					A2157LicCasPriCantidad = P01DS2_A2157LicCasPriCantidad[0];
					n2157LicCasPriCantidad = P01DS2_n2157LicCasPriCantidad[0];
					A2158LicSucCantidad = P01DS2_A2158LicSucCantidad[0];
					n2158LicSucCantidad = P01DS2_n2158LicSucCantidad[0];
					A1577SocRazaoSocial = P01DS2_A1577SocRazaoSocial[0];
					A1577SocRazaoSocial = P01DS2_A1577SocRazaoSocial[0];
					// S151 and S121 read the society from this field rather than from a parameter,
					// so it has to be set before they run.
					AV33auxSocSequencial = A1574SocSequencial;
					AV12Item = new SdtSDTDadosActivacionesLicencias_Item(context);
					AV12Item.gxTpr_Socsequencial = A1574SocSequencial;
					// With date parameters, the stored counts are ignored. S151 recounts the
					// active companies for this society and month and leaves the totals in AV37,
					// AV38 and AV39.
					if ( AV42isUseDateParams )
					{
						S151 ();
						// If a subroutine raises returnInSub, the open cursor is closed and
						// cleanup runs before the procedure returns, leaving the collection with
						// only the items added so far.
						if (returnInSub) 
						{
							pr_default.close(0);
							this.cleanup();
							if (true) return;
						}
						AV12Item.gxTpr_Liccantidad = AV37LicCantidad;
						AV12Item.gxTpr_Liccantidadcas = AV38LicCasPriCantidad;
						AV12Item.gxTpr_Liccantidadsuc = AV39LicSucCantidad;
					}
					else
					{
						// Without date parameters, the totals come straight from the license row
						// just read.
						AV12Item.gxTpr_Liccantidad = A2108LicCantidad;
						AV12Item.gxTpr_Liccantidadcas = A2157LicCasPriCantidad;
						AV12Item.gxTpr_Liccantidadsuc = A2158LicSucCantidad;
					}
					AV12Item.gxTpr_Socrazaosocial = A1577SocRazaoSocial;
					AV16SDTDadosActivacionesLicencias.Add(AV12Item, 0);
					pr_default.readNext(0);
				}
				pr_default.close(0);
				// Items are ordered by society business name once all rows are in.
				AV16SDTDadosActivacionesLicencias.Sort("SocRazaoSocial");
			}
			else
			{
				// Per-company report: cursor 1 returns one row per licensed company, identified by
				// LicDetEmpCodigo, together with society name and stored license counts.
				pr_default.dynParam(1, new Object[]{ new Object[]{
													 AV8SocSequencial ,
													 A1574SocSequencial ,
													 A2106LicAno ,
													 AV17LicAno ,
													 A2107LicMes ,
													 AV18LicMes } ,
													 new int[]{
													 4, 4, 2, 2, 2, 2
													 }
				});
				/* Using cursor P01DS3 */
				pr_default.execute(1, new Object[] {AV17LicAno, AV18LicMes, AV8SocSequencial});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A2107LicMes = P01DS3_A2107LicMes[0];
					A2106LicAno = P01DS3_A2106LicAno[0];
					A1574SocSequencial = P01DS3_A1574SocSequencial[0];
					A2109LicDetEmpCodigo = P01DS3_A2109LicDetEmpCodigo[0];
					A1577SocRazaoSocial = P01DS3_A1577SocRazaoSocial[0];
					A2108LicCantidad = P01DS3_A2108LicCantidad[0];
					A2157LicCasPriCantidad = P01DS3_A2157LicCasPriCantidad[0];
					n2157LicCasPriCantidad = P01DS3_n2157LicCasPriCantidad[0];
					A2158LicSucCantidad = P01DS3_A2158LicSucCantidad[0];
					n2158LicSucCantidad = P01DS3_n2158LicSucCantidad[0];
					A1577SocRazaoSocial = P01DS3_A1577SocRazaoSocial[0];
					A2108LicCantidad = P01DS3_A2108LicCantidad[0];
					A2157LicCasPriCantidad = P01DS3_A2157LicCasPriCantidad[0];
					n2157LicCasPriCantidad = P01DS3_n2157LicCasPriCantidad[0];
					A2158LicSucCantidad = P01DS3_A2158LicSucCantidad[0];
					n2158LicSucCantidad = P01DS3_n2158LicSucCantidad[0];
					// Society and company are copied into the aux fields that S121 uses as its
					// query parameters.
					AV33auxSocSequencial = A1574SocSequencial;
					AV28auxEmpCodigo = A2109LicDetEmpCodigo;
					// With date parameters, S121 sets AV30isInativada from the license history of
					// this company in the requested month.
					if ( AV42isUseDateParams )
					{
						S121 ();
						if (returnInSub) 
						{
							pr_default.close(1);
							this.cleanup();
							if (true) return;
						}
					}
					else
					{
						// Without date parameters, no history check runs, so every row the cursor
						// returns becomes an item.
						AV30isInativada = false;
					}
					// A company flagged as inactivated for the month is left out of the report
					// entirely.
					if ( ! AV30isInativada )
					{
						AV12Item = new SdtSDTDadosActivacionesLicencias_Item(context);
						AV12Item.gxTpr_Socsequencial = A1574SocSequencial;
						AV12Item.gxTpr_Socrazaosocial = A1577SocRazaoSocial;
						AV12Item.gxTpr_Liccantidad = A2108LicCantidad;
						AV12Item.gxTpr_Empcodigo = AV28auxEmpCodigo;
						AV12Item.gxTpr_Liccantidadcas = A2157LicCasPriCantidad;
						AV12Item.gxTpr_Liccantidadsuc = A2158LicSucCantidad;
						AV16SDTDadosActivacionesLicencias.Add(AV12Item, 0);
					}
					pr_default.readNext(1);
				}
				pr_default.close(1);
				// Second pass over the finished list using the 1-based Item index. S111 looks up
				// each item's company, and its results are copied into the item from the shared
				// fields.
				AV47GXV1 = 1;
				while ( AV47GXV1 <= AV16SDTDadosActivacionesLicencias.Count )
				{
					AV12Item = ((SdtSDTDadosActivacionesLicencias_Item)AV16SDTDadosActivacionesLicencias.Item(AV47GXV1));
					AV19EmpCodigo = AV12Item.gxTpr_Empcodigo;
					// S111 takes its input from AV19EmpCodigo and writes AV14, AV20, AV21 and
					// AV22, so the assignment just above must come first.
					S111 ();
					if (returnInSub) 
					{
						this.cleanup();
						if (true) return;
					}
					AV12Item.gxTpr_Emprazsocial = AV14EmpRazSocial;
					AV12Item.gxTpr_Casaprincipal = AV21EmpCasaPrincipal;
					AV12Item.gxTpr_Empruc = AV20EmpRuc;
					AV12Item.gxTpr_Empnomsucursal = AV22EmpNomSucursal;
					AV47GXV1 = (int)(AV47GXV1+1);
				}
				// Sorted by society name first, then by company business name within each society.
				AV16SDTDadosActivacionesLicencias.Sort("SocRazaoSocial,EmpRazSocial");
			}
			// cleanup closes cursors, closes connections when this instance owns them, and exits
			// the procedure.
			cleanup();
		}

		/// <summary>
		/// Looks up the company in AV19EmpCodigo. The first row of cursor 2 supplies RUC,
		/// head-office flag and branch name, and cursor 3 then finds a business name by that RUC.
		/// </summary>
		protected void S111( )
		{
			/* 'OBTENER EMPRESA' Routine */
			returnInSub = false;
			// Only the business name is reset. If cursor 2 finds no row, RUC, head-office flag and
			// branch name keep the values of the previous call, and cursor 3 searches with that
			// earlier RUC.
			AV14EmpRazSocial = "";
			/* Using cursor P01DS4 */
			pr_default.execute(2, new Object[] {AV19EmpCodigo});
			// The break keeps only the first matching company row.
			while ( (pr_default.getStatus(2) != 101) )
			{
				A1EmpCodigo = P01DS4_A1EmpCodigo[0];
				A156EmpRuc = P01DS4_A156EmpRuc[0];
				A2132EmpCasaPrincipal = P01DS4_A2132EmpCasaPrincipal[0];
				A563EmpNomSucursal = P01DS4_A563EmpNomSucursal[0];
				OV21EmpCasaPrincipal = AV21EmpCasaPrincipal;
				AV20EmpRuc = A156EmpRuc;
				AV21EmpCasaPrincipal = A2132EmpCasaPrincipal;
				AV22EmpNomSucursal = A563EmpNomSucursal;
				break;
			}
			pr_default.close(2);
			/* Using cursor P01DS5 */
			pr_default.execute(3, new Object[] {AV20EmpRuc});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A156EmpRuc = P01DS5_A156EmpRuc[0];
				A810EmpRazSocial = P01DS5_A810EmpRazSocial[0];
				AV14EmpRazSocial = A810EmpRazSocial;
				break;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Decides AV30isInativada for company AV28auxEmpCodigo in month AV18LicMes of year
		/// AV17LicAno. It gathers the society's history sequence numbers for the month, checks
		/// cursor 6 for an entry in the window from day 1 to the inactivation-limit day, and then
		/// runs either a cancelling check or a next-month check.
		/// </summary>
		protected void S121( )
		{
			/* 'ESTA DESATIVADA' Routine */
			returnInSub = false;
			// The flag starts as false, so a company with no matching history counts as active.
			AV30isInativada = false;
			/* Using cursor P01DS6 */
			pr_default.execute(4, new Object[] {AV33auxSocSequencial, AV17LicAno, AV18LicMes});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A1807SocLicTipoDorraVia = P01DS6_A1807SocLicTipoDorraVia[0];
				A1810SolLicMes = P01DS6_A1810SolLicMes[0];
				A1809SocLicAno = P01DS6_A1809SocLicAno[0];
				A1574SocSequencial = P01DS6_A1574SocSequencial[0];
				A1829SocLicSequencial = P01DS6_A1829SocLicSequencial[0];
				AV23SocLicSequencial = A1829SocLicSequencial;
				break;
			}
			pr_default.close(4);
			// The list is cleared first, so it holds only history sequence numbers linked to the
			// current society license.
			AV29collectionLisHistSecuencial.Clear();
			/* Using cursor P01DS7 */
			pr_default.execute(5, new Object[] {AV23SocLicSequencial});
			while ( (pr_default.getStatus(5) != 101) )
			{
				A1829SocLicSequencial = P01DS7_A1829SocLicSequencial[0];
				A1814LisHistSecuencial = P01DS7_A1814LisHistSecuencial[0];
				AV29collectionLisHistSecuencial.Add(A1814LisHistSecuencial, 0);
				pr_default.readNext(5);
			}
			pr_default.close(5);
			/* Execute user subroutine: 'DIAS PARAMETRO' */
			S131 ();
			if (returnInSub) return;
			// Window for the inactivation check. With the initial limit of 5, it runs from day 1
			// to day 5 of the requested month.
			AV26auxIniDate = context.localUtil.YMDToD( AV17LicAno, AV18LicMes, 1);
			AV27auxFinDate = context.localUtil.YMDToD( AV17LicAno, AV18LicMes, (int)(AV32ParDiaLimiteInactivaciones));
			// Cursor 6 gets the history list, company, window end and window start as dynamic
			// filter values before it is executed.
			pr_default.dynParam(6, new Object[]{ new Object[]{
												 A1814LisHistSecuencial ,
												 AV29collectionLisHistSecuencial ,
												 AV28auxEmpCodigo ,
												 A1821LicHistEmpCodigo ,
												 A1818LicHistAccion ,
												 A1824LicHistModComNuevo ,
												 AV27auxFinDate ,
												 A1815LicHistFechaHoraAccion ,
												 AV26auxIniDate } ,
												 new int[]{
												 4, 4, 4, 2, 10, 8, 8, 8
												 }
			});
			/* Using cursor P01DS8 */
			pr_default.execute(6, new Object[] {AV27auxFinDate, AV26auxIniDate, AV28auxEmpCodigo});
			while ( (pr_default.getStatus(6) != 101) )
			{
				A1824LicHistModComNuevo = P01DS8_A1824LicHistModComNuevo[0];
				n1824LicHistModComNuevo = P01DS8_n1824LicHistModComNuevo[0];
				A1815LicHistFechaHoraAccion = P01DS8_A1815LicHistFechaHoraAccion[0];
				A1818LicHistAccion = P01DS8_A1818LicHistAccion[0];
				A1821LicHistEmpCodigo = P01DS8_A1821LicHistEmpCodigo[0];
				A1814LisHistSecuencial = P01DS8_A1814LisHistSecuencial[0];
				// The timestamp of the first matching entry is kept, because the cancelling check
				// on cursor 7 starts from it.
				AV34LicHistFechaHoraAccion = A1815LicHistFechaHoraAccion;
				AV30isInativada = true;
				break;
			}
			pr_default.close(6);
			// Last day of the requested month, used as the upper bound by both follow-up queries.
			AV35endOfMonth = DateTimeUtil.DateEndOfMonth( AV26auxIniDate);
			// When an entry was found in the window, cursor 7 searches from that entry's timestamp
			// up to the end of the month, and any matching row clears the flag again.
			if ( AV30isInativada )
			{
				pr_default.dynParam(7, new Object[]{ new Object[]{
													 A1814LisHistSecuencial ,
													 AV29collectionLisHistSecuencial ,
													 AV28auxEmpCodigo ,
													 A1821LicHistEmpCodigo ,
													 A1815LicHistFechaHoraAccion ,
													 AV34LicHistFechaHoraAccion ,
													 AV35endOfMonth ,
													 A1818LicHistAccion ,
													 A1824LicHistModComNuevo } ,
													 new int[]{
													 4, 4, 4, 8, 8, 8, 2, 10
													 }
				});
				/* Using cursor P01DS9 */
				pr_default.execute(7, new Object[] {AV34LicHistFechaHoraAccion, AV35endOfMonth, AV28auxEmpCodigo});
				while ( (pr_default.getStatus(7) != 101) )
				{
					A1824LicHistModComNuevo = P01DS9_A1824LicHistModComNuevo[0];
					n1824LicHistModComNuevo = P01DS9_n1824LicHistModComNuevo[0];
					A1815LicHistFechaHoraAccion = P01DS9_A1815LicHistFechaHoraAccion[0];
					A1818LicHistAccion = P01DS9_A1818LicHistAccion[0];
					A1821LicHistEmpCodigo = P01DS9_A1821LicHistEmpCodigo[0];
					A1814LisHistSecuencial = P01DS9_A1814LisHistSecuencial[0];
					AV30isInativada = false;
					break;
				}
				pr_default.close(7);
			}
			else
			{
				/* Execute user subroutine: 'PROXIMO MES' */
				S141 ();
				if (returnInSub) return;
				// Second bound built from the activation-limit day. With the initial value of 20,
				// this is day 20 of the requested month, and it is passed with end of month and
				// company to cursor 8.
				AV41auxLastDate = context.localUtil.YMDToD( AV17LicAno, AV18LicMes, (int)(AV31ParDiaLimiteActivaciones));
				pr_default.dynParam(8, new Object[]{ new Object[]{
													 A1814LisHistSecuencial ,
													 AV29collectionLisHistSecuencial ,
													 AV44collectionProxMesLisHistSecuencial ,
													 AV28auxEmpCodigo ,
													 A1821LicHistEmpCodigo ,
													 A1818LicHistAccion ,
													 A1824LicHistModComNuevo ,
													 AV35endOfMonth ,
													 A1815LicHistFechaHoraAccion ,
													 AV41auxLastDate } ,
													 new int[]{
													 4, 4, 4, 2, 10, 8, 8, 8
													 }
				});
				/* Using cursor P01DS10 */
				pr_default.execute(8, new Object[] {AV35endOfMonth, AV41auxLastDate, AV28auxEmpCodigo});
				while ( (pr_default.getStatus(8) != 101) )
				{
					A1824LicHistModComNuevo = P01DS10_A1824LicHistModComNuevo[0];
					n1824LicHistModComNuevo = P01DS10_n1824LicHistModComNuevo[0];
					A1815LicHistFechaHoraAccion = P01DS10_A1815LicHistFechaHoraAccion[0];
					A1818LicHistAccion = P01DS10_A1818LicHistAccion[0];
					A1821LicHistEmpCodigo = P01DS10_A1821LicHistEmpCodigo[0];
					A1814LisHistSecuencial = P01DS10_A1814LisHistSecuencial[0];
					// Any row from cursor 8 marks the company as inactivated.
					AV30isInativada = true;
					break;
				}
				pr_default.close(8);
			}
		}

		/// <summary>
		/// Reads the day-limit parameters. All rows are walked and each one overwrites AV31 and
		/// AV32, so the last row wins. With no rows, the values set in initialize (20 and 5), or
		/// those left by an earlier call, stay in place.
		/// </summary>
		protected void S131( )
		{
			/* 'DIAS PARAMETRO' Routine */
			returnInSub = false;
			/* Using cursor P01DS11 */
			pr_default.execute(9);
			while ( (pr_default.getStatus(9) != 101) )
			{
				A1837ParDiaLimiteActivaciones = P01DS11_A1837ParDiaLimiteActivaciones[0];
				A1836ParDiaLimiteInactivaciones = P01DS11_A1836ParDiaLimiteInactivaciones[0];
				A224ParCodigo = P01DS11_A224ParCodigo[0];
				OV31ParDiaLimiteActivaciones = AV31ParDiaLimiteActivaciones;
				OV32ParDiaLimiteInactivaciones = AV32ParDiaLimiteInactivaciones;
				AV31ParDiaLimiteActivaciones = A1837ParDiaLimiteActivaciones;
				AV32ParDiaLimiteInactivaciones = A1836ParDiaLimiteInactivaciones;
				pr_default.readNext(9);
			}
			pr_default.close(9);
		}

		/// <summary>
		/// Recomputes the per-society totals for the requested month. It runs S121 on each company
		/// of cursor 10, keeps the companies not flagged, then uses S111 to count how many of them
		/// are head offices.
		/// </summary>
		protected void S151( )
		{
			/* 'CANTIDAD EN META BASE' Routine */
			returnInSub = false;
			// The temporary list is rebuilt empty, so it never mixes companies from an earlier
			// society.
			AV40auxSDTDadosActivacionesLicencias.Clear();
			AV40auxSDTDadosActivacionesLicencias = new GXBaseCollection<SdtSDTDadosActivacionesLicencias_Item>( context, "Item", "");
			/* Using cursor P01DS12 */
			pr_default.execute(10, new Object[] {AV33auxSocSequencial, AV17LicAno, AV18LicMes});
			while ( (pr_default.getStatus(10) != 101) )
			{
				A2107LicMes = P01DS12_A2107LicMes[0];
				A2106LicAno = P01DS12_A2106LicAno[0];
				A1574SocSequencial = P01DS12_A1574SocSequencial[0];
				A2109LicDetEmpCodigo = P01DS12_A2109LicDetEmpCodigo[0];
				// These shared fields are overwritten for each company row, because S121 reads
				// society and company from them.
				AV33auxSocSequencial = A1574SocSequencial;
				AV28auxEmpCodigo = A2109LicDetEmpCodigo;
				// S121 itself runs cursors 4 to 9 and possibly 11 and 12, none of them cursor 10,
				// so the outer loop's open cursor is not disturbed.
				S121 ();
				if (returnInSub) 
				{
					pr_default.close(10);
					returnInSub = true;
					if (true) return;
				}
				// Only companies that S121 did not flag are kept. Just the company code is stored,
				// since the list is used only for counting.
				if ( ! AV30isInativada )
				{
					AV12Item = new SdtSDTDadosActivacionesLicencias_Item(context);
					AV12Item.gxTpr_Empcodigo = AV28auxEmpCodigo;
					AV40auxSDTDadosActivacionesLicencias.Add(AV12Item, 0);
				}
				pr_default.readNext(10);
			}
			pr_default.close(10);
			// The totals reset to zero, so a society with no active companies reports 0, 0 and 0.
			AV37LicCantidad = 0;
			AV38LicCasPriCantidad = 0;
			AV39LicSucCantidad = 0;
			AV57GXV2 = 1;
			while ( AV57GXV2 <= AV40auxSDTDadosActivacionesLicencias.Count )
			{
				AV12Item = ((SdtSDTDadosActivacionesLicencias_Item)AV40auxSDTDadosActivacionesLicencias.Item(AV57GXV2));
				AV19EmpCodigo = AV12Item.gxTpr_Empcodigo;
				S111 ();
				if (returnInSub) return;
				AV37LicCantidad = (long)(AV37LicCantidad+1);
				// A company counts as head office only when EmpCasaPrincipal equals the exact
				// string "S". For example, 4 kept companies of which 1 is "S" give totals of 4, 1
				// and then 3 branches.
				AV38LicCasPriCantidad = (long)(AV38LicCasPriCantidad+(StringUtil.StrCmp(AV21EmpCasaPrincipal, "S")==0 ? 1 : 0));
				AV57GXV2 = (int)(AV57GXV2+1);
			}
			// Branch total is derived as all companies minus head offices, so the three totals
			// always add up.
			AV39LicSucCantidad = AV37LicCantidad-AV38LicCasPriCantidad;
			// The temporary list is discarded afterwards, since only the three total fields are
			// used by the caller.
			AV40auxSDTDadosActivacionesLicencias.Clear();
			AV40auxSDTDadosActivacionesLicencias = new GXBaseCollection<SdtSDTDadosActivacionesLicencias_Item>( context, "Item", "");
		}

		/// <summary>
		/// Collects the history sequence numbers of the society's license for the month after the
		/// requested one, and leaves them in AV44collectionProxMesLisHistSecuencial for cursor 8 in
		/// S121.
		/// </summary>
		protected void S141( )
		{
			/* 'PROXIMO MES' Routine */
			returnInSub = false;
			// Day 1 of the requested month plus one month. Month 12 rolls over to month 1 of the
			// next year.
			AV43date = context.localUtil.YMDToD( AV17LicAno, AV18LicMes, 1);
			AV43date = DateTimeUtil.AddMth( AV43date, 1);
			/* Using cursor P01DS13 */
			pr_default.execute(11, new Object[] {AV33auxSocSequencial, AV43date});
			while ( (pr_default.getStatus(11) != 101) )
			{
				A1807SocLicTipoDorraVia = P01DS13_A1807SocLicTipoDorraVia[0];
				A1810SolLicMes = P01DS13_A1810SolLicMes[0];
				A1809SocLicAno = P01DS13_A1809SocLicAno[0];
				A1574SocSequencial = P01DS13_A1574SocSequencial[0];
				A1829SocLicSequencial = P01DS13_A1829SocLicSequencial[0];
				AV23SocLicSequencial = A1829SocLicSequencial;
				break;
			}
			pr_default.close(11);
			// Cleared before filling, so only next month's sequence numbers are present.
			AV44collectionProxMesLisHistSecuencial.Clear();
			/* Using cursor P01DS14 */
			pr_default.execute(12, new Object[] {AV23SocLicSequencial});
			while ( (pr_default.getStatus(12) != 101) )
			{
				A1829SocLicSequencial = P01DS14_A1829SocLicSequencial[0];
				A1814LisHistSecuencial = P01DS14_A1814LisHistSecuencial[0];
				AV44collectionProxMesLisHistSecuencial.Add(A1814LisHistSecuencial, 0);
				pr_default.readNext(12);
			}
			pr_default.close(12);
		}

		/// <summary>
		/// Closes all cursors. Connections are closed only when this instance created its own
		/// context, and ExitApp then ends the procedure.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			// A nested call must leave the caller's shared connections open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Allocates the result collections, the scalar defaults and one-element buffer arrays for
		/// every cursor, then builds pr_default over them. It has to run before ExecutePrivate
		/// opens any cursor.
		/// </summary>
		public override void initialize( )
		{
			AV16SDTDadosActivacionesLicencias = new GXBaseCollection<SdtSDTDadosActivacionesLicencias_Item>( context, "Item", "");
			P01DS2_A2107LicMes = new short[1] ;
			P01DS2_A2106LicAno = new short[1] ;
			P01DS2_A1574SocSequencial = new long[1] ;
			P01DS2_A2108LicCantidad = new long[1] ;
			P01DS2_A2157LicCasPriCantidad = new long[1] ;
			P01DS2_n2157LicCasPriCantidad = new bool[] {false} ;
			P01DS2_A2158LicSucCantidad = new long[1] ;
			P01DS2_n2158LicSucCantidad = new bool[] {false} ;
			P01DS2_A1577SocRazaoSocial = new string[] {""} ;
			A1577SocRazaoSocial = "";
			AV12Item = new SdtSDTDadosActivacionesLicencias_Item(context);
			P01DS3_A2107LicMes = new short[1] ;
			P01DS3_A2106LicAno = new short[1] ;
			P01DS3_A1574SocSequencial = new long[1] ;
			P01DS3_A2109LicDetEmpCodigo = new long[1] ;
			P01DS3_A1577SocRazaoSocial = new string[] {""} ;
			P01DS3_A2108LicCantidad = new long[1] ;
			P01DS3_A2157LicCasPriCantidad = new long[1] ;
			P01DS3_n2157LicCasPriCantidad = new bool[] {false} ;
			P01DS3_A2158LicSucCantidad = new long[1] ;
			P01DS3_n2158LicSucCantidad = new bool[] {false} ;
			AV14EmpRazSocial = "";
			// The head-office flag starts as "N", so it is never counted as "S" before a company
			// row has been read.
			AV21EmpCasaPrincipal = "N";
			AV20EmpRuc = "";
			AV22EmpNomSucursal = "";
			P01DS4_A1EmpCodigo = new long[1] ;
			P01DS4_A156EmpRuc = new string[] {""} ;
			P01DS4_A2132EmpCasaPrincipal = new string[] {""} ;
			P01DS4_A563EmpNomSucursal = new string[] {""} ;
			A156EmpRuc = "";
			A2132EmpCasaPrincipal = "";
			A563EmpNomSucursal = "";
			OV21EmpCasaPrincipal = "";
			P01DS5_A156EmpRuc = new string[] {""} ;
			P01DS5_A810EmpRazSocial = new string[] {""} ;
			A810EmpRazSocial = "";
			P01DS6_A1807SocLicTipoDorraVia = new short[1] ;
			P01DS6_A1810SolLicMes = new short[1] ;
			P01DS6_A1809SocLicAno = new short[1] ;
			P01DS6_A1574SocSequencial = new long[1] ;
			P01DS6_A1829SocLicSequencial = new long[1] ;
			AV29collectionLisHistSecuencial = new GxSimpleCollection<long>();
			P01DS7_A1829SocLicSequencial = new long[1] ;
			P01DS7_A1814LisHistSecuencial = new long[1] ;
			AV26auxIniDate = DateTime.MinValue;
			AV27auxFinDate = DateTime.MinValue;
			// Default inactivation day limit, used if the parameter cursor returns no row.
			AV32ParDiaLimiteInactivaciones = 5;
			A1824LicHistModComNuevo = "";
			A1815LicHistFechaHoraAccion = (DateTime)(DateTime.MinValue);
			P01DS8_A1824LicHistModComNuevo = new string[] {""} ;
			P01DS8_n1824LicHistModComNuevo = new bool[] {false} ;
			P01DS8_A1815LicHistFechaHoraAccion = new DateTime[] {DateTime.MinValue} ;
			P01DS8_A1818LicHistAccion = new short[1] ;
			P01DS8_A1821LicHistEmpCodigo = new long[1] ;
			P01DS8_A1814LisHistSecuencial = new long[1] ;
			AV34LicHistFechaHoraAccion = (DateTime)(DateTime.MinValue);
			AV35endOfMonth = DateTime.MinValue;
			P01DS9_A1824LicHistModComNuevo = new string[] {""} ;
			P01DS9_n1824LicHistModComNuevo = new bool[] {false} ;
			P01DS9_A1815LicHistFechaHoraAccion = new DateTime[] {DateTime.MinValue} ;
			P01DS9_A1818LicHistAccion = new short[1] ;
			P01DS9_A1821LicHistEmpCodigo = new long[1] ;
			P01DS9_A1814LisHistSecuencial = new long[1] ;
			AV41auxLastDate = DateTime.MinValue;
			// Default activation day limit, likewise replaced only when the parameter cursor
			// returns a row.
			AV31ParDiaLimiteActivaciones = 20;
			AV44collectionProxMesLisHistSecuencial = new GxSimpleCollection<long>();
			P01DS10_A1824LicHistModComNuevo = new string[] {""} ;
			P01DS10_n1824LicHistModComNuevo = new bool[] {false} ;
			P01DS10_A1815LicHistFechaHoraAccion = new DateTime[] {DateTime.MinValue} ;
			P01DS10_A1818LicHistAccion = new short[1] ;
			P01DS10_A1821LicHistEmpCodigo = new long[1] ;
			P01DS10_A1814LisHistSecuencial = new long[1] ;
			P01DS11_A1837ParDiaLimiteActivaciones = new short[1] ;
			P01DS11_A1836ParDiaLimiteInactivaciones = new short[1] ;
			P01DS11_A224ParCodigo = new long[1] ;
			AV40auxSDTDadosActivacionesLicencias = new GXBaseCollection<SdtSDTDadosActivacionesLicencias_Item>( context, "Item", "");
			P01DS12_A2107LicMes = new short[1] ;
			P01DS12_A2106LicAno = new short[1] ;
			P01DS12_A1574SocSequencial = new long[1] ;
			P01DS12_A2109LicDetEmpCodigo = new long[1] ;
			AV43date = DateTime.MinValue;
			P01DS13_A1807SocLicTipoDorraVia = new short[1] ;
			P01DS13_A1810SolLicMes = new short[1] ;
			P01DS13_A1809SocLicAno = new short[1] ;
			P01DS13_A1574SocSequencial = new long[1] ;
			P01DS13_A1829SocLicSequencial = new long[1] ;
			P01DS14_A1829SocLicSequencial = new long[1] ;
			P01DS14_A1814LisHistSecuencial = new long[1] ;
			// The position of each buffer group in this array is the cursor number passed to
			// pr_default.execute: index 0 receives P01DS2, index 1 P01DS3, and so on up to index
			// 12 for P01DS14. The order of the columns inside each group matches the copies made
			// in the read loops.
			pr_default = new DataStoreProvider(context, new pnuc646__default(),
				new Object[][] {
					new Object[] {
					P01DS2_A2107LicMes, P01DS2_A2106LicAno, P01DS2_A1574SocSequencial, P01DS2_A2108LicCantidad, P01DS2_A2157LicCasPriCantidad, P01DS2_n2157LicCasPriCantidad, P01DS2_A2158LicSucCantidad, P01DS2_n2158LicSucCantidad, P01DS2_A1577SocRazaoSocial
					}
					, new Object[] {
					P01DS3_A2107LicMes, P01DS3_A2106LicAno, P01DS3_A1574SocSequencial, P01DS3_A2109LicDetEmpCodigo, P01DS3_A1577SocRazaoSocial, P01DS3_A2108LicCantidad, P01DS3_A2157LicCasPriCantidad, P01DS3_n2157LicCasPriCantidad, P01DS3_A2158LicSucCantidad, P01DS3_n2158LicSucCantidad
					}
					, new Object[] {
					P01DS4_A1EmpCodigo, P01DS4_A156EmpRuc, P01DS4_A2132EmpCasaPrincipal, P01DS4_A563EmpNomSucursal
					}
					, new Object[] {
					P01DS5_A156EmpRuc, P01DS5_A810EmpRazSocial
					}
					, new Object[] {
					P01DS6_A1807SocLicTipoDorraVia, P01DS6_A1810SolLicMes, P01DS6_A1809SocLicAno, P01DS6_A1574SocSequencial, P01DS6_A1829SocLicSequencial
					}
					, new Object[] {
					P01DS7_A1829SocLicSequencial, P01DS7_A1814LisHistSecuencial
					}
					, new Object[] {
					P01DS8_A1824LicHistModComNuevo, P01DS8_n1824LicHistModComNuevo, P01DS8_A1815LicHistFechaHoraAccion, P01DS8_A1818LicHistAccion, P01DS8_A1821LicHistEmpCodigo, P01DS8_A1814LisHistSecuencial
					}
					, new Object[] {
					P01DS9_A1824LicHistModComNuevo, P01DS9_n1824LicHistModComNuevo, P01DS9_A1815LicHistFechaHoraAccion, P01DS9_A1818LicHistAccion, P01DS9_A1821LicHistEmpCodigo, P01DS9_A1814LisHistSecuencial
					}
					, new Object[] {
					P01DS10_A1824LicHistModComNuevo, P01DS10_n1824LicHistModComNuevo, P01DS10_A1815LicHistFechaHoraAccion, P01DS10_A1818LicHistAccion, P01DS10_A1821LicHistEmpCodigo, P01DS10_A1814LisHistSecuencial
					}
					, new Object[] {
					P01DS11_A1837ParDiaLimiteActivaciones, P01DS11_A1836ParDiaLimiteInactivaciones, P01DS11_A224ParCodigo
					}
					, new Object[] {
					P01DS12_A2107LicMes, P01DS12_A2106LicAno, P01DS12_A1574SocSequencial, P01DS12_A2109LicDetEmpCodigo
					}
					, new Object[] {
					P01DS13_A1807SocLicTipoDorraVia, P01DS13_A1810SolLicMes, P01DS13_A1809SocLicAno, P01DS13_A1574SocSequencial, P01DS13_A1829SocLicSequencial
					}
					, new Object[] {
					P01DS14_A1829SocLicSequencial, P01DS14_A1814LisHistSecuencial
					}
				}
			);
		}

		/// <summary>
		/// Fields persist for the life of the instance, so values such as day limits and lookup
		/// results carry over between subroutine calls within one run.
		/// </summary>
		private short AV17LicAno ;
		private short AV18LicMes ;
		private short AV15TipoInforme ;
		private short A2106LicAno ;
		private short A2107LicMes ;
		private short A1807SocLicTipoDorraVia ;
		private short A1810SolLicMes ;
		private short A1809SocLicAno ;
		private short AV32ParDiaLimiteInactivaciones ;
		private short A1818LicHistAccion ;
		private short AV31ParDiaLimiteActivaciones ;
		private short A1837ParDiaLimiteActivaciones ;
		private short A1836ParDiaLimiteInactivaciones ;
		private short OV31ParDiaLimiteActivaciones ;
		private short OV32ParDiaLimiteInactivaciones ;
		private int AV47GXV1 ;
		private int AV57GXV2 ;
		private long AV8SocSequencial ;
		private long A1574SocSequencial ;
		private long A2108LicCantidad ;
		private long A2157LicCasPriCantidad ;
		private long A2158LicSucCantidad ;
		private long AV33auxSocSequencial ;
		private long AV37LicCantidad ;
		private long AV38LicCasPriCantidad ;
		private long AV39LicSucCantidad ;
		private long A2109LicDetEmpCodigo ;
		private long AV28auxEmpCodigo ;
		private long AV19EmpCodigo ;
		private long A1EmpCodigo ;
		private long A1829SocLicSequencial ;
		private long AV23SocLicSequencial ;
		private long A1814LisHistSecuencial ;
		private long A1821LicHistEmpCodigo ;
		private long A224ParCodigo ;
		private string AV20EmpRuc ;
		private string A156EmpRuc ;
		private string A1824LicHistModComNuevo ;
		private DateTime A1815LicHistFechaHoraAccion ;
		private DateTime AV34LicHistFechaHoraAccion ;
		private DateTime AV26auxIniDate ;
		private DateTime AV27auxFinDate ;
		private DateTime AV35endOfMonth ;
		private DateTime AV41auxLastDate ;
		private DateTime AV43date ;
		/// <summary>
		/// Chooses between stored license counts and counts recomputed from license history.
		/// </summary>
		private bool AV42isUseDateParams ;
		private bool n2157LicCasPriCantidad ;
		private bool n2158LicSucCantidad ;
		/// <summary>
		/// Checked after every subroutine call to decide whether the caller stops early.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Result of S121 for the current company: true means the company is excluded, or not
		/// counted, for the month.
		/// </summary>
		private bool AV30isInativada ;
		private bool n1824LicHistModComNuevo ;
		private string A1577SocRazaoSocial ;
		private string AV14EmpRazSocial ;
		private string AV21EmpCasaPrincipal ;
		private string AV22EmpNomSucursal ;
		private string A2132EmpCasaPrincipal ;
		private string A563EmpNomSucursal ;
		private string OV21EmpCasaPrincipal ;
		private string A810EmpRazSocial ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtSDTDadosActivacionesLicencias_Item> AV16SDTDadosActivacionesLicencias ;
		private IDataStoreProvider pr_default ;
		private short[] P01DS2_A2107LicMes ;
		private short[] P01DS2_A2106LicAno ;
		private long[] P01DS2_A1574SocSequencial ;
		private long[] P01DS2_A2108LicCantidad ;
		private long[] P01DS2_A2157LicCasPriCantidad ;
		private bool[] P01DS2_n2157LicCasPriCantidad ;
		private long[] P01DS2_A2158LicSucCantidad ;
		private bool[] P01DS2_n2158LicSucCantidad ;
		private string[] P01DS2_A1577SocRazaoSocial ;
		private SdtSDTDadosActivacionesLicencias_Item AV12Item ;
		private short[] P01DS3_A2107LicMes ;
		private short[] P01DS3_A2106LicAno ;
		private long[] P01DS3_A1574SocSequencial ;
		private long[] P01DS3_A2109LicDetEmpCodigo ;
		private string[] P01DS3_A1577SocRazaoSocial ;
		private long[] P01DS3_A2108LicCantidad ;
		private long[] P01DS3_A2157LicCasPriCantidad ;
		private bool[] P01DS3_n2157LicCasPriCantidad ;
		private long[] P01DS3_A2158LicSucCantidad ;
		private bool[] P01DS3_n2158LicSucCantidad ;
		private long[] P01DS4_A1EmpCodigo ;
		private string[] P01DS4_A156EmpRuc ;
		private string[] P01DS4_A2132EmpCasaPrincipal ;
		private string[] P01DS4_A563EmpNomSucursal ;
		private string[] P01DS5_A156EmpRuc ;
		private string[] P01DS5_A810EmpRazSocial ;
		private short[] P01DS6_A1807SocLicTipoDorraVia ;
		private short[] P01DS6_A1810SolLicMes ;
		private short[] P01DS6_A1809SocLicAno ;
		private long[] P01DS6_A1574SocSequencial ;
		private long[] P01DS6_A1829SocLicSequencial ;
		/// <summary>
		/// History sequence numbers of the society license for the requested month, used as a
		/// filter by cursors 6 to 8.
		/// </summary>
		private GxSimpleCollection<long> AV29collectionLisHistSecuencial ;
		private long[] P01DS7_A1829SocLicSequencial ;
		private long[] P01DS7_A1814LisHistSecuencial ;
		private string[] P01DS8_A1824LicHistModComNuevo ;
		private bool[] P01DS8_n1824LicHistModComNuevo ;
		private DateTime[] P01DS8_A1815LicHistFechaHoraAccion ;
		private short[] P01DS8_A1818LicHistAccion ;
		private long[] P01DS8_A1821LicHistEmpCodigo ;
		private long[] P01DS8_A1814LisHistSecuencial ;
		private string[] P01DS9_A1824LicHistModComNuevo ;
		private bool[] P01DS9_n1824LicHistModComNuevo ;
		private DateTime[] P01DS9_A1815LicHistFechaHoraAccion ;
		private short[] P01DS9_A1818LicHistAccion ;
		private long[] P01DS9_A1821LicHistEmpCodigo ;
		private long[] P01DS9_A1814LisHistSecuencial ;
		/// <summary>
		/// History sequence numbers for the following month, filled by S141 and passed only to
		/// cursor 8.
		/// </summary>
		private GxSimpleCollection<long> AV44collectionProxMesLisHistSecuencial ;
		private string[] P01DS10_A1824LicHistModComNuevo ;
		private bool[] P01DS10_n1824LicHistModComNuevo ;
		private DateTime[] P01DS10_A1815LicHistFechaHoraAccion ;
		private short[] P01DS10_A1818LicHistAccion ;
		private long[] P01DS10_A1821LicHistEmpCodigo ;
		private long[] P01DS10_A1814LisHistSecuencial ;
		private short[] P01DS11_A1837ParDiaLimiteActivaciones ;
		private short[] P01DS11_A1836ParDiaLimiteInactivaciones ;
		private long[] P01DS11_A224ParCodigo ;
		/// <summary>
		/// Temporary per-company list that S151 uses to count active companies.
		/// </summary>
		private GXBaseCollection<SdtSDTDadosActivacionesLicencias_Item> AV40auxSDTDadosActivacionesLicencias ;
		private short[] P01DS12_A2107LicMes ;
		private short[] P01DS12_A2106LicAno ;
		private long[] P01DS12_A1574SocSequencial ;
		private long[] P01DS12_A2109LicDetEmpCodigo ;
		private short[] P01DS13_A1807SocLicTipoDorraVia ;
		private short[] P01DS13_A1810SolLicMes ;
		private short[] P01DS13_A1809SocLicAno ;
		private long[] P01DS13_A1574SocSequencial ;
		private long[] P01DS13_A1829SocLicSequencial ;
		private long[] P01DS14_A1829SocLicSequencial ;
		private long[] P01DS14_A1814LisHistSecuencial ;
		/// <summary>
		/// Target of the out argument in executeUdp. The value returned to the caller comes from
		/// AV16SDTDadosActivacionesLicencias.
		/// </summary>
		private GXBaseCollection<SdtSDTDadosActivacionesLicencias_Item> aP5_SDTDadosActivacionesLicencias ;
	}

}
