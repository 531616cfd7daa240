/*
 * Returns a fixed string literal through its single out parameter without touching the database.
 * It keeps the same lifecycle as the other procedures: initialize resets the error code,
 * executePrivate assigns the value, and cleanup runs last. Cleanup closes connections only when
 * this instance built its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class pnuc005 : GXProcedure
	{
		public pnuc005( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc005( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// This overload ignores the handle and the model context and shares the given context.
		/// </summary>
		public pnuc005( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context ) { }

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
			execute(out aP0_KeyCrip);
			return AV8KeyCrip ;
		}

		public void executeSubmit( out string aP0_KeyCrip )
		{
			pnuc005 objpnuc005;
			objpnuc005 = new pnuc005();
			objpnuc005.AV8KeyCrip = "" ;
			objpnuc005.context.SetSubmitInitialConfig(context);
			objpnuc005.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc005);
			aP0_KeyCrip=this.AV8KeyCrip;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc005)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The text is a literal in the code, so changing it means rebuilding the program
			// rather than changing data.
			AV8KeyCrip = "YOUR_ENCRYPTION_KEY";
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only a procedure that built its own context closes the connections.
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
