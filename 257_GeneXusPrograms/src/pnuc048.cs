/*
 * Returns the MD5 of a string as lowercase hex by delegating to pnuc046.gxep_md5string with the
 * same context. execute stores the input and clears the output, initialize resets the error code,
 * and executePrivate makes the call and then runs cleanup.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pnuc048 : GXProcedure
	{
		public pnuc048( )
		{
			context = new GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context, which is passed on to pnuc046 so both use the same
		/// connections.
		/// </summary>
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
			execute(aP0_Dados, out aP1_MD5);
			return AV10MD5 ;
		}

		/// <summary>
		/// Hashes on a thread-pool copy. The out value is read from this instance, not from the
		/// queued one.
		/// </summary>
		public void executeSubmit( string aP0_Dados ,
                                   out string aP1_MD5 )
		{
			pnuc048 objpnuc048;
			objpnuc048 = new pnuc048();
			objpnuc048.AV11Dados = aP0_Dados;
			objpnuc048.AV10MD5 = "" ;
			objpnuc048.context.SetSubmitInitialConfig(context);
			objpnuc048.initialize();
			ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc048);
			aP1_MD5=this.AV10MD5;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc048)stateInfo).executePrivate();
			}
			catch(Exception ex)
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -" , ex);
				throw ex;
			}
		}

		private void executePrivate( )
		{
			// The digest goes straight into AV10MD5 through the out argument, and execute then
			// copies it to the caller.
			new GeneXus.Programs.pnuc046(context ).gxep_md5string(  AV11Dados, out  AV10MD5) ;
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
			context.Gx_err = 0;
		}

		private string AV11Dados ;
		private string AV10MD5 ;
		private string aP1_MD5 ;
	}

}
