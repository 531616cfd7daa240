/*
 * Builds the AWS connection settings that the queue and storage wrappers need, reading every value
 * from named configuration entries. The access key, secret key and region are always filled in. A
 * numeric service code then picks at most one extra value: an S3 bucket name or an SQS queue URL.
 * Callers that share a context call execute, which runs initialize, then executePrivate, and
 * passes the filled object back through the out parameter. executeSubmit runs executePrivate on a
 * thread-pool thread against a separate instance.
 */
using System;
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
			// The parameterless constructor owns a new context and marks itself as main, so
			// cleanup will close that context's connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public buscadadosconexao( IGxContext context )
		{
			// A borrowed context is not marked as main, so cleanup leaves the caller's connections
			// open.
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( short aP0_AmazonService ,
                             out SdtSDTDadosConexao aP1_SDTDadosConexao )
		{
			this.AV8AmazonService = aP0_AmazonService;
			this.AV9SDTDadosConexao = new SdtSDTDadosConexao(context) ;
			initialize();
			executePrivate();
			aP1_SDTDadosConexao=this.AV9SDTDadosConexao;
		}

		public SdtSDTDadosConexao executeUdp( short aP0_AmazonService )
		{
			// The out target is an otherwise idle field. The value returned is the object that
			// execute left in AV9SDTDadosConexao.
			execute(aP0_AmazonService, out aP1_SDTDadosConexao);
			return AV9SDTDadosConexao ;
		}

		public void executeSubmit( short aP0_AmazonService ,
		                           out SdtSDTDadosConexao aP1_SDTDadosConexao )
		{
			buscadadosconexao objbuscadadosconexao;
			objbuscadadosconexao = new buscadadosconexao();
			objbuscadadosconexao.AV8AmazonService = aP0_AmazonService;
			objbuscadadosconexao.AV9SDTDadosConexao = new SdtSDTDadosConexao(context) ;
			objbuscadadosconexao.context.SetSubmitInitialConfig(context);
			objbuscadadosconexao.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objbuscadadosconexao);
			aP1_SDTDadosConexao=this.AV9SDTDadosConexao;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((buscadadosconexao)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.86.0.0 -", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// A new object replaces the one created in execute, so the result holds only what is
			// set below. GxConfigs must already exist here, which is why initialize has to run
			// first.
			AV9SDTDadosConexao = new SdtSDTDadosConexao(context) ;
			AV9SDTDadosConexao.gxTpr_Accesskey = GxConfigs.getconfigs("AmazonAPIAccessKey") ;
			AV9SDTDadosConexao.gxTpr_Secretkey = GxConfigs.getconfigs("AmazonAPISecretKey") ;
			AV9SDTDadosConexao.gxTpr_Regiao = GxConfigs.getconfigs("AmazonServiceRegion") ;
			// Code 2 sets the S3 bucket, code 1 sets the queue URL from AmazonFilaEntrada, and
			// code 3 sets it from AmazonFilaBlackList. Any other code leaves both the S3 and SQS
			// parts at their defaults, with only the keys and region filled.
			if ( AV8AmazonService == 2 )
			{
				AV9SDTDadosConexao.gxTpr_S3.gxTpr_Bucketprimario = GxConfigs.getconfigs("AmazonMainBucketEntrada") ;
			}
			else if ( AV8AmazonService == 1 )
			{
				AV9SDTDadosConexao.gxTpr_Sqs.gxTpr_Urlfila = GxConfigs.getconfigs("AmazonFilaEntrada") ;
			}
			else if ( AV8AmazonService == 3 )
			{
				AV9SDTDadosConexao.gxTpr_Sqs.gxTpr_Urlfila = GxConfigs.getconfigs("AmazonFilaBlackList") ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Creates the configuration reader that executePrivate depends on.
			AV9SDTDadosConexao = new SdtSDTDadosConexao(context) ;
			GxConfigs = new SdtGxConfigs(context) ;
			context.Gx_err = 0;
		}

		private short AV8AmazonService ;
		private SdtGxConfigs GxConfigs ;
		private SdtSDTDadosConexao aP1_SDTDadosConexao ;
		private SdtSDTDadosConexao AV9SDTDadosConexao ;
	}

}
