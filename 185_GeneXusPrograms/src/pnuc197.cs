/*
 * Exposes two entry points that hand the work to other procedures running on the same context.
 * gxep_get returns the date-time produced by pnuc453, and gxep_remove runs pnuc454. The plain
 * execute does no work beyond cleanup, because ExecutePrivate only releases cursors and, when
 * standalone, connections.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.XML;
using System;
using System.Data.SqlClient;

namespace GeneXus.Programs {
   public class pnuc197 : GXProcedure
   {
      /// <summary>
      /// Standalone form: it owns a new context, so cleanup also closes that context's connections.
      /// </summary>
      public pnuc197( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context, so pnuc453 and pnuc454 run on it too and its connections stay
      /// open.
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
      /// Resets state with initialize, fetches the value through the temporary GXt_dtime1, and
      /// copies it to the out parameter before the final cleanup.
      /// </summary>
      public void gxep_get( out DateTime aP0_Now )
      {
         AV16Now = DateTime.MinValue ;
         initialize();
         GXt_dtime1 = AV16Now;
         new pnuc453(context ).execute( out  GXt_dtime1) ;
         AV16Now = GXt_dtime1;
         ExecutePrivate();
         aP0_Now=this.AV16Now;
         cleanup();
      }

      /// <summary>
      /// Runs pnuc454 with this context and returns nothing to the caller.
      /// </summary>
      public void gxep_remove( )
      {
         initialize();
         new pnuc454(context).execute();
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
