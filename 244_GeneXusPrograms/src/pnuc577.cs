/*
 * Returns a help URL. executePrivate looks up the key "URLAjudnorteRia" through pnuc565. When the
 * returned value is not blank, it is returned trimmed; otherwise the address pnuc576 gives for
 * code 1 is used. Both nested procedures receive this instance's context, so they run with IsMain
 * false and do not close its connections. execute runs synchronously, executeUdp returns the
 * value, and executeSubmit queues a new instance.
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
	public class pnuc577 : GXProcedure
	{
		private string GXt_char1 ;
		private string AV11URLAjuda ;
		private string AV8key ;
		private string AV10value ;
		private string aP0_URLAjuda ;
		public pnuc577( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc577( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out string aP0_URLAjuda )
		{
			this.AV11URLAjuda = "" ;
			initialize();
			executePrivate();
			aP0_URLAjuda=this.AV11URLAjuda;
		}

		public String executeUdp( )
		{
			execute(out aP0_URLAjuda);
			return AV11URLAjuda ;
		}

		public void executeSubmit( out string aP0_URLAjuda )
		{
			pnuc577 objpnuc577;
			objpnuc577 = new pnuc577();
			objpnuc577.AV11URLAjuda = "" ;
			objpnuc577.context.SetSubmitInitialConfig(context);
			objpnuc577.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpnuc577);
			aP0_URLAjuda=this.AV11URLAjuda;
		}

		private void executePrivateCatch( object stateInfo )
		{
		   try
		   {
			   ((pnuc577)stateInfo).executePrivate();
		   }
		   catch(Exception e)
		   {
				GXUtil.SaveToEventLog("Upgrades for Versão 1.85.0.0 -", e);
				throw;
		   }
		}

		private void executePrivate( )
		{
				AV8key = "URLAjudnorteRia";
				// GXt_char1 is scratch space for the out argument, so the value copied into it
				// here is overwritten by the call.
				GXt_char1 = AV10value;
				new pnuc565(context ).execute(  AV8key, out  GXt_char1) ;
				AV10value = GXt_char1;
				// RTrim runs before the emptiness test, so a value made only of spaces, such as "
				// ", counts as missing and triggers the fallback.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10value)) )
				{
					AV11URLAjuda = StringUtil.Trim( AV10value);
				}
				else
				{
					GXt_char1 = AV11URLAjuda;
					// For code 1, pnuc576 returns its full https support address.
					new pnuc576(context ).execute(  1, out  GXt_char1) ;
					AV11URLAjuda = GXt_char1;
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
			AV11URLAjuda = "" ;
			AV8key = "" ;
			AV10value = "" ;
			GXt_char1 = "" ;
			context.Gx_err = 0 ;
		}

	}

}
