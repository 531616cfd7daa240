/*
 * Maps a numeric code to a fixed address string. executePrivate tests the code against 1 through 7
 * in turn and stores the matching literal. Any other code, including 0 and negatives, leaves the
 * empty string. execute stores the code, resets the result, runs the lookup and copies the result
 * to the out parameter. pnuc577 calls execute with code 1 to get its fallback address.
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
	public class pnuc576 : GXProcedure
	{
		private long AV8Codigo ;
		private string AV9URL ;
		private string aP1_URL ;
		public pnuc576( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc576( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( long aP0_Codigo ,
							 out string aP1_URL )
		{
			this.AV8Codigo = aP0_Codigo;
			this.AV9URL = "" ;
			initialize();
			executePrivate();
			aP1_URL=this.AV9URL;
		}

		public String executeUdp( long aP0_Codigo )
		{
			execute(aP0_Codigo, out aP1_URL);
			return AV9URL ;
		}

		public void executeSubmit( long aP0_Codigo ,
								   out string aP1_URL )
		{
			pnuc576 objpnuc576;
			objpnuc576 = new pnuc576();
			// The worker instance needs the code set directly, because execute, which would
			// normally set it, is not used on this path.
			objpnuc576.AV8Codigo = aP0_Codigo;
			objpnuc576.AV9URL = "" ;
			objpnuc576.context.SetSubmitInitialConfig(context);
			objpnuc576.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpnuc576);
			aP1_URL=this.AV9URL;
		}

		private void executePrivateCatch( object stateInfo )
		{
		   try
		   {
			   ((pnuc576)stateInfo).executePrivate();
		   }
		   catch(Exception e)
		   {
				GXUtil.SaveToEventLog("Upgrades for Versão 1.85.0.0 -", e);
				throw;
		   }
		}

		private void executePrivate( )
		{
			// This reset means a code outside 1 to 7 returns empty rather than an address left
			// from an earlier call on the same instance.
			AV9URL = "";
				if (AV8Codigo == 1)
			{
				AV9URL = "https://support.vendor.example/kb";
			}
			else if (AV8Codigo == 2)
			{
				AV9URL = "https://www.vendor.example/privacidade/privacidad.pdf";
			}
			else if (AV8Codigo == 3)
			{
				AV9URL = "http://news.vendor.example/ES/Dorravia/news/";
			}
			else if (AV8Codigo == 4)
			{
				// Codes 4 to 6 produce bare host names with no scheme, while codes 1 to 3 and 7
				// include http or https.
				AV9URL = "efactura.dgi.gub.uy";
			}
			else if (AV8Codigo == 5)
			{
				AV9URL = "app.vendor.example";
			}
			else if (AV8Codigo == 6)
			{
				AV9URL = "web.vendor.example";
			}
			else if (AV8Codigo == 7)
			{
				AV9URL = "https://storage.googleapis.com/";
			}
			cleanup();
		}

		public override void cleanup( )
		{
				CloseOpenCursors();
			if ( IsMain )
			{
				// This runs only for instances built with the parameterless constructor. Instances
				// given a caller's context, as pnuc577 creates, leave that context's connections
				// open.
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV9URL = "" ;
			context.Gx_err = 0 ;
		}

	}

}
