/*
 * Deletes one Redis string whose key name comes from pred003 for the name FusoHorario. The delete
 * happens only when the connection succeeds, and the Redis connection is closed in every case.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc454 : GXProcedure {
      /// <summary>
      /// Standalone use: builds its own context, so cleanup also closes its connections.
      /// </summary>
      public pnuc454( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested use shares the caller's context, and cleanup leaves its connections open.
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
      /// Runs a fresh instance on the thread pool and returns without waiting.
      /// </summary>
      public void executeSubmit( )
      {
         pnuc454 objpnuc454;
         objpnuc454 = new pnuc454();
         objpnuc454.context.SetSubmitInitialConfig(context);
         objpnuc454.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc454);
      }

      private void executePrivateCatch( Object stateInfo )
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
            new pred003(context ).execute(  "FusoHorario", out  GXt_char1) ;
            AV8ChaveRedisStr = GXt_char1;
            // Failing to connect skips the delete without raising an error.
            AV11isRedisAtivo = GxRedis.connect();
            if ( AV11isRedisAtivo )
            {
               GxRedisString = GxRedis.gxMth_string(AV8ChaveRedisStr);
               GxRedisString.delete();
            }
         }
         finally
         {
             // Runs even if pred003 or the delete throws, so the connection opened above is always
             // closed.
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

      private bool AV11isRedisAtivo ;
      private string GXt_char1 ;
      private string AV8ChaveRedisStr ;
      private SdtGxRedis GxRedis ;
      private SdtGxRedisString GxRedisString ;
   }

}
