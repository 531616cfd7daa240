/*
 * Runs as a long-lived worker that takes messages from a cloud message queue and hands each one to
 * mail processing. After pnuc308 approves the run, S111 loads the queue credentials, region and
 * queue URL, and S121 parses a JSON parameter set into a byte limit, an attachment extension
 * whitelist and queue and buffer settings. These values configure AV10SimpleQueueService, which
 * starts a background message buffer; the main loop then keeps taking batches from that buffer.
 * For each message, pmail001 extracts an object key from the body and pmail002 processes it
 * together with the receipt handle, the whitelist and the byte limit. Failures are logged through
 * S131 with code 999.
 */
using System;
using System.Net;
using GeneXus.Application;
using GeneXus.Web.Security;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus;
using System.Timers;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Base;
using GeneXus.Security.Groups;
using GeneXus.Security.Users;
using GeneXus.Metadata;
using GeneXus.Programs.amazonaws;
using GeneXus.Programs.extensoes;
using System.Net.Mail;
namespace GeneXus.Programs
{
   public class zalleno : GXProcedure
   {
      /// <summary>
      /// Command-line entry point; the process exit code comes from GX.GXRuntime.ExitCode after
      /// execute.
      /// </summary>
      public static int Main( string[] args )
      {
         return new zalleno().MainImpl(args) ;
      }
      public int executeCmdLine( string[] args )
      {
         return ExecuteCmdLine(args) ;
      }

      protected override int ExecuteCmdLine( string[] args )
      {
         execute();
         return GX.GXRuntime.ExitCode ;
      }

