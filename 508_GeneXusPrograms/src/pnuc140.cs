/*
 * Returns the DateTime produced by pnuc197.gxep_get, called on this procedure's context. The
 * procedure adds no logic of its own beyond setting up that call and releasing resources
 * afterwards.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Data.NTier;

   public class pnuc140 : GeneXus.Procedure.GXProcedure {
      /// <summary>
      /// Standalone constructor with its own context; IsMain = true makes cleanup close that
      /// context's connections.
      /// </summary>
      public pnuc140( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Uses the caller's context, and with IsMain = false cleanup leaves that context's
      /// connections open.
      /// </summary>
      public pnuc140( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out DateTime aP0_Now )
      {
         // The result starts at DateTime.MinValue and is replaced in ExecutePrivate.
         this.AV8Now = DateTime.MinValue ;
         initialize();
         ExecutePrivate();
         aP0_Now=this.AV8Now;
      }

      public DateTime executeUdp( )
      {
         // The out argument goes to the aP0_Now field only to complete the execute call; the
         // result is returned from AV8Now.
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
         /* GeneXus formulas */
         GXt_dtime1 = AV8Now;
         // pnuc197 is built with this context, so IsMain is false there and its cleanup leaves the
         // shared connections open.
         new pnuc197(context ).gxep_get( out  GXt_dtime1) ;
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
