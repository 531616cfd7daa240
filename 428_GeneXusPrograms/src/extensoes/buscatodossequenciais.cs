/*
 * Reads every ExtSeq value from the Extensiones table in ascending order and returns them as a
 * collection of longs. execute and executeSubmit each store a fresh collection in
 * AV10ExtSeqCollection. execute then runs initialize and ExecutePrivate, which loops over the
 * P01CY2 cursor defined in buscatodossequenciais__default. Each fetched row lands in the
 * one-element P01CY2_A2026ExtSeq buffer through getResults, and is then copied into the
 * collection. An empty table yields an empty collection.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs.extensoes {
	public class buscatodossequenciais : GXProcedure
   {
		/// <summary>
		/// Standalone use builds its own context, so IsMain is true and cleanup closes the
		/// connections afterwards.
		/// </summary>
		public buscatodossequenciais( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsDashboards = context.GetDataStore("Dashboards");dsLogs = context.GetDataStore("Logs");dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested use shares the caller's context, and cleanup leaves its connections open.
		/// </summary>
		public buscatodossequenciais( IGxContext context )
		{
			this.context = context;	
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");dsLogs = context.GetDataStore("Logs");dsDefault = context.GetDataStore("Default");
		}

		public void execute( out GxSimpleCollection<long> aP0_ExtSeqCollection )
		{
			this.AV10ExtSeqCollection = new GxSimpleCollection<long>() ;
			initialize();
			ExecutePrivate();
			aP0_ExtSeqCollection=this.AV10ExtSeqCollection;
		}

		public GxSimpleCollection<long> executeUdp( )
		{
			execute(out aP0_ExtSeqCollection);
			return AV10ExtSeqCollection;
		}

		public void executeSubmit( out GxSimpleCollection<long> aP0_ExtSeqCollection )
		{
			this.AV10ExtSeqCollection = new GxSimpleCollection<long>() ;
			SubmitImpl();
			aP0_ExtSeqCollection=this.AV10ExtSeqCollection;
		}

		protected override void ExecutePrivate( )
		{
			AV10ExtSeqCollection.Clear();
			/* Using cursor P01CY2 */
			pr_default.execute(0);
			// Loops until the cursor status is 101. The buffer holds one row at a time, so each
			// value is copied into the collection before readNext overwrites it.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2026ExtSeq = P01CY2_A2026ExtSeq[0];
				AV10ExtSeqCollection.Add(A2026ExtSeq, 0);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV10ExtSeqCollection = new GxSimpleCollection<long>();
			P01CY2_A2026ExtSeq = new long[1] ;
			// The inner array binds P01CY2_A2026ExtSeq to cursor 0, so getResults writes into this
			// same array through buf[0].
			pr_default = new DataStoreProvider(context, new buscatodossequenciais__default(),
				new Object[][] {
					new Object[] {
					P01CY2_A2026ExtSeq
					}
				}
			);
		}

		private long A2026ExtSeq ;
		private IGxDataStore dsDashboards;
		private IGxDataStore dsLogs;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		private long[] P01CY2_A2026ExtSeq ;
		private GxSimpleCollection<long> aP0_ExtSeqCollection ;
		private GxSimpleCollection<long> AV10ExtSeqCollection ;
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

		private void cursorDefinitions( )
		{
			// def is static, so the cursor definition is built on first use and shared by every
			// instance.
			if ( def == null )
			{
				Object[] prmP01CY2;
				prmP01CY2 = new Object[] {
				};
				def= new CursorDef[] {
					new CursorDef("P01CY2", "SELECT [ExtSeq] FROM [Extensiones] WITH (NOLOCK) ORDER BY [ExtSeq] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01CY2, 100,GxCacheFrequency.OFF,false,false )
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
					return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
			return ;
		}

		private static CursorDef[] def;
	}

}
