/*
 * Runs one filtered database query over task rows and returns a collection of items, each holding
 * only the company code and sequence number of one matching row. A caller builds an
 * SdtSDTFiltrosTarefas and calls execute, executeUdp or executeSubmit. execute resets the output
 * collection, initialize builds the fetch buffers and the data-store provider, and ExecutePrivate
 * registers the filter values, opens cursor 0 and adds one item per fetched row. cleanup closes
 * the cursors and closes the connections only when this object created its own context.
 */
using System;
using System.Drawing.Printing;
using System.Web.Security;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class dp_filatarefascount : GXProcedure
	{
		/// <summary>
		/// Standalone construction: it builds a fresh context and loads the data stores itself, and
		/// IsMain = true makes cleanup close that context's connections at the end.
		/// </summary>
		public dp_filatarefascount( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested construction: it shares the caller's context, and IsMain = false leaves the
		/// caller's connections open after cleanup.
		/// </summary>
		public dp_filatarefascount( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Sets up a new empty collection before initialize and ExecutePrivate run, so each call
		/// returns only the rows from that call. If no row matches, the out parameter is an empty
		/// collection, not null.
		/// </summary>
		public void execute( SdtSDTFiltrosTarefas aP0_SDTFiltrosTarefas ,
                             out GXBaseCollection<SdtSDTNUC021_Item> aP1_Gxm2rootcol )
		{
			this.AV5SDTFiltrosTarefas = aP0_SDTFiltrosTarefas;
			this.Gxm2rootcol = new GXBaseCollection<SdtSDTNUC021_Item>( context, "Item", "") ;
			initialize();
			ExecutePrivate();
			aP1_Gxm2rootcol=this.Gxm2rootcol;
		}

		/// <summary>
		/// Returns the same collection that execute hands back through its out parameter.
		/// </summary>
		public GXBaseCollection<SdtSDTNUC021_Item> executeUdp( SdtSDTFiltrosTarefas aP0_SDTFiltrosTarefas )
		{
			execute(aP0_SDTFiltrosTarefas, out aP1_Gxm2rootcol);
			return Gxm2rootcol ;
		}

		/// <summary>
		/// Stores the filter and a new empty collection, then passes control to the base class
		/// SubmitImpl instead of calling initialize and ExecutePrivate here.
		/// </summary>
		public void executeSubmit( SdtSDTFiltrosTarefas aP0_SDTFiltrosTarefas ,
                                   out GXBaseCollection<SdtSDTNUC021_Item> aP1_Gxm2rootcol )
		{
			this.AV5SDTFiltrosTarefas = aP0_SDTFiltrosTarefas;
			this.Gxm2rootcol = new GXBaseCollection<SdtSDTNUC021_Item>( context, "Item", "") ;
			SubmitImpl();
			aP1_Gxm2rootcol=this.Gxm2rootcol;
		}

		protected override void ExecutePrivate( )
		{
			// Must run before pr_default.execute(0): it passes every filter field and the current
			// column values to the data-store helper so the helper can build the cursor's
			// conditional query.
			pr_default.dynParam(0, new Object[]{ new Object[]{
			AV5SDTFiltrosTarefas.gxTpr_Tipodata ,
			AV5SDTFiltrosTarefas.gxTpr_Dataini ,
			AV5SDTFiltrosTarefas.gxTpr_Datafim ,
			AV5SDTFiltrosTarefas.gxTpr_Filemailenvio ,
			AV5SDTFiltrosTarefas.gxTpr_Cfenumero ,
			AV5SDTFiltrosTarefas.gxTpr_Cfeserie ,
			AV5SDTFiltrosTarefas.gxTpr_Cfetipo ,
			AV5SDTFiltrosTarefas.gxTpr_Filstatus ,
			AV5SDTFiltrosTarefas.gxTpr_Filtipotarefa ,
			AV5SDTFiltrosTarefas.gxTpr_Filruc ,
			AV5SDTFiltrosTarefas.gxTpr_Filsequencial ,
			AV5SDTFiltrosTarefas.gxTpr_Empcodigo ,
			A1326FilFchHorEjecucion ,
			A1325FilFchHorCreacion ,
			A850FilErrDesc ,
			A28CFENumero ,
			A27CFESerie ,
			A26CFEtipo ,
			A848FilStatus ,
			A847FilTipoTarefa ,
			A948FilRuc ,
			A846FilSequencial ,
			A1EmpCodigo
			} ,
			new int[]{
			2, 8, 8, 3, 2, 2, 4, 4, 8, 10, 8, 10, 10, 3, 10, 10, 2, 10, 2, 10, 4, 4
			}
			});
			// Turns the email filter into a prefix pattern. Trailing blanks are trimmed first, so
			// "ana  " becomes "ana%" and "" becomes "%".
			AV5SDTFiltrosTarefas_gxTpr_Filemailenvio = StringUtil.Concat( StringUtil.RTrim( AV5SDTFiltrosTarefas.gxTpr_Filemailenvio), "%", "");
			/* Using cursor P002Q2 */
			pr_default.execute(0, new Object[] {AV5SDTFiltrosTarefas.gxTpr_Datafim,AV5SDTFiltrosTarefas.gxTpr_Dataini,AV5SDTFiltrosTarefas.gxTpr_Dataini,AV5SDTFiltrosTarefas.gxTpr_Datafim,AV5SDTFiltrosTarefas.gxTpr_Datafim,AV5SDTFiltrosTarefas.gxTpr_Dataini,AV5SDTFiltrosTarefas.gxTpr_Dataini,AV5SDTFiltrosTarefas.gxTpr_Datafim,AV5SDTFiltrosTarefas_gxTpr_Filemailenvio,AV5SDTFiltrosTarefas.gxTpr_Cfenumero,AV5SDTFiltrosTarefas.gxTpr_Cfeserie,AV5SDTFiltrosTarefas.gxTpr_Cfetipo,AV5SDTFiltrosTarefas.gxTpr_Filstatus,AV5SDTFiltrosTarefas.gxTpr_Filtipotarefa,AV5SDTFiltrosTarefas.gxTpr_Filruc,AV5SDTFiltrosTarefas.gxTpr_Filsequencial,AV5SDTFiltrosTarefas.gxTpr_Empcodigo});
			// Status 101 from the provider ends the loop. A query with no rows never enters it.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each fetch overwrites index 0 of the buffers bound in initialize, so the values
				// are copied out before readNext replaces them.
				A1EmpCodigo = P002Q2_A1EmpCodigo[0];
				A846FilSequencial = P002Q2_A846FilSequencial[0];
				A948FilRuc = P002Q2_A948FilRuc[0];
				n948FilRuc = P002Q2_n948FilRuc[0];
				A847FilTipoTarefa = P002Q2_A847FilTipoTarefa[0];
				A848FilStatus = P002Q2_A848FilStatus[0];
				A26CFEtipo = P002Q2_A26CFEtipo[0];
				n26CFEtipo = P002Q2_n26CFEtipo[0];
				A27CFESerie = P002Q2_A27CFESerie[0];
				n27CFESerie = P002Q2_n27CFESerie[0];
				A28CFENumero = P002Q2_A28CFENumero[0];
				n28CFENumero = P002Q2_n28CFENumero[0];
				A850FilErrDesc = P002Q2_A850FilErrDesc[0];
				n850FilErrDesc = P002Q2_n850FilErrDesc[0];
				A1325FilFchHorCreacion = P002Q2_A1325FilFchHorCreacion[0];
				n1325FilFchHorCreacion = P002Q2_n1325FilFchHorCreacion[0];
				A1326FilFchHorEjecucion = P002Q2_A1326FilFchHorEjecucion[0];
				n1326FilFchHorEjecucion = P002Q2_n1326FilFchHorEjecucion[0];
				// A new item per row keeps each row as its own entry. Only the company code and
				// sequence number are copied into it.
				Gxm1sdtnuc021 = new SdtSDTNUC021_Item(context);
				Gxm2rootcol.Add(Gxm1sdtnuc021, 0);
				Gxm1sdtnuc021.gxTpr_Empcodigo = A1EmpCodigo;
				Gxm1sdtnuc021.gxTpr_Filsequencial = A846FilSequencial;
				pr_default.readNext(0);
			}
			// The cursor is closed before cleanup, which then ends the procedure with ExitApp.
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			A1326FilFchHorEjecucion = (DateTime)(DateTime.MinValue);
			A1325FilFchHorCreacion = (DateTime)(DateTime.MinValue);
			A850FilErrDesc = "";
			A27CFESerie = "";
			A848FilStatus = "";
			A948FilRuc = "";
			// These one-element arrays are the fetch buffers. The provider writes the current row
			// into slot 0 of each one.
			P002Q2_A1EmpCodigo = new long[1] ;
			P002Q2_A846FilSequencial = new long[1] ;
			P002Q2_A948FilRuc = new string[] {""} ;
			P002Q2_n948FilRuc = new bool[] {false} ;
			P002Q2_A847FilTipoTarefa = new short[1] ;
			P002Q2_A848FilStatus = new string[] {""} ;
			P002Q2_A26CFEtipo = new short[1] ;
			P002Q2_n26CFEtipo = new bool[] {false} ;
			P002Q2_A27CFESerie = new string[] {""} ;
			P002Q2_n27CFESerie = new bool[] {false} ;
			P002Q2_A28CFENumero = new int[1] ;
			P002Q2_n28CFENumero = new bool[] {false} ;
			P002Q2_A850FilErrDesc = new string[] {""} ;
			P002Q2_n850FilErrDesc = new bool[] {false} ;
			P002Q2_A1325FilFchHorCreacion = new DateTime[] {DateTime.MinValue} ;
			P002Q2_n1325FilFchHorCreacion = new bool[] {false} ;
			P002Q2_A1326FilFchHorEjecucion = new DateTime[] {DateTime.MinValue} ;
			P002Q2_n1326FilFchHorEjecucion = new bool[] {false} ;
			Gxm1sdtnuc021 = new SdtSDTNUC021_Item(context);
			// The buffer order in this array must match the column order of cursor 0, because
			// values and their paired flags are filled by position.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.dp_filatarefascount__default(),
				new Object[][] {
					new Object[] {
					P002Q2_A1EmpCodigo, P002Q2_A846FilSequencial, P002Q2_A948FilRuc, P002Q2_n948FilRuc, P002Q2_A847FilTipoTarefa, P002Q2_A848FilStatus, P002Q2_A26CFEtipo, P002Q2_n26CFEtipo, P002Q2_A27CFESerie, P002Q2_n27CFESerie,
					P002Q2_A28CFENumero, P002Q2_n28CFENumero, P002Q2_A850FilErrDesc, P002Q2_n850FilErrDesc, P002Q2_A1325FilFchHorCreacion, P002Q2_n1325FilFchHorCreacion, P002Q2_A1326FilFchHorEjecucion, P002Q2_n1326FilFchHorEjecucion
					}
				}
			);
			/* GeneXus formulas. */
		}

		private short AV5SDTFiltrosTarefas_gxTpr_Tipodata ;
		private short AV5SDTFiltrosTarefas_gxTpr_Cfetipo ;
		private short AV5SDTFiltrosTarefas_gxTpr_Filtipotarefa ;
		private short A26CFEtipo ;
		private short A847FilTipoTarefa ;
		private int AV5SDTFiltrosTarefas_gxTpr_Cfenumero ;
		private int A28CFENumero ;
		private long AV5SDTFiltrosTarefas_gxTpr_Filsequencial ;
		private long AV5SDTFiltrosTarefas_gxTpr_Empcodigo ;
		private long A846FilSequencial ;
		private long A1EmpCodigo ;
		private string AV5SDTFiltrosTarefas_gxTpr_Filruc ;
		private string A948FilRuc ;
		private DateTime AV5SDTFiltrosTarefas_gxTpr_Datafim ;
		private DateTime AV5SDTFiltrosTarefas_gxTpr_Dataini ;
		private DateTime A1326FilFchHorEjecucion ;
		private DateTime A1325FilFchHorCreacion ;
		/// <summary>
		/// Each flag is filled from the provider next to the value field with the same suffix and
		/// marks a null column.
		/// </summary>
		private bool n948FilRuc ;
		private bool n26CFEtipo ;
		private bool n27CFESerie ;
		private bool n28CFENumero ;
		private bool n850FilErrDesc ;
		private bool n1325FilFchHorCreacion ;
		private bool n1326FilFchHorEjecucion ;
		/// <summary>
		/// Holds the trimmed, "%"-ended email pattern that is bound to the cursor in place of the
		/// raw filter value.
		/// </summary>
		private string AV5SDTFiltrosTarefas_gxTpr_Filemailenvio ;
		private string AV5SDTFiltrosTarefas_gxTpr_Cfeserie ;
		private string AV5SDTFiltrosTarefas_gxTpr_Filstatus ;
		private string A850FilErrDesc ;
		private string A27CFESerie ;
		private string A848FilStatus ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P002Q2_A1EmpCodigo ;
		private long[] P002Q2_A846FilSequencial ;
		private string[] P002Q2_A948FilRuc ;
		private bool[] P002Q2_n948FilRuc ;
		private short[] P002Q2_A847FilTipoTarefa ;
		private string[] P002Q2_A848FilStatus ;
		private short[] P002Q2_A26CFEtipo ;
		private bool[] P002Q2_n26CFEtipo ;
		private string[] P002Q2_A27CFESerie ;
		private bool[] P002Q2_n27CFESerie ;
		private int[] P002Q2_A28CFENumero ;
		private bool[] P002Q2_n28CFENumero ;
		private string[] P002Q2_A850FilErrDesc ;
		private bool[] P002Q2_n850FilErrDesc ;
		private DateTime[] P002Q2_A1325FilFchHorCreacion ;
		private bool[] P002Q2_n1325FilFchHorCreacion ;
		private DateTime[] P002Q2_A1326FilFchHorEjecucion ;
		private bool[] P002Q2_n1326FilFchHorEjecucion ;
		private GXBaseCollection<SdtSDTNUC021_Item> aP1_Gxm2rootcol ;
		/// <summary>
		/// Shared by execute, executeUdp and executeSubmit. It is replaced by a new collection on
		/// each call and filled by ExecutePrivate.
		/// </summary>
		private GXBaseCollection<SdtSDTNUC021_Item> Gxm2rootcol ;
		private SdtSDTFiltrosTarefas AV5SDTFiltrosTarefas ;
		private SdtSDTNUC021_Item Gxm1sdtnuc021 ;
	}

}
