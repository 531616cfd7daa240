/*
 * Deletes one string key from Redis. The key name is not fixed here: pred003 is run with the
 * literal "FusoHorario", and its output becomes the key. The delete happens only if
 * GxRedis.connect reports success. The finally block closes the Redis connection whether or not
 * the lookup or the delete threw, and only then does cleanup release cursors and, for a main
 * instance, database connections.
 */
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
namespace GeneXus.Programs {
   public class pnuc454 : GXProcedure
   {
      public pnuc454( )
      {
         context = new GxContext( ) ;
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
            GXt_char1 = AV8ChaveRedisStr;
            new pred003(context).execute( "FusoHorario", out GXt_char1) ;
            AV8ChaveRedisStr = GXt_char1;
            AV11isRedisAtivo = GxRedis.connect() ;
            if ( AV11isRedisAtivo )
            {
               GxRedisString = GxRedis.gxMth_string(AV8ChaveRedisStr) ;
               GxRedisString.delete();
            }
         }
         finally
         {
            GxRedis.close() ;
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
         AV8ChaveRedisStr = "";
         GXt_char1 = "";
         // ExecutePrivate uses both Redis objects without null checks, so initialize must run
         // before it, as execute does.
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
