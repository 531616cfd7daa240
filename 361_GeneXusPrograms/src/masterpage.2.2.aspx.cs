/*
 * Builds the shared page frame for every page that uses this master page, on each load. E11042
 * gets a version string and tags every stylesheet and script URL with it. It loads the global
 * session data and the cloud flag, then runs S112, which can end the event early. Next it either
 * redirects a user who is not logged in or lacks access, or builds the menu items from a series of
 * access checks. Last, it sets the sandwich and mobile menu markup and may open a notice window.
 * Most values reach the client through AssignAttri or AssignProp, and several also get a signed
 * hidden hash.
 */
using System;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.Utils;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class masterpage : GXMasterPage, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Start-up event of the master page. Steps run strictly in order: version string, header
      /// resources, global data, S112, then redirect or menu build, then shared menu markup. Later
      /// steps read fields that earlier steps fill.
      /// </summary>
      protected void E11042( )
      {
         // Cleared first so a flag left over from earlier code cannot stop this event at the check
         // after S112.
         returnInSub = false;
         // Both by-ref values are reset before pnuc009 runs, so it never sees values from an
         // earlier call; it fills AV81VersaoStr as an out argument.
         AV82NumeroVersao = 0;
         GXt_boolean1 = false;
         new pnuc009(context ).execute( ref  GXt_boolean1, out  AV81VersaoStr, ref  AV82NumeroVersao) ;
         // Sends the version string to the client; the next line writes a hidden field with a
         // signed token, prefixed "gxmpage_", computed from the same right-trimmed formatted
         // value.
         AssignAttri("", true, "AV81VersaoStr", AV81VersaoStr);
         GxWebStd.gx_hidden_field( context, "gxhash_vVERSAOSTR_MPAGE", GetSecureSignedToken( "gxmpage_", StringUtil.RTrim( context.localUtil.Format( AV81VersaoStr, "")), context));
         // The version string is also shown as the text of a label on the page.
         lblTextversao2_Caption = AV81VersaoStr;
         AssignProp("", true, lblTextversao2_Internalname, "Caption", lblTextversao2_Caption, true);
         (getDataAreaObject() == null ? Form : getDataAreaObject().GetForm()).Metaequiv.addItem("X-UA-Compatible", "IE=Edge", 0);
         (getDataAreaObject() == null ? Form : getDataAreaObject().GetForm()).Headerrawhtml += "<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/icofont/style.css?" + AV81VersaoStr + "\">";
         (getDataAreaObject() == null ? Form : getDataAreaObject().GetForm()).Headerrawhtml += "<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/Spanish/DorraVia.css?" + AV81VersaoStr + "\">";
         (getDataAreaObject() == null ? Form : getDataAreaObject().GetForm()).Headerrawhtml += "<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/Spanish/jquery-ui.css?" + AV81VersaoStr + "\">";
         (getDataAreaObject() == null ? Form : getDataAreaObject().GetForm()).Headerrawhtml += "<!--[if lt IE 8]><!-->";
         (getDataAreaObject() == null ? Form : getDataAreaObject().GetForm()).Headerrawhtml += "<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/icofont/ie7/ie7.css?" + AV81VersaoStr + "\">";
         (getDataAreaObject() == null ? Form : getDataAreaObject().GetForm()).Headerrawhtml += "<script type=\"text/javascript\" src=\"Resources/icofont/ie7/ie7.js?" + AV81VersaoStr + "\"></script>";
         (getDataAreaObject() == null ? Form : getDataAreaObject().GetForm()).Headerrawhtml += "<!--<![endif]-->";
         (getDataAreaObject() == null ? Form : getDataAreaObject().GetForm()).Jscriptsrc.Add(".\\Resources\\js\\jquery-1.11.2.min.js?" + AV81VersaoStr );
         (getDataAreaObject() == null ? Form : getDataAreaObject().GetForm()).Jscriptsrc.Add(".\\Resources\\js\\dorravia.js?" + AV81VersaoStr );
         (getDataAreaObject() == null ? Form : getDataAreaObject().GetForm()).Jscriptsrc.Add(".\\Resources\\Extensoes\\js\\Extensoes_MaterPage.js?" + AV81VersaoStr );
         (getDataAreaObject() == null ? Form : getDataAreaObject().GetForm()).Headerrawhtml += "<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/Extensoes/css/Extensoes_MasterPage.css?" + AV81VersaoStr + "\">";
         (getDataAreaObject() == null ? Form : getDataAreaObject().GetForm()).Headerrawhtml += "<script>";
         (getDataAreaObject() == null ? Form : getDataAreaObject().GetForm()).Headerrawhtml += "\tvar telaAcaoNotificacao = \"" + cmbavTelaacaonotificacao_Internalname + "\";";
         (getDataAreaObject() == null ? Form : getDataAreaObject().GetForm()).Headerrawhtml += "\tvar telaNotSequencial = \"" + edtavTelanotsequencial_Internalname + "\";";
         (getDataAreaObject() == null ? Form : getDataAreaObject().GetForm()).Headerrawhtml += "</script>";
         // Fills AV9VariaveisGlobais by reference. Every later read of company, user, mode and
         // login fields depends on this call coming first.
         new pnuc004(context ).execute( 2, ref  AV9VariaveisGlobais) ;
         // pnuc308 writes its out flag into a temporary, which is then copied to AV146isNuvem and
         // sent to the client with its own signed hash.
         GXt_boolean1 = AV146isNuvem;
         new pnuc308(context ).execute( out  GXt_boolean1) ;
         AV146isNuvem = GXt_boolean1;
         AssignAttri("", true, "AV146isNuvem", AV146isNuvem);
         GxWebStd.gx_hidden_field( context, "gxhash_vISNUVEM_MPAGE", GetSecureSignedToken( "gxmpage_", AV146isNuvem, context));
         // The mobile-redirect script is added only for cloud mode outside the web variant. The
         // same pair of flags later decides whether the mobile menu link stays visible.
         if ( AV146isNuvem && ! AV9VariaveisGlobais.gxTpr_Isdorraviaweb )
         {
            (getDataAreaObject() == null ? Form : getDataAreaObject().GetForm()).Jscriptsrc.Add(".\\Resources\\js\\redirectMobile.js?" + AV81VersaoStr );
         }
         // If S112 sets returnInSub, the event ends here, and no redirect, menu, mobile-link or
         // notice-window code runs for this request.
         S112 ();
         if (returnInSub) return;
         // Keeps the company code in a local variable; AV134DATAEMPCODIGO below takes the same
         // value and is the one sent to the client.
         AV127EmpCodigo = AV9VariaveisGlobais.gxTpr_Codigoempresa;
         // The warning block is hidden by default and shown again only when Tipodorravia equals 3,
         // so every other value leaves it hidden.
         divAvisohomologacao_Visible = 0;
         AssignProp("", true, divAvisohomologacao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divAvisohomologacao_Visible), 5, 0), true);
         if ( AV9VariaveisGlobais.gxTpr_Tipodorravia == 3 )
         {
            divAvisohomologacao_Visible = 1;
            AssignProp("", true, divAvisohomologacao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divAvisohomologacao_Visible), 5, 0), true);
            // Injected script sets the top padding of ".tudo" to the warning block's height and
            // repeats this on each window resize, so the fixed block does not cover page content.
            lblJs_Caption = "<script>$(document).ready(function () {$(\".tudo\").css(\"padding-top\", $(\"#AVISOHOMOLOGACAO_MPAGE\").height()); $(window).on(\"resize\", function () {$(\".tudo\").css(\"padding-top\", $(\"#AVISOHOMOLOGACAO_MPAGE\").height());})});</script>";
            AssignProp("", true, lblJs_Internalname, "Caption", lblJs_Caption, true);
         }
         else
         {
            // In every other case the script hides the warning block on load and again on each
            // resize, on top of the server-side Visible = 0.
            lblJs_Caption = "<script>$(document).ready(function () {$(\"#AVISOHOMOLOGACAO_MPAGE\").hide(); $(window).on(\"resize\", function () {$(\"#AVISOHOMOLOGACAO_MPAGE\").hide();})});</script>";
            AssignProp("", true, lblJs_Internalname, "Caption", lblJs_Caption, true);
         }
         (getDataAreaObject() == null ? Form : getDataAreaObject().GetForm()).Jscriptsrc.Add(".\\Resources\\js\\semantic-ui\\semantic.min.js?" + AV81VersaoStr );
         (getDataAreaObject() == null ? Form : getDataAreaObject().GetForm()).Headerrawhtml += "<link rel=\"stylesheet\" href=\"Resources/Spanish/semantic-ui/semantic.min.css?" + AV81VersaoStr + "\" type=\"text/css\" />";
         (getDataAreaObject() == null ? Form : getDataAreaObject().GetForm()).Headerrawhtml += "<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/Spanish/ComboEmpresas/select2.min.css?" + AV81VersaoStr + "\"/>";
         (getDataAreaObject() == null ? Form : getDataAreaObject().GetForm()).Jscriptsrc.Add("./Resources/js/ComboEmpresas/select2.min.js?" + AV81VersaoStr );
         (getDataAreaObject() == null ? Form : getDataAreaObject().GetForm()).Jscriptsrc.Add("./Resources/js/ComboEmpresas/select2_extended_ajax_adapter.js?" + AV81VersaoStr );
         (getDataAreaObject() == null ? Form : getDataAreaObject().GetForm()).Jscriptsrc.Add("./Resources/js/ComboEmpresas/comboEmpresas.js?" + AV81VersaoStr );
         // Copies company and user fields from the global data into page variables the client can
         // read. Numbers are formatted to fixed widths: code up to 10 digits, DGI branch up to 4,
         // status and environment as a single digit.
         AV134DATAEMPCODIGO = AV9VariaveisGlobais.gxTpr_Codigoempresa;
         AssignAttri("", true, "AV134DATAEMPCODIGO", StringUtil.LTrimStr( (decimal)(AV134DATAEMPCODIGO), 10, 0));
         AV135DATAEMPNOMSUCURSAL = AV9VariaveisGlobais.gxTpr_Nomeempresa;
         AssignAttri("", true, "AV135DATAEMPNOMSUCURSAL", AV135DATAEMPNOMSUCURSAL);
         AV138DATARUC = AV9VariaveisGlobais.gxTpr_Rucempresa;
         AssignAttri("", true, "AV138DATARUC", AV138DATARUC);
         AV136DATAEMPRAZSOCIAL = AV9VariaveisGlobais.gxTpr_Emprazsocial;
         AssignAttri("", true, "AV136DATAEMPRAZSOCIAL", AV136DATAEMPRAZSOCIAL);
         AV133DATAEMPCODDGISucursal = AV9VariaveisGlobais.gxTpr_Coddgisucursalempresa;
         AssignAttri("", true, "AV133DATAEMPCODDGISucursal", StringUtil.LTrimStr( (decimal)(AV133DATAEMPCODDGISucursal), 4, 0));
         AV137DATAEMPSUCSTATUS = AV9VariaveisGlobais.gxTpr_Empsucstatus;
         AssignAttri("", true, "AV137DATAEMPSUCSTATUS", StringUtil.Str( (decimal)(AV137DATAEMPSUCSTATUS), 1, 0));
         AV132DATAEMPAMBIENTE = AV9VariaveisGlobais.gxTpr_Empambiente;
         AssignAttri("", true, "AV132DATAEMPAMBIENTE", StringUtil.Str( (decimal)(AV132DATAEMPAMBIENTE), 1, 0));
         AV141DATAUSRTIPO = AV9VariaveisGlobais.gxTpr_Usrtipo;
         AssignAttri("", true, "AV141DATAUSRTIPO", AV141DATAUSRTIPO);
         // pnuc115 returns the name of the object being requested, and pnuc002 checks the user's
         // access to it. The result in AV64TemAcessoDorraViaWeb decides the redirect further down
         // in web mode.
         GXt_char2 = AV66SisObjNome;
         new pnuc115(context ).execute( out  GXt_char2) ;
         AV66SisObjNome = GXt_char2;
         GXt_int3 = 0;
         GXt_int4 = 0;
         GXt_int5 = 0;
         // Only the first out value of pnuc002 is used; the three GXt_int receivers are discarded
         // here and at each later access check.
         new pnuc002(context ).execute(  AV66SisObjNome,  out  AV64TemAcessoDorraViaWeb,  out  GXt_int3,  out  GXt_int4,  out  GXt_int5) ;
         // Both notification variables start at 0 on every load; the header script above exposes
         // the internal names of their controls to page scripts.
         AV70telaAcaoNotificacao = 0;
         AssignAttri("", true, "AV70telaAcaoNotificacao", StringUtil.LTrimStr( (decimal)(AV70telaAcaoNotificacao), 2, 0));
         AV73telaNotSequencial = 0;
         AssignAttri("", true, "AV73telaNotSequencial", StringUtil.LTrimStr( (decimal)(AV73telaNotSequencial), 10, 0));
         // The temporary is emptied before googleanalytics fills it, and its text becomes the
         // caption of a label, so any markup it holds is rendered inside the page.
         GXt_char2 = "";
         new googleanalytics(context ).execute( out  GXt_char2) ;
         lblTxbgoogleanalytics_Caption = GXt_char2;
         AssignProp("", true, lblTxbgoogleanalytics_Internalname, "Caption", lblTxbgoogleanalytics_Caption, true);
         if ( ( AV9VariaveisGlobais.gxTpr_Usuariologado == 0 ) || ( AV9VariaveisGlobais.gxTpr_Isdorraviaweb && ( 0 == AV64TemAcessoDorraViaWeb ) ) )
         {
            // Rebuilds the requested URL so the user can be sent back after logging in. For
            // example, script "pelnora033.aspx" with query "a=1" gives BaseURL +
            // "pelnora033.aspx?a=1". With an empty or blank query, no "?" is added.
            AV17URLAtual = AV5HttpRequest.BaseURL + AV5HttpRequest.ScriptName;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5HttpRequest.QueryString)) )
            {
               AV17URLAtual = AV17URLAtual + "?" + AV5HttpRequest.QueryString;
            }
            // The URL is kept in the session under "URLAtual", so it outlives the redirect.
            AV13WebSession.Set("URLAtual", AV17URLAtual);
            if ( ! AV9VariaveisGlobais.gxTpr_Isdorraviaweb )
            {
               // The parameter string is "jallaren.aspx" plus the value 1. It gets a 6-character
               // checksum and is then encrypted with the site key, so the target page receives one
               // encoded query value instead of plain parameters.
               GXKey = Crypto.GetSiteKey( );
               GXEncryptionTmp = "jallaren.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0));
               CallWebObject(formatLink("jallaren.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
               // Set right after each redirect call in both branches.
               context.wjLocDisableFrm = 1;
            }
            else
            {
               // The alert message left in the session depends on the cause: expired session when
               // no user is logged in, otherwise missing permission for the object name that
               // pnuc115 returns.
               if ( AV9VariaveisGlobais.gxTpr_Usuariologado == 0 )
               {
                  AV13WebSession.Set("Msg_Retorno_Alerta", "Su tiempo de sesión expiró. Por favor, haga el log in nuevamente.");
               }
               else
               {
                  AV13WebSession.Set("Msg_Retorno_Alerta", "Usuario sin permiso al objeto: \""+new pnuc115(context).executeUdp( )+"\"");
               }
               // Web-variant users go to hweb001 with that session message instead of to the login
               // page used in the other branch.
               CallWebObject(formatLink("hweb001.aspx"));
               context.wjLocDisableFrm = 1;
            }
         }
         else
         {
            // Menu item template. Placeholder %1 is the label, %2 the href, %3 the icon suffix and
            // %4 an extra CSS class. For example, "Inicio", link, "home", "active" gives an anchor
            // with class "item_menu active", icon "ico ico-home" and span "Inicio". The five
            // trailing empty arguments fill unused slots.
            AV50ModeloMenuHTML = "<a class=\"item_menu %4\" href=\"%2\">";
            AV50ModeloMenuHTML += "\t<i class=\"ico ico-%3\"></i>";
            AV50ModeloMenuHTML += "\t<span>%1</span>";
            AV50ModeloMenuHTML += "</a>";
            // All highlight classes start empty; the chain below sets at most one of them to
            // "active". Only the Inicio class is also sent to the client, because the sandwich
            // menu markup reuses it.
            AV39ClasseInicio = "";
            AssignAttri("", true, "AV39ClasseInicio", AV39ClasseInicio);
            AV45ClasseEmitirCFE = "";
            AV46ClasseConsultaCFE = "";
            AV47ClasseReportes = "";
            AV48ClasseCFEsRecebidos = "";
            AV44ClassePainelControle = "";
            AV65ClasseImportarXML = "";
            // The script name is upper-cased so it can be matched against the upper-case object
            // names below. StringSearch returns a 1-based position, so a result of 1 or more means
            // the name occurs anywhere in the path.
            AV49ScriptName = StringUtil.Upper( AV5HttpRequest.ScriptName);
            // The first group that matches wins. For example, a path containing "HWEB006"
            // highlights Inicio and no later group is tested.
            if ( ( StringUtil.StringSearch( AV49ScriptName, "PELNORA130", 1) >= 1 ) || ( StringUtil.StringSearch( AV49ScriptName, "HWEB006", 1) >= 1 ) )
            {
               AV39ClasseInicio = "active";
               AssignAttri("", true, "AV39ClasseInicio", AV39ClasseInicio);
            }
            else if ( ( StringUtil.StringSearch( AV49ScriptName, "RENVIVEL028", 1) >= 1 ) || ( StringUtil.StringSearch( AV49ScriptName, "RENVIVEL029", 1) >= 1 ) || ( StringUtil.StringSearch( AV49ScriptName, "VALVALIA", 1) >= 1 ) || ( StringUtil.StringSearch( AV49ScriptName, "RENVIVEL031", 1) >= 1 ) || ( StringUtil.StringSearch( AV49ScriptName, "RENVIVEL032", 1) >= 1 ) )
            {
               AV45ClasseEmitirCFE = "active";
            }
            else if ( StringUtil.StringSearch( AV49ScriptName, "PELNORA033", 1) >= 1 )
            {
               AV46ClasseConsultaCFE = "active";
            }
            else if ( ( StringUtil.StringSearch( AV49ScriptName, "PELNORA044", 1) >= 1 ) || ( StringUtil.StringSearch( AV49ScriptName, "HRPT001", 1) >= 1 ) || ( StringUtil.StringSearch( AV49ScriptName, "RENVIVEL026", 1) >= 1 ) || ( StringUtil.StringSearch( AV49ScriptName, "HWEB005", 1) >= 1 ) || ( StringUtil.StringSearch( AV49ScriptName, "RENVIVEL058", 1) >= 1 ) || ( StringUtil.StringSearch( AV49ScriptName, "RENVIVEL054", 1) >= 1 ) )
            {
               AV47ClasseReportes = "active";
            }
            else if ( StringUtil.StringSearch( AV49ScriptName, "NORVATO", 1) >= 1 )
            {
               AV48ClasseCFEsRecebidos = "active";
            }
            else if ( StringUtil.StringSearch( AV49ScriptName, "PELNORA020", 1) >= 1 )
            {
               AV44ClassePainelControle = "active";
            }
            else if ( StringUtil.StringSearch( AV49ScriptName, "HWEB004", 1) >= 1 )
            {
               AV65ClasseImportarXML = "active";
            }
            // The web variant gets a fixed set of four items without access checks. The emitir
            // slot holds "Importar XML" here, and the received-documents and control-panel labels
            // are emptied.
            if ( AV9VariaveisGlobais.gxTpr_Isdorraviaweb )
            {
               // The help label is hidden only in the web variant.
               lblTxtajuda_Visible = 0;
               AssignProp("", true, lblTxtajuda_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtajuda_Visible), 5, 0), true);
               // The logo link is sent to the client with a signed hash of its formatted value, in
               // the same way in both branches.
               AV59LinkLogo = formatLink("hweb006.aspx") ;
               AssignAttri("", true, "AV59LinkLogo", AV59LinkLogo);
               GxWebStd.gx_hidden_field( context, "gxhash_vLINKLOGO_MPAGE", GetSecureSignedToken( "gxmpage_", StringUtil.RTrim( context.localUtil.Format( AV59LinkLogo, "")), context));
               lblTxbinicio_Caption = StringUtil.Format( AV50ModeloMenuHTML, "Inicio", formatLink("hweb006.aspx") , "home", AV39ClasseInicio, "", "", "", "", "");
               AssignProp("", true, lblTxbinicio_Internalname, "Caption", lblTxbinicio_Caption, true);
               lblTxbemitircfe_Caption = StringUtil.Format( AV50ModeloMenuHTML, "Importar XML", formatLink("hweb004.aspx") , "file-arrow-right-o", AV65ClasseImportarXML, "", "", "", "", "");
               AssignProp("", true, lblTxbemitircfe_Internalname, "Caption", lblTxbemitircfe_Caption, true);
               lblTxbconsultarcfe_Caption = StringUtil.Format( AV50ModeloMenuHTML, "Consultar CFE", formatLink("pelnora033.aspx") , "magnifier", AV46ClasseConsultaCFE, "", "", "", "", "");
               AssignProp("", true, lblTxbconsultarcfe_Internalname, "Caption", lblTxbconsultarcfe_Caption, true);
               lblTxbreporte_Caption = StringUtil.Format( AV50ModeloMenuHTML, "Informe de Volumen", formatLink("hweb005.aspx") , "book-open", AV47ClasseReportes, "", "", "", "", "");
               AssignProp("", true, lblTxbreporte_Internalname, "Caption", lblTxbreporte_Caption, true);
               lblTxbcfesrecebidos_Caption = "";
               AssignProp("", true, lblTxbcfesrecebidos_Internalname, "Caption", lblTxbcfesrecebidos_Caption, true);
               lblTxbpaineldecontrole_Caption = "";
               AssignProp("", true, lblTxbpaineldecontrole_Internalname, "Caption", lblTxbpaineldecontrole_Caption, true);
            }
            else
            {
               // Non-web branch: the logo points to pelnora130, and every menu item except the
               // control panel depends on the access results collected below.
               AV59LinkLogo = formatLink("pelnora130.aspx") ;
               AssignAttri("", true, "AV59LinkLogo", AV59LinkLogo);
               GxWebStd.gx_hidden_field( context, "gxhash_vLINKLOGO_MPAGE", GetSecureSignedToken( "gxmpage_", StringUtil.RTrim( context.localUtil.Format( AV59LinkLogo, "")), context));
               // Out receivers are reset before each pnuc002 call; their values are never read
               // afterwards.
               GXt_int5 = 0;
               GXt_int4 = 0;
               GXt_int3 = 0;
               // Access to FENMERO decides whether the Inicio item is shown, though that item
               // links to pelnora130.
               new pnuc002(context ).execute(  "FENMERO",  out  AV86TemAcessoFENMERO,  out  GXt_int5,  out  GXt_int4,  out  GXt_int3) ;
               // The typing-access checks form a chain that stops early. Each one runs only while
               // every earlier result is still 0. For example, if "DIGITACIÓN E-TICKET" returns 1,
               // the remaining six checks are skipped, and any nonzero result enables the Emitir
               // CFE item.
               AV55TemAcessoDigitacao = 0;
               if ( 0 == AV55TemAcessoDigitacao )
               {
                  GXt_int5 = 0;
                  GXt_int4 = 0;
                  GXt_int3 = 0;
                  new pnuc002(context ).execute(  "DIGITACIÓN E-FACTURA",  out  AV55TemAcessoDigitacao,  out  GXt_int5,  out  GXt_int4,  out  GXt_int3) ;
               }
               if ( 0 == AV55TemAcessoDigitacao )
               {
                  GXt_int5 = 0;
                  GXt_int4 = 0;
                  GXt_int3 = 0;
                  new pnuc002(context ).execute(  "DIGITACIÓN E-TICKET",  out  AV55TemAcessoDigitacao,  out  GXt_int5,  out  GXt_int4,  out  GXt_int3) ;
               }
               if ( 0 == AV55TemAcessoDigitacao )
               {
                  GXt_int5 = 0;
                  GXt_int4 = 0;
                  GXt_int3 = 0;
                  new pnuc002(context ).execute(  "DIGITACIÓN E-REMITO",  out  AV55TemAcessoDigitacao,  out  GXt_int5,  out  GXt_int4,  out  GXt_int3) ;
               }
               if ( 0 == AV55TemAcessoDigitacao )
               {
                  GXt_int5 = 0;
                  GXt_int4 = 0;
                  GXt_int3 = 0;
                  new pnuc002(context ).execute(  "DIGITACIÓN E-RESGUARDO",  out  AV55TemAcessoDigitacao,  out  GXt_int5,  out  GXt_int4,  out  GXt_int3) ;
               }
               if ( 0 == AV55TemAcessoDigitacao )
               {
                  GXt_int5 = 0;
                  GXt_int4 = 0;
                  GXt_int3 = 0;
                  new pnuc002(context ).execute(  "DIGITACIÓN NOTA DE CRÉDITO",  out  AV55TemAcessoDigitacao,  out  GXt_int5,  out  GXt_int4,  out  GXt_int3) ;
               }
               if ( 0 == AV55TemAcessoDigitacao )
               {
                  GXt_int5 = 0;
                  GXt_int4 = 0;
                  GXt_int3 = 0;
                  new pnuc002(context ).execute(  "DIGITACIÓN NOTA DE DÉBITO",  out  AV55TemAcessoDigitacao,  out  GXt_int5,  out  GXt_int4,  out  GXt_int3) ;
               }
               if ( 0 == AV55TemAcessoDigitacao )
               {
                  GXt_int5 = 0;
                  GXt_int4 = 0;
                  GXt_int3 = 0;
                  new pnuc002(context ).execute(  "DIGITACIÓN NOTA DE EXPORTACIÓN",  out  AV55TemAcessoDigitacao,  out  GXt_int5,  out  GXt_int4,  out  GXt_int3) ;
               }
               if ( 0 == AV55TemAcessoDigitacao )
               {
                  GXt_int5 = 0;
                  GXt_int4 = 0;
                  GXt_int3 = 0;
                  new pnuc002(context ).execute(  "DIGITACIÓN DE NOTA DE CUENTA AJENA",  out  AV55TemAcessoDigitacao,  out  GXt_int5,  out  GXt_int4,  out  GXt_int3) ;
               }
               if ( 0 == AV55TemAcessoDigitacao )
               {
                  GXt_int5 = 0;
                  GXt_int4 = 0;
                  GXt_int3 = 0;
                  // The last link in the chain checks RENVIVEL018, so access to that object alone
                  // is enough to show Emitir CFE.
                  new pnuc002(context ).execute(  "RENVIVEL018",  out  AV55TemAcessoDigitacao,  out  GXt_int5,  out  GXt_int4,  out  GXt_int3) ;
               }
               GXt_int6 = 0;
               GXt_int7 = 0;
               GXt_int8 = 0;
               // Gets access to PELNORA033, though this branch empties the Consultar CFE item
               // whatever the result.
               new pnuc002(context ).execute(  "PELNORA033",  out  AV53TemAcessoPELNORA033,  out  GXt_int6,  out  GXt_int7,  out  GXt_int8) ;
               GXt_int9 = 0;
               GXt_int10 = 0;
               GXt_int11 = 0;
               // These three results feed only the reports item below.
               new pnuc002(context ).execute(  "HRPT001",  out  AV52TemAcessoHRPT001,  out  GXt_int9,  out  GXt_int10,  out  GXt_int11) ;
               GXt_int12 = 0;
               GXt_int13 = 0;
               GXt_int14 = 0;
               new pnuc002(context ).execute(  "RENVIVEL026",  out  AV63TemAcessoRENVIVEL026,  out  GXt_int12,  out  GXt_int13,  out  GXt_int14) ;
               GXt_int15 = 0;
               GXt_int16 = 0;
               GXt_int17 = 0;
               new pnuc002(context ).execute(  "RENVIVEL054",  out  AV60TemAcessoRENVIVEL054,  out  GXt_int15,  out  GXt_int16,  out  GXt_int17) ;
               GXt_int18 = 0;
               GXt_int19 = 0;
               GXt_int20 = 0;
               new pnuc002(context ).execute(  "NORVATO",  out  AV54TemAcessoNORVATO,  out  GXt_int18,  out  GXt_int19,  out  GXt_int20) ;
               GXt_int21 = 0;
               GXt_int22 = 0;
               GXt_int23 = 0;
               new pnuc002(context ).execute(  "PELNORA070",  out  AV56TemAcessoPELNORA070,  out  GXt_int21,  out  GXt_int22,  out  GXt_int23) ;
               // The PELNORA070 result is sent to the client as one digit, and its hash uses the
               // matching one-digit format "9", so the value and its token stay consistent.
               AssignAttri("", true, "AV56TemAcessoPELNORA070", StringUtil.Str( (decimal)(AV56TemAcessoPELNORA070), 1, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTEMACESSOHNUC070_MPAGE", GetSecureSignedToken( "gxmpage_", context.localUtil.Format( (decimal)(AV56TemAcessoPELNORA070), "9"), context));
               GXt_int24 = 0;
               GXt_int25 = 0;
               GXt_int26 = 0;
               // The PELNORA140 result is stored in the variable named for PELNORA073, and that name is
               // what reaches the client.
               new pnuc002(context ).execute(  "PELNORA140",  out  AV57TemAcessoPELNORA073,  out  GXt_int24,  out  GXt_int25,  out  GXt_int26) ;
               AssignAttri("", true, "AV57TemAcessoPELNORA073", StringUtil.Str( (decimal)(AV57TemAcessoPELNORA073), 1, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTEMACESSOHNUC073_MPAGE", GetSecureSignedToken( "gxmpage_", context.localUtil.Format( (decimal)(AV57TemAcessoPELNORA073), "9"), context));
               GXt_int27 = 0;
               GXt_int28 = 0;
               GXt_int29 = 0;
               // This result is stored but not sent to the client, unlike its neighbours.
               new pnuc002(context ).execute(  "PELNORA075",  out  AV80TemAcessoPELNORA075,  out  GXt_int27,  out  GXt_int28,  out  GXt_int29) ;
               GXt_int30 = 0;
               GXt_int31 = 0;
               GXt_int32 = 0;
               new pnuc002(context ).execute(  "PELNORA029",  out  AV79TemAcessoPELNORA029,  out  GXt_int30,  out  GXt_int31,  out  GXt_int32) ;
               // Same one-digit value and "9" hash pattern as PELNORA070.
               AssignAttri("", true, "AV79TemAcessoPELNORA029", StringUtil.Str( (decimal)(AV79TemAcessoPELNORA029), 1, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTEMACESSOHNUC029_MPAGE", GetSecureSignedToken( "gxmpage_", context.localUtil.Format( (decimal)(AV79TemAcessoPELNORA029), "9"), context));
               GXt_int33 = 0;
               GXt_int34 = 0;
               GXt_int35 = 0;
               new pnuc002(context ).execute(  "PELNORA092",  out  AV84TemAcessoPELNORA092,  out  GXt_int33,  out  GXt_int34,  out  GXt_int35) ;
               // From here the results are sent with up to four digits (LTrimStr width 4), and the
               // hash uses "ZZZ9" to match. If one of these formats changes, the other must change
               // with it.
               AssignAttri("", true, "AV84TemAcessoPELNORA092", StringUtil.LTrimStr( (decimal)(AV84TemAcessoPELNORA092), 4, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTEMACESSOHNUC092_MPAGE", GetSecureSignedToken( "gxmpage_", context.localUtil.Format( (decimal)(AV84TemAcessoPELNORA092), "ZZZ9"), context));
               GXt_int36 = 0;
               GXt_int37 = 0;
               GXt_int38 = 0;
               new pnuc002(context ).execute(  "PELNORA045",  out  AV97TemAcessoPELNORA045,  out  GXt_int36,  out  GXt_int37,  out  GXt_int38) ;
               AssignAttri("", true, "AV97TemAcessoPELNORA045", StringUtil.LTrimStr( (decimal)(AV97TemAcessoPELNORA045), 4, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTEMACESSOHNUC045_MPAGE", GetSecureSignedToken( "gxmpage_", context.localUtil.Format( (decimal)(AV97TemAcessoPELNORA045), "ZZZ9"), context));
               GXt_int39 = 0;
               GXt_int40 = 0;
               GXt_int41 = 0;
               new pnuc002(context ).execute(  "PELNORA037",  out  AV98TemAcessoPELNORA037,  out  GXt_int39,  out  GXt_int40,  out  GXt_int41) ;
               AssignAttri("", true, "AV98TemAcessoPELNORA037", StringUtil.LTrimStr( (decimal)(AV98TemAcessoPELNORA037), 4, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTEMACESSOHNUC037_MPAGE", GetSecureSignedToken( "gxmpage_", context.localUtil.Format( (decimal)(AV98TemAcessoPELNORA037), "ZZZ9"), context));
               // Any nonzero FENMERO result shows the Inicio item; zero empties its caption so
               // nothing is rendered.
               if ( ! ( 0 == AV86TemAcessoFENMERO ) )
               {
                  lblTxbinicio_Caption = StringUtil.Format( AV50ModeloMenuHTML, "Inicio", formatLink("pelnora130.aspx") , "home", AV39ClasseInicio, "", "", "", "", "");
                  AssignProp("", true, lblTxbinicio_Internalname, "Caption", lblTxbinicio_Caption, true);
               }
               else
               {
                  lblTxbinicio_Caption = "";
                  AssignProp("", true, lblTxbinicio_Internalname, "Caption", lblTxbinicio_Caption, true);
               }
               if ( ! ( 0 == AV55TemAcessoDigitacao ) )
               {
                  // The Emitir CFE link carries five encrypted parameters: 0, AV51CFETipo (0),
                  // empty text, 0 and empty text, joined by commas. A 6-character checksum is
                  // added before encryption with the site key.
                  AV51CFETipo = 0;
                  GXKey = Crypto.GetSiteKey( );
                  GXEncryptionTmp = "renvivel028.aspx"+UrlEncode(StringUtil.LTrimStr(0,1,0))+","+UrlEncode(StringUtil.LTrimStr(AV51CFETipo,3,0))+","+UrlEncode(StringUtil.RTrim(""))+","+UrlEncode(StringUtil.LTrimStr(0,1,0))+","+UrlEncode(StringUtil.RTrim(""));
                  lblTxbemitircfe_Caption = StringUtil.Format( AV50ModeloMenuHTML, "Emitir CFE", formatLink("renvivel028.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), "file-arrow-right-o", AV45ClasseEmitirCFE, "", "", "", "", "");
                  AssignProp("", true, lblTxbemitircfe_Internalname, "Caption", lblTxbemitircfe_Caption, true);
               }
               else
               {
                  lblTxbemitircfe_Caption = "";
                  AssignProp("", true, lblTxbemitircfe_Internalname, "Caption", lblTxbemitircfe_Caption, true);
               }
               lblTxbconsultarcfe_Caption = "";
               AssignProp("", true, lblTxbconsultarcfe_Internalname, "Caption", lblTxbconsultarcfe_Caption, true);
               // The reports item appears when any one of the three report accesses is nonzero. It
               // defaults to a general "Reportes" entry pointing to pelnora044.
               if ( ( AV52TemAcessoHRPT001 != 0 ) || ( AV63TemAcessoRENVIVEL026 != 0 ) || ( 0 != AV60TemAcessoRENVIVEL054 ) )
               {
                  AV61labelReporte = "Reportes";
                  AV62linkReporte = formatLink("pelnora044.aspx") ;
                  // A specific page replaces the default only when exactly one of the three
                  // accesses is nonzero. For example, HRPT001 = 1 with the others 0 gives "Reporte
                  // Diario" pointing to hrpt001. HRPT001 = 1 together with RENVIVEL054 = 1 keeps
                  // the general "Reportes".
                  if ( ( AV52TemAcessoHRPT001 != 0 ) && ( AV63TemAcessoRENVIVEL026 == 0 ) && ( 0 == AV60TemAcessoRENVIVEL054 ) )
                  {
                     AV61labelReporte = "Reporte Diario";
                     AV62linkReporte = formatLink("hrpt001.aspx") ;
                  }
                  else if ( ( AV63TemAcessoRENVIVEL026 != 0 ) && ( AV52TemAcessoHRPT001 == 0 ) && ( 0 == AV60TemAcessoRENVIVEL054 ) )
                  {
                     AV61labelReporte = "Informe de Gestión";
                     AV62linkReporte = formatLink("renvivel026.aspx") ;
                  }
                  else if ( ( AV60TemAcessoRENVIVEL054 != 0 ) && ( AV63TemAcessoRENVIVEL026 == 0 ) && ( 0 == AV52TemAcessoHRPT001 ) )
                  {
                     AV61labelReporte = "Informe de Facturación";
                     AV62linkReporte = formatLink("renvivel054.aspx") ;
                  }
                  lblTxbreporte_Caption = StringUtil.Format( AV50ModeloMenuHTML, AV61labelReporte, AV62linkReporte, "book-open", AV47ClasseReportes, "", "", "", "", "");
                  AssignProp("", true, lblTxbreporte_Internalname, "Caption", lblTxbreporte_Caption, true);
               }
               else
               {
                  lblTxbreporte_Caption = "";
                  AssignProp("", true, lblTxbreporte_Internalname, "Caption", lblTxbreporte_Caption, true);
               }
               // The received-documents item depends only on the NORVATO result.
               if ( ! ( 0 == AV54TemAcessoNORVATO ) )
               {
                  lblTxbcfesrecebidos_Caption = StringUtil.Format( AV50ModeloMenuHTML, "CFE Recibidos", formatLink("norvato.aspx") , "file-arrow-left-o", AV48ClasseCFEsRecebidos, "", "", "", "", "");
                  AssignProp("", true, lblTxbcfesrecebidos_Internalname, "Caption", lblTxbcfesrecebidos_Caption, true);
               }
               else
               {
                  lblTxbcfesrecebidos_Caption = "";
                  AssignProp("", true, lblTxbcfesrecebidos_Internalname, "Caption", lblTxbcfesrecebidos_Caption, true);
               }
               // The control panel item is built in this branch without any access check.
               lblTxbpaineldecontrole_Caption = StringUtil.Format( AV50ModeloMenuHTML, "Panel de Control", formatLink("pelnora020.aspx") , "cog", AV44ClassePainelControle, "", "", "", "", "");
               AssignProp("", true, lblTxbpaineldecontrole_Internalname, "Caption", lblTxbpaineldecontrole_Caption, true);
            }
            // The welcome text is set in both variants; the user name is trimmed on both sides.
            lblTxbboasvindas_Caption = "Bienvenido(a), " + StringUtil.Trim( AV9VariaveisGlobais.gxTpr_Nomeusuariologado);
            AssignProp("", true, lblTxbboasvindas_Internalname, "Caption", lblTxbboasvindas_Caption, true);
         }
         (getDataAreaObject() == null ? Form : getDataAreaObject().GetForm()).Headerrawhtml += "<script>$(document).on('click', function(e){var menuSanduiche = $('#SANDWICH_MENU_MPAGE');var menuAberto = $('#MENU_PRINCIPAL_MPAGE');if(menuSanduiche.is(':visible') && menuAberto.hasClass('menu_expandido')){if ($(e.target).closest('#SANDWICH_MENU_MPAGE').length === 0) {$('#MENU_PRINCIPAL_MPAGE').removeClass('menu_expandido');$('.menu_mobile').removeClass('menu_expandido');}}});</script>";
         // The sandwich button reuses the Inicio highlight class, so it is marked active on the
         // same pages as the Inicio item.
         lblTxbmenusandwich_Caption = "<a class=\"link_geral\"><div id=\"menu_sandwich\" class=\"item_menu " + AV39ClasseInicio + "\"><i class=\"ico ico-bars-plus\"></i></div></a>";
         AssignProp("", true, lblTxbmenusandwich_Internalname, "Caption", lblTxbmenusandwich_Caption, true);
         lblTxbmenumobile_Caption = "<a class=\"item_menu\"><i class=\"ico ico-mobile\"></i><span>Acceder versión Mobile</span></a>";
         AssignProp("", true, lblTxbmenumobile_Internalname, "Caption", lblTxbmenumobile_Caption, true);
         // The mobile link stays visible only in cloud mode outside the web variant, the same
         // condition that adds redirectMobile.js. Otherwise both the container and its caption are
         // cleared.
         if ( ! AV146isNuvem || AV9VariaveisGlobais.gxTpr_Isdorraviaweb )
         {
            divDivmobile_Visible = 0;
            AssignProp("", true, divDivmobile_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivmobile_Visible), 5, 0), true);
            lblTxbmenumobile_Caption = "";
            AssignProp("", true, lblTxbmenumobile_Internalname, "Caption", lblTxbmenumobile_Caption, true);
         }
         // Inline script detects Internet Explorer through conditional compilation or
         // document.documentMode, and hides the sandwich menu container there.
         lblTxbjsbrowser_Caption = "<script> var isIE = /*@cc_on!@*/false || !!document.documentMode; if(isIE == true){ document.getElementById('" + divSandwich_menu_Internalname + "').style.display = 'none'; } </script>";
         AssignProp("", true, lblTxbjsbrowser_Internalname, "Caption", lblTxbjsbrowser_Caption, true);
         // Session flag "MostraComunicado" set to "1" opens pelnora145 in a 620 by 680 window with
         // auto-resize off. The flag is removed first, so the window opens once for each time the
         // flag is set.
         if ( StringUtil.StrCmp(AV13WebSession.Get("MostraComunicado"), "1") == 0 )
         {
            AV13WebSession.Remove("MostraComunicado");
            AV12Window.Url = formatLink("pelnora145.aspx") ;
            AV12Window.SetReturnParms(new Object[] {});
            AV12Window.Autoresize = 0;
            AV12Window.Width = 620;
            AV12Window.Height = 680;
            context.NewWindow(AV12Window);
         }
      }
   }
}
