/*
 * Returns a fixed text literal through an out parameter or as a return value. No data store is
 * queried.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc115 : GXProcedure
	{
		public string executeUdp( )
		{
			execute(out aP0_SisObjNome);
			return AV8SisObjNome ;
		}

		public void executeSubmit( out string aP0_SisObjNome )
		{
			// The field is cleared first. The value is set to the literal only by ExecutePrivate,
			// which this path reaches through SubmitImpl.
			this.AV8SisObjNome = "" ;
			SubmitImpl();
			aP0_SisObjNome=this.AV8SisObjNome;
		}

		public pnuc115( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public pnuc115( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public void execute( out string aP0_SisObjNome )
		{
			this.AV8SisObjNome = "" ;
			initialize();
			ExecutePrivate();
			aP0_SisObjNome=this.AV8SisObjNome;
		}

		protected override void ExecutePrivate( )
		{
			// Always the same literal, whatever the context.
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

		/// <summary>
		/// Resets the output before ExecutePrivate assigns the literal.
		/// </summary>
		public override void initialize( )
		{
			AV8SisObjNome = "";
		}

		private string AV8SisObjNome ;
		private string aP0_SisObjNome ;
	}

}
