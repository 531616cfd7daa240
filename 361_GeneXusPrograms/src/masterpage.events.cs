/*
 * Event handlers for a page class derived from GXMasterPage, sharing its fields and the session in
 * AV13WebSession. E13042 is the largest: it gets the white-label settings from pnuc189 and either
 * brands the header with colors, logo, icon and a generated stylesheet, or builds the default
 * footer, news and privacy links. It then sets the extensions icon, favicon, logo link and
 * notification area, and runs subroutines S122 to S152. The other handlers mostly navigate with
 * CallWebObject, several passing parameters as an encrypted, checksummed query string. S162
 * reloads the current page with its own query string.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Http.Server;
using GeneXus.XMLSerializer;
namespace GeneXus.Programs {
   public partial class masterpage : GXMasterPage, System.Web.SessionState.IRequiresSessionState
   {
      protected void E12042( )
      {
         // Every handler and subroutine clears returnInSub on entry. A subroutine sets it to end
         // the calling event early, and each caller checks it right after the call.
         returnInSub = false;
         CallWebObject(formatLink("pelnora166.aspx") );
         // Each navigation in this class sets wjLocDisableFrm to 1 after CallWebObject, except
         // S162, which sets it to 0.
         context.wjLocDisableFrm = 1;
      }

      protected void E13042( )
      {
         returnInSub = false;
         // Out arguments go through the GXt_ temporaries, seeded with the current value and copied
         // back after the call. AV94SDTWhiteLabel therefore holds whatever pnuc189 returns.
         GXt_SdtSDTWhiteLabel42 = AV94SDTWhiteLabel;
         new pnuc189(context ).execute( out  GXt_SdtSDTWhiteLabel42) ;
         AV94SDTWhiteLabel = GXt_SdtSDTWhiteLabel42;
         GXt_dtime43 = AV116DataHoraAtual;
         new pnuc140(context ).execute( out  GXt_dtime43) ;
         AV116DataHoraAtual = GXt_dtime43;
         // The timestamp is pushed to the client as text, built with the "/" date and ":" time
         // separators.
         AssignAttri("", true, "AV116DataHoraAtual", context.localUtil.TToC( AV116DataHoraAtual, 8, 5, 0, 3, "/", ":", " "));
         // Default logo and icon, with AV81VersaoStr appended as a query string. An active white
         // label may replace them below.
         AV95ImgLogoURL = "Resources/imagens/DorraVia.png?" + AV81VersaoStr;
         AV119ImgIconURL = "Resources/imagens/favicon.ico?" + AV81VersaoStr;
         AV157ExtWLColor = "";
         AssignAttri("", true, "AV157ExtWLColor", AV157ExtWLColor);
         // Only status "A" turns on branding. Any other value, including empty, takes the default
         // branch.
         if ( StringUtil.StrCmp(AV94SDTWhiteLabel.gxTpr_Wlbstatus, "A") == 0 )
         {
            AV157ExtWLColor = AV94SDTWhiteLabel.gxTpr_Cabecalho.gxTpr_Wlbcabcorlinha;
            AssignAttri("", true, "AV157ExtWLColor", AV157ExtWLColor);
            // The logo URL is replaced even when the white-label value is empty. In that case the
            // logo block further down renders as an empty caption.
            AV95ImgLogoURL = AV94SDTWhiteLabel.gxTpr_Cabecalho.gxTpr_Wlbimglogourl;
            // The icon is replaced only when it is not blank, so a blank white-label icon keeps
            // the default favicon.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV94SDTWhiteLabel.gxTpr_Cabecalho.gxTpr_Wlbiconurl)) )
            {
               AV119ImgIconURL = AV94SDTWhiteLabel.gxTpr_Cabecalho.gxTpr_Wlbiconurl;
            }
            (getDataAreaObject() == null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = (getDataAreaObject() == null ? Form : getDataAreaObject().GetForm()).Headerrawhtml + "<script>$(function() { $(\"body\").addClass(\"white-label\"); });</script>";
            divDivtudo_Class = "tudo white-label";
            AssignProp("", true, divDivtudo_Internalname, "Class", divDivtudo_Class, true);
            lblTxbboasvindas2_Caption = "Powered by Northwind";
            AssignProp("", true, lblTxbboasvindas2_Internalname, "Caption", lblTxbboasvindas2_Caption, true);
            AV96WhiteLabelHTML = "<style>";
            AV96WhiteLabelHTML = AV96WhiteLabelHTML + ".white-label .TOPO {";
            // A blank header image writes "background-image: none" so the default header
            // background is cleared rather than left in place.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV94SDTWhiteLabel.gxTpr_Cabecalho.gxTpr_Wlbimgcabecalhourl)) )
            {
               AV96WhiteLabelHTML = AV96WhiteLabelHTML + "background-image: url(\"" + AV94SDTWhiteLabel.gxTpr_Cabecalho.gxTpr_Wlbimgcabecalhourl + "\");";
            }
            else
            {
               AV96WhiteLabelHTML = AV96WhiteLabelHTML + "background-image: none;";
            }
            AV96WhiteLabelHTML = AV96WhiteLabelHTML + "}";
            // Color values are inserted into the CSS exactly as stored, without escaping or
            // validation. Each one must already be a valid CSS color for its rule to take effect.
            AV96WhiteLabelHTML = AV96WhiteLabelHTML + ".white-label .linha_topo_g,.white-label .rodape {\tbackground: " + AV94SDTWhiteLabel.gxTpr_Cabecalho.gxTpr_Wlbcabcorlinha
               + ";}.white-label .menu_superior a:link,.white-label .menu_superior a:visited,.white-label .menu_superior a:hover,.white-label .icon-usuario-topo,.white-label .texto_bem_vindo {\tcolor: " + AV94SDTWhiteLabel.gxTpr_Cabecalho.gxTpr_Wlbcabcortexto
               + ";}.white-label .menu_principal,.white-label .menu_mobile,.white-label .menu_sanduiche,.white-label .menu_sanduiche .item_menu:active,.white-label .menu_sanduiche .item_menu.active {\tbackground: " + AV94SDTWhiteLabel.gxTpr_Menu.gxTpr_Wlbmenucornormal
               + ";}.white-label .menu_principal .item_menu,.white-label .menu_principal .item_menu .ico {\tcolor: " + AV94SDTWhiteLabel.gxTpr_Menu.gxTpr_Wlbmenucortxtnormal
               + ";}.white-label .menu_principal .item_menu:hover,.white-label .menu_principal .item_menu.hover,.white-label .menu_sanduiche .item_menu:hover,.white-label .menu_sanduiche .item_menu.hover {\tbackground: " + AV94SDTWhiteLabel.gxTpr_Menu.gxTpr_Wlbmenucorsobre
               + ";}.white-label .menu_principal .item_menu:active,.white-label .menu_principal .item_menu.active {\tbackground: " + AV94SDTWhiteLabel.gxTpr_Menu.gxTpr_Wlbmenucorselecionado
               + ";\tcolor: " + AV94SDTWhiteLabel.gxTpr_Menu.gxTpr_Wlbmenucortxtselecionado
               + ";}.white-label .menu_principal .item_menu:active .ico,.white-label .menu_principal .item_menu.active .ico,.white-label .menu_principal .item_menu:active:after,.white-label .menu_principal .item_menu.active:after {\tcolor: " + AV94SDTWhiteLabel.gxTpr_Menu.gxTpr_Wlbmenucortxtselecionado
               + ";}</style>";
            (getDataAreaObject() == null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = (getDataAreaObject() == null ? Form : getDataAreaObject().GetForm()).Headerrawhtml + AV96WhiteLabelHTML;
            // With "S" the help link points to the white label's own address in a new tab. Any
            // other value falls back to the built-in help page.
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
               // The plain text for the encrypted link is the page name followed by the
               // URL-encoded parameters. Its 6-character checksum is appended and the whole string
               // is encrypted with the site key by UriEncrypt64.
               GXEncryptionTmp = "pelnora056.aspx" + UrlEncode(StringUtil.RTrim(AV161Pgmname));
               lblTxtajuda_Caption = "<span class=\"Hyperlink link_menu\" id=\"txbAyuda\"><a href=\"" + formatLink("pelnora056.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\">Ayuda</a></span>";
               AssignProp("", true, lblTxtajuda_Internalname, "Caption", lblTxtajuda_Caption, true);
            }
            // Under a white label the news and privacy links are cleared and not rendered.
            lblNews_Caption = "";
            AssignProp("", true, lblNews_Internalname, "Caption", lblNews_Caption, true);
            lblTxbprivacidadrodape_Caption = "";
            AssignProp("", true, lblTxbprivacidadrodape_Internalname, "Caption", lblTxbprivacidadrodape_Caption, true);
         }
         else
         {
            // When the timestamp from pnuc140 is still DateTime.MinValue, pnuc140 is asked again
            // and only the year of that second result is used.
            if ( DateTime.MinValue == AV116DataHoraAtual )
            {
               GXt_dtime43 = DateTime.MinValue;
               new pnuc140(context ).execute( out  GXt_dtime43) ;
               AV117Ano = (short)(DateTimeUtil.Year( GXt_dtime43));
            }
            else
            {
               AV117Ano = (short)(DateTimeUtil.Year( AV116DataHoraAtual));
            }
            // Str pads the year to width 4 and Trim removes the padding. For example, year 987
            // becomes " 987" and then "987".
            AV118TextVarchar = "© NORTHWIND " + StringUtil.Trim( StringUtil.Str( (decimal)(AV117Ano), 4, 0)) + "<br />Todos los derechos reservados";
            lblTxbboasvindas2_Caption = StringUtil.Trim( AV118TextVarchar);
            AssignProp("", true, lblTxbboasvindas2_Internalname, "Caption", lblTxbboasvindas2_Caption, true);
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora056.aspx" + UrlEncode(StringUtil.RTrim(AV161Pgmname));
            lblTxtajuda_Caption = "<span class=\"Hyperlink link_menu\" id=\"txbAyuda\"><a href=\"" + formatLink("pelnora056.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\">Ayuda</a></span>";
            AssignProp("", true, lblTxtajuda_Internalname, "Caption", lblTxtajuda_Caption, true);
            GXt_char2 = AV147URLNews;
            new pnuc570(context ).execute( out  GXt_char2) ;
            AV147URLNews = GXt_char2;
            // The news caption is built in three steps, each pushed with AssignProp. The last push
            // carries the complete anchor, with the URL from pnuc570 between the opening and
            // closing parts.
            lblNews_Caption = "<span class=\"Hyperlink link_menu\" id=\"CT_NEWS\" data-gx-evt-control=\"CT_NEWS\" data-gx-context=\"[&quot;&quot;,true]\"><b><a href=\"";
            AssignProp("", true, lblNews_Internalname, "Caption", lblNews_Caption, true);
            lblNews_Caption = lblNews_Caption + AV147URLNews;
            AssignProp("", true, lblNews_Internalname, "Caption", lblNews_Caption, true);
            lblNews_Caption = lblNews_Caption + "\" target=\"_blank\" data-gx-evt=\"5\">News</a></b></span>";
            AssignProp("", true, lblNews_Internalname, "Caption", lblNews_Caption, true);
            // The privacy link is shown only when AV146isNuvem is true. Otherwise the caption is
            // emptied so no stale link remains.
            if ( AV146isNuvem )
            {
               GXt_char2 = AV148URLPrivacidad;
               new pnuc571(context ).execute( out  GXt_char2) ;
               AV148URLPrivacidad = GXt_char2;
               lblTxbprivacidadrodape_Caption = "<a href=\"";
               AssignProp("", true, lblTxbprivacidadrodape_Internalname, "Caption", lblTxbprivacidadrodape_Caption, true);
               lblTxbprivacidadrodape_Caption = lblTxbprivacidadrodape_Caption + AV148URLPrivacidad;
               AssignProp("", true, lblTxbprivacidadrodape_Internalname, "Caption", lblTxbprivacidadrodape_Caption, true);
               lblTxbprivacidadrodape_Caption = lblTxbprivacidadrodape_Caption + "\" target=\"_blank\" style=\"text-decoration: none;\">";
               AssignProp("", true, lblTxbprivacidadrodape_Internalname, "Caption", lblTxbprivacidadrodape_Caption, true);
               lblTxbprivacidadrodape_Caption = lblTxbprivacidadrodape_Caption + "<span class=\"fonte12_azul\" id=\"TXBPRIVACIDADRODAPE_MPAGE\">Privacidad</span>";
               AssignProp("", true, lblTxbprivacidadrodape_Internalname, "Caption", lblTxbprivacidadrodape_Caption, true);
               lblTxbprivacidadrodape_Caption = lblTxbprivacidadrodape_Caption + "</a>";
               AssignProp("", true, lblTxbprivacidadrodape_Internalname, "Caption", lblTxbprivacidadrodape_Caption, true);
            }
            else
            {
               lblTxbprivacidadrodape_Caption = "";
               AssignProp("", true, lblTxbprivacidadrodape_Internalname, "Caption", lblTxbprivacidadrodape_Caption, true);
            }
         }
         // The extensions icon needs Tipodorravia 2 or 3 and a user type other than "N".
         if ( ( ( AV9VariaveisGlobais.gxTpr_Tipodorravia == 2 ) || ( AV9VariaveisGlobais.gxTpr_Tipodorravia == 3 ) ) && ( StringUtil.StrCmp(AV9VariaveisGlobais.gxTpr_Usrtipo, "N") != 0 ) )
         {
            lblExtensions_Caption = "<i id=\"icoMenuExtension\" style=\"font-size: 16px;vertical-align: sub;\" class=\"ico ico-extensions\"></i>";
            AssignProp("", true, lblExtensions_Internalname, "Caption", lblExtensions_Caption, true);
         }
         else
         {
            lblExtensions_Caption = "";
            AssignProp("", true, lblExtensions_Internalname, "Caption", lblExtensions_Caption, true);
         }
         (getDataAreaObject() == null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = (getDataAreaObject() == null ? Form : getDataAreaObject().GetForm()).Headerrawhtml + "<link rel=\"shortcut icon\" href=\"" + AV119ImgIconURL + "\">";
         // A blank logo URL hides the whole logo block, including the AV59LinkLogo anchor around
         // it.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV95ImgLogoURL)) )
         {
            lblLogocomlink_Caption = "<div class=\"logo-topo\">\t<a href=\"" + AV59LinkLogo + "\">\t\t<img src=\"" + AV95ImgLogoURL + "\">\t</a></div>";
            AssignProp("", true, lblLogocomlink_Internalname, "Caption", lblLogocomlink_Caption, true);
         }
         else
         {
            lblLogocomlink_Caption = "";
            AssignProp("", true, lblLogocomlink_Internalname, "Caption", lblLogocomlink_Caption, true);
         }
         // Both captions start empty, so the notification branch below only has to fill them when
         // it needs to.
         lblTxbhtmlnotificacao_Caption = "";
         AssignProp("", true, lblTxbhtmlnotificacao_Internalname, "Caption", lblTxbhtmlnotificacao_Caption, true);
         lblTxbhtmlempresasacess_Caption = "";
         AssignProp("", true, lblTxbhtmlempresasacess_Internalname, "Caption", lblTxbhtmlempresasacess_Caption, true);
         AV66SisObjNome = "NOTIFICACIONES";
         GXt_int41 = 0;
         GXt_int40 = 0;
         GXt_int39 = 0;
         // Only the access flag is used. The other three outputs go into temporaries that are
         // reset to 0 beforehand and never read afterwards.
         new pnuc002(context ).execute(  AV66SisObjNome, out  AV78TemAcessoNotificacoes, out  GXt_int41, out  GXt_int40, out  GXt_int39) ;
         // Notifications are handled only outside the web variant and only when the access flag is
         // nonzero. Otherwise the counter is hidden and a client script removes the
         // NOTIFICACOESTOPO element.
         if ( ! AV9VariaveisGlobais.gxTpr_Isdorraviaweb && ( AV78TemAcessoNotificacoes != 0 ) )
         {
            // "buscaNotificacao" holds the time of the last notification fetch as text. It is
            // compared with the current time from pnuc140.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13WebSession.Get("buscaNotificacao"))) )
            {
               AV108NotDateTime = context.localUtil.CToT( AV13WebSession.Get("buscaNotificacao"), 2);
               GXt_dtime43 = AV110Now;
               new pnuc140(context ).execute( out  GXt_dtime43) ;
               AV110Now = GXt_dtime43;
               AV109Diff = (short)(DateTimeUtil.TDiff( AV110Now, AV108NotDateTime));
               // TDiff gives the difference in seconds. For example, 90 seconds since the stored
               // time is at least 60, so the cached collections are cleared before S122 runs. At
               // 30 seconds they are kept.
               if ( AV109Diff >= 60 )
               {
                  AV163GXV2 = 1;
                  AV162GXV1 = gxdomainacaonotificacao.getValues();
                  while ( AV163GXV2 <= AV162GXV1.Count )
                  {
                     AV68AcaoNotificacao = AV162GXV1.GetNumeric(AV163GXV2);
                     // The key is not trimmed: Str with width 2 turns action 3 into " 3", giving
                     // "SDTNotificacoes 3", while action 12 gives "SDTNotificacoes12".
                     AV111NomSessao = "SDTNotificacoes" + StringUtil.Str( (decimal)(AV68AcaoNotificacao), 2, 0);
                     AV13WebSession.Remove(AV111NomSessao);
                     AV163GXV2 = (int)(AV163GXV2+1);
                  }
               }
               S122 ();
               if ( returnInSub ) return ;
            }
            else
            {
               // With no stored fetch time, every per-action cache is cleared unconditionally
               // before S122.
               AV165GXV4 = 1;
               AV164GXV3 = gxdomainacaonotificacao.getValues();
               while ( AV165GXV4 <= AV164GXV3.Count )
               {
                  AV68AcaoNotificacao = AV164GXV3.GetNumeric(AV165GXV4);
                  AV111NomSessao = "SDTNotificacoes" + StringUtil.Str( (decimal)(AV68AcaoNotificacao), 2, 0);
                  AV13WebSession.Remove(AV111NomSessao);
                  AV165GXV4 = (int)(AV165GXV4+1);
               }
               S122 ();
               if ( returnInSub ) return ;
            }
         }
         else
         {
            lblQtdnotificacoes_Visible = 0;
            AssignProp("", true, lblQtdnotificacoes_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblQtdnotificacoes_Visible), 5, 0), true);
            lblTxbhtmlnotificacao_Caption = "<script>var ele = document.getElementById('NOTIFICACOESTOPO'); if (ele != null) ele.parentNode.removeChild(ele);</script>";
            AssignProp("", true, lblTxbhtmlnotificacao_Internalname, "Caption", lblTxbhtmlnotificacao_Caption, true);
         }
         S132 ();
         if ( returnInSub ) return ;
         // The settings entry comes from S142 outside the web variant. Inside it, a client script
         // removes the CONFIGURACOES element.
         if ( ! AV9VariaveisGlobais.gxTpr_Isdorraviaweb )
         {
            S142 ();
            if ( returnInSub ) return ;
         }
         else
         {
            lblTxbhtmlconfiguracoes_Caption = "<script>var ele = document.getElementById('CONFIGURACOES'); if (ele != null) ele.parentNode.removeChild(ele);</script>";
            AssignProp("", true, lblTxbhtmlconfiguracoes_Internalname, "Caption", lblTxbhtmlconfiguracoes_Caption, true);
         }
         AV99ute = 1;
         S152 ();
         if ( returnInSub ) return ;
         // The collections are sent back to the client after the subroutines have run, so the
         // client receives their final state.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", true, "AV76SDTNotificacoes", AV76SDTNotificacoes);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", true, "AV125AuxSDTNotificacoes", AV125AuxSDTNotificacoes);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", true, "AV152SDTCollectionDatosExtension", AV152SDTCollectionDatosExtension);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", true, "AV149ExtSeqCollection", AV149ExtSeqCollection);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", true, "AV153SDTDatosExtension", AV153SDTDatosExtension);
      }

      /// <summary>
      /// Opens pelnora002 in a window that resizes to its content. E19042 opens the same page at a
      /// fixed 500x350.
      /// </summary>
      protected void E14042( )
      {
         returnInSub = false;
         AV12Window.Url = formatLink("pelnora002.aspx") ;
         AV12Window.SetReturnParms(new Object[] {});
         AV12Window.Autoresize = 1;
         // Autoresize 1 lets the window size itself to the page's content.
         context.NewWindow(AV12Window);
      }

      protected void E15042( )
      {
         returnInSub = false;
         CallWebObject(formatLink("pelnora020.aspx") );
         context.wjLocDisableFrm = 1;
      }

      protected void E16042( )
      {
         returnInSub = false;
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// The settings page depends on the variant: pelnora130 outside the web variant, hweb006 inside
      /// it.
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

      protected void E18042( )
      {
         returnInSub = false;
         // The session is destroyed first. In the web variant, the confirmation message is set
         // afterwards, so the Destroy call does not wipe it.
         AV13WebSession.Destroy();
         if ( ! AV9VariaveisGlobais.gxTpr_Isdorraviaweb )
         {
            GXKey = Crypto.GetSiteKey( );
            // Passes the fixed parameters 2 and an empty string to jallaren, encrypted and
            // checksummed the same way as the other links.
            GXEncryptionTmp = "jallaren.aspx" + UrlEncode(StringUtil.LTrimStr((decimal)(2), 1, 0)) + "," + UrlEncode(StringUtil.RTrim(""));
            CallWebObject(formatLink("jallaren.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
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
         // "SDTPerUsuario" is removed before opening pelnora035, so any copy kept in the session
         // is not reused there.
         AV13WebSession.Remove("SDTPerUsuario");
         GXKey = Crypto.GetSiteKey( );
         // Parameters are the logged user, the company code, the mode "UPD" and AV161Pgmname, in
         // that order.
         GXEncryptionTmp = "pelnora035.aspx" + UrlEncode(StringUtil.LTrimStr((decimal)(AV9VariaveisGlobais.gxTpr_Usuariologado), 10, 0))
            + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV9VariaveisGlobais.gxTpr_Codigoempresa), 10, 0))
            + "," + UrlEncode(StringUtil.RTrim("UPD"))
            + "," + UrlEncode(StringUtil.RTrim(AV161Pgmname));
         CallWebObject(formatLink("pelnora035.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
         context.wjLocDisableFrm = 1;
      }

      protected void E21042( )
      {
         returnInSub = false;
         // E21042 passes 0 as the first argument with the screen's action. E22042 passes a
         // sequence number with action 0. Both then reload the current page through S162.
         new pnuc026(context ).execute(  0, AV70telaAcaoNotificacao) ;
         S162 ();
         if ( returnInSub ) return ;
      }

      protected void E22042( )
      {
         returnInSub = false;
         AV100EmptyNotAcao = 0;
         new pnuc026(context ).execute(  AV73telaNotSequencial, AV100EmptyNotAcao) ;
         S162 ();
         if ( returnInSub ) return ;
      }

      protected void E23042( )
      {
         returnInSub = false;
         GXKey = Crypto.GetSiteKey( );
         // The seven company fields go in a fixed order, and the numeric ones are formatted to
         // widths 10, 4, 1 and 1.
         GXEncryptionTmp = "pelnora032.aspx" + UrlEncode(StringUtil.LTrimStr((decimal)(AV134DATAEMPCODIGO), 10, 0))
            + "," + UrlEncode(StringUtil.RTrim(AV135DATAEMPNOMSUCURSAL))
            + "," + UrlEncode(StringUtil.RTrim(AV138DATARUC))
            + "," + UrlEncode(StringUtil.RTrim(AV136DATAEMPRAZSOCIAL))
            + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV133DATAEMPCODDGISucursal), 4, 0))
            + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV137DATAEMPSUCSTATUS), 1, 0))
            + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV132DATAEMPAMBIENTE), 1, 0));
         CallWebObject(formatLink("pelnora032.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Rebuilds the current address from BaseURL and ScriptName. The query string is appended
      /// only when it is not blank, so a page opened without parameters reloads without a trailing
      /// "?".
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
         // Unlike the other navigations, this reload leaves wjLocDisableFrm at 0.
         context.wjLocDisableFrm = 0;
      }

   }

}
