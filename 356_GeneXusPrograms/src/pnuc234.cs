/*
 * Runs a procedure that takes a company code and a partner key, stores them, resets the error code
 * and then goes straight to cleanup. Cleanup closes connections only when this instance was built
 * as the main program, then exits. The procedure runs inline through execute or on a thread-pool
 * thread through executeSubmit.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc234 : GXProcedure
	{
		public pnuc234( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc234( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public pnuc234( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context ) { }

		public void release( )
		{
		}

		public void execute( long aP0_EmpCodigo ,
							 string aP1_ChaveParceiro )
		{
			this.AV9EmpCodigo = aP0_EmpCodigo;
			this.AV10ChaveParceiro = aP1_ChaveParceiro;
			initialize();
			executePrivate();
		}

		public void executeSubmit( long aP0_EmpCodigo ,
								   string aP1_ChaveParceiro )
		{
			pnuc234 objpnuc234;
			objpnuc234 = new pnuc234();
			objpnuc234.AV9EmpCodigo = aP0_EmpCodigo;
			objpnuc234.AV10ChaveParceiro = aP1_ChaveParceiro;
			// The fresh instance built its own context, so it copies the submit settings from the
			// caller's context.
			objpnuc234.context.SetSubmitInitialConfig(context);
			objpnuc234.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc234);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc234)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				// The failure is logged before being rethrown on the pool thread.
				GXUtil.SaveToEventLog("Upgrades for Versão 1.56.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// An instance given a caller's context leaves that caller's connections open.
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

		private long AV9EmpCodigo ;
		private string AV10ChaveParceiro ;
	}
}
