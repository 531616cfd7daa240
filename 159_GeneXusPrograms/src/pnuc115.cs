/*
 * Returns the fixed name "LOGIN EN DORRAVIA WEB" through the out parameter of execute, or as the
 * return value of executeUdp. It has no database access; initialize only resets Gx_err, and
 * cleanup closes connections when the procedure runs standalone. executeSubmit runs the same work
 * on a fresh instance on the thread pool.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class pnuc115 : GXProcedure
   {
      public pnuc115( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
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
      /// Queues a fresh instance on the thread pool and returns at once without waiting for it to
      /// run.
      /// </summary>
      public void executeSubmit( out string aP0_SisObjNome )
      {
         pnuc115 objpnuc115;
         objpnuc115 = new pnuc115();
         objpnuc115.AV8SisObjNome = "" ;
         objpnuc115.context.SetSubmitInitialConfig(context);
         objpnuc115.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc115);
         aP0_SisObjNome=this.AV8SisObjNome;
      }

      void executePrivateCatch( System.Object stateInfo )
      {
         try
         {
            ((pnuc115)stateInfo).executePrivate();
         }
         catch ( Exception ex )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", ex);
            throw ex;
         }
      }

      void executePrivate( )
      {
         // The only work: assigns the constant that execute later copies to its out parameter.
         AV8SisObjNome = "LOGIN EN DORRAVIA WEB" ;
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance created its own context, then exits.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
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
