/*
 * Returns a fixed system-object name string through its single out parameter, without reading the
 * database or the context. executeUdp returns the same string as its result.
 */
namespace GeneXus.Programs
{
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   public class pnuc115 : GXProcedure
   {
      public pnuc115( )
      {
         context = new GxContext( );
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

      /// <summary>
      /// Routes through execute and returns the string that execute set.
      /// </summary>
      public string executeUdp( )
      {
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
         // This literal is the only possible output, so changing it changes the result for every
         // caller.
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
      /// <summary>
      /// Target for the out argument that executeUdp passes to execute.
      /// </summary>
      private string aP0_SisObjNome ;
   }

}
