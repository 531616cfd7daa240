/*
 * Builds one string listing the local machine's IP addresses and returns it through execute's out
 * parameter or from executeUdp. ExecutePrivate resolves the host name, appends each address it
 * finds, trims the result, caps it at 200 characters, and uses an empty string on any exception,
 * then runs cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using System.Drawing.Printing;
using System.Xml.Serialization;

namespace GeneXus.Programs {
	public class pnuc429 : GXProcedure
	{
		public pnuc429( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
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
			execute( out aP0_IPs);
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
				AV9IPs = "" ;
				AV8hostname = System.Net.Dns.GetHostName();
				System.Net.IPAddress[] ipAddresses = System.Net.Dns.GetHostAddresses(AV8hostname);
				foreach (System.Net.IPAddress IPaddress in ipAddresses)
				{
					// Each address gets a trailing " | ", so two addresses give "a | b | " before
					// trimming.
					AV9IPs = AV9IPs + IPaddress.ToString() + " | " ;
				}
				AV9IPs = StringUtil.Trim( AV9IPs);
				if ( StringUtil.Len( AV9IPs) > 200 )
				{
					// Starts at position 1, keeping the first 200 characters.
					AV9IPs = StringUtil.Substring( AV9IPs, 1, 200);
				}
			}
			catch
			{
				// A failed host lookup gives an empty result, not an exception.
				AV9IPs = "";
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Only an instance built with its own context closes connections; a context passed in
			// is left open for its caller.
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

		private string AV9IPs;
		private string AV8hostname;
		private string aP0_IPs;
	}

}
