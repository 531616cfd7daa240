/*
 * Hands out the next sequential code for the table name in UnsTabela, keeping the last issued code
 * in one row per name. It reads that row, increments the code, writes it back and returns the new
 * value. When no row exists, it inserts one with code 1 and retries if that insert collides.
 * cleanup commits the data store before closing, so the change persists when the procedure ends.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc019 : GXProcedure
	{
		public pnuc019( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc019( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_UnsTabela ,
							out long aP1_UnsCodigo )
		{
			this.A251UnsTabela = aP0_UnsTabela;
			this.AV9UnsCodigo = 0 ;
			initialize();
			ExecutePrivate();
			aP1_UnsCodigo=this.AV9UnsCodigo;
		}

		public long executeUdp( string aP0_UnsTabela )
		{
			execute(aP0_UnsTabela, out aP1_UnsCodigo);
			return AV9UnsCodigo ;
		}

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
			// Set inside the loop when a row for the name exists; still zero afterwards means the
			// insert path is needed.
			AV10GXLvl3 = 0;
			/* Using cursor P001B2 */
			pr_default.execute(0, new Object[] {A251UnsTabela});
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Only the first fetched row is used: the loop updates it and then breaks.
				A252UnsCodigo = P001B2_A252UnsCodigo[0];
				AV10GXLvl3 = 1;
				// Example: a stored code of 41 is written back as 42, and 42 is returned.
				AV9UnsCodigo = (long)(A252UnsCodigo+1);
				A252UnsCodigo = AV9UnsCodigo;
				/* Using cursor P001B3 */
				pr_default.execute(1, new Object[] {A252UnsCodigo, A251UnsTabela});
				pr_default.close(1);
				// Marks the table as changed in the provider's smart cache so later cached reads
				// see the new code.
				pr_default.SmartCacheProvider.SetUpdated("TNUC015") ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			if ( AV10GXLvl3 == 0 )
			{
				A252UnsCodigo = 1;
				/* Using cursor P001B4 */
				pr_default.execute(2, new Object[] {A251UnsTabela, A252UnsCodigo});
				pr_default.close(2);
				pr_default.SmartCacheProvider.SetUpdated("TNUC015") ;
				// Status 1 from the insert means another caller created the row first; the row is
				// then read again under lock and the next code is taken from it.
				if ( (pr_default.getStatus(2) == 1) )
				{
					// The error state holds during the retry and is cleared only if the re-read
					// finds the row. If it finds none, the result stays 0 and Gx_err stays 1.
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
					/* Using cursor P001B2 */
					pr_default.execute(0, new Object[] {A251UnsTabela});
					if ( (pr_default.getStatus(0) != 101) )
					{
						// Example: another caller inserted code 1 first, so this caller writes and
						// returns 2.
						AV9UnsCodigo = (long)(P001B2_A252UnsCodigo[0]+1);
						A252UnsCodigo = AV9UnsCodigo;
						/* Using cursor P001B3 */
						pr_default.execute(1, new Object[] {A252UnsCodigo, A251UnsTabela});
						pr_default.close(1);
						pr_default.SmartCacheProvider.SetUpdated("TNUC015") ;
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					pr_default.close(0);
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
					// A name with no row yet starts at 1.
					AV9UnsCodigo = 1;
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// The commit runs after every read and write above, under the name pnuc019.
			context.CommitDataStores( "pnuc019",pr_default);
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
			Gx_emsg = "" ;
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

}
