/*
 * Exposes two entry points that forward to other procedures: gxep_get returns the DateTime from
 * pnuc453, and gxep_remove runs pnuc454. execute itself only calls cleanup.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc197 : GXProcedure
   {
      public pnuc197( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc197( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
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
      /// No work of its own; ExecutePrivate only triggers cleanup, which each gxep method also
      /// calls directly.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         cleanup();
      }

      public void gxep_get( out DateTime aP0_Now )
      {
         AV16Now = DateTime.MinValue;
         initialize();
         GXt_dtime1 = AV16Now;
         // pnuc453 fills GXt_dtime1 through out; it is copied into AV16Now and passed back through
         // aP0_Now after ExecutePrivate has run.
         new pnuc453(context ).execute( out  GXt_dtime1) ;
         AV16Now = GXt_dtime1;
         ExecutePrivate();
         aP0_Now=AV16Now;
         cleanup();
      }

      public void gxep_remove( )
      {
         initialize();
         // gxep_remove passes no arguments and returns nothing; its effect is whatever pnuc454
         // does.
         new pnuc454(context ).execute() ;
         ExecutePrivate();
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
         AV16Now = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
      }

      private DateTime AV16Now ;
      private DateTime GXt_dtime1 ;
   }

}
