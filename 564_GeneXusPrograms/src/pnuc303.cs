using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Tells whether the schema folder exists: the "Esquemas\vN" folder under the parameters'
   /// files folder (ParDirArquivos) for the schema version in use, as pnuc309 builds the schema
   /// paths. The home pages warn the administrator when it does not.
   /// </summary>
   public class pnuc303 : GXProcedure
   {
      public pnuc303( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc303( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( out bool aP0_isExistDirXsd )
      {
         this.AV8isExistDirXsd = false ;
         initialize();
         ExecutePrivate();
         aP0_isExistDirXsd=this.AV8isExistDirXsd;
      }

      public bool executeUdp( )
      {
         execute(out aP0_isExistDirXsd);
         return AV8isExistDirXsd ;
      }

      public void executeSubmit( out bool aP0_isExistDirXsd )
      {
         this.AV8isExistDirXsd = false ;
         SubmitImpl();
         aP0_isExistDirXsd=this.AV8isExistDirXsd;
      }

      protected override void ExecutePrivate( )
      {
         // With no file name pnuc309 gives the folder itself, ending in its separator.
         GXt_char1 = AV9DirXsd;
         new pnuc309(context ).execute(  "", out  GXt_char1) ;
         AV9DirXsd = GXt_char1;
         AV10Directory.Source = AV9DirXsd;
         AV8isExistDirXsd = AV10Directory.Exists();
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
         AV9DirXsd = "";
         GXt_char1 = "";
         AV10Directory = new GxDirectory(context.GetPhysicalPath());
      }

      private bool AV8isExistDirXsd ;
      private string AV9DirXsd ;
      private string GXt_char1 ;
      private GxDirectory AV10Directory ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private bool aP0_isExistDirXsd ;
   }

}
