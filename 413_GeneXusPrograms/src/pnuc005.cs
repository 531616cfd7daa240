/*
 * Hands a fixed key string back to the caller through an out parameter. execute resets the field
 * and runs initialize, then executePrivate, which assigns the literal and calls cleanup before the
 * value is copied out. executeUdp exposes the same result as a return value, and executeSubmit
 * queues the body on a thread-pool worker using a separate instance.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public class pnuc005 : GXProcedure
	{
		public pnuc005( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc005( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out string aP0_KeyCrip )
		{
			this.AV8KeyCrip = "" ;
			initialize();
			executePrivate();
			aP0_KeyCrip=this.AV8KeyCrip;
		}

		public string executeUdp( )
		{
			this.execute(out aP0_KeyCrip);
			return AV8KeyCrip ;
		}

		public void executeSubmit( out string aP0_KeyCrip )
		{
			pnuc005 objpnuc005;
			objpnuc005 = new pnuc005();
			objpnuc005.AV8KeyCrip = "" ;
			objpnuc005.context.SetSubmitInitialConfig(context);
			objpnuc005.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc005);
			aP0_KeyCrip=this.AV8KeyCrip;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc005)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The failure is written to the event log with a fixed label, then rethrown rather
				// than swallowed.
				GXUtil.SaveToEventLog(  "Upgrades for Versão 1.70.0.0 -" ,e);
				throw;
			}
		}

		void executePrivate( )
		{
			// A compile-time literal: no data store or context value is read, so every call yields
			// the same string.
			this.AV8KeyCrip = "<ENCRYPTION_KEY>";
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance built by the parameterless constructor owns its context, so only it
			// closes connections; one wrapping a caller's context leaves them open.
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

		private string AV8KeyCrip ;
		private string aP0_KeyCrip ;
	}

}
