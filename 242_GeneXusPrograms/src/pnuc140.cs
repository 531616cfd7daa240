/*
 * Obtains a date-time from pnuc197's gxep_get and hands it back through an out parameter or a
 * return value. Each entry point resets the value to DateTime.MinValue, runs the procedure, then
 * copies the field to the caller.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public class pnuc140 : GXProcedure
   {
      public pnuc140( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         // IsMain is true only when this instance built its own context, and cleanup uses it to
         // decide whether to close connections.
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc140( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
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
         // The aP0_Now field only receives the out value; the result is returned from AV8Now.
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
         AV8Now = (DateTime)(DateTime.MinValue) ;
         GXt_dtime1 = AV8Now;
         // GXt_dtime1 serves as the out target, and its value is then copied into AV8Now.
         new GeneXus.Programs.pnuc197(context ).gxep_get( out  GXt_dtime1) ;
         AV8Now = GXt_dtime1;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // A context supplied by the caller keeps its connections open.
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
