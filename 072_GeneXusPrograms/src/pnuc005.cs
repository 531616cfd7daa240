/*
 * Returns a fixed string literal held in the code as the KeyCrip output, without reading any data
 * store. Callers get it through execute's out parameter or executeUdp's return value.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using System.Threading;
namespace GeneXus.Programs
{
	public class pnuc005 : GXProcedure
	{
		public pnuc005( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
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

		/// <summary>
		/// The output starts empty, and executePrivate overwrites it with the literal.
		/// </summary>
		public void execute( out string aP0_KeyCrip )
		{
			this.AV8KeyCrip = "" ;
			initialize();
			executePrivate();
			aP0_KeyCrip=this.AV8KeyCrip;
		}

		public string executeUdp( )
		{
			this.AV8KeyCrip = "" ;
			initialize();
			executePrivate();
			aP0_KeyCrip=this.AV8KeyCrip;
			return AV8KeyCrip ;
		}

		/// <summary>
		/// Queues the work on a separate standalone instance and returns at once.
		/// </summary>
		public void executeSubmit( out string aP0_KeyCrip )
		{
			pnuc005 objpnuc005;
			objpnuc005 = new pnuc005();
			objpnuc005.AV8KeyCrip = "" ;
			objpnuc005.context.SetSubmitInitialConfig(context);
			objpnuc005.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)),objpnuc005);
			aP0_KeyCrip=this.AV8KeyCrip;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc005)stateInfo).executePrivate();
			}
			catch(Exception e)
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.42.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Changing this literal changes the value that every caller of this procedure
			// receives.
			AV8KeyCrip = "<ENCRYPTION_KEY>";
			cleanup();
		}

		/// <summary>
		/// Closes connections only when this is a standalone instance.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV8KeyCrip ;
		private string aP0_KeyCrip ;
	}

}
