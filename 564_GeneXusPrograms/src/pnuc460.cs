using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The current date and time that the migration stamps its states with (start and end of a
   /// migration, sydanix) and that the migration monitor (hmig008) estimates the remaining time from.
   /// </summary>
   public class pnuc460 : GXProcedure
   {
      public pnuc460( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc460( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out DateTime aP0_DataHora )
      {
         this.AV8DataHora = DateTime.MinValue ;
         initialize();
         ExecutePrivate();
         aP0_DataHora=this.AV8DataHora;
      }

      protected override void ExecutePrivate( )
      {
         AV8DataHora = DateTimeUtil.NowMS( context);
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
         AV8DataHora = DateTime.MinValue;
      }

      private DateTime AV8DataHora ;
   }

}
