/*
 * Procedure with two entry points that share one context: gxep_get fills a DateTime from pnuc453,
 * and gxep_remove runs pnuc454. Both reset the fields through initialize and call the other
 * procedure with this object's context. Both then run ExecutePrivate, whose only work is cleanup.
 * The plain execute and executeSubmit entry points do no work beyond that cleanup.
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
   public class pnuc197 : GXProcedure
   {
      /// <summary>
      /// Used on its own: builds its own context and loads its data stores, so IsMain makes cleanup
      /// close the connections.
      /// </summary>
      public pnuc197( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used from another program, as pnuc140 does: shares the caller's context and leaves its
      /// connections open.
      /// </summary>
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

      /// <summary>
      /// The time comes from pnuc453. ExecutePrivate calls cleanup, and this method calls cleanup
      /// again afterwards, so cleanup runs twice per call.
      /// </summary>
      public void gxep_get( out DateTime aP0_Now )
      {
         this.AV16Now = DateTime.MinValue ;
         initialize();
         // GXt_dtime1 is a buffer for the out argument. Its value is copied into AV16Now and then
         // into aP0_Now.
         GXt_dtime1 = AV16Now;
         new pnuc453(context ).execute( out  GXt_dtime1) ;
         AV16Now = GXt_dtime1;
         ExecutePrivate();
         aP0_Now=this.AV16Now;
         cleanup();
      }

      /// <summary>
      /// Same steps as gxep_get but returns nothing: initialize, run pnuc454 on the shared context,
      /// then ExecutePrivate and cleanup.
      /// </summary>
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
