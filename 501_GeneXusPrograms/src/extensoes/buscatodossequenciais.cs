/*
 * Reads every ExtSeq value from the Extensiones table in ascending order and returns them as a
 * collection of longs. The procedure runs one read-only cursor defined in
 * buscatodossequenciais__default. Each fetched value is copied out of a one-element buffer into
 * the collection. An empty table yields an empty collection, not null. Nothing is written, so
 * cleanup only closes the cursors and, when standalone, the connections.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using System;
namespace GeneXus.Programs.extensoes {
	public class buscatodossequenciais : GXProcedure {

		public buscatodossequenciais( )
		{
			/* Constructor for Cloud offload */
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			/* End constructor for Cloud offload */
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public buscatodossequenciais( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The collection is created here, replaced in initialize and cleared again in
		/// ExecutePrivate, so the caller receives a list built by this run only.
		/// </summary>
		public void execute( out GeneXus.Utils.GxSimpleCollection<long> aP0_ExtSeqCollection )
		{
			this.AV10ExtSeqCollection = new GeneXus.Utils.GxSimpleCollection<long>() ;
			initialize();
			ExecutePrivate();
			aP0_ExtSeqCollection=this.AV10ExtSeqCollection;
		}

		/// <summary>
		/// Returns the same collection that execute places in its out parameter.
		/// </summary>
		public GeneXus.Utils.GxSimpleCollection<long> executeUdp( )
		{
			execute(out aP0_ExtSeqCollection);
			return AV10ExtSeqCollection ;
		}

		public void executeSubmit( out GeneXus.Utils.GxSimpleCollection<long> aP0_ExtSeqCollection )
		{
			this.AV10ExtSeqCollection = new GeneXus.Utils.GxSimpleCollection<long>() ;
			SubmitImpl();
			aP0_ExtSeqCollection=this.AV10ExtSeqCollection;
		}

		protected override void ExecutePrivate( )
		{
			AV10ExtSeqCollection.Clear();
			/* Using cursor P01CY2 */
			pr_default.execute(0);
			// Each pass copies the current row, appends it and advances with readNext, and the
			// loop ends when the cursor reports status 101.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2026ExtSeq = P01CY2_A2026ExtSeq[0];
				// Values keep the cursor's ORDER BY, so a table holding 3, 1 and 2 yields 1, 2, 3.
				AV10ExtSeqCollection.Add(A2026ExtSeq, 0);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// There is no commit step here because the procedure only reads.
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
		/// This single buffer is where getResults writes ExtSeq for each fetched row.
		/// </summary>
		public override void initialize( )
		{
			AV10ExtSeqCollection = new GeneXus.Utils.GxSimpleCollection<long>();
			P01CY2_A2026ExtSeq = new long[1] ;
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.extensoes.buscatodossequenciais__default(),
				new Object[][] {
					new Object[] {
					P01CY2_A2026ExtSeq
					}
				}
			);
		}

		private long A2026ExtSeq ;
		private IDataStoreProvider pr_default ;
		private long[] P01CY2_A2026ExtSeq ;
		private GeneXus.Utils.GxSimpleCollection<long> AV10ExtSeqCollection ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GeneXus.Utils.GxSimpleCollection<long> aP0_ExtSeqCollection ;
	}

	public class buscatodossequenciais__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01CY2;
				prmP01CY2 = new Object[] {
				};
				// NOLOCK reads without waiting on other transactions' locks, so rows from
				// uncommitted work can appear in the result.
				def = new CursorDef[] {
					new CursorDef("P01CY2", "SELECT [ExtSeq] FROM [Extensiones] WITH (NOLOCK) ORDER BY [ExtSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01CY2, 100,GxCacheFrequency.OFF,false,false )
				};
			}
		}

		public void getResults( int cursor ,
                                  IFieldGetter rslt ,
                                  Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					break;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                             IFieldSetter stmt ,
                                             Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
