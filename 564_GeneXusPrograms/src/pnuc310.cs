using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// The folder on the application's server where the receipt exports of type 3 ("Directorio") are
   /// left: "Exportaciones" beside the program's config file (pnuc028), created when missing, with
   /// its trailing separator, as pnuc027 gives its temporary folders.
   /// </summary>
   public class pnuc310 : GXProcedure
   {
      public pnuc310( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc310( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_Diretorio )
      {
         this.AV8Diretorio = "" ;
         initialize();
         executePrivate();
         aP0_Diretorio=this.AV8Diretorio;
      }

      void executePrivate( )
      {
         GXt_char1 = AV8Diretorio;
         new pnuc028(context ).execute( out  GXt_char1) ;
         AV8Diretorio = GXt_char1 + "Exportaciones\\";
         AV9Directory.Source = AV8Diretorio;
         if ( ! AV9Directory.Exists() )
         {
            AV9Directory.Create();
         }
         cleanup();
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      public override void initialize( )
      {
         GXt_char1 = "";
         AV9Directory = new GxDirectory(context.GetPhysicalPath( ));
      }

      private string GXt_char1 ;
      private string AV8Diretorio ;
      private GxDirectory AV9Directory ;
   }

}
