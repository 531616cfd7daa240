/*
 * Returns the timestamp that pnuc197.gxep_get produces, run on this procedure's context. execute
 * resets the value, executePrivate calls gxep_get and copies its out value, and the result goes
 * back through the out parameter or, through executeUdp, as the return value.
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
	public class pnuc140 : GXProcedure
	{
		public pnuc140( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public pnuc140( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
			IsMain = true;
		}

		public void release( )
		{
		}

		/// <summary>
		/// AV8Now is reset here, again in initialize and again in executePrivate, so a value from
		/// an earlier run on the same instance never reaches the result.
		/// </summary>
		public void execute( out DateTime aP0_Now )
		{
			this.AV8Now = DateTime.MinValue ;
			initialize();
			executePrivate();
			aP0_Now=this.AV8Now;
		}

		public DateTime executeUdp( )
		{
			execute(out aP0_Now);
			return AV8Now ;
		}

		/// <summary>
		/// Queues the call for a fresh instance on a pool thread and returns without waiting for
		/// it.
		/// </summary>
		public void executeSubmit( out DateTime aP0_Now )
		{
			pnuc140 objpnuc140;
			objpnuc140 = new pnuc140();
			objpnuc140.AV8Now = DateTime.MinValue ;
			objpnuc140.context.SetSubmitInitialConfig(context);
			objpnuc140.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc140);
			aP0_Now=this.AV8Now;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc140)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.79.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV8Now = DateTime.MinValue ;
			GXt_dtime1 = AV8Now;
			// Sharing the context keeps pnuc197 from closing this procedure's connections; the
			// value passes through GXt_dtime1 before reaching AV8Now.
			new GeneXus.Programs.pnuc197(context ).gxep_get( out  GXt_dtime1) ;
			AV8Now = GXt_dtime1;
			cleanup();
		}

		/// <summary>
		/// Closes connections only when this instance created its own context.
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
			AV8Now = DateTime.MinValue;
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			context.Gx_err = 0;
		}

		private DateTime AV8Now ;
		private DateTime GXt_dtime1 ;
		/// <summary>
		/// This field is only the target for the out argument that executeUdp discards.
		/// </summary>
		private DateTime aP0_Now ;
	}

}
