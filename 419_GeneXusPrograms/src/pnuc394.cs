/*
 * Builds a list of company branch rows for a management screen from filter values, either one
 * 50-row page with full details or an unpaged list with only a few fields per row. ExecutePrivate
 * first gets the current date from pnuc140, then runs an outer cursor joining EMPRESA and
 * EMPSUCURSAL with WHERE clauses built only for the filters that are filled in. For each outer row
 * it runs an inner cursor on EMPRESASUCURSAL and adds an item only if that cursor returns a row.
 * The nested class pnuc394__default supplies the SQL text, parameter definitions and
 * column-to-buffer mapping for all four cursors. Row values pass through one-element buffer arrays
 * that initialize registers with the data store provider.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	/// <summary>
	/// Procedure whose result is the collection in AV10SDTTNUC007; the isCount flag chooses between
	/// the paged detailed query (cursors 0 and 1) and the unpaged short query (cursors 2 and 3).
	/// </summary>
	public class pnuc394 : GXProcedure {
		/// <summary>
		/// Standalone entry: creates its own context and loads its data stores, and sets IsMain so
		/// cleanup closes the connections this instance opened.
		/// </summary>
		public pnuc394( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pnuc394( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Stores the arguments in fields, runs the query synchronously and returns the filled
		/// collection through the out parameter. aP2_PagAtual is 1-based and is used only when
		/// aP3_isCount is false.
		/// </summary>
		public void execute( SdtSDTFiltrosGestionDeEmpresas aP0_SDTFiltrosGestionDeEmpresas ,
							 bool aP1_isLimpaCampos ,
							 short aP2_PagAtual ,
							 bool aP3_isCount ,
							 out GXBaseCollection<SdtSDTTNUC007_SDTTNUC007Item> aP4_SDTTNUC007 )
		{
			this.AV8SDTFiltrosGestionDeEmpresas = aP0_SDTFiltrosGestionDeEmpresas;
			this.AV9isLimpaCampos = aP1_isLimpaCampos;
			this.AV13PagAtual = aP2_PagAtual;
			this.AV14isCount = aP3_isCount;
			// initialize on the next line assigns a new collection to this field, so the out
			// parameter receives the instance created there, not this one.
			this.AV10SDTTNUC007 = new GXBaseCollection<SdtSDTTNUC007_SDTTNUC007Item>( context, "SDTTNUC007Item", "") ;
			initialize();
			ExecutePrivate();
			aP4_SDTTNUC007=this.AV10SDTTNUC007;
		}

		/// <summary>
		/// Function-style wrapper over execute that returns the collection instead of using an out
		/// parameter.
		/// </summary>
		public GXBaseCollection<SdtSDTTNUC007_SDTTNUC007Item> executeUdp( SdtSDTFiltrosGestionDeEmpresas aP0_SDTFiltrosGestionDeEmpresas ,
																		  bool aP1_isLimpaCampos ,
																		  short aP2_PagAtual ,
																		  bool aP3_isCount )
		{
			execute(aP0_SDTFiltrosGestionDeEmpresas, aP1_isLimpaCampos, aP2_PagAtual, aP3_isCount, out aP4_SDTTNUC007);
			return AV10SDTTNUC007 ;
		}

		/// <summary>
		/// Same argument handling as execute, but runs through SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( SdtSDTFiltrosGestionDeEmpresas aP0_SDTFiltrosGestionDeEmpresas ,
								   bool aP1_isLimpaCampos ,
								   short aP2_PagAtual ,
								   bool aP3_isCount ,
								   out GXBaseCollection<SdtSDTTNUC007_SDTTNUC007Item> aP4_SDTTNUC007 )
		{
			this.AV8SDTFiltrosGestionDeEmpresas = aP0_SDTFiltrosGestionDeEmpresas;
			this.AV9isLimpaCampos = aP1_isLimpaCampos;
			this.AV13PagAtual = aP2_PagAtual;
			this.AV14isCount = aP3_isCount;
			this.AV10SDTTNUC007 = new GXBaseCollection<SdtSDTTNUC007_SDTTNUC007Item>( context, "SDTTNUC007Item", "") ;
			SubmitImpl();
			aP4_SDTTNUC007=this.AV10SDTTNUC007;
		}

		/// <summary>
		/// Clears the result, fixes the reference date, then runs one of two nested cursor loops.
		/// In both loops an outer row produces at most one item, and only when the inner cursor
		/// finds a matching branch record dated on or before the current date.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			AV10SDTTNUC007.Clear();
			// The value set here is overwritten, because pnuc140 returns the date through its out
			// parameter. ResetTime on the result removes the time of day, so the later
			// "EmpSucFechaVigencia <= @DataAtual" comparison covers the whole current day.
			GXt_dtime1 = DateTimeUtil.ResetTime( AV12DataAtual ) ;
			new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime1) ;
			AV12DataAtual = DateTimeUtil.ResetTime( GXt_dtime1 ) ;
			// Detailed mode: paged, and each item gets all descriptive fields.
			if (!AV14isCount)
			{
				// The page holds 50 rows numbered from 1. For example, page 3 gives rows 101 to
				// 150. Page 0 gives -49 to 0, which matches no row because ROW_NUMBER starts at 1.
				// Paging is applied before the inner branch check, so a page can contain fewer
				// than 50 items.
				GXPagingFrom2 = (int)(50*(AV13PagAtual-1)+1);
				GXPagingTo2 = (int)(50*(AV13PagAtual-1)+50);
				// Passes the filter values so the helper can build the WHERE clause. addFiltros
				// reads only the first ten entries of the object list; the attribute values that
				// follow are not read there.
				pr_default.dynParam(0, new Object[]{ new Object[]{
													 AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Auxempchaveparceiro ,
													 AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Empcodigo ,
													 AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Empruc ,
													 AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Empsucstatus ,
													 AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Empmodcomercial ,
													 AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Datasolicitacaolicencafim ,
													 AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Datasolicitacaolicencainicio ,
													 AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Datavencimentocertfim ,
													 AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Datavencimentocertinicio ,
													 AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Apodosucursal ,
													 A508EmpChaveParceiro ,
													 A1EmpCodigo ,
													 A156EmpRuc ,
													 A1285EmpSucStatus ,
													 A1580EmpModComercial ,
													 A1549EmpDatSolLicenca ,
													 A1652EmpCerFchVencimiento ,
													 A2EmpNomComercial ,
													 A563EmpNomSucursal ,
													 A810EmpRazSocial } ,
													 new int[]{
													 4, 2, 4, 8, 8, 8, 8, 4, 2, 4, 10, 8, 10, 8, 10
													 }
				});
				// Creates the LIKE pattern: the name filter with trailing spaces removed, followed
				// by "%", so it matches a prefix. For example, "Centro " becomes "Centro%". The
				// same value is bound to all three name placeholders.
				AV8SDTFiltrosGestionDeEmpresas_gxTpr_Filtros_gxTpr_Apodosucursal = StringUtil.Concat( StringUtil.RTrim( AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Apodosucursal), "%", "");
				AV8SDTFiltrosGestionDeEmpresas_gxTpr_Filtros_gxTpr_Apodosucursal = StringUtil.Concat( StringUtil.RTrim( AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Apodosucursal), "%", "");
				AV8SDTFiltrosGestionDeEmpresas_gxTpr_Filtros_gxTpr_Apodosucursal = StringUtil.Concat( StringUtil.RTrim( AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Apodosucursal), "%", "");
				/* Using cursor P00YO2 */
				pr_default.execute(0, new Object[] {AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Auxempchaveparceiro, AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Empcodigo, AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Empruc, AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Empsucstatus, AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Empmodcomercial, AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Datasolicitacaolicencafim, AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Datasolicitacaolicencainicio, AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Datavencimentocertfim, AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Datavencimentocertinicio, AV8SDTFiltrosGestionDeEmpresas_gxTpr_Filtros_gxTpr_Apodosucursal, AV8SDTFiltrosGestionDeEmpresas_gxTpr_Filtros_gxTpr_Apodosucursal, AV8SDTFiltrosGestionDeEmpresas_gxTpr_Filtros_gxTpr_Apodosucursal, GXPagingFrom2, GXPagingTo2, GXPagingFrom2, GXPagingTo2});
				// Reads outer rows until the cursor status is 101, the end-of-data code this loop
				// tests for.
				while ( (pr_default.getStatus(0) != 101) )
				{
					// Copies the current outer row out of the fetch buffers. The buffers are
					// overwritten on every readNext, so the values must be copied before the inner
					// cursor runs.
					A2EmpNomComercial = P00YO2_A2EmpNomComercial[0];
					A563EmpNomSucursal = P00YO2_A563EmpNomSucursal[0];
					A810EmpRazSocial = P00YO2_A810EmpRazSocial[0];
					A156EmpRuc = P00YO2_A156EmpRuc[0];
					A1285EmpSucStatus = P00YO2_A1285EmpSucStatus[0];
					A1652EmpCerFchVencimiento = P00YO2_A1652EmpCerFchVencimiento[0];
					n1652EmpCerFchVencimiento = P00YO2_n1652EmpCerFchVencimiento[0];
					A1580EmpModComercial = P00YO2_A1580EmpModComercial[0];
					n1580EmpModComercial = P00YO2_n1580EmpModComercial[0];
					A1435EmpStatusLicenca = P00YO2_A1435EmpStatusLicenca[0];
					A1549EmpDatSolLicenca = P00YO2_A1549EmpDatSolLicenca[0];
					n1549EmpDatSolLicenca = P00YO2_n1549EmpDatSolLicenca[0];
					A508EmpChaveParceiro = P00YO2_A508EmpChaveParceiro[0];
					A451EmpAmbiente = P00YO2_A451EmpAmbiente[0];
					A1EmpCodigo = P00YO2_A1EmpCodigo[0];
					A169ProCodigo = P00YO2_A169ProCodigo[0];
					A2EmpNomComercial = P00YO2_A2EmpNomComercial[0];
					A563EmpNomSucursal = P00YO2_A563EmpNomSucursal[0];
					A156EmpRuc = P00YO2_A156EmpRuc[0];
					A1285EmpSucStatus = P00YO2_A1285EmpSucStatus[0];
					A1652EmpCerFchVencimiento = P00YO2_A1652EmpCerFchVencimiento[0];
					n1652EmpCerFchVencimiento = P00YO2_n1652EmpCerFchVencimiento[0];
					A810EmpRazSocial = P00YO2_A810EmpRazSocial[0];
					// Only the first entry, the DGI branch code filter, is read by the helper. A
					// zero value leaves that condition out of the inner query.
					pr_default.dynParam(1, new Object[]{ new Object[]{
														 AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Empcoddgisucursal ,
														 A1687EmpSucCodDGI ,
														 A1EmpCodigo ,
														 AV12DataAtual } ,
														 new int[]{
														 2, 2, 4, 8
														 }
					});
					/* Using cursor P00YO3 */
					pr_default.execute(1, new Object[] {A1EmpCodigo, AV12DataAtual, AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Empcoddgisucursal});
					// The inner query sorts by DGI code and then by validity date, newest first.
					// The first row is therefore the lowest DGI code with its latest date that is
					// not after today.
					while ( (pr_default.getStatus(1) != 101) )
					{
						A1687EmpSucCodDGI = P00YO3_A1687EmpSucCodDGI[0];
						A1688EmpSucFechaVigencia = P00YO3_A1688EmpSucFechaVigencia[0];
						n1688EmpSucFechaVigencia = P00YO3_n1688EmpSucFechaVigencia[0];
						A1691EmpSucSequencial = P00YO3_A1691EmpSucSequencial[0];
						// A new item object is created for each row so that items already added to
						// the collection do not share state.
						AV11SDTTNUC007Item = new SdtSDTTNUC007_SDTTNUC007Item(context);
						AV11SDTTNUC007Item.gxTpr_Empcodigo = A1EmpCodigo;
						AV11SDTTNUC007Item.gxTpr_Empnomcomercial = A2EmpNomComercial;
						AV11SDTTNUC007Item.gxTpr_Empnomsucursal = A563EmpNomSucursal;
						AV11SDTTNUC007Item.gxTpr_Emprazsocial = A810EmpRazSocial;
						AV11SDTTNUC007Item.gxTpr_Empruc = A156EmpRuc;
						AV11SDTTNUC007Item.gxTpr_Empcoddgisucursal = A1687EmpSucCodDGI;
						AV11SDTTNUC007Item.gxTpr_Empsucstatus = A1285EmpSucStatus;
						AV11SDTTNUC007Item.gxTpr_Empcerfchvencimiento = A1652EmpCerFchVencimiento;
						AV11SDTTNUC007Item.gxTpr_Empmodcomercial = A1580EmpModComercial;
						AV11SDTTNUC007Item.gxTpr_Empstatuslicenca = A1435EmpStatusLicenca;
						AV11SDTTNUC007Item.gxTpr_Empdatsollicenca = A1549EmpDatSolLicenca;
						AV11SDTTNUC007Item.gxTpr_Empchaveparceiro = A508EmpChaveParceiro;
						AV11SDTTNUC007Item.gxTpr_Empambiente = A451EmpAmbiente;
						AV10SDTTNUC007.Add(AV11SDTTNUC007Item, 0);
						// Stops after the first inner row, so each outer row adds at most one
						// item. If no branch record is valid by today, the outer row adds nothing.
						break;
					}
					// Closes the inner cursor before the outer cursor advances, because the inner
					// cursor is executed again with the next company code.
					pr_default.close(1);
					pr_default.readNext(0);
				}
				// Closes the outer cursor after the status loop ends.
				pr_default.close(0);
			}
			else
			{
				// Count mode: uses the same filters without paging or a ROW_NUMBER wrapper, so it
				// scans every matching joined row.
				pr_default.dynParam(2, new Object[]{ new Object[]{
													 AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Auxempchaveparceiro ,
													 AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Empcodigo ,
													 AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Empruc ,
													 AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Empsucstatus ,
													 AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Empmodcomercial ,
													 AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Datasolicitacaolicencafim ,
													 AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Datasolicitacaolicencainicio ,
													 AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Datavencimentocertfim ,
													 AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Datavencimentocertinicio ,
													 AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Apodosucursal ,
													 A508EmpChaveParceiro ,
													 A1EmpCodigo ,
													 A156EmpRuc ,
													 A1285EmpSucStatus ,
													 A1580EmpModComercial ,
													 A1549EmpDatSolLicenca ,
													 A1652EmpCerFchVencimiento ,
													 A2EmpNomComercial ,
													 A563EmpNomSucursal ,
													 A810EmpRazSocial } ,
													 new int[]{
													 4, 2, 4, 8, 8, 8, 8, 4, 2, 4, 10, 8, 10, 8, 10
													 }
				});
				AV8SDTFiltrosGestionDeEmpresas_gxTpr_Filtros_gxTpr_Apodosucursal = StringUtil.Concat( StringUtil.RTrim( AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Apodosucursal), "%", "");
				AV8SDTFiltrosGestionDeEmpresas_gxTpr_Filtros_gxTpr_Apodosucursal = StringUtil.Concat( StringUtil.RTrim( AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Apodosucursal), "%", "");
				AV8SDTFiltrosGestionDeEmpresas_gxTpr_Filtros_gxTpr_Apodosucursal = StringUtil.Concat( StringUtil.RTrim( AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Apodosucursal), "%", "");
				/* Using cursor P00YO4 */
				pr_default.execute(2, new Object[] {AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Auxempchaveparceiro, AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Empcodigo, AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Empruc, AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Empsucstatus, AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Empmodcomercial, AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Datasolicitacaolicencafim, AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Datasolicitacaolicencainicio, AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Datavencimentocertfim, AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Datavencimentocertinicio, AV8SDTFiltrosGestionDeEmpresas_gxTpr_Filtros_gxTpr_Apodosucursal, AV8SDTFiltrosGestionDeEmpresas_gxTpr_Filtros_gxTpr_Apodosucursal, AV8SDTFiltrosGestionDeEmpresas_gxTpr_Filtros_gxTpr_Apodosucursal});
				// Same nested pattern as the detailed branch, with cursor 2 as the outer cursor
				// and cursor 3 as the inner cursor.
				while ( (pr_default.getStatus(2) != 101) )
				{
					A1435EmpStatusLicenca = P00YO4_A1435EmpStatusLicenca[0];
					A451EmpAmbiente = P00YO4_A451EmpAmbiente[0];
					A1EmpCodigo = P00YO4_A1EmpCodigo[0];
					A810EmpRazSocial = P00YO4_A810EmpRazSocial[0];
					A563EmpNomSucursal = P00YO4_A563EmpNomSucursal[0];
					A2EmpNomComercial = P00YO4_A2EmpNomComercial[0];
					A1652EmpCerFchVencimiento = P00YO4_A1652EmpCerFchVencimiento[0];
					n1652EmpCerFchVencimiento = P00YO4_n1652EmpCerFchVencimiento[0];
					A1549EmpDatSolLicenca = P00YO4_A1549EmpDatSolLicenca[0];
					n1549EmpDatSolLicenca = P00YO4_n1549EmpDatSolLicenca[0];
					A1580EmpModComercial = P00YO4_A1580EmpModComercial[0];
					n1580EmpModComercial = P00YO4_n1580EmpModComercial[0];
					A1285EmpSucStatus = P00YO4_A1285EmpSucStatus[0];
					A156EmpRuc = P00YO4_A156EmpRuc[0];
					A508EmpChaveParceiro = P00YO4_A508EmpChaveParceiro[0];
					A169ProCodigo = P00YO4_A169ProCodigo[0];
					A563EmpNomSucursal = P00YO4_A563EmpNomSucursal[0];
					A2EmpNomComercial = P00YO4_A2EmpNomComercial[0];
					A1652EmpCerFchVencimiento = P00YO4_A1652EmpCerFchVencimiento[0];
					n1652EmpCerFchVencimiento = P00YO4_n1652EmpCerFchVencimiento[0];
					A1285EmpSucStatus = P00YO4_A1285EmpSucStatus[0];
					A156EmpRuc = P00YO4_A156EmpRuc[0];
					A810EmpRazSocial = P00YO4_A810EmpRazSocial[0];
					pr_default.dynParam(3, new Object[]{ new Object[]{
														 AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Empcoddgisucursal ,
														 A1687EmpSucCodDGI ,
														 A1EmpCodigo ,
														 AV12DataAtual } ,
														 new int[]{
														 2, 2, 4, 8
														 }
					});
					/* Using cursor P00YO5 */
					pr_default.execute(3, new Object[] {A1EmpCodigo, AV12DataAtual, AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Empcoddgisucursal});
					while ( (pr_default.getStatus(3) != 101) )
					{
						A1687EmpSucCodDGI = P00YO5_A1687EmpSucCodDGI[0];
						A1688EmpSucFechaVigencia = P00YO5_A1688EmpSucFechaVigencia[0];
						n1688EmpSucFechaVigencia = P00YO5_n1688EmpSucFechaVigencia[0];
						A1691EmpSucSequencial = P00YO5_A1691EmpSucSequencial[0];
						// Each item in this mode carries only the company code, licence status and
						// environment. The other item fields keep their defaults.
						AV11SDTTNUC007Item = new SdtSDTTNUC007_SDTTNUC007Item(context);
						AV11SDTTNUC007Item.gxTpr_Empcodigo = A1EmpCodigo;
						AV11SDTTNUC007Item.gxTpr_Empstatuslicenca = A1435EmpStatusLicenca;
						AV11SDTTNUC007Item.gxTpr_Empambiente = A451EmpAmbiente;
						AV10SDTTNUC007.Add(AV11SDTTNUC007Item, 0);
						break;
					}
					pr_default.close(3);
					pr_default.readNext(2);
				}
				pr_default.close(2);
			}
			// Runs after both branches, so cursors are closed and the exit step happens whichever
			// mode ran.
			cleanup();
		}

		/// <summary>
		/// Closes all cursors, closes connections only for a standalone instance, then calls
		/// ExitApp.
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
		/// Resets working fields and allocates the fetch buffers, then creates the data store
		/// provider. It must run before any cursor is executed, because pr_default is created here.
		/// </summary>
		public override void initialize( )
		{
			AV10SDTTNUC007 = new GXBaseCollection<SdtSDTTNUC007_SDTTNUC007Item>( context, "SDTTNUC007Item", "");
			AV12DataAtual = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			A508EmpChaveParceiro = "";
			A156EmpRuc = "";
			A1549EmpDatSolLicenca = (DateTime)(DateTime.MinValue);
			A1652EmpCerFchVencimiento = (DateTime)(DateTime.MinValue);
			A2EmpNomComercial = "";
			A563EmpNomSucursal = "";
			A810EmpRazSocial = "";
			P00YO2_A2EmpNomComercial = new string[] {""} ;
			P00YO2_A563EmpNomSucursal = new string[] {""} ;
			P00YO2_A810EmpRazSocial = new string[] {""} ;
			P00YO2_A156EmpRuc = new string[] {""} ;
			P00YO2_A1285EmpSucStatus = new short[1] ;
			P00YO2_A1652EmpCerFchVencimiento = new DateTime[] {DateTime.MinValue} ;
			P00YO2_n1652EmpCerFchVencimiento = new bool[] {false} ;
			P00YO2_A1580EmpModComercial = new long[1] ;
			P00YO2_n1580EmpModComercial = new bool[] {false} ;
			P00YO2_A1435EmpStatusLicenca = new string[] {""} ;
			P00YO2_A1549EmpDatSolLicenca = new DateTime[] {DateTime.MinValue} ;
			P00YO2_n1549EmpDatSolLicenca = new bool[] {false} ;
			P00YO2_A508EmpChaveParceiro = new string[] {""} ;
			P00YO2_A451EmpAmbiente = new short[1] ;
			P00YO2_A1EmpCodigo = new long[1] ;
			P00YO2_A169ProCodigo = new long[1] ;
			A1435EmpStatusLicenca = "";
			P00YO3_A1EmpCodigo = new long[1] ;
			P00YO3_A1687EmpSucCodDGI = new short[1] ;
			P00YO3_A1688EmpSucFechaVigencia = new DateTime[] {DateTime.MinValue} ;
			P00YO3_n1688EmpSucFechaVigencia = new bool[] {false} ;
			P00YO3_A1691EmpSucSequencial = new long[1] ;
			A1688EmpSucFechaVigencia = (DateTime)(DateTime.MinValue);
			AV11SDTTNUC007Item = new SdtSDTTNUC007_SDTTNUC007Item(context);
			P00YO4_A1435EmpStatusLicenca = new string[] {""} ;
			P00YO4_A451EmpAmbiente = new short[1] ;
			P00YO4_A1EmpCodigo = new long[1] ;
			P00YO4_A810EmpRazSocial = new string[] {""} ;
			P00YO4_A563EmpNomSucursal = new string[] {""} ;
			P00YO4_A2EmpNomComercial = new string[] {""} ;
			P00YO4_A1652EmpCerFchVencimiento = new DateTime[] {DateTime.MinValue} ;
			P00YO4_n1652EmpCerFchVencimiento = new bool[] {false} ;
			P00YO4_A1549EmpDatSolLicenca = new DateTime[] {DateTime.MinValue} ;
			P00YO4_n1549EmpDatSolLicenca = new bool[] {false} ;
			P00YO4_A1580EmpModComercial = new long[1] ;
			P00YO4_n1580EmpModComercial = new bool[] {false} ;
			P00YO4_A1285EmpSucStatus = new short[1] ;
			P00YO4_A156EmpRuc = new string[] {""} ;
			P00YO4_A508EmpChaveParceiro = new string[] {""} ;
			P00YO4_A169ProCodigo = new long[1] ;
			P00YO5_A1EmpCodigo = new long[1] ;
			P00YO5_A1687EmpSucCodDGI = new short[1] ;
			P00YO5_A1688EmpSucFechaVigencia = new DateTime[] {DateTime.MinValue} ;
			P00YO5_n1688EmpSucFechaVigencia = new bool[] {false} ;
			P00YO5_A1691EmpSucSequencial = new long[1] ;
			// Registers one buffer group per cursor, in cursor order 0 to 3. Within each group,
			// the array positions are the buf indices that getResults writes, so the two must stay
			// in matching order.
			pr_default = new DataStoreProvider(context, new pnuc394__default(),
				new Object[][] {
					new Object[] {
					P00YO2_A2EmpNomComercial, P00YO2_A563EmpNomSucursal, P00YO2_A810EmpRazSocial, P00YO2_A156EmpRuc, P00YO2_A1285EmpSucStatus, P00YO2_A1652EmpCerFchVencimiento, P00YO2_n1652EmpCerFchVencimiento, P00YO2_A1580EmpModComercial, P00YO2_n1580EmpModComercial, P00YO2_A1435EmpStatusLicenca,
					P00YO2_A1549EmpDatSolLicenca, P00YO2_n1549EmpDatSolLicenca, P00YO2_A508EmpChaveParceiro, P00YO2_A451EmpAmbiente, P00YO2_A1EmpCodigo, P00YO2_A169ProCodigo
					}
					, new Object[] {
					P00YO3_A1EmpCodigo, P00YO3_A1687EmpSucCodDGI, P00YO3_A1688EmpSucFechaVigencia, P00YO3_n1688EmpSucFechaVigencia, P00YO3_A1691EmpSucSequencial
					}
					, new Object[] {
					P00YO4_A1435EmpStatusLicenca, P00YO4_A451EmpAmbiente, P00YO4_A1EmpCodigo, P00YO4_A810EmpRazSocial, P00YO4_A563EmpNomSucursal, P00YO4_A2EmpNomComercial, P00YO4_A1652EmpCerFchVencimiento, P00YO4_n1652EmpCerFchVencimiento, P00YO4_A1549EmpDatSolLicenca, P00YO4_n1549EmpDatSolLicenca,
					P00YO4_A1580EmpModComercial, P00YO4_n1580EmpModComercial, P00YO4_A1285EmpSucStatus, P00YO4_A156EmpRuc, P00YO4_A508EmpChaveParceiro, P00YO4_A169ProCodigo
					}
					, new Object[] {
					P00YO5_A1EmpCodigo, P00YO5_A1687EmpSucCodDGI, P00YO5_A1688EmpSucFechaVigencia, P00YO5_n1688EmpSucFechaVigencia, P00YO5_A1691EmpSucSequencial
					}
				}
			);
		}

		/// <summary>
		/// Requested page number, 1-based. It is read only in detailed mode.
		/// </summary>
		private short AV13PagAtual ;
		private short AV8SDTFiltrosGestionDeEmpresas_gxTpr_Filtros_gxTpr_Empsucstatus ;
		private short A1285EmpSucStatus ;
		private short A451EmpAmbiente ;
		private short AV8SDTFiltrosGestionDeEmpresas_gxTpr_Filtros_gxTpr_Empcoddgisucursal ;
		private short A1687EmpSucCodDGI ;
		/// <summary>
		/// Inclusive row-number bounds of the current page. Each is bound twice, as the plain and
		/// the "b" paging placeholders.
		/// </summary>
		private int GXPagingFrom2 ;
		private int GXPagingTo2 ;
		private long AV8SDTFiltrosGestionDeEmpresas_gxTpr_Filtros_gxTpr_Empcodigo ;
		private long AV8SDTFiltrosGestionDeEmpresas_gxTpr_Filtros_gxTpr_Empmodcomercial ;
		private long A1EmpCodigo ;
		private long A1580EmpModComercial ;
		private long A169ProCodigo ;
		private long A1691EmpSucSequencial ;
		private string AV8SDTFiltrosGestionDeEmpresas_gxTpr_Filtros_gxTpr_Empruc ;
		private string A156EmpRuc ;
		private DateTime GXt_dtime1 ;
		private DateTime AV8SDTFiltrosGestionDeEmpresas_gxTpr_Filtros_gxTpr_Datasolicitacaolicencafim ;
		private DateTime AV8SDTFiltrosGestionDeEmpresas_gxTpr_Filtros_gxTpr_Datasolicitacaolicencainicio ;
		private DateTime AV8SDTFiltrosGestionDeEmpresas_gxTpr_Filtros_gxTpr_Datavencimentocertfim ;
		private DateTime AV8SDTFiltrosGestionDeEmpresas_gxTpr_Filtros_gxTpr_Datavencimentocertinicio ;
		private DateTime A1549EmpDatSolLicenca ;
		private DateTime A1652EmpCerFchVencimiento ;
		/// <summary>
		/// Current date with the time removed. It is the upper bound for branch validity dates in
		/// both inner cursors.
		/// </summary>
		private DateTime AV12DataAtual ;
		private DateTime A1688EmpSucFechaVigencia ;
		private bool AV9isLimpaCampos ;
		private bool AV14isCount ;
		/// <summary>
		/// The n-prefixed flags record whether the matching column was SQL NULL. In that case the
		/// date or number field beside them holds the value read for the null column, not data.
		/// </summary>
		private bool n1652EmpCerFchVencimiento ;
		private bool n1580EmpModComercial ;
		private bool n1549EmpDatSolLicenca ;
		private bool n1688EmpSucFechaVigencia ;
		private string AV8SDTFiltrosGestionDeEmpresas_gxTpr_Filtros_gxTpr_Auxempchaveparceiro ;
		private string AV8SDTFiltrosGestionDeEmpresas_gxTpr_Filtros_gxTpr_Apodosucursal ;
		private string A508EmpChaveParceiro ;
		private string A2EmpNomComercial ;
		private string A563EmpNomSucursal ;
		private string A810EmpRazSocial ;
		private string A1435EmpStatusLicenca ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtSDTFiltrosGestionDeEmpresas AV8SDTFiltrosGestionDeEmpresas ;
		private GXBaseCollection<SdtSDTTNUC007_SDTTNUC007Item> aP4_SDTTNUC007 ;
		/// <summary>
		/// Result collection returned to the caller. ExecutePrivate clears it at the start of each
		/// run.
		/// </summary>
		private GXBaseCollection<SdtSDTTNUC007_SDTTNUC007Item> AV10SDTTNUC007 ;
		/// <summary>
		/// Data store provider that executes the four cursors defined in pnuc394__default, using
		/// the buffers registered in initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element arrays holding the current row of each cursor. The prefix names the cursor,
		/// and getResults fills element 0 on every fetch.
		/// </summary>
		private string[] P00YO2_A2EmpNomComercial ;
		private string[] P00YO2_A563EmpNomSucursal ;
		private string[] P00YO2_A810EmpRazSocial ;
		private string[] P00YO2_A156EmpRuc ;
		private short[] P00YO2_A1285EmpSucStatus ;
		private DateTime[] P00YO2_A1652EmpCerFchVencimiento ;
		private bool[] P00YO2_n1652EmpCerFchVencimiento ;
		private long[] P00YO2_A1580EmpModComercial ;
		private bool[] P00YO2_n1580EmpModComercial ;
		private string[] P00YO2_A1435EmpStatusLicenca ;
		private DateTime[] P00YO2_A1549EmpDatSolLicenca ;
		private bool[] P00YO2_n1549EmpDatSolLicenca ;
		private string[] P00YO2_A508EmpChaveParceiro ;
		private short[] P00YO2_A451EmpAmbiente ;
		private long[] P00YO2_A1EmpCodigo ;
		private long[] P00YO2_A169ProCodigo ;
		private long[] P00YO3_A1EmpCodigo ;
		private short[] P00YO3_A1687EmpSucCodDGI ;
		private DateTime[] P00YO3_A1688EmpSucFechaVigencia ;
		private bool[] P00YO3_n1688EmpSucFechaVigencia ;
		private long[] P00YO3_A1691EmpSucSequencial ;
		private SdtSDTTNUC007_SDTTNUC007Item AV11SDTTNUC007Item ;
		private string[] P00YO4_A1435EmpStatusLicenca ;
		private short[] P00YO4_A451EmpAmbiente ;
		private long[] P00YO4_A1EmpCodigo ;
		private string[] P00YO4_A810EmpRazSocial ;
		private string[] P00YO4_A563EmpNomSucursal ;
		private string[] P00YO4_A2EmpNomComercial ;
		private DateTime[] P00YO4_A1652EmpCerFchVencimiento ;
		private bool[] P00YO4_n1652EmpCerFchVencimiento ;
		private DateTime[] P00YO4_A1549EmpDatSolLicenca ;
		private bool[] P00YO4_n1549EmpDatSolLicenca ;
		private long[] P00YO4_A1580EmpModComercial ;
		private bool[] P00YO4_n1580EmpModComercial ;
		private short[] P00YO4_A1285EmpSucStatus ;
		private string[] P00YO4_A156EmpRuc ;
		private string[] P00YO4_A508EmpChaveParceiro ;
		private long[] P00YO4_A169ProCodigo ;
		private long[] P00YO5_A1EmpCodigo ;
		private short[] P00YO5_A1687EmpSucCodDGI ;
		private DateTime[] P00YO5_A1688EmpSucFechaVigencia ;
		private bool[] P00YO5_n1688EmpSucFechaVigencia ;
		private long[] P00YO5_A1691EmpSucSequencial ;
	}

	/// <summary>
	/// Supplies the four cursors' runtime SQL, parameter lists and result mapping. Cursors 0 and 2
	/// share addFiltros, and cursors 1 and 3 share conditional_P00YO3.
	/// </summary>
	public class pnuc394__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Appends one WHERE condition for each filter that is set and flags the parameter slot of
		/// each filter that is not set. An empty or blank string, a numeric zero or
		/// DateTime.MinValue counts as not set, so zero cannot be used as a real filter value. Slot
		/// numbers match the order of the ParDef entries for cursors 0 and 2.
		/// </summary>
		private void addFiltros( System.Text.StringBuilder sWhereString ,
								 short[] GXv_int ,
								 string Auxempchaveparceiro ,
								 long Empcodigo ,
								 string Empruc ,
								 short Empsucstatus ,
								 long Empmodcomercial ,
								 DateTime Datasolicitacaolicencafim ,
								 DateTime Datasolicitacaolicencainicio ,
								 DateTime Datavencimentocertfim ,
								 DateTime Datavencimentocertinicio ,
								 string Apodosucursal )
		{
			// The text is right-trimmed before the check, so a value of only spaces is treated as
			// empty.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Auxempchaveparceiro)) )
			{
				AddWhere(sWhereString, "(T1.EmpChaveParceiro = @Auxempchaveparceiro)");
			}
			else
			{
				// Flags slot 0, the partner key parameter, whose placeholder does not appear in
				// the SQL.
				GXv_int[0] = 1;
			}
			if ( Empcodigo != 0 )
			{
				AddWhere(sWhereString, "(T1.EmpCodigo = @Empcodigo)");
			}
			else
			{
				GXv_int[1] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Empruc)) )
			{
				AddWhere(sWhereString, "(T2.EmpRuc = @Empruc)");
			}
			else
			{
				GXv_int[2] = 1;
			}
			if ( Empsucstatus != 0 )
			{
				AddWhere(sWhereString, "(T2.EmpSucStatus = @Empsucstatus)");
			}
			else
			{
				GXv_int[3] = 1;
			}
			if ( Empmodcomercial != 0 )
			{
				AddWhere(sWhereString, "(T2.EmpModComercial = @Empmodcomercial)");
			}
			else
			{
				GXv_int[4] = 1;
			}
			// Date bounds are inclusive on both ends, and each end is optional. For example, with
			// only a start date, every request date on or after it matches.
			if ( ! (DateTime.MinValue==Datasolicitacaolicencafim) )
			{
				AddWhere(sWhereString, "(T2.EmpDatSolLicenca <= @Datasolicitacaolicencafim)");
			}
			else
			{
				GXv_int[5] = 1;
			}
			if ( ! (DateTime.MinValue==Datasolicitacaolicencainicio) )
			{
				AddWhere(sWhereString, "(T2.EmpDatSolLicenca >= @Datasolicitacaolicencainicio)");
			}
			else
			{
				GXv_int[6] = 1;
			}
			if ( ! (DateTime.MinValue==Datavencimentocertfim) )
			{
				AddWhere(sWhereString, "(T2.EmpCerFchVencimiento <= @Datavencimentocertfim)");
			}
			else
			{
				GXv_int[7] = 1;
			}
			if ( ! (DateTime.MinValue==Datavencimentocertinicio) )
			{
				AddWhere(sWhereString, "(T2.EmpCerFchVencimiento >= @Datavencimentocertinicio)");
			}
			else
			{
				GXv_int[8] = 1;
			}
			// One name pattern is tested against the branch name, trade name and legal name,
			// joined with OR. When the name filter is empty, all three placeholders, slots 9 to
			// 11, are flagged together.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Apodosucursal)) )
			{
				AddWhere(sWhereString, "(T2.EmpNomSucursal like @Apodosucursal or T1.EmpNomComercial like @Apodosucursal1 or T1.EmpRazSocial like @Apodosucursal2)");
			}
			else
			{
				GXv_int[9] = 1;
				GXv_int[10] = 1;
				GXv_int[11] = 1;
			}
		}

		/// <summary>
		/// Builds the paged detailed query. The join and filters are wrapped in a subquery that
		/// numbers rows by trade name and then company code, and the outer WHERE keeps one page in
		/// that order.
		/// </summary>
		protected Object[] conditional_P00YO2( IGxContext context ,
											   Object[] dynConstraints )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			// Sixteen slots, one per ParDef of P00YO2. addFiltros can flag only slots 0 to 11, so
			// the four paging parameters are always bound.
			short[] GXv_int1 = new short[16];
			Object[] GXv_Object2 = new Object[2];
			addFiltros(sWhereString, GXv_int1, (string)dynConstraints[0], (long)dynConstraints[1], (string)dynConstraints[2], (short)dynConstraints[3], (long)dynConstraints[4], (DateTime)dynConstraints[5], (DateTime)dynConstraints[6], (DateTime)dynConstraints[7], (DateTime)dynConstraints[8], (string)dynConstraints[9]);
			// Company code is the tie-breaker after trade name, so rows with equal names keep a
			// fixed order from page to page.
			scmdbuf = "SELECT * FROM (SELECT T1.EmpNomComercial, T2.EmpNomSucursal, T1.EmpRazSocial, T2.EmpRuc, T2.EmpSucStatus, T2.EmpCerFchVencimiento, T2.EmpModComercial, T2.EmpStatusLicenca, T2.EmpDatSolLicenca, T1.EmpChaveParceiro, T2.EmpAmbiente, T1.EmpCodigo, T1.ProCodigo, ROW_NUMBER() OVER ( ORDER BY T1.EmpNomComercial, T1.EmpCodigo ) AS GX_ROW_NUMBER FROM (dbnuclearneg.EMPRESA T1 INNER JOIN dbnuclearneg.EMPSUCURSAL T2 ON T2.EmpCodigo = T1.EmpCodigo)";
			scmdbuf += sWhereString;
			// With From no greater than To, as happens for any page of 1 or more, the second
			// condition is false and only the BETWEEN range applies.
			scmdbuf += ") AS GX_CTE WHERE GX_ROW_NUMBER BETWEEN @GXPagingFrom2 AND @GXPagingTo2 OR @GXPagingTo2b < @GXPagingFrom2b AND GX_ROW_NUMBER >= @GXPagingFrom2b ORDER BY GX_ROW_NUMBER";
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// Unpaged version of the same join and filters, sorted like the paged query but without a
		/// row-number wrapper.
		/// </summary>
		protected Object[] conditional_P00YO4( IGxContext context ,
											   Object[] dynConstraints )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			// Twelve slots, matching the twelve ParDef entries of P00YO4, which has no paging
			// parameters.
			short[] GXv_int3 = new short[12];
			Object[] GXv_Object4 = new Object[2];
			addFiltros(sWhereString, GXv_int3, (string)dynConstraints[0], (long)dynConstraints[1], (string)dynConstraints[2], (short)dynConstraints[3], (long)dynConstraints[4], (DateTime)dynConstraints[5], (DateTime)dynConstraints[6], (DateTime)dynConstraints[7], (DateTime)dynConstraints[8], (string)dynConstraints[9]);
			scmdbuf = "SELECT T2.EmpStatusLicenca, T2.EmpAmbiente, T1.EmpCodigo, T1.EmpRazSocial, T2.EmpNomSucursal, T1.EmpNomComercial, T2.EmpCerFchVencimiento, T2.EmpDatSolLicenca, T2.EmpModComercial, T2.EmpSucStatus, T2.EmpRuc, T1.EmpChaveParceiro, T1.ProCodigo FROM (dbnuclearneg.EMPRESA T1 INNER JOIN dbnuclearneg.EMPSUCURSAL T2 ON T2.EmpCodigo = T1.EmpCodigo)";
			scmdbuf += sWhereString;
			scmdbuf += " ORDER BY T1.EmpNomComercial, T1.EmpCodigo";
			GXv_Object4[0] = scmdbuf;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}

		/// <summary>
		/// Builds the branch query used by cursors 1 and 3. The company code and current-date
		/// conditions are always present, and the DGI branch code condition is added only when the
		/// code is non-zero.
		/// </summary>
		protected Object[] conditional_P00YO3( IGxContext context ,
											   short Empcoddgisucursal )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			short[] GXv_int5 = new short[3];
			Object[] GXv_Object6 = new Object[2];
			AddWhere(sWhereString, "(EmpCodigo = @EmpCodigo)");
			AddWhere(sWhereString, "(EmpSucFechaVigencia <= @DataAtual)");
			// A zero code leaves out the condition and flags slot 2, so branches with any DGI code
			// qualify.
			if ( Empcoddgisucursal != 0 )
			{
				AddWhere(sWhereString, "(EmpSucCodDGI = @Empcoddgisucursal)");
			}
			else
			{
				GXv_int5[2] = 1;
			}
			scmdbuf = "SELECT EmpCodigo, EmpSucCodDGI, EmpSucFechaVigencia, EmpSucSequencial FROM dbnuclearneg.EMPRESASUCURSAL";
			scmdbuf += sWhereString;
			// The descending validity date makes the newest qualifying record come first within
			// each DGI code. The caller relies on this because it keeps only the first row.
			scmdbuf += " ORDER BY EmpCodigo, EmpSucCodDGI, EmpSucFechaVigencia DESC";
			GXv_Object6[0] = scmdbuf;
			GXv_Object6[1] = GXv_int5;
			return GXv_Object6 ;
		}

		/// <summary>
		/// Returns the SQL text and flag array for a cursor number. Cursors 1 and 3 receive their
		/// DGI filter as the first dynamic constraint.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
													  IGxContext context ,
													  Object[] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					return conditional_P00YO2(context, dynConstraints);
				case 1 :
					return conditional_P00YO3(context, (short)dynConstraints[0]);
				case 2 :
					return conditional_P00YO4(context, dynConstraints);
				case 3 :
					// Cursors 1 and 3 use the same SQL builder; only their ParDef lists are
					// defined separately.
					return conditional_P00YO3(context, (short)dynConstraints[0]);
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Returns the four cursors in the same order as the provider's buffer groups and the case
		/// numbers in getResults.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			 };
		}

		/// <summary>
		/// Shared by all instances and built the first time cursorDefinitions runs.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The definitions are created only while the static field is still null. Later calls
			// reuse the same array.
			if ( def == null )
			{
				Object[] prmP00YO2;
				prmP00YO2 = new Object[] {
				new ParDef("Auxempchaveparceiro",GXType.VarChar,255,0) ,
				new ParDef("Empcodigo",GXType.Int64,10,0) ,
				new ParDef("Empruc",GXType.Char,14,0) ,
				new ParDef("Empsucstatus",GXType.Int16,4,0) ,
				new ParDef("Empmodcomercial",GXType.Int64,10,0) ,
				new ParDef("Datasolicitacaolicencafim",GXType.Date,8,0) ,
				new ParDef("Datasolicitacaolicencainicio",GXType.Date,8,0) ,
				new ParDef("Datavencimentocertfim",GXType.Date,8,0) ,
				new ParDef("Datavencimentocertinicio",GXType.Date,8,0) ,
				new ParDef("Apodosucursal",GXType.VarChar,101,0) ,
				new ParDef("Apodosucursal1",GXType.VarChar,101,0) ,
				new ParDef("Apodosucursal2",GXType.VarChar,101,0) ,
				new ParDef("GXPagingFrom2",GXType.Int32,9,0) ,
				new ParDef("GXPagingTo2",GXType.Int32,9,0) ,
				new ParDef("GXPagingFrom2b",GXType.Int32,9,0) ,
				new ParDef("GXPagingTo2b",GXType.Int32,9,0)
				};
				Object[] prmP00YO3;
				prmP00YO3 = new Object[] {
				new ParDef("EmpCodigo",GXType.Int64,10,0) ,
				new ParDef("DataAtual",GXType.Date,8,0) ,
				new ParDef("Empcoddgisucursal",GXType.Int16,4,0)
				};
				Object[] prmP00YO4;
				prmP00YO4 = new Object[] {
				new ParDef("Auxempchaveparceiro",GXType.VarChar,255,0) ,
				new ParDef("Empcodigo",GXType.Int64,10,0) ,
				new ParDef("Empruc",GXType.Char,14,0) ,
				new ParDef("Empsucstatus",GXType.Int16,4,0) ,
				new ParDef("Empmodcomercial",GXType.Int64,10,0) ,
				new ParDef("Datasolicitacaolicencafim",GXType.Date,8,0) ,
				new ParDef("Datasolicitacaolicencainicio",GXType.Date,8,0) ,
				new ParDef("Datavencimentocertfim",GXType.Date,8,0) ,
				new ParDef("Datavencimentocertinicio",GXType.Date,8,0) ,
				new ParDef("Apodosucursal",GXType.VarChar,101,0) ,
				new ParDef("Apodosucursal1",GXType.VarChar,101,0) ,
				new ParDef("Apodosucursal2",GXType.VarChar,101,0)
				};
				Object[] prmP00YO5;
				prmP00YO5 = new Object[] {
				new ParDef("EmpCodigo",GXType.Int64,10,0) ,
				new ParDef("DataAtual",GXType.Date,8,0) ,
				new ParDef("Empcoddgisucursal",GXType.Int16,4,0)
				};
				// The "scmdbuf" text is not the query itself; the SQL comes from
				// getDynamicStatement for each cursor. The outer cursors are created with 100 and
				// the inner cursors with 1 as their numeric argument.
				def= new CursorDef[] {
					new CursorDef("P00YO2", "scmdbuf",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00YO2,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00YO3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00YO3,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00YO4", "scmdbuf",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00YO4,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00YO5", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00YO5,1, GxCacheFrequency.OFF ,false,true )
				   };
			}
		}

		/// <summary>
		/// Copies the current row into the buffer arrays for the given cursor. Column ordinals
		/// follow the SELECT list of that cursor, and buf indices follow the buffer order
		/// registered in initialize.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Cursor 0 reads columns 1 to 13. The GX_ROW_NUMBER column produced by SELECT * is
				// left unread. Each nullable column is followed by its wasNull flag, for example
				// column 6 goes to buf 5 and its null flag to buf 6.
				case 0 :
					((string[])buf[0])[0] = rslt.getString(1, 100);
					((string[])buf[1])[0] = rslt.getString(2, 80);
					((string[])buf[2])[0] = rslt.getString(3, 100);
					((string[])buf[3])[0] = rslt.getString(4, 14);
					((short[])buf[4])[0] = rslt.getShort(5);
					((DateTime[])buf[5])[0] = rslt.getGXDate(6);
					((bool[])buf[6])[0] = rslt.wasNull(6);
					((long[])buf[7])[0] = rslt.getLong(7);
					((bool[])buf[8])[0] = rslt.wasNull(7);
					((string[])buf[9])[0] = rslt.getString(8, 1);
					((DateTime[])buf[10])[0] = rslt.getGXDate(9);
					((bool[])buf[11])[0] = rslt.wasNull(9);
					((string[])buf[12])[0] = rslt.getString(10, 255);
					((short[])buf[13])[0] = rslt.getShort(11);
					((long[])buf[14])[0] = rslt.getLong(12);
					((long[])buf[15])[0] = rslt.getLong(13);
					break;
				// Cursor 1's branch row has the validity date at column 3, with its null flag in
				// buf 3.
				case 1 :
					((long[])buf[0])[0] = rslt.getLong(1);
					((short[])buf[1])[0] = rslt.getShort(2);
					((DateTime[])buf[2])[0] = rslt.getGXDate(3);
					((bool[])buf[3])[0] = rslt.wasNull(3);
					((long[])buf[4])[0] = rslt.getLong(4);
					break;
				// Cursor 2's SELECT list starts with licence status and environment, so its column
				// numbers differ from cursor 0 even though the buffer arrays hold the same fields.
				case 2 :
					((string[])buf[0])[0] = rslt.getString(1, 1);
					((short[])buf[1])[0] = rslt.getShort(2);
					((long[])buf[2])[0] = rslt.getLong(3);
					((string[])buf[3])[0] = rslt.getString(4, 100);
					((string[])buf[4])[0] = rslt.getString(5, 80);
					((string[])buf[5])[0] = rslt.getString(6, 100);
					((DateTime[])buf[6])[0] = rslt.getGXDate(7);
					((bool[])buf[7])[0] = rslt.wasNull(7);
					((DateTime[])buf[8])[0] = rslt.getGXDate(8);
					((bool[])buf[9])[0] = rslt.wasNull(8);
					((long[])buf[10])[0] = rslt.getLong(9);
					((bool[])buf[11])[0] = rslt.wasNull(9);
					((short[])buf[12])[0] = rslt.getShort(10);
					((string[])buf[13])[0] = rslt.getString(11, 14);
					((string[])buf[14])[0] = rslt.getString(12, 255);
					((long[])buf[15])[0] = rslt.getLong(13);
					break;
				case 3 :
					((long[])buf[0])[0] = rslt.getLong(1);
					((short[])buf[1])[0] = rslt.getShort(2);
					((DateTime[])buf[2])[0] = rslt.getGXDate(3);
					((bool[])buf[3])[0] = rslt.wasNull(3);
					((long[])buf[4])[0] = rslt.getLong(4);
					break;
			}
		}

	}

}
