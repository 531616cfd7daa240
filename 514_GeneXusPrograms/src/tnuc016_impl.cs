/*
 * Runs a record-editing web form whose behaviour depends on the mode string in Gx_mode. The start
 * routine E110K2 asks pnuc002 for four access flags and redirects to pelnora004 when the flag for
 * the current mode is zero. It then stores breadcrumb data in the web session and sets the style
 * class, visibility and enabled state of the form's fields for that mode. E120K2 opens tnuc011 in
 * a popup, and E130K2 closes the form with empty return parameters. ZM0K300 fills the Z-prefixed
 * fields from a fetched row or from the current A-prefixed values. The two standalone methods
 * apply fixed control states and a default value.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Encryption;

namespace GeneXus.Programs
{
   public partial class tnuc016 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Start routine. The order is: access checks, then breadcrumb setup, then one mode-specific
      /// block of control settings. A redirect here does not end the method, so the breadcrumb and
      /// control setup below still run after CallWebObject has been called.
      /// </summary>
      protected void E110K2( )
      {
         /* Start Routine */
         returnInSub = false;
         // pnuc002 receives the program name and fills the four access flags through out
         // parameters. A flag of zero means the right is missing; every check below compares
         // against zero, so any nonzero value counts as granted.
         new pnuc002(context ).execute(  AV27Pgmname, out  AV9TemAcessoConsultar, out  AV17TemAcessoIncluir, out  AV18TemAcessoAlterar, out  AV19TemAcessoExcluir) ;
         // Each flag is sent to the page as a one-character string with no decimals. For example,
         // a flag of 1 becomes "1".
         AssignAttri("", false, "AV9TemAcessoConsultar", StringUtil.Str( (decimal)(AV9TemAcessoConsultar), 1, 0));
         AssignAttri("", false, "AV17TemAcessoIncluir", StringUtil.Str( (decimal)(AV17TemAcessoIncluir), 1, 0));
         AssignAttri("", false, "AV18TemAcessoAlterar", StringUtil.Str( (decimal)(AV18TemAcessoAlterar), 1, 0));
         AssignAttri("", false, "AV19TemAcessoExcluir", StringUtil.Str( (decimal)(AV19TemAcessoExcluir), 1, 0));
         // The view right is checked first. Because the checks form an else-if chain, failing it
         // skips the mode checks and redirects with code 1. Modes other than INS, UPD and DLT,
         // such as DSP, face only this view check.
         if ( 0 == AV9TemAcessoConsultar )
         {
            GXKey = Crypto.GetSiteKey( );
            // The encrypted query carries a single-digit number and the program name. The number
            // differs per failed check (1 view, 3 insert, 2 update, 4 delete), so pelnora004 can tell
            // which right was missing.
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV27Pgmname));
            // Builds the redirect URL from the page link, a "?" and the payload with a 6-character
            // checksum appended. The whole string is encrypted with the site key from GetSiteKey,
            // so both the key and the checksum are needed to produce a valid link.
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            // Sets wjLocDisableFrm to 1 right after the redirect is requested. The same assignment
            // follows each of the four redirects in this method.
            context.wjLocDisableFrm = 1;
         }
         else if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            // Reached only when the view right is present and the mode is INS. A missing insert
            // right redirects with code 3.
            if ( 0 == AV17TemAcessoIncluir )
            {
               GXKey = Crypto.GetSiteKey( );
               GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(3,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV27Pgmname));
               CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
               context.wjLocDisableFrm = 1;
            }
         }
         else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            // Reached only when the view right is present and the mode is UPD. A missing update
            // right redirects with code 2.
            if ( 0 == AV18TemAcessoAlterar )
            {
               GXKey = Crypto.GetSiteKey( );
               GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(2,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV27Pgmname));
               CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
               context.wjLocDisableFrm = 1;
            }
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            // Reached only when the view right is present and the mode is DLT. A missing delete
            // right redirects with code 4.
            if ( 0 == AV19TemAcessoExcluir )
            {
               GXKey = Crypto.GetSiteKey( );
               GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(4,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV27Pgmname));
               CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
               context.wjLocDisableFrm = 1;
            }
         }
         // Fills the breadcrumb structure. The current screen name comes from AV28Pgmdesc, which
         // standaloneNotModal sets. Two earlier screens are then added, each with a fixed caption
         // and a link built by formatLink.
         AV11SDTBRead.gxTpr_Nometelaatual = AV28Pgmdesc;
         // After each property is assigned, the whole structure is pushed to the page again. The
         // client copy therefore matches after every step.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11SDTBRead", AV11SDTBRead);
         AV11SDTBRead.gxTpr_Nometelaanterior2 = "Emisores Electrónicos";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11SDTBRead", AV11SDTBRead);
         AV11SDTBRead.gxTpr_Linktelaanterior2 = formatLink("pelnora016.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11SDTBRead", AV11SDTBRead);
         AV11SDTBRead.gxTpr_Nometelaanterior1 = "Panel de control";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11SDTBRead", AV11SDTBRead);
         AV11SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11SDTBRead", AV11SDTBRead);
         // Serialises the finished breadcrumb to XML and stores it in the web session under the
         // key "Bread". The data stays there after this request ends.
         AV12WebSession.Set("Bread", AV11SDTBRead.ToXml(false, true, "", ""));
         // Delete mode shows a confirmation message and captions the enter button "Eliminar". It
         // gives every data field the "Detalhes" class, shows the end-date and mail-update fields,
         // and disables every editable field. It then returns, so the UPD and INS blocks are not
         // reached.
         if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            // GXt_char1 is cleared before the call because pnuc037 returns its text through that
            // out parameter.
            GXt_char1 = "";
            // pnuc037 receives the message text, the number 4 and an empty string. The string it
            // returns becomes the caption of lblTxbmensagem.
            new pnuc037(context ).execute(  "Confirme la eliminación del registro",  4,  "", out GXt_char1) ;
            lblTxbmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            bttBtn_enter_Caption = "Eliminar";
            AssignProp("", false, bttBtn_enter_Internalname, "Caption", bttBtn_enter_Caption, true);
            edtRecRUC_Class = "Detalhes";
            AssignProp("", false, edtRecRUC_Internalname, "Class", edtRecRUC_Class, true);
            edtRecFchInicio_Class = "Detalhes";
            AssignProp("", false, edtRecFchInicio_Internalname, "Class", edtRecFchInicio_Class, true);
            edtRecRazSocial_Class = "Detalhes";
            AssignProp("", false, edtRecRazSocial_Internalname, "Class", edtRecRazSocial_Class, true);
            edtRecFchFinTransicion_Class = "Detalhes";
            AssignProp("", false, edtRecFchFinTransicion_Internalname, "Class", edtRecFchFinTransicion_Class, true);
            edtRecEmail_Class = "Detalhes";
            AssignProp("", false, edtRecEmail_Internalname, "Class", edtRecEmail_Class, true);
            edtRecWsvURL_Class = "Detalhes";
            AssignProp("", false, edtRecWsvURL_Internalname, "Class", edtRecWsvURL_Class, true);
            edtRecRespTecEmail_Class = "Detalhes";
            AssignProp("", false, edtRecRespTecEmail_Internalname, "Class", edtRecRespTecEmail_Class, true);
            cmbRecAtivo_Class = "Detalhes";
            AssignProp("", false, cmbRecAtivo_Internalname, "Class", cmbRecAtivo_Class, true);
            // Makes the end-date field, its label, the transition end date, its label and the
            // mail-update timestamp with its label visible. A record being deleted can then be
            // shown in full.
            edtRecFchFin_Visible = 1;
            AssignProp("", false, edtRecFchFin_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtRecFchFin_Visible), 5, 0), true);
            lblTxbrecfchfin_Visible = 1;
            AssignProp("", false, lblTxbrecfchfin_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbrecfchfin_Visible), 5, 0), true);
            lblTxbrecfchfintransicion_Visible = 1;
            AssignProp("", false, lblTxbrecfchfintransicion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbrecfchfintransicion_Visible), 5, 0), true);
            edtRecFchFinTransicion_Visible = 1;
            AssignProp("", false, edtRecFchFinTransicion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtRecFchFinTransicion_Visible), 5, 0), true);
            edtRecDatHorActualizacionCorreo_Visible = 1;
            AssignProp("", false, edtRecDatHorActualizacionCorreo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtRecDatHorActualizacionCorreo_Visible), 5, 0), true);
            lblTxbrecdathoractualizacioncorreo_Visible = 1;
            AssignProp("", false, lblTxbrecdathoractualizacioncorreo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbrecdathoractualizacioncorreo_Visible), 5, 0), true);
            // Sets Enabled to 0 for every field the user could otherwise edit, so nothing can be
            // changed before the delete is confirmed.
            edtRecRUC_Enabled = 0;
            AssignProp("", false, edtRecRUC_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRecRUC_Enabled), 5, 0), true);
            edtRecFchInicio_Enabled = 0;
            AssignProp("", false, edtRecFchInicio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRecFchInicio_Enabled), 5, 0), true);
            edtRecRazSocial_Enabled = 0;
            AssignProp("", false, edtRecRazSocial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRecRazSocial_Enabled), 5, 0), true);
            edtRecFchFinTransicion_Enabled = 0;
            AssignProp("", false, edtRecFchFinTransicion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRecFchFinTransicion_Enabled), 5, 0), true);
            edtRecEmail_Enabled = 0;
            AssignProp("", false, edtRecEmail_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRecEmail_Enabled), 5, 0), true);
            cmbRecAtivo.Enabled = 0;
            AssignProp("", false, cmbRecAtivo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbRecAtivo.Enabled), 5, 0), true);
            edtRecWsvURL_Enabled = 0;
            AssignProp("", false, edtRecWsvURL_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRecWsvURL_Enabled), 5, 0), true);
            edtRecRespTecEmail_Enabled = 0;
            AssignProp("", false, edtRecRespTecEmail_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRecRespTecEmail_Enabled), 5, 0), true);
            // Ends the routine after the delete setup. The later blocks test other mode values, so
            // none of them would run here anyway.
            return  ;
         }
         // Update mode keeps the key and identifying fields read-only with the "Detalhes" class.
         // Only the web-service URL and the technical-contact email stay editable and carry the
         // "Teste" class. The same end-date and timestamp fields as in delete mode are shown.
         if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            edtRecRUC_Class = "Detalhes";
            AssignProp("", false, edtRecRUC_Internalname, "Class", edtRecRUC_Class, true);
            edtRecFchInicio_Class = "Detalhes";
            AssignProp("", false, edtRecFchInicio_Internalname, "Class", edtRecFchInicio_Class, true);
            edtRecRazSocial_Class = "Detalhes";
            AssignProp("", false, edtRecRazSocial_Internalname, "Class", edtRecRazSocial_Class, true);
            edtRecFchFinTransicion_Class = "Detalhes";
            AssignProp("", false, edtRecFchFinTransicion_Internalname, "Class", edtRecFchFinTransicion_Class, true);
            edtRecEmail_Class = "Detalhes";
            AssignProp("", false, edtRecEmail_Internalname, "Class", edtRecEmail_Class, true);
            cmbRecAtivo_Class = "Detalhes";
            AssignProp("", false, cmbRecAtivo_Internalname, "Class", cmbRecAtivo_Class, true);
            // The two editable fields get the "Teste" class, which is the class every field gets
            // in insert mode. The class matches the enabled state set further down.
            edtRecWsvURL_Class = "Teste";
            AssignProp("", false, edtRecWsvURL_Internalname, "Class", edtRecWsvURL_Class, true);
            edtRecRespTecEmail_Class = "Teste";
            AssignProp("", false, edtRecRespTecEmail_Internalname, "Class", edtRecRespTecEmail_Class, true);
            edtRecFchFin_Visible = 1;
            AssignProp("", false, edtRecFchFin_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtRecFchFin_Visible), 5, 0), true);
            lblTxbrecfchfin_Visible = 1;
            AssignProp("", false, lblTxbrecfchfin_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbrecfchfin_Visible), 5, 0), true);
            lblTxbrecfchfintransicion_Visible = 1;
            AssignProp("", false, lblTxbrecfchfintransicion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbrecfchfintransicion_Visible), 5, 0), true);
            edtRecFchFinTransicion_Visible = 1;
            AssignProp("", false, edtRecFchFinTransicion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtRecFchFinTransicion_Visible), 5, 0), true);
            edtRecDatHorActualizacionCorreo_Visible = 1;
            AssignProp("", false, edtRecDatHorActualizacionCorreo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtRecDatHorActualizacionCorreo_Visible), 5, 0), true);
            lblTxbrecdathoractualizacioncorreo_Visible = 1;
            AssignProp("", false, lblTxbrecdathoractualizacioncorreo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbrecdathoractualizacioncorreo_Visible), 5, 0), true);
            // Disables RUC, start date, business name, transition end date, email and the active
            // combo. These stay fixed for an existing record.
            edtRecRUC_Enabled = 0;
            AssignProp("", false, edtRecRUC_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRecRUC_Enabled), 5, 0), true);
            edtRecFchInicio_Enabled = 0;
            AssignProp("", false, edtRecFchInicio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRecFchInicio_Enabled), 5, 0), true);
            edtRecRazSocial_Enabled = 0;
            AssignProp("", false, edtRecRazSocial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRecRazSocial_Enabled), 5, 0), true);
            edtRecFchFinTransicion_Enabled = 0;
            AssignProp("", false, edtRecFchFinTransicion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRecFchFinTransicion_Enabled), 5, 0), true);
            edtRecEmail_Enabled = 0;
            AssignProp("", false, edtRecEmail_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRecEmail_Enabled), 5, 0), true);
            cmbRecAtivo.Enabled = 0;
            AssignProp("", false, cmbRecAtivo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbRecAtivo.Enabled), 5, 0), true);
            // Only these two fields are enabled in update mode. They are the only settings a user
            // can change on an existing record through this form.
            edtRecWsvURL_Enabled = 1;
            AssignProp("", false, edtRecWsvURL_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRecWsvURL_Enabled), 5, 0), true);
            edtRecRespTecEmail_Enabled = 1;
            AssignProp("", false, edtRecRespTecEmail_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRecRespTecEmail_Enabled), 5, 0), true);
            return  ;
         }
         // Insert mode gives every field the "Teste" class and enables all of them. It hides the
         // end-date field, its label and the mail-update timestamp with its label, but keeps the
         // transition end date visible. A new record therefore has no end date or mail timestamp
         // to show.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            edtRecRUC_Class = "Teste";
            AssignProp("", false, edtRecRUC_Internalname, "Class", edtRecRUC_Class, true);
            edtRecFchInicio_Class = "Teste";
            AssignProp("", false, edtRecFchInicio_Internalname, "Class", edtRecFchInicio_Class, true);
            edtRecRazSocial_Class = "Teste";
            AssignProp("", false, edtRecRazSocial_Internalname, "Class", edtRecRazSocial_Class, true);
            edtRecFchFinTransicion_Class = "Teste";
            AssignProp("", false, edtRecFchFinTransicion_Internalname, "Class", edtRecFchFinTransicion_Class, true);
            edtRecEmail_Class = "Teste";
            AssignProp("", false, edtRecEmail_Internalname, "Class", edtRecEmail_Class, true);
            edtRecWsvURL_Class = "Teste";
            AssignProp("", false, edtRecWsvURL_Internalname, "Class", edtRecWsvURL_Class, true);
            edtRecRespTecEmail_Class = "Teste";
            AssignProp("", false, edtRecRespTecEmail_Internalname, "Class", edtRecRespTecEmail_Class, true);
            cmbRecAtivo_Class = "Teste";
            AssignProp("", false, cmbRecAtivo_Internalname, "Class", cmbRecAtivo_Class, true);
            // Hiding the end date and the mail-update timestamp here is the reverse of delete and
            // update modes, which set these same flags to 1.
            edtRecFchFin_Visible = 0;
            AssignProp("", false, edtRecFchFin_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtRecFchFin_Visible), 5, 0), true);
            lblTxbrecfchfin_Visible = 0;
            AssignProp("", false, lblTxbrecfchfin_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbrecfchfin_Visible), 5, 0), true);
            lblTxbrecfchfintransicion_Visible = 1;
            AssignProp("", false, lblTxbrecfchfintransicion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbrecfchfintransicion_Visible), 5, 0), true);
            edtRecFchFinTransicion_Visible = 1;
            AssignProp("", false, edtRecFchFinTransicion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtRecFchFinTransicion_Visible), 5, 0), true);
            edtRecDatHorActualizacionCorreo_Visible = 0;
            AssignProp("", false, edtRecDatHorActualizacionCorreo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtRecDatHorActualizacionCorreo_Visible), 5, 0), true);
            lblTxbrecdathoractualizacioncorreo_Visible = 0;
            AssignProp("", false, lblTxbrecdathoractualizacioncorreo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbrecdathoractualizacioncorreo_Visible), 5, 0), true);
            edtRecRUC_Enabled = 1;
            AssignProp("", false, edtRecRUC_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRecRUC_Enabled), 5, 0), true);
            edtRecFchInicio_Enabled = 1;
            AssignProp("", false, edtRecFchInicio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRecFchInicio_Enabled), 5, 0), true);
            edtRecRazSocial_Enabled = 1;
            AssignProp("", false, edtRecRazSocial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRecRazSocial_Enabled), 5, 0), true);
            edtRecFchFinTransicion_Enabled = 1;
            AssignProp("", false, edtRecFchFinTransicion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRecFchFinTransicion_Enabled), 5, 0), true);
            edtRecEmail_Enabled = 1;
            AssignProp("", false, edtRecEmail_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRecEmail_Enabled), 5, 0), true);
            edtRecWsvURL_Enabled = 1;
            AssignProp("", false, edtRecWsvURL_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRecWsvURL_Enabled), 5, 0), true);
            edtRecRespTecEmail_Enabled = 1;
            AssignProp("", false, edtRecRespTecEmail_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRecRespTecEmail_Enabled), 5, 0), true);
            cmbRecAtivo.Enabled = 1;
            AssignProp("", false, cmbRecAtivo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbRecAtivo.Enabled), 5, 0), true);
            // Puts the cursor in the RUC field. It is set as an attribute and also through
            // DoAjaxSetFocus, so an AJAX response moves the focus too.
            GX_FocusControl = edtRecRUC_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            context.DoAjaxSetFocus(GX_FocusControl);
            // The routine ends here. In a mode matched by none of the three blocks, such as DSP,
            // no field class, visibility or enabled state is changed by this routine.
            return  ;
         }
      }

      /// <summary>
      /// 'WWRecibidor' routine. Outside delete mode it opens tnuc011 in a new window. The window is
      /// passed an encrypted payload of "0" and "INS", and the page is then refreshed. In delete
      /// mode it does nothing.
      /// </summary>
      protected void E120K2( )
      {
         /* 'WWRecibidor' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            // The payload is the page name followed by the URL-encoded digit 0, a comma and the
            // URL-encoded mode "INS". It is encrypted below with a 6-character checksum, using the
            // same scheme as the redirects in E110K2.
            GXEncryptionTmp = "tnuc011.aspx"+UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.RTrim("INS"));
            AV10Window.Url = formatLink("tnuc011.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
            // An empty return-parameter list means the popup passes nothing back to this form. The
            // window size is fixed at 800 by 600.
            AV10Window.SetReturnParms(new Object[] {});
            AV10Window.Height = 600;
            AV10Window.Width = 800;
            context.NewWindow(AV10Window);
            // The refresh is requested after the window is opened, so the form reloads while the
            // popup is shown.
            context.DoAjaxRefresh();
         }
      }

      /// <summary>
      /// 'DoFechar' routine. It closes the form by clearing the return parameters and their
      /// metadata and setting nUserReturn to 1. It also marks the subroutine as returned before
      /// leaving.
      /// </summary>
      protected void E130K2( )
      {
         /* 'DoFechar' Routine */
         returnInSub = false;
         context.setWebReturnParms(new Object[] {});
         context.setWebReturnParmsMetadata(new Object[] {});
         // As in E110K2 after a redirect, wjLocDisableFrm is set to 1 before the form is left.
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         // returnInSub is set to true only on this path. Every routine in this document first
         // resets it to false.
         returnInSub = true;
         if (true) return;
      }

      /// <summary>
      /// Copies values into the Z-prefixed fields according to GX_JID. For 19 or 0, a non-insert
      /// copies index 0 of the T000K3_ arrays and an insert copies the current A values. For -19,
      /// the A values are copied, including the fields the other branch skips. Any other number
      /// changes nothing.
      /// </summary>
      protected void ZM0K300( short GX_JID )
      {
         if ( ( GX_JID == 19 ) || ( GX_JID == 0 ) )
         {
            // For an existing record, the first row of the T000K3_ arrays is the source. For
            // example, with GX_JID 19 in update mode, Z265RecAtivo takes T000K3_A265RecAtivo[0].
            if ( ! IsIns( )  )
            {
               Z264RecTipoLayout = T000K3_A264RecTipoLayout[0];
               Z261WsvAcuseEnvioMetodo = T000K3_A261WsvAcuseEnvioMetodo[0];
               Z263WsvAceitacaoCFEMetodo = T000K3_A263WsvAceitacaoCFEMetodo[0];
               Z265RecAtivo = T000K3_A265RecAtivo[0];
               Z494RecVerAcuse = T000K3_A494RecVerAcuse[0];
               Z495RecVerAceptacion = T000K3_A495RecVerAceptacion[0];
               Z557RecVerAcuseAnulacao = T000K3_A557RecVerAcuseAnulacao[0];
               Z973RecRazSocial = T000K3_A973RecRazSocial[0];
               Z972RecEmail = T000K3_A972RecEmail[0];
               Z1179RecFchInicio = T000K3_A1179RecFchInicio[0];
               Z2065RecFchFinTransicion = T000K3_A2065RecFchFinTransicion[0];
               Z1593RecFchFin = T000K3_A1593RecFchFin[0];
               Z1596RecDatHorActualizacionCorreo = T000K3_A1596RecDatHorActualizacionCorreo[0];
               Z2316RecWsvURL = T000K3_A2316RecWsvURL[0];
               Z2317RecRespTecEmail = T000K3_A2317RecRespTecEmail[0];
               Z260WsvAcuseEnvio = T000K3_A260WsvAcuseEnvio[0];
               Z262WsvAceitacaoCFE = T000K3_A262WsvAceitacaoCFE[0];
            }
            else
            {
               // On insert there is no fetched row, so the Z fields take the form's current A
               // values instead.
               Z264RecTipoLayout = A264RecTipoLayout;
               Z261WsvAcuseEnvioMetodo = A261WsvAcuseEnvioMetodo;
               Z263WsvAceitacaoCFEMetodo = A263WsvAceitacaoCFEMetodo;
               Z265RecAtivo = A265RecAtivo;
               Z494RecVerAcuse = A494RecVerAcuse;
               Z495RecVerAceptacion = A495RecVerAceptacion;
               Z557RecVerAcuseAnulacao = A557RecVerAcuseAnulacao;
               Z973RecRazSocial = A973RecRazSocial;
               Z972RecEmail = A972RecEmail;
               Z1179RecFchInicio = A1179RecFchInicio;
               Z2065RecFchFinTransicion = A2065RecFchFinTransicion;
               Z1593RecFchFin = A1593RecFchFin;
               Z1596RecDatHorActualizacionCorreo = A1596RecDatHorActualizacionCorreo;
               Z2316RecWsvURL = A2316RecWsvURL;
               Z2317RecRespTecEmail = A2317RecRespTecEmail;
               Z260WsvAcuseEnvio = A260WsvAcuseEnvio;
               Z262WsvAceitacaoCFE = A262WsvAceitacaoCFE;
            }
         }
         // Unlike the 19/0 branch, this one also copies the key fields RecCodigo and RecRUC and
         // the two description fields 269 and 270. It always reads from the A fields, whatever the
         // mode.
         if ( GX_JID == -19 )
         {
            Z257RecCodigo = A257RecCodigo;
            Z258RecRUC = A258RecRUC;
            Z264RecTipoLayout = A264RecTipoLayout;
            Z261WsvAcuseEnvioMetodo = A261WsvAcuseEnvioMetodo;
            Z263WsvAceitacaoCFEMetodo = A263WsvAceitacaoCFEMetodo;
            Z265RecAtivo = A265RecAtivo;
            Z494RecVerAcuse = A494RecVerAcuse;
            Z495RecVerAceptacion = A495RecVerAceptacion;
            Z557RecVerAcuseAnulacao = A557RecVerAcuseAnulacao;
            Z973RecRazSocial = A973RecRazSocial;
            Z972RecEmail = A972RecEmail;
            Z1179RecFchInicio = A1179RecFchInicio;
            Z2065RecFchFinTransicion = A2065RecFchFinTransicion;
            Z1593RecFchFin = A1593RecFchFin;
            Z1596RecDatHorActualizacionCorreo = A1596RecDatHorActualizacionCorreo;
            Z2316RecWsvURL = A2316RecWsvURL;
            Z2317RecRespTecEmail = A2317RecRespTecEmail;
            Z260WsvAcuseEnvio = A260WsvAcuseEnvio;
            Z262WsvAceitacaoCFE = A262WsvAceitacaoCFE;
            Z269WsvAcuseEnvioDescricao = A269WsvAcuseEnvioDescricao;
            Z270WsvAceitacaoCFEDescricao = A270WsvAceitacaoCFEDescricao;
         }
      }

      /// <summary>
      /// Sets control state that does not depend on field values. It hides the RecCodigo field,
      /// disables the mail-update timestamp field and sets the program description that E110K2
      /// copies into the breadcrumb.
      /// </summary>
      protected void standaloneNotModal( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DEL") == 0 )
         {
            bttBtn_enter_Visible = 0;
            AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
         }
         edtRecCodigo_Visible = 0;
         AssignProp("", false, edtRecCodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtRecCodigo_Visible), 5, 0), true);
         edtRecDatHorActualizacionCorreo_Enabled = 0;
         AssignProp("", false, edtRecDatHorActualizacionCorreo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRecDatHorActualizacionCorreo_Enabled), 5, 0), true);
         // AV28Pgmdesc is the text E110K2 writes to Nometelaatual. When this method runs first,
         // the breadcrumb shows this description.
         AV28Pgmdesc = "Datos del Emisor Electrónico";
         AssignAttri("", false, "AV28Pgmdesc", AV28Pgmdesc);
         edtRecDatHorActualizacionCorreo_Enabled = 0;
         AssignProp("", false, edtRecDatHorActualizacionCorreo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRecDatHorActualizacionCorreo_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Gives A264RecTipoLayout the value 1 on every call, whatever the mode. The value is sent to
      /// the page as a string up to two characters wide. It also switches the enter button off in
      /// DSP mode and on in every other mode.
      /// </summary>
      protected void standaloneModal( )
      {
         A264RecTipoLayout = 1;
         AssignAttri("", false, "A264RecTipoLayout", StringUtil.LTrimStr( (decimal)(A264RecTipoLayout), 2, 0));
         // DSP is the only mode compared here. Each other value, including INS, UPD and DLT, takes
         // the else branch and leaves the button enabled.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttBtn_enter_Enabled = 0;
            AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
         }
         else
         {
            bttBtn_enter_Enabled = 1;
            AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
         }
      }
   }
}
