/*
 * Handles the master page's client events and builds its shared header and footer. Most handlers
 * send the browser to another web object or open a popup window. The start-up handler E13042 reads
 * white-label settings and the current date-time through helper procedures, then fills label
 * captions, clears or hides parts the user cannot reach, and appends style, script and icon markup
 * to the form header. Each handler first resets returnInSub, and after calling a subroutine (S122,
 * S132, S142, S152, S162) it returns at once if returnInSub is set. Links that carry parameters
 * are encrypted with the site key, and E21042 and E22042 reload the current URL through S162.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.XML;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using Jayrock.Json;
using System.Web.Security;
using System.Web.SessionState;
using GeneXus.Programs;
using GeneXus.Programs.extensoes;
using System.Web;
using System.Security.Principal;
namespace GeneXus.Programs
{
	public partial class masterpage : GXMasterPage, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Sends the browser to pelnora166.aspx; every redirecting handler below ends with the same
		/// CallWebObject followed by wjLocDisableFrm = 1, while S162 sets it to 0 instead.
		/// </summary>
		protected void E12042( )
		{
			returnInSub = false;
			CallWebObject(formatLink("pelnora166.aspx") );
			context.wjLocDisableFrm = 1;
		}

		/// <summary>
		/// Builds the header and footer in a fixed order: white-label or default branding,
		/// extensions icon, favicon, logo, notifications, then subroutines S132, S142 and S152, and
		/// finally pushes five SDT collections to the client.
		/// </summary>
		protected void E13042( )
		{
			returnInSub = false;
			// The out result of pnuc189 goes through the temporary GXt_SdtSDTWhiteLabel42 and is
			// then copied back; pnuc140 fills the current date-time the same way.
			GXt_SdtSDTWhiteLabel42 = AV94SDTWhiteLabel;
			new pnuc189(context ).execute( out  GXt_SdtSDTWhiteLabel42) ;
			AV94SDTWhiteLabel = GXt_SdtSDTWhiteLabel42;
			GXt_dtime43 = AV116DataHoraAtual;
			new pnuc140(context ).execute( out  GXt_dtime43) ;
			AV116DataHoraAtual = GXt_dtime43;
			AssignAttri("", true, "AV116DataHoraAtual", context.localUtil.TToC( AV116DataHoraAtual, 8, 5, 0, 3, "/", ":", " "));
			// The default logo and icon URLs get AV81VersaoStr as a query string, so the URL
			// changes whenever that value changes; URLs taken from the white-label settings get no
			// such suffix.
			AV95ImgLogoURL = "Resources/imagens/DorraVia.png?" + AV81VersaoStr;
			AV119ImgIconURL = "Resources/imagens/favicon.ico?" + AV81VersaoStr;
			// Cleared before the branch so that, without white-label, the colour value sent to the
			// client is empty.
			AV157ExtWLColor = "";
			AssignAttri("", true, "AV157ExtWLColor", AV157ExtWLColor);
			// Only a Wlbstatus of exactly "A" takes the white-label branch; any other value,
			// including empty, gets the default footer, the News link and the optional privacy
			// link.
			if ( StringUtil.StrCmp(AV94SDTWhiteLabel.gxTpr_Wlbstatus, "A") == 0 )
			{
				AV157ExtWLColor = AV94SDTWhiteLabel.gxTpr_Cabecalho.gxTpr_Wlbcabcorlinha;
				AssignAttri("", true, "AV157ExtWLColor", AV157ExtWLColor);
				// The logo is replaced even when the white-label value is blank; a blank logo URL
				// later empties the logo caption entirely.
				AV95ImgLogoURL = AV94SDTWhiteLabel.gxTpr_Cabecalho.gxTpr_Wlbimglogourl;
				// A blank white-label icon keeps the default favicon URL.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV94SDTWhiteLabel.gxTpr_Cabecalho.gxTpr_Wlbiconurl)) )
				{
					AV119ImgIconURL = AV94SDTWhiteLabel.gxTpr_Cabecalho.gxTpr_Wlbiconurl;
				}
				((getDataAreaObject()==null) ? Form : getDataAreaObject().GetForm()).Headerrawhtml = ((getDataAreaObject()==null) ? Form : getDataAreaObject().GetForm()).Headerrawhtml+(@"<script>$(function() { $(""body"").addClass(""white-label""); });</script>");
				// The "white-label" class is put on the outer div here and on body by the injected
				// script, so the style rules built next, all scoped under .white-label, take
				// effect.
				divDivtudo_Class = "tudo white-label";
				AssignProp("", true, divDivtudo_Internalname, "Class", divDivtudo_Class, true);
				lblTxbboasvindas2_Caption = "Powered by Nimbatek";
				AssignProp("", true, lblTxbboasvindas2_Internalname, "Caption", lblTxbboasvindas2_Caption, true);
				// The style block inserts the white-label colour and image values verbatim into
				// CSS rules for the header, footer lines and menus.
				AV96WhiteLabelHTML = "<style>";
				AV96WhiteLabelHTML += ".white-label .TOPO {";
				// With no header image, "background-image: none" is written so the header shows no
				// background image.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV94SDTWhiteLabel.gxTpr_Cabecalho.gxTpr_Wlbimgcabecalhourl)) )
				{
					AV96WhiteLabelHTML = AV96WhiteLabelHTML + "background-image: url(\"" + AV94SDTWhiteLabel.gxTpr_Cabecalho.gxTpr_Wlbimgcabecalhourl + "\");";
				}
				else
				{
					AV96WhiteLabelHTML += "background-image: none;";
				}
				AV96WhiteLabelHTML += "}";
				AV96WhiteLabelHTML += ".white-label .linha_topo_g,.white-label .rodape {" + "\t" + "background: " + AV94SDTWhiteLabel.gxTpr_Cabecalho.gxTpr_Wlbcabcorlinha + ";" + "}" + ".white-label .menu_superior a:link,.white-label .menu_superior a:visited,.white-label .menu_superior a:hover," + ".white-label .icon-usuario-topo,.white-label .texto_bem_vindo {" + "\t" + "color: " + AV94SDTWhiteLabel.gxTpr_Cabecalho.gxTpr_Wlbcabcortexto + ";" + "}" + ".white-label .menu_principal,.white-label .menu_mobile,.white-label .menu_sanduiche,.white-label .menu_sanduiche .item_menu:active,.white-label .menu_sanduiche .item_menu.active {" + "\t" + "background: " + AV94SDTWhiteLabel.gxTpr_Menu.gxTpr_Wlbmenucornormal + ";" + "}" + ".white-label .menu_principal .item_menu,.white-label .menu_principal .item_menu .ico {" + "\t" + "color: " + AV94SDTWhiteLabel.gxTpr_Menu.gxTpr_Wlbmenucortxtnormal + ";" + "}" + ".white-label .menu_principal .item_menu:hover,.white-label .menu_principal .item_menu.hover,.white-label .menu_sanduiche .item_menu:hover,.white-label .menu_sanduiche .item_menu.hover {" + "\t" + "background: " + AV94SDTWhiteLabel.gxTpr_Menu.gxTpr_Wlbmenucorsobre + ";" + "}" + ".white-label .menu_principal .item_menu:active,.white-label .menu_principal .item_menu.active {" + "\t" + "background: " + AV94SDTWhiteLabel.gxTpr_Menu.gxTpr_Wlbmenucorselecionado + ";" + "\t" + "color: " + AV94SDTWhiteLabel.gxTpr_Menu.gxTpr_Wlbmenucortxtselecionado + ";" + "}" + ".white-label .menu_principal .item_menu:active .ico,.white-label .menu_principal .item_menu.active .ico,.white-label .menu_principal .item_menu:active:after,.white-label .menu_principal .item_menu.active:after {" + "\t" + "color: " + AV94SDTWhiteLabel.gxTpr_Menu.gxTpr_Wlbmenucortxtselecionado + ";" + "}";
				AV96WhiteLabelHTML += "</style>";
				((getDataAreaObject()==null) ? Form : getDataAreaObject().GetForm()).Headerrawhtml = ((getDataAreaObject()==null) ? Form : getDataAreaObject().GetForm()).Headerrawhtml+AV96WhiteLabelHTML;
				if ( StringUtil.StrCmp(AV94SDTWhiteLabel.gxTpr_Wlbusalnkproprio, "S") == 0 )
				{
					AV129WLbLinkAjuda = StringUtil.Lower( AV94SDTWhiteLabel.gxTpr_Wlblinkajuda);
					if ( StringUtil.StringSearch( AV129WLbLinkAjuda, "http", 1) == 0 )
					{
						AV129WLbLinkAjuda = "http://" + AV129WLbLinkAjuda;
					}
					lblTxtajuda_Caption = "<span class=\"Hyperlink link_menu\" id=\"txbAyuda\"><a href=\"" + AV129WLbLinkAjuda + "\" target=\"_blank\">Ayuda</a></span>";
					AssignProp("", true, lblTxtajuda_Internalname, "Caption", lblTxtajuda_Caption, true);
				}
				else
				{
					GXKey = Crypto.GetSiteKey( );
					GXEncryptionTmp = "pelnora056.aspx" + UrlEncode(StringUtil.RTrim(AV159Pgmname));
					lblTxtajuda_Caption = "<span class=\"Hyperlink link_menu\" id=\"txbAyuda\"><a href=\"" + formatLink("pelnora056.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp , 6), GXKey) + "\">Ayuda</a></span>";
					AssignProp("", true, lblTxtajuda_Internalname, "Caption", lblTxtajuda_Caption, true);
				}
				// In white-label mode the News and privacy links are emptied.
				lblNews_Caption = "";
				AssignProp("", true, lblNews_Internalname, "Caption", lblNews_Caption, true);
				lblTxbprivacidadrodape_Caption = "";
				AssignProp("", true, lblTxbprivacidadrodape_Internalname, "Caption", lblTxbprivacidadrodape_Caption, true);
			}
			else
			{
				// If the stored date-time is still the minimum value, pnuc140 is called again and
				// the year is taken from that fresh result instead.
				if ( DateTime.MinValue == AV116DataHoraAtual )
				{
					GXt_dtime43 = (DateTime)(DateTime.MinValue);
					new pnuc140(context ).execute( out  GXt_dtime43) ;
					AV117Ano = (short)(DateTimeUtil.Year( GXt_dtime43));
				}
				else
				{
					AV117Ano = (short)(DateTimeUtil.Year( AV116DataHoraAtual));
				}
				// The year is formatted with width 4 and no decimals, then trimmed, before it goes
				// into the footer text.
				AV118TextVarchar = "© NIMBATEK " + StringUtil.Trim( StringUtil.Str( (decimal)(AV117Ano), 4, 0)) + "<br />Todos los derechos reservados";
				lblTxbboasvindas2_Caption = StringUtil.Trim( AV118TextVarchar);
				AssignProp("", true, lblTxbboasvindas2_Internalname, "Caption", lblTxbboasvindas2_Caption, true);
				GXKey = Crypto.GetSiteKey( );
				GXEncryptionTmp = "pelnora056.aspx" + UrlEncode(StringUtil.RTrim(AV159Pgmname));
				lblTxtajuda_Caption = "<span class=\"Hyperlink link_menu\" id=\"txbAyuda\"><a href=\"" + formatLink("pelnora056.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp , 6), GXKey) + "\">Ayuda</a></span>";
				AssignProp("", true, lblTxtajuda_Internalname, "Caption", lblTxtajuda_Caption, true);
				GXt_char2 = AV147URLNews;
				new pnuc570(context ).execute( out  GXt_char2) ;
				AV147URLNews = GXt_char2;
				// The News caption is built in three steps with an AssignProp after each, and the
				// last one carries the complete anchor around AV147URLNews, which opens in a new
				// tab.
				lblNews_Caption = "<span class=\"Hyperlink link_menu\" id=\"CT_NEWS\" data-gx-evt-control=\"CT_NEWS\" data-gx-context=\"[&quot;&quot;,true]\"><b><a href=\"";
				AssignProp("", true, lblNews_Internalname, "Caption", lblNews_Caption, true);
				lblNews_Caption += AV147URLNews;
				AssignProp("", true, lblNews_Internalname, "Caption", lblNews_Caption, true);
				lblNews_Caption += "\" target=\"_blank\" data-gx-evt=\"5\">News</a></b></span>";
				AssignProp("", true, lblNews_Internalname, "Caption", lblNews_Caption, true);
				// The privacy link is built only when AV146isNuvem is true; otherwise its caption
				// is emptied.
				if ( AV146isNuvem )
				{
					GXt_char2 = AV148URLPrivacidad;
					new pnuc571(context ).execute( out  GXt_char2) ;
					AV148URLPrivacidad = GXt_char2;
					lblTxbprivacidadrodape_Caption = "<a href=\"";
					AssignProp("", true, lblTxbprivacidadrodape_Internalname, "Caption", lblTxbprivacidadrodape_Caption, true);
					lblTxbprivacidadrodape_Caption += AV148URLPrivacidad;
					AssignProp("", true, lblTxbprivacidadrodape_Internalname, "Caption", lblTxbprivacidadrodape_Caption, true);
					lblTxbprivacidadrodape_Caption += "\" target=\"_blank\" style=\"text-decoration: none;\">";
					AssignProp("", true, lblTxbprivacidadrodape_Internalname, "Caption", lblTxbprivacidadrodape_Caption, true);
					lblTxbprivacidadrodape_Caption += "<span class=\"fonte12_azul\" id=\"TXBPRIVACIDADRODAPE_MPAGE\">Privacidad</span>";
					AssignProp("", true, lblTxbprivacidadrodape_Internalname, "Caption", lblTxbprivacidadrodape_Caption, true);
					lblTxbprivacidadrodape_Caption += "</a>";
					AssignProp("", true, lblTxbprivacidadrodape_Internalname, "Caption", lblTxbprivacidadrodape_Caption, true);
				}
				else
				{
					lblTxbprivacidadrodape_Caption = "";
					AssignProp("", true, lblTxbprivacidadrodape_Internalname, "Caption", lblTxbprivacidadrodape_Caption, true);
				}
			}
			// The extensions icon shows only for Tipodorravia 2 or 3, and only when the user type
			// is not "N".
			if ( ( AV9VariaveisGlobais.gxTpr_Tipodorravia == 2 || AV9VariaveisGlobais.gxTpr_Tipodorravia == 3 ) && ( StringUtil.StrCmp(AV9VariaveisGlobais.gxTpr_Usrtipo, "N") != 0 ) )
			{
				// The caption is raw HTML for an icon element, not text.
				lblExtensions_Caption = "<i id=\"icoMenuExtension\" style=\"font-size: 16px;vertical-align: sub;\" class=\"ico ico-extensions\"></i>";
				AssignProp("", true, lblExtensions_Internalname, "Caption", lblExtensions_Caption, true);
			}
			else
			{
				lblExtensions_Caption = "";
				AssignProp("", true, lblExtensions_Internalname, "Caption", lblExtensions_Caption, true);
			}
			((getDataAreaObject()==null) ? Form : getDataAreaObject().GetForm()).Headerrawhtml = ((getDataAreaObject()==null) ? Form : getDataAreaObject().GetForm()).Headerrawhtml + "<link rel=\"shortcut icon\" href=\"" + AV119ImgIconURL + "\">";
			// The logo is shown only when its URL is non-blank, wrapped in a link to AV59LinkLogo.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV95ImgLogoURL)) )
			{
				lblLogocomlink_Caption = "<div class=\"logo-topo\">" + "\t" + "<a href=\"" + AV59LinkLogo + "\">" + "\t\t" + "<img src=\"" + AV95ImgLogoURL + "\">" + "\t" + "</a>" + "</div>";
				AssignProp("", true, lblLogocomlink_Internalname, "Caption", lblLogocomlink_Caption, true);
			}
			else
			{
				lblLogocomlink_Caption = "";
				AssignProp("", true, lblLogocomlink_Internalname, "Caption", lblLogocomlink_Caption, true);
			}
			// Both captions are cleared first so that no earlier markup remains when the later
			// steps do not set them.
			lblTxbhtmlnotificacao_Caption = "";
			AssignProp("", true, lblTxbhtmlnotificacao_Internalname, "Caption", lblTxbhtmlnotificacao_Caption, true);
			lblTxbhtmlempresasacess_Caption = "";
			AssignProp("", true, lblTxbhtmlempresasacess_Internalname, "Caption", lblTxbhtmlempresasacess_Caption, true);
			// pnuc002 is asked about the object "NOTIFICACIONES"; only AV78TemAcessoNotificacoes
			// is used afterwards, and the other three outputs land in temporaries reset to 0
			// beforehand.
			AV66SisObjNome = "NOTIFICACIONES";
			GXt_int41 = 0;
			GXt_int40 = 0;
			GXt_int39 = 0;
			new pnuc002(context ).execute( AV66SisObjNome, out  AV78TemAcessoNotificacoes, out  GXt_int41, out  GXt_int40, out  GXt_int39) ;
			// Notifications are handled only outside the web mode and when access is non-zero;
			// otherwise the counter is hidden and a script removes the NOTIFICACOESTOPO element if
			// it exists.
			if ( ! AV9VariaveisGlobais.gxTpr_Isdorraviaweb && ( 0 != AV78TemAcessoNotificacoes ) )
			{
				// Session key "buscaNotificacao" holds a timestamp as text, parsed with format 2
				// and compared with the current time from pnuc140.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13WebSession.Get("buscaNotificacao"))) )
				{
					AV108NotDateTime = context.localUtil.CToT( AV13WebSession.Get("buscaNotificacao"), 2);
					GXt_dtime43 = AV110Now;
					new pnuc140(context ).execute( out  GXt_dtime43) ;
					AV110Now = GXt_dtime43;
					AV109Diff = (short)(DateTimeUtil.TDiff( AV110Now, AV108NotDateTime));
					// When the difference is below 60, the cached notification collections in the
					// session are kept; at 60 or more they are all removed before S122 runs.
					if ( ! ( AV109Diff < 60 ) )
					{
						// Loops over every value of the notification action domain, 1-based; the
						// key uses Str width 2, so value 3 gives "SDTNotificacoes 3" with a space.
						AV161GXV2 = 1;
						AV160GXV1 = gxdomainacaonotificacao.getValues();
						while ( AV161GXV2 <= AV160GXV1.Count )
						{
							AV68AcaoNotificacao = AV160GXV1.GetNumeric(AV161GXV2);
							AV111NomSessao = "SDTNotificacoes" + StringUtil.Str( (decimal)(AV68AcaoNotificacao), 2, 0);
							AV13WebSession.Remove(AV111NomSessao);
							AV161GXV2 = (int)(AV161GXV2+1);
						}
					}
					S122 ();
					if (returnInSub) return;
				}
				else
				{
					// With no stored timestamp, every cached notification collection is removed
					// before S122 runs.
					AV163GXV4 = 1;
					AV162GXV3 = gxdomainacaonotificacao.getValues();
					while ( AV163GXV4 <= AV162GXV3.Count )
					{
						AV68AcaoNotificacao = AV162GXV3.GetNumeric(AV163GXV4);
						AV111NomSessao = "SDTNotificacoes" + StringUtil.Str( (decimal)(AV68AcaoNotificacao), 2, 0);
						AV13WebSession.Remove(AV111NomSessao);
						AV163GXV4 = (int)(AV163GXV4+1);
					}
					S122 ();
					if (returnInSub) return;
				}
			}
			else
			{
				lblQtdnotificacoes_Visible = 0;
				AssignProp("", true, lblQtdnotificacoes_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblQtdnotificacoes_Visible), 5, 0), true);
				lblTxbhtmlnotificacao_Caption = "<script>var ele = document.getElementById('NOTIFICACOESTOPO'); if (ele != null) ele.parentNode.removeChild(ele);</script>";
				AssignProp("", true, lblTxbhtmlnotificacao_Internalname, "Caption", lblTxbhtmlnotificacao_Caption, true);
			}
			// S132 always runs; S142 runs only outside the web mode, where a script instead
			// removes the CONFIGURACOES element.
			S132 ();
			if (returnInSub) return;
			if ( ! AV9VariaveisGlobais.gxTpr_Isdorraviaweb )
			{
				S142 ();
				if (returnInSub) return;
			}
			else
			{
				lblTxbhtmlconfiguracoes_Caption = "<script>var ele = document.getElementById('CONFIGURACOES'); if (ele != null) ele.parentNode.removeChild(ele);</script>";
				AssignProp("", true, lblTxbhtmlconfiguracoes_Internalname, "Caption", lblTxbhtmlconfiguracoes_Caption, true);
			}
			AV99ute = 1;
			S152 ();
			if (returnInSub) return;
			// After the subroutines have run, these SDTs are written into the Ajax response so the
			// client receives their current values.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", true, "AV76SDTNotificacoes", AV76SDTNotificacoes);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", true, "AV125AuxSDTNotificacoes", AV125AuxSDTNotificacoes);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", true, "AV152SDTCollectionDatosExtension", AV152SDTCollectionDatosExtension);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", true, "AV149ExtSeqCollection", AV149ExtSeqCollection);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", true, "AV153SDTDatosExtension", AV153SDTDatosExtension);
		}

		/// <summary>
		/// Opens pelnora002.aspx in a new window that resizes itself; E19042 opens the same page at
		/// a fixed 500 by 350 without autoresize.
		/// </summary>
		protected void E14042( )
		{
			returnInSub = false;
			AV12Window.Url = formatLink("pelnora002.aspx") ;
			AV12Window.SetReturnParms(new Object[] {});
			AV12Window.Autoresize = 1;
			context.NewWindow(AV12Window);
		}

		protected void E15042( )
		{
			returnInSub = false;
			CallWebObject(formatLink("pelnora020.aspx") );
			context.wjLocDisableFrm = 1;
		}

		/// <summary>
		/// Only triggers an Ajax refresh of the page.
		/// </summary>
		protected void E16042( )
		{
			returnInSub = false;
			context.DoAjaxRefresh();
		}

		/// <summary>
		/// The target page depends on Isdorraviaweb: pelnora130.aspx outside the web mode,
		/// hweb006.aspx inside it.
		/// </summary>
		protected void E17042( )
		{
			returnInSub = false;
			if ( ! AV9VariaveisGlobais.gxTpr_Isdorraviaweb )
			{
				CallWebObject(formatLink("pelnora130.aspx") );
				context.wjLocDisableFrm = 1;
			}
			else
			{
				CallWebObject(formatLink("hweb006.aspx") );
				context.wjLocDisableFrm = 1;
			}
		}

		/// <summary>
		/// The session is destroyed first, so the message set in the web branch goes into the
		/// session that follows.
		/// </summary>
		protected void E18042( )
		{
			returnInSub = false;
			AV13WebSession.Destroy();
			if ( ! AV9VariaveisGlobais.gxTpr_Isdorraviaweb )
			{
				GXKey = Crypto.GetSiteKey( );
				// LTrimStr(2,1,0) yields "2", the single encrypted parameter passed to
				// jallaren.aspx.
				GXEncryptionTmp = "jallaren.aspx" + UrlEncode(StringUtil.LTrimStr(2,1,0));
				CallWebObject(formatLink("jallaren.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp , 6), GXKey));
				context.wjLocDisableFrm = 1;
			}
			else
			{
				AV13WebSession.Set("Msg_Retorno_Info", "¡Logoff realizado correctamente!");
				CallWebObject(formatLink("hweb001.aspx") );
				context.wjLocDisableFrm = 1;
			}
		}

		protected void E19042( )
		{
			returnInSub = false;
			AV12Window.Url = formatLink("pelnora002.aspx") ;
			AV12Window.SetReturnParms(new Object[] {});
			AV12Window.Autoresize = 0;
			AV12Window.Width = 500;
			AV12Window.Height = 350;
			context.NewWindow(AV12Window);
		}

		protected void E20042( )
		{
			returnInSub = false;
			// SDTPerUsuario is removed from the session before opening pelnora035.aspx with the
			// logged user, company code, "UPD" and the program name, joined by commas.
			AV13WebSession.Remove("SDTPerUsuario");
			GXKey = Crypto.GetSiteKey( );
			GXEncryptionTmp = "pelnora035.aspx" + UrlEncode(StringUtil.LTrimStr(AV9VariaveisGlobais.gxTpr_Usuariologado,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV9VariaveisGlobais.gxTpr_Codigoempresa,10,0)) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(StringUtil.RTrim(AV159Pgmname));
			CallWebObject(formatLink("pelnora035.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp , 6), GXKey));
			context.wjLocDisableFrm = 1;
		}

		/// <summary>
		/// Passes 0 and the notification action to pnuc026; E22042 passes the notification sequence
		/// and 0 in the same positions. Both then reload the page through S162.
		/// </summary>
		protected void E21042( )
		{
			returnInSub = false;
			new pnuc026(context ).execute(  0,  AV70telaAcaoNotificacao) ;
			S162 ();
			if (returnInSub) return;
		}

		protected void E22042( )
		{
			returnInSub = false;
			AV100EmptyNotAcao = 0;
			new pnuc026(context ).execute(  AV73telaNotSequencial,  AV100EmptyNotAcao) ;
			S162 ();
			if (returnInSub) return;
		}

		protected void E23042( )
		{
			returnInSub = false;
			GXKey = Crypto.GetSiteKey( );
			// Seven company fields are URL-encoded and comma-joined, with numeric widths 10, 4, 1
			// and 1 and text fields right-trimmed.
			GXEncryptionTmp = "pelnora032.aspx" + UrlEncode(StringUtil.LTrimStr(AV134DATAEMPCODIGO,10,0)) + "," + UrlEncode(StringUtil.RTrim(AV135DATAEMPNOMSUCURSAL)) + "," + UrlEncode(StringUtil.RTrim(AV138DATARUC)) + "," + UrlEncode(StringUtil.RTrim(AV136DATAEMPRAZSOCIAL)) + "," + UrlEncode(StringUtil.LTrimStr(AV133DATAEMPCODDGISucursal,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV137DATAEMPSUCSTATUS,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV132DATAEMPAMBIENTE,1,0));
			CallWebObject(formatLink("pelnora032.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp , 6), GXKey));
			context.wjLocDisableFrm = 1;
		}

		/// <summary>
		/// Rebuilds the current page URL from BaseURL and ScriptName and appends the query string
		/// only when it is non-blank, so a query "a=1" gives ".../page.aspx?a=1". It then redirects
		/// there with wjLocDisableFrm set to 0.
		/// </summary>
		protected void S162( )
		{
			returnInSub = false;
			AV105Parametros = "";
			AV105Parametros = AV5HttpRequest.QueryString;
			AV104UrlCompleta = AV5HttpRequest.BaseURL + AV5HttpRequest.ScriptName;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV105Parametros)) )
			{
				AV104UrlCompleta = AV104UrlCompleta + "?" + AV105Parametros;
			}
			CallWebObject(formatLink(AV104UrlCompleta) );
			context.wjLocDisableFrm = 0;
		}
	}

}
