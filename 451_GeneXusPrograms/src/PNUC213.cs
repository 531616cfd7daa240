/*
 * Runs one statement on the default data store with a company code and a WL-active value, then
 * commits. The statement is cursor 0 of pr_default, and pr_default is only built in initialize. So
 * initialize must run before executePrivate, as both execute and executeSubmit ensure. After the
 * statement runs, the smart cache for TNUC007Produtos is marked as updated. cleanup then commits
 * and, when the procedure runs standalone, closes the connections.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.GXCursor;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pnuc213 : GXProcedure {
		/// <summary>
		/// Standalone use: builds its own context and loads the data stores. IsMain true makes
		/// cleanup close the connections.
		/// </summary>
		public pnuc213( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context, so IsMain false leaves its connections open for the caller.
		/// </summary>
		public pnuc213( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( long aP0_EmpCodigo ,
                             string aP1_EmpWLAtivo )
		{
			this.AV9EmpCodigo = aP0_EmpCodigo;
			this.AV10EmpWLAtivo = aP1_EmpWLAtivo;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs a fresh instance on the thread pool and returns without waiting. The new instance
		/// copies the caller's submit configuration.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
                                   string aP1_EmpWLAtivo )
		{
			pnuc213 objpnuc213;
			objpnuc213 = new pnuc213();
			objpnuc213.AV9EmpCodigo = aP0_EmpCodigo;
			objpnuc213.AV10EmpWLAtivo = aP1_EmpWLAtivo;
			objpnuc213.context.SetSubmitInitialConfig(context);
			objpnuc213.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpnuc213);
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((pnuc213)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
         // n1438EmpWLAtivo is never assigned in this class, so it keeps its default value of
         // false.
         pr_default.execute(0, new Object[] {n1438EmpWLAtivo, AV10EmpWLAtivo, AV9EmpCodigo});
         pr_default.close(0);
         dsDefault.SmartCacheProvider.SetUpdated( "TNUC007Produtos" );
         dsDefault.SmartCacheProvider.SetUpdated( "TNUC007Produtos" );
         cleanup();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
         A1438EmpWLAtivo = "";
         pr_default = new DataStoreProvider(context, new pnuc213__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
		}

		public override void cleanup( )
		{
         // Commits before closing cursors. Connections are closed only when this procedure created
         // its own context.
         context.CommitDataStores( "PNUC213");
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      private long AV9EmpCodigo ;
      private bool n1438EmpWLAtivo ;
      private string AV10EmpWLAtivo ;
      private string A1438EmpWLAtivo ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

}
