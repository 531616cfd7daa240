/*
 * Builds an HTML fragment for a status message from message text, a numeric type (1 to 4) and
 * optional details. executePrivate picks the CSS class, icon and bold title for the type. It
 * HTML-encodes the message and turns line breaks into <br>. When details are present it appends a
 * link that shows them in a JavaScript alert. execute and executeUdp run this synchronously and
 * return the markup, while executeSubmit queues a separately initialized instance on the thread
 * pool. Any type outside 1 to 4 yields an empty string.
 */
using System;
using System.Threading;
using System.Web;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class pnuc037 : GXProcedure
	{
		/// <summary>
		/// Standalone use creates its own context and sets IsMain, so cleanup later closes that
		/// context's connections.
		/// </summary>
		public pnuc037( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Runs inside the caller's context; IsMain stays false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pnuc037( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must run before executePrivate because it resets the details link and title
		/// left over from any earlier call on this instance.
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
			executePrivate();
			aP3_HTML=this.AV8HTML;
		}

		public string executeUdp( string aP0_Mensagem ,
								  short aP1_TpMsg ,
								  string aP2_Detalhes )
		{
			this.AV9Mensagem = aP0_Mensagem;
			this.AV10TpMsg = aP1_TpMsg;
			this.AV12Detalhes = aP2_Detalhes;
			this.AV8HTML = "" ;
			initialize();
			executePrivate();
			aP3_HTML=this.AV8HTML;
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
			// The new instance gets a fresh context from its own constructor, so it takes the
			// caller's submit configuration before running.
			objpnuc037.context.SetSubmitInitialConfig(context);
			objpnuc037.initialize();
			// executePrivateCatch runs on a pool thread against the new instance, which is passed
			// as the callback state.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc037);
			aP3_HTML=this.AV8HTML;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc037) stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged and then rethrown, so the failure is recorded and not
				// swallowed.
				GXUtil.SaveToEventLog("Upgrades for Version Versão 1.",e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV8HTML = "";
			// RTrim makes details that hold only trailing spaces count as empty, so no link is
			// added and AV13DetalhesAux keeps the "" set by initialize.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12Detalhes)) )
			{
				// Both quote kinds become backticks first, then JavaScriptStringEncode escapes the
				// text for the alert string literal, and HtmlAttributeEncode escapes that for the
				// onclick attribute, in that inner-to-outer order; e.g. details He said "no"
				// appear in the alert as He said `no`.
				AV13DetalhesAux = " <a href=\"javascript:void(0);\" onclick=\"alert('" + HttpUtility.HtmlAttributeEncode( HttpUtility.JavaScriptStringEncode( StringUtil.StringReplace( StringUtil.StringReplace( AV12Detalhes, "\"", "`"), "'", "`"))) + "');\">Detalles... </a>";
			}
			// The four branches differ only in CSS class, icon class and title; a type with no
			// branch leaves AV8HTML as "".
			if ( AV10TpMsg == 1 )
			{
				AV11Aux_traducao = "¡Éxito!";
				AV8HTML += "<div class=\"sucesso_dinamico\">";
				AV8HTML += "\t<i class=\"ico ico-check\"></i>";
				AV8HTML += "\t<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + FormatMensagem( AV9Mensagem) + AV13DetalhesAux + "</div>";
				AV8HTML += "</div>";
			}
			else
			{
				if ( AV10TpMsg == 2 )
				{
					AV11Aux_traducao = "¡Atención!";
					AV8HTML += "<div class=\"alerta_dinamico\">";
					AV8HTML += "\t<i class=\"ico ico-exclamation-triangle\"></i>";
					AV8HTML += "\t<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + FormatMensagem( AV9Mensagem) + AV13DetalhesAux + "</div>";
					AV8HTML += "</div>";
				}
				else
				{
					if ( AV10TpMsg == 3 )
					{
						AV11Aux_traducao = "¡Error!";
						AV8HTML += "<div class=\"erro_dinamico\">";
						AV8HTML += "\t<i class=\"ico ico-x\"></i>";
						AV8HTML += "\t<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + FormatMensagem( AV9Mensagem) + AV13DetalhesAux + "</div>";
						AV8HTML += "</div>";
					}
					else
					{
						if ( AV10TpMsg == 4 )
						{
							AV11Aux_traducao = "¡Información!";
							AV8HTML += "<div class=\"info_dinamico\">";
							AV8HTML += "\t<i class=\"ico ico-info-circle\"></i>";
							AV8HTML += "\t<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + FormatMensagem( AV9Mensagem) + AV13DetalhesAux + "</div>";
							AV8HTML += "</div>";
						}
					}
				}
			}
			// Cleanup runs at the end of every call, including the thread-pool path.
			this.cleanup();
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

		/// <summary>
		/// Encoding happens before the replace, so the inserted &lt;br&gt; tags are not themselves
		/// escaped; e.g. "a&lt;b", line break, "c" becomes "a&amp;lt;b&lt;br&gt;c".
		/// </summary>
		private static string FormatMensagem( string mensagem )
		{
			return StringUtil.StringReplace( HttpUtility.HtmlEncode( mensagem), StringUtil.NewLine( ), "<br>");
		}

		public override void initialize( )
		{
			AV13DetalhesAux = "" ;
			AV11Aux_traducao = "" ;
			context.Gx_err = 0;
		}

		private short AV10TpMsg ;
		private string AV12Detalhes ;
		private string aP3_HTML ;
		private string AV8HTML ;
		private string AV13DetalhesAux ;
		private string AV9Mensagem ;
		private string AV11Aux_traducao ;
	}

}
