/*
 * Removes the cached time-zone entry from Redis so the next pnuc453 call reads it from the table
 * again. The key name comes from pred003 with "FusoHorario", the same call pnuc453 makes. Nothing
 * is deleted when the connection cannot be opened.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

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
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc454);
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc454)stateInfo).executePrivate();
         }
         catch ( Exception gxContextException )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", gxContextException);
            throw gxContextException;
         }
      }

      void executePrivate( )
      {
         try
         {
            // Unlike pnuc453 there is no catch here, so a failure in pred003 or Redis propagates
            // to the caller after the finally block runs.
            GXt_char1 = AV8ChaveRedisStr;
            new pred003(context ).execute(  "FusoHorario", out  GXt_char1) ;
            AV8ChaveRedisStr = GXt_char1;
            AV11isRedisAtivo = GxRedis.connect();
            if ( AV11isRedisAtivo )
            {
               GxRedisString = GxRedis.gxMth_string(AV8ChaveRedisStr);
               GxRedisString.delete();
            }
         }
         finally
         {
            // Closes the connection even if the key lookup or the delete throws.
            GxRedis.close();
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only for a standalone instance; one built on a caller's context
      /// leaves them open.
      /// </summary>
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
