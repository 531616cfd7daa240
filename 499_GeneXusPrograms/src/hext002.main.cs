/*
 * Writes the body and the closing part of a GeneXus web page titled "Declaración", carrying its
 * state to the browser as hidden fields. RenderHtmlCloseForm calls SendCloseFormHiddens, then
 * sends the focus control, Ajax key, security token, component objects, server commands and state,
 * then closes the form and adds scripts. Structured values go out as Ajax response attributes on
 * Ajax requests and as hidden SDT fields otherwise. Several values, such as
 * AV69pSDTDeclaracionProvedores, AV21VariaveisGlobais, AV50DecSoftSec, AV72pModo and
 * AV71paramsJSON, are paired with a "gxhash_" field holding a signed token. GetSelfLink rebuilds
 * the page URL from AV72pModo and AV71paramsJSON.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Http;
using System.Xml.Serialization;
using GeneXus.Http.Client;
using System.Data.Common;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
   public partial class hext002 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		public override void RenderHtmlCloseForm( )
		{
			// The hidden fields are written first so that they land before the closing form tag
			// written further down.
			this.SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			this.SendAjaxEncryptionKey();
			this.SendSecurityToken(sPrefix);
			this.SendComponentObjects();
			SendServerCommands();
			SendState();
			// The closing tag is written only when nGXWrapped is not 1; WBHG0 checks the same flag
			// before it opens headers and the form itself.
			if ( nGXWrapped != 1 )
			{
				context.WriteHtmlTextNl( "</form>") ;
			}
			// Scripts are included after the form has been closed, so they follow all of its
			// fields in the output.
			include_jscripts( ) ;
		}

		protected void SendCloseFormHiddens ()
		{
			send_integrity_footer_hashes( ) ;
			// Row counts of the three grids with suffixes 345, 571 and 611, each formatted as an
			// integer of up to 8 digits with no decimals and leading spaces trimmed; for example
			// 12 is sent as "12".
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_345", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_345), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_571", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_571), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_611", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_611), 8, 0, ",", "")));
			// On an Ajax request the SDT is assigned as a response attribute; on a full page load
			// it is written as a hidden SDT field. The same split repeats for every structured
			// value below.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTDECLARACIONPROVEDORES", AV32SDTDeclaracionProvedores);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTDECLARACIONPROVEDORES", AV32SDTDeclaracionProvedores);
			}
			GxWebStd.gx_boolean_hidden_field( context, "vISERROR", AV31isError);
			// A-prefixed values such as A2116DecSec are sent next to the V-prefixed variables
			// (AV...), each trimmed and formatted to its own digit width.
			GxWebStd.gx_hidden_field( context, "DECSEC", StringUtil.LTrim( StringUtil.NToC( (decimal)(A2116DecSec), 2, 0, ",", "")));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vPSDTDECLARACIONPROVEDORES", AV69pSDTDeclaracionProvedores);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vPSDTDECLARACIONPROVEDORES", AV69pSDTDeclaracionProvedores);
			}
			// The signed token is computed from the same AV69pSDTDeclaracionProvedores value that
			// was just sent, so both describe one state.
			GxWebStd.gx_hidden_field( context, "gxhash_vPSDTDECLARACIONPROVEDORES", GetSecureSignedToken( "", AV69pSDTDeclaracionProvedores, context));
			GxWebStd.gx_hidden_field( context, "DECRUC", StringUtil.RTrim( A2113DecRuc));
			GxWebStd.gx_hidden_field( context, "DECANO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A2114DecAno), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "DECMES", StringUtil.LTrim( StringUtil.NToC( (decimal)(A2115DecMes), 2, 0, ",", "")));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vVARIAVEISGLOBAIS", AV21VariaveisGlobais);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vVARIAVEISGLOBAIS", AV21VariaveisGlobais);
			}
			// AV21VariaveisGlobais is sent together with a signed token, like
			// AV69pSDTDeclaracionProvedores.
			GxWebStd.gx_hidden_field( context, "gxhash_vVARIAVEISGLOBAIS", GetSecureSignedToken( "", AV21VariaveisGlobais, context));
			GxWebStd.gx_hidden_field( context, "DECZONAINFORMADA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A2181DecZonaInformada), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "DECPRIMEIRADECLARACION", A2185DecPrimeiraDeclaracion);
			GxWebStd.gx_hidden_field( context, "DECSOFTSEC", StringUtil.LTrim( StringUtil.NToC( (decimal)(A2119DecSoftSec), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "DECSOFTTIPOREGISTRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A2120DecSoftTipoRegistro), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "DECSOFTNOMBRE", A2121DecSoftNombre);
			GxWebStd.gx_hidden_field( context, "DECSOFTCODPRO", StringUtil.LTrim( StringUtil.NToC( A2123DecSoftCodPro, 20, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "DECSOFTMODULO", A2122DecSoftModulo);
			GxWebStd.gx_hidden_field( context, "DECSOFTTIPO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A2124DecSoftTipo), 4, 0, ",", "")));
			// Dates are converted with DToC using "/" as the separator, in the same way as every
			// other date field in this method.
			GxWebStd.gx_hidden_field( context, "DECSOFTFECHAHASTA", context.localUtil.DToC( A2126DecSoftFechaHasta, 0, "/"));
			GxWebStd.gx_hidden_field( context, "DECSOFTFECHADESDE", context.localUtil.DToC( A2125DecSoftFechaDesde, 0, "/"));
			GxWebStd.gx_hidden_field( context, "DECCLISEC", StringUtil.LTrim( StringUtil.NToC( (decimal)(A2161DecCliSec), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "DECCLITIPOREGISTRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A2165DecCliTipoRegistro), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "DECCLITIPO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A2164DecCliTipo), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "DECCLIRUC", StringUtil.RTrim( A2162DecCliRUC));
			GxWebStd.gx_hidden_field( context, "DECCLIRRAZSOCIAL", A2163DecClirRazSocial);
			GxWebStd.gx_hidden_field( context, "DECCLIFECHADESDE", context.localUtil.DToC( A2166DecCliFechaDesde, 0, "/"));
			GxWebStd.gx_hidden_field( context, "DECCLIFECHAHASTA", context.localUtil.DToC( A2167DecCliFechaHasta, 0, "/"));
			GxWebStd.gx_hidden_field( context, "vDECSOFTSEC", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV50DecSoftSec), 2, 0, ",", "")));
			// The token is computed from AV50DecSoftSec formatted with the "Z9" picture, not from
			// the trimmed NToC text placed in the field above.
			GxWebStd.gx_hidden_field( context, "gxhash_vDECSOFTSEC", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV50DecSoftSec), "Z9"), context));
			GxWebStd.gx_hidden_field( context, "DECSOFTPROCSEC", StringUtil.LTrim( StringUtil.NToC( (decimal)(A2127DecSoftProcSec), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "DECSOFTPROCTIPOREGISTRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A2128DecSoftProcTipoRegistro), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "DECSOFTPROCFECHADESDE", context.localUtil.DToC( A2130DecSoftProcFechaDesde, 0, "/"));
			GxWebStd.gx_hidden_field( context, "DECSOFTPROCFECHAHASTA", context.localUtil.DToC( A2131DecSoftProcFechaHasta, 0, "/"));
			GxWebStd.gx_hidden_field( context, "DECSOFTPROCTIPO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A2129DecSoftProcTipo), 4, 0, ",", "")));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTDECLARACIONPROVEDORES_SOLUCIONES_ITEM", AV33SDTDeclaracionProvedores_Soluciones_Item);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTDECLARACIONPROVEDORES_SOLUCIONES_ITEM", AV33SDTDeclaracionProvedores_Soluciones_Item);
			}
			// AV104DecCliSec is sent without a matching gxhash field, unlike AV50DecSoftSec.
			GxWebStd.gx_hidden_field( context, "vDECCLISEC", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV104DecCliSec), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "DECCLISOLSEC", StringUtil.LTrim( StringUtil.NToC( (decimal)(A2168DecCliSolSec), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "DECCLISOLTIPOREGISTRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A2169DecCliSolTipoRegistro), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "DECCLISOLTIPO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A2171DecCliSolTipo), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "DECCLISOLCODPRO", StringUtil.LTrim( StringUtil.NToC( A2170DecCliSolCodPro, 20, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "DECCLISOLFECHADESDE", context.localUtil.DToC( A2172DecCliSolFechaDesde, 0, "/"));
			GxWebStd.gx_hidden_field( context, "DECCLISOLFECHAHASTA", context.localUtil.DToC( A2173DecCliSolFechaHasta, 0, "/"));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTDECLARACIONPROVEDORESCLIENTES", AV93SDTDeclaracionProvedoresClientes);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTDECLARACIONPROVEDORESCLIENTES", AV93SDTDeclaracionProvedoresClientes);
			}
			GxWebStd.gx_hidden_field( context, "vDECCLISOLSEC", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV95DecCliSolSec), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "DECCLISOLPROCSEC", StringUtil.LTrim( StringUtil.NToC( (decimal)(A2174DecCliSolProcSec), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "DECCLISOLPROCTIPOREGISTRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A2175DecCliSolProcTipoRegistro), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "DECCLISOLPROCTIPO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A2176DecCliSolProcTipo), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "DECCLISOLPROCFECHADESDE", context.localUtil.DToC( A2177DecCliSolProcFechaDesde, 0, "/"));
			GxWebStd.gx_hidden_field( context, "DECCLISOLPROCFECHAHASTA", context.localUtil.DToC( A2178DecCliSolProcFechaHasta, 0, "/"));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTDECLARACIONPROVEDORESCLIENTESSOLUCIONES", AV94SDTDeclaracionProvedoresClientesSoluciones);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTDECLARACIONPROVEDORESCLIENTESSOLUCIONES", AV94SDTDeclaracionProvedoresClientesSoluciones);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTPARAMETROSDECLARACIONPROV", AV18SDTParametrosDeclaracionProv);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTPARAMETROSDECLARACIONPROV", AV18SDTParametrosDeclaracionProv);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vAUXSDTDECLARACIONPROVEDORESCLIENTES", AV96auxSDTDeclaracionProvedoresClientes);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vAUXSDTDECLARACIONPROVEDORESCLIENTES", AV96auxSDTDeclaracionProvedoresClientes);
			}
			GxWebStd.gx_hidden_field( context, "vREPARQUIVO", AV67RepArquivo);
			GxWebStd.gx_hidden_field( context, "vARQUIVO", AV63Arquivo);
			// Sequence numbers and company codes are formatted as integers of up to 10 digits with
			// no decimals.
			GxWebStd.gx_hidden_field( context, "SOCSEQUENCIAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1574SocSequencial), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vSOCSEQUENCIAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV60SocSequencial), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "SOLSEQUENCIAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(A2188SolSequencial), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "EMPRUC", StringUtil.RTrim( A156EmpRuc));
			GxWebStd.gx_hidden_field( context, "EMPCASAPRINCIPAL", A2132EmpCasaPrincipal);
			GxWebStd.gx_hidden_field( context, "EMPCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1EmpCodigo), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "SOCCLAVESOCIO", A1575SocClaveSocio);
			GxWebStd.gx_hidden_field( context, "vSOLSEQUENCIAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV132SolSequencial), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "SOLCODPRODUTO", StringUtil.LTrim( StringUtil.NToC( A2190SolCodProduto, 20, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "SOLMODULO", A2192SolModulo);
			GxWebStd.gx_hidden_field( context, "SOLNOMSOFTWARE", A2189SolNomSoftware);
			GxWebStd.gx_hidden_field( context, "SOLSOLSOFTWARE", StringUtil.LTrim( StringUtil.NToC( (decimal)(A2191SolSolSoftware), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "SOLPROSEQUENCIAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(A2193SolProSequencial), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "SOLPROCESSO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A2194SolProcesso), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vAUXEMPCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV140auxEmpCodigo), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "EMPCHAVEPARCEIRO", A508EmpChaveParceiro);
			GxWebStd.gx_hidden_field( context, "EMPSOLSTATUS", A2195EmpSolStatus);
			GxWebStd.gx_hidden_field( context, "EMPSOLDTAINATIVACAO", context.localUtil.DToC( A2196EmpSolDtaInativacao, 0, "/"));
			GxWebStd.gx_boolean_hidden_field( context, "vISBAJA", AV138isBaja);
			GxWebStd.gx_hidden_field( context, "vPMODO", AV72pModo);
			// The token for AV72pModo is computed from its formatted text with trailing spaces
			// removed.
			GxWebStd.gx_hidden_field( context, "gxhash_vPMODO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV72pModo, "")), context));
			GxWebStd.gx_hidden_field( context, "vPARAMSJSON", AV71paramsJSON);
			// AV71paramsJSON is signed as sent, without trimming; GetSelfLink also uses these two
			// parameters to build the page URL.
			GxWebStd.gx_hidden_field( context, "gxhash_vPARAMSJSON", GetSecureSignedToken( "", AV71paramsJSON, context));
			// Record counts of the three grids are sent as integers of up to 5 digits.
			GxWebStd.gx_hidden_field( context, "subGrid1_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Recordcount), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "subGrid2_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Recordcount), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "subGrid3_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid3_Recordcount), 5, 0, ",", "")));
		}

		public override void RenderHtmlContent( )
		{
			// gxajaxcallmode is 1 in Ajax call mode and 0 otherwise; the body wrapper is written
			// only for a non-Ajax call with GxWebError equal to 0.
			gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				context.WriteHtmlText( "<div") ;
				// The class is "gx-ct-body " followed by Form.Class, or by "Form" when that class
				// is blank, and then "-fx". For example, a class of "Main" gives "gx-ct-body
				// Main-fx", and a blank class gives "gx-ct-body Form-fx".
				GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+( StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "") == 0 ? "Form" : Form.Class)+"-fx");
				context.WriteHtmlText( ">") ;
				// WEHG2 writes the page content inside the wrapper div.
				WEHG2( ) ;
				context.WriteHtmlText( "</div>") ;
			}
		}

		public override void DispatchEvents( )
		{
			// Event dispatch is handed entirely to EVTHG2.
			EVTHG2( ) ;
		}

		public override bool HasEnterEvent( )
		{
			// Returns false, so the form reports that it has no Enter event.
			return false ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		public override string GetSelfLink( )
		{
			// The site key from Crypto.GetSiteKey is used to encrypt the query string built below.
			GXKey = Crypto.GetSiteKey( );
			// The plain text is the page name followed directly by the URL-encoded AV72pModo, a
			// comma, and the URL-encoded AV71paramsJSON. For example, "UPD" and "{}" give
			// "hext002.aspxUPD,%7B%7D".
			GXEncryptionTmp = "hext002.aspx"+UrlEncode(StringUtil.RTrim(AV72pModo)) + "," + UrlEncode(StringUtil.RTrim(AV71paramsJSON));
			// A 6-character checksum of the plain text is appended before UriEncrypt64 encrypts it
			// with the site key. The result becomes the query string after "?" on the formatted
			// link.
			return formatLink("hext002.aspx") + "?" + UriEncrypt64(GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6 ), GXKey)  ;
		}

		public override string GetPgmname( )
		{
			// The program name returned here matches the help file prefix "HLP_HEXT002.htm" used
			// by the labels in WBHG0.
			return "HEXT002" ;
		}

		public override string GetPgmdesc( )
		{
			return "Declaración" ;
		}

		protected void WBHG0( )
		{
			// On an Ajax request, output is disabled before any markup is generated.
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			// The page structure is emitted only while wbLoad is false; otherwise only
			// wb_table1_6_HG2 is called, with false.
			if ( ! wbLoad )
			{
				// When nGXWrapped is 1, this method writes the HTML headers and opens the form
				// itself.
				if ( nGXWrapped == 1 )
				{
					RenderHtmlHeaders( ) ;
					RenderHtmlOpenForm( ) ;
				}
				// The message list is placed first, above the title block.
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false") ;
				// Opens the div with class "chamada_pag" that holds the title label; gx_div_end
				// closes it right after the label.
				GxWebStd.gx_div_start( context, divDivchamadapag_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTitulo_Internalname, "Declaración", "", "", lblTitulo_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 0, 1, "HLP_HEXT002.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTxbmensagem_Internalname, lblTxbmensagem_Caption, "", "", lblTxbmensagem_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_HEXT002.htm");
				/* Div Control */
				GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "conteudo_box_meio", "start", "top", "", "", "div");
				// The table is rendered inside the "conteudo_box_meio" section div; this branch
				// passes true.
				wb_table1_6_HG2( true) ;
			}
			else
			{
				// When wbLoad is already set, wb_table1_6_HG2 is still called, but with false.
				wb_table1_6_HG2( false) ;
			}
		}
	}
}
