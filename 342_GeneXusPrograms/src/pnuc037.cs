/*
 * Builds the HTML for a dynamic message box from a message text, a message type and optional
 * details, and returns it as a string. The type picks the CSS class, the icon and a Spanish
 * heading. The message text is HTML-encoded before its line breaks become <br>. Non-blank details
 * add a link that shows them in a JavaScript alert. Every call to execute resets the fields
 * through initialize, so no text carries over between calls.
 */
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
namespace GeneXus.Programs {
	public class pnuc037 : GXProcedure
	{
		public pnuc037( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc037( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Mensagem ,
                             short aP1_TpMsg ,
                             string aP2_Detalhes ,
                             out string aP3_HTML )
		{
			this.AV9Mensagem = aP0_Mensagem;
			this.AV10TpMsg = aP1_TpMsg;
			this.AV12Detalhes = aP2_Detalhes;
			this.AV8HTML = "" ;
			initialize();
			ExecutePrivate();
			aP3_HTML=this.AV8HTML;
		}

		public string executeUdp( string aP0_Mensagem ,
                                  short aP1_TpMsg ,
                                  string aP2_Detalhes )
		{
			// The last out argument goes into a field that is never read; the HTML is returned
			// from AV8HTML instead.
			execute(aP0_Mensagem, aP1_TpMsg, aP2_Detalhes, out aP3_HTML);
			return AV8HTML ;
		}

		public void executeSubmit( string aP0_Mensagem ,
                                   short aP1_TpMsg ,
                                   string aP2_Detalhes ,
                                   out string aP3_HTML )
		{
			this.AV9Mensagem = aP0_Mensagem;
			this.AV10TpMsg = aP1_TpMsg;
			this.AV12Detalhes = aP2_Detalhes;
			this.AV8HTML = "" ;
			SubmitImpl();
			aP3_HTML=this.AV8HTML;
		}

		protected override void ExecutePrivate( )
		{
			AV8HTML = "";
			// Blank or whitespace-only details leave AV13DetalhesAux as the empty string set in
			// initialize, so no link is appended.
			if ( StringUtil.Len( StringUtil.RTrim( AV12Detalhes)) > 0 )
			{
				// Backslashes are doubled, ampersands become &amp;, quotes become backticks and CR/LF
				// become the escapes \r and \n, so the text cannot end the JavaScript string or the
				// onclick attribute. For example, it's"ok
				// becomes it`s`ok.
				AV13DetalhesAux = " <a href=\"javascript:void(0);\" onclick=\"alert('"+StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( AV12Detalhes, "\\", "\\\\"), "&", "&amp;"), "\"", "`"), "'", "`"), StringUtil.Chr( 13), "\\r"), StringUtil.Chr( 10), "\\n")+"');\">Detalles... </a>";
			}
			// The types are 1 success, 2 warning, 3 error and 4 information. Any other value
			// leaves the result empty.
			if ( AV10TpMsg == 1 )
			{
				AV11Aux_traducao = "¡Éxito!";
				AV8HTML += "<div class=\"sucesso_dinamico\">";
				AV8HTML += "	<i class=\"ico ico-check\"></i>";
				// The message is HTML-encoded, then its line breaks become <br>.
				AV8HTML += "	<div class=\"texto_mensagem\"><span class=\"bold\">"+AV11Aux_traducao+" </span>"+StringUtil.StringReplace( HttpUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>")+AV13DetalhesAux+"</div>";
				AV8HTML += "</div>";
			}
			else if ( AV10TpMsg == 2 )
			{
				AV11Aux_traducao = "¡Atención!";
				AV8HTML += "<div class=\"alerta_dinamico\">";
				AV8HTML += "	<i class=\"ico ico-exclamation-triangle\"></i>";
				AV8HTML += "	<div class=\"texto_mensagem\"><span class=\"bold\">"+AV11Aux_traducao+" </span>"+StringUtil.StringReplace( HttpUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>")+AV13DetalhesAux+"</div>";
				AV8HTML += "</div>";
			}
			else if ( AV10TpMsg == 3 )
			{
				AV11Aux_traducao = "¡Error!";
				AV8HTML += "<div class=\"erro_dinamico\">";
				AV8HTML += "	<i class=\"ico ico-x\"></i>";
				AV8HTML += "	<div class=\"texto_mensagem\"><span class=\"bold\">"+AV11Aux_traducao+" </span>"+StringUtil.StringReplace( HttpUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>")+AV13DetalhesAux+"</div>";
				AV8HTML += "</div>";
			}
			else if ( AV10TpMsg == 4 )
			{
				AV11Aux_traducao = "¡Información!";
				AV8HTML += "<div class=\"info_dinamico\">";
				AV8HTML += "	<i class=\"ico ico-info-circle\"></i>";
				AV8HTML += "	<div class=\"texto_mensagem\"><span class=\"bold\">"+AV11Aux_traducao+" </span>"+StringUtil.StringReplace( HttpUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>")+AV13DetalhesAux+"</div>";
				AV8HTML += "</div>";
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

		/// <summary>
		/// The three work fields are reset here, so details from one call are not reused when the
		/// next call has none.
		/// </summary>
		public override void initialize( )
		{
			/* GeneXus formulas. */
			AV8HTML = "" ;
			AV13DetalhesAux = "" ;
			AV11Aux_traducao = "" ;
		}

		private string AV8HTML ;
		private string AV11Aux_traducao ;
		private string AV9Mensagem ;
		private string AV12Detalhes ;
		private string AV13DetalhesAux ;
		private short AV10TpMsg ;
		private string aP3_HTML ;
	}

}
