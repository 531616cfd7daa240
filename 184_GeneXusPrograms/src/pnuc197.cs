/*
 * Groups two entry points that each run one procedure on this context. gxep_get returns the
 * timestamp produced by pnuc453, and gxep_remove runs pnuc454, which deletes the Redis string
 * stored under the key that pred003 builds from "FusoHorario". Each entry point calls initialize,
 * runs its procedure, runs executePrivate (whose only work is cleanup) and calls cleanup again.
 * The plain execute and executeSubmit paths do nothing but cleanup.
 */
using GeneXus.Utils;
using GeneXus.Http.Client;
using System;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Programs;
using GeneXus.Search;
using System.Security;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Mail;
using GeneXus.Messaging.Common;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Printer;
using System.Collections.Concurrent;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Processes;
using GeneXus.Resources;
using GeneXus.Api;
using GeneXus.Data.NTier.ADO;
using GeneXus.Storage;
namespace GeneXus.Programs
{
	public class pnuc197 : GXProcedure
	{
		public pnuc197( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public pnuc197( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
			IsMain = true;
		}

		public void release( )
		{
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
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc197);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc197)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.79.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			cleanup();
		}

		/// <summary>
		/// AV16Now starts at DateTime.MinValue and is replaced by pnuc453's out value through
		/// GXt_dtime1; sharing the context keeps pnuc453 from closing this context's connections.
		/// </summary>
		public void gxep_get( out DateTime aP0_Now )
		{
			this.AV16Now = DateTime.MinValue ;
			initialize();
			initialized = 1;
			GXt_dtime1 = AV16Now;
			new GeneXus.Programs.pnuc453(context ).execute( out  GXt_dtime1) ;
			AV16Now = GXt_dtime1;
			executePrivate();
			aP0_Now=this.AV16Now;
			cleanup();
		}

		/// <summary>
		/// Has no outputs; nothing here catches errors, so a failure in pnuc454 reaches the caller.
		/// </summary>
		public void gxep_remove( )
		{
			initialize();
			initialized = 1;
			new GeneXus.Programs.pnuc454(context ).execute();
			executePrivate();
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			base.ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV16Now = DateTime.MinValue;
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			context.Gx_err = 0;
		}

		private short initialized ;
		private DateTime AV16Now ;
		private DateTime GXt_dtime1 ;
	}

}
