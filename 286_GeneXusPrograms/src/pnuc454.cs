/*
 * Deletes one Redis key, whose text is whatever pred003 returns for "FusoHorario"; the delete runs
 * only when GxRedis.connect reports success. The finally block closes the Redis connection whether
 * or not the lookup, connect or delete throws. cleanup then closes cursors and, when run
 * standalone, connections.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
   public class pnuc454 : GeneXus.Procedure.GXProcedure
   {
      public pnuc454( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc454( IGxContext context )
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
         try
         {
            // GXt_char1 carries the out value of pred003 into AV8ChaveRedisStr.
            GXt_char1 = AV8ChaveRedisStr;
            new GeneXus.Programs.pred003(context ).execute(  "FusoHorario", out  GXt_char1) ;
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
            GxRedis.close();
         }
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
         GXt_char1 = "";
         AV8ChaveRedisStr = "";
         // Both Redis objects are created here, before ExecutePrivate uses them.
         GxRedis = new SdtGxRedis(context);
         GxRedisString = new SdtGxRedisString(context);
      }

      private string GXt_char1 ;
      private bool AV11isRedisAtivo ;
      private string AV8ChaveRedisStr ;
      private SdtGxRedis GxRedis ;
      private SdtGxRedisString GxRedisString ;
   }

}
