/*
 * Runs a single database query on the Default data store and returns a collection with one item
 * per row read, each item holding only that row's lot code. The query gets the company, lot-code,
 * start-date, end-date, situation and receptor values as parameters. execute copies these
 * arguments into fields, creates an empty "Lote" collection, calls initialize and then
 * ExecutePrivate. initialize sets up the one-element buffers that the cursor fills. ExecutePrivate
 * reads the rows, closes the cursor and calls cleanup. The other columns are read into fields but
 * are not copied to the output.
 */
using System;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web.Services;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public class dp_lote_manutencao_count : GXProcedure {
		/// <summary>
		/// Builds its own context and sets IsMain, so cleanup also closes the database connections.
		/// </summary>
		public dp_lote_manutencao_count( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Uses the caller's context; IsMain is false, so cleanup leaves that context's connections
		/// open.
		/// </summary>
		public dp_lote_manutencao_count( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_EmpCodigo,
							 long aP1_FilLotIDReceptor,
							 short aP2_FilLotSituacao,
							 long aP3_FilLotCodigo,
							 DateTime aP4_FilDateInicial,
							 DateTime aP5_FilDateFinal,
							 out GXBaseCollection<SdtSDT_Lote_Manutencao_Lote> aP6_Gxm2rootcol )
		{
			this.AV9EmpCodigo = aP0_EmpCodigo;
			this.AV12FilLotIDReceptor = aP1_FilLotIDReceptor;
			this.AV11FilLotSituacao = aP2_FilLotSituacao;
			this.AV10FilLotCodigo = aP3_FilLotCodigo;
			this.AV7FilDateInicial = aP4_FilDateInicial;
			this.AV6FilDateFinal = aP5_FilDateFinal;
			// A fresh collection on each call keeps rows from an earlier run out of this result.
			this.Gxm2rootcol = new GXBaseCollection<SdtSDT_Lote_Manutencao_Lote>( context, "Lote", "");
			initialize();
			ExecutePrivate();
			aP6_Gxm2rootcol=this.Gxm2rootcol;
		}

		public GXBaseCollection<SdtSDT_Lote_Manutencao_Lote> executeUdp( long aP0_EmpCodigo,
																		 long aP1_FilLotIDReceptor,
																		 short aP2_FilLotSituacao,
																		 long aP3_FilLotCodigo,
																		 DateTime aP4_FilDateInicial,
																		 DateTime aP5_FilDateFinal )
		{
			// The field aP6_Gxm2rootcol only serves as the out target here; the result is returned
			// through Gxm2rootcol, which refers to the same collection.
			this.execute(aP0_EmpCodigo, aP1_FilLotIDReceptor, aP2_FilLotSituacao, aP3_FilLotCodigo, aP4_FilDateInicial, aP5_FilDateFinal, out aP6_Gxm2rootcol);
			return Gxm2rootcol ;
		}

		public void executeSubmit( long aP0_EmpCodigo,
								   long aP1_FilLotIDReceptor,
								   short aP2_FilLotSituacao,
								   long aP3_FilLotCodigo,
								   DateTime aP4_FilDateInicial,
								   DateTime aP5_FilDateFinal,
								   out GXBaseCollection<SdtSDT_Lote_Manutencao_Lote> aP6_Gxm2rootcol )
		{
			this.AV9EmpCodigo = aP0_EmpCodigo;
			this.AV12FilLotIDReceptor = aP1_FilLotIDReceptor;
			this.AV11FilLotSituacao = aP2_FilLotSituacao;
			this.AV10FilLotCodigo = aP3_FilLotCodigo;
			this.AV7FilDateInicial = aP4_FilDateInicial;
			this.AV6FilDateFinal = aP5_FilDateFinal;
			this.Gxm2rootcol = new GXBaseCollection<SdtSDT_Lote_Manutencao_Lote>( context, "Lote", "");
			// Unlike execute, this path does not call initialize or ExecutePrivate directly. The
			// output gets whatever collection Gxm2rootcol refers to once SubmitImpl returns.
			SubmitImpl();
			aP6_Gxm2rootcol=this.Gxm2rootcol;
		}

		protected override void ExecutePrivate( )
		{
			// Gives cursor 0 the filter fields and the current column fields, each paired with an
			// entry in the int array, before the cursor is executed with the same filter values.
			pr_default.dynParam(0, new Object[]{ new Object[]{
												 AV10FilLotCodigo ,
												 AV6FilDateFinal ,
												 AV7FilDateInicial ,
												 AV11FilLotSituacao ,
												 AV12FilLotIDReceptor ,
												 A133LotCodigo ,
												 A139LotDtaHoraCriacao ,
												 A136LotSituacao ,
												 A135LotIDReceptor ,
												 AV9EmpCodigo ,
												 A1EmpCodigo } ,
												 new int[]{
												 4, 8, 8, 2, 4, 4, 8, 2, 4, 4, 4
												 }
			});
			/* Using cursor P00172 */
			pr_default.execute(0, new Object[] {AV9EmpCodigo, AV10FilLotCodigo, AV6FilDateFinal, AV7FilDateInicial, AV11FilLotSituacao, AV12FilLotIDReceptor});
			// Each readNext refills index 0 of the P00172 arrays that initialize registered with
			// the provider. Those arrays therefore always hold the current row until the status
			// reads 101.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpCodigo = P00172_A1EmpCodigo[0];
				A135LotIDReceptor = P00172_A135LotIDReceptor[0];
				A136LotSituacao = P00172_A136LotSituacao[0];
				A139LotDtaHoraCriacao = P00172_A139LotDtaHoraCriacao[0];
				A133LotCodigo = P00172_A133LotCodigo[0];
				// A new item is created for every row, so duplicate lot codes give duplicate
				// items.
				Gxm1sdt_lote_manutencao = new SdtSDT_Lote_Manutencao_Lote(context);
				Gxm2rootcol.Add(Gxm1sdt_lote_manutencao, 0);
				Gxm1sdt_lote_manutencao.gxTpr_Lotcodigo = A133LotCodigo;
				pr_default.readNext(0);
			}
			// The cursor is closed before cleanup. cleanup closes cursors again, closes
			// connections only when IsMain is set, and then exits.
			pr_default.close(0);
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
			// MinValue is the starting value until the first row is read.
			A139LotDtaHoraCriacao = (DateTime)(DateTime.MinValue);
			P00172_A1EmpCodigo = new long[1] ;
			P00172_A135LotIDReceptor = new long[1] ;
			P00172_A136LotSituacao = new short[1] ;
			P00172_A139LotDtaHoraCriacao = new DateTime[] {DateTime.MinValue} ;
			P00172_A133LotCodigo = new long[1] ;
			Gxm1sdt_lote_manutencao = new SdtSDT_Lote_Manutencao_Lote(context);
			// The buffer order in this array has to match the column order the cursor delivers,
			// because the loop reads the values back by position.
			pr_default = new DataStoreProvider(context, new dp_lote_manutencao_count__default(),
				new Object[][] {
					new Object[] {
					P00172_A1EmpCodigo, P00172_A135LotIDReceptor, P00172_A136LotSituacao, P00172_A139LotDtaHoraCriacao, P00172_A133LotCodigo
					}
				}
			);
		}

		private short AV11FilLotSituacao ;
		private short A136LotSituacao ;
		private long AV9EmpCodigo ;
		private long AV12FilLotIDReceptor ;
		private long AV10FilLotCodigo ;
		private long A133LotCodigo ;
		private long A135LotIDReceptor ;
		private long A1EmpCodigo ;
		private DateTime AV7FilDateInicial ;
		private DateTime AV6FilDateFinal ;
		private DateTime A139LotDtaHoraCriacao ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtSDT_Lote_Manutencao_Lote> Gxm2rootcol ;
		private IDataStoreProvider pr_default ;
		private long[] P00172_A1EmpCodigo ;
		private long[] P00172_A135LotIDReceptor ;
		private short[] P00172_A136LotSituacao ;
		private DateTime[] P00172_A139LotDtaHoraCriacao ;
		private long[] P00172_A133LotCodigo ;
		private SdtSDT_Lote_Manutencao_Lote Gxm1sdt_lote_manutencao ;
		private GXBaseCollection<SdtSDT_Lote_Manutencao_Lote> aP6_Gxm2rootcol ;
	}

}
