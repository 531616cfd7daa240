/*
 * Builds an HTML fragment for a status message box from a message text, a type code and optional
 * details. execute (out parameter) and executeUdp (return value) both store the inputs in fields,
 * reset helper state through initialize, then call executePrivate, which writes the markup into
 * AV8HTML and ends with cleanup. executeSubmit instead fills a fresh instance and runs it on a
 * thread pool thread. Type codes 1 to 4 choose success, warning, error or information styling, and
 * any other code leaves the result empty.
 */
namespace GeneXus.Programs {
	using System;
	using System.Net;
	using System.Threading;
	using GeneXus.Application;
	using GeneXus.Utils;
	using GeneXus.Reorg;
	using GeneXus.Procedure;
	using GeneXus.Data.NTier;

	public class pnuc037 : GXProcedure {
		/// <summary>
		/// Creates its own context and loads the data stores, and marks the instance as main so
		/// cleanup closes its connections.
		/// </summary>
		public pnuc037() {
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Uses the caller's context; IsMain is false so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public pnuc037( IGxContext context ) {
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
			this.AV9Mensagem = aP0_Mensagem;
			this.AV10TpMsg = aP1_TpMsg;
			this.AV12Detalhes = aP2_Detalhes;
			this.AV8HTML = "" ;
			initialize();
			executePrivate();
			aP3_HTML=this.AV8HTML;
			return AV8HTML ;
		}

		/// <summary>
		/// Copies the inputs into a separate instance with its own context and queues its
		/// executePrivate on the thread pool, so the call returns before that instance builds any
		/// markup.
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

		/// <summary>
		/// Entry point on the thread pool thread; any exception is written to the event log and
		/// then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc037)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.38.0.0 -", e);
				throw e ;
			}
		}

		private void executePrivate( )
		{
			// Cleared first so a repeated run on the same instance does not append to earlier
			// output.
			AV8HTML = "";
			// Details count only when they are non-blank after a right trim; otherwise
			// AV13DetalhesAux keeps the empty value set by initialize.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12Detalhes)) )
			{
				// Backslashes are doubled first so the \r and \n added later are not doubled
				// again; both quote kinds become backticks so they cannot end the alert string;
				// then the whole text is HTML-encoded for the attribute. Example: a'b, then a line
				// feed, then c becomes a`b\nc before encoding.
				AV13DetalhesAux = " <a href=\"javascript:void(0);\" onclick=\"alert('" + WebUtility.HtmlEncode( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( AV12Detalhes, "\\", "\\\\"), "\"", "`"), "'", "`"), StringUtil.Chr( 13), "\\r"), StringUtil.Chr( 10), "\\n")) + "');\">Detalles... </a>";
			}
			// All four branches emit the same structure and differ only in box class, icon class
			// and heading; the message is HTML-encoded before newlines become <br>, so the
			// inserted tags are not escaped.
			if ( AV10TpMsg == 1 )
			{
				AV11Aux_traducao = "¡Éxito!";
				AV8HTML += "<div class=\"sucesso_dinamico\">";
				AV8HTML += "	<i class=\"ico ico-check\"></i>";
				AV8HTML = AV8HTML + "	<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
				AV8HTML += "</div>";
			}
			else
			{
				if ( AV10TpMsg == 2 )
				{
					AV11Aux_traducao = "¡Atención!";
					AV8HTML += "<div class=\"alerta_dinamico\">";
					AV8HTML += "	<i class=\"ico ico-exclamation-triangle\"></i>";
					AV8HTML = AV8HTML + "	<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
					AV8HTML += "</div>";
				}
				else
				{
					if ( AV10TpMsg == 3 )
					{
						AV11Aux_traducao = "¡Error!";
						AV8HTML += "<div class=\"erro_dinamico\">";
						AV8HTML += "	<i class=\"ico ico-x\"></i>";
						AV8HTML = AV8HTML + "	<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
						AV8HTML += "</div>";
					}
					else
					{
						if ( AV10TpMsg == 4 )
						{
							AV11Aux_traducao = "¡Información!";
							AV8HTML += "<div class=\"info_dinamico\">";
							AV8HTML += "	<i class=\"ico ico-info-circle\"></i>";
							AV8HTML = AV8HTML + "	<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
							AV8HTML += "</div>";
						}
					}
				}
			}
			// Every path through the method ends here.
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
		/// Must run before executePrivate so the detail link and heading start empty and the error
		/// code is reset.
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
