using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Returns the current date and time used to stamp the last licence consultation, the program's
   /// common clock (pnuc140), so that the interval between two consultations is measured on the
   /// same clock as the rest of the program.
   /// </summary>
   public class pnuc257 : GXProcedure
   {
      public pnuc257( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc257( IGxContext context )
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

      public DateTime executeUdp( )
      {
         execute(out aP0_DataHora);
         return AV8DataHora ;
      }

      public void executeSubmit( out DateTime aP0_DataHora )
      {
         this.AV8DataHora = DateTime.MinValue ;
         SubmitImpl();
         aP0_DataHora=this.AV8DataHora;
      }

      protected override void ExecutePrivate( )
      {
         GXt_dtime1 = AV8DataHora;
         new pnuc140(context ).execute( out  GXt_dtime1) ;
         AV8DataHora = GXt_dtime1;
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
         AV8DataHora = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
      }

      private DateTime AV8DataHora ;
      private DateTime GXt_dtime1 ;
      private DateTime aP0_DataHora ;
   }

}
