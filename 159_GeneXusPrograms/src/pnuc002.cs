/*
 * Looks up the four access flags (consult, insert, alter, delete) for the object named by
 * pSisObjNome. executePrivate first calls pnuc004 with command 2, which loads the global variables
 * saved in the web session into AV20VariaveisGlobais. It then passes those globals and the object
 * name to pnuc006, which fills the four flags. initialize must run before executePrivate, because
 * it creates the globals object that pnuc004 fills. When the instance built its own context,
 * cleanup also closes the connections.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc002 : GXProcedure
	{
		/// <summary>
		/// Builds a private context and loads its data stores. IsMain is true, so cleanup closes
		/// this context's connections.
		/// </summary>
		public pnuc002( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Works on the caller's context. IsMain is false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pnuc002( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The four outputs start at 0, so each one reads 0 unless pnuc006 sets it.
		/// </summary>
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

		public short executeUdp( String aP0_pSisObjNome ,
                               out short aP1_Consultar ,
                               out short aP2_Incluir ,
                               out short aP3_Alterar )
		{
			execute(aP0_pSisObjNome, out aP1_Consultar, out aP2_Incluir, out aP3_Alterar, out aP4_Excluir);
			return AV10Excluir ;
		}

		/// <summary>
		/// Queues a fresh instance, set up from this context, to run on a pool thread. The outputs
		/// are copied from this instance's fields, not from the queued instance.
		/// </summary>
		public void executeSubmit( String aP0_pSisObjNome ,
                                 out short aP1_Consultar ,
                                 out short aP2_Incluir ,
                                 out short aP3_Alterar ,
                                 out short aP4_Excluir )
		{
			pnuc002 executePrivate = new pnuc002();
			executePrivate.AV27pSisObjNome = aP0_pSisObjNome;
			executePrivate.AV9Consultar = 0 ;
			executePrivate.AV12Incluir = 0 ;
			executePrivate.AV8Alterar = 0 ;
			executePrivate.AV10Excluir = 0 ;
			executePrivate.context.SetSubmitInitialConfig(context);
			executePrivate.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), executePrivate);
			aP1_Consultar=this.AV9Consultar;
			aP2_Incluir=this.AV12Incluir;
			aP3_Alterar=this.AV8Alterar;
			aP4_Excluir=this.AV10Excluir;
		}

		/// <summary>
		/// On the pool thread, any exception is written to the event log and then rethrown.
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

		private void executePrivate( )
		{
			// Command 2 fills the globals from the session entry, and pnuc006 reads those values.
			new pnuc004(context ).execute(  2, ref  AV20VariaveisGlobais) ;
			new pnuc006(context ).execute(  AV20VariaveisGlobais,  AV27pSisObjNome, out  AV9Consultar, out  AV12Incluir, out  AV8Alterar, out  AV10Excluir) ;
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
