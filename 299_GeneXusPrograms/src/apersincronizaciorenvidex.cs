/*
 * Runs a message-queue consumer and a small procedure that exposes two entry points delegating to
 * other procedures. The consumer hands each received message to a persistence procedure, then
 * acknowledges or requeues it according to the error code returned. Its entry path is Main into
 * the runtime's command-line handling, then execute. execute calls initialize to build the
 * connection, message, collection and payload objects, and only then does ExecutePrivate start the
 * receive loop. An exception inside the loop ends it: the error text is assembled and logged
 * through S111, then cleanup runs. Both classes finish in cleanup, which closes database
 * connections only when the instance created its own context.
 */
using System;
using System.Runtime.CompilerServices;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Messaging.Common;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;

namespace GeneXus.Programs {
   /// <summary>
   /// Long-running consumer: it reads "SincronizaciorenviDex" messages in batches, persists each
   /// through pnuc410, and then acknowledges or requeues it. It leaves only by process exit or an
   /// unhandled exception.
   /// </summary>
   public class apersincronizaciorenvidex : GXProcedure
   {
      public static int Main( string[] args )
      {
         return new apersincronizaciorenvidex().MainImpl(args);
      }
      public int executeCmdLine( string[] args)
      {
         return ExecuteCmdLine(args);
      }

      protected override int ExecuteCmdLine(string[] args)
      {
         execute();
         return GX.GXRuntime.ExitCode;
      }

      /// <summary>
      /// Standalone construction creates and owns a fresh context and its data stores, so IsMain is
      /// true and cleanup will close those connections.
      /// </summary>
      public apersincronizaciorenvidex( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested construction reuses the caller's context, and IsMain is false so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public apersincronizaciorenvidex( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// initialize must run before ExecutePrivate because it allocates every object the loop
      /// reads. A ReturnInErrorHandlerException from the data layer is absorbed here and answered
      /// with cleanup.
      /// </summary>
      public void execute( )
      {
         initialize();
         try
         {
            ExecutePrivate();
         }
         catch ( GeneXus.Data.ReturnInErrorHandlerException )
         {
            cleanup();
         }
      }

      public void executeSubmit( )
      {
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            GxRabbitConexao = new SdtGxRabbit(context).connect() ;
            // Starts buffering from the "SincronizaciorenviDex" queue; 100 is passed as the
            // buffering setting.
            GxRabbitConexao.startmessagebufferingservice("SincronizaciorenviDex", 100);
            while ( true )
            {
               // Checked at the top of every pass, so a lost connection ends the whole process
               // with exit code 0 rather than just leaving the loop.
               if ( ! GxRabbitConexao.estaconectado() )
               {
                  Environment.Exit(0);
               }
               // 10 is passed to the buffer read. The returned batch may be empty, in which case
               // the pass does nothing and the loop polls again.
               GxRabbitMensagensRecebidas = GxRabbitConexao.getbuffermessages(10) ;
               GxRabbitMensagemRecebidaCollection = GxRabbitMensagensRecebidas.gxTpr_Mensagens;
               AV12ContMensagem = (long)(GxRabbitMensagemRecebidaCollection.Count);
               /* Using collection for loop */
               if ( AV12ContMensagem > 0 )
               {
                  // The collection is indexed from 1, so the counter runs from 1 to Count
                  // inclusive: a batch of 3 visits items 1, 2 and 3.
                  AV20GXV1 = 1;
                  while ( AV20GXV1 <= GxRabbitMensagemRecebidaCollection.Count )
                  {
                     GxRabbitMensagemRecebida = ((SdtGxRabbitMensagemRecebida)GxRabbitMensagemRecebidaCollection.Item(AV20GXV1));
                     // The same payload object is reused for every message and is filled from the
                     // message body parsed as JSON.
                     AV18SDTSincronizaciorenviDex.FromJSonString(GxRabbitMensagemRecebida.getstring(), null);
                     // true is passed as the second argument. Only the returned error code decides
                     // the outcome below, and the description output overwrites
                     // AV14LogErrDescricao.
                     new pnuc410(context ).execute(  AV18SDTSincronizaciorenviDex,  true, out  AV19ErrorCode, out  AV14LogErrDescricao) ;
                     // A non-zero code negatively acknowledges the message and asks for it to be
                     // requeued, while zero acknowledges it so it leaves the queue.
                     if ( AV19ErrorCode != 0 )
                     {
                        GxRabbitMensagemRecebida.nackrequeue();
                     }
                     else
                     {
                        GxRabbitMensagemRecebida.ack();
                     }
                     AV20GXV1 = (int)(AV20GXV1+1);
                  }
               }
            }
         }
         catch ( System.Exception e )
         {
            // The log text is built in three steps, so the final string reads: prefix, exception
            // text, then the request-log JSON in brackets.
            AV14LogErrDescricao = e.ToString() ;
            AV14LogErrDescricao = AV14LogErrDescricao + " [" + AV13SDTLogRequisicoes.ToJSonString(false, true) + "]";
            AV14LogErrDescricao = "Falha na Persistencia: " + AV14LogErrDescricao;
            /* Execute user subroutine: S111 */
            S111 ();
            // S111 sets returnInSub to false, so after logging, control falls through to the
            // single cleanup below.
            if (returnInSub)
            {
               cleanup();
               return;
            }
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'ERRO DEFAULT' Routine */
         returnInSub = false;
         // Writes one log entry through plog005, passing the current error code, the description
         // and the program name alongside fixed values.
         new plog005(context ).execute(  0,  "",  42,  AV15LogErrCodigo,  AV14LogErrDescricao,  AV21Pgmname,  1) ;
      }

      protected void S121( )
      {
         /* 'TRATA ERRO DE BANCO' Routine */
         returnInSub = false;
         // Sets the end-of-program state to 2 before the message is built and logged.
         context.Gx_eop = 2;
         // For example, Gx_err 5 gives Str "  5", which is trimmed to "5" and followed by " - "
         // and the database error text.
         AV14LogErrDescricao = StringUtil.Trim( StringUtil.Str( (decimal)(context.Gx_err), 3, 0)) + " - " + context.Gx_dbt;
         AV14LogErrDescricao = "Falha na Persistencia: [Erro de Banco] " + AV14LogErrDescricao;
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) return;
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
         GxRabbitConexao = new SdtGxRabbitConexao(context);
         GxRabbitMensagensRecebidas = new SdtGxRabbitMensagensRecebidas(context);
         GxRabbitMensagemRecebidaCollection = new GXExternalCollection<SdtGxRabbitMensagemRecebida>( context, "SdtGxRabbitMensagemRecebida", "GeneXus.Programs");
         GxRabbitMensagemRecebida = new SdtGxRabbitMensagemRecebida(context);
         AV18SDTSincronizaciorenviDex = new SdtSDTSincronizaciorenviDex(context);
         AV14LogErrDescricao = "" ;
         AV13SDTLogRequisicoes = new SdtSDTLogRequisicoes(context);
         AV21Pgmname = "" ;
         /* GeneXus formulas. */
         AV21Pgmname = "APerSincronizaciorenviDex";
         context.Gx_err = 0;
         AV21Pgmname = "APerSincronizaciorenviDex";
      }

