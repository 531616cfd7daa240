/*
 * Sets the environment value on the first TNUC007Produtos row of a company. Cursor 0 selects that
 * row with an update lock, cursor 1 updates its EmpAmbiente by company and product code, and
 * cleanup commits before closing. If the company has no row, nothing is updated, but the commit
 * still runs. pnuc726__default holds the SQL and copies the select's columns into the one-element
 * buffers that initialize registers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using System.Web.Services.Protocols;
namespace GeneXus.Programs {
	public class pnuc726 : GeneXus.Procedure.GXProcedure {
		public pnuc726( )
		{
			context = new GeneXus.Application.GxContext() ;
			DataStoreUtil.LoadDataStores(context);
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc726( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			this.dsLogs = context.GetDataStore("Logs");
			this.dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_EmpCodigo ,
							 short aP1_EmpAmbiente )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV9EmpAmbiente = aP1_EmpAmbiente;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( long aP0_EmpCodigo ,
								   short aP1_EmpAmbiente )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV9EmpAmbiente = aP1_EmpAmbiente;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P01JF2 */
			pr_default.execute(0, new Object[] {AV8EmpCodigo});
			// The select returns at most one row (TOP 1), and the unconditional break below ends
			// the loop after the first update in any case.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpCodigo = P01JF2_A1EmpCodigo[0];
				A451EmpAmbiente = P01JF2_A451EmpAmbiente[0];
				A169ProCodigo = P01JF2_A169ProCodigo[0];
				// Replaces the environment read from the row with the requested one; the key
				// values sent to the update stay as read.
				A451EmpAmbiente = AV9EmpAmbiente;
				/* Using cursor P01JF3 */
				pr_default.execute(1, new Object[] {A451EmpAmbiente, A1EmpCodigo, A169ProCodigo});
				pr_default.close(1);
				// Marks the table as changed in the smart cache so cached reads of it are not
				// reused after this update.
				pr_default.SmartCacheProvider.SetUpdated("TNUC007Produtos");
				if (true) break;
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			// The commit comes before the cursors close, so the update is saved and the UPDLOCK
			// taken by the select is released with the transaction.
			context.CommitDataStores( "pnuc726",pr_default);
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			P01JF2_A1EmpCodigo = new long[1] ;
			P01JF2_A451EmpAmbiente = new short[1] ;
			P01JF2_A169ProCodigo = new long[1] ;
			// The buffer groups line up with the cursor indexes; only the select at index 0 has
			// output buffers.
			pr_default = new DataStoreProvider(context, new pnuc726__default(),
				new Object[][] {
					new Object[] {
					P01JF2_A1EmpCodigo, P01JF2_A451EmpAmbiente, P01JF2_A169ProCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private short AV9EmpAmbiente ;
		private short A451EmpAmbiente ;
		private long AV8EmpCodigo ;
		private long A1EmpCodigo ;
		private long A169ProCodigo ;
		private IGxDataStore dsLogs;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		private long[] P01JF2_A1EmpCodigo ;
		private short[] P01JF2_A451EmpAmbiente ;
		private long[] P01JF2_A169ProCodigo ;
	}

	public class pnuc726__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once on first use and shared by every helper
		/// instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
					new CursorDef("P01JF2", "SELECT TOP 1 [EmpCodigo], [EmpAmbiente], [ProCodigo] FROM [TNUC007Produtos] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo ORDER BY [EmpCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV8EmpCodigo",GXType.Int64,10,0) }, 1, GxCacheFrequency.OFF ,true, true )
					,new CursorDef("P01JF3", "UPDATE [TNUC007Produtos] SET [EmpAmbiente]=@EmpAmbiente  WHERE [EmpCodigo] = @EmpCodigo AND [ProCodigo] = @ProCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@EmpAmbiente",GXType.Int16,1,0) ,new ParDef("@EmpCodigo",GXType.Int64,10,0) ,new ParDef("@ProCodigo",GXType.Int64,10,0) } )
					,new CursorDef("P01JF4", "UPDATE [TNUC007Produtos] SET [EmpAmbiente]=@EmpAmbiente  WHERE [EmpCodigo] = @EmpCodigo AND [ProCodigo] = @ProCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@EmpAmbiente",GXType.Int16,1,0) ,new ParDef("@EmpCodigo",GXType.Int64,10,0) ,new ParDef("@ProCodigo",GXType.Int64,10,0) } )
				};
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Copies result columns 1 to 3, in select order, into the buffers registered
					// for cursor 0. The update cursors return no rows, so no other case is needed.
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						return;
			}
		}
	}

}
