/*
 * Returns a fixed key string through execute or executeUdp. Both clear the result, run initialize,
 * let executePrivate assign the literal and call cleanup, then copy the value out. The procedure
 * opens no cursors and reads nothing from the database.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System;

namespace GeneXus.Programs
{
   public class pnuc005 : GXProcedure
   {
      public pnuc005( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// A standalone instance loads its own data stores and sets IsMain, which makes cleanup close
      /// the context's connections.
      /// </summary>
      public pnuc005( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public void release( )
      {
      }

      public void execute( out string aP0_KeyCrip )
      {
         this.AV8KeyCrip = "" ;
         initialize();
         executePrivate();
         aP0_KeyCrip=this.AV8KeyCrip;
      }

      public  string executeUdp( )
      {
         this.AV8KeyCrip = "" ;
         initialize();
         executePrivate();
         aP0_KeyCrip=this.AV8KeyCrip;
         return AV8KeyCrip ;
      }

      /// <summary>
      /// The queued instance runs executePrivate on a thread-pool thread, and this call returns
      /// without waiting for it.
      /// </summary>
      public void executeSubmit( out string aP0_KeyCrip )
      {
         pnuc005 objpnuc005;
         objpnuc005 = new pnuc005();
         objpnuc005.AV8KeyCrip = "" ;
         objpnuc005.context.SetSubmitInitialConfig(context);
         objpnuc005.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpnuc005);
         aP0_KeyCrip=this.AV8KeyCrip;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc005)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* GeneXus formulas. */
         AV8KeyCrip = "ENCRYPTION_KEY_PLACEHOLDER";
         cleanup();
      }

      /// <summary>
      /// cleanup runs at the end of executePrivate, so it happens on every call that completes.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV8KeyCrip ;
      private string aP0_KeyCrip ;
   }

}
