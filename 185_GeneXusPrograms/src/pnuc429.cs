/*
 * Reports the local host's IP addresses as one string. ExecutePrivate resolves the machine name
 * through DNS, joins every returned address with a trailing " | ", trims the result and cuts it to
 * 200 characters. Any exception, such as a failed lookup, leaves an empty string. execute then
 * copies the field to its out parameter.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System.Net;
using GeneXus.Data.ADO;
namespace GeneXus.Programs
{
	public class pnuc429 : GXProcedure
	{
		public pnuc429( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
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
				AV8hostname = Dns.GetHostName();
				IPAddress[] addresses = Dns.GetHostAddresses(AV8hostname);
				foreach(IPAddress ip in addresses )
				{
					AV9IPs = AV9IPs + ip.ToString() + " | " ;
				}
				AV9IPs = StringUtil.Trim( AV9IPs);
				if ( StringUtil.Len( AV9IPs) > 200 )
				{
					// The start position is 1-based, so characters 1 through 200 are kept.
					AV9IPs = StringUtil.Substring( AV9IPs, 1, 200);
				}
			}
			catch (Exception)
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
