/*
 * Builds a Redis key by putting "UY:" in front of the given name, so "FusoHorario" becomes
 * "UY:FusoHorario", the key pnuc453 reads its time zone from. No validation is done, so a null or
 * empty name still yields "UY:" on its own.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Services;

namespace GeneXus.Programs
{
	public class pred003 : GXProcedure
	{
		public pred003( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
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
			this.AV8ChaveRedis = aP0_ChaveRedis;
			this.AV9ChaveStr = "" ;
			initialize();
			ExecutePrivate();
			aP1_ChaveStr=this.AV9ChaveStr;
		}

		public string executeUdp( string aP0_ChaveRedis )
		{
			execute(aP0_ChaveRedis, out aP1_ChaveStr);
			return AV9ChaveStr ;
		}

		public void executeSubmit( string aP0_ChaveRedis ,
								   out string aP1_ChaveStr )
		{
			this.AV8ChaveRedis = aP0_ChaveRedis;
			this.AV9ChaveStr = "" ;
			SubmitImpl();
			aP1_ChaveStr=this.AV9ChaveStr;
		}

		protected override void ExecutePrivate( )
		{
			// Every key built through this procedure shares this prefix, so changing it moves all
			// of them to new keys and leaves existing cached values unread.
			AV9ChaveStr = "UY:" + AV8ChaveRedis;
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
			AV9ChaveStr = "";
		}

		private string AV8ChaveRedis ;
		private string AV9ChaveStr ;
		private string aP1_ChaveStr ;
	}
}
