/*
 * Returns the MD5 digest of a string as 32 lowercase hex characters. It passes the work to
 * pnuc046's string entry point, which writes the hash straight into this procedure's result field.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Utils;
using System;
using System.Threading;

namespace GeneXus.Programs
{
	public class pnuc048 : GXProcedure
	{
		public pnuc048( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc048( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_Dados ,
							 out string aP1_MD5 )
		{
			this.AV11Dados = aP0_Dados;
			this.AV10MD5 = "" ;
			initialize();
			executePrivate();
			aP1_MD5=this.AV10MD5;
		}

		public string executeUdp( string aP0_Dados )
		{
			// executeUdp returns the same value that execute writes to its out argument.
			execute(aP0_Dados, out aP1_MD5);
			return AV10MD5 ;
		}

		public void executeSubmit( string aP0_Dados ,
								   out string aP1_MD5 )
		{
			pnuc048 objpnuc048;
			objpnuc048 = new pnuc048();
			objpnuc048.AV11Dados = aP0_Dados;
			objpnuc048.AV10MD5 = "" ;
			objpnuc048.context.SetSubmitInitialConfig(context);
			objpnuc048.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc048);
			aP1_MD5=this.AV10MD5;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc048)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			// Passing this context makes the pnuc046 instance non-main, so its cleanup leaves the
			// shared connections open for this procedure's own cleanup.
			new GeneXus.Programs.pnuc046(context ).gxep_md5string( AV11Dados, out  AV10MD5) ;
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private string AV11Dados ;
		private string AV10MD5 ;
		private string aP1_MD5 ;
	}

}
