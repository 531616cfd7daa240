/*
 * Turns a message, a type code and optional details into an HTML notice box. Types 1 to 4 choose
 * the CSS class, icon and bold label for success, warning, error or information. Any other type
 * leaves the result empty. The message is HTML-encoded, with its line breaks turned into <br>.
 * Details that are not empty become a link that shows them in a JavaScript alert. No data store is
 * touched; the work is string building only.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class pnuc037 : GXProcedure {
		public pnuc037( )  {
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc037( IGxContext context )  {
			this.context = context;
			IsMain = false;
		}

		public void release( ) {
		}

		/// <summary>
		/// Stores the inputs, resets the work fields through initialize, then builds the HTML into
		/// AV8HTML.
		/// </summary>
		public void execute( String aP0_Mensagem ,
							 short aP1_TpMsg ,
							 String aP2_Detalhes ,
							 out String aP3_HTML )
		{
			this.AV9Mensagem = aP0_Mensagem;
			this.AV10TpMsg = aP1_TpMsg;
			this.AV12Detalhes = aP2_Detalhes;
			this.AV8HTML = "" ;
			initialize();
			executePrivate();
			aP3_HTML=this.AV8HTML;
		}

		public String executeUdp( String aP0_Mensagem ,
								  short aP1_TpMsg ,
								  String aP2_Detalhes )
		{
			execute(aP0_Mensagem, aP1_TpMsg, aP2_Detalhes, out aP3_HTML);
			return AV8HTML ;
		}

		public void executeSubmit( String aP0_Mensagem ,
								   short aP1_TpMsg ,
								   String aP2_Detalhes ,
								   out String aP3_HTML )
		{
			pnuc037 objpnuc037;
			objpnuc037 = new pnuc037();
			objpnuc037.AV9Mensagem = aP0_Mensagem;
			objpnuc037.AV10TpMsg = aP1_TpMsg;
			objpnuc037.AV12Detalhes = aP2_Detalhes;
			objpnuc037.AV8HTML = "" ;
			objpnuc037.context.SetSubmitInitialConfig(context);
			objpnuc037.initialize();
			// The out value comes from this instance's field, not from the queued run.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc037);
			aP3_HTML=this.AV8HTML;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc037)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 "+"-", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV8HTML = "";
			// If the details are empty after trailing blanks are trimmed, no link is added,
			// because initialize left AV13DetalhesAux empty.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12Detalhes)) )
			{
				// Backslashes are doubled first, so the backslash escapes added later for CR and
				// LF are not doubled again. Both quote kinds become backticks so the text cannot
				// close the alert('...') string, and the result is attribute-encoded for the
				// onclick value. Example: a'b, a newline, then c becomes a`b followed by a
				// backslash, n and c.
				AV13DetalhesAux = " <a href=\"javascript:void(0);\" onclick=\"alert('" + System.Web.HttpUtility.HtmlAttributeEncode( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( AV12Detalhes, "\\", "\\\\"), "\"", "`"), "'", "`"), "\r", "\\r"), "\n", "\\n")) + "');\">Detalles... </a>";
			}
			if ( AV10TpMsg == 1 )
			{
				AV11Aux_traducao = "¡Éxito!";
				AV8HTML += "<div class=\"sucesso_dinamico\">";
				AV8HTML += "\t<i class=\"ico ico-check\"></i>";
				// The message is encoded before its newlines are replaced, so the inserted <br>
				// tags stay markup. AV13DetalhesAux is appended as is, because it is already built
				// as HTML.
				AV8HTML += "\t<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( System.Web.HttpUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
				AV8HTML += "</div>";
			}
			else if ( AV10TpMsg == 2 )
			{
				AV11Aux_traducao = "¡Atención!";
				AV8HTML += "<div class=\"alerta_dinamico\">";
				AV8HTML += "\t<i class=\"ico ico-exclamation-triangle\"></i>";
				AV8HTML += "\t<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( System.Web.HttpUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
				AV8HTML += "</div>";
			}
			else if ( AV10TpMsg == 3 )
			{
				AV11Aux_traducao = "¡Error!";
				AV8HTML += "<div class=\"erro_dinamico\">";
				AV8HTML += "\t<i class=\"ico ico-x\"></i>";
				AV8HTML += "\t<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( System.Web.HttpUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
				AV8HTML += "</div>";
			}
			else if ( AV10TpMsg == 4 )
			{
				AV11Aux_traducao = "¡Información!";
				AV8HTML += "<div class=\"info_dinamico\">";
				AV8HTML += "\t<i class=\"ico ico-info-circle\"></i>";
				AV8HTML += "\t<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( System.Web.HttpUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
				AV8HTML += "</div>";
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Cleared here so a run without details appends nothing.
			AV13DetalhesAux = "";
			AV11Aux_traducao = "";
			context.Gx_err = 0;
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
