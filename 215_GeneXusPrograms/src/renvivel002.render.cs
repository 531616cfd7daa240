/*
 * Writes the closing part of a server-rendered web form and its body wrapper. SendCloseFormHiddens
 * copies page variables and record attributes into hidden inputs, and most variables also get a
 * companion signed-token field. RenderHtmlCloseForm calls it first, then emits focus, key,
 * security, component, command and state data, and only then writes the closing form tag, so all
 * of it is posted with the form. RenderHtmlContent wraps the generated body in a styled div on
 * full-page requests only. GetSelfLink rebuilds this page's address from five of the same
 * variables as an encrypted, checksummed query string.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class renvivel002 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Each variable field whose name starts with "v" is paired with a "gxhash_" field holding
      /// GetSecureSignedToken over a formatted form of the value. Fields without the prefix, such
      /// as EMPCODIGO, CFETIPO or RECRUC, are written bare with no token. The signed text is
      /// produced by context.localUtil.Format with a picture, not taken from the hidden field's own
      /// text, so a change to a field's width or picture has to be made in both calls.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // Runs before any hidden field is written, so it comes ahead of every value below in the
         // output.
         send_integrity_footer_hashes( ) ;
         /* Send hidden variables. */
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTCFE001", AV62SDTCFE001);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTCFE001", AV62SDTCFE001);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTCFE001", GetSecureSignedToken( "", AV62SDTCFE001, context));
         GxWebStd.gx_boolean_hidden_field( context, "vISENCONTROUCFE", AV70isEncontrouCFE);
         GxWebStd.gx_hidden_field( context, "gxhash_vISENCONTROUCFE", GetSecureSignedToken( "", AV70isEncontrouCFE, context));
         GxWebStd.gx_hidden_field( context, "vEMPRUC", StringUtil.RTrim( AV31EmpRuc));
         GxWebStd.gx_hidden_field( context, "gxhash_vEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV31EmpRuc, "")), context));
         // NToC renders the number with at most 3 digits and no decimals, and LTrim drops any
         // leading padding. For example, AV10CFEtipo = 5 is sent as "5", while its token is
         // computed over Format(5, "ZZ9").
         GxWebStd.gx_hidden_field( context, "vCFETIPO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10CFEtipo), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vCFETIPO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV10CFEtipo), "ZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vCFESERIE", AV9CFESerie);
         // The field carries AV9CFESerie as is, but the token is built from its "@!"-formatted,
         // right-trimmed text.
         GxWebStd.gx_hidden_field( context, "gxhash_vCFESERIE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9CFESerie, "@!")), context));
         GxWebStd.gx_hidden_field( context, "vCFENUMERO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8CFENumero), 7, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vCFENUMERO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV8CFENumero), "ZZZZZZ9"), context));
         GxWebStd.gx_boolean_hidden_field( context, "vISEXIBIRRETORNOS", AV35isExibirRetornos);
         GxWebStd.gx_hidden_field( context, "gxhash_vISEXIBIRRETORNOS", GetSecureSignedToken( "", AV35isExibirRetornos, context));
         GxWebStd.gx_hidden_field( context, "vBTNLADOESQBASEHTML", AV59BtnLadoEsqBaseHTML);
         GxWebStd.gx_hidden_field( context, "gxhash_vBTNLADOESQBASEHTML", GetSecureSignedToken( "", AV59BtnLadoEsqBaseHTML, context));
         GxWebStd.gx_boolean_hidden_field( context, "vISREMITO", AV84isRemito);
         GxWebStd.gx_hidden_field( context, "gxhash_vISREMITO", GetSecureSignedToken( "", AV84isRemito, context));
         // The stored attribute A1EmpCodigo and the variable AV11EmpCodigo are written under
         // separate names, and only the variable gets a signed companion.
         GxWebStd.gx_hidden_field( context, "EMPCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1EmpCodigo), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vEMPCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11EmpCodigo), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV11EmpCodigo), "ZZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "CFETIPO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A26CFEtipo), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CFESERIE", A27CFESerie);
         GxWebStd.gx_hidden_field( context, "CFENUMERO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A28CFENumero), 7, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CFERETRCHMOTIVO", A1158CFERetRchMotivo);
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTCHAVESTABELA", AV81SDTChavesTabela);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTCHAVESTABELA", AV81SDTChavesTabela);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTCHAVESTABELA", GetSecureSignedToken( "", AV81SDTChavesTabela, context));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vVARIAVEISGLOBAIS", AV24VariaveisGlobais);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vVARIAVEISGLOBAIS", AV24VariaveisGlobais);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vVARIAVEISGLOBAIS", GetSecureSignedToken( "", AV24VariaveisGlobais, context));
         GxWebStd.gx_hidden_field( context, "vERROSTATUSEMPRESA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV79ErroStatusEmpresa), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vERROSTATUSEMPRESA", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV79ErroStatusEmpresa), "ZZ9"), context));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTDIG001SAIDA", AV39SDTDig001Saida);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTDIG001SAIDA", AV39SDTDig001Saida);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTDIG001SAIDA", GetSecureSignedToken( "", AV39SDTDig001Saida, context));
         GxWebStd.gx_boolean_hidden_field( context, "vISCONTINGENCIA", AV46isContingencia);
         GxWebStd.gx_hidden_field( context, "gxhash_vISCONTINGENCIA", GetSecureSignedToken( "", AV46isContingencia, context));
         // Width 1 with picture "9" fits a single-digit value, so 0 to 9 round-trip unchanged.
         GxWebStd.gx_hidden_field( context, "vCFECOBRANZAPROPIA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV114cfeCobranzaPropia), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vCFECOBRANZAPROPIA", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV114cfeCobranzaPropia), "9"), context));
         // A text value is signed after Format with an empty picture and RTrim, so trailing spaces
         // do not change the token.
         GxWebStd.gx_hidden_field( context, "vEXCEPTION", AV126Exception);
         GxWebStd.gx_hidden_field( context, "gxhash_vEXCEPTION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV126Exception, "")), context));
         GxWebStd.gx_hidden_field( context, "RECRUC", StringUtil.RTrim( A258RecRUC));
         GxWebStd.gx_hidden_field( context, "RECWSVURL", A2316RecWsvURL);
         GxWebStd.gx_boolean_hidden_field( context, "vISATIVA", AV125isAtiva);
         GxWebStd.gx_hidden_field( context, "gxhash_vISATIVA", GetSecureSignedToken( "", AV125isAtiva, context));
         GxWebStd.gx_boolean_hidden_field( context, "vISRECEPTOREMISSORELETRONICO", AV124isReceptorEmissorEletronico);
         GxWebStd.gx_hidden_field( context, "gxhash_vISRECEPTOREMISSORELETRONICO", GetSecureSignedToken( "", AV124isReceptorEmissorEletronico, context));
         GxWebStd.gx_hidden_field( context, "CFEEMPRUC", StringUtil.RTrim( A446CFEEmpRuc));
         GxWebStd.gx_hidden_field( context, "CFEREFTIPDOC", StringUtil.LTrim( StringUtil.NToC( (decimal)(A124CFERefTipDoc), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CFEREFSERIE", A125CFERefSerie);
         GxWebStd.gx_hidden_field( context, "CFEREFNRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A126CFERefNro), 7, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vBTNCOMPFISCALLADOESQBASEHTML", AV75BtnCompFiscalLadoEsqBaseHTML);
         GxWebStd.gx_hidden_field( context, "gxhash_vBTNCOMPFISCALLADOESQBASEHTML", GetSecureSignedToken( "", AV75BtnCompFiscalLadoEsqBaseHTML, context));
         GxWebStd.gx_hidden_field( context, "vTABELNORTERIA", AV82TabelnorteRia);
         GxWebStd.gx_hidden_field( context, "gxhash_vTABELNORTERIA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV82TabelnorteRia, "")), context));
         GxWebStd.gx_hidden_field( context, "vOBJUSRALTERAR", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV66ObjUsrAlterar), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vOBJUSRALTERAR", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV66ObjUsrAlterar), "9"), context));
         GxWebStd.gx_hidden_field( context, "EMPRUC", StringUtil.RTrim( A156EmpRuc));
         GxWebStd.gx_boolean_hidden_field( context, "CADITERECIBOELECTRONICO", A1862CadIteReciboElectronico);
         // With width 10 and picture "ZZZZZZZZZ9", for example, AV112CAESeq = 1234 is sent as
         // "1234" and signed over the formatted text.
         GxWebStd.gx_hidden_field( context, "vCAESEQ", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV112CAESeq), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vCAESEQ", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV112CAESeq), "ZZZZZZZZZ9"), context));
         // AV88HashCFE is written without a companion token, unlike its neighbouring variables.
         GxWebStd.gx_hidden_field( context, "vHASHCFE", AV88HashCFE);
         GxWebStd.gx_hidden_field( context, "REPTIPO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A194RepTipo), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "REPCFENUMINI", StringUtil.LTrim( StringUtil.NToC( (decimal)(A198RepCFENumIni), 7, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "REPCFENUMFIM", StringUtil.LTrim( StringUtil.NToC( (decimal)(A199RepCFENumFim), 7, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "REPCFESERIE", A200RepCFESerie);
         GxWebStd.gx_hidden_field( context, "REPTIPCFE", StringUtil.LTrim( StringUtil.NToC( (decimal)(A201RepTipCFE), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "REPCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A193RepCodigo), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "TXBGERAL_Caption", StringUtil.RTrim( lblTxbgeral_Caption));
         GxWebStd.gx_hidden_field( context, "TXBGERAL_Caption", StringUtil.RTrim( lblTxbgeral_Caption));
      }

      /// <summary>
      /// Order matters here. Every hidden value and security datum must come before "&lt;/form&gt;"
      /// to be submitted with it, while the scripts are included after the form closes.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
         // The embedded component adds its own scripts only when it has been created.
         if ( WebComp_Webcomp1 != null )
         {
            WebComp_Webcomp1.componentjscripts();
         }
      }

      public override void RenderHtmlContent( )
      {
         // A value of 1 means the request is an Ajax call, 0 means a full page render.
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         // The body is written only for a full page render with no pending web error. Ajax calls
         // and error responses emit nothing here.
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // The class becomes "gx-ct-body " plus Form.Class plus "-fx". If Form.Class is empty
            // or all spaces, "Form" is used, giving "gx-ct-body Form-fx". A class "Main" gives
            // "gx-ct-body Main-fx".
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE202( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         // All event dispatch is handed to EVT202.
         EVT202( ) ;
      }

      /// <summary>
      /// Reports that the page has no Enter event to run.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return (GXWebForm)(Form) ;
      }

      public override string GetSelfLink( )
      {
         // GXKey and GXEncryptionTmp are fields, so building a link also overwrites their previous
         // contents.
         GXKey = Crypto.GetSiteKey( );
         // The five values are right- or left-trimmed, URL-encoded and joined by commas in a fixed
         // order, and that order is the position each value holds in the link. For example, EmpRuc
         // "21 " becomes "21", tipo 101 becomes "101" and numero 45 becomes "45".
         GXEncryptionTmp = "renvivel002.aspx"+UrlEncode(StringUtil.RTrim(AV31EmpRuc)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV10CFEtipo),3,0)) + "," + UrlEncode(StringUtil.RTrim(AV9CFESerie)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV8CFENumero),7,0)) + "," + UrlEncode(StringUtil.BoolToStr(AV35isExibirRetornos));
         // A 6-character checksum of the plain parameter text is appended before the whole string
         // is encrypted with the site key and placed after "?".
         return formatLink("renvivel002.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      /// <summary>
      /// Returns the fixed upper-case program identifier. GetPgmdesc below returns the page's fixed
      /// description text.
      /// </summary>
      public override string GetPgmname( )
      {
         return "RENVIVEL002" ;
      }

      public override string GetPgmdesc( )
      {
         return "Detalles del CFE" ;
      }

   }

}
