/*
 * Maps a numeric code to a fixed address string, and returns an empty string for any code outside
 * 1 to 7. Callers get the value through the out parameter of execute or as the return value of
 * executeUdp; executeSubmit runs the same logic through SubmitImpl.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pnuc576 : GXProcedure {
		public pnuc576( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc576( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( long aP0_Codigo ,
                           out string aP1_URL )
		{
			this.AV8Codigo = aP0_Codigo;
			this.AV9URL = "" ;
			initialize();
			ExecutePrivate();
			aP1_URL=this.AV9URL;
		}

		public string executeUdp( long aP0_Codigo )
		{
			execute(aP0_Codigo, out aP1_URL);
			return AV9URL ;
		}

		public void executeSubmit( long aP0_Codigo ,
                                 out string aP1_URL )
		{
			this.AV8Codigo = aP0_Codigo;
			this.AV9URL = "" ;
			SubmitImpl();
			aP1_URL=this.AV9URL;
		}

		protected override void ExecutePrivate( )
		{
			// The value is reset before matching, so an unknown code such as 0, -1 or 8 yields "".
			AV9URL = "";
			if ( AV8Codigo == 1 )
			{
				AV9URL = "https://support.vendor.example/kb";
			}
			else if ( AV8Codigo == 2 )
			{
				AV9URL = "https://www.vendor.example/privacidade/privacidad.pdf";
			}
			else if ( AV8Codigo == 3 )
			{
				AV9URL = "http://product.example/ES/news/";
			}
			else if ( AV8Codigo == 4 )
			{
				// Codes 4 to 6 return bare host names with no scheme, so the text is not always a
				// full URL, unlike codes 1, 2, 3 and 7.
				AV9URL = "efactura.dgi.gub.uy";
			}
			else if ( AV8Codigo == 5 )
			{
				AV9URL = "app.vendor.example";
			}
			else if ( AV8Codigo == 6 )
			{
				AV9URL = "web.vendor.example";
			}
			else if ( AV8Codigo == 7 )
			{
				// Code 7 returns a base address that ends in a slash.
				AV9URL = "https://storage.googleapis.com/";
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
			AV9URL = "";
		}

		private string aP1_URL ;
		private string AV9URL ;
		private long AV8Codigo ;
	}

}
