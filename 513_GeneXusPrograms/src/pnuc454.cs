/*
               File: message_pkg.PNUC454
        Description: Del Now
       Program type: Callable routine
          Main DBMS: SQL Server
*/
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// Deletes the Redis entry that pnuc453 reads and fills, so the next pnuc453 call goes back to
   /// the GALRORIO lookup.
   /// </summary>
   public class pnuc454 : GXProcedure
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

      /// <summary>
      /// Works only against Redis; there is no database access here.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         try
         {
            GXt_char1 = AV8ChaveRedisStr;
            // The key comes from the same pred003 call that pnuc453 uses, so the same entry is
            // deleted.
            new GeneXus.Programs.pred003(context ).execute(  "FusoHorario", out  GXt_char1) ;
            AV8ChaveRedisStr = GXt_char1;
            // If connect returns false, nothing is deleted and no error is raised.
            AV11isRedisAtivo = GxRedis.connect();
            if ( AV11isRedisAtivo )
            {
               GxRedisString = GxRedis.gxMth_string(AV8ChaveRedisStr);
               GxRedisString.delete();
            }
         }
         finally
         {
            // close runs even if pred003, connect or delete throws; the exception still propagates
            // after close, and cleanup below is then not reached.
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

      /// <summary>
      /// Fresh Redis objects are created on each initialize, so no handle carries over between
      /// runs.
      /// </summary>
      public override void initialize( )
      {
         AV8ChaveRedisStr = "";
         GXt_char1 = "";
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
