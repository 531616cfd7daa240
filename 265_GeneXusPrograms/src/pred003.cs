/*
 * Turns a key name into a Redis key string by adding the fixed prefix "UY:". Callers such as
 * pnuc454 use the result as the actual cache key.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using java = System.Math;
namespace GeneXus.Programs {
	public class pred003 : GXProcedure
	{
		public pred003( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

		public pred003( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_ChaveRedis ,
                           out string aP1_ChaveStr )
		{
			AV8ChaveRedis = aP0_ChaveRedis;
			AV9ChaveStr = "" ;
			initialize();
			ExecutePrivate();
			aP1_ChaveStr=AV9ChaveStr;
		}

		public string executeUdp( string aP0_ChaveRedis )
		{
			execute(aP0_ChaveRedis, out aP1_ChaveStr);
			return AV9ChaveStr ;
		}

		public void executeSubmit( string aP0_ChaveRedis ,
                                  out string aP1_ChaveStr )
		{
			AV8ChaveRedis = aP0_ChaveRedis;
			AV9ChaveStr = "" ;
			SubmitImpl();
			aP1_ChaveStr=AV9ChaveStr;
		}

		/// <summary>
		/// Example: the input "FusoHorario" gives "UY:FusoHorario". A blank input still gets the
		/// prefix.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			AV9ChaveStr = "UY:" + AV8ChaveRedis ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV9ChaveStr = "" ;
		}

		private string AV8ChaveRedis ;
		private string AV9ChaveStr ;
		private string aP1_ChaveStr ;
	}

}
