/*
 * Builds an HTML notification fragment from a message, a numeric type and optional details, and
 * returns it through an out parameter. execute copies the inputs into fields, initialize clears
 * the working strings, and executePrivate appends markup into AV8HTML before calling cleanup. The
 * type selects the wrapper CSS class, icon and heading. Non-blank details add a link that shows
 * them in a browser alert. executeUdp returns the same result directly, and executeSubmit runs the
 * body on a thread-pool worker with a new instance.
 */
using System;
using System.Net;
using System.Threading;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public class pnuc037 : GXProcedure
	{
		public pnuc037( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc037( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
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
			executePrivate();
			aP3_HTML=this.AV8HTML;
		}

		public string executeUdp( string aP0_Mensagem ,
								  short aP1_TpMsg ,
								  string aP2_Detalhes )
		{
			this.execute(aP0_Mensagem, aP1_TpMsg, aP2_Detalhes, out aP3_HTML);
			return AV8HTML ;
		}

		public void executeSubmit( string aP0_Mensagem ,
								   short aP1_TpMsg ,
								   string aP2_Detalhes ,
								   out string aP3_HTML )
		{
			pnuc037 objpnuc037;
			objpnuc037 = new pnuc037();
			objpnuc037.AV9Mensagem = aP0_Mensagem;
			objpnuc037.AV10TpMsg = aP1_TpMsg;
			objpnuc037.AV12Detalhes = aP2_Detalhes;
			objpnuc037.AV8HTML = "" ;
			objpnuc037.context.SetSubmitInitialConfig(context);
			objpnuc037.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc037);
			aP3_HTML=this.AV8HTML;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc037)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog(  "Upgrades for Versão 1.70.0.0 -" ,e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The fragment is built by appending to this field, so it must start empty; a type
			// outside 1 to 4 returns this empty string.
			AV8HTML = "";
			// RTrim makes whitespace-only details count as empty, so no link is added for them.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12Detalhes)) )
			{
				// Quotes become backticks, then the text is escaped for a JavaScript string, then
				// HTML-encoded, because the browser decodes the onclick attribute before running
				// it. For example, a'b becomes a`b and yields alert('a`b').
				AV13DetalhesAux = " <a href=\"javascript:void(0);\" onclick=\"alert('" + WebUtility.HtmlEncode( HttpUtility.JavaScriptStringEncode( StringUtil.StringReplace( StringUtil.StringReplace( AV12Detalhes, "\"", "`"), "'", "`"))) + "');\">Detalles... </a>";
			}
			// The four branches differ only in wrapper class, icon class and heading text.
			if ( AV10TpMsg == 1 )
			{
				AV11Aux_traducao = "¡Éxito!";
				AV8HTML += "<div class=\"sucesso_dinamico\">";
				AV8HTML += (string)("\t")+(string)("<i class=\"ico ico-check\"></i>");
				// The message is HTML-encoded before each StringUtil.NewLine() sequence is turned
				// into <br>, so those tags survive while markup in the message is escaped. For
				// example, a<b, a line break, then c becomes a&lt;b<br>c.
				AV8HTML += (string)("\t")+(string)("<div class=\"texto_mensagem\"><span class=\"bold\">")+(string)(AV11Aux_traducao)+(string)(" </span>")+StringUtil.StringReplace( WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>")+AV13DetalhesAux+(string)("</div>");
				AV8HTML += (string)("</div>");
			}
			else
			{
				if ( AV10TpMsg == 2 )
				{
					AV11Aux_traducao = "¡Atención!";
					AV8HTML += "<div class=\"alerta_dinamico\">";
					AV8HTML += "\t<i class=\"ico ico-exclamation-triangle\"></i>";
					AV8HTML += (string)("\t")+(string)("<div class=\"texto_mensagem\"><span class=\"bold\">")+(string)(AV11Aux_traducao)+(string)(" </span>")+StringUtil.StringReplace( WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>")+AV13DetalhesAux+(string)("</div>");
					AV8HTML += "</div>";
				}
				else
				{
					if ( AV10TpMsg == 3 )
					{
						AV11Aux_traducao = "¡Error!";
						AV8HTML += "<div class=\"erro_dinamico\">";
						AV8HTML += "\t<i class=\"ico ico-x\"></i>";
						AV8HTML += (string)("\t")+(string)("<div class=\"texto_mensagem\"><span class=\"bold\">")+(string)(AV11Aux_traducao)+(string)(" </span>")+StringUtil.StringReplace( WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>")+AV13DetalhesAux+(string)("</div>");
						AV8HTML += "</div>";
					}
					else
					{
						// There is no final else, so types such as 0, 5 or negative values produce
						// no output, even with a message.
						if ( AV10TpMsg == 4 )
						{
							AV11Aux_traducao = "¡Información!";
							AV8HTML += "<div class=\"info_dinamico\">";
							AV8HTML += "\t<i class=\"ico ico-info-circle\"></i>";
							AV8HTML += (string)("\t")+(string)("<div class=\"texto_mensagem\"><span class=\"bold\">")+(string)(AV11Aux_traducao)+(string)(" </span>")+StringUtil.StringReplace( WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>")+AV13DetalhesAux+(string)("</div>");
							AV8HTML += "</div>";
						}
					}
				}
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
			// Needed because AV13DetalhesAux is assigned only when details are non-blank. Without
			// this reset, a reused instance would append the previous run's link.
			AV13DetalhesAux = "";
			AV11Aux_traducao = "";
			context.Gx_err = 0;
		}

		private short AV10TpMsg ;
		private string AV12Detalhes ;
		private string AV8HTML ;
		private string AV13DetalhesAux ;
		private string AV11Aux_traducao ;
		private string AV9Mensagem ;
		private string aP3_HTML ;
	}

}
