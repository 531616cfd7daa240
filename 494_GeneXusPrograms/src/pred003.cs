/*
 * Builds a Redis key by prefixing the given name with "UY:"; pnuc453, for example, turns
 * "FusoHorario" into "UY:FusoHorario". The procedure touches no data store.
 */
namespace GeneXus.Programs {
	using GeneXus.XML;
	using GeneXus.Search;
	using GeneXus.Utils;
	using GeneXus.Data;
	using GeneXus.Data.NTier;

	public class pred003 : GeneXus.Procedure.GXProcedure {
		public pred003( ) {
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// With a passed-in context, IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public pred003( GeneXus.Application.IGxContext context )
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
			// The prefix is added with no trimming of AV8ChaveRedis, so any surrounding spaces
			// stay in the key.
			AV9ChaveStr = "UY:"+AV8ChaveRedis;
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
