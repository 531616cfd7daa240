/*
 * Downloads a stored object as text. gxep_downloadobject gets credentials, region and primary
 * bucket through buscadadosconexao with code 2. It configures a new SdtSimpleStorageService with
 * them and downloads the given key. Failures come back as exception text instead of being thrown,
 * and the plain execute entry does nothing beyond cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs.amazonaws {
   public class interfaces3 : GXProcedure
   {
      public interfaces3( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      public interfaces3( IGxContext context )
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
         interfaces3 objinterfaces3;
         objinterfaces3 = new interfaces3();
         objinterfaces3.context.SetSubmitInitialConfig(context);
         objinterfaces3.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objinterfaces3);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((interfaces3)(stateInfo)).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the failure to the event log and rethrows it.
            GXUtil.SaveToEventLog("Upgrades for Versão 1.57.0.0 -", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         cleanup();
      }

      public void gxep_downloadobject( string aP0_ObjectKey ,
                                       out string aP1_String ,
                                       out string aP2_ExceptionDesc )
      {
         this.AV8ObjectKey = aP0_ObjectKey;
         this.AV14String = "" ;
         this.AV11ExceptionDesc = "" ;
         // Builds a fresh settings object and storage wrapper on every call, so no settings carry
         // over between downloads.
         initialize();
         initialized = 1;
         AV11ExceptionDesc = "";
         try
         {
            // Passing this context makes the helper a non-main procedure, so its cleanup does not
            // close this procedure's connections.
            new buscadadosconexao(context ).execute( 2, out  AV12SDTDadosConexao) ;
            AV13SimpleStorageService.gxTpr_Accesskey = AV12SDTDadosConexao.gxTpr_Accesskey;
            AV13SimpleStorageService.gxTpr_Secretkey = AV12SDTDadosConexao.gxTpr_Secretkey;
            AV13SimpleStorageService.gxTpr_Region = AV12SDTDadosConexao.gxTpr_Regiao;
            // The bucket comes from the S3 part of the settings, which is filled only because code
            // 2 was requested.
            AV13SimpleStorageService.gxTpr_Bucket = AV12SDTDadosConexao.gxTpr_S3.gxTpr_Bucketprimario;
            AV14String = AV13SimpleStorageService.downloads3objectasstring( AV8ObjectKey);
         }
         catch ( Exception e)
         {
            // On failure the text stays empty and the description holds the exception text, so
            // callers check the description to tell an empty object from an error.
            AV11ExceptionDesc = ((Exception)e).ToString();
         }
         // executePrivate runs cleanup before the out values are assigned.
         executePrivate();
         aP1_String=this.AV14String;
         aP2_ExceptionDesc=this.AV11ExceptionDesc;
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
         AV11ExceptionDesc = "";
         AV12SDTDadosConexao = new SdtSDTDadosConexao(context);
         AV13SimpleStorageService = new SdtSimpleStorageService(context);
         AV14String = "";
         context.Gx_err = 0;
      }

      private short initialized ;
      private string AV14String ;
      private string AV8ObjectKey ;
      private string AV11ExceptionDesc ;
      private SdtSDTDadosConexao AV12SDTDadosConexao ;
      private SdtSimpleStorageService AV13SimpleStorageService ;
   }

}
