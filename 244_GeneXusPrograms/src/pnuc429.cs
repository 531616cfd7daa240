/*
 * Collects the local machine's IP addresses into one string. executePrivate resolves the host name
 * through System.Net.Dns and appends each address followed by " | ". It then trims the result and
 * caps it at 200 characters. If resolution throws, the result is an empty string. execute resets
 * the state, runs this work synchronously and copies the field to the out parameter; executeUdp
 * returns it instead, and executeSubmit queues a fresh instance on the thread pool.
 */
namespace GeneXus.Programs {
	using System;
	using System.Web.Services;
	using System.Web.Services.Protocols;
	using GeneXus.Application;
	using GeneXus.Utils;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Procedure;
	using GeneXus.XML;
	using GeneXus.Search;
	public class pnuc429 : GXProcedure
	{
		private string AV9IPs ;
		private String AV8hostname ;
		private string aP0_IPs ;
		public pnuc429( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			// Only an instance created by this constructor closes the context's connections in
			// cleanup.
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc429( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out string aP0_IPs )
		{
			this.AV9IPs = "" ;
			initialize();
			executePrivate();
			aP0_IPs=this.AV9IPs;
		}

		public String executeUdp( )
		{
			execute(out aP0_IPs);
			return AV9IPs ;
		}

		public void executeSubmit( out string aP0_IPs )
		{
			pnuc429 objpnuc429;
			objpnuc429 = new pnuc429();
			objpnuc429.AV9IPs = "" ;
			objpnuc429.context.SetSubmitInitialConfig(context);
			objpnuc429.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpnuc429);
			aP0_IPs=this.AV9IPs;
		}

		private void executePrivateCatch( object stateInfo )
		{
		   try
		   {
			   ((pnuc429)stateInfo).executePrivate();
		   }
		   catch(Exception e)
		   {
				GXUtil.SaveToEventLog("Upgrades for Versão 1.85.0.0 -", e);
				throw;
		   }
		}

		private void executePrivate( )
		{
			try
			{
				AV9IPs = "" ;
				AV8hostname = System.Net.Dns.GetHostName();
				System.Net.IPAddress[] adrList = System.Net.Dns.GetHostAddresses(AV8hostname);
				foreach( System.Net.IPAddress ip in adrList)
				{
				   // Two addresses give "a | b | ". The Trim below strips the trailing space, so
				   // the result ends with a bar, as in "a | b |".
				   AV9IPs += ip.ToString() + " | ";
				}
				AV9IPs = StringUtil.Trim( AV9IPs);
				if ( StringUtil.Len( AV9IPs) > 200 )
				{
				  // Substring counts from 1, so start 1 with length 200 keeps the first 200
				  // characters.
				  AV9IPs = StringUtil.Substring( AV9IPs, 1, 200) ;
				}
			}
			catch(Exception){
				// Any lookup failure yields an empty string instead of propagating the exception.
				AV9IPs = "" ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
				CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV9IPs = "" ;
			AV8hostname = "" ;
			context.Gx_err = 0 ;
		}

	}

}
