/*
 * Builds the HTML for an alert box of one of four kinds: success, warning, error or information.
 * Each kind has its own CSS class, icon and Spanish heading. execute copies the inputs into
 * fields, initialize clears the work fields, and executePrivate assembles the markup in AV8HTML,
 * which execute returns through its out parameter. The message is HTML-encoded and its line breaks
 * become <br> tags. Details that are not blank are appended as a "Detalles..." link that shows
 * them in a JavaScript alert.
 */
using System;
using System.Net;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
/// <summary>
/// pnuc037
/// </summary>
public class pnuc037 : GXProcedure
{
	/// <summary>
	/// Standalone use: creates and owns its own context, so IsMain is true and cleanup closes that
	/// context's connections.
	/// </summary>
	public pnuc037( )
	{
		context = new GxContext( ) ;
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("Blank");
	}

	/// <summary>
	/// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
	/// open.
	/// </summary>
	public pnuc037( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	new public void release( )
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
		// Performs the same run as execute and hands the HTML back as the return value.
		execute(aP0_Mensagem, aP1_TpMsg, aP2_Detalhes, out aP3_HTML);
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
		// The new instance runs executePrivate on a thread-pool worker with the caller's culture;
		// it has its own fields, copied from the arguments above.
		ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( ExecutePrivateCatch )),objpnuc037);
		aP3_HTML=this.AV8HTML;
	}

	void ExecutePrivateCatch( object stateInfo )
	{
		try
		{
			((pnuc037)stateInfo).executePrivate();
		}
		catch (Exception e)
		{
			GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
			throw e;
		}
	}

	void executePrivate( )
	{
		AV8HTML = "";
		// Blank or empty details add no link: AV13DetalhesAux keeps the "" that initialize gave
		// it.
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12Detalhes)) )
		{
			// The order of the replacements matters. Backslashes are doubled first, so the \r and
			// \n escapes added later are not doubled again. Both quote kinds become backticks so
			// they cannot end the alert string. The result is then HTML-encoded to sit inside the
			// double-quoted onclick attribute. Example: a'b CR LF c becomes alert('a`b\r\nc'),
			// which shows a line break.
			AV13DetalhesAux = " <a href=\"javascript:void(0);\" onclick=\"alert('" + WebUtility.HtmlEncode( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( AV12Detalhes, "\\", "\\\\"), "\"", "`"), "'", "`"), StringUtil.Chr( 13), "\\r"), StringUtil.Chr( 10), "\\n")) + "');\">Detalles... </a>";
		}
		// A TpMsg outside 1 to 4 matches no branch and leaves AV8HTML empty.
		if ( (AV10TpMsg==1) )
		{
			AV11Aux_traducao = "¡Éxito!";
			AV8HTML = AV8HTML + "<div class=\"sucesso_dinamico\">";
			AV8HTML = AV8HTML + "	<i class=\"ico ico-check\"></i>";
			// Encoding runs before the newline swap, so the inserted <br> tags stay as markup.
			// Example: "A<B", newline, "C" becomes "A&lt;B<br>C".
			AV8HTML = AV8HTML + "	<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
			AV8HTML = AV8HTML + "</div>";
		}
		else if ( (AV10TpMsg==2) )
		{
			AV11Aux_traducao = "¡Atención!";
			AV8HTML = AV8HTML + "<div class=\"alerta_dinamico\">";
			AV8HTML = AV8HTML + "	<i class=\"ico ico-exclamation-triangle\"></i>";
			AV8HTML = AV8HTML + "	<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
			AV8HTML = AV8HTML + "</div>";
		}
		else if ( (AV10TpMsg==3) )
		{
			AV11Aux_traducao = "¡Error!";
			AV8HTML = AV8HTML + "<div class=\"erro_dinamico\">";
			AV8HTML = AV8HTML + "	<i class=\"ico ico-x\"></i>";
			AV8HTML = AV8HTML + "	<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
			AV8HTML = AV8HTML + "</div>";
		}
		else if ( (AV10TpMsg==4) )
		{
			AV11Aux_traducao = "¡Información!";
			AV8HTML = AV8HTML + "<div class=\"info_dinamico\">";
			AV8HTML = AV8HTML + "	<i class=\"ico ico-info-circle\"></i>";
			AV8HTML = AV8HTML + "	<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
			AV8HTML = AV8HTML + "</div>";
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
		// Runs before every execute, so a details link from an earlier call on the same instance
		// is not carried into the next result.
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
