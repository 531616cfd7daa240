/*
 * Runs the parameterised cursor P000S2 and turns each returned row into an SDTCountCFEItem holding
 * company code, CFE type, series and number. The items go into a collection handed back to the
 * caller. execute returns the collection through an out parameter and executeUdp returns it
 * directly; both run initialize and then executePrivate on the same instance. executeSubmit queues
 * the query on a thread-pool thread using a fresh instance. initialize must run before
 * executePrivate, because it creates the buffer arrays the cursor fills.
 */
using System;
using System.Data.Common;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.Common;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mime;
using GeneXus.Notifications;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public class dp_pelnora099_cfe : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores; setting IsMain to true makes cleanup
		/// close this context's connections.
		/// </summary>
		public dp_pelnora099_cfe( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context, so IsMain is false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public dp_pelnora099_cfe( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( short aP0_StatusCFE ,
						long aP1_tentativas ,
						out IGxCollection aP2_Gxm2rootcol )
		{
			this.AV6StatusCFE = aP0_StatusCFE;
			this.AV5tentativas = aP1_tentativas;
			// A new collection is created on every call, so rows from an earlier call are not
			// carried into this one.
			this.Gxm2rootcol = new GxObjectCollection( context, "SDTCountCFE.SDTCountCFEItem", "KB_DorraViaUY", "SdtSDTCountCFE_SDTCountCFEItem", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP2_Gxm2rootcol=this.Gxm2rootcol;
		}

		public IGxCollection executeUdp( short aP0_StatusCFE ,
										long aP1_tentativas )
		{
			this.AV6StatusCFE = aP0_StatusCFE;
			this.AV5tentativas = aP1_tentativas;
			this.Gxm2rootcol = new GxObjectCollection( context, "SDTCountCFE.SDTCountCFEItem", "KB_DorraViaUY", "SdtSDTCountCFE_SDTCountCFEItem", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP2_Gxm2rootcol=this.Gxm2rootcol;
			return Gxm2rootcol ;
		}

		public void executeSubmit( short aP0_StatusCFE ,
									long aP1_tentativas ,
									out IGxCollection aP2_Gxm2rootcol )
		{
			dp_pelnora099_cfe objdp_pelnora099_cfe;
			// A separate instance runs the query so the background work has its own fields and
			// cursor buffers.
			objdp_pelnora099_cfe = new dp_pelnora099_cfe();
			objdp_pelnora099_cfe.AV6StatusCFE = aP0_StatusCFE;
			objdp_pelnora099_cfe.AV5tentativas = aP1_tentativas;
			objdp_pelnora099_cfe.Gxm2rootcol = new GxObjectCollection( context, "SDTCountCFE.SDTCountCFEItem", "KB_DorraViaUY", "SdtSDTCountCFE_SDTCountCFEItem", "GeneXus.Programs") ;
			objdp_pelnora099_cfe.context.SetSubmitInitialConfig(context);
			objdp_pelnora099_cfe.initialize();
			// PropagateCulture wraps the callback before it is queued, and executePrivateCatch
			// then runs on a pool thread with the new instance as its state.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)),objdp_pelnora099_cfe);
			aP2_Gxm2rootcol=this.Gxm2rootcol;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((dp_pelnora099_cfe)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and then rethrown, so it still ends
				// the worker.
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			/* Using cursor P000S2 */
			pr_default.execute(0, new Object[] {AV5tentativas, AV6StatusCFE});
			// A status of 101 from the data store marks the end of the result set; reading
			// continues until then.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each read puts the current row into element 0 of the buffer arrays, so the
				// values are copied out before the next readNext replaces them.
				A29CFEStatus = P000S2_A29CFEStatus[0];
				A1327CFEEnvIntentos = P000S2_A1327CFEEnvIntentos[0];
				n1327CFEEnvIntentos = P000S2_n1327CFEEnvIntentos[0];
				A1EmpCodigo = P000S2_A1EmpCodigo[0];
				A26CFEtipo = P000S2_A26CFEtipo[0];
				A27CFESerie = P000S2_A27CFESerie[0];
				A28CFENumero = P000S2_A28CFENumero[0];
				Gxm1sdtcountcfe = new SdtSDTCountCFE_SDTCountCFEItem(context);
				Gxm2rootcol.Add(Gxm1sdtcountcfe, 0);
				Gxm1sdtcountcfe.gxTpr_Empcodigo = A1EmpCodigo;
				Gxm1sdtcountcfe.gxTpr_Cfetipo = A26CFEtipo;
				Gxm1sdtcountcfe.gxTpr_Cfeserie = A27CFESerie;
				Gxm1sdtcountcfe.gxTpr_Cfenumero = A28CFENumero;
				pr_default.readNext(0);
			}
			// The cursor is closed before cleanup, which may close the connections and exit.
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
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

		public override void initialize( )
		{
			scmdbuf = "";
			// Each buffer holds one element because the provider fetches one row per read.
			P000S2_A29CFEStatus = new short[1] ;
			P000S2_A1327CFEEnvIntentos = new long[1] ;
			P000S2_n1327CFEEnvIntentos = new bool[] {false} ;
			P000S2_A1EmpCodigo = new long[1] ;
			P000S2_A26CFEtipo = new short[1] ;
			P000S2_A27CFESerie = new string[] {""} ;
			P000S2_A28CFENumero = new int[1] ;
			A27CFESerie = "";
			Gxm1sdtcountcfe = new SdtSDTCountCFE_SDTCountCFEItem(context);
			// Cursor 0 gets its output buffers in this positional order, so the order must match
			// the cursor's column order.
			pr_default = new DataStoreProvider(context, new dp_pelnora099_cfe__default(),
				new Object[][] {
					new Object[] {
					P000S2_A29CFEStatus, P000S2_A1327CFEEnvIntentos, P000S2_n1327CFEEnvIntentos, P000S2_A1EmpCodigo, P000S2_A26CFEtipo, P000S2_A27CFESerie, P000S2_A28CFENumero
					}
				}
			);
			// The error code is reset to 0 before the procedure runs.
			context.Gx_err = 0;
		}

		private short A29CFEStatus ;
		private short A26CFEtipo ;
		private short AV6StatusCFE ;
		private int A28CFENumero ;
		private long AV5tentativas ;
		private long A1327CFEEnvIntentos ;
		private long A1EmpCodigo ;
		private String scmdbuf ;
		private bool n1327CFEEnvIntentos ;
		private String A27CFESerie ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P000S2_A29CFEStatus ;
		private long[] P000S2_A1327CFEEnvIntentos ;
		private bool[] P000S2_n1327CFEEnvIntentos ;
		private long[] P000S2_A1EmpCodigo ;
		private short[] P000S2_A26CFEtipo ;
		private String[] P000S2_A27CFESerie ;
		private int[] P000S2_A28CFENumero ;
		private IGxCollection aP2_Gxm2rootcol;
		[ObjectCollection(ItemType=typeof( SdtSDTCountCFE_SDTCountCFEItem ))]
		private IGxCollection Gxm2rootcol ;
		private SdtSDTCountCFE_SDTCountCFEItem Gxm1sdtcountcfe ;
	}

}
