/*
 * Supplies a fixed key string through its single out parameter; executePrivate assigns a literal
 * and no data store is read. pnuc067 calls it to get the key it passes to Decrypt64.
 */
using System;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
   public class pnuc005 : GXProcedure
   {
      private string AV8KeyCrip ;
      private string aP0_KeyCrip ;

      /// <summary>
      /// Builds its own context, so cleanup closes that context's connections.
      /// </summary>
      public pnuc005( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context and leaves its connections open at cleanup.
      /// </summary>
      public pnuc005( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The result is reset before running and copied out after, so each call returns the literal
      /// set in executePrivate.
      /// </summary>
      public void execute( out string aP0_KeyCrip )
      {
         this.AV8KeyCrip = "" ;
         initialize();
         executePrivate();
         aP0_KeyCrip=this.AV8KeyCrip;
      }

      public string executeUdp( )
      {
         execute(out aP0_KeyCrip);
         return AV8KeyCrip ;
      }

      /// <summary>
      /// The assignment runs on a new queued instance; the out value is read from this instance's
      /// field, which this method does not set.
      /// </summary>
      public void executeSubmit( out string aP0_KeyCrip )
      {
         pnuc005 objpnuc005;
         objpnuc005 = new pnuc005();
         objpnuc005.AV8KeyCrip = "" ;
         objpnuc005.context.SetSubmitInitialConfig(context);
         objpnuc005.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpnuc005);
         aP0_KeyCrip=this.AV8KeyCrip;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc005)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         // The same literal is returned on every call, so changing it changes the key that stored
         // values are decrypted with.
         AV8KeyCrip = "<ENCRYPTION_KEY>";
         cleanup();
      }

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

   }

}
