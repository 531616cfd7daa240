/*
 * Produces a fixed object-name string and hands it back, with no database access. execute returns
 * it through an out parameter, and executeUdp returns it as the method result. executeSubmit runs
 * the same work on a thread-pool worker, but it copies the output from the calling instance, not
 * from the worker's.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc115 : GXProcedure
	{
		public pnuc115( )
		{
			// Owning a fresh context makes IsMain true, so cleanup closes its connections.
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc115( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out string aP0_SisObjNome )
		{
			this.AV8SisObjNome = "" ;
			initialize();
			executePrivate();
			aP0_SisObjNome=this.AV8SisObjNome;
		}

		public string executeUdp( )
		{
			this.AV8SisObjNome = "" ;
			initialize();
			executePrivate();
			aP0_SisObjNome=this.AV8SisObjNome;
			return AV8SisObjNome ;
		}

		public void executeSubmit( out string aP0_SisObjNome )
		{
			pnuc115 objpnuc115;
			objpnuc115 = new pnuc115();
			objpnuc115.AV8SisObjNome = "" ;
			objpnuc115.context.SetSubmitInitialConfig(context);
			objpnuc115.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)),objpnuc115);
			aP0_SisObjNome=this.AV8SisObjNome;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc115)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog( "Upgrades for Version Versão 1.",e);
				throw;
			}
		}

		void executePrivate()
		{
			// This constant is the only result the procedure ever produces.
			AV8SisObjNome = "LOGIN EN DORRAVIA WEB" ;
			cleanup();
		}

		public override void cleanup( )
		{
			// No cursors are opened, so the cleanup does little more than close connections when
			// the procedure is main.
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
			context.Gx_err = 0;
		}

		#pragma warning disable 162
		private string AV8SisObjNome ;
		private string aP0_SisObjNome ;
	}
}
