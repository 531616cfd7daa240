/*
 * Deletes one Redis string whose key is the text pred003 returns for the name FusoHorario. It
 * connects, deletes the key only when connect reports success, and closes the Redis object in a
 * finally block whether or not a step throws. pnuc197's gxep_remove reaches it through a shared
 * context.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
   public class pnuc454 : GXProcedure
   {
      public pnuc454( )
      {
         context = new GxContext( );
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
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc454);
      }

      void executePrivateCatch( object stateInfo )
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
            // Done inside the try, so the finally block also runs if this lookup throws.
            new pred003(context ).execute( "FusoHorario", out  GXt_char1) ;
            AV8ChaveRedisStr = GXt_char1;
            // When connect returns false, nothing is deleted and the procedure still ends
            // normally.
            AV11isRedisAtivo = GxRedis.connect();
            if ( AV11isRedisAtivo )
            {
               GxRedisString = GxRedis.gxMth_string(AV8ChaveRedisStr);
               GxRedisString.delete();
            }
         }
         finally
         {
            // Runs even when pred003, connect or delete throws, so close is called before the
            // exception leaves executePrivate.
            GxRedis.close();
         }
         // Reached only when nothing threw; an exception skips cleanup.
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
         // New Redis objects are created on every initialize, so each run works on its own GxRedis
         // and GxRedisString.
         GxRedis = new SdtGxRedis(context);
         GxRedisString = new SdtGxRedisString(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private String GXt_char1 ;
      private bool AV11isRedisAtivo ;
      private String AV8ChaveRedisStr ;
      private SdtGxRedis GxRedis ;
      private SdtGxRedisString GxRedisString ;
   }

}
