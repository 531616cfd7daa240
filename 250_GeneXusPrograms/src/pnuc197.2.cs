/*
 * Exposes two entry points that hand the work to other procedures sharing the same context.
 * gxep_get returns the date-time filled in by pnuc453, and gxep_remove runs pnuc454. Both call
 * initialize, then the delegate, then executePrivate, which only runs cleanup. The plain execute
 * and executeSubmit paths do nothing besides that cleanup.
 */
using System;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using GeneXus.Data.NTier;
using System.Data.SqlClient;
using System.IO.Compression;
using System.Threading;
using System.Web;
using System.Web.Security;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Resources;
namespace GeneXus.Programs {
	public class pnuc197 : GXProcedure
	{
		public pnuc197( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc197( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		public void executeSubmit( )
		{
			pnuc197 objpnuc197;
			objpnuc197 = new pnuc197();
			objpnuc197.context.SetSubmitInitialConfig(context);
			objpnuc197.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc197);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc197)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			cleanup();
		}

		public void gxep_get( out DateTime aP0_Now )
		{
			this.AV16Now = DateTime.MinValue ;
			initialize();
			initialized = 1;
			// The temporary carries the value into and out of the delegate's out parameter before
			// it is copied to the result field.
			GXt_dtime1 = AV16Now;
			new pnuc453(context ).execute( out  GXt_dtime1) ;
			AV16Now = GXt_dtime1;
			executePrivate();
			aP0_Now=this.AV16Now;
			cleanup();
		}

		public void gxep_remove( )
		{
			initialize();
			initialized = 1;
			new pnuc454(context ).execute() ;
			executePrivate();
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context. When built
			// with a caller's context, the caller keeps them open.
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets both date fields to DateTime.MinValue so each run starts from the same values.
		/// </summary>
		public override void initialize( )
		{
			AV16Now = (DateTime)(DateTime.MinValue) ;
			GXt_dtime1 = (DateTime)(DateTime.MinValue) ;
			context.Gx_err = 0;
		}

		public void release( )
		{
		}
		private DateTime AV16Now ;
		private short initialized ;
		private DateTime GXt_dtime1 ;
	}

}
