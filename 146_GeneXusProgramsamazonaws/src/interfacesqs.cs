/*
 * Deletes a message from a configured queue. gxep_deletemessagequeue passes its service code to
 * buscadadosconexao and configures a new SdtSimpleQueueService with the returned keys, region and
 * queue URL. It then deletes by receipt handle. Failures on the delete path come back as a success
 * flag plus exception text, and the plain execute does nothing beyond cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs.amazonaws {
   public class interfacesqs : GXProcedure
   {
      public interfacesqs( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      public interfacesqs( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      public void executeSubmit( )
      {
         interfacesqs objinterfacesqs;
         objinterfacesqs = new interfacesqs();
         objinterfacesqs.context.SetSubmitInitialConfig(context);
         objinterfacesqs.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objinterfacesqs);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((interfacesqs)(stateInfo)).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.57.0.0 -", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         cleanup();
      }

      /// <summary>
      /// The code chooses the queue: 1 and 3 give a queue URL, while 2 fills only the bucket and
      /// leaves the queue URL as a new settings object holds it.
      /// </summary>
      public void gxep_deletemessagequeue( short aP0_MigrateAWS ,
                                           string aP1_ReceiptHandle ,
                                           out bool aP2_isSucesso ,
                                           out string aP3_ExceptionDesc )
      {
         this.AV10MigrateAWS = aP0_MigrateAWS;
         this.AV12ReceiptHandle = aP1_ReceiptHandle;
         this.AV8isSucesso = false ;
         this.AV9ExceptionDesc = "" ;
         // Creates fresh settings and a fresh queue wrapper per call, so each delete is configured
         // from scratch.
         initialize();
         initialized = 1;
         try
         {
            // Sharing this context keeps the helper from closing this procedure's connections.
            new buscadadosconexao(context ).execute( AV10MigrateAWS, out  AV13SDTDadosConexao) ;
            AV15SimpleQueueService.gxTpr_Accesskey = AV13SDTDadosConexao.gxTpr_Accesskey;
            AV15SimpleQueueService.gxTpr_Secretkey = AV13SDTDadosConexao.gxTpr_Secretkey;
            AV15SimpleQueueService.gxTpr_Region = AV13SDTDadosConexao.gxTpr_Regiao;
            AV15SimpleQueueService.gxTpr_Queueurl = AV13SDTDadosConexao.gxTpr_Sqs.gxTpr_Urlfila;
            // The flag is the client's own answer, so false can mean a rejected delete that
            // carries no exception text.
            AV8isSucesso = AV15SimpleQueueService.deletemessage(AV12ReceiptHandle);
         }
         catch ( Exception e)
         {
            // On any exception the flag is false and the description holds the exception text.
            AV8isSucesso = false;
            AV9ExceptionDesc = ((Exception)e).ToString();
         }
         executePrivate();
         aP2_isSucesso=this.AV8isSucesso;
         aP3_ExceptionDesc=this.AV9ExceptionDesc;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only the instance that created its own context closes connections.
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
         AV13SDTDadosConexao = new SdtSDTDadosConexao(context);
         AV15SimpleQueueService = new SdtSimpleQueueService(context);
         AV9ExceptionDesc = "";
         context.Gx_err = 0;
      }

      private short AV10MigrateAWS ;
      private short initialized ;
      private bool AV8isSucesso ;
      private string AV12ReceiptHandle ;
      private string AV9ExceptionDesc ;
      private SdtSDTDadosConexao AV13SDTDadosConexao ;
      private SdtSimpleQueueService AV15SimpleQueueService ;
   }

}
