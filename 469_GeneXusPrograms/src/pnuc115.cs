/*
 * Yields a fixed name string through an out parameter. execute resets the field, runs initialize
 * and then ExecutePrivate, which sets the string and calls cleanup, then copies the field out.
 */
using System.Drawing.Printing;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc115 : GXProcedure
	{
		private string AV8SisObjNome;
		private string aP0_SisObjNome;
		/// <summary>
		/// Standalone use builds its own context and sets IsMain, so cleanup closes its
		/// connections.
		/// </summary>
		public pnuc115()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);

		}

		/// <summary>
		/// With a caller's context, IsMain is false and its connections stay open.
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
			// The out value also lands in the aP0_SisObjNome field.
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

	}

}
