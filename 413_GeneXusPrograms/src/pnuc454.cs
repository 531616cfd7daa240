/*
 * Deletes a Redis string value whose key name is obtained from pred003 under "FusoHorario". The
 * key name is read first, then a Redis connection is attempted. The delete runs only if connect
 * reports success. The connection is closed in a finally block whether or not reading the key,
 * connecting or deleting threw.
 */
using System;
using System.Data.SqlTypes;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Procedure;

namespace GeneXus.Programs {
   public class pnuc454 : GXProcedure
   {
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

      /// <summary>
      /// Takes no parameters and returns nothing; its only effect is the Redis delete.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Queues the work on a thread-pool thread with a new instance and returns without waiting.
      /// </summary>
      public void executeSubmit( )
      {
         pnuc454 objpnuc454;
         objpnuc454 = new pnuc454();
         objpnuc454.context.SetSubmitInitialConfig(context);
         objpnuc454.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc454);
      }

      /// <summary>
      /// Writes any exception from the background run to the event log and rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc454)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         /* GeneXus formulas */
         try
         {
            GXt_char1 = AV8ChaveRedisStr;
            // The key name is fetched inside the try, so an exception here still reaches the
            // finally block and close.
            new pred003(context ).execute(  "FusoHorario", out  GXt_char1) ;
            AV8ChaveRedisStr = GXt_char1;
            AV11isRedisAtivo = GxRedis.connect();
            if ( AV11isRedisAtivo )
            {
               // gxMth_string gives a handle bound to that key, and delete acts on it.
               GxRedisString = GxRedis.gxMth_string( AV8ChaveRedisStr);
               GxRedisString.delete() ;
            }
         }
         finally
         {
            GxRedis.close();
         }
         /* Output device settings */
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// The Redis objects are created here, so initialize must run before executePrivate.
      /// </summary>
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
