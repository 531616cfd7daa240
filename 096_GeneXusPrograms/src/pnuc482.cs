/*
 * Fills the caller's collection of company items with companies a given user may see, stopping
 * once it holds the requested number. `execute` copies the parameters into fields and calls
 * `initialize`, which binds single-element buffer arrays to the cursors. `ExecutePrivate` then
 * reads the user's type and partner key and runs one of three company queries. The query is chosen
 * by type "A", type "P", or any other value. For each row not already in the collection, it builds
 * an item, fills it through the `S1xx` routines and appends it. After every row, `S151` decides
 * whether the count is reached. The routines share state only through the `AV`/`A` fields.
 * `pnuc482__default` holds the SQL and maps each result row into the buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc482 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: builds its own context and loads the data stores. It sets
		/// `IsMain`, so `cleanup` also closes the database connections.
		/// </summary>
		public pnuc482()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Constructor for calls from another program: reuses the caller's context. `IsMain` is
		/// false, so `cleanup` leaves that context's connections open.
		/// </summary>
		public pnuc482( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// `initialize` must run before `ExecutePrivate`, because it creates the cursor buffers and
		/// `pr_default`. The field holds the caller's collection, so items appended by `S111` land
		/// in it, and the ref write-back hands the same instance back.
		/// </summary>
		public void execute( long aP0_UsrCodigo ,
							 short aP1_QtdEmpresas ,
							 ref GXBaseCollection<SdtVariaveisGlobais_EmpresasItem> aP2_VariaveisGlobais_Empresas )
		{
			this.AV26UsrCodigo = aP0_UsrCodigo;
			this.AV29QtdEmpresas = aP1_QtdEmpresas;
			this.AV31VariaveisGlobais_Empresas = aP2_VariaveisGlobais_Empresas;
			initialize();
			ExecutePrivate();
			aP2_VariaveisGlobais_Empresas=this.AV31VariaveisGlobais_Empresas;
		}

		/// <summary>
		/// Function-style entry: runs `execute` and returns the collection it left in
		/// `AV31VariaveisGlobais_Empresas`.
		/// </summary>
		public GXBaseCollection<SdtVariaveisGlobais_EmpresasItem> executeUdp( long aP0_UsrCodigo ,
															 short aP1_QtdEmpresas )
		{
			execute(aP0_UsrCodigo, aP1_QtdEmpresas, ref aP2_VariaveisGlobais_Empresas);
			return AV31VariaveisGlobais_Empresas ;
		}

		/// <summary>
		/// Stores the same parameters as `execute`, then lets `SubmitImpl` run the procedure
		/// instead of calling `initialize` and `ExecutePrivate` here.
		/// </summary>
		public void executeSubmit( long aP0_UsrCodigo ,
								   short aP1_QtdEmpresas ,
								   ref GXBaseCollection<SdtVariaveisGlobais_EmpresasItem> aP2_VariaveisGlobais_Empresas )
		{
			this.AV26UsrCodigo = aP0_UsrCodigo;
			this.AV29QtdEmpresas = aP1_QtdEmpresas;
			this.AV31VariaveisGlobais_Empresas = aP2_VariaveisGlobais_Empresas;
			SubmitImpl();
			aP2_VariaveisGlobais_Empresas=this.AV31VariaveisGlobais_Empresas;
		}

		protected override void ExecutePrivate( )
		{
			// A user code of zero returns at once, leaving the collection as passed.
			if ( (0==AV26UsrCodigo) )
			{
				cleanup();
				return;
			}
			// Checks the limit before any query: if the collection already holds at least
			// `QtdEmpresas` items (for example `QtdEmpresas` 0), nothing is read.
			S151 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			if ( AV36isSDTCompleto )
			{
				cleanup();
				return;
			}
			/* Using cursor P014Y2 */
			pr_default.execute(0, new Object[] {AV26UsrCodigo});
			// Only the first row is used. If the user is not found, `AV30usrTipo` stays "" and the
			// else branch below runs with the user code.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A491UsrCodigo = P014Y2_A491UsrCodigo[0];
				A1404UsrTipo = P014Y2_A1404UsrTipo[0];
				A1405UsrChaveParceiro = P014Y2_A1405UsrChaveParceiro[0];
				n1405UsrChaveParceiro = P014Y2_n1405UsrChaveParceiro[0];
				AV30usrTipo = A1404UsrTipo;
				AV27UsrChaveParceiro = A1405UsrChaveParceiro;
				break;
			}
			pr_default.close(0);
			// `pnuc140` fills `GXt_dtime1` through its out parameter. The time part is then
			// dropped, so `AV12DataHoje` is a date only when `S121` passes it to `pnuc389`.
			GXt_dtime1 = DateTimeUtil.ResetTime(AV12DataHoje);
			new pnuc140(context ).execute(  out  GXt_dtime1) ;
			AV12DataHoje = DateTimeUtil.ResetTime(GXt_dtime1) ;
			// Records the codes present at entry so `S161` can skip them. Items appended during
			// this run are not added to this list.
			AV33AuxEmpCodigoCollection.Clear();
			AV38GXV1 = 1;
			// GeneXus collections are 1-based, so the index runs from 1 to `Count` inclusive.
			while ( AV38GXV1 <= AV31VariaveisGlobais_Empresas.Count )
			{
				AV32Empresa = ((SdtVariaveisGlobais_EmpresasItem)AV31VariaveisGlobais_Empresas.Item(AV38GXV1));
				AV33AuxEmpCodigoCollection.Add(AV32Empresa.gxTpr_Codigoempresa, 0);
				AV38GXV1 = (int)(AV38GXV1+1);
			}
			// Type "A": walks every company with `EmpSucStatus` '1' and no `EmpSucMatrizId`, in
			// the order the database returns them.
			if ( StringUtil.StrCmp(AV30usrTipo, "A") == 0 )
			{
				/* Using cursor P014Y3 */
				pr_default.execute(1);
				while ( (pr_default.getStatus(1) != 101) )
				{
					A1285EmpSucStatus = P014Y3_A1285EmpSucStatus[0];
					A1EmpCodigo = P014Y3_A1EmpCodigo[0];
					A156EmpRuc = P014Y3_A156EmpRuc[0];
					A563EmpNomSucursal = P014Y3_A563EmpNomSucursal[0];
					OV35EmpSucStatus = AV35EmpSucStatus;
					AV14EmpCodigo = A1EmpCodigo;
					AV16EmpRuc = A156EmpRuc;
					AV34EmpNomSucursal = A563EmpNomSucursal;
					AV35EmpSucStatus = A1285EmpSucStatus;
					S161 ();
					if ( returnInSub )
					{
						pr_default.close(1);
						cleanup();
						return;
					}
					// Only companies whose code was not in the list at entry become items.
					if ( AV17isAdd )
					{
						AV15EmpresasItem = new SdtVariaveisGlobais_EmpresasItem(context);
						AV15EmpresasItem.gxTpr_Codigoempresa = AV14EmpCodigo;
						AV15EmpresasItem.gxTpr_Nomeempresa = AV34EmpNomSucursal;
						AV15EmpresasItem.gxTpr_Rucempresa = AV16EmpRuc;
						AV15EmpresasItem.gxTpr_Empsucstatus = AV35EmpSucStatus;
						// Order matters: each routine sets one field (`AV13DGISucursal`,
						// `AV10AuxEmpRazSocial`, `AV8AuxEmpAmbiente`) that is copied into the item
						// right after it returns. `S111` appends last, so the item is complete
						// when added.
						S121 ();
						if ( returnInSub )
						{
							pr_default.close(1);
							cleanup();
							return;
						}
						AV15EmpresasItem.gxTpr_Coddgisucursalempresa = AV13DGISucursal;
						S131 ();
						if ( returnInSub )
						{
							pr_default.close(1);
							cleanup();
							return;
						}
						AV15EmpresasItem.gxTpr_Emprazsocial = AV10AuxEmpRazSocial;
						S141 ();
						if ( returnInSub )
						{
							pr_default.close(1);
							cleanup();
							return;
						}
						AV15EmpresasItem.gxTpr_Empambiente = AV8AuxEmpAmbiente;
						S111 ();
						if ( returnInSub )
						{
							pr_default.close(1);
							cleanup();
							return;
						}
					}
					// Runs after every row, skipped or added. Example: `QtdEmpresas` 3 and 1 item
					// at entry; after two rows are appended the count is 3, 3 < 3 fails, and the
					// loop breaks.
					S151 ();
					if ( returnInSub )
					{
						pr_default.close(1);
						cleanup();
						return;
					}
					if ( AV36isSDTCompleto )
					{
						break;
					}
					pr_default.readNext(1);
				}
				pr_default.close(1);
			}
			else if ( StringUtil.StrCmp(AV30usrTipo, "P") == 0 )
			{
				/* Using cursor P014Y4 */
				pr_default.execute(2, new Object[] {AV27UsrChaveParceiro});
				// Type "P": the partner query is `TOP 1`, so at most one active company with the
				// user's partner key is considered.
				while ( (pr_default.getStatus(2) != 101) )
				{
					A508EmpChaveParceiro = P014Y4_A508EmpChaveParceiro[0];
					A1285EmpSucStatus = P014Y4_A1285EmpSucStatus[0];
					A1EmpCodigo = P014Y4_A1EmpCodigo[0];
					A156EmpRuc = P014Y4_A156EmpRuc[0];
					A451EmpAmbiente = P014Y4_A451EmpAmbiente[0];
					A563EmpNomSucursal = P014Y4_A563EmpNomSucursal[0];
					A169ProCodigo = P014Y4_A169ProCodigo[0];
					A1285EmpSucStatus = P014Y4_A1285EmpSucStatus[0];
					A156EmpRuc = P014Y4_A156EmpRuc[0];
					A563EmpNomSucursal = P014Y4_A563EmpNomSucursal[0];
					OV35EmpSucStatus = AV35EmpSucStatus;
					AV14EmpCodigo = A1EmpCodigo;
					AV16EmpRuc = A156EmpRuc;
					AV34EmpNomSucursal = A563EmpNomSucursal;
					AV35EmpSucStatus = A1285EmpSucStatus;
					S161 ();
					if ( returnInSub )
					{
						pr_default.close(2);
						cleanup();
						return;
					}
					if ( AV17isAdd )
					{
						AV15EmpresasItem = new SdtVariaveisGlobais_EmpresasItem(context);
						AV15EmpresasItem.gxTpr_Codigoempresa = A1EmpCodigo;
						AV15EmpresasItem.gxTpr_Nomeempresa = A563EmpNomSucursal;
						AV15EmpresasItem.gxTpr_Rucempresa = A156EmpRuc;
						AV15EmpresasItem.gxTpr_Empsucstatus = A1285EmpSucStatus;
						// Here the environment comes straight from the cursor's `EmpAmbiente`
						// column, so `S141` is not called in this branch. The item is filled from
						// the `A` fields, which hold the same row values.
						AV15EmpresasItem.gxTpr_Empambiente = A451EmpAmbiente;
						S121 ();
						if ( returnInSub )
						{
							pr_default.close(2);
							cleanup();
							return;
						}
						AV15EmpresasItem.gxTpr_Coddgisucursalempresa = AV13DGISucursal;
						S131 ();
						if ( returnInSub )
						{
							pr_default.close(2);
							cleanup();
							return;
						}
						AV15EmpresasItem.gxTpr_Emprazsocial = AV10AuxEmpRazSocial;
						S111 ();
						if ( returnInSub )
						{
							pr_default.close(2);
							cleanup();
							return;
						}
					}
					S151 ();
					if ( returnInSub )
					{
						pr_default.close(2);
						cleanup();
						return;
					}
					if ( AV36isSDTCompleto )
					{
						break;
					}
					pr_default.readNext(2);
				}
				pr_default.close(2);
			}
			else
			{
				/* Using cursor P014Y5 */
				pr_default.execute(3, new Object[] {AV26UsrCodigo});
				// Any other type, including "" for an unknown user: companies linked to the user
				// through `USUARIOEMPRESA`. This query has no status filter, so a `Codigoempresa`
				// may arrive with any `EmpSucStatus`.
				while ( (pr_default.getStatus(3) != 101) )
				{
					A491UsrCodigo = P014Y5_A491UsrCodigo[0];
					A1285EmpSucStatus = P014Y5_A1285EmpSucStatus[0];
					A1EmpCodigo = P014Y5_A1EmpCodigo[0];
					A156EmpRuc = P014Y5_A156EmpRuc[0];
					A563EmpNomSucursal = P014Y5_A563EmpNomSucursal[0];
					A1285EmpSucStatus = P014Y5_A1285EmpSucStatus[0];
					A156EmpRuc = P014Y5_A156EmpRuc[0];
					A563EmpNomSucursal = P014Y5_A563EmpNomSucursal[0];
					OV35EmpSucStatus = AV35EmpSucStatus;
					AV14EmpCodigo = A1EmpCodigo;
					AV16EmpRuc = A156EmpRuc;
					AV34EmpNomSucursal = A563EmpNomSucursal;
					AV35EmpSucStatus = A1285EmpSucStatus;
					S161 ();
					if ( returnInSub )
					{
						pr_default.close(3);
						cleanup();
						return;
					}
					if ( AV17isAdd )
					{
						AV15EmpresasItem = new SdtVariaveisGlobais_EmpresasItem(context);
						AV15EmpresasItem.gxTpr_Codigoempresa = AV14EmpCodigo;
						AV15EmpresasItem.gxTpr_Nomeempresa = AV34EmpNomSucursal;
						AV15EmpresasItem.gxTpr_Rucempresa = AV16EmpRuc;
						AV15EmpresasItem.gxTpr_Empsucstatus = AV35EmpSucStatus;
						S121 ();
						if ( returnInSub )
						{
							pr_default.close(3);
							cleanup();
							return;
						}
						AV15EmpresasItem.gxTpr_Coddgisucursalempresa = AV13DGISucursal;
						S131 ();
						if ( returnInSub )
						{
							pr_default.close(3);
							cleanup();
							return;
						}
						AV15EmpresasItem.gxTpr_Emprazsocial = AV10AuxEmpRazSocial;
						S141 ();
						if ( returnInSub )
						{
							pr_default.close(3);
							cleanup();
							return;
						}
						AV15EmpresasItem.gxTpr_Empambiente = AV8AuxEmpAmbiente;
						S111 ();
						if ( returnInSub )
						{
							pr_default.close(3);
							cleanup();
							return;
						}
					}
					S151 ();
					if ( returnInSub )
					{
						pr_default.close(3);
						cleanup();
						return;
					}
					if ( AV36isSDTCompleto )
					{
						break;
					}
					pr_default.readNext(3);
				}
				pr_default.close(3);
			}
			cleanup();
		}

		/// <summary>
		/// Appends the item built for the current row. It is called only after all of that item's
		/// fields are set.
		/// </summary>
		protected void S111( )
		{
			/* 'ADICIONAMENTOEMPRESAS' Routine */
			returnInSub = false;
			AV31VariaveisGlobais_Empresas.Add(AV15EmpresasItem, 0);
		}

		/// <summary>
		/// Resets the index value to 0, then lets `pnuc389` overwrite it for the current company
		/// code and date. `GXt_int2` carries the out value.
		/// </summary>
		protected void S121( )
		{
			/* 'OBTEMDATAGERACAOINDICE' Routine */
			returnInSub = false;
			AV13DGISucursal = 0;
			GXt_int2 = AV13DGISucursal;
			new pnuc389(context ).execute(  AV14EmpCodigo,  AV12DataHoje, out  GXt_int2) ;
			AV13DGISucursal = GXt_int2;
		}

		/// <summary>
		/// Looks up the business name in `EMPRESADGI` by RUC. It leaves "" when no row matches, so
		/// an item can carry an empty name.
		/// </summary>
		protected void S131( )
		{
			returnInSub = false;
			AV10AuxEmpRazSocial = "";
			/* Using cursor P014Y6 */
			pr_default.execute(4, new Object[] {AV16EmpRuc});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A156EmpRuc = P014Y6_A156EmpRuc[0];
				A810EmpRazSocial = P014Y6_A810EmpRazSocial[0];
				AV10AuxEmpRazSocial = A810EmpRazSocial;
				break;
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Reads `EmpAmbiente` from the owner (`PROPRIETARIO`) row joined on `ProCodigo`. It stays
		/// 0 when the company has no matching owner.
		/// </summary>
		protected void S141( )
		{
			/* 'OBTEMEMPAMBIENTE' Routine */
			returnInSub = false;
			AV8AuxEmpAmbiente = 0;
			/* Using cursor P014Y7 */
			pr_default.execute(5, new Object[] {AV14EmpCodigo});
			while ( (pr_default.getStatus(5) != 101) )
			{
				A1EmpCodigo = P014Y7_A1EmpCodigo[0];
				A451EmpAmbiente = P014Y7_A451EmpAmbiente[0];
				A169ProCodigo = P014Y7_A169ProCodigo[0];
				AV8AuxEmpAmbiente = A451EmpAmbiente;
				break;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Sets the complete flag when `Count` ≥ `QtdEmpresas`. A zero or negative limit is
		/// complete at once.
		/// </summary>
		protected void S151( )
		{
			/* 'VERIFICAQTDEMPRESASLIST' Routine */
			returnInSub = false;
			AV36isSDTCompleto = false;
			if ( ! ( AV31VariaveisGlobais_Empresas.Count < AV29QtdEmpresas ) )
			{
				AV36isSDTCompleto = true;
			}
		}

		/// <summary>
		/// Linear scan of the entry codes. `AV17isAdd` turns false at the first match, and the
		/// routine returns immediately.
		/// </summary>
		protected void S161( )
		{
			/* 'VERIFICAEMPRESAEXISTENTE' Routine */
			returnInSub = false;
			AV17isAdd = true;
			AV44GXV2 = 1;
			while ( AV44GXV2 <= AV33AuxEmpCodigoCollection.Count )
			{
				AV19ItemEmpCodigo = AV33AuxEmpCodigoCollection.GetNumeric(AV44GXV2);
				if ( AV19ItemEmpCodigo == AV14EmpCodigo )
				{
					AV17isAdd = false;
					return;
				}
				AV44GXV2 = (int)(AV44GXV2+1);
			}
		}

		/// <summary>
		/// Closes this procedure's cursors. Connections are closed only for a standalone run
		/// (`IsMain`), and `ExitApp` ends the call.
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
		/// Each `P014Yn` array has one element and acts as the row buffer that `getResults` writes
		/// at index 0. `AV35EmpSucStatus` starts at 1.
		/// </summary>
		public override void initialize( )
		{
			P014Y2_A491UsrCodigo = new long[1] ;
			P014Y2_A1404UsrTipo = new string[] {""} ;
			P014Y2_A1405UsrChaveParceiro = new string[] {""} ;
			P014Y2_n1405UsrChaveParceiro = new bool[] {false} ;
			A1404UsrTipo = "";
			A1405UsrChaveParceiro = "";
			AV30usrTipo = "";
			AV27UsrChaveParceiro = "";
			AV12DataHoje = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV33AuxEmpCodigoCollection = new GxSimpleCollection<long>();
			AV32Empresa = new SdtVariaveisGlobais_EmpresasItem(context);
			P014Y3_A1285EmpSucStatus = new short[1] ;
			P014Y3_A1EmpCodigo = new long[1] ;
			P014Y3_A156EmpRuc = new string[] {""} ;
			P014Y3_A563EmpNomSucursal = new string[] {""} ;
			A156EmpRuc = "";
			A563EmpNomSucursal = "";
			AV35EmpSucStatus = 1;
			AV16EmpRuc = "";
			AV34EmpNomSucursal = "";
			AV15EmpresasItem = new SdtVariaveisGlobais_EmpresasItem(context);
			AV10AuxEmpRazSocial = "";
			P014Y4_A508EmpChaveParceiro = new string[] {""} ;
			P014Y4_A1285EmpSucStatus = new short[1] ;
			P014Y4_A1EmpCodigo = new long[1] ;
			P014Y4_A156EmpRuc = new string[] {""} ;
			P014Y4_A451EmpAmbiente = new short[1] ;
			P014Y4_A563EmpNomSucursal = new string[] {""} ;
			P014Y4_A169ProCodigo = new long[1] ;
			A508EmpChaveParceiro = "";
			P014Y5_A491UsrCodigo = new long[1] ;
			P014Y5_A1285EmpSucStatus = new short[1] ;
			P014Y5_A1EmpCodigo = new long[1] ;
			P014Y5_A156EmpRuc = new string[] {""} ;
			P014Y5_A563EmpNomSucursal = new string[] {""} ;
			P014Y6_A156EmpRuc = new string[] {""} ;
			P014Y6_A810EmpRazSocial = new string[] {""} ;
			A810EmpRazSocial = "";
			P014Y7_A1EmpCodigo = new long[1] ;
			P014Y7_A451EmpAmbiente = new short[1] ;
			P014Y7_A169ProCodigo = new long[1] ;
			// The nth inner array belongs to cursor n. Its element order must match the `buf`
			// indices used for that cursor in `getResults`, or values land in the wrong fields.
			pr_default = new DataStoreProvider(context, new pnuc482__default(),
				new Object[][] {
					new Object[] {
					P014Y2_A491UsrCodigo, P014Y2_A1404UsrTipo, P014Y2_A1405UsrChaveParceiro, P014Y2_n1405UsrChaveParceiro
					}
					, new Object[] {
					P014Y3_A1285EmpSucStatus, P014Y3_A1EmpCodigo, P014Y3_A156EmpRuc, P014Y3_A563EmpNomSucursal
					}
					, new Object[] {
					P014Y4_A508EmpChaveParceiro, P014Y4_A1285EmpSucStatus, P014Y4_A1EmpCodigo, P014Y4_A156EmpRuc, P014Y4_A451EmpAmbiente, P014Y4_A563EmpNomSucursal, P014Y4_A169ProCodigo
					}
					, new Object[] {
					P014Y5_A491UsrCodigo, P014Y5_A1285EmpSucStatus, P014Y5_A1EmpCodigo, P014Y5_A156EmpRuc, P014Y5_A563EmpNomSucursal
					}
					, new Object[] {
					P014Y6_A156EmpRuc, P014Y6_A810EmpRazSocial
					}
					, new Object[] {
					P014Y7_A1EmpCodigo, P014Y7_A451EmpAmbiente, P014Y7_A169ProCodigo
					}
				}
			);
		}

		private short AV29QtdEmpresas ;
		private short A1285EmpSucStatus ;
		private short OV35EmpSucStatus ;
		private short AV35EmpSucStatus ;
		private short AV13DGISucursal ;
		private short AV8AuxEmpAmbiente ;
		private short A451EmpAmbiente ;
		private short GXt_int2 ;
		private int AV38GXV1 ;
		private int AV44GXV2 ;
		private long AV26UsrCodigo ;
		private long A491UsrCodigo ;
		private long A1EmpCodigo ;
		private long AV14EmpCodigo ;
		private long A169ProCodigo ;
		private long AV19ItemEmpCodigo ;
		private string A156EmpRuc ;
		private string AV16EmpRuc ;
		private DateTime GXt_dtime1 ;
		private DateTime AV12DataHoje ;
		private bool returnInSub ;
		private bool AV36isSDTCompleto ;
		private bool n1405UsrChaveParceiro ;
		private bool AV17isAdd ;
		private string A1404UsrTipo ;
		private string A1405UsrChaveParceiro ;
		private string AV30usrTipo ;
		private string AV27UsrChaveParceiro ;
		private string A563EmpNomSucursal ;
		private string AV34EmpNomSucursal ;
		private string AV10AuxEmpRazSocial ;
		private string A508EmpChaveParceiro ;
		private string A810EmpRazSocial ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtVariaveisGlobais_EmpresasItem> aP2_VariaveisGlobais_Empresas ;
		private GXBaseCollection<SdtVariaveisGlobais_EmpresasItem> AV31VariaveisGlobais_Empresas ;
		private IDataStoreProvider pr_default ;
		private long[] P014Y2_A491UsrCodigo ;
		private string[] P014Y2_A1404UsrTipo ;
		private string[] P014Y2_A1405UsrChaveParceiro ;
		private bool[] P014Y2_n1405UsrChaveParceiro ;
		private GxSimpleCollection<long> AV33AuxEmpCodigoCollection ;
		private SdtVariaveisGlobais_EmpresasItem AV32Empresa ;
		private short[] P014Y3_A1285EmpSucStatus ;
		private long[] P014Y3_A1EmpCodigo ;
		private string[] P014Y3_A156EmpRuc ;
		private string[] P014Y3_A563EmpNomSucursal ;
		private SdtVariaveisGlobais_EmpresasItem AV15EmpresasItem ;
		private string[] P014Y4_A508EmpChaveParceiro ;
		private short[] P014Y4_A1285EmpSucStatus ;
		private long[] P014Y4_A1EmpCodigo ;
		private string[] P014Y4_A156EmpRuc ;
		private short[] P014Y4_A451EmpAmbiente ;
		private string[] P014Y4_A563EmpNomSucursal ;
		private long[] P014Y4_A169ProCodigo ;
		private long[] P014Y5_A491UsrCodigo ;
		private short[] P014Y5_A1285EmpSucStatus ;
		private long[] P014Y5_A1EmpCodigo ;
		private string[] P014Y5_A156EmpRuc ;
		private string[] P014Y5_A563EmpNomSucursal ;
		private string[] P014Y6_A156EmpRuc ;
		private string[] P014Y6_A810EmpRazSocial ;
		private long[] P014Y7_A1EmpCodigo ;
		private short[] P014Y7_A451EmpAmbiente ;
		private long[] P014Y7_A169ProCodigo ;
	}

	/// <summary>
	/// Supplies the cursor definitions and row mapping for `pr_default` on the "DEFAULT" data
	/// store. It defines read cursors only.
	/// </summary>
	public class pnuc482__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The array position is the cursor number used in `pr_default.execute(n)`, `readNext(n)`
		/// and `close(n)`. All six are read-only for-each cursors.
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
			};
		}

		public bool getPrefersStatement( int cursor )
		{
			return true;
		}

		/// <summary>
		/// Returns no update cursors, because the procedure only reads.
		/// </summary>
		public UpdateCursor[] getUpdateCursors( )
		{
			cursorDefinitions();
			return new UpdateCursor[]{
			};
		}

		public String getDataStoreName( )
		{
			return "DEFAULT";
		}

		/// <summary>
		/// Static, so the definitions are built once on first use and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // All queries read `WITH (NOLOCK)`. Each `@AV...` parameter is bound from the
				 // `Object[]` passed to `pr_default.execute`. `P014Y5` wraps its join in a derived
				 // table and sorts by `UsrCodigo`, which every row shares, so the order between
				 // companies is left to the database.
				 def = new CursorDef[] {
					new CursorDef("P014Y2", "SELECT [UsrCodigo], [UsrTipo], [UsrChaveParceiro] FROM [USUARIO] WITH (NOLOCK) WHERE [UsrCodigo] = @AV26UsrCodigo ORDER BY [UsrCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,1,0,true,false )
					,new CursorDef("P014Y3", "SELECT [EmpSucStatus], [EmpCodigo], [EmpRuc], [EmpNomSucursal] FROM [EMPRESA] WITH (NOLOCK) WHERE [EmpSucStatus] = '1' and [EmpSucMatrizId] IS NULL ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,1500,0,true,false )
					,new CursorDef("P014Y4", "SELECT TOP 1 T1.[EmpChaveParceiro], T1.[EmpSucStatus], T1.[EmpCodigo], T1.[EmpRuc], T1.[EmpAmbiente], T1.[EmpNomSucursal], T1.[ProCodigo] FROM [EMPRESA] T1 WITH (NOLOCK) WHERE T1.[EmpSucStatus] = '1' and T1.[EmpChaveParceiro] = @AV27UsrChaveParceiro ORDER BY T1.[EmpChaveParceiro] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,1500,0,false,true )
					,new CursorDef("P014Y5", "SELECT [UsrCodigo], [EmpSucStatus], [EmpCodigo], [EmpRuc], [EmpNomSucursal] FROM (SELECT TOP 100 PERCENT T1.[UsrCodigo], T2.[EmpSucStatus], T2.[EmpCodigo], T2.[EmpRuc], T2.[EmpNomSucursal] FROM ([USUARIOEMPRESA] T1 WITH (NOLOCK) INNER JOIN [EMPRESA] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[UsrEmpCodigo]) WHERE T1.[UsrCodigo] = @AV26UsrCodigo ORDER BY T1.[UsrCodigo]) DistinctT ORDER BY [UsrCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,1500,0,true,false )
					,new CursorDef("P014Y6", "SELECT TOP 1 [EmpRuc], [EmpRazSocial] FROM [EMPRESADGI] WITH (NOLOCK) WHERE [EmpRuc] = @AV16EmpRuc ORDER BY [EmpRuc] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,1,0,true,false )
					,new CursorDef("P014Y7", "SELECT TOP 1 T2.[EmpCodigo], T1.[EmpAmbiente], T1.[ProCodigo] FROM [PROPRIETARIO] T1 WITH (NOLOCK), [EMPRESA] T2 WITH (NOLOCK) WHERE T1.[ProCodigo] = T2.[ProCodigo] AND T2.[EmpCodigo] = @AV14EmpCodigo ORDER BY T2.[EmpCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,1,0,true,false )
				 };
			}
		}

		/// <summary>
		/// Copies the current row into the buffers bound in `initialize`. The second argument of
		/// `getString` is the column width, and cursor 0 also records whether `UsrChaveParceiro`
		/// was NULL.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// User lookup: code, one-character type, and partner key with its null flag.
					case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					((string[]) buf[2])[0] = rslt.getString(3, 100);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					return;
					// Head-office companies: status, code, RUC of width 15 and branch name of
					// width 100.
					case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getString(3, 15);
					((string[]) buf[3])[0] = rslt.getString(4, 100);
					return;
					// Partner company: seven columns in the order of the `P014Y4` select,
					// including `EmpAmbiente` and `ProCodigo`.
					case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 100);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getString(4, 15);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((string[]) buf[5])[0] = rslt.getString(6, 100);
					((long[]) buf[6])[0] = rslt.getLong(7);
					return;
					// User-linked companies: user code first, then the same company columns as
					// cursor 1.
					case 3 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getString(4, 15);
					((string[]) buf[4])[0] = rslt.getString(5, 100);
					return;
					// `EMPRESADGI` lookup: RUC and a business name of width 300.
					case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 15);
					((string[]) buf[1])[0] = rslt.getString(2, 300);
					return;
					// Owner join: company code, environment and owner code.
					case 5 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
			}
		}

	}

}
