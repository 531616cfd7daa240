/*
 * Runs when the master page loads and builds everything around the content page: resource links,
 * inline scripts, company data, the side menu and a one-time popup. It first reads a version text
 * and appends it as a query string to every stylesheet and script it adds. Header HTML and script
 * lists go to the content page's form when one exists, otherwise to this page's own Form. The
 * injected scripts harden inputs with class SenhaSegura, including ones added later, and close the
 * expanded menu on outside clicks. After the session globals are loaded, the method either
 * redirects away or builds the menu from the current script name and per-object rights. Each
 * changed value is published through AssignAttri or AssignProp.
 */
using System;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Encryption;

namespace GeneXus.Programs {
   public partial class masterpage : GXMasterPage, System.Web.SessionState.IRequiresSessionState
   {

      /// <summary>
      /// Load event of the master page. Nearly every decision reads AV9VariaveisGlobais, so the
      /// pnuc004 call that fills it has to stay ahead of the first read. Menu captions are built as
      /// raw HTML strings, and an entry is removed by blanking its caption rather than by hiding
      /// its control. The method can end early at three points: when subroutine S112 sets
      /// returnInSub, or in either redirect branch, after which only the trailing header script,
      /// the mobile link, the browser script and the popup check still run.
      /// </summary>
      protected void E11042( )
      {
         /* Load Routine */
         returnInSub = false;
         // The version number and the boolean are passed by ref into pnuc009, so they are reset
         // first. This way no value from an earlier load flows into the call.
         AV82NumeroVersao = 0;
         GXt_boolean1 = false;
         // pnuc009 writes the version text into AV81VersaoStr. Every resource URL below ends with
         // "?" plus this text, so the URLs change whenever the version changes. Example: version
         // "3.4" gives "Resources/icofont/style.css?3.4".
         new GeneXus.Programs.pnuc009(context ).execute( ref  GXt_boolean1, out  AV81VersaoStr, ref  AV82NumeroVersao) ;
         // Publishes the version text to the page.
         AssignAttri("", true, "AV81VersaoStr", AV81VersaoStr);
         // Stores a signed token for the right-trimmed, formatted version text in the hidden field
         // gxhash_vVERSAOSTR_MPAGE, using the "gxmpage_" prefix shared by all master-page tokens
         // here.
         GxWebStd.gx_hidden_field( context, "gxhash_vVERSAOSTR_MPAGE", GetSecureSignedToken( "gxmpage_", StringUtil.RTrim( context.localUtil.Format( AV81VersaoStr, "")), context));
         // Example: version "3.4" gives the caption "Versión 3.4". An empty version leaves just
         // "Versión ".
         lblTextversao2_Caption = "Versión "+AV81VersaoStr;
         AssignProp("", true, lblTextversao2_Internalname, "Caption", lblTextversao2_Caption, true);
         ((GXWebListControl)(getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Metaequiv).addItem("X-UA-Compatible", "IE=Edge", 0);
         (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml+"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/icofont/style.css?"+AV81VersaoStr+"\">";
         (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml+"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/Spanish/DorraVia.css?"+AV81VersaoStr+"\">";
         (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml+"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/Spanish/jquery-ui.css?"+AV81VersaoStr+"\">";
         (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml+"<!--[if lt IE 8]><!-->";
         (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml+"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/icofont/ie7/ie7.css?"+AV81VersaoStr+"\">";
         (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml+"<script type=\"text/javascript\" src=\"Resources/icofont/ie7/ie7.js?"+AV81VersaoStr+"\"></script>";
         (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml+"<!--<![endif]-->";
         ((System.Collections.Specialized.StringCollection)((getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Jscriptsrc)).Add(".\\Resources\\js\\jquery-1.11.2.min.js?"+AV81VersaoStr);
         ((System.Collections.Specialized.StringCollection)((getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Jscriptsrc)).Add(".\\Resources\\js\\dorravia.js?"+AV81VersaoStr);
         ((System.Collections.Specialized.StringCollection)((getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Jscriptsrc)).Add(".\\Resources\\Extensoes\\js\\Extensoes_MaterPage.js?"+AV81VersaoStr);
         (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml+"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/Extensoes/css/Extensoes_MasterPage.css?"+AV81VersaoStr+"\">";
         (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml+"<script>";
         (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml+"	var telaAcaoNotificacao = \""+cmbavTelaacaonotificacao_Internalname+"\";";
         (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml+"	var telaNotSequencial = \""+edtavTelanotsequencial_Internalname+"\";";
         (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml+"</script>";
         (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml+"<script>";
         (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml+"document.addEventListener(\"DOMContentLoaded\", function () {";
         (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml+"  function fix() {";
         (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml+"    document.querySelectorAll(\"input.SenhaSegura:not([data-sec])\").forEach(function (el) {";
         (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml+"      el.setAttribute(\"data-sec\", \"1\");";
         (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml+"      el.setAttribute(\"autocomplete\", \"off\");";
         (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml+"      el.setAttribute(\"autocorrect\", \"off\");";
         (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml+"      el.setAttribute(\"autocapitalize\", \"off\");";
         (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml+"      el.setAttribute(\"spellcheck\", \"false\");";
         (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml+"      [\"copy\", \"cut\", \"drag\"].forEach(function (ev) {";
         (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml+"        el.addEventListener(ev, function (e) { e.preventDefault(); });";
         (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml+"      });";
         (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml+"    });";
         (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml+"  }";
         (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml+"  fix();";
         (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml+"  new MutationObserver(fix).observe(document.body, { childList: true, subtree: true });";
         (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml+"});";
         (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml+"</script>";
         // Fills the session globals by ref with the argument 2. Everything below reads this
         // structure: the company fields, the web-mode flag, the logged-in user, the type code for
         // the notice, and the user's name. Moving this call lower would make those reads see
         // unfilled data.
         new GeneXus.Programs.pnuc004(context ).execute(  2, ref  AV9VariaveisGlobais) ;
         GXt_boolean1 = AV146isNuvem;
         // pnuc308 returns the boolean through an out parameter into the scratch variable, which
         // is then copied into AV146isNuvem. Seeding the scratch variable on the line above has no
         // effect on an out parameter.
         new GeneXus.Programs.pnuc308(context ).execute( out  GXt_boolean1) ;
         AV146isNuvem = GXt_boolean1;
         AssignAttri("", true, "AV146isNuvem", AV146isNuvem);
         // Signed token for the boolean flag, so the value published on the line above has a
         // matching hidden hash.
         GxWebStd.gx_hidden_field( context, "gxhash_vISNUVEM_MPAGE", GetSecureSignedToken( "gxmpage_", AV146isNuvem, context));
         // The redirect script is added only when the flag is true and web mode is off. The check
         // near the end of the method hides the mobile link under exactly the opposite condition.
         // The script and the link therefore appear together, and a change to one condition should
         // be mirrored in the other.
         if ( AV146isNuvem && ! AV9VariaveisGlobais.gxTpr_Isdorraviaweb )
         {
            ((System.Collections.Specialized.StringCollection)((getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Jscriptsrc)).Add(".\\Resources\\js\\redirectMobile.js?"+AV81VersaoStr);
         }
         /* Execute user subroutine: 'NUC007CONFERESTOQUE' */
         S112 ();
         // S112 may set returnInSub. When it does, the whole rest of the load is skipped: no
         // company data, no menu and no popup. The flag is cleared at the top of the method so a
         // value left from an earlier run cannot cut this load short.
         if (returnInSub) return;
         // Keeps the company code for the dashboard visibility check further down.
         AV127EmpCodigo = AV9VariaveisGlobais.gxTpr_Codigoempresa;
         // The notice div is hidden first and shown again only when Tipodorravia is 3. Any other
         // value, including 0, leaves it hidden.
         divAvisohomologacao_Visible = 0;
         // The visibility value is sent as text. For example, LTrimStr(0, 5, 0) gives "0" and a
         // value of 1 gives "1".
         AssignProp("", true, divAvisohomologacao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divAvisohomologacao_Visible), 5, 0), true);
         if ( AV9VariaveisGlobais.gxTpr_Tipodorravia == 3 )
         {
            divAvisohomologacao_Visible = 1;
            AssignProp("", true, divAvisohomologacao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divAvisohomologacao_Visible), 5, 0), true);
         }
         ((System.Collections.Specialized.StringCollection)((getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Jscriptsrc)).Add(".\\Resources\\js\\semantic-ui\\semantic.min.js?"+AV81VersaoStr);
         (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml+"<link rel=\"stylesheet\" href=\"Resources/Spanish/semantic-ui/semantic.min.css?"+AV81VersaoStr+"\" type=\"text/css\" />";
         (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml+"<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/Spanish/ComboEmpresas/select2.min.css?"+AV81VersaoStr+"\"/>";
         ((System.Collections.Specialized.StringCollection)((getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Jscriptsrc)).Add("./Resources/js/ComboEmpresas/select2.min.js?"+AV81VersaoStr);
         ((System.Collections.Specialized.StringCollection)((getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Jscriptsrc)).Add("./Resources/js/ComboEmpresas/select2_extended_ajax_adapter.js?"+AV81VersaoStr);
         ((System.Collections.Specialized.StringCollection)((getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Jscriptsrc)).Add("./Resources/js/ComboEmpresas/comboEmpresas.js?"+AV81VersaoStr);
         // Copies the company fields from the session globals into screen variables and publishes
         // each one. Numbers are turned into text first: the code with up to 10 digits, the branch
         // code with up to 4, and status and environment as single digits through Str.
         AV134DATAEMPCODIGO = AV9VariaveisGlobais.gxTpr_Codigoempresa;
         AssignAttri("", true, "AV134DATAEMPCODIGO", StringUtil.LTrimStr( (decimal)(AV134DATAEMPCODIGO), 10, 0));
         // Upper-cased before publishing. Example: a company name "Sucursal Centro" is shown as
         // "SUCURSAL CENTRO".
         AV135DATAEMPNOMSUCURSAL = StringUtil.Upper( AV9VariaveisGlobais.gxTpr_Nomeempresa);
         AssignAttri("", true, "AV135DATAEMPNOMSUCURSAL", AV135DATAEMPNOMSUCURSAL);
         AV138DATARUC = AV9VariaveisGlobais.gxTpr_Rucempresa;
         AssignAttri("", true, "AV138DATARUC", AV138DATARUC);
         AV136DATAEMPRAZSOCIAL = AV9VariaveisGlobais.gxTpr_Emprazsocial;
         AssignAttri("", true, "AV136DATAEMPRAZSOCIAL", AV136DATAEMPRAZSOCIAL);
         AV133DATAEMPCODDGISucursal = AV9VariaveisGlobais.gxTpr_Coddgisucursalempresa;
         AssignAttri("", true, "AV133DATAEMPCODDGISucursal", StringUtil.LTrimStr( (decimal)(AV133DATAEMPCODDGISucursal), 4, 0));
         AV137DATAEMPSUCSTATUS = AV9VariaveisGlobais.gxTpr_Empsucstatus;
         // Str with length 1 fits a single digit. A status of 10 or more would not fit that width.
         AssignAttri("", true, "AV137DATAEMPSUCSTATUS", StringUtil.Str( (decimal)(AV137DATAEMPSUCSTATUS), 1, 0));
         AV132DATAEMPAMBIENTE = AV9VariaveisGlobais.gxTpr_Empambiente;
         AssignAttri("", true, "AV132DATAEMPAMBIENTE", StringUtil.Str( (decimal)(AV132DATAEMPAMBIENTE), 1, 0));
         AV141DATAUSRTIPO = AV9VariaveisGlobais.gxTpr_Usrtipo;
         AssignAttri("", true, "AV141DATAUSRTIPO", AV141DATAUSRTIPO);
         GXt_char2 = AV66SisObjNome;
         // pnuc115 returns, through an out parameter, the object name used for the access check on
         // the next call. The same program is called again in the no-permission message.
         new GeneXus.Programs.pnuc115(context ).execute( out  GXt_char2) ;
         AV66SisObjNome = GXt_char2;
         GXt_int3 = 0;
         GXt_int4 = 0;
         GXt_int5 = 0;
         // pnuc002 takes an object name and returns its access value in the first out parameter.
         // In the shown code a value of 0 always means no access and any other value means access.
         // The three trailing outs go into scratch integers that are never read afterwards.
         new GeneXus.Programs.pnuc002(context ).execute(  AV66SisObjNome, out  AV64TemAcessoDorraViaWeb, out  GXt_int3, out  GXt_int4, out  GXt_int5) ;
         // Both notification variables start at 0 on each load. Their controls' internal names
         // were written into the header script earlier as the JS variables telaAcaoNotificacao and
         // telaNotSequencial.
         AV70telaAcaoNotificacao = 0;
         // Published as text of up to 2 digits. The next variable uses up to 10.
         AssignAttri("", true, "AV70telaAcaoNotificacao", StringUtil.LTrimStr( (decimal)(AV70telaAcaoNotificacao), 2, 0));
         AV73telaNotSequencial = 0;
         AssignAttri("", true, "AV73telaNotSequencial", StringUtil.LTrimStr( (decimal)(AV73telaNotSequencial), 10, 0));
         GXt_char2 = "";
         // The text returned by googleanalytics becomes the caption of a label. Captions in this
         // page are rendered as raw HTML, so the returned markup reaches the page unchanged.
         new GeneXus.Programs.googleanalytics(context ).execute( out  GXt_char2) ;
         lblTxbgoogleanalytics_Caption = GXt_char2;
         AssignProp("", true, lblTxbgoogleanalytics_Internalname, "Caption", lblTxbgoogleanalytics_Caption, true);
         // Redirects when nobody is logged in (user 0), or when web mode is on and the object
         // check above returned 0. Example: web mode on, user 5 logged in, access 0 leads to the
         // permission message and hweb001.aspx. The same user with web mode off and access 0 is
         // not redirected, because outside web mode the object check is ignored here.
         if ( ( AV9VariaveisGlobais.gxTpr_Usuariologado == 0 ) || ( AV9VariaveisGlobais.gxTpr_Isdorraviaweb && ( AV64TemAcessoDorraViaWeb == 0 ) ) )
         {
            // Rebuilds the current address and keeps the query string only when it is not blank.
            // Example: base plus /pelnora130.aspx with query a=1 gives ".../pelnora130.aspx?a=1".
            AV17URLAtual = AV5HttpRequest.BaseURL + AV5HttpRequest.ScriptName;
            // RTrim before the emptiness test means a query string made only of trailing blanks
            // counts as empty, and no "?" is appended.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5HttpRequest.QueryString)) )
            {
               AV17URLAtual = AV17URLAtual + "?" + AV5HttpRequest.QueryString;
            }
            // The rebuilt address is kept in the session under "URLAtual" before leaving the page.
            AV13WebSession.Set("URLAtual", AV17URLAtual);
            if ( ! AV9VariaveisGlobais.gxTpr_Isdorraviaweb )
            {
               // Builds an encrypted link. The parameter text is the page name followed by the
               // URL-encoded values "1" and "" joined by a comma, which gives "jallaren.aspx1,". A
               // 6-character checksum of that text is appended, and the whole is encrypted with
               // the site key.
               GXKey = Crypto.GetSiteKey( );
               GXEncryptionTmp = "jallaren.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.RTrim(""));
               CallWebObject(formatLink("jallaren.aspx") + "?" + UriEncrypt64(GXEncryptionTmp +Crypto.CheckSum( GXEncryptionTmp, 6 ), GXKey));
               // Set right after the redirect call. The web-mode branch does the same after its
               // own redirect.
               context.wjLocDisableFrm = 1;
            }
            else
            {
               // Chooses the alert text. A user of 0 means the session ran out. Otherwise the user
               // is logged in but lacked the object right, and the message names the object
               // returned by pnuc115.
               if ( AV9VariaveisGlobais.gxTpr_Usuariologado == 0 )
               {
                  AV13WebSession.Set("Msg_Retorno_Alerta", "Su tiempo de sesión expiró. Por favor, haga el log in nuevamente.");
               }
               else
               {
                  AV13WebSession.Set("Msg_Retorno_Alerta", "Usuario sin permiso al objeto: \""+new GeneXus.Programs.pnuc115(context).executeUdp()+"\"");
               }
               // Both web-mode cases go to the same page. Only the session message differs.
               CallWebObject(formatLink("hweb001.aspx") );
               context.wjLocDisableFrm = 1;
            }
         }
         else
         {
            // Template for one menu entry: %1 is the label, %2 the href, %3 the icon suffix after
            // "ico-", and %4 an extra class. Example: "Inicio", "pelnora130.aspx", "home",
            // "active" gives an anchor with class "item_menu active", an icon with class "ico
            // ico-home", and a span reading Inicio.
            AV50ModeloMenuHTML = "<a class=\"item_menu %4\" href=\"%2\">";
            AV50ModeloMenuHTML += "	<i class=\"ico ico-%3\"></i>";
            AV50ModeloMenuHTML += "	<span>%1</span>";
            AV50ModeloMenuHTML += "</a>";
            // All highlight classes are cleared first, so at most one entry gets "active" from the
            // chain below. Only the Inicio class is published, because the sandwich caption also
            // reads it.
            AV39ClasseInicio = "";
            AssignAttri("", true, "AV39ClasseInicio", AV39ClasseInicio);
            AV45ClasseEmitirCFE = "";
            AV46ClasseConsultaCFE = "";
            AV47ClasseReportes = "";
            AV48ClasseCFEsRecebidos = "";
            AV44ClassePainelControle = "";
            AV65ClasseImportarXML = "";
            AV159ClasseDashboard = "";
            // Upper-casing the script name lets the upper-case page names below match whatever
            // case the request used.
            AV49ScriptName = StringUtil.Upper( AV5HttpRequest.ScriptName);
            // StringSearch returns a position that starts at 1, so >= 1 means the name occurs
            // anywhere in the script path. The else-if chain stops at the first group that
            // matches. Example: "/app/hweb006.aspx" marks Inicio and none of the later groups is
            // tested.
            if ( ( StringUtil.StringSearch( AV49ScriptName, "PELNORA130", 1) >= 1 ) || ( StringUtil.StringSearch( AV49ScriptName, "HWEB006", 1) >= 1 ) )
            {
               AV39ClasseInicio = "active";
               AssignAttri("", true, "AV39ClasseInicio", AV39ClasseInicio);
            }
            else if ( ( StringUtil.StringSearch( AV49ScriptName, "RENVIVEL028", 1) >= 1 ) || ( StringUtil.StringSearch( AV49ScriptName, "RENVIVEL029", 1) >= 1 ) || ( StringUtil.StringSearch( AV49ScriptName, "VALVALIA", 1) >= 1 ) || ( StringUtil.StringSearch( AV49ScriptName, "RENVIVEL031", 1) >= 1 ) || ( StringUtil.StringSearch( AV49ScriptName, "RENVIVEL032", 1) >= 1 ) )
            {
               // Five pages count as the emission area. In web mode the same menu slot shows
               // "Importar XML" instead and uses the HWEB004 class rather than this one.
               AV45ClasseEmitirCFE = "active";
            }
            else if ( StringUtil.StringSearch( AV49ScriptName, "PELNORA033", 1) >= 1 )
            {
               AV46ClasseConsultaCFE = "active";
            }
            else if ( ( StringUtil.StringSearch( AV49ScriptName, "PELNORA044", 1) >= 1 ) || ( StringUtil.StringSearch( AV49ScriptName, "HRPT001", 1) >= 1 ) || ( StringUtil.StringSearch( AV49ScriptName, "RENVIVEL026", 1) >= 1 ) || ( StringUtil.StringSearch( AV49ScriptName, "HWEB005", 1) >= 1 ) || ( StringUtil.StringSearch( AV49ScriptName, "RENVIVEL058", 1) >= 1 ) || ( StringUtil.StringSearch( AV49ScriptName, "RENVIVEL054", 1) >= 1 ) )
            {
               // Six pages, including hweb005.aspx, which is the report entry in web mode, share
               // the Reportes highlight.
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
            else if ( StringUtil.StringSearch( AV49ScriptName, "DASHBOARD", 1) >= 1 )
            {
               AV159ClasseDashboard = "active";
            }
            // Web mode shows a fixed menu with no rights lookups: Inicio, Importar XML, Consultar
            // CFE and the volume report. The received-CFE, control panel and dashboard entries are
            // blanked, and the help label is hidden.
            if ( AV9VariaveisGlobais.gxTpr_Isdorraviaweb )
            {
               lblTxtajuda_Visible = 0;
               AssignProp("", true, lblTxtajuda_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtajuda_Visible), 5, 0), true);
               // In web mode the logo and the Inicio entry both point to hweb006.aspx, one of the
               // two pages that mark Inicio as active.
               AV59LinkLogo = formatLink("hweb006.aspx") ;
               AssignAttri("", true, "AV59LinkLogo", AV59LinkLogo);
               // Signed token over the formatted logo link, written in both modes so the published
               // link always has a hidden hash.
               GxWebStd.gx_hidden_field( context, "gxhash_vLINKLOGO_MPAGE", GetSecureSignedToken( "gxmpage_", StringUtil.RTrim( context.localUtil.Format( AV59LinkLogo, "")), context));
               lblTxbinicio_Caption = StringUtil.Format( AV50ModeloMenuHTML, "Inicio", formatLink("hweb006.aspx") , "home", AV39ClasseInicio, "", "", "", "", "");
               AssignProp("", true, lblTxbinicio_Internalname, "Caption", lblTxbinicio_Caption, true);
               // Reuses the emission label slot for the XML import page, with the HWEB004
               // highlight class.
               lblTxbemitircfe_Caption = StringUtil.Format( AV50ModeloMenuHTML, "Importar XML", formatLink("hweb004.aspx") , "file-arrow-right-o", AV65ClasseImportarXML, "", "", "", "", "");
               AssignProp("", true, lblTxbemitircfe_Internalname, "Caption", lblTxbemitircfe_Caption, true);
               lblTxbconsultarcfe_Caption = StringUtil.Format( AV50ModeloMenuHTML, "Consultar CFE", formatLink("pelnora033.aspx") , "magnifier", AV46ClasseConsultaCFE, "", "", "", "", "");
               AssignProp("", true, lblTxbconsultarcfe_Internalname, "Caption", lblTxbconsultarcfe_Caption, true);
               lblTxbreporte_Caption = StringUtil.Format( AV50ModeloMenuHTML, "Informe de Volumen", formatLink("hweb005.aspx") , "book-open", AV47ClasseReportes, "", "", "", "", "");
               AssignProp("", true, lblTxbreporte_Internalname, "Caption", lblTxbreporte_Caption, true);
               // Blank captions remove these entries from the web-mode menu.
               lblTxbcfesrecebidos_Caption = "";
               AssignProp("", true, lblTxbcfesrecebidos_Internalname, "Caption", lblTxbcfesrecebidos_Caption, true);
               lblTxbpaineldecontrole_Caption = "";
               AssignProp("", true, lblTxbpaineldecontrole_Internalname, "Caption", lblTxbpaineldecontrole_Caption, true);
               lblTxbdashboard_Caption = "";
               AssignProp("", true, lblTxbdashboard_Internalname, "Caption", lblTxbdashboard_Caption, true);
            }
            else
            {
               // Outside web mode the logo links to pelnora130.aspx, one of the two pages that mark
               // the Inicio entry as active.
               AV59LinkLogo = formatLink("pelnora130.aspx") ;
               AssignAttri("", true, "AV59LinkLogo", AV59LinkLogo);
               GxWebStd.gx_hidden_field( context, "gxhash_vLINKLOGO_MPAGE", GetSecureSignedToken( "gxmpage_", StringUtil.RTrim( context.localUtil.Format( AV59LinkLogo, "")), context));
               // Scratch outputs for the rights lookups are reset before each group of calls.
               // Their results are never read.
               GXt_int5 = 0;
               GXt_int4 = 0;
               GXt_int3 = 0;
               // The Inicio entry depends on the FENMERO right, even though it links to
               // pelnora130.aspx.
               new GeneXus.Programs.pnuc002(context ).execute( "FENMERO", out  AV86TemAcessoFENMERO, out  GXt_int5, out  GXt_int4, out  GXt_int3) ;
               // The emission right is found by checking several objects in order. Each lookup
               // runs only while every earlier one has returned 0, so the first non-zero result
               // ends the chain. Because the variable is set to 0 here, the first lookup always
               // runs. Example: no E-FACTURA right but an E-TICKET right ends the chain after the
               // second call, and "Emitir CFE" is shown.
               AV55TemAcessoDigitacao = 0;
               if ( AV55TemAcessoDigitacao == 0 )
               {
                  GXt_int5 = 0;
                  GXt_int4 = 0;
                  GXt_int3 = 0;
                  new GeneXus.Programs.pnuc002(context ).execute( "DIGITACIÓN E-FACTURA", out  AV55TemAcessoDigitacao, out  GXt_int5, out  GXt_int4, out  GXt_int3) ;
               }
               if ( AV55TemAcessoDigitacao == 0 )
               {
                  GXt_int5 = 0;
                  GXt_int4 = 0;
                  GXt_int3 = 0;
                  new GeneXus.Programs.pnuc002(context ).execute( "DIGITACIÓN E-TICKET", out  AV55TemAcessoDigitacao, out  GXt_int5, out  GXt_int4, out  GXt_int3) ;
               }
               if ( AV55TemAcessoDigitacao == 0 )
               {
                  GXt_int5 = 0;
                  GXt_int4 = 0;
                  GXt_int3 = 0;
                  new GeneXus.Programs.pnuc002(context ).execute( "DIGITACIÓN E-REMITO", out  AV55TemAcessoDigitacao, out  GXt_int5, out  GXt_int4, out  GXt_int3) ;
               }
               if ( AV55TemAcessoDigitacao == 0 )
               {
                  GXt_int5 = 0;
                  GXt_int4 = 0;
                  GXt_int3 = 0;
                  new GeneXus.Programs.pnuc002(context ).execute( "DIGITACIÓN E-RESGUARDO", out  AV55TemAcessoDigitacao, out  GXt_int5, out  GXt_int4, out  GXt_int3) ;
               }
               if ( AV55TemAcessoDigitacao == 0 )
               {
                  GXt_int5 = 0;
                  GXt_int4 = 0;
                  GXt_int3 = 0;
                  new GeneXus.Programs.pnuc002(context ).execute( "DIGITACIÓN NOTA DE CRÉDITO", out  AV55TemAcessoDigitacao, out  GXt_int5, out  GXt_int4, out  GXt_int3) ;
               }
               if ( AV55TemAcessoDigitacao == 0 )
               {
                  GXt_int5 = 0;
                  GXt_int4 = 0;
                  GXt_int3 = 0;
                  new GeneXus.Programs.pnuc002(context ).execute( "DIGITACIÓN NOTA DE DÉBITO", out  AV55TemAcessoDigitacao, out  GXt_int5, out  GXt_int4, out  GXt_int3) ;
               }
               if ( AV55TemAcessoDigitacao == 0 )
               {
                  GXt_int5 = 0;
                  GXt_int4 = 0;
                  GXt_int3 = 0;
                  new GeneXus.Programs.pnuc002(context ).execute( "DIGITACIÓN NOTA DE EXPORTACIÓN", out  AV55TemAcessoDigitacao, out  GXt_int5, out  GXt_int4, out  GXt_int3) ;
               }
               if ( AV55TemAcessoDigitacao == 0 )
               {
                  GXt_int5 = 0;
                  GXt_int4 = 0;
                  GXt_int3 = 0;
                  new GeneXus.Programs.pnuc002(context ).execute( "DIGITACIÓN DE NOTA DE CUENTA AJENA", out  AV55TemAcessoDigitacao, out  GXt_int5, out  GXt_int4, out  GXt_int3) ;
               }
               if ( AV55TemAcessoDigitacao == 0 )
               {
                  GXt_int5 = 0;
                  GXt_int4 = 0;
                  GXt_int3 = 0;
                  // The last object in the chain is a page name rather than a document-type label.
                  // It is tried only when every typed check has failed.
                  new GeneXus.Programs.pnuc002(context ).execute( "RENVIVEL018", out  AV55TemAcessoDigitacao, out  GXt_int5, out  GXt_int4, out  GXt_int3) ;
               }
               GXt_int6 = 0;
               GXt_int7 = 0;
               GXt_int8 = 0;
               // From here on each page right gets its own scratch trio of outputs. Only some
               // results are published with hidden hashes (070, 140 into 073, 029, 092, 045 and
               // 037). The others are used only on the server to build captions.
               new GeneXus.Programs.pnuc002(context ).execute( "PELNORA033", out  AV53TemAcessoPELNORA033, out  GXt_int6, out  GXt_int7, out  GXt_int8) ;
               GXt_int9 = 0;
               GXt_int10 = 0;
               GXt_int11 = 0;
               new GeneXus.Programs.pnuc002(context ).execute( "HRPT001", out  AV52TemAcessoHRPT001, out  GXt_int9, out  GXt_int10, out  GXt_int11) ;
               GXt_int12 = 0;
               GXt_int13 = 0;
               GXt_int14 = 0;
               new GeneXus.Programs.pnuc002(context ).execute( "RENVIVEL026", out  AV63TemAcessoRENVIVEL026, out  GXt_int12, out  GXt_int13, out  GXt_int14) ;
               GXt_int15 = 0;
               GXt_int16 = 0;
               GXt_int17 = 0;
               new GeneXus.Programs.pnuc002(context ).execute( "RENVIVEL054", out  AV60TemAcessoRENVIVEL054, out  GXt_int15, out  GXt_int16, out  GXt_int17) ;
               GXt_int18 = 0;
               GXt_int19 = 0;
               GXt_int20 = 0;
               new GeneXus.Programs.pnuc002(context ).execute( "NORVATO", out  AV54TemAcessoNORVATO, out  GXt_int18, out  GXt_int19, out  GXt_int20) ;
               GXt_int21 = 0;
               GXt_int22 = 0;
               GXt_int23 = 0;
               new GeneXus.Programs.pnuc002(context ).execute( "PELNORA070", out  AV56TemAcessoPELNORA070, out  GXt_int21, out  GXt_int22, out  GXt_int23) ;
               // Str with length 1 publishes the right as a single digit, matching the "9" picture
               // used for its token.
               AssignAttri("", true, "AV56TemAcessoPELNORA070", StringUtil.Str( (decimal)(AV56TemAcessoPELNORA070), 1, 0));
               // Picture "9" formats a one-digit flag. The PELNORA092, PELNORA045 and PELNORA037 values
               // below use "ZZZ9", up to four digits. The hash is taken over the formatted text.
               GxWebStd.gx_hidden_field( context, "gxhash_vTEMACESSOHNUC070_MPAGE", GetSecureSignedToken( "gxmpage_", context.localUtil.Format( (decimal)(AV56TemAcessoPELNORA070), "9"), context));
               GXt_int24 = 0;
               GXt_int25 = 0;
               GXt_int26 = 0;
               // The right is looked up for PELNORA140, but the result is kept in the variable named
               // AV57TemAcessoPELNORA073.
               new GeneXus.Programs.pnuc002(context ).execute( "PELNORA140", out  AV57TemAcessoPELNORA073, out  GXt_int24, out  GXt_int25, out  GXt_int26) ;
               AssignAttri("", true, "AV57TemAcessoPELNORA073", StringUtil.Str( (decimal)(AV57TemAcessoPELNORA073), 1, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTEMACESSOHNUC073_MPAGE", GetSecureSignedToken( "gxmpage_", context.localUtil.Format( (decimal)(AV57TemAcessoPELNORA073), "9"), context));
               GXt_int27 = 0;
               GXt_int28 = 0;
               GXt_int29 = 0;
               new GeneXus.Programs.pnuc002(context ).execute( "PELNORA075", out  AV80TemAcessoPELNORA075, out  GXt_int27, out  GXt_int28, out  GXt_int29) ;
               GXt_int30 = 0;
               GXt_int31 = 0;
               GXt_int32 = 0;
               new GeneXus.Programs.pnuc002(context ).execute( "PELNORA029", out  AV79TemAcessoPELNORA029, out  GXt_int30, out  GXt_int31, out  GXt_int32) ;
               AssignAttri("", true, "AV79TemAcessoPELNORA029", StringUtil.Str( (decimal)(AV79TemAcessoPELNORA029), 1, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTEMACESSOHNUC029_MPAGE", GetSecureSignedToken( "gxmpage_", context.localUtil.Format( (decimal)(AV79TemAcessoPELNORA029), "9"), context));
               GXt_int33 = 0;
               GXt_int34 = 0;
               GXt_int35 = 0;
               new GeneXus.Programs.pnuc002(context ).execute( "PELNORA092", out  AV84TemAcessoPELNORA092, out  GXt_int33, out  GXt_int34, out  GXt_int35) ;
               // Published with up to four digits, matching the "ZZZ9" picture of its token.
               AssignAttri("", true, "AV84TemAcessoPELNORA092", StringUtil.LTrimStr( (decimal)(AV84TemAcessoPELNORA092), 4, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTEMACESSOHNUC092_MPAGE", GetSecureSignedToken( "gxmpage_", context.localUtil.Format( (decimal)(AV84TemAcessoPELNORA092), "ZZZ9"), context));
               GXt_int36 = 0;
               GXt_int37 = 0;
               GXt_int38 = 0;
               new GeneXus.Programs.pnuc002(context ).execute( "PELNORA045", out  AV97TemAcessoPELNORA045, out  GXt_int36, out  GXt_int37, out  GXt_int38) ;
               AssignAttri("", true, "AV97TemAcessoPELNORA045", StringUtil.LTrimStr( (decimal)(AV97TemAcessoPELNORA045), 4, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTEMACESSOHNUC045_MPAGE", GetSecureSignedToken( "gxmpage_", context.localUtil.Format( (decimal)(AV97TemAcessoPELNORA045), "ZZZ9"), context));
               GXt_int39 = 0;
               GXt_int40 = 0;
               GXt_int41 = 0;
               new GeneXus.Programs.pnuc002(context ).execute( "PELNORA037", out  AV98TemAcessoPELNORA037, out  GXt_int39, out  GXt_int40, out  GXt_int41) ;
               AssignAttri("", true, "AV98TemAcessoPELNORA037", StringUtil.LTrimStr( (decimal)(AV98TemAcessoPELNORA037), 4, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTEMACESSOHNUC037_MPAGE", GetSecureSignedToken( "gxmpage_", context.localUtil.Format( (decimal)(AV98TemAcessoPELNORA037), "ZZZ9"), context));
               // A non-zero FENMERO right shows Inicio. A right of 0 blanks the entry.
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
                  // The emission link carries encrypted parameters built from zeros and blanks.
                  // With a type of 0 the text becomes "renvivel028.aspx0,0,,0,", then a
                  // 6-character checksum is appended and the result encrypted with the site key.
                  // The link is computed once here and baked into the caption.
                  AV51CFETipo = 0;
                  GXKey = Crypto.GetSiteKey( );
                  GXEncryptionTmp = "renvivel028.aspx"+UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV51CFETipo,3,0)) + "," + UrlEncode(StringUtil.RTrim(""))+ "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.RTrim(""));
                  lblTxbemitircfe_Caption = StringUtil.Format( AV50ModeloMenuHTML, "Emitir CFE", formatLink("renvivel028.aspx") + "?" + UriEncrypt64(GXEncryptionTmp +Crypto.CheckSum( GXEncryptionTmp, 6 ), GXKey) , "file-arrow-right-o", AV45ClasseEmitirCFE, "", "", "", "", "");
                  AssignProp("", true, lblTxbemitircfe_Internalname, "Caption", lblTxbemitircfe_Caption, true);
               }
               else
               {
                  lblTxbemitircfe_Caption = "";
                  AssignProp("", true, lblTxbemitircfe_Internalname, "Caption", lblTxbemitircfe_Caption, true);
               }
               // Outside web mode the Consultar CFE entry is always blank. The PELNORA033 right
               // fetched above does not change that.
               lblTxbconsultarcfe_Caption = "";
               AssignProp("", true, lblTxbconsultarcfe_Internalname, "Caption", lblTxbconsultarcfe_Caption, true);
               // The report entry appears when any of the three report rights is non-zero. With
               // none, the caption is blank.
               if ( ( AV52TemAcessoHRPT001 != 0 ) || ( AV63TemAcessoRENVIVEL026 != 0 ) || ( AV60TemAcessoRENVIVEL054 != 0 ) )
               {
                  AV61labelReporte = "Reportes";
                  AV62linkReporte = formatLink("pelnora044.aspx") ;
                  // When exactly one right is present, the entry links straight to that report
                  // under its own label. With two or three rights, the generic "Reportes" label
                  // and pelnora044.aspx stay. Example: HRPT001 alone gives "Reporte Diario" linking
                  // to hrpt001.aspx. HRPT001 plus RENVIVEL054 gives "Reportes" linking to
                  // pelnora044.aspx.
                  if ( ( AV52TemAcessoHRPT001 != 0 ) && ( AV63TemAcessoRENVIVEL026 == 0 ) && ( AV60TemAcessoRENVIVEL054 == 0 ) )
                  {
                     AV61labelReporte = "Reporte Diario";
                     AV62linkReporte = formatLink("hrpt001.aspx") ;
                  }
                  else if ( ( AV63TemAcessoRENVIVEL026 != 0 ) && ( AV52TemAcessoHRPT001 == 0 ) && ( AV60TemAcessoRENVIVEL054 == 0 ) )
                  {
                     AV61labelReporte = "Informe de Gestión";
                     AV62linkReporte = formatLink("renvivel026.aspx") ;
                  }
                  else if ( ( AV60TemAcessoRENVIVEL054 != 0 ) && ( AV63TemAcessoRENVIVEL026 == 0 ) && ( AV52TemAcessoHRPT001 == 0 ) )
                  {
                     AV61labelReporte = "Informe de Facturación";
                     AV62linkReporte = formatLink("renvivel054.aspx") ;
                  }
                  // Uses whichever label and link the checks above left, with the Reportes
                  // highlight class.
                  lblTxbreporte_Caption = StringUtil.Format( AV50ModeloMenuHTML, AV61labelReporte, AV62linkReporte, "book-open", AV47ClasseReportes, "", "", "", "", "");
                  AssignProp("", true, lblTxbreporte_Internalname, "Caption", lblTxbreporte_Caption, true);
               }
               else
               {
                  lblTxbreporte_Caption = "";
                  AssignProp("", true, lblTxbreporte_Internalname, "Caption", lblTxbreporte_Caption, true);
               }
               // The received-CFE entry depends only on the NORVATO right.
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
               // Outside web mode the control panel entry is always shown. No right is checked for
               // it.
               lblTxbpaineldecontrole_Caption = StringUtil.Format( AV50ModeloMenuHTML, "Panel de Control", formatLink("pelnora020.aspx") , "cog", AV44ClassePainelControle, "", "", "", "", "");
               AssignProp("", true, lblTxbpaineldecontrole_Internalname, "Caption", lblTxbpaineldecontrole_Caption, true);
               // The dashboard entry starts blank and is filled only when both checks below pass.
               lblTxbdashboard_Caption = "";
               AssignProp("", true, lblTxbdashboard_Internalname, "Caption", lblTxbdashboard_Caption, true);
               // Calls pnuc308 again rather than reading AV146isNuvem, then asks
               // dashextmenuvisivel about the company code saved near the top of the method.
               if ( new GeneXus.Programs.pnuc308(context).executeUdp( ) )
               {
                  new GeneXus.Programs.dashextmenuvisivel(context ).execute(  AV127EmpCodigo, out  AV160isDashVisivel) ;
                  if ( AV160isDashVisivel )
                  {
                     // " highlighted" is always appended to the class. Example: on dashboard.aspx
                     // the class becomes "active highlighted", and on any other page it is "
                     // highlighted".
                     lblTxbdashboard_Caption = StringUtil.Format( AV50ModeloMenuHTML, "Dashboard", formatLink("dashboard.aspx") , "chart", AV159ClasseDashboard+" highlighted", "", "", "", "", "");
                     AssignProp("", true, lblTxbdashboard_Internalname, "Caption", lblTxbdashboard_Caption, true);
                  }
               }
            }
            // The greeting is set only when no redirect happened, in both web and non-web mode.
            // Example: user name "  Ana " gives "Bienvenido(a), Ana".
            lblTxbboasvindas_Caption = "Bienvenido(a), "+StringUtil.Trim( AV9VariaveisGlobais.gxTpr_Nomeusuariologado);
            AssignProp("", true, lblTxbboasvindas_Internalname, "Caption", lblTxbboasvindas_Caption, true);
         }
         (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml+"<script>";
         (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml+"$(document).on('click', function(e){";
         (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml+"var menuSanduiche = $('#SANDWICH_MENU_MPAGE');";
         (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml+"var menuAberto = $('#MENU_PRINCIPAL_MPAGE');";
         (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml+"if(menuSanduiche.is(':visible') && menuAberto.hasClass('menu_expandido')){";
         (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml+"if ($(e.target).closest('#SANDWICH_MENU_MPAGE').length === 0) {";
         (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml+"$('#MENU_PRINCIPAL_MPAGE').removeClass('menu_expandido');";
         (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml+"$('.menu_mobile').removeClass('menu_expandido');";
         (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml+"}";
         (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml+"}";
         (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml+"});";
         (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml = (getDataAreaObject()==null ? Form : getDataAreaObject().GetForm()).Headerrawhtml+"</script>";
         // The sandwich button carries the Inicio highlight class, so it shows as active on the
         // same two pages as the Inicio entry. Its id matches the element checked by the click
         // script added just above.
         lblTxbmenusandwich_Caption = "<a class=\"link_geral\"><div id=\"menu_sandwich\" class=\"item_menu "+AV39ClasseInicio+"\"><i class=\"ico ico-bars-plus\"></i></div></a>";
         AssignProp("", true, lblTxbmenusandwich_Internalname, "Caption", lblTxbmenusandwich_Caption, true);
         lblTxbmenumobile_Caption = "<a class=\"item_menu\"><i class=\"ico ico-mobile\"></i><span>Acceder versión Mobile</span></a>";
         AssignProp("", true, lblTxbmenumobile_Internalname, "Caption", lblTxbmenumobile_Caption, true);
         // Hides the mobile-access block when the flag is false or web mode is on. This is the
         // exact opposite of the condition that adds the mobile redirect script near the top.
         if ( ( ! AV146isNuvem ) || AV9VariaveisGlobais.gxTpr_Isdorraviaweb )
         {
            divDivmobile_Visible = 0;
            AssignProp("", true, divDivmobile_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivmobile_Visible), 5, 0), true);
            lblTxbmenumobile_Caption = "";
            AssignProp("", true, lblTxbmenumobile_Internalname, "Caption", lblTxbmenumobile_Caption, true);
         }
         // Inline script that detects Internet Explorer through conditional compilation or
         // document.documentMode, and in that case hides the sandwich menu by its internal element
         // id.
         lblTxbjsbrowser_Caption = "<script> var isIE = /*@cc_on!@*/false || !!document.documentMode; if(isIE == true){ document.getElementById('"+divSandwich_menu_Internalname+"').style.display = 'none'; } </script>";
         AssignProp("", true, lblTxbjsbrowser_Internalname, "Caption", lblTxbjsbrowser_Caption, true);
         /*  Sending Event outputs  */
         if ( StringUtil.StrCmp(AV13WebSession.Get("MostraComunicado"), "1") == 0 )
         {
            // The session flag is removed before the window opens, so the notice shows once for
            // each time the flag is set to "1".
            AV13WebSession.Remove("MostraComunicado");
            // Opens pelnora145.aspx in a fixed 620 by 680 window with auto-resize off and no
            // return parameters.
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
