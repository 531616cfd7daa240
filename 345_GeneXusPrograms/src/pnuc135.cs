/*
 * Runs one database statement of the pnuc135__default data store with the given key, then commits
 * and releases the context. A key that is empty or only spaces skips the statement, but cleanup
 * still commits. When the statement runs, table TNUC028 is marked as updated in the smart cache,
 * so cached reads of it are refreshed.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
namespace GeneXus.Programs {
	public class pnuc135 : GXProcedure
	{
		public pnuc135( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc135( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}
		public void execute( string aP0_IctClaVenta )
		{
			this.AV8IctClaVenta = aP0_IctClaVenta;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs on a pool thread with a separate instance, so the call returns before the statement
		/// or the commit takes place.
		/// </summary>
		public void executeSubmit( string aP0_IctClaVenta )
		{
			pnuc135 objpnuc135;
			objpnuc135 = new pnuc135();
			objpnuc135.AV8IctClaVenta = aP0_IctClaVenta;
			objpnuc135.context.SetSubmitInitialConfig(context);
			objpnuc135.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpnuc135);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc135)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8IctClaVenta)) )
			{
				// The statement and its buffers come from pnuc135__default, which initialize wires
				// in; without initialize, pr_default is still null here.
				pr_default.execute(0, new Object[] {AV8IctClaVenta});
				pr_default.close(0);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC028");
			}
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores( "pnuc135", pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			pr_default = new DataStoreProvider(context, new pnuc135__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV8IctClaVenta ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
