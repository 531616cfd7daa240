/*
 * Removes one cached string from Redis. executePrivate asks pred003 for a key using the name
 * "FusoHorario", connects through SdtGxRedis, and deletes the value under that key when the
 * connection succeeds. It closes the connection before cleanup. initialize must run first, because
 * it creates the Redis objects that executePrivate uses.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc454 : GXProcedure
   {
      /// <summary>
      /// Creating its own context makes this instance the main one, so cleanup also closes that
      /// context's connections. The constructor taking a context shares the caller's connections
      /// and leaves them open.
      /// </summary>
      public pnuc454( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc454( IGxContext context )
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
         pnuc454 objpnuc454;
         objpnuc454 = new pnuc454();
         objpnuc454.context.SetSubmitInitialConfig(context);
         objpnuc454.initialize();
         // The worker gets a separate, already initialized instance with its own context, so the
         // caller returns immediately. Failures on the worker are written to the event log and
         // rethrown there.
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture( new System.Threading.WaitCallback( executePrivateCatch )), objpnuc454);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc454)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         try
         {
            GXt_char1 = AV8ChaveRedisStr;
            new pred003(context ).execute( "FusoHorario", out  GXt_char1) ;
            AV8ChaveRedisStr = GXt_char1;
            // The delete is skipped when connect reports false, but close in the finally block
            // still runs.
            AV11isRedisAtivo = GxRedis.connect();
            if ( AV11isRedisAtivo )
            {
               GxRedisString = GxRedis.gxMth_string(AV8ChaveRedisStr);
               GxRedisString.delete() ;
            }
         }
         finally
         {
            GxRedis.close();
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
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV8ChaveRedisStr = "";
         GXt_char1 = "";
         GxRedis = new SdtGxRedis(context);
         GxRedisString = new SdtGxRedisString(context);
         context.Gx_err = 0;
      }

      private string GXt_char1 ;
      private bool AV11isRedisAtivo ;
      private string AV8ChaveRedisStr ;
      private SdtGxRedis GxRedis ;
      private SdtGxRedisString GxRedisString ;
   }

}
