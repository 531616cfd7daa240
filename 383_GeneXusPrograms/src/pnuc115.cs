/*
 * Returns a fixed text label through its single out parameter and touches no data. execute resets
 * the field, runs initialize and then ExecutePrivate, which sets the label and calls cleanup;
 * execute then copies the field into the caller's out argument. executeUdp wraps execute so
 * callers get the label as a return value.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class pnuc115 : GXProcedure
   {
      /// <summary>
      /// A standalone instance builds and owns its context, so IsMain is true and cleanup closes
      /// the connections.
      /// </summary>
      public pnuc115( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// A nested instance shares the caller's context, so IsMain is false and cleanup leaves the
      /// connections open.
      /// </summary>
      public pnuc115( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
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
         // The private aP0_SisObjNome field only serves as the out target; the return value comes
         // from AV8SisObjNome, which holds the same text.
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
         AV8SisObjNome = "LOGIN EN DORRAVIA WEB";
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
         AV8SisObjNome = "";
      }

      private string AV8SisObjNome ;
      private string aP0_SisObjNome ;
   }

}
