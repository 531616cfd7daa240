/*
 * Resolves the application's temporary storage folder, private or public, and makes sure it exists
 * on disk. The base path comes from pnuc028, which runs on the same context. The chosen subfolder
 * name is appended to that path. The GxDirectory made in initialize is then pointed at the result,
 * and the folder is created when it is missing. initialize must run before executePrivate, because
 * it creates that GxDirectory.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System.Web.UI;
using System.Threading;
namespace GeneXus.Programs {
   public class pnuc027 : GXProcedure
   {
      /// <summary>
      /// Standalone use: this constructor makes its own context, and IsMain set to true makes
      /// cleanup close that context's connections.
      /// </summary>
      public pnuc027( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc027( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context )
      {
      }

      /// <summary>
      /// Used when called from another procedure: it shares the caller's context, and cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public pnuc027( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( short aP0_TempStorage ,
                           out string aP1_Diretorio )
      {
         this.AV25TempStorage = aP0_TempStorage;
         this.AV23Diretorio = "" ;
         initialize();
         executePrivate();
         aP1_Diretorio=this.AV23Diretorio;
      }

      public string executeUdp( short aP0_TempStorage )
      {
         this.AV25TempStorage = aP0_TempStorage;
         this.AV23Diretorio = "" ;
         initialize();
         executePrivate();
         aP1_Diretorio=this.AV23Diretorio;
         return AV23Diretorio ;
      }

      public void executeSubmit( short aP0_TempStorage ,
                                 out string aP1_Diretorio )
      {
         pnuc027 objpnuc027;
         // A new instance with its own context takes the caller's submit settings and runs on a
         // thread pool worker, with the current culture carried over.
         objpnuc027 = new pnuc027();
         objpnuc027.AV25TempStorage = aP0_TempStorage;
         objpnuc027.AV23Diretorio = "" ;
         objpnuc027.context.SetSubmitInitialConfig(context);
         objpnuc027.initialize();
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture( new WaitCallback( executePrivateCatch ) ), (Object) (objpnuc027));
         aP1_Diretorio=this.AV23Diretorio;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc027)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         GXt_char1 = AV23Diretorio;
         // The base path is expected to end in a separator, which pnuc028 adds when the path is
         // not empty, so the subfolder name can be appended directly.
         new pnuc028(context ).execute( out  GXt_char1) ;
         AV23Diretorio = GXt_char1;
         // Only the value 1 selects the private folder; 0 or any other value falls through to the
         // public one. Example: base C:\app\ with 1 gives C:\app\PrivateTempStorage\.
         if ( AV25TempStorage == 1 )
         {
            AV23Diretorio += "PrivateTempStorage\\";
         }
         else
         {
            AV23Diretorio += "PublicTempStorage\\";
         }
         AV24Directory.Source = AV23Diretorio;
         // The folder is created only when it is absent, so repeated calls reuse the same folder.
         if ( ! AV24Directory.Exists() )
         {
            AV24Directory.Create();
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
         GXt_char1 = "";
         // The directory object is built on the context's physical path before the folder path is
         // assigned as its Source.
         AV24Directory = new GxDirectory(context.GetPhysicalPath( ));
         context.Gx_err = 0;
      }

      private short AV25TempStorage ;
      private string GXt_char1 ;
      private string AV23Diretorio ;
      private GxDirectory AV24Directory ;
      private string aP1_Diretorio ;
   }

}
