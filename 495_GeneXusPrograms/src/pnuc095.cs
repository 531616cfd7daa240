/*
 * Hands out the next number from a counter kept in table TNUC024, one counter for each pair of
 * table name and sequence key, and creates the counter at 1 when the pair has no row yet. execute
 * stores the inputs and builds the cursor provider in initialize. ExecutePrivate then reads the
 * row under an update lock, writes back the incremented value and commits through cleanup, so a
 * concurrent caller waits on the lock instead of reading the same number. executeUdp wraps execute
 * to return the number directly, and executeSubmit passes the same inputs to SubmitImpl instead.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GxTable = GeneXus.Data.NTier.GxTable;
namespace GeneXus.Programs
{
	public partial class pnuc095 : GXProcedure
	{
		private string AV10UnrTabela ;
		private string AV11UnrChvSequencial ;
		private long AV12ProxCodigo ;
		/// <summary>
		/// Set to 1 once the locked read finds a row; still 0 after the loop, it sends control to
		/// the insert branch.
		/// </summary>
		short AV13GXLvl6 ;
		private int GX_INS125 ;
		private string A929UnrChvSequencial ;
		private string A928UnrTabela ;
		private long A930UnrCodigo ;
		private string Gx_emsg ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00BK2_A929UnrChvSequencial ;
		private string[] P00BK2_A928UnrTabela ;
		private long[] P00BK2_A930UnrCodigo ;
		private long aP2_ProxCodigo ;

		/// <summary>
		/// Standalone entry: it builds its own context and sets IsMain, so cleanup closes the
		/// connections it opened.
		/// </summary>
		public pnuc095( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");

			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when another procedure calls this one: it shares that caller's context and leaves
		/// IsMain false, so cleanup commits but does not close connections.
		/// </summary>
		public pnuc095( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_UnrTabela ,
                           string aP1_UnrChvSequencial ,
                           out long aP2_ProxCodigo )
		{
			this.AV10UnrTabela = aP0_UnrTabela;
			this.AV11UnrChvSequencial = aP1_UnrChvSequencial;
			this.AV12ProxCodigo = 0 ;
			initialize();
			ExecutePrivate();
			aP2_ProxCodigo=this.AV12ProxCodigo;
		}

		/// <summary>
		/// aP2_ProxCodigo only receives the out value here; the method returns the AV12ProxCodigo
		/// field that ExecutePrivate set.
		/// </summary>
		public long executeUdp( string aP0_UnrTabela ,
                              string aP1_UnrChvSequencial )
		{
			execute(aP0_UnrTabela, aP1_UnrChvSequencial, out aP2_ProxCodigo);
			return AV12ProxCodigo ;
		}

		public void executeSubmit( string aP0_UnrTabela ,
                                 string aP1_UnrChvSequencial ,
                                 out long aP2_ProxCodigo )
		{
			this.AV10UnrTabela = aP0_UnrTabela;
			this.AV11UnrChvSequencial = aP1_UnrChvSequencial;
			this.AV12ProxCodigo = 0 ;
			SubmitImpl();
			aP2_ProxCodigo=this.AV12ProxCodigo;
		}

		protected override void ExecutePrivate( )
		{
			AV13GXLvl6 = 0;
			/* Using cursor P00BK2 */
			pr_default.execute(0, new Object[] {AV10UnrTabela, AV11UnrChvSequencial});
			// The break lets the loop run at most once; status 101 marks the end of the result
			// set, so no matching row skips the body.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A929UnrChvSequencial = P00BK2_A929UnrChvSequencial[0];
				A928UnrTabela = P00BK2_A928UnrTabela[0];
				A930UnrCodigo = P00BK2_A930UnrCodigo[0];
				AV13GXLvl6 = 1;
				// Example: a stored UnrCodigo of 41 returns 42 and writes 42 back, so the next
				// caller gets 43.
				AV12ProxCodigo = (long)(A930UnrCodigo+1);
				A930UnrCodigo = AV12ProxCodigo;
				/* Using cursor P00BK3 */
				pr_default.execute(1, new Object[] {A930UnrCodigo, A928UnrTabela, A929UnrChvSequencial});
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("TNUC024") ;
				break;
			}
			// Closing cursor 0 does not release the UPDLOCK row lock; SQL Server keeps it until
			// the commit in cleanup ends the transaction.
			pr_default.close(0);
			// No row exists for the pair, so the counter starts at 1 by inserting it.
			if ( AV13GXLvl6 == 0 )
			{
				AV12ProxCodigo = 1;
				A928UnrTabela = AV10UnrTabela;
				A929UnrChvSequencial = AV11UnrChvSequencial;
				A930UnrCodigo = AV12ProxCodigo;
				/* Using cursor P00BK4 */
				pr_default.execute(2, new Object[] {A928UnrTabela, A929UnrChvSequencial, A930UnrCodigo});
				pr_default.close(2);
				pr_default.SmartCacheProvider.SetUpdated("TNUC024") ;
				// Status 1 on the insert means another caller inserted the same key first: the row
				// is read again under the lock and bumped, so the returned number is not taken.
				if ( (pr_default.getStatus(2) == 1) )
				{
					/* Using cursor P00BK2 */
					pr_default.execute(0, new Object[] {AV10UnrTabela, AV11UnrChvSequencial});
					if ( (pr_default.getStatus(0) != 101) )
					{
						A930UnrCodigo = P00BK2_A930UnrCodigo[0];
						AV12ProxCodigo = (long)(A930UnrCodigo+1);
						A930UnrCodigo = AV12ProxCodigo;
						/* Using cursor P00BK3 */
						pr_default.execute(1, new Object[] {A930UnrCodigo, A928UnrTabela, A929UnrChvSequencial});
						pr_default.close(1);
						pr_default.SmartCacheProvider.SetUpdated("TNUC024") ;
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					else
					{
						// The insert collided but the re-read still found no row, so Gx_err and
						// the no-update message report the failure.
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					}
					pr_default.close(0);
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// The commit ends the transaction that holds the row lock and makes the new value
			// visible to other callers.
			this.context.CommitDataStores("pnuc095",pr_default);
			CloseCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Single-element buffers that cursor 0 fills with the current row; their order must
			// match the columns copied in the helper's getResults.
			P00BK2_A929UnrChvSequencial = new string[] {""} ;
			P00BK2_A928UnrTabela = new string[] {""} ;
			P00BK2_A930UnrCodigo = new long[1] ;
			A929UnrChvSequencial = "";
			A928UnrTabela = "";
			Gx_emsg = "";
			// Result buffers are listed by cursor index; cursors 1 and 2 are the update and the
			// insert, so they have no buffers.
			pr_default = new DataStoreProvider(context, new pnuc095__default(),
				new Object[][] {
					new Object[] {
					P00BK2_A929UnrChvSequencial, P00BK2_A928UnrTabela, P00BK2_A930UnrCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

	}

}
