/*
 * Builds an HTML notice box from a message, a type code and optional details. Types 1 to 4 pick a
 * CSS class, an icon and a Spanish heading; any other type leaves the result empty. Non-blank
 * details become an escaped JavaScript alert link appended after the message. execute runs
 * synchronously and returns the markup, executeUdp wraps execute, and executeSubmit queues a fresh
 * instance on the thread pool.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using System.Threading;
using System.Net;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public class pnuc037 : GXProcedure
	{
		public string executeUdp( string aP0_Mensagem ,
								  short aP1_TpMsg ,
								  string aP2_Detalhes )
		{
			execute(aP0_Mensagem, aP1_TpMsg, aP2_Detalhes, out aP3_HTML);
			return AV8HTML ;
		}

		public void executeSubmit( string aP0_Mensagem ,
								   short aP1_TpMsg ,
								   string aP2_Detalhes ,
								   out string aP3_HTML )
		{
			pnuc037 objpnuc037;
			// The inputs and the caller's context settings are copied onto a new instance before
			// it is queued, so the work runs apart from this object.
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
		/// Writes any failure to the event log and then rethrows it on the pool thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc037)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.52.0.0 -", e);
				throw e;
			}
		}

		/// <summary>
		/// Owns its own context and marks itself main, so cleanup closes the connections.
		/// </summary>
		public pnuc037( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context; with IsMain false, cleanup leaves that context's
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

		private void executePrivate( )
		{
			AV8HTML = "";
			// Details that are blank after right-trimming add nothing, because AV13DetalhesAux
			// stays empty from initialize.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12Detalhes)) )
			{
				// Backslashes are doubled first, so the backslashes added later for CR and LF are
				// not doubled again. Quotes become backticks so they cannot end the alert string,
				// and the whole text is then HTML-encoded. Example: C:\x "y" becomes C:\\x `y`.
				AV13DetalhesAux = " <a href=\"javascript:void(0);\" onclick=\"alert('" + WebUtility.HtmlEncode( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( AV12Detalhes, "\\", "\\\\"), "\"", "`"), "'", "`"), StringUtil.Chr( 13), "\\r"), StringUtil.Chr( 10), "\\n")) + "');\">Detalles... </a>";
			}
			if ( AV10TpMsg == 1 )
			{
				AV11Aux_traducao = "¡Éxito!";
				AV8HTML += "<div class=\"sucesso_dinamico\">";
				AV8HTML += "\t<i class=\"ico ico-check\"></i>";
				// The message is HTML-encoded before newlines become <br>, so the inserted tags
				// survive while any markup inside the message is escaped.
				AV8HTML += "\t<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
				AV8HTML += "</div>";
			}
			else if ( AV10TpMsg == 2 )
			{
				AV11Aux_traducao = "¡Atención!";
				AV8HTML += "<div class=\"alerta_dinamico\">";
				AV8HTML += "\t<i class=\"ico ico-exclamation-triangle\"></i>";
				AV8HTML += "\t<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
				AV8HTML += "</div>";
			}
			else if ( AV10TpMsg == 3 )
			{
				AV11Aux_traducao = "¡Error!";
				AV8HTML += "<div class=\"erro_dinamico\">";
				AV8HTML += "\t<i class=\"ico ico-x\"></i>";
				AV8HTML += "\t<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
				AV8HTML += "</div>";
			}
			else if ( AV10TpMsg == 4 )
			{
				AV11Aux_traducao = "¡Información!";
				AV8HTML += "<div class=\"info_dinamico\">";
				AV8HTML += "\t<i class=\"ico ico-info-circle\"></i>";
				AV8HTML += "\t<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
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

		/// <summary>
		/// Resets per-run state; execute and executeSubmit both call it before executePrivate, so
		/// details left from an earlier run are not reused.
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
