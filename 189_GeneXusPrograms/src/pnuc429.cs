/*
 * Builds one text listing every IP address DNS reports for the local host name, each followed by "
 * | ", then trims it and cuts it to 200 characters. The execute overloads run initialize, then
 * ExecutePrivate, which ends in cleanup and copies the text to the out parameter. Any exception
 * during the lookup leaves the result empty, so callers cannot tell a failure from a host with no
 * addresses.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class pnuc429 : GXProcedure
	{
		public pnuc429( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank", false );
		}

		public pnuc429( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_IPs )
		{
			this.AV9IPs = "" ;
			initialize();
			ExecutePrivate();
			aP0_IPs=this.AV9IPs;
		}

		public string executeUdp( )
		{
			execute(out aP0_IPs);
			return AV9IPs ;
		}

		public void executeSubmit( out string aP0_IPs )
		{
			this.AV9IPs = "" ;
			SubmitImpl();
			aP0_IPs=this.AV9IPs;
		}

		protected override void ExecutePrivate( )
		{
			try
			{
				AV9IPs = "";
				AV8hostname = System.Net.Dns.GetHostName();
				System.Net.IPAddress[] IPs = System.Net.Dns.GetHostAddresses(AV8hostname);
				foreach (System.Net.IPAddress IP in IPs)
				{
					AV9IPs = AV9IPs + IP.ToString() + " | ";
				}
				AV9IPs = StringUtil.Trim(AV9IPs);
				if ( StringUtil.Len(AV9IPs) > 200 )
				{
					// The start position 1 and length 200 keep the leading 200 characters and drop
					// the rest.
					AV9IPs = StringUtil.Substring(AV9IPs, 1, 200);
				}
			}
			catch ( Exception )
			{
				AV9IPs = "";
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV9IPs = "" ;
			AV8hostname = "" ;
		}

		private string AV9IPs ;
		private string AV8hostname ;
		private string aP0_IPs ;
	}

}
