/*
 * Looks up the first row whose email equals the given address and, if one is found, runs a second
 * statement keyed on that email; cleanup then commits. The outcome comes back as text: empty on
 * success, a "not found" message when no row matches, or the message of any exception caught.
 * initialize sets up both cursors and their buffers, so it must run before ExecutePrivate.
 */
using GeneXus.Utils;
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class pnuc621 : GXProcedure
	{
		public pnuc621( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc621( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_Email ,
                             out string aP1_Exception )
		{
			this.AV8Email = aP0_Email;
			this.AV9Exception = "" ;
			initialize();
			ExecutePrivate();
			aP1_Exception=this.AV9Exception;
		}

		public string executeUdp( string aP0_Email )
		{
			execute(aP0_Email, out aP1_Exception);
			return AV9Exception ;
		}

		public void executeSubmit( string aP0_Email ,
                                   out string aP1_Exception )
		{
			this.AV8Email = aP0_Email;
			this.AV9Exception = "" ;
			SubmitImpl();
			aP1_Exception=this.AV9Exception;
		}

		protected override void ExecutePrivate( )
		{
			try
			{
				// Acts as a found flag that stays 0 unless the loop sees at least one row.
				AV10GXLvl9 = 0;
				/* Using cursor P01C62 */
				pr_default.execute(0, new Object[] {AV8Email});
				// Status 101 means the cursor has no current row, so when nothing matches the loop
				// body never runs.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1926ParEmail = P01C62_A1926ParEmail[0];
					AV10GXLvl9 = 1;
					/* Using cursor P01C63 */
					pr_default.execute(1, new Object[] {A1926ParEmail});
					pr_default.close(1);
					// Flags TNUC045 as updated for the smart cache after cursor 1 has run.
					pr_default.SmartCacheProvider.SetUpdated("TNUC045") ;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				if ( AV10GXLvl9 == 0 )
				{
					AV9Exception = "¡E-mail no existe!";
				}
			}
			catch ( Exception e )
			{
				// Errors are returned as text rather than rethrown, and cleanup still runs and
				// commits afterwards.
				AV9Exception = e.Message;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits the work done by cursor 1 before the cursors close.
			context.CommitDataStores( "pnuc621",pr_default);
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV9Exception = "";
			P01C62_A1926ParEmail = new string[] {""} ;
			A1926ParEmail = "";
			// Cursor 0 fills P01C62_A1926ParEmail. Cursor 1 has an empty buffer list because it
			// returns no columns.
			pr_default = new DataStoreProvider(context, new pnuc621__default(),
				new Object[][] {
					new Object[] {
					P01C62_A1926ParEmail
					}
					, new Object[] {
					}
				}
			);
		}

		private short AV10GXLvl9 ;
		private string AV8Email ;
		private string AV9Exception ;
		private string A1926ParEmail ;
		private IDataStoreProvider pr_default ;
		private string[] P01C62_A1926ParEmail ;
		private GeneXus.Data.IGxDataStore dsDashboards ;
		private GeneXus.Data.IGxDataStore dsLogs ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private string aP1_Exception ;
	}

}
