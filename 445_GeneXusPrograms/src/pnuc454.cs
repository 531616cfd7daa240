/*
 * Deletes one Redis string entry whose key is returned by pred003 for the name "FusoHorario".
 * executePrivate first fetches the key, then connects through SdtGxRedis, and deletes the key's
 * string value only when the connection succeeds. The Redis object is closed in a finally block.
 * initialize has to run first, because it creates the Redis objects that executePrivate uses.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Programs.pfe;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.XML;
using System;
using System.Runtime.CompilerServices;
using System.Threading;

namespace GeneXus.Programs
{
   public class pnuc454 : GXProcedure
   {
      string GXt_char1;
      bool AV11isRedisAtivo;
      string AV8ChaveRedisStr;
      SdtGxRedis GxRedis;
      SdtGxRedisString GxRedisString;

      public pnuc454( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Reuses the caller's context; unlike the standalone constructor, it does not load data
      /// stores.
      /// </summary>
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

      /// <summary>
      /// Runs a fresh instance on the thread pool with the caller's submit configuration.
      /// </summary>
      public void executeSubmit( )
      {
         pnuc454 objpnuc454;
         objpnuc454 = new pnuc454();
         objpnuc454.context.SetSubmitInitialConfig(context);
         objpnuc454.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc454);
      }

      /// <summary>
      /// Logs any exception from the background run and rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc454)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.68.0.0 -", e);
            throw;
         }
      }

      void executePrivate( )
      {
         try
         {
            // The call fills GXt_char1 through an out parameter, so the value copied in here does
            // not affect the key.
            GXt_char1 = AV8ChaveRedisStr;
            new pred003(context ).execute(  "FusoHorario", out  GXt_char1) ;
            AV8ChaveRedisStr = GXt_char1;
            // connect reports success as a bool; when it returns false, nothing is deleted and no
            // error is raised.
            AV11isRedisAtivo = GxRedis.connect();
            if ( AV11isRedisAtivo )
            {
               GxRedisString = GxRedis.gxMth_string(AV8ChaveRedisStr);
               GxRedisString.delete();
            }
         }
         finally
         {
            // Closes Redis even when pred003 or delete throws, but such an exception then skips
            // cleanup below.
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
         GxRedis = new SdtGxRedis( context);
         GxRedisString = new SdtGxRedisString( context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

   }

}
