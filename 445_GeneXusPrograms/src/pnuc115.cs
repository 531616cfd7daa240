/*
 * Returns a fixed object name through an out parameter. execute clears the field, resets the error
 * code in initialize, then runs executePrivate, which sets the name and calls cleanup before the
 * value is copied out. executeUdp returns the same value directly.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;


namespace GeneXus.Programs {
	public class pnuc115 : GXProcedure
	{
		public pnuc115( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			// The parameterless constructor creates its own context, so IsMain tells cleanup to
			// close that context's connections.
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

		public string executeUdp( )
		{
			execute(out aP0_SisObjNome);
			return AV8SisObjNome;
		}

		public void executeSubmit( out string aP0_SisObjNome )
		{
			pnuc115 objpnuc115;
			objpnuc115 = new pnuc115();
			objpnuc115.AV8SisObjNome = "" ;
			objpnuc115.context.SetSubmitInitialConfig(context);
			objpnuc115.initialize();
			// The copy runs on a pool thread, and its error is logged there.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc115);
			// The value is read from this instance's field, not from the queued copy.
			aP0_SisObjNome=this.AV8SisObjNome;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc115)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.68.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV8SisObjNome = "LOGIN EN DORRAVIA WEB";
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// A context passed in by a caller is left open for that caller.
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
			context.Gx_err = 0;
		}

		private string AV8SisObjNome ;
		private string aP0_SisObjNome ;
	}

}
