/*
 * Builds a key string by putting "UY:" in front of the given key, without any data access; execute
 * returns it through an out parameter and executeUdp as its return value.
 */
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Threading;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public class pred003 : GXProcedure
	{
		public pred003( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pred003( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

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
		/// Computes the key on a thread pool thread and returns immediately; aP1_ChaveStr receives
		/// this instance's AV9ChaveStr field rather than the queued result.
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
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objpred003);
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
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Example: "abc" gives "UY:abc"; a null key gives "UY:" because C# string
			// concatenation treats null as empty.
			AV9ChaveStr = "UY:" + AV8ChaveRedis;
			this.cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private string AV8ChaveRedis ;
		private string AV9ChaveStr ;
		private string aP1_ChaveStr ;
	}

}
