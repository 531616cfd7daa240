/*
 * Tells whether the TNUC007RUT row for a given EmpRuc has EmpVldNumReferencia set to 'S',
 * returning the answer as a boolean. execute stores the key, initialize builds the data store
 * provider around the cursor definitions in pnuc260__default, and ExecutePrivate opens the cursor,
 * reads at most one row and closes it. The flag is true only when such a row exists; an unknown
 * key or any other column value leaves it false.
 */
using System;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public class pnuc260 : GXProcedure
	{
		private string A156EmpRuc ;
		private bool AV9isValidaNumRef ;
		private string A1284EmpVldNumReferencia ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00PG2_A156EmpRuc ;
		private string[] P00PG2_A1284EmpVldNumReferencia ;
		private bool aP1_isValidaNumRef ;

		public pnuc260( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false );
		}

		public pnuc260( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_EmpRuc ,
                             out bool aP1_isValidaNumRef )
		{
			this.A156EmpRuc = aP0_EmpRuc;
			this.AV9isValidaNumRef = false ;
			// initialize must run before ExecutePrivate because it creates pr_default and the
			// buffers that the cursor writes into.
			initialize();
			ExecutePrivate();
			aP1_isValidaNumRef=this.AV9isValidaNumRef;
		}

		public bool executeUdp( string aP0_EmpRuc )
		{
			execute(aP0_EmpRuc, out aP1_isValidaNumRef);
			return AV9isValidaNumRef ;
		}

		public void executeSubmit( string aP0_EmpRuc ,
                                   out bool aP1_isValidaNumRef )
		{
			this.A156EmpRuc = aP0_EmpRuc;
			this.AV9isValidaNumRef = false ;
			SubmitImpl();
			aP1_isValidaNumRef=this.AV9isValidaNumRef;
		}

		protected override void ExecutePrivate( )
		{
			AV9isValidaNumRef = false;
			/* Optimized group. */
			/* Using cursor P00PG2 */
			pr_default.execute(0, new Object[] {A156EmpRuc});
			// The loop body runs at most once: the first row sets the flag and the break ends the
			// loop, which matches the TOP 1 in the query.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1284EmpVldNumReferencia = P00PG2_A1284EmpVldNumReferencia[0];
				AV9isValidaNumRef = true;
				break;
			}
			pr_default.close(0);
			/* End optimized group. */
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
			P00PG2_A156EmpRuc = new String[] {""} ;
			P00PG2_A1284EmpVldNumReferencia = new String[] {""} ;
			A1284EmpVldNumReferencia = "";
			// The buffer arrays are registered in the same order that getResults fills buf[0] and
			// buf[1], so each value read lands in P00PG2_A156EmpRuc and
			// P00PG2_A1284EmpVldNumReferencia respectively.
			pr_default = new DataStoreProvider(context, new pnuc260__default(),
                new Object[][] {
                    new Object[] {
                    P00PG2_A156EmpRuc, P00PG2_A1284EmpVldNumReferencia
                    }
                }
			);
		}

	}

	public class pnuc260__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor [] {
						new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definitions are built on the first getCursors call and then shared by
		/// every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Only rows whose EmpVldNumReferencia equals 'S' match; WITH (NOLOCK) reads
				 // without taking shared locks, so uncommitted data may be seen. The key is bound
				 // as a 12-character NChar.
				 def = new CursorDef[] {
					 new CursorDef("P00PG2", "SELECT TOP 1 [EmpRuc], [EmpVldNumReferencia] FROM [TNUC007RUT] WITH (NOLOCK) WHERE ([EmpRuc] = @EmpRuc) AND ([EmpVldNumReferencia] = 'S') ORDER BY [EmpRuc] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{ new ParDef("@EmpRuc", GXType.NChar, 12, 0)} ,1, GxCacheFrequency.OFF ,false,true )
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
						((string[]) buf[0])[0] = rslt.getString(1, 12);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						return;
			}
		}
	}

}
