/*
 * Resolves the news address. The value stored under the key "URLNews" is read through pnuc565; if
 * that value is blank, pnuc576 supplies a built-in value for code 3. The result comes back through
 * execute's out parameter or as the return value of executeUdp.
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
using System;
using System.Data.SqlTypes;
using System.Drawing.Imaging;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public class pnuc570 : GXProcedure {
		string GXt_char1 ;
		string AV10URLNews ;
		string AV8key ;
		string AV9value ;
		string aP0_URLNews ;
		public pnuc570( ) {
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc570( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_URLNews )
		{
			this.AV10URLNews = "" ;
			initialize();
			ExecutePrivate();
			aP0_URLNews=this.AV10URLNews;
		}

		public string executeUdp( )
		{
			execute(out aP0_URLNews);
			return AV10URLNews ;
		}

		public void executeSubmit( out string aP0_URLNews )
		{
			this.AV10URLNews = "" ;
			SubmitImpl();
			aP0_URLNews=this.AV10URLNews;
		}

		protected override void ExecutePrivate( )
		{
			AV8key = "URLNews";
			GXt_char1 = AV9value;
			new GeneXus.Programs.pnuc565(context ).execute(  AV8key, out  GXt_char1) ;
			AV9value = GXt_char1;
			// RTrim followed by IsNullOrEmpty treats a value made only of spaces as missing, so "
			// " falls through to the fallback, while "  x  " is returned as "x" after the full
			// Trim.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9value)) )
			{
				AV10URLNews = StringUtil.Trim( AV9value);
			}
			else
			{
				GXt_char1 = AV10URLNews;
				// The fallback is returned just as pnuc576 gives it, without trimming.
				new GeneXus.Programs.pnuc576(context ).execute(  3L, out  GXt_char1) ;
				AV10URLNews = GXt_char1;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Closes cursors, and closes connections only when the procedure created its own
			// context.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV10URLNews = "" ;
			AV8key = "" ;
			AV9value = "" ;
			GXt_char1 = "" ;
		}

	}

}
