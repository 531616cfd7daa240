/*
 * Returns a fixed object name, either through its out parameter or as the return value of
 * executeUdp. It reads no input, session or database.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc115 : GXProcedure
	{
		public pnuc115( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc115( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out string aP0_SisObjNome )
		{
			this.AV8SisObjNome = "" ;
			initialize();
			executePrivate();
			aP0_SisObjNome=this.AV8SisObjNome;
		}

		public String executeUdp( )
		{
			execute(out aP0_SisObjNome);
			return AV8SisObjNome ;
		}

		public void executeSubmit( out string aP0_SisObjNome )
		{
			pnuc115 objpnuc115;
			objpnuc115 = new pnuc115();
			objpnuc115.AV8SisObjNome = "" ;
			objpnuc115.context.SetSubmitInitialConfig(context);
			objpnuc115.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc115);
			aP0_SisObjNome=this.AV8SisObjNome;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc115)stateInfo).executePrivate();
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
			AV8SisObjNome = "LOGIN EN DORRAVIA WEB" ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance built by the parameterless constructor owns its context and closes
			// its connections.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Nothing needs preparing here besides clearing the context error code.
		/// </summary>
		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private string AV8SisObjNome ;
		private string aP0_SisObjNome ;
	}

}
