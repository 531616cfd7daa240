/*
 * Returns one fixed caption string through its single output. The execute path clears the value,
 * runs initialize and then ExecutePrivate, which sets the caption and calls cleanup before the
 * value is copied out. executeUdp wraps execute to return the string directly.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Always returns the same fixed title for the web login.
	/// </summary>
	public class pnuc115:GXProcedure {
		public pnuc115( )
		{
			this.context = new GxContext( );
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
			// The aP0_SisObjNome field only receives the out argument; the return value is read
			// from AV8SisObjNome.
			execute(out aP0_SisObjNome);
			return AV8SisObjNome ;
		}

		public void executeSubmit( out string aP0_SisObjNome )
		{
			this.AV8SisObjNome = "" ;
			// Unlike execute, this path does not call initialize here.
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
			// Connections are closed only when this instance made its own context through the
			// parameterless constructor.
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