      public zalleno( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public zalleno( IGxContext context )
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
         // When pnuc308 returns false the procedure cleans up and ends without touching the queue.
         if ( ! ( new pnuc308( context).executeUdp( )) )
         {
            cleanup();
            return  ;
         }
         try
         {
            /* Execute user subroutine: 'BUSCADADOSCONEXAO' */
            S111 ();
            if (returnInSub) {cleanup(); return;}
            /* Execute user subroutine: 'BUSCAPARAMETROS' */
            S121 ();
            if (returnInSub) {cleanup(); return;}
            AV10SimpleQueueService.gxTpr_Accesskey = AV9SDTDadosConexao.gxTpr_Accesskey;
            AV10SimpleQueueService.gxTpr_Secretkey = AV9SDTDadosConexao.gxTpr_Secretkey;
            AV10SimpleQueueService.gxTpr_Region = AV9SDTDadosConexao.gxTpr_Regiao;
            AV10SimpleQueueService.gxTpr_Queueurl = AV9SDTDadosConexao.gxTpr_Sqs.gxTpr_Urlfila;
            // Queue settings come from the JSON parameters loaded in S121, while credentials and
            // URL come from the connection data loaded in S111.
            AV10SimpleQueueService.gxTpr_Maxnumberofmessages = AV27MaxNumberOfMessages;
            AV10SimpleQueueService.gxTpr_Visibilitytimeout = AV28VisibilityTimeout;
            // AV29Limit sizes the background buffer; messages are then read from that buffer, not
            // straight from the queue.
            AV10SimpleQueueService.startmessagebufferingservice( AV29Limit);
            // Nothing in this method leaves the loop except a return or an exception; when the
            // buffer is empty it polls again right away with no wait here.
            while ( true )
            {
               // Asks for up to AV30Amount buffered messages, so the batch size is set by the
               // buffer parameters.
               AV12QueueObjects = AV10SimpleQueueService.getbuffermessages(AV30Amount);
               AV13CountObjects = (short)(AV12QueueObjects.Count);
               if ( AV13CountObjects > 0 )
               {
                  AV36GXV1 = 1;
                  // Collection items are 1-based, so the index runs from 1 to Count inclusive.
                  while ( AV36GXV1 <= AV12QueueObjects.Count )
                  {
                     AV11QueueObject = ((GeneXus.Programs.amazonaws.SdtQueueObject)AV12QueueObjects.Item(AV36GXV1));
                     try
                     {
                        // Habilita TLS 1.2 que é usado no envio de E-mail
                        System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls
                                                                        | System.Net.SecurityProtocolType.Tls11
                                                                        | System.Net.SecurityProtocolType.Tls12;
                        // SecurityProtocol is a process-wide static setting, so it also applies to
                        // every other connection the process opens.
                        new pmail001(context ).gxep_getobjectkey( StringUtil.Trim( AV11QueueObject.gxTpr_Body), out  AV16ObjectKey, out  AV17isSucesso) ;
                        AV14ReceiptHandle = StringUtil.Trim( AV11QueueObject.gxTpr_Receipthandle);
                        // The receipt handle is passed on with the key so the message can be
                        // referred to after processing.
                        new pmail002(context ).execute(  AV16ObjectKey,  AV14ReceiptHandle,  AV23ExtensionWhiteList,  AV22BytesLimit, out  AV17isSucesso) ;
                     }
                     catch ( Exception e )
                     {
                        AV8LogErrDescricao = e.ToString();
                        AV25LogErrCodigo = 999;
						// Example: for key "abc" the log text becomes "Falla de persistencia del
						// correo eletrónico: [abc] " followed by the exception text. The key is
						// whatever AV16ObjectKey held when the exception was raised.
						AV8LogErrDescricao = "Falla de persistencia del correo eletrónico: ["+AV16ObjectKey+"] "+AV8LogErrDescricao;
                        /* Execute user subroutine: 'SALVAOERRO' */
                        S131 ();
                        if (returnInSub) {cleanup(); return;}
                     }
                     // Advancing after the catch means one failing message is logged and the batch
                     // carries on with the next one.
                     AV36GXV1 = (int)(AV36GXV1+1);
                  }
               }
            }
         }
         catch ( Exception e )
         {
            // Reached for failures outside the per-message try, such as loading the settings or
            // reading the buffer; after logging, the procedure ends.
            AV8LogErrDescricao = e.ToString();
            AV25LogErrCodigo = 999;
            AV8LogErrDescricao = "Falla de persistencia: "+AV8LogErrDescricao;
            /* Execute user subroutine: 'SALVAOERRO' */
            S131 ();
            if (returnInSub) {cleanup(); return;}
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'BUSCADADOSCONEXAO' Routine */
         returnInSub = false;
         // The number 1 is passed as the connection data identifier; the result fills the
         // credentials and queue URL.
         new GeneXus.Programs.amazonaws.buscadadosconexao(context ).execute(  1, out  AV9SDTDadosConexao) ;
      }

      protected void S121( )
      {
         /* 'BUSCAPARAMETROS' Routine */
         returnInSub = false;
         new GeneXus.Programs.extensoes.interfacebd(context ).gxep_buscaparametros(  1, out  AV21DadosJson) ;
         // Every setting below is read from the parsed JSON.
         AV26ParametrosDorraViaMail.FromJSonString(AV21DadosJson, null);
         AV22BytesLimit = (int)(AV26ParametrosDorraViaMail.gxTpr_Email.gxTpr_Limit);
         // Cleared before refilling, so running this routine again does not leave stale or
         // duplicate extensions.
         AV23ExtensionWhiteList.Clear();
         AV38GXV2 = 1;
         while ( AV38GXV2 <= AV26ParametrosDorraViaMail.gxTpr_Email.gxTpr_Extensionwhitelist.Count )
         {
            AV24ext = (string)(AV26ParametrosDorraViaMail.gxTpr_Email.gxTpr_Extensionwhitelist.Item(AV38GXV2));
            // Entries are trimmed so surrounding spaces in the parameters do not stop an extension
            // from matching.
            AV23ExtensionWhiteList.Add(StringUtil.Trim( AV24ext), 0);
            AV38GXV2 = (int)(AV38GXV2+1);
         }
         AV27MaxNumberOfMessages = (int)(AV26ParametrosDorraViaMail.gxTpr_Queue.gxTpr_Sqs.gxTpr_Maxnumberofmessages);
         AV28VisibilityTimeout = (int)(AV26ParametrosDorraViaMail.gxTpr_Queue.gxTpr_Sqs.gxTpr_Visibilitytimeout);
         AV29Limit = (int)(AV26ParametrosDorraViaMail.gxTpr_Queue.gxTpr_Buffermessages.gxTpr_Limit);
         AV30Amount = (int)(AV26ParametrosDorraViaMail.gxTpr_Queue.gxTpr_Buffermessages.gxTpr_Amount);
      }

      protected void S131( )
      {
         /* 'SALVAOERRO' Routine */
         returnInSub = false;
         // Logs the current code and description together with the program name from AV34Pgmname.
         new plog005(context ).execute(  0, "",  49,  AV25LogErrCodigo,  AV8LogErrDescricao,  AV34Pgmname,  1) ;
      }

      public override void cleanup( )
      {
         // No commit happens here; only cursors and, when standalone, connections are closed.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV10SimpleQueueService = new GeneXus.Programs.amazonaws.SdtSimpleQueueService(context);
         AV9SDTDadosConexao = new GeneXus.Programs.amazonaws.SdtSDTDadosConexao(context);
         AV12QueueObjects = new GXExternalCollection<GeneXus.Programs.amazonaws.SdtQueueObject>( context, "GeneXus.Programs.amazonaws.SdtQueueObject", "GeneXus.Programs");
         AV11QueueObject = new GeneXus.Programs.amazonaws.SdtQueueObject(context);
         AV16ObjectKey = "";
         AV14ReceiptHandle = "";
         AV23ExtensionWhiteList = new GxSimpleCollection<string>();
         AV8LogErrDescricao = "";
         AV21DadosJson = "";
         AV26ParametrosDorraViaMail = new GeneXus.Programs.extensoes.SdtSDTParametrosDorraViaMail(context);
         AV24ext = "";
         AV34Pgmname = "";
         /* GeneXus formulas. */
         AV34Pgmname = "ZalleNo";
         AV34Pgmname = "ZalleNo";
      }

      private short AV13CountObjects ;
      private short AV25LogErrCodigo ;
      private int AV27MaxNumberOfMessages ;
      private int AV28VisibilityTimeout ;
      private int AV29Limit ;
      private int AV30Amount ;
      private int AV22BytesLimit ;
      /// <summary>
      /// 1-based index over the current batch of queue messages.
      /// </summary>
      private int AV36GXV1 ;
      /// <summary>
      /// 1-based index over the whitelist entries in the parameters.
      /// </summary>
      private int AV38GXV2 ;
      private string AV34Pgmname ;
      private bool returnInSub ;
      private bool AV17isSucesso ;
      private string AV21DadosJson ;
      private string AV16ObjectKey ;
      private string AV14ReceiptHandle ;
      private string AV8LogErrDescricao ;
      private string AV24ext ;
      private GeneXus.Programs.amazonaws.SdtSimpleQueueService AV10SimpleQueueService ;
      private GeneXus.Programs.amazonaws.SdtSDTDadosConexao AV9SDTDadosConexao ;
      private GXExternalCollection<GeneXus.Programs.amazonaws.SdtQueueObject> AV12QueueObjects ;
      private GeneXus.Programs.amazonaws.SdtQueueObject AV11QueueObject ;
      /// <summary>
      /// Trimmed allowed attachment extensions passed to pmail002 for every message.
      /// </summary>
      private GxSimpleCollection<string> AV23ExtensionWhiteList ;
      private GeneXus.Programs.extensoes.SdtSDTParametrosDorraViaMail AV26ParametrosDorraViaMail ;
   }

}
