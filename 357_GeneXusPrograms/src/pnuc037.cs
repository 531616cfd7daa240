/*
 * Builds an HTML snippet for a status message from message text, a numeric type and optional
 * details. ExecutePrivate picks a box class, an icon class and a Spanish heading from the type. It
 * HTML-encodes the message, turns its newlines into <br> and appends a "Detalles..." link that
 * shows the details in a JavaScript alert. The result leaves through the out parameter of execute
 * or executeSubmit, or as the return value of executeUdp. A type other than 1 to 4 yields an empty
 * string.
 */
using GeneXus;
using System;
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
using System.Web.Services;
using System.Resources;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Security.Principal;
namespace GeneXus.Programs {
	public class pnuc037 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates its own context and loads the data stores, so IsMain
		/// is true and cleanup closes the connections this instance opened.
		/// </summary>
		public pnuc037( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested constructor: it shares the caller's context, so IsMain is false and cleanup
		/// leaves those connections open.
		/// </summary>
		public pnuc037( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The inputs are copied into fields first because ExecutePrivate reads only the fields;
		/// initialize clears the scratch strings so a reused instance starts empty.
		/// </summary>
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

		/// <summary>
		/// Reuses execute and returns the HTML field; the aP3_HTML field only receives the out
		/// value.
		/// </summary>
		public string executeUdp( string aP0_Mensagem ,
		                          short aP1_TpMsg ,
		                          string aP2_Detalhes )
		{
			execute(aP0_Mensagem, aP1_TpMsg, aP2_Detalhes, out aP3_HTML);
			return AV8HTML ;
		}

		/// <summary>
		/// Runs through the base class's SubmitImpl instead of calling initialize and
		/// ExecutePrivate directly.
		/// </summary>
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
			// Details made only of spaces count as empty, so no link is added for them.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12Detalhes)) )
			{
				// Both kinds of quote become backticks before the text is JavaScript-escaped and
				// then attribute-encoded. This lets it sit inside the single-quoted alert call
				// within the double-quoted onclick attribute; for example O'Neil is shown as
				// O`Neil.
				AV13DetalhesAux = " <a href=\"javascript:void(0);\" onclick=\"alert('" + HttpUtility.HtmlAttributeEncode( HttpUtility.JavaScriptStringEncode( StringUtil.StringReplace( StringUtil.StringReplace( AV12Detalhes, "\"", "`"), "\'", "`"))) + "');\">"+"Detalles... "+"</a>" ;
			}
			// The four branches differ only in wrapper class, icon class and heading; the message
			// body and details link are built the same way in each.
			if ( AV10TpMsg == 1 )
			{
				AV11Aux_traducao = "¡Éxito!";
				AV8HTML = AV8HTML + "<div class=\"sucesso_dinamico\">";
				AV8HTML = AV8HTML + "\t<i class=\"ico ico-check\"></i>";
				// The message is HTML-encoded before newlines are replaced, so the inserted <br>
				// tags stay real tags and are not escaped.
				AV8HTML = AV8HTML + "\t<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( HttpUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
				AV8HTML = AV8HTML + "</div>";
			}
			else if ( AV10TpMsg == 2 )
			{
				AV11Aux_traducao = "¡Atención!";
				AV8HTML = AV8HTML + "<div class=\"alerta_dinamico\">";
				AV8HTML = AV8HTML + "\t<i class=\"ico ico-exclamation-triangle\"></i>";
				AV8HTML = AV8HTML + "\t<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( HttpUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
				AV8HTML = AV8HTML + "</div>";
			}
			else if ( AV10TpMsg == 3 )
			{
				AV11Aux_traducao = "¡Error!";
				AV8HTML = AV8HTML + "<div class=\"erro_dinamico\">";
				AV8HTML = AV8HTML + "\t<i class=\"ico ico-x\"></i>";
				AV8HTML = AV8HTML + "\t<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( HttpUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
				AV8HTML = AV8HTML + "</div>";
			}
			else if ( AV10TpMsg == 4 )
			{
				AV11Aux_traducao = "¡Información!";
				AV8HTML = AV8HTML + "<div class=\"info_dinamico\">";
				AV8HTML = AV8HTML + "\t<i class=\"ico ico-info-circle\"></i>";
				AV8HTML = AV8HTML + "\t<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( HttpUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
				AV8HTML = AV8HTML + "</div>";
			}
			// cleanup runs after whichever branch was taken, including when no branch matched.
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
			AV8HTML = "";
			AV13DetalhesAux = "";
			AV11Aux_traducao = "";
		}

		private short AV10TpMsg ;
		private string AV12Detalhes ;
		private string AV8HTML ;
		private string AV13DetalhesAux ;
		private string AV9Mensagem ;
		private string AV11Aux_traducao ;
		private string aP3_HTML ;
	}

}
