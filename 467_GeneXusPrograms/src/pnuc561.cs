/*
 * Builds the HTML markup of a styled sign-in or sign-out button for an OAuth provider and returns
 * it as a string. The provider code picks the embedded SVG logo and supplies the label text
 * through the provider domain's description, and the button type chooses between the connect and
 * disconnect wording and spacing. No data store is read. cleanup still runs at the end of
 * ExecutePrivate, as in the other procedures.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebSockets;
using GeneXus.XML;

namespace GeneXus.Programs {
	/// <summary>
	/// The procedure keeps all of its working strings in fields, so one instance handles one call
	/// at a time.
	/// </summary>
	public class pnuc561 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: it owns a new context, and cleanup closes its connections because
		/// IsMain is true.
		/// </summary>
		public pnuc561( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: it reuses the caller's context and leaves its connections open.
		/// </summary>
		public pnuc561( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The inputs are copied to fields and the output is cleared before initialize resets the
		/// working strings. ExecutePrivate then builds AV8HTML, which is copied to the out
		/// parameter.
		/// </summary>
		public void execute( short aP0_TipoBt ,
							 short aP1_Provedor ,
							 out string aP2_HTML )
		{
			this.AV9TipoBt = aP0_TipoBt;
			this.AV15Provedor = aP1_Provedor;
			this.AV8HTML = "" ;
			initialize();
			ExecutePrivate();
			aP2_HTML=this.AV8HTML;
		}

		/// <summary>
		/// Returns the same HTML as execute. The aP2_HTML field only receives the out value.
		/// </summary>
		public string executeUdp( short aP0_TipoBt ,
								  short aP1_Provedor )
		{
			this.execute(aP0_TipoBt, aP1_Provedor, out aP2_HTML);
			return AV8HTML ;
		}

		/// <summary>
		/// Runs through SubmitImpl instead of calling initialize and ExecutePrivate directly, then
		/// copies whatever AV8HTML holds to the out parameter.
		/// </summary>
		public void executeSubmit( short aP0_TipoBt ,
								   short aP1_Provedor ,
								   out string aP2_HTML )
		{
			this.AV9TipoBt = aP0_TipoBt;
			this.AV15Provedor = aP1_Provedor;
			this.AV8HTML = "" ;
			SubmitImpl();
			aP2_HTML=this.AV8HTML;
		}

		protected override void ExecutePrivate( )
		{
			// The label text comes from the provider domain's description for the given code, not
			// from a fixed string, so any code value the domain describes works.
			AV13descProvedor = gxdomaintpprovedoroauth.getDescription(context,AV15Provedor);
			// Provider 2 gets a multi-path SVG built line by line. Every other value, including
			// unknown codes, gets the single-line four-square SVG.
			if ( AV15Provedor == 2 )
			{
				// This appends to AV14logo, so it relies on initialize having reset the field to
				// an empty string.
				AV14logo = AV14logo + "                    <svg version=\"1.1\" xmlns=\"http://www.w3.org/2000" + "/svg\" width=\"18px\" height=\"18px\" viewBox=\"0 0 48 48\" class=\"abcRioButtonSvg\"";
				AV14logo = AV14logo + ">" + StringUtil.NewLine( );
				AV14logo = AV14logo + "                        <g>" + StringUtil.NewLine( );
				AV14logo = AV14logo + "                            <path fill=\"#EA4335\" d=\"M24 9.5c3.54 0 6.71 1.22 9.21 3.6l6.85-6.85C35.9 2.38 30.47 0 24 0 14.62 0 6.51 5.38 2.56 13.22l7.98 6.19C12.43 13.72 17.74 9.5 24 9.5z\"/>" + StringUtil.NewLine( );
				AV14logo = AV14logo + "                            <path fill=\"#4285F4\" d=\"M46.98 24.55c0-1.57-.15-3.09-.38-4.55H24v9.02h12.94c-.58 2.96-2.26 5" + ".48-4.78 7.18l7.73 6c4.51-4.18 7.09-10.36 7.09-17.65z\"/>" + StringUtil.NewLine( );
				AV14logo = AV14logo + "                            <path fill=\"#FBBC05\" d=\"M10.53 28.59c-.48-1.45-.76-2.99-.76-4.59s.27-3.14.76-4.59l-7.98-6.19C.92 16.46 0 20.12 0 24c0 3.88.92 7.54 2.56 10.78l7.97-6.19z\"/>" + StringUtil.NewLine( );
				AV14logo = AV14logo + "                            <path fill=\"#34A853\" d=\"M24 48c6.48 0 11.93-2.13 15.89-5.81l-7.73-6c-2.15 1.45-4.92 2.3-8.16 2.3-6.26 0-11.57-4.22-13.4" + "7-9.91l-7.98 6.19C6.51 42.62 14.62 48 24 48z\"/>" + StringUtil.NewLine( );
				AV14logo = AV14logo + "                            <path fill=\"none\" d=\"M0 0h48v48H0z\"/>" + StringUtil.NewLine( );
				AV14logo = AV14logo + "                        </g>" + StringUtil.NewLine( );
				AV14logo = AV14logo + "                    </svg>" + StringUtil.NewLine( );
			}
			else
			{
				AV14logo = "<svg xmlns=\"http://www.w3.org/2000/svg\" aria-label=\"Microsoft\" role=\"img\" viewBox=\"0 0 512 512\" class=\"abcRioButtonSvg\"><rect wid" + "th=\"512\" height=\"512\" rx=\"15%\" fill=\"#fff\"></rect><path d=\"M75 75v171h171v-171z\" fill=\"#f25022\"></path><path d=\"M266 75v171h171v-171z\" fill=\"#7fba00\"></path><path d=\"M75 266v171h171v-171z\" fill=\"#00a4ef\"></path><path d=\"M266 266v171h171v-171z\" fill=\"#ffb900\"></path></svg>" + StringUtil.NewLine( );
			}
			// The extra CSS is empty for the connect button. Only the disconnect branch adds a
			// left margin.
			AV12complCSS = "";
			// Only 1 means connect. Any other value yields the disconnect label. For example,
			// TipoBt = 1 gives "Acceder con " plus the description, while TipoBt = 0 gives
			// "Desconectar " plus the description and margin-left:10px.
			if ( AV9TipoBt == 1 )
			{
				AV10descbt = "Acceder con " + AV13descProvedor;
			}
			else
			{
				AV10descbt = "Desconectar " + AV13descProvedor;
				AV12complCSS = "margin-left:10px;";
			}
			// The outer div has a fixed 35 px height and 190 px width, and complCSS is appended
			// inside its style attribute.
			AV8HTML = "<div style=\"height:35px;width:190px;" + AV12complCSS + "\" class=\"abcRioButton abcRioButtonLightBlue\">" + StringUtil.NewLine( );
			AV8HTML = AV8HTML + "        <div class=\"abcRioButtonContentWrapper\">" + StringUtil.NewLine( );
			AV8HTML = AV8HTML + "            <div class=\"abcRioButtonIcon\" style=\"padding:8px\">" + StringUtil.NewLine( );
			AV8HTML = AV8HTML + "                <div style=\"width:18px;height:18px;\" class=\"abcRioButtonSvgImageWithFallback abcRioButtonIconImage" + " abcRioButtonIconImage18\">" + StringUtil.NewLine( );
			// The logo markup is inserted as is, including the newline that each branch ends with.
			AV8HTML = AV8HTML + AV14logo;
			AV8HTML = AV8HTML + "                </div>" + StringUtil.NewLine( );
			AV8HTML = AV8HTML + "            </div>" + StringUtil.NewLine( );
			AV8HTML = AV8HTML + "            <span style=\"font-size:13px;line-height:33px;\" class=\"abcRioButtonContents\">" + StringUtil.NewLine( );
			AV8HTML = AV8HTML + "                <span>" + AV10descbt + "</span>" + StringUtil.NewLine( );
			// The same label appears a second time in a span hidden with display:none.
			AV8HTML = AV8HTML + "                <span style=\"display:none\">" + AV10descbt + "</span>" + StringUtil.NewLine( );
			AV8HTML = AV8HTML + "            </span>" + StringUtil.NewLine( );
			AV8HTML = AV8HTML + "        </div>" + StringUtil.NewLine( );
			// The closing div has no trailing newline, unlike the earlier lines.
			AV8HTML = AV8HTML + "    </div>";
			cleanup();
		}

		public override void cleanup()
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// This resets every working string to empty, so a reused instance does not carry a
		/// previous logo or label into the next build.
		/// </summary>
		public override void initialize( )
		{
			AV8HTML = "";
			AV13descProvedor = "";
			AV14logo = "";
			AV12complCSS = "";
			AV10descbt = "";
		}

		private short AV9TipoBt ;
		private short AV15Provedor ;
		private string AV14logo ;
		private string AV8HTML ;
		private string AV13descProvedor ;
		private string AV12complCSS ;
		private string AV10descbt ;
		private string aP2_HTML ;
	}

}
