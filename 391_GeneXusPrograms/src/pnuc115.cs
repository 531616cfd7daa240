/*
 * Returns a fixed text constant through execute, executeUdp or executeSubmit, with no input and no
 * data access. executePrivate assigns the constant, then cleanup runs and closes connections only
 * when this instance created its own context.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Search;
using GeneXus.Storage;
using System;
using System.Xml.Serialization;
using System.Web;
using System.Drawing.Imaging;
namespace GeneXus.Programs {
   public class pnuc115 : GXProcedure
   {
      public pnuc115( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc115( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Accepts the extra remote parameters but ignores them, behaving like the shared-context
      /// constructor.
      /// </summary>
      public pnuc115( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context ) { }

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
         // Wraps execute, using the aP0_SisObjNome field as the out target, and returns the same
         // value.
         execute(out aP0_SisObjNome);
         return AV8SisObjNome ;
      }

      public void executeSubmit( out string aP0_SisObjNome )
      {
         pnuc115 objpnuc115;
         objpnuc115 = new pnuc115();
         objpnuc115.AV8SisObjNome = "" ;
         objpnuc115.context.SetSubmitInitialConfig(context);
         objpnuc115.initialize();
         // Runs executePrivate on a separate instance configured from this context.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpnuc115);
         aP0_SisObjNome=this.AV8SisObjNome;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc115)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the failure, then rethrows so the work item still ends with the exception.
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -",e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // The result is always this constant, whatever the caller or context.
         AV8SisObjNome = "LOGIN EN DORRAVIA WEB";
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only the parameterless constructor sets IsMain, so a shared context keeps its
         // connections open.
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
