/*
 * Defines a GeneXus procedure with two entry points: gxep_get asks pnuc453 for a DateTime and
 * hands it back through an out parameter, and gxep_remove runs pnuc454 with no arguments. Each one
 * resets the fields, calls its helper with this instance's context, then runs ExecutePrivate,
 * which calls cleanup. cleanup closes cursors, closes connections only when this instance created
 * its own context, then exits.
 */
using System;
using GeneXus.DB;
using GeneXus.Application;
using GeneXus.Images;
using GeneXus.Mime;
using GeneXus.Caching.Core;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
      public class pnuc197 : GXProcedure
   {
      /// <summary>
      /// Uses the caller's context, so cleanup leaves that context's connections open.
      /// </summary>
      public pnuc197( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// For standalone runs: it builds its own context and data stores, so cleanup closes the
      /// connections.
      /// </summary>
      public pnuc197( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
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
         AV16Now = DateTime.MinValue;
         initialize();
         GXt_dtime1 = AV16Now;
         // pnuc453 fills GXt_dtime1, which is copied to AV16Now and then to the caller's out
         // argument.
         new pnuc453(context ).execute(  out  GXt_dtime1) ;
         AV16Now = GXt_dtime1;
         ExecutePrivate();
         aP0_Now = AV16Now;
         cleanup();
      }

      public void gxep_remove( )
      {
         initialize();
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
         AV16Now = DateTime.MinValue;
         GXt_dtime1 = DateTime.MinValue;
      }

      private DateTime AV16Now ;
      private DateTime GXt_dtime1 ;
   }

}
