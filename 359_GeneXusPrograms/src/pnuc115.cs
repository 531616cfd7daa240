/*
 * Returns a fixed name string through its single out parameter and reads no input or database
 * data. execute and executeSubmit clear the output, run the procedure and copy AV8SisObjNome back
 * out; executeUdp returns the value directly.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Web.Services;
using GeneXus;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using GeneXus.Utils;
using GeneXus.XMLSerializable;
using GeneXus.Razor;
using GeneXus.Procedure;
using GxClasses.Web;
namespace GeneXus.Programs {
   public class pnuc115 : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates and owns a context, so cleanup also closes that context's
      /// connections.
      /// </summary>
      public pnuc115( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context, and IsMain false keeps cleanup from closing the caller's
      /// connections.
      /// </summary>
      public pnuc115( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_SisObjNome )
      {
         this.AV8SisObjNome = "" ;
         initialize();
         ExecutePrivate();
         aP0_SisObjNome=this.AV8SisObjNome;
      }

      public string executeUdp( )
      {
         // The out argument only fills the otherwise unused aP0_SisObjNome field; the value is
         // returned from AV8SisObjNome.
         execute(out aP0_SisObjNome);
         return AV8SisObjNome ;
      }

      public void executeSubmit( out string aP0_SisObjNome )
      {
         this.AV8SisObjNome = "" ;
         SubmitImpl();
         aP0_SisObjNome=this.AV8SisObjNome;
      }

      protected override void ExecutePrivate( )
      {
         // The value is a constant, so every call yields the same string.
         AV8SisObjNome = "LOGIN EN DORRAVIA WEB" ;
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
         AV8SisObjNome = "" ;
      }

      private string AV8SisObjNome ;
      private string aP0_SisObjNome ;
   }

}
