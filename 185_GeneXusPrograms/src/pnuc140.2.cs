				/*
				 * Obtains a date-time value from pnuc197 through its gxep_get out parameter and
				 * hands it back to the caller. execute resets the result to DateTime.MinValue,
				 * runs executePrivate and copies the value out, while executeUdp returns it
				 * instead. pnuc197 is built on this procedure's context, so both work with the
				 * same connections and error state.
				 */
				using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Cryptography;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using GeneXus.Procedure;

namespace GeneXus.Programs
{
   public class pnuc140 : GXProcedure
   {
		public pnuc140( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank") ;
		}

		public pnuc140( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out DateTime aP0_Now )
		{
			this.AV8Now = DateTime.MinValue ;
			initialize();
			executePrivate();
			aP0_Now=this.AV8Now;
		}

		public DateTime executeUdp( )
		{
			execute( out aP0_Now);
			return AV8Now ;
		}

		public void executeSubmit( out DateTime aP0_Now )
		{
			pnuc140 objpnuc140;
			objpnuc140 = new pnuc140();
			objpnuc140.AV8Now = DateTime.MinValue ;
			objpnuc140.context.SetSubmitInitialConfig(context);
			objpnuc140.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc140);
			aP0_Now=this.AV8Now;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc140)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -",e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Each run starts from DateTime.MinValue before pnuc197 supplies the result through
			// the GXt_dtime1 temporary, which initialize also resets.
			AV8Now = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(AV8Now) ;
			new pnuc197(context ).gxep_get( out  GXt_dtime1) ;
			AV8Now = (DateTime)(GXt_dtime1) ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context in the
			// parameterless constructor.
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			context.Gx_err = (short)(0);
		}

		private DateTime AV8Now ;
		private DateTime GXt_dtime1 ;
		private DateTime aP0_Now ;
	}
}
