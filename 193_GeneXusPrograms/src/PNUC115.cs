/*
 * Returns a fixed object name through an out parameter. execute clears the output field and runs
 * initialize, then ExecutePrivate sets the name and calls cleanup before the value is copied out.
 * executeSubmit calls SubmitImpl instead of initialize and ExecutePrivate. The parameterless
 * constructor builds its own context and sets IsMain, which decides whether cleanup closes
 * connections.
 */
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class pnuc115 : GXProcedure
   {
      public pnuc115( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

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
         this.execute(out aP0_SisObjNome);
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
         AV8SisObjNome = "LOGIN EN DORRAVIA WEB" ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Only an instance that created its own context closes the connections; one running on a
         // caller's context leaves them open for the caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV8SisObjNome = "";
      }

      private string AV8SisObjNome ;
      private string aP0_SisObjNome ;
   }

}
