/*
 * Looks up four flags (Consultar, Incluir, Alterar, Excluir) for the object name given.
 * executePrivate first loads the global variables from the web session through pnuc004 with
 * command 2. It then passes them, together with the name, to pnuc006, which sets the four flags.
 * Every flag is set to 0 before the lookup runs.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs {
	public class pnuc002 : GXProcedure
	{
		public pnuc002( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc002( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( String aP0_pSisObjNome ,
							 out short aP1_Consultar ,
							 out short aP2_Incluir ,
							 out short aP3_Alterar ,
							 out short aP4_Excluir )
		{
			this.AV27pSisObjNome = aP0_pSisObjNome;
			this.AV9Consultar = 0 ;
			this.AV12Incluir = 0 ;
			this.AV8Alterar = 0 ;
			this.AV10Excluir = 0 ;
			initialize();
			executePrivate();
			aP1_Consultar=this.AV9Consultar;
			aP2_Incluir=this.AV12Incluir;
			aP3_Alterar=this.AV8Alterar;
			aP4_Excluir=this.AV10Excluir;
		}

		/// <summary>
		/// Function-style wrapper: returns Excluir as its result and the other three flags through
		/// out parameters; the aP4_Excluir field only receives a value that is then dropped.
		/// </summary>
		public short executeUdp( String aP0_pSisObjNome ,
								 out short aP1_Consultar ,
								 out short aP2_Incluir ,
								 out short aP3_Alterar )
		{
			execute(aP0_pSisObjNome, out aP1_Consultar, out aP2_Incluir, out aP3_Alterar, out aP4_Excluir);
			return AV10Excluir ;
		}

		/// <summary>
		/// Queues the lookup on a thread pool thread with a new instance. It returns without
		/// waiting, assigning its out values from this instance's own fields.
		/// </summary>
		public void executeSubmit( String aP0_pSisObjNome ,
								   out short aP1_Consultar ,
								   out short aP2_Incluir ,
								   out short aP3_Alterar ,
								   out short aP4_Excluir )
		{
			pnuc002 objpnuc002;
			objpnuc002 = new pnuc002();
			objpnuc002.AV27pSisObjNome = aP0_pSisObjNome;
			objpnuc002.AV9Consultar = 0 ;
			objpnuc002.AV12Incluir = 0 ;
			objpnuc002.AV8Alterar = 0 ;
			objpnuc002.AV10Excluir = 0 ;
			objpnuc002.context.SetSubmitInitialConfig(context);
			objpnuc002.initialize();
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objpnuc002);
			aP1_Consultar=this.AV9Consultar;
			aP2_Incluir=this.AV12Incluir;
			aP3_Alterar=this.AV8Alterar;
			aP4_Excluir=this.AV10Excluir;
		}

		/// <summary>
		/// Pool-thread entry: logs any exception to the event log and rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc002)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Command 2 makes pnuc004 fill AV20VariaveisGlobais from its session entry; initialize
			// creates the object beforehand so there is one to fill by reference.
			new pnuc004(context ).execute(  2, ref  AV20VariaveisGlobais) ;
			// pnuc006 receives the loaded globals, so the flags depend on whatever session state
			// pnuc004 restored.
			new pnuc006(context ).execute(  AV20VariaveisGlobais,  AV27pSisObjNome, out  AV9Consultar, out  AV12Incluir, out  AV8Alterar, out  AV10Excluir) ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context.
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
			AV20VariaveisGlobais = new SdtVariaveisGlobais(context);
			context.Gx_err = 0;
		}

		private short AV10Excluir ;
		private short AV9Consultar ;
		private short AV12Incluir ;
		private short AV8Alterar ;
		private String AV27pSisObjNome ;
		private short aP1_Consultar ;
		private short aP2_Incluir ;
		private short aP3_Alterar ;
		private short aP4_Excluir ;
		private SdtVariaveisGlobais AV20VariaveisGlobais ;
	}

}
