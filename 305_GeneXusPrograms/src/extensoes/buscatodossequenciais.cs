/*
 * Collects the ExtSeq value of every row in Extensiones, in ascending order, into a collection of
 * longs. execute creates the collection and runs initialize to build the one-element buffer and
 * the data-store provider. It then runs ExecutePrivate, which walks the cursor row by row and then
 * calls cleanup, and finally hands out the collection. buscatodossequenciais__default holds the
 * fixed SQL and copies each row into the buffer.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.extensoes {
	public class buscatodossequenciais : GXProcedure
	{
		/// <summary>
		/// For standalone use: this has its own context, and IsMain makes cleanup close the
		/// connections.
		/// </summary>
		public buscatodossequenciais( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			 dsLogs = context.GetDataStore("Logs");
			 dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public buscatodossequenciais( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			 dsLogs = context.GetDataStore("Logs");
			 dsDefault = context.GetDataStore("Default");
		}

		public void execute( out GxSimpleCollection<long> aP0_ExtSeqCollection )
		{
			this.AV10ExtSeqCollection = new GxSimpleCollection<long>() ;
			initialize();
			ExecutePrivate();
			aP0_ExtSeqCollection=this.AV10ExtSeqCollection;
		}

		/// <summary>
		/// Returns the same collection that is also written to the aP0_ExtSeqCollection field,
		/// which serves only as the out target.
		/// </summary>
		public GxSimpleCollection<long> executeUdp( )
		{
			execute(out aP0_ExtSeqCollection);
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
			// The collection is cleared first so only rows from this run appear; an empty table
			// yields an empty collection.
			AV10ExtSeqCollection.Clear();
			/* Using cursor P01CY2 */
			pr_default.execute(0);
			// Status 101 ends the loop. readNext moves to the next row, and the provider writes
			// that row into element 0 of the buffer before the loop reads it.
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
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// This replaces the collection made in execute; the caller of execute receives this
			// one, filled by ExecutePrivate.
			AV10ExtSeqCollection = new GxSimpleCollection<long>();
			P01CY2_A2026ExtSeq = new long[1] ;
			pr_default = new DataStoreProvider(context, new buscatodossequenciais__default(),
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
		private GxSimpleCollection<long> AV10ExtSeqCollection ;
		private GxSimpleCollection<long> aP0_ExtSeqCollection ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault;
	}

	public class buscatodossequenciais__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {new ForEachCursor(def[0])
		 };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// The query takes no parameters, so it reads every row, sorted by ExtSeq.
				def = new CursorDef[] {
				new CursorDef("P01CY2", "SELECT [ExtSeq] FROM [Extensiones] WITH (NOLOCK) ORDER BY [ExtSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[] {}
				, 100,GxCacheFrequency.OFF,false,false )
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

	}

}
