/*
 * Returns a fixed text value through one out parameter: execute clears the field, ExecutePrivate
 * assigns the constant and runs cleanup, and execute then copies the field into the caller's
 * variable.
 */
using System.Resources;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Storage;
namespace GeneXus.Programs
{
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

		public void execute( out string aP0_SisObjNome )
		{
			this.AV8SisObjNome = "" ;
			initialize();
			ExecutePrivate();
			aP0_SisObjNome=this.AV8SisObjNome;
		}

		public string executeUdp( )
		{
			// Reuses execute with a private field as the out target, so the same value comes back
			// as the return result.
			execute( out aP0_SisObjNome);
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
			// Only an instance that created its own context closes its connections; one given a
			// caller's context leaves them open.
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

		private string aP0_SisObjNome ;
		private string AV8SisObjNome ;
	}

}
