/*
 * Resolves the privacy address. The value stored under the key "URLPrivacidad" is read through
 * pnuc565; if that value is blank, pnuc576 supplies a built-in value for code 2. The result comes
 * back through execute's out parameter or as the return value of executeUdp.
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
	public class pnuc571 : GXProcedure {
		string GXt_char1 ;
		string AV9URLPrivacidad ;
		string AV8key ;
		string AV10value ;
		string aP0_URLPrivacidad ;
		public pnuc571( ) {
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc571( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_URLPrivacidad )
		{
			this.AV9URLPrivacidad = "" ;
			initialize();
			ExecutePrivate();
			aP0_URLPrivacidad=this.AV9URLPrivacidad;
		}

		public string executeUdp( )
		{
			execute(out aP0_URLPrivacidad);
			return AV9URLPrivacidad ;
		}

		public void executeSubmit( out string aP0_URLPrivacidad )
		{
			this.AV9URLPrivacidad = "" ;
			SubmitImpl();
			aP0_URLPrivacidad=this.AV9URLPrivacidad;
		}

		protected override void ExecutePrivate( )
		{
			AV8key = "URLPrivacidad";
			GXt_char1 = AV10value;
			new GeneXus.Programs.pnuc565(context ).execute(  AV8key, out  GXt_char1) ;
			AV10value = GXt_char1;
			// RTrim followed by IsNullOrEmpty treats a value made only of spaces as missing, so "
			// " takes the fallback, while "  y  " becomes "y" through the full Trim.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10value)) )
			{
				AV9URLPrivacidad = StringUtil.Trim( AV10value);
			}
			else
			{
				GXt_char1 = AV9URLPrivacidad;
				// Code 2 selects one entry of pnuc576's fixed list, and the string is returned
				// untrimmed.
				new GeneXus.Programs.pnuc576(context ).execute(  2L, out  GXt_char1) ;
				AV9URLPrivacidad = GXt_char1;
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
			AV9URLPrivacidad = "" ;
			AV8key = "" ;
			AV10value = "" ;
			GXt_char1 = "" ;
		}

	}

}
