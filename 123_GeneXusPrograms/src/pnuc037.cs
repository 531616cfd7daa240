/*
 * Builds one HTML notification block from a message, a type code and optional details, and returns
 * it as a string. execute stores the inputs, resets the working fields through initialize, renders
 * in ExecutePrivate and copies the result to the out parameter, while executeUdp wraps execute to
 * return the string directly. The type code picks the CSS class, icon and heading: 1 success, 2
 * alert, 3 error, 4 information. Any other code yields an empty string.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;

namespace GeneXus.Programs
{
	public class pnuc037 : GXProcedure
	{
		/// <summary>
		/// Read only by ExecutePrivate, where codes 1 to 4 produce output and every other value
		/// leaves the result empty.
		/// </summary>
		private short AV10TpMsg ;
		private string AV12Detalhes ;
		private string AV8HTML ;
		/// <summary>
		/// Holds the details link markup; it stays empty when the details are blank because
		/// initialize clears it before each run and ExecutePrivate assigns it only when details are
		/// present.
		/// </summary>
		private string AV13DetalhesAux ;
		private string AV9Mensagem ;
		private string AV11Aux_traducao ;
		private string aP3_HTML ;

		public pnuc037( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc037(IGxContext context )
		{
			this.context = context;
			IsMain = false ;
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
			// The field aP3_HTML is the out target, so after the call it holds the same HTML that
			// is returned from AV8HTML.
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
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12Detalhes)) )
			{
				// The details end up in a JavaScript alert inside an onclick attribute. Both quote
				// kinds become backticks, then the text is JavaScript-string encoded, then
				// HTML-attribute encoded, because the attribute is HTML-decoded before its script
				// runs. Example: He said "no" becomes He said `no`.
				AV13DetalhesAux = " <a href=\"javascript:void(0);\" onclick=\"alert('" + HttpUtility.HtmlAttributeEncode( HttpUtility.JavaScriptStringEncode( StringUtil.StringReplace( StringUtil.StringReplace( AV12Detalhes, "\"", "`"), "'", "`"))) + "');\">Detalles... </a>";
			}
			if ( AV10TpMsg == 1 )
			{
				AV11Aux_traducao = "¡Éxito!";
				AV8HTML += "<div class=\"sucesso_dinamico\">";
				AV8HTML += "	<i class=\"ico ico-check\"></i>";
				// The message is HTML-encoded first and only then are newlines replaced by <br>,
				// so the inserted tags are not escaped. Example: "a<b", a newline, then "c"
				// becomes a&lt;b<br>c.
				AV8HTML += "	<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( HttpUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
				AV8HTML += "</div>";
			}
			else if ( AV10TpMsg == 2 )
			{
				AV11Aux_traducao = "¡Atención!";
				AV8HTML += "<div class=\"alerta_dinamico\">";
				AV8HTML += "	<i class=\"ico ico-exclamation-triangle\"></i>";
				AV8HTML += "	<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( HttpUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
				AV8HTML += "</div>";
			}
			else if ( AV10TpMsg == 3 )
			{
				AV11Aux_traducao = "¡Error!";
				AV8HTML += "<div class=\"erro_dinamico\">";
				AV8HTML += "	<i class=\"ico ico-x\"></i>";
				AV8HTML += "	<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( HttpUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
				AV8HTML += "</div>";
			}
			else if ( AV10TpMsg == 4 )
			{
				AV11Aux_traducao = "¡Información!";
				AV8HTML += "<div class=\"info_dinamico\">";
				AV8HTML += "	<i class=\"ico ico-info-circle\"></i>";
				AV8HTML += "	<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( HttpUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
				AV8HTML += "</div>";
			}
			// Connections are closed only when this instance built its own context with the
			// parameterless constructor; a caller that passes its context keeps its connections
			// open.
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
			AV8HTML = "" ;
			AV13DetalhesAux = "" ;
			AV11Aux_traducao = "" ;
		}

	}

}
