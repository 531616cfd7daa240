/*
 * Returns the next number of a per-name counter kept in ExtensionesSeq, creating the counter at 1
 * when the name has no row yet. ExecutePrivate reads the row with an update lock, writes back the
 * value plus one and returns that value. With no row, it inserts one and returns 1, and a failed
 * insert makes it run again. cleanup commits the work before closing cursors. The helper
 * buscasequencial__default defines the read, update and insert as cursors 0, 1 and 2.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs.extensoes {
	public class buscasequencial : GXProcedure
	{
		/// <summary>
		/// Standalone use: the procedure owns its context, so cleanup also closes the connections
		/// after committing.
		/// </summary>
		public buscasequencial( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Called use: the caller's context is shared, and its connections stay open after cleanup.
		/// </summary>
		public buscasequencial( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Example: if the stored value for the given name is 41, the out value is 42 and the row
		/// now holds 42.
		/// </summary>
		public void execute( string aP0_ExtSeqTabela ,
                           out long aP1_ExtSeqCodigo )
		{
			this.A2087ExtSeqTabela = aP0_ExtSeqTabela;
			this.AV8ExtSeqCodigo = 0 ;
			initialize();
			ExecutePrivate();
			aP1_ExtSeqCodigo=this.AV8ExtSeqCodigo;
		}

		public long executeUdp( string aP0_ExtSeqTabela )
		{
			execute(aP0_ExtSeqTabela, out aP1_ExtSeqCodigo);
			return AV8ExtSeqCodigo ;
		}

		public void executeSubmit( string aP0_ExtSeqTabela ,
                                 out long aP1_ExtSeqCodigo )
		{
			this.A2087ExtSeqTabela = aP0_ExtSeqTabela;
			this.AV8ExtSeqCodigo = 0 ;
			SubmitImpl();
			aP1_ExtSeqCodigo=this.AV8ExtSeqCodigo;
		}

		protected override void ExecutePrivate( )
		{
			// AV9GXLvl2 records whether the read found a row, and below it decides whether the
			// insert runs.
			AV9GXLvl2 = 0;
			/* Using cursor P01CQ2 */
			pr_default.execute(0, new Object[] {A2087ExtSeqTabela});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2088ExtSeqCodigo = P01CQ2_A2088ExtSeqCodigo[0];
				AV9GXLvl2 = 1;
				// The incremented value is both the result and the value that cursor 1 writes
				// back.
				AV8ExtSeqCodigo = (long)(A2088ExtSeqCodigo+1);
				A2088ExtSeqCodigo = AV8ExtSeqCodigo;
				/* Using cursor P01CQ3 */
				pr_default.execute(1, new Object[] {A2088ExtSeqCodigo, A2087ExtSeqTabela});
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("ExtensionesSeq");
				// Only the first matching row is used.
				if (true) break;
			}
			pr_default.close(0);
			// No row exists for this name, so the counter starts at 1.
			if ( AV9GXLvl2 == 0 )
			{
				A2088ExtSeqCodigo = 1;
				/* Using cursor P01CQ4 */
				pr_default.execute(2, new Object[] {A2087ExtSeqTabela, A2088ExtSeqCodigo});
				pr_default.close(2);
				pr_default.SmartCacheProvider.SetUpdated("ExtensionesSeq");
				// Status 1 reports a failed insert, such as a duplicate name from a concurrent
				// caller; the row then exists, so the read runs again and takes the next number.
				if ( (pr_default.getStatus(2) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					// The nested run does its own cleanup and commit. The return skips the cleanup
					// below so that it does not run twice.
					ExecutePrivate();
					return;
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				AV8ExtSeqCodigo = 1;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// The commit comes before the cursors close, so the update or insert is kept and the
			// update lock taken by the read is released.
			context.CommitDataStores("extensoes.buscasequencial",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			P01CQ2_A2087ExtSeqTabela = new string[] {""} ;
			P01CQ2_A2088ExtSeqCodigo = new long[1] ;
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new buscasequencial__default(),
				new Object[][] {
					new Object[] {
					P01CQ2_A2087ExtSeqTabela, P01CQ2_A2088ExtSeqCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		/// <summary>
		/// Found-row flag set by ExecutePrivate.
		/// </summary>
		private short AV9GXLvl2 ;
		private int GX_INS271 ;
		private long AV8ExtSeqCodigo ;
		private long A2088ExtSeqCodigo ;
		private string Gx_emsg ;
		private string A2087ExtSeqTabela ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P01CQ2_A2087ExtSeqTabela ;
		private long[] P01CQ2_A2088ExtSeqCodigo ;
		private long aP1_ExtSeqCodigo ;
	}

	public class buscasequencial__default : DataStoreHelperBase, IDataStoreHelper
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

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Cursor 0 takes an update lock on the counter row, so a concurrent caller waits
				 // instead of reading the same value. The name parameter is declared as a VarChar
				 // of length 4.
				 def = new CursorDef[] {
					new CursorDef("P01CQ2", "SELECT [ExtSeqTabela], [ExtSeqCodigo] FROM [ExtensionesSeq] WITH (UPDLOCK) WHERE [ExtSeqTabela] = @ExtSeqTabela ORDER BY [ExtSeqTabela] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@ExtSeqTabela", GXType.VarChar, 4, 0) }, 1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P01CQ3", "UPDATE [ExtensionesSeq] SET [ExtSeqCodigo]=@ExtSeqCodigo  WHERE [ExtSeqTabela] = @ExtSeqTabela", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@ExtSeqCodigo", GXType.Decimal, 18, 0) ,new ParDef("@ExtSeqTabela", GXType.VarChar, 4, 0) } )
					,new CursorDef("P01CQ4", "INSERT INTO [ExtensionesSeq]([ExtSeqTabela], [ExtSeqCodigo]) VALUES(@ExtSeqTabela, @ExtSeqCodigo)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@ExtSeqTabela", GXType.VarChar, 4, 0) ,new ParDef("@ExtSeqCodigo", GXType.Decimal, 18, 0) } )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Only cursor 0 returns rows; the update and insert cursors have empty buffers in
				// initialize.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					break;
			}
		}

	}

}
