/*
 * Reads one page of exchange-queue rows from the "Logs" datastore through cursor P00392 and
 * returns them as a collection of consulta items. The query gets the filter object's date range,
 * company code, state, type and emitter and receiver RUC values, along with paging bounds taken
 * from the page number and page size. execute stores its inputs, creates an empty result
 * collection, calls initialize to set up the one-element fetch buffers and the cursor provider,
 * and then runs ExecutePrivate. ExecutePrivate copies each fetched row into a new item, closes the
 * cursor and calls cleanup. executeUdp returns the collection directly, and executeSubmit sets the
 * same inputs but runs through SubmitImpl.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data.Common;
namespace GeneXus.Programs
{
	public class dp_tnuc055fila : GXProcedure
	{
		/// <summary>
		/// After giving the row fields empty or MinValue defaults, this creates a one-element array
		/// for each column value and each null flag and passes them to pr_logs as the result
		/// buffers of cursor 0; every fetch writes into element 0 of these arrays.
		/// </summary>
		public override void initialize( )
		{
			A2602FilIntEmiEmpRuc = "";
			A2609FilIntRcpEmpRuc = "";
			A2612FilIntTipo = "";
			A2604FilIntEstado = "";
			A2597FilIntFchHoraCad = (DateTime)(DateTime.MinValue);
			A2605FilIntFchHoraExec = (DateTime)(DateTime.MinValue);
			A2600FilIntCFESerie = "";
			A2608FilIntNombreArchivo = "";
			P00392_A2611FilIntTarea = new short[1] ;
			P00392_A2602FilIntEmiEmpRuc = new string[] {""} ;
			P00392_n2602FilIntEmiEmpRuc = new bool[] {false} ;
			P00392_A2609FilIntRcpEmpRuc = new string[] {""} ;
			P00392_n2609FilIntRcpEmpRuc = new bool[] {false} ;
			P00392_A2612FilIntTipo = new string[] {""} ;
			P00392_A2604FilIntEstado = new string[] {""} ;
			P00392_A2603FilIntEmpCodigo = new long[1] ;
			P00392_n2603FilIntEmpCodigo = new bool[] {false} ;
			P00392_A2597FilIntFchHoraCad = new DateTime[] {DateTime.MinValue} ;
			P00392_A2605FilIntFchHoraExec = new DateTime[] {DateTime.MinValue} ;
			P00392_n2605FilIntFchHoraExec = new bool[] {false} ;
			P00392_A2607FilIntIntentos = new short[1] ;
			P00392_A2601FilIntCFETipo = new short[1] ;
			P00392_n2601FilIntCFETipo = new bool[] {false} ;
			P00392_A2600FilIntCFESerie = new string[] {""} ;
			P00392_n2600FilIntCFESerie = new bool[] {false} ;
			P00392_A2599FilIntCFENumero = new int[1] ;
			P00392_n2599FilIntCFENumero = new bool[] {false} ;
			P00392_A2608FilIntNombreArchivo = new string[] {""} ;
			P00392_n2608FilIntNombreArchivo = new bool[] {false} ;
			P00392_A2596FilIntCodigo = new long[1] ;
			Gxm1sdtfilaintercambioconsulta = new SdtSDTFilaIntercambioConsulta_Item(context);
			pr_logs = new DataStoreProvider(context, new dp_tnuc055fila__logs(),
				new Object[][] {
					new Object[] {
					P00392_A2611FilIntTarea, P00392_A2602FilIntEmiEmpRuc, P00392_n2602FilIntEmiEmpRuc, P00392_A2609FilIntRcpEmpRuc, P00392_n2609FilIntRcpEmpRuc, P00392_A2612FilIntTipo, P00392_A2604FilIntEstado, P00392_A2603FilIntEmpCodigo, P00392_n2603FilIntEmpCodigo, P00392_A2597FilIntFchHoraCad,
					P00392_A2605FilIntFchHoraExec, P00392_n2605FilIntFchHoraExec, P00392_A2607FilIntIntentos, P00392_A2601FilIntCFETipo, P00392_n2601FilIntCFETipo, P00392_A2600FilIntCFESerie, P00392_n2600FilIntCFESerie, P00392_A2599FilIntCFENumero, P00392_n2599FilIntCFENumero, P00392_A2608FilIntNombreArchivo,
					P00392_n2608FilIntNombreArchivo, P00392_A2596FilIntCodigo
					}
				}
			);
		}

		/// <summary>
		/// Standalone entry: creates its own context, loads the datastores and sets IsMain to true,
		/// so cleanup also closes the connections.
		/// </summary>
		public dp_tnuc055fila( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and sets IsMain to false, so cleanup leaves
		/// that context's connections open.
		/// </summary>
		public dp_tnuc055fila( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize must run before ExecutePrivate because it creates pr_logs and the buffers the
		/// loop reads; the result collection is made here first, so a query with no rows still
		/// returns an empty collection, not null.
		/// </summary>
		public void execute( SdtSDTFiltrosFilaIntercambio aP0_SDTFiltrosFilaIntercambio ,
							 int aP1_QntdItens ,
							 int aP2_Pagina ,
							 out GXBaseCollection<SdtSDTFilaIntercambioConsulta_Item> aP3_Gxm2rootcol )
		{
			this.AV5SDTFiltrosFilaIntercambio = aP0_SDTFiltrosFilaIntercambio;
			this.AV6QntdItens = aP1_QntdItens;
			this.AV7Pagina = aP2_Pagina;
			this.Gxm2rootcol = new GXBaseCollection<SdtSDTFilaIntercambioConsulta_Item>( context, "Item", "");
			initialize();
			ExecutePrivate();
			aP3_Gxm2rootcol=this.Gxm2rootcol;
		}

		/// <summary>
		/// The out argument is the aP3_Gxm2rootcol field, which ends up referring to the same
		/// collection as Gxm2rootcol, so either one holds the result.
		/// </summary>
		public GXBaseCollection<SdtSDTFilaIntercambioConsulta_Item> executeUdp( SdtSDTFiltrosFilaIntercambio aP0_SDTFiltrosFilaIntercambio ,
																				int aP1_QntdItens ,
																				int aP2_Pagina )
		{
			execute(aP0_SDTFiltrosFilaIntercambio, aP1_QntdItens, aP2_Pagina, out aP3_Gxm2rootcol);
			return Gxm2rootcol ;
		}

		/// <summary>
		/// Unlike execute, this method does not call initialize or ExecutePrivate itself; both
		/// steps are left to SubmitImpl from the GXProcedure base.
		/// </summary>
		public void executeSubmit( SdtSDTFiltrosFilaIntercambio aP0_SDTFiltrosFilaIntercambio ,
								   int aP1_QntdItens ,
								   int aP2_Pagina ,
								   out GXBaseCollection<SdtSDTFilaIntercambioConsulta_Item> aP3_Gxm2rootcol )
		{
			this.AV5SDTFiltrosFilaIntercambio = aP0_SDTFiltrosFilaIntercambio;
			this.AV6QntdItens = aP1_QntdItens;
			this.AV7Pagina = aP2_Pagina;
			this.Gxm2rootcol = new GXBaseCollection<SdtSDTFilaIntercambioConsulta_Item>( context, "Item", "") ;
			SubmitImpl();
			aP3_Gxm2rootcol=this.Gxm2rootcol;
		}

		/// <summary>
		/// Runs the paged query, builds one item per row and ends by closing the cursor and calling
		/// cleanup.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			/* Using cursor P00392 */
			GXPagingFrom2 = (int)((AV7Pagina-1)*(AV6QntdItens));
			// GXPagingFrom2 is the zero-based number of rows to skip and GXPagingTo2 is the page
			// size; for example, page 3 with 20 items skips (3-1)*20 = 40 rows and takes 20.
			GXPagingTo2 = (int)(AV6QntdItens);
			// The filter values and the current row attributes are handed to dynParam for cursor 0
			// before it executes.
			pr_logs.dynParam(0, new Object[] {new Object[] {AV5SDTFiltrosFilaIntercambio.gxTpr_Dataini, AV5SDTFiltrosFilaIntercambio.gxTpr_Datafim, AV5SDTFiltrosFilaIntercambio.gxTpr_Empcodigo, AV5SDTFiltrosFilaIntercambio.gxTpr_Estado, AV5SDTFiltrosFilaIntercambio.gxTpr_Tipo, AV5SDTFiltrosFilaIntercambio.gxTpr_Rucemisor, AV5SDTFiltrosFilaIntercambio.gxTpr_Rucreceptor, A2597FilIntFchHoraCad, A2603FilIntEmpCodigo, A2604FilIntEstado, A2612FilIntTipo, A2609FilIntRcpEmpRuc, A2602FilIntEmiEmpRuc, A2611FilIntTarea}, new int[] {8, 8, 4, 8, 4, 10, 10, 10, 2}});
			// The parameter list is positional: the emitter RUC, the receiver RUC and the page
			// size each appear twice, giving 12 values in the order cursor 0 expects them.
			pr_logs.execute(0, new Object[] {AV5SDTFiltrosFilaIntercambio.gxTpr_Dataini, AV5SDTFiltrosFilaIntercambio.gxTpr_Datafim, AV5SDTFiltrosFilaIntercambio.gxTpr_Empcodigo, AV5SDTFiltrosFilaIntercambio.gxTpr_Estado, AV5SDTFiltrosFilaIntercambio.gxTpr_Tipo, AV5SDTFiltrosFilaIntercambio.gxTpr_Rucemisor, AV5SDTFiltrosFilaIntercambio.gxTpr_Rucemisor, AV5SDTFiltrosFilaIntercambio.gxTpr_Rucreceptor, AV5SDTFiltrosFilaIntercambio.gxTpr_Rucreceptor, GXPagingFrom2, GXPagingTo2, GXPagingTo2});
			// Each pass handles the row that is currently fetched, and the loop ends when the
			// cursor status becomes 101.
			while ( (pr_logs.getStatus(0) != 101) )
			{
				// The column values and their null flags are copied out of element 0 of the
				// buffers, because the next fetch overwrites them.
				A2611FilIntTarea = P00392_A2611FilIntTarea[0];
				A2602FilIntEmiEmpRuc = P00392_A2602FilIntEmiEmpRuc[0];
				n2602FilIntEmiEmpRuc = P00392_n2602FilIntEmiEmpRuc[0];
				A2609FilIntRcpEmpRuc = P00392_A2609FilIntRcpEmpRuc[0];
				n2609FilIntRcpEmpRuc = P00392_n2609FilIntRcpEmpRuc[0];
				A2612FilIntTipo = P00392_A2612FilIntTipo[0];
				A2604FilIntEstado = P00392_A2604FilIntEstado[0];
				A2603FilIntEmpCodigo = P00392_A2603FilIntEmpCodigo[0];
				n2603FilIntEmpCodigo = P00392_n2603FilIntEmpCodigo[0];
				A2597FilIntFchHoraCad = P00392_A2597FilIntFchHoraCad[0];
				A2605FilIntFchHoraExec = P00392_A2605FilIntFchHoraExec[0];
				n2605FilIntFchHoraExec = P00392_n2605FilIntFchHoraExec[0];
				A2607FilIntIntentos = P00392_A2607FilIntIntentos[0];
				A2601FilIntCFETipo = P00392_A2601FilIntCFETipo[0];
				n2601FilIntCFETipo = P00392_n2601FilIntCFETipo[0];
				A2600FilIntCFESerie = P00392_A2600FilIntCFESerie[0];
				n2600FilIntCFESerie = P00392_n2600FilIntCFESerie[0];
				A2599FilIntCFENumero = P00392_A2599FilIntCFENumero[0];
				n2599FilIntCFENumero = P00392_n2599FilIntCFENumero[0];
				A2608FilIntNombreArchivo = P00392_A2608FilIntNombreArchivo[0];
				n2608FilIntNombreArchivo = P00392_n2608FilIntNombreArchivo[0];
				A2596FilIntCodigo = P00392_A2596FilIntCodigo[0];
				// The new item is added to the collection before its properties are set; the
				// collection holds the same object, so the assignments below still fill in the
				// stored item.
				Gxm1sdtfilaintercambioconsulta = new SdtSDTFilaIntercambioConsulta_Item(context);
				Gxm2rootcol.Add(Gxm1sdtfilaintercambioconsulta, 0);
				// Only these 13 values reach the item; the task value and the null flags read
				// above are not copied.
				Gxm1sdtfilaintercambioconsulta.gxTpr_Intcodigo = A2596FilIntCodigo;
				Gxm1sdtfilaintercambioconsulta.gxTpr_Intfchhoracad = A2597FilIntFchHoraCad;
				Gxm1sdtfilaintercambioconsulta.gxTpr_Intfchhoraexec = A2605FilIntFchHoraExec;
				Gxm1sdtfilaintercambioconsulta.gxTpr_Intemiempruc = A2602FilIntEmiEmpRuc;
				Gxm1sdtfilaintercambioconsulta.gxTpr_Intrcpempruc = A2609FilIntRcpEmpRuc;
				Gxm1sdtfilaintercambioconsulta.gxTpr_Intempcodigo = A2603FilIntEmpCodigo;
				Gxm1sdtfilaintercambioconsulta.gxTpr_Inttipo = A2612FilIntTipo;
				Gxm1sdtfilaintercambioconsulta.gxTpr_Intestado = A2604FilIntEstado;
				Gxm1sdtfilaintercambioconsulta.gxTpr_Intintentos = A2607FilIntIntentos;
				Gxm1sdtfilaintercambioconsulta.gxTpr_Cfetipo = A2601FilIntCFETipo;
				Gxm1sdtfilaintercambioconsulta.gxTpr_Cfeserie = A2600FilIntCFESerie;
				Gxm1sdtfilaintercambioconsulta.gxTpr_Cfenumero = A2599FilIntCFENumero;
				Gxm1sdtfilaintercambioconsulta.gxTpr_Intnombrearchivo = A2608FilIntNombreArchivo;
				// Fetches the next row into the buffers and updates the status that the loop
				// condition checks.
				pr_logs.readNext(0);
			}
			// The cursor is closed before cleanup; cleanup also calls ExitApp, so ExecutePrivate
			// is the last step of a run.
			pr_logs.close(0);
			cleanup();
		}

		/// <summary>
		/// Besides closing cursors and, when IsMain is true, the context's connections, this calls
		/// ExitApp after every run.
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
		/// Row offset and page size derived from AV7Pagina and AV6QntdItens in ExecutePrivate.
		/// </summary>
		private int GXPagingFrom2 ;
		private int GXPagingTo2 ;
		private long AV5SDTFiltrosFilaIntercambio_gxTpr_Empcodigo ;
		private long A2603FilIntEmpCodigo ;
		private long A2596FilIntCodigo ;
		private string AV5SDTFiltrosFilaIntercambio_gxTpr_Estado ;
		private string AV5SDTFiltrosFilaIntercambio_gxTpr_Tipo ;
		private string AV5SDTFiltrosFilaIntercambio_gxTpr_Rucemisor ;
		private string AV5SDTFiltrosFilaIntercambio_gxTpr_Rucreceptor ;
		private string A2604FilIntEstado ;
		private string A2612FilIntTipo ;
		private string A2609FilIntRcpEmpRuc ;
		private string A2602FilIntEmiEmpRuc ;
		private string A2600FilIntCFESerie ;
		private string A2608FilIntNombreArchivo ;
		private DateTime AV5SDTFiltrosFilaIntercambio_gxTpr_Dataini ;
		private DateTime AV5SDTFiltrosFilaIntercambio_gxTpr_Datafim ;
		private DateTime A2597FilIntFchHoraCad ;
		private DateTime A2605FilIntFchHoraExec ;
		private bool n2602FilIntEmiEmpRuc ;
		private bool n2609FilIntRcpEmpRuc ;
		private bool n2603FilIntEmpCodigo ;
		private bool n2605FilIntFchHoraExec ;
		private bool n2601FilIntCFETipo ;
		private bool n2600FilIntCFESerie ;
		private bool n2599FilIntCFENumero ;
		private bool n2608FilIntNombreArchivo ;
		private int AV7Pagina ;
		private int AV6QntdItens ;
		private short A2611FilIntTarea ;
		private short A2607FilIntIntentos ;
		private short A2601FilIntCFETipo ;
		private int A2599FilIntCFENumero ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtSDTFiltrosFilaIntercambio AV5SDTFiltrosFilaIntercambio ;
		/// <summary>
		/// Result collection, created fresh by execute or executeSubmit and filled by
		/// ExecutePrivate.
		/// </summary>
		private GXBaseCollection<SdtSDTFilaIntercambioConsulta_Item> Gxm2rootcol ;
		private IDataStoreProvider pr_logs ;
		/// <summary>
		/// Single-element fetch buffers registered with pr_logs in initialize, in the order the
		/// values are passed there.
		/// </summary>
		private short[] P00392_A2611FilIntTarea ;
		private string[] P00392_A2602FilIntEmiEmpRuc ;
		private bool[] P00392_n2602FilIntEmiEmpRuc ;
		private string[] P00392_A2609FilIntRcpEmpRuc ;
		private bool[] P00392_n2609FilIntRcpEmpRuc ;
		private string[] P00392_A2612FilIntTipo ;
		private string[] P00392_A2604FilIntEstado ;
		private long[] P00392_A2603FilIntEmpCodigo ;
		private bool[] P00392_n2603FilIntEmpCodigo ;
		private DateTime[] P00392_A2597FilIntFchHoraCad ;
		private DateTime[] P00392_A2605FilIntFchHoraExec ;
		private bool[] P00392_n2605FilIntFchHoraExec ;
		private short[] P00392_A2607FilIntIntentos ;
		private short[] P00392_A2601FilIntCFETipo ;
		private bool[] P00392_n2601FilIntCFETipo ;
		private string[] P00392_A2600FilIntCFESerie ;
		private bool[] P00392_n2600FilIntCFESerie ;
		private int[] P00392_A2599FilIntCFENumero ;
		private bool[] P00392_n2599FilIntCFENumero ;
		private string[] P00392_A2608FilIntNombreArchivo ;
		private bool[] P00392_n2608FilIntNombreArchivo ;
		private long[] P00392_A2596FilIntCodigo ;
		private SdtSDTFilaIntercambioConsulta_Item Gxm1sdtfilaintercambioconsulta ;
		/// <summary>
		/// Receives the out value when executeUdp calls execute; it refers to the same collection
		/// as Gxm2rootcol.
		/// </summary>
		private GXBaseCollection<SdtSDTFilaIntercambioConsulta_Item> aP3_Gxm2rootcol ;
	}

}
