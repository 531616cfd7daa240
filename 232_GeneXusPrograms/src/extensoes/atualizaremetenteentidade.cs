/*
 * Rewrites the sender inside the JSON parameter text stored on one row, which is picked by a
 * sequence number and an entity key. ExecutePrivate first reads that row and parses its parameter
 * text into a structured parameters object, then sets the new sender on the object. It then finds
 * the same row again, serializes the object back into the column and runs the update, marking the
 * cached table as updated. cleanup commits the work and, for a standalone run, closes connections.
 * initialize must run before ExecutePrivate, because it creates the row buffers and the data-store
 * provider that both cursors read into.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs.extensoes {
	public class atualizaremetenteentidade : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context and data stores and sets IsMain, so cleanup
		/// also closes the connections.
		/// </summary>
		public atualizaremetenteentidade( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank"
);
		}

		/// <summary>
		/// Called from another program: reuses the caller's context, and IsMain stays false so
		/// cleanup leaves the caller's connections open.
		/// </summary>
		public atualizaremetenteentidade( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_ExtSeq ,
                           string aP1_ExtEntChave ,
                           string aP2_Remetente )
		{
			this.AV9ExtSeq = aP0_ExtSeq;
			this.AV8ExtEntChave = aP1_ExtEntChave;
			this.AV10Remetente = aP2_Remetente;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Stores the arguments and hands control to SubmitImpl instead of running inline; unlike
		/// execute, it does not call initialize itself.
		/// </summary>
		public void executeSubmit( long aP0_ExtSeq ,
                                 string aP1_ExtEntChave ,
                                 string aP2_Remetente )
		{
			this.AV9ExtSeq = aP0_ExtSeq;
			this.AV8ExtEntChave = aP1_ExtEntChave;
			this.AV10Remetente = aP2_Remetente;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			/* Optimized group. */
			/* Using cursor P01E62 */
			pr_default.execute(0, new Object[] {AV9ExtSeq, AV8ExtEntChave});
			// A status of 101 means no more rows; when no row matches, the body never runs and the
			// parameters object stays as freshly created by initialize.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2050ExtEntChave = P01E62_A2050ExtEntChave[0];
				A2026ExtSeq = P01E62_A2026ExtSeq[0];
				A2052ExtEntParametros = P01E62_A2052ExtEntParametros[0];
				n2052ExtEntParametros = P01E62_n2052ExtEntParametros[0];
				AV12SDTParametrosDorraViaMailPopUp.FromJSonString(A2052ExtEntParametros, null);
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// Set outside the loop, so it runs even when no row was found; in that case the second
			// cursor also finds nothing and no update is issued.
			AV12SDTParametrosDorraViaMailPopUp.gxTpr_Remetente = AV10Remetente;
			/* Using cursor P01E63 */
			pr_default.execute(1, new Object[] {AV9ExtSeq, AV8ExtEntChave});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A2050ExtEntChave = P01E63_A2050ExtEntChave[0];
				A2026ExtSeq = P01E63_A2026ExtSeq[0];
				A2052ExtEntParametros = P01E63_A2052ExtEntParametros[0];
				n2052ExtEntParametros = P01E63_n2052ExtEntParametros[0];
				// Serializes the whole object, so every other parameter read from the row is
				// written back next to the new sender; clearing the null flag stores the text as
				// non-null.
				A2052ExtEntParametros = AV12SDTParametrosDorraViaMailPopUp.ToJSonString(false, true);
				n2052ExtEntParametros = false;
				/* Using cursor P01E64 */
				pr_default.execute(2, new Object[] {n2052ExtEntParametros, A2052ExtEntParametros, A2026ExtSeq, A2050ExtEntChave});
				pr_default.close(2);
				// Marks the table as updated in the smart cache after the write.
				pr_default.SmartCacheProvider.SetUpdated("ExtensionesActivaciones") ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(1);
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits the pending update under this procedure's name before the cursors are
			// closed.
			context.CommitDataStores( "extensoes.atualizaremetenteentidade", pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			P01E62_A2050ExtEntChave = new string[] {""} ;
			P01E62_A2026ExtSeq = new long[1] ;
			P01E62_A2052ExtEntParametros = new string[] {""} ;
			P01E62_n2052ExtEntParametros = new bool[] {false} ;
			A2050ExtEntChave = "";
			A2052ExtEntParametros = "";
			AV12SDTParametrosDorraViaMailPopUp = new SdtSDTParametrosDorraViaMailPopUp(context);
			P01E63_A2050ExtEntChave = new string[] {""} ;
			P01E63_A2026ExtSeq = new long[1] ;
			P01E63_A2052ExtEntParametros = new string[] {""} ;
			P01E63_n2052ExtEntParametros = new bool[] {false} ;
			// Buffer sets are indexed by cursor: 0 and 1 receive the selected columns, while the
			// update cursor and the last index have no result columns.
			pr_default = new DataStoreProvider(context, new atualizaremetenteentidade__default(),
				new Object[][] {
					new Object[] {
					P01E62_A2050ExtEntChave, P01E62_A2026ExtSeq, P01E62_A2052ExtEntParametros, P01E62_n2052ExtEntParametros
					}
					, new Object[] {
					P01E63_A2050ExtEntChave, P01E63_A2026ExtSeq, P01E63_A2052ExtEntParametros, P01E63_n2052ExtEntParametros
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private long AV9ExtSeq ;
		private long A2026ExtSeq ;
		private bool n2052ExtEntParametros ;
		private string A2052ExtEntParametros ;
		private string AV8ExtEntChave ;
		private string AV10Remetente ;
		private string A2050ExtEntChave ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P01E62_A2050ExtEntChave ;
		private long[] P01E62_A2026ExtSeq ;
		private string[] P01E62_A2052ExtEntParametros ;
		private bool[] P01E62_n2052ExtEntParametros ;
		private SdtSDTParametrosDorraViaMailPopUp AV12SDTParametrosDorraViaMailPopUp ;
		private string[] P01E63_A2050ExtEntChave ;
		private long[] P01E63_A2026ExtSeq ;
		private string[] P01E63_A2052ExtEntParametros ;
		private bool[] P01E63_n2052ExtEntParametros ;
	}

}
