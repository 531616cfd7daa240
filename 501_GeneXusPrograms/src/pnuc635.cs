/*
 * Marks a user's email as confirmed. ExecutePrivate locks and reads the user's TNUC002 row through
 * cursor 0, then deletes the user's TNUC002ConfirmaEmail rows through cursor 1. It then rewrites
 * the TNUC002 row through cursor 2, setting the confirmed flag, the confirmation date from
 * pnuc140, and a null login limit. cleanup commits the Default store afterwards, so the delete and
 * the update are committed together. If no row matches the user, nothing is changed.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;

namespace GeneXus.Programs
{

	///<summary>
	/// pnuc635
	///</summary>
	public class pnuc635 : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Creates its own context and data stores; IsMain true makes cleanup close the
		/// connections.
		/// </summary>
		public pnuc635( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsDashboards = this.context.GetDataStore("Dashboards");
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Uses the caller's context and data stores without closing them.
		/// </summary>
		public pnuc635( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_UsrCodigo )
		{
			this.AV8UsrCodigo = aP0_UsrCodigo;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( long aP0_UsrCodigo )
		{
			this.AV8UsrCodigo = aP0_UsrCodigo;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P01D52 */
			pr_default.execute(0, new Object[] {AV8UsrCodigo});
			// The break below limits this to the single row cursor 0 returns; with no row the loop
			// never runs.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A491UsrCodigo = P01D52_A491UsrCodigo[0];
				A2096UsrEmailConfirmado = P01D52_A2096UsrEmailConfirmado[0];
				n2096UsrEmailConfirmado = P01D52_n2096UsrEmailConfirmado[0];
				A2097UsrEmailConfirmadoData = P01D52_A2097UsrEmailConfirmadoData[0];
				n2097UsrEmailConfirmadoData = P01D52_n2097UsrEmailConfirmadoData[0];
				A2098UsrEmailLimiteLogin = P01D52_A2098UsrEmailLimiteLogin[0];
				n2098UsrEmailLimiteLogin = P01D52_n2098UsrEmailLimiteLogin[0];
				// Clearing the null flag makes the update write true rather than NULL.
				A2096UsrEmailConfirmado = true;
				n2096UsrEmailConfirmado = false;
				// pnuc140 fills a temporary that becomes the confirmation date.
				GXt_dtime1 = A2097UsrEmailConfirmadoData;
				new pnuc140(context ).execute( out  GXt_dtime1) ;
				A2097UsrEmailConfirmadoData = GXt_dtime1;
				n2097UsrEmailConfirmadoData = false;
				A2098UsrEmailLimiteLogin = DateTime.MinValue;
				n2098UsrEmailLimiteLogin = false;
				// The null flag ends up true, so cursor 2 writes NULL for UsrEmailLimiteLogin
				// regardless of the MinValue above.
				n2098UsrEmailLimiteLogin = true;
				/* Using cursor P01D53 */
				pr_default.execute(1, new Object[] {A491UsrCodigo});
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("TNUC002ConfirmaEmail");
				/* Using cursor P01D54 */
				pr_default.execute(2, new Object[] {n2096UsrEmailConfirmado, A2096UsrEmailConfirmado, n2097UsrEmailConfirmadoData, A2097UsrEmailConfirmadoData, n2098UsrEmailLimiteLogin, A2098UsrEmailLimiteLogin, A491UsrCodigo});
				pr_default.close(2);
				pr_default.SmartCacheProvider.SetUpdated("TNUC002");
				break;
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			// Runs after the loop whether or not a row was found, so the delete and update above
			// are committed here.
			context.CommitDataStores("pnuc635",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			P01D52_A491UsrCodigo = new long[1] ;
			P01D52_A2096UsrEmailConfirmado = new bool[] {false} ;
			P01D52_n2096UsrEmailConfirmado = new bool[] {false} ;
			P01D52_A2097UsrEmailConfirmadoData = new DateTime[] {DateTime.MinValue} ;
			P01D52_n2097UsrEmailConfirmadoData = new bool[] {false} ;
			P01D52_A2098UsrEmailLimiteLogin = new DateTime[] {DateTime.MinValue} ;
			P01D52_n2098UsrEmailLimiteLogin = new bool[] {false} ;
			A2097UsrEmailConfirmadoData = DateTime.MinValue;
			A2098UsrEmailLimiteLogin = DateTime.MinValue;
			GXt_dtime1 = DateTime.MinValue;
			// Cursor 0 results land in the P01D52 arrays in this order, which getResults in
			// pnuc635__default follows; the other cursors return nothing.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc635__default(),
			   new Object[][] {
			       new Object[] {
			      P01D52_A491UsrCodigo, P01D52_A2096UsrEmailConfirmado, P01D52_n2096UsrEmailConfirmado, P01D52_A2097UsrEmailConfirmadoData, P01D52_n2097UsrEmailConfirmadoData, P01D52_A2098UsrEmailLimiteLogin, P01D52_n2098UsrEmailLimiteLogin
			      }
			      , new Object[] {
			      }
			      , new Object[] {
			      }
			      , new Object[] {
			      }
			   }
			);
		}

		private long AV8UsrCodigo ;
		private long A491UsrCodigo ;
		private DateTime A2097UsrEmailConfirmadoData ;
		private DateTime A2098UsrEmailLimiteLogin ;
		private DateTime GXt_dtime1 ;
		private bool A2096UsrEmailConfirmado ;
		private bool n2096UsrEmailConfirmado ;
		private bool n2097UsrEmailConfirmadoData ;
		private bool n2098UsrEmailLimiteLogin ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P01D52_A491UsrCodigo ;
		private bool[] P01D52_A2096UsrEmailConfirmado ;
		private bool[] P01D52_n2096UsrEmailConfirmado ;
		private DateTime[] P01D52_A2097UsrEmailConfirmadoData ;
		private bool[] P01D52_n2097UsrEmailConfirmadoData ;
		private DateTime[] P01D52_A2098UsrEmailLimiteLogin ;
		private bool[] P01D52_n2098UsrEmailLimiteLogin ;
	}

}
