/*
 * Reads every ExtSeq value from the Extensiones table in ascending order and returns them as a
 * collection of longs. The procedure class drives one forward-only cursor through pr_default. The
 * nested __default helper supplies the SQL and copies each fetched column into a one-element
 * buffer, which the procedure reads on every row. Callers run it synchronously through execute or
 * executeUdp, or queue a fresh instance on the thread pool through executeSubmit. In every case
 * initialize must run before executePrivate so the buffer and the provider exist.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Programs.extensoes;
using GeneXus.Utils;

namespace GeneXus.Programs.extensoes {
	public class buscatodossequenciais : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it builds its own context and loads the data stores, so IsMain
		/// is true and cleanup later closes the connections.
		/// </summary>
		public buscatodossequenciais( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context, and IsMain is false so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public buscatodossequenciais( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( out GxSimpleCollection<long> aP0_ExtSeqCollection )
		{
			this.AV10ExtSeqCollection = new GxSimpleCollection<long>() ;
			initialize();
			executePrivate();
			aP0_ExtSeqCollection=this.AV10ExtSeqCollection;
		}

		public GxSimpleCollection<long> executeUdp( )
		{
			execute(out aP0_ExtSeqCollection);
			return AV10ExtSeqCollection;
		}

		public void executeSubmit( out GxSimpleCollection<long> aP0_ExtSeqCollection )
		{
			buscatodossequenciais objbuscatodossequenciais;
			objbuscatodossequenciais = new buscatodossequenciais();
			objbuscatodossequenciais.AV10ExtSeqCollection = new GxSimpleCollection<long>() ;
			objbuscatodossequenciais.context.SetSubmitInitialConfig(context);
			objbuscatodossequenciais.initialize();
			// The new instance runs executePrivate on a pool thread with the current culture
			// carried over, and its exceptions pass through executePrivateCatch.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objbuscatodossequenciais);
			aP0_ExtSeqCollection=this.AV10ExtSeqCollection;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((buscatodossequenciais)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV10ExtSeqCollection.Clear();
			/* Using cursor P01CY2 */
			pr_default.execute(0);
			// Status 101 from the provider marks the end of the data, so an empty table leaves the
			// collection empty.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The cursor overwrites element 0 of the shared buffer on each readNext, so the
				// value is copied out before the cursor advances.
				A2026ExtSeq = P01CY2_A2026ExtSeq[0];
				AV10ExtSeqCollection.Add(A2026ExtSeq, 0);
				pr_default.readNext(0);
			}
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
			P01CY2_A2026ExtSeq = new long[1] ;
			// The buffer's position in this array must match buf[0] in getResults, which is where
			// the helper writes the ExtSeq column.
			pr_default = new DataStoreProvider(context, new buscatodossequenciais__default(),
				new Object[][] {
					new Object[] {
					P01CY2_A2026ExtSeq
					}
				}
			);
			context.Gx_err = 0;
		}

		private long A2026ExtSeq;
		private String scmdbuf ;
		private GxSimpleCollection<long> AV10ExtSeqCollection ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P01CY2_A2026ExtSeq ;
		private GxSimpleCollection<long> aP0_ExtSeqCollection ;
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
			// The cursor definitions are static, so they are built on the first call and then
			// reused by every instance.
			if ( def == null )
			{
				 Object[] prmP01CY2;
				 prmP01CY2 = new Object[] {
				};
				 // NOLOCK reads without taking shared locks, so rows from uncommitted transactions
				 // can appear in the result.
				 def = new CursorDef[] {
					 new CursorDef("P01CY2", "SELECT [ExtSeq] FROM [Extensiones] WITH (NOLOCK) ORDER BY [ExtSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01CY2,100, GxCacheFrequency.OFF ,false,false )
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

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
			}
		}

	}

}
