/*
 * Reassigns the branch code stored on a company's invoices (TCFE001) and on report summary rows
 * (TRPT001ResumoTotais), using a list of branch codes that each have an effective date. execute or
 * executeSubmit stores the three inputs, initialize builds the cursor buffers, and executePrivate
 * keeps only the items flagged Novovigenciaatual. With two or more flagged items, it sorts them by
 * effective date and walks consecutive pairs, so each code covers the dates from its own effective
 * date up to the next one, and the last code covers every later date. For each such window, S121
 * updates invoices and S111 updates summaries; with exactly one item, only invoices are updated.
 * All writes are committed together in cleanup.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System;
using System.Threading;
using GeneXus.Data.NTier;
using GeneXus.Data;
namespace GeneXus.Programs
{
	public class pnuc146 : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it builds its own context and loads the data stores, and IsMain
		/// makes cleanup close the connections at the end.
		/// </summary>
		public pnuc146( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Used when another procedure calls this one: it shares the caller's context, and IsMain
		/// false leaves the connections open for the caller.
		/// </summary>
		public pnuc146( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous run. initialize must come before executePrivate because it creates the
		/// collections and the pr_default cursor provider that the walk uses.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							 string aP1_EmpRuc ,
							 GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem> aP2_SDTTNUC007CodigosSucursal )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV9EmpRuc = aP1_EmpRuc;
			this.AV20SDTTNUC007CodigosSucursal = aP2_SDTTNUC007CodigosSucursal;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Asynchronous run on a thread pool worker with a fresh instance. The collection object
		/// itself is assigned to the worker, not a copy.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
								   string aP1_EmpRuc ,
								   GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem> aP2_SDTTNUC007CodigosSucursal )
		{
			pnuc146 objpnuc146;
			objpnuc146 = new pnuc146();
			objpnuc146.AV8EmpCodigo = aP0_EmpCodigo;
			objpnuc146.AV9EmpRuc = aP1_EmpRuc;
			objpnuc146.AV20SDTTNUC007CodigosSucursal = aP2_SDTTNUC007CodigosSucursal;
			// The worker has a separate context, created by its parameterless constructor, which
			// is then set up from the caller's context before initialize runs.
			objpnuc146.context.SetSubmitInitialConfig(context);
			objpnuc146.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback( executePrivateCatch )),(Object)(objpnuc146));
		}

		/// <summary>
		/// Worker entry point: an exception is written to the event log and thrown again.
		/// executePrivate has no try block, so an exception skips cleanup and the commit inside it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc146)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -" , e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Filtering step: only flagged items are copied into the aux collection, and only
			// their code and effective date are kept. GeneXus collections are 1-based, so the loop
			// runs from 1 to Count.
			AV23auxSDTTNUC007CodigosSucursal = new GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem>( context, "SDTTNUC007CodigosSucursalItem", "");
			AV34GXV1 = 1;
			while ( AV34GXV1 <= AV20SDTTNUC007CodigosSucursal.Count )
			{
				AV21SDTTNUC007CodigosSucursal_Item = ((SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem)AV20SDTTNUC007CodigosSucursal.Item(AV34GXV1));
				if ( AV21SDTTNUC007CodigosSucursal_Item.gxTpr_Novovigenciaatual )
				{
					AV24auxSDTTNUC007CodigosSucursal_Item = new SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem(context);
					AV24auxSDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi = AV21SDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi;
					AV24auxSDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia = AV21SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia;
					AV23auxSDTTNUC007CodigosSucursal.Add(AV24auxSDTTNUC007CodigosSucursal_Item, 0);
				}
				AV34GXV1 = (int)(AV34GXV1+1);
			}
			// Status values 2, 4, 3 and 6 go into the cursor constraints; the SQL built in
			// pnuc146__default writes the same four values into its text.
			AV31CollectionStatusCFE.Clear();
			AV31CollectionStatusCFE.Add(2, 0);
			AV31CollectionStatusCFE.Add(4, 0);
			AV31CollectionStatusCFE.Add(3, 0);
			AV31CollectionStatusCFE.Add(6, 0);
			// Multi-item case. Example: sorted dates D1, D2, D3 with codes C1, C2, C3 give the
			// window D1–D2 → C1 and the window D2–D3 → C2 inside the loop, and D3 onward → C3
			// after it.
			if ( AV23auxSDTTNUC007CodigosSucursal.Count > 1 )
			{
				// Sorting by effective date makes consecutive items form adjacent windows.
				// AV25count records whether the current item is a window's start (1) or its end
				// (2).
				AV23auxSDTTNUC007CodigosSucursal.Sort("EmpSucFechaVigencia");
				AV25count = 0;
				AV35GXV2 = 1;
				while ( AV35GXV2 <= AV23auxSDTTNUC007CodigosSucursal.Count )
				{
					AV24auxSDTTNUC007CodigosSucursal_Item = ((SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem)AV23auxSDTTNUC007CodigosSucursal.Item(AV35GXV2));
					AV25count = (short)(AV25count+1);
					if ( AV25count == 1 )
					{
						AV29EmpSucCodDGI = AV24auxSDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi;
						AV26firstData = AV24auxSDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia;
					}
					if ( AV25count == 2 )
					{
						AV30auxEmpSucCodDGI = AV24auxSDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi;
						AV27secondData = AV24auxSDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia;
					}
					// Once both ends are known, the invoices and then the summaries in the window
					// get the start item's code. The end item then becomes the next window's
					// start, and count returns to 1 so the following item closes that window.
					if ( AV25count == 2 )
					{
						S121 ();
						// returnInSub is checked after each subroutine; when it is set, the run
						// stops through cleanup, which still commits.
						if ( returnInSub )
						{
							cleanup();
							return;
						}
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
						AV29EmpSucCodDGI = AV30auxEmpSucCodDGI;
						AV26firstData = AV27secondData;
						AV25count = 1;
					}
					AV35GXV2 = (int)(AV35GXV2+1);
				}
				// MinValue tells the SQL builders to drop the upper date bound, so this last pass
				// covers every date after the final effective date.
				AV27secondData = DateTime.MinValue;
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			else if ( AV23auxSDTTNUC007CodigosSucursal.Count == 1 )
			{
				// Reached when exactly one item is flagged; with none flagged nothing is reassigned.
				// Every qualifying invoice dated on or after its effective date takes its code.
				// Summaries are not touched in this branch.
				pr_default.dynParam(0, new Object[]{ new Object[]{
													 A29CFEStatus ,
													 AV31CollectionStatusCFE ,
													 A32CFEDatEmiss ,
													 ((SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem)AV23auxSDTTNUC007CodigosSucursal.Item(1)).gxTpr_Empsucfechavigencia ,
													 AV8EmpCodigo ,
													 A1EmpCodigo } ,
													 new int[]{
													 2, 8, 8, 4, 4
													 }
				});
				/* Using cursor P00H92 */
				pr_default.execute(0, new Object[] {AV8EmpCodigo, ((SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem)AV23auxSDTTNUC007CodigosSucursal.Item(1)).gxTpr_Empsucfechavigencia});
				// Status 101 ends the loop. Each fetch overwrites the one-element P00H92 buffers,
				// and those values are copied into the A fields that form the update key.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A29CFEStatus = P00H92_A29CFEStatus[0];
					A32CFEDatEmiss = P00H92_A32CFEDatEmiss[0];
					A1EmpCodigo = P00H92_A1EmpCodigo[0];
					A447CFEEmpCodDGISucursal = P00H92_A447CFEEmpCodDGISucursal[0];
					A26CFEtipo = P00H92_A26CFEtipo[0];
					A27CFESerie = P00H92_A27CFESerie[0];
					A28CFENumero = P00H92_A28CFENumero[0];
					// The row keeps its key fields and receives the single item's code; P00H93
					// writes it back keyed by EmpCodigo, CFEtipo, CFESerie and CFENumero.
					A447CFEEmpCodDGISucursal = ((SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem)AV23auxSDTTNUC007CodigosSucursal.Item(1)).gxTpr_Empsuccoddgi;
					/* Using cursor P00H93 */
					pr_default.execute(1, new Object[] {A447CFEEmpCodDGISucursal, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
					pr_default.close(1);
					// Marks TCFE001 as changed in the smart cache after each row update.
					dsDefault.SmartCacheProvider.SetUpdated("TCFE001");
					pr_default.readNext(0);
				}
				pr_default.close(0);
			}
			cleanup();
		}

		/// <summary>
		/// Updates summary rows for AV9EmpRuc whose emission date lies from AV26firstData to
		/// AV27secondData, both ends included, or from AV26firstData onward when AV27secondData is
		/// MinValue. Because both ends are included, a summary dated exactly D2 matches the windows
		/// D1–D2 and D2–D3 and ends with C2, since the later window runs last.
		/// </summary>
		protected void S111( )
		{
			pr_default.dynParam(2, new Object[]{ new Object[]{
												 AV27secondData ,
												 A400ResTotDtaEmissao ,
												 A393RptStatus ,
												 AV26firstData ,
												 AV9EmpRuc ,
												 A388RptRucEmi } ,
												 new int[]{
												 8, 8, 2, 8, 7, 7
												 }
			});
			/* Using cursor P00H94 */
			pr_default.execute(2, new Object[] {AV9EmpRuc, AV26firstData, AV27secondData});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A400ResTotDtaEmissao = P00H94_A400ResTotDtaEmissao[0];
				A393RptStatus = P00H94_A393RptStatus[0];
				A388RptRucEmi = P00H94_A388RptRucEmi[0];
				A401ResTotCodDGISucur = P00H94_A401ResTotCodDGISucur[0];
				A389RptDtaAssinatura = P00H94_A389RptDtaAssinatura[0];
				A390RptSeq = P00H94_A390RptSeq[0];
				A394ResTipCFE = P00H94_A394ResTipCFE[0];
				A399ResTotSeq = P00H94_A399ResTotSeq[0];
				A393RptStatus = P00H94_A393RptStatus[0];
				A401ResTotCodDGISucur = AV29EmpSucCodDGI;
				// prpt002 runs for each row with the report's RUC, signature date and sequence,
				// before the header and the summary are written.
				new prpt002(context ).execute( AV9EmpRuc, A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, out  AV16XMLEnvio, out  AV14ErrorCode, out  AV19ErrorMessage) ;
				// Header status 1 is written through P00H95, keyed by RUC, signature date and
				// sequence. A header with several summary rows gets this update once per row.
				A393RptStatus = 1;
				/* Using cursor P00H95 */
				pr_default.execute(3, new Object[] {A393RptStatus, A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq});
				pr_default.close(3);
				dsDefault.SmartCacheProvider.SetUpdated("TRPT001");
				/* Using cursor P00H96 */
				pr_default.execute(4, new Object[] {A401ResTotCodDGISucur, A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE, A399ResTotSeq});
				pr_default.close(4);
				dsDefault.SmartCacheProvider.SetUpdated("TRPT001ResumoTotais");
				pr_default.readNext(2);
			}
			pr_default.close(2);
		}

		/// <summary>
		/// Gives AV29EmpSucCodDGI to the invoices of AV8EmpCodigo with status 2, 4, 3 or 6 whose
		/// emission date is after AV26firstData and at most AV27secondData, with no upper bound
		/// when it is MinValue. Example: with windows D1–D2 and D2–D3, an invoice dated D2 gets C1,
		/// and one dated exactly D1 matches neither window.
		/// </summary>
		protected void S121( )
		{
			pr_default.dynParam(5, new Object[]{ new Object[]{
												 A29CFEStatus ,
												 AV31CollectionStatusCFE ,
												 AV27secondData ,
												 AV31CollectionStatusCFE.Count ,
												 A32CFEDatEmiss ,
												 AV26firstData ,
												 AV8EmpCodigo ,
												 A1EmpCodigo } ,
												 new int[]{
												 2, 8, 3, 8, 8, 4, 4
												 }
			});
			/* Using cursor P00H97 */
			pr_default.execute(5, new Object[] {AV8EmpCodigo, AV26firstData, AV27secondData, AV26firstData});
			while ( (pr_default.getStatus(5) != 101) )
			{
				A29CFEStatus = P00H97_A29CFEStatus[0];
				A32CFEDatEmiss = P00H97_A32CFEDatEmiss[0];
				A1EmpCodigo = P00H97_A1EmpCodigo[0];
				A447CFEEmpCodDGISucursal = P00H97_A447CFEEmpCodDGISucursal[0];
				A26CFEtipo = P00H97_A26CFEtipo[0];
				A27CFESerie = P00H97_A27CFESerie[0];
				A28CFENumero = P00H97_A28CFENumero[0];
				A447CFEEmpCodDGISucursal = AV29EmpSucCodDGI;
				/* Using cursor P00H98 */
				pr_default.execute(6, new Object[] {A447CFEEmpCodDGISucursal, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
				pr_default.close(6);
				dsDefault.SmartCacheProvider.SetUpdated("TCFE001");
				pr_default.readNext(5);
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Commits all updates of the run at once. Connections are closed only when this instance
		/// created its own context (IsMain).
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pnuc146",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Creates the collections and the one-element buffers that each select fills per row. The
		/// nested arrays passed to DataStoreProvider are ordered by cursor index 0 to 6, and update
		/// cursors 1, 3, 4 and 6 get empty buffer lists.
		/// </summary>
		public override void initialize( )
		{
			AV23auxSDTTNUC007CodigosSucursal = new GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem>( context, "SDTTNUC007CodigosSucursalItem", "");
			AV21SDTTNUC007CodigosSucursal_Item = new SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem(context);
			AV24auxSDTTNUC007CodigosSucursal_Item = new SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem(context);
			AV31CollectionStatusCFE = new GxSimpleCollection<short>();
			AV26firstData = DateTime.MinValue;
			AV27secondData = DateTime.MinValue;
			scmdbuf = "";
			A32CFEDatEmiss = DateTime.MinValue;
			P00H92_A29CFEStatus = new short[1] ;
			P00H92_A32CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
			P00H92_A1EmpCodigo = new long[1] ;
			P00H92_A447CFEEmpCodDGISucursal = new short[1] ;
			P00H92_A26CFEtipo = new short[1] ;
			P00H92_A27CFESerie = new string[] {""} ;
			P00H92_A28CFENumero = new int[1] ;
			A27CFESerie = "";
			A400ResTotDtaEmissao = DateTime.MinValue;
			A388RptRucEmi = "";
			P00H94_A400ResTotDtaEmissao = new DateTime[] {DateTime.MinValue} ;
			P00H94_A393RptStatus = new short[1] ;
			P00H94_A388RptRucEmi = new string[] {""} ;
			P00H94_A401ResTotCodDGISucur = new short[1] ;
			P00H94_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00H94_A390RptSeq = new int[1] ;
			P00H94_A394ResTipCFE = new short[1] ;
			P00H94_A399ResTotSeq = new short[1] ;
			A389RptDtaAssinatura = DateTime.MinValue;
			AV16XMLEnvio = "";
			AV19ErrorMessage = "";
			P00H97_A29CFEStatus = new short[1] ;
			P00H97_A32CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
			P00H97_A1EmpCodigo = new long[1] ;
			P00H97_A447CFEEmpCodDGISucursal = new short[1] ;
			P00H97_A26CFEtipo = new short[1] ;
			P00H97_A27CFESerie = new string[] {""} ;
			P00H97_A28CFENumero = new int[1] ;
			pr_default = new DataStoreProvider(context, new pnuc146__default(),
				new Object[][] {
					new Object[] {
					P00H92_A29CFEStatus, P00H92_A32CFEDatEmiss, P00H92_A1EmpCodigo, P00H92_A447CFEEmpCodDGISucursal, P00H92_A26CFEtipo, P00H92_A27CFESerie, P00H92_A28CFENumero
					}
					, new Object[] {
					}
					, new Object[] {
					P00H94_A400ResTotDtaEmissao, P00H94_A393RptStatus, P00H94_A388RptRucEmi, P00H94_A401ResTotCodDGISucur, P00H94_A389RptDtaAssinatura, P00H94_A390RptSeq, P00H94_A394ResTipCFE, P00H94_A399ResTotSeq
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00H97_A29CFEStatus, P00H97_A32CFEDatEmiss, P00H97_A1EmpCodigo, P00H97_A447CFEEmpCodDGISucursal, P00H97_A26CFEtipo, P00H97_A27CFESerie, P00H97_A28CFENumero
					}
					, new Object[] {
					}
				}
			);
			// Resets the context error code before the run.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Position within the current window: 1 after the start item is read, 2 once the end item
		/// is read.
		/// </summary>
		private short AV25count ;
		/// <summary>
		/// Code given to the rows of the current window; AV30auxEmpSucCodDGI holds the next item's
		/// code until the window moves on.
		/// </summary>
		private short AV29EmpSucCodDGI ;
		private short AV30auxEmpSucCodDGI ;
		private short A29CFEStatus ;
		private short A447CFEEmpCodDGISucursal ;
		private short A26CFEtipo ;
		private short A393RptStatus ;
		private short A401ResTotCodDGISucur ;
		private short A394ResTipCFE ;
		private short A399ResTotSeq ;
		private short AV14ErrorCode ;
		private int AV34GXV1 ;
		private int AV35GXV2 ;
		private int A28CFENumero ;
		private int A390RptSeq ;
		private int AV31CollectionStatusCFE_Count ;
		private long AV8EmpCodigo ;
		private long A1EmpCodigo ;
		private string AV9EmpRuc ;
		private string scmdbuf ;
		private string A388RptRucEmi ;
		/// <summary>
		/// Start of the current window; AV27secondData is its end, where MinValue means no upper
		/// bound.
		/// </summary>
		private DateTime AV26firstData ;
		private DateTime AV27secondData ;
		private DateTime SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItemAV23auxSDTTNUC007CodigosSucursal_Item1_gxTpr_Empsucfechavigencia ;
		private DateTime A32CFEDatEmiss ;
		private DateTime A400ResTotDtaEmissao ;
		private DateTime A389RptDtaAssinatura ;
		/// <summary>
		/// Stop flag that is checked after each call to S111 or S121.
		/// </summary>
		private bool returnInSub ;
		private string AV16XMLEnvio ;
		private string A27CFESerie ;
		private string AV19ErrorMessage ;
		private GxSimpleCollection<short> AV31CollectionStatusCFE ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that receive each fetched row's columns for P00H92, P00H94 and
		/// P00H97.
		/// </summary>
		private short[] P00H92_A29CFEStatus ;
		private DateTime[] P00H92_A32CFEDatEmiss ;
		private long[] P00H92_A1EmpCodigo ;
		private short[] P00H92_A447CFEEmpCodDGISucursal ;
		private short[] P00H92_A26CFEtipo ;
		private string[] P00H92_A27CFESerie ;
		private int[] P00H92_A28CFENumero ;
		private DateTime[] P00H94_A400ResTotDtaEmissao ;
		private short[] P00H94_A393RptStatus ;
		private string[] P00H94_A388RptRucEmi ;
		private short[] P00H94_A401ResTotCodDGISucur ;
		private DateTime[] P00H94_A389RptDtaAssinatura ;
		private int[] P00H94_A390RptSeq ;
		private short[] P00H94_A394ResTipCFE ;
		private short[] P00H94_A399ResTotSeq ;
		private short[] P00H97_A29CFEStatus ;
		private DateTime[] P00H97_A32CFEDatEmiss ;
		private long[] P00H97_A1EmpCodigo ;
		private short[] P00H97_A447CFEEmpCodDGISucursal ;
		private short[] P00H97_A26CFEtipo ;
		private string[] P00H97_A27CFESerie ;
		private int[] P00H97_A28CFENumero ;
		private GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem> AV20SDTTNUC007CodigosSucursal ;
		private GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem> AV23auxSDTTNUC007CodigosSucursal ;
		private SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem AV21SDTTNUC007CodigosSucursal_Item ;
		private SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem AV24auxSDTTNUC007CodigosSucursal_Item ;
	}

}
