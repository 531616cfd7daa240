/*
 * Serves the server side of a filtered listing page: at start it loads the user's rights and
 * company context, and on a POST it reads each filter field back from the request. While reading,
 * it checks dates and numeric ranges, echoes each value to the client, then checks a signed hash
 * over protected hidden fields and answers 403 if the hash does not match. STRUPES0 always runs
 * the start event E22ES2 first; it then parses the form on POST or calls dynload_actions on other
 * requests. E22ES2 sets button visibility from permission flags, writes breadcrumb XML and reads
 * the previously selected rows from the session. It also trims the entry-state combo depending on
 * the database and company key, sets page 1 and calls S112. E23ES2 is a refresh handler that runs
 * at most once per request through gx_refresh_fired.
 */
namespace GeneXus.Programs {
  using System;
  using GeneXus.Data;
  using GeneXus.Data.NTier;
  using GeneXus.Data.NTier.ADO;
  using GeneXus.Application;
  using GeneXus.Procedure;
  using GeneXus.Utils;
  using GeneXus.Application;
  using System.Web.SessionState;
  using GeneXus.Mime;
  using GeneXus.Http;
  using GeneXus.Http.Server;
  using System.Web;
  using System.Web.Services;
  using GeneXus.XML;
  using GeneXus.Encryption;
  using GeneXus.Http.Client;
  using GeneXus.WebControls;
  using GeneXus.Metadata;
  using GeneXus.XMLSerialize;
  using com.artech.xml;
  using com.genexus.webpanels;
  using GeneXus.Data.NTier.ADO;
  using System.Data.SqlClient;
  public partial class norvato : GXDataArea , System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Start-up entry point: before_start_formulas runs first, then E22ES2 runs while wbGlbDoneStart
   /// is 0, so code checking that flag sees the start phase; the flag is set to 1 before any posted
   /// values are read.
   /// </summary>
   protected void STRUPES0( )
   {
      before_start_formulas( ) ;
      context.wbGlbDoneStart = 0;
      /* Execute user event: E22ES2 */
      E22ES2 ();
      context.wbGlbDoneStart = 1;
      // Only POST requests carry form values to parse; any other method goes straight to
      // dynload_actions.
      if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
      {
         // The hidden grid row count is parsed with CToN and cast to int, which drops any
         // fraction.
         nRC_GXsfl_252 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_252"), ",", "."));
         AV60EntRucEmi = cgiGet( edtavEntrucemi_Internalname);
         // AssignAttri sends the parsed value back under the variable's name, so the client copy
         // matches what the server now holds; every field below follows the same read-then-echo
         // pattern.
         AssignAttri("", false, "AV60EntRucEmi", AV60EntRucEmi);
         AV49ENTEmiNomComercial = cgiGet( edtavEnteminomcomercial_Internalname);
         AssignAttri("", false, "AV49ENTEmiNomComercial", AV49ENTEmiNomComercial);
         cmbavTipodtafiltro.Name = cmbavTipodtafiltro_Internalname;
         cmbavTipodtafiltro.CurrentValue = cgiGet( cmbavTipodtafiltro_Internalname);
         // Combo text is parsed with NumberUtil.Val and cast to short; LTrimStr(value, 4, 0)
         // echoes it as at most four digits with no decimals.
         AV104TipoDtaFiltro = (short)(NumberUtil.Val( cgiGet( cmbavTipodtafiltro_Internalname), "."));
         AssignAttri("", false, "AV104TipoDtaFiltro", StringUtil.LTrimStr( (decimal)(AV104TipoDtaFiltro), 4, 0));
         // VCDate returns 0 when the text is not a valid date in format 2; the message names the
         // field, focus moves to the control, wbErr is set and the variable becomes
         // DateTime.MinValue instead of keeping the bad text.
         if ( context.localUtil.VCDate( cgiGet( edtavDatainicial_Internalname), 2) == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_faildate", new Object[] {"Data Inicial"}), 1, "vDATAINICIAL");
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
         // The end date is checked on its own, so both date errors can be queued in the same post.
         if ( context.localUtil.VCDate( cgiGet( edtavDatafinal_Internalname), 2) == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_faildate", new Object[] {"Data Final"}), 1, "vDATAFINAL");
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
         AV51EntEstado = (short)(NumberUtil.Val( cgiGet( cmbavEntestado_Internalname), "."));
         AssignAttri("", false, "AV51EntEstado", StringUtil.LTrimStr( (decimal)(AV51EntEstado), 2, 0));
         cmbavEntstatusrespuesta.Name = cmbavEntstatusrespuesta_Internalname;
         cmbavEntstatusrespuesta.CurrentValue = cgiGet( cmbavEntstatusrespuesta_Internalname);
         AV66ENTStatusRespuesta = (short)(NumberUtil.Val( cgiGet( cmbavEntstatusrespuesta_Internalname), "."));
         AssignAttri("", false, "AV66ENTStatusRespuesta", StringUtil.LTrimStr( (decimal)(AV66ENTStatusRespuesta), 2, 0));
         // The range is 0 to 9999999999 (ten digits); for example "-5" or "12345678901" queues
         // GXM_badnum, sets wbErr and stores 0. The text is parsed once for each bound.
         if ( ( ( context.localUtil.CToN( cgiGet( edtavEntnsuini_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavEntnsuini_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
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
            // Inside the range, the cast to long truncates any fraction, so 12.7 becomes 12.
            AV57EntNSUIni = (long)(context.localUtil.CToN( cgiGet( edtavEntnsuini_Internalname), ",", "."));
            AssignAttri("", false, "AV57EntNSUIni", StringUtil.LTrimStr( (decimal)(AV57EntNSUIni), 10, 0));
         }
         // Same ten-digit range rule as the start value, applied to the end value.
         if ( ( ( context.localUtil.CToN( cgiGet( edtavEntnsufim_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavEntnsufim_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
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
            AV55EntNSUFim = (long)(context.localUtil.CToN( cgiGet( edtavEntnsufim_Internalname), ",", "."));
            AssignAttri("", false, "AV55EntNSUFim", StringUtil.LTrimStr( (decimal)(AV55EntNSUFim), 10, 0));
         }
         cmbavAuxentpagocuentaterceros.Name = cmbavAuxentpagocuentaterceros_Internalname;
         cmbavAuxentpagocuentaterceros.CurrentValue = cgiGet( cmbavAuxentpagocuentaterceros_Internalname);
         AV133AuxEntPagoCuentaTerceros = (short)(NumberUtil.Val( cgiGet( cmbavAuxentpagocuentaterceros_Internalname), "."));
         AssignAttri("", false, "AV133AuxEntPagoCuentaTerceros", StringUtil.LTrimStr( (decimal)(AV133AuxEntPagoCuentaTerceros), 4, 0));
         cmbavEnttipo.Name = cmbavEnttipo_Internalname;
         cmbavEnttipo.CurrentValue = cgiGet( cmbavEnttipo_Internalname);
         AV68EntTipo = (short)(NumberUtil.Val( cgiGet( cmbavEnttipo_Internalname), "."));
         AssignAttri("", false, "AV68EntTipo", StringUtil.LTrimStr( (decimal)(AV68EntTipo), 3, 0));
         // The series is upper-cased on read, so "a" is stored and echoed as "A".
         AV62Entserie = StringUtil.Upper( cgiGet( edtavEntserie_Internalname));
         AssignAttri("", false, "AV62Entserie", AV62Entserie);
         // The number is limited to seven digits (0 to 9999999), matching the 7-digit format used
         // when echoing it.
         if ( ( ( context.localUtil.CToN( cgiGet( edtavEntnumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavEntnumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) ) )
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
            AV58EntNumero = (int)(context.localUtil.CToN( cgiGet( edtavEntnumero_Internalname), ",", "."));
            AssignAttri("", false, "AV58EntNumero", StringUtil.LTrimStr( (decimal)(AV58EntNumero), 7, 0));
         }
         cmbavAuxentcobranzapropia.Name = cmbavAuxentcobranzapropia_Internalname;
         cmbavAuxentcobranzapropia.CurrentValue = cgiGet( cmbavAuxentcobranzapropia_Internalname);
         AV132auxEntCobranzaPropia = (short)(NumberUtil.Val( cgiGet( cmbavAuxentcobranzapropia_Internalname), "."));
         AssignAttri("", false, "AV132auxEntCobranzaPropia", StringUtil.LTrimStr( (decimal)(AV132auxEntCobranzaPropia), 4, 0));
         cmbavCferecebidoordenacao.Name = cmbavCferecebidoordenacao_Internalname;
         cmbavCferecebidoordenacao.CurrentValue = cgiGet( cmbavCferecebidoordenacao_Internalname);
         AV135CFERecebidoOrdenacao = (short)(NumberUtil.Val( cgiGet( cmbavCferecebidoordenacao_Internalname), "."));
         // The ordering value is echoed with Str at length 1 rather than LTrimStr, so it is sent
         // as a single character.
         AssignAttri("", false, "AV135CFERecebidoOrdenacao", StringUtil.Str( (decimal)(AV135CFERecebidoOrdenacao), 1, 0));
         cmbavMostrando2.Name = cmbavMostrando2_Internalname;
         cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
         AV89Mostrando2 = (short)(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."));
         AssignAttri("", false, "AV89Mostrando2", StringUtil.LTrimStr( (decimal)(AV89Mostrando2), 4, 0));
         AV106TotalRegistors = cgiGet( edtavTotalregistors_Internalname);
         AssignAttri("", false, "AV106TotalRegistors", AV106TotalRegistors);
         // The checkbox text is turned into a bool with StrToBool.
         AV128isVeioDaMesmaTela = StringUtil.StrToBool( cgiGet( chkavIsveiodamesmatela_Internalname));
         AssignAttri("", false, "AV128isVeioDaMesmaTela", AV128isVeioDaMesmaTela);
         cmbavPagatual.Name = cmbavPagatual_Internalname;
         cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
         AV94PagAtual = (long)(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."));
         AssignAttri("", false, "AV94PagAtual", StringUtil.LTrimStr( (decimal)(AV94PagAtual), 18, 0));
         // Total pages may hold up to 18 digits, matching the 18-digit echo format.
         if ( ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
            GX_FocusControl = edtavTotalpaginas_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            AV105TotalPaginas = 0;
            AssignAttri("", false, "AV105TotalPaginas", StringUtil.LTrimStr( (decimal)(AV105TotalPaginas), 18, 0));
         }
         else
         {
            AV105TotalPaginas = (long)(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."));
            AssignAttri("", false, "AV105TotalPaginas", StringUtil.LTrimStr( (decimal)(AV105TotalPaginas), 18, 0));
         }
         // The marked-rows string is taken as posted, with no parsing here.
         AV103StrSDTCamposMarcados = cgiGet( edtavStrsdtcamposmarcados_Internalname);
         AssignAttri("", false, "AV103StrSDTCamposMarcados", AV103StrSDTCamposMarcados);
         // From here the protected hidden values are gathered, in a fixed order and after a salt
         // entry, into forbiddenHiddens; their string form must match the posted "hsh" under the
         // site key.
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshNORVATO");
         // isVeioDaMesmaTela is read again so the hashed string uses the exact posted value.
         AV128isVeioDaMesmaTela = StringUtil.StrToBool( cgiGet( chkavIsveiodamesmatela_Internalname));
         AssignAttri("", false, "AV128isVeioDaMesmaTela", AV128isVeioDaMesmaTela);
         forbiddenHiddens.Add("isVeioDaMesmaTela", StringUtil.BoolToStr( AV128isVeioDaMesmaTela));
         // TotalPaginas is read again without the range check, and the hash input uses the mask
         // ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9. Changing that mask, or the order of the Add calls, changes the
         // string that is compared.
         AV105TotalPaginas = (long)(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."));
         AssignAttri("", false, "AV105TotalPaginas", StringUtil.LTrimStr( (decimal)(AV105TotalPaginas), 18, 0));
         forbiddenHiddens.Add("TotalPaginas", context.localUtil.Format( (decimal)(AV105TotalPaginas), "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9"));
         hsh = cgiGet( "hsh");
         // On a mismatch the protected values are logged as JSON, GxWebError is set to 1, the
         // status becomes 403 and a short HTML error body is written; the values parsed above stay
         // assigned.
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
         {
            GXUtil.WriteLogError("norvato:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
         }
      }
      else
      {
         dynload_actions( ) ;
      }
   }

   /// <summary>
   /// Runs only the start event, without before_start_formulas, and stops if a subroutine set
   /// returnInSub.
   /// </summary>
   protected void GXStart( )
   {
      /* Execute user event: E22ES2 */
      E22ES2 ();
      if (returnInSub) return;
   }

   /// <summary>
   /// Start event: sets up rights, company context, session data and the initial filter state, then
   /// runs S112 unless a subroutine set returnInSub.
   /// </summary>
   protected void E22ES2( )
   {
      /* Start Routine */
      new pnuc002(context ).execute(  AV143Pgmname, out  AV91ObjUsrConsultar, out  AV93ObjUsrIncluir, out  AV90ObjUsrAlterar, out  AV92ObjUsrExcluir) ;
      // pnuc002, called with this program's name, returns four flags; only the insert flag is
      // echoed to the client.
      AssignAttri("", false, "AV93ObjUsrIncluir", StringUtil.Str( (decimal)(AV93ObjUsrIncluir), 1, 0));
      // Without consult rights the user is sent to pelnora004.aspx with this program's name; the
      // encrypted query carries a checksum so the parameters cannot be edited, and the form is
      // disabled.
      if ( 0 == AV91ObjUsrConsultar )
      {
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(""+1) + "," + UrlEncode(StringUtil.RTrim(AV143Pgmname));
         CallWebObject(formatLink("pelnora004.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)) ;
         context.wjLocDisableFrm = 1;
      }
      // A zero change flag disables and hides the reply button and hides the actions HTML column.
      if ( 0 == AV90ObjUsrAlterar )
      {
         bttBtnresponder_Enabled = 0;
         AssignProp("", false, bttBtnresponder_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtnresponder_Enabled), 5, 0), true);
         bttBtnresponder_Visible = 0;
         AssignProp("", false, bttBtnresponder_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnresponder_Visible), 5, 0), true);
         edtavAcoeshtml_Visible = 0;
      }
      // A zero insert flag disables and hides the upload button.
      if ( 0 == AV93ObjUsrIncluir )
      {
         bttBtnuploadcfeee_Enabled = 0;
         AssignProp("", false, bttBtnuploadcfeee_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtnuploadcfeee_Enabled), 5, 0), true);
         bttBtnuploadcfeee_Visible = 0;
         AssignProp("", false, bttBtnuploadcfeee_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnuploadcfeee_Visible), 5, 0), true);
      }
      // pnuc004 with mode 2 fills AV108VariaveisGlobais by reference; the company name, code,
      // status and RUC used below all come from it.
      new pnuc004(context ).execute(  2, ref  AV108VariaveisGlobais) ;
      lblTxtmsg_Caption = "";
      AssignProp("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption, true);
      // The title joins the program description, " de la empresa " and the company's legal name.
      lblTxttitulo_Caption = AV144Pgmdesc+" de la empresa "+AV108VariaveisGlobais.gxTpr_Emprazsocial;
      AssignProp("", false, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption, true);
      // The breadcrumb object gets the current screen name and is stored in the session under
      // "Bread" as XML, so readers of that key see this screen.
      AV96SDTBRead.gxTpr_Nometelaatual = AV144Pgmdesc;
      context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV96SDTBRead", AV96SDTBRead);
      AV109WebSession.Set("Bread", AV96SDTBRead.ToXml(false, true, "SDTBread", ""));
      AV46EmpCodigo = AV108VariaveisGlobais.gxTpr_Codigoempresa;
      AssignAttri("", false, "AV46EmpCodigo", StringUtil.LTrimStr( (decimal)(AV46EmpCodigo), 10, 0));
      AV47EmpSucStatus = AV108VariaveisGlobais.gxTpr_Empsucstatus;
      AssignAttri("", false, "AV47EmpSucStatus", StringUtil.Str( (decimal)(AV47EmpSucStatus), 1, 0));
      // The actions column is also hidden when EmpSucStatus is not 1, even for users who have
      // change rights.
      if ( ! ( AV47EmpSucStatus == 1 ) )
      {
         edtavAcoeshtml_Visible = 0;
      }
      // The session key is built from the trimmed company code: code 42 gives
      // "SDTEnt001Selecionadas_42", because Str pads to 10 characters and Trim removes the
      // padding.
      AV103StrSDTCamposMarcados = (string)(AV109WebSession.Get("SDTEnt001Selecionadas_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV46EmpCodigo), 10, 0))));
      AssignAttri("", false, "AV103StrSDTCamposMarcados", AV103StrSDTCamposMarcados);
      // The grid counter starts at 0, and a signed token of its "ZZZ9" text ("0") is written to
      // the hidden field gxhash_vGRIDCOUNT.
      AV75gridCount = 0;
      AssignAttri("", false, "AV75gridCount", StringUtil.LTrimStr( (decimal)(AV75gridCount), 4, 0));
      GxWebStd.gx_hidden_field( context, "gxhash_vGRIDCOUNT", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV75gridCount), "ZZZ9"), context));
      // Link template with placeholders: %1 is the href, %2 the icon class suffix, %3 the element
      // id suffix and %4 the label text; a signed token of it is written as well.
      AV8auxBotoesHTML = "<a class=\"Hyperlink link_geral bcontexto ico icon-link-sm ico-%2\" href=\"%1\" id=\"gridbtn_%3\" " + "style=\"z-index: auto;\"" + "><span>%4</span></a>";
      AssignAttri("", false, "AV8auxBotoesHTML", AV8auxBotoesHTML);
      GxWebStd.gx_hidden_field( context, "gxhash_vAUXBOTOESHTML", GetSecureSignedToken( "", AV8auxBotoesHTML, context));
      // The entry-state filter starts at 0 on every start.
      AV51EntEstado = 0;
      AssignAttri("", false, "AV51EntEstado", StringUtil.LTrimStr( (decimal)(AV51EntEstado), 2, 0));
      /* Using cursor H00ES2 */
      pr_default.execute(0, new Object[] {AV108VariaveisGlobais.gxTpr_Rucempresa});
      // The cursor is opened with the company RUC; status 101 means no more rows, and the break at
      // the end of the body means only the first row is used. With no row, the module flag is not
      // assigned here.
      while ( (pr_default.getStatus(0) != 101) )
      {
         A156EmpRuc = H00ES2_A156EmpRuc[0] ;
         A1518EmpVOCChave = H00ES2_A1518EmpVOCChave[0] ;
         n1518EmpVOCChave = H00ES2_n1518EmpVOCChave[0] ;
         // The key is used only when it is non-blank and its null indicator is false. pnuc242 with
         // mode 2 and the RUC may update the key by reference and sets the module flag; otherwise
         // the flag is false.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1518EmpVOCChave)) && ! H00ES2_n1518EmpVOCChave[0] )
         {
            new pnuc242(context ).execute(  2,  A156EmpRuc, ref  A1518EmpVOCChave, out  AV84isModuloVOCAtivo) ;
            AssignAttri("", false, "A1518EmpVOCChave", A1518EmpVOCChave);
         }
         else
         {
            AV84isModuloVOCAtivo = false;
         }
         if (true) break;
      }
      pr_default.close(0);
      // pnuc089 returns the DBMS name. On "oracle", option "1" is removed from the entry-state
      // combo only when the module flag is false; on any other DBMS it is always removed.
      new pnuc089(context ).execute( out  AV43DBMS, out  AV72ErrorDsc) ;
      if ( StringUtil.StrCmp(AV43DBMS, "oracle") == 0 )
      {
         if ( ! AV84isModuloVOCAtivo )
         {
            cmbavEntestado.removeItem(StringUtil.Str( 1, 1, 0));
         }
      }
      else
      {
         cmbavEntestado.removeItem(StringUtil.Str( 1, 1, 0));
      }
      // Paging restarts at page 1 before S112 runs.
      AV94PagAtual = 1;
      AssignAttri("", false, "AV94PagAtual", StringUtil.LTrimStr( (decimal)(AV94PagAtual), 18, 0));
      S112 ();
      if (returnInSub) return;
   }

   /// <summary>
   /// Refresh handler; gx_refresh_fired makes a second call in the same request return at once.
   /// </summary>
   protected void E23ES2( )
   {
      if ( gx_refresh_fired )
      {
         return  ;
      }
      gx_refresh_fired = true;
      // When the filter is flagged as wrong, S122 and S132 are skipped, but the message and S142
      // steps below still run.
      if ( ! AV83isFiltroErrado )
      {
         S122 ();
         if (returnInSub) return;
         S132 ();
         if (returnInSub) return;
      }
      // GXt_char1 is a temporary for the out parameter of pnuc038. A non-blank result replaces the
      // message label, and a blank one leaves it as it was.
      GXt_char1 = AV28auxHTML;
      new pnuc038(context ).execute(  "", out  GXt_char1) ;
      AV28auxHTML = GXt_char1;
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV28auxHTML)) )
      {
         lblTxtmsg_Caption = AV28auxHTML;
         AssignProp("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption, true);
      }
      // The "voltar" session entry is removed before S142 runs, so it is used for one refresh
      // only.
      AV109WebSession.Remove("voltar");
      S142 ();
      if (returnInSub) return;
   }

}

}
