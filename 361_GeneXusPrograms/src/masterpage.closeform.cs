/*
 * Writes the closing part of the master page's form. Each page-level value goes out as a hidden
 * field, paired with a "gxhash_" field that holds a signed token of the same value under the
 * "gxmpage_" prefix. Structured values go through the Ajax response context instead of plain
 * hidden fields. RenderHtmlCloseForm042 sets the order: these hiddens, then the security token,
 * the data area's own form close, the script references and finally the closing body and html
 * tags.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GxClasses.Web;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class masterpage : GXMasterPage, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Returns a fixed program name that doesn't depend on any request state.
      /// </summary>
      public override string GetPgmname( )
      {
         return "MasterPage" ;
      }

      /// <summary>
      /// Returns the fixed description text for this page.
      /// </summary>
      public override string GetPgmdesc( )
      {
         return "Master Page" ;
      }

      /// <summary>
      /// Emits every hidden value the page hands to the client, each followed by its "gxhash_"
      /// token. The token is built from the value formatted through context.localUtil.Format with a
      /// picture or an empty format, not from the trimmed text written into the value field. A
      /// value whose type or width changes therefore needs both its field line and its token line
      /// changed together, so the two stay in step.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // Runs before any of this method's hidden fields are written, so the footer hashes come
         // first in the output.
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "vVERSAOSTR_MPAGE", AV81VersaoStr);
         GxWebStd.gx_hidden_field( context, "gxhash_vVERSAOSTR_MPAGE", GetSecureSignedToken( "gxmpage_", StringUtil.RTrim( context.localUtil.Format( AV81VersaoStr, "")), context));
         GxWebStd.gx_hidden_field( context, "vPGMNAME_MPAGE", StringUtil.RTrim( AV161Pgmname));
         GxWebStd.gx_hidden_field( context, "gxhash_vPGMNAME_MPAGE", GetSecureSignedToken( "gxmpage_", StringUtil.RTrim( context.localUtil.Format( AV161Pgmname, "")), context));
         GxWebStd.gx_boolean_hidden_field( context, "vISNUVEM_MPAGE", AV146isNuvem);
         GxWebStd.gx_hidden_field( context, "gxhash_vISNUVEM_MPAGE", GetSecureSignedToken( "gxmpage_", AV146isNuvem, context));
         // Structured values take one of two paths. On an Ajax request they are assigned as
         // attributes of the Ajax response; on a full page load they are written as hidden
         // structured data. Their token is written the same way in both cases.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", true, "vVARIAVEISGLOBAIS_MPAGE", AV9VariaveisGlobais);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vVARIAVEISGLOBAIS_MPAGE", AV9VariaveisGlobais);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vVARIAVEISGLOBAIS_MPAGE", GetSecureSignedToken( "gxmpage_", AV9VariaveisGlobais, context));
         GxWebStd.gx_hidden_field( context, "vLINKLOGO_MPAGE", AV59LinkLogo);
         GxWebStd.gx_hidden_field( context, "gxhash_vLINKLOGO_MPAGE", GetSecureSignedToken( "gxmpage_", StringUtil.RTrim( context.localUtil.Format( AV59LinkLogo, "")), context));
         // NToC with length 10 and 0 decimals gives a whole number with no decimal part, and LTrim
         // strips the left padding. The token side uses the ten-position picture "ZZZZZZZZZ9",
         // which has the same width as that length.
         GxWebStd.gx_hidden_field( context, "vQTDNOTIFICACOES_MPAGE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV74QtdNotificacoes), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vQTDNOTIFICACOES_MPAGE", GetSecureSignedToken( "gxmpage_", context.localUtil.Format( (decimal)(AV74QtdNotificacoes), "ZZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vCOUNTNOTIFICACAO_MPAGE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV114CountNotificacao), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vCOUNTNOTIFICACAO_MPAGE", GetSecureSignedToken( "gxmpage_", context.localUtil.Format( (decimal)(AV114CountNotificacao), "ZZZZZZZZZ9"), context));
         // Widths differ between these access values: 070, 073 and 029 use length 1 with picture
         // "9", while 092, 037 and 045 use length 4 with picture "ZZZ9". Changing a variable's
         // range means changing both the NToC length and the picture here. The field names carry
         // an HNUC suffix while the variables are named PELNORA, so code that reads these fields
         // goes by the field names as written.
         GxWebStd.gx_hidden_field( context, "vTEMACESSOHNUC070_MPAGE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV56TemAcessoPELNORA070), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vTEMACESSOHNUC070_MPAGE", GetSecureSignedToken( "gxmpage_", context.localUtil.Format( (decimal)(AV56TemAcessoPELNORA070), "9"), context));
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
         if ( context.isAjaxRequest( ) )
         {
            // Same Ajax-or-hidden choice as above, applied to the extension data collection.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", true, "vSDTCOLLECTIONDATOSEXTENSION_MPAGE", AV152SDTCollectionDatosExtension);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTCOLLECTIONDATOSEXTENSION_MPAGE", AV152SDTCollectionDatosExtension);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTCOLLECTIONDATOSEXTENSION_MPAGE", GetSecureSignedToken( "gxmpage_", AV152SDTCollectionDatosExtension, context));
         if ( context.isAjaxRequest( ) )
         {
            // The auxiliary notification collection and the main notification collection below are
            // sent as two separate fields, each with its own token.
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
         // Numeric sequence value, using the same ten-digit NToC length and "ZZZZZZZZZ9" picture
         // pairing as the notification counts.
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
         // Fields without the "v" prefix carry A-named values (A1575SocClaveSocio and
         // A1574SocSequencial), while the "v" fields carry AV-named variables. The string value is
         // right-trimmed before it is formatted for the token.
         GxWebStd.gx_hidden_field( context, "SOCCLAVESOCIO_MPAGE", A1575SocClaveSocio);
         GxWebStd.gx_hidden_field( context, "gxhash_SOCCLAVESOCIO_MPAGE", GetSecureSignedToken( "gxmpage_", StringUtil.RTrim( context.localUtil.Format( A1575SocClaveSocio, "")), context));
         GxWebStd.gx_hidden_field( context, "SOCSEQUENCIAL_MPAGE", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1574SocSequencial), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_SOCSEQUENCIAL_MPAGE", GetSecureSignedToken( "gxmpage_", context.localUtil.Format( (decimal)(A1574SocSequencial), "ZZZZZZZZZ9"), context));
         // The extension sequence number uses the same ten-digit width and picture as the other
         // sequence fields.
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
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTDATOSEXTENSION_MPAGE", GetSecureSignedToken( "gxmpage_", AV153SDTDatosExtension, context));
         // The header HTML is taken from the data area's form when a data area object exists,
         // otherwise from this page's own Form.
         GxWebStd.gx_hidden_field( context, "FORM_MPAGE_Headerrawhtml", StringUtil.RTrim( ((getDataAreaObject() == null) ? Form : getDataAreaObject().GetForm()).Headerrawhtml));
         // Sends the request's base URL, right-trimmed, as a plain hidden field with no "gxhash_"
         // token.
         GxWebStd.gx_hidden_field( context, "vHTTPREQUEST_MPAGE_Baseurl", StringUtil.RTrim( AV5HttpRequest.BaseURL));
         GxWebStd.gx_hidden_field( context, "FORM_MPAGE_Headerrawhtml", StringUtil.RTrim( ((getDataAreaObject() == null) ? Form : getDataAreaObject().GetForm()).Headerrawhtml));
      }

      /// <summary>
      /// Runs the close-form steps in a fixed order: hidden fields, security token, the data area's
      /// close, script references, then the closing tags. Writing anything after the final two
      /// calls would place it outside the html element.
      /// </summary>
      protected void RenderHtmlCloseForm042( )
      {
         SendCloseFormHiddens( ) ;
         // Sends the security token under this page's sPrefix, after all hidden fields have been
         // written.
         SendSecurityToken((string)(sPrefix));
         // Lets the data area object write its own close-form output inside the still-open body.
         getDataAreaObject().RenderHtmlCloseForm();
         // The three calendar scripts get a query string built from GetBuildNumber(186738), so
         // their URLs vary with the build number passed in.
         context.AddJavascriptSource("calendar.js", "?" + context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?" + context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("calendar-es.js", "?" + context.GetBuildNumber( 186738), false, true);
         // masterpage.js carries a fixed query string instead of one built by GetBuildNumber.
         context.AddJavascriptSource("masterpage.js", "?202611261413550", false, true);
         // Closes the body and then the html element, ending the page markup.
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }
   }

}
