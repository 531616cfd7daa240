/*
 * Builds a connection-data object from application configuration values for an Amazon service
 * chosen by a numeric code. Access key, secret key and region are always filled in. The code then
 * picks at most one extra entry: code 2 fills an S3 primary bucket, while codes 1 and 3 fill an
 * SQS queue URL from two different configuration keys. execute stores the code, runs initialize to
 * create the configuration reader, then ExecutePrivate fills the result and calls cleanup.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.amazonaws
{
	public class buscadadosconexao : GXProcedure
	{
		public buscadadosconexao( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public buscadadosconexao( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( short aP0_AmazonService ,
							 out SdtSDTDadosConexao aP1_SDTDadosConexao )
		{
			this.AV8AmazonService = aP0_AmazonService;
			this.AV9SDTDadosConexao = new SdtSDTDadosConexao(context) ;
			initialize();
			ExecutePrivate();
			aP1_SDTDadosConexao=this.AV9SDTDadosConexao;
		}

		public SdtSDTDadosConexao executeUdp( short aP0_AmazonService )
		{
			// The field aP1_SDTDadosConexao only receives the out value; the result is returned
			// from AV9SDTDadosConexao, which execute has already set.
			execute(aP0_AmazonService, out aP1_SDTDadosConexao );
			return AV9SDTDadosConexao ;
		}

		public void executeSubmit( short aP0_AmazonService ,
								   out SdtSDTDadosConexao aP1_SDTDadosConexao )
		{
			this.AV8AmazonService = aP0_AmazonService;
			this.AV9SDTDadosConexao = new SdtSDTDadosConexao(context) ;
			SubmitImpl();
			aP1_SDTDadosConexao=this.AV9SDTDadosConexao;
		}

		protected override void ExecutePrivate()
		{
			// A new object replaces the one created in execute and initialize, so each call starts
			// from an empty result.
			AV9SDTDadosConexao = new SdtSDTDadosConexao(context);
			AV9SDTDadosConexao.gxTpr_Accesskey = GxConfigs.getconfigs( "AmazonAPIAccessKey");
			AV9SDTDadosConexao.gxTpr_Secretkey = GxConfigs.getconfigs( "AmazonAPISecretKey");
			AV9SDTDadosConexao.gxTpr_Regiao = GxConfigs.getconfigs( "AmazonServiceRegion");
			// Any code other than 1, 2 or 3 leaves the S3 and SQS parts unset and returns only
			// credentials and region.
			if ( AV8AmazonService == 2 )
			{
				AV9SDTDadosConexao.gxTpr_S3.gxTpr_Bucketprimario = GxConfigs.getconfigs( "AmazonMainBucketEntrada");
			}
			else if ( AV8AmazonService == 1 )
			{
				AV9SDTDadosConexao.gxTpr_Sqs.gxTpr_Urlfila = GxConfigs.getconfigs( "AmazonFilaEntrada");
			}
			else if ( AV8AmazonService == 3 )
			{
				AV9SDTDadosConexao.gxTpr_Sqs.gxTpr_Urlfila = GxConfigs.getconfigs( "AmazonFilaBlackList");
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Connections are closed only when this instance created its own context through the
			// parameterless constructor.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV9SDTDadosConexao = new SdtSDTDadosConexao(context);
			GxConfigs = new SdtGxConfigs( context) ;
		}

		private short AV8AmazonService ;
		private SdtSDTDadosConexao AV9SDTDadosConexao ;
		private SdtSDTDadosConexao aP1_SDTDadosConexao ;
		private SdtGxConfigs GxConfigs ;
	}

}
