/*
 * Resolves four short flags (Consultar, Incluir, Alterar, Excluir) for the object name passed in.
 * The flags start at zero. initialize creates a global-variables object, pnuc004 fills it with
 * argument 2, and pnuc006 reads it together with the name to set the flags, which are then copied
 * to the caller's out parameters. A standalone instance owns its context and connections, while a
 * nested one shares the caller's.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	public class pnuc002 : GXProcedure
	{
		public pnuc002( )
		{
			// Standalone use builds its own context and loads the data stores, so IsMain makes
			// cleanup close the connections it opened.
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc002( IGxContext context )
		{
			// Nested use shares the caller's context, and IsMain false keeps cleanup from closing
			// connections the caller still needs.
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Executes the pnuc002 Procedure
		/// </summary>
		/// <param name="aP0_pSisObjNome"></param>
		/// <param name="aP1_Consultar"></param>
		/// <param name="aP2_Incluir"></param>
		/// <param name="aP3_Alterar"></param>
		/// <param name="aP4_Excluir"></param>
		public void execute( string aP0_pSisObjNome ,
                     out short aP1_Consultar ,
                     out short aP2_Incluir ,
                     out short aP3_Alterar ,
                     out short aP4_Excluir )
		{
			AV27pSisObjNome = aP0_pSisObjNome;
			this.AV9Consultar = 0 ;
			this.AV12Incluir = 0 ;
			this.AV8Alterar = 0 ;
			this.AV10Excluir = 0 ;
			// initialize must run before ExecutePrivate, because ExecutePrivate passes the
			// global-variables object it creates to pnuc004 by ref.
			initialize();
			ExecutePrivate();
			aP1_Consultar=this.AV9Consultar;
			aP2_Incluir=this.AV12Incluir;
			aP3_Alterar=this.AV8Alterar;
			aP4_Excluir=this.AV10Excluir;
		}

		public short executeUdp( string aP0_pSisObjNome ,
                           out short aP1_Consultar ,
                           out short aP2_Incluir ,
                           out short aP3_Alterar )
		{
			// This overload has only three out parameters, so the fourth flag goes into a private
			// field and is returned instead.
			execute(aP0_pSisObjNome, out aP1_Consultar, out aP2_Incluir, out aP3_Alterar, out aP4_Excluir);
			return AV10Excluir ;
		}

		public void executeSubmit( string aP0_pSisObjNome ,
                             out short aP1_Consultar ,
                             out short aP2_Incluir ,
                             out short aP3_Alterar ,
                             out short aP4_Excluir )
		{
			AV27pSisObjNome = aP0_pSisObjNome;
			this.AV9Consultar = 0 ;
			this.AV12Incluir = 0 ;
			this.AV8Alterar = 0 ;
			this.AV10Excluir = 0 ;
			SubmitImpl();
			aP1_Consultar=this.AV9Consultar;
			aP2_Incluir=this.AV12Incluir;
			aP3_Alterar=this.AV8Alterar;
			aP4_Excluir=this.AV10Excluir;
		}

		protected override void ExecutePrivate()
		{
			// Order matters: pnuc006 reads the globals that pnuc004 has just filled.
			new pnuc004(context ).execute(  2, ref  AV20VariaveisGlobais) ;
			new pnuc006(context ).execute(  AV20VariaveisGlobais,  AV27pSisObjNome,  out  AV9Consultar,  out  AV12Incluir,  out  AV8Alterar,  out  AV10Excluir) ;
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
            AV20VariaveisGlobais = new SdtVariaveisGlobais(context);
		}

		private short AV9Consultar ;
		private short AV12Incluir ;
		private short AV8Alterar ;
		private short AV10Excluir ;
		private string AV27pSisObjNome ;
		private SdtVariaveisGlobais AV20VariaveisGlobais ;
        private short aP1_Consultar;
        private short aP2_Incluir;
        private short aP3_Alterar;
        private short aP4_Excluir;
	}

}
