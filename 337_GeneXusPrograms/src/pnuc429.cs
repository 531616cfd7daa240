/*
 * Returns the local machine's addresses as one text. Each address resolved for the host name is
 * appended with " | ", the result is trimmed and capped at 200 characters, and any failure yields
 * an empty string.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace GeneXus.Programs {
	public class pnuc429:GXProcedure
	{
		public pnuc429( )
		{
			context = new GxContext( );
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
				System.Net.IPAddress[] resolvedAddresses = System.Net.Dns.GetHostAddresses(AV8hostname);
				foreach (System.Net.IPAddress ipAddress in resolvedAddresses)
				{
					AV9IPs = AV9IPs + ipAddress.ToString()+" | ";
				}
				AV9IPs = StringUtil.Trim( AV9IPs);
				if ( StringUtil.Len( AV9IPs) > 200 )
				{
					// Substring is 1-based, so this keeps characters 1 through 200.
					AV9IPs = StringUtil.Substring( AV9IPs, 1, 200);
				}
			}
			catch (System.Exception)
			{
				// A DNS error returns "" rather than propagating.
				AV9IPs = "";
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV9IPs = "";
			AV8hostname = "";
		}

		string AV9IPs ;
		string AV8hostname ;
		string aP0_IPs ;
	}
}
