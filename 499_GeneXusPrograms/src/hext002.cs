/*
 * Serves a web page and its Ajax calls for a grid named Grid3. On a full request, webExecute
 * prepares the page and, outside Ajax call mode, hands control to a master page that drives the
 * rendering; for Ajax requests it then writes a JSON response or a redirect. The two Grid3 entry
 * points read their inputs from request parameters into the class's fields, validate the call, and
 * delegate to gxnrGrid3_newrow or gxgrGrid3_refresh. RenderHtmlOpenForm writes the page head,
 * scripts, body tag and a form whose action carries pModo and paramsJSON encrypted with the site
 * key. GxWebError, GXKey and these fields are state shared between the steps.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.SOAP;
using GeneXus.SOAP.Messages;
using GeneXus.Storage;
using GeneXus.Cache;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Http.Client;
using GeneXus.WebSockets;
namespace GeneXus.Programs
{
public partial class hext002 : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
	public override void webExecute( )
	{
		// createObjects, initialize and INITWEB run in this order before any request handling, on
		// both Ajax and full requests.
		createObjects();
		initialize();
		INITWEB( ) ;
		if ( ! isAjaxCallMode( ) )
		{
			// The master page gets this page as its data area, and its own webExecute then drives
			// the page's rendering, so the master page object must exist before RenderHtmlOpenForm
			// calls master_styles.
			MasterPageObj = new GeneXus.Programs.masterpage(context) ;
			MasterPageObj.setDataArea(this,false);
			ValidateSpaRequest();
			MasterPageObj.webExecute();
			// A JSON response or a redirect is emitted only when no web error was recorded and the
			// request is an Ajax request.
			if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
			{
				enableOutput();
				if ( ! context.isAjaxRequest( ) )
				{
					context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
				}
				if ( ! context.WillRedirect( ) )
				{
					AddString( context.getJSONResponse( )) ;
				}
				else
				{
					if ( context.isAjaxRequest( ) )
					{
						disableOutput();
					}
					RenderHtmlHeaders( ) ;
					// On redirect the headers are rendered first, then the redirect to
					// context.wjLoc is issued and pending Ajax commands are dispatched.
					context.Redirect( context.wjLoc );
					context.DispatchAjaxCommands();
				}
			}
		}
		// cleanup runs on every path, including Ajax call mode, where the master page is skipped.
		cleanup();
	}

	public override short ExecuteStartEvent( )
	{
		// PAHG2 always runs. gxajaxcallmode becomes 1 in Ajax call mode and 0 otherwise, and that
		// value is returned to the caller.
		PAHG2( ) ;
		gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0);
		if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
		{
			// STARTHG2 runs only for a non-Ajax call with no web error recorded by PAHG2.
			STARTHG2( ) ;
		}
		return gxajaxcallmode ;
	}

	protected void gxnrGrid3_newrow_invoke( )
	{
		// Values arrive as text. NumberUtil.Val parses them with "." as the decimal separator, and
		// the cast to int drops any fraction left after rounding, so "3.7" becomes 3 and "12"
		// stays 12.
		nRC_GXsfl_611 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_611"), "."), 18, MidpointRounding.ToEven));
		nGXsfl_611_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_611_idx"), "."), 18, MidpointRounding.ToEven));
		sGXsfl_611_idx = GetPar( "sGXsfl_611_idx");
		setAjaxCallMode();
		// A failed Ajax validity check sets GxWebError to 1 and returns before the grid handler
		// runs.
		if ( ! IsValidAjaxCall( true) )
		{
			GxWebError = 1 ;
			return  ;
		}
		gxnrGrid3_newrow( ) ;
	}

	protected void gxgrGrid3_refresh_invoke( )
	{
		// Each combo box is restored from its JSON state just before its bound variable is read,
		// as with cmbavModo and then AV37Modo. Structured values are filled in place by
		// ajax_req_read_hidden_sdt.
		AV51isonce = StringUtil.StrToBool( GetPar( "isonce"));
		cmbavModo.FromJSonString( GetNextPar( ));
		AV37Modo = GetPar( "Modo");
		ajax_req_read_hidden_sdt(GetNextPar( ), AV32SDTDeclaracionProvedores);
		AV31isError = StringUtil.StrToBool( GetPar( "isError"));
		A2116DecSec = (short)(Math.Round(NumberUtil.Val( GetPar( "DecSec"), "."), 18, MidpointRounding.ToEven));
		ajax_req_read_hidden_sdt(GetNextPar( ), AV69pSDTDeclaracionProvedores);
		A2113DecRuc = GetPar( "DecRuc");
		A2114DecAno = (short)(Math.Round(NumberUtil.Val( GetPar( "DecAno"), "."), 18, MidpointRounding.ToEven));
		A2115DecMes = (short)(Math.Round(NumberUtil.Val( GetPar( "DecMes"), "."), 18, MidpointRounding.ToEven));
		ajax_req_read_hidden_sdt(GetNextPar( ), AV21VariaveisGlobais);
		A2181DecZonaInformada = (short)(Math.Round(NumberUtil.Val( GetPar( "DecZonaInformada"), "."), 18, MidpointRounding.ToEven));
		A2185DecPrimeiraDeclaracion = GetPar( "DecPrimeiraDeclaracion");
		cmbavTiporegistro.FromJSonString( GetNextPar( ));
		AV20TipoRegistro = (short)(Math.Round(NumberUtil.Val( GetPar( "TipoRegistro"), "."), 18, MidpointRounding.ToEven));
		cmbavDeczonainformada.FromJSonString( GetNextPar( ));
		AV74DecZonaInformada = (short)(Math.Round(NumberUtil.Val( GetPar( "DecZonaInformada"), "."), 18, MidpointRounding.ToEven));
		cmbavDecclitiporegistro.FromJSonString( GetNextPar( ));
		AV75DecCliTipoRegistro = (short)(Math.Round(NumberUtil.Val( GetPar( "DecCliTipoRegistro"), "."), 18, MidpointRounding.ToEven));
		cmbavDecclisoltiporegistro.FromJSonString( GetNextPar( ));
		AV81DecCliSolTipoRegistro = (short)(Math.Round(NumberUtil.Val( GetPar( "DecCliSolTipoRegistro"), "."), 18, MidpointRounding.ToEven));
		A2119DecSoftSec = (short)(Math.Round(NumberUtil.Val( GetPar( "DecSoftSec"), "."), 18, MidpointRounding.ToEven));
		A2120DecSoftTipoRegistro = (short)(Math.Round(NumberUtil.Val( GetPar( "DecSoftTipoRegistro"), "."), 18, MidpointRounding.ToEven));
		A2121DecSoftNombre = GetPar( "DecSoftNombre");
		// The code values DecSoftCodPro and DecCliSolCodPro keep the parsed decimal, with no
		// rounding or cast.
		A2123DecSoftCodPro = NumberUtil.Val( GetPar( "DecSoftCodPro"), ".");
		A2122DecSoftModulo = GetPar( "DecSoftModulo");
		// Each n-prefixed flag paired with a field read from the request is set to false right
		// after that field is assigned.
		n2122DecSoftModulo = false;
		A2124DecSoftTipo = (short)(Math.Round(NumberUtil.Val( GetPar( "DecSoftTipo"), "."), 18, MidpointRounding.ToEven));
		// Date parameters are parsed with the context's local date utilities.
		A2126DecSoftFechaHasta = context.localUtil.ParseDateParm( GetPar( "DecSoftFechaHasta"));
		n2126DecSoftFechaHasta = false;
		A2125DecSoftFechaDesde = context.localUtil.ParseDateParm( GetPar( "DecSoftFechaDesde"));
		n2125DecSoftFechaDesde = false;
		A2161DecCliSec = (int)(Math.Round(NumberUtil.Val( GetPar( "DecCliSec"), "."), 18, MidpointRounding.ToEven));
		A2165DecCliTipoRegistro = (short)(Math.Round(NumberUtil.Val( GetPar( "DecCliTipoRegistro"), "."), 18, MidpointRounding.ToEven));
		A2164DecCliTipo = (short)(Math.Round(NumberUtil.Val( GetPar( "DecCliTipo"), "."), 18, MidpointRounding.ToEven));
		A2162DecCliRUC = GetPar( "DecCliRUC");
		A2163DecClirRazSocial = GetPar( "DecClirRazSocial");
		A2166DecCliFechaDesde = context.localUtil.ParseDateParm( GetPar( "DecCliFechaDesde"));
		n2166DecCliFechaDesde = false;
		A2167DecCliFechaHasta = context.localUtil.ParseDateParm( GetPar( "DecCliFechaHasta"));
		n2167DecCliFechaHasta = false;
		// Some parameters are read twice under the same name, so two fields get the same value:
		// DecSoftSec fills A2119DecSoftSec and AV50DecSoftSec, DecCliSec fills A2161DecCliSec and
		// AV104DecCliSec, and DecCliSolSec and DecZonaInformada are handled the same way.
		AV50DecSoftSec = (short)(Math.Round(NumberUtil.Val( GetPar( "DecSoftSec"), "."), 18, MidpointRounding.ToEven));
		A2127DecSoftProcSec = (short)(Math.Round(NumberUtil.Val( GetPar( "DecSoftProcSec"), "."), 18, MidpointRounding.ToEven));
		A2128DecSoftProcTipoRegistro = (short)(Math.Round(NumberUtil.Val( GetPar( "DecSoftProcTipoRegistro"), "."), 18, MidpointRounding.ToEven));
		A2130DecSoftProcFechaDesde = context.localUtil.ParseDateParm( GetPar( "DecSoftProcFechaDesde"));
		n2130DecSoftProcFechaDesde = false;
		A2131DecSoftProcFechaHasta = context.localUtil.ParseDateParm( GetPar( "DecSoftProcFechaHasta"));
		n2131DecSoftProcFechaHasta = false;
		A2129DecSoftProcTipo = (short)(Math.Round(NumberUtil.Val( GetPar( "DecSoftProcTipo"), "."), 18, MidpointRounding.ToEven));
		ajax_req_read_hidden_sdt(GetNextPar( ), AV33SDTDeclaracionProvedores_Soluciones_Item);
		AV104DecCliSec = (int)(Math.Round(NumberUtil.Val( GetPar( "DecCliSec"), "."), 18, MidpointRounding.ToEven));
		A2168DecCliSolSec = (short)(Math.Round(NumberUtil.Val( GetPar( "DecCliSolSec"), "."), 18, MidpointRounding.ToEven));
		A2169DecCliSolTipoRegistro = (short)(Math.Round(NumberUtil.Val( GetPar( "DecCliSolTipoRegistro"), "."), 18, MidpointRounding.ToEven));
		A2171DecCliSolTipo = (short)(Math.Round(NumberUtil.Val( GetPar( "DecCliSolTipo"), "."), 18, MidpointRounding.ToEven));
		A2170DecCliSolCodPro = NumberUtil.Val( GetPar( "DecCliSolCodPro"), ".");
		A2172DecCliSolFechaDesde = context.localUtil.ParseDateParm( GetPar( "DecCliSolFechaDesde"));
		n2172DecCliSolFechaDesde = false;
		A2173DecCliSolFechaHasta = context.localUtil.ParseDateParm( GetPar( "DecCliSolFechaHasta"));
		n2173DecCliSolFechaHasta = false;
		ajax_req_read_hidden_sdt(GetNextPar( ), AV93SDTDeclaracionProvedoresClientes);
		AV95DecCliSolSec = (short)(Math.Round(NumberUtil.Val( GetPar( "DecCliSolSec"), "."), 18, MidpointRounding.ToEven));
		A2174DecCliSolProcSec = (short)(Math.Round(NumberUtil.Val( GetPar( "DecCliSolProcSec"), "."), 18, MidpointRounding.ToEven));
		A2175DecCliSolProcTipoRegistro = (short)(Math.Round(NumberUtil.Val( GetPar( "DecCliSolProcTipoRegistro"), "."), 18, MidpointRounding.ToEven));
		A2176DecCliSolProcTipo = (short)(Math.Round(NumberUtil.Val( GetPar( "DecCliSolProcTipo"), "."), 18, MidpointRounding.ToEven));
		A2177DecCliSolProcFechaDesde = context.localUtil.ParseDateParm( GetPar( "DecCliSolProcFechaDesde"));
		n2177DecCliSolProcFechaDesde = false;
		A2178DecCliSolProcFechaHasta = context.localUtil.ParseDateParm( GetPar( "DecCliSolProcFechaHasta"));
		n2178DecCliSolProcFechaHasta = false;
		ajax_req_read_hidden_sdt(GetNextPar( ), AV94SDTDeclaracionProvedoresClientesSoluciones);
		AV12isAceptar = StringUtil.StrToBool( GetPar( "isAceptar"));
		AV72pModo = GetPar( "pModo");
		AV71paramsJSON = GetPar( "paramsJSON");
		setAjaxCallMode();
		if ( ! IsValidAjaxCall( true) )
		{
			GxWebError = 1 ;
			return  ;
		}
		// All the values just read are passed in one call. The argument order is the order in
		// which gxgrGrid3_refresh takes its parameters, so a new input must be added both here and
		// in the reads above.
		gxgrGrid3_refresh( AV51isonce, AV37Modo, AV32SDTDeclaracionProvedores, AV31isError, A2116DecSec, AV69pSDTDeclaracionProvedores, A2113DecRuc, A2114DecAno, A2115DecMes, AV21VariaveisGlobais, A2181DecZonaInformada, A2185DecPrimeiraDeclaracion, AV20TipoRegistro, AV74DecZonaInformada, AV75DecCliTipoRegistro, AV81DecCliSolTipoRegistro, A2119DecSoftSec, A2120DecSoftTipoRegistro, A2121DecSoftNombre, A2123DecSoftCodPro, A2122DecSoftModulo, A2124DecSoftTipo, A2126DecSoftFechaHasta, A2125DecSoftFechaDesde, A2161DecCliSec, A2165DecCliTipoRegistro, A2164DecCliTipo, A2162DecCliRUC, A2163DecClirRazSocial, A2166DecCliFechaDesde, A2167DecCliFechaHasta, AV50DecSoftSec, A2127DecSoftProcSec, A2128DecSoftProcTipoRegistro, A2130DecSoftProcFechaDesde, A2131DecSoftProcFechaHasta, A2129DecSoftProcTipo, AV33SDTDeclaracionProvedores_Soluciones_Item, AV104DecCliSec, A2168DecCliSolSec, A2169DecCliSolTipoRegistro, A2171DecCliSolTipo, A2170DecCliSolCodPro, A2172DecCliSolFechaDesde, A2173DecCliSolFechaHasta, AV93SDTDeclaracionProvedoresClientes, AV95DecCliSolSec, A2174DecCliSolProcSec, A2175DecCliSolProcTipoRegistro, A2176DecCliSolProcTipo, A2177DecCliSolProcFechaDesde, A2178DecCliSolProcFechaHasta, AV94SDTDeclaracionProvedoresClientesSoluciones, AV12isAceptar, AV72pModo, AV71paramsJSON) ;
		GXKey = Crypto.GetSiteKey( );
		send_integrity_footer_hashes( ) ;
		GXKey = Crypto.GetSiteKey( );
		// After the refresh, the accumulated JSON response is appended to the output returned to
		// the client.
		AddString( context.getJSONResponse( )) ;
	}

	public override void RenderHtmlHeaders( )
	{
		GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
	}

	public override void RenderHtmlOpenForm( )
	{
		context.WriteHtmlText( "<title>") ;
		context.SendWebValue( Form.Caption) ;
		context.WriteHtmlTextNl( "</title>") ;
		// A BASE tag is written only when sDynURL is not empty.
		if ( StringUtil.Len( sDynURL) > 0 )
		{
			context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
		}
		define_styles( ) ;
		// Master page styles are added only when the page is not wrapped, meaning nGXWrapped is
		// not 1.
		if ( nGXWrapped != 1 )
		{
			MasterPageObj.master_styles();
		}
		CloseStyles();
		// Script URLs carry the build number as a query string, so a new build changes the URL.
		// gxcfg.js uses the cache-invalidation token instead.
		context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186738), false, true);
		context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186738), false, true);
		context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
		context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 186738), false, true);
		context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 186738), false, true);
		context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 186738), false, true);
		context.WriteHtmlText( Form.Headerrawhtml) ;
		context.CloseHtmlHeader();
		// Only an unwrapped page, with nGXWrapped equal to 0, gets the data-HasEnter and
		// data-Skiponenter attributes on its body.
		FormProcess = (nGXWrapped==0 ? " data-HasEnter=\"false\" data-Skiponenter=\"false\"" : "");
		context.WriteHtmlText( "<body ") ;
		// The body is marked right-to-left when the language property "rtl" is exactly "true".
		if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
		{
			context.WriteHtmlText( " dir=\"rtl\" ") ;
		}
		bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
		// An unwrapped page starts with opacity 0 in the body style.
		if ( nGXWrapped == 0 )
		{
			bodyStyle += "-moz-opacity:0;opacity:0;";
		}
		// The background image is added only when Form.Background is not blank after trimming
		// trailing spaces.
		if ( ! string.IsNullOrEmpty( StringUtil.RTrim( Form.Background)) )
		{
			bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
		}
		context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
		context.WriteHtmlText( FormProcess+">") ;
		context.skipLines(1);
		if ( nGXWrapped != 1 )
		{
			GXKey = Crypto.GetSiteKey( );
			// The action query is built from "hext002.aspx" followed by the URL-encoded,
			// right-trimmed pModo, a comma and paramsJSON. For example, pModo "INS" and paramsJSON
			// "abc" give "hext002.aspxINS,abc". A checksum of this text, with length argument 6,
			// is appended, and the whole string is encrypted with the site key into the URI.
			GXEncryptionTmp = "hext002.aspx" + UrlEncode(StringUtil.RTrim(AV72pModo)) + "," + UrlEncode(StringUtil.RTrim(AV71paramsJSON));
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("hext002.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\">") ;
			// The event name, grid id and row id hidden fields are written empty.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			// A disabled submit button sits inside a zero-height hidden div.
			context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
			AssignProp("", false, "FORM", "Class", "Form", true);
		}
		// Whether JavaScript output is enabled is recorded in toggleJsOutput once the form opening
		// has been written.
		toggleJsOutput = isJsOutputEnabled( );
	}

	protected void send_integrity_footer_hashes( )
	{
		// This method only reloads GXKey with the site key and writes no hashes of its own.
		GXKey = Crypto.GetSiteKey( );
	}

}
}
