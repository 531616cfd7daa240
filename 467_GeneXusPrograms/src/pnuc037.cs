/*
 * Builds an HTML fragment for one user notice. A type code from 1 to 4 picks the container class,
 * the icon and a Spanish heading. The message is HTML-encoded and its line breaks become <br>.
 * Non-empty details become a link that shows them in a browser alert. Callers get the markup
 * through the out parameter of execute or the return value of executeUdp; any other type code
 * yields an empty string.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Web;
using GeneXus.HttpHandlerFactory;
using GeneXus.Db;
using GeneXus.Data.NTier;
using System;
using System.Net;
namespace GeneXus.Programs {
	public class pnuc037 : GXProcedure {
		public pnuc037( ) {
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// This constructor is used when the procedure is called from another procedure: it shares
		/// the caller's context, so cleanup leaves the connections open.
		/// </summary>
		public pnuc037( IGxContext context ) {
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Mensagem ,
							 short aP1_TpMsg ,
							 string aP2_Detalhes ,
							 out string aP3_HTML ) {
			this.AV9Mensagem = aP0_Mensagem;
			this.AV10TpMsg = aP1_TpMsg;
			this.AV12Detalhes = aP2_Detalhes;
			this.AV8HTML = "" ;
			initialize();
			ExecutePrivate();
			aP3_HTML=this.AV8HTML;
		}

		/// <summary>
		/// Returns the same markup as execute; the out target here is a private field.
		/// </summary>
		public string executeUdp( string aP0_Mensagem ,
								  short aP1_TpMsg ,
								  string aP2_Detalhes ) {
			execute(aP0_Mensagem, aP1_TpMsg, aP2_Detalhes, out aP3_HTML);
			return AV8HTML ;
		}

		public void executeSubmit( string aP0_Mensagem ,
								   short aP1_TpMsg ,
								   string aP2_Detalhes ,
								   out string aP3_HTML ) {
			this.AV9Mensagem = aP0_Mensagem;
			this.AV10TpMsg = aP1_TpMsg;
			this.AV12Detalhes = aP2_Detalhes;
			this.AV8HTML = "" ;
			SubmitImpl();
			aP3_HTML=this.AV8HTML;
		}

		protected override void ExecutePrivate( ) {
			AV8HTML = "";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12Detalhes)) ) {
				// Escapes the details for a single-quoted JavaScript literal. Backslashes are
				// doubled first so the \r and \n escapes added later are not doubled again. Both
				// quote kinds become backticks, CR and LF become two-character escapes, and the
				// result is HTML-encoded for the attribute. Example: It's<CR><LF>ok becomes
				// It`s\r\nok.
				AV13DetalhesAux = " <a href=\"javascript:void(0);\" onclick=\"alert('" + WebUtility.HtmlEncode( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( AV12Detalhes, "\\", "\\\\"), "\"", "`"), "'", "`"), StringUtil.Chr( 13), "\\r"), StringUtil.Chr( 10), "\\n")) + "');\">Detalles... </a>" ;
			}
			// Each branch appends to AV8HTML, which was reset above, so markup from an earlier run
			// does not carry over.
			if ( AV10TpMsg == 1 ) {
				AV11Aux_traducao = "¡Éxito!";
				AV8HTML += "<div class=\"sucesso_dinamico\">";
				AV8HTML += "	<i class=\"ico ico-check\"></i>";
				// The message is encoded before newlines are swapped, so the inserted <br> tags
				// are not escaped; the heading and the details link sit inside the same text div.
				AV8HTML += "	<div class=\"texto_mensagem\"><span class=\"bold\">"+AV11Aux_traducao+" </span>" + StringUtil.StringReplace( WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>" ;
				AV8HTML += "</div>";
			}
			else if ( AV10TpMsg == 2 ) {
				AV11Aux_traducao = "¡Atención!";
				AV8HTML += "<div class=\"alerta_dinamico\">";
				AV8HTML += "	<i class=\"ico ico-exclamation-triangle\"></i>";
				AV8HTML += "	<div class=\"texto_mensagem\"><span class=\"bold\">"+AV11Aux_traducao+" </span>" + StringUtil.StringReplace( WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>" ;
				AV8HTML += "</div>";
			}
			else if ( AV10TpMsg == 3 ) {
				AV11Aux_traducao = "¡Error!";
				AV8HTML += "<div class=\"erro_dinamico\">";
				AV8HTML += "	<i class=\"ico ico-x\"></i>";
				AV8HTML += "	<div class=\"texto_mensagem\"><span class=\"bold\">"+AV11Aux_traducao+" </span>" + StringUtil.StringReplace( WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>" ;
				AV8HTML += "</div>";
			}
			else if ( AV10TpMsg == 4 ) {
				AV11Aux_traducao = "¡Información!";
				AV8HTML += "<div class=\"info_dinamico\">";
				AV8HTML += "	<i class=\"ico ico-info-circle\"></i>";
				AV8HTML += "	<div class=\"texto_mensagem\"><span class=\"bold\">"+AV11Aux_traducao+" </span>" + StringUtil.StringReplace( WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>" ;
				AV8HTML += "</div>";
			}
			cleanup();
		}

		public override void cleanup() {
			CloseCursors();
			// Only a procedure that built its own context closes its connections.
			if ( IsMain ) {
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize() {
			AV8HTML = "" ;
			AV13DetalhesAux = "" ;
			AV11Aux_traducao = "" ;
		}

		private short AV10TpMsg ;
		private String AV12Detalhes ;
		private String AV8HTML ;
		private String AV13DetalhesAux ;
		private String AV9Mensagem ;
		private String AV11Aux_traducao ;
		private String aP3_HTML ;
	}

}
