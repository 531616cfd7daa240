/*
 * Returns one fixed text through an out parameter. execute clears the output field, resets the
 * error code, runs the body and copies the field out; executeUdp returns the same value directly.
 * executeSubmit runs the body on a thread-pool worker instead.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc115 : GXProcedure
	{
		/// <summary>
		/// Creates and owns a new context, so IsMain is true and cleanup will close that context's
		/// connections.
		/// </summary>
		public pnuc115( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Uses the caller's context; IsMain stays false, so cleanup leaves the shared connections
		/// open.
		/// </summary>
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
			return AV8SisObjNome ;
		}

		public void executeSubmit( out string aP0_SisObjNome )
		{
			pnuc115 objpnuc115;
			objpnuc115 = new pnuc115();
			objpnuc115.AV8SisObjNome = "" ;
			objpnuc115.context.SetSubmitInitialConfig(context);
			objpnuc115.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objpnuc115);
			// The out value comes from this instance's field, not from the object handed to the
			// worker.
			aP0_SisObjNome=this.AV8SisObjNome;
		}

		void executePrivateCatch( Object stateInfo )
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
			// Every run produces this same constant, whatever state the instance holds.
			AV8SisObjNome = "LOGIN EN DORRAVIA WEB" ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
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
			context.Gx_err = 0 ;
		}

		private string AV8SisObjNome ;
		private string aP0_SisObjNome ;
	}

}
