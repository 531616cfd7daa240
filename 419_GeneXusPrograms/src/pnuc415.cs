/*
 * Builds a list of company history items from cursor 0. The rows are filtered by the code, date
 * range, partner key, commercial model and status in the filter object, and by a fixed set of
 * history action codes. Each company code appears at most once: the first row the cursor returns
 * for it becomes an item, and later rows for the same code are skipped. The one-element P00ZW2
 * arrays registered in initialize are the buffers the data store provider refills for each row.
 * cleanup closes cursors and, for an instance that created its own context, its connections.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using System.Web.Services.Protocols;
namespace GeneXus.Programs {
	public class pnuc415 : GeneXus.Procedure.GXProcedure {
		public pnuc415( )
		{
			context = new GeneXus.Application.GxContext() ;
			DataStoreUtil.LoadDataStores(context);
			// Both data stores are looked up by name from the context; all reads below go through
			// pr_default, which initialize creates.
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc415( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			this.dsLogs = context.GetDataStore("Logs");
			this.dsDefault = context.GetDataStore("Default");
		}

		public void execute( SdtSDTFiltrosGestionDeEmpresas aP0_SDTFiltrosGestionDeEmpresas ,
							 out GXBaseCollection<SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem> aP1_SDTTNUC007ProdutosHistorico )
		{
			this.AV8SDTFiltrosGestionDeEmpresas = aP0_SDTFiltrosGestionDeEmpresas;
			this.AV9SDTTNUC007ProdutosHistorico = new GXBaseCollection<SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem>( context, "SDTTNUC007ProdutosHistoricoItem", "") ;
			initialize();
			ExecutePrivate();
			aP1_SDTTNUC007ProdutosHistorico=this.AV9SDTTNUC007ProdutosHistorico;
		}

		public GXBaseCollection<SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem> executeUdp( SdtSDTFiltrosGestionDeEmpresas aP0_SDTFiltrosGestionDeEmpresas )
		{
			execute(aP0_SDTFiltrosGestionDeEmpresas, out aP1_SDTTNUC007ProdutosHistorico);
			return AV9SDTTNUC007ProdutosHistorico ;
		}

		public void executeSubmit( SdtSDTFiltrosGestionDeEmpresas aP0_SDTFiltrosGestionDeEmpresas ,
								   out GXBaseCollection<SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem> aP1_SDTTNUC007ProdutosHistorico )
		{
			this.AV8SDTFiltrosGestionDeEmpresas = aP0_SDTFiltrosGestionDeEmpresas;
			this.AV9SDTTNUC007ProdutosHistorico = new GXBaseCollection<SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem>( context, "SDTTNUC007ProdutosHistoricoItem", "") ;
			SubmitImpl();
			aP1_SDTTNUC007ProdutosHistorico=this.AV9SDTTNUC007ProdutosHistorico;
		}

		protected override void ExecutePrivate( )
		{
			// Clearing here makes each run start from empty lists, even if the collections still
			// hold data from earlier use.
			AV9SDTTNUC007ProdutosHistorico.Clear();
			AV11EmpCodigoJaEncontradosCollection.Clear();
			// Appends the action codes that cursor 0 accepts; the second argument 0 puts each one
			// at the end. initialize rebuilds this list, so calls through execute do not make it
			// grow.
			AV12EmpHistAcaoCollection.Add(3, 0);
			AV12EmpHistAcaoCollection.Add(4, 0);
			AV12EmpHistAcaoCollection.Add(5, 0);
			AV12EmpHistAcaoCollection.Add(7, 0);
			AV12EmpHistAcaoCollection.Add(8, 0);
			AV12EmpHistAcaoCollection.Add(6, 0);
			// dynParam gives cursor 0 the action list, the filter values and the row attribute
			// holders, together with a type-code array. The data store helper uses these to decide
			// which conditions apply before execute binds the six filter values.
			pr_default.dynParam(0, new Object[]{ new Object[]{
												 A1661EmpHistAcao ,
												 AV12EmpHistAcaoCollection ,
												 AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Empcodigo ,
												 AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Fchultaltlicini ,
												 AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Fchultaltlicfin ,
												 AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Auxempchaveparceiro ,
												 AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Empmodcomercial ,
												 AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Empsucstatus ,
												 A1EmpCodigo ,
												 A1662EmpHistDataHora ,
												 A1663EmpHistChaveParceiro ,
												 A1664EmpHistModComercial ,
												 A1665EmpHistSucStatus } ,
												 new int[]{
												 2, 4, 8, 8, 4, 2, 4, 8, 4, 2
												 }
			});
			/* Using cursor P00ZW2 */
			pr_default.execute(0, new Object[] {AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Empcodigo, AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Fchultaltlicini, AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Fchultaltlicfin, AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Auxempchaveparceiro, AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Empmodcomercial, AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Empsucstatus});
			// Status 101 means no further row is available. Each pass copies the current row out
			// of the one-element buffers into the A fields.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1665EmpHistSucStatus = P00ZW2_A1665EmpHistSucStatus[0];
				A1664EmpHistModComercial = P00ZW2_A1664EmpHistModComercial[0];
				A1663EmpHistChaveParceiro = P00ZW2_A1663EmpHistChaveParceiro[0];
				A1662EmpHistDataHora = P00ZW2_A1662EmpHistDataHora[0];
				A1661EmpHistAcao = P00ZW2_A1661EmpHistAcao[0];
				A1EmpCodigo = P00ZW2_A1EmpCodigo[0];
				A1658EmpHistSeq = P00ZW2_A1658EmpHistSeq[0];
				A1659EmpHistUsrCodigo = P00ZW2_A1659EmpHistUsrCodigo[0];
				// The n flag records whether the user code column was null; the item below takes
				// A1659EmpHistUsrCodigo without checking it.
				n1659EmpHistUsrCodigo = P00ZW2_n1659EmpHistUsrCodigo[0];
				A1666EmpHistAmbiente = P00ZW2_A1666EmpHistAmbiente[0];
				A1667EmpHistStatusLicenca = P00ZW2_A1667EmpHistStatusLicenca[0];
				A169ProCodigo = P00ZW2_A169ProCodigo[0];
				// Deduplicates by company: a positive IndexOf means an item for this code already
				// exists. Example: rows for companies 10, 10, 20 give two items, the first row for
				// 10 and the row for 20.
				if ( ! ( AV11EmpCodigoJaEncontradosCollection.IndexOf(A1EmpCodigo) > 0 ) )
				{
					// A new item object is built for each company that passes the check, then
					// filled field by field from the current row.
					AV10SDTTNUC007ProdutosHistoricoItem = new SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem(context);
					AV10SDTTNUC007ProdutosHistoricoItem.gxTpr_Empcodigo = A1EmpCodigo;
					AV10SDTTNUC007ProdutosHistoricoItem.gxTpr_Emphistseq = A1658EmpHistSeq;
					AV10SDTTNUC007ProdutosHistoricoItem.gxTpr_Emphistusrcodigo = A1659EmpHistUsrCodigo;
					AV10SDTTNUC007ProdutosHistoricoItem.gxTpr_Emphistacao = A1661EmpHistAcao;
					AV10SDTTNUC007ProdutosHistoricoItem.gxTpr_Emphistdatahora = A1662EmpHistDataHora;
					AV10SDTTNUC007ProdutosHistoricoItem.gxTpr_Emphistchaveparceiro = A1663EmpHistChaveParceiro;
					AV10SDTTNUC007ProdutosHistoricoItem.gxTpr_Emphistmodcomercial = A1664EmpHistModComercial;
					AV10SDTTNUC007ProdutosHistoricoItem.gxTpr_Emphistsucstatus = A1665EmpHistSucStatus;
					AV10SDTTNUC007ProdutosHistoricoItem.gxTpr_Emphistambiente = A1666EmpHistAmbiente;
					AV10SDTTNUC007ProdutosHistoricoItem.gxTpr_Emphiststatuslicenca = A1667EmpHistStatusLicenca;
					// Recording the code right after adding the item keeps the check above
					// accurate for the rest of the loop.
					AV9SDTTNUC007ProdutosHistorico.Add(AV10SDTTNUC007ProdutosHistoricoItem, 0);
					AV11EmpCodigoJaEncontradosCollection.Add(A1EmpCodigo, 0);
				}
				// readNext advances cursor 0 and refreshes the buffers, or sets status 101 when
				// the rows run out.
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// The found list only matters within one run, so emptying it here leaves no company
			// codes behind for a later call.
			AV11EmpCodigoJaEncontradosCollection.Clear();
			cleanup();
		}

		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Recreates every collection and buffer, so a second execute on the same instance
			// starts without the previous run's actions or items.
			AV9SDTTNUC007ProdutosHistorico = new GXBaseCollection<SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem>( context, "SDTTNUC007ProdutosHistoricoItem", "");
			AV11EmpCodigoJaEncontradosCollection = new GxSimpleCollection<long>();
			AV12EmpHistAcaoCollection = new GxSimpleCollection<short>();
			// A1662 and A1663 start at MinValue and an empty string, so these row fields hold
			// defined values before the first read.
			A1662EmpHistDataHora = DateTime.MinValue;
			A1663EmpHistChaveParceiro = "";
			// One-element buffers that the provider overwrites with each row read by cursor 0.
			P00ZW2_A1665EmpHistSucStatus = new short[1] ;
			P00ZW2_A1664EmpHistModComercial = new long[1] ;
			P00ZW2_A1663EmpHistChaveParceiro = new string[] {""} ;
			P00ZW2_A1662EmpHistDataHora = new DateTime[] {DateTime.MinValue} ;
			P00ZW2_A1661EmpHistAcao = new short[1] ;
			P00ZW2_A1EmpCodigo = new long[1] ;
			P00ZW2_A1658EmpHistSeq = new long[1] ;
			P00ZW2_A1659EmpHistUsrCodigo = new long[1] ;
			P00ZW2_n1659EmpHistUsrCodigo = new bool[] {false} ;
			P00ZW2_A1666EmpHistAmbiente = new short[1] ;
			P00ZW2_A1667EmpHistStatusLicenca = new short[1] ;
			P00ZW2_A169ProCodigo = new long[1] ;
			AV10SDTTNUC007ProdutosHistoricoItem = new SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem(context);
			// The provider writes results to these arrays by position, so their order must match
			// the column order the helper's result mapping uses.
			pr_default = new DataStoreProvider(context, new pnuc415__default(),
				new Object[][] {
					new Object[] {
					P00ZW2_A1665EmpHistSucStatus, P00ZW2_A1664EmpHistModComercial, P00ZW2_A1663EmpHistChaveParceiro, P00ZW2_A1662EmpHistDataHora, P00ZW2_A1661EmpHistAcao, P00ZW2_A1EmpCodigo, P00ZW2_A1658EmpHistSeq, P00ZW2_A1659EmpHistUsrCodigo, P00ZW2_n1659EmpHistUsrCodigo, P00ZW2_A1666EmpHistAmbiente,
					P00ZW2_A1667EmpHistStatusLicenca, P00ZW2_A169ProCodigo
					}
				}
			);
		}

		private short AV8SDTFiltrosGestionDeEmpresas_gxTpr_Filtros_gxTpr_Empsucstatus ;
		private short A1661EmpHistAcao ;
		private short A1665EmpHistSucStatus ;
		private short A1666EmpHistAmbiente ;
		private short A1667EmpHistStatusLicenca ;
		private long AV8SDTFiltrosGestionDeEmpresas_gxTpr_Filtros_gxTpr_Empcodigo ;
		private long AV8SDTFiltrosGestionDeEmpresas_gxTpr_Filtros_gxTpr_Empmodcomercial ;
		private long A1EmpCodigo ;
		private long A1664EmpHistModComercial ;
		private long A1658EmpHistSeq ;
		private long A1659EmpHistUsrCodigo ;
		private long A169ProCodigo ;
		private DateTime AV8SDTFiltrosGestionDeEmpresas_gxTpr_Filtros_gxTpr_Fchultaltlicini ;
		private DateTime AV8SDTFiltrosGestionDeEmpresas_gxTpr_Filtros_gxTpr_Fchultaltlicfin ;
		private DateTime A1662EmpHistDataHora ;
		private bool n1659EmpHistUsrCodigo ;
		private string AV8SDTFiltrosGestionDeEmpresas_gxTpr_Filtros_gxTpr_Auxempchaveparceiro ;
		private string A1663EmpHistChaveParceiro ;
		private IGxDataStore dsLogs;
		private IGxDataStore dsDefault;
		private SdtSDTFiltrosGestionDeEmpresas AV8SDTFiltrosGestionDeEmpresas ;
		/// <summary>
		/// Output list; execute hands this same collection back through its out parameter.
		/// </summary>
		private GXBaseCollection<SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem> AV9SDTTNUC007ProdutosHistorico ;
		/// <summary>
		/// Company codes already turned into items during the current run.
		/// </summary>
		private GxSimpleCollection<long> AV11EmpCodigoJaEncontradosCollection ;
		/// <summary>
		/// History action codes that cursor 0 filters on, filled at the start of ExecutePrivate.
		/// </summary>
		private GxSimpleCollection<short> AV12EmpHistAcaoCollection ;
		private IDataStoreProvider pr_default ;
		private short[] P00ZW2_A1665EmpHistSucStatus ;
		private long[] P00ZW2_A1664EmpHistModComercial ;
		private string[] P00ZW2_A1663EmpHistChaveParceiro ;
		private DateTime[] P00ZW2_A1662EmpHistDataHora ;
		private short[] P00ZW2_A1661EmpHistAcao ;
		private long[] P00ZW2_A1EmpCodigo ;
		private long[] P00ZW2_A1658EmpHistSeq ;
		private long[] P00ZW2_A1659EmpHistUsrCodigo ;
		private bool[] P00ZW2_n1659EmpHistUsrCodigo ;
		private short[] P00ZW2_A1666EmpHistAmbiente ;
		private short[] P00ZW2_A1667EmpHistStatusLicenca ;
		private long[] P00ZW2_A169ProCodigo ;
		private SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem AV10SDTTNUC007ProdutosHistoricoItem ;
		private GXBaseCollection<SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem> aP1_SDTTNUC007ProdutosHistorico ;
	}

}
