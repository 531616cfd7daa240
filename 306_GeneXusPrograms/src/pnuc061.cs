/*
 * Looks up the four access flags (Consultar, Incluir, Alterar, Excluir) for a named system object.
 * The web session value under "ExecutarComo:" is read as VariaveisGlobais XML. That value and the
 * object name go to pnuc006, which fills the four flags, and execute then copies them to its out
 * parameters. No database work is done here, so cleanup only closes connections when the instance
 * owns its context.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc061 : GXProcedure
	{
		public pnuc061( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc061( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_pSisObjNome ,
							 out short aP1_Consultar ,
							 out short aP2_Incluir ,
							 out short aP3_Alterar ,
							 out short aP4_Excluir )
		{
			this.AV27pSisObjNome = aP0_pSisObjNome;
			this.AV9Consultar = 0 ;
			this.AV13Incluir = 0 ;
			this.AV8Alterar = 0 ;
			this.AV11Excluir = 0 ;
			initialize();
			executePrivate();
			aP1_Consultar=this.AV9Consultar;
			aP2_Incluir=this.AV13Incluir;
			aP3_Alterar=this.AV8Alterar;
			aP4_Excluir=this.AV11Excluir;
		}

		/// <summary>
		/// Returns the Excluir flag as the result and the other three through out parameters, for
		/// callers that use a return value.
		/// </summary>
		public short executeUdp( string aP0_pSisObjNome ,
								 out short aP1_Consultar ,
								 out short aP2_Incluir ,
								 out short aP3_Alterar )
		{
			execute(aP0_pSisObjNome, out aP1_Consultar, out aP2_Incluir, out aP3_Alterar, out aP4_Excluir);
			return AV11Excluir ;
		}

		public void executeSubmit( string aP0_pSisObjNome ,
								   out short aP1_Consultar ,
								   out short aP2_Incluir ,
								   out short aP3_Alterar ,
								   out short aP4_Excluir )
		{
			pnuc061 objpnuc061;
			objpnuc061 = new pnuc061();
			objpnuc061.AV27pSisObjNome = aP0_pSisObjNome;
			objpnuc061.AV9Consultar = 0 ;
			objpnuc061.AV13Incluir = 0 ;
			objpnuc061.AV8Alterar = 0 ;
			objpnuc061.AV11Excluir = 0 ;
			// The queued worker gets its own context, set up from this one before it runs.
			objpnuc061.context.SetSubmitInitialConfig(context);
			objpnuc061.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc061);
			aP1_Consultar=this.AV9Consultar;
			aP2_Incluir=this.AV13Incluir;
			aP3_Alterar=this.AV8Alterar;
			aP4_Excluir=this.AV11Excluir;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc061)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			/* GeneXus formulas. */
			AV22VariaveisGlobais.FromXml(AV29WebSession.Get("ExecutarComo:"), null, "VariaveisGlobais", "");
			new GeneXus.Programs.pnuc006(context ).execute(  AV22VariaveisGlobais,  AV27pSisObjNome, out  AV9Consultar, out  AV13Incluir, out  AV8Alterar, out  AV11Excluir) ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Both objects are recreated by every initialize, so no user data carries over between
			// calls.
			AV22VariaveisGlobais = new SdtVariaveisGlobais(context);
			AV29WebSession = context.GetSession();
			context.Gx_err = 0;
		}

		private short AV11Excluir ;
		private short AV9Consultar ;
		private short AV13Incluir ;
		private short AV8Alterar ;
		private string AV27pSisObjNome ;
		private GeneXus.Http.IGxSession AV29WebSession ;
		private short aP1_Consultar ;
		private short aP2_Incluir ;
		private short aP3_Alterar ;
		private short aP4_Excluir ;
		private SdtVariaveisGlobais AV22VariaveisGlobais ;
	}

}
