/*
 * Hands out the next sequential code for a given table name, keeping one counter row per name in
 * TNUC015. execute stores the name, initialize builds the data-store provider over the three
 * cursors defined in pnuc019__default, and ExecutePrivate reads the row with an update lock,
 * writes back the incremented value and returns it, or inserts a new row at 1 when none exists.
 * cleanup then commits the Default data store, so the read, the update or insert and the commit
 * happen in that order within one call.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc019 : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it builds its own context and loads the data stores, and IsMain
		/// makes cleanup close the connections.
		/// </summary>
		public pnuc019( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when another program calls this one: it shares the caller's context, and cleanup
		/// leaves the connections open.
		/// </summary>
		public pnuc019( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize must run before ExecutePrivate because it creates pr_default, and the output
		/// stays 0 unless ExecutePrivate assigns a code.
		/// </summary>
		public void execute( string aP0_UnsTabela ,
							 out long aP1_UnsCodigo )
		{
			this.A251UnsTabela = aP0_UnsTabela;
			this.AV9UnsCodigo = 0 ;
			initialize();
			ExecutePrivate();
			aP1_UnsCodigo=this.AV9UnsCodigo;
		}

		/// <summary>
		/// Returns the same code that execute writes to its out parameter.
		/// </summary>
		public long executeUdp( string aP0_UnsTabela )
		{
			execute(aP0_UnsTabela, out aP1_UnsCodigo);
			return AV9UnsCodigo ;
		}

		/// <summary>
		/// Runs through SubmitImpl instead of calling initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( string aP0_UnsTabela ,
								   out long aP1_UnsCodigo )
		{
			this.A251UnsTabela = aP0_UnsTabela;
			this.AV9UnsCodigo = 0 ;
			SubmitImpl();
			aP1_UnsCodigo=this.AV9UnsCodigo;
		}

		protected override void ExecutePrivate( )
		{
			// Stays 0 only when the locked select returns no row, and that chooses the insert
			// branch below.
			AV10GXLvl3 = 0 ;
			/* Using cursor P001B2 */
			pr_default.execute(0, new Object[] {A251UnsTabela});
			// Status 101 means the cursor has no row, and the break makes the body run at most
			// once.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A252UnsCodigo = P001B2_A252UnsCodigo[0] ;
				AV10GXLvl3 = 1 ;
				// Example: a stored code of 41 gives 42, which is returned and also written back
				// to the row.
				AV9UnsCodigo = A252UnsCodigo+1 ;
				A252UnsCodigo = AV9UnsCodigo ;
				/* Using cursor P001B3 */
				pr_default.execute(1, new Object[] {A252UnsCodigo, A251UnsTabela});
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("TNUC015") ;
				break;
			}
			pr_default.close(0);
			// No row exists for this table, so the counter is created at 1 and 1 is returned, unless
			// another caller creates it first.
			if ( AV10GXLvl3 == 0 )
			{
				A252UnsCodigo = 1 ;
				/* Using cursor P001B4 */
				pr_default.execute(2, new Object[] {A251UnsTabela, A252UnsCodigo});
				pr_default.close(2);
				pr_default.SmartCacheProvider.SetUpdated("TNUC015") ;
				// Status 1 from the insert means another caller created the row first; the row is
				// then read again under lock and the next code is taken from it.
				if ( (pr_default.getStatus(2) == 1) )
				{
					// Gx_err stays 1 and the output stays 0 if the second read also finds no row;
					// both are reset only when a row is found.
					context.Gx_err = 1 ;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
					/* Using cursor P001B2 */
					pr_default.execute(0, new Object[] {A251UnsTabela});
					if ( (pr_default.getStatus(0) != 101) )
					{
						AV9UnsCodigo = P001B2_A252UnsCodigo[0]+1 ;
						A252UnsCodigo = AV9UnsCodigo ;
						/* Using cursor P001B3 */
						pr_default.execute(1, new Object[] {A252UnsCodigo, A251UnsTabela});
						pr_default.close(1);
						pr_default.SmartCacheProvider.SetUpdated("TNUC015") ;
						context.Gx_err = 0 ;
						Gx_emsg = "" ;
					}
					pr_default.close(0);
				}
				else
				{
					context.Gx_err = 0 ;
					Gx_emsg = "" ;
					AV9UnsCodigo = 1 ;
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// The commit comes before the cursors close, and it is what makes the update or insert
			// persist.
			context.CommitDataStores("pnuc019",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			P001B2_A251UnsTabela = new string[] {""} ;
			P001B2_A252UnsCodigo = new long[1] ;
			Gx_emsg = "";
			// The row order matches cursor indices 0 to 2, and only cursor 0 gets result buffers
			// because the update and insert return no columns.
			pr_default = new DataStoreProvider(context, new pnuc019__default(),
				 new Object[][] {
					 new Object[] {
					P001B2_A251UnsTabela, P001B2_A252UnsCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
				 }
			);
		}
		private short AV10GXLvl3 ;
		private int GX_INS36 ;
		private long AV9UnsCodigo ;
		private long A252UnsCodigo ;
		private string Gx_emsg ;
		private string A251UnsTabela ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P001B2_A251UnsTabela ;
		private long[] P001B2_A252UnsCodigo ;
		private long aP1_UnsCodigo ;
	}

	/// <summary>
	/// Holds the SQL for the three cursors: index 0 is the locked select, 1 the update and 2 the
	/// insert, which sets UnsMaxCodigo to 0.
	/// </summary>
	public class pnuc019__default : DataStoreHelperBase, IDataStoreHelper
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
		/// Static, so the definitions are built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
					 new CursorDef("P001B2", "SELECT [UnsTabela], [UnsCodigo] FROM [TNUC015] WITH (UPDLOCK) WHERE [UnsTabela] = @UnsTabela ORDER BY [UnsTabela] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{ new ParDef("@UnsTabela",GXType.NChar,10,0)} ,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P001B3", "UPDATE [TNUC015] SET [UnsCodigo]=@UnsCodigo  WHERE [UnsTabela] = @UnsTabela", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{ new ParDef("@UnsCodigo",GXType.Int64,18,0) ,new ParDef("@UnsTabela",GXType.NChar,10,0)} )
					,new CursorDef("P001B4", "INSERT INTO [TNUC015]([UnsTabela], [UnsCodigo], [UnsMaxCodigo]) VALUES(@UnsTabela, @UnsCodigo, convert(int, 0))", GxErrorMask.GX_NOMASK,new Object[]{ new ParDef("@UnsTabela",GXType.NChar,10,0) ,new ParDef("@UnsCodigo",GXType.Int64,18,0)} )
				 };
			}
		}

		/// <summary>
		/// Only cursor 0 returns rows: column 1 fills the name buffer and column 2 the code buffer
		/// read in ExecutePrivate.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
			}
		}
	}

}
