/*
 * Returns a fixed Spanish caption as its single string output; it reads no data, and the rest is
 * the standard procedure lifecycle.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Web;
using GeneXus.HttpHandlerFactory;
using GeneXus.Db;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	public class pnuc115 : GXProcedure
	{
		public pnuc115( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Reuses the caller's context and leaves its connections open on cleanup.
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

		/// <summary>
		/// Returns the caption as the return value instead of through an out parameter.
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
			// The same text is returned on every call; initialize clears the field first, but this
			// line always overwrites it.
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
			AV8SisObjNome = "" ;
		}

		private string AV8SisObjNome ;
		private string aP0_SisObjNome ;
	}

}
