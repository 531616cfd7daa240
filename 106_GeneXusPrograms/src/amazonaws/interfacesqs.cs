/*
 * Deletes one message from a queue service using connection parameters looked up at run time.
 * gxep_deletemessagequeue copies its inputs and creates working objects in initialize. S111 then
 * loads the connection data for the MigrateAWS selector and sets it on the queue-service object.
 * S121 performs the delete with the receipt handle. Any exception in either step is turned into a
 * false result plus the exception text.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
namespace GeneXus.Programs.amazonaws {
   public class interfacesqs : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and marks itself main, so cleanup also closes the
      /// database connections.
      /// </summary>
      public interfacesqs( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Called from another procedure: shares that caller's context and leaves its connections
      /// open in cleanup.
      /// </summary>
      public interfacesqs( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( )
      {
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( )
      {
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         cleanup();
      }

      public void gxep_deletemessagequeue( short aP0_MigrateAWS ,
                                           string aP1_ReceiptHandle ,
                                           out bool aP2_isSucesso ,
                                           out string aP3_ExceptionDesc )
      {
         this.AV10MigrateAWS = aP0_MigrateAWS;
         this.AV12ReceiptHandle = aP1_ReceiptHandle;
         this.AV8isSucesso = false ;
         this.AV9ExceptionDesc = "" ;
         // Must run after the inputs are copied and before S111, because it creates the
         // connection-data and queue-service objects that the subroutines fill and call.
         initialize();
         try
         {
            /* Execute user subroutine: 'BUSCAPARAMETROS' */
            S111 ();
            /* Execute user subroutine: 'DELETAQUEUE' */
            S121 ();
         }
         catch ( Exception e )
         {
            // Exceptions from loading parameters or from the delete both land here, so the caller
            // gets false and the full exception text instead of a throw.
            this.AV8isSucesso = false ;
            AV9ExceptionDesc = e.ToString() ;
         }
         ExecutePrivate();
         aP2_isSucesso=this.AV8isSucesso;
         aP3_ExceptionDesc=this.AV9ExceptionDesc;
         cleanup();
      }

      /// <summary>
      /// S121 depends on these four values being set first.
      /// </summary>
      protected void S111( )
      {
         /* 'BUSCAPARAMETROS' Routine */
         new buscadadosconexao(context ).execute(  AV10MigrateAWS, out  AV13SDTDadosConexao) ;
         AV15SimpleQueueService.gxTpr_Accesskey = AV13SDTDadosConexao.gxTpr_Accesskey;
         AV15SimpleQueueService.gxTpr_Secretkey = AV13SDTDadosConexao.gxTpr_Secretkey;
         AV15SimpleQueueService.gxTpr_Region = AV13SDTDadosConexao.gxTpr_Regiao;
         AV15SimpleQueueService.gxTpr_Queueurl = AV13SDTDadosConexao.gxTpr_Sqs.gxTpr_Urlfila;
      }

      /// <summary>
      /// The boolean returned by the delete call is the success flag reported to the caller.
      /// </summary>
      protected void S121( )
      {
         /* 'DELETAQUEUE' Routine */
         AV8isSucesso = AV15SimpleQueueService.deletemessage( AV12ReceiptHandle) ;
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
         AV9ExceptionDesc = "";
         AV13SDTDadosConexao = new SdtSDTDadosConexao(context);
         AV15SimpleQueueService = new SdtSimpleQueueService(context);
      }

      private short AV10MigrateAWS ;
      private bool AV8isSucesso ;
      private string AV12ReceiptHandle ;
      private string AV9ExceptionDesc ;
      private SdtSDTDadosConexao AV13SDTDadosConexao ;
      private SdtSimpleQueueService AV15SimpleQueueService ;
   }

}
