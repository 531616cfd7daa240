/*
 * Builds a Redis key name by prefixing the given logical key with UY:, as pnuc453 and pnuc454 do
 * for the time-zone entry.
 */
using GeneXus.Core.genexus.common;
using System;
using System.Threading;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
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
			// The out value starts empty and is set only in executePrivate.
			this.AV9ChaveStr = "" ;
			initialize();
			executePrivate();
			aP1_ChaveStr=this.AV9ChaveStr;
		}

		public string executeUdp( string aP0_ChaveRedis )
		{
			// Wraps execute so the key string can be used as a return value.
			execute(aP0_ChaveRedis, out aP1_ChaveStr);
			return AV9ChaveStr ;
		}

		public void executeSubmit( string aP0_ChaveRedis ,
								   out string aP1_ChaveStr )
		{
			pred003 objpred003;
			objpred003 = new pred003();
			objpred003.AV8ChaveRedis = aP0_ChaveRedis;
			objpred003.AV9ChaveStr = "" ;
			objpred003.context.SetSubmitInitialConfig(context);
			objpred003.initialize();
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture( new WaitCallback(executePrivateCatch) ), objpred003);
			aP1_ChaveStr=this.AV9ChaveStr;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pred003)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// Example: FusoHorario becomes UY:FusoHorario; a null input gives just UY: because C#
			// string concatenation treats null as empty.
			AV9ChaveStr = "UY:" + AV8ChaveRedis ;
			cleanup();
		}

		public override void cleanup( )
		{
			// With a shared context cleanup leaves connections open; only an instance built by the
			// parameterless constructor closes them.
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

		private string AV8ChaveRedis ;
		private string AV9ChaveStr ;
		private string aP1_ChaveStr ;
	}

}
