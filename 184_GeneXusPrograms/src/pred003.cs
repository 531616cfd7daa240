/*
 * Builds a prefixed key string by putting "UY:" in front of the given key; for example,
 * "FusoHorario" becomes "UY:FusoHorario", the key that pnuc454 deletes.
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
	public class pred003 : GXProcedure
	{
		public pred003( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public pred003( )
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
		/// Stores the key, resets the result and runs executePrivate, where the concatenation is
		/// the whole computation.
		/// </summary>
		public void execute( string aP0_ChaveRedis ,
		                     out string aP1_ChaveStr )
		{
			this.AV8ChaveRedis = aP0_ChaveRedis;
			this.AV9ChaveStr = "" ;
			initialize();
			executePrivate();
			aP1_ChaveStr=this.AV9ChaveStr;
		}

		public string executeUdp( string aP0_ChaveRedis )
		{
			execute(aP0_ChaveRedis, out aP1_ChaveStr);
			return AV9ChaveStr ;
		}

		/// <summary>
		/// Queues the work for a fresh instance on a pool thread and returns without waiting for
		/// it.
		/// </summary>
		public void executeSubmit( string aP0_ChaveRedis ,
		                           out string aP1_ChaveStr )
		{
			pred003 objpred003;
			objpred003 = new pred003();
			objpred003.AV8ChaveRedis = aP0_ChaveRedis;
			objpred003.AV9ChaveStr = "" ;
			objpred003.context.SetSubmitInitialConfig(context);
			objpred003.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpred003);
			aP1_ChaveStr=this.AV9ChaveStr;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pred003)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.79.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// An empty or null key gives just "UY:", because C# concatenation treats null as
			// empty; no trimming is done, so any spaces in the key stay in the result.
			AV9ChaveStr = "UY:"+AV8ChaveRedis;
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
			AV9ChaveStr = "" ;
			context.Gx_err = 0;
		}

		private string AV8ChaveRedis ;
		private string AV9ChaveStr ;
		/// <summary>
		/// This field is only the target for the out argument that executeUdp discards.
		/// </summary>
		private string aP1_ChaveStr ;
	}

}
