/*
 * Provides four entry points for one CFE model record: search by RUC and model code, insert,
 * update and delete. Each entry point copies its arguments into fields and clears the error text
 * through initialize. It then hands the real work, with the shared context, to pnuc502, pnuc503,
 * pnuc504 or pnuc505, and copies the results back to its out parameters. ExecutePrivate only runs
 * cleanup, so every path ends by closing cursors, and also closes connections when this instance
 * created its own context.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pnuc501 : GXProcedure
	{
		public pnuc501( )
		{
			// This constructor builds its own context and loads the data stores, so IsMain is true
			// and cleanup also closes the connections.
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc501( IGxContext context )
		{
			// Reuses the caller's context; with IsMain false, closing the connections is left to
			// whoever owns that context.
			this.context = context;
			IsMain = false;
		}

		public void execute( )
		{
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( )
		{
			SubmitImpl();
		}

		public void gxep_buscar( string aP0_EmpRuc ,
							long aP1_ModCFECod ,
							out SdtSDT_Modelo_CFE aP2_SDT_Modelo_CFE ,
							out string aP3_ErrorDsc )
		{
			this.AV8EmpRuc = aP0_EmpRuc;
			this.AV11ModCFECod = aP1_ModCFECod;
			this.AV12SDT_Modelo_CFE = new SdtSDT_Modelo_CFE(context);
			this.AV9ErrorDsc = "" ;
			initialize();
			// The model and error text come straight from pnuc502's out parameters, which replace
			// the values set just above.
			new pnuc502(context).execute( AV8EmpRuc, AV11ModCFECod, out AV12SDT_Modelo_CFE, out AV9ErrorDsc );
			ExecutePrivate();
			aP2_SDT_Modelo_CFE=this.AV12SDT_Modelo_CFE;
			aP3_ErrorDsc=this.AV9ErrorDsc;
			cleanup();
		}

		public void gxep_inserir( SdtSDT_Modelo_CFE aP0_SDT_Modelo_CFE ,
							 out bool aP1_isSucesso ,
							 out string aP2_ErrorDsc )
		{
			this.AV12SDT_Modelo_CFE = aP0_SDT_Modelo_CFE;
			this.AV10isSucesso = false ;
			this.AV9ErrorDsc = "" ;
			initialize();
			// The success flag and error text are whatever pnuc503 returns; false and empty are
			// only starting values, overwritten by the out arguments.
			new pnuc503(context).execute( AV12SDT_Modelo_CFE, out AV10isSucesso, out AV9ErrorDsc );
			ExecutePrivate();
			aP1_isSucesso=this.AV10isSucesso;
			aP2_ErrorDsc=this.AV9ErrorDsc;
			cleanup();
		}

		public void gxep_alterar( SdtSDT_Modelo_CFE aP0_SDT_Modelo_CFE ,
							 out bool aP1_isSucesso ,
							 out string aP2_ErrorDsc )
		{
			this.AV12SDT_Modelo_CFE = aP0_SDT_Modelo_CFE;
			this.AV10isSucesso = false ;
			this.AV9ErrorDsc = "" ;
			initialize();
			new pnuc504(context).execute( AV12SDT_Modelo_CFE, out AV10isSucesso, out AV9ErrorDsc );
			ExecutePrivate();
			aP1_isSucesso=this.AV10isSucesso;
			aP2_ErrorDsc=this.AV9ErrorDsc;
			cleanup();
		}

		public void gxep_excluir( SdtSDT_Modelo_CFE aP0_SDT_Modelo_CFE ,
							 out bool aP1_isSucesso ,
							 out string aP2_ErrorDsc )
		{
			this.AV12SDT_Modelo_CFE = aP0_SDT_Modelo_CFE;
			this.AV10isSucesso = false ;
			this.AV9ErrorDsc = "" ;
			initialize();
			new pnuc505(context).execute( AV12SDT_Modelo_CFE, out AV10isSucesso, out AV9ErrorDsc );
			ExecutePrivate();
			aP1_isSucesso=this.AV10isSucesso;
			aP2_ErrorDsc=this.AV9ErrorDsc;
			cleanup();
		}

		protected override void ExecutePrivate( )
		{
			cleanup();
		}

		public override void cleanup()
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize()
		{
			AV9ErrorDsc = "";
		}

		private long AV11ModCFECod ;
		private string AV8EmpRuc ;
		private bool AV10isSucesso ;
		private string AV9ErrorDsc ;
		private SdtSDT_Modelo_CFE AV12SDT_Modelo_CFE ;
	}

}
