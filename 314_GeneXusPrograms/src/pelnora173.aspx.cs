/*
 * Handles a GeneXus web page that shows a paged grid of records loaded through pnuc676, next to a
 * form for entering one record. On each request STRUPHJ0 first runs the start event E20HJ2. That
 * event decides from pnuc002 and pnuc004 results whether the user stays, stores breadcrumbs in the
 * session and emits the client-side delete script. On a POST, STRUPHJ0 then reads the posted
 * fields, range-checks the numeric and date ones, and verifies the signed TotalPaginas value. S162
 * fills the grid from the database or from a JSON copy cached in the session, sending only the
 * rows from AV83InicioLoop to AV84FimLoop; E11HJ2 runs the form's insert or update path chosen by
 * AV5Modo and then empties the form.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Notifications;
using GeneXus.Http.Server;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class pelnora173 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the start event first and, only for a POST, copies the posted form values into the AV
      /// variables; other requests go to dynload_actions instead. Because E20HJ2 runs before the
      /// reads below, on a POST any value it sets for AV67PagAtual or AV53isVaiAoBanco is replaced
      /// by the posted value read afterwards, and its test of AV45isExecRefresh sees the value held
      /// before this post is read.
      /// </summary>
      protected void STRUPHJ0( )
      {
         before_start_formulas( ) ;
         // wbGlbDoneStart is 0 while the start event runs and is set to 1 once it has finished.
         context.wbGlbDoneStart = 0;
         E20HJ2 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
         {
            /* Read saved values. */
            nRC_GXsfl_81 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_81"), ",", "."));
            AV63LicEmpInhRUT = cgiGet( edtavLicempinhrut_Internalname);
            AssignAttri("", false, "AV63LicEmpInhRUT", AV63LicEmpInhRUT);
            // Numeric fields are range-checked before conversion: CodDGI must lie in 0..9999, the
            // width also used by its 4-digit LTrimStr. A posted 12000 adds GXM_badnum against
            // vLICEMPINHCODDGI, moves focus to that field, sets wbErr and stores 0, so later code
            // sees 0 rather than the posted text.
            if ( ( context.localUtil.CToN( cgiGet( edtavLicempinhcoddgi_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavLicempinhcoddgi_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vLICEMPINHCODDGI");
               GX_FocusControl = edtavLicempinhcoddgi_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV58LicEmpInhCodDGI = 0;
               AssignAttri("", false, "AV58LicEmpInhCodDGI", StringUtil.LTrimStr( (decimal)(AV58LicEmpInhCodDGI), 4, 0));
            }
            else
            {
               AV58LicEmpInhCodDGI = (short)(context.localUtil.CToN( cgiGet( edtavLicempinhcoddgi_Internalname), ",", "."));
               AssignAttri("", false, "AV58LicEmpInhCodDGI", StringUtil.LTrimStr( (decimal)(AV58LicEmpInhCodDGI), 4, 0));
            }
            AV62LicEmpInhNombreSucursal = cgiGet( edtavLicempinhnombresucursal_Internalname);
            AssignAttri("", false, "AV62LicEmpInhNombreSucursal", AV62LicEmpInhNombreSucursal);
            cmbavCasaprincipal.Name = cmbavCasaprincipal_Internalname;
            cmbavCasaprincipal.CurrentValue = cgiGet( cmbavCasaprincipal_Internalname);
            AV18CasaPrincipal = cgiGet( cmbavCasaprincipal_Internalname);
            AssignAttri("", false, "AV18CasaPrincipal", AV18CasaPrincipal);
            // Company code follows the same pattern with a 10-digit bound, 0..9999999999, and is
            // kept as a long.
            if ( ( context.localUtil.CToN( cgiGet( edtavLicempinhempcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavLicempinhempcodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vLICEMPINHEMPCODIGO");
               GX_FocusControl = edtavLicempinhempcodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV59LicEmpInhEmpCodigo = 0;
               AssignAttri("", false, "AV59LicEmpInhEmpCodigo", StringUtil.LTrimStr( (decimal)(AV59LicEmpInhEmpCodigo), 10, 0));
            }
            else
            {
               AV59LicEmpInhEmpCodigo = (long)(context.localUtil.CToN( cgiGet( edtavLicempinhempcodigo_Internalname), ",", "."));
               AssignAttri("", false, "AV59LicEmpInhEmpCodigo", StringUtil.LTrimStr( (decimal)(AV59LicEmpInhEmpCodigo), 10, 0));
            }
            // The dynamic combo's value is parsed with NumberUtil.Val and has no range check,
            // unlike the edit fields; setting CurrentValue makes the control show the posted
            // selection.
            dynavFilsocsequencial.Name = dynavFilsocsequencial_Internalname;
            dynavFilsocsequencial.CurrentValue = cgiGet( dynavFilsocsequencial_Internalname);
            AV29FilSocSequencial = (long)(NumberUtil.Val( cgiGet( dynavFilsocsequencial_Internalname), "."));
            AssignAttri("", false, "AV29FilSocSequencial", StringUtil.LTrimStr( (decimal)(AV29FilSocSequencial), 10, 0));
            // A date-time that VCDateTime rejects adds GXM_baddatetime with the field's caption,
            // sets wbErr and stores DateTime.MinValue as the empty date.
            if ( context.localUtil.VCDateTime( cgiGet( edtavLicempinhfechaactivacion_Internalname), 2, 0) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Data de ativação do licenciamento em produção."}), 1, "vLICEMPINHFECHAACTIVACION");
               GX_FocusControl = edtavLicempinhfechaactivacion_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV60LicEmpInhFechaActivacion = (DateTime)(DateTime.MinValue);
               AssignAttri("", false, "AV60LicEmpInhFechaActivacion", context.localUtil.TToC( AV60LicEmpInhFechaActivacion, 8, 5, 0, 3, "/", ":", " "));
            }
            else
            {
               AV60LicEmpInhFechaActivacion = context.localUtil.CToT( cgiGet( edtavLicempinhfechaactivacion_Internalname));
               AssignAttri("", false, "AV60LicEmpInhFechaActivacion", context.localUtil.TToC( AV60LicEmpInhFechaActivacion, 8, 5, 0, 3, "/", ":", " "));
            }
            // The inactivation date uses the same check and the same MinValue fallback as the
            // activation date.
            if ( context.localUtil.VCDateTime( cgiGet( edtavLicempinhfechainactivacion_Internalname), 2, 0) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Data de inativação do licenciamiento em produção."}), 1, "vLICEMPINHFECHAINACTIVACION");
               GX_FocusControl = edtavLicempinhfechainactivacion_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV61LicEmpInhFechaInactivacion = (DateTime)(DateTime.MinValue);
               AssignAttri("", false, "AV61LicEmpInhFechaInactivacion", context.localUtil.TToC( AV61LicEmpInhFechaInactivacion, 8, 5, 0, 3, "/", ":", " "));
            }
            else
            {
               AV61LicEmpInhFechaInactivacion = context.localUtil.CToT( cgiGet( edtavLicempinhfechainactivacion_Internalname));
               AssignAttri("", false, "AV61LicEmpInhFechaInactivacion", context.localUtil.TToC( AV61LicEmpInhFechaInactivacion, 8, 5, 0, 3, "/", ":", " "));
            }
            // The page-size and current-page combos are parsed like the filter combo above, with
            // no range check.
            cmbavMostrando2.Name = cmbavMostrando2_Internalname;
            cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
            AV64Mostrando2 = (short)(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."));
            AssignAttri("", false, "AV64Mostrando2", StringUtil.LTrimStr( (decimal)(AV64Mostrando2), 4, 0));
            AV76TotalRegistors = cgiGet( edtavTotalregistors_Internalname);
            AssignAttri("", false, "AV76TotalRegistors", AV76TotalRegistors);
            cmbavPagatual.Name = cmbavPagatual_Internalname;
            cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
            AV67PagAtual = (short)(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."));
            AssignAttri("", false, "AV67PagAtual", StringUtil.LTrimStr( (decimal)(AV67PagAtual), 4, 0));
            // TotalPaginas is range-checked here and read again further down to build the
            // tamper-check hash.
            if ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
               GX_FocusControl = edtavTotalpaginas_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV75TotalPaginas = 0;
               AssignAttri("", false, "AV75TotalPaginas", StringUtil.LTrimStr( (decimal)(AV75TotalPaginas), 4, 0));
            }
            else
            {
               AV75TotalPaginas = (short)(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."));
               AssignAttri("", false, "AV75TotalPaginas", StringUtil.LTrimStr( (decimal)(AV75TotalPaginas), 4, 0));
            }
            cmbavModo.Name = cmbavModo_Internalname;
            cmbavModo.CurrentValue = cgiGet( cmbavModo_Internalname);
            AV5Modo = cgiGet( cmbavModo_Internalname);
            AssignAttri("", false, "AV5Modo", AV5Modo);
            // AuxCodDGI and AuxRUT are the inputs that the excluir script fills before firing the
            // DELETE event, so on that post they carry the keys of the row chosen for deletion.
            if ( ( context.localUtil.CToN( cgiGet( edtavAuxcoddgi_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavAuxcoddgi_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vAUXCODDGI");
               GX_FocusControl = edtavAuxcoddgi_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV9AuxCodDGI = 0;
               AssignAttri("", false, "AV9AuxCodDGI", StringUtil.LTrimStr( (decimal)(AV9AuxCodDGI), 4, 0));
            }
            else
            {
               AV9AuxCodDGI = (short)(context.localUtil.CToN( cgiGet( edtavAuxcoddgi_Internalname), ",", "."));
               AssignAttri("", false, "AV9AuxCodDGI", StringUtil.LTrimStr( (decimal)(AV9AuxCodDGI), 4, 0));
            }
            AV10AuxRUT = cgiGet( edtavAuxrut_Internalname);
            AssignAttri("", false, "AV10AuxRUT", AV10AuxRUT);
            AV57LicEmpInhChaveSocio = cgiGet( edtavLicempinhchavesocio_Internalname);
            AssignAttri("", false, "AV57LicEmpInhChaveSocio", AV57LicEmpInhChaveSocio);
            // CurrentPage, PonteiroSDT and TotalRegistrosSDT carry the paging state from post to
            // post; out-of-range values fall back to 0 as above.
            if ( ( context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCURRENTPAGE");
               GX_FocusControl = edtavCurrentpage_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV22CurrentPage = 0;
               AssignAttri("", false, "AV22CurrentPage", StringUtil.LTrimStr( (decimal)(AV22CurrentPage), 4, 0));
            }
            else
            {
               AV22CurrentPage = (short)(context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), ",", "."));
               AssignAttri("", false, "AV22CurrentPage", StringUtil.LTrimStr( (decimal)(AV22CurrentPage), 4, 0));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavPonteirosdt_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavPonteirosdt_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPONTEIROSDT");
               GX_FocusControl = edtavPonteirosdt_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV68PonteiroSDT = 0;
               AssignAttri("", false, "AV68PonteiroSDT", StringUtil.LTrimStr( (decimal)(AV68PonteiroSDT), 10, 0));
            }
            else
            {
               AV68PonteiroSDT = (long)(context.localUtil.CToN( cgiGet( edtavPonteirosdt_Internalname), ",", "."));
               AssignAttri("", false, "AV68PonteiroSDT", StringUtil.LTrimStr( (decimal)(AV68PonteiroSDT), 10, 0));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavTotalregistrossdt_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalregistrossdt_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALREGISTROSSDT");
               GX_FocusControl = edtavTotalregistrossdt_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV77TotalRegistrosSDT = 0;
               AssignAttri("", false, "AV77TotalRegistrosSDT", StringUtil.LTrimStr( (decimal)(AV77TotalRegistrosSDT), 10, 0));
            }
            else
            {
               AV77TotalRegistrosSDT = (long)(context.localUtil.CToN( cgiGet( edtavTotalregistrossdt_Internalname), ",", "."));
               AssignAttri("", false, "AV77TotalRegistrosSDT", StringUtil.LTrimStr( (decimal)(AV77TotalRegistrosSDT), 10, 0));
            }
            // These two checkboxes are parsed with StrToBool; E20HJ2 and S162 test them to choose
            // between a first load and a refresh, and between a database query and the session
            // cache.
            AV53isVaiAoBanco = StringUtil.StrToBool( cgiGet( chkavIsvaiaobanco_Internalname));
            AssignAttri("", false, "AV53isVaiAoBanco", AV53isVaiAoBanco);
            AV45isExecRefresh = StringUtil.StrToBool( cgiGet( chkavIsexecrefresh_Internalname));
            AssignAttri("", false, "AV45isExecRefresh", AV45isExecRefresh);
            /* Read variables values. */
            GXKey = Crypto.GetSiteKey( );
            // The hashed string is the salt plus TotalPaginas formatted with the ZZZ9 picture; a
            // different picture or value here gives a different string, and the check below then
            // fails.
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hshPELNORA173");
            AV75TotalPaginas = (short)(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."));
            AssignAttri("", false, "AV75TotalPaginas", StringUtil.LTrimStr( (decimal)(AV75TotalPaginas), 4, 0));
            forbiddenHiddens.Add("TotalPaginas", context.localUtil.Format( (decimal)(AV75TotalPaginas), "ZZZ9"));
            hsh = cgiGet( "hsh");
            // TotalPaginas is protected by a hash signed with the site key and the "hshPELNORA173"
            // salt. If the posted value was changed on the client, the hash no longer matches and
            // the request is answered with 403 and processing stops. Any new field that must not
            // be tampered with has to be added to forbiddenHiddens before this check.
            if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
            {
               GXUtil.WriteLogError("pelnora173:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = "403";
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               return  ;
            }
         }
         else
         {
            // Requests that are not POSTs skip all form reading and the hash check.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs only the start event, without the POST reading and hash check that STRUPHJ0 adds
      /// around it; returnInSub reports whether the event ended the request early.
      /// </summary>
      protected void GXStart( )
      {
         E20HJ2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event: decides from pnuc002 and pnuc004 whether the user may use the page, then sets
      /// up breadcrumbs, the delete script, the edit-button HTML and, on a first load, the paging
      /// flags. It exits early by setting returnInSub.
      /// </summary>
      protected void E20HJ2( )
      {
         /* Start Routine */
         GXt_int1 = 0;
         // The out parameters of pnuc002 that this page does not use land in these temporaries,
         // which are reset to 0 before the call.
         GXt_int2 = 0;
         GXt_int3 = 0;
         new pnuc002(context ).execute(  AV87Pgmname, out  AV65ObjUsrConsultar, out  GXt_int1, out  GXt_int2, out  GXt_int3) ;
         // A zero AV65ObjUsrConsultar from pnuc002 sends the user to pelnora004.aspx. The target's
         // parameters carry a checksum and are encrypted with the site key.
         if ( 0 == AV65ObjUsrConsultar )
         {
            GXKey = Crypto.GetSiteKey( );
            // The encrypted query string carries two URL-encoded parameters, the literal 1 and the
            // trimmed program name. The page name is prefixed before the checksum is computed, so
            // the checksum covers the target as well.
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode("" +1) + "," + UrlEncode(StringUtil.RTrim(AV87Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         // pnuc004 fills AV79VariaveisGlobais by ref; the check below reads its Usrtipo and
         // Tipodorravia fields.
         new pnuc004(context ).execute(  2, ref  AV79VariaveisGlobais) ;
         // Only users of type "A" whose Tipodorravia is 2 may stay on this page. Anyone else is
         // returned at once, and the breadcrumbs and scripts below are not set up.
         if ( ! ( ( StringUtil.StrCmp(AV79VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 ) && ( AV79VariaveisGlobais.gxTpr_Tipodorravia == 2 ) ) )
         {
            // Empty return parameters, nUserReturn set to 1 and returnInSub set to true end the
            // event here, so GXStart returns straight after the call.
            context.setWebReturnParms(new Object[] {});
            context.setWebReturnParmsMetadata(new Object[] {});
            context.wjLocDisableFrm = 1;
            context.nUserReturn = 1;
            returnInSub = true;
            if (true) return;
         }
         // The breadcrumb trail holds the current screen name and three earlier screens, each with
         // its link; every change is sent to the Ajax response as it is made.
         AV6SDTBRead.gxTpr_Nometelaatual = AV88Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV6SDTBRead", AV6SDTBRead);
         AV6SDTBRead.gxTpr_Nometelaanterior3 = "Uso en el Período";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV6SDTBRead", AV6SDTBRead);
         AV6SDTBRead.gxTpr_Linktelaanterior3 = formatLink("pelnora172.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV6SDTBRead", AV6SDTBRead);
         AV6SDTBRead.gxTpr_Nometelaanterior2 = "Activaciones Licenciamiento";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV6SDTBRead", AV6SDTBRead);
         AV6SDTBRead.gxTpr_Linktelaanterior2 = formatLink("pelnora171.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV6SDTBRead", AV6SDTBRead);
         AV6SDTBRead.gxTpr_Nometelaanterior1 = "Panel de Control";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV6SDTBRead", AV6SDTBRead);
         AV6SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV6SDTBRead", AV6SDTBRead);
         // The finished trail is stored in the session as XML under the key "Bread", with SDTBread
         // as the root name.
         AV7WebSession.Set("Bread", AV6SDTBRead.ToXml(false, true, "SDTBread", ""));
         // Any message caption left from a previous post is cleared.
         lblTxbmensagem_Caption = "";
         AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         // The client-side excluir(rut, coddgi) asks for confirmation. Only when it is accepted
         // does it write the row's keys into the AuxRUT and AuxCodDGI inputs, found by their
         // internal names, and fire the 'DELETE' event, which posts them back to be read in
         // STRUPHJ0.
         lblJs_Caption = "<script>function excluir(rut, coddgi) { decisao = confirm('¿Seguro que desea eliminar la empresa?'); "
+"if (decisao){ document.getElementById('"+edtavAuxrut_Internalname+"').value= rut; document.getElementById('"+edtavAuxcoddgi_Internalname
+"')"+".value= coddgi; gx.evt.execEvt('',false,'E\\'DELETE\\'.',this); } } </script>";
         AssignProp("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
         // %1 and %2 are placeholders filled by StringUtil.Format, so "Editar" and "pencil" give
         // <i class="ico ico-pencil icon-link-sm bcontexto"><span>Editar</span></i>.
         AV11BtnBaseHTML = "<i class=\"ico ico-%2 icon-link-sm bcontexto\"><span>%1</span></i>";
         AV13BtnEditar = StringUtil.Format( AV11BtnBaseHTML, "Editar", "pencil", "", "", "", "", "", "", "");
         // On a first load, when isExecRefresh is false, the page starts at page 1 and the next
         // grid fill queries the database; on refreshes the posted paging state is kept.
         if ( ! AV45isExecRefresh )
         {
            AV67PagAtual = 1;
            AssignAttri("", false, "AV67PagAtual", StringUtil.LTrimStr( (decimal)(AV67PagAtual), 4, 0));
            AV53isVaiAoBanco = true;
            AssignAttri("", false, "AV53isVaiAoBanco", AV53isVaiAoBanco);
         }
      }

      /// <summary>
      /// 'BUSCARSDT': gets the data set from the database or from the session copy, then sends only
      /// the rows between AV83InicioLoop and AV84FimLoop to the grid.
      /// </summary>
      protected void S162( )
      {
         /* 'BUSCARSDT' Routine */
         if ( AV53isVaiAoBanco )
         {
            // A database fetch refreshes the session cache and the record count. It also clears
            // isVaiAoBanco, so later fills reuse the cache until that flag is set again.
            new pnuc676(context ).execute( out  AV80SDTDadosPELNORA173) ;
            AV7WebSession.Set("DADOS_PELNORA173", AV80SDTDadosPELNORA173.ToJSonString(false));
            AV77TotalRegistrosSDT = AV80SDTDadosPELNORA173.Count;
            AssignAttri("", false, "AV77TotalRegistrosSDT", StringUtil.LTrimStr( (decimal)(AV77TotalRegistrosSDT), 10, 0));
            AV45isExecRefresh = true;
            AssignAttri("", false, "AV45isExecRefresh", AV45isExecRefresh);
            AV53isVaiAoBanco = false;
            AssignAttri("", false, "AV53isVaiAoBanco", AV53isVaiAoBanco);
         }
         else
         {
            // This relies on "DADOS_PELNORA173" having been stored by an earlier load in the same
            // session. AV77TotalRegistrosSDT is not recomputed here; it comes from the posted form
            // value.
            AV80SDTDadosPELNORA173.FromJSonString(AV7WebSession.Get("DADOS_PELNORA173"), null);
         }
         // Whichever branch ran, isExecRefresh is false before the rows are sent.
         AV45isExecRefresh = false;
         AssignAttri("", false, "AV45isExecRefresh", AV45isExecRefresh);
         // S172 runs even when there are no records, while S182 and the row loop run only for a
         // non-zero count, so an empty data set sends no rows.
         S172 ();
         if (returnInSub) return;
         if ( 0 != AV77TotalRegistrosSDT )
         {
            S182 ();
            if (returnInSub) return;
            // The loop includes both bounds: with InicioLoop 11 and FimLoop 20, rows 11 through 20
            // are sent, ten in all.
            while ( AV83InicioLoop <= AV84FimLoop )
            {
               // PonteiroSDT holds the index of the current record and is the index passed to
               // Item().
               AV68PonteiroSDT = (long)(AV83InicioLoop);
               AssignAttri("", false, "AV68PonteiroSDT", StringUtil.LTrimStr( (decimal)(AV68PonteiroSDT), 10, 0));
               AV81Item = new SdtSDTDadosPELNORA173_Item(context);
               AV81Item = (SdtSDTDadosPELNORA173_Item)(AV80SDTDadosPELNORA173.Item((int)(AV68PonteiroSDT)));
               AV40GridRUT = AV81Item.gxTpr_Licempinhrut;
               AV32GridCodDgiSucursal = AV81Item.gxTpr_Licempinhcoddgi;
               AV33GridEmpCodigo = AV81Item.gxTpr_Licempinhempcodigo;
               AV37GridNombreSucursal = AV81Item.gxTpr_Licempinhnombresucursal;
               AV31GridChaveSocio = AV81Item.gxTpr_Licempinhchavesocio;
               AV30GridCasaPrincipal = AV81Item.gxTpr_Licempinhcasaprincipal;
               // ResetTime drops the time part, so the grid columns hold dates only.
               AV34GridFechaActivacion = DateTimeUtil.ResetTime(AV81Item.gxTpr_Licempinhfechaactivacion);
               AV35GridFechaInactivacion = DateTimeUtil.ResetTime(AV81Item.gxTpr_Licempinhfechainactivacion);
               AV41GridSocio = AV81Item.gxTpr_Socionome;
               AV42GridSocioSequencial = AV81Item.gxTpr_Sociosequencial;
               // The delete link passes the RUT through JsHrefArgument because it is text placed
               // in a JavaScript string inside an HTML attribute. The code needs no such encoding,
               // since Str renders it as digits only.
               AV14BtnExcluir = "<a class=\"ico ico-file-x icon-link-sm bcontexto\" href=\"javascript:excluir('"+JsHrefArgument( StringUtil.Trim( AV81Item.gxTpr_Licempinhrut))+"',"+StringUtil.Trim( StringUtil.Str( (decimal)(AV81Item.gxTpr_Licempinhcoddgi), 4, 0))+");\"><span>Eliminar</span></a>";
               // The Grid variables and AV14BtnExcluir are all set for this record before
               // sendrow_812 and sendsecurityrow_812 are called for the row.
               sendrow_812( ) ;
               sendsecurityrow_812( ) ;
               // Breaking before the increment leaves InicioLoop equal to FimLoop after the last
               // row rather than one past it, so a FimLoop of 32767 never drives the short past
               // its maximum.
               if ( AV83InicioLoop == AV84FimLoop )
               {
                  break;
               }
               AV83InicioLoop = (short)(AV83InicioLoop+1);
               AssignAttri("", false, "AV83InicioLoop", StringUtil.LTrimStr( (decimal)(AV83InicioLoop), 4, 0));
               // A signed token of the new InicioLoop is written to gxhash_vINICIOLOOP after each
               // step, so the hidden value always matches the latest increment.
               GxWebStd.gx_hidden_field( context, "gxhash_vINICIOLOOP", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV83InicioLoop), "ZZZ9"), context));
            }
         }
      }

      private static string JsHrefArgument( string value )
      {
         return HttpUtility.HtmlAttributeEncode( HttpUtility.JavaScriptStringEncode( value).Replace( "%", "\\u0025"));
      }

      /// <summary>
      /// Save path of the form: S112 and S122 run first, and AV44isErro, tested after them, decides
      /// whether anything else happens. Without an error, S132 runs and then the insert or update
      /// routine named by AV5Modo. A mode other than INS or UPD runs neither routine but still
      /// resets the form.
      /// </summary>
      protected void E11HJ2( )
      {
         S112 ();
         if (returnInSub) return;
         S122 ();
         if (returnInSub) return;
         // When AV44isErro is set nothing below runs, so the form keeps the user's entries and its
         // current mode.
         if ( ! AV44isErro )
         {
            S132 ();
            if (returnInSub) return;
            if ( StringUtil.StrCmp(AV5Modo, "INS") == 0 )
            {
               /* Execute user subroutine: 'EVENTOINSERIR' */
               S142 ();
               if (returnInSub) return;
            }
            if ( StringUtil.StrCmp(AV5Modo, "UPD") == 0 )
            {
               /* Execute user subroutine: 'EVENTOALTERAR' */
               S152 ();
               if (returnInSub) return;
            }
            // Afterwards the form goes back to INS mode: the button caption becomes Agregar, the
            // RUT and CodDGI key fields are enabled, and the entry fields are emptied, with both
            // dates set to DateTime.MinValue.
            AV5Modo = "INS";
            AssignAttri("", false, "AV5Modo", AV5Modo);
            bttBtnagregar_Caption = "Agregar";
            AssignProp("", false, bttBtnagregar_Internalname, "Caption", bttBtnagregar_Caption, true);
            edtavLicempinhrut_Enabled = 1;
            AssignProp("", false, edtavLicempinhrut_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavLicempinhrut_Enabled), 5, 0), true);
            edtavLicempinhrut_Class = "Teste";
            AssignProp("", false, edtavLicempinhrut_Internalname, "Class", edtavLicempinhrut_Class, true);
            edtavLicempinhcoddgi_Enabled = 1;
            AssignProp("", false, edtavLicempinhcoddgi_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavLicempinhcoddgi_Enabled), 5, 0), true);
            edtavLicempinhcoddgi_Class = "Teste";
            AssignProp("", false, edtavLicempinhcoddgi_Internalname, "Class", edtavLicempinhcoddgi_Class, true);
            AV63LicEmpInhRUT = "";
            AssignAttri("", false, "AV63LicEmpInhRUT", AV63LicEmpInhRUT);
            AV58LicEmpInhCodDGI = 0;
            AssignAttri("", false, "AV58LicEmpInhCodDGI", StringUtil.LTrimStr( (decimal)(AV58LicEmpInhCodDGI), 4, 0));
            AV59LicEmpInhEmpCodigo = 0;
            AssignAttri("", false, "AV59LicEmpInhEmpCodigo", StringUtil.LTrimStr( (decimal)(AV59LicEmpInhEmpCodigo), 10, 0));
            AV62LicEmpInhNombreSucursal = "";
            AssignAttri("", false, "AV62LicEmpInhNombreSucursal", AV62LicEmpInhNombreSucursal);
            AV29FilSocSequencial = 0;
            AssignAttri("", false, "AV29FilSocSequencial", StringUtil.LTrimStr( (decimal)(AV29FilSocSequencial), 10, 0));
            AV60LicEmpInhFechaActivacion = (DateTime)(DateTime.MinValue);
            AssignAttri("", false, "AV60LicEmpInhFechaActivacion", context.localUtil.TToC( AV60LicEmpInhFechaActivacion, 8, 5, 0, 3, "/", ":", " "));
            AV61LicEmpInhFechaInactivacion = (DateTime)(DateTime.MinValue);
            AssignAttri("", false, "AV61LicEmpInhFechaInactivacion", context.localUtil.TToC( AV61LicEmpInhFechaInactivacion, 8, 5, 0, 3, "/", ":", " "));
            AV18CasaPrincipal = "";
            AssignAttri("", false, "AV18CasaPrincipal", AV18CasaPrincipal);
         }
      }
   }

}
