/*
               File: message_pkg.PNUC197
        Description: Get Now
       Program type: Callable routine
          Main DBMS: SQL Server
*/
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// Groups two entry points: gxep_get obtains the current date-time from pnuc453, and gxep_remove
   /// runs pnuc454. The plain execute only calls cleanup.
   /// </summary>
   public class pnuc197 : GXProcedure
   {
      public pnuc197( )
      {
         context = new GxContext( );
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

      /// <summary>
      /// Does no work beyond cleanup; the gxep entry points call it after their own work.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         cleanup();
      }

      /// <summary>
      /// Initialize resets the fields, pnuc453 fills GXt_dtime1, and the value goes to AV16Now and
      /// then to the out parameter. cleanup runs twice: once inside ExecutePrivate and again at the
      /// end.
      /// </summary>
      public void gxep_get( out DateTime aP0_Now )
      {
         this.AV16Now = DateTime.MinValue ;
         initialize();
         GXt_dtime1 = AV16Now;
         new GeneXus.Programs.pnuc453(context ).execute( out  GXt_dtime1) ;
         AV16Now = GXt_dtime1;
         ExecutePrivate();
         aP0_Now=this.AV16Now;
         cleanup();
      }

      /// <summary>
      /// Runs pnuc454 on the shared context; like gxep_get, it reaches cleanup twice.
      /// </summary>
      public void gxep_remove( )
      {
         initialize();
         new GeneXus.Programs.pnuc454(context ).execute();
         ExecutePrivate();
         cleanup();
      }

      /// <summary>
      /// Connections are closed only by an instance built with its own context.
      /// </summary>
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
