/*
 * Returns the current date-time supplied by pnuc197's gxep_get, either through the out parameter
 * of execute or as the return value of executeUdp.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   public class pnuc140 : GXProcedure {
      public pnuc140( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false) ;
      }

      /// <summary>
      /// Runs inside the caller's context; IsMain stays false, so cleanup does not close the
      /// caller's connections.
      /// </summary>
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

      /// <summary>
      /// Convenience form that returns the date-time instead of writing it to an out parameter.
      /// </summary>
      public DateTime executeUdp( )
      {
         execute(out aP0_Now);
         return AV8Now ;
      }

      public void executeSubmit( out DateTime aP0_Now )
      {
         AV8Now = DateTime.MinValue ;
         SubmitImpl();
         aP0_Now=this.AV8Now;
      }

      protected override void ExecutePrivate( )
      {
         // The value comes only from pnuc197; this procedure adds no conversion or rounding to it.
         AV8Now = DateTime.MinValue ;
         GXt_dtime1 = AV8Now;
         new GeneXus.Programs.pnuc197(context ).gxep_get( out  GXt_dtime1) ;
         AV8Now = GXt_dtime1;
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
         AV8Now = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
      }

      private DateTime AV8Now ;
      private DateTime GXt_dtime1 ;
      private DateTime aP0_Now ;
   }

}
