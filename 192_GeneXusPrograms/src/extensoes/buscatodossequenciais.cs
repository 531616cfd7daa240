/*
 * Returns every ExtSeq value in the Extensiones table as a collection of longs, read WITH (NOLOCK)
 * and ordered by ExtSeq. execute creates the output, initialize sets up the cursor and its
 * one-slot buffer, and ExecutePrivate walks the cursor row by row, adding each value before
 * closing it. Nothing is written, so cleanup closes cursors and connections without committing.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs.extensoes {
	public class buscatodossequenciais : GXProcedure
	{
		public buscatodossequenciais( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = (IGxDataStore)context.GetDataStore("Dashboards");
			dsLogs = (IGxDataStore)context.GetDataStore("Logs");
			dsDefault = (IGxDataStore)context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public buscatodossequenciais( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = (IGxDataStore)context.GetDataStore("Dashboards");
			dsLogs = (IGxDataStore)context.GetDataStore("Logs");
			dsDefault = (IGxDataStore)context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize replaces the collection created here with a new empty one, and the caller
		/// receives the instance that ExecutePrivate fills.
		/// </summary>
		public void execute( out GxSimpleCollection<long> aP0_ExtSeqCollection )
		{
			this.AV10ExtSeqCollection = new GxSimpleCollection<long>() ;
			initialize();
			ExecutePrivate();
			aP0_ExtSeqCollection=this.AV10ExtSeqCollection;
		}

		public GxSimpleCollection<long> executeUdp( )
		{
			this.execute(out aP0_ExtSeqCollection);
			return AV10ExtSeqCollection ;
		}

		public void executeSubmit( out GxSimpleCollection<long> aP0_ExtSeqCollection )
		{
			this.AV10ExtSeqCollection = new GxSimpleCollection<long>() ;
			SubmitImpl();
			aP0_ExtSeqCollection=this.AV10ExtSeqCollection;
		}

		protected override void ExecutePrivate( )
		{
			// Cleared before reading so the result holds only the rows read in this run.
			AV10ExtSeqCollection.Clear();
			/* Using cursor P01CY2 */
			pr_default.execute(0);
			// An empty table gives status 101 at once, and the caller gets an empty collection.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The buffer slot holds the value that getResults copied for the current row.
				A2026ExtSeq = P01CY2_A2026ExtSeq[0];
				AV10ExtSeqCollection.Add(A2026ExtSeq, 0);
				// readNext advances to the next row; without it the loop would keep adding the
				// same value.
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			// No commit step is needed here, because the procedure only reads.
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
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.extensoes.buscatodossequenciais__default(),
				new Object[][] {
					new Object[] {
					P01CY2_A2026ExtSeq
					}
				}
			);
		}

		private long A2026ExtSeq ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GxSimpleCollection<long> AV10ExtSeqCollection ;
		private IDataStoreProvider pr_default ;
		private long[] P01CY2_A2026ExtSeq ;
		private GxSimpleCollection<long> aP0_ExtSeqCollection ;
	}

}

namespace GeneXus.Programs.extensoes {
	public class buscatodossequenciais__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Only one cursor exists, at index 0, matching pr_default.execute(0).
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		/// <summary>
		/// Built once into the static def on first use; the select takes no parameters.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP01CY2 ;
				 prmP01CY2 = new Object[] {
				 } ;
				 def = new CursorDef[] {
					new CursorDef("P01CY2", "SELECT [ExtSeq] FROM [Extensiones] WITH (NOLOCK) ORDER BY [ExtSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01CY2,100, GxCacheFrequency.OFF ,false,false )
				 };
			}
		}

		/// <summary>
		/// Column 1, ExtSeq, is read as a long into the single slot registered in initialize.
		/// </summary>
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
		}
	}

}
