/*
 * Builds and validates the server side of a web panel that shows one CFE's details, looked up by
 * company RUC, type, series and number. PA202 decrypts and checksums the query string, copies the
 * parameters into AV variables and pairs each with a signed hidden token. STRUP200 applies the
 * fixed formulas, runs the Start event E11202 and, on POST, restores the embedded web component
 * and checks a hash over the posted hidden values. Refresh drives RF202, which runs the refresh
 * events, starts the component, fixes the status combo and renders through WB200. nDonePA, GXKey
 * and GxWebError are shared across these steps.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebPanel;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Programs;
using Newtonsoft.Json;
namespace GeneXus.Programs
{
	public partial class renvivel002 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      protected void PA202( )
      {
         // nDonePA is set to 1 at the end of this block, so a second call in the same request does
         // nothing.
         if ( nDonePA == 0 )
         {
            // The site key is needed both to decrypt the incoming query string here and to verify
            // the posted hash later in STRUP200.
            GXKey = Crypto.GetSiteKey( );
            // An empty query string skips decryption entirely, and the parameters are then read as
            // they stand by GetFirstPar and GetPar below.
            if ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 )
            {
               if ( GxWebError == 0 )
               {
                  // Ajax callbacks skip decryption and the checksum check.
                  if ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
                  {
                     // The decoded text must pass two tests. Its last 6 characters must equal
                     // CheckSum of everything before them, and it must begin with
                     // "renvivel002.aspx". For a decoded value made of the page name, the
                     // parameter list and a 6-character suffix, CheckSum is recomputed over the
                     // page name plus parameters and compared with that suffix.
                     GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
                     if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "renvivel002.aspx")), "renvivel002.aspx") == 0 ) )
                     {
                        // Strips the trailing checksum and the leading "renvivel002.aspx", so only the
                        // parameter list is left for GetPar to read.
                        SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "renvivel002.aspx"))));
                     }
                     else
                     {
                        // A checksum mismatch or a wrong page prefix sets GxWebError and writes a
                        // bare 403 page, and SetQueryString is not called.
                        GxWebError = 1;
                        context.HttpContext.Response.StatusDescription = 403.ToString();
                        context.HttpContext.Response.StatusCode = 403;
                        context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                        context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                        context.WriteHtmlText( "<p /><hr />") ;
                        GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                     }
                  }
               }
            }
            if ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
            {
               if ( nGotPars == 0 )
               {
                  entryPointCalled = false;
                  // The first parameter goes to EmpRuc. When it is the literal "viewer", none of
                  // the CFE parameters below are read.
                  gxfirstwebparm = GetFirstPar( "EmpRuc");
                  toggleJsOutput = isJsOutputEnabled( );
                  if ( ! entryPointCalled )
                  {
                     if ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
                     {
                        AV31EmpRuc = gxfirstwebparm;
                        AssignAttri("", false, "AV31EmpRuc", AV31EmpRuc);
                        // Each parameter value is assigned to the client and paired with a gxhash_
                        // hidden field. That field holds a signed token over the value formatted
                        // with the same picture used elsewhere, for example "" here and "ZZ9" for
                        // the type.
                        GxWebStd.gx_hidden_field( context, "gxhash_vEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV31EmpRuc, "")), context));
                        if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
                        {
                           // Val parses with "." as decimal separator and the result is cast to
                           // short. The "ZZ9" picture and LTrimStr width 3 allow up to three
                           // digits.
                           AV10CFEtipo = (short)(NumberUtil.Val( GetPar( "CFEtipo"), "."));
                           AssignAttri("", false, "AV10CFEtipo", StringUtil.LTrimStr( (decimal)(AV10CFEtipo), 3, 0));
                           GxWebStd.gx_hidden_field( context, "gxhash_vCFETIPO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV10CFEtipo), "ZZ9"), context));
                           AV9CFESerie = GetPar( "CFESerie");
                           AssignAttri("", false, "AV9CFESerie", AV9CFESerie);
                           GxWebStd.gx_hidden_field( context, "gxhash_vCFESERIE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9CFESerie, "@!")), context));
                           // The number is cast to int and formatted with the 7-digit "ZZZZZZ9"
                           // picture, so values up to 9999999 show in full.
                           AV8CFENumero = (int)(NumberUtil.Val( GetPar( "CFENumero"), "."));
                           AssignAttri("", false, "AV8CFENumero", StringUtil.LTrimStr( (decimal)(AV8CFENumero), 7, 0));
                           GxWebStd.gx_hidden_field( context, "gxhash_vCFENUMERO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV8CFENumero), "ZZZZZZ9"), context));
                           // isExibirRetornos arrives as text and is converted with StrToBool
                           // before being assigned and signed.
                           AV35isExibirRetornos = StringUtil.StrToBool( GetPar( "isExibirRetornos"));
                           AssignAttri("", false, "AV35isExibirRetornos", AV35isExibirRetornos);
                           GxWebStd.gx_hidden_field( context, "gxhash_vISEXIBIRRETORNOS", GetSecureSignedToken( "", AV35isExibirRetornos, context));
                        }
                     }
                  }
               }
            }
            toggleJsOutput = isJsOutputEnabled( );
            // Web controls are initialized after all parameters are read, whether or not the query
            // string passed validation.
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               // Initial focus goes to the status combo only on full page loads, not on Ajax
               // requests.
               GX_FocusControl = cmbavCfestatus_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// On Ajax requests this reruns before_start_formulas, which hides and disables the status
      /// combo, the access field and the button again and re-validates the combo value.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      protected void fix_multi_value_controls( )
      {
         // Runs only when the combo has items. The current status is formatted as up to 2 digits,
         // passed through getValidValue and parsed back, and the token is then re-signed with the
         // "Z9" picture.
         if ( cmbavCfestatus.ItemCount > 0 )
         {
            AV23CFEStatus = (short)(NumberUtil.Val( cmbavCfestatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV23CFEStatus), 2, 0))), "."));
            AssignAttri("", false, "AV23CFEStatus", StringUtil.LTrimStr( (decimal)(AV23CFEStatus), 2, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vCFESTATUS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV23CFEStatus), "Z9"), context));
         }
      }

      public void Refresh( )
      {
         // Refresh sends integrity hashes, rebuilds the panel through RF202, and adds the footer
         // hashes only in full Ajax mode.
         send_integrity_hashes( ) ;
         RF202( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( );
         }
      }

      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         AV128Pgmdesc = "Detalles del CFE";
         // AV127Pgmname must hold "RENVIVEL002" before E11202 runs, because when Isdorraviaweb is
         // false it is passed to pnuc021 to resolve the object name.
         AV127Pgmname = "RENVIVEL002";
         // These formulas always hide and disable the status combo and the access field and hide
         // the button, pushing each property change to the client.
         cmbavCfestatus.Visible = 0;
         AssignProp("", false, cmbavCfestatus_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCfestatus.Visible), 5, 0), true);
         edtavTemacesso_digitacao_Visible = 0;
         AssignProp("", false, edtavTemacesso_digitacao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTemacesso_digitacao_Visible), 5, 0), true);
         bttButton1_Visible = 0;
         AssignProp("", false, bttButton1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton1_Visible), 5, 0), true);
         cmbavCfestatus.Enabled = 0;
         AssignProp("", false, cmbavCfestatus_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfestatus.Enabled), 5, 0), true);
         edtavTemacesso_digitacao_Enabled = 0;
         AssignProp("", false, edtavTemacesso_digitacao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTemacesso_digitacao_Enabled), 5, 0), true);
      }

      protected void RF202( )
      {
         // E12202 runs first, so the component start and the rendering below are skipped when it
         // redirects or sets nUserReturn to 1.
         E12202 ();
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
            {
               WebComp_Webcomp1.componentstart();
            }
         }
         // gxdyncontrolsrefreshing is true only while the combo value is being fixed, and it is
         // reset immediately afterwards.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            // E42202 and WB200 are checked again for a redirect because the component start above
            // may have triggered one.
            E42202 ();
            WB200( ) ;
         }
      }

      protected void send_integrity_lvl_hashes202( )
      {
      }

      protected void before_start_formulas( )
      {
         // Same settings as initialize_formulas, followed by fix_multi_value_controls.
         AV128Pgmdesc = "Detalles del CFE";
         AV127Pgmname = "RENVIVEL002";
         cmbavCfestatus.Visible = 0;
         AssignProp("", false, cmbavCfestatus_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCfestatus.Visible), 5, 0), true);
         edtavTemacesso_digitacao_Visible = 0;
         AssignProp("", false, edtavTemacesso_digitacao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTemacesso_digitacao_Visible), 5, 0), true);
         bttButton1_Visible = 0;
         AssignProp("", false, bttButton1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton1_Visible), 5, 0), true);
         cmbavCfestatus.Enabled = 0;
         AssignProp("", false, cmbavCfestatus_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfestatus.Enabled), 5, 0), true);
         edtavTemacesso_digitacao_Enabled = 0;
         AssignProp("", false, edtavTemacesso_digitacao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTemacesso_digitacao_Enabled), 5, 0), true);
         /* GeneXus formulas. */
         fix_multi_value_controls( ) ;
      }

      protected void STRUP200( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // wbGlbDoneStart stays 0 while the Start event E11202 runs and becomes 1 once it has
         // finished.
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         /* Execute user event: Start */
         E11202 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Hidden field W0045 carries the name of the component loaded on the previous render.
            // When no component is set now but a name was posted, the component is created by that
            // name, initialized and has its posted state restored under the W0045 prefix.
            OldWebcomp1 = cgiGet( "W0045");
            if ( string.IsNullOrEmpty( StringUtil.RTrim( WebComp_Webcomp1_Component)) && ! string.IsNullOrEmpty( StringUtil.RTrim( OldWebcomp1)) )
            {
               WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp1, new Object[] {context} );
               WebComp_Webcomp1.ComponentInit();
               WebComp_Webcomp1.Name = "OldWebcomp1";
               WebComp_Webcomp1_Component = OldWebcomp1;
               WebComp_Webcomp1.componentrestorestate("W0045", "");
            }
            lblTxbgeral_Caption = cgiGet( "TXBGERAL_Caption");
            /* Read saved values. */
            cmbavCfestatus.CurrentValue = cgiGet( cmbavCfestatus_Internalname);
            // The posted combo value is parsed, assigned and re-signed before the range checks and
            // the hash check below.
            AV23CFEStatus = (short)(NumberUtil.Val( cgiGet( cmbavCfestatus_Internalname), "."));
            AssignAttri("", false, "AV23CFEStatus", StringUtil.LTrimStr( (decimal)(AV23CFEStatus), 2, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vCFESTATUS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV23CFEStatus), "Z9"), context));
            // TemAcesso_Digitacao must parse to 0 through 9 with CToN using "," and ".". A value
            // such as 12 adds a GXM_badnum message, moves focus to the field, sets wbErr and
            // stores 0.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavTemacesso_digitacao_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavTemacesso_digitacao_Internalname), ",", ".") > Convert.ToDecimal( 9 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTEMACESSO_DIGITACAO");
               GX_FocusControl = edtavTemacesso_digitacao_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV73TemAcesso_Digitacao = 0;
               AssignAttri("", false, "AV73TemAcesso_Digitacao", StringUtil.Str( (decimal)(AV73TemAcesso_Digitacao), 1, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTEMACESSO_DIGITACAO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV73TemAcesso_Digitacao), "9"), context));
            }
            else
            {
               AV73TemAcesso_Digitacao = (short)(context.localUtil.CToN( cgiGet( edtavTemacesso_digitacao_Internalname), ",", "."));
               AssignAttri("", false, "AV73TemAcesso_Digitacao", StringUtil.Str( (decimal)(AV73TemAcesso_Digitacao), 1, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTEMACESSO_DIGITACAO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV73TemAcesso_Digitacao), "9"), context));
            }
            GXKey = Crypto.GetSiteKey( );
            // The hash is computed over the salt "hshRENVIVEL002" plus CFEStatus and
            // TemAcesso_Digitacao. Each value is formatted with the same pictures, "Z9" and "9",
            // that were used for their tokens.
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hshRENVIVEL002");
            AV23CFEStatus = (short)(NumberUtil.Val( cgiGet( cmbavCfestatus_Internalname), "."));
            AssignAttri("", false, "AV23CFEStatus", StringUtil.LTrimStr( (decimal)(AV23CFEStatus), 2, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vCFESTATUS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV23CFEStatus), "Z9"), context));
            forbiddenHiddens.Add("CFEStatus", context.localUtil.Format( (decimal)(AV23CFEStatus), "Z9"));
            // The access value is read again here with no range check, and this reading is what
            // goes into the hash.
            AV73TemAcesso_Digitacao = (short)(context.localUtil.CToN( cgiGet( edtavTemacesso_digitacao_Internalname), ",", "."));
            AssignAttri("", false, "AV73TemAcesso_Digitacao", StringUtil.Str( (decimal)(AV73TemAcesso_Digitacao), 1, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTEMACESSO_DIGITACAO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV73TemAcesso_Digitacao), "9"), context));
            forbiddenHiddens.Add("TemAcesso_Digitacao", context.localUtil.Format( (decimal)(AV73TemAcesso_Digitacao), "9"));
            hsh = cgiGet( "hsh");
            // The posted hsh must match the encrypted hash of these values under GXKey. On a
            // mismatch the values are logged as JSON, GxWebError is set and a 403 page is written.
            if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
            {
               GXUtil.WriteLogError("renvivel002:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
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
            // A non-POST request only calls dynload_actions, which is empty.
            dynload_actions( ) ;
         }
      }

      protected void GXStart( )
      {
         /* Execute user event: Start */
         E11202 ();
      }

      protected void E11202( )
      {
         /* Start Routine */
         returnInSub = false;
         // pnuc004 with 2 fills the global-variables structure by ref. EmpSucStatus is copied from
         // it and later passed by ref to pnuc152.
         new pnuc004(context ).execute(  2, ref  AV24VariaveisGlobais) ;
         AV77EmpSucStatus = AV24VariaveisGlobais.gxTpr_Empsucstatus;
         // The object name that the permission lookup uses comes from pnuc115 when Isdorraviaweb
         // is set, and otherwise from pnuc021 with the program name.
         if ( AV24VariaveisGlobais.gxTpr_Isdorraviaweb )
         {
            new pnuc115(context ).execute( out  AV69SisObjNome) ;
         }
         else
         {
            new pnuc021(context ).execute(  AV127Pgmname, out  AV69SisObjNome) ;
         }
         // pnuc002 returns four permission values for the object. Only the alter value is sent to
         // the client with a token, and the consult value decides the redirect below.
         new pnuc002(context ).execute(  AV69SisObjNome, out  AV64ObjUsrConsultar, out  AV65ObjUsrIncluir, out  AV66ObjUsrAlterar, out  AV67ObjUsrExcluir) ;
         AssignAttri("", false, "AV66ObjUsrAlterar", StringUtil.Str( (decimal)(AV66ObjUsrAlterar), 1, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vOBJUSRALTERAR", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV66ObjUsrAlterar), "9"), context));
         // Without consult permission, the user is sent to pelnora004 with parameters 1 and the
         // object name. The link is encrypted and checksummed in the same scheme validated in
         // PA202, and the form is disabled.
         if ( 0 == AV64ObjUsrConsultar )
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode("" + 1) + "," + UrlEncode(StringUtil.RTrim(AV69SisObjNome));
            CallWebObject(formatLink("pelnora004.aspx") +"?"+ UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         // The temporaries are zeroed before the second pnuc002 call, whose first, second and
         // fourth outputs are discarded. Only the third, TemAcesso_Digitacao, is kept for the
         // "DETALLES CFE" object.
         GXt_int2 = 0;
         GXt_int3 = 0;
         GXt_int4 = 0;
         new pnuc002(context ).execute(  "DETALLES CFE", out  GXt_int2, out  GXt_int3, out  AV73TemAcesso_Digitacao, out  GXt_int4) ;
         AssignAttri("", false, "AV73TemAcesso_Digitacao", StringUtil.Str( (decimal)(AV73TemAcesso_Digitacao), 1, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vTEMACESSO_DIGITACAO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV73TemAcesso_Digitacao), "9"), context));
         // With series "A" and number 123 the title reads "Detalles del CFE [<type description> -
         // Serie: A - Numero:     123]". Str with width 7 left-pads the number with four spaces.
         lblTxttitle_Caption = AV128Pgmdesc+" ["+gxdomaintpcomprovante.getDescription(context,AV10CFEtipo)+" - Serie: "+AV9CFESerie+" - Numero: "+StringUtil.Str( (decimal)(AV8CFENumero), 7, 0)+"]";
         AssignProp("", false, lblTxttitle_Internalname, "Caption", lblTxttitle_Caption, true);
         // pweb008 looks the CFE up by RUC, type, series and number. It returns a found flag, the
         // CFE structure and the AV82TabelnorteRia value, and the fields below are copied from
         // that structure whatever the flag says.
         new GeneXus.Programs.pweb008(context ).execute(  AV31EmpRuc,  AV10CFEtipo,  AV9CFESerie,  AV8CFENumero, out  AV70isEncontrouCFE, out  AV62SDTCFE001, out  AV82TabelnorteRia) ;
         AssignAttri("", false, "AV70isEncontrouCFE", AV70isEncontrouCFE);
         GxWebStd.gx_hidden_field( context, "gxhash_vISENCONTROUCFE", GetSecureSignedToken( "", AV70isEncontrouCFE, context));
         AssignAttri("", false, "AV82TabelnorteRia", AV82TabelnorteRia);
         GxWebStd.gx_hidden_field( context, "gxhash_vTABELNORTERIA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV82TabelnorteRia, "")), context));
         AV11EmpCodigo = AV62SDTCFE001.gxTpr_Empcodigo;
         AssignAttri("", false, "AV11EmpCodigo", StringUtil.LTrimStr( (decimal)(AV11EmpCodigo), 10, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV11EmpCodigo), "ZZZZZZZZZ9"), context));
         AV112CAESeq = AV62SDTCFE001.gxTpr_Caeseq;
         AssignAttri("", false, "AV112CAESeq", StringUtil.LTrimStr( (decimal)(AV112CAESeq), 10, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vCAESEQ", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV112CAESeq), "ZZZZZZZZZ9"), context));
         AV114cfeCobranzaPropia = AV62SDTCFE001.gxTpr_Cfecobranzapropia;
         AssignAttri("", false, "AV114cfeCobranzaPropia", StringUtil.Str( (decimal)(AV114cfeCobranzaPropia), 1, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vCFECOBRANZAPROPIA", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV114cfeCobranzaPropia), "9"), context));
         // The breadcrumb structure gets the screen description and is stored in the web session
         // under "Bread" as XML.
         AV27SDTBRead.gxTpr_Nometelaatual = AV128Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27SDTBRead", AV27SDTBRead);
         AV28WebSession.Set("Bread", AV27SDTBRead.ToXml(false, true, "", ""));
         // Unlike the title, this message trims the number, so 123 appears as "123".
         AV95mensagem = "¿Desea generar un recibo electrónico a partir de la "+gxdomaintpcomprovante.getDescription(context,AV10CFEtipo)+" "+AV9CFESerie+" "+StringUtil.Trim( StringUtil.Str( (decimal)(AV8CFENumero), 7, 0))+"?";
         AV97mensagemDuplicarCFE = "¿Desea generar un nuevo CFE con los datos de este comprobante? ";
         // The caption injects a script whose functions each fire a named server event through
         // gx.evt.execEvt, several of them after a confirm dialog. AV95mensagem is run through
         // JsStringLiteralText because it is placed inside a single-quoted JavaScript string
         // within a script element.
         lblTxtatualizar_Caption = "<script>function f5() { gx.evt.execEvt('',false,'E\\'ATUALIZAR\\'.',this); } function anular() { decisao = confirm('¿Desea anular el CFE?'); if (decisao){ gx.evt.execEvt('',false,'E\\'ANULAR\\'.',this); } } function reenviar_email() { gx.evt.execEvt('',false,'E\\'REENVIAREMAIL\\'.',this); } function gerar_receletronico() { decisao = confirm('"+JsStringLiteralText( AV95mensagem)+"'); if (decisao){ console.log('teste1'); gx.evt.execEvt('',false,'E\\'RECIBOELECTRONICO\\'.',this); console.log('teste2'); } } function fScrollTop() { $('html, body').animate({scrollTop:0}, 'slow'); } function duplicarCFE() { decisao = confirm('"+AV97mensagemDuplicarCFE+"'); if (decisao){ console.log('teste1'); gx.evt.execEvt('',false,'E\\'DUPLICARCFE\\'.',this); console.log('teste2'); } } function regerarRecibo() { decisao = confirm('¿Desea Regenerar el Recibo Electrónico?'); if (decisao){ gx.evt.execEvt('',false,'E\\'REGERARRECIBO\\'.',this); } } function NotaCredito() { decisao = confirm('¿Desea generar nota de crédito?'); if (decisao){ gx.evt.execEvt('',false,'E\\'GERARNOTACREDITO\\'.',this); } }  function NotaDebito() { decisao = confirm('¿Desea generar nota de débito?'); if (decisao){ gx.evt.execEvt('',false,'E\\'GERARNOTADEBITO\\'.',this); } } function CambiarEstado() { gx.evt.execEvt('',false,'E\\'CAMBIARESTADO\\'.',this); } function REENVIAREEINTERCAMBIO() { gx.evt.execEvt('',false,'E\\'REENVIAREEINTERCAMBIO\\'.',this); } function REENVIARACUSEANULACION() { gx.evt.execEvt('',false,'E\\'REENVIARACUSEANULACION\\'.',this); } </script>";
         AssignProp("", false, lblTxtatualizar_Internalname, "Caption", lblTxtatualizar_Caption, true);
         GXt_boolean5 = false;
         GXt_boolean6 = false;
         GXt_boolean7 = false;
         GXt_boolean8 = false;
         GXt_boolean9 = false;
         // pnuc010 classifies the CFE type into seven flags, of which only isRemito and
         // isCuentaAjena are kept.
         new pnuc010(context ).execute(  AV10CFEtipo, out  GXt_boolean5, out  GXt_boolean6, out  AV84isRemito, out  GXt_boolean7, out  GXt_boolean8, out  AV76isCuentaAjena, out  GXt_boolean9) ;
         AssignAttri("", false, "AV84isRemito", AV84isRemito);
         GxWebStd.gx_hidden_field( context, "gxhash_vISREMITO", GetSecureSignedToken( "", AV84isRemito, context));
         // pnuc011 reports whether the type is a contingency type, and that flag is signed like
         // the others.
         new pnuc011(context ).execute(  AV10CFEtipo, out  AV46isContingencia) ;
         AssignAttri("", false, "AV46isContingencia", AV46isContingencia);
         GxWebStd.gx_hidden_field( context, "gxhash_vISCONTINGENCIA", GetSecureSignedToken( "", AV46isContingencia, context));
         // The templates carry %1, %2 and %3 markers. The cuenta-ajena variant adds a
         // right-floated div with class %3, while the other variant puts %3 on the top border div.
         AV59BtnLadoEsqBaseHTML = "<div class=\"item_aba_detalhes %2\"><div class=\"borda_laranja_topo\"></div>%1</div>";
         AssignAttri("", false, "AV59BtnLadoEsqBaseHTML", AV59BtnLadoEsqBaseHTML);
         GxWebStd.gx_hidden_field( context, "gxhash_vBTNLADOESQBASEHTML", GetSecureSignedToken( "", AV59BtnLadoEsqBaseHTML, context));
         if ( AV76isCuentaAjena )
         {
            AV75BtnCompFiscalLadoEsqBaseHTML = "<div class=\"item_aba_detalhes %2\"><div class=\"borda_laranja_topo\"></div>%1<div class=\"btn_dinamico %3 static floatRight\" style=\"margin-right: 2px;\"></div></div>";
            AssignAttri("", false, "AV75BtnCompFiscalLadoEsqBaseHTML", AV75BtnCompFiscalLadoEsqBaseHTML);
            GxWebStd.gx_hidden_field( context, "gxhash_vBTNCOMPFISCALLADOESQBASEHTML", GetSecureSignedToken( "", AV75BtnCompFiscalLadoEsqBaseHTML, context));
         }
         else
         {
            AV75BtnCompFiscalLadoEsqBaseHTML = "<div class=\"item_aba_detalhes %2\"><div class=\"borda_laranja_topo %3\"></div>%1</div>";
            AssignAttri("", false, "AV75BtnCompFiscalLadoEsqBaseHTML", AV75BtnCompFiscalLadoEsqBaseHTML);
            GxWebStd.gx_hidden_field( context, "gxhash_vBTNCOMPFISCALLADOESQBASEHTML", GetSecureSignedToken( "", AV75BtnCompFiscalLadoEsqBaseHTML, context));
         }
         // pnuc152 receives the company code from the looked-up CFE and EmpSucStatus by ref. Only
         // the returned error code is sent to the client and signed.
         new pnuc152(context ).execute(  AV11EmpCodigo, ref  AV77EmpSucStatus,  2, out  AV79ErroStatusEmpresa, out  AV80ErrorDsc) ;
         AssignAttri("", false, "AV79ErroStatusEmpresa", StringUtil.LTrimStr( (decimal)(AV79ErroStatusEmpresa), 3, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vERROSTATUSEMPRESA", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV79ErroStatusEmpresa), "ZZ9"), context));
         // Both message captions start empty on every Start.
         lblTxtmensagem2_Caption = "";
         AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
         lblTxbscrolltopo_Caption = "";
         AssignProp("", false, lblTxbscrolltopo_Internalname, "Caption", lblTxbscrolltopo_Caption, true);
      }

      /// <summary>
      /// Makes text safe to embed in a single-quoted JavaScript string inside a script element, and
      /// null gives "".
      /// </summary>
      private static string JsStringLiteralText( string text )
      {
         if ( text == null )
         {
            return "";
         }
         // Backslashes are doubled first so that the backslashes added by later replacements are
         // not doubled again. For example, It's becomes It\'s, and "</script>" becomes
         // "\x3C/script\x3E", so the script block cannot be closed early. CR and LF become \r and
         // \n because a quoted JavaScript string cannot span lines.
         return text.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\"", "\\\"").Replace("<", "\\x3C").Replace(">", "\\x3E").Replace("\r", "\\r").Replace("\n", "\\n");
      }
   }

}
