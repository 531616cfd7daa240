/*
 * Builds an HTML snippet for an on-screen message box from a message text, a numeric type and
 * optional details. The type picks the CSS class, icon and Spanish heading: 1 is success, 2 is
 * attention, 3 is error and 4 is information. Any other type gives an empty string. Non-blank
 * details become a "Detalles..." link whose onclick shows them in a JavaScript alert. The caller
 * must go through execute, executeUdp or executeSubmit, which run initialize before
 * executePrivate, so that the details fragment starts out empty.
 */
using System;
using System.Net;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pnuc037 : GXProcedure {
		/// <summary>
		/// Standalone use: the procedure creates and owns its own context and data stores. IsMain
		/// is set so that cleanup also closes that context's connections.
		/// </summary>
		public pnuc037( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested use: the procedure runs inside the caller's context. IsMain stays false, so
		/// cleanup leaves the caller's connections open.
		/// </summary>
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
			// The inputs are copied into fields because executePrivate reads only fields. This
			// lets the same method serve both the synchronous call and the queued one in
			// executeSubmit.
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
			execute(aP0_Mensagem, aP1_TpMsg, aP2_Detalhes, out aP3_HTML);
			return AV8HTML ;
		}

		/// <summary>
		/// Fills a fresh instance that has its own context and queues its executePrivate on the
		/// thread pool, so this call returns without waiting for the HTML to be built.
		/// </summary>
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

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc037)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.68.0.0 -", e);
				throw ;
			}
		}

		private void executePrivate( )
		{
			AV8HTML = "" ;
			// Details that are empty or only trailing spaces add no link, and AV13DetalhesAux
			// keeps the "" set by initialize.
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV12Detalhes)) )
			{
				// Backslashes are doubled first so that the later \r and \n escapes are not
				// doubled again. Both quote kinds become backticks, so they cannot close the alert
				// string. The result is HTML-encoded for the attribute. For example, details of
				// a'b, then a line feed, then c become a`b\nc inside alert('...').
				AV13DetalhesAux = " <a href=\"javascript:void(0);\" onclick=\"alert('" + WebUtility.HtmlEncode( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( AV12Detalhes, "\\", "\\\\"), "\"", "`"), "\'", "`"), StringUtil.Chr( 13), "\\r"), StringUtil.Chr( 10), "\\n")) + "');\">Detalles... </a>" ;
			}
			if ( AV10TpMsg == 1 )
			{
				AV11Aux_traducao = "¡Éxito!";
				AV8HTML += "<div class=\"sucesso_dinamico\">";
				AV8HTML += "\t<i class=\"ico ico-check\"></i>";
				// The message is HTML-encoded before newlines are swapped for <br>. Doing it the
				// other way round would encode the tag itself.
				AV8HTML += "\t<div class=\"texto_mensagem\"><span class=\"bold\">"+AV11Aux_traducao+" </span>"+StringUtil.StringReplace( WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>")+AV13DetalhesAux+"</div>";
				AV8HTML += "</div>";
			}
			else if ( AV10TpMsg == 2 )
			{
				AV11Aux_traducao = "¡Atención!";
				AV8HTML += "<div class=\"alerta_dinamico\">";
				AV8HTML += "\t<i class=\"ico ico-exclamation-triangle\"></i>";
				AV8HTML += "\t<div class=\"texto_mensagem\"><span class=\"bold\">"+AV11Aux_traducao+" </span>"+StringUtil.StringReplace( WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>")+AV13DetalhesAux+"</div>";
				AV8HTML += "</div>";
			}
			else if ( AV10TpMsg == 3 )
			{
				AV11Aux_traducao = "¡Error!";
				AV8HTML += "<div class=\"erro_dinamico\">";
				AV8HTML += "\t<i class=\"ico ico-x\"></i>";
				AV8HTML += "\t<div class=\"texto_mensagem\"><span class=\"bold\">"+AV11Aux_traducao+" </span>"+StringUtil.StringReplace( WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>")+AV13DetalhesAux+"</div>";
				AV8HTML += "</div>";
			}
			else
			{
				// A type outside 1 to 4 matches no branch, so AV8HTML stays "".
				if ( AV10TpMsg == 4 )
				{
					AV11Aux_traducao = "¡Información!";
					AV8HTML += "<div class=\"info_dinamico\">";
					AV8HTML += "\t<i class=\"ico ico-info-circle\"></i>";
					AV8HTML += "\t<div class=\"texto_mensagem\"><span class=\"bold\">"+AV11Aux_traducao+" </span>"+StringUtil.StringReplace( WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>")+AV13DetalhesAux+"</div>";
					AV8HTML += "</div>";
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

		/// <summary>
		/// Resets the helper strings and the context error code. This must run before
		/// executePrivate, which appends to AV13DetalhesAux only when details exist.
		/// </summary>
		public override void initialize( )
		{
			AV13DetalhesAux = "";
			AV11Aux_traducao = "";
			context.Gx_err = 0;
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
