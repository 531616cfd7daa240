/*
 * Implements the standard GeneXus procedure entry points around one step that assigns a constant;
 * no cursor or data store is read.
 */
using System;
using GeneXus.Application;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure that returns the fixed screen title "LOGIN EN DORRAVIA WEB" through its single out
   /// parameter.
   /// </summary>
   public class pnuc115 : GeneXus.Procedure.GXProcedure {
      public pnuc115( ) {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc115( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Clears the output, runs the assignment, then copies the field into the out parameter.
      /// </summary>
      public void execute( out string aP0_SisObjNome )
      {
         this.AV8SisObjNome = "" ;
         initialize();
         executePrivate();
         aP0_SisObjNome=this.AV8SisObjNome;
      }

      public string executeUdp( )
      {
         execute(out aP0_SisObjNome);
         return AV8SisObjNome ;
      }

      /// <summary>
      /// A fresh instance using the caller's submit settings is queued on the thread pool, and the
      /// out value is taken from this instance's field.
      /// </summary>
      public void executeSubmit( out string aP0_SisObjNome )
      {
         pnuc115 objpnuc115;
         objpnuc115 = new pnuc115();
         objpnuc115.AV8SisObjNome = "" ;
         objpnuc115.context.SetSubmitInitialConfig(context);
         objpnuc115.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), (Object)(objpnuc115) );
         aP0_SisObjNome=this.AV8SisObjNome;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc115)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception and rethrows it on the worker thread.
            GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // The only work done; the value does not depend on any input or context state.
         AV8SisObjNome = "LOGIN EN DORRAVIA WEB" ;
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context.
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
         context.Gx_err = 0;
      }

      private string AV8SisObjNome ;
      private string aP0_SisObjNome ;
   }

}
