/*
 * Reads, checks and applies the filter form of a paged grid page, and runs the page's Start and
 * Refresh events. On a POST, STRUPES0 runs the stand-alone formulas and the Start event E22ES2. It
 * then copies each posted control back into its AV variable, checking dates and numeric ranges and
 * echoing every value to the client with AssignAttri. Last, it checks a signed hash over protected
 * hidden values and answers 403 Forbidden when the hash does not match. E22ES2 sets button
 * visibility from user permissions, loads company data and session state, trims a combo and resets
 * the page to 1. E23ES2 is the Refresh handler, which returns early once gx_refresh_fired is set.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;
using GeneXus.Configuration;
using System.Xml.Serialization;

using GeneXus.Programs;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Metadata;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Search;
using System.Data.Common;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Cryptography;
namespace GeneXus.Programs {
    public partial class norvato : GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
      protected void STRUPES0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // The flag brackets the Start event: it is 0 while E22ES2 runs and becomes 1 only after
         // E22ES2 returns.
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E22ES2 ();
         context.wbGlbDoneStart = 1;
         // Only a POST carries form values to read back. Any other request method skips all of
         // this and goes to dynload_actions instead.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved SDTs. */
            /* Read variables values. */
            nRC_GXsfl_254 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_254"), ",", "."), 18, MidpointRounding.ToEven));
            // Math.Round to 18 decimal places leaves a whole-number value unchanged, and the cast
            // then drops any fraction toward zero. For example, a posted 12.9 ends up as 12.
            subGrid1_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( "subGrid1_Recordcount"), ",", "."), 18, MidpointRounding.ToEven));
            AV60EntRucEmi = cgiGet( edtavEntrucemi_Internalname);
            // AssignAttri sends the value back to the client under the variable's name, so the
            // browser state matches what the server read.
            AssignAttri("", false, "AV60EntRucEmi", AV60EntRucEmi);
            AV49ENTEmiNomComercial = cgiGet( edtavEnteminomcomercial_Internalname);
            AssignAttri("", false, "AV49ENTEmiNomComercial", AV49ENTEmiNomComercial);
            // The combo gets its name and posted selection before the numeric value is parsed, so
            // the control shows the posted choice when it is rendered again.
            cmbavTipodtafiltro.Name = cmbavTipodtafiltro_Internalname;
            cmbavTipodtafiltro.CurrentValue = cgiGet( cmbavTipodtafiltro_Internalname);
            // NumberUtil.Val parses the selected item value with "." as the decimal mark. The
            // result then goes through the same rounding and cast as the other numbers.
            AV104TipoDtaFiltro = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavTipodtafiltro_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV104TipoDtaFiltro", StringUtil.LTrimStr( (decimal)(AV104TipoDtaFiltro), 4, 0));
            // VCDate returns 0 when the posted text is not a valid date in format 2. In that case
            // an error is queued for vDATAINICIAL, focus moves to the field, wbErr is set and the
            // variable is reset to DateTime.MinValue.
            if ( context.localUtil.VCDate( cgiGet( edtavDatainicial_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data Inicial"}), 1, "vDATAINICIAL");
               GX_FocusControl = edtavDatainicial_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV42DataInicial = DateTime.MinValue;
               AssignAttri("", false, "AV42DataInicial", context.localUtil.Format(AV42DataInicial, "99/99/99"));
            }
            else
            {
               AV42DataInicial = context.localUtil.CToD( cgiGet( edtavDatainicial_Internalname), 2);
               AssignAttri("", false, "AV42DataInicial", context.localUtil.Format(AV42DataInicial, "99/99/99"));
            }
            // This check runs on its own, separate from the initial-date check, so both date
            // fields can be flagged in one post. Focus then ends on the final-date field, because
            // it is assigned last.
            if ( context.localUtil.VCDate( cgiGet( edtavDatafinal_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data Final"}), 1, "vDATAFINAL");
               GX_FocusControl = edtavDatafinal_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV41DataFinal = DateTime.MinValue;
               AssignAttri("", false, "AV41DataFinal", context.localUtil.Format(AV41DataFinal, "99/99/99"));
            }
            else
            {
               AV41DataFinal = context.localUtil.CToD( cgiGet( edtavDatafinal_Internalname), 2);
               AssignAttri("", false, "AV41DataFinal", context.localUtil.Format(AV41DataFinal, "99/99/99"));
            }
            cmbavEntstatusacusedgi.Name = cmbavEntstatusacusedgi_Internalname;
            cmbavEntstatusacusedgi.CurrentValue = cgiGet( cmbavEntstatusacusedgi_Internalname);
            AV64ENTStatusAcuseDGI = cgiGet( cmbavEntstatusacusedgi_Internalname);
            AssignAttri("", false, "AV64ENTStatusAcuseDGI", AV64ENTStatusAcuseDGI);
            cmbavEntestado.Name = cmbavEntestado_Internalname;
            cmbavEntestado.CurrentValue = cgiGet( cmbavEntestado_Internalname);
            AV51EntEstado = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavEntestado_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV51EntEstado", StringUtil.LTrimStr( (decimal)(AV51EntEstado), 2, 0));
            cmbavEntstatusrespuesta.Name = cmbavEntstatusrespuesta_Internalname;
            cmbavEntstatusrespuesta.CurrentValue = cgiGet( cmbavEntstatusrespuesta_Internalname);
            AV66ENTStatusRespuesta = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavEntstatusrespuesta_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV66ENTStatusRespuesta", StringUtil.LTrimStr( (decimal)(AV66ENTStatusRespuesta), 2, 0));
            cmbavEntorigem.Name = cmbavEntorigem_Internalname;
            cmbavEntorigem.CurrentValue = cgiGet( cmbavEntorigem_Internalname);
            AV142EntOrigem = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavEntorigem_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV142EntOrigem", StringUtil.Str( (decimal)(AV142EntOrigem), 1, 0));
            // Accepted range is 0 to 9999999999, ten digits, which matches the width of 10 used
            // when the value is echoed. For example, 9999999999 passes, while -1 or 10000000000
            // queue GXM_badnum, set wbErr and store 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavEntnsuini_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEntnsuini_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTNSUINI");
               GX_FocusControl = edtavEntnsuini_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV57EntNSUIni = 0;
               AssignAttri("", false, "AV57EntNSUIni", StringUtil.LTrimStr( (decimal)(AV57EntNSUIni), 10, 0));
            }
            else
            {
               AV57EntNSUIni = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavEntnsuini_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV57EntNSUIni", StringUtil.LTrimStr( (decimal)(AV57EntNSUIni), 10, 0));
            }
            // Uses the same ten-digit range and the same failure handling as the start value
            // above. The two values are checked separately from each other.
            if ( ( context.localUtil.CToN( cgiGet( edtavEntnsufim_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEntnsufim_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTNSUFIM");
               GX_FocusControl = edtavEntnsufim_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV55EntNSUFim = 0;
               AssignAttri("", false, "AV55EntNSUFim", StringUtil.LTrimStr( (decimal)(AV55EntNSUFim), 10, 0));
            }
            else
            {
               AV55EntNSUFim = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavEntnsufim_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV55EntNSUFim", StringUtil.LTrimStr( (decimal)(AV55EntNSUFim), 10, 0));
            }
            cmbavAuxentpagocuentaterceros.Name = cmbavAuxentpagocuentaterceros_Internalname;
            cmbavAuxentpagocuentaterceros.CurrentValue = cgiGet( cmbavAuxentpagocuentaterceros_Internalname);
            AV133AuxEntPagoCuentaTerceros = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavAuxentpagocuentaterceros_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV133AuxEntPagoCuentaTerceros", StringUtil.LTrimStr( (decimal)(AV133AuxEntPagoCuentaTerceros), 4, 0));
            cmbavEnttipo.Name = cmbavEnttipo_Internalname;
            cmbavEnttipo.CurrentValue = cgiGet( cmbavEnttipo_Internalname);
            AV68EntTipo = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavEnttipo_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV68EntTipo", StringUtil.LTrimStr( (decimal)(AV68EntTipo), 3, 0));
            // The series text is upper-cased before it is stored, so a posted "a1" is kept as
            // "A1".
            AV62Entserie = StringUtil.Upper( cgiGet( edtavEntserie_Internalname));
            AssignAttri("", false, "AV62Entserie", AV62Entserie);
            // Accepted range is 0 to 9999999, seven digits, and the value is kept as an int.
            // Out-of-range input stores 0 and sets wbErr.
            if ( ( context.localUtil.CToN( cgiGet( edtavEntnumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEntnumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTNUMERO");
               GX_FocusControl = edtavEntnumero_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV58EntNumero = 0;
               AssignAttri("", false, "AV58EntNumero", StringUtil.LTrimStr( (decimal)(AV58EntNumero), 7, 0));
            }
            else
            {
               AV58EntNumero = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavEntnumero_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV58EntNumero", StringUtil.LTrimStr( (decimal)(AV58EntNumero), 7, 0));
            }
            cmbavAuxentcobranzapropia.Name = cmbavAuxentcobranzapropia_Internalname;
            cmbavAuxentcobranzapropia.CurrentValue = cgiGet( cmbavAuxentcobranzapropia_Internalname);
            AV132auxEntCobranzaPropia = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavAuxentcobranzapropia_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV132auxEntCobranzaPropia", StringUtil.LTrimStr( (decimal)(AV132auxEntCobranzaPropia), 4, 0));
            cmbavCferecebidoordenacao.Name = cmbavCferecebidoordenacao_Internalname;
            cmbavCferecebidoordenacao.CurrentValue = cgiGet( cmbavCferecebidoordenacao_Internalname);
            AV135CFERecebidoOrdenacao = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCferecebidoordenacao_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV135CFERecebidoOrdenacao", StringUtil.Str( (decimal)(AV135CFERecebidoOrdenacao), 1, 0));
            cmbavMostrando2.Name = cmbavMostrando2_Internalname;
            cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
            AV89Mostrando2 = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV89Mostrando2", StringUtil.LTrimStr( (decimal)(AV89Mostrando2), 4, 0));
            // This value is taken as plain text, with no validation.
            AV106TotalRegistors = cgiGet( edtavTotalregistors_Internalname);
            AssignAttri("", false, "AV106TotalRegistors", AV106TotalRegistors);
            // StrToBool turns the posted checkbox value into a bool.
            AV128isVeioDaMesmaTela = StringUtil.StrToBool( cgiGet( chkavIsveiodamesmatela_Internalname));
            AssignAttri("", false, "AV128isVeioDaMesmaTela", AV128isVeioDaMesmaTela);
            cmbavPagatual.Name = cmbavPagatual_Internalname;
            cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
            // The current page comes from a combo and is kept as a long, echoed with a width of
            // 18.
            AV94PagAtual = (long)(Math.Round(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV94PagAtual", StringUtil.LTrimStr( (decimal)(AV94PagAtual), 18, 0));
            // Accepted range is up to eighteen 9s. In both branches a gxhash_vTOTALPAGINAS hidden
            // field is written with a signed token of the formatted value, for the next post to
            // verify.
            if ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
               GX_FocusControl = edtavTotalpaginas_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV105TotalPaginas = 0;
               AssignAttri("", false, "AV105TotalPaginas", StringUtil.LTrimStr( (decimal)(AV105TotalPaginas), 18, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV105TotalPaginas), "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9"), context));
            }
            else
            {
               AV105TotalPaginas = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV105TotalPaginas", StringUtil.LTrimStr( (decimal)(AV105TotalPaginas), 18, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV105TotalPaginas), "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9"), context));
            }
            AV103StrSDTCamposMarcados = cgiGet( edtavStrsdtcamposmarcados_Internalname);
            AssignAttri("", false, "AV103StrSDTCamposMarcados", AV103StrSDTCamposMarcados);
            // The integrity check starts here. The site key signs a property list that begins with
            // the hshNORVATO salt and then adds the protected values in a fixed order. The list's
            // string form is what gets hashed, so the order of the Add calls matters.
            GXKey = Crypto.GetSiteKey( );
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hshNORVATO");
            // The checkbox is read again here, and this is the value added to the protected list.
            AV128isVeioDaMesmaTela = StringUtil.StrToBool( cgiGet( chkavIsveiodamesmatela_Internalname));
            AssignAttri("", false, "AV128isVeioDaMesmaTela", AV128isVeioDaMesmaTela);
            forbiddenHiddens.Add("isVeioDaMesmaTela", StringUtil.BoolToStr( AV128isVeioDaMesmaTela));
            // TotalPaginas is parsed again from the posted text. This result replaces the one set
            // by the branch above and is the value that gets hashed.
            AV105TotalPaginas = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV105TotalPaginas", StringUtil.LTrimStr( (decimal)(AV105TotalPaginas), 18, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV105TotalPaginas), "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9"), context));
            // The hash covers this formatted text, with leading zeros suppressed and group
            // separators. Any change to the format mask changes the string being compared.
            forbiddenHiddens.Add("TotalPaginas", context.localUtil.Format( (decimal)(AV105TotalPaginas), "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9"));
            hsh = cgiGet( "hsh");
            // CheckEncryptedHash compares the posted "hsh" field with the protected list under
            // GXKey.
            if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
            {
               // When the hash does not match, the protected values are logged as JSON and
               // GxWebError is set. The response gets status 403 and a minimal HTML error body.
               GXUtil.WriteLogError("norvato:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = "403";
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
            }
            else
            {
            }
         }
         else
         {
            // On a non-POST request no form values are read; only dynload_actions runs.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs only the Start event and then checks returnInSub.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E22ES2 ();
         if (returnInSub) return;
      }

      protected void E22ES2( )
      {
         /* Start Routine */
         returnInSub = false;
         // pnuc002 takes the program name and returns four flags through out parameters. Below, 0
         // in the first flag triggers the redirect, 0 in the third hides the reply button and 0 in
         // the second hides the upload button. The fourth flag is not tested in this method.
         new pnuc002(context ).execute(  AV147Pgmname, out  AV91ObjUsrConsultar, out  AV93ObjUsrIncluir, out  AV90ObjUsrAlterar, out  AV92ObjUsrExcluir) ;
         AssignAttri("", false, "AV93ObjUsrIncluir", StringUtil.Str( (decimal)(AV93ObjUsrIncluir), 1, 0));
         // The second flag's value is signed into a gxhash hidden field so a later post can verify
         // it.
         GxWebStd.gx_hidden_field( context, "gxhash_vOBJUSRINCLUIR", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV93ObjUsrIncluir), "9"), context));
         // Without view permission the user is redirected to pelnora004. The parameters (1 and the
         // program name) carry a 6-character checksum and are encrypted with the site key. The
         // form is then disabled.
         if ( AV91ObjUsrConsultar == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV147Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         // When the third flag is 0, the reply button is disabled and hidden and the HTML action
         // column is hidden too.
         if ( AV90ObjUsrAlterar == 0 )
         {
            bttBtnresponder_Enabled = 0;
            AssignProp("", false, bttBtnresponder_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtnresponder_Enabled), 5, 0), true);
            bttBtnresponder_Visible = 0;
            AssignProp("", false, bttBtnresponder_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnresponder_Visible), 5, 0), true);
            edtavAcoeshtml_Visible = 0;
         }
         // When the second flag is 0, the upload button is disabled and hidden.
         if ( AV93ObjUsrIncluir == 0 )
         {
            bttBtnuploadcfeee_Enabled = 0;
            AssignProp("", false, bttBtnuploadcfeee_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtnuploadcfeee_Enabled), 5, 0), true);
            bttBtnuploadcfeee_Visible = 0;
            AssignProp("", false, bttBtnuploadcfeee_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnuploadcfeee_Visible), 5, 0), true);
         }
         // pnuc004 with argument 2 fills AV108VariaveisGlobais by ref. Its company name, code,
         // status and tax id are read further down.
         new pnuc004(context ).execute(  2, ref  AV108VariaveisGlobais) ;
         // The script variable is cleared first because it is passed by ref, so whatever pnuc743
         // returns starts from an empty string.
         AV143FiltroAbaScript = "";
         new pnuc743(context ).execute(  "SCRIPT",  "SDTFiltrosCFERecibidos", ref  AV143FiltroAbaScript, out  AV145isFiltroPendente) ;
         // The returned script is appended to the page's raw header HTML, not put in its place.
         Form.Headerrawhtml = Form.Headerrawhtml + AV143FiltroAbaScript;
         lblTxtmsg_Caption = "";
         AssignProp("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption, true);
         // The title is built from the program description followed by the company's business
         // name.
         lblTxttitulo_Caption = AV148Pgmdesc+" de la empresa "+AV108VariaveisGlobais.gxTpr_Emprazsocial;
         AssignProp("", false, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption, true);
         AV96SDTBRead.gxTpr_Nometelaatual = AV148Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV96SDTBRead", AV96SDTBRead);
         // The screen name is set on the breadcrumb SDT, and the SDT is then stored in the session
         // as XML under the key "Bread".
         AV109WebSession.Set("Bread", AV96SDTBRead.ToXml(false, true, "", ""));
         AV46EmpCodigo = AV108VariaveisGlobais.gxTpr_Codigoempresa;
         AssignAttri("", false, "AV46EmpCodigo", StringUtil.LTrimStr( (decimal)(AV46EmpCodigo), 10, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV46EmpCodigo), "ZZZZZZZZZ9"), context));
         AV47EmpSucStatus = AV108VariaveisGlobais.gxTpr_Empsucstatus;
         AssignAttri("", false, "AV47EmpSucStatus", StringUtil.Str( (decimal)(AV47EmpSucStatus), 1, 0));
         // A company status other than 1 also hides the action column. This method never sets the
         // column visible again, so the column is hidden if either this status check or the third
         // permission flag hides it.
         if ( AV47EmpSucStatus != 1 )
         {
            edtavAcoeshtml_Visible = 0;
         }
         // The session key ends with the trimmed company code. For example, code 42 is padded by
         // Str to width 10 and then trimmed back, giving "SDTEnt001Selecionadas_42".
         AV103StrSDTCamposMarcados = AV109WebSession.Get("SDTEnt001Selecionadas_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV46EmpCodigo), 10, 0)));
         AssignAttri("", false, "AV103StrSDTCamposMarcados", AV103StrSDTCamposMarcados);
         AV75gridCount = 0;
         AssignAttri("", false, "AV75gridCount", StringUtil.LTrimStr( (decimal)(AV75gridCount), 4, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vGRIDCOUNT", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV75gridCount), "ZZZ9"), context));
         // This is an HTML template with placeholders: %1 is the href, %2 the icon class suffix,
         // %3 the id suffix and %4 the label text. Its signed hash lets a later post verify the
         // template.
         AV8auxBotoesHTML = "<a class=\"Hyperlink link_geral bcontexto ico icon-link-sm ico-%2\" href=\"%1\" id=\"gridbtn_%3\" style=\"z-index: auto;\"><span>%4</span></a>";
         AssignAttri("", false, "AV8auxBotoesHTML", AV8auxBotoesHTML);
         GxWebStd.gx_hidden_field( context, "gxhash_vAUXBOTOESHTML", GetSecureSignedToken( "", AV8auxBotoesHTML, context));
         AV51EntEstado = 0;
         AssignAttri("", false, "AV51EntEstado", StringUtil.LTrimStr( (decimal)(AV51EntEstado), 2, 0));
         /* Using cursor H00ES2 */
         pr_default.execute(0, new Object[] {AV108VariaveisGlobais.gxTpr_Rucempresa});
         // Status 101 marks the end of the cursor's rows. The loop breaks after the first row, so
         // only the first matching row is used. If there is no row, AV84isModuloVOCAtivo keeps its
         // current value.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A156EmpRuc = H00ES2_A156EmpRuc[0];
            A1518EmpVOCChave = H00ES2_A1518EmpVOCChave[0];
            n1518EmpVOCChave = H00ES2_n1518EmpVOCChave[0];
            // The key must be non-blank and not flagged null before pnuc242 is called. pnuc242
            // receives the tax id and the key by ref and sets the boolean.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1518EmpVOCChave)) && ! H00ES2_n1518EmpVOCChave[0] )
            {
               new pnuc242(context ).execute(  2,  A156EmpRuc, ref  A1518EmpVOCChave, out  AV84isModuloVOCAtivo) ;
               AssignAttri("", false, "A1518EmpVOCChave", A1518EmpVOCChave);
            }
            else
            {
               AV84isModuloVOCAtivo = false;
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // pnuc089 returns a DBMS name and an error description through out parameters.
         new pnuc089(context ).execute( out  AV43DBMS, out  AV72ErrorDsc) ;
         // The item "1" (Str(1,1,0)) stays in the state combo only when the DBMS is "oracle" and
         // the module flag is true. In every other case the item is removed.
         if ( StringUtil.StrCmp(AV43DBMS, "oracle") == 0 )
         {
            if ( ! AV84isModuloVOCAtivo )
            {
               cmbavEntestado.removeItem(StringUtil.Str( (decimal)(1), 1, 0));
            }
         }
         else
         {
            cmbavEntestado.removeItem(StringUtil.Str( (decimal)(1), 1, 0));
         }
         // The page is reset to 1 before S112 runs. If S112 sets returnInSub, the handler stops.
         AV94PagAtual = 1;
         AssignAttri("", false, "AV94PagAtual", StringUtil.LTrimStr( (decimal)(AV94PagAtual), 18, 0));
         S112 ();
         if (returnInSub) return;
      }

      protected void E23ES2( )
      {
         // Once gx_refresh_fired is set, any later call returns at once, so the refresh body runs
         // only on the first call.
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         returnInSub = false;
         /* Refresh Routine */
         if ( ! AV83isFiltroErrado )
         {
            // S122 and S132 run only when the filter is not flagged as wrong. The handler stops as
            // soon as either routine sets returnInSub.
            S122 ();
            if (returnInSub) return;
            S132 ();
            if (returnInSub) return;
         }
         // GXt_char1 serves as a temporary for the out parameter of pnuc038. The returned text
         // replaces the message caption only when it is non-blank.
         GXt_char1 = AV28auxHTML;
         new pnuc038(context ).execute(  "", out  GXt_char1) ;
         AV28auxHTML = GXt_char1;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV28auxHTML)) )
         {
            lblTxtmsg_Caption = AV28auxHTML;
            AssignProp("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption, true);
         }
         // The "voltar" session entry is removed on each refresh that reaches this point.
         AV109WebSession.Remove("voltar");
         S142 ();
         if (returnInSub) return;
         // Both SDTs are sent to the client after S142 has run, so the client receives their state
         // as S142 leaves it.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV130SDTFiltrosCFERecibidos", AV130SDTFiltrosCFERecibidos);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV97SDTCFERecebido", AV97SDTCFERecebido);
         // The combo's current value is the trimmed page number, so page 3 gives "3". The item
         // list is then sent to the client as JavaScript source.
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV94PagAtual), 18, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }
    }
}
