/*
 * Deletes one Redis string entry whose key pred003 returns for the name "FusoHorario". The delete
 * is attempted only if the Redis connection succeeds. The finally block closes the Redis
 * connection even when getting the key or deleting throws. cleanup runs afterwards and closes data
 * connections only for a standalone run.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class pnuc454 : GXProcedure
   {
      public pnuc454( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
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
         try {
            GXt_char1 = AV8ChaveRedisStr;
            new pred003(context ).execute( "FusoHorario", out  GXt_char1) ;
            AV8ChaveRedisStr = GXt_char1;
            // If connect reports no active Redis, nothing is deleted and the procedure simply
            // finishes.
            AV11isRedisAtivo = GxRedis.connect();
            if ( AV11isRedisAtivo )
            {
               GxRedisString = GxRedis.gxMth_string(AV8ChaveRedisStr);
               GxRedisString.delete();
            }
         }
         finally {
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
         AV8ChaveRedisStr = "" ;
         GXt_char1 = "" ;
         GxRedis = new SdtGxRedis(context);
         GxRedisString = new SdtGxRedisString(context);
      }

      private bool AV11isRedisAtivo ;
      private string AV8ChaveRedisStr ;
      private string GXt_char1 ;
      private SdtGxRedis GxRedis ;
      private SdtGxRedisString GxRedisString ;
   }

}
