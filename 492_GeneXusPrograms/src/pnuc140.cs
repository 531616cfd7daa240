/*
 * Wraps pnuc197.gxep_get as a procedure that returns one DateTime through an out parameter.
 * execute resets the result, initializes the fields and runs ExecutePrivate, which passes this
 * object's context to pnuc197 and copies that call's output back. cleanup then closes cursors, and
 * it closes connections only when this object built its own context.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
using System.Web.Services;
using System.Xml.Serialization;
using System.Web.UI;
namespace GeneXus.Programs {
   public class pnuc140 : GXProcedure
   {
      /// <summary>
      /// Used on its own: builds and loads its own context, so IsMain is true and cleanup closes
      /// that context's connections.
      /// </summary>
      public pnuc140( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used from another program: shares the caller's context, so cleanup leaves the caller's
      /// connections open.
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

      public DateTime executeUdp( )
      {
         // Runs execute and returns AV8Now, the same value execute copies into its out argument.
         execute(out aP0_Now);
         return AV8Now ;
      }

      /// <summary>
      /// Runs through SubmitImpl instead of calling ExecutePrivate directly. The value copied out
      /// is whatever AV8Now holds when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( out DateTime aP0_Now )
      {
         this.AV8Now = DateTime.MinValue ;
         SubmitImpl();
         aP0_Now=this.AV8Now;
      }

      /// <summary>
      /// Gets the current time through pnuc197.gxep_get. If that call does not set its output, the
      /// result stays DateTime.MinValue.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV8Now = (DateTime)(DateTime.MinValue) ;
         GXt_dtime1 = AV8Now;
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
