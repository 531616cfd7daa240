/*
 * Builds a connection settings object from application configuration for a numeric service code.
 * Credentials and region are always filled, plus either a bucket or a queue URL depending on the
 * code. Callers such as interfaces3 and interfacesqs pass their own context, so this procedure
 * leaves connection closing to them. Run with its own context, it closes connections in cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs.amazonaws {
   public class buscadadosconexao : GXProcedure
   {
      public buscadadosconexao( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      public buscadadosconexao( IGxContext context )
      {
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
         // Queues a separate instance, configured from this context, onto the thread pool and
         // returns without waiting for it.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objbuscadadosconexao);
         aP1_SDTDadosConexao=this.AV9SDTDadosConexao;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((buscadadosconexao)(stateInfo)).executePrivate();
         }
         catch ( Exception e )
         {
            // Writes the failure to the event log, then rethrows so the thread-pool callback still
            // fails.
            GXUtil.SaveToEventLog("Upgrades for Versão 1.57.0.0 -", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         // Builds a fresh object, replacing the one execute created. execute then returns this
         // replacement through its out parameter.
         AV9SDTDadosConexao = new SdtSDTDadosConexao(context) ;
         AV9SDTDadosConexao.gxTpr_Accesskey = GxConfigs.getconfigs("AmazonAPIAccessKey");
         AV9SDTDadosConexao.gxTpr_Secretkey = GxConfigs.getconfigs("AmazonAPISecretKey");
         AV9SDTDadosConexao.gxTpr_Regiao = GxConfigs.getconfigs("AmazonServiceRegion");
         // Code 2 sets the bucket from AmazonMainBucketEntrada, 1 sets the queue URL from
         // AmazonFilaEntrada, and 3 sets it from AmazonFilaBlackList. Any other value, for example
         // 0, leaves bucket and URL unset and returns only keys and region.
         if ( AV8AmazonService == 2 )
         {
            AV9SDTDadosConexao.gxTpr_S3.gxTpr_Bucketprimario = GxConfigs.getconfigs("AmazonMainBucketEntrada");
         }
         else if ( AV8AmazonService == 1 )
         {
            AV9SDTDadosConexao.gxTpr_Sqs.gxTpr_Urlfila = GxConfigs.getconfigs("AmazonFilaEntrada");
         }
         else if ( AV8AmazonService == 3 )
         {
            AV9SDTDadosConexao.gxTpr_Sqs.gxTpr_Urlfila = GxConfigs.getconfigs("AmazonFilaBlackList");
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that created its own context closes connections.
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
         GxConfigs = new SdtGxConfigs(context);
         context.Gx_err = 0;
      }

      private short AV8AmazonService ;
      private SdtGxConfigs GxConfigs ;
      private SdtSDTDadosConexao aP1_SDTDadosConexao ;
      private SdtSDTDadosConexao AV9SDTDadosConexao ;
   }

}
