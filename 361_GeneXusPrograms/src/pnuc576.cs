/*
 * Maps a numeric code to one of seven fixed strings and returns it through execute's out parameter
 * or as the return value of executeUdp. No data store is read; the lookup is the if-else chain in
 * ExecutePrivate.
 */
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Messaging;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Data.SqlTypes;
using System.Drawing.Imaging;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public class pnuc576 : GXProcedure {
		/// <summary>
		/// Set by the caller; pnuc571 passes 2 and pnuc570 passes 3.
		/// </summary>
		long AV8Codigo ;
		string AV9URL ;
		string aP1_URL ;
		public pnuc576( ) {
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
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

		/// <summary>
		/// Goes through execute, with the aP1_URL field serving only as its out target, then
		/// returns AV9URL.
		/// </summary>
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
			// Cleared first, so any code outside 1 to 7, including 0 and negative values, yields
			// an empty string; for example, code 8 returns "".
			AV9URL = "";
			// Each branch tests for an exact value and assigns the string unchanged, and the first
			// match ends the chain.
			if ( AV8Codigo == 1 )
			{
				AV9URL = "https://support.vendor.example/kb";
			}
			else if ( AV8Codigo == 2 )
			{
				AV9URL = "https://www.vendor.example/privacy/privacy.pdf";
			}
			else if ( AV8Codigo == 3 )
			{
				AV9URL = "http://news.product.example/ES/news/";
			}
			else if ( AV8Codigo == 4 )
			{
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

		/// <summary>
		/// Resets only the result; AV8Codigo keeps the value that execute stored before calling
		/// initialize.
		/// </summary>
		public override void initialize( )
		{
			AV9URL = "" ;
		}

	}

}
