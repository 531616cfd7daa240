/*
 * Exposes two entry points that each delegate to another procedure on the same context. gxep_get
 * obtains a DateTime from pnuc453 and returns it through its out parameter, and gxep_remove runs
 * pnuc454. execute does no work beyond cleanup, since ExecutePrivate only calls cleanup.
 */
using GeneXus.Utils;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class pnuc197 : GXProcedure
   {
      public pnuc197( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc197( IGxContext context )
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
         cleanup();
      }

      public void gxep_get( out DateTime aP0_Now )
      {
         this.AV16Now = DateTime.MinValue ;
         initialize();
         // The value passes through the GXt_dtime1 field because that field is what pnuc453 fills
         // as an out argument; it is then copied into AV16Now.
         GXt_dtime1 = AV16Now;
         new pnuc453(context ).execute(  out  GXt_dtime1) ;
         AV16Now = GXt_dtime1;
         ExecutePrivate();
         aP0_Now=this.AV16Now;
         cleanup();
      }

      public void gxep_remove( )
      {
         initialize();
         new pnuc454(context ).execute( ) ;
         ExecutePrivate();
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Only an instance built with the parameterless constructor owns its context and closes
         // its connections; one built on a caller's context leaves them open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV16Now = (DateTime)(DateTime.MinValue) ;
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
      }

      private DateTime AV16Now ;
      private DateTime GXt_dtime1 ;
   }

}
