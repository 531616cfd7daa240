/*
 * Obtains a date-time from pnuc197's gxep_get, sharing this procedure's context, and returns it
 * through execute's out parameter or as executeUdp's return value.
 */
using System;
using GeneXus.Application;

namespace GeneXus.Programs {
   public class pnuc140 : GeneXus.Procedure.GXProcedure {
      public pnuc140()
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc140( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out DateTime aP0_Now )
      {
         this.AV8Now = DateTime.MinValue ;
         initialize();
         ExecutePrivate();
         aP0_Now=this.AV8Now;
      }

      public DateTime executeUdp( )
      {
         // aP0_Now is a private field used only to receive the out value; the returned value comes
         // from AV8Now.
         execute(out aP0_Now);
         return AV8Now ;
      }

      public void executeSubmit( out DateTime aP0_Now )
      {
         this.AV8Now = DateTime.MinValue ;
         SubmitImpl();
         aP0_Now=this.AV8Now;
      }

      protected override void ExecutePrivate( )
      {
         AV8Now = DateTime.MinValue ;
         // GXt_dtime1 is the out target for the call; its value is copied into AV8Now only after
         // gxep_get returns.
         GXt_dtime1 = (DateTime)(AV8Now) ;
         new GeneXus.Programs.pnuc197(context ).gxep_get( out  GXt_dtime1) ;
         AV8Now = GXt_dtime1;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only when this procedure created its own context; a context
         // passed in by a caller stays open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV8Now = (DateTime)(DateTime.MinValue) ;
         GXt_dtime1 = (DateTime)(DateTime.MinValue) ;
      }

      private DateTime AV8Now ;
      private DateTime GXt_dtime1 ;
      private DateTime aP0_Now ;
   }

}
