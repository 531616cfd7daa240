/*
 * Builds and returns the temporary storage folder path, and creates the folder if it does not
 * exist. The base path comes from pnuc028. Flag value 1 selects the private subfolder, and any
 * other value selects the public one. The path ends with a backslash separator.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class pnuc027 : GXProcedure {
      public pnuc027( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public pnuc027( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Returns the folder path through the out parameter after the folder has been created when
      /// needed.
      /// </summary>
      public void execute( short aP0_TempStorage ,
                           out string aP1_Diretorio )
      {
         this.AV25TempStorage = aP0_TempStorage;
         this.AV23Diretorio = "" ;
         initialize();
         ExecutePrivate();
         aP1_Diretorio=this.AV23Diretorio;
      }

      /// <summary>
      /// Returns the same path as execute, for callers that need a return value instead of an out
      /// parameter.
      /// </summary>
      public string executeUdp( short aP0_TempStorage )
      {
         this.execute(aP0_TempStorage, out aP1_Diretorio);
         return AV23Diretorio ;
      }

      public void executeSubmit( short aP0_TempStorage ,
                                 out string aP1_Diretorio )
      {
         this.AV25TempStorage = aP0_TempStorage;
         this.AV23Diretorio = "" ;
         SubmitImpl();
         aP1_Diretorio=this.AV23Diretorio;
      }

      protected override void ExecutePrivate( )
      {
         GXt_char1 = AV23Diretorio;
         new pnuc028(context ).execute( out  GXt_char1) ;
         AV23Diretorio = GXt_char1;
         // Only 1 selects PrivateTempStorage. Values 0, 2 and all others produce
         // PublicTempStorage.
         if ( AV25TempStorage == 1 )
         {
            AV23Diretorio += "PrivateTempStorage\\";
         }
         else
         {
            AV23Diretorio += "PublicTempStorage\\";
         }
         // The GxDirectory created in initialize is pointed at the final path here. Create runs
         // only when Exists reports the folder missing.
         AV24Directory.Source = AV23Diretorio;
         if ( ! AV24Directory.Exists() )
         {
            AV24Directory.Create();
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
         AV23Diretorio = "" ;
         GXt_char1 = "" ;
         AV24Directory = new GxDirectory(context.GetPhysicalPath());
      }

      private short AV25TempStorage ;
      private string GXt_char1 ;
      private string AV23Diretorio ;
      private string aP1_Diretorio ;
      private GxDirectory AV24Directory ;
   }

}
