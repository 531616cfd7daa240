/*
 * Returns the fixed text "LOGIN EN DORRAVIA WEB" through its single out parameter. execute clears
 * the AV8SisObjNome field, runs initialize and then ExecutePrivate, and copies the field to the
 * caller.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	public class pnuc115 : GXProcedure
	{
		public pnuc115( )
		{
			context = new GxContext( ) ;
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
			// The aP0_SisObjNome field only serves as a place for execute to write its out value.
			// The return value is read from AV8SisObjNome, which holds the same text.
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
			// The text is set before cleanup runs, and execute reads it afterward.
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