      private short AV19ErrorCode ;
      private short AV15LogErrCodigo ;
      private int AV20GXV1 ;
      private long AV12ContMensagem ;
      private string AV21Pgmname ;
      private bool returnInSub ;
      private string AV14LogErrDescricao ;
      private SdtGxRabbitConexao GxRabbitConexao ;
      private SdtGxRabbitMensagensRecebidas GxRabbitMensagensRecebidas ;
      private GXExternalCollection<SdtGxRabbitMensagemRecebida> GxRabbitMensagemRecebidaCollection ;
      private SdtGxRabbitMensagemRecebida GxRabbitMensagemRecebida ;
      private SdtSDTSincronizaciorenviDex AV18SDTSincronizaciorenviDex ;
      private SdtSDTLogRequisicoes AV13SDTLogRequisicoes ;
   }

   public class pnuc197 : GXProcedure
   {
      public pnuc197( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc197( IGxContext context )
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

      public void gxep_get( out DateTime aP0_Now )
      {
         this.AV16Now = DateTime.MinValue ;
         initialize();
         GXt_dtime1 = AV16Now;
         // The out value comes from pnuc453. AV16Now starts at DateTime.MinValue and is
         // overwritten with whatever that call returns.
         new pnuc453(context ).execute( out  GXt_dtime1) ;
         AV16Now = GXt_dtime1;
         ExecutePrivate();
         aP0_Now=this.AV16Now;
         cleanup();
      }

      public void gxep_remove( )
      {
         initialize();
         // gxep_remove delegates entirely to pnuc454 and has no output.
         new pnuc454(context ).execute() ;
         ExecutePrivate();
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
         AV16Now = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
      }

      private DateTime AV16Now ;
      private DateTime GXt_dtime1 ;
   }

}
