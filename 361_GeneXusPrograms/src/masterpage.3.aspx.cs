/*
 * Finishes the master page's HTML form. Each page-level value the client needs is written as a
 * hidden field, paired with a signed token built with the "gxmpage_" prefix.
 * RenderHtmlCloseForm042 first writes these fields through SendCloseFormHiddens, then the security
 * token. It then has the content page close its own form, adds the script references and writes
 * the closing body and html tags. Structured values go through the Ajax context instead of plain
 * hidden fields. GetPgmname and GetPgmdesc return fixed names.
 */
using GeneXus;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Data.Common;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
namespace GeneXus.Programs {
   public partial class masterpage : GXMasterPage, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes the integrity footer hashes first, then each value and its "gxhash_" token in a
      /// fixed pattern: the value field, then a token computed from that same value formatted as
      /// text.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "vVERSAOSTR_MPAGE", AV81VersaoStr);
         // The token covers the value formatted with an empty picture and right-trimmed, so
         // changing how the value is formatted here changes the token the page is signed with.
         GxWebStd.gx_hidden_field( context, "gxhash_vVERSAOSTR_MPAGE", GetSecureSignedToken( "gxmpage_", StringUtil.RTrim( context.localUtil.Format( AV81VersaoStr, "")), context));
         GxWebStd.gx_hidden_field( context, "vPGMNAME_MPAGE", StringUtil.RTrim( AV159Pgmname));
         GxWebStd.gx_hidden_field( context, "gxhash_vPGMNAME_MPAGE", GetSecureSignedToken( "gxmpage_", StringUtil.RTrim( context.localUtil.Format( AV159Pgmname, "")), context));
         GxWebStd.gx_boolean_hidden_field( context, "vISNUVEM_MPAGE", AV146isNuvem);
         // The boolean is signed directly, with no formatting step, unlike the string and numeric
         // values.
         GxWebStd.gx_hidden_field( context, "gxhash_vISNUVEM_MPAGE", GetSecureSignedToken( "gxmpage_", AV146isNuvem, context));
         // On an Ajax request the collection is sent as an attribute update in the Ajax response;
         // on a full page render it is written as a hidden SDT value instead. Later blocks of this
         // shape follow the same rule.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", true, "vVARIAVEISGLOBAIS_MPAGE", AV9VariaveisGlobais);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vVARIAVEISGLOBAIS_MPAGE", AV9VariaveisGlobais);
         }
         // The cast to GxUserType selects the GetSecureSignedToken overload for structured types.
         GxWebStd.gx_hidden_field( context, "gxhash_vVARIAVEISGLOBAIS_MPAGE", GetSecureSignedToken( "gxmpage_", (GxUserType)(AV9VariaveisGlobais), context));
         GxWebStd.gx_hidden_field( context, "vLINKLOGO_MPAGE", AV59LinkLogo);
         GxWebStd.gx_hidden_field( context, "gxhash_vLINKLOGO_MPAGE", GetSecureSignedToken( "gxmpage_", StringUtil.RTrim( context.localUtil.Format( AV59LinkLogo, "")), context));
         // NToC formats with length 10, no decimals, "," as decimal separator and no thousands
         // separator, and LTrim drops the left padding, so 5 is sent as "5". The token instead
         // uses the ten-position picture "ZZZZZZZZZ9", which matches the length 10 used here.
         GxWebStd.gx_hidden_field( context, "vQTDNOTIFICACOES_MPAGE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV74QtdNotificacoes), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vQTDNOTIFICACOES_MPAGE", GetSecureSignedToken( "gxmpage_", context.localUtil.Format( (decimal)(AV74QtdNotificacoes), "ZZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vCOUNTNOTIFICACAO_MPAGE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV114CountNotificacao), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vCOUNTNOTIFICACAO_MPAGE", GetSecureSignedToken( "gxmpage_", context.localUtil.Format( (decimal)(AV114CountNotificacao), "ZZZZZZZZZ9"), context));
         // The hidden field name differs from the variable behind it, and the client reads the
         // value under the field name given here. Length 1 and picture "9" allow a single digit,
         // while the length 4 and "ZZZ9" pairs below allow up to four.
         GxWebStd.gx_hidden_field( context, "vTEMACESSOHNUC070_MPAGE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV56TemAcessoPELNORA070), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vTEMACESSOHNUC070_MPAGE", GetSecureSignedToken( "gxmpage_", context.localUtil.Format( (decimal)(AV56TemAcessoPELNORA070), "9"), context));
         // Each numeric pair keeps the NToC length and the picture width equal, 4 and "ZZZ9" here,
         // so a value that fits one also fits the other.
         GxWebStd.gx_hidden_field( context, "vTEMACESSOHNUC092_MPAGE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV84TemAcessoPELNORA092), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vTEMACESSOHNUC092_MPAGE", GetSecureSignedToken( "gxmpage_", context.localUtil.Format( (decimal)(AV84TemAcessoPELNORA092), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vTEMACESSOHNUC073_MPAGE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV57TemAcessoPELNORA073), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vTEMACESSOHNUC073_MPAGE", GetSecureSignedToken( "gxmpage_", context.localUtil.Format( (decimal)(AV57TemAcessoPELNORA073), "9"), context));
         GxWebStd.gx_hidden_field( context, "vTEMACESSOHNUC037_MPAGE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV98TemAcessoPELNORA037), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vTEMACESSOHNUC037_MPAGE", GetSecureSignedToken( "gxmpage_", context.localUtil.Format( (decimal)(AV98TemAcessoPELNORA037), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vTEMACESSOHNUC045_MPAGE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV97TemAcessoPELNORA045), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vTEMACESSOHNUC045_MPAGE", GetSecureSignedToken( "gxmpage_", context.localUtil.Format( (decimal)(AV97TemAcessoPELNORA045), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vTEMACESSOHNUC029_MPAGE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV79TemAcessoPELNORA029), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vTEMACESSOHNUC029_MPAGE", GetSecureSignedToken( "gxmpage_", context.localUtil.Format( (decimal)(AV79TemAcessoPELNORA029), "9"), context));
         // The remaining collections use the same Ajax-or-hidden split, each followed by its
         // token.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", true, "vSDTCOLLECTIONDATOSEXTENSION_MPAGE", AV152SDTCollectionDatosExtension);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTCOLLECTIONDATOSEXTENSION_MPAGE", AV152SDTCollectionDatosExtension);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTCOLLECTIONDATOSEXTENSION_MPAGE", GetSecureSignedToken( "gxmpage_", AV152SDTCollectionDatosExtension, context));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", true, "vAUXSDTNOTIFICACOES_MPAGE", AV125AuxSDTNotificacoes);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vAUXSDTNOTIFICACOES_MPAGE", AV125AuxSDTNotificacoes);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vAUXSDTNOTIFICACOES_MPAGE", GetSecureSignedToken( "gxmpage_", AV125AuxSDTNotificacoes, context));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", true, "vSDTNOTIFICACOES_MPAGE", AV76SDTNotificacoes);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTNOTIFICACOES_MPAGE", AV76SDTNotificacoes);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTNOTIFICACOES_MPAGE", GetSecureSignedToken( "gxmpage_", AV76SDTNotificacoes, context));
         // The notification count, counter and sequence numbers all use the ten-digit width and
         // "ZZZZZZZZZ9" picture.
         GxWebStd.gx_hidden_field( context, "vSOCSEQUENCIAL_MPAGE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV150SocSequencial), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vSOCSEQUENCIAL_MPAGE", GetSecureSignedToken( "gxmpage_", context.localUtil.Format( (decimal)(AV150SocSequencial), "ZZZZZZZZZ9"), context));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", true, "vALLEXTSEQCOLLECTION_MPAGE", AV156AllExtSeqCollection);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vALLEXTSEQCOLLECTION_MPAGE", AV156AllExtSeqCollection);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vALLEXTSEQCOLLECTION_MPAGE", GetSecureSignedToken( "gxmpage_", AV156AllExtSeqCollection, context));
         // These two fields come from A-prefixed members rather than AV variables, and have no "v"
         // in their field names, but are sent and signed the same way.
         GxWebStd.gx_hidden_field( context, "SOCCLAVESOCIO_MPAGE", A1575SocClaveSocio);
         GxWebStd.gx_hidden_field( context, "gxhash_SOCCLAVESOCIO_MPAGE", GetSecureSignedToken( "gxmpage_", StringUtil.RTrim( context.localUtil.Format( A1575SocClaveSocio, "")), context));
         GxWebStd.gx_hidden_field( context, "SOCSEQUENCIAL_MPAGE", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1574SocSequencial), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_SOCSEQUENCIAL_MPAGE", GetSecureSignedToken( "gxmpage_", context.localUtil.Format( (decimal)(A1574SocSequencial), "ZZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vEXTSEQ_MPAGE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV151ExtSeq), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEXTSEQ_MPAGE", GetSecureSignedToken( "gxmpage_", context.localUtil.Format( (decimal)(AV151ExtSeq), "ZZZZZZZZZ9"), context));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", true, "vEXTSEQCOLLECTION_MPAGE", AV149ExtSeqCollection);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vEXTSEQCOLLECTION_MPAGE", AV149ExtSeqCollection);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vEXTSEQCOLLECTION_MPAGE", GetSecureSignedToken( "gxmpage_", AV149ExtSeqCollection, context));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", true, "vSDTDATOSEXTENSION_MPAGE", AV153SDTDatosExtension);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTDATOSEXTENSION_MPAGE", AV153SDTDatosExtension);
         }
         // As with the global-variables value, the cast picks the structured-type token overload.
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTDATOSEXTENSION_MPAGE", GetSecureSignedToken( "gxmpage_", (GxUserType)(AV153SDTDatosExtension), context));
         // The header raw HTML is taken from the content page's form when a data area object
         // exists, and from the master page's own Form otherwise.
         GxWebStd.gx_hidden_field( context, "FORM_MPAGE_Headerrawhtml", StringUtil.RTrim( (getDataAreaObject() == null ? Form : getDataAreaObject().GetForm()).Headerrawhtml));
         // The request's base URL is written right-trimmed and without a signed token.
         GxWebStd.gx_hidden_field( context, "vHTTPREQUEST_MPAGE_Baseurl", StringUtil.RTrim( AV5HttpRequest.BaseURL));
         GxWebStd.gx_hidden_field( context, "FORM_MPAGE_Headerrawhtml", StringUtil.RTrim( (getDataAreaObject() == null ? Form : getDataAreaObject().GetForm()).Headerrawhtml));
      }

      /// <summary>
      /// Closes the page. The order matters: hidden fields and the security token must be written
      /// before the content page closes its form, and the scripts before the closing body tag.
      /// </summary>
      protected void RenderHtmlCloseForm042( )
      {
         SendCloseFormHiddens( ) ;
         // Writes the page's security token under the prefix held in sPrefix.
         SendSecurityToken(sPrefix);
         // Hands closing of the content page's form to its data area object.
         getDataAreaObject().RenderHtmlCloseForm();
         // The build number is appended as a query string to the script reference, so a different
         // build number gives a different URL for the same file.
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 186738), false, true);
         // Unlike the calendar scripts, this reference carries a fixed query string rather than
         // one taken from the build number.
         context.AddJavascriptSource("masterpage.js", "?202672417481026", false, true);
         // Written last, after every hidden field and script reference, so nothing is emitted
         // outside the document.
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Fixed program name reported for this master page.
      /// </summary>
      public override String GetPgmname( )
      {
         return "MasterPage" ;
      }

      /// <summary>
      /// Fixed human-readable description for this master page.
      /// </summary>
      public override String GetPgmdesc( )
      {
         return "Master Page" ;
      }

   }

}
